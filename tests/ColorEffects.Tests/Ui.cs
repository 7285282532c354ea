using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The tests share one display and the desktop folder setting, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ColorEffects.Tests
{
	/// <summary>
	/// Drives Form1 as a user does: opens it with the desktop in a new temporary folder, raises the
	/// events of its controls and answers the dialogs that it opens.
	/// </summary>
	static class Ui
	{
		const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
		static readonly List<Form> answered = new List<Form>();

		public static Form1 open(out string desktop)
		{
			desktop = Path.Combine(Path.GetTempPath(), "colorEffects-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(desktop);
			// Mono takes the desktop folder from this variable.
			Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop);
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			var form = new Form1();
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>A control, menu item or other field of the form by its name.</summary>
		public static T get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, all).GetValue(owner);
		}

		/// <summary>Calls a method that the program does not make public, such as OnClick.</summary>
		public static object call(object owner, string method, params object[] args)
		{
			try
			{
				return owner.GetType().GetMethod(method, all).Invoke(owner, args);
			}
			catch (TargetInvocationException e)
			{
				throw e.InnerException;
			}
		}

		/// <summary>Clicks a control, also one on a tab that is not in front.</summary>
		public static void click(Control control)
		{
			call(control, "OnClick", EventArgs.Empty);
		}

		/// <summary>Drops files on a control.</summary>
		public static void drop(Control target, params string[] files)
		{
			var data = new DataObject(DataFormats.FileDrop, files);
			call(target, "OnDragDrop", new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
		}

		/// <summary>What a dialog showed. form is null until the dialog has opened.</summary>
		public class Answer
		{
			public Form form;
			public string text;
		}

		/// <summary>
		/// Answers the next dialog by clicking the button with the given text, after typing the
		/// file name into a file dialog.
		/// </summary>
		public static Answer answer(string button, string fileName = null)
		{
			var answer = new Answer();
			Form seen = null;
			var seenAt = DateTime.Now;
			var timer = new System.Windows.Forms.Timer { Interval = 100 };
			timer.Tick += (sender, e) =>
			{
				var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !answered.Contains(f));
				if (dialog != seen)
				{
					seen = dialog;
					seenAt = DateTime.Now;
				}
				// Mono's file dialog, the one with a file list, hangs when it closes while it still
				// makes thumbnails of the files shown, so it is given time to finish them.
				if (dialog == null || DateTime.Now - seenAt < TimeSpan.FromSeconds(dialog.Controls.OfType<ListView>().Any() ? 1.5 : 0.2))
					return;
				timer.Dispose();
				answered.Add(dialog);
				var message = dialog.GetType().GetField("msgbox_text", all);
				answer.text = message != null ? (string)message.GetValue(dialog) : dialog.Text;
				if (fileName != null)
					dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
				answer.form = dialog;
				dialog.Controls.OfType<Button>().First(b => b.Text == button).PerformClick();
			};
			timer.Start();
			return answer;
		}

		/// <summary>Runs the message loop until done is true.</summary>
		public static void waitUntil(Func<bool> done)
		{
			var end = DateTime.Now.AddSeconds(30);
			while (!done())
			{
				if (DateTime.Now > end)
					throw new TimeoutException();
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		/// <summary>Writes a one-colour image in the format that the extension names.</summary>
		public static string image(string path, int width, int height, Color color)
		{
			using (var bmp = new Bitmap(width, height))
			{
				using (var g = Graphics.FromImage(bmp))
					g.Clear(color);
				var formats = new[] { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Tiff };
				int i = Array.IndexOf(new[] { ".png", ".jpg", ".bmp", ".gif", ".tif" }, Path.GetExtension(path));
				bmp.Save(path, formats[i]);
			}
			return path;
		}
	}
}
