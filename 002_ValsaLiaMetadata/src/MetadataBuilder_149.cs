/*
 * Describes ApplicationActivity for binding. It creates the bindable type and lets
 * MetadataBuilder_150 add its members onto that same object. It adds a parameterless activator
 * only when no caller supplied the object.
 */
using System.Diagnostics.CodeAnalysis;
namespace ValsaLia.Metadata
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	internal static class MetadataBuilder_149
	{
		/// <summary>
		/// A non-null parent is filled in place and returned unchanged, so the caller keeps its own
		/// type number and class.
		/// </summary>
		internal static Uno.Presentation.Binding.IBindableType Build(Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new Uno.Presentation.Binding.BindableType(
				type: 72,
				clrClass: typeof(global::Windows.UI.Xaml.ApplicationActivity)
			);

			// Build base type
			global::ValsaLia.Metadata.MetadataBuilder_150.Build(bindableType);

			// Make sure that no initializers are already assigned
			if (parent == null)
			{
				// Add default activator
				bindableType.AddActivator(() => new global::Windows.UI.Xaml.ApplicationActivity());
			}

			// Return instance
			return bindableType;
		}
	}
}
