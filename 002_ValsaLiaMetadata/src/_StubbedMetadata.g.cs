namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_095
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(3, typeof(global::ValsaLia.Entities.Contest.ContestQuestion));
			metadata.AddProperty("Id", typeof(int), (instance, precedence) => ((global::ValsaLia.Entities.Contest.ContestQuestion)instance).Id, null);
			metadata.AddProperty("Question", typeof(string), (instance, precedence) => ((global::ValsaLia.Entities.Contest.ContestQuestion)instance).Question, null);
			metadata.AddProperty("Choices", typeof(global::ValsaLia.Entities.Contest.ContestAnswer[]), (instance, precedence) => ((global::ValsaLia.Entities.Contest.ContestQuestion)instance).Choices, null);
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_097
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(205, typeof(global::Windows.UI.Xaml.Controls.Grid));
			global::ValsaLia.Metadata.MetadataBuilder_024.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::Windows.UI.Xaml.Controls.Grid());
			}
			metadata.AddProperty("ColumnDefinitions", typeof(global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.Controls.ColumnDefinition>), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Grid)instance).ColumnDefinitions, null);
			metadata.AddProperty("RowDefinitions", typeof(global::System.Collections.Generic.ICollection<global::Windows.UI.Xaml.Controls.RowDefinition>), (instance, precedence) => ((global::Windows.UI.Xaml.Controls.Grid)instance).RowDefinitions, null);
			metadata.AddProperty("Row", typeof(int), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Grid.RowProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Grid.RowProperty, value, precedence));
			metadata.AddProperty("Column", typeof(int), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Grid.ColumnProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Grid.ColumnProperty, value, precedence));
			metadata.AddProperty("RowSpan", typeof(int), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Grid.RowSpanProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Grid.RowSpanProperty, value, precedence));
			metadata.AddProperty("ColumnSpan", typeof(int), (instance, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.GetValue(instance, global::Windows.UI.Xaml.Controls.Grid.ColumnSpanProperty, precedence), (instance, value, precedence) => global::Windows.UI.Xaml.DependencyObjectExtensions.SetValue(instance, global::Windows.UI.Xaml.Controls.Grid.ColumnSpanProperty, value, precedence));
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_096
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(206, typeof(global::ValsaLia.Views.Shell));
			global::ValsaLia.Metadata.MetadataBuilder_097.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Shell());
			}
			metadata.AddProperty("NavigationFrame", typeof(global::Windows.UI.Xaml.Controls.Grid), (instance, precedence) => ((global::ValsaLia.Views.Shell)instance).NavigationFrame, null);
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_099
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::Windows.UI.Xaml.Controls.UserControl));
			global::ValsaLia.Metadata.MetadataBuilder_001.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::Windows.UI.Xaml.Controls.UserControl());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_098
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Templates.EmptyStatePreviousContestTemplate));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Templates.EmptyStatePreviousContestTemplate());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_100
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Templates.RewardHeaderTemplate));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Templates.RewardHeaderTemplate());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_101
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Templates.UserProfileTemplate));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Templates.UserProfileTemplate());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_102
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(206, typeof(global::ValsaLia.Views.Layouting.MainPresenter));
			global::ValsaLia.Metadata.MetadataBuilder_097.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Layouting.MainPresenter());
			}
			metadata.AddProperty("Child", typeof(global::Windows.UI.Xaml.Controls.Panel), (instance, precedence) => ((global::ValsaLia.Views.Layouting.MainPresenter)instance).Child, null);
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_103
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(206, typeof(global::ValsaLia.Views.Layouting.MenuPresenter));
			global::ValsaLia.Metadata.MetadataBuilder_097.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Layouting.MenuPresenter());
			}
			metadata.AddProperty("Child", typeof(global::Windows.UI.Xaml.Controls.Grid), (instance, precedence) => ((global::ValsaLia.Views.Layouting.MenuPresenter)instance).Child, null);
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_104
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(206, typeof(global::ValsaLia.Views.Layouting.FullscreenPresenter));
			global::ValsaLia.Metadata.MetadataBuilder_097.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Layouting.FullscreenPresenter());
			}
			metadata.AddProperty("Child", typeof(global::Windows.UI.Xaml.Controls.Grid), (instance, precedence) => ((global::ValsaLia.Views.Layouting.FullscreenPresenter)instance).Child, null);
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_105
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(207, typeof(global::ValsaLia.Views.Layouting.SettingsPresenter));
			global::ValsaLia.Metadata.MetadataBuilder_097.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Layouting.SettingsPresenter());
			}
			metadata.AddProperty("HostRoot", typeof(global::Windows.UI.Xaml.FrameworkElement), (instance, precedence) => ((global::ValsaLia.Views.Layouting.SettingsPresenter)instance).HostRoot, null);
			metadata.AddProperty("Host", typeof(global::Windows.UI.Xaml.Controls.Panel), (instance, precedence) => ((global::ValsaLia.Views.Layouting.SettingsPresenter)instance).Host, null);
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_106
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Update.DeviceNotSupported));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Content.Update.DeviceNotSupported());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_107
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Update.UpdateRequired));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Content.Update.UpdateRequired());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_108
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Tutorial.TutorialContent));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Content.Tutorial.TutorialContent());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_109
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Settings.AccountContent));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Content.Settings.AccountContent());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_110
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Settings.ChangePasswordContent));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Content.Settings.ChangePasswordContent());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_111
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Settings.SettingsContent));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Content.Settings.SettingsContent());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_112
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Search.SearchResults));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Content.Search.SearchResults());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_113
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.OfflineMode.OfflineModeContent));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Content.OfflineMode.OfflineModeContent());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_114
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Menu.MainMenu));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Content.Menu.MainMenu());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_115
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Login.ForgotPasswordContent));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Content.Login.ForgotPasswordContent());
			}
			return metadata;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_116
	{
		internal static global::Uno.Presentation.Binding.IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			var metadata = parent ?? new global::Uno.Presentation.Binding.BindableType(213, typeof(global::ValsaLia.Views.Content.Login.LegalAgreementContent));
			global::ValsaLia.Metadata.MetadataBuilder_099.Build(metadata);
			if(parent == null)
			{
				metadata.AddActivator(() => new global::ValsaLia.Views.Content.Login.LegalAgreementContent());
			}
			return metadata;
		}
	}
}
