/*
 * Drives the snap-in's configuration screens and checks what they leave in the registry. The
 * installer test registers the snap-in under the MMC SnapIns key, reads back the values a console
 * needs to load it, then uninstalls it. The other tests show a control through Ui, set fields by
 * their designer names, and invoke click handlers by name, so renaming a control or handler breaks
 * them.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace TsPowerAdmin.Tests
{
    public class ConfigurationTests
    {
        private const string SettingsKey = "Software\\pelrarix.net\\TsPowerAdmin 1.0";

        [Fact]
        public void InstallerRecordsTheSnapInWhereTheConsoleReadsIt()
        {
            // The test reads NameString, Type and AssemblyPath; ConsoleWindow uses Type and
            // AssemblyPath to load the assembly and create the snap-in.
            string key = "SOFTWARE\\Microsoft\\MMC\\SnapIns\\FX:{8a520374-9733-48af-8e1d-a6a7bcf6246e}";
            InstallUtilSupport installer = new InstallUtilSupport();
            installer.Install(new System.Collections.Hashtable());

            using (RegistryKey snapIn = Registry.LocalMachine.OpenSubKey(key))
            {
                Assert.Equal("TsPowerAdmin v1.0", snapIn.GetValue("NameString"));
                Assert.Equal(typeof(TsPowerAdmin).FullName, snapIn.GetValue("Type"));
                Assert.Equal(typeof(TsPowerAdmin).Assembly.Location, snapIn.GetValue("AssemblyPath"));
            }
            // Uninstall must remove the whole key, not just its values, for the final null check
            // to pass.
            installer.Uninstall(null);
            Assert.Null(Registry.LocalMachine.OpenSubKey(key));
        }

        [Fact]
        public void ProgramConfigurationSavesAndReloads()
        {
            MainControl control = Ui.Show(new MainControl());
            Ui.Get<TextBox>(control, "txtDomain").Text = "corp.example";
            Ui.Get<TextBox>(control, "txtOU").Text = "OU=USERS,DC=CORP,DC=EXAMPLE";
            Ui.Get<RadioButton>(control, "rbShadowCustomPath").Checked = true;
            Ui.Get<TextBox>(control, "txtShadowCustomPath").Text = "/opt/tools/";
            // button1_Click saves these values; the edits below are then undone when button2_Click
            // reloads the saved settings.
            Ui.Get<RadioButton>(control, "rbTskillDefaultPath").Checked = true;
            CheckBox enableSql = Ui.Get<CheckBox>(control, "cbEnableSQL");
            enableSql.Checked = true;
            // rbAuthenticationSQL follows cbEnableSQL: checking the box enables it and unchecking
            // disables it, which both asserts rely on.
            Assert.True(Ui.Get<RadioButton>(control, "rbAuthenticationSQL").Enabled);
            Ui.Get<RadioButton>(control, "rbAuthenticationSQL").Checked = true;
            Ui.Run(control, "button1_Click");

            Ui.Get<TextBox>(control, "txtDomain").Text = "edited";
            enableSql.Checked = false;
            Assert.False(Ui.Get<RadioButton>(control, "rbAuthenticationSQL").Enabled);
            Ui.Run(control, "button2_Click");

            // Every field, including the checkbox and radio state changed after saving, must come
            // back as saved.
            Assert.Equal("corp.example", Ui.Get<TextBox>(control, "txtDomain").Text);
            Assert.Equal("OU=USERS,DC=CORP,DC=EXAMPLE", Ui.Get<TextBox>(control, "txtOU").Text);
            Assert.Equal("/opt/tools/", Ui.Get<TextBox>(control, "txtShadowCustomPath").Text);
            Assert.True(Ui.Get<RadioButton>(control, "rbTskillDefaultPath").Checked);
            Assert.True(enableSql.Checked);
            Assert.True(Ui.Get<RadioButton>(control, "rbAuthenticationSQL").Checked);
        }

        [Fact]
        public void SqlConfigurationStoresTheCredentialsEncrypted()
        {
            new RW_Registry().Check_Registry();
            MainSQLControl control = Ui.Show(new MainSQLControl());
            Ui.Get<RadioButton>(control, "rbSQLAuthentication").Checked = true;
            Ui.Get<TextBox>(control, "txtUsername").Text = "sqladmin";
            Ui.Get<TextBox>(control, "txtPassword").Text = "S3cret!";
            Ui.Run(control, "btnSave_Click");

            // The key must exist by now, or OpenSubKey returns null and GetValue throws.
            using (RegistryKey settings = Registry.CurrentUser.OpenSubKey(SettingsKey))
            {
                // This proves only that the stored values differ from the typed text, not how they
                // are encrypted.
                Assert.NotEqual("sqladmin", settings.GetValue("sqlusername"));
                Assert.NotEqual("S3cret!", settings.GetValue("sqlpassword"));
            }
            Ui.Get<TextBox>(control, "txtUsername").Text = "";
            // Cancel reloads from the registry, so the cleared username comes back, and both
            // values are read back as typed.
            Ui.Run(control, "btnCancel_Click");
            Assert.Equal("sqladmin", Ui.Get<TextBox>(control, "txtUsername").Text);
            Assert.Equal("S3cret!", Ui.Get<TextBox>(control, "txtPassword").Text);
        }

        [Fact]
        public void ProgramInformationOpensWithItsTabs()
        {
            InfoControl control = Ui.Show(new InfoControl());

            // Five tab pages, filled text boxes and a loaded image show that the designer content
            // was built.
            Assert.Equal(5, Ui.Get<TabControl>(control, "tcProgramInfo").TabPages.Count);
            Assert.NotEmpty(Ui.Get<RichTextBox>(control, "rtbAboutAuthor").Text);
            Assert.NotEmpty(Ui.Get<RichTextBox>(control, "richTextBox2").Text);
            Assert.NotNull(Ui.Get<PictureBox>(control, "pictureBox1").Image);
        }
    }
}
