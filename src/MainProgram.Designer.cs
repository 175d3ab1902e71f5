namespace TsPowerAdmin
{
    partial class MainProgram
    {
        private System.Windows.Forms.StatusStrip ssOptions;
        private System.Windows.Forms.SplitContainer scontain_Search_Result;
        private System.Windows.Forms.Panel panel_Search;
        private System.Windows.Forms.GroupBox gbSearch;
        private System.Windows.Forms.Button btnSearchNow;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.TreeView tvUserSearchResult;
        private System.Windows.Forms.SplitContainer scMainView;
        private System.Windows.Forms.TabControl tcUserManagement;
        private System.Windows.Forms.TabPage tpTerminalServers;
        private System.Windows.Forms.GroupBox gbSessionOptions;
        private System.Windows.Forms.GroupBox gbServersAndSessions;
        private System.Windows.Forms.Label lblComputerName;
        private System.Windows.Forms.TextBox txtConnectionType;
        private System.Windows.Forms.Label lblUserIpAddress;
        private System.Windows.Forms.TextBox txtUserIp;
        private System.Windows.Forms.Label lblConnectionType;
        private System.Windows.Forms.TextBox txtSessionID;
        private System.Windows.Forms.TextBox txtComputerName;
        private System.Windows.Forms.Label lblSessionID;
        private System.Windows.Forms.TextBox txtStatus;
        private System.Windows.Forms.TextBox txtServerIP;
        private System.Windows.Forms.Label lblUserStatus;
        private System.Windows.Forms.Label lblServerIpAddress;
        private System.Windows.Forms.Label lblComments;
        private System.Windows.Forms.TreeView tvSessionsFound;
        private System.Windows.Forms.Label lblSessionsFound;
        private System.Windows.Forms.TreeView tvServerAssigned;
        private System.Windows.Forms.Label lblServers;
        private System.Windows.Forms.RichTextBox rtbSessionMessage;
        private System.Windows.Forms.Button btnClearMessage;
        private System.Windows.Forms.Button btnSendMessage;
        private System.Windows.Forms.GroupBox gbOtherOptions;
        private System.Windows.Forms.Button lblLogOutSession;
        private System.Windows.Forms.Button btnShadowSession;
        private System.Windows.Forms.TreeView tvComments;
        private System.Windows.Forms.TabControl tcUserInfo;
        private System.Windows.Forms.TabPage tpSelectedUser;
        private System.Windows.Forms.GroupBox gbSelectedUser;
        private System.Windows.Forms.TextBox txtHomeDrive;
        private System.Windows.Forms.Label lblHomeDrive;
        private System.Windows.Forms.TextBox txtHomeDirectory;
        private System.Windows.Forms.Label lblHomeDirectory;
        private System.Windows.Forms.TextBox txtLogonScript;
        private System.Windows.Forms.Label lblScriptPath;
        private System.Windows.Forms.TextBox txtProfilePath;
        private System.Windows.Forms.Label lblProfilePath;
        private System.Windows.Forms.GroupBox gbAccountSettings;
        private System.Windows.Forms.CheckBox cbRequireSmartCard;
        private System.Windows.Forms.CheckBox cbPasswordCantChange;
        private System.Windows.Forms.CheckBox cbNormalAccount;
        private System.Windows.Forms.CheckBox cbPasswordDoesNotExpire;
        private System.Windows.Forms.CheckBox cbAccoundLocked;
        private System.Windows.Forms.CheckBox cbAccountDisabled;
        private System.Windows.Forms.Label lblOnline;
        private System.Windows.Forms.Label lblSelectedTerminal;
        private System.Windows.Forms.Label lblGroups;
        private System.Windows.Forms.TreeView tvGroups;
        private System.Windows.Forms.RichTextBox rtbUserNotes;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.TextBox txtDepartment;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.TextBox txtUserTitle;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtUserDescription;
        private System.Windows.Forms.Label lblUserDescription;
        private System.Windows.Forms.TextBox txtMobilePhone;
        private System.Windows.Forms.Label lblMobilePhone;
        private System.Windows.Forms.Label lblOU;
        private System.Windows.Forms.TextBox txtWorkPhone;
        private System.Windows.Forms.Label lblWorkPhone;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.Label lblCompany;
        private System.Windows.Forms.TextBox txtFullname;
        private System.Windows.Forms.Label lblFullname;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.TabPage tpChangePassword;
        private System.Windows.Forms.GroupBox gbChangePassword;
        private System.Windows.Forms.Button btnSavePasswordChanges;
        private System.Windows.Forms.TextBox txtPasswordRetype;
        private System.Windows.Forms.TextBox txtPasswordNew;
        private System.Windows.Forms.Label lblRetypePassword;
        private System.Windows.Forms.Label lblNewPassword;
        private System.Windows.Forms.GroupBox gbGeneratePassword;
        private System.Windows.Forms.Button btnGeneratePassword;
        private System.Windows.Forms.RadioButton rbPasswordExtreme;
        private System.Windows.Forms.RadioButton rbPasswordHard;
        private System.Windows.Forms.RadioButton rbPasswordBasic;
        private System.Windows.Forms.GroupBox gbUserSettings;
        private System.Windows.Forms.Button btnEditUser;
        private System.Windows.Forms.Button btSaveChanges;
        private System.Windows.Forms.TabPage tpUserProcesses;
        private System.Windows.Forms.Button btnGetProcesses;
        private System.Windows.Forms.GroupBox gbProcesses;
        private System.Windows.Forms.GroupBox gbProcessOptions;
        private System.Windows.Forms.RadioButton rbSelectedServerProcesses;
        private System.Windows.Forms.RadioButton rbSelectedUserProcesses;
        private System.Windows.Forms.Button btnStartProcess;
        private System.Windows.Forms.Button btnKillSelectedProcess;
        private System.Windows.Forms.TreeView tvRunningProcesses;
        private System.Windows.Forms.Label lblProcessCsname;
        private System.Windows.Forms.TextBox txtProcessCsname;
        private System.Windows.Forms.Label lblProcessSessionID;
        private System.Windows.Forms.TextBox txtProcessSessionID;
        private System.Windows.Forms.Label lblProcessID;
        private System.Windows.Forms.TextBox txtProcessID;
        private System.Windows.Forms.Label lblProcessPriority;
        private System.Windows.Forms.TextBox txtProcessPriority;
        private System.Windows.Forms.Label lblProcessName;
        private System.Windows.Forms.TextBox txtProcessName;
        private System.Windows.Forms.Label lblProcessDescription;
        private System.Windows.Forms.TextBox txtProcessDescription;
        private System.Windows.Forms.LinkLabel lklSoftExample;
        private System.Windows.Forms.LinkLabel lklPasswordExtreme;
        private System.Windows.Forms.LinkLabel lklPasswordHard;
        private System.Windows.Forms.RadioButton rbPasswordUltimate;
        private System.Windows.Forms.LinkLabel lklPasswordUltimate;
        private System.Windows.Forms.TextBox txtRunProcess;
        private System.Windows.Forms.Label lblUsersOU;
        private System.Windows.Forms.Button btnSenttopasswords;
        private System.Windows.Forms.TextBox txtPasswordGenerated;
        private System.Windows.Forms.Label lblPasswordGenerated;
        private System.Windows.Forms.TextBox txtUsersFound;



        private ActiveDirectoryConnection Search_User = new ActiveDirectoryConnection();


        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainProgram));
            this.ssOptions = new System.Windows.Forms.StatusStrip();
            this.scontain_Search_Result = new System.Windows.Forms.SplitContainer();
            this.panel_Search = new System.Windows.Forms.Panel();
            this.tvUserSearchResult = new System.Windows.Forms.TreeView();
            this.gbSearch = new System.Windows.Forms.GroupBox();
            this.txtUsersFound = new System.Windows.Forms.TextBox();
            this.btnSearchNow = new System.Windows.Forms.Button();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.scMainView = new System.Windows.Forms.SplitContainer();
            this.tcUserManagement = new System.Windows.Forms.TabControl();
            this.tpTerminalServers = new System.Windows.Forms.TabPage();
            this.gbSessionOptions = new System.Windows.Forms.GroupBox();
            this.tvComments = new System.Windows.Forms.TreeView();
            this.gbOtherOptions = new System.Windows.Forms.GroupBox();
            this.lblLogOutSession = new System.Windows.Forms.Button();
            this.btnShadowSession = new System.Windows.Forms.Button();
            this.btnClearMessage = new System.Windows.Forms.Button();
            this.btnSendMessage = new System.Windows.Forms.Button();
            this.rtbSessionMessage = new System.Windows.Forms.RichTextBox();
            this.lblComputerName = new System.Windows.Forms.Label();
            this.txtConnectionType = new System.Windows.Forms.TextBox();
            this.lblUserIpAddress = new System.Windows.Forms.Label();
            this.txtUserIp = new System.Windows.Forms.TextBox();
            this.lblConnectionType = new System.Windows.Forms.Label();
            this.txtSessionID = new System.Windows.Forms.TextBox();
            this.txtComputerName = new System.Windows.Forms.TextBox();
            this.lblSessionID = new System.Windows.Forms.Label();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.txtServerIP = new System.Windows.Forms.TextBox();
            this.lblUserStatus = new System.Windows.Forms.Label();
            this.lblServerIpAddress = new System.Windows.Forms.Label();
            this.lblComments = new System.Windows.Forms.Label();
            this.gbServersAndSessions = new System.Windows.Forms.GroupBox();
            this.tvSessionsFound = new System.Windows.Forms.TreeView();
            this.lblSessionsFound = new System.Windows.Forms.Label();
            this.tvServerAssigned = new System.Windows.Forms.TreeView();
            this.lblServers = new System.Windows.Forms.Label();
            this.tpUserProcesses = new System.Windows.Forms.TabPage();
            this.gbProcesses = new System.Windows.Forms.GroupBox();
            this.lblProcessSessionID = new System.Windows.Forms.Label();
            this.txtProcessSessionID = new System.Windows.Forms.TextBox();
            this.btnKillSelectedProcess = new System.Windows.Forms.Button();
            this.lblProcessID = new System.Windows.Forms.Label();
            this.txtProcessID = new System.Windows.Forms.TextBox();
            this.lblProcessPriority = new System.Windows.Forms.Label();
            this.txtProcessPriority = new System.Windows.Forms.TextBox();
            this.lblProcessName = new System.Windows.Forms.Label();
            this.txtProcessName = new System.Windows.Forms.TextBox();
            this.lblProcessDescription = new System.Windows.Forms.Label();
            this.txtProcessDescription = new System.Windows.Forms.TextBox();
            this.lblProcessCsname = new System.Windows.Forms.Label();
            this.txtProcessCsname = new System.Windows.Forms.TextBox();
            this.tvRunningProcesses = new System.Windows.Forms.TreeView();
            this.gbProcessOptions = new System.Windows.Forms.GroupBox();
            this.txtRunProcess = new System.Windows.Forms.TextBox();
            this.btnStartProcess = new System.Windows.Forms.Button();
            this.rbSelectedServerProcesses = new System.Windows.Forms.RadioButton();
            this.rbSelectedUserProcesses = new System.Windows.Forms.RadioButton();
            this.btnGetProcesses = new System.Windows.Forms.Button();
            this.tcUserInfo = new System.Windows.Forms.TabControl();
            this.tpSelectedUser = new System.Windows.Forms.TabPage();
            this.gbSelectedUser = new System.Windows.Forms.GroupBox();
            this.lblUsersOU = new System.Windows.Forms.Label();
            this.gbUserSettings = new System.Windows.Forms.GroupBox();
            this.btSaveChanges = new System.Windows.Forms.Button();
            this.btnEditUser = new System.Windows.Forms.Button();
            this.txtHomeDrive = new System.Windows.Forms.TextBox();
            this.lblHomeDrive = new System.Windows.Forms.Label();
            this.txtHomeDirectory = new System.Windows.Forms.TextBox();
            this.lblHomeDirectory = new System.Windows.Forms.Label();
            this.txtLogonScript = new System.Windows.Forms.TextBox();
            this.lblScriptPath = new System.Windows.Forms.Label();
            this.txtProfilePath = new System.Windows.Forms.TextBox();
            this.lblProfilePath = new System.Windows.Forms.Label();
            this.gbAccountSettings = new System.Windows.Forms.GroupBox();
            this.cbRequireSmartCard = new System.Windows.Forms.CheckBox();
            this.cbPasswordCantChange = new System.Windows.Forms.CheckBox();
            this.cbNormalAccount = new System.Windows.Forms.CheckBox();
            this.cbPasswordDoesNotExpire = new System.Windows.Forms.CheckBox();
            this.cbAccoundLocked = new System.Windows.Forms.CheckBox();
            this.cbAccountDisabled = new System.Windows.Forms.CheckBox();
            this.lblOnline = new System.Windows.Forms.Label();
            this.lblSelectedTerminal = new System.Windows.Forms.Label();
            this.lblGroups = new System.Windows.Forms.Label();
            this.tvGroups = new System.Windows.Forms.TreeView();
            this.rtbUserNotes = new System.Windows.Forms.RichTextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.txtDepartment = new System.Windows.Forms.TextBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.txtUserTitle = new System.Windows.Forms.TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtUserDescription = new System.Windows.Forms.TextBox();
            this.lblUserDescription = new System.Windows.Forms.Label();
            this.txtMobilePhone = new System.Windows.Forms.TextBox();
            this.lblMobilePhone = new System.Windows.Forms.Label();
            this.lblOU = new System.Windows.Forms.Label();
            this.txtWorkPhone = new System.Windows.Forms.TextBox();
            this.lblWorkPhone = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.lblCompany = new System.Windows.Forms.Label();
            this.txtFullname = new System.Windows.Forms.TextBox();
            this.lblFullname = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.lblUsername = new System.Windows.Forms.Label();
            this.tpChangePassword = new System.Windows.Forms.TabPage();
            this.gbChangePassword = new System.Windows.Forms.GroupBox();
            this.btnSavePasswordChanges = new System.Windows.Forms.Button();
            this.txtPasswordRetype = new System.Windows.Forms.TextBox();
            this.txtPasswordNew = new System.Windows.Forms.TextBox();
            this.lblRetypePassword = new System.Windows.Forms.Label();
            this.lblNewPassword = new System.Windows.Forms.Label();
            this.gbGeneratePassword = new System.Windows.Forms.GroupBox();
            this.btnSenttopasswords = new System.Windows.Forms.Button();
            this.txtPasswordGenerated = new System.Windows.Forms.TextBox();
            this.lblPasswordGenerated = new System.Windows.Forms.Label();
            this.lklPasswordUltimate = new System.Windows.Forms.LinkLabel();
            this.rbPasswordUltimate = new System.Windows.Forms.RadioButton();
            this.lklPasswordExtreme = new System.Windows.Forms.LinkLabel();
            this.lklPasswordHard = new System.Windows.Forms.LinkLabel();
            this.lklSoftExample = new System.Windows.Forms.LinkLabel();
            this.btnGeneratePassword = new System.Windows.Forms.Button();
            this.rbPasswordExtreme = new System.Windows.Forms.RadioButton();
            this.rbPasswordHard = new System.Windows.Forms.RadioButton();
            this.rbPasswordBasic = new System.Windows.Forms.RadioButton();
            this.scontain_Search_Result.Panel1.SuspendLayout();
            this.scontain_Search_Result.Panel2.SuspendLayout();
            this.scontain_Search_Result.SuspendLayout();
            this.panel_Search.SuspendLayout();
            this.gbSearch.SuspendLayout();
            this.scMainView.Panel1.SuspendLayout();
            this.scMainView.Panel2.SuspendLayout();
            this.scMainView.SuspendLayout();
            this.tcUserManagement.SuspendLayout();
            this.tpTerminalServers.SuspendLayout();
            this.gbSessionOptions.SuspendLayout();
            this.gbOtherOptions.SuspendLayout();
            this.gbServersAndSessions.SuspendLayout();
            this.tpUserProcesses.SuspendLayout();
            this.gbProcesses.SuspendLayout();
            this.gbProcessOptions.SuspendLayout();
            this.tcUserInfo.SuspendLayout();
            this.tpSelectedUser.SuspendLayout();
            this.gbSelectedUser.SuspendLayout();
            this.gbUserSettings.SuspendLayout();
            this.gbAccountSettings.SuspendLayout();
            this.tpChangePassword.SuspendLayout();
            this.gbChangePassword.SuspendLayout();
            this.gbGeneratePassword.SuspendLayout();
            this.SuspendLayout();
            // 
            // ssOptions
            // 
            this.ssOptions.Location = new System.Drawing.Point(0, 612);
            this.ssOptions.Name = "ssOptions";
            this.ssOptions.Size = new System.Drawing.Size(1036, 22);
            this.ssOptions.SizingGrip = false;
            this.ssOptions.TabIndex = 2;
            this.ssOptions.Text = "statusStrip1";
            this.ssOptions.Visible = false;
            // 
            // scontain_Search_Result
            // 
            this.scontain_Search_Result.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scontain_Search_Result.Location = new System.Drawing.Point(0, 0);
            this.scontain_Search_Result.Name = "scontain_Search_Result";
            // 
            // scontain_Search_Result.Panel1
            // 
            this.scontain_Search_Result.Panel1.Controls.Add(this.panel_Search);
            // 
            // scontain_Search_Result.Panel2
            // 
            this.scontain_Search_Result.Panel2.Controls.Add(this.scMainView);
            this.scontain_Search_Result.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.scontain_Search_Result_Panel2_Paint);
            this.scontain_Search_Result.Size = new System.Drawing.Size(1005, 720);
            this.scontain_Search_Result.SplitterDistance = 164;
            this.scontain_Search_Result.TabIndex = 3;
            // 
            // panel_Search
            // 
            this.panel_Search.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Search.Controls.Add(this.tvUserSearchResult);
            this.panel_Search.Controls.Add(this.gbSearch);
            this.panel_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Search.Location = new System.Drawing.Point(0, 0);
            this.panel_Search.Name = "panel_Search";
            this.panel_Search.Size = new System.Drawing.Size(164, 720);
            this.panel_Search.TabIndex = 0;
            // 
            // tvUserSearchResult
            // 
            this.tvUserSearchResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvUserSearchResult.FullRowSelect = true;
            this.tvUserSearchResult.Location = new System.Drawing.Point(0, 85);
            this.tvUserSearchResult.Name = "tvUserSearchResult";
            this.tvUserSearchResult.ShowLines = false;
            this.tvUserSearchResult.ShowPlusMinus = false;
            this.tvUserSearchResult.ShowRootLines = false;
            this.tvUserSearchResult.Size = new System.Drawing.Size(160, 631);
            this.tvUserSearchResult.TabIndex = 1;
            this.tvUserSearchResult.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvUserSearchResult_AfterSelect);
            // 
            // gbSearch
            // 
            this.gbSearch.Controls.Add(this.txtUsersFound);
            this.gbSearch.Controls.Add(this.btnSearchNow);
            this.gbSearch.Controls.Add(this.txtSearch);
            this.gbSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSearch.Location = new System.Drawing.Point(0, 0);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.Size = new System.Drawing.Size(160, 85);
            this.gbSearch.TabIndex = 0;
            this.gbSearch.TabStop = false;
            this.gbSearch.Text = "Search";
            // 
            // txtUsersFound
            // 
            this.txtUsersFound.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUsersFound.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtUsersFound.Enabled = false;
            this.txtUsersFound.Location = new System.Drawing.Point(3, 62);
            this.txtUsersFound.Name = "txtUsersFound";
            this.txtUsersFound.ReadOnly = true;
            this.txtUsersFound.Size = new System.Drawing.Size(154, 20);
            this.txtUsersFound.TabIndex = 42;
            this.txtUsersFound.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnSearchNow
            // 
            this.btnSearchNow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearchNow.BackgroundImage")));
            this.btnSearchNow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSearchNow.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSearchNow.Location = new System.Drawing.Point(3, 36);
            this.btnSearchNow.Name = "btnSearchNow";
            this.btnSearchNow.Size = new System.Drawing.Size(154, 23);
            this.btnSearchNow.TabIndex = 1;
            this.btnSearchNow.Text = "Search Now";
            this.btnSearchNow.UseVisualStyleBackColor = true;
            this.btnSearchNow.Click += new System.EventHandler(this.btnSearchNow_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSearch.Location = new System.Drawing.Point(3, 16);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(154, 20);
            this.txtSearch.TabIndex = 0;
            // 
            // scMainView
            // 
            this.scMainView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.scMainView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMainView.Location = new System.Drawing.Point(0, 0);
            this.scMainView.Name = "scMainView";
            this.scMainView.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scMainView.Panel1
            // 
            this.scMainView.Panel1.Controls.Add(this.tcUserManagement);
            // 
            // scMainView.Panel2
            // 
            this.scMainView.Panel2.Controls.Add(this.tcUserInfo);
            this.scMainView.Size = new System.Drawing.Size(837, 720);
            this.scMainView.SplitterDistance = 273;
            this.scMainView.TabIndex = 0;
            // 
            // tcUserManagement
            // 
            this.tcUserManagement.Controls.Add(this.tpTerminalServers);
            this.tcUserManagement.Controls.Add(this.tpUserProcesses);
            this.tcUserManagement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcUserManagement.Location = new System.Drawing.Point(0, 0);
            this.tcUserManagement.Name = "tcUserManagement";
            this.tcUserManagement.SelectedIndex = 0;
            this.tcUserManagement.Size = new System.Drawing.Size(833, 269);
            this.tcUserManagement.TabIndex = 1;
            // 
            // tpTerminalServers
            // 
            this.tpTerminalServers.Controls.Add(this.gbSessionOptions);
            this.tpTerminalServers.Controls.Add(this.gbServersAndSessions);
            this.tpTerminalServers.Location = new System.Drawing.Point(4, 22);
            this.tpTerminalServers.Name = "tpTerminalServers";
            this.tpTerminalServers.Size = new System.Drawing.Size(825, 243);
            this.tpTerminalServers.TabIndex = 2;
            this.tpTerminalServers.Text = "Terminal Servers";
            this.tpTerminalServers.UseVisualStyleBackColor = true;
            // 
            // gbSessionOptions
            // 
            this.gbSessionOptions.Controls.Add(this.tvComments);
            this.gbSessionOptions.Controls.Add(this.gbOtherOptions);
            this.gbSessionOptions.Controls.Add(this.btnClearMessage);
            this.gbSessionOptions.Controls.Add(this.btnSendMessage);
            this.gbSessionOptions.Controls.Add(this.rtbSessionMessage);
            this.gbSessionOptions.Controls.Add(this.lblComputerName);
            this.gbSessionOptions.Controls.Add(this.txtConnectionType);
            this.gbSessionOptions.Controls.Add(this.lblUserIpAddress);
            this.gbSessionOptions.Controls.Add(this.txtUserIp);
            this.gbSessionOptions.Controls.Add(this.lblConnectionType);
            this.gbSessionOptions.Controls.Add(this.txtSessionID);
            this.gbSessionOptions.Controls.Add(this.txtComputerName);
            this.gbSessionOptions.Controls.Add(this.lblSessionID);
            this.gbSessionOptions.Controls.Add(this.txtStatus);
            this.gbSessionOptions.Controls.Add(this.txtServerIP);
            this.gbSessionOptions.Controls.Add(this.lblUserStatus);
            this.gbSessionOptions.Controls.Add(this.lblServerIpAddress);
            this.gbSessionOptions.Controls.Add(this.lblComments);
            this.gbSessionOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSessionOptions.Location = new System.Drawing.Point(184, 0);
            this.gbSessionOptions.Name = "gbSessionOptions";
            this.gbSessionOptions.Size = new System.Drawing.Size(641, 243);
            this.gbSessionOptions.TabIndex = 1;
            this.gbSessionOptions.TabStop = false;
            this.gbSessionOptions.Text = "Session Options";
            // 
            // tvComments
            // 
            this.tvComments.Location = new System.Drawing.Point(102, 173);
            this.tvComments.Name = "tvComments";
            this.tvComments.Size = new System.Drawing.Size(174, 49);
            this.tvComments.TabIndex = 97;
            // 
            // gbOtherOptions
            // 
            this.gbOtherOptions.Controls.Add(this.lblLogOutSession);
            this.gbOtherOptions.Controls.Add(this.btnShadowSession);
            this.gbOtherOptions.Location = new System.Drawing.Point(282, 113);
            this.gbOtherOptions.Name = "gbOtherOptions";
            this.gbOtherOptions.Size = new System.Drawing.Size(182, 109);
            this.gbOtherOptions.TabIndex = 95;
            this.gbOtherOptions.TabStop = false;
            this.gbOtherOptions.Text = "Other Options";
            // 
            // lblLogOutSession
            // 
            this.lblLogOutSession.Location = new System.Drawing.Point(32, 62);
            this.lblLogOutSession.Name = "lblLogOutSession";
            this.lblLogOutSession.Size = new System.Drawing.Size(121, 23);
            this.lblLogOutSession.TabIndex = 1;
            this.lblLogOutSession.Text = "Log Out User";
            this.lblLogOutSession.UseVisualStyleBackColor = true;
            this.lblLogOutSession.Click += new System.EventHandler(this.lblLogOutSession_Click);
            // 
            // btnShadowSession
            // 
            this.btnShadowSession.Location = new System.Drawing.Point(32, 15);
            this.btnShadowSession.Name = "btnShadowSession";
            this.btnShadowSession.Size = new System.Drawing.Size(121, 39);
            this.btnShadowSession.TabIndex = 0;
            this.btnShadowSession.Text = "Shadow Session (CTRL + *) to Release";
            this.btnShadowSession.UseVisualStyleBackColor = true;
            this.btnShadowSession.Click += new System.EventHandler(this.btnShadowSession_Click);
            // 
            // btnClearMessage
            // 
            this.btnClearMessage.Location = new System.Drawing.Point(376, 75);
            this.btnClearMessage.Name = "btnClearMessage";
            this.btnClearMessage.Size = new System.Drawing.Size(88, 23);
            this.btnClearMessage.TabIndex = 94;
            this.btnClearMessage.Text = "Clear Message";
            this.btnClearMessage.UseVisualStyleBackColor = true;
            this.btnClearMessage.Click += new System.EventHandler(this.btnClearMessage_Click);
            // 
            // btnSendMessage
            // 
            this.btnSendMessage.Location = new System.Drawing.Point(282, 75);
            this.btnSendMessage.Name = "btnSendMessage";
            this.btnSendMessage.Size = new System.Drawing.Size(88, 23);
            this.btnSendMessage.TabIndex = 93;
            this.btnSendMessage.Text = "Send Message";
            this.btnSendMessage.UseVisualStyleBackColor = true;
            this.btnSendMessage.Click += new System.EventHandler(this.btnSendMessage_Click);
            // 
            // rtbSessionMessage
            // 
            this.rtbSessionMessage.Location = new System.Drawing.Point(281, 16);
            this.rtbSessionMessage.Name = "rtbSessionMessage";
            this.rtbSessionMessage.Size = new System.Drawing.Size(183, 53);
            this.rtbSessionMessage.TabIndex = 92;
            this.rtbSessionMessage.Text = "";
            // 
            // lblComputerName
            // 
            this.lblComputerName.AutoSize = true;
            this.lblComputerName.Location = new System.Drawing.Point(13, 50);
            this.lblComputerName.Name = "lblComputerName";
            this.lblComputerName.Size = new System.Drawing.Size(83, 13);
            this.lblComputerName.TabIndex = 79;
            this.lblComputerName.Text = "Computer Name";
            // 
            // txtConnectionType
            // 
            this.txtConnectionType.Location = new System.Drawing.Point(102, 147);
            this.txtConnectionType.Name = "txtConnectionType";
            this.txtConnectionType.ReadOnly = true;
            this.txtConnectionType.Size = new System.Drawing.Size(174, 20);
            this.txtConnectionType.TabIndex = 78;
            // 
            // lblUserIpAddress
            // 
            this.lblUserIpAddress.AutoSize = true;
            this.lblUserIpAddress.Location = new System.Drawing.Point(10, 102);
            this.lblUserIpAddress.Name = "lblUserIpAddress";
            this.lblUserIpAddress.Size = new System.Drawing.Size(87, 13);
            this.lblUserIpAddress.TabIndex = 80;
            this.lblUserIpAddress.Text = "Users Ip Address";
            // 
            // txtUserIp
            // 
            this.txtUserIp.Location = new System.Drawing.Point(103, 95);
            this.txtUserIp.Name = "txtUserIp";
            this.txtUserIp.ReadOnly = true;
            this.txtUserIp.Size = new System.Drawing.Size(173, 20);
            this.txtUserIp.TabIndex = 77;
            // 
            // lblConnectionType
            // 
            this.lblConnectionType.AutoSize = true;
            this.lblConnectionType.Location = new System.Drawing.Point(8, 154);
            this.lblConnectionType.Name = "lblConnectionType";
            this.lblConnectionType.Size = new System.Drawing.Size(88, 13);
            this.lblConnectionType.TabIndex = 81;
            this.lblConnectionType.Text = "Connection Type";
            // 
            // txtSessionID
            // 
            this.txtSessionID.Location = new System.Drawing.Point(102, 69);
            this.txtSessionID.Name = "txtSessionID";
            this.txtSessionID.ReadOnly = true;
            this.txtSessionID.Size = new System.Drawing.Size(174, 20);
            this.txtSessionID.TabIndex = 76;
            // 
            // txtComputerName
            // 
            this.txtComputerName.Location = new System.Drawing.Point(102, 43);
            this.txtComputerName.Name = "txtComputerName";
            this.txtComputerName.ReadOnly = true;
            this.txtComputerName.Size = new System.Drawing.Size(174, 20);
            this.txtComputerName.TabIndex = 75;
            // 
            // lblSessionID
            // 
            this.lblSessionID.AutoSize = true;
            this.lblSessionID.Location = new System.Drawing.Point(38, 76);
            this.lblSessionID.Name = "lblSessionID";
            this.lblSessionID.Size = new System.Drawing.Size(58, 13);
            this.lblSessionID.TabIndex = 74;
            this.lblSessionID.Text = "Session ID";
            // 
            // txtStatus
            // 
            this.txtStatus.Location = new System.Drawing.Point(102, 17);
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.ReadOnly = true;
            this.txtStatus.Size = new System.Drawing.Size(174, 20);
            this.txtStatus.TabIndex = 73;
            // 
            // txtServerIP
            // 
            this.txtServerIP.Location = new System.Drawing.Point(103, 121);
            this.txtServerIP.Name = "txtServerIP";
            this.txtServerIP.ReadOnly = true;
            this.txtServerIP.Size = new System.Drawing.Size(173, 20);
            this.txtServerIP.TabIndex = 86;
            // 
            // lblUserStatus
            // 
            this.lblUserStatus.AutoSize = true;
            this.lblUserStatus.Location = new System.Drawing.Point(34, 24);
            this.lblUserStatus.Name = "lblUserStatus";
            this.lblUserStatus.Size = new System.Drawing.Size(62, 13);
            this.lblUserStatus.TabIndex = 72;
            this.lblUserStatus.Text = "User Status";
            // 
            // lblServerIpAddress
            // 
            this.lblServerIpAddress.AutoSize = true;
            this.lblServerIpAddress.Location = new System.Drawing.Point(6, 128);
            this.lblServerIpAddress.Name = "lblServerIpAddress";
            this.lblServerIpAddress.Size = new System.Drawing.Size(91, 13);
            this.lblServerIpAddress.TabIndex = 87;
            this.lblServerIpAddress.Text = "Server Ip Address";
            // 
            // lblComments
            // 
            this.lblComments.AutoSize = true;
            this.lblComments.Location = new System.Drawing.Point(40, 180);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(56, 13);
            this.lblComments.TabIndex = 85;
            this.lblComments.Text = "Comments";
            // 
            // gbServersAndSessions
            // 
            this.gbServersAndSessions.Controls.Add(this.tvSessionsFound);
            this.gbServersAndSessions.Controls.Add(this.lblSessionsFound);
            this.gbServersAndSessions.Controls.Add(this.tvServerAssigned);
            this.gbServersAndSessions.Controls.Add(this.lblServers);
            this.gbServersAndSessions.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbServersAndSessions.Location = new System.Drawing.Point(0, 0);
            this.gbServersAndSessions.Name = "gbServersAndSessions";
            this.gbServersAndSessions.Size = new System.Drawing.Size(184, 243);
            this.gbServersAndSessions.TabIndex = 0;
            this.gbServersAndSessions.TabStop = false;
            this.gbServersAndSessions.Text = "Servers and sessions";
            // 
            // tvSessionsFound
            // 
            this.tvSessionsFound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSessionsFound.FullRowSelect = true;
            this.tvSessionsFound.Location = new System.Drawing.Point(3, 139);
            this.tvSessionsFound.Name = "tvSessionsFound";
            this.tvSessionsFound.ShowLines = false;
            this.tvSessionsFound.ShowPlusMinus = false;
            this.tvSessionsFound.ShowRootLines = false;
            this.tvSessionsFound.Size = new System.Drawing.Size(178, 101);
            this.tvSessionsFound.TabIndex = 3;
            this.tvSessionsFound.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSessionsFound_AfterSelect);
            // 
            // lblSessionsFound
            // 
            this.lblSessionsFound.AutoSize = true;
            this.lblSessionsFound.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblSessionsFound.Location = new System.Drawing.Point(3, 126);
            this.lblSessionsFound.Name = "lblSessionsFound";
            this.lblSessionsFound.Size = new System.Drawing.Size(169, 13);
            this.lblSessionsFound.TabIndex = 2;
            this.lblSessionsFound.Text = "Sessions found on selected server";
            // 
            // tvServerAssigned
            // 
            this.tvServerAssigned.Dock = System.Windows.Forms.DockStyle.Top;
            this.tvServerAssigned.FullRowSelect = true;
            this.tvServerAssigned.Location = new System.Drawing.Point(3, 29);
            this.tvServerAssigned.Name = "tvServerAssigned";
            this.tvServerAssigned.ShowLines = false;
            this.tvServerAssigned.ShowPlusMinus = false;
            this.tvServerAssigned.ShowRootLines = false;
            this.tvServerAssigned.Size = new System.Drawing.Size(178, 97);
            this.tvServerAssigned.TabIndex = 1;
            this.tvServerAssigned.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvServerAssigned_AfterSelect);
            // 
            // lblServers
            // 
            this.lblServers.AutoSize = true;
            this.lblServers.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblServers.Location = new System.Drawing.Point(3, 16);
            this.lblServers.Name = "lblServers";
            this.lblServers.Size = new System.Drawing.Size(124, 13);
            this.lblServers.TabIndex = 0;
            this.lblServers.Text = "Servers Assigned to user";
            // 
            // tpUserProcesses
            // 
            this.tpUserProcesses.Controls.Add(this.gbProcesses);
            this.tpUserProcesses.Controls.Add(this.gbProcessOptions);
            this.tpUserProcesses.Location = new System.Drawing.Point(4, 22);
            this.tpUserProcesses.Name = "tpUserProcesses";
            this.tpUserProcesses.Size = new System.Drawing.Size(825, 243);
            this.tpUserProcesses.TabIndex = 3;
            this.tpUserProcesses.Text = "User/Server Processes";
            this.tpUserProcesses.UseVisualStyleBackColor = true;
            // 
            // gbProcesses
            // 
            this.gbProcesses.Controls.Add(this.lblProcessSessionID);
            this.gbProcesses.Controls.Add(this.txtProcessSessionID);
            this.gbProcesses.Controls.Add(this.btnKillSelectedProcess);
            this.gbProcesses.Controls.Add(this.lblProcessID);
            this.gbProcesses.Controls.Add(this.txtProcessID);
            this.gbProcesses.Controls.Add(this.lblProcessPriority);
            this.gbProcesses.Controls.Add(this.txtProcessPriority);
            this.gbProcesses.Controls.Add(this.lblProcessName);
            this.gbProcesses.Controls.Add(this.txtProcessName);
            this.gbProcesses.Controls.Add(this.lblProcessDescription);
            this.gbProcesses.Controls.Add(this.txtProcessDescription);
            this.gbProcesses.Controls.Add(this.lblProcessCsname);
            this.gbProcesses.Controls.Add(this.txtProcessCsname);
            this.gbProcesses.Controls.Add(this.tvRunningProcesses);
            this.gbProcesses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbProcesses.Location = new System.Drawing.Point(203, 0);
            this.gbProcesses.Name = "gbProcesses";
            this.gbProcesses.Size = new System.Drawing.Size(622, 243);
            this.gbProcesses.TabIndex = 4;
            this.gbProcesses.TabStop = false;
            this.gbProcesses.Text = "Running Processes";
            this.gbProcesses.Enter += new System.EventHandler(this.gbProcesses_Enter);
            // 
            // lblProcessSessionID
            // 
            this.lblProcessSessionID.AutoSize = true;
            this.lblProcessSessionID.Location = new System.Drawing.Point(298, 95);
            this.lblProcessSessionID.Name = "lblProcessSessionID";
            this.lblProcessSessionID.Size = new System.Drawing.Size(50, 13);
            this.lblProcessSessionID.TabIndex = 16;
            this.lblProcessSessionID.Text = "sessionid";
            // 
            // txtProcessSessionID
            // 
            this.txtProcessSessionID.Enabled = false;
            this.txtProcessSessionID.Location = new System.Drawing.Point(298, 111);
            this.txtProcessSessionID.Name = "txtProcessSessionID";
            this.txtProcessSessionID.Size = new System.Drawing.Size(100, 20);
            this.txtProcessSessionID.TabIndex = 15;
            // 
            // btnKillSelectedProcess
            // 
            this.btnKillSelectedProcess.Location = new System.Drawing.Point(192, 137);
            this.btnKillSelectedProcess.Name = "btnKillSelectedProcess";
            this.btnKillSelectedProcess.Size = new System.Drawing.Size(206, 23);
            this.btnKillSelectedProcess.TabIndex = 3;
            this.btnKillSelectedProcess.Text = "Kill selected process";
            this.btnKillSelectedProcess.UseVisualStyleBackColor = true;
            this.btnKillSelectedProcess.Click += new System.EventHandler(this.btnKillSelectedProcess_Click);
            // 
            // lblProcessID
            // 
            this.lblProcessID.AutoSize = true;
            this.lblProcessID.Location = new System.Drawing.Point(192, 95);
            this.lblProcessID.Name = "lblProcessID";
            this.lblProcessID.Size = new System.Drawing.Size(52, 13);
            this.lblProcessID.TabIndex = 14;
            this.lblProcessID.Text = "processid";
            // 
            // txtProcessID
            // 
            this.txtProcessID.Enabled = false;
            this.txtProcessID.Location = new System.Drawing.Point(192, 111);
            this.txtProcessID.Name = "txtProcessID";
            this.txtProcessID.Size = new System.Drawing.Size(100, 20);
            this.txtProcessID.TabIndex = 13;
            // 
            // lblProcessPriority
            // 
            this.lblProcessPriority.AutoSize = true;
            this.lblProcessPriority.Location = new System.Drawing.Point(298, 55);
            this.lblProcessPriority.Name = "lblProcessPriority";
            this.lblProcessPriority.Size = new System.Drawing.Size(37, 13);
            this.lblProcessPriority.TabIndex = 12;
            this.lblProcessPriority.Text = "priority";
            // 
            // txtProcessPriority
            // 
            this.txtProcessPriority.Enabled = false;
            this.txtProcessPriority.Location = new System.Drawing.Point(298, 71);
            this.txtProcessPriority.Name = "txtProcessPriority";
            this.txtProcessPriority.Size = new System.Drawing.Size(100, 20);
            this.txtProcessPriority.TabIndex = 11;
            // 
            // lblProcessName
            // 
            this.lblProcessName.AutoSize = true;
            this.lblProcessName.Location = new System.Drawing.Point(192, 55);
            this.lblProcessName.Name = "lblProcessName";
            this.lblProcessName.Size = new System.Drawing.Size(33, 13);
            this.lblProcessName.TabIndex = 10;
            this.lblProcessName.Text = "name";
            // 
            // txtProcessName
            // 
            this.txtProcessName.Enabled = false;
            this.txtProcessName.Location = new System.Drawing.Point(192, 71);
            this.txtProcessName.Name = "txtProcessName";
            this.txtProcessName.Size = new System.Drawing.Size(100, 20);
            this.txtProcessName.TabIndex = 9;
            // 
            // lblProcessDescription
            // 
            this.lblProcessDescription.AutoSize = true;
            this.lblProcessDescription.Location = new System.Drawing.Point(298, 16);
            this.lblProcessDescription.Name = "lblProcessDescription";
            this.lblProcessDescription.Size = new System.Drawing.Size(58, 13);
            this.lblProcessDescription.TabIndex = 8;
            this.lblProcessDescription.Text = "description";
            // 
            // txtProcessDescription
            // 
            this.txtProcessDescription.Enabled = false;
            this.txtProcessDescription.Location = new System.Drawing.Point(298, 32);
            this.txtProcessDescription.Name = "txtProcessDescription";
            this.txtProcessDescription.Size = new System.Drawing.Size(100, 20);
            this.txtProcessDescription.TabIndex = 7;
            // 
            // lblProcessCsname
            // 
            this.lblProcessCsname.AutoSize = true;
            this.lblProcessCsname.Location = new System.Drawing.Point(192, 16);
            this.lblProcessCsname.Name = "lblProcessCsname";
            this.lblProcessCsname.Size = new System.Drawing.Size(44, 13);
            this.lblProcessCsname.TabIndex = 6;
            this.lblProcessCsname.Text = "csname";
            // 
            // txtProcessCsname
            // 
            this.txtProcessCsname.Enabled = false;
            this.txtProcessCsname.Location = new System.Drawing.Point(192, 32);
            this.txtProcessCsname.Name = "txtProcessCsname";
            this.txtProcessCsname.Size = new System.Drawing.Size(100, 20);
            this.txtProcessCsname.TabIndex = 5;
            // 
            // tvRunningProcesses
            // 
            this.tvRunningProcesses.Dock = System.Windows.Forms.DockStyle.Left;
            this.tvRunningProcesses.FullRowSelect = true;
            this.tvRunningProcesses.Location = new System.Drawing.Point(3, 16);
            this.tvRunningProcesses.Name = "tvRunningProcesses";
            this.tvRunningProcesses.ShowLines = false;
            this.tvRunningProcesses.ShowPlusMinus = false;
            this.tvRunningProcesses.ShowRootLines = false;
            this.tvRunningProcesses.Size = new System.Drawing.Size(183, 224);
            this.tvRunningProcesses.TabIndex = 4;
            this.tvRunningProcesses.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvRunningProcesses_AfterSelect);
            // 
            // gbProcessOptions
            // 
            this.gbProcessOptions.Controls.Add(this.txtRunProcess);
            this.gbProcessOptions.Controls.Add(this.btnStartProcess);
            this.gbProcessOptions.Controls.Add(this.rbSelectedServerProcesses);
            this.gbProcessOptions.Controls.Add(this.rbSelectedUserProcesses);
            this.gbProcessOptions.Controls.Add(this.btnGetProcesses);
            this.gbProcessOptions.Dock = System.Windows.Forms.DockStyle.Left;
            this.gbProcessOptions.Location = new System.Drawing.Point(0, 0);
            this.gbProcessOptions.Name = "gbProcessOptions";
            this.gbProcessOptions.Size = new System.Drawing.Size(203, 243);
            this.gbProcessOptions.TabIndex = 3;
            this.gbProcessOptions.TabStop = false;
            this.gbProcessOptions.Text = "Process Options";
            // 
            // txtRunProcess
            // 
            this.txtRunProcess.Location = new System.Drawing.Point(6, 126);
            this.txtRunProcess.Name = "txtRunProcess";
            this.txtRunProcess.Size = new System.Drawing.Size(191, 20);
            this.txtRunProcess.TabIndex = 5;
            // 
            // btnStartProcess
            // 
            this.btnStartProcess.Location = new System.Drawing.Point(6, 97);
            this.btnStartProcess.Name = "btnStartProcess";
            this.btnStartProcess.Size = new System.Drawing.Size(191, 23);
            this.btnStartProcess.TabIndex = 4;
            this.btnStartProcess.Text = "Run Application on remote server";
            this.btnStartProcess.UseVisualStyleBackColor = true;
            this.btnStartProcess.Click += new System.EventHandler(this.btnStartProcess_Click);
            // 
            // rbSelectedServerProcesses
            // 
            this.rbSelectedServerProcesses.AutoSize = true;
            this.rbSelectedServerProcesses.Location = new System.Drawing.Point(3, 71);
            this.rbSelectedServerProcesses.Name = "rbSelectedServerProcesses";
            this.rbSelectedServerProcesses.Size = new System.Drawing.Size(193, 17);
            this.rbSelectedServerProcesses.TabIndex = 2;
            this.rbSelectedServerProcesses.Text = "Show processes on selected server";
            this.rbSelectedServerProcesses.UseVisualStyleBackColor = true;
            this.rbSelectedServerProcesses.CheckedChanged += new System.EventHandler(this.rbSelectedServerProcesses_CheckedChanged);
            // 
            // rbSelectedUserProcesses
            // 
            this.rbSelectedUserProcesses.AutoSize = true;
            this.rbSelectedUserProcesses.Checked = true;
            this.rbSelectedUserProcesses.Location = new System.Drawing.Point(3, 48);
            this.rbSelectedUserProcesses.Name = "rbSelectedUserProcesses";
            this.rbSelectedUserProcesses.Size = new System.Drawing.Size(191, 17);
            this.rbSelectedUserProcesses.TabIndex = 1;
            this.rbSelectedUserProcesses.TabStop = true;
            this.rbSelectedUserProcesses.Text = "Show only selected user processes";
            this.rbSelectedUserProcesses.UseVisualStyleBackColor = true;
            this.rbSelectedUserProcesses.CheckedChanged += new System.EventHandler(this.rbSelectedUserProcesses_CheckedChanged);
            // 
            // btnGetProcesses
            // 
            this.btnGetProcesses.Location = new System.Drawing.Point(6, 19);
            this.btnGetProcesses.Name = "btnGetProcesses";
            this.btnGetProcesses.Size = new System.Drawing.Size(188, 23);
            this.btnGetProcesses.TabIndex = 0;
            this.btnGetProcesses.Text = "Get Processes";
            this.btnGetProcesses.UseVisualStyleBackColor = true;
            this.btnGetProcesses.Click += new System.EventHandler(this.btnGetProcesses_Click);
            // 
            // tcUserInfo
            // 
            this.tcUserInfo.Controls.Add(this.tpSelectedUser);
            this.tcUserInfo.Controls.Add(this.tpChangePassword);
            this.tcUserInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcUserInfo.Location = new System.Drawing.Point(0, 0);
            this.tcUserInfo.Name = "tcUserInfo";
            this.tcUserInfo.SelectedIndex = 0;
            this.tcUserInfo.Size = new System.Drawing.Size(833, 439);
            this.tcUserInfo.TabIndex = 0;
            // 
            // tpSelectedUser
            // 
            this.tpSelectedUser.Controls.Add(this.gbSelectedUser);
            this.tpSelectedUser.Location = new System.Drawing.Point(4, 22);
            this.tpSelectedUser.Name = "tpSelectedUser";
            this.tpSelectedUser.Padding = new System.Windows.Forms.Padding(3);
            this.tpSelectedUser.Size = new System.Drawing.Size(825, 413);
            this.tpSelectedUser.TabIndex = 0;
            this.tpSelectedUser.Text = "Selected User";
            this.tpSelectedUser.UseVisualStyleBackColor = true;
            // 
            // gbSelectedUser
            // 
            this.gbSelectedUser.Controls.Add(this.lblUsersOU);
            this.gbSelectedUser.Controls.Add(this.gbUserSettings);
            this.gbSelectedUser.Controls.Add(this.txtHomeDrive);
            this.gbSelectedUser.Controls.Add(this.lblHomeDrive);
            this.gbSelectedUser.Controls.Add(this.txtHomeDirectory);
            this.gbSelectedUser.Controls.Add(this.lblHomeDirectory);
            this.gbSelectedUser.Controls.Add(this.txtLogonScript);
            this.gbSelectedUser.Controls.Add(this.lblScriptPath);
            this.gbSelectedUser.Controls.Add(this.txtProfilePath);
            this.gbSelectedUser.Controls.Add(this.lblProfilePath);
            this.gbSelectedUser.Controls.Add(this.gbAccountSettings);
            this.gbSelectedUser.Controls.Add(this.lblOnline);
            this.gbSelectedUser.Controls.Add(this.lblSelectedTerminal);
            this.gbSelectedUser.Controls.Add(this.lblGroups);
            this.gbSelectedUser.Controls.Add(this.tvGroups);
            this.gbSelectedUser.Controls.Add(this.rtbUserNotes);
            this.gbSelectedUser.Controls.Add(this.lblNotes);
            this.gbSelectedUser.Controls.Add(this.txtDepartment);
            this.gbSelectedUser.Controls.Add(this.lblDepartment);
            this.gbSelectedUser.Controls.Add(this.txtUserTitle);
            this.gbSelectedUser.Controls.Add(this.lblTitle);
            this.gbSelectedUser.Controls.Add(this.txtUserDescription);
            this.gbSelectedUser.Controls.Add(this.lblUserDescription);
            this.gbSelectedUser.Controls.Add(this.txtMobilePhone);
            this.gbSelectedUser.Controls.Add(this.lblMobilePhone);
            this.gbSelectedUser.Controls.Add(this.lblOU);
            this.gbSelectedUser.Controls.Add(this.txtWorkPhone);
            this.gbSelectedUser.Controls.Add(this.lblWorkPhone);
            this.gbSelectedUser.Controls.Add(this.txtEmail);
            this.gbSelectedUser.Controls.Add(this.lblEmail);
            this.gbSelectedUser.Controls.Add(this.txtCompany);
            this.gbSelectedUser.Controls.Add(this.lblCompany);
            this.gbSelectedUser.Controls.Add(this.txtFullname);
            this.gbSelectedUser.Controls.Add(this.lblFullname);
            this.gbSelectedUser.Controls.Add(this.txtUsername);
            this.gbSelectedUser.Controls.Add(this.lblUsername);
            this.gbSelectedUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbSelectedUser.Location = new System.Drawing.Point(3, 3);
            this.gbSelectedUser.Name = "gbSelectedUser";
            this.gbSelectedUser.Size = new System.Drawing.Size(819, 407);
            this.gbSelectedUser.TabIndex = 1;
            this.gbSelectedUser.TabStop = false;
            // 
            // lblUsersOU
            // 
            this.lblUsersOU.AutoSize = true;
            this.lblUsersOU.Location = new System.Drawing.Point(636, 239);
            this.lblUsersOU.Name = "lblUsersOU";
            this.lblUsersOU.Size = new System.Drawing.Size(50, 13);
            this.lblUsersOU.TabIndex = 42;
            this.lblUsersOU.Text = "UsersOU";
            this.lblUsersOU.Visible = false;
            // 
            // gbUserSettings
            // 
            this.gbUserSettings.Controls.Add(this.btSaveChanges);
            this.gbUserSettings.Controls.Add(this.btnEditUser);
            this.gbUserSettings.Location = new System.Drawing.Point(597, 31);
            this.gbUserSettings.Name = "gbUserSettings";
            this.gbUserSettings.Size = new System.Drawing.Size(132, 140);
            this.gbUserSettings.TabIndex = 41;
            this.gbUserSettings.TabStop = false;
            this.gbUserSettings.Text = "User Settings";
            this.gbUserSettings.Visible = false;
            // 
            // btSaveChanges
            // 
            this.btSaveChanges.Location = new System.Drawing.Point(6, 49);
            this.btSaveChanges.Name = "btSaveChanges";
            this.btSaveChanges.Size = new System.Drawing.Size(120, 23);
            this.btSaveChanges.TabIndex = 1;
            this.btSaveChanges.Text = "Save Changes";
            this.btSaveChanges.UseVisualStyleBackColor = true;
            // 
            // btnEditUser
            // 
            this.btnEditUser.Location = new System.Drawing.Point(6, 19);
            this.btnEditUser.Name = "btnEditUser";
            this.btnEditUser.Size = new System.Drawing.Size(120, 23);
            this.btnEditUser.TabIndex = 0;
            this.btnEditUser.Text = "Edit User";
            this.btnEditUser.UseVisualStyleBackColor = true;
            // 
            // txtHomeDrive
            // 
            this.txtHomeDrive.Location = new System.Drawing.Point(307, 190);
            this.txtHomeDrive.Name = "txtHomeDrive";
            this.txtHomeDrive.ReadOnly = true;
            this.txtHomeDrive.Size = new System.Drawing.Size(125, 20);
            this.txtHomeDrive.TabIndex = 40;
            // 
            // lblHomeDrive
            // 
            this.lblHomeDrive.AutoSize = true;
            this.lblHomeDrive.Location = new System.Drawing.Point(305, 173);
            this.lblHomeDrive.Name = "lblHomeDrive";
            this.lblHomeDrive.Size = new System.Drawing.Size(63, 13);
            this.lblHomeDrive.TabIndex = 39;
            this.lblHomeDrive.Text = "Home Drive";
            // 
            // txtHomeDirectory
            // 
            this.txtHomeDirectory.Location = new System.Drawing.Point(308, 111);
            this.txtHomeDirectory.Name = "txtHomeDirectory";
            this.txtHomeDirectory.ReadOnly = true;
            this.txtHomeDirectory.Size = new System.Drawing.Size(283, 20);
            this.txtHomeDirectory.TabIndex = 38;
            // 
            // lblHomeDirectory
            // 
            this.lblHomeDirectory.AutoSize = true;
            this.lblHomeDirectory.Location = new System.Drawing.Point(306, 95);
            this.lblHomeDirectory.Name = "lblHomeDirectory";
            this.lblHomeDirectory.Size = new System.Drawing.Size(80, 13);
            this.lblHomeDirectory.TabIndex = 37;
            this.lblHomeDirectory.Text = "Home Directory";
            // 
            // txtLogonScript
            // 
            this.txtLogonScript.Location = new System.Drawing.Point(307, 150);
            this.txtLogonScript.Name = "txtLogonScript";
            this.txtLogonScript.ReadOnly = true;
            this.txtLogonScript.Size = new System.Drawing.Size(284, 20);
            this.txtLogonScript.TabIndex = 36;
            // 
            // lblScriptPath
            // 
            this.lblScriptPath.AutoSize = true;
            this.lblScriptPath.Location = new System.Drawing.Point(305, 134);
            this.lblScriptPath.Name = "lblScriptPath";
            this.lblScriptPath.Size = new System.Drawing.Size(67, 13);
            this.lblScriptPath.TabIndex = 35;
            this.lblScriptPath.Text = "Logon Script";
            // 
            // txtProfilePath
            // 
            this.txtProfilePath.Location = new System.Drawing.Point(308, 72);
            this.txtProfilePath.Name = "txtProfilePath";
            this.txtProfilePath.ReadOnly = true;
            this.txtProfilePath.Size = new System.Drawing.Size(283, 20);
            this.txtProfilePath.TabIndex = 34;
            // 
            // lblProfilePath
            // 
            this.lblProfilePath.AutoSize = true;
            this.lblProfilePath.Location = new System.Drawing.Point(305, 56);
            this.lblProfilePath.Name = "lblProfilePath";
            this.lblProfilePath.Size = new System.Drawing.Size(61, 13);
            this.lblProfilePath.TabIndex = 33;
            this.lblProfilePath.Text = "Profile Path";
            // 
            // gbAccountSettings
            // 
            this.gbAccountSettings.Controls.Add(this.cbRequireSmartCard);
            this.gbAccountSettings.Controls.Add(this.cbPasswordCantChange);
            this.gbAccountSettings.Controls.Add(this.cbNormalAccount);
            this.gbAccountSettings.Controls.Add(this.cbPasswordDoesNotExpire);
            this.gbAccountSettings.Controls.Add(this.cbAccoundLocked);
            this.gbAccountSettings.Controls.Add(this.cbAccountDisabled);
            this.gbAccountSettings.Location = new System.Drawing.Point(307, 229);
            this.gbAccountSettings.Name = "gbAccountSettings";
            this.gbAccountSettings.Size = new System.Drawing.Size(284, 154);
            this.gbAccountSettings.TabIndex = 32;
            this.gbAccountSettings.TabStop = false;
            this.gbAccountSettings.Text = "Account Settings";
            // 
            // cbRequireSmartCard
            // 
            this.cbRequireSmartCard.AutoSize = true;
            this.cbRequireSmartCard.Enabled = false;
            this.cbRequireSmartCard.Location = new System.Drawing.Point(5, 134);
            this.cbRequireSmartCard.Name = "cbRequireSmartCard";
            this.cbRequireSmartCard.Size = new System.Drawing.Size(114, 17);
            this.cbRequireSmartCard.TabIndex = 33;
            this.cbRequireSmartCard.Text = "Require Smartcard";
            this.cbRequireSmartCard.UseVisualStyleBackColor = true;
            // 
            // cbPasswordCantChange
            // 
            this.cbPasswordCantChange.AutoSize = true;
            this.cbPasswordCantChange.Enabled = false;
            this.cbPasswordCantChange.Location = new System.Drawing.Point(5, 111);
            this.cbPasswordCantChange.Name = "cbPasswordCantChange";
            this.cbPasswordCantChange.Size = new System.Drawing.Size(171, 17);
            this.cbPasswordCantChange.TabIndex = 32;
            this.cbPasswordCantChange.Text = "User cannot change password";
            this.cbPasswordCantChange.UseVisualStyleBackColor = true;
            // 
            // cbNormalAccount
            // 
            this.cbNormalAccount.AutoSize = true;
            this.cbNormalAccount.Enabled = false;
            this.cbNormalAccount.Location = new System.Drawing.Point(5, 19);
            this.cbNormalAccount.Name = "cbNormalAccount";
            this.cbNormalAccount.Size = new System.Drawing.Size(102, 17);
            this.cbNormalAccount.TabIndex = 30;
            this.cbNormalAccount.Text = "Normal Account";
            this.cbNormalAccount.UseVisualStyleBackColor = true;
            // 
            // cbPasswordDoesNotExpire
            // 
            this.cbPasswordDoesNotExpire.AutoSize = true;
            this.cbPasswordDoesNotExpire.Enabled = false;
            this.cbPasswordDoesNotExpire.Location = new System.Drawing.Point(5, 88);
            this.cbPasswordDoesNotExpire.Name = "cbPasswordDoesNotExpire";
            this.cbPasswordDoesNotExpire.Size = new System.Drawing.Size(147, 17);
            this.cbPasswordDoesNotExpire.TabIndex = 31;
            this.cbPasswordDoesNotExpire.Text = "Password does not expire";
            this.cbPasswordDoesNotExpire.UseVisualStyleBackColor = true;
            // 
            // cbAccoundLocked
            // 
            this.cbAccoundLocked.AutoSize = true;
            this.cbAccoundLocked.Enabled = false;
            this.cbAccoundLocked.Location = new System.Drawing.Point(5, 42);
            this.cbAccoundLocked.Name = "cbAccoundLocked";
            this.cbAccoundLocked.Size = new System.Drawing.Size(129, 17);
            this.cbAccoundLocked.TabIndex = 28;
            this.cbAccoundLocked.Text = "Account is locked out";
            this.cbAccoundLocked.UseVisualStyleBackColor = true;
            // 
            // cbAccountDisabled
            // 
            this.cbAccountDisabled.AutoSize = true;
            this.cbAccountDisabled.Enabled = false;
            this.cbAccountDisabled.Location = new System.Drawing.Point(5, 65);
            this.cbAccountDisabled.Name = "cbAccountDisabled";
            this.cbAccountDisabled.Size = new System.Drawing.Size(118, 17);
            this.cbAccountDisabled.TabIndex = 29;
            this.cbAccountDisabled.Text = "Account is disabled";
            this.cbAccountDisabled.UseVisualStyleBackColor = true;
            // 
            // lblOnline
            // 
            this.lblOnline.AutoSize = true;
            this.lblOnline.Location = new System.Drawing.Point(636, 278);
            this.lblOnline.Name = "lblOnline";
            this.lblOnline.Size = new System.Drawing.Size(59, 13);
            this.lblOnline.TabIndex = 26;
            this.lblOnline.Text = "UserOnline";
            this.lblOnline.Visible = false;
            // 
            // lblSelectedTerminal
            // 
            this.lblSelectedTerminal.AutoSize = true;
            this.lblSelectedTerminal.Location = new System.Drawing.Point(636, 265);
            this.lblSelectedTerminal.Name = "lblSelectedTerminal";
            this.lblSelectedTerminal.Size = new System.Drawing.Size(89, 13);
            this.lblSelectedTerminal.TabIndex = 25;
            this.lblSelectedTerminal.Text = "SelectedTerminal";
            this.lblSelectedTerminal.Visible = false;
            // 
            // lblGroups
            // 
            this.lblGroups.AutoSize = true;
            this.lblGroups.Location = new System.Drawing.Point(7, 213);
            this.lblGroups.Name = "lblGroups";
            this.lblGroups.Size = new System.Drawing.Size(121, 13);
            this.lblGroups.TabIndex = 24;
            this.lblGroups.Text = "Groups assigned to user";
            this.lblGroups.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tvGroups
            // 
            this.tvGroups.FullRowSelect = true;
            this.tvGroups.Location = new System.Drawing.Point(10, 229);
            this.tvGroups.Name = "tvGroups";
            this.tvGroups.ShowLines = false;
            this.tvGroups.ShowPlusMinus = false;
            this.tvGroups.ShowRootLines = false;
            this.tvGroups.Size = new System.Drawing.Size(291, 154);
            this.tvGroups.TabIndex = 23;
            // 
            // rtbUserNotes
            // 
            this.rtbUserNotes.Location = new System.Drawing.Point(636, 316);
            this.rtbUserNotes.Name = "rtbUserNotes";
            this.rtbUserNotes.ReadOnly = true;
            this.rtbUserNotes.Size = new System.Drawing.Size(153, 61);
            this.rtbUserNotes.TabIndex = 22;
            this.rtbUserNotes.Text = "";
            this.rtbUserNotes.Visible = false;
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.lblNotes.Location = new System.Drawing.Point(636, 300);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(35, 13);
            this.lblNotes.TabIndex = 21;
            this.lblNotes.Text = "Notes";
            this.lblNotes.Visible = false;
            // 
            // txtDepartment
            // 
            this.txtDepartment.Location = new System.Drawing.Point(10, 151);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.ReadOnly = true;
            this.txtDepartment.Size = new System.Drawing.Size(142, 20);
            this.txtDepartment.TabIndex = 20;
            // 
            // lblDepartment
            // 
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.Location = new System.Drawing.Point(7, 135);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(62, 13);
            this.lblDepartment.TabIndex = 19;
            this.lblDepartment.Text = "Department";
            // 
            // txtUserTitle
            // 
            this.txtUserTitle.Location = new System.Drawing.Point(10, 190);
            this.txtUserTitle.Name = "txtUserTitle";
            this.txtUserTitle.ReadOnly = true;
            this.txtUserTitle.Size = new System.Drawing.Size(142, 20);
            this.txtUserTitle.TabIndex = 18;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(10, 174);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(52, 13);
            this.lblTitle.TabIndex = 17;
            this.lblTitle.Text = "User Title";
            // 
            // txtUserDescription
            // 
            this.txtUserDescription.Location = new System.Drawing.Point(159, 33);
            this.txtUserDescription.Name = "txtUserDescription";
            this.txtUserDescription.ReadOnly = true;
            this.txtUserDescription.Size = new System.Drawing.Size(432, 20);
            this.txtUserDescription.TabIndex = 16;
            // 
            // lblUserDescription
            // 
            this.lblUserDescription.AutoSize = true;
            this.lblUserDescription.Location = new System.Drawing.Point(155, 16);
            this.lblUserDescription.Name = "lblUserDescription";
            this.lblUserDescription.Size = new System.Drawing.Size(85, 13);
            this.lblUserDescription.TabIndex = 15;
            this.lblUserDescription.Text = "User Description";
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.Location = new System.Drawing.Point(158, 151);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.ReadOnly = true;
            this.txtMobilePhone.Size = new System.Drawing.Size(143, 20);
            this.txtMobilePhone.TabIndex = 14;
            // 
            // lblMobilePhone
            // 
            this.lblMobilePhone.AutoSize = true;
            this.lblMobilePhone.Location = new System.Drawing.Point(155, 135);
            this.lblMobilePhone.Name = "lblMobilePhone";
            this.lblMobilePhone.Size = new System.Drawing.Size(106, 13);
            this.lblMobilePhone.TabIndex = 13;
            this.lblMobilePhone.Text = "Mobilephone number";
            // 
            // lblOU
            // 
            this.lblOU.AutoSize = true;
            this.lblOU.Location = new System.Drawing.Point(636, 252);
            this.lblOU.Name = "lblOU";
            this.lblOU.Size = new System.Drawing.Size(93, 13);
            this.lblOU.TabIndex = 12;
            this.lblOU.Text = "OrganizationalUnit";
            this.lblOU.Visible = false;
            // 
            // txtWorkPhone
            // 
            this.txtWorkPhone.Location = new System.Drawing.Point(158, 112);
            this.txtWorkPhone.Name = "txtWorkPhone";
            this.txtWorkPhone.ReadOnly = true;
            this.txtWorkPhone.Size = new System.Drawing.Size(143, 20);
            this.txtWorkPhone.TabIndex = 11;
            // 
            // lblWorkPhone
            // 
            this.lblWorkPhone.AutoSize = true;
            this.lblWorkPhone.Location = new System.Drawing.Point(155, 96);
            this.lblWorkPhone.Name = "lblWorkPhone";
            this.lblWorkPhone.Size = new System.Drawing.Size(96, 13);
            this.lblWorkPhone.TabIndex = 9;
            this.lblWorkPhone.Text = "Telephone number";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(158, 72);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(143, 20);
            this.txtEmail.TabIndex = 7;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(156, 56);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(32, 13);
            this.lblEmail.TabIndex = 6;
            this.lblEmail.Text = "Email";
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(10, 112);
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.ReadOnly = true;
            this.txtCompany.Size = new System.Drawing.Size(142, 20);
            this.txtCompany.TabIndex = 5;
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(7, 96);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(51, 13);
            this.lblCompany.TabIndex = 4;
            this.lblCompany.Text = "Company";
            // 
            // txtFullname
            // 
            this.txtFullname.Location = new System.Drawing.Point(10, 73);
            this.txtFullname.Name = "txtFullname";
            this.txtFullname.ReadOnly = true;
            this.txtFullname.Size = new System.Drawing.Size(142, 20);
            this.txtFullname.TabIndex = 3;
            // 
            // lblFullname
            // 
            this.lblFullname.AutoSize = true;
            this.lblFullname.Location = new System.Drawing.Point(8, 55);
            this.lblFullname.Name = "lblFullname";
            this.lblFullname.Size = new System.Drawing.Size(54, 13);
            this.lblFullname.TabIndex = 2;
            this.lblFullname.Text = "Full Name";
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(10, 33);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.ReadOnly = true;
            this.txtUsername.Size = new System.Drawing.Size(143, 20);
            this.txtUsername.TabIndex = 1;
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(7, 16);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(55, 13);
            this.lblUsername.TabIndex = 0;
            this.lblUsername.Text = "Username";
            // 
            // tpChangePassword
            // 
            this.tpChangePassword.Controls.Add(this.gbChangePassword);
            this.tpChangePassword.Controls.Add(this.gbGeneratePassword);
            this.tpChangePassword.Location = new System.Drawing.Point(4, 22);
            this.tpChangePassword.Name = "tpChangePassword";
            this.tpChangePassword.Size = new System.Drawing.Size(825, 413);
            this.tpChangePassword.TabIndex = 1;
            this.tpChangePassword.Text = "Change Password";
            this.tpChangePassword.UseVisualStyleBackColor = true;
            // 
            // gbChangePassword
            // 
            this.gbChangePassword.Controls.Add(this.btnSavePasswordChanges);
            this.gbChangePassword.Controls.Add(this.txtPasswordRetype);
            this.gbChangePassword.Controls.Add(this.txtPasswordNew);
            this.gbChangePassword.Controls.Add(this.lblRetypePassword);
            this.gbChangePassword.Controls.Add(this.lblNewPassword);
            this.gbChangePassword.Location = new System.Drawing.Point(6, 240);
            this.gbChangePassword.Name = "gbChangePassword";
            this.gbChangePassword.Size = new System.Drawing.Size(403, 129);
            this.gbChangePassword.TabIndex = 1;
            this.gbChangePassword.TabStop = false;
            this.gbChangePassword.Text = "Change Password";
            // 
            // btnSavePasswordChanges
            // 
            this.btnSavePasswordChanges.Location = new System.Drawing.Point(8, 97);
            this.btnSavePasswordChanges.Name = "btnSavePasswordChanges";
            this.btnSavePasswordChanges.Size = new System.Drawing.Size(123, 23);
            this.btnSavePasswordChanges.TabIndex = 4;
            this.btnSavePasswordChanges.Text = "Save Changes";
            this.btnSavePasswordChanges.UseVisualStyleBackColor = true;
            this.btnSavePasswordChanges.Click += new System.EventHandler(this.btnSavePasswordChanges_Click);
            // 
            // txtPasswordRetype
            // 
            this.txtPasswordRetype.Location = new System.Drawing.Point(6, 71);
            this.txtPasswordRetype.Name = "txtPasswordRetype";
            this.txtPasswordRetype.PasswordChar = '*';
            this.txtPasswordRetype.Size = new System.Drawing.Size(268, 20);
            this.txtPasswordRetype.TabIndex = 3;
            // 
            // txtPasswordNew
            // 
            this.txtPasswordNew.Location = new System.Drawing.Point(6, 32);
            this.txtPasswordNew.Name = "txtPasswordNew";
            this.txtPasswordNew.PasswordChar = '*';
            this.txtPasswordNew.Size = new System.Drawing.Size(268, 20);
            this.txtPasswordNew.TabIndex = 2;
            // 
            // lblRetypePassword
            // 
            this.lblRetypePassword.AutoSize = true;
            this.lblRetypePassword.Location = new System.Drawing.Point(6, 55);
            this.lblRetypePassword.Name = "lblRetypePassword";
            this.lblRetypePassword.Size = new System.Drawing.Size(112, 13);
            this.lblRetypePassword.TabIndex = 1;
            this.lblRetypePassword.Text = "Retype new password";
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.AutoSize = true;
            this.lblNewPassword.Location = new System.Drawing.Point(6, 16);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Size = new System.Drawing.Size(77, 13);
            this.lblNewPassword.TabIndex = 0;
            this.lblNewPassword.Text = "New password";
            // 
            // gbGeneratePassword
            // 
            this.gbGeneratePassword.Controls.Add(this.btnSenttopasswords);
            this.gbGeneratePassword.Controls.Add(this.txtPasswordGenerated);
            this.gbGeneratePassword.Controls.Add(this.lblPasswordGenerated);
            this.gbGeneratePassword.Controls.Add(this.lklPasswordUltimate);
            this.gbGeneratePassword.Controls.Add(this.rbPasswordUltimate);
            this.gbGeneratePassword.Controls.Add(this.lklPasswordExtreme);
            this.gbGeneratePassword.Controls.Add(this.lklPasswordHard);
            this.gbGeneratePassword.Controls.Add(this.lklSoftExample);
            this.gbGeneratePassword.Controls.Add(this.btnGeneratePassword);
            this.gbGeneratePassword.Controls.Add(this.rbPasswordExtreme);
            this.gbGeneratePassword.Controls.Add(this.rbPasswordHard);
            this.gbGeneratePassword.Controls.Add(this.rbPasswordBasic);
            this.gbGeneratePassword.Location = new System.Drawing.Point(6, 3);
            this.gbGeneratePassword.Name = "gbGeneratePassword";
            this.gbGeneratePassword.Size = new System.Drawing.Size(403, 231);
            this.gbGeneratePassword.TabIndex = 0;
            this.gbGeneratePassword.TabStop = false;
            this.gbGeneratePassword.Text = "Generate Password";
            // 
            // btnSenttopasswords
            // 
            this.btnSenttopasswords.Location = new System.Drawing.Point(8, 187);
            this.btnSenttopasswords.Name = "btnSenttopasswords";
            this.btnSenttopasswords.Size = new System.Drawing.Size(123, 23);
            this.btnSenttopasswords.TabIndex = 11;
            this.btnSenttopasswords.Text = "Send to passwords";
            this.btnSenttopasswords.UseVisualStyleBackColor = true;
            this.btnSenttopasswords.Click += new System.EventHandler(this.btnSenttopasswords_Click);
            // 
            // txtPasswordGenerated
            // 
            this.txtPasswordGenerated.Location = new System.Drawing.Point(6, 161);
            this.txtPasswordGenerated.Name = "txtPasswordGenerated";
            this.txtPasswordGenerated.ReadOnly = true;
            this.txtPasswordGenerated.Size = new System.Drawing.Size(268, 20);
            this.txtPasswordGenerated.TabIndex = 10;
            // 
            // lblPasswordGenerated
            // 
            this.lblPasswordGenerated.AutoSize = true;
            this.lblPasswordGenerated.Location = new System.Drawing.Point(5, 145);
            this.lblPasswordGenerated.Name = "lblPasswordGenerated";
            this.lblPasswordGenerated.Size = new System.Drawing.Size(106, 13);
            this.lblPasswordGenerated.TabIndex = 9;
            this.lblPasswordGenerated.Text = "Password Generated";
            // 
            // lklPasswordUltimate
            // 
            this.lklPasswordUltimate.AutoSize = true;
            this.lklPasswordUltimate.Location = new System.Drawing.Point(245, 92);
            this.lklPasswordUltimate.Name = "lklPasswordUltimate";
            this.lklPasswordUltimate.Size = new System.Drawing.Size(137, 13);
            this.lklPasswordUltimate.TabIndex = 8;
            this.lklPasswordUltimate.TabStop = true;
            this.lklPasswordUltimate.Text = "Ultimate Password Example";
            this.lklPasswordUltimate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklPasswordUltimate_LinkClicked);
            // 
            // rbPasswordUltimate
            // 
            this.rbPasswordUltimate.AutoSize = true;
            this.rbPasswordUltimate.Location = new System.Drawing.Point(6, 88);
            this.rbPasswordUltimate.Name = "rbPasswordUltimate";
            this.rbPasswordUltimate.Size = new System.Drawing.Size(222, 17);
            this.rbPasswordUltimate.TabIndex = 7;
            this.rbPasswordUltimate.TabStop = true;
            this.rbPasswordUltimate.Text = "Generate Ultimate extreme hard password";
            this.rbPasswordUltimate.UseVisualStyleBackColor = true;
            // 
            // lklPasswordExtreme
            // 
            this.lklPasswordExtreme.AutoSize = true;
            this.lklPasswordExtreme.Location = new System.Drawing.Point(245, 67);
            this.lklPasswordExtreme.Name = "lklPasswordExtreme";
            this.lklPasswordExtreme.Size = new System.Drawing.Size(137, 13);
            this.lklPasswordExtreme.TabIndex = 6;
            this.lklPasswordExtreme.TabStop = true;
            this.lklPasswordExtreme.Text = "Extreme Password Example";
            this.lklPasswordExtreme.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklPasswordExtreme_LinkClicked);
            // 
            // lklPasswordHard
            // 
            this.lklPasswordHard.AutoSize = true;
            this.lklPasswordHard.Location = new System.Drawing.Point(245, 44);
            this.lklPasswordHard.Name = "lklPasswordHard";
            this.lklPasswordHard.Size = new System.Drawing.Size(122, 13);
            this.lklPasswordHard.TabIndex = 5;
            this.lklPasswordHard.TabStop = true;
            this.lklPasswordHard.Text = "Hard Password Example";
            this.lklPasswordHard.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklPasswordHard_LinkClicked);
            // 
            // lklSoftExample
            // 
            this.lklSoftExample.AutoSize = true;
            this.lklSoftExample.Location = new System.Drawing.Point(245, 21);
            this.lklSoftExample.Name = "lklSoftExample";
            this.lklSoftExample.Size = new System.Drawing.Size(118, 13);
            this.lklSoftExample.TabIndex = 4;
            this.lklSoftExample.TabStop = true;
            this.lklSoftExample.Text = "Soft Password Example";
            this.lklSoftExample.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklSoftExample_LinkClicked);
            // 
            // btnGeneratePassword
            // 
            this.btnGeneratePassword.Location = new System.Drawing.Point(6, 119);
            this.btnGeneratePassword.Name = "btnGeneratePassword";
            this.btnGeneratePassword.Size = new System.Drawing.Size(125, 23);
            this.btnGeneratePassword.TabIndex = 3;
            this.btnGeneratePassword.Text = "Generate Password";
            this.btnGeneratePassword.UseVisualStyleBackColor = true;
            this.btnGeneratePassword.Click += new System.EventHandler(this.btnGeneratePassword_Click);
            // 
            // rbPasswordExtreme
            // 
            this.rbPasswordExtreme.AutoSize = true;
            this.rbPasswordExtreme.Location = new System.Drawing.Point(6, 65);
            this.rbPasswordExtreme.Name = "rbPasswordExtreme";
            this.rbPasswordExtreme.Size = new System.Drawing.Size(181, 17);
            this.rbPasswordExtreme.TabIndex = 2;
            this.rbPasswordExtreme.Text = "Generate extreme hard password";
            this.rbPasswordExtreme.UseVisualStyleBackColor = true;
            // 
            // rbPasswordHard
            // 
            this.rbPasswordHard.AutoSize = true;
            this.rbPasswordHard.Location = new System.Drawing.Point(6, 42);
            this.rbPasswordHard.Name = "rbPasswordHard";
            this.rbPasswordHard.Size = new System.Drawing.Size(141, 17);
            this.rbPasswordHard.TabIndex = 1;
            this.rbPasswordHard.Text = "Generate hard password";
            this.rbPasswordHard.UseVisualStyleBackColor = true;
            // 
            // rbPasswordBasic
            // 
            this.rbPasswordBasic.AutoSize = true;
            this.rbPasswordBasic.Checked = true;
            this.rbPasswordBasic.Location = new System.Drawing.Point(6, 19);
            this.rbPasswordBasic.Name = "rbPasswordBasic";
            this.rbPasswordBasic.Size = new System.Drawing.Size(137, 17);
            this.rbPasswordBasic.TabIndex = 0;
            this.rbPasswordBasic.TabStop = true;
            this.rbPasswordBasic.Text = "Generate soft password";
            this.rbPasswordBasic.UseVisualStyleBackColor = true;
            // 
            // MainProgram
            // 
            this.Controls.Add(this.scontain_Search_Result);
            this.Controls.Add(this.ssOptions);
            this.Name = "MainProgram";
            this.Size = new System.Drawing.Size(1005, 720);
            this.Load += new System.EventHandler(this.MainProgram_Load);
            this.scontain_Search_Result.Panel1.ResumeLayout(false);
            this.scontain_Search_Result.Panel2.ResumeLayout(false);
            this.scontain_Search_Result.ResumeLayout(false);
            this.panel_Search.ResumeLayout(false);
            this.gbSearch.ResumeLayout(false);
            this.gbSearch.PerformLayout();
            this.scMainView.Panel1.ResumeLayout(false);
            this.scMainView.Panel2.ResumeLayout(false);
            this.scMainView.ResumeLayout(false);
            this.tcUserManagement.ResumeLayout(false);
            this.tpTerminalServers.ResumeLayout(false);
            this.gbSessionOptions.ResumeLayout(false);
            this.gbSessionOptions.PerformLayout();
            this.gbOtherOptions.ResumeLayout(false);
            this.gbServersAndSessions.ResumeLayout(false);
            this.gbServersAndSessions.PerformLayout();
            this.tpUserProcesses.ResumeLayout(false);
            this.gbProcesses.ResumeLayout(false);
            this.gbProcesses.PerformLayout();
            this.gbProcessOptions.ResumeLayout(false);
            this.gbProcessOptions.PerformLayout();
            this.tcUserInfo.ResumeLayout(false);
            this.tpSelectedUser.ResumeLayout(false);
            this.gbSelectedUser.ResumeLayout(false);
            this.gbSelectedUser.PerformLayout();
            this.gbUserSettings.ResumeLayout(false);
            this.gbAccountSettings.ResumeLayout(false);
            this.gbAccountSettings.PerformLayout();
            this.tpChangePassword.ResumeLayout(false);
            this.gbChangePassword.ResumeLayout(false);
            this.gbChangePassword.PerformLayout();
            this.gbGeneratePassword.ResumeLayout(false);
            this.gbGeneratePassword.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
