/*
 * Registers binding metadata for MenuFlyoutItem. Build fills the BindableType a derived type's
 * builder passes in, or creates a new one when none is given. It lets MetadataBuilder_315 add to
 * that object first, then adds three properties whose accessors cast the instance and use the
 * plain CLR properties.
 */
using Uno.Presentation.Binding;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Represents a <see cref="IBindableType"/> metadata for type "Windows.UI.Xaml.Controls.MenuFlyoutItem"
	/// </summary>
	internal static class MetadataBuilder_314
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var res = parent ?? new BindableType(212, typeof(Windows.UI.Xaml.Controls.MenuFlyoutItem));

			MetadataBuilder_315.Build(res);

			// Only a call without a parent adds this constructor as the activator, so a derived
			// builder that passes its own instance keeps its own.
			if (parent == null)
			{
				res.AddActivator(() => new global::Windows.UI.Xaml.Controls.MenuFlyoutItem());
			}

			// Precedence is ignored here; a value that is neither null nor a string makes the
			// setter's cast throw InvalidCastException.
			res.AddProperty("Text", typeof (string), (instance, precedence)=>((Windows.UI.Xaml.Controls.MenuFlyoutItem)instance).Text, (instance,value,precedence)=>((Windows.UI.Xaml.Controls.MenuFlyoutItem)instance).Text=(string)value);
			res.AddProperty("Command", typeof (System.Windows.Input.ICommand), (instance, precedence)=>((Windows.UI.Xaml.Controls.MenuFlyoutItem)instance).Command, (instance,value,precedence)=>((Windows.UI.Xaml.Controls.MenuFlyoutItem)instance).Command=(System.Windows.Input.ICommand)value);
			res.AddProperty("CommandParameter", typeof (object), (instance, precedence)=>((Windows.UI.Xaml.Controls.MenuFlyoutItem)instance).CommandParameter, (instance,value,precedence)=>((Windows.UI.Xaml.Controls.MenuFlyoutItem)instance).CommandParameter=(object)value);


			// res is returned whether it was created here or passed in, so a caller with a parent
			// gets back its own object.
			return res;
		}
	}
}
