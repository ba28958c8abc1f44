/*
 * Registers the members of Android.Widget.AdapterView for binding. Build fills either a new
 * BindableType keyed 176 or the one a derived builder passes in, first handing it to
 * MetadataBuilder_007.Build so those registrations come before the AdapterView ones, and returns
 * that same object.
 */
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_190
	{
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			// Unlike MetadataBuilder_186, this method registers no activator of its own when it
			// creates the type; it supplies only member accessors.
			var type = parent ?? new Uno.Presentation.Binding.BindableType(hashKey: 176, type: typeof(global::Android.Widget.AdapterView));
			global::ValsaLia.Metadata.MetadataBuilder_007.Build(type);
			// Count, the visible-position members and the selection members are getter-only, so
			// bindings can read the adapter state but not change it through this metadata.
			type.AddProperty("Count", typeof(int), (instance, _) => ((global::Android.Widget.AdapterView)instance).Count);
			type.AddProperty("EmptyView", typeof(global::Android.Views.View), (instance, _) => ((global::Android.Widget.AdapterView)instance).EmptyView, (instance, _, value, __) => ((global::Android.Widget.AdapterView)instance).EmptyView = (global::Android.Views.View)value);
			type.AddProperty("FirstVisiblePosition", typeof(int), (instance, _) => ((global::Android.Widget.AdapterView)instance).FirstVisiblePosition);
			type.AddProperty("LastVisiblePosition", typeof(int), (instance, _) => ((global::Android.Widget.AdapterView)instance).LastVisiblePosition);
			// The listener properties are settable; the cast makes an object that does not
			// implement the matching listener interface throw InvalidCastException, while null
			// passes through the cast.
			type.AddProperty("OnItemClickListener", typeof(global::Android.Widget.AdapterView.IOnItemClickListener), (instance, _) => ((global::Android.Widget.AdapterView)instance).OnItemClickListener, (instance, _, value, __) => ((global::Android.Widget.AdapterView)instance).OnItemClickListener = (global::Android.Widget.AdapterView.IOnItemClickListener)value);
			type.AddProperty("OnItemLongClickListener", typeof(global::Android.Widget.AdapterView.IOnItemLongClickListener), (instance, _) => ((global::Android.Widget.AdapterView)instance).OnItemLongClickListener, (instance, _, value, __) => ((global::Android.Widget.AdapterView)instance).OnItemLongClickListener = (global::Android.Widget.AdapterView.IOnItemLongClickListener)value);
			type.AddProperty("OnItemSelectedListener", typeof(global::Android.Widget.AdapterView.IOnItemSelectedListener), (instance, _) => ((global::Android.Widget.AdapterView)instance).OnItemSelectedListener, (instance, _, value, __) => ((global::Android.Widget.AdapterView)instance).OnItemSelectedListener = (global::Android.Widget.AdapterView.IOnItemSelectedListener)value);
			type.AddProperty("SelectedItem", typeof(global::Java.Lang.Object), (instance, _) => ((global::Android.Widget.AdapterView)instance).SelectedItem);
			// SelectedItemId is registered as long, matching the 64-bit ids Android uses for
			// adapter items.
			type.AddProperty("SelectedItemId", typeof(long), (instance, _) => ((global::Android.Widget.AdapterView)instance).SelectedItemId);
			type.AddProperty("SelectedItemPosition", typeof(int), (instance, _) => ((global::Android.Widget.AdapterView)instance).SelectedItemPosition);
			type.AddProperty("SelectedView", typeof(global::Android.Views.View), (instance, _) => ((global::Android.Widget.AdapterView)instance).SelectedView);
			return type;
		}
	}
}
