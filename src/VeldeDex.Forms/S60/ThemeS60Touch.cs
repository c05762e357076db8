/*
 * Reports touch support by reading the Avkon layout's pen-enabled flag.
 */
using Symbian.Avkon;

namespace VeldeDex.Forms.S60
{
	public static class ThemeS60Touch
	{
		public static bool Supported
		{
			get { return AknLayoutUtils.PenEnabled; }
		}
	}
}
