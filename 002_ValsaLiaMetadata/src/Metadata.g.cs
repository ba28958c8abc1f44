using System;
using Windows.UI.Xaml;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	// Generation for Class: 'Windows.UI.Xaml.Controls.ContentControl'
	internal static class MetadataBuilder_001
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::Windows.UI.Xaml.Controls.ContentControl));

			MetadataBuilder_002.Build(bindableType);
			if(parent == null)
			{
				bindableType.AddActivator(() =>
					new global::Windows.UI.Xaml.Controls.ContentControl()
				);
			}
			bindableType.AddProperty(
				"ContentTemplateRoot",
				typeof(global::Android.Views.View),
				(instance, precedence) => ((global::Windows.UI.Xaml.Controls.ContentControl)instance).ContentTemplateRoot,
				null
			);
			bindableType.AddProperty(
				"Content",
				typeof(object),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentProperty, value, precedence)
			);
			bindableType.AddProperty(
				"ContentTemplate",
				typeof(global::Windows.UI.Xaml.DataTemplate),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateProperty, value, precedence)
			);
			bindableType.AddProperty(
				"ContentTemplateSelector",
				typeof(global::Windows.UI.Xaml.Controls.DataTemplateSelector),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateSelectorProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTemplateSelectorProperty, value, precedence)
			);
			bindableType.AddProperty(
				"ContentTransitions",
				typeof(global::Windows.UI.Xaml.Media.Animation.TransitionCollection),
				(instance, precedence) => instance.GetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTransitionsProperty, precedence),
				(instance, value, precedence) => instance.SetValue(global::Windows.UI.Xaml.Controls.ContentControl.ContentTransitionsProperty, value, precedence)
			);

			return bindableType;
		}
	}
	// Generation for Class: 'Umbrella.Views.Shared.Android.Messaging.DialogPopupContainer'
	internal static class MetadataBuilder_000
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::Umbrella.Views.Shared.Android.Messaging.DialogPopupContainer));

			MetadataBuilder_001.Build(bindableType);
			if(parent == null)
			{
				bindableType.AddActivator(() =>
					new global::Umbrella.Views.Shared.Android.Messaging.DialogPopupContainer()
				);
			}

			return bindableType;
		}
	}
	// Generation for Class: 'velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource'
	internal static class MetadataBuilder_009
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(000, typeof(global::velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource));

			if(parent == null)
			{
				bindableType.AddActivator(() =>
					new global::velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource()
				);
			}
			bindableType.AddIndexer(
				(instance, name) => ((global::velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource)instance)[name],
				(instance, name, value) => ((global::velneNex.Umbrella.Presentation.PageState.LazyEnumObservableSource)instance)[name] = value
			);

			return bindableType;
		}
	}
	// Generation for Class: 'velneNex.Umbrella.Presentation.Messaging.Show.MessagingCommand'
	internal static class MetadataBuilder_010
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(003, typeof(global::velneNex.Umbrella.Presentation.Messaging.Show.MessagingCommand));

			if(parent == null)
			{
				bindableType.AddActivator(() =>
					new global::velneNex.Umbrella.Presentation.Messaging.Show.MessagingCommand()
				);
			}
			bindableType.AddProperty(
				"Text",
				typeof(string),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Show.MessagingCommand)instance).Text,
				(instance, value, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Show.MessagingCommand)instance).Text = (string)value
			);
			bindableType.AddProperty(
				"Command",
				typeof(global::System.Windows.Input.ICommand),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Show.MessagingCommand)instance).Command,
				(instance, value, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Show.MessagingCommand)instance).Command = (global::System.Windows.Input.ICommand)value
			);
			bindableType.AddProperty(
				"MessagingAction",
				typeof(global::velneNex.Umbrella.Services.Messaging.MessagingResult),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Show.MessagingCommand)instance).MessagingAction,
				(instance, value, precedence) =>
					ObjectExtensions
						.Maybe(value, v => ((global::velneNex.Umbrella.Presentation.Messaging.Show.MessagingCommand)instance).MessagingAction = (global::velneNex.Umbrella.Services.Messaging.MessagingResult)v)
			);

			return bindableType;
		}
	}
	// Generation for Class: 'velneNex.Umbrella.Injectable'
	internal static class MetadataBuilder_013
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(001, typeof(global::velneNex.Umbrella.Injectable));

			if(parent == null)
			{
				bindableType.AddActivator(() =>
					new global::velneNex.Umbrella.Injectable()
				);
			}
			bindableType.AddProperty(
				"ServiceLocator",
				typeof(global::Microsoft.Practices.ServiceLocation.IServiceLocator),
				(instance, precedence) => ((global::velneNex.Umbrella.Injectable)instance).ServiceLocator,
				(instance, value, precedence) => ((global::velneNex.Umbrella.Injectable)instance).ServiceLocator = (global::Microsoft.Practices.ServiceLocation.IServiceLocator)value
			);

			return bindableType;
		}
	}
	// Generation for Class: 'velneNex.Umbrella.Presentation.Light.ViewModelBase'
	internal static class MetadataBuilder_012
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(007, typeof(global::velneNex.Umbrella.Presentation.Light.ViewModelBase));

			MetadataBuilder_013.Build(bindableType);
			if(parent == null)
			{
				bindableType.AddActivator(() =>
					new global::velneNex.Umbrella.Presentation.Light.ViewModelBase()
				);
			}
			bindableType.AddProperty(
				"View",
				typeof(global::System.Threading.Tasks.Task<global::velneNex.Umbrella.Presentation.Light.IView>),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).View,
				null
			);
			bindableType.AddProperty(
				"Subscriptions",
				typeof(global::System.Reactive.Disposables.CompositeDisposable),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).Subscriptions,
				null
			);
			bindableType.AddProperty(
				"CancellationToken",
				typeof(global::System.Threading.CancellationToken),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).CancellationToken,
				null
			);
			bindableType.AddProperty(
				"ThreadPoolScheduler",
				typeof(global::System.Reactive.Concurrency.IScheduler),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).ThreadPoolScheduler,
				null
			);
			bindableType.AddProperty(
				"Name",
				typeof(string),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).Name,
				(instance, value, precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).Name = (string)value
			);
			bindableType.AddIndexer(
				(instance, name) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance)[name],
				(instance, name, value) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance)[name] = value
			);
			bindableType.AddProperty(
				"IsReady",
				typeof(bool),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Light.ViewModelBase)instance).IsReady,
				null
			);

			return bindableType;
		}
	}
	// Generation for Class: 'velneNex.Umbrella.Presentation.Messaging.Show.ShowViewModel'
	internal static class MetadataBuilder_011
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(10, typeof(global::velneNex.Umbrella.Presentation.Messaging.Show.ShowViewModel));

			MetadataBuilder_012.Build(bindableType);
			bindableType.AddProperty(
				"CanPreventAskAgain",
				typeof(bool),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Show.ShowViewModel)instance).CanPreventAskAgain,
				(instance, value, precedence) =>
					ObjectExtensions
						.Maybe(value, v => ((global::velneNex.Umbrella.Presentation.Messaging.Show.ShowViewModel)instance).CanPreventAskAgain = (bool)v)
			);
			bindableType.AddProperty(
				"Controller",
				typeof(global::velneNex.Umbrella.Services.Messaging.IMessagingController),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Show.ShowViewModel)instance).Controller,
				(instance, value, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Show.ShowViewModel)instance).Controller = (global::velneNex.Umbrella.Services.Messaging.IMessagingController)value
			);
			bindableType.AddProperty(
				"DontAskAgain",
				typeof(global::velneNex.Umbrella.Presentation.Light.IDynamicProperty<bool>),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Show.ShowViewModel)instance).DontAskAgain,
				null
			);

			return bindableType;
		}
	}
	// Generation for Class: 'velneNex.Umbrella.Presentation.Messaging.Show.GlobalResourceShowViewModel'
	internal static class MetadataBuilder_014
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(10, typeof(global::velneNex.Umbrella.Presentation.Messaging.Show.GlobalResourceShowViewModel));

			MetadataBuilder_011.Build(bindableType);

			return bindableType;
		}
	}
	// Generation for Class: 'velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel'
	internal static class MetadataBuilder_015
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(16, typeof(global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel));

			MetadataBuilder_012.Build(bindableType);
			bindableType.AddProperty(
				"Type",
				typeof(global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel.PromptType),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).Type,
				(instance, value, precedence) =>
					ObjectExtensions
						.Maybe(value, v => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).Type = (global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel.PromptType)v)
			);
			bindableType.AddProperty(
				"Caption",
				typeof(string),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).Caption,
				(instance, value, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).Caption = (string)value
			);
			bindableType.AddProperty(
				"Text",
				typeof(string),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).Text,
				(instance, value, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).Text = (string)value
			);
			bindableType.AddProperty(
				"OkText",
				typeof(string),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).OkText,
				(instance, value, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).OkText = (string)value
			);
			bindableType.AddProperty(
				"CancelText",
				typeof(string),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).CancelText,
				(instance, value, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).CancelText = (string)value
			);
			bindableType.AddProperty(
				"Value",
				typeof(global::velneNex.Umbrella.Presentation.Light.IDynamicProperty<string>),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).Value,
				null
			);
			bindableType.AddProperty(
				"Error",
				typeof(global::velneNex.Umbrella.Presentation.Light.IDynamicProperty<string>),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).Error,
				null
			);
			bindableType.AddProperty(
				"IsExecuting",
				typeof(global::velneNex.Umbrella.Presentation.Light.IDynamicProperty<bool>),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).IsExecuting,
				null
			);
			bindableType.AddProperty(
				"Controller",
				typeof(global::velneNex.Umbrella.Services.Messaging.IMessagingController),
				(instance, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).Controller,
				(instance, value, precedence) => ((global::velneNex.Umbrella.Presentation.Messaging.Prompt.PromptViewModel)instance).Controller = (global::velneNex.Umbrella.Services.Messaging.IMessagingController)value
			);

			return bindableType;
		}
	}
	// Generation for Class: 'velneNex.Umbrella.Presentation.Activities.Common.Diagnostics.ViewActivitiesControllerViewModel'
	internal static class MetadataBuilder_016
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var bindableType = parent ?? new global::Uno.Presentation.Binding.BindableType(007, typeof(global::velneNex.Umbrella.Presentation.Activities.Common.Diagnostics.ViewActivitiesControllerViewModel));

			MetadataBuilder_012.Build(bindableType);
			if(parent == null)
			{
				bindableType.AddActivator(() =>
					new global::velneNex.Umbrella.Presentation.Activities.Common.Diagnostics.ViewActivitiesControllerViewModel()
				);
			}

			return bindableType;
		}
	}
} // namespace ValsaLia.Metadata
