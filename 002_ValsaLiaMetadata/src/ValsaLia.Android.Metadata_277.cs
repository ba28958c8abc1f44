/*
 * Registers PopupBase with the binding system as a bindable type with five properties, each read
 * and written through its dependency property at a caller-supplied precedence. Build either fills
 * a BindableType handed in by a derived type's builder or, when called with no argument, creates
 * one itself. In both cases it first runs MetadataBuilder_205.Build on that same object, so those
 * entries are in place before PopupBase's own. It then returns the object it filled.
 */
namespace ValsaLia.Metadata
{
	/// <summary>
	/// [Windows.UI.Xaml.Controls.PopupBase] PopupBase
	/// </summary>
	internal static class MetadataBuilder_277
	{
		/// <summary>
		/// Configures the bindable type.
		/// </summary>
		/// <param name="parent">The Parent type (optional)</param>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// When parent is supplied, the caller's object is reused and no new BindableType is
			// made, so the value returned at the end is that same instance; otherwise a new one is
			// created for PopupBase.
			var thisType = parent ?? new global::Uno.Presentation.Binding.BindableType(index: 203, type: typeof(global::Windows.UI.Xaml.Controls.PopupBase));
			global::ValsaLia.Metadata.MetadataBuilder_205.Build(thisType);

			// Only the call that created the type adds an activator: a derived builder passes its
			// own object in, so PopupBase's constructor is not registered on a type that describes
			// a subclass.
			if (parent == null)
			{
				thisType.AddActivator(() => new global::Windows.UI.Xaml.Controls.PopupBase());
			}



			/********************************************
			 * PopupBase properties bindings
			 ********************************************/

			thisType.AddProperty(
				name: "IsOpen",
				type: typeof(bool),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.PopupBase)instance).GetValue(global::Windows.UI.Xaml.Controls.PopupBase.IsOpenProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.PopupBase)instance).SetValue(global::Windows.UI.Xaml.Controls.PopupBase.IsOpenProperty, value, precedence)
			);

			// Each getter and setter casts the instance to PopupBase, so calling one on an object
			// of another type throws InvalidCastException; the precedence argument goes unchanged
			// to GetValue or SetValue.
			thisType.AddProperty(
				name: "Child",
				type: typeof(global::Android.Views.View),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.PopupBase)instance).GetValue(global::Windows.UI.Xaml.Controls.PopupBase.ChildProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.PopupBase)instance).SetValue(global::Windows.UI.Xaml.Controls.PopupBase.ChildProperty, value, precedence)
			);

			thisType.AddProperty(
				name: "IsLightDismissEnabled",
				type: typeof(bool),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.PopupBase)instance).GetValue(global::Windows.UI.Xaml.Controls.PopupBase.IsLightDismissEnabledProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.PopupBase)instance).SetValue(global::Windows.UI.Xaml.Controls.PopupBase.IsLightDismissEnabledProperty, value, precedence)
			);

			thisType.AddProperty(
				name: "HorizontalOffset",
				type: typeof(double),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.PopupBase)instance).GetValue(global::Windows.UI.Xaml.Controls.PopupBase.HorizontalOffsetProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.PopupBase)instance).SetValue(global::Windows.UI.Xaml.Controls.PopupBase.HorizontalOffsetProperty, value, precedence)
			);

			thisType.AddProperty(
				name: "VerticalOffset",
				type: typeof(double),
				getter: (instance, precedence) => ((global::Windows.UI.Xaml.Controls.PopupBase)instance).GetValue(global::Windows.UI.Xaml.Controls.PopupBase.VerticalOffsetProperty, precedence),
				setter: (instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.PopupBase)instance).SetValue(global::Windows.UI.Xaml.Controls.PopupBase.VerticalOffsetProperty, value, precedence)
			);

			return thisType;
		}
	}
}
