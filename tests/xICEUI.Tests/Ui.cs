using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace xICEUI.Tests
{
	/// <summary>
	/// Drives a form's own private controls and handlers, and answers the modal boxes they open.
	/// </summary>
	static class Ui
	{
		const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		public static T Get<T>(object form, string field)
		{
			return (T)form.GetType().GetField(field, Private).GetValue(form);
		}

		public static string Text(object form, string field)
		{
			return Get<Control>(form, field).Text;
		}

		public static void Set(object form, string field, string text)
		{
			Get<Control>(form, field).Text = text;
		}

		public static object Call(object form, string method, params object[] args)
		{
			MethodInfo m = form.GetType().GetMethod(method, Private);
			if (args.Length == 0)
				args = m.GetParameters().Length == 0 ? args : new object[] { null, EventArgs.Empty };
			return m.Invoke(form, args);
		}

		/// <summary>
		/// Runs the action while a timer closes each message box (recording its caption) and hands
		/// any other modal form to onDialog, one form a tick, the topmost first.
		/// </summary>
		public static List<string> Run(Action action, Action<Form> onDialog = null)
		{
			List<string> captions = new List<string>();
			using (Timer timer = new Timer())
			{
				timer.Interval = 50;
				timer.Tick += delegate
				{
					Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible);
					if (top == null)
						return;
					if (top.GetType().Name == "MessageBoxForm")
					{
						captions.Add(top.Text);
						top.Close();
					}
					else if (top.Modal && onDialog != null)
						// Posted, so that a box the dialog opens runs while this timer can still tick.
						top.BeginInvoke(new MethodInvoker(() => onDialog(top)));
				};
				timer.Start();
				action();
			}
			return captions;
		}
	}

	/// <summary>
	/// Empties the program's two registry keys for a test and puts back what was there.
	/// </summary>
	public abstract class RegistryTest : IDisposable
	{
		public const string DefaultsKey = @"SOFTWARE\Network At Home Enterprises\xICE\1.0";
		public const string AccountKey = @"SOFTWARE\PridaLix\xICE\1.0";
		readonly Dictionary<string, Dictionary<string, object>> saved = new Dictionary<string, Dictionary<string, object>>();
		protected readonly string Dir = Path.Combine(Path.GetTempPath(), "xice-test-" + Guid.NewGuid().ToString("N"));

		protected RegistryTest()
		{
			Directory.CreateDirectory(Dir);
			foreach (string key in new[] { DefaultsKey, AccountKey })
			{
				using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
					saved[key] = k == null ? null : k.GetValueNames().ToDictionary(n => n, n => k.GetValue(n));
				Registry.CurrentUser.DeleteSubKeyTree(key, false);
			}
		}

		protected static object Value(string key, string name)
		{
			using (RegistryKey k = Registry.CurrentUser.OpenSubKey(key))
				return k == null ? null : k.GetValue(name);
		}

		public virtual void Dispose()
		{
			foreach (KeyValuePair<string, Dictionary<string, object>> entry in saved)
			{
				Registry.CurrentUser.DeleteSubKeyTree(entry.Key, false);
				if (entry.Value == null)
					continue;
				using (RegistryKey k = Registry.CurrentUser.CreateSubKey(entry.Key))
					foreach (KeyValuePair<string, object> value in entry.Value)
						k.SetValue(value.Key, value.Value);
			}
			Directory.Delete(Dir, true);
		}
	}
}
