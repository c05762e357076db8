/*
 * Checks that SystemSettings turns the Avkon softkey location into screen orientation and the pen
 * flag into platform. Each test restores the static stub state in finally, so later tests start
 * from the defaults.
 */
using Symbian.Avkon;
using Xunit;

namespace Microsoft.WindowsCE.Forms.Tests
{
	public class SystemSettingsTests
	{
		[Fact]
		public void ScreenOrientationFollowsTheSoftkeys()
		{
			try
			{
				Assert.Equal(ScreenOrientation.Angle0, SystemSettings.ScreenOrientation);
				AknLayoutUtils.CbaLocation = AknLayoutUtils.TAknCbaLocation.ECbaLeft;
				// Softkeys on the left give a 270-degree turn, and softkeys on the right give 90.
				Assert.Equal(ScreenOrientation.Angle270, SystemSettings.ScreenOrientation);
				AknLayoutUtils.CbaLocation = AknLayoutUtils.TAknCbaLocation.ECbaRight;
				Assert.Equal(ScreenOrientation.Angle90, SystemSettings.ScreenOrientation);
			}
			finally
			{
				AknLayoutUtils.CbaLocation = AknLayoutUtils.TAknCbaLocation.ECbaBottom;
			}
		}
		
		[Fact]
		public void PlatformIsPocketPCOnlyWithAPen()
		{
			try
			{
				Assert.Equal(WinCEPlatform.Smartphone, SystemSettings.Platform);
				AknLayoutUtils.PenEnabled = true;
				Assert.Equal(WinCEPlatform.PocketPC, SystemSettings.Platform);
			}
			finally
			{
				AknLayoutUtils.PenEnabled = false;
			}
		}
	}
}
