/*
 * Shows a dialog where the user views and changes two default passwords, one for encrypting and
 * one for decrypting, kept in encrypted form under the current user's registry key. On load it
 * opens or creates the key and, if the PasswordSetup marker is present, decrypts both stored
 * values through the engine class into each password box and its confirm box. OK, or Enter in
 * either confirm box, checks both pairs, encrypts each password and writes the two values and then
 * the marker. A successful save and Cancel both dispose the form.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Win32;
namespace xICEUI
{
	/// <summary>
	/// Summary description for frmPasswordSettings.
	/// </summary>
	public class frmPasswordSettings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOK;
		/// <summary>
		/// Holds all four text boxes and their labels; OK and Cancel sit outside it, directly on
		/// the form.
		/// </summary>
		private System.Windows.Forms.GroupBox fraDefaultPasswords;
		private System.Windows.Forms.TextBox txtDecryptConfirm;
		private System.Windows.Forms.TextBox txtDecryptPassword;
		private System.Windows.Forms.Label lblDecryptConfirm;
		private System.Windows.Forms.Label lblDecryptPassword;
		private System.Windows.Forms.Label lblDefaultDecryptPassword;
		private System.Windows.Forms.TextBox txtEncryptConfirm;
		private System.Windows.Forms.TextBox txtEncryptPassword;
		private System.Windows.Forms.Label lblEncryptConfirm;
		private System.Windows.Forms.Label lblEncryptPassword;
		private System.Windows.Forms.Label lblDefaultEncryptPassword;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls; the registry is not read until the Load event fires.
		/// </summary>
		public frmPasswordSettings()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// True when called through Dispose() rather than a finalizer, the only case where the
			// owned components may be released.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmPasswordSettings));
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.fraDefaultPasswords = new System.Windows.Forms.GroupBox();
			this.txtDecryptConfirm = new System.Windows.Forms.TextBox();
			this.txtDecryptPassword = new System.Windows.Forms.TextBox();
			this.lblDecryptConfirm = new System.Windows.Forms.Label();
			this.lblDecryptPassword = new System.Windows.Forms.Label();
			this.lblDefaultDecryptPassword = new System.Windows.Forms.Label();
			this.txtEncryptConfirm = new System.Windows.Forms.TextBox();
			this.txtEncryptPassword = new System.Windows.Forms.TextBox();
			this.lblEncryptConfirm = new System.Windows.Forms.Label();
			this.lblEncryptPassword = new System.Windows.Forms.Label();
			this.lblDefaultEncryptPassword = new System.Windows.Forms.Label();
			this.fraDefaultPasswords.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(304, 216);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(64, 24);
			this.cmdCancel.TabIndex = 6;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOK.Location = new System.Drawing.Point(232, 216);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(64, 24);
			this.cmdOK.TabIndex = 5;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// fraDefaultPasswords
			// 
			this.fraDefaultPasswords.Controls.Add(this.txtDecryptConfirm);
			this.fraDefaultPasswords.Controls.Add(this.txtDecryptPassword);
			this.fraDefaultPasswords.Controls.Add(this.lblDecryptConfirm);
			this.fraDefaultPasswords.Controls.Add(this.lblDecryptPassword);
			this.fraDefaultPasswords.Controls.Add(this.lblDefaultDecryptPassword);
			this.fraDefaultPasswords.Controls.Add(this.txtEncryptConfirm);
			this.fraDefaultPasswords.Controls.Add(this.txtEncryptPassword);
			this.fraDefaultPasswords.Controls.Add(this.lblEncryptConfirm);
			this.fraDefaultPasswords.Controls.Add(this.lblEncryptPassword);
			this.fraDefaultPasswords.Controls.Add(this.lblDefaultEncryptPassword);
			this.fraDefaultPasswords.Location = new System.Drawing.Point(8, 8);
			this.fraDefaultPasswords.Name = "fraDefaultPasswords";
			this.fraDefaultPasswords.Size = new System.Drawing.Size(360, 200);
			this.fraDefaultPasswords.TabIndex = 7;
			this.fraDefaultPasswords.TabStop = false;
			// 
			// txtDecryptConfirm
			// 
			this.txtDecryptConfirm.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtDecryptConfirm.Location = new System.Drawing.Point(104, 160);
			this.txtDecryptConfirm.Name = "txtDecryptConfirm";
			this.txtDecryptConfirm.PasswordChar = '*';
			this.txtDecryptConfirm.Size = new System.Drawing.Size(240, 21);
			this.txtDecryptConfirm.TabIndex = 14;
			this.txtDecryptConfirm.Text = "";
			this.txtDecryptConfirm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDecryptConfirm_KeyPress);
			// 
			// txtDecryptPassword
			// 
			this.txtDecryptPassword.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtDecryptPassword.Location = new System.Drawing.Point(104, 128);
			this.txtDecryptPassword.Name = "txtDecryptPassword";
			this.txtDecryptPassword.PasswordChar = '*';
			this.txtDecryptPassword.Size = new System.Drawing.Size(240, 21);
			this.txtDecryptPassword.TabIndex = 13;
			this.txtDecryptPassword.Text = "";
			this.txtDecryptPassword.TextChanged += new System.EventHandler(this.txtDecryptPassword_TextChanged);
			// 
			// lblDecryptConfirm
			// 
			this.lblDecryptConfirm.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblDecryptConfirm.Location = new System.Drawing.Point(16, 163);
			this.lblDecryptConfirm.Name = "lblDecryptConfirm";
			this.lblDecryptConfirm.Size = new System.Drawing.Size(88, 16);
			this.lblDecryptConfirm.TabIndex = 19;
			this.lblDecryptConfirm.Text = "Confirm:";
			// 
			// lblDecryptPassword
			// 
			this.lblDecryptPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblDecryptPassword.Location = new System.Drawing.Point(16, 131);
			this.lblDecryptPassword.Name = "lblDecryptPassword";
			this.lblDecryptPassword.Size = new System.Drawing.Size(88, 16);
			this.lblDecryptPassword.TabIndex = 18;
			this.lblDecryptPassword.Text = "Password:";
			// 
			// lblDefaultDecryptPassword
			// 
			this.lblDefaultDecryptPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblDefaultDecryptPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDefaultDecryptPassword.Location = new System.Drawing.Point(8, 104);
			this.lblDefaultDecryptPassword.Name = "lblDefaultDecryptPassword";
			this.lblDefaultDecryptPassword.Size = new System.Drawing.Size(176, 16);
			this.lblDefaultDecryptPassword.TabIndex = 17;
			this.lblDefaultDecryptPassword.Text = "Default Decrypt Password";
			// 
			// txtEncryptConfirm
			// 
			this.txtEncryptConfirm.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtEncryptConfirm.Location = new System.Drawing.Point(104, 72);
			this.txtEncryptConfirm.Name = "txtEncryptConfirm";
			this.txtEncryptConfirm.PasswordChar = '*';
			this.txtEncryptConfirm.Size = new System.Drawing.Size(240, 21);
			this.txtEncryptConfirm.TabIndex = 12;
			this.txtEncryptConfirm.Text = "";
			this.txtEncryptConfirm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEncryptConfirm_KeyPress);
			// 
			// txtEncryptPassword
			// 
			this.txtEncryptPassword.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
			this.txtEncryptPassword.Location = new System.Drawing.Point(104, 40);
			this.txtEncryptPassword.Name = "txtEncryptPassword";
			this.txtEncryptPassword.PasswordChar = '*';
			this.txtEncryptPassword.Size = new System.Drawing.Size(240, 21);
			this.txtEncryptPassword.TabIndex = 11;
			this.txtEncryptPassword.Text = "";
			this.txtEncryptPassword.KeyPress += new KeyPressEventHandler(this.txtEncryptPassword_KeyPress);
			// 
			// lblEncryptConfirm
			// 
			this.lblEncryptConfirm.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblEncryptConfirm.Location = new System.Drawing.Point(16, 75);
			this.lblEncryptConfirm.Name = "lblEncryptConfirm";
			this.lblEncryptConfirm.Size = new System.Drawing.Size(88, 16);
			this.lblEncryptConfirm.TabIndex = 16;
			this.lblEncryptConfirm.Text = "Confirm:";
			// 
			// lblEncryptPassword
			// 
			this.lblEncryptPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblEncryptPassword.Location = new System.Drawing.Point(16, 43);
			this.lblEncryptPassword.Name = "lblEncryptPassword";
			this.lblEncryptPassword.Size = new System.Drawing.Size(88, 16);
			this.lblEncryptPassword.TabIndex = 15;
			this.lblEncryptPassword.Text = "Password:";
			// 
			// lblDefaultEncryptPassword
			// 
			this.lblDefaultEncryptPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblDefaultEncryptPassword.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDefaultEncryptPassword.Location = new System.Drawing.Point(8, 16);
			this.lblDefaultEncryptPassword.Name = "lblDefaultEncryptPassword";
			this.lblDefaultEncryptPassword.Size = new System.Drawing.Size(176, 16);
			this.lblDefaultEncryptPassword.TabIndex = 10;
			this.lblDefaultEncryptPassword.Text = "Default Encrypt Password";
			// 
			// frmPasswordSettings
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(378, 248);
			this.Controls.Add(this.fraDefaultPasswords);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "frmPasswordSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Default Password Settings";
			this.Load += new System.EventHandler(this.frmPasswordSettings_Load);
			this.fraDefaultPasswords.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		private void frmPasswordSettings_Load(object sender, System.EventArgs e)
		{
			RegistryKey myRegKey;
			xICE_Engine.clsXICEClass objXICE = new xICE_Engine.clsXICEClass();
			string decryptvalue, encryptvalue;
			// Both strings must be definitely assigned before they are passed by ref to
			// DecryptText.
			encryptvalue = ""; decryptvalue = "";
			// Get encrypt and decrypt values
			myRegKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0",true);
			// On first run the key does not exist. Creating it here gives cmdOK_Click a key to
			// open.
			if (myRegKey == null)
				myRegKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0");
			// PasswordSetup is written only after both password values in cmdOK_Click, so its
			// presence means both values exist to read.
			if ((myRegKey.GetValue("PasswordSetup")) != null) 
			{
				// The second argument must match the one given to EncryptText when saving:
				// "EncryptPassword" here and "DecryptPassword" below.
				objXICE.DecryptText(myRegKey.GetValue("EncryptPassword").ToString(),"EncryptPassword",ref encryptvalue);
				objXICE.DecryptText(myRegKey.GetValue("DecryptPassword").ToString(),"DecryptPassword",ref decryptvalue);
				txtEncryptPassword.Text = encryptvalue;
				// Each confirm box gets the same value as its password box, so pressing OK without
				// edits passes the match checks.
				txtEncryptConfirm.Text = encryptvalue;
				txtDecryptPassword.Text = decryptvalue;
				txtDecryptConfirm.Text = decryptvalue;
			}
			// Closes the handle whether or not the marker was found, including when the key was
			// just created.
			myRegKey.Close();
		}

		/// <summary>
		/// Opens the key for writing. This relies on the key already existing, which
		/// frmPasswordSettings_Load arranges when the form is shown.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			RegistryKey myRegKey;
			xICE_Engine.clsXICEClass objXICE = new xICE_Engine.clsXICEClass();
			string decryptvalue, encryptvalue;
			encryptvalue = ""; decryptvalue = "";
			// Save encrypt and decrypt values
			myRegKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Network At Home Enterprises\xICE\1.0",true);
			// The encrypt pair is checked first, so only one warning appears even when both pairs
			// differ. Nothing is saved unless both pairs match.
			if (txtEncryptPassword.Text != txtEncryptConfirm.Text)
				System.Windows.Forms.MessageBox.Show (this, "Encrypt passwords do not match.", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			else if (txtDecryptPassword.Text != txtDecryptConfirm.Text)
				System.Windows.Forms.MessageBox.Show (this, "Decrypt passwords do not match.", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			else
			{
				objXICE.EncryptText (txtEncryptPassword.Text,"EncryptPassword",ref encryptvalue);
				myRegKey.SetValue("EncryptPassword",encryptvalue);
				objXICE.EncryptText (txtDecryptPassword.Text,"DecryptPassword",ref decryptvalue);
				myRegKey.SetValue("DecryptPassword",decryptvalue);
				// This is set last, after both values, which the check in frmPasswordSettings_Load
				// relies on.
				myRegKey.SetValue("PasswordSetup","true");
				// Runs only on the save branch. After a mismatch warning the form is not disposed
				// here, so the boxes keep their text for the user to correct.
				this.Dispose();
			}
			// Runs on both branches, so the key is released even after Dispose on a successful
			// save.
			myRegKey.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Leaves the registry untouched, so the previously stored passwords remain in force.
			this.Dispose();
		}

		private void txtDecryptConfirm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Char 13 is Enter. It sets OK and runs the same save path as the OK button.
			if (e.KeyChar == '\r') 
			{
				// DialogResult is set before the save runs, and cmdOK is passed as sender so the
				// call looks like a click on the OK button.
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				cmdOK_Click(cmdOK, new System.EventArgs());
			}
		}

		private void txtEncryptConfirm_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter here also saves both pairs, not just the encrypt pair, because cmdOK_Click
			// checks and writes both.
			if (e.KeyChar == '\r') 
			{
				this.DialogResult = System.Windows.Forms.DialogResult.OK;
				cmdOK_Click(cmdOK, new System.EventArgs());
			}
		}

		private void txtEncryptConfirm_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtDecryptPassword_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		private void txtEncryptPassword_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		
		}
	}
}
