/*
 * Shows a dialog saying a link can't be opened in the app, with three text rows and one confirm
 * button. Initialize sets the title and dialog params before calling the base. RetrieveItems
 * builds the fixed rows, and GetRowViewType maps each row to a cell type. Pressing the button runs
 * CloseCommand, which only raises a change notification for OpenObvevanLogin.
 */
using MvvmCross.Commands;
using PensioenChecker.Core.Common;
using PensioenChecker.Core.Resources;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PensioenChecker.Core.ViewModels.MeerInfo
{
    public class LinkNotSupportedViewModel : BaseDialogViewModel
    {
        /// <summary>
        /// Has no setter and is never assigned here, so only a change notification carrying its
        /// name is ever sent.
        /// </summary>
        public object OpenObvevanLogin { get; }

        public override Task Initialize()
        {
            Title = "Link niet ondersteund";
            Params = new UwMeerInfoParams { Owner = ViewOwner.LinkNotSupported };
            return base.Initialize();
        }

        protected override async Task<List<IResource>> RetrieveItems()
        {
            // Builds the fixed list on a task-pool task, although building the list itself needs
            // no asynchronous work.
            return await Task.Factory.StartNew(() => {

                return LinkNotSupportedItems();

            });
        }

        List<IResource> LinkNotSupportedItems()
        {
            // Only the middle row passes true as its last argument, and only that row holds HTML
            // markup.
            return new List<IResource>
            {
                new TitleDescriptionResource("", "Je kan deze link niet via de app openen. Lukt inloggen niet? Ga dan naar", false),
                new TitleDescriptionResource("", "<a href=\"https://www.digid.nl/inlogmethodes/gebruikersnaam-en-wachtwoord/\"><font color=\"#0967D2\">https://www.digid.nl/inlogmethodes/gebruikersnaam-en-wachtwoord/</font></a>", true),
                new TitleDescriptionResource("", "voor meer informatie.", false),
                new ButtonResource("Ik begrijp het", false, false, NavTo.None),
            };
        }

        public override CellViewType GetRowViewType(int section, int row)
        {
            var item = GetRowItem(section, row);

            // The button maps to Button, and every text row falls through to TitleDescription.
            if (item is ButtonResource)
            {
                return CellViewType.Button;
            }

            return CellViewType.TitleDescription;
        }

        public override ICommand CloseCommand => new MvxAsyncCommand(async () =>
        {
            await RaisePropertyChanged(() => OpenObvevanLogin);
        });

        public async void Close()
        {
            await MvxNavigationService.Close(this);
        }

        /// <summary>
        /// The row index is ignored because the dialog has a single button.
        /// </summary>
        public override void ButtonClicked(int row)
        {
            CloseCommand.Execute(null);
        }
    }
}
