/*
 * A form view that, when initialized, casts its hosted control to MainControl and keeps it; any
 * other control type makes that cast throw.
 */
using System.Windows.Forms;

using Microsoft.ManagementConsole;

namespace TsPowerAdmin
{
    public class SelectionConfigureView : FormView
    {
        private MainControl configureControl = null;

        public SelectionConfigureView()
            : base()
        {

        }

        protected override void OnInitialize(AsyncStatus status)
        {
            base.OnInitialize(status);
            configureControl = (MainControl)Control;
        }
    }
}
