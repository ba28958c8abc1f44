/*
 * Adds two NativePage members, Content and Style, to a bindable type after MetadataBuilder_151 has
 * added its members to the same object. Unlike the other builders in the chain, this one registers
 * no activator, even when it creates the object itself.
 */
using System.Diagnostics.CodeAnalysis;
namespace ValsaLia.Metadata
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	internal static class MetadataBuilder_150
	{
		/// <summary>
		/// When a parent is passed, the returned object is that parent, so every member added here
		/// lands on the caller's type.
		/// </summary>
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(
				type: 72,
				clrClass: typeof(global::Windows.UI.Xaml.Controls.NativePage)
			);

			// Build base type
			global::ValsaLia.Metadata.MetadataBuilder_151.Build(bindableType);

			// Add object properties
			bindableType.AddProperty("Content", typeof(global::Android.Views.View), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.NativePage)instance).Content, (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.NativePage)instance).Content = (global::Android.Views.View)value);
			// Both setters cast the value directly, so null is assigned as null, and a value of
			// any other type throws at the cast.
			bindableType.AddProperty("Style", typeof(global::Windows.UI.Xaml.Style), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.NativePage)instance).Style, (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.NativePage)instance).Style = (global::Windows.UI.Xaml.Style)value);

			// Return instance
			return bindableType;
		}
	}
}
