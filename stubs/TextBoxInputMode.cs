// Stand-in for the S60 editor's input mode: it keeps each TextBox's mode.
using System.Runtime.CompilerServices;
using Microsoft.WindowsCE.Forms;

namespace System.Windows.Forms
{
	public static class TextBoxInputMode
	{
		private static readonly ConditionalWeakTable<TextBox, object> modes = new ConditionalWeakTable<TextBox, object>();
		
		extension(TextBox textBox)
		{
			public InputMode InputMode
			{
				get
				{
					object mode;
					if (modes.TryGetValue(textBox, out mode))
						return (InputMode) mode;
					return InputMode.Default;
				}
				set
				{
					modes.Remove(textBox);
					modes.Add(textBox, value);
				}
			}
		}
	}
}
