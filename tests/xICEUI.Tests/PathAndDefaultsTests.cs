/*
 * Checks how stored default passwords and a path on the command line fill the main form.
 * StoreDefaults writes both defaults under the defaults key, each encrypted with a fixed key named
 * after its value, and sets PasswordSetup to true. Another test stores the same defaults by
 * driving the password settings dialog. The form puts the encrypt default in the secure boxes and
 * the decrypt default in the unlock boxes. The path's extension, or whether it is a folder,
 * decides which panel comes to the front.
 */
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace xICEUI.Tests
{
	public class PathAndDefaultsTests : RegistryTest
	{
		static void StoreDefaults(string encrypt, string decrypt)
		{
			xICE_Engine.clsXICEClass engine = new xICE_Engine.clsXICEClass();
			string e = "", d = "";
			engine.EncryptText(encrypt, "EncryptPassword", ref e);
			engine.EncryptText(decrypt, "DecryptPassword", ref d);
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(DefaultsKey))
			{
				key.SetValue("EncryptPassword", e);
				key.SetValue("DecryptPassword", d);
				key.SetValue("PasswordSetup", "true");
			}
		}

		/// <summary>
		/// A panel counts as in front when it has child index 0 in fraMain's controls, the top of
		/// their z-order.
		/// </summary>
		static bool InFront(frmMain main, string panel)
		{
			return Ui.Get<Control>(main, "fraMain").Controls.GetChildIndex(Ui.Get<Control>(main, panel)) == 0;
		}

		[Theory]
		[InlineData("report.doc.xfi", "pnlUnlockFile", "txtUnlockFile", "report.doc", "dec-pw")]
		[InlineData("Docs.xfl", "pnlUnlockFolder", "txtUnlockFolder", "Docs", "dec-pw")]
		[InlineData("report.doc", "pnlSecureFile", "txtFile", "report.doc.xfi", "enc-pw")]
		[InlineData("Docs/", "pnlSecureFolder", "txtSecureFolder", "Docs.xfl", "enc-pw")]
		public void APathOnTheCommandLineOpensItsPanel(string name, string panel, string boxes, string destination, string password)
		{
			StoreDefaults("enc-pw", "dec-pw");
			string path = Path.Combine(Dir, name);
			// A trailing slash marks the folder case, and the slash is trimmed before the path
			// reaches the form.
			if (name.EndsWith("/"))
				Directory.CreateDirectory(path);
			else
				File.WriteAllText(path, "x");
			frmMain main = new frmMain(new[] { path.TrimEnd('/') });

			// Called directly. An .xfi or .xfl name must open the matching unlock panel with the
			// extension removed for the destination; a plain file or folder gains .xfi or .xfl.
			Ui.Call(main, "HandleArguments");

			Assert.True(InFront(main, panel));
			Assert.Equal(path.TrimEnd('/'), Ui.Text(main, boxes + "Source"));
			Assert.Equal(Path.Combine(Dir, destination), Ui.Text(main, boxes + "Destination"));
			Assert.Equal(password, Ui.Text(main, boxes + "Password"));
		}

		[Fact]
		public void DefaultPasswordsSavedInTheDialogFillEveryPasswordBox()
		{
			frmMain main = new frmMain(new string[0]);
			bool filled = false;
			Ui.Run(() => Ui.Call(main, "mnuOptionsPasswordSettings_Click"), dialog =>
			{
				if (filled) return;
				filled = true;
				Ui.Set(dialog, "txtEncryptPassword", "enc-pw");
				Ui.Set(dialog, "txtEncryptConfirm", "enc-pw");
				Ui.Set(dialog, "txtDecryptPassword", "dec-pw");
				Ui.Set(dialog, "txtDecryptConfirm", "dec-pw");
				Ui.Get<Button>(dialog, "cmdOK").PerformClick();
			});
			foreach (string box in new[] { "txtFilePassword", "txtSecureFolderPassword", "txtSendEmailPassword" })
				Assert.Equal("enc-pw", Ui.Text(main, box));
			foreach (string box in new[] { "txtUnlockFilePassword", "txtUnlockFolderPassword", "txtUnlockEmailPassword" })
				Assert.Equal("dec-pw", Ui.Text(main, box));

			// A second form built after saving must read the defaults when its panels are opened
			// by picture box or link, and a fresh dialog must show the saved decrypt password.
			frmMain next = new frmMain(new string[0]);
			Ui.Call(next, "pbUnlockFile_Click");
			Assert.Equal("dec-pw", Ui.Text(next, "txtUnlockFilePassword"));
			Ui.Call(next, "lnkSecureFolder_LinkClicked", null, null);
			Assert.Equal("enc-pw", Ui.Text(next, "txtSecureFolderPassword"));

			string shown = null;
			Ui.Run(() => new frmPasswordSettings().ShowDialog(), dialog =>
			{
				shown = Ui.Text(dialog, "txtDecryptPassword");
				dialog.Close();
			});
			Assert.Equal("dec-pw", shown);
		}

		[Fact]
		public void PasswordsThatDoNotMatchAreNotSaved()
		{
			bool filled = false;
			frmMain main = new frmMain(new string[0]);
			var captions = Ui.Run(() => Ui.Call(main, "mnuOptionsPasswordSettings_Click"), dialog =>
			{
				// The first pass enters passwords that do not match and presses OK; any later pass
				// closes the dialog so the run can end.
				if (filled) { dialog.Close(); return; }
				filled = true;
				Ui.Set(dialog, "txtEncryptPassword", "one");
				Ui.Set(dialog, "txtEncryptConfirm", "two");
				Ui.Get<Button>(dialog, "cmdOK").PerformClick();
			});
			// Only one Warning is shown, PasswordSetup is never written, and the file password box
			// stays empty.
			Assert.Equal(new[] { "Warning" }, captions);
			Assert.Null(Value(DefaultsKey, "PasswordSetup"));
			Assert.Equal("", Ui.Text(main, "txtFilePassword"));
		}
	}
}
