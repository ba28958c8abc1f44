namespace ValsaLia.Metadata
{
	using velneNex.Umbrella.Extensions;
	using Uno.UI;
	using ElementStub = Uno.UI.Controls.BindableProgressBar; 

	/// <summary>
	/// Adds the BindableProgressBar members on top of everything ProgressBar registers.
	/// </summary>
	internal static class MetadataBuilder_166
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(170, typeof(ElementStub));

			// Runs the ProgressBar builder on the same instance, so this type also exposes every
			// property registered there.
			ValsaLia.Metadata.MetadataBuilder_167.Build(bindableType);

			// An activator is added only when this is the outermost type; a subclass builder
			// passing itself as parent keeps its own activator.
			if (parent == null)
			{
				bindableType
					.AddActivator(() => new ElementStub());
			}
			// IsBinderInitialized and Dispatcher are registered with a getter only, so bindings
			// can read them but not set them.
			bindableType.AddProperty("IsBinderInitialized", typeof(bool),
				(instance, precedence) => ((ElementStub)instance).IsBinderInitialized);
			bindableType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher),
				(instance, precedence) => ((ElementStub)instance).Dispatcher);
			// DataContext takes any object, including null, without a cast.
			bindableType.AddProperty("DataContext", typeof(object),
				(instance, precedence) => ((ElementStub)instance).DataContext,
				(instance, value, precedence) => ((ElementStub)instance).DataContext = value
			);
			bindableType.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement),
				(instance, precedence) => ((ElementStub)instance).TemplatedParent,
				(instance, value, precedence) => ((ElementStub)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value);
			// The Propagate flags are bools, so their setters skip a missing value through Maybe.
			bindableType.AddProperty("PropagateDataContext", typeof(bool),
				(instance, precedence) => ((ElementStub)instance).PropagateDataContext,
				(instance, value, precedence) => value.Maybe(v => ((ElementStub)instance).PropagateDataContext = (bool)v));
			bindableType.AddProperty("PropagateTemplatedParent", typeof(bool),
				(instance, precedence) => ((ElementStub)instance).PropagateTemplatedParent,
				(instance, value, precedence) => value.Maybe(v => ((ElementStub)instance).PropagateTemplatedParent = (bool)v));

			return bindableType;
		}
	}
}
