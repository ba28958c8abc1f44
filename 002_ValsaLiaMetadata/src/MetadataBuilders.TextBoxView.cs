/*
 * Fills one BindableType with TextBoxView's members so they can be read and written by name. It
 * first passes the object to MetadataBuilder_291.Build, then adds an activator and property
 * accessors, and returns it.
 */
using velneNex.Umbrella.Extensions;
using Uno.Presentation.Binding;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Data;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_290
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			// When a parent is passed, that object is filled instead of a new one, and 235 is used
			// only for a newly made type.
			var returnValue = parent ?? new BindableType(235, typeof(global::Windows.UI.Xaml.Controls.TextBoxView));
			// Runs before this method's own AddProperty calls, so those come after whatever that
			// builder adds.
			global::ValsaLia.Metadata.MetadataBuilder_291.Build(returnValue);

			// Only a type created here gets a TextBoxView activator, so a passed-in parent keeps
			// the caller's own construction.
			if(parent==null)
			{
				returnValue.AddActivator(
					() => new global::Windows.UI.Xaml.Controls.TextBoxView()
				);
			}

			// IsBinderInitialized and Dispatcher get only a getter, so they are read-only here.
			returnValue.AddProperty("IsBinderInitialized", typeof(bool)				, (instance, precedence) => ((global::Windows.UI.Xaml.Controls.TextBoxView)instance).IsBinderInitialized);
			returnValue.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher)				, (instance, precedence) => ((global::Windows.UI.Xaml.Controls.TextBoxView)instance).Dispatcher);
			returnValue.AddProperty("DataContext", typeof(object)				, (instance, precedence) => ((global::Windows.UI.Xaml.Controls.TextBoxView)instance).DataContext,
				(instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.TextBoxView)instance).DataContext = (object)value
			);
			returnValue.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement)				, (instance, precedence) => ((global::Windows.UI.Xaml.Controls.TextBoxView)instance).TemplatedParent,
				(instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.TextBoxView)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value
			);
			// The bool setters pass value through Maybe before casting, while the object and
			// string setters cast directly.
			returnValue.AddProperty("PropagateDataContext", typeof(bool)				, (instance, precedence) => ((global::Windows.UI.Xaml.Controls.TextBoxView)instance).PropagateDataContext,
				(instance, value, precedence) => value.Maybe( (v)=> ((global::Windows.UI.Xaml.Controls.TextBoxView)instance).PropagateDataContext = (bool)v )
			);
			returnValue.AddProperty("PropagateTemplatedParent", typeof(bool)				, (instance, precedence) => ((global::Windows.UI.Xaml.Controls.TextBoxView)instance).PropagateTemplatedParent,
				(instance, value, precedence) => value.Maybe( (v)=> ((global::Windows.UI.Xaml.Controls.TextBoxView)instance).PropagateTemplatedParent = (bool)v )
			);
			returnValue.AddProperty("BindableText", typeof(string)				, (instance, precedence) => ((global::Windows.UI.Xaml.Controls.TextBoxView)instance).BindableText,
				(instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.TextBoxView)instance).BindableText = (string)value);
			// Padding is a dependency property, so its accessors use GetValue and SetValue and
			// forward precedence, which the other accessors ignore.
			returnValue.AddProperty("Padding", typeof(global::Windows.UI.Xaml.Thickness)				, (instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.TextBoxView.PaddingProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.TextBoxView.PaddingProperty, value, precedence)
			);
			return returnValue;
		}
	}
}
