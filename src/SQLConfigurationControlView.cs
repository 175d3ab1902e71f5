/*
 * Hosts MainSQLControl as a form view, keeping a typed reference to the control the framework
 * creates during initialization.
 */
using System.Windows.Forms;

using Microsoft.ManagementConsole;

namespace TsPowerAdmin
{
    public class SQLConfigurationControlView: FormView 
    {
        private MainSQLControl configureSQLControl = null; 
 
        public SQLConfigurationControlView() : base() 
        { 
        }

        protected override void OnInitialize(AsyncStatus status)
        {
            base.OnInitialize(status);
            // The cast holds only while this view is registered with MainSQLControl as its control
            // type.
            configureSQLControl = (MainSQLControl)this.Control;
        }
    }
}
