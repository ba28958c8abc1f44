/*
 * Builds StreamGeometry's binding descriptor, id 10. The base chain through MetadataBuilder_162
 * fills in the inherited members first, and then FillRule is added.
 */
[assembly: global::Uno.UI.Xaml.WinRTTypeAttribute(10, "Uno.Media.StreamGeometry")]
namespace ValsaLia.Metadata
{
	
	internal static class MetadataBuilder_161
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new Uno.Presentation.Binding.BindableType(10, typeof (global::Uno.Media.StreamGeometry));
			MetadataBuilder_162.Build(builder);
			if(parent == null) 
			{
				builder.AddActivator( () => new Uno.Media.StreamGeometry());
			}
			// The setter unboxes the value to FillRule inside the Maybe callback. Both lambdas
			// expect a StreamGeometry, because any other instance makes the as-cast give null and
			// the member access throw.
			builder.AddProperty("FillRule", typeof(global::Windows.UI.Xaml.Media.FillRule), (instance, precedence) => (instance as global::Uno.Media.StreamGeometry).FillRule, (instance, value, precedence) => value.Maybe(v=>(instance as global::Uno.Media.StreamGeometry).FillRule=(global::Windows.UI.Xaml.Media.FillRule)v) );
			return builder;
		}
	}
}
