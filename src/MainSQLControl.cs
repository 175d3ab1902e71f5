/*
 * Encrypts strings with Rijndael under a key derived from a password, and provides a WinForms
 * control for editing SQL connection settings stored through RW_Registry. When the control loads
 * and when Cancel is clicked, Get_Info reads the server, instance and authentication method. If
 * the method is SQL authentication, it also decrypts the stored username and password, each with
 * its own fixed password. Save runs Safe_Info, which writes those settings back and encrypts the
 * credentials. Auth_Check enables the credential boxes only while SQL authentication is selected.
 * A stored value decrypts only with the same password that encrypted it, because the key and IV
 * are derived from that password alone.
 */
using System;
using System.Drawing;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace TsPowerAdmin
{
    /// <summary>
    /// Holds no state; each call derives its key and IV again from the password argument.
    /// </summary>
    class Security_EncryptDecrypt
    {
        /// <summary>
        /// Returns the fixed password used for usernames; Safe_Info and Get_Info both call it, so
        /// changing it makes existing stored usernames undecryptable.
        /// </summary>
        public string AlaskaFoxyLady()
        {
            string strValue;
            strValue = "REPLACE_WITH_USERNAME_ENCRYPTION_KEY";
            return strValue;
        }

        /// <summary>
        /// Returns the fixed password used for SQL passwords, paired the same way between Safe_Info
        /// and Get_Info.
        /// </summary>
        public string GreenlandFoxyLady()
        {
            string strValue;
            strValue = "REPLACE_WITH_PASSWORD_ENCRYPTION_KEY";
            return strValue;
        }

        /// <summary>
        /// Encodes the text as UTF-16, encrypts it and returns Base64; any exception, including a
        /// null argument, shows a message box and returns null.
        /// </summary>
        public String EncryptString(String InputText, String Password)
        {
            // Scope Variables
            RijndaelManaged myRijndael = new RijndaelManaged();
            byte[] Key, IV, plainText;
            PasswordDeriveBytes secretKey;
            ICryptoTransform encryptor;
            MemoryStream ms;
            CryptoStream cs;
            byte[] cipherBytes;
            string cipherText, strEncryptString;

            try
            {
                // Derive a key from the password using Cipher Block Chaining
                plainText = System.Text.Encoding.Unicode.GetBytes(InputText);
                // The salt is the ASCII digits of the password length, so a 12-character password
                // yields the two bytes '1','2'; DecryptString must compute it identically.
                IV = System.Text.Encoding.ASCII.GetBytes(Password.Length.ToString());
                secretKey = new PasswordDeriveBytes(Password, IV);
                // Key and IV are read in sequence from the same derivation stream: 32 bytes for a
                // 256-bit key, then the next 16 bytes for the 128-bit block. Swapping the two
                // calls changes both values and breaks decryption of anything already stored.
                Key = secretKey.GetBytes(32);
                IV = secretKey.GetBytes(16);
                encryptor = myRijndael.CreateEncryptor(Key, IV);

                // Encrypt the Array
                ms = new MemoryStream();
                cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write);
                cs.Write(plainText, 0, plainText.Length);
                // Writes the final padded block; ToArray is called before the CryptoStream closes,
                // so without this the last block would be missing.
                cs.FlushFinalBlock();
                // Ciphertext is padded to a multiple of 16 bytes, e.g. "abc" is 6 UTF-16 bytes,
                // encrypts to 16 bytes and becomes 24 Base64 characters.
                cipherBytes = ms.ToArray();
                ms.Close();
                cs.Close();

                // Compile Results
                cipherText = Convert.ToBase64String(cipherBytes);
                strEncryptString = cipherText;
            }
            catch (Exception e)
            {
                // The caller gets null rather than an exception and must handle it.
                MessageBox.Show(e.ToString());
                strEncryptString = null;
            }
            return strEncryptString;
        }

        /// <summary>
        /// Reverses EncryptString. Malformed Base64 or a different password usually throws, which
        /// shows a message box and returns null.
        /// </summary>
        public String DecryptString(String InputText, String Password)
        {
            RijndaelManaged myRijndael = new RijndaelManaged();
            byte[] Key, IV, cipherBytes;
            PasswordDeriveBytes secretKey;
            ICryptoTransform decryptor;
            MemoryStream ms;
            CryptoStream cs;
            byte[] plainBytes;
            int decryptedCount;
            string plainText, strDecryptString;

            try
            {
                // Derive a Key from the password using Cipher Block Chaining
                cipherBytes = Convert.FromBase64String(InputText);
                IV = System.Text.Encoding.ASCII.GetBytes(Password.Length.ToString());
                secretKey = new PasswordDeriveBytes(Password, IV);
                Key = secretKey.GetBytes(32);
                IV = secretKey.GetBytes(16);
                decryptor = myRijndael.CreateDecryptor(Key, IV);

                // Decrypt the String
                ms = new MemoryStream(cipherBytes);
                cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read);
                // A buffer the size of the ciphertext is enough, since the plaintext with padding
                // removed is never longer.
                plainBytes = new byte[cipherBytes.Length];
                // decryptedCount is the number of bytes actually returned, used below so that the
                // unused tail of the buffer is not decoded.
                decryptedCount = cs.Read(plainBytes, 0, plainBytes.Length);
                ms.Close();
                cs.Close();

                // Compile Results
                plainText = Encoding.Unicode.GetString(plainBytes, 0, decryptedCount);
                strDecryptString = plainText;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString());
                strDecryptString = null;
            }
            return strDecryptString;
        }
    }

    /// <summary>
    /// Settings editor shown inside SQLConfigurationControlView; all persistence goes through
    /// RW_Registry, and the control keeps no settings of its own.
    /// </summary>
    class MainSQLControl : UserControl
    {
        private SplitContainer scSQLConfiguration;
        private TabControl tcSQLConfiguration;
        private TabPage tpSQLConfiguration;
        private GroupBox gpSQLConfig;
        private TextBox txtPassword;
        private Label lblPassword;
        private TextBox txtUsername;
        private Label lblUsername;
        private RadioButton rbSQLAuthentication;
        private RadioButton rbSQLWindowsAuthenticatoin;
        private TextBox txtSQLInstance;
        private Label lblSQLInstance;
        private TextBox txtSQLIPName;
        private Label lblDatabaseIPName;
        private TabPage tpSQLDatabase;
        private Button btnCancel;
        private Button btnHelp;
        private GroupBox groupBox1;
        private TextBox textBox1;
        private Label lblDatabaseName;
        private Button button2;
        private Button button1;
        private Label label1;
        private Button btnSave;

        public MainSQLControl()
        {
            InitializeComponent();
            // Fills whatever container hosts it.
            this.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Builds a split container with two tabs on top and Save, Cancel and Help below. The
        /// Windows-authentication radio starts checked, but its handler is attached afterwards, so
        /// the box states are first applied by Get_Info on load.
        /// </summary>
        private void InitializeComponent()
        {
            this.scSQLConfiguration = new SplitContainer();
            this.tcSQLConfiguration = new TabControl();
            this.tpSQLConfiguration = new TabPage();
            this.gpSQLConfig = new GroupBox();
            this.txtPassword = new TextBox();
            this.lblPassword = new Label();
            this.txtUsername = new TextBox();
            this.lblUsername = new Label();
            this.rbSQLAuthentication = new RadioButton();
            this.rbSQLWindowsAuthenticatoin = new RadioButton();
            this.txtSQLInstance = new TextBox();
            this.lblSQLInstance = new Label();
            this.txtSQLIPName = new TextBox();
            this.lblDatabaseIPName = new Label();
            this.tpSQLDatabase = new TabPage();
            this.groupBox1 = new GroupBox();
            this.textBox1 = new TextBox();
            this.lblDatabaseName = new Label();
            this.button2 = new Button();
            this.button1 = new Button();
            this.label1 = new Label();
            this.btnHelp = new Button();
            this.btnCancel = new Button();
            this.btnSave = new Button();
            this.scSQLConfiguration.Panel1.SuspendLayout();
            this.scSQLConfiguration.Panel2.SuspendLayout();
            this.scSQLConfiguration.SuspendLayout();
            this.tcSQLConfiguration.SuspendLayout();
            this.tpSQLConfiguration.SuspendLayout();
            this.gpSQLConfig.SuspendLayout();
            this.tpSQLDatabase.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // scSQLConfiguration
            // 
            this.scSQLConfiguration.Dock = DockStyle.Fill;
            this.scSQLConfiguration.IsSplitterFixed = true;
            this.scSQLConfiguration.Location = new Point(0, 0);
            this.scSQLConfiguration.Name = "scSQLConfiguration";
            this.scSQLConfiguration.Orientation = Orientation.Horizontal;
            this.scSQLConfiguration.Panel1.Controls.Add(this.tcSQLConfiguration);
            this.scSQLConfiguration.Panel2.Controls.Add(this.btnHelp);
            this.scSQLConfiguration.Panel2.Controls.Add(this.btnCancel);
            this.scSQLConfiguration.Panel2.Controls.Add(this.btnSave);
            this.scSQLConfiguration.Size = new Size(947, 664);
            this.scSQLConfiguration.SplitterDistance = 626;
            this.scSQLConfiguration.TabIndex = 0;
            // 
            // tcSQLConfiguration
            // 
            this.tcSQLConfiguration.Controls.Add(this.tpSQLConfiguration);
            this.tcSQLConfiguration.Controls.Add(this.tpSQLDatabase);
            this.tcSQLConfiguration.Dock = DockStyle.Fill;
            this.tcSQLConfiguration.Location = new Point(0, 0);
            this.tcSQLConfiguration.Name = "tcSQLConfiguration";
            this.tcSQLConfiguration.SelectedIndex = 0;
            this.tcSQLConfiguration.Size = new Size(947, 626);
            this.tcSQLConfiguration.TabIndex = 1;
            // 
            // tpSQLConfiguration
            // 
            this.tpSQLConfiguration.Controls.Add(this.gpSQLConfig);
            this.tpSQLConfiguration.Location = new Point(4, 22);
            this.tpSQLConfiguration.Name = "tpSQLConfiguration";
            this.tpSQLConfiguration.Padding = new Padding(3);
            this.tpSQLConfiguration.Size = new Size(939, 600);
            this.tpSQLConfiguration.TabIndex = 0;
            this.tpSQLConfiguration.Text = "SQL Configuration";
            this.tpSQLConfiguration.UseVisualStyleBackColor = true;
            // 
            // gpSQLConfig
            // 
            this.gpSQLConfig.Controls.Add(this.txtPassword);
            this.gpSQLConfig.Controls.Add(this.lblPassword);
            this.gpSQLConfig.Controls.Add(this.txtUsername);
            this.gpSQLConfig.Controls.Add(this.lblUsername);
            this.gpSQLConfig.Controls.Add(this.rbSQLAuthentication);
            this.gpSQLConfig.Controls.Add(this.rbSQLWindowsAuthenticatoin);
            this.gpSQLConfig.Controls.Add(this.txtSQLInstance);
            this.gpSQLConfig.Controls.Add(this.lblSQLInstance);
            this.gpSQLConfig.Controls.Add(this.txtSQLIPName);
            this.gpSQLConfig.Controls.Add(this.lblDatabaseIPName);
            this.gpSQLConfig.Location = new Point(6, 6);
            this.gpSQLConfig.Name = "gpSQLConfig";
            this.gpSQLConfig.Size = new Size(226, 247);
            this.gpSQLConfig.TabIndex = 1;
            this.gpSQLConfig.TabStop = false;
            this.gpSQLConfig.Text = "SQL Settings";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new Point(6, 203);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(201, 20);
            this.txtPassword.TabIndex = 9;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(3, 187);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(53, 13);
            this.lblPassword.TabIndex = 8;
            this.lblPassword.Text = "Password";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new Point(6, 160);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new Size(201, 20);
            this.txtUsername.TabIndex = 7;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new Point(3, 144);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new Size(55, 13);
            this.lblUsername.TabIndex = 6;
            this.lblUsername.Text = "Username";
            // 
            // rbSQLAuthentication
            // 
            this.rbSQLAuthentication.AutoSize = true;
            this.rbSQLAuthentication.Location = new Point(6, 120);
            this.rbSQLAuthentication.Name = "rbSQLAuthentication";
            this.rbSQLAuthentication.Size = new Size(117, 17);
            this.rbSQLAuthentication.TabIndex = 5;
            this.rbSQLAuthentication.Text = "SQL Authentication";
            this.rbSQLAuthentication.UseVisualStyleBackColor = true;
            this.rbSQLAuthentication.CheckedChanged += new EventHandler(this.rbSQLAuthentication_CheckedChanged);
            // 
            // rbSQLWindowsAuthenticatoin
            // 
            this.rbSQLWindowsAuthenticatoin.AutoSize = true;
            this.rbSQLWindowsAuthenticatoin.Checked = true;
            this.rbSQLWindowsAuthenticatoin.Location = new Point(6, 97);
            this.rbSQLWindowsAuthenticatoin.Name = "rbSQLWindowsAuthenticatoin";
            this.rbSQLWindowsAuthenticatoin.Size = new Size(189, 17);
            this.rbSQLWindowsAuthenticatoin.TabIndex = 4;
            this.rbSQLWindowsAuthenticatoin.TabStop = true;
            this.rbSQLWindowsAuthenticatoin.Text = "Use Windows to authenticate SQL";
            this.rbSQLWindowsAuthenticatoin.UseVisualStyleBackColor = true;
            this.rbSQLWindowsAuthenticatoin.CheckedChanged += new EventHandler(this.rbSQLWindowsAuthenticatoin_CheckedChanged);
            // 
            // txtSQLInstance
            // 
            this.txtSQLInstance.Location = new Point(6, 71);
            this.txtSQLInstance.Name = "txtSQLInstance";
            this.txtSQLInstance.Size = new Size(201, 20);
            this.txtSQLInstance.TabIndex = 3;
            // 
            // lblSQLInstance
            // 
            this.lblSQLInstance.AutoSize = true;
            this.lblSQLInstance.Location = new Point(6, 55);
            this.lblSQLInstance.Name = "lblSQLInstance";
            this.lblSQLInstance.Size = new Size(72, 13);
            this.lblSQLInstance.TabIndex = 2;
            this.lblSQLInstance.Text = "SQL Instance";
            // 
            // txtSQLIPName
            // 
            this.txtSQLIPName.Location = new Point(6, 32);
            this.txtSQLIPName.Name = "txtSQLIPName";
            this.txtSQLIPName.Size = new Size(201, 20);
            this.txtSQLIPName.TabIndex = 1;
            // 
            // lblDatabaseIPName
            // 
            this.lblDatabaseIPName.AutoSize = true;
            this.lblDatabaseIPName.Location = new Point(6, 16);
            this.lblDatabaseIPName.Name = "lblDatabaseIPName";
            this.lblDatabaseIPName.Size = new Size(93, 13);
            this.lblDatabaseIPName.TabIndex = 0;
            this.lblDatabaseIPName.Text = "SQL Server Name";
            // 
            // tpSQLDatabase
            // 
            this.tpSQLDatabase.Controls.Add(this.groupBox1);
            this.tpSQLDatabase.Location = new Point(4, 22);
            this.tpSQLDatabase.Name = "tpSQLDatabase";
            this.tpSQLDatabase.Padding = new Padding(3);
            this.tpSQLDatabase.Size = new Size(939, 600);
            this.tpSQLDatabase.TabIndex = 1;
            this.tpSQLDatabase.Text = "SQL Database";
            this.tpSQLDatabase.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.lblDatabaseName);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(259, 148);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Database Options";
            // 
            // textBox1
            // 
            this.textBox1.Location = new Point(10, 84);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(149, 20);
            this.textBox1.TabIndex = 3;
            // 
            // lblDatabaseName
            // 
            this.lblDatabaseName.AutoSize = true;
            this.lblDatabaseName.Location = new Point(7, 68);
            this.lblDatabaseName.Name = "lblDatabaseName";
            this.lblDatabaseName.Size = new Size(84, 13);
            this.lblDatabaseName.TabIndex = 2;
            this.lblDatabaseName.Text = "Database Name";
            // 
            // button2
            // 
            this.button2.Location = new Point(10, 110);
            this.button2.Name = "button2";
            this.button2.Size = new Size(149, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "Create Database";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new Point(10, 19);
            this.button1.Name = "button1";
            this.button1.Size = new Size(149, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Connect to SQL";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(225, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Database Connection : IS NOT CONNECTED";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new Point(165, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new Size(75, 23);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(84, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // MainSQLControl
            // 
            this.Controls.Add(this.scSQLConfiguration);
            this.Name = "MainSQLControl";
            this.Size = new Size(947, 664);
            this.Load += new EventHandler(this.MainSQLControl_Load);
            this.scSQLConfiguration.Panel1.ResumeLayout(false);
            this.scSQLConfiguration.Panel2.ResumeLayout(false);
            this.scSQLConfiguration.ResumeLayout(false);
            this.tcSQLConfiguration.ResumeLayout(false);
            this.tpSQLConfiguration.ResumeLayout(false);
            this.gpSQLConfig.ResumeLayout(false);
            this.gpSQLConfig.PerformLayout();
            this.tpSQLDatabase.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Driven only by the radio states; if neither is checked, both boxes keep their current
        /// Enabled state.
        /// </summary>
        private void Auth_Check()
        {
            if (rbSQLWindowsAuthenticatoin.Checked)
            {
                txtUsername.Enabled = false;
                txtPassword.Enabled = false;
            }

            if (rbSQLAuthentication.Checked)
            {
                txtUsername.Enabled = true;
                txtPassword.Enabled = true;
            }
        }

        /// <summary>
        /// Repopulates every field from the registry, so it serves both initial load and Cancel.
        /// </summary>
        private void Get_Info()
        {
            Security_EncryptDecrypt security = new Security_EncryptDecrypt();
            string strUsername = "";
            string strPassword = "";

            // Applies the current radio state first, so the boxes are consistent even when the
            // stored method matches neither case below.
            Auth_Check();

            RW_Registry registry = new RW_Registry();
            txtSQLIPName.Text = registry.Get_SQL_Server_Value();
            txtSQLInstance.Text = registry.Get_SQL_Server_Instance();

            // Exact string match; any other stored value, including empty, leaves the radios as
            // they are.
            if (registry.Get_SQL_AuthenticationMethod_Value() == "SQLAUTHWIN")
            {
                // Changing Checked raises CheckedChanged, which already calls Auth_Check; the
                // explicit call below repeats the same work.
                rbSQLAuthentication.Checked = false;
                rbSQLWindowsAuthenticatoin.Checked = true;
                Auth_Check();
            }

            if (registry.Get_SQL_AuthenticationMethod_Value() == "SQLAUTHSQL")
            {
                rbSQLAuthentication.Checked = true;
                rbSQLWindowsAuthenticatoin.Checked = false;
                Auth_Check();

                // An empty stored value skips decryption, so the box is cleared to an empty
                // string.
                if (registry.Get_SQL_Username_Value() != "")
                {
                    // A failed decryption returns null, which the TextBox displays as empty.
                    strUsername = security.DecryptString(registry.Get_SQL_Username_Value(), security.AlaskaFoxyLady());
                }

                if (registry.Get_SQL_Password_Value() != "")
                {
                    strPassword = security.DecryptString(registry.Get_SQL_Password_Value(), security.GreenlandFoxyLady());
                }

                // Under Windows authentication the credential boxes are not touched and keep any
                // earlier text.
                txtUsername.Text = strUsername;
                txtPassword.Text = strPassword;
            }
        }

        /// <summary>
        /// Under Windows authentication only the method is written; previously stored credentials
        /// stay in the registry.
        /// </summary>
        private void Safe_Info()
        {
            RW_Registry registry = new RW_Registry();
            Security_EncryptDecrypt security = new Security_EncryptDecrypt();

            registry.Set_SQL_Server_Value(txtSQLIPName.Text);
            registry.Set_SQL_Instance_Value(txtSQLInstance.Text);

            if (rbSQLWindowsAuthenticatoin.Checked)
            {
                registry.Set_SQL_AuthenticationMethod_Value("SQLAUTHWIN");
            }

            if (rbSQLAuthentication.Checked)
            {
                registry.Set_SQL_AuthenticationMethod_Value("SQLAUTHSQL");

                // Must use the same password as the matching DecryptString call in Get_Info.
                string strEncryptedUsername = security.EncryptString(txtUsername.Text, security.AlaskaFoxyLady());
                registry.Set_SQL_Username_Value(strEncryptedUsername);

                string strEncryptedPassword = security.EncryptString(txtPassword.Text, security.GreenlandFoxyLady());
                registry.Set_SQL_Password_Value(strEncryptedPassword);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Saves without validation; empty fields are written as they are.
            Safe_Info();
        }

        private void MainSQLControl_Load(object sender, EventArgs e)
        {
            // Fills the form once the control is first shown.
            Get_Info();
        }

        private void rbSQLWindowsAuthenticatoin_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios share this behavior, so switching either way refreshes the boxes.
            Auth_Check();
        }

        private void rbSQLAuthentication_CheckedChanged(object sender, EventArgs e)
        {
            Auth_Check();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards unsaved edits by reloading the stored values.
            Get_Info();
        }
    }
}
