// Stand-in for the Android resource designer classes of three library assemblies the app links (the maker's
// velneNex.Umbrella and velneNex.Umbrella.Components.Media, and Rx for Android's System.Reactive): the resource ids the
// app's own designer (ValsaLia.Resource.UpdateIdValues, 002) gives them. As in a library's designer, each field is 0 (an
// array null) until the app's ids are written into it, which the first read of a class asks for.

namespace velneNex.Umbrella.Components.Media
{
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public class Attribute
		{
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			public static int adSize;
			public static int adSizes;
			public static int adUnitId;
			public static int circleCrop;
			public static int imageAspectRatio;
			public static int imageAspectRatioAdjust;
		}

		public class Color
		{
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			public static int common_action_bar_splitter;
			public static int common_signin_btn_dark_text_default;
			public static int common_signin_btn_dark_text_disabled;
			public static int common_signin_btn_dark_text_focused;
			public static int common_signin_btn_dark_text_pressed;
			public static int common_signin_btn_default_background;
			public static int common_signin_btn_light_text_default;
			public static int common_signin_btn_light_text_disabled;
			public static int common_signin_btn_light_text_focused;
			public static int common_signin_btn_light_text_pressed;
			public static int common_signin_btn_text_dark;
			public static int common_signin_btn_text_light;
			public static int transparent_black_hex_8;
		}

		public class Drawable
		{
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			public static int common_full_open_on_phone;
			public static int common_ic_googleplayservices;
			public static int common_signin_btn_icon_dark;
			public static int common_signin_btn_icon_disabled_dark;
			public static int common_signin_btn_icon_disabled_focus_dark;
			public static int common_signin_btn_icon_disabled_focus_light;
			public static int common_signin_btn_icon_disabled_light;
			public static int common_signin_btn_icon_focus_dark;
			public static int common_signin_btn_icon_focus_light;
			public static int common_signin_btn_icon_light;
			public static int common_signin_btn_icon_normal_dark;
			public static int common_signin_btn_icon_normal_light;
			public static int common_signin_btn_icon_pressed_dark;
			public static int common_signin_btn_icon_pressed_light;
			public static int common_signin_btn_text_dark;
			public static int common_signin_btn_text_disabled_dark;
			public static int common_signin_btn_text_disabled_focus_dark;
			public static int common_signin_btn_text_disabled_focus_light;
			public static int common_signin_btn_text_disabled_light;
			public static int common_signin_btn_text_focus_dark;
			public static int common_signin_btn_text_focus_light;
			public static int common_signin_btn_text_light;
			public static int common_signin_btn_text_normal_dark;
			public static int common_signin_btn_text_normal_light;
			public static int common_signin_btn_text_pressed_dark;
			public static int common_signin_btn_text_pressed_light;
			public static int gmf_icon;
			public static int ic_action_full_screen;
			public static int ic_action_overflow;
			public static int ic_action_pause;
			public static int ic_action_pause_large;
			public static int ic_action_play;
			public static int ic_action_play_large;
			public static int ic_action_return_from_full_screen;
			public static int ic_launcher;
			public static int ic_plusone_medium_off_client;
			public static int ic_plusone_small_off_client;
			public static int ic_plusone_standard_off_client;
			public static int ic_plusone_tall_off_client;
		}

		public class Id
		{
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			public static int actions_container;
			public static int adjust_height;
			public static int adjust_width;
			public static int bottom_chrome;
			public static int errorImage;
			public static int errorMsg;
			public static int fullscreen;
			public static int loading;
			public static int logo_image;
			public static int mediacontroller_progress;
			public static int middle_section;
			public static int none;
			public static int pause;
			public static int subtitles;
			public static int surface_view;
			public static int time_current;
			public static int time_duration;
			public static int top_chrome;
			public static int video_title;
		}

		public class Integer
		{
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			public static int google_play_services_version;
		}

		public class Layout
		{
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			public static int error_layer;
			public static int loading_layer;
			public static int playback_control_layer;
			public static int subtitle_layer;
			public static int video_surface_layer;
		}

		public class Raw
		{
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			public static int gtm_analytics;
		}

		public class String
		{
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			public static int accept;
			public static int ApplicationName;
			public static int auth_google_play_services_client_facebook_display_name;
			public static int auth_google_play_services_client_google_display_name;
			public static int common_android_wear_notification_needs_update_text;
			public static int common_android_wear_update_text;
			public static int common_android_wear_update_title;
			public static int common_google_play_services_api_unavailable_text;
			public static int common_google_play_services_enable_button;
			public static int common_google_play_services_enable_text;
			public static int common_google_play_services_enable_title;
			public static int common_google_play_services_error_notification_requested_by_msg;
			public static int common_google_play_services_install_button;
			public static int common_google_play_services_install_text_phone;
			public static int common_google_play_services_install_text_tablet;
			public static int common_google_play_services_install_title;
			public static int common_google_play_services_invalid_account_text;
			public static int common_google_play_services_invalid_account_title;
			public static int common_google_play_services_needs_enabling_title;
			public static int common_google_play_services_network_error_text;
			public static int common_google_play_services_network_error_title;
			public static int common_google_play_services_notification_needs_update_title;
			public static int common_google_play_services_notification_ticker;
			public static int common_google_play_services_sign_in_failed_text;
			public static int common_google_play_services_sign_in_failed_title;
			public static int common_google_play_services_unknown_issue;
			public static int common_google_play_services_unsupported_text;
			public static int common_google_play_services_unsupported_title;
			public static int common_google_play_services_update_button;
			public static int common_google_play_services_update_text;
			public static int common_google_play_services_update_title;
			public static int common_google_play_services_updating_text;
			public static int common_google_play_services_updating_title;
			public static int common_open_on_phone;
			public static int common_signin_button_text;
			public static int common_signin_button_text_long;
			public static int create_calendar_message;
			public static int create_calendar_title;
			public static int decline;
			public static int fullscreen_button;
			public static int Hello;
			public static int logo_image;
			public static int overflow;
			public static int pause;
			public static int seekbar;
			public static int select_an_action;
			public static int store_picture_message;
			public static int store_picture_title;
			public static int time_current;
			public static int time_duration;
		}

		public class Style
		{
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			public static int DemoButton;
			public static int PlayerTheme;
			public static int RootTheme;
			public static int Theme_IAPTheme;
		}

		public class Styleable
		{
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			public static int[] AdsAttrs;
			public static int AdsAttrs_adSize;
			public static int AdsAttrs_adSizes;
			public static int AdsAttrs_adUnitId;
			public static int[] Carousel;
			public static int Carousel_android_animationDuration;
			public static int Carousel_android_gravity;
			public static int[] LoadingImageView;
			public static int LoadingImageView_circleCrop;
			public static int LoadingImageView_imageAspectRatio;
			public static int LoadingImageView_imageAspectRatioAdjust;
		}
	}
}

namespace velneNex.Umbrella
{
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public class String
		{
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			public static int ApplicationName;
			public static int Hello;
		}

		public class Styleable
		{
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			public static int[] Carousel;
			public static int Carousel_android_animationDuration;
			public static int Carousel_android_gravity;
		}
	}
}

namespace System.Reactive
{
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}

		public class String
		{
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}

			public static int ApplicationName;
			public static int Hello;
		}
	}
}
