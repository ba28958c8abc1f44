/*
 * Registers binding metadata for HyperlinkButton. It reuses or creates the BindableType, lets
 * MetadataBuilder_309 add to it, adds an activator only when there is no parent, then adds
 * NavigateUri.
 */
using Uno.Presentation.Binding;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Represents a <see cref="IBindableType"/> metadata for type "Windows.UI.Xaml.Controls.HyperlinkButton"
	/// </summary>
	internal static class MetadataBuilder_316
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var res = parent ?? new BindableType(217, typeof(Windows.UI.Xaml.Controls.HyperlinkButton));

			MetadataBuilder_309.Build(res);

			if (parent == null)
			{
				res.AddActivator(() => new global::Windows.UI.Xaml.Controls.HyperlinkButton());
			}

			// The setter casts to Uri, so a non-null value of any other type throws.
			res.AddProperty("NavigateUri", typeof (System.Uri), (instance, precedence)=>((Windows.UI.Xaml.Controls.HyperlinkButton)instance).NavigateUri, (instance,value,precedence)=>((Windows.UI.Xaml.Controls.HyperlinkButton)instance).NavigateUri=(System.Uri)value);


			return res;
		}
	}
}
