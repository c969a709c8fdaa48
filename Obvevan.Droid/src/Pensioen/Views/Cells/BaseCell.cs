/*
 * Common RecyclerView view holder for the list cells. It inflates a layout, keeps the context and
 * an optional click listener for subclasses, and offers bind hooks for rows, headers and footers.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using PensioenChecker.Core.Resources;
using PensioenChecker.Core.ViewModels.Base;

namespace Obvevan.Droid.Pensioen.Views.Cells
{
    public class BaseCell : RecyclerView.ViewHolder, IBindListCallback
    {
        protected readonly Context Context;

        protected readonly ICellClickListener CellClickListener;

        private BaseCell(Context context, View itemView, ICellClickListener listener) : base(itemView)
        {                       
            Context = context;
            CellClickListener = listener;
        }
        
        /// <summary>
        /// Inflates with attachToRoot false, so the RecyclerView attaches the view itself while the
        /// parent still supplies layout params. The listener defaults to null for cells without
        /// clicks.
        /// </summary>
        protected BaseCell(Context context, ViewGroup parent, LayoutInflater inflater, int layoutId, ICellClickListener listener = null)
            : this(context, inflater.Inflate(layoutId, parent, false), listener)
        {
        }

        /// <summary>
        /// These default hooks do nothing, so a cell that does not override one ignores that kind
        /// of data.
        /// </summary>
        public virtual void BindRow(IResource rowData)
        {
        }
        
        public virtual void BindHeader(IResource rowData)
        {
        }
        public virtual void BindFooter(IResource rowData)
        {
        }
    }
}
