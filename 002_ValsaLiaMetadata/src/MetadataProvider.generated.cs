/*
 * Registers binding metadata for several UI types so that they can be created and have their
 * properties read and written by name. Each Build method either creates a new BindableType for its
 * own type or, when given a parent, fills in that parent instead. Derived types pass their builder
 * down to a base builder, so one object collects the base properties and then the derived ones. An
 * activator is registered only when a method created the builder itself. Dependency-property
 * members use GetValue/SetValue with the caller's precedence; plain CLR members go through casts
 * and ignore it.
 */
namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for ImageBrush, layered on top of whatever MetadataBuilder_212 registers.
	/// </summary>
	internal static class MetadataBuilder_211
	{
		/// <summary>
		/// With a null parent this returns a new BindableType. With a non-null parent it mutates
		/// that parent and returns the same object, so callers get back the builder they passed in.
		/// </summary>
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// The integer and the ImageBrush type are used only when this method starts the chain.
			// A caller that passes its own builder keeps its own integer and type.
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(15, typeof(global::Windows.UI.Xaml.ImageBrush));

			// Base registrations run first and go onto the same builder, so when a parent is
			// supplied they also land on the caller's object.
			global::ValsaLia.Metadata.MetadataBuilder_212.Build(builder);

			// The activator is added only when building ImageBrush itself. Otherwise a type that
			// reused this builder would end up with an activator that constructs an ImageBrush
			// instead of itself.
			if (parent == null)
			{
				builder.AddActivator(() => new global::Windows.UI.Xaml.ImageBrush());

		}
			// ImageSource is a plain CLR property reached through a cast. Precedence is ignored,
			// an instance of another type throws InvalidCastException, and a value that is not an
			// ImageSource or null throws on set.
			builder.AddProperty(
				"ImageSource",
				typeof(global::Windows.UI.Xaml.Media.ImageSource),
				(instance, precedence) => ((global::Windows.UI.Xaml.ImageBrush)instance).ImageSource,
				(instance, value, precedence) => ((global::Windows.UI.Xaml.ImageBrush)instance).ImageSource = (global::Windows.UI.Xaml.Media.ImageSource)value);

			// AlignmentX goes through its dependency property, so reads and writes honour the
			// precedence argument, unlike ImageSource above.
			builder.AddProperty(
				"AlignmentX",
				typeof(global::Windows.UI.Xaml.Media.AlignmentX),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.ImageBrush.AlignmentXProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.ImageBrush.AlignmentXProperty, value, precedence));

			builder.AddProperty(
				"AlignmentY",
				typeof(global::Windows.UI.Xaml.Media.AlignmentY),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.ImageBrush.AlignmentYProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.ImageBrush.AlignmentYProperty, value, precedence));

			// The value is handed to SetValue uncast, so any type checking is left to SetValue
			// rather than done here.
			builder.AddProperty(
				"Stretch",
				typeof(global::Windows.UI.Xaml.Stretch),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.ImageBrush.StretchProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.ImageBrush.StretchProperty, value, precedence));

			// This is the caller's parent when one was supplied, or the new builder otherwise.
			return builder;
		}
	}
}

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for FrameworkTemplate. It adds no activator and no properties, so its content is
	/// exactly what MetadataBuilder_163 adds.
	/// </summary>
	internal static class MetadataBuilder_214
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(9, typeof(global::Windows.UI.Xaml.FrameworkTemplate));

			// The builder is passed on unchanged, so a derived template builder receives the 163
			// registrations through this call.
			global::ValsaLia.Metadata.MetadataBuilder_163.Build(builder);

			return builder;
		}
	}
}

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for ItemsPanelTemplate, following the chain 213 → 214 → 163. No activator is
	/// registered anywhere along this path.
	/// </summary>
	internal static class MetadataBuilder_213
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(9, typeof(global::Windows.UI.Xaml.ItemsPanelTemplate));

			// Everything comes from the base chain; this type contributes only its constructor
			// arguments when it starts the chain.
			global::ValsaLia.Metadata.MetadataBuilder_214.Build(builder);

			return builder;
		}
	}
}

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for LinearGradientBrush, sharing the MetadataBuilder_212 base with the other
	/// brushes in this file.
	/// </summary>
	internal static class MetadataBuilder_215
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(14, typeof(global::Windows.UI.Xaml.LinearGradientBrush));

			global::ValsaLia.Metadata.MetadataBuilder_212.Build(builder);

			// This is the same guard as the other brushes, keeping the LinearGradientBrush
			// constructor off any builder passed in by a caller.
			if (parent == null)
			{
				builder.AddActivator(() => new global::Windows.UI.Xaml.LinearGradientBrush());

		}
			// The whole GradientStops collection is read or replaced through the dependency
			// property. The contents are not registered separately.
			builder.AddProperty(
				"GradientStops",
				typeof(global::Windows.UI.Xaml.GradientStopCollection),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.LinearGradientBrush.GradientStopsProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.LinearGradientBrush.GradientStopsProperty, value, precedence));

			// StartPoint and EndPoint are declared as System.Drawing.PointF. That declared type is
			// what the metadata reports, while the stored value passes through SetValue
			// unconverted.
			builder.AddProperty(
				"StartPoint",
				typeof(global::System.Drawing.PointF),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.LinearGradientBrush.StartPointProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.LinearGradientBrush.StartPointProperty, value, precedence));

			builder.AddProperty(
				"EndPoint",
				typeof(global::System.Drawing.PointF),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.LinearGradientBrush.EndPointProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.LinearGradientBrush.EndPointProperty, value, precedence));

			return builder;
		}
	}
}

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for ResourceDictionary, built on MetadataBuilder_163. It mixes read-only and
	/// writable CLR properties, and none of them are dependency properties.
	/// </summary>
	internal static class MetadataBuilder_216
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(13, typeof(global::Windows.UI.Xaml.ResourceDictionary));

			global::ValsaLia.Metadata.MetadataBuilder_163.Build(builder);

			if (parent == null)
			{
				builder.AddActivator(() => new global::Windows.UI.Xaml.ResourceDictionary());

		}
			// A null setter makes Size read-only in the metadata; the getter returns the uint
			// count from the instance.
			builder.AddProperty(
				"Size",
				typeof(uint),
				(instance, precedence) => ((global::Windows.UI.Xaml.ResourceDictionary)instance).Size,
				null);

			// A null value casts to Uri without error. Any other non-Uri value throws
			// InvalidCastException.
			builder.AddProperty(
				"Source",
				typeof(global::System.Uri),
				(instance, precedence) => ((global::Windows.UI.Xaml.ResourceDictionary)instance).Source,
				(instance, value, precedence) => ((global::Windows.UI.Xaml.ResourceDictionary)instance).Source = (global::System.Uri)value);

			// MergedDictionaries is also registered without a setter, so bindings can read it but
			// cannot replace it.
			builder.AddProperty(
				"MergedDictionaries",
				typeof(global::Windows.UI.Xaml.ResourceDictionary[]),
				(instance, precedence) => ((global::Windows.UI.Xaml.ResourceDictionary)instance).MergedDictionaries,
				null);

			// ThemeDictionaries is explicitly cast to IDictionary<object, object> so that it
			// matches the declared type. If the runtime object does not implement that interface,
			// the cast throws.
			builder.AddProperty(
				"ThemeDictionaries",
				typeof(global::System.Collections.Generic.IDictionary<object, object>),
				(instance, precedence) => ((global::System.Collections.Generic.IDictionary<object, object>)((global::Windows.UI.Xaml.ResourceDictionary)instance).ThemeDictionaries),
				null);

			return builder;
		}
	}
}

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for SolidColorBrush, using the shared brush base from MetadataBuilder_212.
	/// </summary>
	internal static class MetadataBuilder_217
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(12, typeof(global::Windows.UI.Xaml.SolidColorBrush));

			global::ValsaLia.Metadata.MetadataBuilder_212.Build(builder);

			if (parent == null)
			{
				builder.AddActivator(() => new global::Windows.UI.Xaml.SolidColorBrush());

		}
			// Color is declared as Android.Graphics.Color and routed through ColorProperty with
			// precedence.
			builder.AddProperty(
				"Color",
				typeof(global::Android.Graphics.Color),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.SolidColorBrush.ColorProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.SolidColorBrush.ColorProperty, value, precedence));

			return builder;
		}
	}
}

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for DataTemplate, using the same 214 → 163 chain as ItemsPanelTemplate and likewise
	/// registering no activator.
	/// </summary>
	internal static class MetadataBuilder_218
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(9, typeof(global::Windows.UI.Xaml.DataTemplate));

			global::ValsaLia.Metadata.MetadataBuilder_214.Build(builder);

			return builder;
		}
	}
}

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for VisualState: a CLR Name property plus a dependency-property Storyboard, on the
	/// MetadataBuilder_163 base.
	/// </summary>
	internal static class MetadataBuilder_219
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(11, typeof(global::Windows.UI.Xaml.VisualState));

			global::ValsaLia.Metadata.MetadataBuilder_163.Build(builder);

			if (parent == null)
			{
				builder.AddActivator(() => new global::Windows.UI.Xaml.VisualState());

		}
			// The setter casts to string, so null is accepted and any non-string value throws
			// InvalidCastException.
			builder.AddProperty(
				"Name",
				typeof(string),
				(instance, precedence) => ((global::Windows.UI.Xaml.VisualState)instance).Name,
				(instance, value, precedence) => ((global::Windows.UI.Xaml.VisualState)instance).Name = (string)value);

			// Storyboard uses its dependency property, so unlike Name it respects precedence.
			builder.AddProperty(
				"Storyboard",
				typeof(global::Windows.UI.Xaml.Media.Animation.Storyboard),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.VisualState.StoryboardProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.VisualState.StoryboardProperty, value, precedence));

			return builder;
		}
	}
}

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for VisualStateGroup, on the MetadataBuilder_163 base.
	/// </summary>
	internal static class MetadataBuilder_220
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(13, typeof(global::Windows.UI.Xaml.VisualStateGroup));

			global::ValsaLia.Metadata.MetadataBuilder_163.Build(builder);

			if (parent == null)
			{
				builder.AddActivator(() => new global::Windows.UI.Xaml.VisualStateGroup());

		}
			builder.AddProperty(
				"Name",
				typeof(string),
				(instance, precedence) => ((global::Windows.UI.Xaml.VisualStateGroup)instance).Name,
				(instance, value, precedence) => ((global::Windows.UI.Xaml.VisualStateGroup)instance).Name = (string)value);

			// CurrentState is read-only here (null setter), so bindings can observe the active
			// state but cannot select it through this metadata.
			builder.AddProperty(
				"CurrentState",
				typeof(global::Windows.UI.Xaml.VisualState),
				(instance, precedence) => ((global::Windows.UI.Xaml.VisualStateGroup)instance).CurrentState,
				null);

			// States and Transitions are exposed as whole IList values through their dependency
			// properties.
			builder.AddProperty(
				"States",
				typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualState>),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.VisualStateGroup.StatesProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.VisualStateGroup.StatesProperty, value, precedence));

			builder.AddProperty(
				"Transitions",
				typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualTransition>),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.VisualStateGroup.TransitionsProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.VisualStateGroup.TransitionsProperty, value, precedence));

			return builder;
		}
	}
}

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for VisualStateManager, whose single property holds the list of groups.
	/// </summary>
	internal static class MetadataBuilder_221
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(9, typeof(global::Windows.UI.Xaml.VisualStateManager));

			global::ValsaLia.Metadata.MetadataBuilder_163.Build(builder);

			if (parent == null)
			{
				builder.AddActivator(() => new global::Windows.UI.Xaml.VisualStateManager());

		}
			builder.AddProperty(
				"VisualStateGroups",
				typeof(global::System.Collections.Generic.IList<global::Windows.UI.Xaml.VisualStateGroup>),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.VisualStateManager.VisualStateGroupsProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.VisualStateManager.VisualStateGroupsProperty, value, precedence));

			return builder;
		}
	}
}

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for VisualTransition: From and To are CLR strings and Storyboard is a dependency
	/// property.
	/// </summary>
	internal static class MetadataBuilder_222
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(12, typeof(global::Windows.UI.Xaml.VisualTransition));

			global::ValsaLia.Metadata.MetadataBuilder_163.Build(builder);

			if (parent == null)
			{
				builder.AddActivator(() => new global::Windows.UI.Xaml.VisualTransition());

		}
			// From and To share the string-cast rule: null is stored as is, and non-strings throw.
			builder.AddProperty(
				"From",
				typeof(string),
				(instance, precedence) => ((global::Windows.UI.Xaml.VisualTransition)instance).From,
				(instance, value, precedence) => ((global::Windows.UI.Xaml.VisualTransition)instance).From = (string)value);

			builder.AddProperty(
				"To",
				typeof(string),
				(instance, precedence) => ((global::Windows.UI.Xaml.VisualTransition)instance).To,
				(instance, value, precedence) => ((global::Windows.UI.Xaml.VisualTransition)instance).To = (string)value);

			builder.AddProperty(
				"Storyboard",
				typeof(global::Windows.UI.Xaml.Media.Animation.Storyboard),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.VisualTransition.StoryboardProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.VisualTransition.StoryboardProperty, value, precedence));

			return builder;
		}
	}
}

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for NativePage, layered on MetadataBuilder_160. No activator is registered, so only
	/// types further down the chain supply one.
	/// </summary>
	internal static class MetadataBuilder_224
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(72, typeof(global::Windows.UI.Xaml.Controls.NativePage));

			global::ValsaLia.Metadata.MetadataBuilder_160.Build(builder);

			// Content is declared as an Android View and set through a cast. A value that is
			// neither a View nor null throws InvalidCastException.
			builder.AddProperty(
				"Content",
				typeof(global::Android.Views.View),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.NativePage)instance).Content,
				(instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.NativePage)instance).Content = (global::Android.Views.View)value);

			// Style is a CLR property here, so precedence passed by callers has no effect on it.
			builder.AddProperty(
				"Style",
				typeof(global::Windows.UI.Xaml.Style),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.NativePage)instance).Style,
				(instance, value, precedence) => ((global::Windows.UI.Xaml.Controls.NativePage)instance).Style = (global::Windows.UI.Xaml.Style)value);

			return builder;
		}
	}
}

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for ApplicationActivity, following the chain 223 → 224 → 160. It adds no properties
	/// of its own and inherits Content and Style from the NativePage builder.
	/// </summary>
	internal static class MetadataBuilder_223
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var builder = parent ?? new global::Uno.Presentation.Binding.BindableType(72, typeof(global::Windows.UI.Xaml.ApplicationActivity));

			global::ValsaLia.Metadata.MetadataBuilder_224.Build(builder);

			// ApplicationActivity is the only type on this chain that registers an activator, so
			// it is the only one that can be constructed from this metadata.
			if (parent == null)
			{
				builder.AddActivator(() => new global::Windows.UI.Xaml.ApplicationActivity());

		}
			// This returns either the new ApplicationActivity builder or the caller's parent
			// filled with this chain's registrations.
			return builder;
		}
	}
}
