/*
 * Builds the KeySpline model on top of MetadataBuilder_163's members. It adds two Point properties
 * that read and write KeySpline's CLR properties instead of dependency properties.
 */
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_253
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var model = parent ?? new global::Uno.Presentation.Binding.BindableType(11, typeof(global::Windows.UI.Xaml.Media.Animation.KeySpline));
			MetadataBuilder_163.Build(model);
			if(parent == null)
			{
				model.AddActivator(() => new global::Windows.UI.Xaml.Media.Animation.KeySpline());
			}
			// Both accessors ignore precedence. The setter hands the value to Maybe with a
			// callback that casts it to Point and assigns it, and that cast throws
			// InvalidCastException for any value that is not a boxed Point.
			model.AddProperty("ControlPoint1", typeof(global::Windows.Foundation.Point), (instance, precedence) => ((global::Windows.UI.Xaml.Media.Animation.KeySpline)instance).ControlPoint1, (instance, value, precedence) => value.Maybe<object>(v => ((global::Windows.UI.Xaml.Media.Animation.KeySpline)instance).ControlPoint1 = (Windows.Foundation.Point)v));
			model.AddProperty("ControlPoint2", typeof(global::Windows.Foundation.Point), (instance, precedence) => ((global::Windows.UI.Xaml.Media.Animation.KeySpline)instance).ControlPoint2, (instance, value, precedence) => value.Maybe<object>(v => ((global::Windows.UI.Xaml.Media.Animation.KeySpline)instance).ControlPoint2 = (Windows.Foundation.Point)v));
			return model;
		}
	}
}
