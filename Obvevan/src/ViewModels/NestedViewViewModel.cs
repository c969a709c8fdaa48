/*
 * Backs an accordion list of interpretation results built from headers held in the shared
 * DataModels singleton. On construction, LoadData may first replace the shared lists with
 * placeholder entries; this happens when all data sources are scraped and the current one has no
 * client context. It then copies the shared headers into the bindable collection. Tapping a header
 * or an item toggles an IsVisible flag and puts the header back into the collection at the same
 * index, which raises change notifications for the list view.
 */
using Obvevan.Common;
using Obvevan.Enums;
using Obvevan.Model;
using Obvevan.Model.InterpretDataSourceModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Obvevan.Themes;
using Prism.Commands;
using Obvevan.Model.SessionJson;

namespace Obvevan.ViewModels
{
    public class NestedViewViewModel : ObservableObject
    {
        private ProviderProperties providerProperties;

        #region Public and Private Properties
        public DelegateCommand<AccordianHeader> HeaderTapped { get; set; }

        public DelegateCommand<Accordian> AccordianDataTapped { get; set; }

        ObservableCollection<AccordianHeader> _accordianHeaderList = new ObservableCollection<AccordianHeader>();
        public ObservableCollection<AccordianHeader> AccordianHeaderList
        {
            get { return _accordianHeaderList; }
            set { SetProperty(ref _accordianHeaderList, value); }
        }
        string _listTitle = string.Empty;
        public string ListTitle
        {
            get { return _listTitle; }
            set { SetProperty(ref _listTitle, value); }
        }

        /// <summary>
        /// A plain auto-property that raises no PropertyChanged, so a later change is not pushed to
        /// a bound view.
        /// </summary>
        public bool DisplayResult { get; set; }
        public ProviderProperties ProviderProperties
        {
            get { return providerProperties; }
            set { SetProperty(ref providerProperties, value); }
        }
        #endregion
        public NestedViewViewModel()
        {
            // LoadData runs before ProviderProperties is assigned; nothing in LoadData reads it.
            LoadData();
            AccordianDataTapped = new DelegateCommand<Accordian>(AccordianDataTappedCommand);
            ProviderProperties = DataModels.Instance.ProviderProperties;
        }

        public void LoadData()
        {
            if (DataModels.Instance.AllDataSourceScrapped && DataModels.Instance.CurrentDataSource.ClientContext == null)
            {
                // Writes placeholder data into the shared lists, which the block below then copies
                // into this view model.
                SetBlankData();
            }
            if (DataModels.Instance.AccordianHeaderList != null && DataModels.Instance.AccordianHeaderList.Count > 0)
            {
                ListTitle = DataModels.Instance.ListTitle;
                DisplayResult = true;
                // Headers are appended to the existing collection. The constructor starts it
                // empty, so a single call mirrors the shared list.
                foreach (var item in DataModels.Instance.AccordianHeaderList)
                {
                    AccordianHeaderList.Add(item);
                }
            }
        }

        /// <summary>
        /// This method is for set no data available content for interpretation result
        /// </summary>
        private void SetBlankData()
        {
            var count = 0;
            DataModels.Instance.AccordianHeaderList = new List<AccordianHeader>();
            DataModels.Instance.AccordianDataList = new List<Accordian>();
            // Only sections whose visibility is "always" get a header. Each header's Type lists
            // the listType of every list in that section.
            foreach (var item in DataModels.Instance.ObvevanSessionConfig.providerConfig.accordionConfiguration.accordionData.Where(x => x.sectionVisibility == "always"))
            {
                var lisType = item.lists.Select(x => x.listType).ToList();
                // The title drops the {n} token; for example, "Found {n} items" becomes "Found
                // items".
                DataModels.Instance.AccordianHeaderList.Add(new AccordianHeader { Title = item.titleOne.Replace("{n}", ""), Count = count, Type = lisType });
                // count is set to 0 and never changed, so every header gets Count 0. This branch
                // therefore adds one empty Accordian per section, with HasRecords false and the
                // section's empty text.
                if (count == 0)
                {
                    // ItemType is the first list type of the section, or the default value when
                    // the section has no lists.
                    var accordian = new Accordian { Id = new System.Guid().ToString(), EmptyText = item.emptyText, ItemType = lisType.FirstOrDefault(), HasRecords = false };
                    DataModels.Instance.AccordianDataList.Add(accordian);
                }
            }
        }
        /// <summary>
        /// open accordian
        /// </summary>
        /// <param name="title"></param>
        public void HeaderTappedCommand(string title)
        {
            AccordianHeader accordianHeader = new AccordianHeader();
            for (int i = 0; i < AccordianHeaderList.Count; i++)
            {
                accordianHeader = AccordianHeaderList[i];
                // A header toggles when it is the tapped one or is currently open. So tapping B
                // while A is open closes A and opens B, and tapping an open A closes it.
                if (accordianHeader.Title == title || accordianHeader.IsVisible)
                {
                    accordianHeader.IsVisible = !accordianHeader.isVisible;
                    // Removing and reinserting the same object at index i raises
                    // collection-changed events, so the list redraws that row.
                    AccordianHeaderList.RemoveAt(i);
                    AccordianHeaderList.Insert(i, accordianHeader);
                }
            }
        }
        /// <summary>
        /// accordian view tapped
        /// </summary>
        /// <param name="obj"></param>
        public void AccordianDataTappedCommand(Accordian obj)
        {
            // The tapped item must belong to some header's AccordianDataList; otherwise
            // accordianHeader is null.
            var accordianHeader = AccordianHeaderList.Where(x => x.AccordianDataList.Contains(obj)).FirstOrDefault();
            var index = AccordianHeaderList.IndexOf(accordianHeader);
            var accordian = accordianHeader.AccordianDataList.Where(x => x.Id == obj.Id).FirstOrDefault();
            // The item found by Id gets the opposite of the tapped item's visibility. When both
            // are the same object, this simply toggles it.
            accordian.IsVisible = !obj.IsVisible;
            AccordianHeaderList.RemoveAt(index);
            AccordianHeaderList.Insert(index, accordianHeader);
        }
    }
}
