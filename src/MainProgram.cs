/*
 * Lets an operator look up directory users, inspect one, and act on that user's terminal server
 * sessions, processes and password. A search fills the left tree with users, each tagged with its
 * account name. Selecting one resets the whole view through RefreshView and loads the user's
 * attributes, flags and groups; groups of kind "terminal" become server nodes. Selecting a server
 * lists the user's sessions on it, and selecting a session fills the session boxes. Those
 * read-only boxes and the hidden labels (lblSelectedTerminal, lblUsersOU, lblOU, lblOnline) are
 * the state that the message, shadow, logoff, process and password handlers read, so the intended
 * order is user, then server, then session.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Net;
using System.Collections.Specialized;
using System.IO;

namespace TsPowerAdmin
{
    public partial class MainProgram : UserControl
    {
        /// <summary>
        /// InitializeComponent must run before anything touches a control, because it creates every
        /// control field. Docking to Fill makes the control take the whole client area of whatever
        /// hosts it.
        /// </summary>
        public MainProgram()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        #region Basic functions

        #region On Load stuffs

        /// <summary>
        /// Subscribed to Load in InitializeComponent; removing this method also requires removing
        /// that subscription.
        /// </summary>
        private void MainProgram_Load(object sender, EventArgs e)
        {
            
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Subscribed to Panel2.Paint in InitializeComponent, so it runs on every repaint of the
        /// right-hand panel and does nothing.
        /// </summary>
        private void scontain_Search_Result_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tpUserInfo_Click(object sender, EventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Creates a new RW_Registry on each click and runs Check_Registry; nothing from it is
        /// stored on this control.
        /// </summary>
        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
            
            RW_Registry rw = new RW_Registry();
            rw.Check_Registry();

  
        }
        #endregion

        #region Search User functions

        /// <summary>
        /// Removes every node, including the "Could not find anything" placeholder, so a new search
        /// never appends to an old one.
        /// </summary>
        private void ClearSearchResult()
        {
            this.tvUserSearchResult.Nodes.Clear();
        }

        /// <summary>
        /// Runs a user search only when both configuration values read through RW_Registry are
        /// non-empty. Each hit with a displayName becomes a node whose Tag is its samaccountname,
        /// and the node count is then written to txtUsersFound. Any exception in the outer block is
        /// swallowed, so a failure shows no message.
        /// </summary>
        private void btnSearchNow_Click(object sender, EventArgs e)
        {
            RW_Registry rw = new RW_Registry();

            try
            {
                if (rw.Get_Domain_Value() != "")//Checks that basic info has been gathered before this will do so.
                {
                    if (rw.Get_Domain_OU_Search_Value() != "")//Checks that basic info has been gathered before this will do so.
                    {
                        // The old results are cleared only after both configuration checks pass,
                        // so on a configuration error the previous list stays on screen.
                        ClearSearchResult();

                        // An empty search box adds only the placeholder node; no directory query
                        // runs.
                        if (this.txtSearch.Text != "")
                        {
                            //Execute search
                            try
                            {
                                using SearchResultCollection searchResults = Search_User.Search_Users(txtSearch.Text);

                                DirectoryEntry DirE;
                                TreeNode TeN;
                                foreach (SearchResult sr in searchResults)
                                {
                                    // Each result is opened as its own DirectoryEntry, which is
                                    // disposed at the end of the iteration; the result collection
                                    // itself is disposed by the using declaration.
                                    DirE = sr.GetDirectoryEntry();

                                    int Count_displayname = DirE.Properties["displayName"].Count;
                                    // Results without a displayName are skipped, so txtUsersFound
                                    // counts only the entries that were actually listed.
                                    if (Count_displayname != 0)
                                    {
                                        TeN = new TreeNode(DirE.Properties["displayName"].Value.ToString());
                                        // The Tag is what tvUserSearchResult_AfterSelect later
                                        // hands to Search_User. If this line throws, control
                                        // leaves the loop through the empty inner catch, and the
                                        // results after that entry are not listed.
                                        TeN.Tag = DirE.Properties["samaccountname"].Value.ToString();
                                        this.tvUserSearchResult.Nodes.Add(TeN);
                                    }
                                    DirE.Dispose();
                                }
                            }
                            catch
                            {

                            }

                        }
                        else
                        {
                            // This literal must match the comparisons in the counting loop below
                            // and in tvUserSearchResult_AfterSelect; those comparisons are what
                            // stop the placeholder from being counted or looked up as a user.
                            this.tvUserSearchResult.Nodes.Add("Could not find anything");
                        }

                    }
                    else
                    {
                        MessageBox.Show("You have not finished configuration");
                    }
                }
                else
                {
                    MessageBox.Show("You have not finished configuration");
                }

                // Reset before counting, so a search that lists nobody leaves the box empty
                // instead of showing the previous count.
                this.txtUsersFound.Text = "";

                // Every non-placeholder node writes the same text, so the result is the total node
                // count. For example, three listed users give "3 users found", while a lone
                // placeholder leaves the text empty.
                for (int i = 0; i < tvUserSearchResult.Nodes.Count; i++)
                {
                    if (tvUserSearchResult.Nodes[i].Text != "Could not find anything")
                    {
                        this.txtUsersFound.Text = tvUserSearchResult.Nodes.Count.ToString() + " users found";
                    }
                }

            }
            catch { }
        }

        #endregion

        #region Active Directory Stuffs

        /// <summary>
        /// Fills the lower "Selected User" tab and the server list for the chosen search node. It
        /// depends on RefreshView running first, because the flag checkboxes below are only ever
        /// set to true here and the group and server trees are only appended to. Missing attributes
        /// fall back to Tulos, which stays "".
        /// </summary>
        private void tvUserSearchResult_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string Tulos = "";
            StringCollection strColl = null;
            string[] str1 = new string[2];
            char[] splitter = { ';', };

            // Without this reset, flags, groups and servers from the previously selected user
            // would remain alongside the new user's values.
            RefreshView();

            try
            {
                

                // The Tag was set to the samaccountname in btnSearchNow_Click; the placeholder
                // node has no Tag, so it must be filtered out by its text.
                if (this.tvUserSearchResult.SelectedNode.Text != "Could not find anything")
                {
                    using SearchResultCollection get_user_search = Search_User.Search_User(this.tvUserSearchResult.SelectedNode.Tag.ToString());

                    foreach (SearchResult sr in get_user_search)
                    {
                        using DirectoryEntry DirE = sr.GetDirectoryEntry();

                        // userAccountControl is a bit mask. Each test below ANDs it with one
                        // AdsUserFlags member, and Convert.ToBoolean turns any non-zero result
                        // into true. A mask holding both the NormalAccount and AccountDisabled
                        // bits checks exactly those two boxes.
                        int iFlags = (int)DirE.Properties["userAccountControl"].Value;

                        if (Convert.ToBoolean(iFlags & (int)ActiveDirectoryConnection.AdsUserFlags.NormalAccount))
                        {
                            this.cbNormalAccount.Checked = true;
                        }

                        if (Convert.ToBoolean(iFlags & (int)ActiveDirectoryConnection.AdsUserFlags.AccountDisabled))
                        {
                            this.cbAccountDisabled.Checked = true;
                        }

                        if (Convert.ToBoolean(iFlags & (int)ActiveDirectoryConnection.AdsUserFlags.AccountLockedOut))
                        {
                            this.cbAccoundLocked.Checked = true;
                        }

                        if (Convert.ToBoolean(iFlags & (int)ActiveDirectoryConnection.AdsUserFlags.PasswordDoesNotExpire))
                        {
                            this.cbPasswordDoesNotExpire.Checked = true;
                        }

                        if (Convert.ToBoolean(iFlags & (int)ActiveDirectoryConnection.AdsUserFlags.PasswordCannotChange))
                        {
                            this.cbPasswordCantChange.Checked = true;
                        }

                        if (Convert.ToBoolean(iFlags & (int)ActiveDirectoryConnection.AdsUserFlags.SmartCardRequired))
                        {
                            this.cbRequireSmartCard.Checked = true;
                        }


                        // The Count check guards every attribute read in this method, because
                        // reading Value on an empty property collection gives no usable string.
                        int Count_username = DirE.Properties["samaccountname"].Count;
                        if (Count_username != 0)
                        {
                            this.txtUsername.Text = DirE.Properties["samaccountname"].Value.ToString();
                            // The parent path and the object's own path go into hidden labels.
                            // Later handlers read them as state, and btnSavePasswordChanges_Click
                            // passes lblUsersOU to ChangePassword as the user's directory path.
                            lblOU.Text = DirE.Parent.Path;
                            lblUsersOU.Text = DirE.Path;
                        }
                        else
                        {
                            // With no samaccountname, the username box becomes "". The group
                            // lookup below then runs with an empty name, and the hidden path
                            // labels keep whatever they held before.
                            this.txtUsername.Text = Tulos;
                        }

                        // Each group entry is expected as "name;kind". For "SRV1;terminal", a
                        // group node "SRV1" with Tag "terminal" is added, and the server tree also
                        // gets a plain node "SRV1", whose text GetTerminalInfo later reads.
                        strColl = Search_User.GetUserGroups(this.txtUsername.Text);
                        for (int i = 0; i < strColl.Count; i++)
                        {
                            str1 = strColl[i].Split(splitter);

                            // An entry without ';' has no second field, so the next line throws.
                            // The outer catch then ends the method, and the attribute boxes that
                            // follow are left empty.
                            TreeNode trNode = new TreeNode(str1[0]);
                            trNode.Tag = str1[1];

                            if (str1[1] == "terminal")
                            {
                                tvServerAssigned.Nodes.Add(str1[0]);
                            }

                            tvGroups.Nodes.Add(trNode);
                        }

                        // The same pattern repeats for each attribute: copy the first value when
                        // the property has one, otherwise write Tulos ("") so nothing from the
                        // previous user remains.
                        int Count_displayName = DirE.Properties["displayName"].Count;
                        if (Count_displayName != 0)
                        {
                            this.txtFullname.Text = DirE.Properties["displayName"].Value.ToString();
                        }
                        else
                        {
                            this.txtFullname.Text = Tulos;
                        }

                        int Count_company = DirE.Properties["company"].Count;
                        if (Count_company != 0)
                        {
                            this.txtCompany.Text = DirE.Properties["company"].Value.ToString();
                        }
                        else
                        {
                            this.txtCompany.Text = Tulos;
                        }

                        int Count_description = DirE.Properties["description"].Count;
                        if (Count_description != 0)
                        {
                            this.txtUserDescription.Text = DirE.Properties["description"].Value.ToString();
                        }
                        else
                        {
                            this.txtUserDescription.Text = Tulos;
                        }

                        int Count_telephonenumber = DirE.Properties["telephonenumber"].Count;
                        if (Count_telephonenumber != 0)
                        {
                            this.txtWorkPhone.Text = DirE.Properties["telephonenumber"].Value.ToString();
                        }
                        else
                        {
                            this.txtWorkPhone.Text = Tulos;
                        }

                        int Count_mail = DirE.Properties["mail"].Count;
                        if (Count_mail != 0)
                        {
                            this.txtEmail.Text = DirE.Properties["mail"].Value.ToString();
                        }
                        else
                        {
                            this.txtEmail.Text = Tulos;
                        }

                        int Count_mobile = DirE.Properties["mobile"].Count;
                        if (Count_mobile != 0)
                        {
                            this.txtMobilePhone.Text = DirE.Properties["mobile"].Value.ToString();
                        }
                        else
                        {
                            this.txtMobilePhone.Text = Tulos;
                        }

                        int Count_title = DirE.Properties["title"].Count;
                        if (Count_title != 0)
                        {
                            this.txtUserTitle.Text = DirE.Properties["title"].Value.ToString();
                        }
                        else
                        {
                            this.txtUserTitle.Text = Tulos;
                        }

                        // Notes go into rtbUserNotes, which InitializeComponent creates hidden and
                        // read-only, so the value is held but not shown.
                        int Count_notes = DirE.Properties["notes"].Count;
                        if (Count_notes != 0)
                        {
                            this.rtbUserNotes.Text = DirE.Properties["notes"].Value.ToString();
                        }
                        else
                        {
                            this.rtbUserNotes.Text = Tulos;
                        }



                        int Count_department = DirE.Properties["department"].Count;
                        if (Count_department != 0)
                        {
                            this.txtDepartment.Text = DirE.Properties["department"].Value.ToString();
                        }
                        else
                        {
                            this.txtDepartment.Text = Tulos;
                        }

                        int Count_profilepath = DirE.Properties["profilepath"].Count;
                        if (Count_profilepath != 0)
                        {
                            this.txtProfilePath.Text = DirE.Properties["profilepath"].Value.ToString();
                        }
                        else
                        {
                            this.txtProfilePath.Text = Tulos;
                        }

                        int Count_scriptpath = DirE.Properties["scriptpath"].Count;
                        if (Count_scriptpath != 0)
                        {
                            this.txtLogonScript.Text = DirE.Properties["scriptpath"].Value.ToString();
                        }
                        else
                        {
                            this.txtLogonScript.Text = Tulos;
                        }

                        int Count_homedirectory = DirE.Properties["homedirectory"].Count;
                        if (Count_homedirectory != 0)
                        {
                            this.txtHomeDirectory.Text = DirE.Properties["homedirectory"].Value.ToString();
                        }
                        else
                        {
                            this.txtHomeDirectory.Text = Tulos;
                        }

                        int Count_homedrive = DirE.Properties["homedrive"].Count;
                        if (Count_homedrive != 0)
                        {
                            this.txtHomeDrive.Text = DirE.Properties["homedrive"].Value.ToString();
                        }
                        else
                        {
                            this.txtHomeDrive.Text = Tulos;
                        }

                    }
                }
            }
            catch { }
        }
        #endregion

        #region ReMote Desktop stuffs

        /// <summary>
        /// Resolves a host name through DNS. The loop overwrites IPReturn on each address, so the
        /// result is the last entry of AddressList; for addresses [A, B] it returns B. An empty
        /// list gives "", and any exception gives null.
        /// </summary>
        private string GetServerIP(string host)
        {
            string IPReturn = "";
            try
            {
                IPHostEntry ip = Dns.GetHostEntry(host);
                foreach (IPAddress ips in ip.AddressList)
                {
                    IPReturn = ips.ToString();
                }
                return IPReturn;
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// True only when both the selected-terminal label and the username box are non-empty. The
        /// label starts as "SelectedTerminal" in InitializeComponent, so this check alone does not
        /// show whether a server was actually picked; the process handlers compare against that
        /// literal instead.
        /// </summary>
        private bool CheckSelection()
        {
            bool Check = false;
            if (this.lblSelectedTerminal.Text != "" && this.txtUsername.Text != "")
            {
                Check = true;
            }

            return Check;
        }

        /// <summary>
        /// Expects a ';'-separated session string in the order computer name, session id, status,
        /// connection type, user IP. For "PC1;3;Active;X;Y" the five boxes receive PC1, 3, Active,
        /// X and Y. A string with fewer fields throws partway through, and the boxes filled before
        /// the failing index keep their new values.
        /// </summary>
        private void ShowSelectedSession(string SelectSession)
        {
            string[] sesInfo = new string[4];
            char[] splitter = { ';', };
            try
            {
                this.lblOnline.Text = SelectSession;

                // Split returns a new array, so the length-4 array allocated above is discarded;
                // the fifth field exists only when the source string has five parts.
                sesInfo = SelectSession.Split(splitter);
                this.txtComputerName.Text = sesInfo[0];
                this.txtSessionID.Text = sesInfo[1];
                this.txtStatus.Text = sesInfo[2];
                this.txtConnectionType.Text = sesInfo[3];
                this.txtUserIp.Text = sesInfo[4];


            }
            catch { }

        }

        /// <summary>
        /// Lists the selected user's sessions on the selected server in tvSessionsFound. It records
        /// the server name in lblSelectedTerminal for later handlers and returns the last session
        /// entry processed. It returns "" when there were none and null when anything throws; its
        /// caller ignores the return value.
        /// </summary>
        private string GetTerminalInfo()
        {
            string zreturn = "";
            string[] sesInfo = new string[4];
            char[] splitter = { ';', };

            StringCollection Tulos = new StringCollection();

            TerminalServer Get_User_Info = new TerminalServer();

            try
            {
                this.tvSessionsFound.Nodes.Clear();
                
                // A missing SelectedNode throws here, and the catch returns null before any
                // session query runs.
                if (tvServerAssigned.SelectedNode.Text != "")
                {
                    // From here on, the process, start and kill handlers read the server name from
                    // this label rather than from the tree.
                    lblSelectedTerminal.Text = tvServerAssigned.SelectedNode.Text;
                }

                if (CheckSelection())
                {
                    Tulos = Get_User_Info.GetSessionInfo(lblSelectedTerminal.Text, this.txtUsername.Text);

                    //See if the user is connected more than once.
                    if (Tulos.Count > 1)
                    {
                        // More than one returned entry is reported as a note, and the loop still
                        // lists every entry.
                        this.tvComments.Nodes.Add("User is connected more than once.");
                    }


                    for (int i = 0; i < Tulos.Count; i++)
                    {
                        zreturn = Tulos[i];
                        // An entry equal to "1722" is skipped entirely: no node, no note and no
                        // server IP lookup.
                        if (zreturn != "1722")
                        {
                            if (zreturn != "")
                            {
                                // Overwritten on each entry, so lblOnline ends up holding the last
                                // session string.
                                this.lblOnline.Text = zreturn;

                                sesInfo = zreturn.Split(splitter);
                                // For "PC1;3;Disconnected;..." the node reads "PC1 - 3" and turns
                                // red; any other status stays green. The Tag keeps the whole
                                // string for tvSessionsFound_AfterSelect.
                                TreeNode TN = new TreeNode(sesInfo[0] + " - " + sesInfo[1]);
                                TN.Tag = zreturn;
                                tvSessionsFound.Nodes.Add(TN);

                                TN.ForeColor = System.Drawing.Color.Green;
                                //If found item's state is Disconnected, color it in red.
                                if (sesInfo[2] == "Disconnected")
                                {
                                    TN.ForeColor = System.Drawing.Color.Red;
                                }


                            }
                            else
                            {
                                // An empty entry means the user has no session on this server and
                                // is reported as a note instead of a node.
                                this.tvComments.Nodes.Add(this.txtUsername.Text + " is not connected");
                            }

                            // Runs once per entry that was not skipped, each time resolving the
                            // same server name into txtServerIP.
                            this.txtServerIP.Text = GetServerIP(this.lblSelectedTerminal.Text);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("You must choose terminal server");
                }

                // Reached only when nothing above threw; on the exception path the catch returns
                // without calling LogOff.
                Get_User_Info.LogOff();
                return zreturn;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Clears the session and process fields but keeps the user's details and server list, so
        /// picking a different server does not lose the selected user. Setting the radio button
        /// raises its CheckedChanged handlers when its state actually changes.
        /// </summary>
        private void RefreshTerminalView()
        {
            txtStatus.Text = "";
            txtComputerName.Text = "";
            txtSessionID.Text = "";
            txtUserIp.Text = "";
            txtServerIP.Text = "";
            txtConnectionType.Text = "";

            txtProcessCsname.Text = "";
            txtProcessDescription.Text = "";
            txtProcessID.Text = "";
            txtProcessName.Text = "";
            txtProcessPriority.Text = "";
            txtProcessSessionID.Text = "";
            txtRunProcess.Text = "";

            tvRunningProcesses.Nodes.Clear();
            tvComments.Nodes.Clear();
            tvSessionsFound.Nodes.Clear();

            rbSelectedUserProcesses.Checked = true;
        }

        /// <summary>
        /// Full reset used before loading a new user: text boxes, flag checkboxes, group, server,
        /// session and process trees, password boxes and radio defaults. The hidden labels and the
        /// username, full name, company, email, mobile and department boxes are not cleared here;
        /// they keep their old values until tvUserSearchResult_AfterSelect overwrites them.
        /// </summary>
        private void RefreshView()
        {
            txtStatus.Text = "";
            txtComputerName.Text = "";
            txtSessionID.Text = "";
            txtUserIp.Text = "";
            txtServerIP.Text = "";
            txtConnectionType.Text = "";
            
            tvComments.Nodes.Clear();

            txtWorkPhone.Text = "";
            txtUserTitle.Text = "";
            txtUserDescription.Text = "";
            txtProfilePath.Text = "";
            txtStatus.Text = "";
            txtLogonScript.Text = "";
            rtbUserNotes.Text = "";
            txtHomeDirectory.Text = "";
            txtHomeDrive.Text = "";
            txtPasswordNew.Text = "";
            txtPasswordRetype.Text = "";

            txtProcessCsname.Text = "";
            txtProcessDescription.Text = "";
            txtProcessID.Text = "";
            txtProcessName.Text = "";
            txtProcessPriority.Text = "";
            txtProcessSessionID.Text = "";
            txtRunProcess.Text = "";
            txtPasswordGenerated.Text = "";

            tvRunningProcesses.Nodes.Clear();
            tvGroups.Nodes.Clear();
            tvServerAssigned.Nodes.Clear();
            tvSessionsFound.Nodes.Clear();
            cbAccoundLocked.Checked = false;
            cbAccountDisabled.Checked = false;
            cbNormalAccount.Checked = false;
            cbPasswordDoesNotExpire.Checked = false;
            cbPasswordCantChange.Checked = false;
            cbRequireSmartCard.Checked = false;

            // Returning to the soft generator and to per-user process mode matches the defaults
            // set in InitializeComponent.
            rbPasswordBasic.Checked = true;
            rbSelectedUserProcesses.Checked = true;
        }

        private void RefreshSessionView()
        {
            tvSessionsFound.Nodes.Clear();
        }

        /// <summary>
        /// Shows a session string only when a server node is selected and that node has a non-empty
        /// Tag. Otherwise it reports the problem in a message box.
        /// </summary>
        private void SelectSession(string SelectedNode)
        {
            if (tvServerAssigned.SelectedNode.Text != "")
            {
                if (tvServerAssigned.SelectedNode.Tag.ToString() != "")
                {
                    ShowSelectedSession(SelectedNode);
                }
                else
                {
                    MessageBox.Show("There was an error getting TAG");
                }
            }
            else
            {
                MessageBox.Show("Choose server first and then session, if nothing comes up then the server is not available.");
            }
        }

        /// <summary>
        /// Sends Message to the displayed session on the displayed server IP with the fixed title
        /// "Custom Title". With no session id it returns silently, and the message text itself is
        /// never checked for emptiness.
        /// </summary>
        private void SendMessageToSession(string Message)
        {
            TerminalServer SendMsg = new TerminalServer();

            if (this.txtSessionID.Text != "")
            {
                if (this.txtServerIP.Text != "")
                {
                    SendMsg.SendMessage(this.txtServerIP.Text, this.txtSessionID.Text, "Custom Title", Message);
                }
                else
                {
                    MessageBox.Show("Tere is no info to send please type some text into Session Message Box");
                }
            }
        }

        #endregion

        #region Treeview stuffs

        private void treeView3_AfterSelect(object sender, TreeViewEventArgs e)
        {

        }

        /// <summary>
        /// Order matters: the session and process fields are cleared first, so a failed lookup in
        /// GetTerminalInfo leaves empty fields instead of the previous server's data.
        /// </summary>
        private void tvServerAssigned_AfterSelect(object sender, TreeViewEventArgs e)
        {
            RefreshTerminalView();
            RefreshSessionView();
            GetTerminalInfo();
        }

        /// <summary>
        /// The node's Tag is the full session string stored by GetTerminalInfo, and
        /// ShowSelectedSession splits it into the five session boxes.
        /// </summary>
        private void tvSessionsFound_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.tvSessionsFound.SelectedNode.Text != "")
            {
                if (this.tvSessionsFound.SelectedNode.Tag.ToString() != "")
                {
                    ShowSelectedSession(this.tvSessionsFound.SelectedNode.Tag.ToString());
                }
                else
                {
                    MessageBox.Show("There was an error getting TAG");
                }
            }
            else
            {
                MessageBox.Show("Choose server first and then session, if nothing comes up then the server is not available.");
            }

        }
        #endregion

        #region Session Managemant Stuffs

        private void btnClearMessage_Click(object sender, EventArgs e)
        {
            this.rtbSessionMessage.Text = "";
        }

        private void btnSendMessage_Click(object sender, EventArgs e)
        {
            SendMessageToSession(this.rtbSessionMessage.Text);
        }

        /// <summary>
        /// Launches shadow.exe from the configured folder against the displayed server IP and
        /// session id. The path is plain concatenation, so the configured folder must end in a
        /// separator, for example "C:\Tools\" + "shadow.exe". With no session id the click does
        /// nothing.
        /// </summary>
        private void btnShadowSession_Click(object sender, EventArgs e)
        {
            TerminalServer ShadowSession = new TerminalServer();
            RW_Registry rw = new RW_Registry();

            if (this.txtSessionID.Text != "")
            {
                if (this.txtServerIP.Text != "")
                {
                    if (File.Exists(rw.Get_Shadow_Path() + "shadow.exe"))
                    {
                        ShadowSession.RemoteControle_Open(this.txtServerIP.Text, this.txtSessionID.Text, rw.Get_Shadow_Path() + "shadow.exe");
                    }
                    else
                    {
                        MessageBox.Show("Shadow program not found check the configuration.");
                    }
                }
                else
                {
                    MessageBox.Show("Sorry can´t shadow session because there is no info");
                }
            }
        }

        /// <summary>
        /// Logs off the displayed session; when either the session id or the server IP is empty it
        /// returns without any message.
        /// </summary>
        private void lblLogOutSession_Click(object sender, EventArgs e)
        {
            TerminalServer LogOut_User = new TerminalServer();

            if (this.txtSessionID.Text != "" && this.txtServerIP.Text != "")
            {
                LogOut_User.LogOutUser(this.txtServerIP.Text, this.txtSessionID.Text);
            }
        }
        #endregion

        private void lblWorkPhone_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Leaves txtRunProcess alone, so a typed command survives refreshes and radio changes.
        /// </summary>
        private void RefreshProcesses()
        {
            tvRunningProcesses.Nodes.Clear();
            txtProcessCsname.Text = "";
            txtProcessDescription.Text = "";
            txtProcessName.Text = "";
            txtProcessPriority.Text = "";
            txtProcessID.Text = "";
            txtProcessSessionID.Text = "";
        }

        /// <summary>
        /// Fills the process list using the displayed session id, the username and the server name
        /// held in lblSelectedTerminal; GetProcess enforces the preconditions.
        /// </summary>
        private void btnGetProcesses_Click(object sender, EventArgs e)
        {
            RefreshProcesses();
            GetProcess(this.txtSessionID.Text, this.txtUsername.Text, this.lblSelectedTerminal.Text);
        }

        /// <summary>
        /// Reads the six-field Tag built in GetProcess in the same order: csname, description,
        /// name, priority, process id, session id. An empty string leaves the boxes unchanged.
        /// </summary>
        private void ShowSelectedProcess(string arSelectedNode)
        {
            string[] sesInfo = new string[6];
            char[] splitter = { ';', };

            if (arSelectedNode != "")
            {
                sesInfo = arSelectedNode.Split(splitter);
                txtProcessCsname.Text = sesInfo[0];
                txtProcessDescription.Text = sesInfo[1];
                txtProcessName.Text = sesInfo[2];
                txtProcessPriority.Text = sesInfo[3];
                txtProcessID.Text = sesInfo[4];
                txtProcessSessionID.Text = sesInfo[5];
            }
        }

        /// <summary>
        /// Lists processes on TerminalServerName into tvRunningProcesses. A server must have been
        /// chosen, and a username and session id must be present even in all-processes mode, so a
        /// session has to be selected first. Each entry is seven ';'-separated "key:value" parts,
        /// and an exception from any step is shown in a message box.
        /// </summary>
        private void GetProcess(string SessionID, string Username, string TerminalServerName)
        {
            TerminalServer Get_Processes = new TerminalServer();
            StringCollection Tulos = new StringCollection();

            try
            {
                string[] str0 = new string[7];
                char[] splitter = { ';', };
                string[] displayParts = { "", "" };
                string[] csnameParts = { "", "" };
                string[] descriptionParts = { "", "" };
                string[] nameParts = { "", "" };
                string[] priorityParts = { "", "" };
                string[] processIdParts = { "", "" };
                string[] sessionIdParts = { "", "" };


                string csname = "";
                string description = "";
                string name = "";
                string priority = "";
                string processId = "";
                string sessionId = "";

                char[] splitter2 = { ':', };

                // "SelectedTerminal" is the label's initial text from InitializeComponent, meaning
                // no server has been selected yet.
                if (TerminalServerName != "SelectedTerminal" && Username != "" && SessionID != "")
                {
                    Tulos = Get_Processes.GetProcesses(TerminalServerName);

                    if (Tulos != null)
                    {
                        if (Tulos.Count != 0)
                        {
                            for (int i = 0; i < Tulos.Count; i++)
                            {
                                str0 = Tulos[i].Split(splitter);

                                // Only the text between the first and second ':' of each part is
                                // kept. A part "k: C:\x" therefore yields " C", which becomes "C"
                                // once spaces are stripped.
                                displayParts = str0[0].Split(splitter2);
                                // The display name keeps its spaces, including the leading one
                                // after ':', while every other field has all spaces removed.
                                string Namei = displayParts[1];

                                csnameParts = str0[1].Split(splitter2);
                                csname = csnameParts[1].Replace(" ", "");

                                descriptionParts = str0[2].Split(splitter2);
                                description = descriptionParts[1].Replace(" ", "");

                                nameParts = str0[3].Split(splitter2);
                                name = nameParts[1].Replace(" ", "");

                                priorityParts = str0[4].Split(splitter2);
                                priority = priorityParts[1].Replace(" ", "");

                                processIdParts = str0[5].Split(splitter2);
                                processId = processIdParts[1].Replace(" ", "");

                                sessionIdParts = str0[6].Split(splitter2);
                                sessionId = sessionIdParts[1].Replace(" ", "");


                                if (rbSelectedUserProcesses.Checked)
                                {
                                    // A plain string comparison: a process whose session id is "3"
                                    // is listed only when the displayed session id is also exactly
                                    // "3".
                                    if (sessionId == SessionID)
                                    {
                                        TreeNode trNode = new TreeNode(Namei);
                                        // The field order here must stay in step with
                                        // ShowSelectedProcess, which splits this Tag by position.
                                        trNode.Tag = csname + ";" + description + ";" + name + ";" + priority + ";" + processId + ";" + sessionId;
                                        tvRunningProcesses.Nodes.Add(trNode);
                                    }
                                }

                                // The two radio buttons share one container, so normally only one
                                // of the two branches adds nodes.
                                if (rbSelectedServerProcesses.Checked == true)
                                {
                                    TreeNode trNode = new TreeNode(Namei);
                                    trNode.Tag = csname + ";" + description + ";" + name + ";" + priority + ";" + processId + ";" + sessionId;
                                    tvRunningProcesses.Nodes.Add(trNode);

                                }

                            }
                        }
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        /// <summary>
        /// Every process node is created with a Tag in GetProcess, and that Tag is what fills the
        /// detail boxes.
        /// </summary>
        private void tvRunningProcesses_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowSelectedProcess(tvRunningProcesses.SelectedNode.Tag.ToString());
        }

        /// <summary>
        /// Switching modes unchecks one radio button and checks the other, so RefreshProcesses runs
        /// twice. The list stays empty until Get Processes is clicked again.
        /// </summary>
        private void rbSelectedUserProcesses_CheckedChanged(object sender, EventArgs e)
        {
            RefreshProcesses();
        }

        private void rbSelectedServerProcesses_CheckedChanged(object sender, EventArgs e)
        {
            RefreshProcesses();
        }

        /// <summary>
        /// Each branch is an independent if, but the four radio buttons share one group box, so
        /// only the checked one writes to the read-only result box.
        /// </summary>
        private void btnGeneratePassword_Click(object sender, EventArgs e)
        {
            if (rbPasswordBasic.Checked)
            {
                txtPasswordGenerated.Text = PasswordGenerator.GenerateBasic();
            }

            if (rbPasswordHard.Checked)
            {
                txtPasswordGenerated.Text = PasswordGenerator.GenerateHard();
            }

            if (rbPasswordExtreme.Checked)
            {
                txtPasswordGenerated.Text = PasswordGenerator.GenerateExtreme();
            }

            if (rbPasswordUltimate.Checked)
            {
                txtPasswordGenerated.Text = PasswordGenerator.GenerateUltimate();
            }
        }

        /// <summary>
        /// The example text in these four handlers is fixed and is not read from PasswordGenerator,
        /// so changing a generator's rules also means editing its string.
        /// </summary>
        private void lklSoftExample_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Soft password includes Lower-case and Upper-case characters like this\nPassword : nJBreFE\nMinimum and maximum characters length is 7", "Soft Password Example");
        }

        private void lklPasswordHard_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Hard password includes Lower-case, Upper-case and numeric characters like this\nPassword : d4TMb2p5XR\nMinimum character length is 8 and maximum character length is 10", "Hard Password Example");
        }

        private void lklPasswordExtreme_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Extreme password includes Lower-case, Upper-case, numeric and special characters like this\nPassword : b-3G7T&ad6S+A\nMinimum character length is 12 and maximum character length is 17", "Extreme Password Example");
        }

        private void lklPasswordUltimate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show("Ultimate password includes Lower-case, Upper-case, numeric and extra special characters like this\nPassword : g(2J9dX?Y6,r3pK>M;y7}8AxCf5!e\nMinimum character length is 20 and maximum character length is 30", "Ultimate Password Example");
        }

        /// <summary>
        /// Starts txtRunProcess on the selected server, then reloads the list. The reload goes
        /// through GetProcess, so it stays empty when no session id or username is present.
        /// </summary>
        private void btnStartProcess_Click(object sender, EventArgs e)
        {
            TerminalServer StartNewProcess = new TerminalServer();
            if (lblSelectedTerminal.Text != "SelectedTerminal")
            {
                if (txtRunProcess.Text != "")
                {
                    StartNewProcess.StartProcess(lblSelectedTerminal.Text, txtRunProcess.Text);
                    RefreshProcesses();
                    GetProcess(this.txtSessionID.Text, this.txtUsername.Text, this.lblSelectedTerminal.Text);
                }
                else
                {
                    MessageBox.Show("You must type in a application name to start.");
                }
            }
        }

        /// <summary>
        /// Ends the selected process on the selected server with tskill.exe from the configured
        /// folder. As with shadow.exe, the path is concatenated, so the folder must end with a
        /// separator. After a kill the list is reloaded.
        /// </summary>
        private void btnKillSelectedProcess_Click(object sender, EventArgs e)
        {
            TerminalServer EndProcess = new TerminalServer();
            RW_Registry rw = new RW_Registry();

            if (lblSelectedTerminal.Text != "SelectedTerminal")
            {
                if (txtProcessID.Text != "")
                {
                    if (rw.Get_Tskill_Path() != "")
                    {
                        EndProcess.EndProcess(rw.Get_Tskill_Path()+"tskill.exe", lblSelectedTerminal.Text, txtProcessID.Text, txtProcessID.Text);
                        RefreshProcesses();
                        GetProcess(this.txtSessionID.Text, this.txtUsername.Text, this.lblSelectedTerminal.Text);
                    }
                    else
                    {
                        MessageBox.Show("Check your configuration for path to tskill");
                    }
                }
                else
                {
                    MessageBox.Show("You must select application to end.");
                }
            }
            else
            {
                MessageBox.Show("You have not selected an server to enumerate processes");
            }
        }


        private void RefreshPassword()
        {
            txtPasswordNew.Text = "";
            txtPasswordRetype.Text = "";
        }

        /// <summary>
        /// Changes the password of the user whose directory path sits in lblUsersOU. Two empty
        /// boxes count as matching, so an empty password passes that check. An empty username
        /// returns silently without clearing the boxes, and any exception is swallowed without a
        /// message.
        /// </summary>
        private void btnSavePasswordChanges_Click(object sender, EventArgs e)
        {
            ActiveDirectoryConnection AD_ChangePassword = new ActiveDirectoryConnection();
            bool Changed = false;
            try
            {

                if (txtPasswordNew.Text == txtPasswordRetype.Text)
                {
                    // "UsersOU" is the label's initial text, meaning no user has been loaded since
                    // start-up.
                    if (lblUsersOU.Text != "UsersOU")
                    {
                        if (txtUsername.Text != "")
                        {
                            // Both result branches clear the two password boxes, so a retry always
                            // starts from empty fields.
                            Changed = AD_ChangePassword.ChangePassword(lblUsersOU.Text,txtUsername.Text, txtPasswordNew.Text);

                            if (Changed)
                            {
                                MessageBox.Show("Password has been changed");
                                RefreshPassword();
                            }
                            else
                            {
                                MessageBox.Show("Password has not been changed !");
                                RefreshPassword();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please select user to change password.");
                        RefreshPassword();
                    }
                }
                else
                {
                    MessageBox.Show("Passwords does not match");
                    RefreshPassword();
                }

            }
            catch { }
        }

        private void btnSenttopasswords_Click(object sender, EventArgs e)
        {
            // The retype box is filled from the new-password box, so the match check in
            // btnSavePasswordChanges_Click always passes for a generated password.
            this.txtPasswordNew.Text = this.txtPasswordGenerated.Text;
            this.txtPasswordRetype.Text = this.txtPasswordNew.Text;
        }

        private void gbProcesses_Enter(object sender, EventArgs e)
        {

        }

    }

}
