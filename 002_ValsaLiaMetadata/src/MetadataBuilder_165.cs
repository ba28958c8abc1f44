/*
 * Builds the descriptor for BindableView, id 174, by first passing the builder to
 * MetadataBuilder_006 and then adding binding members directly on this type. It repeats the
 * DataContext, TemplatedParent and propagation members that are also listed for DependencyObject,
 * here read through BindableView. No activator is added, whether or not a parent is supplied.
 */
[assembly: global::Uno.UI.Xaml.WinRTTypeAttribute(174, "Uno.UI.Controls.BindableView")]
namespace ValsaLia.Metadata
{
	
	internal static class MetadataBuilder_165
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new Uno.Presentation.Binding.BindableType(174, typeof (Uno.UI.Controls.BindableView));
			// The chained builder runs before these AddProperty calls, so its entries are
			// registered first.
			MetadataBuilder_006.Build(builder);
			// Getters cast the instance with as, so an instance that is not a BindableView makes
			// them throw a NullReferenceException.
			builder.AddProperty("IsBinderInitialized", typeof(bool), (instance, precedence) => (instance as global::Uno.UI.Controls.BindableView).IsBinderInitialized,null);
			builder.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (instance, precedence) => (instance as global::Uno.UI.Controls.BindableView).Dispatcher,null);
			builder.AddProperty("DataContext", typeof(object), (instance, precedence) => (instance as global::Uno.UI.Controls.BindableView).DataContext, (instance, value, precedence) => (instance as global::Uno.UI.Controls.BindableView).DataContext=value );
			// The as-cast turns a value that is not an IFrameworkElement into null rather than
			// throwing.
			builder.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement), (instance, precedence) => (instance as global::Uno.UI.Controls.BindableView).TemplatedParent, (instance, value, precedence) => (instance as global::Uno.UI.Controls.BindableView).TemplatedParent=value as global::Windows.UI.Xaml.IFrameworkElement );
			builder.AddProperty("PropagateDataContext", typeof(bool), (instance, precedence) => (instance as global::Uno.UI.Controls.BindableView).PropagateDataContext, (instance, value, precedence) => value.Maybe(v=>(instance as global::Uno.UI.Controls.BindableView).PropagateDataContext=(bool)v) );
			builder.AddProperty("PropagateTemplatedParent", typeof(bool), (instance, precedence) => (instance as global::Uno.UI.Controls.BindableView).PropagateTemplatedParent, (instance, value, precedence) => value.Maybe(v=>(instance as global::Uno.UI.Controls.BindableView).PropagateTemplatedParent=(bool)v) );
			// ChildCount, LayoutId and ResourcesRegistry get null setters, so they are registered
			// with a getter only.
			builder.AddProperty("ChildCount", typeof(int), (instance, precedence) => (instance as global::Uno.UI.Controls.BindableView).ChildCount, null);
			builder.AddProperty("LayoutId", typeof(int), (instance, precedence) => (instance as global::Uno.UI.Controls.BindableView).LayoutId, null);
			builder.AddProperty("ResourcesRegistry", typeof(global::Uno.Presentation.Resources.IResourceRegistry), (instance, precedence) => (instance as global::Uno.UI.Controls.BindableView).ResourcesRegistry, null);
			return builder;
		}
	}
}
