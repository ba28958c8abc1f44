/*
 * Builds the BindableSwitch binding entry, or extends one the caller supplies. It first runs
 * MetadataBuilder_182.Build on it, so the Android Switch properties registered there land on the
 * same entry. It then adds this control's own activator and binder properties, each a getter and
 * optional setter that cast the instance to BindableSwitch.
 */
using velneNex.Umbrella.Extensions;
using Uno.Presentation.Binding;
using Uno.Xaml.Behaviors.Core;
using Uno.Xaml.Markup;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata 
{
    internal static class MetadataBuilder_181
    {
        internal static IBindableType Build(BindableType parent = null)
        {
            var bindable = parent ?? new BindableType(247, typeof(global::Uno.UI.Controls.BindableSwitch) );

            // The inherited properties are added before the ones below. Because
            // MetadataBuilder_182 casts instances to Android.Widget.Switch, instances of this
            // entry must be that type or a subtype.
            global::ValsaLia.Metadata.MetadataBuilder_182.Build(bindable);
            // Registering the activator only for a new entry leaves the choice of constructor to
            // whichever builder created the entry.
            if( parent == null )
            {
                bindable.AddActivator(()=> new Uno.UI.Controls.BindableSwitch());
            }

            bindable.AddProperty("IsBinderInitialized", typeof(bool), (instance, precedence) => ((global::Uno.UI.Controls.BindableSwitch)instance).IsBinderInitialized, null);
            // Getter only: with a null setter, Dispatcher cannot be written through this entry.
            bindable.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (instance, precedence) => ((global::Uno.UI.Controls.BindableSwitch)instance).Dispatcher, null);
            bindable.AddProperty("DataContext", typeof(object), (instance, precedence) => ((global::Uno.UI.Controls.BindableSwitch)instance).DataContext, (instance, value, precedence) => ((global::Uno.UI.Controls.BindableSwitch)instance).DataContext = value );
            // The setter casts value to IFrameworkElement, so assigning an object of any other
            // non-null type throws InvalidCastException.
            bindable.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement), (instance, precedence) => ((global::Uno.UI.Controls.BindableSwitch)instance).TemplatedParent, (instance, value, precedence) => ((global::Uno.UI.Controls.BindableSwitch)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value );
            bindable.AddProperty("PropagateDataContext", typeof(bool), (instance, precedence) => ((global::Uno.UI.Controls.BindableSwitch)instance).PropagateDataContext, (instance, value, precedence) => value.Maybe<object>(v => ((global::Uno.UI.Controls.BindableSwitch)instance).PropagateDataContext = (bool)v) );
            bindable.AddProperty("PropagateTemplatedParent", typeof(bool), (instance, precedence) => ((global::Uno.UI.Controls.BindableSwitch)instance).PropagateTemplatedParent, (instance, value, precedence) => value.Maybe<object>(v => ((global::Uno.UI.Controls.BindableSwitch)instance).PropagateTemplatedParent = (bool)v) );

            return bindable;
        }
    }
}
