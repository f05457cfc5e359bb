/*
 * Drives two custom dialogs modally and round-trips an encryption helper. ShowDialog blocks until
 * its form closes, so each UI test does all of its clicks and edits inside a Shown handler on the
 * running form, and the asserts run only after the form has closed. Box reaches an editor through
 * two names: the input row, named after its field, then the editor inside it, which has a fixed
 * name per input kind.
 */
using System;
using System.Windows.Forms;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.FactoryClasses;
using PRIVEDEX.Engine.HelperClasses;
using PRIVEDEX.Generic;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;
using Xunit;

namespace PRIVEDEX.Tests.Generic
{
	public class GenericTests
	{
		/// <summary>
		/// The string indexer returns null for an unknown name, so a mistyped row name makes the
		/// second lookup throw a NullReferenceException.
		/// </summary>
		static Control Box(Form form, string row, string box)
		{
			return form.Controls[row].Controls[box];
		}

		[Fact]
		public void DynamicDialogRefusesOkUntilEveryFieldIsValidThenReturnsTypedValues()
		{
			ctlDynamicDialog dialog = new ctlDynamicDialog();
			dialog.CTLAddInputText("Name", "", 50, "Name", true);
			dialog.CTLAddInputPassword("Password", "", 50, "Password", true);
			dialog.CTLAddInputInteger("Count", 5, "Count", 0, 10);
			dialog.CTLAddInputDouble("Cost", 1.5, "Cost", 0, 100);
			dialog.CTLAddInputDate("Date", new DateTime(2020, 1, 1), "Date", new DateTime(2019, 1, 1), new DateTime(2021, 1, 1));
			// Each stage takes its ID from the count before it is added, so Lead gets 1 and Won
			// gets 2; selecting index 1 later is why Stage must read back as 2.
			EntityCollection stages = new EntityCollection(new StageEntityFactory());
			foreach (string name in new string[] { "Lead", "Won" }) {
				StageEntity stage = new StageEntity();
				stage.StageID = stages.Count + 1;
				stage.Name = name;
				stages.Add(stage);
			}
			dialog.CTLAddComboBox("Stage", stages, "Name", "StageID", 0, "Stage");
			Button ok = (Button)dialog.Controls["m_btnOkay"];
			bool refusedEmpty = false, refusedRange = false;
			// Three clicks in order: the first with the required fields empty, the second with
			// Count at 11, above its 0 to 10 range, and the third with every field valid.
			// DialogResult stays None while OK is refused.
			dialog.Shown += delegate {
				ok.PerformClick();
				refusedEmpty = dialog.DialogResult == DialogResult.None;
				Box(dialog, "Name", "ctlTextBox").Text = "Widget";
				Box(dialog, "Password", "ctlTextBox").Text = "secret";
				((ComboBox)Box(dialog, "Stage", "ctlBaseCombo")).SelectedIndex = 1;
				Box(dialog, "Count", "ctlInteger").Text = "11";
				ok.PerformClick();
				refusedRange = dialog.DialogResult == DialogResult.None;
				Box(dialog, "Count", "ctlInteger").Text = "7";
				Box(dialog, "Cost", "ctlDouble").Text = "2.25";
				((DateTimePicker)Box(dialog, "Date", "ctlDate")).Value = new DateTime(2020, 6, 30);
				ok.PerformClick();
				// A still-refused dialog is closed here so ShowDialog returns Cancel and the OK
				// assert fails instead of hanging.
				if (dialog.DialogResult == DialogResult.None) dialog.Close();
			};
			DialogResult result = dialog.ShowDialog();
			Assert.True(refusedEmpty);
			Assert.True(refusedRange);
			Assert.Equal(DialogResult.OK, result);
			Assert.Equal("Widget", dialog.CTLGetControlValue("Name"));
			Assert.Equal("secret", dialog.CTLGetControlValue("Password"));
			// The password editor is an ordinary TextBox that masks its input with an asterisk.
			Assert.Equal('*', ((TextBox)Box(dialog, "Password", "ctlTextBox")).PasswordChar);
			Assert.Equal(7, dialog.CTLGetControlValue("Count"));
			Assert.Equal(2.25, dialog.CTLGetControlValue("Cost"));
			Assert.Equal(2, dialog.CTLGetControlValue("Stage"));
			// Any time part is dropped before comparing the date.
			Assert.Equal(new DateTime(2020, 6, 30), ((DateTime)dialog.CTLGetControlValue("Date")).Date);
		}

		[Fact]
		public void MessageBoxShowsItsMessage()
		{
			ctlMessageBox box = new ctlMessageBox();
			string shown = null;
			box.Shown += delegate {
				shown = box.Controls["ctlMessageTextBox"].Text;
				box.Close();
			};
			box.CTLShowMessage("The deal was saved.");
			Assert.Equal("The deal was saved.", shown);
		}

		[Fact]
		public void EncryptedSettingDecryptsToTheSameText()
		{
			string encrypted = PRIVEDEXEncryption.PRIVEDEXEncrypt("No");
			Assert.NotEqual("No", encrypted);
			Assert.Equal("No", PRIVEDEXEncryption.PRIVEDEXDecrypt(encrypted));
			// Text that was never encrypted must throw; Assert.Throws expects exactly Exception,
			// not a derived type.
			Assert.Throws<Exception>(() => PRIVEDEXEncryption.PRIVEDEXDecrypt("No"));
		}
	}
}
