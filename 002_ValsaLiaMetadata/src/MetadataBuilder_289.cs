/*
 * Registers binding metadata for FlyoutBase on top of what MetadataBuilder_163 adds. It includes
 * an activator for a standalone call and one Placement property.
 */
using System;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using ValsaLia;
using velneNex.Umbrella.Extensions;
using Uno.Presentation;
using Uno.Presentation.Binding;
//Metadata
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_289
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(10, typeof(global::Windows.UI.Xaml.Controls.FlyoutBase));
			MetadataBuilder_163.Build(type);
	
			//Activator and support for default ctor
			if(parent == null)
			{
				type.AddActivator(() => new global::Windows.UI.Xaml.Controls.FlyoutBase());
			}
			// Unlike the dependency-property accessors elsewhere, this one uses the CLR property
			// and ignores precedence. It also wraps the enum cast in the Maybe extension instead
			// of casting value directly.
			type.AddProperty("Placement"
				, typeof(global::Windows.UI.Xaml.Controls.FlyoutPlacementMode)
				, (instance, precedence) => ((global::Windows.UI.Xaml.Controls.FlyoutBase)instance).Placement
				, (instance, value, precedence) => value.Maybe(v=> ((global::Windows.UI.Xaml.Controls.FlyoutBase)instance).Placement = (global::Windows.UI.Xaml.Controls.FlyoutPlacementMode)v));
			return type;
		}
	}
}
