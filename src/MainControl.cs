/*
 * A settings panel that loads program options through the RW_Registry helper into the form
 * controls and writes them back when Save is clicked. GetInfo copies each stored value into a
 * control on Load and again on Cancel, and SaveInfo reads the controls and passes each value to
 * the matching setter. Auth_Check ties the SQL checkbox to the SQL radio buttons, and the path
 * radio handlers switch the custom path text boxes on or off. The "Example" links only show help
 * text.
 */
using System;
using System.Windows.Forms;
using System.Security.Principal;

namespace TsPowerAdmin
{
    public partial class MainControl : UserControl
    {
        
        public MainControl()
        {
            InitializeComponent();
            // Set after InitializeComponent so the control fills whatever container hosts it.
            this.Dock = DockStyle.Fill;
        }


        /// <summary>
        /// Function to check the SQL option state so that we can activate radiobuttons
        /// </summary>
        private void Auth_Check()
        {
            if (cbEnableSQL.Checked)
            {
                rbAuthenticationSQL.Enabled = true;
                rbTsFarmConfigSQL.Enabled = true;
            }

            // Two separate tests rather than else, so every call leaves the radios matching the
            // checkbox state.
            if (!cbEnableSQL.Checked)
            {
                rbAuthenticationSQL.Enabled = false;
                rbTsFarmConfigSQL.Enabled = false;

                // The SQL radios have just been disabled, so the Windows and Active Directory
                // choices are selected. Otherwise a disabled SQL option could stay checked and be
                // saved.
                rbAutoWindowsAuthentication.Checked = true;
                rbTsvFarmConfigAD.Checked = true;
            }
        }

        /// <summary>
        /// Get values of the current set options from registry
        /// </summary>
        private void GetInfo()
        {
            RW_Registry reg_value_returns = new RW_Registry();

            reg_value_returns.Check_Registry();

            txtDomain.Text = reg_value_returns.Get_Domain_Value();
            txtOU.Text = reg_value_returns.Get_Domain_OU_Search_Value();

            // Setting cbEnableSQL.Checked also runs Auth_Check through CheckedChanged, but only
            // when the value changes. These explicit calls cover the case where it does not. A
            // stored value other than "true" or "false" leaves the checkbox as it is.
            Auth_Check();

            if (reg_value_returns.Get_SQL_Enabled_Value() == "true")
            {
                cbEnableSQL.Checked = true;
                Auth_Check();
            }

            if (reg_value_returns.Get_SQL_Enabled_Value() == "false")
            {
                cbEnableSQL.Checked = false;
                Auth_Check();
            }

            // These blocks run after Auth_Check, so a stored choice replaces the defaults it
            // forced. A string matching neither constant leaves both radios unchanged.
            if (reg_value_returns.Get_Domain_AuthenticationMethod() == "DOMAUTHWIN")
            {
                rbAutoWindowsAuthentication.Checked = true;
                rbAuthenticationSQL.Checked = false;
            }

            if (reg_value_returns.Get_Domain_AuthenticationMethod() == "DOMAUTHSQL")
            {
                rbAutoWindowsAuthentication.Checked = false;
                rbAuthenticationSQL.Checked = true;
            }

            if (reg_value_returns.Get_TerminalFarm_Settings() == "TSSQL")
            {
                rbTsFarmConfigSQL.Checked = true;
                rbTsvFarmConfigAD.Checked = false;
            }

            if (reg_value_returns.Get_TerminalFarm_Settings() == "TSAD")
            {
                rbTsFarmConfigSQL.Checked = false;
                rbTsvFarmConfigAD.Checked = true;
            }
            // The path must match the default exactly, and == is case-sensitive. For example,
            // "C:\\Windows\\System32\\" or an empty value takes the custom branch and is shown in
            // the text box.
            if (reg_value_returns.Get_Shadow_Path() == "c:\\windows\\system32\\")
            {
                rbShadowDefaultPath.Checked = true;
                rbShadowCustomPath.Checked = false;
                txtShadowCustomPath.Enabled = false;
            }
            else
            {
                rbShadowDefaultPath.Checked = false;
                rbShadowCustomPath.Checked = true;
                txtShadowCustomPath.Enabled = true;
                txtShadowCustomPath.Text = reg_value_returns.Get_Shadow_Path();
            }

            if (reg_value_returns.Get_Tskill_Path() == "c:\\windows\\system32\\")
            {
                rbTskillDefaultPath.Checked = true;
                rbTskillCustomPath.Checked = false;
                txtTskillCustomPath.Enabled = false;
            }
            else
            {
                rbTskillDefaultPath.Checked = false;
                rbTskillCustomPath.Checked = true;
                txtTskillCustomPath.Enabled = true;
                txtTskillCustomPath.Text = reg_value_returns.Get_Tskill_Path();
            }
            // The title and message are copied as stored, with no check for empty values.
            txtSessionMessageTitle.Text = reg_value_returns.Get_Session_Message_Title();
            rtbSessionCustomMessage.Text = reg_value_returns.Get_Session_Message_Value();
        }

        /// <summary>
        /// Save the current set values in registry
        /// </summary>
        private void SaveInfo()
        {
            RW_Registry reg_value_save = new RW_Registry();
            // Same literal that GetInfo compares against, so a saved default path reloads with the
            // default radio selected.
            string c_disk = "c:\\windows\\system32\\";

            reg_value_save.Set_Domain_Value(txtDomain.Text);
            reg_value_save.Set_Domain_OU_Search_Value(txtOU.Text);

            // Must run before the shadow path writes below. Switching the radios here makes the
            // default branch save c_disk instead of an empty custom path.
            if (txtShadowCustomPath.Enabled)
            {
                if (txtShadowCustomPath.Text == "")
                {
                    MessageBox.Show("If you choose custom path you must set directory where shadow program is, will revert to default");
                    txtShadowCustomPath.Enabled = false;
                    rbShadowCustomPath.Checked = false;
                    rbShadowDefaultPath.Checked = true;
                }
            }
            // The flag is stored as the strings "true"/"false", which are the values GetInfo tests
            // for.
            if (cbEnableSQL.Checked)
            {
                reg_value_save.Set_SQL_Enabled_Value("true");
            }

            if (!cbEnableSQL.Checked)
            {
                reg_value_save.Set_SQL_Enabled_Value("false");
            }

            // If neither radio is checked, no authentication method is written.
            if (rbAutoWindowsAuthentication.Checked)
            {
                reg_value_save.Set_Domain_AuthenticationMethod_Value("DOMAUTHWIN");
            }

            if (rbAuthenticationSQL.Checked)
            {
                reg_value_save.Set_Domain_AuthenticationMethod_Value("DOMAUTHSQL");
            }

            if(rbTsFarmConfigSQL.Checked)
            {
                reg_value_save.Set_TerminalFarm_Settings("TSSQL");
            }

            if (rbTsvFarmConfigAD.Checked)
            {
                reg_value_save.Set_TerminalFarm_Settings("TSAD");
            }

            if (rbShadowDefaultPath.Checked)
            {
                reg_value_save.Set_Shadow_Path(c_disk);
            }

            // The custom text is saved as typed. The help link asks for a trailing backslash, but
            // nothing here adds one.
            if (rbShadowCustomPath.Checked)
            {
                reg_value_save.Set_Shadow_Path(txtShadowCustomPath.Text);
            }

            if (rbTskillDefaultPath.Checked)
            {
                reg_value_save.Set_Tskill_Path(c_disk);
            }

            // The tskill custom path has no empty check, so an empty text box is saved as an empty
            // path.
            if (rbTskillCustomPath.Checked)
            {
                reg_value_save.Set_Tskill_Path(txtTskillCustomPath.Text);
            }

            reg_value_save.Set_Session_Message_Title(txtSessionMessageTitle.Text);
            reg_value_save.Set_Session_Message_Value(rtbSessionCustomMessage.Text);
        }

        private void MainControl_Load(object sender, EventArgs e)
        {
            // Fills the controls from stored values when the control is first loaded.
            GetInfo();
        }

        private void tpProgramConfiguration_Click(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Save button.
            SaveInfo();
        }

        private void rbAutoWindowsAuthentication_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void cbEnableSQL_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the SQL radio availability in step when the user toggles the checkbox.
            Auth_Check();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel reloads the stored values and overwrites any unsaved edits in the controls.
            GetInfo();
        }

        private void button4_Click(object sender, EventArgs e)
        {

        }

        private void rbShadowDefaultPath_CheckedChanged(object sender, EventArgs e)
        {
            // Disables the custom box but keeps its text. SaveInfo ignores that text while the
            // default radio is checked.
            txtShadowCustomPath.Enabled = false;
        }

        private void rbShadowCustomPath_CheckedChanged(object sender, EventArgs e)
        {
            txtShadowCustomPath.Enabled = true;
        }

        private void rbTskillDefaultPath_CheckedChanged(object sender, EventArgs e)
        {
            // Same pattern as the shadow path radios, applied to the tskill path box.
            txtTskillCustomPath.Enabled = false;
        }

        private void rbTskillCustomPath_CheckedChanged(object sender, EventArgs e)
        {
            txtTskillCustomPath.Enabled = true;
        }

        private void lblExampleFQDN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Help popup with sample FQDN formats for the domain box.
            MessageBox.Show("You must provide FQDN for the domain or domainserver\n\ndomainserver.corp.example\n\nor\n\ncorp.example", "Example for FQDN settings");
        }

        private void lblExampleOU_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Shows the distinguished-name form expected in the OU box.
            MessageBox.Show("Specify OU from the Active Directory is like this \n\nOU=USERS,DC=CORP,DC=EXAMPLE", "Example for Organization Unit Search specification");
        }

        private void lblExampleShadowPath_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Explains the default shadow location and the trailing backslash expected on custom
            // paths.
            MessageBox.Show("Microsoft Shadow program is default in c:\\windows\\system32\\ \nIf you have installed Microsoft Operating system to another disk then you must provide the path for shadow program.\nIf you set custom dir remember to use c:\\custompath\\\n\nShadow Program is for Monitoring another Terminal Services session.","Example for shadow program");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Help for the tskill path box, worded the same as the shadow help.
            MessageBox.Show("Microsoft Tskill program is default in c:\\windows\\system32\\ \nIf you have installed Microsoft Operating system to another disk then you must provide the path for tskill program.\nIf you set custom dir remember to use c:\\custompath\\\n\nTskill program is to kill processes on remote server", "Example for tskill program");
        }
    }
}
