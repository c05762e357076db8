/*
 * Reports screen orientation and platform type from Symbian S60 layout and theme queries:
 * orientation follows where the CBA is placed, and the platform is chosen by touch-theme support.
 */
using Symbian.Avkon;
using VeldeDex.Forms.S60;

namespace Microsoft.WindowsCE.Forms
{
	public class SystemSettings
	{
		public static ScreenOrientation ScreenOrientation
		{
			get
			{
				// Bottom maps to Angle0, left to Angle270 and right to Angle90; any other location
				// also yields Angle0.
				switch (AknLayoutUtils.CbaLocation)
				{
					case AknLayoutUtils.TAknCbaLocation.ECbaBottom:
					{
						return ScreenOrientation.Angle0;
					}
					case AknLayoutUtils.TAknCbaLocation.ECbaLeft:
					{
						return ScreenOrientation.Angle270;
					}
					case AknLayoutUtils.TAknCbaLocation.ECbaRight:
					{
						return ScreenOrientation.Angle90;
					}
					default:
					{
						return ScreenOrientation.Angle0;
					}
				}
			}
		}
		
		public static WinCEPlatform Platform
		{
			get
			{
				if (ThemeS60Touch.Supported)
					return WinCEPlatform.PocketPC;
				else
					return WinCEPlatform.Smartphone;
			}
		}
	}
}
