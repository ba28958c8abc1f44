/*
 * Builds reflection-free binding metadata for NativePagedView, so bindings can read and write its
 * members through delegates instead of reflection. Build first lets MetadataBuilder_299 fill the
 * same BindableType, adds a constructor activator only when it created that object itself, and
 * then registers one getter, plus an optional setter, for each property name. Plain CLR properties
 * are read and assigned directly. Dependency properties go through GetValue and SetValue, passing
 * along the precedence the binding engine supplies. Passing null as the setter registers a
 * property that bindings can read but cannot assign.
 */
using Android.Content;
using Android.Gestures;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Views.Accessibility;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using velneNex.Umbrella.Extensions;
using System.Runtime.CompilerServices;
using Uno.Presentation.Binding;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Binding metadata provider for Windows.UI.Xaml.Controls.NativePagedView
	/// </summary>
	internal static class MetadataBuilder_298
	{
		/// <summary>
		/// When parent is null, a new BindableType is created and returned. When parent is not
		/// null, that object is extended in place and returned, and no activator is added, so a
		/// caller that passes its own object keeps control over how instances are created.
		/// </summary>
		internal static IBindableType Build(BindableType parent = null)
		{
			// The number 197 and the CLR type are passed unchanged to the BindableType
			// constructor, and only on the path where no parent was given.
			var metadataBindableType = parent ?? new BindableType(197, typeof(Windows.UI.Xaml.Controls.NativePagedView));
			// MetadataBuilder_299 runs before any of the registrations below, so whatever it adds
			// to metadataBindableType is already present when this method adds its own properties.
			MetadataBuilder_299.Build(metadataBindableType);

			// This check uses parent rather than metadataBindableType, because
			// metadataBindableType is never null at this point.
			if (parent == null)
			{
				// The activator calls the parameterless constructor, so each invocation yields a
				// fresh NativePagedView.
				metadataBindableType.AddActivator(() => new Windows.UI.Xaml.Controls.NativePagedView());
			}
			// Every getter and setter below casts instance to NativePagedView, so handing them any
			// other object throws InvalidCastException. For the plain CLR properties, such as this
			// one, the precedence argument is ignored.
			metadataBindableType.AddProperty("IsBinderInitialized", typeof(bool),

				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).IsBinderInitialized;
				},
				null
			);

			// Dispatcher is registered with a null setter, so it is exposed to bindings as
			// read-only.
			metadataBindableType.AddProperty("Dispatcher", typeof(Windows.UI.Core.CoreDispatcher),

				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).Dispatcher;
				},
				null
			);

			metadataBindableType.AddProperty("DataContext", typeof(object),

				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).DataContext;
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).DataContext = (object)value;
				}
			);

			metadataBindableType.AddProperty("TemplatedParent", typeof(Windows.UI.Xaml.IFrameworkElement),

				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).TemplatedParent;
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).TemplatedParent = (Windows.UI.Xaml.IFrameworkElement)value;
				}
			);

			metadataBindableType.AddProperty("PropagateDataContext", typeof(bool),

				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).PropagateDataContext;
				},
				(instance, value, precedence) =>
				{
					value.Maybe(v => ((Windows.UI.Xaml.Controls.NativePagedView)instance).PropagateDataContext = (bool)v);
				}
			);

			metadataBindableType.AddProperty("PropagateTemplatedParent", typeof(bool),

				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).PropagateTemplatedParent;
				},
				(instance, value, precedence) =>
				{
					value.Maybe(v => ((Windows.UI.Xaml.Controls.NativePagedView)instance).PropagateTemplatedParent = (bool)v);
				}
			);

			// ActualWidth and ActualHeight have no setters, so bindings can only observe these
			// sizes and never assign them.
			metadataBindableType.AddProperty("ActualWidth", typeof(float),

				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).ActualWidth;
				},
				null
			);

			metadataBindableType.AddProperty("ActualHeight", typeof(float),

				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).ActualHeight;
				},
				null
			);

			// From here to the end of the method, each property is backed by a dependency
			// property. The precedence argument is forwarded to GetValue and SetValue instead of
			// being dropped, so the binding engine can read or write the value at a specific
			// precedence.
			metadataBindableType.AddProperty("Background", typeof(Windows.UI.Xaml.Brush),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.BackgroundProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.BackgroundProperty, value, precedence);
				}
			);

			// The type given to AddProperty is the declared type recorded in the metadata. The
			// getter still returns whatever object GetValue yields.
			metadataBindableType.AddProperty("Opacity", typeof(float),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.OpacityProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.OpacityProperty, value, precedence);
				}
			);

			metadataBindableType.AddProperty("Style", typeof(Windows.UI.Xaml.Style),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.StyleProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.StyleProperty, value, precedence);
				}
			);

			// IsEnabled follows the same pattern as Background: the current precedence is used for
			// both reading and writing, and the bool is passed boxed, without a cast.
			metadataBindableType.AddProperty("IsEnabled", typeof(bool),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.IsEnabledProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.IsEnabledProperty, value, precedence);
				}
			);

			metadataBindableType.AddProperty("IsHitTestVisible", typeof(bool),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.IsHitTestVisibleProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.IsHitTestVisibleProperty, value, precedence);
				}
			);

			// Visibility is registered with its enum type. As with the other dependency
			// properties, the boxed value passes to SetValue unconverted.
			metadataBindableType.AddProperty("Visibility", typeof(Windows.UI.Xaml.Visibility),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.VisibilityProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.VisibilityProperty, value, precedence);
				}
			);

			// Name is stored through NameProperty rather than a CLR setter, so bindings writing it
			// also go through the precedence system.
			metadataBindableType.AddProperty("Name", typeof(string),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.NameProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.NameProperty, value, precedence);
				}
			);

			// Thickness is a value type, so the getter returns a boxed copy. Changing that copy
			// does not affect the control until it is written back through the setter.
			metadataBindableType.AddProperty("Margin", typeof(Windows.UI.Xaml.Thickness),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.MarginProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.MarginProperty, value, precedence);
				}
			);

			metadataBindableType.AddProperty("HorizontalAlignment", typeof(Windows.UI.Xaml.HorizontalAlignment),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.HorizontalAlignmentProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.HorizontalAlignmentProperty, value, precedence);
				}
			);

			metadataBindableType.AddProperty("VerticalAlignment", typeof(Windows.UI.Xaml.VerticalAlignment),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.VerticalAlignmentProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.VerticalAlignmentProperty, value, precedence);
				}
			);

			// Width, Height and their Min and Max counterparts are all registered as float and
			// share the same GetValue/SetValue pattern.
			metadataBindableType.AddProperty("Width", typeof(float),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.WidthProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.WidthProperty, value, precedence);
				}
			);

			metadataBindableType.AddProperty("Height", typeof(float),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.HeightProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.HeightProperty, value, precedence);
				}
			);

			metadataBindableType.AddProperty("MinWidth", typeof(float),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.MinWidthProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.MinWidthProperty, value, precedence);
				}
			);

			metadataBindableType.AddProperty("MinHeight", typeof(float),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.MinHeightProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.MinHeightProperty, value, precedence);
				}
			);

			metadataBindableType.AddProperty("MaxWidth", typeof(float),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.MaxWidthProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.MaxWidthProperty, value, precedence);
				}
			);

			metadataBindableType.AddProperty("MaxHeight", typeof(float),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.MaxHeightProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.MaxHeightProperty, value, precedence);
				}
			);

			// Transitions holds a collection object. The setter replaces the whole collection
			// reference at the given precedence rather than editing its items.
			metadataBindableType.AddProperty("Transitions", typeof(Windows.UI.Xaml.Media.Animation.TransitionCollection),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.TransitionsProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.TransitionsProperty, value, precedence);
				}
			);

			// RenderTransform is stored by reference, so a binding that reads it gets the same
			// Transform instance that is stored on the control.
			metadataBindableType.AddProperty("RenderTransform", typeof(Windows.UI.Xaml.Media.Transform),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.RenderTransformProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.RenderTransformProperty, value, precedence);
				}
			);

			// RenderTransformOrigin is a Point value type and, like Margin, is boxed on both read
			// and write.
			metadataBindableType.AddProperty("RenderTransformOrigin", typeof(Windows.Foundation.Point),
				(instance, precedence) =>
				{
					return ((Windows.UI.Xaml.Controls.NativePagedView)instance).GetValue(Windows.UI.Xaml.Controls.NativePagedView.RenderTransformOriginProperty, precedence);
				},
				(instance, value, precedence) =>
				{
					((Windows.UI.Xaml.Controls.NativePagedView)instance).SetValue(Windows.UI.Xaml.Controls.NativePagedView.RenderTransformOriginProperty, value, precedence);
				}
			);

			// This returns the same object that was passed in as parent when one was supplied, so
			// callers that pass a parent may ignore the return value.
			return metadataBindableType;
		}
	}
}
