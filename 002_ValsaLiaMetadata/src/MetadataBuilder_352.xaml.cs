/*
 * Describes ControlTemplate as a BindableType chained onto MetadataBuilder_214 and exposes
 * TargetType through the CLR property. Unlike most builders here, it adds no activator, even when
 * it creates the type object.
 */
#pragma warning disable 108
#pragma warning disable 114
#pragma warning disable 219
#pragma warning disable 649
using System;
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
	internal static class MetadataBuilder_352
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(10, typeof(global::Windows.UI.Xaml.Controls.ControlTemplate));
			global::ValsaLia.Metadata.MetadataBuilder_214.Build(type);
			// Precedence is ignored, and the setter casts value to System.Type. A null is
			// therefore stored as null, while a non-Type value throws InvalidCastException.
			type.AddProperty("TargetType", typeof(global::System.Type), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.ControlTemplate)instance).TargetType, (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.ControlTemplate)instance).TargetType = (global::System.Type)value);
			return type;
		}	}
}
