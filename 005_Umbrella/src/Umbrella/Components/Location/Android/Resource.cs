#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("Umbrella.Components.Location.Android.Resource", IsApplication=false)]

namespace Umbrella.Components.Location.Android
{
	
	
	/// <summary>
	///  Auto-generated class to support Xamarin.Android resource referencing
	///  It should not be modified by hand.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		/// <summary>
		/// Each static constructor calls UpdateIdValues before any field of its class is read. This
		/// lets the runtime overwrite these library-time ids with the values assigned in the
		/// consuming application. The fields stay non-const so that they can be rewritten.
		/// </summary>
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		/// <summary>
		/// Ids of custom XML attributes. The Styleable arrays below list these same values.
		/// </summary>
		public class Attribute
		{
			
			// aapt resource value: 0x7f010013
			public static int adSize = 2130771987;
			
			// aapt resource value: 0x7f010014
			public static int adSizes = 2130771988;
			
			// aapt resource value: 0x7f010015
			public static int adUnitId = 2130771989;
			
			// aapt resource value: 0x7f01001f
			public static int adjustPositionMultiplier = 2130771999;
			
			// aapt resource value: 0x7f01001e
			public static int adjustPositionThreshold = 2130771998;
			
			// aapt resource value: 0x7f010028
			public static int alignAnimationTime = 2130772008;
			
			// aapt resource value: 0x7f010001
			public static int cameraBearing = 2130771969;
			
			// aapt resource value: 0x7f010002
			public static int cameraTargetLat = 2130771970;
			
			// aapt resource value: 0x7f010003
			public static int cameraTargetLng = 2130771971;
			
			// aapt resource value: 0x7f010004
			public static int cameraTilt = 2130771972;
			
			// aapt resource value: 0x7f010005
			public static int cameraZoom = 2130771973;
			
			// aapt resource value: 0x7f010012
			public static int circleCrop = 2130771986;
			
			// aapt resource value: 0x7f010022
			public static int circlePathRadius = 2130772002;
			
			// aapt resource value: 0x7f010023
			public static int circlePathRadiusInMatrixSpace = 2130772003;
			
			// aapt resource value: 0x7f01001a
			public static int coverHeight = 2130771994;
			
			// aapt resource value: 0x7f010019
			public static int coverWidth = 2130771993;
			
			// aapt resource value: 0x7f010017
			public static int deviceSpecificPixelSize = 2130771991;
			
			// aapt resource value: 0x7f010016
			public static int gridMode = 2130771990;
			
			// aapt resource value: 0x7f010011
			public static int imageAspectRatio = 2130771985;
			
			// aapt resource value: 0x7f010010
			public static int imageAspectRatioAdjust = 2130771984;
			
			// aapt resource value: 0x7f010006
			public static int liteMode = 2130771974;
			
			// aapt resource value: 0x7f010000
			public static int mapType = 2130771968;
			
			// aapt resource value: 0x7f010020
			public static int maxRotationAngle = 2130772000;
			
			// aapt resource value: 0x7f010021
			public static int maxScaleFactor = 2130772001;
			
			// aapt resource value: 0x7f01002b
			public static int reflectionBackroundColor = 2130772011;
			
			// aapt resource value: 0x7f010025
			public static int reflectionGap = 2130772005;
			
			// aapt resource value: 0x7f010024
			public static int reflectionHeight = 2130772004;
			
			// aapt resource value: 0x7f010026
			public static int reflectionOpacity = 2130772006;
			
			// aapt resource value: 0x7f01001c
			public static int rotationThreshold = 2130771996;
			
			// aapt resource value: 0x7f01001d
			public static int scalingThreshold = 2130771997;
			
			// aapt resource value: 0x7f010018
			public static int shouldRepeat = 2130771992;
			
			// aapt resource value: 0x7f01001b
			public static int spacing = 2130771995;
			
			// aapt resource value: 0x7f010027
			public static int tunningWidgetSize = 2130772007;
			
			// aapt resource value: 0x7f010007
			public static int uiCompass = 2130771975;
			
			// aapt resource value: 0x7f01000f
			public static int uiMapToolbar = 2130771983;
			
			// aapt resource value: 0x7f010008
			public static int uiRotateGestures = 2130771976;
			
			// aapt resource value: 0x7f010009
			public static int uiScrollGestures = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public static int uiTiltGestures = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public static int uiZoomControls = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public static int uiZoomGestures = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public static int useViewLifecycle = 2130771981;
			
			// aapt resource value: 0x7f01002a
			public static int verticalPaddingBottom = 2130772010;
			
			// aapt resource value: 0x7f010029
			public static int verticalPaddingTop = 2130772009;
			
			// aapt resource value: 0x7f01000e
			public static int zOrderOnTop = 2130771982;
			
			/// <summary>
			/// Runs before the first read of any attribute id, so callers always see the updated
			/// values.
			/// </summary>
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		/// Colour resource ids.
		/// </summary>
		public class Color
		{
			
			// aapt resource value: 0x7f050009
			public static int common_action_bar_splitter = 2131034121;
			
			// aapt resource value: 0x7f050000
			public static int common_signin_btn_dark_text_default = 2131034112;
			
			// aapt resource value: 0x7f050002
			public static int common_signin_btn_dark_text_disabled = 2131034114;
			
			// aapt resource value: 0x7f050003
			public static int common_signin_btn_dark_text_focused = 2131034115;
			
			// aapt resource value: 0x7f050001
			public static int common_signin_btn_dark_text_pressed = 2131034113;
			
			// aapt resource value: 0x7f050008
			public static int common_signin_btn_default_background = 2131034120;
			
			// aapt resource value: 0x7f050004
			public static int common_signin_btn_light_text_default = 2131034116;
			
			// aapt resource value: 0x7f050006
			public static int common_signin_btn_light_text_disabled = 2131034118;
			
			// aapt resource value: 0x7f050007
			public static int common_signin_btn_light_text_focused = 2131034119;
			
			// aapt resource value: 0x7f050005
			public static int common_signin_btn_light_text_pressed = 2131034117;
			
			// aapt resource value: 0x7f05000a
			public static int common_signin_btn_text_dark = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public static int common_signin_btn_text_light = 2131034123;
			
			/// <summary>
			/// Runs before the first read of any colour id, so callers always see the updated
			/// values.
			/// </summary>
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		/// Drawable resource ids.
		/// </summary>
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public static int common_full_open_on_phone = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int common_ic_googleplayservices = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int common_signin_btn_icon_dark = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int common_signin_btn_icon_disabled_dark = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int common_signin_btn_icon_disabled_focus_dark = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int common_signin_btn_icon_disabled_focus_light = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int common_signin_btn_icon_disabled_light = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int common_signin_btn_icon_focus_dark = 2130837511;
			
			// aapt resource value: 0x7f020008
			public static int common_signin_btn_icon_focus_light = 2130837512;
			
			// aapt resource value: 0x7f020009
			public static int common_signin_btn_icon_light = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public static int common_signin_btn_icon_normal_dark = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public static int common_signin_btn_icon_normal_light = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public static int common_signin_btn_icon_pressed_dark = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public static int common_signin_btn_icon_pressed_light = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public static int common_signin_btn_text_dark = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public static int common_signin_btn_text_disabled_dark = 2130837519;
			
			// aapt resource value: 0x7f020010
			public static int common_signin_btn_text_disabled_focus_dark = 2130837520;
			
			// aapt resource value: 0x7f020011
			public static int common_signin_btn_text_disabled_focus_light = 2130837521;
			
			// aapt resource value: 0x7f020012
			public static int common_signin_btn_text_disabled_light = 2130837522;
			
			// aapt resource value: 0x7f020013
			public static int common_signin_btn_text_focus_dark = 2130837523;
			
			// aapt resource value: 0x7f020014
			public static int common_signin_btn_text_focus_light = 2130837524;
			
			// aapt resource value: 0x7f020015
			public static int common_signin_btn_text_light = 2130837525;
			
			// aapt resource value: 0x7f020016
			public static int common_signin_btn_text_normal_dark = 2130837526;
			
			// aapt resource value: 0x7f020017
			public static int common_signin_btn_text_normal_light = 2130837527;
			
			// aapt resource value: 0x7f020018
			public static int common_signin_btn_text_pressed_dark = 2130837528;
			
			// aapt resource value: 0x7f020019
			public static int common_signin_btn_text_pressed_light = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public static int ic_plusone_medium_off_client = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public static int ic_plusone_small_off_client = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public static int ic_plusone_standard_off_client = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public static int ic_plusone_tall_off_client = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public static int ico_delete_asset = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public static int powered_by_google_dark = 2130837535;
			
			// aapt resource value: 0x7f020020
			public static int powered_by_google_light = 2130837536;
			
			/// <summary>
			/// Runs before the first read of any drawable id, so callers always see the updated
			/// values.
			/// </summary>
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		/// View and enum-value ids. The keywords dynamic and fixed are escaped with @ so that they
		/// can be used as field names.
		/// </summary>
		public class Id
		{
			
			// aapt resource value: 0x7f080005
			public static int adjust_height = 2131230725;
			
			// aapt resource value: 0x7f080006
			public static int adjust_width = 2131230726;
			
			// aapt resource value: 0x7f080007
			public static int @dynamic = 2131230727;
			
			// aapt resource value: 0x7f080008
			public static int @fixed = 2131230728;
			
			// aapt resource value: 0x7f080000
			public static int hybrid = 2131230720;
			
			// aapt resource value: 0x7f080001
			public static int none = 2131230721;
			
			// aapt resource value: 0x7f080002
			public static int normal = 2131230722;
			
			// aapt resource value: 0x7f080003
			public static int satellite = 2131230723;
			
			// aapt resource value: 0x7f080004
			public static int terrain = 2131230724;
			
			/// <summary>
			/// Runs before the first read of any view or enum-value id, so callers always see the
			/// updated values.
			/// </summary>
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		/// Integer resource ids.
		/// </summary>
		public class Integer
		{
			
			// aapt resource value: 0x7f060000
			public static int google_play_services_version = 2131099648;
			
			/// <summary>
			/// Runs before the first read of any integer id, so callers always see the updated
			/// values.
			/// </summary>
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		/// Raw resource ids.
		/// </summary>
		public class Raw
		{
			
			// aapt resource value: 0x7f030000
			public static int gtm_analytics = 2130903040;
			
			/// <summary>
			/// Runs before the first read of any raw resource id, so callers always see the updated
			/// values.
			/// </summary>
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		/// String resource ids.
		/// </summary>
		public class String
		{
			
			// aapt resource value: 0x7f040029
			public static int ApplicationName = 2130968617;
			
			// aapt resource value: 0x7f040028
			public static int Hello = 2130968616;
			
			// aapt resource value: 0x7f040024
			public static int accept = 2130968612;
			
			// aapt resource value: 0x7f04002a
			public static int app_name = 2130968618;
			
			// aapt resource value: 0x7f040001
			public static int auth_google_play_services_client_facebook_display_name = 2130968577;
			
			// aapt resource value: 0x7f040000
			public static int auth_google_play_services_client_google_display_name = 2130968576;
			
			// aapt resource value: 0x7f040004
			public static int common_android_wear_notification_needs_update_text = 2130968580;
			
			// aapt resource value: 0x7f040011
			public static int common_android_wear_update_text = 2130968593;
			
			// aapt resource value: 0x7f04000f
			public static int common_android_wear_update_title = 2130968591;
			
			// aapt resource value: 0x7f04001f
			public static int common_google_play_services_api_unavailable_text = 2130968607;
			
			// aapt resource value: 0x7f04000d
			public static int common_google_play_services_enable_button = 2130968589;
			
			// aapt resource value: 0x7f04000c
			public static int common_google_play_services_enable_text = 2130968588;
			
			// aapt resource value: 0x7f04000b
			public static int common_google_play_services_enable_title = 2130968587;
			
			// aapt resource value: 0x7f040006
			public static int common_google_play_services_error_notification_requested_by_msg = 2130968582;
			
			// aapt resource value: 0x7f04000a
			public static int common_google_play_services_install_button = 2130968586;
			
			// aapt resource value: 0x7f040008
			public static int common_google_play_services_install_text_phone = 2130968584;
			
			// aapt resource value: 0x7f040009
			public static int common_google_play_services_install_text_tablet = 2130968585;
			
			// aapt resource value: 0x7f040007
			public static int common_google_play_services_install_title = 2130968583;
			
			// aapt resource value: 0x7f040017
			public static int common_google_play_services_invalid_account_text = 2130968599;
			
			// aapt resource value: 0x7f040016
			public static int common_google_play_services_invalid_account_title = 2130968598;
			
			// aapt resource value: 0x7f040005
			public static int common_google_play_services_needs_enabling_title = 2130968581;
			
			// aapt resource value: 0x7f040015
			public static int common_google_play_services_network_error_text = 2130968597;
			
			// aapt resource value: 0x7f040014
			public static int common_google_play_services_network_error_title = 2130968596;
			
			// aapt resource value: 0x7f040003
			public static int common_google_play_services_notification_needs_update_title = 2130968579;
			
			// aapt resource value: 0x7f040002
			public static int common_google_play_services_notification_ticker = 2130968578;
			
			// aapt resource value: 0x7f040021
			public static int common_google_play_services_sign_in_failed_text = 2130968609;
			
			// aapt resource value: 0x7f040020
			public static int common_google_play_services_sign_in_failed_title = 2130968608;
			
			// aapt resource value: 0x7f040018
			public static int common_google_play_services_unknown_issue = 2130968600;
			
			// aapt resource value: 0x7f04001a
			public static int common_google_play_services_unsupported_text = 2130968602;
			
			// aapt resource value: 0x7f040019
			public static int common_google_play_services_unsupported_title = 2130968601;
			
			// aapt resource value: 0x7f04001b
			public static int common_google_play_services_update_button = 2130968603;
			
			// aapt resource value: 0x7f040010
			public static int common_google_play_services_update_text = 2130968592;
			
			// aapt resource value: 0x7f04000e
			public static int common_google_play_services_update_title = 2130968590;
			
			// aapt resource value: 0x7f040013
			public static int common_google_play_services_updating_text = 2130968595;
			
			// aapt resource value: 0x7f040012
			public static int common_google_play_services_updating_title = 2130968594;
			
			// aapt resource value: 0x7f04001e
			public static int common_open_on_phone = 2130968606;
			
			// aapt resource value: 0x7f04001c
			public static int common_signin_button_text = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public static int common_signin_button_text_long = 2130968605;
			
			// aapt resource value: 0x7f040027
			public static int create_calendar_message = 2130968615;
			
			// aapt resource value: 0x7f040026
			public static int create_calendar_title = 2130968614;
			
			// aapt resource value: 0x7f040025
			public static int decline = 2130968613;
			
			// aapt resource value: 0x7f040023
			public static int store_picture_message = 2130968611;
			
			// aapt resource value: 0x7f040022
			public static int store_picture_title = 2130968610;
			
			/// <summary>
			/// Runs before the first read of any string id, so callers always see the updated
			/// values.
			/// </summary>
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		/// Style resource ids.
		/// </summary>
		public class Style
		{
			
			// aapt resource value: 0x7f070000
			public static int Theme_IAPTheme = 2131165184;
			
			/// <summary>
			/// Runs before the first read of any style id, so callers always see the updated
			/// values.
			/// </summary>
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
		
		/// <summary>
		/// Each int array lists the attribute ids of one styleable, in ascending id order. Each
		/// Name_attr field is an index into its array and into the TypedArray obtained from it. For
		/// example, MapAttrs_cameraZoom = 5 selects 2130771973, the cameraZoom attribute. The
		/// Carousel array holds framework attribute ids, which is why its values are much smaller.
		/// If an array is reordered, its index fields must be updated with it.
		/// </summary>
		public class Styleable
		{
			
			// aapt resource value: { 2130771987, 2130771988, 2130771989 }
			public static int[] AdsAttrs = new int[] {
					2130771987,
					2130771988,
					2130771989};
			
			// aapt resource value: 0
			public static int AdsAttrs_adSize = 0;
			
			// aapt resource value: 1
			public static int AdsAttrs_adSizes = 1;
			
			// aapt resource value: 2
			public static int AdsAttrs_adUnitId = 2;
			
			// aapt resource value: { 2130771990, 2130771991 }
			public static int[] BasicContentBand = new int[] {
					2130771990,
					2130771991};
			
			// aapt resource value: 1
			public static int BasicContentBand_deviceSpecificPixelSize = 1;
			
			// aapt resource value: 0
			public static int BasicContentBand_gridMode = 0;
			
			// aapt resource value: { 16842927, 16843026 }
			public static int[] Carousel = new int[] {
					16842927,
					16843026};
			
			// aapt resource value: 1
			public static int Carousel_android_animationDuration = 1;
			
			// aapt resource value: 0
			public static int Carousel_android_gravity = 0;
			
			// aapt resource value: { 2130771992 }
			public static int[] EndlessLoopAdapterContainer = new int[] {
					2130771992};
			
			// aapt resource value: 0
			public static int EndlessLoopAdapterContainer_shouldRepeat = 0;
			
			// aapt resource value: { 2130771993, 2130771994, 2130771995, 2130771996, 2130771997, 2130771998, 2130771999, 2130772000, 2130772001, 2130772002, 2130772003, 2130772004, 2130772005, 2130772006, 2130772007, 2130772008, 2130772009, 2130772010, 2130772011 }
			public static int[] FeatureCoverFlow = new int[] {
					2130771993,
					2130771994,
					2130771995,
					2130771996,
					2130771997,
					2130771998,
					2130771999,
					2130772000,
					2130772001,
					2130772002,
					2130772003,
					2130772004,
					2130772005,
					2130772006,
					2130772007,
					2130772008,
					2130772009,
					2130772010,
					2130772011};
			
			// aapt resource value: 6
			public static int FeatureCoverFlow_adjustPositionMultiplier = 6;
			
			// aapt resource value: 5
			public static int FeatureCoverFlow_adjustPositionThreshold = 5;
			
			// aapt resource value: 15
			public static int FeatureCoverFlow_alignAnimationTime = 15;
			
			// aapt resource value: 9
			public static int FeatureCoverFlow_circlePathRadius = 9;
			
			// aapt resource value: 10
			public static int FeatureCoverFlow_circlePathRadiusInMatrixSpace = 10;
			
			// aapt resource value: 1
			public static int FeatureCoverFlow_coverHeight = 1;
			
			// aapt resource value: 0
			public static int FeatureCoverFlow_coverWidth = 0;
			
			// aapt resource value: 7
			public static int FeatureCoverFlow_maxRotationAngle = 7;
			
			// aapt resource value: 8
			public static int FeatureCoverFlow_maxScaleFactor = 8;
			
			// aapt resource value: 18
			public static int FeatureCoverFlow_reflectionBackroundColor = 18;
			
			// aapt resource value: 12
			public static int FeatureCoverFlow_reflectionGap = 12;
			
			// aapt resource value: 11
			public static int FeatureCoverFlow_reflectionHeight = 11;
			
			// aapt resource value: 13
			public static int FeatureCoverFlow_reflectionOpacity = 13;
			
			// aapt resource value: 3
			public static int FeatureCoverFlow_rotationThreshold = 3;
			
			// aapt resource value: 4
			public static int FeatureCoverFlow_scalingThreshold = 4;
			
			// aapt resource value: 2
			public static int FeatureCoverFlow_spacing = 2;
			
			// aapt resource value: 14
			public static int FeatureCoverFlow_tunningWidgetSize = 14;
			
			// aapt resource value: 17
			public static int FeatureCoverFlow_verticalPaddingBottom = 17;
			
			// aapt resource value: 16
			public static int FeatureCoverFlow_verticalPaddingTop = 16;
			
			// aapt resource value: { 2130771984, 2130771985, 2130771986 }
			public static int[] LoadingImageView = new int[] {
					2130771984,
					2130771985,
					2130771986};
			
			// aapt resource value: 2
			public static int LoadingImageView_circleCrop = 2;
			
			// aapt resource value: 1
			public static int LoadingImageView_imageAspectRatio = 1;
			
			// aapt resource value: 0
			public static int LoadingImageView_imageAspectRatioAdjust = 0;
			
			// aapt resource value: { 2130771968, 2130771969, 2130771970, 2130771971, 2130771972, 2130771973, 2130771974, 2130771975, 2130771976, 2130771977, 2130771978, 2130771979, 2130771980, 2130771981, 2130771982, 2130771983 }
			public static int[] MapAttrs = new int[] {
					2130771968,
					2130771969,
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983};
			
			// aapt resource value: 1
			public static int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public static int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public static int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public static int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public static int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 6
			public static int MapAttrs_liteMode = 6;
			
			// aapt resource value: 0
			public static int MapAttrs_mapType = 0;
			
			// aapt resource value: 7
			public static int MapAttrs_uiCompass = 7;
			
			// aapt resource value: 15
			public static int MapAttrs_uiMapToolbar = 15;
			
			// aapt resource value: 8
			public static int MapAttrs_uiRotateGestures = 8;
			
			// aapt resource value: 9
			public static int MapAttrs_uiScrollGestures = 9;
			
			// aapt resource value: 10
			public static int MapAttrs_uiTiltGestures = 10;
			
			// aapt resource value: 11
			public static int MapAttrs_uiZoomControls = 11;
			
			// aapt resource value: 12
			public static int MapAttrs_uiZoomGestures = 12;
			
			// aapt resource value: 13
			public static int MapAttrs_useViewLifecycle = 13;
			
			// aapt resource value: 14
			public static int MapAttrs_zOrderOnTop = 14;
			
			/// <summary>
			/// Runs before the first read of any styleable array or index, so callers always see
			/// the updated attribute ids in the arrays.
			/// </summary>
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
	}
}
#pragma warning restore 1591
