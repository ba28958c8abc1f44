using Uno.Presentation.Binding;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Represents a <see cref="IBindableType"/> metadata for type "Windows.UI.Xaml.Controls.GridViewHeaderItem"
	/// </summary>
	internal static class MetadataBuilder_320
	{
		/// <summary>
		/// GridViewHeaderItem adds nothing itself and reuses ListViewBaseHeaderItem through
		/// MetadataBuilder_321.
		/// </summary>
		internal static IBindableType Build(BindableType parent = null)
		{
			// The id 214 matches the one MetadataBuilder_321 uses for ListViewBaseHeaderItem.
			var res = parent ?? new BindableType(214, typeof(Windows.UI.Xaml.Controls.GridViewHeaderItem));

			MetadataBuilder_321.Build(res);



			return res;
		}
	}
}
