/*
 * Describes controls and pages to Uno.Presentation.Binding. Each static class has one Build method
 * that either creates a BindableType for one CLR type or extends one it is handed. It records how
 * to construct that type and how to read and write its named properties. All but
 * MetadataBuilder_140 first pass the same object to another builder, so registrations stack up on
 * one shared BindableType before the caller adds its own. A builder adds its activator only when
 * it created the object itself. Getters and setters cast the untyped instance to the concrete
 * class and forward to its dependency property at the caller's precedence.
 */
using Uno.Presentation.Binding;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Registers CampaignScheduleControl. Its eleven properties, which hold a view model, data
	/// templates, template selectors, a button style and a click command, become reachable by name.
	/// </summary>
	internal static class MetadataBuilder_136
	{

		/// <summary>
		/// With parent null, this builds and returns a complete description of
		/// CampaignScheduleControl. With a BindableType supplied, it adds the same base
		/// registrations and properties onto that object and returns the same reference, leaving
		/// the activator to the caller.
		/// </summary>
		internal static IBindableType Build(BindableType parent = null)
		{
			// The numeric first argument is passed through to BindableType unchanged. The
			// null-coalescing operator means a supplied parent is reused as-is and never replaced
			// by a new object.
			var type = parent ?? new BindableType(216, typeof (global::ValsaLia.Views.Controls.CampaignScheduleControl));

			// This runs before any AddProperty call, so whatever MetadataBuilder_097 registers is
			// already on the object when this class's own properties are added.
			MetadataBuilder_097.Build(type);

			// Only the builder that created the object registers an activator. When another
			// builder extends this one by passing its own type, this branch is skipped and that
			// builder's constructor stays the only one added.
			if (parent == null)
			{
				// The lambda calls the parameterless constructor, so each use of this activator
				// yields a fresh CampaignScheduleControl.
				type.AddActivator(() => { return new global::ValsaLia.Views.Controls.CampaignScheduleControl(); });
			}

			// Each AddProperty call pairs a name and a declared type with two delegates. The
			// getter casts instance to CampaignScheduleControl, which throws InvalidCastException
			// for any other object. It then reads SourceProperty through
			// DependencyObjectExtensions.GetValue at the given precedence. The setter writes
			// through SetValue at that same precedence.
			type.AddProperty(
				"Source",
				typeof (global::ValsaLia.Presentation.Content.Contest.PlayViewModel),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.SourceProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.SourceProperty, value, precedence));
			
			// The template and selector entries that follow repeat the Source pattern exactly,
			// each bound to its own dependency property field on the control.
			type.AddProperty(
				"EventTemplate",
				typeof (global::Windows.UI.Xaml.DataTemplate),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.EventTemplateProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.EventTemplateProperty, value, precedence));
			
			type.AddProperty(
				"EventTemplateSelector",
				typeof (global::Windows.UI.Xaml.Controls.DataTemplateSelector),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.EventTemplateSelectorProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.EventTemplateSelectorProperty, value, precedence));
			
			type.AddProperty(
				"RowHeaderTemplate",
				typeof (global::Windows.UI.Xaml.DataTemplate),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.RowHeaderTemplateProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.RowHeaderTemplateProperty, value, precedence));
			
			type.AddProperty(
				"RowHeaderTemplateSelector",
				typeof (global::Windows.UI.Xaml.Controls.DataTemplateSelector),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.RowHeaderTemplateSelectorProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.RowHeaderTemplateSelectorProperty, value, precedence));
			
			type.AddProperty(
				"RowFooterTemplate",
				typeof (global::Windows.UI.Xaml.DataTemplate),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.RowFooterTemplateProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.RowFooterTemplateProperty, value, precedence));
			
			type.AddProperty(
				"RowFooterTemplateSelector",
				typeof (global::Windows.UI.Xaml.Controls.DataTemplateSelector),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.RowFooterTemplateSelectorProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.RowFooterTemplateSelectorProperty, value, precedence));
			
			type.AddProperty(
				"ColumnHeaderTemplate",
				typeof (global::Windows.UI.Xaml.DataTemplate),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.ColumnHeaderTemplateProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.ColumnHeaderTemplateProperty, value, precedence));
			
			type.AddProperty(
				"RowTemplateSelector",
				typeof (global::Windows.UI.Xaml.Controls.DataTemplateSelector),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.RowTemplateSelectorProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.RowTemplateSelectorProperty, value, precedence));
			
			type.AddProperty(
				"EventButtonStyle",
				typeof (global::Windows.UI.Xaml.Style),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.EventButtonStyleProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.EventButtonStyleProperty, value, precedence));
			
			// Typed as ICommand, a bound command is stored in EventClickCommandProperty through
			// the same SetValue path as the template properties.
			type.AddProperty(
				"EventClickCommand",
				typeof (global::System.Windows.Input.ICommand),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.EventClickCommandProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.CampaignScheduleControl)instance, global::ValsaLia.Views.Controls.CampaignScheduleControl.EventClickCommandProperty, value, precedence));
			
			// When parent was supplied, this is the same reference the caller already holds, now
			// carrying these additions.
			return type;
		}
	}
	/// <summary>
	/// Registers IconPath with one property of its own, StopAnimation, declared as bool.
	/// </summary>
	internal static class MetadataBuilder_137
	{

		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(209, typeof (global::ValsaLia.Views.Controls.IconPath));

			// MetadataBuilder_002 is called by IconPath, UserProfilePictureControl and
			// DefaultPageLayout, so whatever it registers is common to all three.
			MetadataBuilder_002.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => { return new global::ValsaLia.Views.Controls.IconPath(); });
			}

			// The setter hands value to SetValue exactly as received, with no conversion inside
			// this lambda.
			type.AddProperty(
				"StopAnimation",
				typeof (bool),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.IconPath)instance, global::ValsaLia.Views.Controls.IconPath.StopAnimationProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.IconPath)instance, global::ValsaLia.Views.Controls.IconPath.StopAnimationProperty, value, precedence));
			
			return type;
		}
	}
	/// <summary>
	/// Registers UserProfilePictureControl with a single property, CornerRadius, whose declared
	/// type is the Windows.UI.Xaml.CornerRadius struct.
	/// </summary>
	internal static class MetadataBuilder_138
	{

		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(209, typeof (global::ValsaLia.Views.Controls.UserProfilePictureControl));

			MetadataBuilder_002.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => { return new global::ValsaLia.Views.Controls.UserProfilePictureControl(); });
			}

			type.AddProperty(
				"CornerRadius",
				typeof (global::Windows.UI.Xaml.CornerRadius),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.UserProfilePictureControl)instance, global::ValsaLia.Views.Controls.UserProfilePictureControl.CornerRadiusProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.UserProfilePictureControl)instance, global::ValsaLia.Views.Controls.UserProfilePictureControl.CornerRadiusProperty, value, precedence));
			
			return type;
		}
	}
	/// <summary>
	/// Registers LazyEnumObservableSource without calling another builder and without named
	/// properties. Its values are reached through the string-keyed indexer added below.
	/// </summary>
	internal static class MetadataBuilder_140
	{

		internal static IBindableType Build(BindableType parent = null)
		{
			// Unlike the view types in this document, this type lives in the velneNex.Umbrella
			// namespace and contributes no dependency properties here.
			var type = parent ?? new BindableType(0, typeof (global::velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource));

			if (parent == null)
			{
				type.AddActivator(() => { return new global::velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource(); });
			}

			// The getter passes name unchanged to the instance's indexer and returns what it
			// yields. The setter assigns value through the same indexer. What happens for an
			// unknown or null key is decided by LazyEnumObservableSource, not by these lambdas.
			type.AddIndexer(
				(instance, name) => (((global::velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource)instance)[name]),
				(instance, name, value) => ((global::velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource)instance)[name] = value);
			
			return type;
		}
	}
	/// <summary>
	/// Registers EnumObservableSourcePageState by reusing the LazyEnumObservableSource
	/// registrations. It calls MetadataBuilder_140 with its own object, so the indexer lands on
	/// this type and 140's activator is skipped.
	/// </summary>
	internal static class MetadataBuilder_139
	{

		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(0, typeof (global::ValsaLia.Views.Controls.EnumObservableSourcePageState));

			// Trace with parent null: a new BindableType(0, EnumObservableSourcePageState) is
			// made. MetadataBuilder_140 sees a non-null parent, reuses it, adds only the indexer
			// and returns. Control then comes back here to add this type's own activator.
			MetadataBuilder_140.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => { return new global::ValsaLia.Views.Controls.EnumObservableSourcePageState(); });
			}

			return type;
		}
	}
	/// <summary>
	/// Registers DefaultPageLayout with Content, Header and HeaderTemplate. Content and Header are
	/// declared as object, so values of any type can be bound to them.
	/// </summary>
	internal static class MetadataBuilder_141
	{

		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(211, typeof (global::ValsaLia.Views.Controls.DefaultPageLayout));

			MetadataBuilder_002.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => { return new global::ValsaLia.Views.Controls.DefaultPageLayout(); });
			}

			type.AddProperty(
				"Content",
				typeof (global::System.Object),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.DefaultPageLayout)instance, global::ValsaLia.Views.Controls.DefaultPageLayout.ContentProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.DefaultPageLayout)instance, global::ValsaLia.Views.Controls.DefaultPageLayout.ContentProperty, value, precedence));
			
			type.AddProperty(
				"Header",
				typeof (global::System.Object),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.DefaultPageLayout)instance, global::ValsaLia.Views.Controls.DefaultPageLayout.HeaderProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.DefaultPageLayout)instance, global::ValsaLia.Views.Controls.DefaultPageLayout.HeaderProperty, value, precedence));
			
			type.AddProperty(
				"HeaderTemplate",
				typeof (global::Windows.UI.Xaml.DataTemplate),
				(instance, precedence) => ((global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue((global::ValsaLia.Views.Controls.DefaultPageLayout)instance, global::ValsaLia.Views.Controls.DefaultPageLayout.HeaderTemplateProperty, precedence))),
				(instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue((global::ValsaLia.Views.Controls.DefaultPageLayout)instance, global::ValsaLia.Views.Controls.DefaultPageLayout.HeaderTemplateProperty, value, precedence));
			
			return type;
		}
	}
	/// <summary>
	/// Registers Windows.UI.Xaml.Controls.Page itself. It is also the shared step called by the
	/// five diagnostics page builders that follow it.
	/// </summary>
	internal static class MetadataBuilder_143
	{

		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(214, typeof (global::Windows.UI.Xaml.Controls.Page));

			// MetadataBuilder_099 is applied before Frame, so its registrations precede Frame on
			// the shared object for every page built through this class.
			MetadataBuilder_099.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => { return new global::Windows.UI.Xaml.Controls.Page(); });
			}

			// Frame cannot be set through this entry because the setter is null. The getter reads
			// the Page.Frame CLR property directly, so the precedence argument is not used.
			type.AddProperty(
				"Frame",
				typeof (global::Windows.UI.Xaml.Controls.Frame),
				(instance, precedence) => (((global::Windows.UI.Xaml.Controls.Page)instance).Frame),
				null as PropertySetterHandler);
			
			return type;
		}
	}
	/// <summary>
	/// Registers DiagnosticsPage, which adds no properties of its own.
	/// </summary>
	internal static class MetadataBuilder_142
	{

		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(214, typeof (global::ValsaLia.Views.Pages.Diagnostics.DiagnosticsPage));

			// Trace with parent null: a BindableType(214, DiagnosticsPage) is created.
			// MetadataBuilder_143 reuses it, runs MetadataBuilder_099, skips the Page activator
			// and adds Frame. Control then returns here, where the DiagnosticsPage activator is
			// added. Without the null check in 143, the object would also carry an activator that
			// builds a plain Page.
			MetadataBuilder_143.Build(type);

			// True only when this builder made the object, so a caller that passes its own type
			// keeps responsibility for the activator.
			if (parent == null)
			{
				type.AddActivator(() => { return new global::ValsaLia.Views.Pages.Diagnostics.DiagnosticsPage(); });
			}

			return type;
		}
	}
	/// <summary>
	/// Registers LoggingPage along the same path as DiagnosticsPage: Page registrations from
	/// MetadataBuilder_143, then its own activator.
	/// </summary>
	internal static class MetadataBuilder_144
	{

		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(214, typeof (global::ValsaLia.Views.Pages.Diagnostics.LoggingPage));

			MetadataBuilder_143.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => { return new global::ValsaLia.Views.Pages.Diagnostics.LoggingPage(); });
			}

			return type;
		}
	}
	/// <summary>
	/// Registers VideoTestPage the same way. Its only bindable property is the read-only Frame
	/// inherited through MetadataBuilder_143, beyond whatever MetadataBuilder_099 adds.
	/// </summary>
	internal static class MetadataBuilder_145
	{

		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(214, typeof (global::ValsaLia.Views.Pages.Diagnostics.VideoTestPage));

			MetadataBuilder_143.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => { return new global::ValsaLia.Views.Pages.Diagnostics.VideoTestPage(); });
			}

			return type;
		}
	}
	/// <summary>
	/// Registers PerformancePage the same way. It shares the same numeric first argument, 214, as
	/// the other page builders.
	/// </summary>
	internal static class MetadataBuilder_146
	{

		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(214, typeof (global::ValsaLia.Views.Pages.Diagnostics.PerformancePage));

			MetadataBuilder_143.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => { return new global::ValsaLia.Views.Pages.Diagnostics.PerformancePage(); });
			}

			return type;
		}
	}
	/// <summary>
	/// Registers StyleGuideDiagnosticsPage, the last of the five builders that delegate to
	/// MetadataBuilder_143 before adding only their own activator.
	/// </summary>
	internal static class MetadataBuilder_147
	{

		internal static IBindableType Build(BindableType parent = null)
		{
			var type = parent ?? new BindableType(214, typeof (global::ValsaLia.Views.Pages.Diagnostics.StyleGuideDiagnosticsPage));

			MetadataBuilder_143.Build(type);

			if (parent == null)
			{
				type.AddActivator(() => { return new global::ValsaLia.Views.Pages.Diagnostics.StyleGuideDiagnosticsPage(); });
			}

			return type;
		}
	}
}
