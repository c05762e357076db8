// Stand-in for the S60 phone's Avkon layout: it reports what a test or a program sets.
namespace Symbian.Avkon
{
	public static class AknLayoutUtils
	{
		public enum TAknCbaLocation
		{
			ECbaBottom,
			ECbaLeft,
			ECbaRight
		}
		
		private static TAknCbaLocation cbaLocation = TAknCbaLocation.ECbaBottom;
		private static bool penEnabled;
		
		public static TAknCbaLocation CbaLocation
		{
			get { return cbaLocation; }
			set { cbaLocation = value; }
		}
		
		public static bool PenEnabled
		{
			get { return penEnabled; }
			set { penEnabled = value; }
		}
	}
}
