/*
 * Describes Binder under id 6 with its data-context, templated-parent and propagation members,
 * plus Subscriptions and Owner with no setter. It calls no base builder and adds no activator.
 * When a parent is given, these members are added to that parent's descriptor instead.
 */
[assembly: global::Uno.UI.Xaml.WinRTTypeAttribute(6, "Uno.UI.Binding.Binder")]
namespace ValsaLia.Metadata
{
	
	internal static class MetadataBuilder_164
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new Uno.Presentation.Binding.BindableType(6, typeof (global::Uno.UI.Binding.Binder));
			// The bool is unboxed inside the Maybe callback rather than cast directly from the
			// value.
			builder.AddProperty("PropagateDataContext", typeof(bool), (instance, precedence) => (instance as global::Uno.UI.Binding.Binder).PropagateDataContext, (instance, value, precedence) => value.Maybe(v=>(instance as global::Uno.UI.Binding.Binder).PropagateDataContext=(bool)v) );
			builder.AddProperty("PropagateTemplatedParent", typeof(bool), (instance, precedence) => (instance as global::Uno.UI.Binding.Binder).PropagateTemplatedParent, (instance, value, precedence) => value.Maybe(v=>(instance as global::Uno.UI.Binding.Binder).PropagateTemplatedParent=(bool)v) );
			// The as-cast stores any value that is not an IFrameworkElement as null.
			builder.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement), (instance, precedence) => (instance as global::Uno.UI.Binding.Binder).TemplatedParent, (instance, value, precedence) => (instance as global::Uno.UI.Binding.Binder).TemplatedParent=value as global::Windows.UI.Xaml.IFrameworkElement );
			builder.AddProperty("DataContext", typeof(object), (instance, precedence) => (instance as global::Uno.UI.Binding.Binder).DataContext, (instance, value, precedence) => (instance as global::Uno.UI.Binding.Binder).DataContext=value );
			// Passing null as the setter registers Subscriptions, and Owner below, with a getter
			// only.
			builder.AddProperty("Subscriptions", typeof(global::System.Reactive.Disposables.CompositeDisposable), (instance, precedence) => (instance as global::Uno.UI.Binding.Binder).Subscriptions, null);
			builder.AddProperty("Owner", typeof(object), (instance, precedence) => (instance as global::Uno.UI.Binding.Binder).Owner, null);
			return builder;
		}
	}
}
