/*
 * Calls the engine classes directly. It covers text and file encryption, the error number and
 * description each failure leaves, password strength scores, folder packages and long path names.
 * A cipher is also run through the main form's AddReturns and RemovePadding to show it survives
 * the line layout used in mail. A return of 1 means success throughout. Failures are told apart by
 * LastErrNum, where ERR_WRONG_PASSWORD is expected only for a bad password.
 */
using System.IO;
using System.Linq;
using ShortFileNameFix;
using xICE_Engine;
using Xunit;

namespace xICEUI.Tests
{
	public class EngineTests : RegistryTest
	{
		readonly clsXICEClass engine = new clsXICEClass();

		[Fact]
		public void EveryWrongPasswordIsTold()
		{
			string cipher = "";
			Assert.Equal(1, engine.EncryptText("secret text", "right", ref cipher));
			for (int i = 0; i < 50; i++)
			{
				// The marker proves a failed decrypt never writes to the ref argument; each of
				// fifty different wrong passwords must be reported as a wrong password.
				string result = "unchanged";
				Assert.NotEqual(1, engine.DecryptText(cipher, "wrong" + i, ref result));
				Assert.Equal(clsXICEClass.ERR_WRONG_PASSWORD, engine.LastErrNum);
				Assert.Equal("unchanged", result);
			}
		}

		[Fact]
		public void TextCipherSurvivesTheMailLayout()
		{
			frmMain main = new frmMain(new string[0]);
			// Six lines with non-ASCII letters give a cipher long enough to wrap. The cipher may
			// hold no dash and no line feed, since dashes mark the block and line feeds break it.
			string text = string.Join("\r\n", Enumerable.Repeat("A line of the secret message, with ü and €.", 6));
			string cipher = "";
			engine.EncryptText(text, "mailpass", ref cipher);
			Assert.DoesNotContain("-", cipher);
			Assert.DoesNotContain("\n", cipher);

			string wrapped = (string)Ui.Call(main, "AddReturns", cipher);
			// Every wrapped line, without its carriage return, is at most 50 characters, the width
			// of the dash lines around a mailed block.
			Assert.All(wrapped.Split('\n'), line => Assert.True(line.TrimEnd('\r').Length <= 50));
			string result = "";
			Assert.Equal(1, engine.DecryptText((string)Ui.Call(main, "RemovePadding", "-----\r\n" + wrapped + "\r\n-----"), "mailpass", ref result));
			Assert.Equal(text, result);
			// A block pasted with bare line feeds and spaces left in it
			Assert.Equal(1, engine.DecryptText(" " + wrapped.Replace("\r\n", "\n ") + "\n", "mailpass", ref result));
			Assert.Equal(text, result);
		}

		[Fact]
		public void DamagedOrMissingInputIsAnErrorOfItsOwnAndWritesNothing()
		{
			string plain = Path.Combine(Dir, "plain.txt"), locked = plain + ".xfi", back = Path.Combine(Dir, "back.txt");
			File.WriteAllText(plain, "some content to lock");
			engine.FastEncryptFile(plain, "pw", locked, true);
			byte[] data = File.ReadAllBytes(locked);
			// Flipping one bit 40 bytes from the end damages the locked content. The failure must
			// then be reported as something other than a wrong password, with a description set
			// and no output file.
			data[data.Length - 40] ^= 1;
			File.WriteAllBytes(locked, data);

			Assert.NotEqual(1, engine.FastDecryptFile(locked, "pw", back, true));
			Assert.NotEqual(clsXICEClass.ERR_WRONG_PASSWORD, engine.LastErrNum);
			Assert.NotEqual("", engine.LastErrDes);
			Assert.False(File.Exists(back));

			Assert.NotEqual(1, engine.FastDecryptFile(plain, "pw", back, true));
			Assert.NotEqual(clsXICEClass.ERR_WRONG_PASSWORD, engine.LastErrNum);
			Assert.False(File.Exists(back));

			string result = "";
			Assert.NotEqual(1, engine.DecryptText("not*base64", "pw", ref result));
			Assert.NotEqual(clsXICEClass.ERR_WRONG_PASSWORD, engine.LastErrNum);

			// A missing source must fail with a nonzero error number and create no destination.
			Assert.NotEqual(1, engine.FastEncryptFile(Path.Combine(Dir, "missing"), "pw", back, true));
			Assert.NotEqual(0, engine.LastErrNum);
			Assert.False(File.Exists(back));
		}

		[Fact]
		public void ADestinationIsReplacedOnlyWhenAllowed()
		{
			string plain = Path.Combine(Dir, "p.txt"), locked = plain + ".xfi";
			File.WriteAllText(plain, "x");
			File.WriteAllText(locked, "old");
			// With overwrite false, an existing destination keeps its content and the call fails;
			// with true, the same call succeeds.
			Assert.NotEqual(1, engine.FastEncryptFile(plain, "pw", locked, false));
			Assert.Equal("old", File.ReadAllText(locked));
			Assert.Equal(1, engine.FastEncryptFile(plain, "pw", locked, true));

			clsFoldersClass folders = new clsFoldersClass();
			// PackageFiles must likewise refuse to replace the existing file when overwrite is
			// false.
			Assert.NotEqual(1, folders.PackageFiles(Dir, locked, false));
			Assert.NotEqual(0, folders.LastErrNum);
		}

		[Fact]
		public void StrengthGrowsWithLengthAndKindsOfCharacter()
		{
			// The scores are pinned: one capital raises four lowercase letters from 18 to 22,
			// eight lowercase letters give 37, and four digits give the lowest score, 13.
			Assert.Equal(18, engine.GetStrength("aaaa"));
			Assert.Equal(22, engine.GetStrength("aaaA"));
			Assert.Equal(23, engine.GetStrength("aaA1"));
			Assert.Equal(26, engine.GetStrength("aA1!"));
			Assert.Equal(13, engine.GetStrength("1234"));
			Assert.Equal(37, engine.GetStrength("aaaaaaaa"));
		}

		[Fact]
		public void UnpackingADamagedPackageIsAnError()
		{
			string package = Path.Combine(Dir, "broken.temp");
			File.WriteAllText(package, "this is no package");
			clsFoldersClass folders = new clsFoldersClass();
			Assert.NotEqual(1, folders.UnPackFiles(package, Path.Combine(Dir, "out"), true));
			Assert.NotEqual(0, folders.LastErrNum);
			// A package file that does not exist must also fail.
			Assert.NotEqual(1, folders.UnPackFiles(Path.Combine(Dir, "none.temp"), Path.Combine(Dir, "out"), true));
		}

		[Fact]
		public void LongPathNameIsAbsoluteAndKeepsAMissingTail()
		{
			Directory.CreateDirectory(Path.Combine(Dir, "Some Folder"));
			string withDots = Path.Combine(Dir, "Some Folder", "..", "Some Folder", "not here.txt");
			// The ".." step is resolved, and the missing file at the end is kept in the returned
			// absolute path.
			Assert.Equal(Path.Combine(Dir, "Some Folder", "not here.txt"), new clsLongFileNameWrapperClass().GetLongPathName(withDots));
		}
	}
}
