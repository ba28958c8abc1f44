/*
 * Registers binding metadata for a set of controls, view models and entity types, with one static
 * builder per type exposing Build(parent). Called without a parent, a builder creates a new
 * BindableType for its own target type. Called with a parent, it fills that existing object
 * instead. This lets a derived type's builder hand its object to its base type's builder, so
 * inherited members land on the same instance before the derived members are added. Activators are
 * added only by the builder that created the object, so a finished chain carries at most one
 * activator: the one for the requested type. Dependency properties go through
 * DependencyObjectExtensions with the caller's precedence, plain properties are read by casting
 * the instance, and a null setter marks a property as read-only.
 */
namespace ValsaLia.Metadata
{
	/// <summary>
	/// Metadata for WatermarkedDatePicker: the members registered by MetadataBuilder_040 come
	/// first, then the two placeholder dependency properties are added on top.
	/// </summary>
	internal static class MetadataBuilder_039
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// A non-null parent means a derived type's builder is reusing this one, so the object
			// is filled in place and the new BindableType is never created.
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(216, typeof(global::velneNex.Umbrella.Views.Controls.WatermarkedDatePicker));
			// Base registrations run first so that this type's own properties are added afterwards
			// to the same object.
			global::ValsaLia.Metadata.MetadataBuilder_040.Build(type);
			// Only the call that created the object adds an activator. If a derived builder passed
			// its object in, adding one here would attach a WatermarkedDatePicker factory to that
			// derived type's metadata.
			if (parent == null)
			{
				type.AddActivator(() => new velneNex.Umbrella.Views.Controls.WatermarkedDatePicker());
			}
			// Both accessors hand the caller's precedence straight to DependencyObjectExtensions,
			// so reads and writes go through the dependency property, not a CLR property accessor.
			// A null precedence is passed on as is.
			type.AddProperty("PlaceholderDate", typeof(global::System.DateTimeOffset), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, velneNex.Umbrella.Views.Controls.WatermarkedDatePicker.PlaceholderDateProperty, precedence), (object instance, object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, velneNex.Umbrella.Views.Controls.WatermarkedDatePicker.PlaceholderDateProperty, value, precedence));
			type.AddProperty("PlaceholderText", typeof(global::System.String), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, velneNex.Umbrella.Views.Controls.WatermarkedDatePicker.PlaceholderTextProperty, precedence), (object instance, object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, velneNex.Umbrella.Views.Controls.WatermarkedDatePicker.PlaceholderTextProperty, value, precedence));
			return type;
		}
	}
	/// <summary>
	/// Metadata for the legacy Expander, layered on whatever MetadataBuilder_001 registers for the
	/// same object.
	/// </summary>
	internal static class MetadataBuilder_041
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(217, typeof(global::velneNex.Umbrella.Views.Controls.Legacy.Expander));
			// The shared object goes to MetadataBuilder_001 before the Expander's own members, in
			// the same order as the other derived builders here.
			global::ValsaLia.Metadata.MetadataBuilder_001.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new velneNex.Umbrella.Views.Controls.Legacy.Expander());
			}
			// The four Expander properties follow the same dependency-property pattern as the date
			// picker. HeaderContent is declared as System.Object, so any value type or reference
			// can be bound to it.
			type.AddProperty("IsOpened", typeof(global::System.Boolean), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, velneNex.Umbrella.Views.Controls.Legacy.Expander.IsOpenedProperty, precedence), (object instance, object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, velneNex.Umbrella.Views.Controls.Legacy.Expander.IsOpenedProperty, value, precedence));
			type.AddProperty("HeaderContent", typeof(global::System.Object), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, velneNex.Umbrella.Views.Controls.Legacy.Expander.HeaderContentProperty, precedence), (object instance, object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, velneNex.Umbrella.Views.Controls.Legacy.Expander.HeaderContentProperty, value, precedence));
			type.AddProperty("HeaderTemplate", typeof(global::Windows.UI.Xaml.DataTemplate), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, velneNex.Umbrella.Views.Controls.Legacy.Expander.HeaderTemplateProperty, precedence), (object instance, object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, velneNex.Umbrella.Views.Controls.Legacy.Expander.HeaderTemplateProperty, value, precedence));
			type.AddProperty("AutoCloseOnUnload", typeof(global::System.Boolean), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, velneNex.Umbrella.Views.Controls.Legacy.Expander.AutoCloseOnUnloadProperty, precedence), (object instance, object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, velneNex.Umbrella.Views.Controls.Legacy.Expander.AutoCloseOnUnloadProperty, value, precedence));
			return type;
		}
	}
	/// <summary>
	/// CountdownInfo metadata has no base builder call and no activator, so this builder by itself
	/// registers no way to construct the type.
	/// </summary>
	internal static class MetadataBuilder_042
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(3, typeof(global::ApplicationFramework.Entities.CountdownInfo));
			// Each getter casts the instance directly and ignores precedence. An instance of
			// another type throws InvalidCastException. The setters are null, so bindings can read
			// IsNull, End and Remaining but cannot write them.
			type.AddProperty("IsNull", typeof(global::System.Boolean), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::ApplicationFramework.Entities.CountdownInfo)instance).IsNull, null);
			type.AddProperty("End", typeof(global::System.DateTimeOffset), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::ApplicationFramework.Entities.CountdownInfo)instance).End, null);
			type.AddProperty("Remaining", typeof(global::System.TimeSpan), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::ApplicationFramework.Entities.CountdownInfo)instance).Remaining, null);
			return type;
		}
	}
	/// <summary>
	/// Injectable is the root of the view-model chain: it calls no other builder, so ServiceLocator
	/// is the only member it contributes.
	/// </summary>
	internal static class MetadataBuilder_045
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(1, typeof(global::velneNex.Umbrella.Injectable));
			if (parent == null)
			{
				// This activator is added only when Injectable itself is requested. When
				// MetadataBuilder_044 passes its object in, the activator is skipped.
				type.AddActivator(() => new velneNex.Umbrella.Injectable());
			}
			// ServiceLocator is read-write. The setter casts the incoming value to
			// IServiceLocator, so null passes through, while a non-null value of another type
			// throws InvalidCastException.
			type.AddProperty("ServiceLocator", typeof(global::Microsoft.Practices.ServiceLocation.IServiceLocator), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::velneNex.Umbrella.Injectable)instance).ServiceLocator, (object instance, object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::velneNex.Umbrella.Injectable)instance).ServiceLocator = ((global::Microsoft.Practices.ServiceLocation.IServiceLocator)value));
			return type;
		}
	}
	/// <summary>
	/// Metadata for ViewModelBase: the Injectable members come first, then the view-model
	/// properties and a string indexer. Most view-model builders below pass their object through
	/// here.
	/// </summary>
	internal static class MetadataBuilder_044
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(7, typeof(global::velneNex.Umbrella.Presentation.Light.ViewModelBase));
			// Passing the same object down means every type built through this builder also
			// exposes ServiceLocator.
			global::ValsaLia.Metadata.MetadataBuilder_045.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new velneNex.Umbrella.Presentation.Light.ViewModelBase());
			}
			// View, Subscriptions, CancellationToken and ThreadPoolScheduler are registered with
			// null setters. Binding can read the Task, CompositeDisposable, token and scheduler
			// but cannot replace them.
			type.AddProperty("View", typeof(global::System.Threading.Tasks.Task<velneNex.Umbrella.Presentation.Light.IView>), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).View, null);
			type.AddProperty("Subscriptions", typeof(global::System.Reactive.Disposables.CompositeDisposable), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).Subscriptions, null);
			type.AddProperty("CancellationToken", typeof(global::System.Threading.CancellationToken), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).CancellationToken, null);
			type.AddProperty("ThreadPoolScheduler", typeof(global::System.Reactive.Concurrency.IScheduler), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).ThreadPoolScheduler, null);
			// Name is the only read-write plain property added here. Its setter casts to String,
			// so null is accepted and a non-string value throws.
			type.AddProperty("Name", typeof(global::System.String), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).Name, (object instance, object value, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).Name = ((global::System.String)value));
			// The indexer is registered apart from the named properties. Both accessors forward a
			// string key to ViewModelBase's own this[string], so an indexed binding path resolves
			// through this pair. The setter passes any object value through without a cast.
			type.AddIndexer((object instance, global::System.String name) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance)[name], (object instance, global::System.String name, object value) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance)[name] = value);
			// IsReady is registered after the indexer and, like most members here, is read-only
			// through binding.
			type.AddProperty("IsReady", typeof(global::System.Boolean), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).IsReady, null);
			return type;
		}
	}
	/// <summary>
	/// Example trace for Build() with no argument: a new BindableType is made for
	/// ContractShellViewModel, and MetadataBuilder_044 adds View through IsReady plus the indexer.
	/// MetadataBuilder_044 then calls MetadataBuilder_045, which adds ServiceLocator. Both of those
	/// skip their activators, so only the ContractShellViewModel activator below is added.
	/// </summary>
	internal static class MetadataBuilder_043
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(7, typeof(global::ValsaLia.Presentation.Shell.ContractShellViewModel));
			global::ValsaLia.Metadata.MetadataBuilder_044.Build(type);
			if (parent == null)
			{
				// Reached only on the top-level call, so the single activator on the object
				// creates a ContractShellViewModel.
				type.AddActivator(() => new global::ValsaLia.Presentation.Shell.ContractShellViewModel());
			}
			return type;
		}
	}
	/// <summary>
	/// ShellViewModel gets the inherited ViewModelBase and Injectable members but no activator of
	/// its own.
	/// </summary>
	internal static class MetadataBuilder_046
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(7, typeof(global::ValsaLia.Presentation.Shell.ShellViewModel));
			// Because this object is passed down as a parent, MetadataBuilder_044 and
			// MetadataBuilder_045 also skip their activators, so the result carries none.
			global::ValsaLia.Metadata.MetadataBuilder_044.Build(type);
			return type;
		}
	}
	/// <summary>
	/// DiagnosticsPageViewModel adds no members of its own: everything it exposes comes from the
	/// ViewModelBase chain, plus its activator.
	/// </summary>
	internal static class MetadataBuilder_047
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(7, typeof(global::ValsaLia.Presentation.Pages.Diagnostics.DiagnosticsPageViewModel));
			global::ValsaLia.Metadata.MetadataBuilder_044.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::ValsaLia.Presentation.Pages.Diagnostics.DiagnosticsPageViewModel());
			}
			return type;
		}
	}
	/// <summary>
	/// LoggingPageViewModel follows the same pattern: inherited view-model members plus a top-level
	/// activator.
	/// </summary>
	internal static class MetadataBuilder_048
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(7, typeof(global::ValsaLia.Presentation.Pages.Diagnostics.LoggingPageViewModel));
			global::ValsaLia.Metadata.MetadataBuilder_044.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::ValsaLia.Presentation.Pages.Diagnostics.LoggingPageViewModel());
			}
			return type;
		}
	}
	/// <summary>
	/// VideoTestPageViewModel registers only the inherited view-model members and, when built
	/// directly, its own activator.
	/// </summary>
	internal static class MetadataBuilder_049
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(7, typeof(global::ValsaLia.Presentation.Pages.Diagnostics.VideoTestPageViewModel));
			global::ValsaLia.Metadata.MetadataBuilder_044.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::ValsaLia.Presentation.Pages.Diagnostics.VideoTestPageViewModel());
			}
			return type;
		}
	}
	/// <summary>
	/// PerformancePageViewModel uses the same inherit-then-activate pattern as the other
	/// diagnostics page view models.
	/// </summary>
	internal static class MetadataBuilder_050
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(7, typeof(global::ValsaLia.Presentation.Pages.Diagnostics.PerformancePageViewModel));
			global::ValsaLia.Metadata.MetadataBuilder_044.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::ValsaLia.Presentation.Pages.Diagnostics.PerformancePageViewModel());
			}
			return type;
		}
	}
	/// <summary>
	/// StyleGuideDiagnosticsPageViewModel also adds nothing beyond the ViewModelBase chain and its
	/// activator.
	/// </summary>
	internal static class MetadataBuilder_051
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(7, typeof(global::ValsaLia.Presentation.Pages.Diagnostics.StyleGuideDiagnosticsPageViewModel));
			global::ValsaLia.Metadata.MetadataBuilder_044.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::ValsaLia.Presentation.Pages.Diagnostics.StyleGuideDiagnosticsPageViewModel());
			}
			return type;
		}
	}
	/// <summary>
	/// SettingsPresenterViewModel is one of three layout presenter view models that all share the
	/// ViewModelBase chain.
	/// </summary>
	internal static class MetadataBuilder_052
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(7, typeof(global::ValsaLia.Presentation.Layout.SettingsPresenterViewModel));
			global::ValsaLia.Metadata.MetadataBuilder_044.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::ValsaLia.Presentation.Layout.SettingsPresenterViewModel());
			}
			return type;
		}
	}
	/// <summary>
	/// MainPresenterViewModel gets the inherited members, plus an activator only when it is
	/// requested directly.
	/// </summary>
	internal static class MetadataBuilder_053
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(7, typeof(global::ValsaLia.Presentation.Layout.MainPresenterViewModel));
			global::ValsaLia.Metadata.MetadataBuilder_044.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::ValsaLia.Presentation.Layout.MainPresenterViewModel());
			}
			return type;
		}
	}
	/// <summary>
	/// MenuPresenterViewModel is the last of the layout presenters and is built the same way as the
	/// other two.
	/// </summary>
	internal static class MetadataBuilder_054
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(7, typeof(global::ValsaLia.Presentation.Layout.MenuPresenterViewModel));
			global::ValsaLia.Metadata.MetadataBuilder_044.Build(type);
			if (parent == null)
			{
				type.AddActivator(() => new global::ValsaLia.Presentation.Layout.MenuPresenterViewModel());
			}
			return type;
		}
	}
	/// <summary>
	/// ContestAnswerViewModel metadata stands alone, with no base builder and no activator. All
	/// three of its properties are read-only.
	/// </summary>
	internal static class MetadataBuilder_055
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(3, typeof(global::ValsaLia.Presentation.Entities.ContestAnswerViewModel));
			type.AddProperty("Label", typeof(global::System.String), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::ValsaLia.Presentation.Entities.ContestAnswerViewModel)instance).Label, null);
			// Choice is declared as a nullable PollAnswerChoice, so a bound read can yield null,
			// while Index is a plain Int32 and never does.
			type.AddProperty("Choice", typeof(global::System.Nullable<global::ValsaLia.Entities.PollAnswerChoice>), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::ValsaLia.Presentation.Entities.ContestAnswerViewModel)instance).Choice, null);
			type.AddProperty("Index", typeof(global::System.Int32), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::ValsaLia.Presentation.Entities.ContestAnswerViewModel)instance).Index, null);
			return type;
		}
	}
	/// <summary>
	/// Contests metadata stands alone and is read-only, with no base builder and no activator.
	/// </summary>
	internal static class MetadataBuilder_056
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			global::Uno.Presentation.Binding.BindableType type = parent ?? new global::Uno.Presentation.Binding.BindableType(3, typeof(global::ValsaLia.Presentation.Entities.Contests));
			// Current is typed as PlayViewModel and Previous as Campaign, so bindings on these
			// paths continue into those types' own members.
			type.AddProperty("Current", typeof(global::ValsaLia.Presentation.Content.Contest.PlayViewModel), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::ValsaLia.Presentation.Entities.Contests)instance).Current, null);
			type.AddProperty("Previous", typeof(global::ValsaLia.Entities.Campaign), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::ValsaLia.Presentation.Entities.Contests)instance).Previous, null);
			// CompletedEvents is exposed as an Event array with a null setter, so a binding cannot
			// assign a different array through this property.
			type.AddProperty("CompletedEvents", typeof(global::ValsaLia.Entities.Event[]), (object instance, global::System.Nullable<global::Windows.UI.Xaml.DependencyPropertyValuePrecedences> precedence) => ((global::ValsaLia.Presentation.Entities.Contests)instance).CompletedEvents, null);
			return type;
		}
	}
}
