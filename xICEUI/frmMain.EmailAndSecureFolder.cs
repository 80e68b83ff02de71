/*
 * Event handlers for the main form's email and folder pages: building an attachment list, rating
 * typed passwords, sending an encrypted email, decrypting a pasted message, and packing a folder
 * into one encrypted file or naming one to unpack. A send checks the stored account, encrypts each
 * attachment into a temporary folder of its own, encrypts the body, and wraps it in 50-character
 * lines with AddReturns. It then sets the blat fields and deletes the temporary files. Unlocking
 * passes the pasted text through RemovePadding before DecryptText, so lines wrapped by AddReturns
 * join up again. Each handler creates its own engine object, treats a return of 1 as success, and
 * reports any other result through LastErrNum and LastErrDes.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;

// Add References
using XPanderControl;

using CollectionWrapper;

using xICE_Engine;
using PRISALIX;


namespace xICEUI
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        private void lstAttachments_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only file-list drags are offered a copy effect; any other data gets None, so
            // WinForms raises no drop for it and lstAttachments_DragDrop only sees file paths.
            if(e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void lstAttachments_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if(e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] strFilePaths = (string[])e.Data.GetData(DataFormats.FileDrop);

                // Every dropped path is handled on its own: folders are refused with a warning
                // each, and other paths are added. A path already in the list is added again as a
                // second entry.
                foreach (string strPath in strFilePaths)
                {
                    DirectoryInfo oGetNewFolderInfo = new DirectoryInfo(strPath);

                    // DirectoryInfo.Exists is true only for an existing directory, so ordinary
                    // files pass on to the list.
                    if (oGetNewFolderInfo.Exists)
                    {
                        MessageBox.Show(this, "Cannot attach directories.", "Warning",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        continue;
                    }

                    lstAttachments.Items.Add(strPath);
                }
            }
        }

        private void txtSendEmailPassword_TextChanged(object sender, System.EventArgs e)
        {
            // The strength is recomputed on every keystroke from the whole current text. The label
            // shows the full value, while the bar is capped at its Maximum. If Maximum were 100, a
            // strength of 150 would show "150 Bits" with a full bar.
            clsXICEClass objxICE = new clsXICEClass();
            string strPassword;

            strPassword = txtSendEmailPassword.Text;

            // An empty box shows zero without calling the engine.
            if (strPassword.Length == 0)
            {
                lblEmailSecurity.Text = "0 Bits";
                pbEmailSecurity.Value = 0;

                return;
            }
            
            lblEmailSecurity.Text = objxICE.GetStrength(strPassword) + " Bits";
            if (objxICE.GetStrength(strPassword) <= pbEmailSecurity.Maximum)
                pbEmailSecurity.Value = objxICE.GetStrength(strPassword);
            else
                pbEmailSecurity.Value = pbEmailSecurity.Maximum;

            return;
        }

        private void cmdAttach_Click(object sender, System.EventArgs e)
        {
            // FileName is cleared first, so a cancelled dialog leaves it empty and nothing is
            // added. The dialog's result itself is not checked.
            ofdlgOpen.FileName = "";
            ofdlgOpen.Filter = "All Files (*.*)|*.*";
            ofdlgOpen.ShowDialog();

            if(ofdlgOpen.FileName.Length != 0)
                lstAttachments.Items.Add(ofdlgOpen.FileName);
        }

        private void cmdRemoveAttachment_Click(object sender, System.EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and RemoveAt would throw for it.
            if (lstAttachments.SelectedIndex != -1)
                lstAttachments.Items.RemoveAt(lstAttachments.SelectedIndex);
        }

        private void cmdConfigureEmail_Click(object sender, System.EventArgs e)
        {
            new frmEmailSettings().ShowDialog();
        }

        /// <summary>
        /// Splits the cipher text into lines of 50 characters joined by CRLF, for the mail body;
        /// RemovePadding undoes the breaks. Text under 50 characters comes back unchanged. For 120
        /// characters the loop yields 50 + CRLF, 50 + CRLF, then the last 20 without a break. For
        /// exactly 100 characters, both pieces are full, so each one ends with CRLF.
        /// </summary>
        private string AddReturns(string strCipherData)
        {
            string strReturnCipherData = "";

            if (strCipherData.Length < 50)
            {
                return strCipherData;
            }

            for (int X = 0; X < strCipherData.Length; X+= 50)
            {
                // The last, short piece is taken up to the end so that Substring does not run past
                // the string.
                if (X + 50 > strCipherData.Length)
                {
                    strReturnCipherData = strReturnCipherData + strCipherData.Substring(X, strCipherData.Length - X);
                    continue;
                }

                strReturnCipherData = strReturnCipherData + strCipherData.Substring(X, 50) + "\r\n";
            }

            return strReturnCipherData;
        }

        private string RemovePadding(string strCipherData)
        {
            // Drops every dash and every CRLF pair, so the dashed separator lines and the breaks
            // added by AddReturns vanish from pasted text before decrypting.
            return strCipherData.Replace("-", "").Replace("\r\n", "");
        }

        private void cmdSendNow_Click(object sender, System.EventArgs e)
        {
            try
            {
                clsWrapperClass objFileWrapper = new clsWrapperClass();
                ArrayList aTemp_Attachments = new ArrayList();

                // The key is opened writable and created when missing. A missing "Setup" value
                // means the account was never configured.
                RegistryKey myKeyXICE = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\PridaLix\xICE\1.0", true);
                if (myKeyXICE == null)
                    myKeyXICE = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"SOFTWARE\PridaLix\xICE\1.0");
                if (myKeyXICE.GetValue("Setup") == null)
                {
                    // Whether or not the user opens the settings now, the send stops here and must
                    // be started again.
                    if (MessageBox.Show(this, "Your email account hasn't been configured yet,\n would you like to configure it now?", 
                        "Configure Email", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        new frmEmailSettings().ShowDialog();
                    }
                    myKeyXICE.Close();
                    return;
                }
                myKeyXICE.Close();

                clsXICEClass objxICE = new clsXICEClass();
                string strTempUsername, strTempEmail, strTempName, strTempPassword, strTempServer;
                
                int err;

                // The wait cursor is set before validation, so every early return below restores
                // the default cursor itself.
                Cursor = System.Windows.Forms.Cursors.WaitCursor;

                // Checks run in order: password present, password of at least 2 characters,
                // recipient present, message present. Only the first one that fails is reported.
                if (txtSendEmailPassword.Text == "")
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "A password must be specified.", "Warning", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sbMain.Text = "Status";
                    return;
                }

                if (txtSendEmailPassword.Text.Length < 2)
                {
                    Cursor = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show(this, "Password must be at least 2 characters.", "Warning", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sbMain.Text = "Status";
                    return;
                }

                if (txtTo.Text == "")
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "A recipient must be specified.", "Warning", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sbMain.Text = "Status";
                    return;
                }

                if (txtMessage.Text == "")
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "You must type a message.", "Warning", 
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sbMain.Text = "Status";
                    return;
                }

                if (lstAttachments.Items.Count != 0)
                {
                    string strTempPath;
                    string strDestFile, strSrcFileTemp;
                    FileInfo oInFileInfo;

                    sbMain.Text = "Encrypting attachments...";

                    // Every item in the list is taken as a file path string.
                    foreach (string strFile in lstAttachments.Items)
                    {
                        // Each attachment gets a new folder of its own in the temp folder, so its
                        // temp name is never the original file nor that of another attachment.
                        strTempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
                        Directory.CreateDirectory(strTempPath);

                        // Files already ending in ".xfi" (any case) are copied into their temp
                        // folder as they are, not encrypted a second time.
                        if (strFile.Substring(strFile.Length - 4, 4).ToLower() == ".xfi")
                        {
                            oInFileInfo = new FileInfo(strFile);
                            strSrcFileTemp = strTempPath + oInFileInfo.Name;

                            // The copy overwrites, though the folder was just made and holds
                            // nothing else.
                            File.Copy(strFile, strSrcFileTemp, true);

                            aTemp_Attachments.Add(strSrcFileTemp);
                            continue;
                        }

                        oInFileInfo = new FileInfo(strFile);

                        // Every attachment keeps its bare file name in its own temp folder.
                        strSrcFileTemp = strTempPath + oInFileInfo.Name;
                        // The encrypted output is the bare name with ".xfi" appended, e.g.
                        // "report.pdf" becomes "report.pdf.xfi", and this is the name the
                        // recipient sees.
                        strDestFile = strSrcFileTemp + ".xfi";

                        sbMain.Text = strFile + ": Securing file...";

                        err = objxICE.FastEncryptFile(strFile, txtSendEmailPassword.Text,
                            strDestFile, true);
                        
                        // The engine returns 1 on success. Any other value stops the whole send,
                        // and the temp folders made so far are removed.
                        if (err != 1)
                        {
                            Cursor = Cursors.Default;
                            // The current attachment's folder is not yet in aTemp_Attachments, so
                            // it is removed on its own before the earlier ones.
                            Directory.Delete(strTempPath, true);
                            foreach (string strTemp in aTemp_Attachments)
                                Directory.Delete(Path.GetDirectoryName(strTemp), true);

                            sbMain.Text = strFile + ": Operation failed";
                            MessageBox.Show(this, "Error #" + objxICE.LastErrNum + ": " + 
                                objxICE.LastErrDes, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            sbMain.Text = "Status";
                            return;
                        }

                        // Only the encrypted path is kept for sending; the original file is read
                        // from where it lies.
                        aTemp_Attachments.Add(strDestFile);

                        // The plain-name path is cleared so that the folder holds only the
                        // encrypted file, which lets the non-recursive folder delete after sending
                        // succeed.
                        File.Delete(strSrcFileTemp);
                    }                  
                }

                string strTempMessage = "";
                
                // Account values are read with ToString, so a value missing from the key throws,
                // and the outer catch shows the exception message.
                RegistryKey myKeyXICE_Account = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SOFTWARE\PridaLix\xICE\1.0", true);
                strTempName = myKeyXICE_Account.GetValue("Name").ToString();
                strTempEmail = myKeyXICE_Account.GetValue("Email").ToString();
                strTempUsername = myKeyXICE_Account.GetValue("UserName").ToString();

                // The stored SMTP password is kept with the current user's data protection.
                strTempPassword = frmEmailSettings.UnprotectPassword(myKeyXICE_Account.GetValue("Password").ToString());
                strTempServer = myKeyXICE_Account.GetValue("OutgoingServer").ToString();                
                myKeyXICE_Account.Close();

                sbMain.Text = "Secure Message Body: Operation in progress...";
                // The body is encrypted with the same password as the attachments, and the result
                // comes back through the ref argument.
                err = objxICE.EncryptText(txtMessage.Text, txtSendEmailPassword.Text, ref strTempMessage);

                // A failure here removes the encrypted attachments and their temp folders.
                if (err != 1)
                {
                    Cursor = Cursors.Default;
                    foreach (string strTemp in aTemp_Attachments)
                        Directory.Delete(Path.GetDirectoryName(strTemp), true);
                    sbMain.Text = "Message Body: Securing message body...";
                    MessageBox.Show(this, "Error #" + objxICE.LastErrNum + ": " + objxICE.LastErrDes, "Error", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    sbMain.Text = "Status";
                    return;
                }

                sbMain.Text = "Message: Adding attachments...";

                // Every kept path, whether an encrypted file or a copied ".xfi", goes into the
                // wrapper, whose collection becomes the blat attachment list.
                for (int X = 0; X < aTemp_Attachments.Count; X++)
                {
                    objFileWrapper.Add(aTemp_Attachments[X].ToString());
                }

                // blatRet is reset to 1 before the send and read afterwards, so any other value it
                // holds after SendEmail is taken as a failed send.
                blatRet = 1;

                blat.Attachments = objFileWrapper.clsCollection;

                sbMain.Text = "Message: Setting up connection...";
                // The sender appears as the configured name with the address in angle brackets.
                blat.MailFrom = strTempName + " <" + strTempEmail + ">";
                
                // Wrapping happens before the fixed text is added, so only the cipher text is
                // broken into 50-character lines.
                strTempMessage = AddReturns(strTempMessage);

                // The encrypted block sits between two dashed lines after an explanation and an
                // unlock link built from the sender address and the To field. Dashes and CRLFs are
                // what RemovePadding strips when the block is pasted back.
                strTempMessage = "This message was secured using xICE\nUse the link below to unlock this message:\n"+
                    "http://www.unlock-service.example/unscramble.asp?email=" + strTempEmail + "&recipient=" + txtTo.Text
                    +"\n\nSecure Message:\n--------------------------------------------------\n" + strTempMessage
                    +"\n--------------------------------------------------\n\nhttp://www.privacy-product.example\nYour online eMail privacy solution.";

                blat.MessageText = strTempMessage;
                // The unprotected SMTP password, user name and server come from the registry
                // values read above, not from the form.
                blat.Password = strTempPassword;
                blat.Username = strTempUsername;
                blat.Server = strTempServer;                
                // To, CC and BCC are passed exactly as typed; only To was checked to be non-empty.
                blat.SendTo = txtTo.Text;
                blat.CC = txtCC.Text;
                blat.BCC = txtBCC.Text;
                blat.MessageSubject = txtSubject.Text;

                sbMain.Text = "Message: Sending message...";
                blat.SendEmail();

                // Temporary attachments are deleted before the send result is checked, so they go
                // away on success and on a reported failure alike, with their temp folders. An
                // exception thrown earlier skips this loop and leaves them in the temp folder.
                foreach (string strFile in aTemp_Attachments)
                {
                    File.Delete(strFile);
                    // This non-recursive delete works because each temp folder holds a single file
                    // by now.
                    Directory.Delete(Path.GetDirectoryName(strFile));
                }

                if (blatRet != 1)
                {
                    Cursor = Cursors.Default;
                    sbMain.Text = "Message: Setting up connection...";
                    MessageBox.Show(this, "Error #" + blatError + ": " + blatErrorDes, "Error", 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    sbMain.Text = "Status";
                    // blatRet is set back to 1 after both outcomes, so a stale failure code does
                    // not carry over into the next send.
                    blatRet = 1;
                    return;
                }

                Cursor = Cursors.Default;
                sbMain.Text = "Message: Operation completed successfully...";
                MessageBox.Show(this, "Email sent successfully.", "Success",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                sbMain.Text = "Status";
                blatRet = 1;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;

                MessageBox.Show(this, ex.Message, "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        
        
		// Encrypted Email Unlocker
        private void cmdUnlockEmail_Click(object sender, System.EventArgs e)
		{
            try
            {
                clsXICEClass objxICE = new clsXICEClass();
                string strTempMessage = "";

                Cursor = Cursors.WaitCursor;

                // The message is checked before the password, and only the first missing field is
                // reported.
                if (txtUnlockEmailMessage.Text == "")
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "You must provide a secure message.", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sbMain.Text = "Status";
                    return;
                }

                if (txtUnlockEmailPassword.Text == "")
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "You must specify a password.", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sbMain.Text = "Status";
                    return;
                }

                sbMain.Text = "Message Body: Unlocking message body...";
                // The pasted text loses its dashes and CRLFs first, so the whole block between the
                // separator lines can be pasted as received.
                int err = objxICE.DecryptText(RemovePadding(txtUnlockEmailMessage.Text), txtUnlockEmailPassword.Text, ref strTempMessage);

                if (err != 1)
                {
                    Cursor = Cursors.Default;
                    sbMain.Text = "Message Body: Unlocking message body...";

                    // A wrong password gets a milder message and has its text selected, so the
                    // user can retype it at once. Every other engine error shows its number and
                    // description.
                    if (objxICE.LastErrNum == clsXICEClass.ERR_WRONG_PASSWORD)
                    {
                        MessageBox.Show(this, "Wrong Password", "Warning",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        txtUnlockEmailPassword.SelectAll();
                        txtUnlockEmailPassword.Focus();
                        sbMain.Text = "Status";
                        return;
                    }

                    MessageBox.Show(this, "Error #" + objxICE.LastErrNum + ": " + objxICE.LastErrDes, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    sbMain.Text = "Status";
                    return;
                }

                // The result panel is raised only on success, and the decrypted text replaces
                // whatever it showed before.
                pnlUnlockEmailShow.BringToFront();
                txtUnlockedEmail.Text = strTempMessage;
                Cursor = Cursors.Default;

                sbMain.Text = "Status";
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(this, ex.Message, "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
		}

        // Other Functions
        private void txtUnlockEmailPassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter in the password box runs the unlock handler directly, with the button as
            // sender.
            if (e.KeyChar == '\r')
            {
                cmdUnlockEmail_Click(cmdUnlockEmail, new System.EventArgs());
            }
        }

		// Secure Folder Function
        private void cmdBrowseSecureFolderSource_Click(object sender, System.EventArgs e)
        {
            // SelectedPath is cleared so that a cancelled dialog leaves it empty and both boxes
            // keep their text.
            fbdlgOpen.SelectedPath = "";
            fbdlgOpen.ShowDialog();

            if (fbdlgOpen.SelectedPath.Length != 0)
            {
                txtSecureFolderSource.Text = fbdlgOpen.SelectedPath;
                // The destination proposed is the folder path plus ".xfl", e.g. "Docs" becomes
                // "Docs.xfl", beside the folder.
                txtSecureFolderDestination.Text = fbdlgOpen.SelectedPath + ".xfl";
                txtSecureFolderPassword.Focus();
            }
        }

        private void txtSecureFolderSource_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only file-list drags are accepted for the source box; the drop handler then works
            // out whether the path is a file.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void txtSecureFolderDestination_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Same rule as the source box: only file lists get a copy effect.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))            
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void txtSecureFolderSource_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] strFilePaths = (string[])e.Data.GetData(DataFormats.FileDrop);

                // Only the first dropped path is used. It is refused only when it is an existing
                // file, so a folder, or a path that does not exist, is accepted.
                FileInfo oGetNewFileInfo = new FileInfo(strFilePaths[0]);

                if (oGetNewFileInfo.Exists)
                {
                    MessageBox.Show(this, "Cannot specify a file here.", "Warning",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                txtSecureFolderSource.Text = strFilePaths[0];
                // As in the browse handler, the destination is set to the source plus ".xfl",
                // replacing anything typed there.
                txtSecureFolderDestination.Text = strFilePaths[0] + ".xfl";
                txtSecureFolderPassword.Focus();
            }
        }

        private void txtSecureFolderDestination_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] strFilePaths = (string[])e.Data.GetData(DataFormats.FileDrop);

                // Only the first path is used, and an existing file is refused, so a dropped
                // folder path becomes the destination as it is, with no ".xfl" added.
                FileInfo oGetNewFileInfo = new FileInfo(strFilePaths[0]);

                if (oGetNewFileInfo.Exists)
                {
                    MessageBox.Show(this, "Cannot specify a file here.", "Warning",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                txtSecureFolderDestination.Text = strFilePaths[0];
                txtSecureFolderPassword.Focus();
            }
        }

        private void cmdBrowseSecureFolderDestination_Click(object sender, System.EventArgs e)
        {
            // FileName is cleared so that a cancelled save dialog is seen by its empty name and
            // leaves the destination unchanged.
            sfdlgSave.Filter = "Encrypted Folders (*.xfl)|*.xfl";
            sfdlgSave.FileName = "";
            sfdlgSave.ShowDialog();

            if (sfdlgSave.FileName.Length != 0)
            {
                txtSecureFolderDestination.Text = sfdlgSave.FileName;
                txtSecureFolderPassword.Focus();
            }
        }

        private void txtSecureFolderPassword_TextChanged(object sender, System.EventArgs e)
        {
            // Same strength display as the email password: full value in the label, bar capped at
            // Maximum, zero for an empty box.
            clsXICEClass objxICE = new clsXICEClass();
            string strPassword;

            strPassword = txtSecureFolderPassword.Text;

            if (strPassword.Length == 0)
            {
                lblFolderSecurity.Text = "0 Bits";
                pbFolderSecurity.Value = 0;
                return;
            }

            lblFolderSecurity.Text = objxICE.GetStrength(strPassword) + " Bits";
            if (objxICE.GetStrength(strPassword) <= pbFolderSecurity.Maximum)
                pbFolderSecurity.Value = objxICE.GetStrength(strPassword);
            else
                pbFolderSecurity.Value = pbFolderSecurity.Maximum;
        }

        private void txtSecureFolderPassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter in the folder password box starts the secure-folder operation as though its
            // button had been clicked.
            if (e.KeyChar == '\r')
            {
                cmdSecureFolder_Click(cmdSecureFolder, new System.EventArgs());
            }
        }

        private void cmdSecureFolder_Click(object sender, System.EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                int err;
                clsFoldersClass objFolders = new clsFoldersClass();
                clsXICEClass objxICE = new clsXICEClass();

                // Checks run in order: password, source, destination, source folder exists,
                // password length. The first one that fails is reported and nothing is written.
                if (txtSecureFolderPassword.Text == "")
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "You must specify a password.", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sbMain.Text = "Status";
                    return;
                }
                if (txtSecureFolderSource.Text == "")
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "You must specify a source folder.", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sbMain.Text = "Status";
                    return;
                }
                if (txtSecureFolderDestination.Text == "")
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "You must specify a destination file.", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sbMain.Text = "Status";
                    return;
                }

                DirectoryInfo myDirInfo = new DirectoryInfo(txtSecureFolderSource.Text);
                if (!myDirInfo.Exists)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "Source folder doesn't exist.", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sbMain.Text = "Status";
                    return;
                }
                if (txtSecureFolderPassword.Text.Length < 2)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show(this, "Password must be at least 2 characters.", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    sbMain.Text = "Status";
                    return;
                }

                sbMain.Text = txtSecureFolderSource.Text + ": Packaging files...";
                // The folder is first packed into an intermediate file named after the destination
                // plus ".temp", e.g. "Docs.xfl.temp", which is then the input to the encryption.
                err = objFolders.PackageFiles(txtSecureFolderSource.Text, txtSecureFolderDestination.Text + ".temp", true);

                if (err != 1)
                {
                    Cursor = Cursors.Default;
                    sbMain.Text = txtSecureFolderSource.Text + ": Packaging files...";
                    MessageBox.Show(this, "Error #" + objFolders.LastErrNum + ": " + objFolders.LastErrDes, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    sbMain.Text = "Status";
                    return;
                }

                sbMain.Text = txtSecureFolderDestination.Text + ".temp: Encrypting package...";
                // The intermediate package is encrypted to the destination path exactly as typed;
                // no extension is added here.
                err = objxICE.FastEncryptFile(txtSecureFolderDestination.Text + ".temp", txtSecureFolderPassword.Text, txtSecureFolderDestination.Text, true);

                if (err == 1)
                {
                    Cursor = Cursors.Default;
                    sbMain.Text = txtSecureFolderDestination.Text + ".temp: Operation completed successfully";
                    MessageBox.Show(this, "Operation completed successfully!", "Success",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    Cursor = Cursors.Default;
                    sbMain.Text = txtSecureFolderDestination.Text + ".temp: Encrypting package...";
                    MessageBox.Show(this, "Error #" + objxICE.LastErrNum + ": " + objxICE.LastErrDes, "Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    sbMain.Text = "Status";
                    // Both failure branches return before the cleanup below, so the ".temp" file
                    // and the source folder are left in place.
                    return;
                }

                // Cleanup runs only after successful encryption: the intermediate package is
                // deleted, then the source folder if the box is ticked.
                File.Delete(txtSecureFolderDestination.Text + ".temp");
                if (chkDeleteSecureFolderSource.Checked == true)
                {
                    // The recursive delete removes the source folder with everything in it, once
                    // the encrypted file exists.
                    System.IO.Directory.Delete(txtSecureFolderSource.Text, true);
                }

                Cursor = Cursors.Default;
                sbMain.Text = "Status";
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;

                MessageBox.Show(this, ex.Message, "Error", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void pnlSecureFolder_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void txtUnlockFolderSource_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only file-list drags are offered a copy effect for the encrypted-folder box.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
                e.Effect = DragDropEffects.Copy;
            else
                e.Effect = DragDropEffects.None;
        }

        private void txtUnlockFolderSource_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] strFilePaths = (string[])e.Data.GetData(DataFormats.FileDrop);

                // Only the first dropped path is used, and an existing directory is refused, since
                // an encrypted folder is a single file.
                DirectoryInfo oGetNewFolderInfo = new DirectoryInfo(strFilePaths[0]);

                if (oGetNewFolderInfo.Exists)
                {
                    MessageBox.Show(this, "Cannot specify a folder here.", "Warning",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                txtUnlockFolderSource.Text = strFilePaths[0];
                // A name ending in ".xfl" (any case) gives the destination by dropping those 4
                // characters, e.g. "Docs.xfl" becomes "Docs", and focus moves to the password. Any
                // other name leaves the destination for the user to type.
                if (strFilePaths[0].Substring(strFilePaths[0].Length - 4, 4).ToLower() == ".xfl")
                {
                    txtUnlockFolderDestination.Text = strFilePaths[0].Substring(0, strFilePaths[0].Length - 4);
                    txtUnlockFolderPassword.Focus();
                    return;
                }
                
                txtUnlockFolderDestination.Focus();
            }
        }

        private void txtUnlockFolderSource_TextChanged(object sender, System.EventArgs e)
        {

        }
    }
}
