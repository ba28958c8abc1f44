using Uno.Presentation.Binding;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Represents a <see cref="IBindableType"/> metadata for type "Windows.UI.Xaml.Controls.ListViewBaseHeaderItem"
	/// </summary>
	internal static class MetadataBuilder_321
	{
		/// <summary>
		/// No activator is registered, so a standalone build of this type has no factory to create
		/// an instance.
		/// </summary>
		internal static IBindableType Build(BindableType parent = null)
		{
			var res = parent ?? new BindableType(214, typeof(Windows.UI.Xaml.Controls.ListViewBaseHeaderItem));

			MetadataBuilder_280.Build(res);



			return res;
		}
	}
}
