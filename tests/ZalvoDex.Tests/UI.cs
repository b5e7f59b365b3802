using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ZalvoDex.Tests
{
	/// <summary>
	/// Drives the forms as a user would: private controls and handlers by name, and the modal
	/// dialogs that a handler opens.
	/// </summary>
	internal static class UI
	{
		private const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

		public static string Data(params string[] parts)
		{
			string folder = Path.Combine(new[] { Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Selnevel Electronics" }.Concat(parts).ToArray());
			Directory.CreateDirectory(folder);
			return folder;
		}

		public static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, Private).GetValue(owner);
		}

		public static void Set(object owner, string field, object value)
		{
			owner.GetType().GetField(field, Private).SetValue(owner, value);
		}

		public static void Call(object owner, string handler, EventArgs e = null)
		{
			owner.GetType().GetMethod(handler, Private).Invoke(owner, new object[] { null, e ?? EventArgs.Empty });
		}

		public static IEnumerable<Control> All(Control parent)
		{
			return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
		}

		public static void Press(Form dialog, string text)
		{
			All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
		}

		/// <summary>
		/// Runs the action. Each message box it opens is answered Yes or OK and its text is
		/// returned; each other modal dialog is handed to the next step, once it has stood for a tick.
		/// </summary>
		public static List<string> Run(Action action, params Action<Form>[] steps)
		{
			List<string> messages = new List<string>();
			int next = 0;
			Form seen = null;
			using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 150 })
			{
				timer.Tick += delegate
				{
					Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.IsDisposed);
					if (top == null || top != seen)
					{
						seen = top;
						return;
					}
					seen = null;
					FieldInfo text = top.GetType().GetField("msgbox_text", Private);
					if (text != null)
					{
						messages.Add((string)text.GetValue(top));
						MessageBoxButtons buttons = (MessageBoxButtons)top.GetType().GetField("msgbox_buttons", Private).GetValue(top);
						top.DialogResult = buttons.ToString().StartsWith("Yes") ? DialogResult.Yes : DialogResult.OK;
					}
					else if (next < steps.Length)
					{
						// Run from the dialog's loop, not the tick: a message box that the step opens
						// needs the next ticks, and Mono holds a timer's ticks while one runs.
						Action<Form> step = steps[next++];
						top.BeginInvoke(step, top);
					}
				};
				timer.Start();
				action();
			}
			return messages;
		}

		/// <summary>
		/// Waits up to ten seconds for a condition that another process makes true.
		/// </summary>
		public static bool Within(Func<bool> condition)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!condition() && watch.ElapsedMilliseconds < 10000)
				Thread.Sleep(100);
			return condition();
		}
	}

	/// <summary>
	/// The SNMP agent stand-in, serving the program's pipe while a test class runs.
	/// </summary>
	public sealed class Agent : IDisposable
	{
		private readonly Process _process;
		private readonly List<string> _lines = new List<string>();

		public Agent()
		{
			ProcessStartInfo start = new ProcessStartInfo("mono", "SnmpAgent.exe \"Test Scanner\" SN-42") { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory };
			_process = Process.Start(start);
			_process.OutputDataReceived += (s, e) => { lock (_lines) _lines.Add(e.Data); };
			_process.BeginOutputReadLine();
			UI.Within(() => Output.Contains("serving"));
		}

		public string Output
		{
			get { lock (_lines) return string.Join("\n", _lines); }
		}

		public void Dispose()
		{
			_process.Kill();
			_process.WaitForExit();
		}
	}
}
