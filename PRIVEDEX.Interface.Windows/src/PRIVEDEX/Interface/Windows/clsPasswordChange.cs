using System;
using System.Windows.Forms;
using PRIVEDEX.Engine.EntityClasses;
using PRIVEDEX.Engine.BusinessObjects.ManagerClasses;
using PRIVEDEX.Generic.Windows.Controls;
using PRIVEDEX.Generic.Windows.Forms;
using PRIVEDEX.Generic;

namespace PRIVEDEX.Interface.Windows
{
	public class clsPasswordChange
	{

		//  Main Class Constructor
		public clsPasswordChange()
		{
		}

		//  Starting point in which this part of the system will be been generated
		public void RunCode()
		{
			this.xInteractivePasswordChanging();
		}

		private void xInteractivePasswordChanging()
		{
			ctlDynamicDialog objForm = null;
			try
			{
				SystemEntity curEntity = SystemManager.MGRGetEntity(1);
				//  Question number one: Verify old password
				objForm = new ctlDynamicDialog();
				objForm.CTLTitle					=	StringDecoder.DecodeString("ᒬᓑᓊᓗᓐᓎᒉᒹᓊᓜᓜᓠᓘᓛᓍᑦ");				
				objForm.CTLAddInputPassword(StringDecoder.DecodeString("ᒸᓕᓍᒉᒹᓊᓜᓜᓠᓘᓛᓍᑦ"), StringDecoder.DecodeString("ᑦ"),50,StringDecoder.DecodeString("ᓒᓗᓙᒸᓕᓍᑦ"), false);
				objForm.CTLAddInputPassword(StringDecoder.DecodeString("ᒷᓎᓠᒉᒹᓊᓜᓜᓠᓘᓛᓍᑦ"), StringDecoder.DecodeString("ᑦ"),50,StringDecoder.DecodeString("ᓒᓗᓙᒷᓎᓠᑦ"), false);
				objForm.CTLAddInputPassword(StringDecoder.DecodeString("ᒬᓘᓗᓏᓒᓛᓖᒉᒹᓊᓜᓜᓠᓘᓛᓍᑦ"), StringDecoder.DecodeString("ᑦ"),50,StringDecoder.DecodeString("ᓒᓗᓙᒬᓘᓗᓏᓒᓛᓖᑦ"), false);

				DialogResult curResult = objForm.ShowDialog();

				if (curResult == DialogResult.OK)
				{
					string txtOldPassword = (string)objForm.CTLGetControlValue(StringDecoder.DecodeString("ᓒᓗᓙᒸᓕᓍᑦ"));
					string txtNewPassword = (string)objForm.CTLGetControlValue(StringDecoder.DecodeString("ᓒᓗᓙᒷᓎᓠᑦ"));
					string txtConfirmation = (string)objForm.CTLGetControlValue(StringDecoder.DecodeString("ᓒᓗᓙᒬᓘᓗᓏᓒᓛᓖᑦ"));

					if (txtOldPassword != curEntity.FilePassword)
					{
						//  There is a problem with the Old Password
						throw (new Exception(StringDecoder.DecodeString("ᒸᓕᓍᒉᓙᓊᓜᓜᓠᓘᓛᓍᒉᓒᓗᓌᓘᓛᓛᓎᓌᓝᒗᑦ")));
					}
					else
					{
						//  The Old password is correct now verify that the new is verified by the same statement
						if (txtNewPassword != txtConfirmation)
						{
							throw (new Exception(StringDecoder.DecodeString("ᒬᓘᓗᓏᓒᓛᓖᓊᓝᓒᓘᓗᒉᓍᓘᓎᓜᒉᓗᓘᓝᒉᓊᓐᓛᓎᓎᒉᓠᓒᓝᓑᒉᓝᓑᓎᒉᓗᓎᓠᒉᓙᓊᓜᓜᓠᓘᓛᓍᒗᑦ")));
						}
						else
						{
							//  Everything is correct so far so the change is made
							curEntity.FilePassword = txtNewPassword;
							SystemManager.MGRUpdate(curEntity);
						}
					}
				}
			}
			catch (System.Exception ex)
			{
				ctlMessageBox objMessage = new ctlMessageBox();
				objMessage.CTLShowMessage(StringDecoder.DecodeString("ᒮᓛᓛᓘᓛᒉᓙᓊᓜᓜᓠᓘᓛᓍᒉᓛᓎᓖᓊᓒᓗᓜᒉᓞᓗᓌᓑᓊᓗᓐᓎᓍᒉᒖᒉᑦ") + ex.Message);
			}
			finally
			{
				if (objForm != null) objForm.Dispose();
			}
		}
	}
}
