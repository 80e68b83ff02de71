/*
 * Starts the form, lets it continue only when the key-file check allows it, and registers shell
 * context-menu commands and file-type entries for the .xfi and .xfl extensions. It then sends a
 * path given on the command line to the matching panel. Each task link clears one panel's fields
 * and brings that panel to the front. When a PasswordSetup value exists in the per-user settings
 * key, the link also fills the panel's password box by decrypting the stored EncryptPassword value
 * (lock panels) or DecryptPassword value (unlock panels). The browse buttons fill the source and
 * destination boxes, and typing a file password updates a strength label and progress bar.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using XPanderControl;
using xICE_Engine;
using ShortFileNameFix;

namespace xICEUI
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Windows Forms needs a single-threaded apartment on the UI thread for the open, save and
		/// folder-browser dialogs used here.
		/// </summary>
		[STAThread]
		public static void Main(string[] args)
		{
			// Run returns only when the form closes or Application.Exit is called.
			Application.Run(new frmMain(args));
		}

		// Event delegate to handle SMTP Errors
		private void blat_ErrorSMTP(short Number, ref string Description)
		{
			// Stores the error number and description in form fields and sets blatRet to -1; the
			// handler shows nothing to the user itself.
			blatError = Number;
			blatErrorDes = Description;
			blatRet = -1;
		}

		/// <summary>
		/// Every key-file path here comes from replacing "xICEUI.exe" in the executable path with
		/// "xloader.sw", so C:\Tools\xICEUI.exe becomes C:\Tools\xloader.sw. String.Replace matches
		/// case exactly, so the derived paths depend on the executable keeping that exact name.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{

			// Do not run without a valid key file
			IsRegistered(Application.ExecutablePath.Replace("xICEUI.exe", "xloader.sw"));

			// Do not run without a valid key file
			IsRegistered(Application.ExecutablePath.Replace("xICEUI.exe", "xloader.sw"));

			// IsRegistered is called again for each test. Results 2, 3, 4 and 5 all take the same
			// path: start xLoader from the same folder and quit. Any other result lets Load go on
			// to the registry setup.
			if( IsRegistered(Application.ExecutablePath.Replace("xICEUI.exe", "xloader.sw")) == 2 )
			{
				Process.Start(Application.ExecutablePath.Replace("xICEUI.exe", "xLoader").ToString());
				// Exit is posted to run after Load: under Mono, closing the form inside its own Load
				// breaks the window creation that is still under way.
				BeginInvoke(new MethodInvoker(Application.Exit));
				// Returning here keeps the registry writes and argument handling below from
				// running while the application is shutting down.
				return;
			}

			if( IsRegistered(Application.ExecutablePath.Replace("xICEUI.exe", "xloader.sw")) == 3 )
			{
				Process.Start(Application.ExecutablePath.Replace("xICEUI.exe", "xLoader").ToString());
				BeginInvoke(new MethodInvoker(Application.Exit));
				return;
			}

			if( IsRegistered(Application.ExecutablePath.Replace("xICEUI.exe", "xloader.sw")) == 4 )
			{
				Process.Start(Application.ExecutablePath.Replace("xICEUI.exe", "xLoader").ToString());
				BeginInvoke(new MethodInvoker(Application.Exit));
				return;
			}

			if( IsRegistered(Application.ExecutablePath.Replace("xICEUI.exe", "xloader.sw")) == 5 )
			{
				Process.Start(Application.ExecutablePath.Replace("xICEUI.exe", "xLoader").ToString());
				BeginInvoke(new MethodInvoker(Application.Exit));
				return;
			}

			// The title matches the Secure File panel that is brought to the front a few lines
			// below, which is the default view when no argument picks another panel.
			fraMain.Text = lnkSecureFile.Text;

			RegistryKey rk1;
			clsXICEClass objxICE = new clsXICEClass();
			string strPassword = "";
			// The per-user settings key is opened writable and created if missing, so rk1 is not
			// null from here on.
			rk1 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0", true);
			if (rk1 == null) 
			{
				rk1 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0");
			}
			// Only the presence of PasswordSetup is tested, not its value. Once it exists, an
			// EncryptPassword value is required as well.
			if (rk1.GetValue("PasswordSetup")!=null)
			{
				// The value's own name is passed as the second argument, and the plain text comes
				// back through the ref parameter.
				objxICE.DecryptText( rk1.GetValue("EncryptPassword").ToString(), "EncryptPassword", ref strPassword );
				txtFilePassword.Text = strPassword;
			}
			rk1.Close();

			pnlSecureFile.BringToFront();
			pnlOptions.Left = spMain.Left;
			// The options panel starts at the splitter and fills the rest of the form. For
			// example, a form 800 wide with the splitter at 200 and 3 wide gives a panel width of
			// 597.
			pnlOptions.Width = this.Width - pnlOptions.Left - spMain.Width;
			string strIcon;
			// Version 5.1 and every later version pick lockxp.ico, while 5.0 and earlier pick
			// lock95.ico.
			if( (Environment.OSVersion.Version.Major > 5) | ((Environment.OSVersion.Version.Major == 5) & (Environment.OSVersion.Version.Minor > 0)) )
			{
				strIcon = @"\lockxp.ico";
			}
			else
			{
				strIcon = @"\lock95.ico";
			}

			// A default value under *\shell\Secure\command adds a Secure entry to the context menu
			// of every file. The Folder and Directory keys below do the same for folders. The
			// shell replaces %1 with the clicked path, and the quotes keep paths with spaces as
			// one argument. C:\Tools\xICEUI.exe yields C:\Tools\xloader "%1".
			rk1 = Registry.ClassesRoot.CreateSubKey(@"*\shell\Secure\command");
			rk1.SetValue("", Application.ExecutablePath.Replace("xICEUI.exe", "xloader").Replace(".locked", "") + " \"%1\"");
			rk1 = Registry.ClassesRoot.CreateSubKey(@"Folder\shell\Secure\command");
			rk1.SetValue("", Application.ExecutablePath.Replace("xICEUI.exe", "xloader").Replace(".locked", "") + " \"%1\"");
			rk1 = Registry.ClassesRoot.CreateSubKey(@"Directory\shell\Secure\command");
			rk1.SetValue("", Application.ExecutablePath.Replace("xICEUI.exe", "xloader").Replace(".locked", "") + " \"%1\"");

			// The extension key's default value names the class key "Encrypted Folder". That class
			// key's shell and DefaultIcon subkeys then supply the verb and the icon Explorer uses
			// for .xfl items.
			rk1 = Registry.ClassesRoot.CreateSubKey(@".xfl");
			rk1.SetValue("", "Encrypted Folder");
			rk1 = Registry.ClassesRoot.CreateSubKey(@".xfl\Encrypted Folder\DefaultIcon");
			// strIcon starts with a backslash, so C:\Tools plus \lockxp.ico gives
			// C:\Tools\lockxp.ico.
			rk1.SetValue("", Application.StartupPath + strIcon);
			rk1 = Registry.ClassesRoot.CreateSubKey(@"Encrypted Folder");
			rk1.SetValue("", "Encrypted Folder");
			rk1 = Registry.ClassesRoot.CreateSubKey(@"Encrypted Folder\shell");
			// The default value of a shell key selects the default verb, so double-clicking an
			// .xfl item runs the Unlock command.
			rk1.SetValue("", "Unlock");
			rk1 = Registry.ClassesRoot.CreateSubKey(@"Encrypted Folder\shell\Unlock");
			rk1.SetValue("", "Unlock");
			rk1 = Registry.ClassesRoot.CreateSubKey(@"Encrypted Folder\shell\Unlock\command");
			rk1.SetValue("", Application.ExecutablePath.Replace("xICEUI.exe", "xloader").Replace(".locked", "") + " \"%1\"");
			rk1 = Registry.ClassesRoot.CreateSubKey(@"Encrypted Folder\DefaultIcon");
			rk1.SetValue("", Application.StartupPath + strIcon);

			// Same layout as the .xfl block, using the "Encrypted File" class for .xfi files.
			rk1 = Registry.ClassesRoot.CreateSubKey(@".xfi");
			rk1.SetValue("", "Encrypted File");
			rk1 = Registry.ClassesRoot.CreateSubKey(@".xfi\Encrypted File\DefaultIcon");
			rk1.SetValue("", Application.StartupPath + strIcon);
			rk1 = Registry.ClassesRoot.CreateSubKey(@"Encrypted File");
			rk1.SetValue("", "Encrypted File");
			rk1 = Registry.ClassesRoot.CreateSubKey(@"Encrypted File\shell");
			rk1.SetValue("", "Unlock");
			rk1 = Registry.ClassesRoot.CreateSubKey(@"Encrypted File\shell\Unlock");
			rk1.SetValue("", "Unlock");
			rk1 = Registry.ClassesRoot.CreateSubKey(@"Encrypted File\shell\Unlock\command");
			rk1.SetValue("", Application.ExecutablePath.Replace("xICEUI.exe", "xloader").Replace(".locked", "") + " \"%1\"");
			rk1 = Registry.ClassesRoot.CreateSubKey(@"Encrypted File\DefaultIcon");
			rk1.SetValue("", Application.StartupPath + strIcon);

			// Version and install path are rewritten on every start, so they always reflect the
			// copy that last ran.
			rk1 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0", true);
			if (rk1 == null) 
			{
				rk1 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0");
			}
			rk1.SetValue("Version", Application.ProductVersion);
			rk1.SetValue("Path", Application.StartupPath);
			rk1.Close();

			// This runs last so that the panel chosen from the arguments replaces the default
			// Secure File panel set earlier in Load.
			HandleArguments();
		}
		/// <summary>
		/// If you have passed arguements to this class it will verify and set your form. 
		/// </summary>
		private void HandleArguments()
		{

			// The empty catch means any exception, such as an argument shorter than four
			// characters or a missing password value, ends the routing silently. The form then
			// stays in whatever state it had reached.
			try
			{
				RegistryKey rk1;
				clsXICEClass objxICE = new clsXICEClass();
				string strPassword = "";
				string strPassword2 ="";
				clsLongFileNameWrapperClass objLFN = new clsLongFileNameWrapperClass();
				if( margs.Length != 0 )
				{
					string strCFile = "";
					// All arguments are joined with no separator, and the result overwrites
					// margs[0]. For example, {"C:\a", "b.xfi"} becomes "C:\ab.xfi".
					foreach( string arg in margs )
					{
						strCFile += arg;
					}
					margs[0] = strCFile;
					// Both views are built from the same path. In the last branch, the file test
					// is checked before the directory test to decide between locking a file and
					// locking a folder.
					FileInfo file = new FileInfo(margs[0]);
					DirectoryInfo dir = new DirectoryInfo(margs[0]);

					// Only the last four characters are compared, after lowercasing, so
					// "REPORT.XFI" also matches.
					if( margs[0].Substring(margs[0].Length - 4, 4).ToLower() == ".xfi" )
					{
					   // file has extension .xfi
					   pnlUnlockFile.BringToFront();
						fraMain.Text = lnkUnlockFile.Text;
						lnkUnlockFile.LinkVisited = true;
						// The panel switches even if the file is missing; its fields are filled
						// only when the file exists.
						if( file.Exists )
						{
							txtUnlockFileSource.Text = objLFN.GetLongPathName( file.FullName );
							// The destination is the source with its last four characters removed,
							// so C:\Docs\report.txt.xfi unlocks to C:\Docs\report.txt.
							txtUnlockFileDestination.Text = txtUnlockFileSource.Text.Substring( 0, txtUnlockFileSource.Text.Length - 4 );
							rk1 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0", true);
							if (rk1 == null) 
							{
								rk1 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0");
							}
							if (rk1.GetValue("PasswordSetup")!=null)
							{
								
								// Unlock panels read DecryptPassword, while lock panels read
								// EncryptPassword.
								objxICE.DecryptText( rk1.GetValue("DecryptPassword").ToString(), "DecryptPassword", ref strPassword2 );						
								txtUnlockFilePassword.Text = strPassword2;
							}
							rk1.Close();
							txtUnlockFilePassword.Focus();
						}
					}
					else if( margs[0].Substring(margs[0].Length - 4, 4).ToLower() == ".xfl" )
					{
					   // file has extension .xfl
					   pnlUnlockFolder.BringToFront();
					   fraMain.Text = lnkUnlockFolder.Text;
						lnkUnlockFolder.LinkVisited = true;
						if( file.Exists )
						{
							txtUnlockFolderSource.Text = objLFN.GetLongPathName( file.FullName );
							txtUnlockFolderDestination.Text = txtUnlockFolderSource.Text.Substring( 0, txtUnlockFolderSource.Text.Length - 4 );
							rk1 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0", true);
							if (rk1 == null) 
							{
								rk1 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0");
							}
							if (rk1.GetValue("PasswordSetup")!=null)
							{
								
								objxICE.DecryptText( rk1.GetValue("DecryptPassword").ToString(), "DecryptPassword", ref strPassword2 );						
								txtUnlockFolderPassword.Text = strPassword2;
							}
							rk1.Close();
							txtUnlockFolderPassword.Focus();
						}
					}
					else
					{
						// A path that is neither an existing file nor an existing folder leaves
						// the default panel and empty fields untouched.
						if( file.Exists )
						{
							pnlSecureFile.BringToFront();
							lnkSecureFile.LinkVisited = true;
							fraMain.Text = lnkSecureFile.Text;
							txtFileSource.Text = objLFN.GetLongPathName( file.FullName );
							// Appending .xfi is the inverse of the four-character strip in the
							// unlock branch: C:\Docs\report.txt becomes C:\Docs\report.txt.xfi.
							txtFileDestination.Text = txtFileSource.Text+".xfi";
							rk1 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0", true);
							if (rk1 == null) 
							{
								rk1 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0");
							}
							if (rk1.GetValue("PasswordSetup")!=null)
							{
								
								objxICE.DecryptText( rk1.GetValue("EncryptPassword").ToString(), "EncryptPassword", ref strPassword );						
								txtFilePassword.Text = strPassword;
							}
							rk1.Close();
							txtFilePassword.Focus();
						}
						else if( dir.Exists )
						{
							pnlSecureFolder.BringToFront();
							lnkSecureFolder.LinkVisited = true;
							fraMain.Text = lnkSecureFolder.Text;
							txtSecureFolderSource.Text = objLFN.GetLongPathName( dir.FullName );
							// Folders get .xfl appended, which the .xfl branch strips back off on
							// unlock.
							txtSecureFolderDestination.Text = txtSecureFolderSource.Text+".xfl";
							rk1 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0", true);
							if (rk1 == null) 
							{
								rk1 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0");
							}
							if (rk1.GetValue("PasswordSetup")!=null)
							{
								
								objxICE.DecryptText( rk1.GetValue("EncryptPassword").ToString(), "EncryptPassword", ref strPassword );						
								txtSecureFolderPassword.Text = strPassword;
							}
							rk1.Close();
							txtSecureFolderPassword.Focus();
						}
					}

				}
			}
			catch( Exception )
			{
				//We dont want to do anything if there is an exception.
			}
		}

		private void mnuFileExit_Click(object sender, System.EventArgs e)
		{
			// Application.Exit closes every open form and ends the Run loop started in Main.
			Application.Exit();
		}

		private void mnuFile_Click(object sender, System.EventArgs e)
		{

		}

		private void sbMain_PanelClick(object sender, System.Windows.Forms.StatusBarPanelClickEventArgs e)
		{

		}

		private void fraMain_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void pnlTasks_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}

		private void spMain_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			// This repeats the width calculation from Load so the options panel keeps filling the
			// space right of the splitter after each drag.
			pnlOptions.Left = spMain.Left;
			pnlOptions.Width = this.Width - pnlOptions.Left - spMain.Width;
		}

		private void lnkSecureFile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			fraMain.Text = lnkSecureFile.Text;
			// Clearing the dialog file names keeps an earlier selection from being offered again
			// on this panel.
			ofdlgOpen.FileName = "";
			sfdlgSave.FileName = "";
			txtFileDestination.Text = "";
			txtFilePassword.Text = "";
			txtFileSource.Text = "";
			pbFileSecurity.Value = 0; // Reset File Security
			lblBits.Text = "0 Bits";
			// The delete option is turned back on every time this panel is opened.
			chkSecureFile_Delete.Checked = true;
			pnlSecureFile.BringToFront();
			lnkSecureFile.LinkVisited = true;
			RegistryKey rk1;
			clsXICEClass objxICE = new clsXICEClass();
			string strPassword = "";
			rk1 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0", true);
			if (rk1 == null) 
			{
				rk1 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0");
			}

			if (rk1.GetValue("PasswordSetup")!=null)
			{
				objxICE.DecryptText( rk1.GetValue("EncryptPassword").ToString(), "EncryptPassword", ref strPassword );						
				// Setting the password text raises TextChanged, which refreshes the strength label
				// and bar for the stored password.
				txtFilePassword.Text = strPassword;
			 }
			rk1.Close();
		}

		private void lnkUnlockFile_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			fraMain.Text = lnkUnlockFile.Text;
			ofdlgOpen.FileName = "";
			sfdlgSave.FileName = "";
			txtUnlockFilePassword.Text = "";
			txtUnlockFileDestination.Text = "";
			txtUnlockFileSource.Text = "";
			// Both delete and open options are reset to checked whenever the Unlock File panel is
			// opened.
			chkDeleteUnlockFile.Checked = true;
			chkOpenUnlockFile.Checked = true;
			pnlUnlockFile.BringToFront();
			lnkUnlockFile.LinkVisited = true;
			RegistryKey rk1;
			clsXICEClass objxICE = new clsXICEClass();
			string strPassword = "";
			rk1 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0", true);
			if (rk1 == null) 
			{
				rk1 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0");
			}

			if (rk1.GetValue("PasswordSetup")!=null)
			{
				
				// The unlock panel fills its password from DecryptPassword, not EncryptPassword.
				objxICE.DecryptText( rk1.GetValue("DecryptPassword").ToString(), "DecryptPassword", ref strPassword );						
				txtUnlockFilePassword.Text = strPassword;
			}
			rk1.Close();
		}

		private void pnlUnlockFile_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{

		}
		private void lnkSecureFolder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			fraMain.Text = lnkSecureFolder.Text;
			txtSecureFolderSource.Text = "";
			txtSecureFolderDestination.Text = "";
			txtSecureFolderPassword.Text = "";
			lblFolderSecurity.Text = "0 Bits";
			pbFolderSecurity.Value = 0;
			sfdlgSave.FileName = "";
			// Clearing SelectedPath keeps the folder browser from reopening on the last folder
			// chosen for another task.
			fbdlgOpen.SelectedPath = "";
			pnlSecureFolder.BringToFront();
			lnkSecureFolder.LinkVisited = true;
			clsXICEClass objxICE = new clsXICEClass();
			string strPassword = "";
			RegistryKey rk1;
			rk1 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0", true);
			if (rk1 == null) 
			{
				rk1 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0");
			}

			if (rk1.GetValue("PasswordSetup")!=null)
			{
				
				// Folder locking uses the same stored EncryptPassword as file locking.
				objxICE.DecryptText( rk1.GetValue("EncryptPassword").ToString(), "EncryptPassword", ref strPassword );						
				txtSecureFolderPassword.Text = strPassword;
			}
			rk1.Close();
		}

		private void lnkUnlockFolder_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			fraMain.Text = lnkUnlockFolder.Text;
			txtUnlockFolderSource.Text = "";
			txtUnlockFolderDestination.Text = "";
			txtUnlockFolderPassword.Text = "";
			chkDeleteUnlockFolder.Checked = true;
			chkOpenUnlockFolder.Checked = true;
			ofdlgOpen.FileName = "";
			fbdlgOpen.SelectedPath = "";
			pnlUnlockFolder.BringToFront();
			lnkUnlockFolder.LinkVisited = true;
			RegistryKey rk1;
			clsXICEClass objxICE = new clsXICEClass();
			string strPassword = "";
			rk1 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0", true);
			if (rk1 == null) 
			{
				rk1 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0");
			}
			if (rk1.GetValue("PasswordSetup")!=null)
			{
				
				objxICE.DecryptText( rk1.GetValue("DecryptPassword").ToString(), "DecryptPassword", ref strPassword );						
				txtUnlockFolderPassword.Text = strPassword;
			}
			rk1.Close();
		}

		private void lnkSendSecureMail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			fraMain.Text = lnkSendSecureMail.Text;
			txtTo.Text = "";
			txtCC.Text = "";
			txtBCC.Text = "";
			txtSendEmailPassword.Text = "";
			lblEmailSecurity.Text = "0 Bits";
			pbEmailSecurity.Value = 0;
			// Attachments, recipients, subject and body are all cleared, so each visit starts a
			// new message.
			lstAttachments.Items.Clear();
			txtMessage.Text = "";
			txtSubject.Text = "";
			pnlSendSecureMail.BringToFront();
			lnkSendSecureMail.LinkVisited = true;
			clsXICEClass objxICE = new clsXICEClass();
			string strPassword = "";
			RegistryKey rk1;
			rk1 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0", true);
			if (rk1 == null) 
			{
				rk1 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0");
			}

			if (rk1.GetValue("PasswordSetup")!=null)
			{
				
				// The mail password comes from EncryptPassword, like the file and folder lock
				// panels.
				objxICE.DecryptText( rk1.GetValue("EncryptPassword").ToString(), "EncryptPassword", ref strPassword );						
				txtSendEmailPassword.Text = strPassword;
			}
			rk1.Close();
		}

		private void lnkUnlockSecureMail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			fraMain.Text = lnkUnlockSecureMail.Text;
			txtUnlockEmailMessage.Text = "";
			txtUnlockEmailPassword.Text = "";
			txtUnlockedEmail.Text = "";
			pnlUnlockSecureMail.BringToFront();
			lnkUnlockSecureMail.LinkVisited = true;
			RegistryKey rk1;
			clsXICEClass objxICE = new clsXICEClass();
			string strPassword = "";
			rk1 = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0", true);
			if (rk1 == null) 
			{
				rk1 = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0");
			}
			if (rk1.GetValue("PasswordSetup")!=null)
			{
				
				// Unlocking mail uses DecryptPassword, like the file and folder unlock panels.
				objxICE.DecryptText( rk1.GetValue("DecryptPassword").ToString(), "DecryptPassword", ref strPassword );						
				txtUnlockEmailPassword.Text = strPassword;
			}
			rk1.Close();
		}

		private void mnuHelpAbout_Click(object sender, System.EventArgs e)
		{
			// ShowDialog is modal, so the main form cannot be used until the About box closes.
			new frmAbout().ShowDialog();
		}

		private void cmdBrowseFileSource_Click(object sender, System.EventArgs e)
		{
			ofdlgOpen.Filter = "All Files (*.*)|*.*";
			ofdlgOpen.FileName = "";
			ofdlgOpen.ShowDialog();
			// FileName is cleared before the dialog, so a cancel leaves both boxes unchanged.
			if( ofdlgOpen.FileName.Length != 0 )
			{
				txtFileSource.Text = ofdlgOpen.FileName;
			}
			if( ofdlgOpen.FileName.Length != 0 )
			{
				// The default destination is the chosen file plus .xfi, which matches the naming
				// used by the argument routing.
				txtFileDestination.Text = ofdlgOpen.FileName+".xfi";
			}
			txtFilePassword.Focus();
		}

		private void cmdBrowseFileDestination_Click(object sender, System.EventArgs e)
		{
			// The save dialog lists only .xfi files, but the box still accepts whatever path the
			// user picks.
			sfdlgSave.Filter = "Encrypted Files (*.xfi)|*.xfi";
			sfdlgSave.FileName = "";
			sfdlgSave.ShowDialog();
			if( sfdlgSave.FileName.Length != 0 )
			{
				txtFileDestination.Text = sfdlgSave.FileName;
			}
			// The check compares the text exactly, so paths that differ only in case or form are
			// not caught. It runs even when the dialog was cancelled. When the check fails, focus
			// stays where it was.
			if( txtFileDestination.Text == txtFileSource.Text )
			{
				MessageBox.Show(this, "The locked file can not be the original file.","Warning",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Exclamation);
			}
			else
			{
				txtFilePassword.Focus();
			}
		}

		private void txtFilePassword_TextChanged(object sender, System.EventArgs e)
		{
			// GetStrength's result is shown with " Bits" and also sets the bar. Empty text goes
			// straight to zero without calling GetStrength.
			clsXICEClass objxICE = new clsXICEClass();
			string strPassword = txtFilePassword.Text;
			if (strPassword.Length == 0)
			{
				lblBits.Text = "0 Bits";
				pbFileSecurity.Value = 0;
				return;
			}
			lblBits.Text = objxICE.GetStrength(strPassword) + " Bits";

			// ProgressBar.Value throws ArgumentOutOfRangeException above Maximum, so the value is
			// clamped. For example, with Maximum 128, a strength of 150 sets the bar to 128 while
			// the label still reads 150 Bits.
			if (objxICE.GetStrength(strPassword) <= pbFileSecurity.Maximum)
				pbFileSecurity.Value = objxICE.GetStrength(strPassword);
			else
				pbFileSecurity.Value = pbFileSecurity.Maximum;
		}
	}
}
