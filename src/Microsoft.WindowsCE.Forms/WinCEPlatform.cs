/*
 * Platform kinds; SystemSettings.Platform returns only PocketPC or Smartphone.
 */
namespace Microsoft.WindowsCE.Forms
{
	public enum WinCEPlatform
	{
		WindowsCEGeneric,
		PocketPC,
		Smartphone
	}
}
