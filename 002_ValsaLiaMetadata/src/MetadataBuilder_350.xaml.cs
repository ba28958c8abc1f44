/*
 * Describes ColumnDefinition as a BindableType chained onto MetadataBuilder_163. It adds a
 * parameterless activator when no parent is passed, plus a Width property backed by WidthProperty,
 * with precedence passed through.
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
	internal static class MetadataBuilder_350
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(10, typeof(global::Windows.UI.Xaml.Controls.ColumnDefinition));
			global::ValsaLia.Metadata.MetadataBuilder_163.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.ColumnDefinition());
			}
			// Width is a GridLength struct, so the getter returns it boxed from GetValue and the
			// setter passes the boxed value to SetValue unchanged.
			type.AddProperty("Width", typeof(global::Windows.UI.Xaml.GridLength), (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ColumnDefinition.WidthProperty, precedence), (instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ColumnDefinition.WidthProperty, value, precedence));
			return type;
		}	}
}
