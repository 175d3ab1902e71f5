/*
 * Hosts MainProgram as a form view, keeping a typed reference to the control the framework creates
 * during initialization.
 */
using System.Windows.Forms;

using Microsoft.ManagementConsole;

namespace TsPowerAdmin
{
    public class SelectionFormView : FormView
    {
        private MainProgram selectionControl = null;

        public SelectionFormView()
            : base()
        {

        }

        protected override void OnInitialize(AsyncStatus status)
        {
            base.OnInitialize(status);
            selectionControl = (MainProgram)Control;
        }
    }
}
