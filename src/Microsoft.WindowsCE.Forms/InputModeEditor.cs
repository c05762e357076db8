/*
 * Static helper that sets the input mode of text boxes and silently ignores every other control
 * type.
 */
using System.Windows.Forms;

namespace Microsoft.WindowsCE.Forms
{
	public sealed class InputModeEditor
	{
		private InputModeEditor()
		{
		}
		
		public static void SetInputMode(Control control, InputMode mode)
		{
			if (control is TextBox)
				((TextBox) control).InputMode = mode;
		}
	}
}
