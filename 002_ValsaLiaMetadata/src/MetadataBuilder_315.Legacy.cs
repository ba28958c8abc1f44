using Uno.Presentation.Binding;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Represents a <see cref="IBindableType"/> metadata for type "Windows.UI.Xaml.Controls.MenuFlyoutItemBase"
	/// </summary>
	internal static class MetadataBuilder_315
	{
		/// <summary>
		/// MenuFlyoutItemBase adds no properties of its own; it only forwards to the next base
		/// builder.
		/// </summary>
		internal static IBindableType Build(BindableType parent = null)
		{
			var res = parent ?? new BindableType(209, typeof(Windows.UI.Xaml.Controls.MenuFlyoutItemBase));

			// Called with res so inherited properties land on the same type.
			MetadataBuilder_272.Build(res);



			return res;
		}
	}
}
