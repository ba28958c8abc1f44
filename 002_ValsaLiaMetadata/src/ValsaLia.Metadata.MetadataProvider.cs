/*
 * Builds binding descriptions for a set of Android button widgets. Each description lists the
 * widget's bindable properties, each with a getter and, where the property is writable, a setter
 * that works on a boxed instance. Every Build method either creates a new BindableType for its own
 * widget type or fills one passed in by a more derived builder. Before adding its own properties,
 * it hands that same object to its base type's builder, so inherited properties are registered
 * first. Calls therefore form chains, such as BindableCheckBox to CheckBox to CompoundButton to
 * Button, and every link writes into a single object. Only the outermost call, where no parent was
 * passed, adds a parameterless activator, and only the checkbox and radio button builders do this.
 */
using System;
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using Uno.UI.Controls;
using Uno.UI.Controls.Legacy;
using Uno.UI.Views.Controls;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Android.Widget.Button, ValsaLia.Android
	///
	///Base Type:
	/// * Android.Widget.TextView
	///</summary>
	internal static class MetadataBuilder_169
	{
		/// <summary>
		/// Registers Button's metadata, either on its own or into a derived type's descriptor. It
		/// adds no properties of its own and only forwards to MetadataBuilder_170.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// When parent is supplied it is reused, so the derived type keeps its own identifier
			// and CLR type. A new descriptor carrying the Button type is created only for a
			// standalone call.
			var _ = parent ?? new global::Uno.Presentation.Binding.BindableType((int)227, typeof(global::Android.Widget.Button));
			// This runs before the return so that everything the next builder in the chain
			// registers lands in this same object.
			global::ValsaLia.Metadata.MetadataBuilder_170.Build(_);
			// Returns the instance it received or created, so callers that pass a parent can
			// ignore the result.
			return _;
		}
	}
	/// <summary>
	/// Uno.UI.Controls.BindableButton, ValsaLia.Android
	///
	///Base Type:
	/// * Android.Widget.Button
	///</summary>
	internal static class MetadataBuilder_168
	{
		/// <summary>
		/// Describes BindableButton: it inherits the Button chain's entries, then adds the binding
		/// infrastructure properties and the click and long-click command pairs. Unlike the
		/// checkbox and radio button builders, it registers no activator, even on a standalone
		/// call.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var _ = parent ?? new global::Uno.Presentation.Binding.BindableType((int)238, typeof(global::Uno.UI.Controls.BindableButton));
			// Base entries are registered first, and the properties below are then added to the
			// same descriptor.
			global::ValsaLia.Metadata.MetadataBuilder_169.Build(_);
			// A null setter makes this entry read-only. The getter boxes the bool with an explicit
			// object cast because the delegate returns object.
			_.AddProperty("IsBinderInitialized", typeof(bool), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableButton)instance).IsBinderInitialized, null);
			_.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)  => ((global::Uno.UI.Controls.BindableButton)instance).Dispatcher, null);
			// Object-typed properties such as DataContext are assigned straight from value, so a
			// null value is written through unchanged.
			_.AddProperty("DataContext", typeof(object), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableButton)instance).DataContext, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((global::Uno.UI.Controls.BindableButton)instance).DataContext = value
			);
			// The setter casts value to IFrameworkElement, so a non-null value of any other type
			// throws InvalidCastException at the assignment.
			_.AddProperty("TemplatedParent", typeof(IFrameworkElement), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableButton)instance).TemplatedParent, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((global::Uno.UI.Controls.BindableButton)instance).TemplatedParent = (IFrameworkElement)value
			);
			// Bool setters pass value through Maybe and do the unboxing cast to bool inside its
			// callback, rather than casting value directly as the reference-typed setters do.
			// Every getter and setter here ignores the precedence argument.
			_.AddProperty("PropagateDataContext", typeof(bool), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableButton)instance).PropagateDataContext, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((object)value).Maybe(v =>
					((global::Uno.UI.Controls.BindableButton)instance).PropagateDataContext = (bool)v)

			);
			_.AddProperty("PropagateTemplatedParent", typeof(bool), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableButton)instance).PropagateTemplatedParent, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((object)value).Maybe(v =>
					((global::Uno.UI.Controls.BindableButton)instance).PropagateTemplatedParent = (bool)v)

			);
			// ClickCommand and ClickCommandParameter are separate entries: the command is cast to
			// ICommand, while its parameter is stored as a plain object.
			_.AddProperty("ClickCommand", typeof(global::System.Windows.Input.ICommand), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)  => ((global::Uno.UI.Controls.BindableButton)instance).ClickCommand, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((global::Uno.UI.Controls.BindableButton)instance).ClickCommand = (global::System.Windows.Input.ICommand)value
			);
			_.AddProperty("DisableWhenNoCommand", typeof(bool), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableButton)instance).DisableWhenNoCommand, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((object)value).Maybe(v =>
					((global::Uno.UI.Controls.BindableButton)instance).DisableWhenNoCommand = (bool)v)

			);
			_.AddProperty("ClickCommandParameter", typeof(object), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableButton)instance).ClickCommandParameter, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((global::Uno.UI.Controls.BindableButton)instance).ClickCommandParameter = value
			);
			// The long-click entries mirror the click pair and follow the same cast rules.
			_.AddProperty("LongClickCommand", typeof(global::System.Windows.Input.ICommand), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)  => ((global::Uno.UI.Controls.BindableButton)instance).LongClickCommand, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((global::Uno.UI.Controls.BindableButton)instance).LongClickCommand = (global::System.Windows.Input.ICommand)value
			);
			_.AddProperty("LongClickCommandParameter", typeof(object), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableButton)instance).LongClickCommandParameter, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((global::Uno.UI.Controls.BindableButton)instance).LongClickCommandParameter = value
			);
			// By this point the descriptor has received the Button chain's entries plus the eleven
			// added here.
			return _;
		}
	}
	/// <summary>
	/// Android.Widget.CompoundButton, ValsaLia.Android
	/// </summary>
	internal static class MetadataBuilder_173
	{
		/// <summary>
		/// Shared base for CheckBox and RadioButton: it reuses the Button chain and adds the tint
		/// and checked-state properties that both subclasses inherit.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// Its summary lists no base type, but the call below still chains into the Button
			// builder.
			var _ = parent ?? new global::Uno.Presentation.Binding.BindableType((int)230, typeof(global::Android.Widget.CompoundButton));
			global::ValsaLia.Metadata.MetadataBuilder_169.Build(_);
			// Getters cast instance to CompoundButton, so they also work when the descriptor
			// belongs to a subclass such as BindableCheckBox, whose instances are CompoundButtons.
			_.AddProperty("ButtonTintList", typeof(global::Android.Content.Res.ColorStateList), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Android.Widget.CompoundButton)instance).ButtonTintList, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((global::Android.Widget.CompoundButton)instance).ButtonTintList = (global::Android.Content.Res.ColorStateList)value
			);
			// ButtonTintMode is an enum, so the getter boxes it and the setter unboxes value
			// directly to PorterDuff.Mode.
			_.AddProperty("ButtonTintMode", typeof(global::Android.Graphics.PorterDuff.Mode), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Android.Widget.CompoundButton)instance).ButtonTintMode, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((global::Android.Widget.CompoundButton)instance).ButtonTintMode = (global::Android.Graphics.PorterDuff.Mode)value
			);
			// Checked uses the same Maybe-wrapped setter as the other bool properties.
			_.AddProperty("Checked", typeof(bool), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Android.Widget.CompoundButton)instance).Checked, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((object)value).Maybe(v =>
					((global::Android.Widget.CompoundButton)instance).Checked = (bool)v)

			);
			return _;
		}
	}
	/// <summary>
	/// Android.Widget.CheckBox, ValsaLia.Android
	///
	///Base Type:
	/// * Android.Widget.CompoundButton
	///</summary>
	internal static class MetadataBuilder_172
	{
		/// <summary>
		/// CheckBox adds nothing of its own; it only links BindableCheckBox to the CompoundButton
		/// builder.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// The identifier passed here is the same one used for CompoundButton and RadioButton;
			// only the CLR type differs.
			var _ = parent ?? new global::Uno.Presentation.Binding.BindableType((int)230, typeof(global::Android.Widget.CheckBox));
			global::ValsaLia.Metadata.MetadataBuilder_173.Build(_);
			return _;
		}
	}
	/// <summary>
	/// Uno.UI.Controls.BindableCheckBox, ValsaLia.Android
	///
	///Base Type:
	/// * Android.Widget.CheckBox
	///</summary>
	internal static class MetadataBuilder_171
	{
		/// <summary>
		/// Describes BindableCheckBox, the outermost builder in its chain. Trace of Build() with no
		/// argument: it creates a descriptor for BindableCheckBox, and MetadataBuilder_172 and _173
		/// receive it non-null, so they only add to it (ButtonTintList, ButtonTintMode, Checked and
		/// the Button chain). This method then adds the activator and six binding properties.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var _ = parent ?? new global::Uno.Presentation.Binding.BindableType((int)236, typeof(global::Uno.UI.Controls.BindableCheckBox));
			global::ValsaLia.Metadata.MetadataBuilder_172.Build(_);
			// The test checks parent rather than _, because _ is never null at this point. It
			// tells whether this call is the outermost one. A subclass builder passing in its own
			// descriptor must not receive a BindableCheckBox activator, which would construct the
			// wrong type.
			if (parent == null)
			{
				// Registers a factory that calls BindableCheckBox's parameterless constructor.
				_.AddActivator(() =>
					new global::Uno.UI.Controls.BindableCheckBox(

					)
				);
			}

			// These are the same six binding infrastructure entries as in BindableButton, without
			// the command properties, and they follow the same read-only and casting rules.
			_.AddProperty("IsBinderInitialized", typeof(bool), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableCheckBox)instance).IsBinderInitialized, null);
			_.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)  => ((global::Uno.UI.Controls.BindableCheckBox)instance).Dispatcher, null);
			_.AddProperty("DataContext", typeof(object), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableCheckBox)instance).DataContext, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((global::Uno.UI.Controls.BindableCheckBox)instance).DataContext = value
			);
			_.AddProperty("TemplatedParent", typeof(IFrameworkElement), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableCheckBox)instance).TemplatedParent, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((global::Uno.UI.Controls.BindableCheckBox)instance).TemplatedParent = (IFrameworkElement)value
			);
			_.AddProperty("PropagateDataContext", typeof(bool), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableCheckBox)instance).PropagateDataContext, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((object)value).Maybe(v =>
					((global::Uno.UI.Controls.BindableCheckBox)instance).PropagateDataContext = (bool)v)

			);
			_.AddProperty("PropagateTemplatedParent", typeof(bool), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableCheckBox)instance).PropagateTemplatedParent, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((object)value).Maybe(v =>
					((global::Uno.UI.Controls.BindableCheckBox)instance).PropagateTemplatedParent = (bool)v)

			);
			return _;
		}
	}
	/// <summary>
	/// Android.Widget.RadioButton, ValsaLia.Android
	///
	///Base Type:
	/// * Android.Widget.CompoundButton
	///</summary>
	internal static class MetadataBuilder_175
	{
		/// <summary>
		/// Like CheckBox, RadioButton only forwards to the CompoundButton builder.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var _ = parent ?? new global::Uno.Presentation.Binding.BindableType((int)230, typeof(global::Android.Widget.RadioButton));
			global::ValsaLia.Metadata.MetadataBuilder_173.Build(_);
			return _;
		}
	}
	/// <summary>
	/// Uno.UI.Controls.BindableRadioButton, ValsaLia.Android
	///
	///Base Type:
	/// * Android.Widget.RadioButton
	///</summary>
	internal static class MetadataBuilder_174
	{
		/// <summary>
		/// Follows the BindableCheckBox pattern. The result is a descriptor tagged with the radio
		/// button type that carries the CompoundButton entries, an activator on standalone calls,
		/// and the six binding properties.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var _ = parent ?? new global::Uno.Presentation.Binding.BindableType((int)236, typeof(global::Uno.UI.Controls.BindableRadioButton));
			global::ValsaLia.Metadata.MetadataBuilder_175.Build(_);
			// As in the checkbox builder, only a standalone call with no parent registers the
			// activator.
			if (parent == null)
			{
				_.AddActivator(() =>
					new global::Uno.UI.Controls.BindableRadioButton(

					)
				);
			}

			_.AddProperty("IsBinderInitialized", typeof(bool), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableRadioButton)instance).IsBinderInitialized, null);
			_.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence)  => ((global::Uno.UI.Controls.BindableRadioButton)instance).Dispatcher, null);
			_.AddProperty("DataContext", typeof(object), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableRadioButton)instance).DataContext, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((global::Uno.UI.Controls.BindableRadioButton)instance).DataContext = value
			);
			_.AddProperty("TemplatedParent", typeof(IFrameworkElement), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => ((global::Uno.UI.Controls.BindableRadioButton)instance).TemplatedParent, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((global::Uno.UI.Controls.BindableRadioButton)instance).TemplatedParent = (IFrameworkElement)value
			);
			_.AddProperty("PropagateDataContext", typeof(bool), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableRadioButton)instance).PropagateDataContext, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((object)value).Maybe(v =>
					((global::Uno.UI.Controls.BindableRadioButton)instance).PropagateDataContext = (bool)v)

			);
			// Like PropagateDataContext, this entry is read as a boxed bool and written through
			// the Maybe callback.
			_.AddProperty("PropagateTemplatedParent", typeof(bool), (object instance, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) => (object)((global::Uno.UI.Controls.BindableRadioButton)instance).PropagateTemplatedParent, (object instance, object value, global::Windows.UI.Xaml.DependencyPropertyValuePrecedences? precedence) =>
				((object)value).Maybe(v =>
					((global::Uno.UI.Controls.BindableRadioButton)instance).PropagateTemplatedParent = (bool)v)

			);
			// The returned descriptor is the one created at the top when parent was null, and
			// otherwise the caller's own.
			return _;
		}
	}
}
