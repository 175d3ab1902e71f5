// Stand-in for Microsoft.ManagementConsole, the MMC 3.0 API that Windows' Microsoft Management
// Console hands to a snap-in. MMC is not to be had here: this holds only the members the snap-in
// uses, and the console stand-in in stubs/mmc hosts it.
using System;
using System.Collections.ObjectModel;
using System.Configuration.Install;
using System.Windows.Forms;

namespace Microsoft.ManagementConsole
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SnapInSettingsAttribute : Attribute
    {
        public SnapInSettingsAttribute(string guid)
        {
            Guid = new Guid(guid);
        }

        public Guid Guid { get; private set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
        public string Vendor { get; set; }
    }

    public abstract class SnapIn
    {
        public ScopeNode RootNode { get; set; }
    }

    public class ScopeNode
    {
        public ScopeNode()
        {
            Children = new ScopeNodeCollection();
            ViewDescriptions = new ViewDescriptionCollection();
        }

        public string DisplayName { get; set; }
        public ScopeNodeCollection Children { get; private set; }
        public ViewDescriptionCollection ViewDescriptions { get; private set; }
    }

    public class ScopeNodeCollection : Collection<ScopeNode>
    {
    }

    public class ViewDescriptionCollection : Collection<ViewDescription>
    {
        public int DefaultIndex { get; set; }
    }

    public abstract class ViewDescription
    {
        public string DisplayName { get; set; }
    }

    public class FormViewDescription : ViewDescription
    {
        public Type ViewType { get; set; }
        public Type ControlType { get; set; }
    }

    public class HtmlViewDescription : ViewDescription
    {
        public Uri Url { get; set; }
    }

    public class AsyncStatus
    {
    }

    public class FormView
    {
        public Control Control { get; internal set; }

        protected virtual void OnInitialize(AsyncStatus status)
        {
        }
    }

    public class SnapInInstaller : Installer
    {
    }
}
