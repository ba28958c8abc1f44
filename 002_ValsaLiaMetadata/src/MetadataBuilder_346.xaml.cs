/*
 * Describes ScrollViewer to the Uno binding system. The BindableType is created or taken from the
 * caller, and MetadataBuilder_280 registers onto it. An activator is added only when this builder
 * owns the object. Four dependency properties are registered with precedence-aware accessors: the
 * two scroll-bar visibilities and the two offsets.
 */
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 219
#pragma warning disable 649
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Xaml.Media.Animation;
using Uno.Presentation.Binding;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_346
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// Reusing parent lets another type's builder call this one and collect ScrollViewer's
			// properties on its own type object.
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(218, typeof(global::Windows.UI.Xaml.Controls.ScrollViewer));
			global::ValsaLia.Metadata.MetadataBuilder_280.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.ScrollViewer());
			}
			// The getter and setter both pass the incoming precedence to GetValue and SetValue.
			// Reads and writes therefore go through the dependency property at the level the
			// binding engine supplies, not through the CLR property.
			type.AddProperty("HorizontalScrollBarVisibility", typeof(global::Windows.UI.Xaml.Controls.ScrollBarVisibility), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ScrollViewer.HorizontalScrollBarVisibilityProperty, value, precedence));
			type.AddProperty("VerticalScrollBarVisibility", typeof(global::Windows.UI.Xaml.Controls.ScrollBarVisibility), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ScrollViewer.VerticalScrollBarVisibilityProperty, value, precedence));
			// The offsets are typed double, but a value that is not a boxed double is passed to
			// SetValue as is, with no conversion here.
			type.AddProperty("VerticalOffset", typeof(double), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ScrollViewer.VerticalOffsetProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ScrollViewer.VerticalOffsetProperty, value, precedence));
			type.AddProperty("HorizontalOffset", typeof(double), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ScrollViewer.HorizontalOffsetProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ScrollViewer.HorizontalOffsetProperty, value, precedence));
			return type;
		}	}
}
