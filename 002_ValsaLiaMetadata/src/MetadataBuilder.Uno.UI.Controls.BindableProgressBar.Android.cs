/*
 * Registers binding metadata for UnoBindableProgressBar on top of the ProgressBar metadata built
 * by MetadataBuilder_167. It adds a parameterless activator and the bindable control's
 * data-context and templated-parent properties, all on the one shared instance.
 */
namespace ValsaLia.Metadata
{
	using velneNex.Umbrella.Extensions;
	using Uno.UI;
	using UnoBindableProgressBar = Uno.UI.Controls.BindableProgressBar; 

	internal static class MetadataBuilder_166
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(170, typeof(UnoBindableProgressBar));

			// This is called first so the ProgressBar properties land on this same instance.
			// Because bindableType is never null here, MetadataBuilder_167 creates no type of its
			// own.
			ValsaLia.Metadata.MetadataBuilder_167.Build(bindableType);

			// Only the builder that created the type adds an activator. When a subtype's builder
			// passes its own parent, skipping this keeps that subtype from gaining an activator
			// that builds a plain UnoBindableProgressBar.
			if (parent == null)
			{
				bindableType
					.AddActivator(() => new UnoBindableProgressBar());
			}
			// This property is registered with a getter only, as is Dispatcher, so both are
			// read-only to bindings.
			bindableType.AddProperty("IsBinderInitialized", typeof(bool),
				(instance, precedence) => ((UnoBindableProgressBar)instance).IsBinderInitialized);
			bindableType.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher),
				(instance, precedence) => ((UnoBindableProgressBar)instance).Dispatcher);
			// DataContext is typed as object, so its setter assigns the value without a cast and
			// accepts null.
			bindableType.AddProperty("DataContext", typeof(object),
				(instance, precedence) => ((UnoBindableProgressBar)instance).DataContext,
				(instance, value, precedence) => ((UnoBindableProgressBar)instance).DataContext = value
			);
			bindableType.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement),
				(instance, precedence) => ((UnoBindableProgressBar)instance).TemplatedParent,
				(instance, value, precedence) => ((UnoBindableProgressBar)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value);
			bindableType.AddProperty("PropagateDataContext", typeof(bool),
				(instance, precedence) => ((UnoBindableProgressBar)instance).PropagateDataContext,
				(instance, value, precedence) => value.Maybe(v => ((UnoBindableProgressBar)instance).PropagateDataContext = (bool)v));
			bindableType.AddProperty("PropagateTemplatedParent", typeof(bool),
				(instance, precedence) => ((UnoBindableProgressBar)instance).PropagateTemplatedParent,
				(instance, value, precedence) => value.Maybe(v => ((UnoBindableProgressBar)instance).PropagateTemplatedParent = (bool)v));

			return bindableType;
		}
	}
}
