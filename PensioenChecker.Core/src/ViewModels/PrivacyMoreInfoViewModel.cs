/*
 * Shows a one-row list of privacy information. RetrieveItems builds a single
 * PrivacyMoreInfoResource from fixed Dutch texts, and GetRowViewType maps that resource type to
 * the PrivacyMoreInfo cell. The dismiss button text and title are bound separately. CloseCommand
 * awaits closing the view, while Close only starts it.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using MvvmCross.Commands;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Base;

namespace PensioenChecker.Core.ViewModels
{
    public class PrivacyMoreInfoViewModel : BaseListViewModel
    {
        #region Strings
        
        public string DismissButtonText { get; set; } = "Ik begrijp het";
        public string TitleText { get; set; } = "Meer informatie";
        #endregion


        /// <summary>
        /// Only PrivacyMoreInfoResource rows are supported. Any other item type throws
        /// ArgumentOutOfRangeException, so adding a new resource type needs a new case here.
        /// </summary>
        public override CellViewType GetRowViewType(int section, int row)
        {
            var item = GetRowItem(section, row);
            
            switch (item)
            {
                case PrivacyMoreInfoResource _:
                    return CellViewType.PrivacyMoreInfo;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        
        /// <summary>
        /// The nine strings are passed by position, so their order must match
        /// PrivacyMoreInfoResource's constructor, and swapping two would move texts on screen. The
        /// second argument joins three sentences with +.
        /// </summary>
        protected override Task<List<IResource>> RetrieveItems()
        {
            var items = new List<IResource>();

            items.Add(new PrivacyMoreInfoResource("Mijnpensioenoverzicht.nl", "Pensioenchecker heeft gegevens nodig van Mijnpensioenoverzicht.nl om inzicht te kunnen geven in jouw pensioen. " +
                                                                            "Pensioenchecker gebruikt Obvevan voor het ophalen van jouw gegevens uit Mijnpensioenoverzicht.nl en doorgeven ervan naar de Pensioenchecker. " +
                                                                             "Nadat je de sessie afsluit worden er geen gegevens van je bewaart.",
                                                                             "Wat is Obvevan?", 
                                                                        "Obvevan is de verbinding tussen jouw gegevens in Mijnpensioenoverzicht.nl en de Pensioenchecker. Wat moet je weten over Obvevan:",
                                                                                "Obvevan haalt na inloggen met DigiD veilig gegevens op uit Mijnpensioenoverzicht.nl",
                                                                                "Ophalen en doorgeven van jouw gegevens kost ongeveer 1 minuut.", 
                                                                            "Obvevan bewaart geen gegevens van jou.", "Van wie is de Pensioenchecker?",
                                                                            "Deze app is een initiatief van Nederlandse pensioenuitvoerders en de Talrato."));

            // Completes synchronously, since the list is built in memory.
            return Task.FromResult(items);
        }
        /// <summary>
        /// A new command is built on each read, and it awaits the navigation close.
        /// </summary>
        public ICommand CloseCommand =>
            new MvxAsyncCommand(async() => { await MvxNavigationService.Close(this); });

        /// <summary>
        /// The Task returned by Close is not awaited, so this returns before the view has closed.
        /// </summary>
        public void Close()
        {
            MvxNavigationService.Close(this);
        }
    }
}
