using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
namespace ValsaLia.Metadata 
{
	[GeneratedCode("Uno.MetadataAPIGenerator", "1.0.0.0")]
	internal static partial class MetadataBuilder_300
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var bindableType = parent ?? new BindableType(193, typeof(global::Windows.UI.Xaml.Controls.ProgressRing));
			MetadataBuilder_166.Build(bindableType);

			if(parent == null)
			{
				bindableType.AddActivator(delegate 
				{ 
					return new global::Windows.UI.Xaml.Controls.ProgressRing(); 
				}
				);
			}
			bindableType.AddProperty(
				"ActualWidth",
				typeof(global::System.Single),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).ActualWidth;
				}
				,
				null				);
			bindableType.AddProperty(
				"ActualHeight",
				typeof(global::System.Single),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).ActualHeight;
				}
				,
				null				);
			bindableType.AddProperty(
				"Background",
				typeof(global::Windows.UI.Xaml.Brush),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.BackgroundProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.BackgroundProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"Opacity",
				typeof(global::System.Single),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.OpacityProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.OpacityProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"Style",
				typeof(global::Windows.UI.Xaml.Style),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.StyleProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.StyleProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"IsEnabled",
				typeof(global::System.Boolean),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.IsEnabledProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.IsEnabledProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"IsHitTestVisible",
				typeof(global::System.Boolean),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.IsHitTestVisibleProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.IsHitTestVisibleProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"Visibility",
				typeof(global::Windows.UI.Xaml.Visibility),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.VisibilityProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.VisibilityProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"Name",
				typeof(global::System.String),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.NameProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.NameProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"Margin",
				typeof(global::Windows.UI.Xaml.Thickness),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.MarginProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.MarginProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"HorizontalAlignment",
				typeof(global::Windows.UI.Xaml.HorizontalAlignment),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.HorizontalAlignmentProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.HorizontalAlignmentProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"VerticalAlignment",
				typeof(global::Windows.UI.Xaml.VerticalAlignment),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.VerticalAlignmentProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.VerticalAlignmentProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"Width",
				typeof(global::System.Single),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.WidthProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.WidthProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"Height",
				typeof(global::System.Single),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.HeightProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.HeightProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"MinWidth",
				typeof(global::System.Single),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.MinWidthProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.MinWidthProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"MinHeight",
				typeof(global::System.Single),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.MinHeightProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.MinHeightProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"MaxWidth",
				typeof(global::System.Single),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.MaxWidthProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.MaxWidthProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"MaxHeight",
				typeof(global::System.Single),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.MaxHeightProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.MaxHeightProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"Transitions",
				typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.TransitionsProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.TransitionsProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"RenderTransform",
				typeof(global::Windows.UI.Xaml.Media.Transform),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.RenderTransformProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.RenderTransformProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"RenderTransformOrigin",
				typeof(global::Windows.Foundation.Point),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.RenderTransformOriginProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.RenderTransformOriginProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"IsActive",
				typeof(global::System.Boolean),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.IsActiveProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.IsActiveProperty, value, precedence);
				}
				);
			bindableType.AddProperty(
				"Foreground",
				typeof(global::Windows.UI.Xaml.Brush),
				delegate(object instance, DependencyPropertyValuePrecedences? precedence)
				{
					return ((global::Windows.UI.Xaml.Controls.ProgressRing)instance).GetValue(global::Windows.UI.Xaml.Controls.ProgressRing.ForegroundProperty, precedence);
				}
				,
				delegate(object instance, object value, DependencyPropertyValuePrecedences? precedence)
				{
					((global::Windows.UI.Xaml.Controls.ProgressRing)instance).SetValue(global::Windows.UI.Xaml.Controls.ProgressRing.ForegroundProperty, value, precedence);
				}
				);
			return bindableType;
		}

		
	}
}
