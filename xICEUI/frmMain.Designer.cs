using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace xICEUI
{
    #region	Public Class frmMain
    /// <summary>
    /// This is the class that provides all the user interface. 
    /// In addition to some housekeeping items, it sets up and initiates the process 
    /// of assembling the options and calling the xICE engine to carry out the task.
    /// </summary>
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// All seven task panels sit in fraMain at the same location and size, so they overlap.
        /// Images and the icon are looked up by frmMain's type name, so renaming the class breaks
        /// every resource load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
            this.ofdlgOpen = new System.Windows.Forms.OpenFileDialog();
            this.sfdlgSave = new System.Windows.Forms.SaveFileDialog();
            this.ilMain = new System.Windows.Forms.ImageList(this.components);
            this.sbMain = new System.Windows.Forms.StatusBar();
            this.mnuMain = new System.Windows.Forms.MainMenu();
            this.mnuFile = new System.Windows.Forms.MenuItem();
            this.mnuFileOpen = new System.Windows.Forms.MenuItem();
            this.mnuFileSeparator1 = new System.Windows.Forms.MenuItem();
            this.mnuFileSecureFile = new System.Windows.Forms.MenuItem();
            this.mnuFileUnlockSecureFile = new System.Windows.Forms.MenuItem();
            this.mnuFileSeparator2 = new System.Windows.Forms.MenuItem();
            this.mnuFileSecureFolder = new System.Windows.Forms.MenuItem();
            this.mnuUnlockSecureFolder = new System.Windows.Forms.MenuItem();
            this.mnuFileSeparator3 = new System.Windows.Forms.MenuItem();
            this.mnuSendSecureEmail = new System.Windows.Forms.MenuItem();
            this.mnuUnlockSecureEmail = new System.Windows.Forms.MenuItem();
            this.mnuFileSeparator4 = new System.Windows.Forms.MenuItem();
            this.mnuFileExit = new System.Windows.Forms.MenuItem();
            this.mnuOptions = new System.Windows.Forms.MenuItem();
            this.mnuOptionsEmailSettings = new System.Windows.Forms.MenuItem();
            this.mnuOptionsPasswordSettings = new System.Windows.Forms.MenuItem();
            this.mnuHelp = new System.Windows.Forms.MenuItem();
            this.mnuHelpTopics = new System.Windows.Forms.MenuItem();
            this.mnuHelpSeparator1 = new System.Windows.Forms.MenuItem();
            this.mnuHelpCheckforUpdates = new System.Windows.Forms.MenuItem();
            this.mnuHelpSeparator2 = new System.Windows.Forms.MenuItem();
            this.mnuHelpAbout = new System.Windows.Forms.MenuItem();
            this.pnlOptions = new System.Windows.Forms.Panel();
            this.picStretch = new System.Windows.Forms.PictureBox();
            this.picXICE = new System.Windows.Forms.PictureBox();
            this.fraMain = new System.Windows.Forms.GroupBox();
            this.pnlSecureFolder = new System.Windows.Forms.Panel();
            this.lblFolderSecurity = new System.Windows.Forms.Label();
            this.chkDeleteSecureFolderSource = new System.Windows.Forms.CheckBox();
            this.cmdSecureFolder = new System.Windows.Forms.Button();
            this.lblFolderPasswordSecurity = new System.Windows.Forms.Label();
            this.pbFolderSecurity = new System.Windows.Forms.ProgressBar();
            this.txtSecureFolderPassword = new System.Windows.Forms.TextBox();
            this.lblSecureFolderPassword = new System.Windows.Forms.Label();
            this.lblSecureFolderDestination = new System.Windows.Forms.Label();
            this.txtSecureFolderDestination = new System.Windows.Forms.TextBox();
            this.cmdBrowseSecureFolderDestination = new System.Windows.Forms.Button();
            this.cmdBrowseSecureFolderSource = new System.Windows.Forms.Button();
            this.txtSecureFolderSource = new System.Windows.Forms.TextBox();
            this.lblSecureFolderSource = new System.Windows.Forms.Label();
            this.pnlSecureFile = new System.Windows.Forms.Panel();
            this.lblBits = new System.Windows.Forms.Label();
            this.chkSecureFile_Delete = new System.Windows.Forms.CheckBox();
            this.cmdSecureFile = new System.Windows.Forms.Button();
            this.lblSecureFile_Security = new System.Windows.Forms.Label();
            this.pbFileSecurity = new System.Windows.Forms.ProgressBar();
            this.txtFilePassword = new System.Windows.Forms.TextBox();
            this.lblSecureFile_Password = new System.Windows.Forms.Label();
            this.lblSecureFile_Destination = new System.Windows.Forms.Label();
            this.txtFileDestination = new System.Windows.Forms.TextBox();
            this.cmdBrowseFileDestination = new System.Windows.Forms.Button();
            this.cmdBrowseFileSource = new System.Windows.Forms.Button();
            this.txtFileSource = new System.Windows.Forms.TextBox();
            this.lblSecureFile_Source = new System.Windows.Forms.Label();
            this.pnlSendSecureMail = new System.Windows.Forms.Panel();
            this.lblEmailSecurity = new System.Windows.Forms.Label();
            this.pbEmailSecurity = new System.Windows.Forms.ProgressBar();
            this.txtSendEmailPassword = new System.Windows.Forms.TextBox();
            this.lblEmailPassword = new System.Windows.Forms.Label();
            this.cmdRemoveAttachment = new System.Windows.Forms.Button();
            this.cmdAttach = new System.Windows.Forms.Button();
            this.lstAttachments = new System.Windows.Forms.ListBox();
            this.txtMessage = new System.Windows.Forms.TextBox();
            this.txtSubject = new System.Windows.Forms.TextBox();
            this.lblSubject = new System.Windows.Forms.Label();
            this.txtBCC = new System.Windows.Forms.TextBox();
            this.lblBCC = new System.Windows.Forms.Label();
            this.txtCC = new System.Windows.Forms.TextBox();
            this.lblCC = new System.Windows.Forms.Label();
            this.cmdConfigureEmail = new System.Windows.Forms.Button();
            this.cmdSendNow = new System.Windows.Forms.Button();
            this.txtTo = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.pnlUnlockFolder = new System.Windows.Forms.Panel();
            this.chkOpenUnlockFolder = new System.Windows.Forms.CheckBox();
            this.chkDeleteUnlockFolder = new System.Windows.Forms.CheckBox();
            this.cmdUnlockFolder = new System.Windows.Forms.Button();
            this.txtUnlockFolderPassword = new System.Windows.Forms.TextBox();
            this.lblUnlockFolderPassword = new System.Windows.Forms.Label();
            this.lblUnlockFolderDestination = new System.Windows.Forms.Label();
            this.txtUnlockFolderDestination = new System.Windows.Forms.TextBox();
            this.cmdBrowseUnlockFolderDestination = new System.Windows.Forms.Button();
            this.cmdBrowseUnlockFolderSource = new System.Windows.Forms.Button();
            this.txtUnlockFolderSource = new System.Windows.Forms.TextBox();
            this.lblUnlockFolderSource = new System.Windows.Forms.Label();
            this.pnlUnlockFile = new System.Windows.Forms.Panel();
            this.chkOpenUnlockFile = new System.Windows.Forms.CheckBox();
            this.chkDeleteUnlockFile = new System.Windows.Forms.CheckBox();
            this.cmdUnlockFile = new System.Windows.Forms.Button();
            this.txtUnlockFilePassword = new System.Windows.Forms.TextBox();
            this.lblUnlockFilePassword = new System.Windows.Forms.Label();
            this.lblUnlockFileDestination = new System.Windows.Forms.Label();
            this.txtUnlockFileDestination = new System.Windows.Forms.TextBox();
            this.cmdBrowseUnlockFileDestination = new System.Windows.Forms.Button();
            this.cmdBrowseUnlockFileSource = new System.Windows.Forms.Button();
            this.txtUnlockFileSource = new System.Windows.Forms.TextBox();
            this.lblUnlockFileSource = new System.Windows.Forms.Label();
            this.pnlUnlockSecureMail = new System.Windows.Forms.Panel();
            this.cmdUnlockEmail = new System.Windows.Forms.Button();
            this.txtUnlockEmailPassword = new System.Windows.Forms.TextBox();
            this.lblUnlockEmailPassword = new System.Windows.Forms.Label();
            this.txtUnlockEmailMessage = new System.Windows.Forms.TextBox();
            this.lblCopyMessage = new System.Windows.Forms.Label();
            this.pnlUnlockEmailShow = new System.Windows.Forms.Panel();
            this.txtUnlockedEmail = new System.Windows.Forms.TextBox();
            this.lblUnlockedEmail = new System.Windows.Forms.Label();
            this.pnlTasks = new XPanderControl.XPanderList();
            this.fraHelp = new System.Windows.Forms.GroupBox();
            this.lnkOnlineSupport = new System.Windows.Forms.LinkLabel();
            this.pbOnlineSupport = new System.Windows.Forms.PictureBox();
            this.lnkHelpTopics = new System.Windows.Forms.LinkLabel();
            this.pbHelpTopics = new System.Windows.Forms.PictureBox();
            this.fraEmail = new System.Windows.Forms.GroupBox();
            this.lnkUnlockSecureMail = new System.Windows.Forms.LinkLabel();
            this.pbUnlockSecureEmail = new System.Windows.Forms.PictureBox();
            this.lnkSendSecureMail = new System.Windows.Forms.LinkLabel();
            this.pbSendSecureEmail = new System.Windows.Forms.PictureBox();
            this.fraFolder = new System.Windows.Forms.GroupBox();
            this.lnkUnlockFolder = new System.Windows.Forms.LinkLabel();
            this.pbUnlockFolder = new System.Windows.Forms.PictureBox();
            this.lnkSecureFolder = new System.Windows.Forms.LinkLabel();
            this.pbSecureFolder = new System.Windows.Forms.PictureBox();
            this.fraFile = new System.Windows.Forms.GroupBox();
            this.lnkUnlockFile = new System.Windows.Forms.LinkLabel();
            this.pbUnlockFile = new System.Windows.Forms.PictureBox();
            this.lnkSecureFile = new System.Windows.Forms.LinkLabel();
            this.pbSecureFile = new System.Windows.Forms.PictureBox();
            this.spMain = new System.Windows.Forms.Splitter();
            this.fbdlgOpen = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlOptions.SuspendLayout();
            this.fraMain.SuspendLayout();
            this.pnlSecureFolder.SuspendLayout();
            this.pnlSecureFile.SuspendLayout();
            this.pnlSendSecureMail.SuspendLayout();
            this.pnlUnlockFolder.SuspendLayout();
            this.pnlUnlockFile.SuspendLayout();
            this.pnlUnlockSecureMail.SuspendLayout();
            this.pnlUnlockEmailShow.SuspendLayout();
            this.pnlTasks.SuspendLayout();
            this.fraHelp.SuspendLayout();
            this.fraEmail.SuspendLayout();
            this.fraFolder.SuspendLayout();
            this.fraFile.SuspendLayout();
            this.SuspendLayout();
            // 
            // ilMain
            // 
            this.ilMain.ImageSize = new System.Drawing.Size(32, 32);
            this.ilMain.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMain.ImageStream")));
            this.ilMain.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // sbMain
            // 
            this.sbMain.Location = new System.Drawing.Point(0, 454);
            this.sbMain.Name = "sbMain";
            this.sbMain.Size = new System.Drawing.Size(592, 16);
            this.sbMain.TabIndex = 2;
            this.sbMain.Text = "Status";
            this.sbMain.PanelClick += new System.Windows.Forms.StatusBarPanelClickEventHandler(this.sbMain_PanelClick);
            // 
            // mnuMain
            // 
            this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFile,
            this.mnuOptions,
            this.mnuHelp});
            // 
            // mnuFile
            // 
            this.mnuFile.Index = 0;
            this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuFileOpen,
            this.mnuFileSeparator1,
            this.mnuFileSecureFile,
            this.mnuFileUnlockSecureFile,
            this.mnuFileSeparator2,
            this.mnuFileSecureFolder,
            this.mnuUnlockSecureFolder,
            this.mnuFileSeparator3,
            this.mnuSendSecureEmail,
            this.mnuUnlockSecureEmail,
            this.mnuFileSeparator4,
            this.mnuFileExit});
            this.mnuFile.Text = "&File";
            this.mnuFile.Click += new System.EventHandler(this.mnuFile_Click);
            // 
            // mnuFileOpen
            // 
            this.mnuFileOpen.Index = 0;
            this.mnuFileOpen.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
            this.mnuFileOpen.Text = "Open...";
            this.mnuFileOpen.Click += new System.EventHandler(this.mnuFileOpen_Click);
            // 
            // mnuFileSeparator1
            // 
            this.mnuFileSeparator1.Index = 1;
            this.mnuFileSeparator1.Text = "-";
            // 
            // mnuFileSecureFile
            // 
            this.mnuFileSecureFile.Index = 2;
            this.mnuFileSecureFile.Text = "Secure File...";
            this.mnuFileSecureFile.Click += new System.EventHandler(this.mnuFileSecureFile_Click);
            // 
            // mnuFileUnlockSecureFile
            // 
            this.mnuFileUnlockSecureFile.Index = 3;
            this.mnuFileUnlockSecureFile.Text = "Unlock Secure File...";
            this.mnuFileUnlockSecureFile.Click += new System.EventHandler(this.mnuFileUnlockSecureFile_Click);
            // 
            // mnuFileSeparator2
            // 
            this.mnuFileSeparator2.Index = 4;
            this.mnuFileSeparator2.Text = "-";
            // 
            // mnuFileSecureFolder
            // 
            this.mnuFileSecureFolder.Index = 5;
            this.mnuFileSecureFolder.Text = "Secure Folder...";
            this.mnuFileSecureFolder.Click += new System.EventHandler(this.mnuFileSecureFolder_Click);
            // 
            // mnuUnlockSecureFolder
            // 
            this.mnuUnlockSecureFolder.Index = 6;
            this.mnuUnlockSecureFolder.Text = "Unlock Secure Folder...";
            this.mnuUnlockSecureFolder.Click += new System.EventHandler(this.mnuUnlockSecureFolder_Click);
            // 
            // mnuFileSeparator3
            // 
            this.mnuFileSeparator3.Index = 7;
            this.mnuFileSeparator3.Text = "-";
            // 
            // mnuSendSecureEmail
            // 
            this.mnuSendSecureEmail.Index = 8;
            this.mnuSendSecureEmail.Text = "Send Secure Email";
            this.mnuSendSecureEmail.Click += new System.EventHandler(this.mnuSendSecureEmail_Click);
            // 
            // mnuUnlockSecureEmail
            // 
            this.mnuUnlockSecureEmail.Index = 9;
            this.mnuUnlockSecureEmail.Text = "Unlock Secure Email";
            this.mnuUnlockSecureEmail.Click += new System.EventHandler(this.mnuUnlockSecureEmail_Click);
            // 
            // mnuFileSeparator4
            // 
            this.mnuFileSeparator4.Index = 10;
            this.mnuFileSeparator4.Text = "-";
            // 
            // mnuFileExit
            // 
            this.mnuFileExit.Index = 11;
            this.mnuFileExit.Text = "E&xit";
            this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
            // 
            // mnuOptions
            // 
            this.mnuOptions.Index = 1;
            this.mnuOptions.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuOptionsEmailSettings,
            this.mnuOptionsPasswordSettings});
            this.mnuOptions.Text = "&Options";
            this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
            // 
            // mnuOptionsEmailSettings
            // 
            this.mnuOptionsEmailSettings.Index = 0;
            this.mnuOptionsEmailSettings.Text = "&Email Settings...";
            this.mnuOptionsEmailSettings.Click += new System.EventHandler(this.mnuOptionsEmailSettings_Click);
            // 
            // mnuOptionsPasswordSettings
            // 
            this.mnuOptionsPasswordSettings.Index = 1;
            this.mnuOptionsPasswordSettings.Text = "&Password Settings...";
            this.mnuOptionsPasswordSettings.Click += new System.EventHandler(this.mnuOptionsPasswordSettings_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Index = 2;
            this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuHelpTopics,
            this.mnuHelpSeparator1,
            this.mnuHelpCheckforUpdates,
            this.mnuHelpSeparator2,
            this.mnuHelpAbout});
            this.mnuHelp.Text = "&Help";
            // 
            // mnuHelpTopics
            // 
            this.mnuHelpTopics.Index = 0;
            this.mnuHelpTopics.Shortcut = System.Windows.Forms.Shortcut.F1;
            this.mnuHelpTopics.Text = "Help Topics...";
            this.mnuHelpTopics.Click += new System.EventHandler(this.mnuHelpTopics_Click);
            // 
            // mnuHelpSeparator1
            // 
            this.mnuHelpSeparator1.Index = 1;
            this.mnuHelpSeparator1.Text = "-";
            // 
            // mnuHelpCheckforUpdates
            // 
            this.mnuHelpCheckforUpdates.Index = 2;
            this.mnuHelpCheckforUpdates.Text = "Check for Updates...";
            this.mnuHelpCheckforUpdates.Click += new System.EventHandler(this.mnuHelpCheckforUpdates_Click);
            // 
            // mnuHelpSeparator2
            // 
            this.mnuHelpSeparator2.Index = 3;
            this.mnuHelpSeparator2.Text = "-";
            // 
            // mnuHelpAbout
            // 
            this.mnuHelpAbout.Index = 4;
            this.mnuHelpAbout.Text = "&About...";
            this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
            // 
            // pnlOptions
            // 
            this.pnlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlOptions.Controls.Add(this.picStretch);
            this.pnlOptions.Controls.Add(this.picXICE);
            this.pnlOptions.Controls.Add(this.fraMain);
            this.pnlOptions.Location = new System.Drawing.Point(176, 0);
            this.pnlOptions.Name = "pnlOptions";
            this.pnlOptions.Size = new System.Drawing.Size(416, 454);
            this.pnlOptions.TabIndex = 6;
            // 
            // picStretch
            // 
            this.picStretch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picStretch.Image = ((System.Drawing.Image)(resources.GetObject("picStretch.Image")));
            this.picStretch.Location = new System.Drawing.Point(343, 0);
            this.picStretch.Name = "picStretch";
            this.picStretch.Size = new System.Drawing.Size(86, 25);
            this.picStretch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picStretch.TabIndex = 6;
            this.picStretch.TabStop = false;
            // 
            // picXICE
            // 
            this.picXICE.Image = ((System.Drawing.Image)(resources.GetObject("picXICE.Image")));
            this.picXICE.Location = new System.Drawing.Point(0, 0);
            this.picXICE.Name = "picXICE";
            this.picXICE.Size = new System.Drawing.Size(343, 25);
            this.picXICE.TabIndex = 5;
            this.picXICE.TabStop = false;
            // 
            // fraMain
            // 
            this.fraMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.fraMain.BackColor = System.Drawing.SystemColors.Control;
            this.fraMain.Controls.Add(this.pnlSecureFile);
            this.fraMain.Controls.Add(this.pnlSendSecureMail);
            this.fraMain.Controls.Add(this.pnlSecureFolder);
            this.fraMain.Controls.Add(this.pnlUnlockFolder);
            this.fraMain.Controls.Add(this.pnlUnlockFile);
            this.fraMain.Controls.Add(this.pnlUnlockSecureMail);
            this.fraMain.Controls.Add(this.pnlUnlockEmailShow);
            this.fraMain.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.fraMain.Location = new System.Drawing.Point(16, 32);
            this.fraMain.Name = "fraMain";
            this.fraMain.Size = new System.Drawing.Size(384, 413);
            this.fraMain.TabIndex = 4;
            this.fraMain.TabStop = false;
            // 
            // pnlSecureFolder
            // 
            this.pnlSecureFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlSecureFolder.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSecureFolder.Controls.Add(this.lblFolderSecurity);
            this.pnlSecureFolder.Controls.Add(this.chkDeleteSecureFolderSource);
            this.pnlSecureFolder.Controls.Add(this.cmdSecureFolder);
            this.pnlSecureFolder.Controls.Add(this.lblFolderPasswordSecurity);
            this.pnlSecureFolder.Controls.Add(this.pbFolderSecurity);
            this.pnlSecureFolder.Controls.Add(this.txtSecureFolderPassword);
            this.pnlSecureFolder.Controls.Add(this.lblSecureFolderPassword);
            this.pnlSecureFolder.Controls.Add(this.lblSecureFolderDestination);
            this.pnlSecureFolder.Controls.Add(this.txtSecureFolderDestination);
            this.pnlSecureFolder.Controls.Add(this.cmdBrowseSecureFolderDestination);
            this.pnlSecureFolder.Controls.Add(this.cmdBrowseSecureFolderSource);
            this.pnlSecureFolder.Controls.Add(this.txtSecureFolderSource);
            this.pnlSecureFolder.Controls.Add(this.lblSecureFolderSource);
            this.pnlSecureFolder.Location = new System.Drawing.Point(8, 34);
            this.pnlSecureFolder.Name = "pnlSecureFolder";
            this.pnlSecureFolder.Size = new System.Drawing.Size(368, 376);
            this.pnlSecureFolder.TabIndex = 2;
            this.pnlSecureFolder.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlSecureFolder_Paint);
            // 
            // lblFolderSecurity
            // 
            this.lblFolderSecurity.Location = new System.Drawing.Point(8, 208);
            this.lblFolderSecurity.Name = "lblFolderSecurity";
            this.lblFolderSecurity.Size = new System.Drawing.Size(56, 16);
            this.lblFolderSecurity.TabIndex = 23;
            this.lblFolderSecurity.Text = "0 Bits";
            // 
            // chkDeleteSecureFolderSource
            // 
            this.chkDeleteSecureFolderSource.Checked = true;
            this.chkDeleteSecureFolderSource.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeleteSecureFolderSource.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkDeleteSecureFolderSource.Location = new System.Drawing.Point(8, 48);
            this.chkDeleteSecureFolderSource.Name = "chkDeleteSecureFolderSource";
            this.chkDeleteSecureFolderSource.Size = new System.Drawing.Size(216, 16);
            this.chkDeleteSecureFolderSource.TabIndex = 2;
            this.chkDeleteSecureFolderSource.Text = "I want to delete this folder, when done.";
            // 
            // cmdSecureFolder
            // 
            this.cmdSecureFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSecureFolder.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSecureFolder.Location = new System.Drawing.Point(256, 232);
            this.cmdSecureFolder.Name = "cmdSecureFolder";
            this.cmdSecureFolder.Size = new System.Drawing.Size(104, 24);
            this.cmdSecureFolder.TabIndex = 6;
            this.cmdSecureFolder.Text = "Secure Folder Now";
            this.cmdSecureFolder.Click += new System.EventHandler(this.cmdSecureFolder_Click);
            // 
            // lblFolderPasswordSecurity
            // 
            this.lblFolderPasswordSecurity.Location = new System.Drawing.Point(8, 192);
            this.lblFolderPasswordSecurity.Name = "lblFolderPasswordSecurity";
            this.lblFolderPasswordSecurity.Size = new System.Drawing.Size(256, 16);
            this.lblFolderPasswordSecurity.TabIndex = 22;
            this.lblFolderPasswordSecurity.Text = "The password used provides this level of security:";
            // 
            // pbFolderSecurity
            // 
            this.pbFolderSecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFolderSecurity.Location = new System.Drawing.Point(64, 208);
            this.pbFolderSecurity.Maximum = 512;
            this.pbFolderSecurity.Name = "pbFolderSecurity";
            this.pbFolderSecurity.Size = new System.Drawing.Size(296, 16);
            this.pbFolderSecurity.Step = 8;
            this.pbFolderSecurity.TabIndex = 21;
            // 
            // txtSecureFolderPassword
            // 
            this.txtSecureFolderPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecureFolderPassword.Location = new System.Drawing.Point(8, 152);
            this.txtSecureFolderPassword.Name = "txtSecureFolderPassword";
            this.txtSecureFolderPassword.PasswordChar = '*';
            this.txtSecureFolderPassword.Size = new System.Drawing.Size(352, 21);
            this.txtSecureFolderPassword.TabIndex = 5;
            this.txtSecureFolderPassword.Text = "";
            this.txtSecureFolderPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSecureFolderPassword_KeyPress);
            this.txtSecureFolderPassword.TextChanged += new System.EventHandler(this.txtSecureFolderPassword_TextChanged);
            // 
            // lblSecureFolderPassword
            // 
            this.lblSecureFolderPassword.Location = new System.Drawing.Point(8, 136);
            this.lblSecureFolderPassword.Name = "lblSecureFolderPassword";
            this.lblSecureFolderPassword.Size = new System.Drawing.Size(264, 16);
            this.lblSecureFolderPassword.TabIndex = 20;
            this.lblSecureFolderPassword.Text = "I would like to use this password to lock the folder:";
            // 
            // lblSecureFolderDestination
            // 
            this.lblSecureFolderDestination.Location = new System.Drawing.Point(8, 80);
            this.lblSecureFolderDestination.Name = "lblSecureFolderDestination";
            this.lblSecureFolderDestination.Size = new System.Drawing.Size(232, 16);
            this.lblSecureFolderDestination.TabIndex = 17;
            this.lblSecureFolderDestination.Text = "I want the locked version of this folder to be:";
            // 
            // txtSecureFolderDestination
            // 
            this.txtSecureFolderDestination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecureFolderDestination.Location = new System.Drawing.Point(8, 96);
            this.txtSecureFolderDestination.Name = "txtSecureFolderDestination";
            this.txtSecureFolderDestination.Size = new System.Drawing.Size(272, 21);
            this.txtSecureFolderDestination.TabIndex = 3;
            this.txtSecureFolderDestination.Text = "";
            this.txtSecureFolderDestination.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtSecureFolderDestination_DragDrop);
            this.txtSecureFolderDestination.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtSecureFolderDestination_DragEnter);
            // 
            // cmdBrowseSecureFolderDestination
            // 
            this.cmdBrowseSecureFolderDestination.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBrowseSecureFolderDestination.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdBrowseSecureFolderDestination.Location = new System.Drawing.Point(288, 96);
            this.cmdBrowseSecureFolderDestination.Name = "cmdBrowseSecureFolderDestination";
            this.cmdBrowseSecureFolderDestination.Size = new System.Drawing.Size(72, 21);
            this.cmdBrowseSecureFolderDestination.TabIndex = 4;
            this.cmdBrowseSecureFolderDestination.Text = "Browse...";
            this.cmdBrowseSecureFolderDestination.Click += new System.EventHandler(this.cmdBrowseSecureFolderDestination_Click);
            // 
            // cmdBrowseSecureFolderSource
            // 
            this.cmdBrowseSecureFolderSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBrowseSecureFolderSource.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdBrowseSecureFolderSource.Location = new System.Drawing.Point(288, 24);
            this.cmdBrowseSecureFolderSource.Name = "cmdBrowseSecureFolderSource";
            this.cmdBrowseSecureFolderSource.Size = new System.Drawing.Size(72, 21);
            this.cmdBrowseSecureFolderSource.TabIndex = 1;
            this.cmdBrowseSecureFolderSource.Text = "Browse...";
            this.cmdBrowseSecureFolderSource.Click += new System.EventHandler(this.cmdBrowseSecureFolderSource_Click);
            // 
            // txtSecureFolderSource
            // 
            this.txtSecureFolderSource.AllowDrop = true;
            this.txtSecureFolderSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSecureFolderSource.Location = new System.Drawing.Point(8, 24);
            this.txtSecureFolderSource.Name = "txtSecureFolderSource";
            this.txtSecureFolderSource.Size = new System.Drawing.Size(272, 21);
            this.txtSecureFolderSource.TabIndex = 0;
            this.txtSecureFolderSource.Text = "";
            this.txtSecureFolderSource.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtSecureFolderSource_DragDrop);
            this.txtSecureFolderSource.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtSecureFolderSource_DragEnter);
            // 
            // lblSecureFolderSource
            // 
            this.lblSecureFolderSource.Location = new System.Drawing.Point(8, 8);
            this.lblSecureFolderSource.Name = "lblSecureFolderSource";
            this.lblSecureFolderSource.Size = new System.Drawing.Size(144, 16);
            this.lblSecureFolderSource.TabIndex = 12;
            this.lblSecureFolderSource.Text = "I want to secure this folder:";
            // 
            // pnlSecureFile
            // 
            this.pnlSecureFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlSecureFile.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSecureFile.Controls.Add(this.lblBits);
            this.pnlSecureFile.Controls.Add(this.chkSecureFile_Delete);
            this.pnlSecureFile.Controls.Add(this.cmdSecureFile);
            this.pnlSecureFile.Controls.Add(this.lblSecureFile_Security);
            this.pnlSecureFile.Controls.Add(this.pbFileSecurity);
            this.pnlSecureFile.Controls.Add(this.txtFilePassword);
            this.pnlSecureFile.Controls.Add(this.lblSecureFile_Password);
            this.pnlSecureFile.Controls.Add(this.lblSecureFile_Destination);
            this.pnlSecureFile.Controls.Add(this.txtFileDestination);
            this.pnlSecureFile.Controls.Add(this.cmdBrowseFileDestination);
            this.pnlSecureFile.Controls.Add(this.cmdBrowseFileSource);
            this.pnlSecureFile.Controls.Add(this.txtFileSource);
            this.pnlSecureFile.Controls.Add(this.lblSecureFile_Source);
            this.pnlSecureFile.Location = new System.Drawing.Point(8, 34);
            this.pnlSecureFile.Name = "pnlSecureFile";
            this.pnlSecureFile.Size = new System.Drawing.Size(368, 376);
            this.pnlSecureFile.TabIndex = 0;
            // 
            // lblBits
            // 
            this.lblBits.Location = new System.Drawing.Point(8, 208);
            this.lblBits.Name = "lblBits";
            this.lblBits.Size = new System.Drawing.Size(56, 16);
            this.lblBits.TabIndex = 10;
            this.lblBits.Text = "0 Bits";
            // 
            // chkSecureFile_Delete
            // 
            this.chkSecureFile_Delete.Checked = true;
            this.chkSecureFile_Delete.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSecureFile_Delete.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkSecureFile_Delete.Location = new System.Drawing.Point(8, 48);
            this.chkSecureFile_Delete.Name = "chkSecureFile_Delete";
            this.chkSecureFile_Delete.Size = new System.Drawing.Size(208, 16);
            this.chkSecureFile_Delete.TabIndex = 2;
            this.chkSecureFile_Delete.Text = "I want to delete this file, when done.";
            // 
            // cmdSecureFile
            // 
            this.cmdSecureFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSecureFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSecureFile.Location = new System.Drawing.Point(256, 232);
            this.cmdSecureFile.Name = "cmdSecureFile";
            this.cmdSecureFile.Size = new System.Drawing.Size(104, 24);
            this.cmdSecureFile.TabIndex = 6;
            this.cmdSecureFile.Text = "Secure File Now";
            this.cmdSecureFile.Click += new System.EventHandler(this.cmdSecureFile_Click);
            // 
            // lblSecureFile_Security
            // 
            this.lblSecureFile_Security.Location = new System.Drawing.Point(8, 192);
            this.lblSecureFile_Security.Name = "lblSecureFile_Security";
            this.lblSecureFile_Security.Size = new System.Drawing.Size(256, 16);
            this.lblSecureFile_Security.TabIndex = 9;
            this.lblSecureFile_Security.Text = "The password used provides this level of security:";
            // 
            // pbFileSecurity
            // 
            this.pbFileSecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbFileSecurity.Location = new System.Drawing.Point(64, 208);
            this.pbFileSecurity.Maximum = 512;
            this.pbFileSecurity.Name = "pbFileSecurity";
            this.pbFileSecurity.Size = new System.Drawing.Size(296, 16);
            this.pbFileSecurity.Step = 8;
            this.pbFileSecurity.TabIndex = 8;
            // 
            // txtFilePassword
            // 
            this.txtFilePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePassword.Location = new System.Drawing.Point(8, 152);
            this.txtFilePassword.Name = "txtFilePassword";
            this.txtFilePassword.PasswordChar = '*';
            this.txtFilePassword.Size = new System.Drawing.Size(352, 21);
            this.txtFilePassword.TabIndex = 5;
            this.txtFilePassword.Text = "";
            this.txtFilePassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFilePassword_KeyPress);
            this.txtFilePassword.TextChanged += new System.EventHandler(this.txtFilePassword_TextChanged);
            // 
            // lblSecureFile_Password
            // 
            this.lblSecureFile_Password.Location = new System.Drawing.Point(8, 136);
            this.lblSecureFile_Password.Name = "lblSecureFile_Password";
            this.lblSecureFile_Password.Size = new System.Drawing.Size(248, 16);
            this.lblSecureFile_Password.TabIndex = 6;
            this.lblSecureFile_Password.Text = "I would like to use this password to lock the file:";
            // 
            // lblSecureFile_Destination
            // 
            this.lblSecureFile_Destination.Location = new System.Drawing.Point(8, 80);
            this.lblSecureFile_Destination.Name = "lblSecureFile_Destination";
            this.lblSecureFile_Destination.Size = new System.Drawing.Size(224, 16);
            this.lblSecureFile_Destination.TabIndex = 5;
            this.lblSecureFile_Destination.Text = "I want the locked version of this file to be:";
            // 
            // txtFileDestination
            // 
            this.txtFileDestination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileDestination.Location = new System.Drawing.Point(8, 96);
            this.txtFileDestination.Name = "txtFileDestination";
            this.txtFileDestination.Size = new System.Drawing.Size(272, 21);
            this.txtFileDestination.TabIndex = 3;
            this.txtFileDestination.Text = "";
            this.txtFileDestination.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFileDestination_KeyPress);
            this.txtFileDestination.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtFileDestination_DragDrop);
            this.txtFileDestination.TextChanged += new System.EventHandler(this.txtFileDestination_TextChanged);
            this.txtFileDestination.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtFileDestination_DragEnter);
            // 
            // cmdBrowseFileDestination
            // 
            this.cmdBrowseFileDestination.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBrowseFileDestination.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdBrowseFileDestination.Location = new System.Drawing.Point(288, 96);
            this.cmdBrowseFileDestination.Name = "cmdBrowseFileDestination";
            this.cmdBrowseFileDestination.Size = new System.Drawing.Size(72, 21);
            this.cmdBrowseFileDestination.TabIndex = 4;
            this.cmdBrowseFileDestination.Text = "Browse...";
            this.cmdBrowseFileDestination.Click += new System.EventHandler(this.cmdBrowseFileDestination_Click);
            // 
            // cmdBrowseFileSource
            // 
            this.cmdBrowseFileSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBrowseFileSource.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdBrowseFileSource.Location = new System.Drawing.Point(288, 24);
            this.cmdBrowseFileSource.Name = "cmdBrowseFileSource";
            this.cmdBrowseFileSource.Size = new System.Drawing.Size(72, 21);
            this.cmdBrowseFileSource.TabIndex = 1;
            this.cmdBrowseFileSource.Text = "Browse...";
            this.cmdBrowseFileSource.Click += new System.EventHandler(this.cmdBrowseFileSource_Click);
            // 
            // txtFileSource
            // 
            this.txtFileSource.AllowDrop = true;
            this.txtFileSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFileSource.Location = new System.Drawing.Point(8, 24);
            this.txtFileSource.Name = "txtFileSource";
            this.txtFileSource.Size = new System.Drawing.Size(272, 21);
            this.txtFileSource.TabIndex = 0;
            this.txtFileSource.Text = "";
            this.txtFileSource.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFileSource_KeyPress);
            this.txtFileSource.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtFileSource_DragDrop);
            this.txtFileSource.TextChanged += new System.EventHandler(this.txtFileSource_TextChanged);
            this.txtFileSource.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtFileSource_DragEnter);
            // 
            // lblSecureFile_Source
            // 
            this.lblSecureFile_Source.Location = new System.Drawing.Point(8, 8);
            this.lblSecureFile_Source.Name = "lblSecureFile_Source";
            this.lblSecureFile_Source.Size = new System.Drawing.Size(136, 16);
            this.lblSecureFile_Source.TabIndex = 0;
            this.lblSecureFile_Source.Text = "I want to secure this file:";
            // 
            // pnlSendSecureMail
            // 
            this.pnlSendSecureMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlSendSecureMail.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSendSecureMail.Controls.Add(this.lblEmailSecurity);
            this.pnlSendSecureMail.Controls.Add(this.pbEmailSecurity);
            this.pnlSendSecureMail.Controls.Add(this.txtSendEmailPassword);
            this.pnlSendSecureMail.Controls.Add(this.lblEmailPassword);
            this.pnlSendSecureMail.Controls.Add(this.cmdRemoveAttachment);
            this.pnlSendSecureMail.Controls.Add(this.cmdAttach);
            this.pnlSendSecureMail.Controls.Add(this.lstAttachments);
            this.pnlSendSecureMail.Controls.Add(this.txtMessage);
            this.pnlSendSecureMail.Controls.Add(this.txtSubject);
            this.pnlSendSecureMail.Controls.Add(this.lblSubject);
            this.pnlSendSecureMail.Controls.Add(this.txtBCC);
            this.pnlSendSecureMail.Controls.Add(this.lblBCC);
            this.pnlSendSecureMail.Controls.Add(this.txtCC);
            this.pnlSendSecureMail.Controls.Add(this.lblCC);
            this.pnlSendSecureMail.Controls.Add(this.cmdConfigureEmail);
            this.pnlSendSecureMail.Controls.Add(this.cmdSendNow);
            this.pnlSendSecureMail.Controls.Add(this.txtTo);
            this.pnlSendSecureMail.Controls.Add(this.lblTo);
            this.pnlSendSecureMail.Location = new System.Drawing.Point(8, 34);
            this.pnlSendSecureMail.Name = "pnlSendSecureMail";
            this.pnlSendSecureMail.Size = new System.Drawing.Size(368, 376);
            this.pnlSendSecureMail.TabIndex = 4;
            // 
            // lblEmailSecurity
            // 
            this.lblEmailSecurity.Location = new System.Drawing.Point(64, 160);
            this.lblEmailSecurity.Name = "lblEmailSecurity";
            this.lblEmailSecurity.Size = new System.Drawing.Size(56, 16);
            this.lblEmailSecurity.TabIndex = 14;
            this.lblEmailSecurity.Text = "0 Bits";
            // 
            // pbEmailSecurity
            // 
            this.pbEmailSecurity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbEmailSecurity.Location = new System.Drawing.Point(120, 160);
            this.pbEmailSecurity.Maximum = 512;
            this.pbEmailSecurity.Name = "pbEmailSecurity";
            this.pbEmailSecurity.Size = new System.Drawing.Size(240, 16);
            this.pbEmailSecurity.Step = 8;
            this.pbEmailSecurity.TabIndex = 12;
            // 
            // txtSendEmailPassword
            // 
            this.txtSendEmailPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSendEmailPassword.Location = new System.Drawing.Point(64, 136);
            this.txtSendEmailPassword.Name = "txtSendEmailPassword";
            this.txtSendEmailPassword.PasswordChar = '*';
            this.txtSendEmailPassword.Size = new System.Drawing.Size(296, 21);
            this.txtSendEmailPassword.TabIndex = 4;
            this.txtSendEmailPassword.Text = "";
            this.txtSendEmailPassword.TextChanged += new System.EventHandler(this.txtSendEmailPassword_TextChanged);
            // 
            // lblEmailPassword
            // 
            this.lblEmailPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblEmailPassword.Location = new System.Drawing.Point(8, 140);
            this.lblEmailPassword.Name = "lblEmailPassword";
            this.lblEmailPassword.Size = new System.Drawing.Size(56, 16);
            this.lblEmailPassword.TabIndex = 11;
            this.lblEmailPassword.Text = "Password:";
            // 
            // cmdRemoveAttachment
            // 
            this.cmdRemoveAttachment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdRemoveAttachment.Location = new System.Drawing.Point(64, 216);
            this.cmdRemoveAttachment.Name = "cmdRemoveAttachment";
            this.cmdRemoveAttachment.Size = new System.Drawing.Size(72, 24);
            this.cmdRemoveAttachment.TabIndex = 10;
            this.cmdRemoveAttachment.Text = "Remove";
            this.cmdRemoveAttachment.Click += new System.EventHandler(this.cmdRemoveAttachment_Click);
            // 
            // cmdAttach
            // 
            this.cmdAttach.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdAttach.Location = new System.Drawing.Point(64, 184);
            this.cmdAttach.Name = "cmdAttach";
            this.cmdAttach.Size = new System.Drawing.Size(72, 24);
            this.cmdAttach.TabIndex = 5;
            this.cmdAttach.Text = "Attach...";
            this.cmdAttach.Click += new System.EventHandler(this.cmdAttach_Click);
            // 
            // lstAttachments
            // 
            this.lstAttachments.AllowDrop = true;
            this.lstAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lstAttachments.HorizontalScrollbar = true;
            this.lstAttachments.Location = new System.Drawing.Point(144, 184);
            this.lstAttachments.Name = "lstAttachments";
            this.lstAttachments.ScrollAlwaysVisible = true;
            this.lstAttachments.Size = new System.Drawing.Size(216, 56);
            this.lstAttachments.Sorted = true;
            this.lstAttachments.TabIndex = 9;
            this.lstAttachments.DragDrop += new System.Windows.Forms.DragEventHandler(this.lstAttachments_DragDrop);
            this.lstAttachments.DragEnter += new System.Windows.Forms.DragEventHandler(this.lstAttachments_DragEnter);
            this.lstAttachments.SelectedIndexChanged += new System.EventHandler(this.lstAttachments_SelectedIndexChanged);
            // 
            // txtMessage
            // 
            this.txtMessage.AcceptsReturn = true;
            this.txtMessage.AcceptsTab = true;
            this.txtMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtMessage.Location = new System.Drawing.Point(8, 248);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(352, 87);
            this.txtMessage.TabIndex = 6;
            this.txtMessage.Text = "";
            // 
            // txtSubject
            // 
            this.txtSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSubject.Location = new System.Drawing.Point(64, 104);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(296, 21);
            this.txtSubject.TabIndex = 3;
            this.txtSubject.Text = "";
            // 
            // lblSubject
            // 
            this.lblSubject.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblSubject.Location = new System.Drawing.Point(8, 108);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Size = new System.Drawing.Size(48, 16);
            this.lblSubject.TabIndex = 8;
            this.lblSubject.Text = "Subject:";
            // 
            // txtBCC
            // 
            this.txtBCC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBCC.Location = new System.Drawing.Point(64, 72);
            this.txtBCC.Name = "txtBCC";
            this.txtBCC.Size = new System.Drawing.Size(296, 21);
            this.txtBCC.TabIndex = 2;
            this.txtBCC.Text = "";
            // 
            // lblBCC
            // 
            this.lblBCC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblBCC.Location = new System.Drawing.Point(8, 76);
            this.lblBCC.Name = "lblBCC";
            this.lblBCC.Size = new System.Drawing.Size(48, 16);
            this.lblBCC.TabIndex = 6;
            this.lblBCC.Text = "BCC:";
            // 
            // txtCC
            // 
            this.txtCC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtCC.Location = new System.Drawing.Point(64, 40);
            this.txtCC.Name = "txtCC";
            this.txtCC.Size = new System.Drawing.Size(296, 21);
            this.txtCC.TabIndex = 1;
            this.txtCC.Text = "";
            // 
            // lblCC
            // 
            this.lblCC.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCC.Location = new System.Drawing.Point(8, 44);
            this.lblCC.Name = "lblCC";
            this.lblCC.Size = new System.Drawing.Size(48, 16);
            this.lblCC.TabIndex = 4;
            this.lblCC.Text = "CC:";
            // 
            // cmdConfigureEmail
            // 
            this.cmdConfigureEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdConfigureEmail.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdConfigureEmail.Location = new System.Drawing.Point(176, 343);
            this.cmdConfigureEmail.Name = "cmdConfigureEmail";
            this.cmdConfigureEmail.Size = new System.Drawing.Size(88, 24);
            this.cmdConfigureEmail.TabIndex = 8;
            this.cmdConfigureEmail.Text = "Configure...";
            this.cmdConfigureEmail.Click += new System.EventHandler(this.cmdConfigureEmail_Click);
            // 
            // cmdSendNow
            // 
            this.cmdSendNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdSendNow.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdSendNow.Location = new System.Drawing.Point(272, 343);
            this.cmdSendNow.Name = "cmdSendNow";
            this.cmdSendNow.Size = new System.Drawing.Size(88, 24);
            this.cmdSendNow.TabIndex = 7;
            this.cmdSendNow.Text = "Send Now";
            this.cmdSendNow.Click += new System.EventHandler(this.cmdSendNow_Click);
            // 
            // txtTo
            // 
            this.txtTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTo.Location = new System.Drawing.Point(64, 8);
            this.txtTo.Name = "txtTo";
            this.txtTo.Size = new System.Drawing.Size(296, 21);
            this.txtTo.TabIndex = 0;
            this.txtTo.Text = "";
            // 
            // lblTo
            // 
            this.lblTo.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTo.Location = new System.Drawing.Point(8, 12);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(48, 16);
            this.lblTo.TabIndex = 0;
            this.lblTo.Text = "To: ";
            // 
            // pnlUnlockFolder
            // 
            this.pnlUnlockFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlUnlockFolder.BackColor = System.Drawing.SystemColors.Control;
            this.pnlUnlockFolder.Controls.Add(this.chkOpenUnlockFolder);
            this.pnlUnlockFolder.Controls.Add(this.chkDeleteUnlockFolder);
            this.pnlUnlockFolder.Controls.Add(this.cmdUnlockFolder);
            this.pnlUnlockFolder.Controls.Add(this.txtUnlockFolderPassword);
            this.pnlUnlockFolder.Controls.Add(this.lblUnlockFolderPassword);
            this.pnlUnlockFolder.Controls.Add(this.lblUnlockFolderDestination);
            this.pnlUnlockFolder.Controls.Add(this.txtUnlockFolderDestination);
            this.pnlUnlockFolder.Controls.Add(this.cmdBrowseUnlockFolderDestination);
            this.pnlUnlockFolder.Controls.Add(this.cmdBrowseUnlockFolderSource);
            this.pnlUnlockFolder.Controls.Add(this.txtUnlockFolderSource);
            this.pnlUnlockFolder.Controls.Add(this.lblUnlockFolderSource);
            this.pnlUnlockFolder.Location = new System.Drawing.Point(8, 34);
            this.pnlUnlockFolder.Name = "pnlUnlockFolder";
            this.pnlUnlockFolder.Size = new System.Drawing.Size(368, 376);
            this.pnlUnlockFolder.TabIndex = 3;
            // 
            // chkOpenUnlockFolder
            // 
            this.chkOpenUnlockFolder.BackColor = System.Drawing.SystemColors.Control;
            this.chkOpenUnlockFolder.Checked = true;
            this.chkOpenUnlockFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOpenUnlockFolder.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkOpenUnlockFolder.Location = new System.Drawing.Point(8, 120);
            this.chkOpenUnlockFolder.Name = "chkOpenUnlockFolder";
            this.chkOpenUnlockFolder.Size = new System.Drawing.Size(248, 16);
            this.chkOpenUnlockFolder.TabIndex = 31;
            this.chkOpenUnlockFolder.Text = "I want to open this folder, when done.";
            // 
            // chkDeleteUnlockFolder
            // 
            this.chkDeleteUnlockFolder.BackColor = System.Drawing.SystemColors.Control;
            this.chkDeleteUnlockFolder.Checked = true;
            this.chkDeleteUnlockFolder.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeleteUnlockFolder.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkDeleteUnlockFolder.Location = new System.Drawing.Point(8, 48);
            this.chkDeleteUnlockFolder.Name = "chkDeleteUnlockFolder";
            this.chkDeleteUnlockFolder.Size = new System.Drawing.Size(248, 16);
            this.chkDeleteUnlockFolder.TabIndex = 24;
            this.chkDeleteUnlockFolder.Text = "I want to delete this secure folder, when done.";
            // 
            // cmdUnlockFolder
            // 
            this.cmdUnlockFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdUnlockFolder.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdUnlockFolder.Location = new System.Drawing.Point(256, 200);
            this.cmdUnlockFolder.Name = "cmdUnlockFolder";
            this.cmdUnlockFolder.Size = new System.Drawing.Size(104, 24);
            this.cmdUnlockFolder.TabIndex = 29;
            this.cmdUnlockFolder.Text = "Unlock Folder Now";
            this.cmdUnlockFolder.Click += new System.EventHandler(this.cmdUnlockFolder_Click);
            // 
            // txtUnlockFolderPassword
            // 
            this.txtUnlockFolderPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnlockFolderPassword.Location = new System.Drawing.Point(8, 168);
            this.txtUnlockFolderPassword.Name = "txtUnlockFolderPassword";
            this.txtUnlockFolderPassword.PasswordChar = '*';
            this.txtUnlockFolderPassword.Size = new System.Drawing.Size(352, 21);
            this.txtUnlockFolderPassword.TabIndex = 28;
            this.txtUnlockFolderPassword.Text = "";
            this.txtUnlockFolderPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnlockFolderPassword_KeyPress);
            this.txtUnlockFolderPassword.TextChanged += new System.EventHandler(this.txtUnlockFolderPassword_TextChanged);
            // 
            // lblUnlockFolderPassword
            // 
            this.lblUnlockFolderPassword.Location = new System.Drawing.Point(8, 152);
            this.lblUnlockFolderPassword.Name = "lblUnlockFolderPassword";
            this.lblUnlockFolderPassword.Size = new System.Drawing.Size(248, 16);
            this.lblUnlockFolderPassword.TabIndex = 30;
            this.lblUnlockFolderPassword.Text = "This is the password I used to lock the folder:";
            // 
            // lblUnlockFolderDestination
            // 
            this.lblUnlockFolderDestination.Location = new System.Drawing.Point(8, 80);
            this.lblUnlockFolderDestination.Name = "lblUnlockFolderDestination";
            this.lblUnlockFolderDestination.Size = new System.Drawing.Size(288, 16);
            this.lblUnlockFolderDestination.TabIndex = 27;
            this.lblUnlockFolderDestination.Text = "I want the unlocked version of this folder created here:";
            // 
            // txtUnlockFolderDestination
            // 
            this.txtUnlockFolderDestination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnlockFolderDestination.Location = new System.Drawing.Point(8, 96);
            this.txtUnlockFolderDestination.Name = "txtUnlockFolderDestination";
            this.txtUnlockFolderDestination.Size = new System.Drawing.Size(272, 21);
            this.txtUnlockFolderDestination.TabIndex = 25;
            this.txtUnlockFolderDestination.Text = "";
            // 
            // cmdBrowseUnlockFolderDestination
            // 
            this.cmdBrowseUnlockFolderDestination.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBrowseUnlockFolderDestination.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdBrowseUnlockFolderDestination.Location = new System.Drawing.Point(288, 96);
            this.cmdBrowseUnlockFolderDestination.Name = "cmdBrowseUnlockFolderDestination";
            this.cmdBrowseUnlockFolderDestination.Size = new System.Drawing.Size(72, 21);
            this.cmdBrowseUnlockFolderDestination.TabIndex = 26;
            this.cmdBrowseUnlockFolderDestination.Text = "Browse...";
            this.cmdBrowseUnlockFolderDestination.Click += new System.EventHandler(this.cmdBrowseUnlockFolderDestination_Click);
            // 
            // cmdBrowseUnlockFolderSource
            // 
            this.cmdBrowseUnlockFolderSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBrowseUnlockFolderSource.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdBrowseUnlockFolderSource.Location = new System.Drawing.Point(288, 24);
            this.cmdBrowseUnlockFolderSource.Name = "cmdBrowseUnlockFolderSource";
            this.cmdBrowseUnlockFolderSource.Size = new System.Drawing.Size(72, 21);
            this.cmdBrowseUnlockFolderSource.TabIndex = 23;
            this.cmdBrowseUnlockFolderSource.Text = "Browse...";
            this.cmdBrowseUnlockFolderSource.Click += new System.EventHandler(this.cmdBrowseUnlockFolderSource_Click);
            // 
            // txtUnlockFolderSource
            // 
            this.txtUnlockFolderSource.AllowDrop = true;
            this.txtUnlockFolderSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnlockFolderSource.Location = new System.Drawing.Point(8, 24);
            this.txtUnlockFolderSource.Name = "txtUnlockFolderSource";
            this.txtUnlockFolderSource.Size = new System.Drawing.Size(272, 21);
            this.txtUnlockFolderSource.TabIndex = 21;
            this.txtUnlockFolderSource.Text = "";
            this.txtUnlockFolderSource.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtUnlockFolderSource_DragDrop);
            this.txtUnlockFolderSource.TextChanged += new System.EventHandler(this.txtUnlockFolderSource_TextChanged);
            this.txtUnlockFolderSource.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtUnlockFolderSource_DragEnter);
            // 
            // lblUnlockFolderSource
            // 
            this.lblUnlockFolderSource.Location = new System.Drawing.Point(8, 8);
            this.lblUnlockFolderSource.Name = "lblUnlockFolderSource";
            this.lblUnlockFolderSource.Size = new System.Drawing.Size(184, 16);
            this.lblUnlockFolderSource.TabIndex = 22;
            this.lblUnlockFolderSource.Text = "I want to unlock this secure folder:";
            // 
            // pnlUnlockFile
            // 
            this.pnlUnlockFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlUnlockFile.BackColor = System.Drawing.SystemColors.Control;
            this.pnlUnlockFile.Controls.Add(this.chkOpenUnlockFile);
            this.pnlUnlockFile.Controls.Add(this.chkDeleteUnlockFile);
            this.pnlUnlockFile.Controls.Add(this.cmdUnlockFile);
            this.pnlUnlockFile.Controls.Add(this.txtUnlockFilePassword);
            this.pnlUnlockFile.Controls.Add(this.lblUnlockFilePassword);
            this.pnlUnlockFile.Controls.Add(this.lblUnlockFileDestination);
            this.pnlUnlockFile.Controls.Add(this.txtUnlockFileDestination);
            this.pnlUnlockFile.Controls.Add(this.cmdBrowseUnlockFileDestination);
            this.pnlUnlockFile.Controls.Add(this.cmdBrowseUnlockFileSource);
            this.pnlUnlockFile.Controls.Add(this.txtUnlockFileSource);
            this.pnlUnlockFile.Controls.Add(this.lblUnlockFileSource);
            this.pnlUnlockFile.Location = new System.Drawing.Point(8, 34);
            this.pnlUnlockFile.Name = "pnlUnlockFile";
            this.pnlUnlockFile.Size = new System.Drawing.Size(368, 376);
            this.pnlUnlockFile.TabIndex = 1;
            // 
            // chkOpenUnlockFile
            // 
            this.chkOpenUnlockFile.BackColor = System.Drawing.SystemColors.Control;
            this.chkOpenUnlockFile.Checked = true;
            this.chkOpenUnlockFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOpenUnlockFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkOpenUnlockFile.Location = new System.Drawing.Point(8, 120);
            this.chkOpenUnlockFile.Name = "chkOpenUnlockFile";
            this.chkOpenUnlockFile.Size = new System.Drawing.Size(208, 16);
            this.chkOpenUnlockFile.TabIndex = 21;
            this.chkOpenUnlockFile.Text = "I want to open this file, when done.";
            // 
            // chkDeleteUnlockFile
            // 
            this.chkDeleteUnlockFile.BackColor = System.Drawing.SystemColors.Control;
            this.chkDeleteUnlockFile.Checked = true;
            this.chkDeleteUnlockFile.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDeleteUnlockFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.chkDeleteUnlockFile.Location = new System.Drawing.Point(8, 48);
            this.chkDeleteUnlockFile.Name = "chkDeleteUnlockFile";
            this.chkDeleteUnlockFile.Size = new System.Drawing.Size(208, 16);
            this.chkDeleteUnlockFile.TabIndex = 14;
            this.chkDeleteUnlockFile.Text = "I want to delete this file, when done.";
            // 
            // cmdUnlockFile
            // 
            this.cmdUnlockFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdUnlockFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdUnlockFile.Location = new System.Drawing.Point(256, 200);
            this.cmdUnlockFile.Name = "cmdUnlockFile";
            this.cmdUnlockFile.Size = new System.Drawing.Size(104, 24);
            this.cmdUnlockFile.TabIndex = 19;
            this.cmdUnlockFile.Text = "Unlock File Now";
            this.cmdUnlockFile.Click += new System.EventHandler(this.cmdUnlockFile_Click);
            // 
            // txtUnlockFilePassword
            // 
            this.txtUnlockFilePassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnlockFilePassword.Location = new System.Drawing.Point(8, 168);
            this.txtUnlockFilePassword.Name = "txtUnlockFilePassword";
            this.txtUnlockFilePassword.PasswordChar = '*';
            this.txtUnlockFilePassword.Size = new System.Drawing.Size(352, 21);
            this.txtUnlockFilePassword.TabIndex = 18;
            this.txtUnlockFilePassword.Text = "";
            this.txtUnlockFilePassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnlockFilePassword_KeyPress);
            this.txtUnlockFilePassword.TextChanged += new System.EventHandler(this.txtUnlockFilePassword_TextChanged);
            // 
            // lblUnlockFilePassword
            // 
            this.lblUnlockFilePassword.Location = new System.Drawing.Point(8, 152);
            this.lblUnlockFilePassword.Name = "lblUnlockFilePassword";
            this.lblUnlockFilePassword.Size = new System.Drawing.Size(248, 16);
            this.lblUnlockFilePassword.TabIndex = 20;
            this.lblUnlockFilePassword.Text = "This is the password I used to lock the file:";
            // 
            // lblUnlockFileDestination
            // 
            this.lblUnlockFileDestination.Location = new System.Drawing.Point(8, 80);
            this.lblUnlockFileDestination.Name = "lblUnlockFileDestination";
            this.lblUnlockFileDestination.Size = new System.Drawing.Size(232, 16);
            this.lblUnlockFileDestination.TabIndex = 17;
            this.lblUnlockFileDestination.Text = "I want the unlocked version of this file to be:";
            // 
            // txtUnlockFileDestination
            // 
            this.txtUnlockFileDestination.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnlockFileDestination.Location = new System.Drawing.Point(8, 96);
            this.txtUnlockFileDestination.Name = "txtUnlockFileDestination";
            this.txtUnlockFileDestination.Size = new System.Drawing.Size(272, 21);
            this.txtUnlockFileDestination.TabIndex = 15;
            this.txtUnlockFileDestination.Text = "";
            this.txtUnlockFileDestination.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtUnlockFileDestination_DragDrop);
            this.txtUnlockFileDestination.TextChanged += new System.EventHandler(this.txtUnlockFileDestination_TextChanged);
            this.txtUnlockFileDestination.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtUnlockFileDestination_DragEnter);
            // 
            // cmdBrowseUnlockFileDestination
            // 
            this.cmdBrowseUnlockFileDestination.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBrowseUnlockFileDestination.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdBrowseUnlockFileDestination.Location = new System.Drawing.Point(288, 96);
            this.cmdBrowseUnlockFileDestination.Name = "cmdBrowseUnlockFileDestination";
            this.cmdBrowseUnlockFileDestination.Size = new System.Drawing.Size(72, 21);
            this.cmdBrowseUnlockFileDestination.TabIndex = 16;
            this.cmdBrowseUnlockFileDestination.Text = "Browse...";
            this.cmdBrowseUnlockFileDestination.Click += new System.EventHandler(this.cmdBrowseUnlockFileDestination_Click);
            // 
            // cmdBrowseUnlockFileSource
            // 
            this.cmdBrowseUnlockFileSource.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdBrowseUnlockFileSource.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdBrowseUnlockFileSource.Location = new System.Drawing.Point(288, 24);
            this.cmdBrowseUnlockFileSource.Name = "cmdBrowseUnlockFileSource";
            this.cmdBrowseUnlockFileSource.Size = new System.Drawing.Size(72, 21);
            this.cmdBrowseUnlockFileSource.TabIndex = 13;
            this.cmdBrowseUnlockFileSource.Text = "Browse...";
            this.cmdBrowseUnlockFileSource.Click += new System.EventHandler(this.cmdBrowseUnlockFileSource_Click);
            // 
            // txtUnlockFileSource
            // 
            this.txtUnlockFileSource.AllowDrop = true;
            this.txtUnlockFileSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnlockFileSource.Location = new System.Drawing.Point(8, 24);
            this.txtUnlockFileSource.Name = "txtUnlockFileSource";
            this.txtUnlockFileSource.Size = new System.Drawing.Size(272, 21);
            this.txtUnlockFileSource.TabIndex = 11;
            this.txtUnlockFileSource.Text = "";
            this.txtUnlockFileSource.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtUnlockFileSource_DragDrop);
            this.txtUnlockFileSource.TextChanged += new System.EventHandler(this.txtUnlockFileSource_TextChanged);
            this.txtUnlockFileSource.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtUnlockFileSource_DragEnter);
            // 
            // lblUnlockFileSource
            // 
            this.lblUnlockFileSource.Location = new System.Drawing.Point(8, 8);
            this.lblUnlockFileSource.Name = "lblUnlockFileSource";
            this.lblUnlockFileSource.Size = new System.Drawing.Size(136, 16);
            this.lblUnlockFileSource.TabIndex = 12;
            this.lblUnlockFileSource.Text = "I want to unlock this file:";
            // 
            // pnlUnlockSecureMail
            // 
            this.pnlUnlockSecureMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlUnlockSecureMail.BackColor = System.Drawing.SystemColors.Control;
            this.pnlUnlockSecureMail.Controls.Add(this.cmdUnlockEmail);
            this.pnlUnlockSecureMail.Controls.Add(this.txtUnlockEmailPassword);
            this.pnlUnlockSecureMail.Controls.Add(this.lblUnlockEmailPassword);
            this.pnlUnlockSecureMail.Controls.Add(this.txtUnlockEmailMessage);
            this.pnlUnlockSecureMail.Controls.Add(this.lblCopyMessage);
            this.pnlUnlockSecureMail.Location = new System.Drawing.Point(8, 34);
            this.pnlUnlockSecureMail.Name = "pnlUnlockSecureMail";
            this.pnlUnlockSecureMail.Size = new System.Drawing.Size(368, 376);
            this.pnlUnlockSecureMail.TabIndex = 5;
            // 
            // cmdUnlockEmail
            // 
            this.cmdUnlockEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmdUnlockEmail.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmdUnlockEmail.Location = new System.Drawing.Point(248, 240);
            this.cmdUnlockEmail.Name = "cmdUnlockEmail";
            this.cmdUnlockEmail.Size = new System.Drawing.Size(112, 24);
            this.cmdUnlockEmail.TabIndex = 3;
            this.cmdUnlockEmail.Text = "Unlock Email...";
            this.cmdUnlockEmail.Click += new System.EventHandler(this.cmdUnlockEmail_Click);
            // 
            // txtUnlockEmailPassword
            // 
            this.txtUnlockEmailPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnlockEmailPassword.Location = new System.Drawing.Point(8, 208);
            this.txtUnlockEmailPassword.Name = "txtUnlockEmailPassword";
            this.txtUnlockEmailPassword.PasswordChar = '*';
            this.txtUnlockEmailPassword.Size = new System.Drawing.Size(352, 21);
            this.txtUnlockEmailPassword.TabIndex = 1;
            this.txtUnlockEmailPassword.Text = "";
            this.txtUnlockEmailPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtUnlockEmailPassword_KeyPress);
            // 
            // lblUnlockEmailPassword
            // 
            this.lblUnlockEmailPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblUnlockEmailPassword.Location = new System.Drawing.Point(8, 184);
            this.lblUnlockEmailPassword.Name = "lblUnlockEmailPassword";
            this.lblUnlockEmailPassword.Size = new System.Drawing.Size(352, 16);
            this.lblUnlockEmailPassword.TabIndex = 2;
            this.lblUnlockEmailPassword.Text = "This is the password used to secure the message:";
            // 
            // txtUnlockEmailMessage
            // 
            this.txtUnlockEmailMessage.AcceptsTab = true;
            this.txtUnlockEmailMessage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnlockEmailMessage.Location = new System.Drawing.Point(8, 32);
            this.txtUnlockEmailMessage.Multiline = true;
            this.txtUnlockEmailMessage.Name = "txtUnlockEmailMessage";
            this.txtUnlockEmailMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUnlockEmailMessage.Size = new System.Drawing.Size(352, 136);
            this.txtUnlockEmailMessage.TabIndex = 0;
            this.txtUnlockEmailMessage.Text = "";
            // 
            // lblCopyMessage
            // 
            this.lblCopyMessage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblCopyMessage.Location = new System.Drawing.Point(8, 8);
            this.lblCopyMessage.Name = "lblCopyMessage";
            this.lblCopyMessage.Size = new System.Drawing.Size(328, 16);
            this.lblCopyMessage.TabIndex = 0;
            this.lblCopyMessage.Text = "Copy the secure message from the email you received here: ";
            // 
            // pnlUnlockEmailShow
            // 
            this.pnlUnlockEmailShow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlUnlockEmailShow.BackColor = System.Drawing.SystemColors.Control;
            this.pnlUnlockEmailShow.Controls.Add(this.txtUnlockedEmail);
            this.pnlUnlockEmailShow.Controls.Add(this.lblUnlockedEmail);
            this.pnlUnlockEmailShow.Location = new System.Drawing.Point(8, 34);
            this.pnlUnlockEmailShow.Name = "pnlUnlockEmailShow";
            this.pnlUnlockEmailShow.Size = new System.Drawing.Size(368, 376);
            this.pnlUnlockEmailShow.TabIndex = 6;
            // 
            // txtUnlockedEmail
            // 
            this.txtUnlockedEmail.AcceptsTab = true;
            this.txtUnlockedEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUnlockedEmail.Location = new System.Drawing.Point(8, 32);
            this.txtUnlockedEmail.Multiline = true;
            this.txtUnlockedEmail.Name = "txtUnlockedEmail";
            this.txtUnlockedEmail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUnlockedEmail.Size = new System.Drawing.Size(352, 336);
            this.txtUnlockedEmail.TabIndex = 0;
            this.txtUnlockedEmail.Text = "";
            // 
            // lblUnlockedEmail
            // 
            this.lblUnlockedEmail.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblUnlockedEmail.Location = new System.Drawing.Point(8, 8);
            this.lblUnlockedEmail.Name = "lblUnlockedEmail";
            this.lblUnlockedEmail.Size = new System.Drawing.Size(328, 16);
            this.lblUnlockedEmail.TabIndex = 0;
            this.lblUnlockedEmail.Text = "The unlocked message is shown below:";
            // 
            // pnlTasks
            // 
            this.pnlTasks.BackColor = System.Drawing.SystemColors.Menu;
            this.pnlTasks.BackColorDark = System.Drawing.SystemColors.Menu;
            this.pnlTasks.BackColorLight = System.Drawing.SystemColors.Menu;
            this.pnlTasks.Controls.Add(this.fraHelp);
            this.pnlTasks.Controls.Add(this.fraEmail);
            this.pnlTasks.Controls.Add(this.fraFolder);
            this.pnlTasks.Controls.Add(this.fraFile);
            this.pnlTasks.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlTasks.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.pnlTasks.Location = new System.Drawing.Point(0, 0);
            this.pnlTasks.Name = "pnlTasks";
            this.pnlTasks.Size = new System.Drawing.Size(190, 454);
            this.pnlTasks.TabIndex = 7;
            this.pnlTasks.Load += new System.EventHandler(this.pnlTasks_Load);
            // 
            // fraHelp
            // 
            this.fraHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fraHelp.BackColor = System.Drawing.SystemColors.Menu;
            this.fraHelp.Controls.Add(this.lnkOnlineSupport);
            this.fraHelp.Controls.Add(this.pbOnlineSupport);
            this.fraHelp.Controls.Add(this.lnkHelpTopics);
            this.fraHelp.Controls.Add(this.pbHelpTopics);
            this.fraHelp.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.fraHelp.Location = new System.Drawing.Point(8, 272);
            this.fraHelp.Name = "fraHelp";
            this.fraHelp.Size = new System.Drawing.Size(172, 80);
            this.fraHelp.TabIndex = 7;
            this.fraHelp.TabStop = false;
            this.fraHelp.Text = "Help";
            // 
            // lnkOnlineSupport
            // 
            this.lnkOnlineSupport.ActiveLinkColor = System.Drawing.Color.MediumBlue;
            this.lnkOnlineSupport.BackColor = System.Drawing.Color.Transparent;
            this.lnkOnlineSupport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lnkOnlineSupport.LinkColor = System.Drawing.Color.Blue;
            this.lnkOnlineSupport.Location = new System.Drawing.Point(32, 48);
            this.lnkOnlineSupport.Name = "lnkOnlineSupport";
            this.lnkOnlineSupport.Size = new System.Drawing.Size(112, 16);
            this.lnkOnlineSupport.TabIndex = 14;
            this.lnkOnlineSupport.TabStop = true;
            this.lnkOnlineSupport.Text = "Check For Updates";
            this.lnkOnlineSupport.VisitedLinkColor = System.Drawing.Color.Red;
            this.lnkOnlineSupport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkOnlineSupport_LinkClicked);
            // 
            // pbOnlineSupport
            // 
            this.pbOnlineSupport.BackColor = System.Drawing.Color.Transparent;
            this.pbOnlineSupport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbOnlineSupport.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.pbOnlineSupport.Image = ((System.Drawing.Image)(resources.GetObject("pbOnlineSupport.Image")));
            this.pbOnlineSupport.Location = new System.Drawing.Point(12, 48);
            this.pbOnlineSupport.Name = "pbOnlineSupport";
            this.pbOnlineSupport.Size = new System.Drawing.Size(16, 16);
            this.pbOnlineSupport.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbOnlineSupport.TabIndex = 13;
            this.pbOnlineSupport.TabStop = false;
            this.pbOnlineSupport.Click += new System.EventHandler(this.pbOnlineSupport_Click);
            // 
            // lnkHelpTopics
            // 
            this.lnkHelpTopics.ActiveLinkColor = System.Drawing.Color.MediumBlue;
            this.lnkHelpTopics.BackColor = System.Drawing.Color.Transparent;
            this.lnkHelpTopics.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lnkHelpTopics.LinkColor = System.Drawing.Color.Blue;
            this.lnkHelpTopics.Location = new System.Drawing.Point(32, 24);
            this.lnkHelpTopics.Name = "lnkHelpTopics";
            this.lnkHelpTopics.Size = new System.Drawing.Size(112, 16);
            this.lnkHelpTopics.TabIndex = 12;
            this.lnkHelpTopics.TabStop = true;
            this.lnkHelpTopics.Text = "Help Topics";
            this.lnkHelpTopics.VisitedLinkColor = System.Drawing.Color.Red;
            this.lnkHelpTopics.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkHelpTopics_LinkClicked);
            // 
            // pbHelpTopics
            // 
            this.pbHelpTopics.BackColor = System.Drawing.Color.Transparent;
            this.pbHelpTopics.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbHelpTopics.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.pbHelpTopics.Image = ((System.Drawing.Image)(resources.GetObject("pbHelpTopics.Image")));
            this.pbHelpTopics.Location = new System.Drawing.Point(12, 24);
            this.pbHelpTopics.Name = "pbHelpTopics";
            this.pbHelpTopics.Size = new System.Drawing.Size(16, 16);
            this.pbHelpTopics.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbHelpTopics.TabIndex = 11;
            this.pbHelpTopics.TabStop = false;
            this.pbHelpTopics.Click += new System.EventHandler(this.pbHelpTopics_Click);
            // 
            // fraEmail
            // 
            this.fraEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fraEmail.BackColor = System.Drawing.SystemColors.Menu;
            this.fraEmail.Controls.Add(this.lnkUnlockSecureMail);
            this.fraEmail.Controls.Add(this.pbUnlockSecureEmail);
            this.fraEmail.Controls.Add(this.lnkSendSecureMail);
            this.fraEmail.Controls.Add(this.pbSendSecureEmail);
            this.fraEmail.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.fraEmail.Location = new System.Drawing.Point(8, 184);
            this.fraEmail.Name = "fraEmail";
            this.fraEmail.Size = new System.Drawing.Size(172, 80);
            this.fraEmail.TabIndex = 6;
            this.fraEmail.TabStop = false;
            this.fraEmail.Text = "Email";
            // 
            // lnkUnlockSecureMail
            // 
            this.lnkUnlockSecureMail.ActiveLinkColor = System.Drawing.Color.MediumBlue;
            this.lnkUnlockSecureMail.BackColor = System.Drawing.Color.Transparent;
            this.lnkUnlockSecureMail.LinkColor = System.Drawing.Color.Blue;
            this.lnkUnlockSecureMail.Location = new System.Drawing.Point(32, 48);
            this.lnkUnlockSecureMail.Name = "lnkUnlockSecureMail";
            this.lnkUnlockSecureMail.Size = new System.Drawing.Size(112, 16);
            this.lnkUnlockSecureMail.TabIndex = 7;
            this.lnkUnlockSecureMail.TabStop = true;
            this.lnkUnlockSecureMail.Text = "Unlock Secure Email";
            this.lnkUnlockSecureMail.VisitedLinkColor = System.Drawing.Color.Red;
            this.lnkUnlockSecureMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUnlockSecureMail_LinkClicked);
            // 
            // pbUnlockSecureEmail
            // 
            this.pbUnlockSecureEmail.BackColor = System.Drawing.Color.Transparent;
            this.pbUnlockSecureEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUnlockSecureEmail.Image = ((System.Drawing.Image)(resources.GetObject("pbUnlockSecureEmail.Image")));
            this.pbUnlockSecureEmail.Location = new System.Drawing.Point(12, 48);
            this.pbUnlockSecureEmail.Name = "pbUnlockSecureEmail";
            this.pbUnlockSecureEmail.Size = new System.Drawing.Size(16, 16);
            this.pbUnlockSecureEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUnlockSecureEmail.TabIndex = 6;
            this.pbUnlockSecureEmail.TabStop = false;
            this.pbUnlockSecureEmail.Click += new System.EventHandler(this.pbUnlockSecureEmail_Click);
            // 
            // lnkSendSecureMail
            // 
            this.lnkSendSecureMail.ActiveLinkColor = System.Drawing.Color.MediumBlue;
            this.lnkSendSecureMail.BackColor = System.Drawing.Color.Transparent;
            this.lnkSendSecureMail.LinkColor = System.Drawing.Color.Blue;
            this.lnkSendSecureMail.Location = new System.Drawing.Point(32, 24);
            this.lnkSendSecureMail.Name = "lnkSendSecureMail";
            this.lnkSendSecureMail.Size = new System.Drawing.Size(112, 16);
            this.lnkSendSecureMail.TabIndex = 5;
            this.lnkSendSecureMail.TabStop = true;
            this.lnkSendSecureMail.Text = "Send Secure Email";
            this.lnkSendSecureMail.VisitedLinkColor = System.Drawing.Color.Red;
            this.lnkSendSecureMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSendSecureMail_LinkClicked);
            // 
            // pbSendSecureEmail
            // 
            this.pbSendSecureEmail.BackColor = System.Drawing.Color.Transparent;
            this.pbSendSecureEmail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSendSecureEmail.Image = ((System.Drawing.Image)(resources.GetObject("pbSendSecureEmail.Image")));
            this.pbSendSecureEmail.Location = new System.Drawing.Point(12, 24);
            this.pbSendSecureEmail.Name = "pbSendSecureEmail";
            this.pbSendSecureEmail.Size = new System.Drawing.Size(16, 16);
            this.pbSendSecureEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSendSecureEmail.TabIndex = 4;
            this.pbSendSecureEmail.TabStop = false;
            this.pbSendSecureEmail.Click += new System.EventHandler(this.pbSendSecureEmail_Click);
            // 
            // fraFolder
            // 
            this.fraFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fraFolder.BackColor = System.Drawing.SystemColors.Menu;
            this.fraFolder.Controls.Add(this.lnkUnlockFolder);
            this.fraFolder.Controls.Add(this.pbUnlockFolder);
            this.fraFolder.Controls.Add(this.lnkSecureFolder);
            this.fraFolder.Controls.Add(this.pbSecureFolder);
            this.fraFolder.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.fraFolder.Location = new System.Drawing.Point(8, 96);
            this.fraFolder.Name = "fraFolder";
            this.fraFolder.Size = new System.Drawing.Size(172, 80);
            this.fraFolder.TabIndex = 5;
            this.fraFolder.TabStop = false;
            this.fraFolder.Text = "Folders";
            // 
            // lnkUnlockFolder
            // 
            this.lnkUnlockFolder.ActiveLinkColor = System.Drawing.Color.MediumBlue;
            this.lnkUnlockFolder.BackColor = System.Drawing.Color.Transparent;
            this.lnkUnlockFolder.LinkColor = System.Drawing.Color.Blue;
            this.lnkUnlockFolder.Location = new System.Drawing.Point(32, 48);
            this.lnkUnlockFolder.Name = "lnkUnlockFolder";
            this.lnkUnlockFolder.Size = new System.Drawing.Size(112, 16);
            this.lnkUnlockFolder.TabIndex = 7;
            this.lnkUnlockFolder.TabStop = true;
            this.lnkUnlockFolder.Text = "Unlock Secure Folder";
            this.lnkUnlockFolder.VisitedLinkColor = System.Drawing.Color.Red;
            this.lnkUnlockFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUnlockFolder_LinkClicked);
            // 
            // pbUnlockFolder
            // 
            this.pbUnlockFolder.BackColor = System.Drawing.Color.Transparent;
            this.pbUnlockFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUnlockFolder.Image = ((System.Drawing.Image)(resources.GetObject("pbUnlockFolder.Image")));
            this.pbUnlockFolder.Location = new System.Drawing.Point(12, 48);
            this.pbUnlockFolder.Name = "pbUnlockFolder";
            this.pbUnlockFolder.Size = new System.Drawing.Size(16, 16);
            this.pbUnlockFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUnlockFolder.TabIndex = 6;
            this.pbUnlockFolder.TabStop = false;
            this.pbUnlockFolder.Click += new System.EventHandler(this.pbUnlockFolder_Click);
            // 
            // lnkSecureFolder
            // 
            this.lnkSecureFolder.ActiveLinkColor = System.Drawing.Color.MediumBlue;
            this.lnkSecureFolder.BackColor = System.Drawing.Color.Transparent;
            this.lnkSecureFolder.LinkColor = System.Drawing.Color.Blue;
            this.lnkSecureFolder.Location = new System.Drawing.Point(32, 24);
            this.lnkSecureFolder.Name = "lnkSecureFolder";
            this.lnkSecureFolder.Size = new System.Drawing.Size(112, 16);
            this.lnkSecureFolder.TabIndex = 5;
            this.lnkSecureFolder.TabStop = true;
            this.lnkSecureFolder.Text = "Secure Folder";
            this.lnkSecureFolder.VisitedLinkColor = System.Drawing.Color.Red;
            this.lnkSecureFolder.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSecureFolder_LinkClicked);
            // 
            // pbSecureFolder
            // 
            this.pbSecureFolder.BackColor = System.Drawing.Color.Transparent;
            this.pbSecureFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSecureFolder.Image = ((System.Drawing.Image)(resources.GetObject("pbSecureFolder.Image")));
            this.pbSecureFolder.Location = new System.Drawing.Point(12, 24);
            this.pbSecureFolder.Name = "pbSecureFolder";
            this.pbSecureFolder.Size = new System.Drawing.Size(16, 16);
            this.pbSecureFolder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSecureFolder.TabIndex = 4;
            this.pbSecureFolder.TabStop = false;
            this.pbSecureFolder.Click += new System.EventHandler(this.pbSecureFolder_Click);
            // 
            // fraFile
            // 
            this.fraFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fraFile.BackColor = System.Drawing.SystemColors.Menu;
            this.fraFile.Controls.Add(this.lnkUnlockFile);
            this.fraFile.Controls.Add(this.pbUnlockFile);
            this.fraFile.Controls.Add(this.lnkSecureFile);
            this.fraFile.Controls.Add(this.pbSecureFile);
            this.fraFile.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.fraFile.Location = new System.Drawing.Point(8, 8);
            this.fraFile.Name = "fraFile";
            this.fraFile.Size = new System.Drawing.Size(172, 80);
            this.fraFile.TabIndex = 4;
            this.fraFile.TabStop = false;
            this.fraFile.Text = "Files";
            this.fraFile.Enter += new System.EventHandler(this.fraFile_Enter);
            // 
            // lnkUnlockFile
            // 
            this.lnkUnlockFile.ActiveLinkColor = System.Drawing.Color.MediumBlue;
            this.lnkUnlockFile.BackColor = System.Drawing.Color.Transparent;
            this.lnkUnlockFile.LinkColor = System.Drawing.Color.Blue;
            this.lnkUnlockFile.Location = new System.Drawing.Point(32, 48);
            this.lnkUnlockFile.Name = "lnkUnlockFile";
            this.lnkUnlockFile.Size = new System.Drawing.Size(112, 16);
            this.lnkUnlockFile.TabIndex = 7;
            this.lnkUnlockFile.TabStop = true;
            this.lnkUnlockFile.Text = "Unlock Secure File";
            this.lnkUnlockFile.VisitedLinkColor = System.Drawing.Color.Red;
            this.lnkUnlockFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUnlockFile_LinkClicked);
            // 
            // pbUnlockFile
            // 
            this.pbUnlockFile.BackColor = System.Drawing.Color.Transparent;
            this.pbUnlockFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbUnlockFile.Image = ((System.Drawing.Image)(resources.GetObject("pbUnlockFile.Image")));
            this.pbUnlockFile.Location = new System.Drawing.Point(12, 48);
            this.pbUnlockFile.Name = "pbUnlockFile";
            this.pbUnlockFile.Size = new System.Drawing.Size(16, 16);
            this.pbUnlockFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUnlockFile.TabIndex = 6;
            this.pbUnlockFile.TabStop = false;
            this.pbUnlockFile.Click += new System.EventHandler(this.pbUnlockFile_Click);
            // 
            // lnkSecureFile
            // 
            this.lnkSecureFile.ActiveLinkColor = System.Drawing.Color.MediumBlue;
            this.lnkSecureFile.BackColor = System.Drawing.Color.Transparent;
            this.lnkSecureFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkSecureFile.LinkColor = System.Drawing.Color.Blue;
            this.lnkSecureFile.Location = new System.Drawing.Point(32, 24);
            this.lnkSecureFile.Name = "lnkSecureFile";
            this.lnkSecureFile.Size = new System.Drawing.Size(112, 16);
            this.lnkSecureFile.TabIndex = 5;
            this.lnkSecureFile.TabStop = true;
            this.lnkSecureFile.Text = "Secure File";
            this.lnkSecureFile.VisitedLinkColor = System.Drawing.Color.Red;
            this.lnkSecureFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkSecureFile_LinkClicked);
            // 
            // pbSecureFile
            // 
            this.pbSecureFile.BackColor = System.Drawing.Color.Transparent;
            this.pbSecureFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSecureFile.Image = ((System.Drawing.Image)(resources.GetObject("pbSecureFile.Image")));
            this.pbSecureFile.Location = new System.Drawing.Point(12, 24);
            this.pbSecureFile.Name = "pbSecureFile";
            this.pbSecureFile.Size = new System.Drawing.Size(16, 16);
            this.pbSecureFile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSecureFile.TabIndex = 4;
            this.pbSecureFile.TabStop = false;
            this.pbSecureFile.Click += new System.EventHandler(this.pbSecureFile_Click);
            // 
            // spMain
            // 
            this.spMain.BackColor = System.Drawing.SystemColors.ControlDark;
            this.spMain.Location = new System.Drawing.Point(190, 0);
            this.spMain.MinSize = 185;
            this.spMain.Name = "spMain";
            this.spMain.Size = new System.Drawing.Size(3, 454);
            this.spMain.TabIndex = 8;
            this.spMain.TabStop = false;
            this.spMain.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.spMain_SplitterMoved);
            // 
            // frmMain
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(592, 470);
            this.Controls.Add(this.spMain);
            this.Controls.Add(this.pnlTasks);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.sbMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Menu = this.mnuMain;
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "xICE Desktop - Secure Internet Communications Encryption";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMain_KeyPress);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.pnlOptions.ResumeLayout(false);
            this.fraMain.ResumeLayout(false);
            this.pnlSecureFolder.ResumeLayout(false);
            this.pnlSecureFile.ResumeLayout(false);
            this.pnlSendSecureMail.ResumeLayout(false);
            this.pnlUnlockFolder.ResumeLayout(false);
            this.pnlUnlockFile.ResumeLayout(false);
            this.pnlUnlockSecureMail.ResumeLayout(false);
            this.pnlUnlockEmailShow.ResumeLayout(false);
            this.pnlTasks.ResumeLayout(false);
            this.fraHelp.ResumeLayout(false);
            this.fraEmail.ResumeLayout(false);
            this.fraFolder.ResumeLayout(false);
            this.fraFile.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
