/*
 * Handles the main window's lock and unlock file actions, the task pictures and links that switch
 * between its panels, and the drag-and-drop and browse helpers that fill the file boxes. Each
 * picture handler clears one panel, brings it to the front and, when a "PasswordSetup" value
 * exists under the per-user registry key, fills that panel's password box with a stored default
 * run through the engine's DecryptText. The lock and unlock buttons check the panel's boxes, call
 * the engine's FastEncryptFile or FastDecryptFile, and treat a return of 1 as success. On failure
 * they read LastErrNum and LastErrDes; on success they may delete the source and, when unlocking,
 * open the result. Dropped or browsed file names are paired by adding or stripping ".xfi", and
 * Enter in a password box runs the matching button handler.
 */
namespace xICEUI
{
	using System;
	using System.Windows.Forms;
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Locks the file named in the source box into the destination box. The wait cursor is set
		/// before any check, so every early exit below puts the default cursor back before warning
		/// and returning. Checks run in a fixed order: empty source, empty destination, empty
		/// password, source not on disk, and password shorter than two characters.
		/// </summary>
		private void cmdSecureFile_Click(object sender, System.EventArgs e)
		{      	
            
			// set up required variables
			try
			{
				// The engine object is created inside the try, so a failure while constructing it
				// reaches the catch at the end and is shown as a warning.
				xICE_Engine.clsXICEClass objEncrypt = new xICE_Engine.clsXICEClass();
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				if (txtFileSource.Text == "") {this.Cursor = System.Windows.Forms.Cursors.Default; MessageBox.Show(this, "A source file must be specified.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); sbMain.Text = "Status"; return;}
				if (txtFileDestination.Text == "") {this.Cursor = System.Windows.Forms.Cursors.Default; MessageBox.Show(this, "A destination file must be specified.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); sbMain.Text = "Status"; return;}
				if (txtFilePassword.Text == "") {this.Cursor = System.Windows.Forms.Cursors.Default; MessageBox.Show(this, "A password must be given.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); sbMain.Text = "Status"; return;}
				System.IO.FileInfo objFile = new System.IO.FileInfo(txtFileSource.Text);
				if (objFile.Exists == false) {this.Cursor = System.Windows.Forms.Cursors.Default; MessageBox.Show(this, "Source file doesn't exist.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); sbMain.Text = "Status"; return;}
				// This runs after the empty test, so "a" gets past the empty check but stops here,
				// while "ab" is accepted.
				if (txtFilePassword.Text.Length < 2) {this.Cursor = System.Windows.Forms.Cursors.Default; MessageBox.Show(this, "Password must be at least 2 characters.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); sbMain.Text = "Status"; return;}

				sbMain.Text = txtFileSource.Text + ": Securing file...";

				// perform the encryption
				int iReturn;
				// A return of 1 means success. Any other value is a failure, and the engine's
				// LastErrNum and LastErrDes describe it.
				iReturn = objEncrypt.FastEncryptFile(txtFileSource.Text, txtFilePassword.Text, txtFileDestination.Text, true);
				if (iReturn == 1)
				{
					this.Cursor = System.Windows.Forms.Cursors.Default; 
					sbMain.Text = txtFileSource.Text + ": Operation completed successfully";
					MessageBox.Show(this, "Operation completed successfully!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
					sbMain.Text = txtFileSource.Text + ": Operation failed";
					// The "Operation failed" text stays in the status bar while the modal box is
					// open, and is reset to "Status" once the box is dismissed.
					MessageBox.Show(this, "Error #" + objEncrypt.LastErrNum + ": " + objEncrypt.LastErrDes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); sbMain.Text = "Status";
					return;
				}

				// if checked, delete the original file, unless the locked file was written over it
				if (chkSecureFile_Delete.Checked == true && string.Compare(System.IO.Path.GetFullPath(txtFileSource.Text), System.IO.Path.GetFullPath(txtFileDestination.Text), true) != 0)
				{
					// Reached only when the box is ticked and the two full paths differ, compared
					// without regard to case. Relative names are resolved against the current
					// directory first, so "plan.txt" and "C:\WORK\PLAN.TXT" count as the same file
					// when the current directory is C:\Work, and the file is kept.
					System.IO.File.Delete(txtFileSource.Text);
				}

				// reset the form
				this.Cursor = System.Windows.Forms.Cursors.Default;
				// The success message has already been dismissed by now, so the status bar goes
				// back to its idle text.
				sbMain.Text = "Status";
			}

			catch (System.Exception Excep)
			{
				// The status bar keeps whatever text it had when the exception was raised, for
				// example the "Securing file..." message.
				this.Cursor = System.Windows.Forms.Cursors.Default;
				MessageBox.Show(this, Excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		#region FORM_LINKS

		// Links

		private void lnkHelpTopics_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Process.Start hands the web address to the shell, which opens it in the default
			// browser. The link is then shown as visited.
			System.Diagnostics.Process.Start("http://www.securefiles.example/help.asp");
			lnkHelpTopics.LinkVisited = true;
		}

		private void lnkOnlineSupport_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// The running product version is added to the query string, so the support page
			// receives the version in use.
			System.Diagnostics.Process.Start("http://www.securefiles.example/updates.asp?ver=" + Application.ProductVersion);
			lnkOnlineSupport.LinkVisited = true;
		}
		#endregion

		#region CHANGE_PANELS

		// Change Panels

		private void pbSecureFile_Click(object sender, System.EventArgs e)
		{
			// Resets the lock-file panel: the panel title takes the link's text, both file dialogs
			// and all three boxes are cleared, the strength meter returns to 0 with its "0 Bits"
			// label, and deletion of the original is ticked by default.
			fraMain.Text = lnkSecureFile.Text; 
			ofdlgOpen.FileName = "";
			sfdlgSave.FileName = "";
			txtFileDestination.Text = "";
			txtFilePassword.Text = "";
			txtFileSource.Text = "";
			pbFileSecurity.Value = 0;
			lblBits.Text = "0 Bits";
			chkSecureFile_Delete.Checked = true;
			pnlSecureFile.BringToFront();
			lnkSecureFile.LinkVisited = true;

			// See if the default password is set
			Microsoft.Win32.RegistryKey objKey; 
			xICE_Engine.clsXICEClass objxICE = new xICE_Engine.clsXICEClass();
			string strPassword = "";
			// The key is opened with write access. If it is missing it is created, so later
			// lookups have a key to read even on first run.
			objKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0", true);
			if (objKey == null) {objKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");}
			// Only the presence of "PasswordSetup" is tested; its value is never read. When it is
			// absent, the password box stays empty after the reset above.
			if (objKey.GetValue("PasswordSetup") != null)
			{
				// The stored value is passed through DecryptText with the value's own name as the
				// second argument; the result comes back through strPassword. Locking panels read
				// "EncryptPassword" and unlocking panels read "DecryptPassword".
				objxICE.DecryptText(objKey.GetValue("EncryptPassword").ToString(), "EncryptPassword", ref strPassword);
				txtFilePassword.Text = strPassword;
			}
			// Releases the registry handle opened or created above.
			objKey.Close();
		}

		/// <summary>
		/// Resets the unlock-file panel. Both "delete locked file" and "open unlocked file" are
		/// ticked by default. This panel has no strength meter to reset.
		/// </summary>
		private void pbUnlockFile_Click(object sender, System.EventArgs e)
		{
			fraMain.Text = lnkUnlockFile.Text;
			ofdlgOpen.FileName = "";
			sfdlgSave.FileName = "";
			txtUnlockFilePassword.Text = "";
			txtUnlockFileDestination.Text = "";
			txtUnlockFileSource.Text = "";
			chkDeleteUnlockFile.Checked = true;
			chkOpenUnlockFile.Checked = true;
			pnlUnlockFile.BringToFront();
			lnkUnlockFile.LinkVisited = true;

			// See if the default password is set
			Microsoft.Win32.RegistryKey objKey; 
			xICE_Engine.clsXICEClass objxICE = new xICE_Engine.clsXICEClass();
			string strPassword = "";
			objKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0", true);
			if (objKey == null) {objKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");}
			if (objKey.GetValue("PasswordSetup") != null)
			{
				// The unlocking side reads the "DecryptPassword" value, passing that name as the
				// second argument.
				objxICE.DecryptText(objKey.GetValue("DecryptPassword").ToString(), "DecryptPassword", ref strPassword);
				txtUnlockFilePassword.Text = strPassword;
			}
			objKey.Close();
		}

		/// <summary>
		/// Resets the lock-folder panel. It clears the save dialog and the folder browser, but not
		/// the open-file dialog, which this panel does not use here.
		/// </summary>
		private void pbSecureFolder_Click(object sender, System.EventArgs e)
		{
			fraMain.Text = lnkSecureFolder.Text; 
			txtSecureFolderSource.Text = "";
			txtSecureFolderDestination.Text = "";
			txtSecureFolderPassword.Text = "";
			lblFolderSecurity.Text = "0 Bits";
			pbFolderSecurity.Value = 0;
			sfdlgSave.FileName = "";
			fbdlgOpen.SelectedPath = "";
			pnlSecureFolder.BringToFront();
			lnkSecureFolder.LinkVisited = true;

			// See if the default password is set
			Microsoft.Win32.RegistryKey objKey; 
			xICE_Engine.clsXICEClass objxICE = new xICE_Engine.clsXICEClass();
			string strPassword = "";
			objKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0", true);
			if (objKey == null) {objKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");}
			if (objKey.GetValue("PasswordSetup") != null)
			{
				// Lock-side panels take their default from "EncryptPassword", as on the lock-file
				// panel.
				objxICE.DecryptText(objKey.GetValue("EncryptPassword").ToString(), "EncryptPassword", ref strPassword);
				txtSecureFolderPassword.Text = strPassword;
			}
			objKey.Close();
		}

		/// <summary>
		/// Resets the unlock-folder panel. The open-file dialog and the folder browser are both
		/// cleared, and the delete and open boxes are ticked by default.
		/// </summary>
		private void pbUnlockFolder_Click(object sender, System.EventArgs e)
		{
			fraMain.Text = lnkUnlockFolder.Text; 
			txtUnlockFolderSource.Text = "";
			txtUnlockFolderDestination.Text = "";
			chkDeleteUnlockFolder.Checked = true;
			chkOpenUnlockFolder.Checked = true;
			ofdlgOpen.FileName = "";
			fbdlgOpen.SelectedPath = "";
			txtUnlockFolderPassword.Text = "";
			pnlUnlockFolder.BringToFront();
			lnkUnlockFolder.LinkVisited = true;

			// See if the default password is set
			Microsoft.Win32.RegistryKey objKey; 
			xICE_Engine.clsXICEClass objxICE = new xICE_Engine.clsXICEClass();
			string strPassword = "";
			objKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0", true);
			if (objKey == null) {objKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");}
			if (objKey.GetValue("PasswordSetup") != null)
			{
				objxICE.DecryptText(objKey.GetValue("DecryptPassword").ToString(), "DecryptPassword", ref strPassword);
				txtUnlockFolderPassword.Text = strPassword;
			}
			objKey.Close();
		}

		/// <summary>
		/// Resets the send-mail panel: recipients, subject, message body and the attachment list
		/// are cleared, and the strength meter returns to 0.
		/// </summary>
		private void pbSendSecureEmail_Click(object sender, System.EventArgs e)
		{
			fraMain.Text = lnkSendSecureMail.Text; 
			txtTo.Text = "";
			txtCC.Text = "";
			txtBCC.Text = "";
			txtSendEmailPassword.Text = "";
			lblEmailSecurity.Text = "0 Bits";
			pbEmailSecurity.Value = 0;
			lstAttachments.Items.Clear();
			txtMessage.Text = "";
			txtSubject.Text = "";
			pnlSendSecureMail.BringToFront();
			lnkSendSecureMail.LinkVisited = true;

			// See if the default password is set
			Microsoft.Win32.RegistryKey objKey; 
			xICE_Engine.clsXICEClass objxICE = new xICE_Engine.clsXICEClass();
			string strPassword = "";
			objKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0", true);
			if (objKey == null) {objKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");}
			if (objKey.GetValue("PasswordSetup") != null)
			{
				// Mail sending is a locking task, so it takes the "EncryptPassword" default.
				objxICE.DecryptText(objKey.GetValue("EncryptPassword").ToString(), "EncryptPassword", ref strPassword);
				txtSendEmailPassword.Text = strPassword;
			}
			objKey.Close();
		}

		/// <summary>
		/// Resets the unlock-mail panel, clearing the pasted message, its password and the unlocked
		/// text.
		/// </summary>
		private void pbUnlockSecureEmail_Click(object sender, System.EventArgs e)
		{
			fraMain.Text = lnkUnlockSecureMail.Text; 
			txtUnlockEmailMessage.Text = "";
			txtUnlockEmailPassword.Text = "";
			txtUnlockedEmail.Text = "";
			pnlUnlockSecureMail.BringToFront();
			lnkUnlockSecureMail.LinkVisited = true;

			// See if the default password is set
			Microsoft.Win32.RegistryKey objKey; 
			xICE_Engine.clsXICEClass objxICE = new xICE_Engine.clsXICEClass();
			string strPassword = "";
			objKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0", true);
			if (objKey == null) {objKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");}
			if (objKey.GetValue("PasswordSetup") != null)
			{
				// Mail unlocking takes the "DecryptPassword" default.
				objxICE.DecryptText(objKey.GetValue("DecryptPassword").ToString(), "DecryptPassword", ref strPassword);
				txtUnlockEmailPassword.Text = strPassword;
			}
			objKey.Close();
		}
		
		private void pbHelpTopics_Click(object sender, System.EventArgs e)
		{
			// Does the same as the help link handler and also marks that link as visited, so the
			// link and the picture stay in step.
			System.Diagnostics.Process.Start("http://www.securefiles.example/help.asp");
			lnkHelpTopics.LinkVisited = true;
		}

		private void pbOnlineSupport_Click(object sender, System.EventArgs e)
		{
			// Does the same as the support link handler, including sending the product version.
			System.Diagnostics.Process.Start("http://www.securefiles.example/updates.asp?ver=" + Application.ProductVersion);
			lnkOnlineSupport.LinkVisited = true;
		}
		#endregion

		private void pnlTasks_Load(object sender, System.EventArgs e)
		{
		
		}

		private void fraFile_Enter(object sender, System.EventArgs e)
		{
		
		}

		private void txtFileDestination_TextChanged(object sender, System.EventArgs e)
		{
			// Both TextChanged handlers run the same test, so the warning appears whichever box is
			// edited last. The test is an exact, case-sensitive string match, so "a.txt" against
			// "A.TXT" raises no warning here. It only warns and blocks nothing, and it fires on
			// every change while the two strings are equal.
			if (txtFileDestination.Text == txtFileSource.Text && 
				(txtFileDestination.Text != ""))
			{
				MessageBox.Show(this, "The locked file can not be the original file.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void txtFileSource_TextChanged(object sender, System.EventArgs e)
		{
			if (txtFileDestination.Text == txtFileSource.Text && 
				(txtFileDestination.Text != ""))
			{
				MessageBox.Show(this, "The locked file can not be the original file.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void frmMain_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
								
		}

		private void txtFilePassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// '\r' is the character an Enter key press produces. The button is passed as the
			// sender, so the lock handler runs just as if it had been clicked.
			if (e.KeyChar == '\r')
			{
				cmdSecureFile_Click(this.cmdSecureFile, new System.EventArgs());
			} 						
		}
		
		private void txtFileSource_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

		}

		private void txtFileDestination_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

		}

		private void txtUnlockFileSource_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// This handler reads the file-drop data without first calling GetDataPresent. Only the
			// first dropped path is used, and any extra files are ignored.
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			
			System.IO.DirectoryInfo objDir = new System.IO.DirectoryInfo(files[0]);

			// DirectoryInfo.Exists is true only when the path is an existing folder, so folders
			// are refused while plain file paths pass.
			if(objDir.Exists)
			{
				MessageBox.Show(this,"Cannot specify a directory here.","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			
			txtUnlockFileSource.Text = files[0];

			// The extension test ignores case. "C:\docs\plan.txt.XFI" sets the destination to
			// "C:\docs\plan.txt" and moves focus to the password box. "C:\docs\plan.txt" leaves
			// the destination unchanged and moves focus to the destination box.
			if(files[0].Substring(files[0].Length-4,4).ToLower()==".xfi")
			{
				txtUnlockFileDestination.Text = files[0].Substring(0,files[0].Length-4);
				txtUnlockFilePassword.Focus();
			}
			else
			{
				txtUnlockFileDestination.Focus();
			}
		}

		private void txtFileSource_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// The file-drop format is checked before any data is read, so other dragged data is
			// ignored.
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			
				System.IO.DirectoryInfo objDir = new System.IO.DirectoryInfo(files[0]);
			
				if(objDir.Exists)
				{
					MessageBox.Show(this,"Cannot specify a directory here.","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
				txtFileSource.Text = files[0];

				// Adds the locked-file extension: "C:\docs\plan.txt" becomes
				// "C:\docs\plan.txt.xfi", the reverse of the stripping done on the unlock side.
				// Setting both boxes raises both TextChanged checks.
				txtFileDestination.Text = files[0] + ".xfi";


				txtFilePassword.Focus();
			}
		}

		private void txtFileSource_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// Copy is offered only for file lists, so the cursor shows a drop is allowed. Any
			// other data gets None, and no drop follows.
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		private void txtFileDestination_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		private void txtFileDestination_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
			{
				string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			
				System.IO.DirectoryInfo objDir = new System.IO.DirectoryInfo(files[0]);
			
				if(objDir.Exists)
				{
					MessageBox.Show(this,"Cannot specify a directory here.","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					return;
				}
				// A dropped file becomes the destination exactly as given, with no ".xfi" added.
				txtFileDestination.Text = files[0];

				txtFilePassword.Focus();
			}
		}

		private void txtUnlockFileSource_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;
		}

		private void txtUnlockFileDestination_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			if(e.Data.GetDataPresent(DataFormats.FileDrop))
				e.Effect = DragDropEffects.Copy;
			else
				e.Effect = DragDropEffects.None;

		}

		private void txtUnlockFileSource_TextChanged(object sender, System.EventArgs e)
		{
			// The same exact-match warning as on the lock side, checked from both unlock boxes.
			if (txtUnlockFileDestination.Text == txtUnlockFileSource.Text && 
				(txtUnlockFileDestination.Text != ""))
			{
				MessageBox.Show(this, "The unlocked file can not be the locked file.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void txtUnlockFileDestination_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			// As with the unlock source, the data is read without a GetDataPresent check, and only
			// the first path is kept.
			string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
			
			System.IO.DirectoryInfo objDir = new System.IO.DirectoryInfo(files[0]);

			if(objDir.Exists)
			{
				MessageBox.Show(this,"Cannot specify a directory here.","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}
			txtUnlockFileDestination.Text = files[0];

			txtUnlockFilePassword.Focus();
		}

		private void txtUnlockFileDestination_TextChanged(object sender, System.EventArgs e)
		{
			if (txtUnlockFileDestination.Text == txtUnlockFileSource.Text && 
				(txtUnlockFileDestination.Text != ""))
			{
				MessageBox.Show(this, "The unlocked file can not be the locked file.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void cmdBrowseUnlockFileSource_Click(object sender, System.EventArgs e)
		{
			// The filter shows only ".xfi" files, but a name typed into the dialog can still have
			// any extension. The else branch below handles that case.
			ofdlgOpen.Filter = "Encrypted Files (*.xfi)|*.xfi";
			ofdlgOpen.FileName = "";
			ofdlgOpen.ShowDialog();
			
			// An empty FileName means the dialog was cancelled, because it is cleared just
			// beforehand. Otherwise the ".xfi" rule from the drop handler applies; a name shorter
			// than four characters makes Substring throw.
			if (ofdlgOpen.FileName.Length > 0)
			{
				txtUnlockFileSource.Text = ofdlgOpen.FileName;

				if(txtUnlockFileSource.Text.Substring(txtUnlockFileSource.Text.Length-4,4).ToLower()==".xfi")
				{
					txtUnlockFileDestination.Text = txtUnlockFileSource.Text.Substring(0,txtUnlockFileSource.Text.Length-4);
					txtUnlockFilePassword.Focus();
				}
				else
				{
					txtUnlockFileDestination.Focus();
				}
			}
		}

		private void cmdBrowseUnlockFileDestination_Click(object sender, System.EventArgs e)
		{
			sfdlgSave.Filter = "All Files (*.*)|*.*";
			sfdlgSave.FileName = "";
			// FileName was cleared just before, so it is still empty after a cancel and the box
			// keeps its old value.
			sfdlgSave.ShowDialog();

			if (sfdlgSave.FileName.Length > 0)
			{
				txtUnlockFileDestination.Text = sfdlgSave.FileName;
			}			
			// Focus moves to the password box whether or not a file was chosen.
			txtUnlockFilePassword.Focus();
		}

		/// <summary>
		/// Unlocks the file named in the source box into the destination box. It uses the same
		/// checks and cursor handling as the lock handler, except that it has no minimum password
		/// length.
		/// </summary>
		private void cmdUnlockFile_Click(object sender, System.EventArgs e)
		{

			// set up required variables
			int iReturn;

			try
			{
				xICE_Engine.clsXICEClass objDecrypt = new xICE_Engine.clsXICEClass();
				this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

				if (txtUnlockFileSource.Text == "") {this.Cursor = System.Windows.Forms.Cursors.Default; MessageBox.Show(this, "A source file must be specified.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); sbMain.Text = "Status"; return;}
				if (txtUnlockFileDestination.Text == "") {this.Cursor = System.Windows.Forms.Cursors.Default; MessageBox.Show(this, "A destination file must be specified.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); sbMain.Text = "Status"; return;}
				if (txtUnlockFilePassword.Text == "") {this.Cursor = System.Windows.Forms.Cursors.Default; MessageBox.Show(this, "A password must be given.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); sbMain.Text = "Status"; return;}
				System.IO.FileInfo objFile = new System.IO.FileInfo(txtUnlockFileSource.Text);
				if (objFile.Exists == false) {this.Cursor = System.Windows.Forms.Cursors.Default; MessageBox.Show(this, "Source file doesn't exist.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning); sbMain.Text = "Status"; return;}

				sbMain.Text = txtUnlockFileSource.Text + ": Unlocking file...";

				// perform the decryption
				iReturn = objDecrypt.FastDecryptFile(txtUnlockFileSource.Text, txtUnlockFilePassword.Text, txtUnlockFileDestination.Text, true);
				if (iReturn == 1)
				{
					this.Cursor = System.Windows.Forms.Cursors.Default; 
					sbMain.Text = txtUnlockFileSource.Text + ": Operation completed successfully";
					MessageBox.Show(this, "Operation completed successfully!", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else
				{
					this.Cursor = System.Windows.Forms.Cursors.Default;
					sbMain.Text = txtUnlockFileSource.Text + ": Operation failed";
					// A wrong password is reported apart from other errors. The password text is
					// selected and focused, so the next keystrokes replace it for another try.
					if (objDecrypt.LastErrNum == xICE_Engine.clsXICEClass.ERR_WRONG_PASSWORD)
					{
						MessageBox.Show(this, "Wrong Password", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Information);
						sbMain.Text = "Status";
						txtUnlockFilePassword.SelectAll();
						txtUnlockFilePassword.Focus();
						return;
					}
					else
					{
						// Any other engine error shows its number and description, then resets the
						// status bar.
						MessageBox.Show(this, "Error #" + objDecrypt.LastErrNum + ": " + objDecrypt.LastErrDes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);			 
						sbMain.Text = "Status";
						return;
					}
				}

				// if checked, delete the original file, unless the unlocked file was written over it
				if (chkDeleteUnlockFile.Checked == true && string.Compare(System.IO.Path.GetFullPath(txtUnlockFileSource.Text), System.IO.Path.GetFullPath(txtUnlockFileDestination.Text), true) != 0)
				{
					// This uses the same full-path, case-insensitive comparison as the lock side,
					// so an unlocked file written over the locked one is not deleted.
					System.IO.File.Delete(txtUnlockFileSource.Text);
				}

				// if checked, open the new file
				if (chkOpenUnlockFile.Checked == true)
				{
					// Process.Start on a file path opens it with the program associated with its
					// type. Deletion of the locked file has already happened, so a failure here
					// goes to the catch after the source is gone.
					System.Diagnostics.Process.Start(txtUnlockFileDestination.Text);
				}

				// reset the form
				this.Cursor = System.Windows.Forms.Cursors.Default;
				sbMain.Text = "Status";
			}
			catch (System.Exception Excep)
			{
				this.Cursor = System.Windows.Forms.Cursors.Default;
				MessageBox.Show(this, Excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void txtUnlockFilePassword_TextChanged(object sender, System.EventArgs e)
		{

		}

		private void txtUnlockFilePassword_KeyPress(object sender, 
			System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in the unlock password box runs the unlock handler, with the unlock button
			// passed as the sender.
			if (e.KeyChar == '\r')
			{
				cmdUnlockFile_Click(this.cmdUnlockFile, new System.EventArgs());
			} 
		}


	}
}
