// Stand-in for the Android OS API (Android.Widget.SearchView): the properties that the generated binding metadata
// (002_ValsaLiaMetadata) reads and writes. They hold their values; no query is run.
using System;
using Android.Content;
using Android.Runtime;
using Android.Text;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
	public class SearchView : LinearLayout
	{
		public SearchView()
		{
		}

		public SearchView(Context context)
			: base(context)
		{
		}

		protected SearchView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		public bool Iconified { get; set; }
		public ImeAction ImeOptions { get; }
		public InputTypes InputType { get; }
		public bool IsIconfiedByDefault { get; }
		public int MaxWidth { get; }
		public string Query { get; }
		public ICharSequence QueryFormatted { get; }
		public string QueryHint { get; }
		public ICharSequence QueryHintFormatted { get; }
		public bool QueryRefinementEnabled { get; set; }
		public bool SubmitButtonEnabled { get; set; }
		public CursorAdapter SuggestionsAdapter { get; set; }
	}
}
