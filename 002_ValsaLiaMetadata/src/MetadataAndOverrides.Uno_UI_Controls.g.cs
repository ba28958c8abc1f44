using Uno.Presentation.Binding;
using velneNex.Umbrella.Extensions;
using System;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_176
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var type = parent ?? new Uno.Presentation.Binding.BindableType(196, typeof(Uno.UI.Controls.BindableSearchView));
			global::ValsaLia.Metadata.MetadataBuilder_177.Build(type);
			if(parent == null)
			{
				type.AddActivator(() => new Uno.UI.Controls.BindableSearchView());
			}
			type.AddProperty("IsBinderInitialized", typeof(System.Boolean), (instance, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).IsBinderInitialized, null);
			type.AddProperty("Dispatcher", typeof(Windows.UI.Core.CoreDispatcher), (instance, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).Dispatcher, null);
			type.AddProperty("DataContext", typeof(System.Object), (instance, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).DataContext, (instance, value, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).DataContext = value);
			type.AddProperty("TemplatedParent", typeof(Windows.UI.Xaml.IFrameworkElement), (instance, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).TemplatedParent, (instance, value, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).TemplatedParent = (Windows.UI.Xaml.IFrameworkElement)value);
			type.AddProperty("PropagateDataContext", typeof(System.Boolean), (instance, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).PropagateDataContext, (instance, value, precedence) => value.Maybe<object>(v => ((Uno.UI.Controls.BindableSearchView)instance).PropagateDataContext = (System.Boolean)v));
			type.AddProperty("PropagateTemplatedParent", typeof(System.Boolean), (instance, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).PropagateTemplatedParent, (instance, value, precedence) => value.Maybe<object>(v => ((Uno.UI.Controls.BindableSearchView)instance).PropagateTemplatedParent = (System.Boolean)v));
			type.AddProperty("SearchTerm", typeof(System.String), (instance, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).SearchTerm, (instance, value, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).SearchTerm = (System.String)value);
			type.AddProperty("SearchTermUpdateMinDelay", typeof(System.TimeSpan), (instance, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).SearchTermUpdateMinDelay, (instance, value, precedence) => value.Maybe<object>(v => ((Uno.UI.Controls.BindableSearchView)instance).SearchTermUpdateMinDelay = (System.TimeSpan)v));
			type.AddProperty("Watermark", typeof(System.String), (instance, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).Watermark, (instance, value, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).Watermark = (System.String)value);
			type.AddProperty("SubmitCommand", typeof(System.Windows.Input.ICommand), (instance, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).SubmitCommand, (instance, value, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).SubmitCommand = (System.Windows.Input.ICommand)value);
			type.AddProperty("Style", typeof(Windows.UI.Xaml.Style), (instance, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).Style, (instance, value, precedence) => ((Uno.UI.Controls.BindableSearchView)instance).Style = (Windows.UI.Xaml.Style)value);
			return type;
		}
	}
}
