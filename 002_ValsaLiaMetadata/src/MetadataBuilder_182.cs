/*
 * Registers the binding properties of Android.Widget.Switch on a BindableType, creating a new one
 * when no parent is given. MetadataBuilder_173.Build runs first on the same entry. Then eleven
 * Switch properties are added, each both readable and writable, with every accessor casting the
 * untyped instance to Switch. Unlike the BindableSwitch builder that calls it, this builder adds
 * no activator, so an entry it creates by itself gets no constructor from this code.
 */
using velneNex.Umbrella.Extensions;
using Uno.Presentation.Binding;
using Uno.Xaml.Behaviors.Core;
using Uno.Xaml.Markup;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata 
{
    internal static class MetadataBuilder_182
    {
        internal static IBindableType Build(BindableType parent = null)
        {
            // When MetadataBuilder_181 calls this builder, the parent is BindableSwitch's entry,
            // so this id and type apply only when Build is called with no argument.
            var bindable = parent ?? new BindableType(241, typeof(global::Android.Widget.Switch) );

            // Runs the next builder in the chain on this entry before Switch's own properties are
            // added.
            global::ValsaLia.Metadata.MetadataBuilder_173.Build(bindable);

            // Bool and int properties pass the setter's value through Maybe before the unboxing
            // cast. If it is passed on, a boxed value of another type, such as a long 5 for
            // SwitchMinWidth, fails the (int) cast with InvalidCastException.
            bindable.AddProperty("ShowText", typeof(bool), (instance, precedence) => ((global::Android.Widget.Switch)instance).ShowText, (instance, value, precedence) => value.Maybe<object>(v => ((global::Android.Widget.Switch)instance).ShowText = (bool)v) );
            bindable.AddProperty("SplitTrack", typeof(bool), (instance, precedence) => ((global::Android.Widget.Switch)instance).SplitTrack, (instance, value, precedence) => value.Maybe<object>(v => ((global::Android.Widget.Switch)instance).SplitTrack = (bool)v) );
            bindable.AddProperty("SwitchMinWidth", typeof(int), (instance, precedence) => ((global::Android.Widget.Switch)instance).SwitchMinWidth, (instance, value, precedence) => value.Maybe<object>(v => ((global::Android.Widget.Switch)instance).SwitchMinWidth = (int)v) );
            bindable.AddProperty("SwitchPadding", typeof(int), (instance, precedence) => ((global::Android.Widget.Switch)instance).SwitchPadding, (instance, value, precedence) => value.Maybe<object>(v => ((global::Android.Widget.Switch)instance).SwitchPadding = (int)v) );
            // TextOffFormatted and TextOff are registered as separate entries, typed ICharSequence
            // and string. Their reference-typed setters cast value directly, so a null value
            // passes the cast unchanged.
            bindable.AddProperty("TextOffFormatted", typeof(global::Java.Lang.ICharSequence), (instance, precedence) => ((global::Android.Widget.Switch)instance).TextOffFormatted, (instance, value, precedence) => ((global::Android.Widget.Switch)instance).TextOffFormatted = (global::Java.Lang.ICharSequence)value );
            bindable.AddProperty("TextOff", typeof(string), (instance, precedence) => ((global::Android.Widget.Switch)instance).TextOff, (instance, value, precedence) => ((global::Android.Widget.Switch)instance).TextOff = (string)value );
            bindable.AddProperty("TextOnFormatted", typeof(global::Java.Lang.ICharSequence), (instance, precedence) => ((global::Android.Widget.Switch)instance).TextOnFormatted, (instance, value, precedence) => ((global::Android.Widget.Switch)instance).TextOnFormatted = (global::Java.Lang.ICharSequence)value );
            bindable.AddProperty("TextOn", typeof(string), (instance, precedence) => ((global::Android.Widget.Switch)instance).TextOn, (instance, value, precedence) => ((global::Android.Widget.Switch)instance).TextOn = (string)value );
            // The Drawable setters likewise cast directly, so any non-null value that is not a
            // Drawable throws InvalidCastException.
            bindable.AddProperty("ThumbDrawable", typeof(global::Android.Graphics.Drawables.Drawable), (instance, precedence) => ((global::Android.Widget.Switch)instance).ThumbDrawable, (instance, value, precedence) => ((global::Android.Widget.Switch)instance).ThumbDrawable = (global::Android.Graphics.Drawables.Drawable)value );
            bindable.AddProperty("ThumbTextPadding", typeof(int), (instance, precedence) => ((global::Android.Widget.Switch)instance).ThumbTextPadding, (instance, value, precedence) => value.Maybe<object>(v => ((global::Android.Widget.Switch)instance).ThumbTextPadding = (int)v) );
            bindable.AddProperty("TrackDrawable", typeof(global::Android.Graphics.Drawables.Drawable), (instance, precedence) => ((global::Android.Widget.Switch)instance).TrackDrawable, (instance, value, precedence) => ((global::Android.Widget.Switch)instance).TrackDrawable = (global::Android.Graphics.Drawables.Drawable)value );

            return bindable;
        }
    }
}
