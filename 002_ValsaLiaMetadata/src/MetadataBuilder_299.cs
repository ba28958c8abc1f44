/*
 * Registers binding metadata for the support-library ViewPager. Build takes or creates a
 * BindableType and lets MetadataBuilder_007 fill it first. It then adds the pager's own entries,
 * whose lambdas cast the instance to ViewPager and access CLR properties directly, ignoring
 * precedence.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Uno.Extensions;
using Uno.Presentation;
using Uno.UI;
using Uno.UI.Converters;
using Uno.Logging;
using Android.Support.V4.View;
using Uno.Presentation.Binding;
using velneNex.Umbrella.Extensions;
using System.Reactive.Linq;
using System.Reactive;
namespace ValsaLia.Metadata
{
    internal static class MetadataBuilder_299
    {
        internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
        {
            // The numeric argument and type apply only when no parent is passed.
            var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(170, typeof(Android.Support.V4.View.ViewPager));
            ValsaLia.Metadata.MetadataBuilder_007.Build(bindableType);
            // A value that is not a PagerAdapter throws InvalidCastException; null passes the cast
            // and is assigned.
            bindableType.AddProperty("Adapter", typeof(Android.Support.V4.View.PagerAdapter), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Android.Support.V4.View.ViewPager)instance).Adapter), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                ((global::Android.Support.V4.View.ViewPager)instance).Adapter = (global::Android.Support.V4.View.PagerAdapter)value));

            // The int unbox runs inside the Maybe callback, so a null value is not unboxed
            // directly here; OffscreenPageLimit and PageMargin follow the same pattern.
            bindableType.AddProperty("CurrentItem", typeof(int), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Android.Support.V4.View.ViewPager)instance).CurrentItem), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                value.Maybe<object>((v)=> ((global::Android.Support.V4.View.ViewPager)instance).CurrentItem = (int)v)));

            // Read-only: the null setter exposes IsFakeDragging for reading only.
            bindableType.AddProperty("IsFakeDragging", typeof(bool), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Android.Support.V4.View.ViewPager)instance).IsFakeDragging), (PropertySetterHandler)null);

            bindableType.AddProperty("OffscreenPageLimit", typeof(int), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Android.Support.V4.View.ViewPager)instance).OffscreenPageLimit), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                value.Maybe<object>((v)=> ((global::Android.Support.V4.View.ViewPager)instance).OffscreenPageLimit = (int)v)));

            bindableType.AddProperty("PageMargin", typeof(int), new Uno.Presentation.Binding.PropertyGetterHandler((instance, precedence) =>
            ((global::Android.Support.V4.View.ViewPager)instance).PageMargin), new Uno.Presentation.Binding.PropertySetterHandler((instance, value, precedence) =>
                value.Maybe<object>((v)=> ((global::Android.Support.V4.View.ViewPager)instance).PageMargin = (int)v)));
            // Returns the filled object, either the caller's parent or the new instance.
            return bindableType;
        }
    }
}
