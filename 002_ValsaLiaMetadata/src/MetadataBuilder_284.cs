/*
 * Describes the HorizontalListView control to a binding layer: a constructor delegate, plus a
 * named getter and, where one exists, a setter for each bindable property. Build either creates a
 * fresh BindableType or extends one supplied by the caller. It then runs MetadataBuilder_191.Build
 * on that same object, appends this control's entries in a fixed order and returns it. The
 * accessors come in two styles: direct CLR property access that ignores the precedence argument,
 * and dependency-property access through GetValue/SetValue that forwards it. No static state is
 * kept, so each call with a null parent yields a separate object.
 */
using Windows.UI.Core;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using velneNex.Umbrella.Extensions;
using Uno.Extensions;
using Uno.Presentation.Binding;


namespace ValsaLia.Metadata
{
	internal static partial class MetadataBuilder_284
	{
		/// <summary>
		/// The optional parent lets a caller that already owns a BindableType have this control's
		/// entries written into it instead of into a new one. The return value is always that same
		/// object, either the parent or the new instance.
		/// </summary>
		internal static IBindableType Build(BindableType parent = null)
		{
			// The integer 224 and the CLR type are fixed for the new description. They are used
			// only when no parent is given, so a supplied parent keeps whatever id and type it was
			// created with.
			var bindableType = parent ?? new BindableType((int) 224, typeof(global::Windows.UI.Xaml.Controls.HorizontalListView));

			// Runs before any of this control's own AddProperty calls, so the entries
			// MetadataBuilder_191 adds sit on the same object ahead of these ones.
			MetadataBuilder_191.Build(bindableType);
			/// This metadata is for Windows.UI.Xaml.Controls.HorizontalListView  
			if (parent == null)
			{
				// An activator is registered only when this method created the BindableType
				// itself. With a non-null parent, for example from a builder describing a derived
				// control, the parent keeps its own way of constructing instances. Otherwise it
				// would be handed a factory that produces a plain HorizontalListView.
				bindableType.AddActivator(() => new global::Windows.UI.Xaml.Controls.HorizontalListView());  

			}

			// Passing null as the setter registers the property as read-only here. The same
			// pattern is used for Dispatcher, ActualWidth and ActualHeight below.
			bindableType.AddProperty(
				"IsBinderInitialized" , typeof (bool),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).IsBinderInitialized, 
				null
			);
						// Exposed so bound code can reach the control's dispatcher. Like the entry
						// above it, it has a getter only.
						bindableType.AddProperty(
				"Dispatcher" , typeof (global::Windows.UI.Core.CoreDispatcher),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).Dispatcher, 
				null
			);
						// The value goes straight to the CLR property with no cast because both
						// are typed object. The precedence argument is ignored by both delegates.
						bindableType.AddProperty(
				"DataContext" , typeof (object),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).DataContext, 
				(instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).DataContext = value
			);
						// The incoming object is cast to IFrameworkElement. A value of another
						// non-null type makes the setter throw InvalidCastException, while null
						// casts through unchanged.
						bindableType.AddProperty(
				"TemplatedParent" , typeof (global::Windows.UI.Xaml.IFrameworkElement),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).TemplatedParent, 
				(instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value
			);
						// The property type is the value type bool, so the setter cannot simply
						// write (bool)value. Unboxing a null with that cast throws
						// NullReferenceException, so the assignment is routed through Maybe
						// instead.
						bindableType.AddProperty(
				"PropagateDataContext" , typeof (bool),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).PropagateDataContext, 
				(instance, value, precedence) =>
				{
				    // The cast happens once, outside the Maybe lambda, so the lambda captures an
				    // already typed reference.
				    var that = ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance);
				    // The (bool) cast runs only if Maybe invokes the lambda. Maybe is given the
				    // raw value, and any null handling is decided there, not here.
				    value.Maybe(v=>that.PropagateDataContext = (bool)v);
				}
			);
						// Same guarded pattern as PropagateDataContext, applied to the companion
						// flag for the templated parent.
						bindableType.AddProperty(
				"PropagateTemplatedParent" , typeof (bool),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).PropagateTemplatedParent, 
				(instance, value, precedence) =>
				{
				    // Captured by the lambda below, as in the PropagateDataContext setter.
				    var that = ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance);
				    // Only a boxed bool can pass this cast. Any other boxed type, even one
				    // convertible to bool, throws InvalidCastException.
				    value.Maybe(v=>that.PropagateTemplatedParent = (bool)v);
				}
			);
						// Layout results are read-only in this table. ActualWidth and ActualHeight
						// are declared as float here, while Width, Height and the Min and Max
						// sizes further down go through dependency properties instead.
						bindableType.AddProperty(
				"ActualWidth" , typeof (float),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).ActualWidth, 
				null
			);
						bindableType.AddProperty(
				"ActualHeight" , typeof (float),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).ActualHeight, 
				null
			);
						// Unlike Padding and the bool flags, these reference-typed setters
						// (ItemsSource, ItemTemplate, ItemTemplateSelector, ItemsPanel) assign
						// directly. Casting null to a reference type yields null rather than
						// throwing.
						bindableType.AddProperty(
				"ItemsSource" , typeof (object),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).ItemsSource, 
				(instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).ItemsSource = value
			);
						bindableType.AddProperty(
				"ItemTemplate" , typeof (global::Windows.UI.Xaml.DataTemplate),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).ItemTemplate, 
				(instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).ItemTemplate = (global::Windows.UI.Xaml.DataTemplate)value
			);
						bindableType.AddProperty(
				"ItemTemplateSelector" , typeof (global::Windows.UI.Xaml.Controls.DataTemplateSelector),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).ItemTemplateSelector, 
				(instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).ItemTemplateSelector = (global::Windows.UI.Xaml.Controls.DataTemplateSelector)value
			);
						bindableType.AddProperty(
				"ItemsPanel" , typeof (global::Windows.UI.Xaml.ItemsPanelTemplate),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).ItemsPanel, 
				(instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).ItemsPanel = (global::Windows.UI.Xaml.ItemsPanelTemplate)value
			);
						// Thickness is a value type, so this setter uses the same Maybe guard as
						// the bool flags instead of a direct unboxing cast.
						bindableType.AddProperty(
				"Padding" , typeof (global::Windows.UI.Xaml.Thickness),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance).Padding, 
				(instance, value, precedence) =>
				{
				    // Cast of the target instance, shared by the Maybe lambda below.
				    var that = ((global::Windows.UI.Xaml.Controls.HorizontalListView)instance);
				    // Unboxing requires the value to be a boxed Thickness exactly. A value of any
				    // other type throws InvalidCastException once the lambda runs.
				    value.Maybe(v=>that.Padding = (global::Windows.UI.Xaml.Thickness)v);
				}
			);
						// From here to the end, each entry reads and writes through the control's
						// static DependencyProperty fields. Both delegates pass precedence
						// through, so a write can target a specific precedence level and a read
						// can ask for one. The value is handed to SetValue uncast, so no
						// conversion happens in this file.
						bindableType.AddProperty(
				"DisplayMemberPath" , typeof (string),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.DisplayMemberPathProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.DisplayMemberPathProperty, value, precedence)
			);
						// The same dependency-property pattern, applied to Background.
						bindableType.AddProperty(
				"Background" , typeof (global::Windows.UI.Xaml.Brush),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.BackgroundProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.BackgroundProperty, value, precedence)
			);
						// Opacity is registered as float. The value is still passed to SetValue
						// uncast, so any conversion or type checking happens inside SetValue.
						bindableType.AddProperty(
				"Opacity" , typeof (float),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.OpacityProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.OpacityProperty, value, precedence)
			);
						bindableType.AddProperty(
				"Style" , typeof (global::Windows.UI.Xaml.Style),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.StyleProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.StyleProperty, value, precedence)
			);
						bindableType.AddProperty(
				"IsEnabled" , typeof (bool),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.IsEnabledProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.IsEnabledProperty, value, precedence)
			);
						bindableType.AddProperty(
				"IsHitTestVisible" , typeof (bool),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.IsHitTestVisibleProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.IsHitTestVisibleProperty, value, precedence)
			);
						bindableType.AddProperty(
				"Visibility" , typeof (global::Windows.UI.Xaml.Visibility),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.VisibilityProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.VisibilityProperty, value, precedence)
			);
						// Name is a regular two-way dependency-property entry here, not read-only,
						// so a binding can assign it through SetValue.
						bindableType.AddProperty(
				"Name" , typeof (string),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.NameProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.NameProperty, value, precedence)
			);
						// Margin goes through MarginProperty with precedence, whereas Padding
						// above uses direct CLR assignment guarded by Maybe. Margin and Padding
						// are the two Thickness properties in this table.
						bindableType.AddProperty(
				"Margin" , typeof (global::Windows.UI.Xaml.Thickness),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.MarginProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.MarginProperty, value, precedence)
			);
						bindableType.AddProperty(
				"HorizontalAlignment" , typeof (global::Windows.UI.Xaml.HorizontalAlignment),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.HorizontalAlignmentProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.HorizontalAlignmentProperty, value, precedence)
			);
						bindableType.AddProperty(
				"VerticalAlignment" , typeof (global::Windows.UI.Xaml.VerticalAlignment),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.VerticalAlignmentProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.VerticalAlignmentProperty, value, precedence)
			);
						// Width through MaxHeight form six size entries, all typed float and all
						// stored as dependency properties with precedence forwarded.
						bindableType.AddProperty(
				"Width" , typeof (float),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.WidthProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.WidthProperty, value, precedence)
			);
						bindableType.AddProperty(
				"Height" , typeof (float),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.HeightProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.HeightProperty, value, precedence)
			);
						bindableType.AddProperty(
				"MinWidth" , typeof (float),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.MinWidthProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.MinWidthProperty, value, precedence)
			);
						bindableType.AddProperty(
				"MinHeight" , typeof (float),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.MinHeightProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.MinHeightProperty, value, precedence)
			);
						bindableType.AddProperty(
				"MaxWidth" , typeof (float),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.MaxWidthProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.MaxWidthProperty, value, precedence)
			);
						bindableType.AddProperty(
				"MaxHeight" , typeof (float),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.MaxHeightProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.MaxHeightProperty, value, precedence)
			);
						// The collection object itself is stored. Nothing here copies it or reacts
						// to changes inside it.
						bindableType.AddProperty(
				"Transitions" , typeof (global::Windows.UI.Xaml.Media.Animation.TransitionCollection),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.TransitionsProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.TransitionsProperty, value, precedence)
			);
						bindableType.AddProperty(
				"RenderTransform" , typeof (global::Windows.UI.Xaml.Media.Transform),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.RenderTransformProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.RenderTransformProperty, value, precedence)
			);
						bindableType.AddProperty(
				"RenderTransformOrigin" , typeof (global::Windows.Foundation.Point),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.RenderTransformOriginProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.RenderTransformOriginProperty, value, precedence)
			);
						// The selection entries that follow (SelectionMode, SelectedItems,
						// SelectedItem) are all two-way through their DependencyProperty fields.
						bindableType.AddProperty(
				"SelectionMode" , typeof (global::Windows.UI.Xaml.Controls.ListViewSelectionMode),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.SelectionModeProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.SelectionModeProperty, value, precedence)
			);
						// SelectedItems is declared as object[], while the setter forwards
						// whatever value it receives to SetValue.
						bindableType.AddProperty(
				"SelectedItems" , typeof (object[]),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.SelectedItemsProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.SelectedItemsProperty, value, precedence)
			);
						bindableType.AddProperty(
				"SelectedItem" , typeof (object),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.SelectedItemProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.SelectedItemProperty, value, precedence)
			);
						bindableType.AddProperty(
				"ItemContainerStyle" , typeof (global::Windows.UI.Xaml.Style),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.ItemContainerStyleProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.ItemContainerStyleProperty, value, precedence)
			);
						// Last entry added. The order of these calls is the order in which entries
						// are added to bindableType, after those added by MetadataBuilder_191.
						bindableType.AddProperty(
				"IsItemClickEnabled" , typeof (bool),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.IsItemClickEnabledProperty, precedence), 
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.HorizontalListView.IsItemClickEnabledProperty, value, precedence)
			);

			// Returns the same object that was created or passed in, now carrying the base
			// builder's entries plus this control's.
			return bindableType;
		}
	}
}
