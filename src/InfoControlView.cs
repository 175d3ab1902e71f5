using Microsoft.ManagementConsole;

namespace TsPowerAdmin
{
    /// <summary>
    /// MMC form view that hosts the information panel control.
    /// </summary>
    public class InfoControlView : FormView
    {
        // A reference to the actual view to allow access to the UI we have defined.
        private InfoControl infoControl;

        public InfoControlView()
        {
        }
        /// <summary>
        /// Invoked when the view can be initialized and after a managed control has been created.
        /// Perform any known initialization here.
        /// </summary>
        ///<param name="status">Indicates the type of asynchronous operation that was initiated.</param>
        protected override void OnInitialize(AsyncStatus status)
        {
            base.OnInitialize(status);

            // The view's control is expected to be an InfoControl. Any other type throws
            // InvalidCastException.
            infoControl = (InfoControl)Control;
        }
        
    }
}
