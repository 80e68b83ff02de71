/*
 * Checks two start-up paths. The About dialog opened from the Help menu must show "Version " plus
 * the product version and close when OK is pressed. A start of the program as a separate mono
 * process must be refused with a "not registered" notice. That refused start must exit by itself
 * with code zero, print nothing else to standard error and store no Version under the defaults
 * key.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace xICEUI.Tests
{
	public class AboutAndStartTests : RegistryTest
	{
		[Fact]
		public void AboutShowsTheVersionAndClosesOnOK()
		{
			string version = null;
			bool closed = false;
			Ui.Run(() => { Ui.Call(new frmMain(new string[0]), "mnuHelpAbout_Click"); closed = true; }, dialog =>
			{
				version = Ui.Text(dialog, "lblVersion");
				Ui.Get<Button>(dialog, "cmdOK").PerformClick();
			});
			Assert.True(closed);
			Assert.Equal("Version " + Application.ProductVersion, version);
		}

		[Fact]
		public void RefusedStartRunsXLoaderAndEndsByItself()
		{
			// The program gets the test folder as its only argument. MONO_IOMAP is set to all so
			// mono maps path case and separators for it.
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xICEUI.exe") + "\" \"" + Dir + "\"");
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			start.RedirectStandardError = true;
			start.EnvironmentVariables["MONO_IOMAP"] = "all";
			using (Process program = Process.Start(start))
			{
				string error = program.StandardError.ReadToEnd();
				string output = program.StandardOutput.ReadToEnd();
				// Both streams have been read to their end by this point; the wait still fails the
				// test if the program has not exited within sixty seconds.
				Assert.True(program.WaitForExit(60000));
				Assert.Equal(0, program.ExitCode);
				Assert.Contains("not registered", output);
				// Mono's X11 keyboard prints this notice at random starts; it is no error of the program.
				Assert.Equal("", error.Replace("Could not set X locale modifiers\n", ""));
			}
			// The refused start leaves Load before it records the running copy.
			Assert.Null(Value(DefaultsKey, "Version"));
		}
	}
}
