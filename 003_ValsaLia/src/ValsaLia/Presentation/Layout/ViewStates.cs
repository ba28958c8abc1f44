/*
 * View state names; three match PageState's Narrow, Medium and Wide, plus Default.
 */
namespace ValsaLia.Presentation.Layout
{
	public static class ViewStates
	{
		public const string Default = "Default";
		public const string Narrow = "Narrow";
		public const string Medium = "Medium";
		public const string Wide = "Wide";
	}
}
