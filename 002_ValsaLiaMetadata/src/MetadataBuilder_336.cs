/*
 * Registers WebView with the binding layer. A BindableType is created or reused and receives the
 * members added by MetadataBuilder_272. It gets a factory only when built standalone, plus three
 * properties whose accessors pass the caller's precedence straight to GetValue and SetValue on
 * WebView's dependency properties.
 */
using Windows.UI.Xaml;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_336
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build( global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// Passing an existing parent fills that record in place instead of creating a new one.
			var result = parent ?? new global::Uno.Presentation.Binding.BindableType(212, typeof (global::Windows.UI.Xaml.Controls.WebView));

			global::ValsaLia.Metadata.MetadataBuilder_272.Build(result);

			// Skipped when filling a parent, so the derived type keeps its own factory.
			if(parent == null)
			{
				result.AddActivator( () => new global::Windows.UI.Xaml.Controls.WebView());
			}
			result.AddProperty("CanGoBack", typeof (bool), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.WebView.CanGoBackProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.WebView.CanGoBackProperty, value, precedence));
			result.AddProperty("CanGoForward", typeof (bool), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.WebView.CanGoForwardProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.WebView.CanGoForwardProperty, value, precedence));
			result.AddProperty("Source", typeof (global::System.Uri), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.WebView.SourceProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.WebView.SourceProperty, value, precedence));

			return result;
		}
	}
}
