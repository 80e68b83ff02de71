/*
 * Drives the main form's e-mail parts against a local SMTP server script that saves each message
 * it receives as numbered files in a mailbox folder under the test directory. Each test gets a
 * fresh form and server process. The constructor waits for the script's ready line, and Dispose
 * ends the process before the base cleanup runs. SaveAccount fills and confirms the account dialog
 * so a send has an account to use. FillMessage fills the message boxes, including the password
 * that locks the body and the attachments. The tests then check what is stored, what reaches the
 * mailbox, and that the locked body can be unlocked from the received text.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace xICEUI.Tests
{
	public class EmailTests : RegistryTest
	{
		readonly frmMain main = new frmMain(new string[0]);
		readonly string mailbox;
		readonly Process server;

		public EmailTests()
		{
			mailbox = Path.Combine(Dir, "mailbox");
			Directory.CreateDirectory(mailbox);
			ProcessStartInfo start = new ProcessStartInfo("/usr/bin/python3", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "smtp_server.py") + "\" \"" + mailbox + "\"");
			start.UseShellExecute = false;
			start.RedirectStandardInput = true;
			start.RedirectStandardOutput = true;
			server = Process.Start(start);
			// Blocks until the script prints ready, so no test sends before the server listens;
			// any other first line fails the test during construction.
			Assert.Equal("ready", server.StandardOutput.ReadLine());
		}

		public override void Dispose()
		{
			// The script's input is closed first, then a ten-second wait follows; a script still
			// running after that is killed so it cannot outlive the test.
			server.StandardInput.Close();
			if (!server.WaitForExit(10000))
				server.Kill();
			base.Dispose();
		}

		void SaveAccount(string password)
		{
			bool filled = false;
			Ui.Run(() => Ui.Call(main, "mnuOptionsEmailSettings_Click"), dialog =>
			{
				// The flag lets only the first pass of this callback fill and confirm the dialog;
				// any later pass does nothing.
				if (filled) return;
				filled = true;
				Ui.Set(dialog, "txtName", "Ann Sender");
				Ui.Set(dialog, "txtEmail", "ann@example.com");
				Ui.Set(dialog, "txtUserName", "ann");
				Ui.Set(dialog, "txtPassword", password);
				Ui.Set(dialog, "txtOutgoingServer", "localhost");
				Ui.Get<Button>(dialog, "cmdOK").PerformClick();
			});
		}

		/// <summary>
		/// Leaves the account untouched; txtSendEmailPassword is the password that
		/// SecureEmailIsSentAndUnlocked later uses to open an attachment and the body.
		/// </summary>
		void FillMessage(string to)
		{
			Ui.Set(main, "txtTo", to);
			Ui.Set(main, "txtSubject", "Quarterly");
			Ui.Set(main, "txtMessage", "Meet at noon.\r\nBring the files.");
			Ui.Set(main, "txtSendEmailPassword", "mail-pw");
		}

		[Fact]
		public void EmailSettingsAreSavedAndShownAgain()
		{
			SaveAccount("smtp-pw");
			Assert.Equal("true", Value(AccountKey, "Setup"));
			Assert.Equal("Ann Sender", Value(AccountKey, "Name"));
			Assert.Equal("localhost", Value(AccountKey, "OutgoingServer"));
			Assert.NotEqual("smtp-pw", Value(AccountKey, "Password"));
			// The fixed key "Password" in the program no longer opens the kept password.
			string password = "";
			Assert.Equal(0, new xICE_Engine.clsXICEClass().DecryptText((string)Value(AccountKey, "Password"), "Password", ref password));

			string shown = null;
			// Reopening the dialog from the Configure button must show the address and the
			// password read back as plain text.
			Ui.Run(() => Ui.Call(main, "cmdConfigureEmail_Click"), dialog =>
			{
				shown = Ui.Text(dialog, "txtEmail") + " " + Ui.Text(dialog, "txtPassword");
				dialog.Close();
			});
			Assert.Equal("ann@example.com smtp-pw", shown);

			// A password kept the older way is still read.
			new xICE_Engine.clsXICEClass().EncryptText("old-pw", "Password", ref password);
			using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(AccountKey, true))
				key.SetValue("Password", password);
			Ui.Run(() => Ui.Call(main, "cmdConfigureEmail_Click"), dialog =>
			{
				shown = Ui.Text(dialog, "txtPassword");
				dialog.Close();
			});
			Assert.Equal("old-pw", shown);
		}

		[Fact]
		public void WithNoAccountSendAsksToConfigureAndSendsNothing()
		{
			FillMessage("bob@example.com");
			// With no Setup value stored, the send must end in a single Configure Email message,
			// and no file may appear in the mailbox.
			Assert.Equal(new[] { "Configure Email" }, Ui.Run(() => Ui.Call(main, "cmdSendNow_Click")));
			Assert.Empty(Directory.GetFiles(mailbox));
		}

		[Fact]
		public void SecureEmailIsSentAndUnlocked()
		{
			SaveAccount("smtp-pw");
			FillMessage("bob@example.com");
			Ui.Set(main, "txtCC", "carol@example.com");
			Ui.Set(main, "txtBCC", "dave@example.com");
			ListBox attachments = Ui.Get<ListBox>(main, "lstAttachments");
			foreach (string name in new[] { "a.txt", "b.bin" })
			{
				File.WriteAllText(Path.Combine(Dir, name), "content of " + name);
				attachments.Items.Add(Path.Combine(Dir, name));
			}
			// A file that sits in the temp folder itself is attached, and kept.
			string inTemp = Path.Combine(Path.GetTempPath(), Path.GetFileName(Dir) + ".txt");
			File.WriteAllText(inTemp, "kept");
			attachments.Items.Add(inTemp);
			// Snapshot of the temp subfolders, compared after the send: every working folder the
			// send creates there must be gone again.
			string[] tempBefore = Directory.GetDirectories(Path.GetTempPath());

			Assert.Equal(new[] { "Success" }, Ui.Run(() => Ui.Call(main, "cmdSendNow_Click")));
			Assert.Equal("kept", File.ReadAllText(inTemp));
			File.Delete(inTemp);
			// The blat session must carry the account's SMTP password, not the message password.
			Assert.Equal("smtp-pw", Ui.Get<PRISALIX.SMTPSessionClass>(main, "blat").Password);

			// Carriage returns are stripped before splitting, so each stored header and body line
			// compares as a whole line.
			string[] mail = File.ReadAllText(Path.Combine(mailbox, "1.txt")).Replace("\r", "").Split('\n');
			Assert.Contains("From: Ann Sender <ann@example.com>", mail);
			Assert.Contains("To: bob@example.com", mail);
			Assert.Contains("Cc: carol@example.com", mail);
			// The BCC address is checked only through the Rcpt line, which lists the To, CC and
			// BCC recipients in that order.
			Assert.Contains("Rcpt: bob@example.com carol@example.com dave@example.com", mail);
			// Each attachment arrives locked, under its own name with .xfi added.
			Assert.Contains("Attachment: a.txt.xfi application/octet-stream", mail);
			Assert.Contains("Attachment: b.bin.xfi application/octet-stream", mail);
			Assert.Empty(Directory.GetDirectories(Path.GetTempPath()).Except(tempBefore));
			string back = Path.Combine(Dir, "back.txt");
			// The server kept the attachment under the message number, a dash and its name;
			// decrypting it with the message password returns 1 and restores the bytes.
			Assert.Equal(1, new xICE_Engine.clsXICEClass().FastDecryptFile(Path.Combine(mailbox, "1-b.bin.xfi"), "mail-pw", back, true));
			Assert.Equal("content of b.bin", File.ReadAllText(back));

			// The locked body sits between two lines of 50 dashes, and at least one line must lie
			// between them.
			string dashes = new string('-', 50);
			int first = Array.IndexOf(mail, dashes), last = Array.LastIndexOf(mail, dashes);
			Assert.True(last > first + 1);
			// The block is passed with its dash lines and joined with bare line feeds, as it would
			// be when copied from the received mail.
			Ui.Set(main, "txtUnlockEmailMessage", string.Join("\n", mail.Skip(first).Take(last - first + 1)));
			Ui.Set(main, "txtUnlockEmailPassword", "wrong-pw");
			// A wrong password must end in one Warning. The right password must show no message
			// and put the body, line breaks included, in txtUnlockedEmail.
			Assert.Equal(new[] { "Warning" }, Ui.Run(() => Ui.Call(main, "cmdUnlockEmail_Click")));
			Ui.Set(main, "txtUnlockEmailPassword", "mail-pw");
			Assert.Empty(Ui.Run(() => Ui.Call(main, "cmdUnlockEmail_Click")));
			Assert.Equal("Meet at noon.\r\nBring the files.", Ui.Text(main, "txtUnlockedEmail"));
		}

		[Fact]
		public void ASendTheServerRefusesIsReportedAsAnError()
		{
			SaveAccount("smtp-pw");
			FillMessage("refused@example.com");
			Assert.Equal(new[] { "Error" }, Ui.Run(() => Ui.Call(main, "cmdSendNow_Click")));
			// The refusal must show as one Error, with 550 left in blatError, and the mailbox must
			// stay empty.
			Assert.Equal(550, Ui.Get<short>(main, "blatError"));
			Assert.Empty(Directory.GetFiles(mailbox));
		}
	}
}
