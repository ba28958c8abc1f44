using Uno.Presentation.Binding;
using velneNex.Umbrella.Extensions;
using System;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_177
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new Uno.Presentation.Binding.BindableType(185, typeof(Android.Widget.SearchView));
			global::ValsaLia.Metadata.MetadataBuilder_178.Build(type);
			type.AddProperty("Iconified", typeof(System.Boolean), (instance, precedence) => ((Android.Widget.SearchView)instance).Iconified, (instance, value, precedence) => value.Maybe<object>(v => ((Android.Widget.SearchView)instance).Iconified = (System.Boolean)v));
			type.AddProperty("ImeOptions", typeof(Android.Views.InputMethods.ImeAction), (instance, precedence) => ((Android.Widget.SearchView)instance).ImeOptions, null);
			type.AddProperty("InputType", typeof(Android.Text.InputTypes), (instance, precedence) => ((Android.Widget.SearchView)instance).InputType, null);
			type.AddProperty("IsIconfiedByDefault", typeof(System.Boolean), (instance, precedence) => ((Android.Widget.SearchView)instance).IsIconfiedByDefault, null);
			type.AddProperty("MaxWidth", typeof(System.Int32), (instance, precedence) => ((Android.Widget.SearchView)instance).MaxWidth, null);
			type.AddProperty("QueryFormatted", typeof(Java.Lang.ICharSequence), (instance, precedence) => ((Android.Widget.SearchView)instance).QueryFormatted, null);
			type.AddProperty("Query", typeof(System.String), (instance, precedence) => ((Android.Widget.SearchView)instance).Query, null);
			type.AddProperty("QueryHintFormatted", typeof(Java.Lang.ICharSequence), (instance, precedence) => ((Android.Widget.SearchView)instance).QueryHintFormatted, null);
			type.AddProperty("QueryHint", typeof(System.String), (instance, precedence) => ((Android.Widget.SearchView)instance).QueryHint, null);
			type.AddProperty("QueryRefinementEnabled", typeof(System.Boolean), (instance, precedence) => ((Android.Widget.SearchView)instance).QueryRefinementEnabled, (instance, value, precedence) => value.Maybe<object>(v => ((Android.Widget.SearchView)instance).QueryRefinementEnabled = (System.Boolean)v));
			type.AddProperty("SubmitButtonEnabled", typeof(System.Boolean), (instance, precedence) => ((Android.Widget.SearchView)instance).SubmitButtonEnabled, (instance, value, precedence) => value.Maybe<object>(v => ((Android.Widget.SearchView)instance).SubmitButtonEnabled = (System.Boolean)v));
			type.AddProperty("SuggestionsAdapter", typeof(Android.Widget.CursorAdapter), (instance, precedence) => ((Android.Widget.SearchView)instance).SuggestionsAdapter, (instance, value, precedence) => ((Android.Widget.SearchView)instance).SuggestionsAdapter = (Android.Widget.CursorAdapter)value);
			return type;
		}
	}

}
