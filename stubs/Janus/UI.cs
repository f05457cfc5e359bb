// Stand-in for the Janus.Windows.UI library (Janus Systems): the enums, style holders, tab control
// and status bar that the project's forms use, built on the WinForms controls. Own code, written
// from the project's callers; appearance is kept, not drawn.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.UI
{
	public enum Appearance { Normal, Flat, FlatBorder, FlatBorderless, Office2003 }
	public enum BackgroundGradientMode { Empty, Vertical, Horizontal, Upward, Diagonal, ForwardDiagonal, BackwardDiagonal }
	public enum VisualStyle { Standard, Office2003, Office2007, VS2005 }

	/// <summary>Colours of one state of a control; kept for the designer, not drawn.</summary>
	public class UIFormatStyle
	{
		public Color BackColor { get; set; }
		public Color BackColorGradient { get; set; }
		public Color ForeColor { get; set; }
		public BackgroundGradientMode BackgroundGradientMode { get; set; }
		public int Alpha { get; set; }
	}

	/// <summary>The styles of a control per state; every style exists from the start.</summary>
	public class UIStateStyles
	{
		public UIFormatStyle FormatStyle { get; } = new UIFormatStyle();
		public UIFormatStyle DisabledFormatStyle { get; } = new UIFormatStyle();
		public UIFormatStyle HotFormatStyle { get; } = new UIFormatStyle();
		public UIFormatStyle PressedFormatStyle { get; } = new UIFormatStyle();
		public UIFormatStyle SelectedFormatStyle { get; } = new UIFormatStyle();
	}
}

namespace Janus.Windows.UI.Dock
{
	public enum PanelVisualStyle { Standard, Office2003, Office2007 }
}

namespace Janus.Windows.UI.CommandBars
{
	/// <summary>Only the namespace is imported by the code; this type keeps it in the assembly.</summary>
	public enum CommandBarsVisualStyle { Standard }
}

namespace Janus.Windows.UI.StatusBar
{
	public class UIStatusBar : System.Windows.Forms.StatusBar
	{
		public Color PanelsBorderColor { get; set; }
	}
}

namespace Janus.Windows.UI.Tab
{
	public enum TabVisualStyle { Standard, Flat, OneNote }

	public class UITab : TabControl, ISupportInitialize
	{
		public UIStateStyles TabsStateStyles { get; } = new UIStateStyles();
		public UIFormatStyle PanelFormatStyle { get; } = new UIFormatStyle();
		public UIFormatStyle TabStripFormatStyle { get; } = new UIFormatStyle();
		public Color FlatBorderColor { get; set; }
		public bool ShowFocusRectangle { get; set; }
		public bool UseThemes { get; set; }
		public TabVisualStyle VisualStyle { get; set; }

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class UITabPage : TabPage
	{
	}
}
