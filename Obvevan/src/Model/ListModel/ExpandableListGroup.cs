/*
 * A list group that is itself an observable collection of arbitrary items. It carries header
 * texts, an index, an icon and an expanded flag, and the flag raises change notifications so a
 * bound expandable list can redraw its header.
 */
using Obvevan.Constants;
using Obvevan.Model.SessionJson;
using Obvevan.ViewModels;
using System.Collections.ObjectModel;

namespace Obvevan.Model.ListModel
{
    public class ExpandableListGroup : ObservableCollection<object>
    {
        bool expanded;

        /// <summary>
        /// Only title is required and the optional texts default to empty; a null, empty or
        /// whitespace icon falls back to Constant.COLLAPSE_ARROW_ICON.
        /// </summary>
        public ExpandableListGroup(string title, string subTitle = "", string subTitleError = "", string subTitleRight = "", bool expanded = false, int index = 0, string icon = "")
        {

            Title = title;
            SubTitle = subTitle;
            SubTitleError = subTitleError;
            SubTitleRight = subTitleRight;
            Expanded = expanded;
            Index = index;
            if (string.IsNullOrWhiteSpace(icon))
            {
                Icon = Constant.COLLAPSE_ARROW_ICON;
            }
            else
            {
                Icon = icon;
            }
        }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string SubTitleError { get; set; }
        public string SubTitleRight { get; set; }
        public int Index { get; set; }
        public bool Expanded
        {
            get
            {
                return expanded;
            }
            set
            {
                // Notifications for Expanded and Icon fire only on a real change, so assigning the
                // current value again raises nothing.
                if (expanded != value)
                {
                    expanded = value;
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Expanded"));
                    OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs("Icon"));
                }
            }
        }
        public string Icon { get; set; }
    }
}
