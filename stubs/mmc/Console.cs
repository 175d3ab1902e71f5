// Stand-in for mmc.exe, Windows' Microsoft Management Console, the host program that loads MMC 3.0
// snap-ins. It is not rebuilt: this window shows the snap-ins registered on this machine (see
// SnapInInstaller) as a tree under "Console Root", and a selected node's default view beside it.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.ManagementConsole;
using Microsoft.Win32;

namespace Mmc
{
    public class ConsoleWindow : Form
    {
        private readonly TreeView scopeTree = new TreeView();
        private readonly Panel resultPane = new Panel();

        public ConsoleWindow()
        {
            Text = "Console1 - [Console Root]";
            Size = new System.Drawing.Size(1200, 800);

            SplitContainer split = new SplitContainer();
            split.Dock = DockStyle.Fill;
            scopeTree.Dock = DockStyle.Fill;
            resultPane.Dock = DockStyle.Fill;
            split.Panel1.Controls.Add(scopeTree);
            split.Panel2.Controls.Add(resultPane);
            Controls.Add(split);
            split.SplitterDistance = 260;

            TreeNode consoleRoot = scopeTree.Nodes.Add("Console Root");
            using (RegistryKey snapIns = Registry.LocalMachine.OpenSubKey(SnapInInstaller.SnapInsKey))
            {
                if (snapIns != null)
                {
                    foreach (string name in snapIns.GetSubKeyNames())
                    {
                        using (RegistryKey snapIn = snapIns.OpenSubKey(name))
                        {
                            Assembly assembly = Assembly.LoadFrom((string)snapIn.GetValue("AssemblyPath"));
                            SnapIn instance = (SnapIn)Activator.CreateInstance(assembly.GetType((string)snapIn.GetValue("Type"), true));
                            consoleRoot.Nodes.Add(AddScopeNode(instance.RootNode));
                        }
                    }
                }
            }
            consoleRoot.ExpandAll();
            scopeTree.AfterSelect += ScopeTree_AfterSelect;
        }

        private static TreeNode AddScopeNode(ScopeNode scopeNode)
        {
            TreeNode treeNode = new TreeNode(scopeNode.DisplayName);
            treeNode.Tag = scopeNode;
            foreach (ScopeNode child in scopeNode.Children)
            {
                // The tree is built once from Children at start-up, so nodes added to a ScopeNode
                // later never appear, unlike MMC, which shows changes to Children as they happen.
                treeNode.Nodes.Add(AddScopeNode(child));
            }
            return treeNode;
        }

        /// <summary>
        /// Shows the node's default view: a form view's control filling the pane, an HTML view's
        /// address as text (nothing is fetched), nothing for a node without views.
        /// </summary>
        private void ScopeTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            resultPane.Controls.Clear();
            ScopeNode scopeNode = e.Node.Tag as ScopeNode;
            if (scopeNode == null || scopeNode.ViewDescriptions.Count == 0)
            {
                return;
            }

            ViewDescription description = scopeNode.ViewDescriptions[scopeNode.ViewDescriptions.DefaultIndex];
            FormViewDescription formView = description as FormViewDescription;
            HtmlViewDescription htmlView = description as HtmlViewDescription;
            if (formView != null)
            {
                FormView view = (FormView)Activator.CreateInstance(formView.ViewType);
                Control control = (Control)Activator.CreateInstance(formView.ControlType);
                control.Dock = DockStyle.Fill;
                view.Initialize(control);
                resultPane.Controls.Add(control);
            }
            else if (htmlView != null)
            {
                Label address = new Label();
                address.Dock = DockStyle.Fill;
                address.Text = htmlView.DisplayName + ": " + htmlView.Url;
                resultPane.Controls.Add(address);
            }
        }

        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ConsoleWindow());
        }
    }
}
