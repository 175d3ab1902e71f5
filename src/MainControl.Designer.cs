namespace TsPowerAdmin
{
    partial class MainControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tpProgramConfiguration = new System.Windows.Forms.TabPage();
            this.gbTsKill = new System.Windows.Forms.GroupBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.rbTskillCustomPath = new System.Windows.Forms.RadioButton();
            this.rbTskillDefaultPath = new System.Windows.Forms.RadioButton();
            this.txtTskillCustomPath = new System.Windows.Forms.TextBox();
            this.gbMessageSettings = new System.Windows.Forms.GroupBox();
            this.lblExampleCustomMessage = new System.Windows.Forms.LinkLabel();
            this.lblExampleCustomTitle = new System.Windows.Forms.LinkLabel();
            this.lblCustomAdditionalMessage = new System.Windows.Forms.Label();
            this.txtSessionMessageTitle = new System.Windows.Forms.TextBox();
            this.lblCustomTitle = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.rtbSessionCustomMessage = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblExampleShadowPath = new System.Windows.Forms.LinkLabel();
            this.rbShadowCustomPath = new System.Windows.Forms.RadioButton();
            this.rbShadowDefaultPath = new System.Windows.Forms.RadioButton();
            this.txtShadowCustomPath = new System.Windows.Forms.TextBox();
            this.gbEnableSQL = new System.Windows.Forms.GroupBox();
            this.cbEnableSQL = new System.Windows.Forms.CheckBox();
            this.gbDomainAuthentication = new System.Windows.Forms.GroupBox();
            this.rbAutoWindowsAuthentication = new System.Windows.Forms.RadioButton();
            this.rbAuthenticationSQL = new System.Windows.Forms.RadioButton();
            this.gbTerminalServiceFarmSettings = new System.Windows.Forms.GroupBox();
            this.rbTsFarmConfigSQL = new System.Windows.Forms.RadioButton();
            this.rbTsvFarmConfigAD = new System.Windows.Forms.RadioButton();
            this.gbDomainConfiguration = new System.Windows.Forms.GroupBox();
            this.lblExampleOU = new System.Windows.Forms.LinkLabel();
            this.lblExampleFQDN = new System.Windows.Forms.LinkLabel();
            this.txtOU = new System.Windows.Forms.TextBox();
            this.lblDefaultOUtoSearchIn = new System.Windows.Forms.Label();
            this.txtDomain = new System.Windows.Forms.TextBox();
            this.lblDomainName = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tpProgramConfiguration.SuspendLayout();
            this.gbTsKill.SuspendLayout();
            this.gbMessageSettings.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbEnableSQL.SuspendLayout();
            this.gbDomainAuthentication.SuspendLayout();
            this.gbTerminalServiceFarmSettings.SuspendLayout();
            this.gbDomainConfiguration.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 597);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(867, 36);
            this.panel1.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(85, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 1;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(3, 6);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 0;
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tpProgramConfiguration);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(867, 597);
            this.tabControl1.TabIndex = 2;
            // 
            // tpProgramConfiguration
            // 
            this.tpProgramConfiguration.Controls.Add(this.gbTsKill);
            this.tpProgramConfiguration.Controls.Add(this.gbMessageSettings);
            this.tpProgramConfiguration.Controls.Add(this.groupBox1);
            this.tpProgramConfiguration.Controls.Add(this.gbEnableSQL);
            this.tpProgramConfiguration.Controls.Add(this.gbDomainAuthentication);
            this.tpProgramConfiguration.Controls.Add(this.gbTerminalServiceFarmSettings);
            this.tpProgramConfiguration.Controls.Add(this.gbDomainConfiguration);
            this.tpProgramConfiguration.Location = new System.Drawing.Point(4, 22);
            this.tpProgramConfiguration.Name = "tpProgramConfiguration";
            this.tpProgramConfiguration.Padding = new System.Windows.Forms.Padding(3);
            this.tpProgramConfiguration.Size = new System.Drawing.Size(859, 571);
            this.tpProgramConfiguration.TabIndex = 0;
            this.tpProgramConfiguration.Text = "Program Configuration";
            this.tpProgramConfiguration.UseVisualStyleBackColor = true;
            this.tpProgramConfiguration.Click += new System.EventHandler(this.tpProgramConfiguration_Click);
            // 
            // gbTsKill
            // 
            this.gbTsKill.Controls.Add(this.linkLabel1);
            this.gbTsKill.Controls.Add(this.rbTskillCustomPath);
            this.gbTsKill.Controls.Add(this.rbTskillDefaultPath);
            this.gbTsKill.Controls.Add(this.txtTskillCustomPath);
            this.gbTsKill.Location = new System.Drawing.Point(6, 219);
            this.gbTsKill.Name = "gbTsKill";
            this.gbTsKill.Size = new System.Drawing.Size(351, 94);
            this.gbTsKill.TabIndex = 7;
            this.gbTsKill.TabStop = false;
            this.gbTsKill.Text = "Path for tskill program";
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(299, 64);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(47, 13);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // rbTskillCustomPath
            // 
            this.rbTskillCustomPath.AutoSize = true;
            this.rbTskillCustomPath.Location = new System.Drawing.Point(5, 41);
            this.rbTskillCustomPath.Name = "rbTskillCustomPath";
            this.rbTskillCustomPath.Size = new System.Drawing.Size(110, 17);
            this.rbTskillCustomPath.TabIndex = 3;
            this.rbTskillCustomPath.Text = "Type custom path";
            this.rbTskillCustomPath.UseVisualStyleBackColor = true;
            this.rbTskillCustomPath.CheckedChanged += new System.EventHandler(this.rbTskillCustomPath_CheckedChanged);
            // 
            // rbTskillDefaultPath
            // 
            this.rbTskillDefaultPath.AutoSize = true;
            this.rbTskillDefaultPath.Checked = true;
            this.rbTskillDefaultPath.Location = new System.Drawing.Point(6, 19);
            this.rbTskillDefaultPath.Name = "rbTskillDefaultPath";
            this.rbTskillDefaultPath.Size = new System.Drawing.Size(221, 17);
            this.rbTskillDefaultPath.TabIndex = 2;
            this.rbTskillDefaultPath.TabStop = true;
            this.rbTskillDefaultPath.Text = "Use default path (c:\\windows\\system32\\)";
            this.rbTskillDefaultPath.UseVisualStyleBackColor = true;
            this.rbTskillDefaultPath.CheckedChanged += new System.EventHandler(this.rbTskillDefaultPath_CheckedChanged);
            // 
            // txtTskillCustomPath
            // 
            this.txtTskillCustomPath.Enabled = false;
            this.txtTskillCustomPath.Location = new System.Drawing.Point(5, 64);
            this.txtTskillCustomPath.Name = "txtTskillCustomPath";
            this.txtTskillCustomPath.Size = new System.Drawing.Size(287, 20);
            this.txtTskillCustomPath.TabIndex = 1;
            // 
            // gbMessageSettings
            // 
            this.gbMessageSettings.Controls.Add(this.lblExampleCustomMessage);
            this.gbMessageSettings.Controls.Add(this.lblExampleCustomTitle);
            this.gbMessageSettings.Controls.Add(this.lblCustomAdditionalMessage);
            this.gbMessageSettings.Controls.Add(this.txtSessionMessageTitle);
            this.gbMessageSettings.Controls.Add(this.lblCustomTitle);
            this.gbMessageSettings.Controls.Add(this.button4);
            this.gbMessageSettings.Controls.Add(this.rtbSessionCustomMessage);
            this.gbMessageSettings.Location = new System.Drawing.Point(6, 319);
            this.gbMessageSettings.Name = "gbMessageSettings";
            this.gbMessageSettings.Size = new System.Drawing.Size(351, 165);
            this.gbMessageSettings.TabIndex = 6;
            this.gbMessageSettings.TabStop = false;
            this.gbMessageSettings.Text = "Session Message Settings";
            this.gbMessageSettings.Visible = false;
            // 
            // lblExampleCustomMessage
            // 
            this.lblExampleCustomMessage.AutoSize = true;
            this.lblExampleCustomMessage.Location = new System.Drawing.Point(299, 71);
            this.lblExampleCustomMessage.Name = "lblExampleCustomMessage";
            this.lblExampleCustomMessage.Size = new System.Drawing.Size(47, 13);
            this.lblExampleCustomMessage.TabIndex = 6;
            this.lblExampleCustomMessage.TabStop = true;
            this.lblExampleCustomMessage.Text = "Example";
            // 
            // lblExampleCustomTitle
            // 
            this.lblExampleCustomTitle.AutoSize = true;
            this.lblExampleCustomTitle.Location = new System.Drawing.Point(298, 32);
            this.lblExampleCustomTitle.Name = "lblExampleCustomTitle";
            this.lblExampleCustomTitle.Size = new System.Drawing.Size(47, 13);
            this.lblExampleCustomTitle.TabIndex = 5;
            this.lblExampleCustomTitle.TabStop = true;
            this.lblExampleCustomTitle.Text = "Example";
            // 
            // lblCustomAdditionalMessage
            // 
            this.lblCustomAdditionalMessage.AutoSize = true;
            this.lblCustomAdditionalMessage.Location = new System.Drawing.Point(6, 55);
            this.lblCustomAdditionalMessage.Name = "lblCustomAdditionalMessage";
            this.lblCustomAdditionalMessage.Size = new System.Drawing.Size(137, 13);
            this.lblCustomAdditionalMessage.TabIndex = 4;
            this.lblCustomAdditionalMessage.Text = "Additional Custom Message";
            // 
            // txtSessionMessageTitle
            // 
            this.txtSessionMessageTitle.Location = new System.Drawing.Point(6, 32);
            this.txtSessionMessageTitle.Name = "txtSessionMessageTitle";
            this.txtSessionMessageTitle.Size = new System.Drawing.Size(286, 20);
            this.txtSessionMessageTitle.TabIndex = 3;
            this.txtSessionMessageTitle.Text = "Sent by TsPowerAdmin Tool from www.vendor-site.example";
            // 
            // lblCustomTitle
            // 
            this.lblCustomTitle.AutoSize = true;
            this.lblCustomTitle.Location = new System.Drawing.Point(6, 16);
            this.lblCustomTitle.Name = "lblCustomTitle";
            this.lblCustomTitle.Size = new System.Drawing.Size(61, 13);
            this.lblCustomTitle.TabIndex = 2;
            this.lblCustomTitle.Text = "Custom title";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(5, 132);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(110, 23);
            this.button4.TabIndex = 1;
            this.button4.Text = "Clear Message";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // rtbSessionCustomMessage
            // 
            this.rtbSessionCustomMessage.Location = new System.Drawing.Point(6, 71);
            this.rtbSessionCustomMessage.Name = "rtbSessionCustomMessage";
            this.rtbSessionCustomMessage.Size = new System.Drawing.Size(287, 54);
            this.rtbSessionCustomMessage.TabIndex = 0;
            this.rtbSessionCustomMessage.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblExampleShadowPath);
            this.groupBox1.Controls.Add(this.rbShadowCustomPath);
            this.groupBox1.Controls.Add(this.rbShadowDefaultPath);
            this.groupBox1.Controls.Add(this.txtShadowCustomPath);
            this.groupBox1.Location = new System.Drawing.Point(6, 119);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(351, 94);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Path for shadow program";
            // 
            // lblExampleShadowPath
            // 
            this.lblExampleShadowPath.AutoSize = true;
            this.lblExampleShadowPath.Location = new System.Drawing.Point(299, 64);
            this.lblExampleShadowPath.Name = "lblExampleShadowPath";
            this.lblExampleShadowPath.Size = new System.Drawing.Size(47, 13);
            this.lblExampleShadowPath.TabIndex = 4;
            this.lblExampleShadowPath.TabStop = true;
            this.lblExampleShadowPath.Text = "Example";
            this.lblExampleShadowPath.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblExampleShadowPath_LinkClicked);
            // 
            // rbShadowCustomPath
            // 
            this.rbShadowCustomPath.AutoSize = true;
            this.rbShadowCustomPath.Location = new System.Drawing.Point(5, 41);
            this.rbShadowCustomPath.Name = "rbShadowCustomPath";
            this.rbShadowCustomPath.Size = new System.Drawing.Size(110, 17);
            this.rbShadowCustomPath.TabIndex = 3;
            this.rbShadowCustomPath.Text = "Type custom path";
            this.rbShadowCustomPath.UseVisualStyleBackColor = true;
            this.rbShadowCustomPath.CheckedChanged += new System.EventHandler(this.rbShadowCustomPath_CheckedChanged);
            // 
            // rbShadowDefaultPath
            // 
            this.rbShadowDefaultPath.AutoSize = true;
            this.rbShadowDefaultPath.Checked = true;
            this.rbShadowDefaultPath.Location = new System.Drawing.Point(6, 19);
            this.rbShadowDefaultPath.Name = "rbShadowDefaultPath";
            this.rbShadowDefaultPath.Size = new System.Drawing.Size(221, 17);
            this.rbShadowDefaultPath.TabIndex = 2;
            this.rbShadowDefaultPath.TabStop = true;
            this.rbShadowDefaultPath.Text = "Use default path (c:\\windows\\system32\\)";
            this.rbShadowDefaultPath.UseVisualStyleBackColor = true;
            this.rbShadowDefaultPath.CheckedChanged += new System.EventHandler(this.rbShadowDefaultPath_CheckedChanged);
            // 
            // txtShadowCustomPath
            // 
            this.txtShadowCustomPath.Enabled = false;
            this.txtShadowCustomPath.Location = new System.Drawing.Point(5, 64);
            this.txtShadowCustomPath.Name = "txtShadowCustomPath";
            this.txtShadowCustomPath.Size = new System.Drawing.Size(287, 20);
            this.txtShadowCustomPath.TabIndex = 1;
            // 
            // gbEnableSQL
            // 
            this.gbEnableSQL.Controls.Add(this.cbEnableSQL);
            this.gbEnableSQL.Location = new System.Drawing.Point(555, 163);
            this.gbEnableSQL.Name = "gbEnableSQL";
            this.gbEnableSQL.Size = new System.Drawing.Size(298, 49);
            this.gbEnableSQL.TabIndex = 4;
            this.gbEnableSQL.TabStop = false;
            this.gbEnableSQL.Text = "SQL Options";
            this.gbEnableSQL.Visible = false;
            // 
            // cbEnableSQL
            // 
            this.cbEnableSQL.AutoSize = true;
            this.cbEnableSQL.Location = new System.Drawing.Point(6, 19);
            this.cbEnableSQL.Name = "cbEnableSQL";
            this.cbEnableSQL.Size = new System.Drawing.Size(83, 17);
            this.cbEnableSQL.TabIndex = 0;
            this.cbEnableSQL.Text = "Enable SQL";
            this.cbEnableSQL.UseVisualStyleBackColor = true;
            this.cbEnableSQL.CheckedChanged += new System.EventHandler(this.cbEnableSQL_CheckedChanged);
            // 
            // gbDomainAuthentication
            // 
            this.gbDomainAuthentication.Controls.Add(this.rbAutoWindowsAuthentication);
            this.gbDomainAuthentication.Controls.Add(this.rbAuthenticationSQL);
            this.gbDomainAuthentication.Location = new System.Drawing.Point(555, 6);
            this.gbDomainAuthentication.Name = "gbDomainAuthentication";
            this.gbDomainAuthentication.Size = new System.Drawing.Size(298, 73);
            this.gbDomainAuthentication.TabIndex = 3;
            this.gbDomainAuthentication.TabStop = false;
            this.gbDomainAuthentication.Text = "Domain Authentication";
            this.gbDomainAuthentication.Visible = false;
            // 
            // rbAutoWindowsAuthentication
            // 
            this.rbAutoWindowsAuthentication.AutoSize = true;
            this.rbAutoWindowsAuthentication.Checked = true;
            this.rbAutoWindowsAuthentication.Location = new System.Drawing.Point(5, 22);
            this.rbAutoWindowsAuthentication.Name = "rbAutoWindowsAuthentication";
            this.rbAutoWindowsAuthentication.Size = new System.Drawing.Size(187, 17);
            this.rbAutoWindowsAuthentication.TabIndex = 2;
            this.rbAutoWindowsAuthentication.TabStop = true;
            this.rbAutoWindowsAuthentication.Text = "Use Auto Windows Authentication";
            this.rbAutoWindowsAuthentication.UseVisualStyleBackColor = true;
            this.rbAutoWindowsAuthentication.CheckedChanged += new System.EventHandler(this.rbAutoWindowsAuthentication_CheckedChanged);
            // 
            // rbAuthenticationSQL
            // 
            this.rbAuthenticationSQL.AutoSize = true;
            this.rbAuthenticationSQL.Enabled = false;
            this.rbAuthenticationSQL.Location = new System.Drawing.Point(6, 45);
            this.rbAuthenticationSQL.Name = "rbAuthenticationSQL";
            this.rbAuthenticationSQL.Size = new System.Drawing.Size(160, 17);
            this.rbAuthenticationSQL.TabIndex = 3;
            this.rbAuthenticationSQL.Text = "Use Authentication thru SQL";
            this.rbAuthenticationSQL.UseVisualStyleBackColor = true;
            // 
            // gbTerminalServiceFarmSettings
            // 
            this.gbTerminalServiceFarmSettings.Controls.Add(this.rbTsFarmConfigSQL);
            this.gbTerminalServiceFarmSettings.Controls.Add(this.rbTsvFarmConfigAD);
            this.gbTerminalServiceFarmSettings.Location = new System.Drawing.Point(555, 85);
            this.gbTerminalServiceFarmSettings.Name = "gbTerminalServiceFarmSettings";
            this.gbTerminalServiceFarmSettings.Size = new System.Drawing.Size(298, 76);
            this.gbTerminalServiceFarmSettings.TabIndex = 2;
            this.gbTerminalServiceFarmSettings.TabStop = false;
            this.gbTerminalServiceFarmSettings.Text = "Terminal Farm Settings";
            this.gbTerminalServiceFarmSettings.Visible = false;
            // 
            // rbTsFarmConfigSQL
            // 
            this.rbTsFarmConfigSQL.AutoSize = true;
            this.rbTsFarmConfigSQL.Enabled = false;
            this.rbTsFarmConfigSQL.Location = new System.Drawing.Point(6, 46);
            this.rbTsFarmConfigSQL.Name = "rbTsFarmConfigSQL";
            this.rbTsFarmConfigSQL.Size = new System.Drawing.Size(195, 17);
            this.rbTsFarmConfigSQL.TabIndex = 1;
            this.rbTsFarmConfigSQL.Text = "Terminal vFarm configured thru SQL";
            this.rbTsFarmConfigSQL.UseVisualStyleBackColor = true;
            // 
            // rbTsvFarmConfigAD
            // 
            this.rbTsvFarmConfigAD.AutoSize = true;
            this.rbTsvFarmConfigAD.Checked = true;
            this.rbTsvFarmConfigAD.Location = new System.Drawing.Point(6, 23);
            this.rbTsvFarmConfigAD.Name = "rbTsvFarmConfigAD";
            this.rbTsvFarmConfigAD.Size = new System.Drawing.Size(249, 17);
            this.rbTsvFarmConfigAD.TabIndex = 0;
            this.rbTsvFarmConfigAD.TabStop = true;
            this.rbTsvFarmConfigAD.Text = "Terminal vFarm configured thru Active Directory";
            this.rbTsvFarmConfigAD.UseVisualStyleBackColor = true;
            // 
            // gbDomainConfiguration
            // 
            this.gbDomainConfiguration.Controls.Add(this.lblExampleOU);
            this.gbDomainConfiguration.Controls.Add(this.lblExampleFQDN);
            this.gbDomainConfiguration.Controls.Add(this.txtOU);
            this.gbDomainConfiguration.Controls.Add(this.lblDefaultOUtoSearchIn);
            this.gbDomainConfiguration.Controls.Add(this.txtDomain);
            this.gbDomainConfiguration.Controls.Add(this.lblDomainName);
            this.gbDomainConfiguration.Location = new System.Drawing.Point(6, 6);
            this.gbDomainConfiguration.Name = "gbDomainConfiguration";
            this.gbDomainConfiguration.Size = new System.Drawing.Size(351, 107);
            this.gbDomainConfiguration.TabIndex = 0;
            this.gbDomainConfiguration.TabStop = false;
            this.gbDomainConfiguration.Text = "Domain Configuraiton";
            // 
            // lblExampleOU
            // 
            this.lblExampleOU.AutoSize = true;
            this.lblExampleOU.Location = new System.Drawing.Point(295, 75);
            this.lblExampleOU.Name = "lblExampleOU";
            this.lblExampleOU.Size = new System.Drawing.Size(47, 13);
            this.lblExampleOU.TabIndex = 5;
            this.lblExampleOU.TabStop = true;
            this.lblExampleOU.Text = "Example";
            this.lblExampleOU.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblExampleOU_LinkClicked);
            // 
            // lblExampleFQDN
            // 
            this.lblExampleFQDN.AutoSize = true;
            this.lblExampleFQDN.Location = new System.Drawing.Point(295, 36);
            this.lblExampleFQDN.Name = "lblExampleFQDN";
            this.lblExampleFQDN.Size = new System.Drawing.Size(47, 13);
            this.lblExampleFQDN.TabIndex = 4;
            this.lblExampleFQDN.TabStop = true;
            this.lblExampleFQDN.Text = "Example";
            this.lblExampleFQDN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblExampleFQDN_LinkClicked);
            // 
            // txtOU
            // 
            this.txtOU.Location = new System.Drawing.Point(6, 75);
            this.txtOU.Name = "txtOU";
            this.txtOU.Size = new System.Drawing.Size(283, 20);
            this.txtOU.TabIndex = 3;
            // 
            // lblDefaultOUtoSearchIn
            // 
            this.lblDefaultOUtoSearchIn.AutoSize = true;
            this.lblDefaultOUtoSearchIn.Location = new System.Drawing.Point(6, 59);
            this.lblDefaultOUtoSearchIn.Name = "lblDefaultOUtoSearchIn";
            this.lblDefaultOUtoSearchIn.Size = new System.Drawing.Size(223, 13);
            this.lblDefaultOUtoSearchIn.TabIndex = 2;
            this.lblDefaultOUtoSearchIn.Text = "Specify default organizational unit to search in";
            // 
            // txtDomain
            // 
            this.txtDomain.Location = new System.Drawing.Point(6, 36);
            this.txtDomain.Name = "txtDomain";
            this.txtDomain.Size = new System.Drawing.Size(283, 20);
            this.txtDomain.TabIndex = 1;
            // 
            // lblDomainName
            // 
            this.lblDomainName.AutoSize = true;
            this.lblDomainName.Location = new System.Drawing.Point(3, 20);
            this.lblDomainName.Name = "lblDomainName";
            this.lblDomainName.Size = new System.Drawing.Size(113, 13);
            this.lblDomainName.TabIndex = 0;
            this.lblDomainName.Text = "FQDN - Domain Name";
            // 
            // MainControl
            // 
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Name = "MainControl";
            this.Size = new System.Drawing.Size(867, 633);
            this.Load += new System.EventHandler(this.MainControl_Load);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tpProgramConfiguration.ResumeLayout(false);
            this.gbTsKill.ResumeLayout(false);
            this.gbTsKill.PerformLayout();
            this.gbMessageSettings.ResumeLayout(false);
            this.gbMessageSettings.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbEnableSQL.ResumeLayout(false);
            this.gbEnableSQL.PerformLayout();
            this.gbDomainAuthentication.ResumeLayout(false);
            this.gbDomainAuthentication.PerformLayout();
            this.gbTerminalServiceFarmSettings.ResumeLayout(false);
            this.gbTerminalServiceFarmSettings.PerformLayout();
            this.gbDomainConfiguration.ResumeLayout(false);
            this.gbDomainConfiguration.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpProgramConfiguration;
        private System.Windows.Forms.GroupBox gbDomainConfiguration;
        private System.Windows.Forms.TextBox txtDomain;
        private System.Windows.Forms.Label lblDomainName;
        private System.Windows.Forms.GroupBox gbTerminalServiceFarmSettings;
        private System.Windows.Forms.RadioButton rbTsFarmConfigSQL;
        private System.Windows.Forms.RadioButton rbTsvFarmConfigAD;
        private System.Windows.Forms.RadioButton rbAuthenticationSQL;
        private System.Windows.Forms.RadioButton rbAutoWindowsAuthentication;
        private System.Windows.Forms.GroupBox gbEnableSQL;
        private System.Windows.Forms.CheckBox cbEnableSQL;
        private System.Windows.Forms.TextBox txtOU;
        private System.Windows.Forms.Label lblDefaultOUtoSearchIn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbShadowCustomPath;
        private System.Windows.Forms.RadioButton rbShadowDefaultPath;
        private System.Windows.Forms.TextBox txtShadowCustomPath;
        private System.Windows.Forms.GroupBox gbMessageSettings;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.RichTextBox rtbSessionCustomMessage;
        private System.Windows.Forms.Label lblCustomAdditionalMessage;
        private System.Windows.Forms.TextBox txtSessionMessageTitle;
        private System.Windows.Forms.Label lblCustomTitle;
        private System.Windows.Forms.LinkLabel lblExampleCustomMessage;
        private System.Windows.Forms.LinkLabel lblExampleCustomTitle;
        private System.Windows.Forms.LinkLabel lblExampleShadowPath;
        private System.Windows.Forms.LinkLabel lblExampleOU;
        private System.Windows.Forms.LinkLabel lblExampleFQDN;
        private System.Windows.Forms.GroupBox gbTsKill;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.RadioButton rbTskillCustomPath;
        private System.Windows.Forms.RadioButton rbTskillDefaultPath;
        private System.Windows.Forms.TextBox txtTskillCustomPath;
        private System.Windows.Forms.GroupBox gbDomainAuthentication;
    }
}
