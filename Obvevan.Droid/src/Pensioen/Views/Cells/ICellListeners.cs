/*
 * Defines the contracts between list cells and their owners. The binding calls each take one
 * IResource for a row, header or footer. Each listener interface extends ICellClickListener, so
 * the owner of any special cell also handles the plain item tap.
 */
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Base;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    /// <summary>
    /// What the adapter hands a cell to bind, and what a cell calls back on its owner when tapped.
    /// </summary>
    public interface IBindListCallback
    {
        void BindRow(IResource rowData);
        void BindHeader(IResource rowData);
        void BindFooter(IResource rowData);
    }

    public interface ICellClickListener
    {
        void OnItemClicked(int adapterPosition);
    }

    public interface IButtonCellListener : ICellClickListener
    {
        void OnButtonClick(int adapterPosition);
    }

    public interface IPensioenbedragFooterListener : ICellClickListener
    {
        /// <summary>
        /// The only listener call here that takes no position.
        /// </summary>
        void OnMeerInfoBtnClicked();
    }

    public interface IPensioenbedragInfoCellClickListener : ICellClickListener
    {
        void OnCellQuestionMarkClicked(int adapterPosition);
    }

    public interface ILinkListener : ICellClickListener
    {
        void OnLinkClick(int position);
    }

    public interface IEmailOrCallCellListener : ICellClickListener
    {
        /// <summary>
        /// Two actions on one cell, each given the cell's position.
        /// </summary>
        void OnSendEmail(int position);
        void OnCallNumber(int position);
    }

    public interface IWebButtonCellListener : ICellClickListener
    {
        void OnWebsiteButtonClick(int position);
    }
}
