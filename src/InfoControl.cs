/*
 * A read-only information screen that fills its host. It is a tab control holding the author text
 * and picture, change and to-do lists, program text and a support label, all built in
 * InitializeComponent, with the long texts and the image loaded from the control's resources.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace TsPowerAdmin
{
    /// <summary>
    ///   Summary description for InfoControl.
    /// </summary>
    public class InfoControl : UserControl
    {
        #region variables

        private TabControl tcProgramInfo;
        private TabPage tpAboutProgrammer;
        private RichTextBox rtbAboutAuthor;
        private PictureBox pictureBox1;
        private TabPage tpAboutTsPowerAdmin;
        private TabPage tpAboutPelraRix;
        private RichTextBox rtbAboutPelrarix;
        private TabPage tpSupportBugs;
        private Label label1;
        private TabPage tpChanges;
        private ListBox lbProgramChanges;
        private ListBox lbTodoList;
        private ListBox lbFuturePrograms;
        private RichTextBox richTextBox2;

        #endregion

        public InfoControl()
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InfoControl));
            this.tcProgramInfo = new System.Windows.Forms.TabControl();
            this.tpAboutProgrammer = new System.Windows.Forms.TabPage();
            this.rtbAboutAuthor = new System.Windows.Forms.RichTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tpChanges = new System.Windows.Forms.TabPage();
            this.lbFuturePrograms = new System.Windows.Forms.ListBox();
            this.lbTodoList = new System.Windows.Forms.ListBox();
            this.lbProgramChanges = new System.Windows.Forms.ListBox();
            this.tpAboutTsPowerAdmin = new System.Windows.Forms.TabPage();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.tpAboutPelraRix = new System.Windows.Forms.TabPage();
            this.rtbAboutPelrarix = new System.Windows.Forms.RichTextBox();
            this.tpSupportBugs = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.tcProgramInfo.SuspendLayout();
            this.tpAboutProgrammer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tpChanges.SuspendLayout();
            this.tpAboutTsPowerAdmin.SuspendLayout();
            this.tpAboutPelraRix.SuspendLayout();
            this.tpSupportBugs.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcProgramInfo
            // 
            this.tcProgramInfo.Controls.Add(this.tpAboutProgrammer);
            this.tcProgramInfo.Controls.Add(this.tpChanges);
            this.tcProgramInfo.Controls.Add(this.tpAboutTsPowerAdmin);
            this.tcProgramInfo.Controls.Add(this.tpAboutPelraRix);
            this.tcProgramInfo.Controls.Add(this.tpSupportBugs);
            this.tcProgramInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcProgramInfo.Location = new System.Drawing.Point(0, 0);
            this.tcProgramInfo.Name = "tcProgramInfo";
            this.tcProgramInfo.SelectedIndex = 0;
            this.tcProgramInfo.Size = new System.Drawing.Size(791, 660);
            this.tcProgramInfo.TabIndex = 0;
            // 
            // tpAboutProgrammer
            // 
            this.tpAboutProgrammer.Controls.Add(this.rtbAboutAuthor);
            this.tpAboutProgrammer.Controls.Add(this.pictureBox1);
            this.tpAboutProgrammer.Location = new System.Drawing.Point(4, 22);
            this.tpAboutProgrammer.Name = "tpAboutProgrammer";
            this.tpAboutProgrammer.Padding = new System.Windows.Forms.Padding(3);
            this.tpAboutProgrammer.Size = new System.Drawing.Size(783, 634);
            this.tpAboutProgrammer.TabIndex = 0;
            this.tpAboutProgrammer.Text = "About the Programmer";
            this.tpAboutProgrammer.UseVisualStyleBackColor = true;
            // 
            // rtbAboutAuthor
            // 
            this.rtbAboutAuthor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbAboutAuthor.Dock = System.Windows.Forms.DockStyle.Top;
            this.rtbAboutAuthor.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                               ((byte)(0)));
            this.rtbAboutAuthor.Location = new System.Drawing.Point(3, 273);
            this.rtbAboutAuthor.Name = "rtbAboutAuthor";
            this.rtbAboutAuthor.ReadOnly = true;
            this.rtbAboutAuthor.Size = new System.Drawing.Size(777, 240);
            this.rtbAboutAuthor.TabIndex = 6;
            this.rtbAboutAuthor.Text = resources.GetString("rtbAboutAuthor.Text");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(777, 270);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // tpChanges
            // 
            this.tpChanges.Controls.Add(this.lbFuturePrograms);
            this.tpChanges.Controls.Add(this.lbTodoList);
            this.tpChanges.Controls.Add(this.lbProgramChanges);
            this.tpChanges.Location = new System.Drawing.Point(4, 22);
            this.tpChanges.Name = "tpChanges";
            this.tpChanges.Size = new System.Drawing.Size(783, 634);
            this.tpChanges.TabIndex = 4;
            this.tpChanges.Text = "Last Changes";
            this.tpChanges.UseVisualStyleBackColor = true;
            // 
            // lbFuturePrograms
            // 
            this.lbFuturePrograms.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbFuturePrograms.FormattingEnabled = true;
            this.lbFuturePrograms.Items.AddRange(new object[]
                                                     {
                                                         "Future programs",
                                                         "",
                                                         "TsCompanyTemplate",
                                                         "\tCreate templates for companies like create shares, directories for users quick.",
                                                         "TsRemoteER",
                                                         "\tCentralized Remote Connection, everyone can connect to the database.",
                                                         "TsPowerProfile",
                                                         "\tMap drives, printers, copy files, make registry changes quick, no scripting."
                                                     });
            this.lbFuturePrograms.Location = new System.Drawing.Point(0, 450);
            this.lbFuturePrograms.Name = "lbFuturePrograms";
            this.lbFuturePrograms.Size = new System.Drawing.Size(783, 147);
            this.lbFuturePrograms.TabIndex = 2;
            // 
            // lbTodoList
            // 
            this.lbTodoList.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbTodoList.FormattingEnabled = true;
            this.lbTodoList.Items.AddRange(new object[]
                                               {
                                                   "Here are some future items that might be availble in some releases soon.",
                                                   "",
                                                   "THE TODO LIST >",
                                                   "",
                                                   "DATE\t\tITEM\tCHANGES\t\tINRELEASE",
                                                   "21.11.07\t\tNEW\tConnect to SQL\t\tNot Known yet",
                                                   "25.11.07\t\tNEW\tConnect to Sharepoint\tNot Known yet",
                                                   "25.11.07\t\tNEW\tConnect to CRM\t\tNot Known yet",
                                                   "25.11.07\t\tNEW\tWindows Installer\t\tRelease 2.0",
                                                   "25.11.07\t\tNEW\tOpen Files in session\tRelease 2.0",
                                                   "25.11.07\t\tNEW\tPrinters in session\t\tRelease 2.0",
                                                   "25.11.07\t\tNEW\tDrives in session\t\tRelease 2.0",
                                                   "25.11.07\t\tNEW\tGroup Policy Applied to user\tNot Known yet",
                                                  });
            this.lbTodoList.Location = new System.Drawing.Point(0, 225);
            this.lbTodoList.Name = "lbTodoList";
            this.lbTodoList.Size = new System.Drawing.Size(783, 225);
            this.lbTodoList.TabIndex = 1;
            // 
            // lbProgramChanges
            // 
            this.lbProgramChanges.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbProgramChanges.FormattingEnabled = true;
            this.lbProgramChanges.Items.AddRange(new object[]
                                                     {
                                                         "BUG = Somthing was wrong with the program that has been fixed",
                                                         "NEW = New cool stuff added",
                                                         "DEL = Deleted stuff, problably not working.",
                                                         "",
                                                         "Date\t\tWhat\t\tChanges",
                                                         "21.11.07\t\tBUG\t\tFixed Search, when user was found it displayed wrong user.",
                                                         "21.11.07\t\tNEW\t\tAdded Account Disabled, Account Locked Out",
                                                         "21.11.07\t\tNEW\t\tChanged some view of the program",
                                                         "21.11.07\t\tNEW\t\tAdded Last Changes view.",
                                                         "21.11.07\t\tNEW\t\tCount users in search",
                                                         "21.11.07\t\tNEW\t\tUser settings added, view account lock, disabled etc.",
                                                         "21.11.07\t\tDEL\t\tUser notes, was not working",
                                                         "",
                                                         "DATE\t\tWhat\t\tChanges",
                                                         "25.11.07\t\tNEW\t\tSearch for processes on remote server",
                                                         "25.11.07\t\tNEW\t\tKill process on remote server",
                                                         "25.11.07\t\tNEW\t\tRun application on remote server",
                                                         "25.11.07\t\tNEW\t\tGenerate Password (Soft, Hard, Extreme, Ultimate)",
                                                         "25.11.07\t\tNEW\t\tChange password for user",
                                                         "25.11.07\t\tNEW\t\tPrepare for release BETA 2"
                                                     });
            this.lbProgramChanges.Location = new System.Drawing.Point(0, 0);
            this.lbProgramChanges.Name = "lbProgramChanges";
            this.lbProgramChanges.Size = new System.Drawing.Size(783, 225);
            this.lbProgramChanges.TabIndex = 0;
            this.lbProgramChanges.SelectedIndexChanged += new System.EventHandler(this.lbProgramChanges_SelectedIndexChanged);
            // 
            // tpAboutTsPowerAdmin
            // 
            this.tpAboutTsPowerAdmin.Controls.Add(this.richTextBox2);
            this.tpAboutTsPowerAdmin.Location = new System.Drawing.Point(4, 22);
            this.tpAboutTsPowerAdmin.Name = "tpAboutTsPowerAdmin";
            this.tpAboutTsPowerAdmin.Padding = new System.Windows.Forms.Padding(3);
            this.tpAboutTsPowerAdmin.Size = new System.Drawing.Size(783, 634);
            this.tpAboutTsPowerAdmin.TabIndex = 1;
            this.tpAboutTsPowerAdmin.Text = "About TsPowerAdmin 1.0";
            this.tpAboutTsPowerAdmin.UseVisualStyleBackColor = true;
            // 
            // richTextBox2
            // 
            this.richTextBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                             ((byte)(0)));
            this.richTextBox2.Location = new System.Drawing.Point(3, 3);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(777, 628);
            this.richTextBox2.TabIndex = 1;
            this.richTextBox2.Text = resources.GetString("richTextBox2.Text");
            // 
            // tpAboutPelraRix
            // 
            this.tpAboutPelraRix.Controls.Add(this.rtbAboutPelrarix);
            this.tpAboutPelraRix.Location = new System.Drawing.Point(4, 22);
            this.tpAboutPelraRix.Name = "tpAboutPelraRix";
            this.tpAboutPelraRix.Size = new System.Drawing.Size(783, 634);
            this.tpAboutPelraRix.TabIndex = 2;
            this.tpAboutPelraRix.Text = "About PelraRix.example";
            this.tpAboutPelraRix.UseVisualStyleBackColor = true;
            // 
            // rtbAboutPelrarix
            // 
            this.rtbAboutPelrarix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbAboutPelrarix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbAboutPelrarix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                                     ((byte)(0)));
            this.rtbAboutPelrarix.Location = new System.Drawing.Point(0, 0);
            this.rtbAboutPelrarix.Name = "rtbAboutPelrarix";
            this.rtbAboutPelrarix.ReadOnly = true;
            this.rtbAboutPelrarix.Size = new System.Drawing.Size(783, 634);
            this.rtbAboutPelrarix.TabIndex = 1;
            this.rtbAboutPelrarix.Text = "This site is for many great tools that I will be releasing for the public to use.  So you can download them and use them as you like.";
            // 
            // tpSupportBugs
            // 
            this.tpSupportBugs.Controls.Add(this.label1);
            this.tpSupportBugs.Location = new System.Drawing.Point(4, 22);
            this.tpSupportBugs.Name = "tpSupportBugs";
            this.tpSupportBugs.Size = new System.Drawing.Size(783, 634);
            this.tpSupportBugs.TabIndex = 3;
            this.tpSupportBugs.Text = "Support / Bugs";
            this.tpSupportBugs.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                                                       ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(664, 41);
            this.label1.TabIndex = 0;
            this.label1.Text = "Send E-mail to : support@pelrarix.example";
            // 
            // InfoControl
            // 
            this.Controls.Add(this.tcProgramInfo);
            this.Name = "InfoControl";
            this.Size = new System.Drawing.Size(791, 660);
            this.tcProgramInfo.ResumeLayout(false);
            this.tpAboutProgrammer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tpChanges.ResumeLayout(false);
            this.tpAboutTsPowerAdmin.ResumeLayout(false);
            this.tpAboutPelraRix.ResumeLayout(false);
            this.tpSupportBugs.ResumeLayout(false);
            this.tpSupportBugs.PerformLayout();
            this.ResumeLayout(false);

        }

        private void gbAboutProgram_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Attached to the change list's selection event; it is empty, so selecting a line does
        /// nothing.
        /// </summary>
        private void lbProgramChanges_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
