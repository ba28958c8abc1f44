/*
 * Registers binding metadata for BindableToggleButton. Build either creates a new BindableType
 * entry for that type or adds to a caller-supplied one. It first hands that same object to
 * MetadataBuilder_180.Build, then adds an activator and six properties. Each property is a getter
 * lambda and an optional setter lambda that cast the untyped instance to the control.
 */
using velneNex.Umbrella.Extensions;
using Uno.Presentation.Binding;
using Uno.Xaml.Behaviors.Core;
using Uno.Xaml.Markup;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata
{
    internal static class MetadataBuilder_179
    {
        internal static IBindableType Build(BindableType parent = null)
        {
            // When a parent is supplied, this numeric id and type go unused, and the caller's
            // entry is filled in instead.
            var bindable = parent ?? new BindableType(240, typeof(global::Uno.UI.Controls.BindableToggleButton));

            global::ValsaLia.Metadata.MetadataBuilder_180.Build(bindable);
            // Only a freshly created entry gets an activator, so no BindableToggleButton
            // constructor is put on an entry that another builder passes in.
            if( parent == null )
            {
                bindable.AddActivator(() => new Uno.UI.Controls.BindableToggleButton()) ;
            }

            // A null setter makes this property read-only in the metadata, and none of these
            // accessors use the precedence argument.
            bindable.AddProperty("IsBinderInitialized", typeof(bool), (instance, precedence) => ((global::Uno.UI.Controls.BindableToggleButton)instance).IsBinderInitialized, null);
            bindable.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (instance, precedence) => ((global::Uno.UI.Controls.BindableToggleButton)instance).Dispatcher, null);
            bindable.AddProperty("DataContext", typeof(object), (instance, precedence) => ((global::Uno.UI.Controls.BindableToggleButton)instance).DataContext, (instance, value, precedence) => ((global::Uno.UI.Controls.BindableToggleButton)instance).DataContext = value );
            bindable.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement), (instance, precedence) => ((global::Uno.UI.Controls.BindableToggleButton)instance).TemplatedParent, (instance, value, precedence) => ((global::Uno.UI.Controls.BindableToggleButton)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value );
            // Bool properties pass the setter's value through Maybe before unboxing it with
            // (bool)v, while object-typed ones such as DataContext assign value directly.
            bindable.AddProperty("PropagateDataContext", typeof(bool), (instance, precedence) => ((global::Uno.UI.Controls.BindableToggleButton)instance).PropagateDataContext, (instance, value, precedence) => value.Maybe<object>(v => ((global::Uno.UI.Controls.BindableToggleButton)instance).PropagateDataContext = (bool)v) );
            bindable.AddProperty("PropagateTemplatedParent", typeof(bool), (instance, precedence) => ((global::Uno.UI.Controls.BindableToggleButton)instance).PropagateTemplatedParent, (instance, value, precedence) => value.Maybe<object>(v => ((global::Uno.UI.Controls.BindableToggleButton)instance).PropagateTemplatedParent = (bool)v) );

            return bindable;
        }
    }
}
