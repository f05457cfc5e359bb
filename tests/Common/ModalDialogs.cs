using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PRIVEDEX.Tests
{
	/// <summary>
	/// Runs an action on the test thread and closes every modal dialog it opens, first letting
	/// <paramref name="onDialog"/> read or fill it. Returns the dialogs' texts (title and every
	/// control's text), in the order they appeared, so a test can assert what the user was told.
	/// </summary>
	public static class ModalDialogs
	{
		public static List<string> Run(Action action, Func<Form, DialogResult> onDialog = null)
		{
			var seen = new List<string>();
			var handled = new HashSet<Form>();
			var timer = new Timer { Interval = 50 };
			timer.Tick += (s, e) =>
			{
				foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
				{
					if (!f.Modal || handled.Contains(f) || !f.Visible) continue;
					handled.Add(f);
					seen.Add(f.Text + "|" + Texts(f));
					f.DialogResult = onDialog == null ? DialogResult.Cancel : onDialog(f);
					if (f.DialogResult == DialogResult.None) { handled.Remove(f); continue; }
					f.Close();
				}
			};
			timer.Start();
			try { action(); }
			finally { timer.Stop(); timer.Dispose(); }
			return seen;
		}

		public static string Texts(Control c)
		{
			return string.Join("|", c.Controls.Cast<Control>().Select(x => x.Text + Texts(x)).Where(t => t.Length > 0));
		}
	}
}
