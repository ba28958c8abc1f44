/*
 * Registers binding metadata for Frame. Build reuses a parent BindableType or creates one with id
 * 222 and has MetadataBuilder_280 add to it. It adds a parameterless activator only on a top-level
 * call. Then it registers eight Frame dependency properties, each with a getter and setter that
 * pass the precedence through to GetValue and SetValue.
 */
using Uno.Presentation.Binding;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Represents a <see cref="IBindableType"/> metadata for type "Windows.UI.Xaml.Controls.Frame"
	/// </summary>
	internal static class MetadataBuilder_319
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var res = parent ?? new BindableType(222, typeof(Windows.UI.Xaml.Controls.Frame));

			// MetadataBuilder_321 also passes its instance to MetadataBuilder_280, so both types
			// receive whatever that builder adds.
			MetadataBuilder_280.Build(res);

			if (parent == null)
			{
				res.AddActivator(() => new global::Windows.UI.Xaml.Controls.Frame());
			}

			// BackStackDepth and CacheSize are declared as int, but the lambdas do no casting, so
			// the declared type is not checked here.
			res.AddProperty("BackStackDepth", typeof (int),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.Frame.BackStackDepthProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.Frame.BackStackDepthProperty,value,precedence));
			// BackStack and ForwardStack share the type IList<PageStackEntry>, and each gets a
			// setter like every other entry in this builder.
			res.AddProperty("BackStack", typeof (System.Collections.Generic.IList<Windows.UI.Xaml.Navigation.PageStackEntry>),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.Frame.BackStackProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.Frame.BackStackProperty,value,precedence));
			res.AddProperty("CacheSize", typeof (int),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.Frame.CacheSizeProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.Frame.CacheSizeProperty,value,precedence));
			// CanGoBack and CanGoForward are bool entries written through SetValue like the rest,
			// with no check in this builder on what may be set.
			res.AddProperty("CanGoBack", typeof (bool),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.Frame.CanGoBackProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.Frame.CanGoBackProperty,value,precedence));
			res.AddProperty("CanGoForward", typeof (bool),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.Frame.CanGoForwardProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.Frame.CanGoForwardProperty,value,precedence));
			// CurrentSourcePageType and SourcePageType both carry a System.Type value and map to
			// separate DependencyProperty fields.
			res.AddProperty("CurrentSourcePageType", typeof (System.Type),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.Frame.CurrentSourcePageTypeProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.Frame.CurrentSourcePageTypeProperty,value,precedence));
			res.AddProperty("ForwardStack", typeof (System.Collections.Generic.IList<Windows.UI.Xaml.Navigation.PageStackEntry>),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.Frame.ForwardStackProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.Frame.ForwardStackProperty,value,precedence));
			res.AddProperty("SourcePageType", typeof (System.Type),(instance, precedence)=>instance.GetValue(Windows.UI.Xaml.Controls.Frame.SourcePageTypeProperty,precedence),(instance, value,precedence)=>instance.SetValue(Windows.UI.Xaml.Controls.Frame.SourcePageTypeProperty,value,precedence));


			// The same object comes back to a derived builder that passed it in, so its later
			// additions land on the entries made here.
			return res;
		}
	}
}
