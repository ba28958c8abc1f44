/*
 * Describes SplitViewTemplateSettings as a BindableType chained onto MetadataBuilder_163 and
 * registers ten properties. Each property has a getter that reads the CLR property and null in the
 * setter position, so no write path is registered here. No activator is added, whether or not a
 * parent is passed.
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
	internal static class MetadataBuilder_355
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// When another builder chains in, these getter-only entries are added to that
			// builder's object alongside its own.
			var type = parent ?? new global::Uno.Presentation.Binding.BindableType(19, typeof(global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings));
			global::ValsaLia.Metadata.MetadataBuilder_163.Build(type);
			// The getters ignore precedence and cast instance directly, so reading from an
			// instance of any other class throws InvalidCastException.
			type.AddProperty("CompactPaneGridLength", typeof(global::Windows.UI.Xaml.GridLength), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)instance).CompactPaneGridLength, null);
			type.AddProperty("OpenPaneGridLength", typeof(global::Windows.UI.Xaml.GridLength), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)instance).OpenPaneGridLength, null);
			// The length values are plain doubles, including the negative and difference variants.
			// They are returned boxed, with no computation in this builder.
			type.AddProperty("NegativeOpenPaneLength", typeof(double), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)instance).NegativeOpenPaneLength, null);
			type.AddProperty("NegativeOpenPaneLengthMinusCompactLength", typeof(double), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)instance).NegativeOpenPaneLengthMinusCompactLength, null);
			type.AddProperty("OpenPaneLengthMinusCompactLength", typeof(double), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)instance).OpenPaneLengthMinusCompactLength, null);
			type.AddProperty("OpenPaneLength", typeof(double), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)instance).OpenPaneLength, null);
			type.AddProperty("CompactPaneLength", typeof(double), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)instance).CompactPaneLength, null);
			// LeftClip and RightClip are the two reference-typed entries, registered as
			// RectangleGeometry. Their getters return what the property yields, with no null check
			// here.
			type.AddProperty("LeftClip", typeof(global::Windows.UI.Xaml.Media.RectangleGeometry), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)instance).LeftClip, null);
			type.AddProperty("RightClip", typeof(global::Windows.UI.Xaml.Media.RectangleGeometry), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)instance).RightClip, null);
			type.AddProperty("ViewHeight", typeof(double), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Primitives.SplitViewTemplateSettings)instance).ViewHeight, null);
			return type;
		}	}
}
