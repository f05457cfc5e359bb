// Stand-in for Janus.Windows.ButtonBar (Janus Systems), built on Panel: each group added shows its
// Text as a header above its container control, which holds the group's buttons. Own code,
// written from the project's caller (010 ctlPersonalMenu); appearance is kept, not drawn.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.ButtonBar
{
	public enum VisualStyle { Standard, Office2003, Office2007 }
	public enum ThemedArea { None, All }
	public enum BackgroundGradientMode { Empty, Vertical, Horizontal, Diagonal, ForwardDiagonal, BackwardDiagonal }

	public class ButtonBarFormatStyle
	{
		public Color BackColor { get; set; }
		public Color BackColorGradient { get; set; }
		public BackgroundGradientMode BackgroundGradientMode { get; set; }
	}

	public class ButtonBarContainerControl : Panel
	{
	}

	public class ButtonBarGroup
	{
		public bool Container { get; set; }
		public ButtonBarContainerControl ContainerControl { get; set; }
		public string Key { get; set; }
		public string Text { get; set; }
		public string ToolTipText { get; set; }
		public ButtonBarFormatStyle BackgroundFormatStyle { get; } = new ButtonBarFormatStyle();
	}

	public class ButtonBarGroupCollection : List<ButtonBarGroup>
	{
		private readonly ButtonBar mBar;
		internal ButtonBarGroupCollection(ButtonBar bar) { mBar = bar; }

		/// <summary>
		/// Only groups added through AddRange get a header and a shown container; the inherited Add
		/// and Insert just store the group, whereas the Janus bar shows a group however it is
		/// added.
		/// </summary>
		public new void AddRange(IEnumerable<ButtonBarGroup> groups)
		{
			foreach (ButtonBarGroup group in groups)
			{
				Add(group);
				mBar.ShowGroup(group);
			}
		}
	}

	public class ButtonBar : Panel, ISupportInitialize
	{
		public ButtonBar()
		{
			Groups = new ButtonBarGroupCollection(this);
		}

		public ButtonBarGroupCollection Groups { get; private set; }
		public ButtonBarFormatStyle GroupsFormatStyle { get; } = new ButtonBarFormatStyle();
		public ButtonBarFormatStyle HoverGroupFormatStyle { get; } = new ButtonBarFormatStyle();
		public ThemedArea ThemedAreas { get; set; }
		public VisualStyle VisualStyle { get; set; }

		internal void ShowGroup(ButtonBarGroup group)
		{
			if (group.Container && group.ContainerControl != null)
			{
				group.ContainerControl.Dock = DockStyle.Fill;
				Controls.Add(group.ContainerControl);
				group.ContainerControl.BringToFront();
			}
			Label header = new Label();
			header.Text = group.Text;
			header.Dock = DockStyle.Top;
			header.BackColor = GroupsFormatStyle.BackColor;
			Controls.Add(header);
		}

		public void BeginInit() { }
		public void EndInit() { }
	}
}
