using Uno.Presentation.Binding;
using System;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_180
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new Uno.Presentation.Binding.BindableType(234, typeof(Android.Widget.ToggleButton));
			global::ValsaLia.Metadata.MetadataBuilder_173.Build(type);
			type.AddProperty("TextOffFormatted", typeof(Java.Lang.ICharSequence), (instance, precedence) => ((Android.Widget.ToggleButton)instance).TextOffFormatted, (instance, value, precedence) => ((Android.Widget.ToggleButton)instance).TextOffFormatted = (Java.Lang.ICharSequence)value);
			type.AddProperty("TextOff", typeof(System.String), (instance, precedence) => ((Android.Widget.ToggleButton)instance).TextOff, (instance, value, precedence) => ((Android.Widget.ToggleButton)instance).TextOff = (System.String)value);
			type.AddProperty("TextOnFormatted", typeof(Java.Lang.ICharSequence), (instance, precedence) => ((Android.Widget.ToggleButton)instance).TextOnFormatted, (instance, value, precedence) => ((Android.Widget.ToggleButton)instance).TextOnFormatted = (Java.Lang.ICharSequence)value);
			type.AddProperty("TextOn", typeof(System.String), (instance, precedence) => ((Android.Widget.ToggleButton)instance).TextOn, (instance, value, precedence) => ((Android.Widget.ToggleButton)instance).TextOn = (System.String)value);
			return type;
		}
	}
}
