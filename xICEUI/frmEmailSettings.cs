/*
 * Edits the sender account kept under a per-user registry key. Load fills the boxes only when
 * Setup is present, and OK writes every value with Setup last. The password goes through
 * ProtectPassword when saved and UnprotectPassword when loaded. When the stored text is not
 * base64, or not protected data of the current user, UnprotectPassword falls back to decrypting it
 * with the engine and the fixed key. Cancel has no handler, so it stores nothing.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
namespace xICEUI
{
	/// <summary>
	/// Edits the e-mail account that Send Secure Email sends through.
	/// </summary>
	public class frmEmailSettings : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.GroupBox fraEmailAccount;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.TextBox txtUserName;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.TextBox txtOutgoingServer;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.Label lblUserName;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.Label lblOutgoingServer;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmEmailSettings()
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
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.fraEmailAccount = new System.Windows.Forms.GroupBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.txtOutgoingServer = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.lblEmail = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.lblPassword = new System.Windows.Forms.Label();
			this.lblOutgoingServer = new System.Windows.Forms.Label();
			this.fraEmailAccount.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdCancel.Location = new System.Drawing.Point(304, 192);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(64, 24);
			this.cmdCancel.TabIndex = 7;
			this.cmdCancel.Text = "Cancel";
			// 
			// cmdOK
			// 
			this.cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOK.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.cmdOK.Location = new System.Drawing.Point(232, 192);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(64, 24);
			this.cmdOK.TabIndex = 6;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// fraEmailAccount
			// 
			this.fraEmailAccount.Controls.Add(this.txtName);
			this.fraEmailAccount.Controls.Add(this.txtEmail);
			this.fraEmailAccount.Controls.Add(this.txtUserName);
			this.fraEmailAccount.Controls.Add(this.txtPassword);
			this.fraEmailAccount.Controls.Add(this.txtOutgoingServer);
			this.fraEmailAccount.Controls.Add(this.lblName);
			this.fraEmailAccount.Controls.Add(this.lblEmail);
			this.fraEmailAccount.Controls.Add(this.lblUserName);
			this.fraEmailAccount.Controls.Add(this.lblPassword);
			this.fraEmailAccount.Controls.Add(this.lblOutgoingServer);
			this.fraEmailAccount.Location = new System.Drawing.Point(8, 8);
			this.fraEmailAccount.Name = "fraEmailAccount";
			this.fraEmailAccount.Size = new System.Drawing.Size(360, 176);
			this.fraEmailAccount.TabIndex = 8;
			this.fraEmailAccount.TabStop = false;
			this.fraEmailAccount.Text = "Email Account";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(136, 24);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(208, 21);
			this.txtName.TabIndex = 1;
			this.txtName.Text = "";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(136, 54);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(208, 21);
			this.txtEmail.TabIndex = 2;
			this.txtEmail.Text = "";
			// 
			// txtUserName
			// 
			this.txtUserName.Location = new System.Drawing.Point(136, 84);
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Size = new System.Drawing.Size(208, 21);
			this.txtUserName.TabIndex = 3;
			this.txtUserName.Text = "";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(136, 114);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.PasswordChar = '*';
			this.txtPassword.Size = new System.Drawing.Size(208, 21);
			this.txtPassword.TabIndex = 4;
			this.txtPassword.Text = "";
			// 
			// txtOutgoingServer
			// 
			this.txtOutgoingServer.Location = new System.Drawing.Point(136, 144);
			this.txtOutgoingServer.Name = "txtOutgoingServer";
			this.txtOutgoingServer.Size = new System.Drawing.Size(208, 21);
			this.txtOutgoingServer.TabIndex = 5;
			this.txtOutgoingServer.Text = "";
			// 
			// lblName
			// 
			this.lblName.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblName.Location = new System.Drawing.Point(16, 27);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(120, 16);
			this.lblName.Text = "Your Name:";
			// 
			// lblEmail
			// 
			this.lblEmail.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblEmail.Location = new System.Drawing.Point(16, 57);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(120, 16);
			this.lblEmail.Text = "Email Address:";
			// 
			// lblUserName
			// 
			this.lblUserName.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblUserName.Location = new System.Drawing.Point(16, 87);
			this.lblUserName.Name = "lblUserName";
			this.lblUserName.Size = new System.Drawing.Size(120, 16);
			this.lblUserName.Text = "User Name:";
			// 
			// lblPassword
			// 
			this.lblPassword.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblPassword.Location = new System.Drawing.Point(16, 117);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(120, 16);
			this.lblPassword.Text = "Password:";
			// 
			// lblOutgoingServer
			// 
			this.lblOutgoingServer.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblOutgoingServer.Location = new System.Drawing.Point(16, 147);
			this.lblOutgoingServer.Name = "lblOutgoingServer";
			this.lblOutgoingServer.Size = new System.Drawing.Size(120, 16);
			this.lblOutgoingServer.Text = "Outgoing Server (SMTP):";
			// 
			// frmEmailSettings
			// 
			this.AcceptButton = this.cmdOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(378, 224);
			this.Controls.Add(this.fraEmailAccount);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.cmdCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.Name = "frmEmailSettings";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Email Settings";
			this.Load += new System.EventHandler(this.frmEmailSettings_Load);
			this.fraEmailAccount.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmEmailSettings_Load(object sender, System.EventArgs e)
		{
			RegistryKey myRegKey;
			// Opened writable and created when absent, so the first opening leaves an empty key
			// and blank boxes.
			myRegKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\PridaLix\xICE\1.0",true);
			if (myRegKey == null)
				myRegKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\PridaLix\xICE\1.0");
			// Setup is written last in cmdOK_Click, so its presence means every value exists.
			if (myRegKey.GetValue("Setup") != null)
			{
				txtName.Text = myRegKey.GetValue("Name").ToString();
				txtEmail.Text = myRegKey.GetValue("Email").ToString();
				txtUserName.Text = myRegKey.GetValue("UserName").ToString();
				txtPassword.Text = UnprotectPassword(myRegKey.GetValue("Password").ToString());
				txtOutgoingServer.Text = myRegKey.GetValue("OutgoingServer").ToString();
			}
			myRegKey.Close();
		}

		/// <summary>
		/// The account password is kept with the data protection of the current Windows user, so
		/// only that user can read it back.
		/// </summary>
		internal static string ProtectPassword(string password)
		{
			// The password's UTF-8 bytes are protected with no extra entropy and kept as base64
			// text, so the registry holds an ordinary string value.
			return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
		}

		/// <summary>
		/// A password kept the older way, secured with the fixed key "Password", is still read.
		/// </summary>
		internal static string UnprotectPassword(string stored)
		{
			try
			{
				// A value that fails base64 decoding or unprotecting, such as text stored the
				// older way or by another user, goes to the fallback.
				return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
			}
			catch (Exception ex) when (ex is CryptographicException || ex is FormatException)
			{
				// A failed DecryptText leaves this empty, so the box shows blank instead of an
				// exception escaping Load.
				string password = "";
				new xICE_Engine.clsXICEClass().DecryptText(stored, "Password", ref password);
				return password;
			}
		}

		/// <summary>
		/// The values are stored in this handler, which runs when OK is clicked; empty boxes are
		/// stored as empty strings.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			RegistryKey myRegKey;
			// CreateSubKey also opens an existing key, so saving again overwrites each value in
			// place.
			myRegKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\PridaLix\xICE\1.0");
			myRegKey.SetValue("Name",txtName.Text);
			myRegKey.SetValue("Email",txtEmail.Text);
			myRegKey.SetValue("UserName",txtUserName.Text);
			myRegKey.SetValue("Password",ProtectPassword(txtPassword.Text));
			myRegKey.SetValue("OutgoingServer",txtOutgoingServer.Text);
			myRegKey.SetValue("Setup","true");
			myRegKey.Close();
		}
	}
}
