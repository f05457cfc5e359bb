// Stand-in for the Janus.Windows.EditControls library (Janus Systems): button, check box, radio
// button, combo box (with hand-added items) and group box, each built on the WinForms control of
// the same kind. Own code, written from the project's callers; appearance is kept, not drawn.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.UI;

namespace Janus.Windows.EditControls
{
	public enum ComboStyle { Combo, DropDownList }
	public enum ImageHorizontalAlignment { Empty, Near, Center, Far }
	public enum TextAlignment { Empty, Near, Center, Far }

	public class UIButton : Button
	{
		public Janus.Windows.UI.Appearance Appearance { get; set; }
		public Color FlatBorderColor { get; set; }
		public bool HighlightActiveButton { get; set; }
		public bool ShowFocusRectangle { get; set; }
		public bool UseThemes { get; set; }
		public UIStateStyles StateStyles { get; } = new UIStateStyles();
		public ImageHorizontalAlignment ImageHorizontalAlignment { get; set; }
		public Size ImageSize { get; set; }

		// Mono's Button closes a modal form before its Click handlers run; as in .NET, this one closes it
		// after them, only if a handler has not cleared the form's result (so a dialog can refuse OK).
		static readonly System.Reflection.FieldInfo FormResult = typeof(Form).GetField("dialog_result", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
		protected override void OnClick(System.EventArgs e)
		{
			Form form = FindForm(); DialogResult r = DialogResult;
			if (r == DialogResult.None || form == null || !form.Modal || FormResult == null) { base.OnClick(e); return; }
			DialogResult = DialogResult.None;
			try { FormResult.SetValue(form, r); base.OnClick(e); }
			finally { DialogResult = r; }
			if (form.DialogResult == r) form.DialogResult = r;
		}
	}

	public class UICheckBox : CheckBox
	{
		public bool ShowFocusRectangle { get; set; }
		public bool UseThemes { get; set; }
		public VisualStyle VisualStyle { get; set; }

		private TextAlignment mTextAlignment;
		public TextAlignment TextAlignment
		{
			get { return mTextAlignment; }
			set
			{
				mTextAlignment = value;
				TextAlign = value == TextAlignment.Far ? ContentAlignment.MiddleRight
					: value == TextAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
			}
		}
	}

	public class UIRadioButton : RadioButton
	{
		public bool ShowFocusRectangle { get; set; }
		public bool UseThemes { get; set; }
		public VisualStyle VisualStyle { get; set; }
	}

	/// <summary>An item added by hand: shows Text, gives Value as the combo's SelectedValue.</summary>
	public class UIComboBoxItem
	{
		public string Text { get; set; }
		public object Value { get; set; }
		public UIFormatStyle FormatStyle { get; } = new UIFormatStyle();
		public override string ToString() { return Text; }
	}

	public class UIComboBox : ComboBox, ISupportInitialize
	{
		public Font DropListFont { get; set; }
		public Color FlatBorderColor { get; set; }
		public bool UseThemes { get; set; }
		public VisualStyle VisualStyle { get; set; }

		// A newly bound list starts with no selection and raises nothing while it binds, so the
		// caller's first SelectedIndex raises its change.
		private bool binding;
		protected override void OnDataSourceChanged(System.EventArgs e) { Rebind(() => base.OnDataSourceChanged(e)); }
		protected override void OnDisplayMemberChanged(System.EventArgs e) { Rebind(() => base.OnDisplayMemberChanged(e)); }
		protected override void OnSelectedIndexChanged(System.EventArgs e) { if (!binding) base.OnSelectedIndexChanged(e); }
		protected override void OnSelectedValueChanged(System.EventArgs e) { if (!binding) base.OnSelectedValueChanged(e); }
		private void Rebind(System.Action bind) { binding = true; try { bind(); SelectedIndex = -1; } finally { binding = false; } }

		public ComboStyle ComboStyle
		{
			get { return DropDownStyle == ComboBoxStyle.DropDownList ? ComboStyle.DropDownList : ComboStyle.Combo; }
			set { DropDownStyle = value == ComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
		}

		/// <summary>
		/// Bound: the list's ValueMember value. Items added by hand: the selected item's Value, and
		/// setting it selects the item whose Value equals it.
		/// </summary>
		public new object SelectedValue
		{
			get
			{
				if (DataSource != null)
					return base.SelectedValue;
				UIComboBoxItem item = SelectedItem as UIComboBoxItem;
				return item != null ? item.Value : null;
			}
			set
			{
				if (DataSource != null)
				{
					base.SelectedValue = value;
					return;
				}
				for (int i = 0; i < Items.Count; i++)
				{
					UIComboBoxItem item = Items[i] as UIComboBoxItem;
					if (item != null && object.Equals(item.Value, value))
					{
						SelectedIndex = i;
						return;
					}
				}
				SelectedIndex = -1;
			}
		}

		public void BeginInit() { }
		public void EndInit() { }
	}

	public class UIGroupBox : GroupBox, ISupportInitialize
	{
		public bool UseThemes { get; set; }
		public Janus.Windows.UI.Dock.PanelVisualStyle VisualStyle { get; set; }
		public UIFormatStyle FormatStyle { get; } = new UIFormatStyle();

		public void BeginInit() { }
		public void EndInit() { }
	}
}
