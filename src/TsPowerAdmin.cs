/*
 * Defines the snap-in, whose constructor builds the whole scope tree when it loads. The root node
 * shows the user-search form. Under it sit a Configuration folder with program and SQL
 * configuration views, a program-information folder, and a help folder that shows a web page. Each
 * FormViewDescription pairs a FormView subclass with the control type it hosts. Views cast their
 * Control to that type during initialization, so changing one side of a pair without the other
 * throws at runtime.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using System.Management;
using System.DirectoryServices;
using Microsoft.ManagementConsole;

namespace TsPowerAdmin
{
    /// <summary>
    /// The GUID identifies the snap-in when the installer registers it; DisplayName and Description
    /// are the text shown in the snap-in list.
    /// </summary>
    [SnapInSettingsAttribute
    (
        "{8a520374-9733-48af-8e1d-a6a7bcf6246e}",
        DisplayName = "TsPowerAdmin v1.0",
        Description = "Search Users on terminal servers.",
        Vendor = "www.pelrarix.net"
    )]
    public class TsPowerAdmin: SnapIn
    {
        /// <summary>
        /// Also used as the root node's display name.
        /// </summary>
        public string TsPowerAdminVersion()
        {
            string strVersion;

            strVersion = "TsPowerAdmin v1.0 - BETA 2";

            return strVersion;
        }

        /// <summary>
        /// All nodes and views are created and linked here; nothing in the tree changes after
        /// construction.
        /// </summary>
        public TsPowerAdmin()
        {
            // RootNode must be assigned before views or children are added to it. Search Users is
            // the only view added to it, and DefaultIndex 0 makes that view the one shown.
            RootNode = new ScopeNode(); 
            RootNode.DisplayName = TsPowerAdminVersion();

            //============================================================================
            // START First Lay, Main Folder
            //============================================================================
            ScopeNode ConfigurationSettingsFolder = new ScopeNode();

            ConfigurationSettingsFolder.DisplayName = "Configuration";
            //============================================================================
            // END First Lay, Main Folder
            //============================================================================

            //============================================================================
            // START First Lay, Folders - Main Module Folders
            //============================================================================
            ScopeNode ProgramFolder = new ScopeNode();
            ScopeNode ProgramDatabaseFolder = new ScopeNode();
            ScopeNode ProgramHelpFolder = new ScopeNode();
            //============================================================================
            // END First Lay, Folders - Main Module Folders
            //============================================================================

            //============================================================================
            // START Second Lay, Folders - First Lay Folder Names
            //============================================================================
            ProgramFolder.DisplayName = "Program Management";
            ProgramDatabaseFolder.DisplayName = "Database Management";
            ProgramHelpFolder.DisplayName = "TsPowerAdmin Online Help";
            //============================================================================
            // END Second Lay, Folders - First Lay Folder Names
            //============================================================================

            //============================================================================
            // START Third Lay, Folders - View Forms
            //============================================================================
            FormViewDescription MainView = new FormViewDescription();
            MainView.DisplayName = "Search Users";
            MainView.ViewType    = typeof(SelectionFormView);
            // SelectionFormView casts its control to MainProgram, so this pairing must match.
            MainView.ControlType = typeof(MainProgram);

            FormViewDescription ConnectionSettings = new FormViewDescription();
            ConnectionSettings.DisplayName = "Program Configuration";
            // Pairs SelectionConfigureView with MainControl for the Program Configuration node.
            ConnectionSettings.ViewType    = typeof(SelectionConfigureView);
            ConnectionSettings.ControlType = typeof(MainControl);

            ScopeNode ConnectionSettingsFolder = new ScopeNode();
            ConnectionSettingsFolder.DisplayName = "Program Configuration";
            // Attaching the view here means selecting this node opens the Program Configuration
            // form.
            ConnectionSettingsFolder.ViewDescriptions.Add(ConnectionSettings);

            FormViewDescription SQLSettings = new FormViewDescription();
            SQLSettings.DisplayName = "SQL Configuration";
            SQLSettings.ViewType = typeof(SQLConfigurationControlView);
            // SQLConfigurationControlView casts its control to MainSQLControl, so these two types
            // must stay paired.
            SQLSettings.ControlType = typeof(MainSQLControl);

            ScopeNode SQLSettingsFolder = new ScopeNode();
            // Its view is attached further down, before the folder is added under Configuration.
            SQLSettingsFolder.DisplayName = "SQL Configuration";

            FormViewDescription ProgramInfo = new FormViewDescription();
            ProgramInfo.DisplayName = "Program Information";
            ProgramInfo.ViewType = typeof(InfoControlView);
            // Pairs InfoControlView with InfoControl for the information node.
            ProgramInfo.ControlType = typeof(InfoControl);

            ScopeNode ProgramInfoFolder = new ScopeNode();
            ProgramInfoFolder.DisplayName = "Program Information";
            ProgramInfoFolder.ViewDescriptions.Add(ProgramInfo);

            ScopeNode SecurityFolder = new ScopeNode();
            SecurityFolder.DisplayName = "Security Policy Management";

            ScopeNode ProgramSearchManagment = new ScopeNode();
            ProgramSearchManagment.DisplayName = "Search Management";

            ScopeNode ProgramFarmManagment = new ScopeNode();
            ProgramFarmManagment.DisplayName = "Terminal Server vFarm Management";

            // An HTML view shows the page at its Url inside the result pane rather than a form.
            HtmlViewDescription HelpLink = new HtmlViewDescription();

            HelpLink.DisplayName = "TsPowerAdmin Online Help";
            HelpLink.Url = new Uri("http://www.pelrarix.net");
            //============================================================================
            // END Third Lay, Folders - View Forms
            //============================================================================
            
            RootNode.ViewDescriptions.Add(MainView);
            //============================================================================
            // START Mapping/Populating first lay Folders
            //============================================================================
            ConfigurationSettingsFolder.Children.Add(ConnectionSettingsFolder);
            SQLSettingsFolder.ViewDescriptions.Add(SQLSettings);
            // Program Configuration is added before SQL Configuration, so it is listed first under
            // Configuration.
            ConfigurationSettingsFolder.Children.Add(SQLSettingsFolder);
            

            // Root children appear in the order they are added: Configuration, Program
            // Information, then Help.
            RootNode.Children.Add(ConfigurationSettingsFolder);

            // The help folder has no form, only the web page view.
            ProgramHelpFolder.ViewDescriptions.Add(HelpLink);
            RootNode.Children.Add(ProgramInfoFolder);
            RootNode.Children.Add(ProgramHelpFolder);
            //============================================================================
            // END Mapping/Populating first lay Folders
            //============================================================================

            RootNode.ViewDescriptions.DefaultIndex = 0;
        }
    }
}
