/*
 * Holds the field set, constructor and disposal for the application's main window, a partial
 * Windows Forms class. Its controls cover panels for securing and unlocking files, folders and
 * mail, plus menus, an XPanderList task pane and dialogs. The constructor first builds the
 * controls, then hooks the ErrorSMTP event of a PRISALIX SMTP session object held in a field, then
 * keeps the command-line arguments. Dispose releases the component container only when called
 * explicitly, then always defers to the base form.
 */
using System.Runtime.InteropServices;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using XPanderControl;
using PRISALIX;
using xICE_Engine;

namespace xICEUI
{
  public partial class frmMain : System.Windows.Forms.Form
  {


    #region "Windows API Declares"
 
    /// <summary>
    /// The string is marshalled as a null-terminated ANSI (narrow-character) string. DllImport
    /// binds lazily, so if RegisterX.DLL cannot be loaded, the failure surfaces as a
    /// DllNotFoundException at the first call, not at form startup.
    /// </summary>
    [DllImport("RegisterX.DLL", CharSet=CharSet.Ansi )]
    public static extern int IsRegistered(string pSWFile);
    #endregion

    #region "Vars"
    private System.Windows.Forms.OpenFileDialog ofdlgOpen;
    private System.Windows.Forms.SaveFileDialog sfdlgSave;
    private System.Windows.Forms.ImageList ilMain;
    private System.Windows.Forms.StatusBar sbMain;
    private System.Windows.Forms.MainMenu mnuMain;
    private System.Windows.Forms.MenuItem mnuFile;
    private System.Windows.Forms.MenuItem mnuFileExit;
    private System.Windows.Forms.MenuItem mnuHelp;
    private System.Windows.Forms.MenuItem mnuHelpAbout;
    private System.Windows.Forms.Panel pnlOptions;
    private System.Windows.Forms.GroupBox fraMain;
    private System.Windows.Forms.PictureBox picXICE;
    private System.Windows.Forms.Panel pnlSecureFile;
    private System.Windows.Forms.Panel pnlUnlockFile;
    private System.Windows.Forms.PictureBox picStretch;
    private System.Windows.Forms.Panel pnlSecureFolder;
    private System.Windows.Forms.Panel pnlUnlockFolder;
    private System.Windows.Forms.Panel pnlSendSecureMail;
    private System.Windows.Forms.Panel pnlUnlockSecureMail;
    private System.Windows.Forms.Label lblSecureFile_Source;
    private System.Windows.Forms.TextBox txtFileSource;
    private System.Windows.Forms.Button cmdBrowseFileSource;
    private System.Windows.Forms.Button cmdBrowseFileDestination;
    private System.Windows.Forms.TextBox txtFileDestination;
    private System.Windows.Forms.Label lblSecureFile_Destination;
    private System.Windows.Forms.Label lblSecureFile_Password;
    private System.Windows.Forms.TextBox txtFilePassword;
    private System.Windows.Forms.ProgressBar pbFileSecurity;
    private System.Windows.Forms.Label lblSecureFile_Security;
    private System.Windows.Forms.Button cmdSecureFile;
    private System.Windows.Forms.CheckBox chkSecureFile_Delete;
    private System.Windows.Forms.Label lblBits;
    /// <summary>
    /// Task pane control from the XPanderControl library; the Splitter declared below is a separate
    /// control.
    /// </summary>
    private XPanderList pnlTasks;
    private System.Windows.Forms.Splitter spMain;
    /// <summary>
    /// Holds the same array reference passed to the constructor, not a copy, so later changes to
    /// the caller's array are visible here.
    /// </summary>
    private string[] margs;
    private System.Windows.Forms.LinkLabel lnkUnlockFile;
    private System.Windows.Forms.PictureBox pbUnlockFile;
    private System.Windows.Forms.LinkLabel lnkSecureFile;
    private System.Windows.Forms.PictureBox pbSecureFile;
    private System.Windows.Forms.GroupBox fraFile;
    private System.Windows.Forms.GroupBox fraFolder;
    private System.Windows.Forms.LinkLabel lnkUnlockFolder;
    private System.Windows.Forms.PictureBox pbUnlockFolder;
    private System.Windows.Forms.LinkLabel lnkSecureFolder;
    private System.Windows.Forms.PictureBox pbSecureFolder;
    private System.Windows.Forms.GroupBox fraEmail;
    private System.Windows.Forms.LinkLabel lnkUnlockSecureMail;
    private System.Windows.Forms.LinkLabel lnkSendSecureMail;
    private System.Windows.Forms.GroupBox fraHelp;
    private System.Windows.Forms.LinkLabel lnkOnlineSupport;
    private System.Windows.Forms.LinkLabel lnkHelpTopics;
    private System.Windows.Forms.PictureBox pbUnlockSecureEmail;
    private System.Windows.Forms.PictureBox pbSendSecureEmail;
    private System.Windows.Forms.PictureBox pbOnlineSupport;
    private System.Windows.Forms.PictureBox pbHelpTopics;
    private System.Windows.Forms.CheckBox chkDeleteUnlockFile;
    private System.Windows.Forms.Button cmdUnlockFile;
    private System.Windows.Forms.TextBox txtUnlockFilePassword;
    private System.Windows.Forms.Label lblUnlockFilePassword;
    private System.Windows.Forms.Label lblUnlockFileDestination;
    private System.Windows.Forms.TextBox txtUnlockFileDestination;
    private System.Windows.Forms.Button cmdBrowseUnlockFileDestination;
    private System.Windows.Forms.Button cmdBrowseUnlockFileSource;
    private System.Windows.Forms.TextBox txtUnlockFileSource;
    private System.Windows.Forms.Label lblUnlockFileSource;
    private System.Windows.Forms.Label lblTo;
    private System.Windows.Forms.Button cmdSendNow;
    private System.Windows.Forms.Button cmdConfigureEmail;
    private System.Windows.Forms.TextBox txtTo;
    private System.Windows.Forms.TextBox txtCC;
    private System.Windows.Forms.Label lblCC;
    private System.Windows.Forms.TextBox txtBCC;
    private System.Windows.Forms.Label lblBCC;
    private System.Windows.Forms.Label lblSubject;
    private System.Windows.Forms.TextBox txtMessage;
    private System.Windows.Forms.TextBox txtSubject;
    private System.Windows.Forms.ListBox lstAttachments;
    private System.Windows.Forms.Button cmdAttach;
    private System.Windows.Forms.FolderBrowserDialog fbdlgOpen;
    private System.Windows.Forms.TextBox txtSendEmailPassword;
    private System.Windows.Forms.Label lblEmailPassword;
    private System.Windows.Forms.Label lblEmailSecurity;
    private System.Windows.Forms.ProgressBar pbEmailSecurity;
    private System.Windows.Forms.Button cmdRemoveAttachment;
    /// <summary>
    /// Container for components that need disposal; Dispose tears it down when it is non-null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// Created by a field initializer, which runs before the constructor body, so the object
    /// already exists when the constructor subscribes to its ErrorSMTP event.
    /// </summary>
    private PRISALIX.SMTPSessionClass blat = new PRISALIX.SMTPSessionClass();
    /// <summary>
    /// Starting values for the session's error code, return value and error text, set by
    /// initializers before the constructor runs.
    /// </summary>
    private short blatError = 0;
    private short blatRet = 1;
    private string blatErrorDes = "";
    /// <summary>
    /// Non-generic list created empty with the form, so items come back as object and must be cast
    /// when read.
    /// </summary>
    private System.Collections.ArrayList arlAttachments = new System.Collections.ArrayList();
  
    #endregion
    #region "Constructor"
    /// <summary>
    /// Default constructor
    /// </summary>
    public frmMain(string[] args)
    {
      // Must run before anything else so every control field is assigned before an event handler
      // or later code can reference it.
      InitializeComponent();
      // Subscribes this form's blat_ErrorSMTP method, using the PRISALIX-defined delegate type, so
      // the session can report SMTP errors back to the form.
      blat.ErrorSMTP += new __SMTPSession_ErrorSMTPEventHandler(blat_ErrorSMTP);
      // Stored last; the arguments are only kept here, not acted on during construction.
      this.margs = args;
    }
    #endregion
    #region "Form Events"
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      // True only on the explicit Dispose path; when false, other managed objects may already be
      // finalized, so they are left alone.
      if (disposing)
      {
        // Null when no component needing the container was ever added, so this guards against a
        // NullReferenceException.
        if (components != null) 
        {
          components.Dispose();
        }
      }
      // Runs on both paths so the form's own window handle and child controls are released.
      base.Dispose( disposing );
    }

    #endregion 
    #region "Private Shared Variables"
		#region "UI Private Variables"
		/// <summary>
		/// Controls for the mail-unlocking and folder panels, added as a separate group of fields
		/// alongside the earlier block.
		/// </summary>
		private System.Windows.Forms.Label lblCopyMessage;
		private System.Windows.Forms.TextBox txtUnlockEmailMessage;
		private System.Windows.Forms.Label lblUnlockEmailPassword;
		private System.Windows.Forms.TextBox txtUnlockEmailPassword;
		private System.Windows.Forms.Button cmdUnlockEmail;
		private System.Windows.Forms.TextBox txtUnlockedEmail;
		private System.Windows.Forms.Label lblUnlockedEmail;
    private System.Windows.Forms.Panel pnlUnlockEmailShow;
    private System.Windows.Forms.Label lblFolderSecurity;
    private System.Windows.Forms.CheckBox chkDeleteSecureFolderSource;
    private System.Windows.Forms.Button cmdSecureFolder;
    private System.Windows.Forms.Label lblFolderPasswordSecurity;
    private System.Windows.Forms.ProgressBar pbFolderSecurity;
    private System.Windows.Forms.TextBox txtSecureFolderPassword;
    private System.Windows.Forms.Label lblSecureFolderPassword;
    private System.Windows.Forms.Label lblSecureFolderDestination;
    private System.Windows.Forms.TextBox txtSecureFolderDestination;
    private System.Windows.Forms.Button cmdBrowseSecureFolderDestination;
    private System.Windows.Forms.Button cmdBrowseSecureFolderSource;
    private System.Windows.Forms.TextBox txtSecureFolderSource;
    private System.Windows.Forms.Label lblSecureFolderSource;
    private System.Windows.Forms.CheckBox chkDeleteUnlockFolder;
    private System.Windows.Forms.Button cmdUnlockFolder;
    private System.Windows.Forms.TextBox txtUnlockFolderPassword;
    private System.Windows.Forms.Label lblUnlockFolderPassword;
    private System.Windows.Forms.Label lblUnlockFolderDestination;
    private System.Windows.Forms.TextBox txtUnlockFolderDestination;
    private System.Windows.Forms.Button cmdBrowseUnlockFolderDestination;
    private System.Windows.Forms.Button cmdBrowseUnlockFolderSource;
    private System.Windows.Forms.TextBox txtUnlockFolderSource;
    private System.Windows.Forms.Label lblUnlockFolderSource;
    private System.Windows.Forms.CheckBox chkOpenUnlockFile;
    private System.Windows.Forms.CheckBox chkOpenUnlockFolder;
		#endregion
		/// <summary>
		/// Menu items that give a second route to the same tasks as the link labels, plus options,
		/// update and help entries; the separator items only divide the menus visually.
		/// </summary>
		private System.Windows.Forms.MenuItem mnuOptions;
		private System.Windows.Forms.MenuItem mnuOptionsEmailSettings;
		private System.Windows.Forms.MenuItem mnuOptionsPasswordSettings;
    private System.Windows.Forms.MenuItem mnuHelpTopics;
    private System.Windows.Forms.MenuItem mnuHelpSeparator1;
    private System.Windows.Forms.MenuItem mnuFileSeparator2;
    private System.Windows.Forms.MenuItem mnuFileSecureFile;
    private System.Windows.Forms.MenuItem mnuFileUnlockSecureFile;
    private System.Windows.Forms.MenuItem mnuFileSecureFolder;
    private System.Windows.Forms.MenuItem mnuUnlockSecureFolder;
    private System.Windows.Forms.MenuItem mnuSendSecureEmail;
    private System.Windows.Forms.MenuItem mnuFileSeparator3;
    private System.Windows.Forms.MenuItem mnuUnlockSecureEmail;
    private System.Windows.Forms.MenuItem mnuFileSeparator4;
    private System.Windows.Forms.MenuItem mnuFileOpen;
    private System.Windows.Forms.MenuItem mnuFileSeparator1;
    private System.Windows.Forms.MenuItem mnuHelpSeparator2;
		private System.Windows.Forms.MenuItem mnuHelpCheckforUpdates;
    #endregion
  }
}
