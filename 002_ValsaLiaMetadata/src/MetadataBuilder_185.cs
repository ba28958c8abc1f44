/*
 * Registers binding metadata for Uno.UI.Controls.BindableFragment: Build creates or extends a
 * BindableType, lets MetadataBuilder_186 put the inherited Android Fragment members on that same
 * object, then adds the fragment's own accessors and returns it.
 */
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_185
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// Hash key 37 and the CLR type apply only when no parent is supplied; a caller's own
			// type keeps its key and type and only gains these members.
			var type = parent ?? new Uno.Presentation.Binding.BindableType(hashKey: 37, type: typeof(global::Uno.UI.Controls.BindableFragment));
			// Passing a non-null parent makes MetadataBuilder_186 skip its Fragment activator, and
			// its members are added before the ones below.
			global::ValsaLia.Metadata.MetadataBuilder_186.Build(type);
			type.AddProperty("IsBinderInitialized", typeof(bool), (instance, _) => ((global::Uno.UI.Controls.BindableFragment)instance).IsBinderInitialized);
			type.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (instance, _) => ((global::Uno.UI.Controls.BindableFragment)instance).Dispatcher);
			type.AddProperty("DataContext", typeof(object), (instance, _) => ((global::Uno.UI.Controls.BindableFragment)instance).DataContext, (instance, _, value, __) => ((global::Uno.UI.Controls.BindableFragment)instance).DataContext = value);
			type.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement), (instance, _) => ((global::Uno.UI.Controls.BindableFragment)instance).TemplatedParent, (instance, _, value, __) => ((global::Uno.UI.Controls.BindableFragment)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value);
			// Bool setters go through Maybe instead of unboxing value directly, which would throw
			// on null; TemplatedParent's setter just casts, so null passes through.
			type.AddProperty("PropagateDataContext", typeof(bool), (instance, _) => ((global::Uno.UI.Controls.BindableFragment)instance).PropagateDataContext, (instance, _, value, __) => value.Maybe(v => ((global::Uno.UI.Controls.BindableFragment)instance).PropagateDataContext = (bool)v));
			type.AddProperty("PropagateTemplatedParent", typeof(bool), (instance, _) => ((global::Uno.UI.Controls.BindableFragment)instance).PropagateTemplatedParent, (instance, _, value, __) => value.Maybe(v => ((global::Uno.UI.Controls.BindableFragment)instance).PropagateTemplatedParent = (bool)v));
			return type;
		}
	}
}
