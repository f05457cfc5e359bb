using System.Windows.Forms;

namespace PRIVEDEX.Interface.Windows
{
	/// <summary>
	/// The left menu's exit entry: showing it closes the program.
	/// </summary>
	public class scrCloseApp
	{
		public void Show()
		{
			Application.Exit();
		}
	}
}
