// Stand-in for Microsoft.ManagementConsole, the MMC 3.0 API that Windows' Microsoft Management
// Console hands to a snap-in. MMC is not to be had here: this holds only the members the snap-in
// uses, and the console stand-in in stubs/mmc hosts it.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.Win32;

[assembly: InternalsVisibleTo("mmc")]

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

        /// <summary>
        /// What the console does when it shows the view: it hands the control over, then lets the
        /// view initialize.
        /// </summary>
        internal void Initialize(Control control)
        {
            Control = control;
            OnInitialize(new AsyncStatus());
        }
    }

    /// <summary>
    /// Registers the snap-ins of the installer's own assembly where the console looks for them:
    /// HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\MMC\SnapIns\FX:{guid}, one key for each SnapIn class
    /// that carries a SnapInSettingsAttribute.
    /// </summary>
    public class SnapInInstaller : Installer
    {
        public const string SnapInsKey = "SOFTWARE\\Microsoft\\MMC\\SnapIns";

        public override void Install(IDictionary stateSaver)
        {
            Assembly assembly = GetType().Assembly;
            foreach (Type type in assembly.GetTypes())
            {
                SnapInSettingsAttribute settings = (SnapInSettingsAttribute)Attribute.GetCustomAttribute(type, typeof(SnapInSettingsAttribute));
                if (settings != null && typeof(SnapIn).IsAssignableFrom(type))
                {
                    using (RegistryKey key = Registry.LocalMachine.CreateSubKey(SnapInsKey + "\\FX:" + settings.Guid.ToString("B")))
                    {
                        key.SetValue("NameString", settings.DisplayName ?? type.Name);
                        key.SetValue("Description", settings.Description ?? "");
                        key.SetValue("Provider", settings.Vendor ?? "");
                        key.SetValue("Type", type.FullName);
                        key.SetValue("AssemblyPath", Path.GetFullPath(assembly.Location));
                    }
                }
            }
        }

        public override void Uninstall(IDictionary savedState)
        {
            foreach (Type type in GetType().Assembly.GetTypes())
            {
                SnapInSettingsAttribute settings = (SnapInSettingsAttribute)Attribute.GetCustomAttribute(type, typeof(SnapInSettingsAttribute));
                if (settings != null)
                {
                    Registry.LocalMachine.DeleteSubKeyTree(SnapInsKey + "\\FX:" + settings.Guid.ToString("B"), false);
                }
            }
        }
    }
}
