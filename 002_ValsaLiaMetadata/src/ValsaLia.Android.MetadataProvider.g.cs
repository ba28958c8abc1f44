using System;
using Uno.UI;
using Uno.Presentation.Binding;
using velneNex.Umbrella.Extensions;
using Windows.UI.Xaml;

namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_148
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var __this = parent ?? new BindableType(72, typeof (global::ValsaLia.Views.Pages.Root.RootPage));
			MetadataBuilder_149.Build(__this);

			if (parent == null)
			{
				__this.AddActivator(() => new global::ValsaLia.Views.Pages.Root.RootPage());
			}

			return __this;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_157
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var __this = parent ?? new BindableType(218, typeof (global::velneNex.Umbrella.Components.Media.MediaElement));
			MetadataBuilder_002.Build(__this);

			if (parent == null)
			{
				__this.AddActivator(() => new global::velneNex.Umbrella.Components.Media.MediaElement());
			}

			__this.AddProperty(
				name: "VideoFormat",
				type: typeof (global::velneNex.Umbrella.Components.Media.VideoType),
				getter: (instance, precedence) => ((global::velneNex.Umbrella.Components.Media.MediaElement)instance).VideoFormat,
				setter: (instance, value, precedence) =>
					{
						value.Maybe(v => ((global::velneNex.Umbrella.Components.Media.MediaElement)instance).VideoFormat = (global::velneNex.Umbrella.Components.Media.VideoType)v);
					}
			);

			__this.AddProperty(
				name: "Source",
				type: typeof (System.Uri),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaElement.SourceProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaElement.SourceProperty, value, precedence)
			);

			__this.AddProperty(
				name: "IsFullScreen",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaElement.IsFullScreenProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaElement.IsFullScreenProperty, value, precedence)
			);

			__this.AddProperty(
				name: "IsFullScreenVisible",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaElement.IsFullScreenVisibleProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaElement.IsFullScreenVisibleProperty, value, precedence)
			);

			__this.AddProperty(
				name: "AdTagUrl",
				type: typeof (System.Uri),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaElement.AdTagUrlProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaElement.AdTagUrlProperty, value, precedence)
			);

			__this.AddProperty(
				name: "ControlsForeground",
				type: typeof (global::Windows.UI.Xaml.Brush),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaElement.ControlsForegroundProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaElement.ControlsForegroundProperty, value, precedence)
			);

			__this.AddProperty(
				name: "AutoPlay",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaElement.AutoPlayProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaElement.AutoPlayProperty, value, precedence)
			);

			__this.AddProperty(
				name: "CurrentState",
				type: typeof (global::velneNex.Umbrella.Components.Media.MediaElementState),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaElement.CurrentStateProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaElement.CurrentStateProperty, value, precedence)
			);

			__this.AddProperty(
				name: "AreTransportControlsEnabled",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaElement.AreTransportControlsEnabledProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaElement.AreTransportControlsEnabledProperty, value, precedence)
			);

			__this.AddProperty(
				name: "IsBackgroundPlaybackEnabled",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaElement.IsBackgroundPlaybackEnabledProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaElement.IsBackgroundPlaybackEnabledProperty, value, precedence)
			);

			return __this;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_158
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var __this = parent ?? new BindableType(220, typeof (global::velneNex.Umbrella.Components.Media.MediaPlayerControl));
			MetadataBuilder_002.Build(__this);

			if (parent == null)
			{
				__this.AddActivator(() => new global::velneNex.Umbrella.Components.Media.MediaPlayerControl());
			}

			__this.AddProperty(
				name: "FullscreenOffsetX",
				type: typeof (System.Double),
				getter: (instance, precedence) => ((global::velneNex.Umbrella.Components.Media.MediaPlayerControl)instance).FullscreenOffsetX,
				setter: (instance, value, precedence) =>
					{
						value.Maybe(v => ((global::velneNex.Umbrella.Components.Media.MediaPlayerControl)instance).FullscreenOffsetX = (double)v);
					}
			);

			__this.AddProperty(
				name: "FullscreenOffsetY",
				type: typeof (System.Double),
				getter: (instance, precedence) => ((global::velneNex.Umbrella.Components.Media.MediaPlayerControl)instance).FullscreenOffsetY,
				setter: (instance, value, precedence) =>
					{
						value.Maybe(v => ((global::velneNex.Umbrella.Components.Media.MediaPlayerControl)instance).FullscreenOffsetY = (double)v);
					}
			);

			__this.AddProperty(
				name: "MediaSource",
				type: typeof (global::velneNex.Umbrella.Components.Media.Presentation.MediaSource),
				getter: (instance, precedence) => ((global::velneNex.Umbrella.Components.Media.MediaPlayerControl)instance).MediaSource,
				setter: (instance, value, precedence) => ((global::velneNex.Umbrella.Components.Media.MediaPlayerControl)instance).MediaSource = (global::velneNex.Umbrella.Components.Media.Presentation.MediaSource)value
			);

			__this.AddProperty(
				name: "IsFullscreen",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.IsFullscreenProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.IsFullscreenProperty, value, precedence)
			);

			__this.AddProperty(
				name: "CloseOnMediaCompleted",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.CloseOnMediaCompletedProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.CloseOnMediaCompletedProperty, value, precedence)
			);

			__this.AddProperty(
				name: "PlayerWidth",
				type: typeof (System.Double),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.PlayerWidthProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.PlayerWidthProperty, value, precedence)
			);

			__this.AddProperty(
				name: "PlayerHeight",
				type: typeof (System.Double),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.PlayerHeightProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.PlayerHeightProperty, value, precedence)
			);

			__this.AddProperty(
				name: "IsPlayerHeightTakingSpaceLeft",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.IsPlayerHeightTakingSpaceLeftProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.IsPlayerHeightTakingSpaceLeftProperty, value, precedence)
			);

			__this.AddProperty(
				name: "PlayerAbsoluteBottomMargin",
				type: typeof (System.Double),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.PlayerAbsoluteBottomMarginProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.PlayerAbsoluteBottomMarginProperty, value, precedence)
			);

			__this.AddProperty(
				name: "IsAutoPlayOnUrl",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.IsAutoPlayOnUrlProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.IsAutoPlayOnUrlProperty, value, precedence)
			);

			__this.AddProperty(
				name: "IsBackgroundPlaybackEnabled",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.IsBackgroundPlaybackEnabledProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.IsBackgroundPlaybackEnabledProperty, value, precedence)
			);

			__this.AddProperty(
				name: "IsStarted",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => instance.GetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.IsStartedProperty, precedence),
				setter: (instance, value, precedence) => instance.SetValue(global::velneNex.Umbrella.Components.Media.MediaPlayerControl.IsStartedProperty, value, precedence)
			);

			return __this;
		}
	}
}
namespace ValsaLia.Metadata
{
	internal static class MetadataBuilder_160
	{
		internal static IBindableType Build(BindableType parent = null)
		{
			var __this = parent ?? new BindableType(70, typeof (global::Uno.UI.BaseActivity));
			MetadataBuilder_152.Build(__this);

			if (parent == null)
			{
				__this.AddActivator(() => new global::Uno.UI.BaseActivity());
			}

			__this.AddProperty(
				name: "IsBinderInitialized",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).IsBinderInitialized
			);

			__this.AddProperty(
				name: "Dispatcher",
				type: typeof (global::Windows.UI.Core.CoreDispatcher),
				getter: (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).Dispatcher
			);

			__this.AddProperty(
				name: "DataContext",
				type: typeof (object),
				getter: (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).DataContext,
				setter: (instance, value, precedence) => ((global::Uno.UI.BaseActivity)instance).DataContext = value
			);

			__this.AddProperty(
				name: "TemplatedParent",
				type: typeof (global::Windows.UI.Xaml.IFrameworkElement),
				getter: (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).TemplatedParent,
				setter: (instance, value, precedence) => ((global::Uno.UI.BaseActivity)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value
			);

			__this.AddProperty(
				name: "PropagateDataContext",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).PropagateDataContext,
				setter: (instance, value, precedence) =>
					{
						value.Maybe(v => ((global::Uno.UI.BaseActivity)instance).PropagateDataContext = (bool)v);
					}
			);

			__this.AddProperty(
				name: "PropagateTemplatedParent",
				type: typeof (System.Boolean),
				getter: (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).PropagateTemplatedParent,
				setter: (instance, value, precedence) =>
					{
						value.Maybe(v => ((global::Uno.UI.BaseActivity)instance).PropagateTemplatedParent = (bool)v);
					}
			);

			__this.AddProperty(
				name: "ActivityTracker",
				type: typeof (global::System.Func<Umbrella.Services.Android.Navigation.IActivityTracker>),
				getter: (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).ActivityTracker,
				setter: (instance, value, precedence) => ((global::Uno.UI.BaseActivity)instance).ActivityTracker = (global::System.Func<Umbrella.Services.Android.Navigation.IActivityTracker>)value
			);

			__this.AddProperty(
				name: "ContentView",
				type: typeof (global::Android.Views.View),
				getter: (instance, precedence) => ((global::Uno.UI.BaseActivity)instance).ContentView
			);

			return __this;
		}
	}
}
