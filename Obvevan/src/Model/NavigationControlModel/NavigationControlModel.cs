/*
 * Tracks the steps of a navigation progress bar through one shared NavigationStatus, which holds
 * an observable list of NavigationModel steps, each tied to a data source name. Steps are appended
 * with AddNavigationStatusItem and moved between states with SetProgress. The current step is the
 * first one that is still Normal or InProgress. Each step derives its image path from its state
 * and index, and reads its sizes and provider images from DataModels whenever they are read.
 */
using Obvevan.Constants;
using Obvevan.Enums;
using Obvevan.ViewModels;
using System.Collections.ObjectModel;

namespace Obvevan.Model.NavigationControlModel
{
    public class NavigationStatus : BaseViewModel
    {
        /// <summary>
        /// Eagerly created singleton; the private constructor makes Instance the only
        /// NavigationStatus.
        /// </summary>
        private static NavigationStatus instance = new NavigationStatus();
        private ObservableCollection<NavigationModel> navigationList;

        private NavigationStatus()
        {
            NavigationList = new ObservableCollection<NavigationModel>();
        }

        public static NavigationStatus Instance { get { return instance; } }

        public ObservableCollection<NavigationModel> NavigationList
        {
            get
            {
                return navigationList;
            }
            set
            {
                SetProperty(ref navigationList, value, "NavigationList");
            }
        }

        /// <summary>
        /// Updates only the first step whose DataSource matches by case-sensitive ordinal string
        /// equality; a name with no match leaves the list unchanged.
        /// </summary>
        public void SetProgress(string datasource, NavigationState navigationType)
        {
            for (int count = 0; count < NavigationList.Count; count++)
            {
                if (NavigationList[count].DataSource.Equals(datasource))
                {
                    NavigationList[count].State = navigationType;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the first step that is Normal or InProgress, falls back to the last step when
        /// every step is in another state, and returns null for an empty list. For example, the
        /// states Completed, InProgress, Normal give the second step, while three Completed steps
        /// give the third.
        /// </summary>
        public NavigationModel GetCurrentProgressStep()
        {
            if (NavigationList.Count == 0)
                return null;

            int defaultIndex = NavigationList.Count - 1;

            for (int count = 0; count < NavigationList.Count; count++)
            {
                if (NavigationList[count].State == NavigationState.Normal || NavigationList[count].State == NavigationState.InProgress)
                {
                    defaultIndex = count;
                    break;
                }
            }
            return NavigationList[defaultIndex];

        }

        public void ClearNavigationData()
        {
            NavigationList.Clear();
        }

        /// <summary>
        /// Appending a second or later step sets the previous step's line to the provider's
        /// inactive bridge image, so DataModels.Instance.ProviderProperties must already be set by
        /// then; the new last step keeps its own line path.
        /// </summary>
        public void AddNavigationStatusItem(NavigationModel navigationModel)
        {
            NavigationList.Add(navigationModel);
            int itemCount = NavigationList.Count;
            if (itemCount > 1)
            {
                NavigationList[itemCount - 2].ImageLinePath = DataModels.Instance.ProviderProperties.NavigationStepBridgeInactiveImage;
            }
        }

        /// <summary>
        /// A Normal or InProgress step whose line shows the provider's active bridge image is
        /// switched to inactiveline.png; every other step gets activeline.png, including a Normal
        /// or InProgress step with a different line image.
        /// </summary>
        public void SetNavigationStatusLine(NavigationModel navigationModel)
        {
            if (navigationModel.State == NavigationState.Normal || navigationModel.State == NavigationState.InProgress)
            {
                if (navigationModel.ImageLinePath == DataModels.Instance.ProviderProperties.NavigationStepBridgeActiveImage)
                {
                    navigationModel.ImageLinePath = "inactiveline.png";
                    return;
                }
            }

            navigationModel.ImageLinePath = "activeline.png";
        }
    }

    /// <summary>
    /// Navigation Model
    /// </summary>
    public class NavigationModel : BaseViewModel
    {
        private string imagePath = string.Empty;
        private string imageLinePath = string.Empty;
        private string dataSource = string.Empty;
        private bool isImageLineVisible = true;
        private int index;
        private NavigationState state;

        public string ImagePath
        {
            get
            {
                return imagePath;
            }
            set
            {
                SetProperty(ref imagePath, value);
            }
        }

        public string ImageLinePath
        {
            get
            {
                return imageLinePath;
            }
            set
            {
                SetProperty(ref imageLinePath, value);
            }
        }

        public NavigationState State
        {
            get
            {
                return state;
            }
            set
            {
                SetProperty(ref state, value);

                // The image is recomputed on every assignment, whatever SetProperty reports.
                // Normal and InProgress take a prefix plus a {0} placeholder that the format below
                // fills with Index, so Index 2 gives the prefix followed by _2.png. Completed uses
                // the complete image, and any other state keeps the previous ImagePath before
                // formatting.
                switch (State)
                {
                    case NavigationState.Normal: ImagePath = DataModels.Instance.ProviderProperties.NavigationInactiveImagePrefix + "_{0}.png"; break;
                    case NavigationState.InProgress: ImagePath = DataModels.Instance.ProviderProperties.NavigationActiveImagePrefix + "_{0}.png"; break;
                    case NavigationState.Completed: ImagePath = DataModels.Instance.ProviderProperties.NavigationCompleteImage; break;
                }

                // Index is read only here, and changing Index later does not rebuild ImagePath, so
                // set Index before State.
                ImagePath = string.Format(ImagePath, Index);
            }
        }

        public int Index
        {
            get
            {
                return index;
            }
            set
            {
                SetProperty(ref index, value);
            }
        }

        public string DataSource
        {
            get
            {
                return dataSource;
            }
            set
            {
                SetProperty(ref dataSource, value);
            }
        }

        public bool IsImageLineVisible
        {
            get
            {
                return isImageLineVisible;
            }
            set
            {
                SetProperty(ref isImageLineVisible, value);
            }
        }

        /// <summary>
        /// These sizes come from DataModels on each read, and no change notification is raised when
        /// those values change.
        /// </summary>
        public int ImageLineHeight
        {
            get
            {
                return DataModels.Instance.ImageLineHeight;
            }
        }

        public int ImageLineWidth
        {
            get
            {
                return DataModels.Instance.ImageLineWidth;
            }
        }

        public int ImageWidth
        {
            get
            {
                return DataModels.Instance.ImageWidth;
            }
        }

        public int ImageHeight
        {
            get
            {
                return DataModels.Instance.ImageHeight;
            }
        }
    }
}
