/*
 * Turns one ScrapingLogic entry into a bindable item for a list of data sources, choosing texts,
 * colours, image names and shadow from whether the source is available. The constructor makes that
 * choice once; afterwards other code changes state through the properties, most of which raise
 * PropertyChanged only when the value actually changes, so bound views refresh. A few members are
 * plain auto-properties or public fields and change without notice.
 */
using Obvevan.Enums;
using System.ComponentModel;
using Xamarin.Forms;

namespace Obvevan.Model.SessionJson
{
    public class ScrappedDataSource : INotifyPropertyChanged
    {
        /// <summary>
        /// Reads datasource and siteTexts from the argument, so both must be set; the
        /// welcome-screen subtitle is read only when the source is available.
        /// </summary>
        public ScrappedDataSource(ScrapingLogic scrapingLogic)
        {
            DataSource = scrapingLogic.datasource;
            Title = scrapingLogic.siteTexts.siteTitle;
            TitleTextColor = "#8A8A8A";

            // Only the exact string "0" marks a source unavailable; any other value, including
            // null, takes the available branch.
            if (scrapingLogic.availability != "0")
            {
                SubTitle = scrapingLogic.siteTexts.welcomeScreenText.subtitle;
                SubTitleTextColor = "#8A8A8A";
                
                // Contains is case-sensitive, so only upper-case VIA anywhere in the name selects
                // the fixed VIA image.
                if (scrapingLogic.datasource.Contains("VIA"))
                {
                    Image = "VIA_Next";
                }
                else
                {
                    // Otherwise the image name is the upper-cased text before the first '-' plus a
                    // suffix, so "abc-xyz" gives "ABC_Next". A name with no '-' makes IndexOf
                    // return -1 and Substring throw.
                    Image = scrapingLogic.datasource.Substring(0, scrapingLogic.datasource.IndexOf('-')).ToUpper() + "_Next";
                }

                BackgroundColor = "#EDEDED";
            }
            else
            {
                // An unavailable source is marked as already scrapped at once and is shown flat:
                // white background, no status image, zero elevation and no shadow.
                IsScrapped = true;
                SubTitle = Localization.AppResources.UnAvailableDataSource;
                SubTitleTextColor = "#940000";
                
                if (scrapingLogic.datasource.Contains("VIA"))
                {
                    Image = "VIA_Unavailable";
                }
                else
                {
                    Image = scrapingLogic.datasource.Substring(0, scrapingLogic.datasource.IndexOf('-')).ToUpper() + "_Unavailable";
                }

                StatusImage = null;
                Elevation = 0;
                BackgroundColor = "#FFFFFF";
                HasShadow = false;
            }
            // availability is stored after the branch, and every instance starts as a future data
            // source.
            availability = scrapingLogic.availability;
            IsFutureDataSource = true;
        }

        /// <summary>
        /// These plain properties raise no change event, so bound views do not see later edits to
        /// them.
        /// </summary>
        public string DataSource { get; set; }
        public ScrappingOption CurrentScrappingOption { get; set; }
        public ScrappingStatus ScrappingStatus { get; set; }

        private bool isCurrentDataSource;
        public bool IsCurrentDataSource
        {
            get
            {
                return isCurrentDataSource;
            }
            set
            {
                // Each notifying setter compares first, so assigning the current value raises no
                // event; the name passed must match the property name for bindings to refresh.
                if (isCurrentDataSource != value)
                {
                    isCurrentDataSource = value;
                    OnPropertyChanged("IsCurrentDataSource");
                }
            }
        }

        private bool isScrapped;
        public bool IsScrapped
        {
            get { return this.isScrapped; }
            set
            {
                if (this.isScrapped != value)
                {
                    this.isScrapped = value;
                    OnPropertyChanged("IsScrapped");
                }
            }
        }

        /// <summary>
        /// ClientContext is dynamic, so member access on it is resolved only at run time.
        /// </summary>
        public dynamic ClientContext { get; set; }
        public string MinimizedResult { get; set; }
        public string availability { get; set; }

        private string title;
        public string Title
        {
            get { return this.title; }
            set
            {
                if (this.title != value)
                {
                    this.title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        private string subTitle;
        public string SubTitle
        {
            get { return subTitle; }
            set
            {
                if (subTitle != value)
                {
                    subTitle = value;
                    OnPropertyChanged("SubTitle");
                }
            }
        }

        private string titleTextColor;
        public string TitleTextColor
        {
            get { return titleTextColor; }
            set
            {
                if (titleTextColor != value)
                {
                    titleTextColor = value;
                    OnPropertyChanged("TitleTextColor");
                }
            }
        }

        /// <summary>
        /// This backing field is public, so writing it directly skips the change event.
        /// </summary>
        public string subTitleTextColor;
        public string SubTitleTextColor
        {
            get { return subTitleTextColor; }
            set
            {
                if (subTitleTextColor != value)
                {
                    subTitleTextColor = value;
                    OnPropertyChanged("SubTitleTextColor");
                }
            }
        }

        private Style _SubTitleTextStyle;
        public Style SubTitleTextStyle
        {
            get { return this._SubTitleTextStyle; }
            set
            {
                if (this._SubTitleTextStyle != value)
                {
                    this._SubTitleTextStyle = value;
                    OnPropertyChanged("SubTitleTextStyle");
                }
            }
        }

        private string backgroundColor;
        public string BackgroundColor
        {
            get { return backgroundColor; }
            set
            {
                if (backgroundColor != value)
                {
                    backgroundColor = value;
                    OnPropertyChanged("BackgroundColor");
                }
            }
        }

        private string image;
        public string Image
        {
            get { return image; }
            set
            {
                if (image != value)
                {
                    image = value;
                    OnPropertyChanged("Image");
                }
            }
        }

        /// <summary>
        /// ImageOpacity, unlike Opacity, raises no change event.
        /// </summary>
        public double ImageOpacity { get; set; }

        private double opacity;
        public double Opacity
        {
            get { return opacity; }
            set
            {
                if (opacity != value)
                {
                    opacity = value;
                    OnPropertyChanged("Opacity");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the handler to a local first keeps the null check and the call on the same
        /// delegate if a subscriber leaves in between. Nothing is raised while no one subscribes,
        /// as inside the constructor.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Public like subTitleTextColor, so direct writes to it are not announced.
        /// </summary>
        public string statusImage;
        public string StatusImage
        {
            get { return this.statusImage; }
            set
            {
                if (this.statusImage != value)
                {
                    this.statusImage = value;
                    OnPropertyChanged("StatusImage");
                }
            }
        }


        private bool isFutureDataSource;
        public bool IsFutureDataSource
        {
            get { return this.isFutureDataSource; }
            set
            {
                if (this.isFutureDataSource != value)
                {
                    this.isFutureDataSource = value;
                    OnPropertyChanged("IsFutureDataSource");
                }
            }
        }

        /// <summary>
        /// Shadow defaults to true, so only unavailable sources lose it in the constructor.
        /// </summary>
        private bool hasShadow = true;
        public bool HasShadow
        {
            get { return hasShadow; }
            set
            {
                if (hasShadow != value)
                {
                    hasShadow = value;
                    OnPropertyChanged("HasShadow");
                }
            }
        }

        /// <summary>
        /// Backing field for IsSkippedUnAvailableDataSource further below; it and
        /// IsDataSourceSkipped are separate flags.
        /// </summary>
        private bool isSkippedUnAvailableDataSource;
        private bool _IsDataSourceSkipped;
        public bool IsDataSourceSkipped
        {
            get { return this._IsDataSourceSkipped; }
            set
            {
                if (this._IsDataSourceSkipped != value)
                {
                    this._IsDataSourceSkipped = value;
                    OnPropertyChanged("IsDataSourceSkipped");
                }
            }
        }


        public bool IsSkippedUnAvailableDataSource
        {
            get { return isSkippedUnAvailableDataSource; }
            set
            {
                if (isSkippedUnAvailableDataSource != value)
                {
                    isSkippedUnAvailableDataSource = value;
                    OnPropertyChanged("IsSkippedUnAvailableDataSource");
                }
            }
        }

        /// <summary>
        /// Elevation keeps the float default of 0 unless set; the constructor sets it to 0 only for
        /// unavailable sources.
        /// </summary>
        private float elevation;
        public float Elevation
        {
            get { return this.elevation; }
            set
            {
                if (this.elevation != value)
                {
                    this.elevation = value;
                    OnPropertyChanged("Elevation");
                }
            }
        }
    }
}
