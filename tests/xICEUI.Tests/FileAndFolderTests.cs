/*
 * Runs the main form's secure and unlock panels end to end for single files and whole folders, by
 * filling their text boxes and calling their handlers. Securing removes the source and leaves the
 * locked file. Unlocking with the right password restores the bytes or the folder tree and removes
 * the locked file. A wrong password, or a locked file that holds no folder package, must keep the
 * locked file and leave no plain output behind. A theory checks that all three password boxes
 * drive their bits label and progress bar the same way.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace xICEUI.Tests
{
	public class FileAndFolderTests : RegistryTest
	{
		readonly frmMain main = new frmMain(new string[0]);

		[Fact]
		public void SecureFileByEnterThenUnlockFileGivesTheBytesBack()
		{
			string source = Path.Combine(Dir, "report.doc");
			// The bytes are i times 7 cut to a byte, so every byte value recurs and a lost or
			// reordered block would fail the comparison.
			byte[] original = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
			File.WriteAllBytes(source, original);
			Ui.Set(main, "txtFileSource", source);
			Ui.Set(main, "txtFileDestination", source + ".xfi");
			Ui.Set(main, "txtFilePassword", "s3cret!");

			// A carriage-return key press in the password box must start securing by itself and
			// report one Success. Afterwards the source is gone and the locked bytes differ from
			// the original.
			Assert.Equal(new[] { "Success" }, Ui.Run(() => Ui.Call(main, "txtFilePassword_KeyPress", null, new KeyPressEventArgs('\r'))));
			Assert.False(File.Exists(source));
			Assert.NotEqual(original, File.ReadAllBytes(source + ".xfi"));

			Ui.Set(main, "txtUnlockFileSource", source + ".xfi");
			Ui.Set(main, "txtUnlockFileDestination", source);
			Ui.Set(main, "txtUnlockFilePassword", "s3cret!");
			// Opening the unlocked file is turned off, so the unlock ends with its Success alone.
			Ui.Get<CheckBox>(main, "chkOpenUnlockFile").Checked = false;
			Assert.Equal(new[] { "Success" }, Ui.Run(() => Ui.Call(main, "cmdUnlockFile_Click")));
			Assert.Equal(original, File.ReadAllBytes(source));
			Assert.False(File.Exists(source + ".xfi"));
		}

		[Fact]
		public void UnlockFileWithAWrongPasswordWarnsAndKeepsTheLockedFile()
		{
			string locked = Path.Combine(Dir, "a.txt.xfi");
			File.WriteAllText(Path.Combine(Dir, "a.txt"), "hello");
			Assert.Equal(1, new xICE_Engine.clsXICEClass().FastEncryptFile(Path.Combine(Dir, "a.txt"), "right", locked, true));
			File.Delete(Path.Combine(Dir, "a.txt"));
			Ui.Set(main, "txtUnlockFileSource", locked);
			Ui.Set(main, "txtUnlockFileDestination", Path.Combine(Dir, "a.txt"));
			Ui.Set(main, "txtUnlockFilePassword", "wrong");

			// The wrong password must give one Warning, keep the locked file and create no
			// destination.
			Assert.Equal(new[] { "Warning" }, Ui.Run(() => Ui.Call(main, "cmdUnlockFile_Click")));
			Assert.True(File.Exists(locked));
			Assert.False(File.Exists(Path.Combine(Dir, "a.txt")));
		}

		[Fact]
		public void LockingAndUnlockingAFileInPlaceKeepsIt()
		{
			string file = Path.Combine(Dir, "notes.txt");
			File.WriteAllText(file, "in place");
			// Giving the same path as source and destination shows one Warning while the boxes are
			// filled. Securing in place still succeeds and replaces the content.
			Assert.Equal(new[] { "Warning" }, Ui.Run(() => { Ui.Set(main, "txtFileSource", file); Ui.Set(main, "txtFileDestination", file); }));
			Ui.Set(main, "txtFilePassword", "pw-in-place");
			Assert.Equal(new[] { "Success" }, Ui.Run(() => Ui.Call(main, "cmdSecureFile_Click")));
			Assert.NotEqual("in place", File.ReadAllText(file));

			// The unlock boxes give the same in-place Warning, and unlocking then restores the
			// original text in the same file.
			Assert.Equal(new[] { "Warning" }, Ui.Run(() => { Ui.Set(main, "txtUnlockFileSource", file); Ui.Set(main, "txtUnlockFileDestination", file); }));
			Ui.Set(main, "txtUnlockFilePassword", "pw-in-place");
			Ui.Get<CheckBox>(main, "chkOpenUnlockFile").Checked = false;
			Assert.Equal(new[] { "Success" }, Ui.Run(() => Ui.Call(main, "cmdUnlockFile_Click")));
			Assert.Equal("in place", File.ReadAllText(file));
		}

		[Fact]
		public void UnlockFolderOfALockedFileThatIsNoFolderLeavesNoPlainPackage()
		{
			string locked = Path.Combine(Dir, "Docs.xfl");
			File.WriteAllText(Path.Combine(Dir, "plain.txt"), "not a folder package");
			// A plain text file locked under an .xfl name has the right extension, but its content
			// is no folder package.
			Assert.Equal(1, new xICE_Engine.clsXICEClass().FastEncryptFile(Path.Combine(Dir, "plain.txt"), "pw", locked, true));
			Ui.Set(main, "txtUnlockFolderSource", locked);
			Ui.Set(main, "txtUnlockFolderDestination", Path.Combine(Dir, "Docs"));
			Ui.Set(main, "txtUnlockFolderPassword", "pw");

			// Unpacking must fail with one Error. The plain package at Docs.temp, beside the
			// destination, must not remain, and the locked file stays.
			Assert.Equal(new[] { "Error" }, Ui.Run(() => Ui.Call(main, "cmdUnlockFolder_Click")));
			Assert.False(File.Exists(Path.Combine(Dir, "Docs.temp")));
			Assert.True(File.Exists(locked));
		}

		[Fact]
		public void SecureFolderThenUnlockFolderGivesTheTreeBack()
		{
			string folder = Path.Combine(Dir, "Docs");
			// The tree holds an empty subfolder and an empty file, so both empty cases must come
			// back after unpacking.
			Directory.CreateDirectory(Path.Combine(folder, "sub", "empty"));
			File.WriteAllText(Path.Combine(folder, "top.txt"), "top level");
			File.WriteAllBytes(Path.Combine(folder, "sub", "data.bin"), new byte[] { 0, 1, 2, 255 });
			File.WriteAllBytes(Path.Combine(folder, "sub", "zero.txt"), new byte[0]);
			Ui.Set(main, "txtSecureFolderSource", folder);
			Ui.Set(main, "txtSecureFolderDestination", folder + ".xfl");
			Ui.Set(main, "txtSecureFolderPassword", "folderpass");

			Assert.Equal(new[] { "Success" }, Ui.Run(() => Ui.Call(main, "cmdSecureFolder_Click")));
			Assert.False(Directory.Exists(folder));
			// After securing, no .xfl.temp package may remain; after unlocking, neither a .temp
			// beside the folder nor the .xfl may remain.
			Assert.False(File.Exists(folder + ".xfl.temp"));

			Ui.Set(main, "txtUnlockFolderSource", folder + ".xfl");
			Ui.Set(main, "txtUnlockFolderDestination", folder);
			Ui.Set(main, "txtUnlockFolderPassword", "folderpass");
			Ui.Get<CheckBox>(main, "chkOpenUnlockFolder").Checked = false;
			Assert.Equal(new[] { "Success" }, Ui.Run(() => Ui.Call(main, "cmdUnlockFolder_Click")));
			Assert.Equal("top level", File.ReadAllText(Path.Combine(folder, "top.txt")));
			Assert.Equal(new byte[] { 0, 1, 2, 255 }, File.ReadAllBytes(Path.Combine(folder, "sub", "data.bin")));
			Assert.Empty(File.ReadAllBytes(Path.Combine(folder, "sub", "zero.txt")));
			Assert.True(Directory.Exists(Path.Combine(folder, "sub", "empty")));
			Assert.False(File.Exists(folder + ".temp"));
			Assert.False(File.Exists(folder + ".xfl"));
		}

		[Theory]
		[InlineData("txtFilePassword", "lblBits", "pbFileSecurity")]
		[InlineData("txtSecureFolderPassword", "lblFolderSecurity", "pbFolderSecurity")]
		[InlineData("txtSendEmailPassword", "lblEmailSecurity", "pbEmailSecurity")]
		public void PasswordMeterShowsBitsAndCapsTheBar(string box, string label, string bar)
		{
			// Each row names one password box with its label and bar. "aB3$" shows 26 bits and
			// sets the bar to 26. An 83-character password shows 545 bits and stops the bar at its
			// maximum. An empty box reads 0.
			ProgressBar progress = Ui.Get<ProgressBar>(main, bar);
			Ui.Set(main, box, "aB3$");
			Assert.Equal("26 Bits", Ui.Text(main, label));
			Assert.Equal(26, progress.Value);

			Ui.Set(main, box, new string('x', 80) + "Y7%");
			Assert.Equal("545 Bits", Ui.Text(main, label));
			Assert.Equal(progress.Maximum, progress.Value);

			Ui.Set(main, box, "");
			Assert.Equal("0 Bits", Ui.Text(main, label));
			Assert.Equal(0, progress.Value);
		}
	}
}
