/*
 * Input modes that InputModeEditor can assign to a text box.
 */
namespace Microsoft.WindowsCE.Forms
{
	public enum InputMode
	{
		Default,
		AlphaABC,
		AlphaCurrent,
		AlphaT9,
		Numeric
	}
}
