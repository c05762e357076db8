/*
 * Helpers for the platform layer: the topmost open form, the primary screen's size, and a native
 * peer for a component. Only an InputPanel gets a peer, and any other component gets null.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.WindowsCE.Forms;

namespace VeldeDex.Forms
{
	public static class XplatUI
	{
		public static Form CurrentForm
		{
			get
			{
				// The form on top is the last one opened
				FormCollection forms = Application.OpenForms;
				// With no form open this returns null, so callers must handle that.
				if (forms.Count == 0)
					return null;
				return forms[forms.Count - 1];
			}
		}
		
		public static Size ScreenSize
		{
			get { return Screen.PrimaryScreen.Bounds.Size; }
		}
		
		public static object CreateNativePeer(Component component)
		{
			if (component is InputPanel)
				return new S60.InputPanelPeer();
			return null;
		}
	}
}
