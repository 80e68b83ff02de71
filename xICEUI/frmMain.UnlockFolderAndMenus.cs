using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using ShortFileNameFix;

namespace xICEUI
{
	public partial class frmMain : System.Windows.Forms.Form
	{
	
        #region Controls

        /// <summary>
        /// The filter shows only ".xfl" files, but a typed name can still have another extension.
        /// That case is handled below.
        /// </summary>
        private void cmdBrowseUnlockFolderSource_Click(object sender, System.EventArgs e)
        {
            // Set filter for file extnsion and default file extension 
            ofdlgOpen.Filter = "Encrypted Folders (*.xfl)|*.xfl";

            // Display OpenFileDialog by calling ShowDialog method 
            ofdlgOpen.FileName = "";
            ofdlgOpen.ShowDialog();

            // Get the name of the file to save what user has typed
            if (ofdlgOpen.FileName.Length > 0)
            {
                txtUnlockFolderSource.Text = ofdlgOpen.FileName;

                // Only an ".xfl" name gets a proposed destination, with the extension removed. Any
                // other name leaves the destination empty and puts focus there for manual entry.
                if (ofdlgOpen.FileName.Substring(ofdlgOpen.FileName.Length-4,4).ToLower() == ".xfl")
                {
                    txtUnlockFolderDestination.Text = ofdlgOpen.FileName.Substring(0,ofdlgOpen.FileName.Length-4);
                    txtUnlockFolderPassword.Focus();
                }
                else
                {
                    txtUnlockFolderDestination.Focus();
                }
            }
        }

        private void cmdBrowseUnlockFolderDestination_Click(object sender, System.EventArgs e)
        {
            // Display folder browser by calling ShowDialog method 
            fbdlgOpen.SelectedPath = "";
            fbdlgOpen.ShowDialog();

            // Get the name of the file to save what user has typed
            if (fbdlgOpen.SelectedPath.Length > 0)
            {
                // An empty selected path leaves the destination unchanged.
                txtUnlockFolderDestination.Text = fbdlgOpen.SelectedPath;
                txtUnlockFolderPassword.Focus();
            }
        }
		private void txtUnlockFolderPassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in the password box runs the unlock button's handler, with the button passed
			// as sender.
			if (e.KeyChar == '\r')
			{
				cmdUnlockFolder_Click(cmdUnlockFolder, new System.EventArgs());
			}
		}

		private void txtUnlockFolderPassword_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Checks run in order: password, source, then destination. Each failure restores the
		/// cursor before showing its message and resets the status bar before returning, so the
		/// wait cursor never stays on.
		/// </summary>
		private void cmdUnlockFolder_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;

				// Check for password
				if (txtUnlockFolderPassword.Text == "")
				{
					// Restore cursor
					Cursor = Cursors.Default;		

					MessageBox.Show(this,"You must specify a password.","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					sbMain.Text = "Status";
					return;
				}

				// Check to make sure the source file is valid
				if (txtUnlockFolderSource.Text == "")
				{
					// Restore cursor
					Cursor = Cursors.Default;		

					MessageBox.Show(this,"You must specify a source file.","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					sbMain.Text = "Status";
					return;
				}

				// Check to make sure the packed destination folder is valid
				if (txtUnlockFolderDestination.Text == "")
				{
					// Restore cursor
					Cursor = Cursors.Default;		

					MessageBox.Show(this,"You must specify a destination folder.","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					sbMain.Text = "Status";
					return;
				}		

				// Grab source file
				FileInfo oFIBytesEncrypted = new FileInfo(txtUnlockFolderSource.Text);

				// Existence is checked before any engine object is created, so a missing source
				// never reaches the decrypt step.
				if (oFIBytesEncrypted.Exists == true)
				{
					sbMain.Text = txtUnlockFolderSource.Text + ": Unlocking secure folder...";

					// Decrypt the bytes from the source file
					xICE_Engine.clsXICEClass oDecryptBytes = new xICE_Engine.clsXICEClass();
					xICE_Engine.clsFoldersClass oUnpackFolder = new xICE_Engine.clsFoldersClass();
				
                    // The decrypted package is written to the destination path plus ".temp", e.g.
                    // "C:\Docs\Report" gives "C:\Docs\Report.temp". UnPackFiles reads that same
                    // name, and the final delete removes it, so all three must build it
                    // identically. A return of 1 means success.
                    if (oDecryptBytes.FastDecryptFile(txtUnlockFolderSource.Text, txtUnlockFolderPassword.Text, txtUnlockFolderDestination.Text + ".temp", true) != 1)
					{
						// Restore cursor
						Cursor = Cursors.Default;
					
						sbMain.Text = txtUnlockFolderSource.Text + ": Unlocking secure folder...";
					
						// Only this engine error number gets the short password message, with the
						// password selected for retyping. Every other failure shows the engine's
						// number and description.
						if (oDecryptBytes.LastErrNum == xICE_Engine.clsXICEClass.ERR_WRONG_PASSWORD)
						{
							MessageBox.Show(this,"Wrong Password","Warning",MessageBoxButtons.OK,MessageBoxIcon.Information);
						
							txtUnlockFolderPassword.SelectAll();
							txtUnlockFolderPassword.Focus();
							sbMain.Text = "Status";
						
							return;
						}
					
						MessageBox.Show(this,"Error #" + oDecryptBytes.LastErrNum + ": " + oDecryptBytes.LastErrDes,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
						sbMain.Text = "Status";
					
						return;
					}
					else
					{
						sbMain.Text = txtUnlockFolderDestination.Text + ".temp: Unpacking folder package...";

						// Unpack the files
						if (oUnpackFolder.UnPackFiles(txtUnlockFolderDestination.Text + ".temp", txtUnlockFolderDestination.Text,true) != 1)
						{
							// Restore cursor
							Cursor = Cursors.Default;

							sbMain.Text = txtUnlockFolderDestination.Text + ".temp: Unpacking folder package...";

							MessageBox.Show(this,"Error #" + oUnpackFolder.LastErrNum + ": " + oUnpackFolder.LastErrDes,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error);
							sbMain.Text = "Status";

							// The decrypted package is plain data, so it goes on this failure too
							File.Delete(txtUnlockFolderDestination.Text + ".temp");

							return;
						}
						else
						{
							// Restore cursor
							Cursor = Cursors.Default;

							sbMain.Text = txtUnlockFolderSource.Text + ": Operation completed successfully";
							// The success message comes before the optional delete and open. The
							// source is deleted only after both decrypt and unpack have returned
							// 1.
							MessageBox.Show(this,"Operation completed successfully!","Success",MessageBoxButtons.OK,MessageBoxIcon.Information);

							// Check to see if we should delete the file
							if (chkDeleteUnlockFolder.Checked)
							{
								// We should delete
								File.Delete(txtUnlockFolderSource.Text);
							}

							// Open the file
							if (chkOpenUnlockFolder.Checked)
							{
								// Open the file
								System.Diagnostics.Process.Start(txtUnlockFolderDestination.Text);
							}

							// Cleanup the temp file
							File.Delete(txtUnlockFolderDestination.Text + ".temp");
						}
					}
				}
				else
				{
					// Restore cursor
					Cursor = Cursors.Default;

					MessageBox.Show(this,"Source file does not exist.","Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
					sbMain.Text = "Status";
					return;
				}
			
				// Restore cursor
				Cursor = Cursors.Default;

				sbMain.Text = "Status";
	
			}
			catch (Exception err)
			{
				// Restore cursor
				Cursor = Cursors.Default;
				
				// Any exception thrown while unlocking ends up here. The cursor is restored and
				// the message is shown as a warning.
				MessageBox.Show(this,err.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Warning);
			}
		}
                

        private void lstAttachments_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		private void mnuOptionsEmailSettings_Click(object sender, System.EventArgs e)
		{
			// The dialog's result is not checked, and nothing on this form is refreshed
			// afterwards.
			new frmEmailSettings().ShowDialog();
			
		}

		private void mnuOptionsPasswordSettings_Click(object sender, System.EventArgs e)
		{
			frmPasswordSettings oPass = new frmPasswordSettings();
			
			oPass.ShowDialog();
			
			// Defaults are reloaded only when the settings dialog closes with OK. A cancelled
			// dialog leaves every password box as it was.
			if (oPass.DialogResult == DialogResult.OK)
			{
				// Check the registry to see what quality they selected
				Microsoft.Win32.RegistryKey reg;

				// Open the key for the next retrieval
				reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0",true);

				// Check if the key exists
				if (reg == null)
				{
					// Create it
					reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");
				}

				// Grab the default password from the registry
				if (reg.GetValue("PasswordSetup") != null)
				{
					// Create a class and decrypt the password from the registry
					xICE_Engine.clsXICEClass oDecrypt = new xICE_Engine.clsXICEClass();

					// Variables to hold it.
					string sEncryptPassword = "";
					string sDecryptPassword = "";
				
					// Make the call
					oDecrypt.DecryptText(reg.GetValue("EncryptPassword").ToString(),"EncryptPassword",ref sEncryptPassword);
					// The second argument is the registry value name that was read, given to
					// DecryptText together with its data.
					oDecrypt.DecryptText(reg.GetValue("DecryptPassword").ToString(),"DecryptPassword",ref sDecryptPassword);

					// Set the values
					txtFilePassword.Text = sEncryptPassword;
					// The stored encrypt password fills the three locking pages (file, folder,
					// send e-mail). The decrypt password fills the three unlocking pages.
					txtSecureFolderPassword.Text = sEncryptPassword;
					txtSendEmailPassword.Text = sEncryptPassword;
					txtUnlockFilePassword.Text = sDecryptPassword;
					txtUnlockFolderPassword.Text = sDecryptPassword;
					txtUnlockEmailPassword.Text = sDecryptPassword;
				}
				reg.Close();
			}
			
		}

		private void mnuHelpTopics_Click(object sender, System.EventArgs e)
		{
			System.Diagnostics.Process.Start("http://www.product-site.example/help.asp");
			// The help menu marks the matching link as visited, so the link and the menu item look
			// the same.
			lnkHelpTopics.LinkVisited = true;
		
		}

		private void mnuOptions_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Picks the task page from the chosen path: ".xfi" goes to unlock file, ".xfl" to unlock
		/// folder, any other existing file to secure file, and an existing folder to secure folder.
		/// </summary>
		private void mnuFileOpen_Click(object sender, System.EventArgs e)
		{
			// Set filter for file extnsion and default file extension 
			ofdlgOpen.Filter = "All Files (*.*)|*.*";

			// Display OpenFileDialog by calling ShowDialog method 
			ofdlgOpen.FileName = "";
			ofdlgOpen.ShowDialog();

			// Get the name of the file to save what user has typed
			if (ofdlgOpen.FileName.Length > 0)
			{
				// Check for file...
				try
				{
					if (ofdlgOpen.FileName.Length > 0)
					{
						Microsoft.Win32.RegistryKey reg;
						xICE_Engine.clsXICEClass oDecryptPassword = new xICE_Engine.clsXICEClass();
						string sEncryptPassword = "";
						string sDecryptPassword = "";
						ShortFileNameFix.clsLongFileNameWrapperClass oShortToLong = new clsLongFileNameWrapperClass();

						string sFilePath = ofdlgOpen.FileName;

						FileInfo oOpenFile = new FileInfo(sFilePath);
						DirectoryInfo oOpenFolder = new DirectoryInfo(sFilePath);

						// Extension checks run before the existence checks, so an existing ".xfi"
						// or ".xfl" file opens an unlock page, never the secure-file page. The
						// test ignores case.
						if (sFilePath.Substring(sFilePath.Length-4,4).ToLower() == ".xfi")
						{
							// Go to the page
							pnlUnlockFile.BringToFront();
							fraMain.Text = lnkUnlockFile.Text;

							// Mark it visited
							lnkUnlockFile.LinkVisited = true;

							// Update available controls
							if (oOpenFile.Exists)
							{
								// Source boxes show the path as returned by GetLongPathName, and
								// each destination is derived from that text.
								txtUnlockFileSource.Text = oShortToLong.GetLongPathName(oOpenFile.FullName);
								// Drops the last four characters, e.g. "C:\Docs\a.txt.xfi" becomes
								// "C:\Docs\a.txt", the name this page would have produced on
								// locking.
								txtUnlockFileDestination.Text = txtUnlockFileSource.Text.Substring(0,txtUnlockFileSource.Text.Length-4);

								// Open the key for the next retrieval
								reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0",true);

								// Check if the key exists
								if (reg == null)
								{
									// Create it
									reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");
								}

								// Grab the Decrypt Password
								if (reg.GetValue("PasswordSetup") != null)
								{
									// Decrypt the passwords
									oDecryptPassword.DecryptText(reg.GetValue("DecryptPassword").ToString(),"DecryptPassword",ref sDecryptPassword);

									txtUnlockFilePassword.Text = sDecryptPassword;
								}
								reg.Close();

								// Focus moves to the password box whether or not a stored password
								// was filled in.
								txtUnlockFilePassword.Focus();
						
							}

							// Process for unlock secure file
							return;
						}
						else if (sFilePath.Substring(sFilePath.Length-4,4).ToLower() == ".xfl")
						{
							// Go to the page
							pnlUnlockFolder.BringToFront();
							fraMain.Text = lnkUnlockFolder.Text;

							// Mark it visited
							lnkUnlockFolder.LinkVisited = true;

							// Update available controls
							if (oOpenFile.Exists)
							{
								txtUnlockFolderSource.Text = oShortToLong.GetLongPathName(oOpenFile.FullName);
								// Drops the last four characters of the long path, e.g.
								// "C:\Docs\Report.xfl" becomes "C:\Docs\Report".
								txtUnlockFolderDestination.Text = txtUnlockFolderSource.Text.Substring(0,txtUnlockFolderSource.Text.Length-4);

								// Open the key for the next retrieval
								reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0",true);

								// Check if the key exists
								if (reg == null)
								{
									// Create it
									reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");
								}

								// Grab the Decrypt Password
								if (reg.GetValue("PasswordSetup") != null)
								{
									// Decrypt the passwords
									oDecryptPassword.DecryptText(reg.GetValue("DecryptPassword").ToString(),"DecryptPassword",ref sDecryptPassword);

									txtUnlockFolderPassword.Text = sDecryptPassword;
								}
								reg.Close();

								txtUnlockFolderPassword.Focus();
							}

							// Process for unlock secure folder
							return;
						}
						else if (oOpenFile.Exists)
						{
							// Go to the page
							pnlSecureFile.BringToFront();
							lnkSecureFile.LinkVisited = true;
							fraMain.Text = lnkSecureFile.Text;

							txtFileSource.Text = oShortToLong.GetLongPathName(oOpenFile.FullName);
							// Locking appends ".xfi" to the long source path, e.g. "C:\Docs\a.txt"
							// becomes "C:\Docs\a.txt.xfi". The unlock pages strip these four
							// characters again.
							txtFileDestination.Text = txtFileSource.Text + ".xfi";

							// Open the key for the next retrieval
							reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0",true);

							// Check if the key exists
							if (reg == null)
							{
								// Create it
								reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");
							}

							// Grab the Encrypt Password
							if (reg.GetValue("PasswordSetup") != null)
							{
								oDecryptPassword.DecryptText(reg.GetValue("EncryptPassword").ToString(),"EncryptPassword",ref sEncryptPassword);

								txtFilePassword.Text = sEncryptPassword;
							}
							reg.Close();
		
							txtFilePassword.Focus();

							return;
						}
						else if (oOpenFolder.Exists)
						{
							// Go to the page
							pnlSecureFolder.BringToFront();
							lnkSecureFolder.LinkVisited = true;
							fraMain.Text = lnkSecureFolder.Text;

							txtSecureFolderSource.Text = oShortToLong.GetLongPathName(oOpenFolder.FullName);
							// Folders get ".xfl" appended, e.g. "C:\Docs\Report" becomes
							// "C:\Docs\Report.xfl".
							txtSecureFolderDestination.Text = txtSecureFolderSource.Text + ".xfl";

							// Open the key for the next retrieval
							reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0",true);

							// Check if the key exists
							if (reg == null)
							{
								// Create it
								reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");
							}

							// Grab the Encrypt Password
							if (reg.GetValue("PasswordSetup") != null)
							{
								oDecryptPassword.DecryptText(reg.GetValue("EncryptPassword").ToString(),"EncryptPassword",ref sEncryptPassword);

								txtSecureFolderPassword.Text = sEncryptPassword;
							}
							reg.Close();
		
							txtSecureFolderPassword.Focus();

							return;
						}
					}
				}
				catch (System.Exception Excep)
				{
					MessageBox.Show(this, Excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private void mnuFileSecureFile_Click(object sender, System.EventArgs e)
		{
			// Set filter for file extnsion and default file extension 
			ofdlgOpen.Filter = "All Files (*.*)|*.*";

			// Display OpenFileDialog by calling ShowDialog method 
			ofdlgOpen.FileName = "";
			ofdlgOpen.ShowDialog();

			// Get the name of the file to save what user has typed
			if (ofdlgOpen.FileName.Length > 0)
			{
				// Check for file...
				try
				{
					if (ofdlgOpen.FileName.Length > 0)
					{
						string sFilePath = ofdlgOpen.FileName;

						FileInfo oSecureFile = new FileInfo(sFilePath);

						Microsoft.Win32.RegistryKey reg;
						xICE_Engine.clsXICEClass oDecryptPassword = new xICE_Engine.clsXICEClass();
						string sEncryptPassword = "";
						ShortFileNameFix.clsLongFileNameWrapperClass oShortToLong = new clsLongFileNameWrapperClass();

						// Nothing changes unless the chosen file exists. The destination is the
						// long source path plus ".xfi".
						if (oSecureFile.Exists)
						{
							// Go to the page
							pnlSecureFile.BringToFront();
							lnkSecureFile.LinkVisited = true;
							fraMain.Text = lnkSecureFile.Text;

							txtFileSource.Text = oShortToLong.GetLongPathName(oSecureFile.FullName);
							txtFileDestination.Text = txtFileSource.Text + ".xfi";

							// Open the key for the next retrieval
							reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0",true);

							// Check if the key exists
							if (reg == null)
							{
								// Create it
								reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");
							}

							// Grab the Encrypt Password
							if (reg.GetValue("PasswordSetup") != null)
							{
								oDecryptPassword.DecryptText(reg.GetValue("EncryptPassword").ToString(),"EncryptPassword",ref sEncryptPassword);

								txtFilePassword.Text = sEncryptPassword;
							}
							reg.Close();
		
							txtFilePassword.Focus();
						}
					}
				}
				catch (System.Exception Excep)
				{
					MessageBox.Show(this, Excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		private void mnuFileUnlockSecureFile_Click(object sender, System.EventArgs e)
		{
			// Set filter for file extnsion and default file extension 
			ofdlgOpen.Filter = "Encrypted Files (*.xfi)|*.xfi";

			// Display OpenFileDialog by calling ShowDialog method 
			ofdlgOpen.FileName = "";
			ofdlgOpen.ShowDialog();

			// Get the name of the file to save what user has typed
			if (ofdlgOpen.FileName.Length > 0)
			{
				// Check for file...
				try
				{
					if (ofdlgOpen.FileName.Length > 0)
					{
						string sFilePath = ofdlgOpen.FileName;

						FileInfo oUnlockFile = new FileInfo(sFilePath);

						Microsoft.Win32.RegistryKey reg;
						xICE_Engine.clsXICEClass oDecryptPassword = new xICE_Engine.clsXICEClass();
						string sDecryptPassword = "";
						ShortFileNameFix.clsLongFileNameWrapperClass oShortToLong = new clsLongFileNameWrapperClass();

						// Go to the page
						pnlUnlockFile.BringToFront();
						fraMain.Text = lnkUnlockFile.Text;

						// Mark it visited
						lnkUnlockFile.LinkVisited = true;

						// Update available controls
						if (oUnlockFile.Exists)
						{
							txtUnlockFileSource.Text = oShortToLong.GetLongPathName(oUnlockFile.FullName);
							txtUnlockFileDestination.Text = txtUnlockFileSource.Text.Substring(0,txtUnlockFileSource.Text.Length-4);

							// Open the key for the next retrieval
							reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0",true);

							// Check if the key exists
							if (reg == null)
							{
								// Create it
								reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");
							}

							// Grab the Decrypt Password
							if (reg.GetValue("PasswordSetup") != null)
							{
								// Decrypt the passwords
								oDecryptPassword.DecryptText(reg.GetValue("DecryptPassword").ToString(),"DecryptPassword",ref sDecryptPassword);

								txtUnlockFilePassword.Text = sDecryptPassword;
							}
							reg.Close();

							txtUnlockFilePassword.Focus();
						}
					}
				}
				catch (System.Exception Excep)
				{
					MessageBox.Show(this, Excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Every send field is cleared before the stored encrypt password, if any, is filled in.
		/// The security label and bar restart at "0 Bits" and 0.
		/// </summary>
		private void mnuSendSecureEmail_Click(object sender, System.EventArgs e)
		{
			fraMain.Text = lnkSendSecureMail.Text;

			// Reset controls for initial start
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

			// Grab the default password from the registry
			xICE_Engine.clsXICEClass oDecryptPassword = new xICE_Engine.clsXICEClass();
			string sEncryptPassword = "";

			// Grab values from registry
			Microsoft.Win32.RegistryKey reg;

			// Open the key for the next retrieval
			reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0",true);

			// Check if the key exists
			if (reg == null)
			{
				// Create it
				reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");
			}

			// Grab the default password from the registry
			if (reg.GetValue("PasswordSetup") != null)
			{
				// Create a class and decrypt the password from the registry
				oDecryptPassword.DecryptText(reg.GetValue("EncryptPassword").ToString(),"EncryptPassword",ref sEncryptPassword);

				// Set password box
				txtSendEmailPassword.Text = sEncryptPassword;

				// Clear string from memory
				sEncryptPassword = "";
			}
			reg.Close();
		}

		/// <summary>
		/// The unlock e-mail boxes are cleared before the stored decrypt password, if any, is
		/// filled in.
		/// </summary>
		private void mnuUnlockSecureEmail_Click(object sender, System.EventArgs e)
		{
			fraMain.Text = lnkUnlockSecureMail.Text;

			// Reset objects for preperation
			txtUnlockEmailMessage.Text = "";
			txtUnlockEmailPassword.Text = "";
			txtUnlockedEmail.Text = "";

			pnlUnlockSecureMail.BringToFront();
			lnkUnlockSecureMail.LinkVisited = true;
			
			// Grab the default password from the registry
			Microsoft.Win32.RegistryKey reg;
			xICE_Engine.clsXICEClass oDecryptPassword = new xICE_Engine.clsXICEClass();
			string sDecryptPassword = "";

			// Open the key for the next retrieval
			reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0",true);

			// Check if the key exists
			if (reg == null)
			{
				// Create it
				reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");
			}

			// Grab the default password from the registry
			if (reg.GetValue("PasswordSetup") != null)
			{
				// Create a class and decrypt the password from the registry
				oDecryptPassword.DecryptText(reg.GetValue("DecryptPassword").ToString(),"DecryptPassword",ref sDecryptPassword);

				// Set password box
				txtUnlockEmailPassword.Text = sDecryptPassword;
			}
			reg.Close();
		}

		private void mnuHelpCheckforUpdates_Click(object sender, System.EventArgs e)
		{
			// The running application version is appended to the update page's query string.
			System.Diagnostics.Process.Start("http://www.product-site.example/updates.asp?ver=" + Application.ProductVersion);
			lnkOnlineSupport.LinkVisited = true;
		}

		private void mnuFileSecureFolder_Click(object sender, System.EventArgs e)
		{
			// Display folder browser by calling ShowDialog method 
			fbdlgOpen.SelectedPath = "";
			fbdlgOpen.ShowDialog();

			// Get the name of the file to save what user has typed
			if (fbdlgOpen.SelectedPath.Length > 0)
			{
				// Check for file...
				try
				{
					if (fbdlgOpen.SelectedPath.Length > 0)
					{
						string sFolderPath = fbdlgOpen.SelectedPath;

						DirectoryInfo oSecureFolder = new DirectoryInfo(sFolderPath);

						Microsoft.Win32.RegistryKey reg;
						xICE_Engine.clsXICEClass oDecryptPassword = new xICE_Engine.clsXICEClass();
						string sEncryptPassword = "";
						ShortFileNameFix.clsLongFileNameWrapperClass oShortToLong = new clsLongFileNameWrapperClass();

						// The selected folder must exist before the page is switched. The
						// destination is that folder's long path plus ".xfl".
						if (oSecureFolder.Exists)
						{
							// Go to the page
							pnlSecureFolder.BringToFront();
							lnkSecureFolder.LinkVisited = true;
							fraMain.Text = lnkSecureFolder.Text;

							txtSecureFolderSource.Text = oShortToLong.GetLongPathName(oSecureFolder.FullName);
							txtSecureFolderDestination.Text = txtSecureFolderSource.Text + ".xfl";

							// Open the key for the next retrieval
							reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0",true);

							// Check if the key exists
							if (reg == null)
							{
								// Create it
								reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");
							}

							// Grab the Encrypt Password
							if (reg.GetValue("PasswordSetup") != null)
							{
								oDecryptPassword.DecryptText(reg.GetValue("EncryptPassword").ToString(),"EncryptPassword",ref sEncryptPassword);

								txtSecureFolderPassword.Text = sEncryptPassword;
							}
							reg.Close();
		
							txtSecureFolderPassword.Focus();
						}
					}
				}
				catch (System.Exception Excep)
				{
					MessageBox.Show(this, Excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}	
		}

		private void mnuUnlockSecureFolder_Click(object sender, System.EventArgs e)
		{
			// Set filter for file extnsion and default file extension 
			ofdlgOpen.Filter = "Encrypted Folders (*.xfl)|*.xfl|All Files (*.*)|*.*";

			// Display OpenFileDialog by calling ShowDialog method 
			ofdlgOpen.FileName = "";
			ofdlgOpen.ShowDialog();

			// Get the name of the file to save what user has typed
			if (ofdlgOpen.FileName.Length > 0)
			{
				// Check for file...
				try
				{
					if (ofdlgOpen.FileName.Length > 0)
					{
						string sFilePath = ofdlgOpen.FileName;

						FileInfo oUnlockFile = new FileInfo(sFilePath);

						Microsoft.Win32.RegistryKey reg;
						xICE_Engine.clsXICEClass oDecryptPassword = new xICE_Engine.clsXICEClass();
						string sDecryptPassword = "";
						ShortFileNameFix.clsLongFileNameWrapperClass oShortToLong = new clsLongFileNameWrapperClass();

						// Go to the page
						pnlUnlockFolder.BringToFront();
						fraMain.Text = lnkUnlockFolder.Text;

						// Mark it visited
						lnkUnlockFolder.LinkVisited = true;

						// Update available controls
						if (oUnlockFile.Exists)
						{
							txtUnlockFolderSource.Text = oShortToLong.GetLongPathName(oUnlockFile.FullName);
							// This filter also allows All Files, so the chosen name may not end in
							// ".xfl". Four characters are cut regardless, e.g. "C:\a\pack.bin"
							// becomes "C:\a\pack".
							txtUnlockFolderDestination.Text = txtUnlockFolderSource.Text.Substring(0,txtUnlockFolderSource.Text.Length-4);

							// Open the key for the next retrieval
							reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0",true);

							// Check if the key exists
							if (reg == null)
							{
								// Create it
								reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Network At Home Enterprises\\xICE\\1.0");
							}

							// Grab the Decrypt Password
							if (reg.GetValue("PasswordSetup") != null)
							{
								// Decrypt the passwords
								oDecryptPassword.DecryptText(reg.GetValue("DecryptPassword").ToString(),"DecryptPassword",ref sDecryptPassword);

								txtUnlockFolderPassword.Text = sDecryptPassword;
							}
							reg.Close();

							txtUnlockFolderPassword.Focus();
						}
					}
				}
				catch (System.Exception Excep)
				{
					MessageBox.Show(this, Excep.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		#endregion
	}
}
