/*
 * Registers binding metadata for UIElement. Build fills the BindableType through
 * MetadataBuilder_005 and the builders beneath it first. Only then does it add an activator and
 * the UIElement members.
 */
using System;
using Android.Content;
using Android.App;
using Android.Graphics;
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Media;
using Android.Views;
using Windows.UI.Xaml.Controls;
using Uno.UI.Xaml.Controls;
namespace ValsaLia.Metadata
{
    internal static class MetadataBuilder_004
	{
		internal static IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
        {
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(176, typeof(global::Windows.UI.Xaml.UIElement));
            MetadataBuilder_005.Build(bindableType);
            // The activator is added only when this builder created the object; a derived type's
            // builder that passes its own BindableType does not get a factory that would construct
            // a plain UIElement.
            if (parent == null)
            {
                bindableType.AddActivator(() => new global::Windows.UI.Xaml.UIElement());
            }
            	bindableType.AddProperty("DesiredSize", typeof(global::System.Drawing.SizeF), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Windows.UI.Xaml.UIElement)instance).DesiredSize, null);
				// Unlike the CLR-property entries, Clip reads and writes through the ClipProperty
				// dependency property via DependencyObjectExtensions and forwards the caller's
				// precedence. These are the only shown accessors that use the precedence argument.
				bindableType.AddProperty("Clip", typeof(global::Windows.UI.Xaml.Media.RectangleGeometry), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.UIElement.ClipProperty, precedence), (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.UIElement.ClipProperty, value, precedence));
			return bindableType;
		}
	}
}
