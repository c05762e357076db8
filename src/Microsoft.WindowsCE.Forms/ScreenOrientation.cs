/*
 * Four screen rotations, reported by SystemSettings.ScreenOrientation from the CBA location.
 */
namespace Microsoft.WindowsCE.Forms
{
	public enum ScreenOrientation
	{
		Angle0,
		Angle90,
		Angle180,
		Angle270
	}
}
