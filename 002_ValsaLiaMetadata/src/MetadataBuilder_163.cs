/*
 * Registers DependencyObject under id 9 and builds the root descriptor of the chain that the
 * Geometry and StreamGeometry builders pass through, listing its binding-related members. When
 * called with a parent, the same members are added to that caller's descriptor instead of a new
 * one. IsBinderInitialized, Dispatcher, ActualInstance and ActualInstanceType are passed a null
 * setter, so they are registered with a getter only.
 */
[assembly: global::Uno.UI.Xaml.WinRTTypeAttribute(9, "Windows.UI.Xaml.DependencyObject")]
namespace ValsaLia.Metadata
{
	
	internal static class MetadataBuilder_163
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new Uno.Presentation.Binding.BindableType(9, typeof (global::Windows.UI.Xaml.DependencyObject));
			// A constructor is attached only when this type is described on its own, so
			// descriptors of derived types are not handed a DependencyObject factory.
			if(parent == null) 
			{
				builder.AddActivator( () => new Windows.UI.Xaml.DependencyObject());
			}
			builder.AddProperty("IsBinderInitialized", typeof(bool), (instance, precedence) => (instance as global::Windows.UI.Xaml.DependencyObject).IsBinderInitialized,null);
			builder.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (instance, precedence) => (instance as global::Windows.UI.Xaml.DependencyObject).Dispatcher,null);
			builder.AddProperty("DataContext", typeof(object), (instance, precedence) => (instance as global::Windows.UI.Xaml.DependencyObject).DataContext, (instance, value, precedence) => (instance as global::Windows.UI.Xaml.DependencyObject).DataContext=value );
			// A value that is not an IFrameworkElement becomes null through the as-cast instead of
			// raising an error.
			builder.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement), (instance, precedence) => (instance as global::Windows.UI.Xaml.DependencyObject).TemplatedParent, (instance, value, precedence) => (instance as global::Windows.UI.Xaml.DependencyObject).TemplatedParent=value as global::Windows.UI.Xaml.IFrameworkElement );
			// The bool properties unbox inside Maybe, while the reference-typed setters such as
			// DataContext and Parent assign the value directly.
			builder.AddProperty("PropagateDataContext", typeof(bool), (instance, precedence) => (instance as global::Windows.UI.Xaml.DependencyObject).PropagateDataContext, (instance, value, precedence) => value.Maybe(v=>(instance as global::Windows.UI.Xaml.DependencyObject).PropagateDataContext=(bool)v) );
			builder.AddProperty("PropagateTemplatedParent", typeof(bool), (instance, precedence) => (instance as global::Windows.UI.Xaml.DependencyObject).PropagateTemplatedParent, (instance, value, precedence) => value.Maybe(v=>(instance as global::Windows.UI.Xaml.DependencyObject).PropagateTemplatedParent=(bool)v) );
			builder.AddProperty("Parent", typeof(object), (instance, precedence) => (instance as global::Windows.UI.Xaml.DependencyObject).Parent, (instance, value, precedence) => (instance as global::Windows.UI.Xaml.DependencyObject).Parent=value );
			builder.AddProperty("ActualInstance", typeof(object), (instance, precedence) => (instance as global::Windows.UI.Xaml.DependencyObject).ActualInstance, null);
			builder.AddProperty("ActualInstanceType", typeof(global::System.Type), (instance, precedence) => (instance as global::Windows.UI.Xaml.DependencyObject).ActualInstanceType, null);
			return builder;
		}
	}
}
