/*
 * Registers binding metadata for the BindableDrawerLayout control. Build either creates a
 * BindableType for that class or takes one supplied by the caller, passes it to
 * MetadataBuilder_184.Build, and then adds named property accessors to it. It registers a
 * parameterless activator only when it created the type itself. Plain CLR properties get delegates
 * that cast the instance and read or write the member directly, while dependency properties go
 * through GetValue and SetValue with the caller's precedence. The same type object is returned in
 * both cases.
 */
using Android.Content.Res;
using Android.Views;
using Android.Widget;
using System;
using Uno.Binding;
using Uno.Buffers;
using Uno.Client;
using Uno.Collections;
using Uno.Disposables;
using Uno.Extensions;
using Uno.Foundation.Logging;
using Uno.Logging;
using Uno.Presentation.Binding;
using Uno.Threading;
using Uno.UI;
using Uno.UI.Data;
using Windows.ApplicationModel.Core;
using Windows.ApplicationModel.DataTransfer;
using Windows.ApplicationModel.LockScreen;
using Windows.ApplicationModel.UserDataAccounts;
using Windows.ApplicationModel.Resources;
using Windows.ApplicationModel;
using Windows.Storage.Streams;
using Windows.Storage.Pickers.Provider;
using Windows.Storage.Pickers;
using Windows.Storage.Provider;
using Windows.Storage.Search;
using Windows.Storage;
using Windows.Storage.AccessCache;
using Windows.Security.Cryptography;
using Windows.Security.Cryptography.Core;
using Windows.Media;
using Windows.System.Inventory;
using Windows.System;
using Windows.Media.Protection.PlayReady;
using Windows.Networking.BackgroundTransfer;
using Windows.Devices.Sensors;
using Windows.Devices.Geolocation;
using Windows.Networking;
using Windows.Networking.PushNotifications;
using Windows.Networking.Connectivity;
using Windows.ApplicationModel.Search;
using Windows.ApplicationModel.Store;
using Windows.ApplicationModel.Background;
using Windows.ApplicationModel.Activation;
using Windows.Management.Deployment;
using Windows.Storage.FileProperties;
using Windows.Media.SpeechRecognition;
using Windows.Media.SpeechSynthesis;
using Windows.Media.Store;
using Windows.Media.Effects;
using Windows.Security.EnterpriseData;
using Windows.Media.Devices;
using Windows.Media.Control;
using Windows.Media.Core;
using Windows.Media.Playback;
using Windows.Media.Editing;
using Windows.Media.Transcoding;
using Windows.Web.Http;
using Windows.UI.Popups;
using Windows.UI.ViewManagement;
using Windows.UI.ViewManagement.Core;
using Windows.UI.Input;
using Windows.UI.StartScreen;
using Windows.UI.Text;
using Windows.UI.Text.Core;
using Windows.UI.Notifications;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Automation;
using Windows.UI.Xaml.Automation.Peers;
using Windows.UI.Xaml.Automation.Provider;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Hosting;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Media.Animation;
using Windows.UI.Xaml.Media.Imaging;
using Windows.UI.Xaml.Media.Media3D;
using Windows.UI.Xaml.Navigation;
using Windows.UI.Xaml.Resources;
using Windows.UI.Xaml.Shapes;
using Windows.UI.Xaml.Input;
using Color = Windows.UI.Color;
using DatePickerFlyoutPresenter = Windows.UI.Xaml.Controls.DatePickerFlyoutPresenter;
using TextBox = Windows.UI.Xaml.Controls.TextBox;
using TimePickerFlyoutPresenter = Windows.UI.Xaml.Controls.TimePickerFlyoutPresenter;
using Windows.ApplicationModel.VoiceCommands;
using Windows.Graphics.Display;
using Windows.Graphics.Printing;
using Windows.Graphics.Printing.OptionDetails;
using Windows.Media.Capture;
using Windows.Media.Capture.Core;
using Windows.Media.Devices.Core;
using Windows.Media.MediaProperties;
using Windows.Media.Effects;
using Windows.Media.Editing;
using Windows.Media.Import;
using Windows.Media.MediaProperties;
using Windows.Media.Playback;
using Windows.Media.Transcoding;
using Windows.Networking.BackgroundTransfer;
using Windows.Networking.Connectivity;
using Windows.Networking.NetworkOperators;
using Windows.Security.ExchangeActiveSyncProvisioning;
using Windows.Storage.Provider;
using Windows.Storage.Streams;
using Windows.UI;
using Windows.UI.Input.Inking;
using Windows.UI.ViewManagement;
using ValsaLia.Presentation.Auth;
using ValsaLia.Presentation.Main;
using ValsaLia.Presentation.Main.Messages;
using ValsaLia.Presentation.PrivateLeaderboard;
using ValsaLia.Presentation.PrivateLeaderboard.Messages;
using ValsaLia.Presentation.Score;
using ValsaLia.Presentation.Score.Messages;
using ValsaLia.Presentation.Trivia;
using ValsaLia.Presentation.Trivia.Messages;
using System.Reactive.Linq;
using System.Reactive;
using velneNex.Umbrella;
using Uno.UI.Controls;
using velneNex.Umbrella.Extensions;

namespace ValsaLia.Metadata
{
	/// <summary>
	/// Has no fields, so each call works only on the BindableType it creates or receives.
	/// </summary>
	internal static class MetadataBuilder_183
	{

		/// <summary>
		/// Passing a parent makes the method add its registrations to that existing object instead
		/// of building a standalone description of BindableDrawerLayout.
		/// </summary>
		internal static IBindableType Build(global::Uno.Presentation.Binding.BindableType parent = null)
		{
			// A non-null parent is used as is. Otherwise a new BindableType is built from 181 and
			// the control's runtime type. Both paths fill the same variable, so every later
			// registration lands on whichever object was chosen.
			var _BindableDrawerLayout_Type = parent ?? new global::Uno.Presentation.Binding.BindableType(181, typeof(global::Uno.UI.Controls.BindableDrawerLayout));

			// The chosen type object goes to MetadataBuilder_184.Build before any property of this
			// class is added. Whatever that call registers is already present when the
			// registrations below run.
			global::ValsaLia.Metadata.MetadataBuilder_184.Build(_BindableDrawerLayout_Type);

			// Tests the original parameter rather than the variable, so it is true only when this
			// call created the type. A supplied parent receives no activator from this method.
			if(parent == null) {

				// The activator is a factory that calls the parameterless constructor, so the type
				// object can produce new BindableDrawerLayout instances.
				_BindableDrawerLayout_Type.AddActivator(()=>new global::Uno.UI.Controls.BindableDrawerLayout());
			}

			// Custom properties
			_BindableDrawerLayout_Type.AddProperty("IsBinderInitialized", typeof(global::System.Boolean), (instance, precedence)  => ((global::Uno.UI.Controls.BindableDrawerLayout)instance).IsBinderInitialized,null);
			// Dispatcher is registered with a null setter, as IsBinderInitialized is above it, so
			// only a getter is available. These custom getters ignore the precedence argument.
			_BindableDrawerLayout_Type.AddProperty("Dispatcher", typeof(global::Windows.UI.Core.CoreDispatcher), (instance, precedence)  => ((global::Uno.UI.Controls.BindableDrawerLayout)instance).Dispatcher,null);
			// DataContext accepts any object, so the setter assigns the value with no cast. A null
			// value is assigned as given.
			_BindableDrawerLayout_Type.AddProperty("DataContext", typeof(global::System.Object), (instance, precedence)  => ((global::Uno.UI.Controls.BindableDrawerLayout)instance).DataContext,(instance, value, precedence) => ((global::Uno.UI.Controls.BindableDrawerLayout)instance).DataContext = value);
			// The setter casts to IFrameworkElement. A value of another type throws
			// InvalidCastException, while null passes the cast.
			_BindableDrawerLayout_Type.AddProperty("TemplatedParent", typeof(global::Windows.UI.Xaml.IFrameworkElement), (instance, precedence)  => ((global::Uno.UI.Controls.BindableDrawerLayout)instance).TemplatedParent,(instance, value, precedence) => ((global::Uno.UI.Controls.BindableDrawerLayout)instance).TemplatedParent = (global::Windows.UI.Xaml.IFrameworkElement)value);
			// The boolean setter routes the value through Maybe before unboxing it with (bool). If
			// the lambda runs with a boxed value of another type, such as an int 1, the unboxing
			// throws InvalidCastException.
			_BindableDrawerLayout_Type.AddProperty("PropagateDataContext", typeof(global::System.Boolean), (instance, precedence)  => ((global::Uno.UI.Controls.BindableDrawerLayout)instance).PropagateDataContext,(instance, value, precedence) => value.Maybe<object>(v => ((global::Uno.UI.Controls.BindableDrawerLayout)instance).PropagateDataContext = (bool) v));
			// Mirrors the PropagateDataContext registration. The getter reads the property
			// directly, and the setter unboxes to bool through the same Maybe call.
			_BindableDrawerLayout_Type.AddProperty("PropagateTemplatedParent", typeof(global::System.Boolean), (instance, precedence)  => ((global::Uno.UI.Controls.BindableDrawerLayout)instance).PropagateTemplatedParent,(instance, value, precedence) => value.Maybe<object>(v => ((global::Uno.UI.Controls.BindableDrawerLayout)instance).PropagateTemplatedParent = (bool) v));

			// Dependency properties
			_BindableDrawerLayout_Type.AddProperty("IsEnabled", typeof(global::System.Boolean), (instance, precedence)  => instance.GetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsEnabledProperty, precedence),(instance, value, precedence)  => instance.SetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsEnabledProperty, value, precedence));
			// From here on, each accessor bypasses the CLR property and calls GetValue or SetValue
			// with the class's static dependency property field. It forwards precedence, so the
			// value is read or written at the level the caller asks for. Content is declared as an
			// Android View, but the value reaches SetValue uncast.
			_BindableDrawerLayout_Type.AddProperty("Content", typeof(global::Android.Views.View), (instance, precedence)  => instance.GetValue(global::Uno.UI.Controls.BindableDrawerLayout.ContentProperty, precedence),(instance, value, precedence)  => instance.SetValue(global::Uno.UI.Controls.BindableDrawerLayout.ContentProperty, value, precedence));
			// Follows the Content pattern with its own dependency property field,
			// RightPaneProperty.
			_BindableDrawerLayout_Type.AddProperty("RightPane", typeof(global::Android.Views.View), (instance, precedence)  => instance.GetValue(global::Uno.UI.Controls.BindableDrawerLayout.RightPaneProperty, precedence),(instance, value, precedence)  => instance.SetValue(global::Uno.UI.Controls.BindableDrawerLayout.RightPaneProperty, value, precedence));
			// Declared as Double, but a value such as 280.0 reaches SetValue as a boxed object. No
			// conversion happens in this delegate.
			_BindableDrawerLayout_Type.AddProperty("RightPaneOpenLength", typeof(global::System.Double), (instance, precedence)  => instance.GetValue(global::Uno.UI.Controls.BindableDrawerLayout.RightPaneOpenLengthProperty, precedence),(instance, value, precedence)  => instance.SetValue(global::Uno.UI.Controls.BindableDrawerLayout.RightPaneOpenLengthProperty, value, precedence));
			// Unlike the Propagate properties above, this boolean setter has no Maybe call or cast
			// and passes the value straight through.
			_BindableDrawerLayout_Type.AddProperty("IsRightPaneOpen", typeof(global::System.Boolean), (instance, precedence)  => instance.GetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsRightPaneOpenProperty, precedence),(instance, value, precedence)  => instance.SetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsRightPaneOpenProperty, value, precedence));
			// The Brush type recorded here is metadata only. Neither delegate checks the value
			// against it.
			_BindableDrawerLayout_Type.AddProperty("RightPaneBackground", typeof(global::Windows.UI.Xaml.Brush), (instance, precedence)  => instance.GetValue(global::Uno.UI.Controls.BindableDrawerLayout.RightPaneBackgroundProperty, precedence),(instance, value, precedence)  => instance.SetValue(global::Uno.UI.Controls.BindableDrawerLayout.RightPaneBackgroundProperty, value, precedence));
			// Left-side counterpart of RightPane, registered through LeftPaneProperty with the
			// same uncast pass-through.
			_BindableDrawerLayout_Type.AddProperty("LeftPane", typeof(global::Android.Views.View), (instance, precedence)  => instance.GetValue(global::Uno.UI.Controls.BindableDrawerLayout.LeftPaneProperty, precedence),(instance, value, precedence)  => instance.SetValue(global::Uno.UI.Controls.BindableDrawerLayout.LeftPaneProperty, value, precedence));
			// Double length for the left pane, handled exactly as RightPaneOpenLength.
			_BindableDrawerLayout_Type.AddProperty("LeftPaneOpenLength", typeof(global::System.Double), (instance, precedence)  => instance.GetValue(global::Uno.UI.Controls.BindableDrawerLayout.LeftPaneOpenLengthProperty, precedence),(instance, value, precedence)  => instance.SetValue(global::Uno.UI.Controls.BindableDrawerLayout.LeftPaneOpenLengthProperty, value, precedence));
			// Boolean open state for the left pane, passed straight to SetValue like
			// IsRightPaneOpen.
			_BindableDrawerLayout_Type.AddProperty("IsLeftPaneOpen", typeof(global::System.Boolean), (instance, precedence)  => instance.GetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsLeftPaneOpenProperty, precedence),(instance, value, precedence)  => instance.SetValue(global::Uno.UI.Controls.BindableDrawerLayout.IsLeftPaneOpenProperty, value, precedence));
			// Last registration, the left pane's Brush. Its type is recorded as metadata only.
			_BindableDrawerLayout_Type.AddProperty("LeftPaneBackground", typeof(global::Windows.UI.Xaml.Brush), (instance, precedence)  => instance.GetValue(global::Uno.UI.Controls.BindableDrawerLayout.LeftPaneBackgroundProperty, precedence),(instance, value, precedence)  => instance.SetValue(global::Uno.UI.Controls.BindableDrawerLayout.LeftPaneBackgroundProperty, value, precedence));

			// Returns the caller's parent when one was given, now carrying these registrations, or
			// the newly created type otherwise.
			return _BindableDrawerLayout_Type;
		}
	}
}
