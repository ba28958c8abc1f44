/*
 * Registers binding metadata for Uno's BindableView. Build first passes the BindableType to
 * MetadataBuilder_006, which hands it to MetadataBuilder_007 and then MetadataBuilder_008. As a
 * result, the ViewGroup entries are registered on the same object before the BindableView ones
 * added here. Each entry casts the boxed instance to BindableView; writable members get a setter
 * lambda, and read-only ones get null.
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
using velneNex.Umbrella.Extensions;
namespace ValsaLia.Metadata
{
    internal static class MetadataBuilder_005
	{
		internal static IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
        {
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(174, typeof(global::Uno.UI.Controls.BindableView));
            // When MetadataBuilder_004 calls in with its UIElement BindableType, this whole chain
            // fills that object instead of creating one for BindableView.
            MetadataBuilder_006.Build(bindableType);
            	// IsBinderInitialized, Dispatcher, LayoutId and ResourcesRegistry, like
            	// ChildCount, get a null setter and can only be read through this metadata.
            	bindableType.AddProperty("IsBinderInitialized", typeof(global::System.Boolean), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Uno.UI.Controls.BindableView)instance).IsBinderInitialized, null);
				bindableType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Uno.UI.Controls.BindableView)instance).Dispatcher, null);
				// DataContext is declared as object, so its setter assigns any value unchanged,
				// null included. TemplatedParent below instead casts to IFrameworkElement and
				// throws InvalidCastException for any other type.
				bindableType.AddProperty("DataContext", typeof(global::System.Object), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Uno.UI.Controls.BindableView)instance).DataContext, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Uno.UI.Controls.BindableView)instance).DataContext = value);
				bindableType.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Uno.UI.Controls.BindableView)instance).TemplatedParent, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Uno.UI.Controls.BindableView)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value);
				// The bool flags use the Maybe wrapper around the (bool) unboxing cast, the same
				// as the ViewGroup bool setters, rather than assigning value directly.
				bindableType.AddProperty("PropagateDataContext", typeof(global::System.Boolean), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Uno.UI.Controls.BindableView)instance).PropagateDataContext, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => { value.Maybe(v => ((global::Uno.UI.Controls.BindableView)instance).PropagateDataContext = (bool)v); });
				bindableType.AddProperty("PropagateTemplatedParent", typeof(global::System.Boolean), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Uno.UI.Controls.BindableView)instance).PropagateTemplatedParent, (global::System.Object instance, global::System.Object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => { value.Maybe(v => ((global::Uno.UI.Controls.BindableView)instance).PropagateTemplatedParent = (bool)v); });
				// MetadataBuilder_007 has already added ChildCount to this same object with a
				// ViewGroup getter; how a second registration under the same name is treated
				// depends on AddProperty.
				bindableType.AddProperty("ChildCount", typeof(global::System.Int32), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Uno.UI.Controls.BindableView)instance).ChildCount, null);
				bindableType.AddProperty("LayoutId", typeof(global::System.Int32), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Uno.UI.Controls.BindableView)instance).LayoutId, null);
				bindableType.AddProperty("ResourcesRegistry", typeof(global::Uno.Presentation.Resources.IResourceRegistry), (global::System.Object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::Uno.UI.Controls.BindableView)instance).ResourcesRegistry, null);
			return bindableType;
		}
	}
}
