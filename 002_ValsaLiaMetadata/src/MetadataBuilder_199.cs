/*
 * Builds the binding descriptor for BindableListAdapter, whose items, templates, header, footer
 * and click command can be set through bindings. Build creates the descriptor for that type unless
 * a parent is given. It then runs MetadataBuilder_200, which itself first runs
 * MetadataBuilder_201, so the BaseAdapter and container-holder properties are added before these.
 * Thirteen properties follow, and SelectedItems is the only read-only one. Each lambda casts the
 * untyped instance to BindableListAdapter and the value to the registered type, and ignores the
 * precedence argument.
 */
using Uno;
using System;
using Uno.Mvvm;
using Microsoft.Practices.ServiceLocation;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Media;
using velneNex.Umbrella.Extensions;
using System.Collections.Generic;
using Android.Widget;
using System.Reactive.Concurrency;
using Android.Gms.Maps;
using Android;
using Android.Graphics;
using Android.Widget;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Gms.Common;
using Android.Gms.Maps.Model;
using Android.Support.V4.View;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_199
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// A null parent means this is the outermost call for the type. Otherwise a more
			// derived builder owns the descriptor, and its type and number stay in effect.
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(21, typeof(global::Uno.UI.Controls.BindableListAdapter));
			// Order of entries on the shared builder: first the four BaseAdapter ones from 201,
			// then the two container-holder ones from 200, then this list.
			MetadataBuilder_200.Build(builder);
			// SelectedItems has only a getter and is typed IEnumerable<object>, so bindings can
			// read the selection but cannot replace it through this descriptor.
			builder.AddProperty("SelectedItems", typeof(System.Collections.Generic.IEnumerable<object>), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).SelectedItems));
			// ItemClickCommand accepts any ICommand. Null is assigned as null, and a value that is
			// not a command throws InvalidCastException.
			builder.AddProperty("ItemClickCommand", typeof(System.Windows.Input.ICommand), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemClickCommand), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemClickCommand = ((System.Windows.Input.ICommand)value)));
			// Header and Footer are typed object, so their cast accepts any value and never
			// throws. HeaderTemplate and FooterTemplate are registered separately as DataTemplate.
			builder.AddProperty("Header", typeof(object), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).Header), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).Header = ((object)value)));
			builder.AddProperty("Footer", typeof(object), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).Footer), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).Footer = ((object)value)));
			builder.AddProperty("HeaderTemplate", typeof(Windows.UI.Xaml.DataTemplate), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).HeaderTemplate), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).HeaderTemplate = ((Windows.UI.Xaml.DataTemplate)value)));
			builder.AddProperty("FooterTemplate", typeof(Windows.UI.Xaml.DataTemplate), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).FooterTemplate), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).FooterTemplate = ((Windows.UI.Xaml.DataTemplate)value)));
			builder.AddProperty("ItemTemplate", typeof(Windows.UI.Xaml.DataTemplate), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemTemplate), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemTemplate = ((Windows.UI.Xaml.DataTemplate)value)));
			builder.AddProperty("ItemTemplateSelector", typeof(Windows.UI.Xaml.Controls.DataTemplateSelector), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemTemplateSelector), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemTemplateSelector = ((Windows.UI.Xaml.Controls.DataTemplateSelector)value)));
			// ItemContainerTemplate is a factory delegate, Func<SelectorItem>, not a DataTemplate.
			// The bound value must be that exact delegate type, because a delegate with another
			// signature fails the cast.
			builder.AddProperty("ItemContainerTemplate", typeof(System.Func<Windows.UI.Xaml.Controls.SelectorItem>), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemContainerTemplate), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemContainerTemplate = ((System.Func<Windows.UI.Xaml.Controls.SelectorItem>)value)));
			builder.AddProperty("ItemContainerStyle", typeof(Windows.UI.Xaml.Style), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemContainerStyle), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemContainerStyle = ((Windows.UI.Xaml.Style)value)));
			// ItemTemplateId and CustomViewTypeCount are int, so their setters use Maybe instead
			// of unboxing a possibly null value, which would throw NullReferenceException.
			builder.AddProperty("ItemTemplateId", typeof(int), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemTemplateId), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((object)value).Maybe(v => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemTemplateId = ((int)v))));
			// ItemsSource is the non-generic IEnumerable, so any collection can be bound, whatever
			// its element type, including arrays and generic lists.
			builder.AddProperty("ItemsSource", typeof(System.Collections.IEnumerable), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemsSource), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).ItemsSource = ((System.Collections.IEnumerable)value)));
			builder.AddProperty("CustomViewTypeCount", typeof(int), new global::Uno.Presentation.Binding.PropertyGetterHandler((object instance, DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableListAdapter)instance).CustomViewTypeCount), new Uno.Presentation.Binding.PropertySetterHandler((object instance, object value, DependencyPropertyValuePrecedences? precedence) => ((object)value).Maybe(v => ((global::Uno.UI.Controls.BindableListAdapter)instance).CustomViewTypeCount = ((int)v))));
			// Returns the same descriptor it filled, whether it was passed in or created here.
			return builder;
		}
	}
}
