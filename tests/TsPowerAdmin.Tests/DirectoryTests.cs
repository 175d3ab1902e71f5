/*
 * Runs MainProgram's search and user screens against the LDIF-backed directory classes. The
 * constructor writes test.example.ldif beside the System.DirectoryServices assembly, where
 * LdifDirectory.Load looks for the domain test.example. It then points the registry settings at
 * that domain and its USERS OU, so every test starts from the same six entries. Search types into
 * txtSearch and runs btnSearchNow_Click, and Found reads the result tree's node texts.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TsPowerAdmin.Tests
{
    public class DirectoryTests
    {
        private readonly string directoryFile;

        public DirectoryTests()
        {
            directoryFile = Path.Combine(Path.GetDirectoryName(typeof(System.DirectoryServices.DirectoryEntry).Assembly.Location), "test.example.ldif");
            // Ann's userAccountControl 514 is 512 (normal account) plus 2 (disabled), matching the
            // checkbox asserts below. Andy's display name holds a literal '*'.
            File.WriteAllText(directoryFile, string.Join("\n",
                "dn: OU=USERS,DC=TEST,DC=EXAMPLE", "name: USERS", "",
                "dn: CN=Ann Lee,OU=USERS,DC=TEST,DC=EXAMPLE", "objectClass: user", "sAMAccountName: alee", "displayName: Ann Lee",
                "mail: ann@test.example", "userAccountControl: 514",
                "memberOf: CN=localhost,OU=GROUPS,DC=TEST,DC=EXAMPLE", "memberOf: CN=Staff,OU=GROUPS,DC=TEST,DC=EXAMPLE", "",
                "dn: CN=Andy Star,OU=USERS,DC=TEST,DC=EXAMPLE", "objectClass: user", "sAMAccountName: astar", "displayName: An*dy Star",
                "userAccountControl: 512", "",
                "dn: CN=Bob Ray,OU=USERS,DC=TEST,DC=EXAMPLE", "objectClass: user", "sAMAccountName: bray", "displayName: Bob Ray",
                "userAccountControl: 512", "",
                "dn: CN=localhost,OU=GROUPS,DC=TEST,DC=EXAMPLE", "name: localhost", "description: terminal", "",
                "dn: CN=Staff,OU=GROUPS,DC=TEST,DC=EXAMPLE", "name: Staff", "description: All staff", ""));

            RW_Registry settings = new RW_Registry();
            settings.Check_Registry();
            settings.Set_Domain_Value("test.example");
            settings.Set_Domain_OU_Search_Value("OU=USERS,DC=TEST,DC=EXAMPLE");
        }

        private static MainProgram Search(string text)
        {
            MainProgram program = Ui.Show(new MainProgram());
            Ui.Get<TextBox>(program, "txtSearch").Text = text;
            Ui.Run(program, "btnSearchNow_Click");
            return program;
        }

        private static string[] Found(MainProgram program)
        {
            return Ui.Get<TreeView>(program, "tvUserSearchResult").Nodes.Cast<TreeNode>().Select(node => node.Text).ToArray();
        }

        [Fact]
        public void SearchListsTheMatchingDisplayNames()
        {
            // A leading space doesn't stop a match: " an" finds Ann Lee and An*dy Star by the
            // start of their names, but not Bob Ray.
            MainProgram program = Search(" an");
            Assert.Equal(new[] { "Ann Lee", "An*dy Star" }, Found(program));
            Assert.Equal("2 users found", Ui.Get<TextBox>(program, "txtUsersFound").Text);

            // An empty search gives a placeholder node and clears the count instead of listing
            // everyone.
            program = Search("");
            Assert.Equal(new[] { "Could not find anything" }, Found(program));
            Assert.Equal("", Ui.Get<TextBox>(program, "txtUsersFound").Text);
        }

        [Fact]
        public void FilterCharactersInTheSearchMatchLiterally()
        {
            // '*' is compared as a plain character: "an*" matches only An*dy Star, whose display
            // name starts with it, and "*" alone matches nobody.
            Assert.Equal(new[] { "An*dy Star" }, Found(Search("an*")));
            Assert.Empty(Found(Search("*")));
        }

        [Fact]
        public void SelectingAUserFillsItsDetailsAndAssignedServers()
        {
            MainProgram program = Search("ann");
            TreeView found = Ui.Get<TreeView>(program, "tvUserSearchResult");
            // Setting SelectedNode raises the selection handler; DoEvents runs pending messages
            // before the fields are read.
            found.SelectedNode = found.Nodes[0];
            Application.DoEvents();

            Assert.Equal("alee", Ui.Get<TextBox>(program, "txtUsername").Text);
            Assert.Equal("Ann Lee", Ui.Get<TextBox>(program, "txtFullname").Text);
            Assert.Equal("ann@test.example", Ui.Get<TextBox>(program, "txtEmail").Text);
            Assert.True(Ui.Get<CheckBox>(program, "cbNormalAccount").Checked);
            Assert.True(Ui.Get<CheckBox>(program, "cbAccountDisabled").Checked);
            Assert.False(Ui.Get<CheckBox>(program, "cbAccoundLocked").Checked);
            Assert.Equal(new[] { "localhost", "Staff" },
                         Ui.Get<TreeView>(program, "tvGroups").Nodes.Cast<TreeNode>().Select(node => node.Text));
            // Of Ann's two groups, only localhost is listed as an assigned server.
            Assert.Equal(new[] { "localhost" },
                         Ui.Get<TreeView>(program, "tvServerAssigned").Nodes.Cast<TreeNode>().Select(node => node.Text));
        }

        [Fact]
        public void ChangePasswordSetsItInTheDirectory()
        {
            ActiveDirectoryConnection directory = new ActiveDirectoryConnection();

            // The first path names Bob's entry and returns true. The second names the OU, which
            // holds no such account, so it returns false and writes nothing, as the file check
            // shows. The ';' and ':' in the password reach the file unchanged.
            Assert.True(directory.ChangePassword("LDAP://test.example/CN=Bob Ray,OU=USERS,DC=TEST,DC=EXAMPLE", "bray", "N3w;Pass:word"));
            Assert.False(directory.ChangePassword("LDAP://test.example/OU=USERS,DC=TEST,DC=EXAMPLE", "BRAY", "other"));
            Assert.Contains("userPassword: N3w;Pass:word", File.ReadAllText(directoryFile));
            Assert.DoesNotContain("other", File.ReadAllText(directoryFile));
        }
    }
}
