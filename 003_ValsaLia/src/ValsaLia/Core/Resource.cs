#pragma warning disable 1591

namespace ValsaLia.Core
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public Resource()
		{
		}
		
		public class Attribute
		{
			
			// aapt resource value: 0x7f010013
			public static int adSize = 2130771987;
			
			// aapt resource value: 0x7f010014
			public static int adSizes = 2130771988;
			
			// aapt resource value: 0x7f010015
			public static int adUnitId = 2130771989;
			
			// aapt resource value: 0x7f010036
			public static int adjustPositionMultiplier = 2130772022;
			
			// aapt resource value: 0x7f010035
			public static int adjustPositionThreshold = 2130772021;
			
			// aapt resource value: 0x7f01003f
			public static int alignAnimationTime = 2130772031;
			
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
			
			// aapt resource value: 0x7f010016
			public static int cardBackgroundColor = 2130771990;
			
			// aapt resource value: 0x7f010017
			public static int cardCornerRadius = 2130771991;
			
			// aapt resource value: 0x7f010018
			public static int cardElevation = 2130771992;
			
			// aapt resource value: 0x7f010019
			public static int cardMaxElevation = 2130771993;
			
			// aapt resource value: 0x7f01001b
			public static int cardPreventCornerOverlap = 2130771995;
			
			// aapt resource value: 0x7f01001a
			public static int cardUseCompatPadding = 2130771994;
			
			// aapt resource value: 0x7f010012
			public static int circleCrop = 2130771986;
			
			// aapt resource value: 0x7f010039
			public static int circlePathRadius = 2130772025;
			
			// aapt resource value: 0x7f01003a
			public static int circlePathRadiusInMatrixSpace = 2130772026;
			
			// aapt resource value: 0x7f010025
			public static int com_facebook_auxiliary_view_position = 2130772005;
			
			// aapt resource value: 0x7f010027
			public static int com_facebook_confirm_logout = 2130772007;
			
			// aapt resource value: 0x7f010021
			public static int com_facebook_foreground_color = 2130772001;
			
			// aapt resource value: 0x7f010026
			public static int com_facebook_horizontal_alignment = 2130772006;
			
			// aapt resource value: 0x7f01002c
			public static int com_facebook_is_cropped = 2130772012;
			
			// aapt resource value: 0x7f010028
			public static int com_facebook_login_text = 2130772008;
			
			// aapt resource value: 0x7f010029
			public static int com_facebook_logout_text = 2130772009;
			
			// aapt resource value: 0x7f010022
			public static int com_facebook_object_id = 2130772002;
			
			// aapt resource value: 0x7f010023
			public static int com_facebook_object_type = 2130772003;
			
			// aapt resource value: 0x7f01002b
			public static int com_facebook_preset_size = 2130772011;
			
			// aapt resource value: 0x7f010024
			public static int com_facebook_style = 2130772004;
			
			// aapt resource value: 0x7f01002a
			public static int com_facebook_tooltip_mode = 2130772010;
			
			// aapt resource value: 0x7f01001c
			public static int contentPadding = 2130771996;
			
			// aapt resource value: 0x7f010020
			public static int contentPaddingBottom = 2130772000;
			
			// aapt resource value: 0x7f01001d
			public static int contentPaddingLeft = 2130771997;
			
			// aapt resource value: 0x7f01001e
			public static int contentPaddingRight = 2130771998;
			
			// aapt resource value: 0x7f01001f
			public static int contentPaddingTop = 2130771999;
			
			// aapt resource value: 0x7f010031
			public static int coverHeight = 2130772017;
			
			// aapt resource value: 0x7f010030
			public static int coverWidth = 2130772016;
			
			// aapt resource value: 0x7f01002e
			public static int deviceSpecificPixelSize = 2130772014;
			
			// aapt resource value: 0x7f01002d
			public static int gridMode = 2130772013;
			
			// aapt resource value: 0x7f010011
			public static int imageAspectRatio = 2130771985;
			
			// aapt resource value: 0x7f010010
			public static int imageAspectRatioAdjust = 2130771984;
			
			// aapt resource value: 0x7f010006
			public static int liteMode = 2130771974;
			
			// aapt resource value: 0x7f010000
			public static int mapType = 2130771968;
			
			// aapt resource value: 0x7f010037
			public static int maxRotationAngle = 2130772023;
			
			// aapt resource value: 0x7f010038
			public static int maxScaleFactor = 2130772024;
			
			// aapt resource value: 0x7f010042
			public static int reflectionBackroundColor = 2130772034;
			
			// aapt resource value: 0x7f01003c
			public static int reflectionGap = 2130772028;
			
			// aapt resource value: 0x7f01003b
			public static int reflectionHeight = 2130772027;
			
			// aapt resource value: 0x7f01003d
			public static int reflectionOpacity = 2130772029;
			
			// aapt resource value: 0x7f010033
			public static int rotationThreshold = 2130772019;
			
			// aapt resource value: 0x7f010034
			public static int scalingThreshold = 2130772020;
			
			// aapt resource value: 0x7f01002f
			public static int shouldRepeat = 2130772015;
			
			// aapt resource value: 0x7f010032
			public static int spacing = 2130772018;
			
			// aapt resource value: 0x7f01003e
			public static int tunningWidgetSize = 2130772030;
			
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
			
			// aapt resource value: 0x7f010041
			public static int verticalPaddingBottom = 2130772033;
			
			// aapt resource value: 0x7f010040
			public static int verticalPaddingTop = 2130772032;
			
			// aapt resource value: 0x7f01000e
			public static int zOrderOnTop = 2130771982;
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Color
		{
			
			// aapt resource value: 0x7f06000a
			public static int cardview_dark_background = 2131099658;
			
			// aapt resource value: 0x7f06000b
			public static int cardview_light_background = 2131099659;
			
			// aapt resource value: 0x7f06000c
			public static int cardview_shadow_end_color = 2131099660;
			
			// aapt resource value: 0x7f06000d
			public static int cardview_shadow_start_color = 2131099661;
			
			// aapt resource value: 0x7f06000e
			public static int com_facebook_blue = 2131099662;
			
			// aapt resource value: 0x7f06000f
			public static int com_facebook_button_background_color = 2131099663;
			
			// aapt resource value: 0x7f060010
			public static int com_facebook_button_background_color_disabled = 2131099664;
			
			// aapt resource value: 0x7f060011
			public static int com_facebook_button_background_color_focused = 2131099665;
			
			// aapt resource value: 0x7f060012
			public static int com_facebook_button_background_color_focused_disabled = 2131099666;
			
			// aapt resource value: 0x7f060013
			public static int com_facebook_button_background_color_pressed = 2131099667;
			
			// aapt resource value: 0x7f060014
			public static int com_facebook_button_background_color_selected = 2131099668;
			
			// aapt resource value: 0x7f060015
			public static int com_facebook_button_border_color_focused = 2131099669;
			
			// aapt resource value: 0x7f060016
			public static int com_facebook_button_login_silver_background_color = 2131099670;
			
			// aapt resource value: 0x7f060017
			public static int com_facebook_button_login_silver_background_color_pressed = 2131099671;
			
			// aapt resource value: 0x7f060018
			public static int com_facebook_button_send_background_color = 2131099672;
			
			// aapt resource value: 0x7f060019
			public static int com_facebook_button_send_background_color_pressed = 2131099673;
			
			// aapt resource value: 0x7f060021
			public static int com_facebook_button_text_color = 2131099681;
			
			// aapt resource value: 0x7f06001a
			public static int com_facebook_device_auth_text = 2131099674;
			
			// aapt resource value: 0x7f06001b
			public static int com_facebook_likeboxcountview_border_color = 2131099675;
			
			// aapt resource value: 0x7f06001c
			public static int com_facebook_likeboxcountview_text_color = 2131099676;
			
			// aapt resource value: 0x7f06001d
			public static int com_facebook_likeview_text_color = 2131099677;
			
			// aapt resource value: 0x7f06001e
			public static int com_facebook_messenger_blue = 2131099678;
			
			// aapt resource value: 0x7f060022
			public static int com_facebook_send_button_text_color = 2131099682;
			
			// aapt resource value: 0x7f06001f
			public static int com_facebook_share_button_text_color = 2131099679;
			
			// aapt resource value: 0x7f060009
			public static int common_action_bar_splitter = 2131099657;
			
			// aapt resource value: 0x7f060000
			public static int common_signin_btn_dark_text_default = 2131099648;
			
			// aapt resource value: 0x7f060002
			public static int common_signin_btn_dark_text_disabled = 2131099650;
			
			// aapt resource value: 0x7f060003
			public static int common_signin_btn_dark_text_focused = 2131099651;
			
			// aapt resource value: 0x7f060001
			public static int common_signin_btn_dark_text_pressed = 2131099649;
			
			// aapt resource value: 0x7f060008
			public static int common_signin_btn_default_background = 2131099656;
			
			// aapt resource value: 0x7f060004
			public static int common_signin_btn_light_text_default = 2131099652;
			
			// aapt resource value: 0x7f060006
			public static int common_signin_btn_light_text_disabled = 2131099654;
			
			// aapt resource value: 0x7f060007
			public static int common_signin_btn_light_text_focused = 2131099655;
			
			// aapt resource value: 0x7f060005
			public static int common_signin_btn_light_text_pressed = 2131099653;
			
			// aapt resource value: 0x7f060023
			public static int common_signin_btn_text_dark = 2131099683;
			
			// aapt resource value: 0x7f060024
			public static int common_signin_btn_text_light = 2131099684;
			
			// aapt resource value: 0x7f060020
			public static int transparent_black_hex_8 = 2131099680;
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			
			// aapt resource value: 0x7f090000
			public static int cardview_compat_inset_shadow = 2131296256;
			
			// aapt resource value: 0x7f090001
			public static int cardview_default_elevation = 2131296257;
			
			// aapt resource value: 0x7f090002
			public static int cardview_default_radius = 2131296258;
			
			// aapt resource value: 0x7f090003
			public static int com_facebook_auth_dialog_corner_radius = 2131296259;
			
			// aapt resource value: 0x7f090004
			public static int com_facebook_auth_dialog_corner_radius_oversized = 2131296260;
			
			// aapt resource value: 0x7f090005
			public static int com_facebook_button_corner_radius = 2131296261;
			
			// aapt resource value: 0x7f090006
			public static int com_facebook_likeboxcountview_border_radius = 2131296262;
			
			// aapt resource value: 0x7f090007
			public static int com_facebook_likeboxcountview_border_width = 2131296263;
			
			// aapt resource value: 0x7f090008
			public static int com_facebook_likeboxcountview_caret_height = 2131296264;
			
			// aapt resource value: 0x7f090009
			public static int com_facebook_likeboxcountview_caret_width = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public static int com_facebook_likeboxcountview_text_padding = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public static int com_facebook_likeboxcountview_text_size = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public static int com_facebook_likeview_edge_padding = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public static int com_facebook_likeview_internal_padding = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public static int com_facebook_likeview_text_size = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public static int com_facebook_profilepictureview_preset_size_large = 2131296271;
			
			// aapt resource value: 0x7f090010
			public static int com_facebook_profilepictureview_preset_size_normal = 2131296272;
			
			// aapt resource value: 0x7f090011
			public static int com_facebook_profilepictureview_preset_size_small = 2131296273;
			
			// aapt resource value: 0x7f090012
			public static int com_facebook_share_button_compound_drawable_padding = 2131296274;
			
			// aapt resource value: 0x7f090013
			public static int com_facebook_share_button_padding_bottom = 2131296275;
			
			// aapt resource value: 0x7f090014
			public static int com_facebook_share_button_padding_left = 2131296276;
			
			// aapt resource value: 0x7f090015
			public static int com_facebook_share_button_padding_right = 2131296277;
			
			// aapt resource value: 0x7f090016
			public static int com_facebook_share_button_padding_top = 2131296278;
			
			// aapt resource value: 0x7f090017
			public static int com_facebook_share_button_text_size = 2131296279;
			
			// aapt resource value: 0x7f090018
			public static int com_facebook_tooltip_horizontal_padding = 2131296280;
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public static int com_facebook_auth_dialog_background = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int com_facebook_auth_dialog_cancel_background = 2130837505;
			
			// aapt resource value: 0x7f020002
			public static int com_facebook_auth_dialog_header_background = 2130837506;
			
			// aapt resource value: 0x7f020003
			public static int com_facebook_button_background = 2130837507;
			
			// aapt resource value: 0x7f020004
			public static int com_facebook_button_icon = 2130837508;
			
			// aapt resource value: 0x7f020005
			public static int com_facebook_button_icon_blue = 2130837509;
			
			// aapt resource value: 0x7f020006
			public static int com_facebook_button_icon_white = 2130837510;
			
			// aapt resource value: 0x7f020007
			public static int com_facebook_button_like_background = 2130837511;
			
			// aapt resource value: 0x7f020008
			public static int com_facebook_button_like_icon_selected = 2130837512;
			
			// aapt resource value: 0x7f020009
			public static int com_facebook_button_login_silver_background = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public static int com_facebook_button_send_background = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public static int com_facebook_button_send_icon_blue = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public static int com_facebook_button_send_icon_white = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public static int com_facebook_close = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public static int com_facebook_favicon_white = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public static int com_facebook_profile_picture_blank_portrait = 2130837519;
			
			// aapt resource value: 0x7f020010
			public static int com_facebook_profile_picture_blank_square = 2130837520;
			
			// aapt resource value: 0x7f020011
			public static int com_facebook_send_button_icon = 2130837521;
			
			// aapt resource value: 0x7f020012
			public static int com_facebook_tooltip_black_background = 2130837522;
			
			// aapt resource value: 0x7f020013
			public static int com_facebook_tooltip_black_bottomnub = 2130837523;
			
			// aapt resource value: 0x7f020014
			public static int com_facebook_tooltip_black_topnub = 2130837524;
			
			// aapt resource value: 0x7f020015
			public static int com_facebook_tooltip_black_xout = 2130837525;
			
			// aapt resource value: 0x7f020016
			public static int com_facebook_tooltip_blue_background = 2130837526;
			
			// aapt resource value: 0x7f020017
			public static int com_facebook_tooltip_blue_bottomnub = 2130837527;
			
			// aapt resource value: 0x7f020018
			public static int com_facebook_tooltip_blue_topnub = 2130837528;
			
			// aapt resource value: 0x7f020019
			public static int com_facebook_tooltip_blue_xout = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public static int common_full_open_on_phone = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public static int common_ic_googleplayservices = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public static int common_signin_btn_icon_dark = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public static int common_signin_btn_icon_disabled_dark = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public static int common_signin_btn_icon_disabled_focus_dark = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public static int common_signin_btn_icon_disabled_focus_light = 2130837535;
			
			// aapt resource value: 0x7f020020
			public static int common_signin_btn_icon_disabled_light = 2130837536;
			
			// aapt resource value: 0x7f020021
			public static int common_signin_btn_icon_focus_dark = 2130837537;
			
			// aapt resource value: 0x7f020022
			public static int common_signin_btn_icon_focus_light = 2130837538;
			
			// aapt resource value: 0x7f020023
			public static int common_signin_btn_icon_light = 2130837539;
			
			// aapt resource value: 0x7f020024
			public static int common_signin_btn_icon_normal_dark = 2130837540;
			
			// aapt resource value: 0x7f020025
			public static int common_signin_btn_icon_normal_light = 2130837541;
			
			// aapt resource value: 0x7f020026
			public static int common_signin_btn_icon_pressed_dark = 2130837542;
			
			// aapt resource value: 0x7f020027
			public static int common_signin_btn_icon_pressed_light = 2130837543;
			
			// aapt resource value: 0x7f020028
			public static int common_signin_btn_text_dark = 2130837544;
			
			// aapt resource value: 0x7f020029
			public static int common_signin_btn_text_disabled_dark = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public static int common_signin_btn_text_disabled_focus_dark = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public static int common_signin_btn_text_disabled_focus_light = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public static int common_signin_btn_text_disabled_light = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public static int common_signin_btn_text_focus_dark = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public static int common_signin_btn_text_focus_light = 2130837550;
			
			// aapt resource value: 0x7f02002f
			public static int common_signin_btn_text_light = 2130837551;
			
			// aapt resource value: 0x7f020030
			public static int common_signin_btn_text_normal_dark = 2130837552;
			
			// aapt resource value: 0x7f020031
			public static int common_signin_btn_text_normal_light = 2130837553;
			
			// aapt resource value: 0x7f020032
			public static int common_signin_btn_text_pressed_dark = 2130837554;
			
			// aapt resource value: 0x7f020033
			public static int common_signin_btn_text_pressed_light = 2130837555;
			
			// aapt resource value: 0x7f020034
			public static int gmf_icon = 2130837556;
			
			// aapt resource value: 0x7f020035
			public static int ic_action_full_screen = 2130837557;
			
			// aapt resource value: 0x7f020036
			public static int ic_action_overflow = 2130837558;
			
			// aapt resource value: 0x7f020037
			public static int ic_action_pause = 2130837559;
			
			// aapt resource value: 0x7f020038
			public static int ic_action_pause_large = 2130837560;
			
			// aapt resource value: 0x7f020039
			public static int ic_action_play = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public static int ic_action_play_large = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public static int ic_action_return_from_full_screen = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public static int ic_launcher = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public static int ic_plusone_medium_off_client = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public static int ic_plusone_small_off_client = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public static int ic_plusone_standard_off_client = 2130837567;
			
			// aapt resource value: 0x7f020040
			public static int ic_plusone_tall_off_client = 2130837568;
			
			// aapt resource value: 0x7f020041
			public static int ico_delete_asset = 2130837569;
			
			// aapt resource value: 0x7f020042
			public static int messenger_bubble_large_blue = 2130837570;
			
			// aapt resource value: 0x7f020043
			public static int messenger_bubble_large_white = 2130837571;
			
			// aapt resource value: 0x7f020044
			public static int messenger_bubble_small_blue = 2130837572;
			
			// aapt resource value: 0x7f020045
			public static int messenger_bubble_small_white = 2130837573;
			
			// aapt resource value: 0x7f020046
			public static int messenger_button_blue_bg_round = 2130837574;
			
			// aapt resource value: 0x7f020047
			public static int messenger_button_blue_bg_selector = 2130837575;
			
			// aapt resource value: 0x7f020048
			public static int messenger_button_send_round_shadow = 2130837576;
			
			// aapt resource value: 0x7f020049
			public static int messenger_button_white_bg_round = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public static int messenger_button_white_bg_selector = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public static int powered_by_google_dark = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public static int powered_by_google_light = 2130837580;
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			// aapt resource value: 0x7f0a002e
			public static int actions_container = 2131361838;
			
			// aapt resource value: 0x7f0a0005
			public static int adjust_height = 2131361797;
			
			// aapt resource value: 0x7f0a0006
			public static int adjust_width = 2131361798;
			
			// aapt resource value: 0x7f0a0013
			public static int automatic = 2131361811;
			
			// aapt resource value: 0x7f0a000d
			public static int bottom = 2131361805;
			
			// aapt resource value: 0x7f0a0030
			public static int bottom_chrome = 2131361840;
			
			// aapt resource value: 0x7f0a000a
			public static int box_count = 2131361802;
			
			// aapt resource value: 0x7f0a000b
			public static int button = 2131361803;
			
			// aapt resource value: 0x7f0a001f
			public static int cancel_button = 2131361823;
			
			// aapt resource value: 0x7f0a0010
			public static int center = 2131361808;
			
			// aapt resource value: 0x7f0a0021
			public static int com_facebook_body_frame = 2131361825;
			
			// aapt resource value: 0x7f0a0023
			public static int com_facebook_button_xout = 2131361827;
			
			// aapt resource value: 0x7f0a001c
			public static int com_facebook_device_auth_instructions = 2131361820;
			
			// aapt resource value: 0x7f0a001a
			public static int com_facebook_fragment_container = 2131361818;
			
			// aapt resource value: 0x7f0a0020
			public static int com_facebook_login_activity_progress_bar = 2131361824;
			
			// aapt resource value: 0x7f0a0025
			public static int com_facebook_tooltip_bubble_view_bottom_pointer = 2131361829;
			
			// aapt resource value: 0x7f0a0024
			public static int com_facebook_tooltip_bubble_view_text_body = 2131361828;
			
			// aapt resource value: 0x7f0a0022
			public static int com_facebook_tooltip_bubble_view_top_pointer = 2131361826;
			
			// aapt resource value: 0x7f0a001d
			public static int confirmation_code = 2131361821;
			
			// aapt resource value: 0x7f0a0014
			public static int display_always = 2131361812;
			
			// aapt resource value: 0x7f0a0018
			public static int @dynamic = 2131361816;
			
			// aapt resource value: 0x7f0a0026
			public static int errorImage = 2131361830;
			
			// aapt resource value: 0x7f0a0027
			public static int errorMsg = 2131361831;
			
			// aapt resource value: 0x7f0a0019
			public static int @fixed = 2131361817;
			
			// aapt resource value: 0x7f0a0034
			public static int fullscreen = 2131361844;
			
			// aapt resource value: 0x7f0a0000
			public static int hybrid = 2131361792;
			
			// aapt resource value: 0x7f0a000e
			public static int inline = 2131361806;
			
			// aapt resource value: 0x7f0a0016
			public static int large = 2131361814;
			
			// aapt resource value: 0x7f0a0011
			public static int left = 2131361809;
			
			// aapt resource value: 0x7f0a0028
			public static int loading = 2131361832;
			
			// aapt resource value: 0x7f0a002c
			public static int logo_image = 2131361836;
			
			// aapt resource value: 0x7f0a0032
			public static int mediacontroller_progress = 2131361842;
			
			// aapt resource value: 0x7f0a0029
			public static int messenger_send_button = 2131361833;
			
			// aapt resource value: 0x7f0a002a
			public static int middle_section = 2131361834;
			
			// aapt resource value: 0x7f0a0015
			public static int never_display = 2131361813;
			
			// aapt resource value: 0x7f0a0001
			public static int none = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public static int normal = 2131361794;
			
			// aapt resource value: 0x7f0a0007
			public static int open_graph = 2131361799;
			
			// aapt resource value: 0x7f0a0008
			public static int page = 2131361800;
			
			// aapt resource value: 0x7f0a002f
			public static int pause = 2131361839;
			
			// aapt resource value: 0x7f0a001e
			public static int progress_bar = 2131361822;
			
			// aapt resource value: 0x7f0a0012
			public static int right = 2131361810;
			
			// aapt resource value: 0x7f0a0003
			public static int satellite = 2131361795;
			
			// aapt resource value: 0x7f0a0017
			public static int small = 2131361815;
			
			// aapt resource value: 0x7f0a000c
			public static int standard = 2131361804;
			
			// aapt resource value: 0x7f0a0035
			public static int subtitles = 2131361845;
			
			// aapt resource value: 0x7f0a0036
			public static int surface_view = 2131361846;
			
			// aapt resource value: 0x7f0a0004
			public static int terrain = 2131361796;
			
			// aapt resource value: 0x7f0a001b
			public static int textView = 2131361819;
			
			// aapt resource value: 0x7f0a0031
			public static int time_current = 2131361841;
			
			// aapt resource value: 0x7f0a0033
			public static int time_duration = 2131361843;
			
			// aapt resource value: 0x7f0a000f
			public static int top = 2131361807;
			
			// aapt resource value: 0x7f0a002b
			public static int top_chrome = 2131361835;
			
			// aapt resource value: 0x7f0a0009
			public static int unknown = 2131361801;
			
			// aapt resource value: 0x7f0a002d
			public static int video_title = 2131361837;
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			
			// aapt resource value: 0x7f070000
			public static int google_play_services_version = 2131165184;
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public static int com_facebook_activity_layout = 2130903040;
			
			// aapt resource value: 0x7f030001
			public static int com_facebook_device_auth_dialog_fragment = 2130903041;
			
			// aapt resource value: 0x7f030002
			public static int com_facebook_login_fragment = 2130903042;
			
			// aapt resource value: 0x7f030003
			public static int com_facebook_tooltip_bubble = 2130903043;
			
			// aapt resource value: 0x7f030004
			public static int error_layer = 2130903044;
			
			// aapt resource value: 0x7f030005
			public static int loading_layer = 2130903045;
			
			// aapt resource value: 0x7f030006
			public static int messenger_button_send_blue_large = 2130903046;
			
			// aapt resource value: 0x7f030007
			public static int messenger_button_send_blue_round = 2130903047;
			
			// aapt resource value: 0x7f030008
			public static int messenger_button_send_blue_small = 2130903048;
			
			// aapt resource value: 0x7f030009
			public static int messenger_button_send_white_large = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public static int messenger_button_send_white_round = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public static int messenger_button_send_white_small = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public static int playback_control_layer = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public static int subtitle_layer = 2130903053;
			
			// aapt resource value: 0x7f03000e
			public static int video_surface_layer = 2130903054;
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Raw
		{
			
			// aapt resource value: 0x7f040000
			public static int gtm_analytics = 2130968576;
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f05003b
			public static int ApplicationName = 2131034171;
			
			// aapt resource value: 0x7f05003a
			public static int Hello = 2131034170;
			
			// aapt resource value: 0x7f050024
			public static int accept = 2131034148;
			
			// aapt resource value: 0x7f05003c
			public static int app_name = 2131034172;
			
			// aapt resource value: 0x7f050001
			public static int auth_google_play_services_client_facebook_display_name = 2131034113;
			
			// aapt resource value: 0x7f050000
			public static int auth_google_play_services_client_google_display_name = 2131034112;
			
			// aapt resource value: 0x7f050028
			public static int com_facebook_device_auth_instructions = 2131034152;
			
			// aapt resource value: 0x7f050029
			public static int com_facebook_image_download_unknown_error = 2131034153;
			
			// aapt resource value: 0x7f05002a
			public static int com_facebook_internet_permission_error_message = 2131034154;
			
			// aapt resource value: 0x7f05002b
			public static int com_facebook_internet_permission_error_title = 2131034155;
			
			// aapt resource value: 0x7f05002c
			public static int com_facebook_like_button_liked = 2131034156;
			
			// aapt resource value: 0x7f05002d
			public static int com_facebook_like_button_not_liked = 2131034157;
			
			// aapt resource value: 0x7f05002e
			public static int com_facebook_loading = 2131034158;
			
			// aapt resource value: 0x7f05002f
			public static int com_facebook_loginview_cancel_action = 2131034159;
			
			// aapt resource value: 0x7f050030
			public static int com_facebook_loginview_log_in_button = 2131034160;
			
			// aapt resource value: 0x7f050031
			public static int com_facebook_loginview_log_in_button_long = 2131034161;
			
			// aapt resource value: 0x7f050032
			public static int com_facebook_loginview_log_out_action = 2131034162;
			
			// aapt resource value: 0x7f050033
			public static int com_facebook_loginview_log_out_button = 2131034163;
			
			// aapt resource value: 0x7f050034
			public static int com_facebook_loginview_logged_in_as = 2131034164;
			
			// aapt resource value: 0x7f050035
			public static int com_facebook_loginview_logged_in_using_facebook = 2131034165;
			
			// aapt resource value: 0x7f050036
			public static int com_facebook_send_button_text = 2131034166;
			
			// aapt resource value: 0x7f050037
			public static int com_facebook_share_button_text = 2131034167;
			
			// aapt resource value: 0x7f050038
			public static int com_facebook_tooltip_default = 2131034168;
			
			// aapt resource value: 0x7f050004
			public static int common_android_wear_notification_needs_update_text = 2131034116;
			
			// aapt resource value: 0x7f050011
			public static int common_android_wear_update_text = 2131034129;
			
			// aapt resource value: 0x7f05000f
			public static int common_android_wear_update_title = 2131034127;
			
			// aapt resource value: 0x7f05001f
			public static int common_google_play_services_api_unavailable_text = 2131034143;
			
			// aapt resource value: 0x7f05000d
			public static int common_google_play_services_enable_button = 2131034125;
			
			// aapt resource value: 0x7f05000c
			public static int common_google_play_services_enable_text = 2131034124;
			
			// aapt resource value: 0x7f05000b
			public static int common_google_play_services_enable_title = 2131034123;
			
			// aapt resource value: 0x7f050006
			public static int common_google_play_services_error_notification_requested_by_msg = 2131034118;
			
			// aapt resource value: 0x7f05000a
			public static int common_google_play_services_install_button = 2131034122;
			
			// aapt resource value: 0x7f050008
			public static int common_google_play_services_install_text_phone = 2131034120;
			
			// aapt resource value: 0x7f050009
			public static int common_google_play_services_install_text_tablet = 2131034121;
			
			// aapt resource value: 0x7f050007
			public static int common_google_play_services_install_title = 2131034119;
			
			// aapt resource value: 0x7f050017
			public static int common_google_play_services_invalid_account_text = 2131034135;
			
			// aapt resource value: 0x7f050016
			public static int common_google_play_services_invalid_account_title = 2131034134;
			
			// aapt resource value: 0x7f050005
			public static int common_google_play_services_needs_enabling_title = 2131034117;
			
			// aapt resource value: 0x7f050015
			public static int common_google_play_services_network_error_text = 2131034133;
			
			// aapt resource value: 0x7f050014
			public static int common_google_play_services_network_error_title = 2131034132;
			
			// aapt resource value: 0x7f050003
			public static int common_google_play_services_notification_needs_update_title = 2131034115;
			
			// aapt resource value: 0x7f050002
			public static int common_google_play_services_notification_ticker = 2131034114;
			
			// aapt resource value: 0x7f050021
			public static int common_google_play_services_sign_in_failed_text = 2131034145;
			
			// aapt resource value: 0x7f050020
			public static int common_google_play_services_sign_in_failed_title = 2131034144;
			
			// aapt resource value: 0x7f050018
			public static int common_google_play_services_unknown_issue = 2131034136;
			
			// aapt resource value: 0x7f05001a
			public static int common_google_play_services_unsupported_text = 2131034138;
			
			// aapt resource value: 0x7f050019
			public static int common_google_play_services_unsupported_title = 2131034137;
			
			// aapt resource value: 0x7f05001b
			public static int common_google_play_services_update_button = 2131034139;
			
			// aapt resource value: 0x7f050010
			public static int common_google_play_services_update_text = 2131034128;
			
			// aapt resource value: 0x7f05000e
			public static int common_google_play_services_update_title = 2131034126;
			
			// aapt resource value: 0x7f050013
			public static int common_google_play_services_updating_text = 2131034131;
			
			// aapt resource value: 0x7f050012
			public static int common_google_play_services_updating_title = 2131034130;
			
			// aapt resource value: 0x7f05001e
			public static int common_open_on_phone = 2131034142;
			
			// aapt resource value: 0x7f05001c
			public static int common_signin_button_text = 2131034140;
			
			// aapt resource value: 0x7f05001d
			public static int common_signin_button_text_long = 2131034141;
			
			// aapt resource value: 0x7f050027
			public static int create_calendar_message = 2131034151;
			
			// aapt resource value: 0x7f050026
			public static int create_calendar_title = 2131034150;
			
			// aapt resource value: 0x7f050025
			public static int decline = 2131034149;
			
			// aapt resource value: 0x7f05003d
			public static int fullscreen_button = 2131034173;
			
			// aapt resource value: 0x7f05003e
			public static int logo_image = 2131034174;
			
			// aapt resource value: 0x7f050039
			public static int messenger_send_button_text = 2131034169;
			
			// aapt resource value: 0x7f05003f
			public static int overflow = 2131034175;
			
			// aapt resource value: 0x7f050040
			public static int pause = 2131034176;
			
			// aapt resource value: 0x7f050041
			public static int seekbar = 2131034177;
			
			// aapt resource value: 0x7f050042
			public static int select_an_action = 2131034178;
			
			// aapt resource value: 0x7f050023
			public static int store_picture_message = 2131034147;
			
			// aapt resource value: 0x7f050022
			public static int store_picture_title = 2131034146;
			
			// aapt resource value: 0x7f050043
			public static int time_current = 2131034179;
			
			// aapt resource value: 0x7f050044
			public static int time_duration = 2131034180;
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f080001
			public static int CardView = 2131230721;
			
			// aapt resource value: 0x7f080002
			public static int CardView_Dark = 2131230722;
			
			// aapt resource value: 0x7f080003
			public static int CardView_Light = 2131230723;
			
			// aapt resource value: 0x7f08001a
			public static int DemoButton = 2131230746;
			
			// aapt resource value: 0x7f080004
			public static int MessengerButton = 2131230724;
			
			// aapt resource value: 0x7f080005
			public static int MessengerButton_Blue = 2131230725;
			
			// aapt resource value: 0x7f080006
			public static int MessengerButton_Blue_Large = 2131230726;
			
			// aapt resource value: 0x7f080007
			public static int MessengerButton_Blue_Small = 2131230727;
			
			// aapt resource value: 0x7f080008
			public static int MessengerButton_White = 2131230728;
			
			// aapt resource value: 0x7f080009
			public static int MessengerButton_White_Large = 2131230729;
			
			// aapt resource value: 0x7f08000a
			public static int MessengerButton_White_Small = 2131230730;
			
			// aapt resource value: 0x7f08000b
			public static int MessengerButtonText = 2131230731;
			
			// aapt resource value: 0x7f08000c
			public static int MessengerButtonText_Blue = 2131230732;
			
			// aapt resource value: 0x7f08000d
			public static int MessengerButtonText_Blue_Large = 2131230733;
			
			// aapt resource value: 0x7f08000e
			public static int MessengerButtonText_Blue_Small = 2131230734;
			
			// aapt resource value: 0x7f08000f
			public static int MessengerButtonText_White = 2131230735;
			
			// aapt resource value: 0x7f080010
			public static int MessengerButtonText_White_Large = 2131230736;
			
			// aapt resource value: 0x7f080011
			public static int MessengerButtonText_White_Small = 2131230737;
			
			// aapt resource value: 0x7f08001b
			public static int PlayerTheme = 2131230747;
			
			// aapt resource value: 0x7f08001c
			public static int RootTheme = 2131230748;
			
			// aapt resource value: 0x7f080000
			public static int Theme_IAPTheme = 2131230720;
			
			// aapt resource value: 0x7f080012
			public static int com_facebook_auth_dialog = 2131230738;
			
			// aapt resource value: 0x7f080013
			public static int com_facebook_button = 2131230739;
			
			// aapt resource value: 0x7f080014
			public static int com_facebook_button_like = 2131230740;
			
			// aapt resource value: 0x7f080015
			public static int com_facebook_button_send = 2131230741;
			
			// aapt resource value: 0x7f080016
			public static int com_facebook_button_share = 2131230742;
			
			// aapt resource value: 0x7f080017
			public static int com_facebook_loginview_default_style = 2131230743;
			
			// aapt resource value: 0x7f080018
			public static int com_facebook_loginview_silver_style = 2131230744;
			
			// aapt resource value: 0x7f080019
			public static int tooltip_bubble_text = 2131230745;
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Styleable
		{
			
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
			
			public static int[] BasicContentBand = new int[] {
					2130772013,
					2130772014};
			
			// aapt resource value: 1
			public static int BasicContentBand_deviceSpecificPixelSize = 1;
			
			// aapt resource value: 0
			public static int BasicContentBand_gridMode = 0;
			
			public static int[] CardView = new int[] {
					2130771990,
					2130771991,
					2130771992,
					2130771993,
					2130771994,
					2130771995,
					2130771996,
					2130771997,
					2130771998,
					2130771999,
					2130772000};
			
			// aapt resource value: 0
			public static int CardView_cardBackgroundColor = 0;
			
			// aapt resource value: 1
			public static int CardView_cardCornerRadius = 1;
			
			// aapt resource value: 2
			public static int CardView_cardElevation = 2;
			
			// aapt resource value: 3
			public static int CardView_cardMaxElevation = 3;
			
			// aapt resource value: 5
			public static int CardView_cardPreventCornerOverlap = 5;
			
			// aapt resource value: 4
			public static int CardView_cardUseCompatPadding = 4;
			
			// aapt resource value: 6
			public static int CardView_contentPadding = 6;
			
			// aapt resource value: 10
			public static int CardView_contentPaddingBottom = 10;
			
			// aapt resource value: 7
			public static int CardView_contentPaddingLeft = 7;
			
			// aapt resource value: 8
			public static int CardView_contentPaddingRight = 8;
			
			// aapt resource value: 9
			public static int CardView_contentPaddingTop = 9;
			
			public static int[] Carousel = new int[] {
					16842927,
					16843026};
			
			// aapt resource value: 1
			public static int Carousel_android_animationDuration = 1;
			
			// aapt resource value: 0
			public static int Carousel_android_gravity = 0;
			
			public static int[] EndlessLoopAdapterContainer = new int[] {
					2130772015};
			
			// aapt resource value: 0
			public static int EndlessLoopAdapterContainer_shouldRepeat = 0;
			
			public static int[] FeatureCoverFlow = new int[] {
					2130772016,
					2130772017,
					2130772018,
					2130772019,
					2130772020,
					2130772021,
					2130772022,
					2130772023,
					2130772024,
					2130772025,
					2130772026,
					2130772027,
					2130772028,
					2130772029,
					2130772030,
					2130772031,
					2130772032,
					2130772033,
					2130772034};
			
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
			
			public static int[] com_facebook_like_view = new int[] {
					2130772001,
					2130772002,
					2130772003,
					2130772004,
					2130772005,
					2130772006};
			
			// aapt resource value: 4
			public static int com_facebook_like_view_com_facebook_auxiliary_view_position = 4;
			
			// aapt resource value: 0
			public static int com_facebook_like_view_com_facebook_foreground_color = 0;
			
			// aapt resource value: 5
			public static int com_facebook_like_view_com_facebook_horizontal_alignment = 5;
			
			// aapt resource value: 1
			public static int com_facebook_like_view_com_facebook_object_id = 1;
			
			// aapt resource value: 2
			public static int com_facebook_like_view_com_facebook_object_type = 2;
			
			// aapt resource value: 3
			public static int com_facebook_like_view_com_facebook_style = 3;
			
			public static int[] com_facebook_login_view = new int[] {
					2130772007,
					2130772008,
					2130772009,
					2130772010};
			
			// aapt resource value: 0
			public static int com_facebook_login_view_com_facebook_confirm_logout = 0;
			
			// aapt resource value: 1
			public static int com_facebook_login_view_com_facebook_login_text = 1;
			
			// aapt resource value: 2
			public static int com_facebook_login_view_com_facebook_logout_text = 2;
			
			// aapt resource value: 3
			public static int com_facebook_login_view_com_facebook_tooltip_mode = 3;
			
			public static int[] com_facebook_profile_picture_view = new int[] {
					2130772011,
					2130772012};
			
			// aapt resource value: 1
			public static int com_facebook_profile_picture_view_com_facebook_is_cropped = 1;
			
			// aapt resource value: 0
			public static int com_facebook_profile_picture_view_com_facebook_preset_size = 0;
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
