/*
 * Describes one collapsible accordion section: a title row with optional subtitles, detail rows,
 * nested child headers, and the widths, colours and icon a view binds to. The constructor sets
 * display defaults, and CopyAccordian then overwrites the content fields from another instance
 * while this instance keeps its own styling.
 */
using Xamarin.Forms;
using System.Collections.Generic;
using System.Linq;
using Obvevan.Model;

namespace Obvevan.Model.InterpretDataSourceModel
{
    public class Accordian
    {
        public Accordian()
        {
            ListData = new List<AccordianDetail>();
            // The icon is read from the DataModels singleton once, at construction, so later
            // changes there do not reach this instance.
            Icon = DataModels.Instance.ProviderProperties.DownArrowImage;

            ChildAccordian = new List<AccordianHeader>();
            ColumnSpan = 3;
            HasRecords = true;

            // Default width for all grids in an accordian
            TitleWidth = new GridLength(97, GridUnitType.Star);
            // Star sizes are relative shares: in a grid using all four widths, the title gets 97
            // of 100 shares and each other column gets 1.
            SubtitleWidth = new GridLength(1, GridUnitType.Star);
            SubtitleMiddleWidth = new GridLength(1, GridUnitType.Star);
            ListSubtitleRightWidth = new GridLength(1, GridUnitType.Star);

            // Default font atribures
            FontAttributes = FontAttributes.None;
            TextColor = Color.FromHex("#50616C");
            SubtitleMiddleTextColor = Color.FromHex("#50616C");

            // Display subtitle in line with title as default
            DisplaySubtitleInline = true;

            // Enable accordian to be collapsed / expanded
            EnableExpandCollapse = true;
        }

        /// <summary>
        /// Copies only the text fields, Id, HasRecords and IsVisible; SubtitleMiddle, children,
        /// widths, colours and icon keep this instance's values, and a null source throws.
        /// </summary>
        public void CopyAccordian(Accordian sourceAccordian)
        {
            Title = sourceAccordian.Title;
            SubTitle = sourceAccordian.SubTitle;
            ItemType = sourceAccordian.ItemType;
            ListSubtitleRight = sourceAccordian.ListSubtitleRight;
            EmptyText = sourceAccordian.EmptyText;

            // ListData is always a new list, so a null or empty source list leaves it empty, not
            // null.
            ListData = new List<AccordianDetail>();
            if (sourceAccordian.ListData != null && sourceAccordian.ListData.Count > 0)
            {
                // Only rows not marked Excluded are copied, in source order; the AccordianDetail
                // objects are shared with the source, not cloned.
                if (sourceAccordian.ListData.Where(x => x.Excluded == false).Any())
                    ListData.InsertRange(0, sourceAccordian.ListData.Where(x => x.Excluded == false));
            }

            Id = sourceAccordian.Id;
            HasRecords = sourceAccordian.HasRecords;
            IsVisible = sourceAccordian.IsVisible;
        }

        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string ItemType { get; set; }
        public string SubtitleMiddle { get; set; }
        public string ListSubtitleRight { get; set; }
        public string EmptyText { get; set; }
        public List<AccordianDetail> ListData { get; set; }
        public List<AccordianHeader> ChildAccordian { get; set; }
        public string Id { get; set; }
        public bool HasRecords { get; set; }
        public bool HasChildRecords { get; set; }

        public bool IsVisible { get; set; }
        public int ColumnSpan { get; set; }

        public bool SubtitleVisible { get;set; }

        public bool DisplaySubtitleInline { get; set; }

        public bool EnableExpandCollapse { get; set; }

        // The Width property of the GridLength type shows the width size of the grid
        public GridLength TitleWidth { get; set; }
        public GridLength SubtitleWidth { get; set; }
        public GridLength SubtitleMiddleWidth { get; set; }
        public GridLength ListSubtitleRightWidth { get; set; }

        // It contains the properties to edit the color and style of the fonts related to the accordian 
        public FontAttributes FontAttributes { get; set; }
        public Color TextColor { get; set; }

        public Color SubtitleMiddleTextColor { get; set; }
        public string Icon { get; set; }
    }
}
