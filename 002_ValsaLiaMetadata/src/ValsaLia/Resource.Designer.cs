#pragma warning disable 1591

namespace ValsaLia {
	
	
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
			velneNex.Umbrella.Resource.String.ApplicationName = 2131099707;
			velneNex.Umbrella.Resource.String.Hello = 2131099706;
			velneNex.Umbrella.Resource.Styleable.Carousel = global::ValsaLia.Resource.Styleable.Carousel;
			velneNex.Umbrella.Resource.Styleable.Carousel_android_animationDuration = 1;
			velneNex.Umbrella.Resource.Styleable.Carousel_android_gravity = 0;
			global::System.Reactive.Resource.String.ApplicationName = 2131099707;
			global::System.Reactive.Resource.String.Hello = 2131099706;
			global::ValsaLia.Core.Resource.Attribute.adSize = 2130771987;
			global::ValsaLia.Core.Resource.Attribute.adSizes = 2130771988;
			global::ValsaLia.Core.Resource.Attribute.adUnitId = 2130771989;
			global::ValsaLia.Core.Resource.Attribute.adjustPositionMultiplier = 2130772022;
			global::ValsaLia.Core.Resource.Attribute.adjustPositionThreshold = 2130772021;
			global::ValsaLia.Core.Resource.Attribute.alignAnimationTime = 2130772031;
			global::ValsaLia.Core.Resource.Attribute.cameraBearing = 2130771969;
			global::ValsaLia.Core.Resource.Attribute.cameraTargetLat = 2130771970;
			global::ValsaLia.Core.Resource.Attribute.cameraTargetLng = 2130771971;
			global::ValsaLia.Core.Resource.Attribute.cameraTilt = 2130771972;
			global::ValsaLia.Core.Resource.Attribute.cameraZoom = 2130771973;
			global::ValsaLia.Core.Resource.Attribute.cardBackgroundColor = 2130771990;
			global::ValsaLia.Core.Resource.Attribute.cardCornerRadius = 2130771991;
			global::ValsaLia.Core.Resource.Attribute.cardElevation = 2130771992;
			global::ValsaLia.Core.Resource.Attribute.cardMaxElevation = 2130771993;
			global::ValsaLia.Core.Resource.Attribute.cardPreventCornerOverlap = 2130771995;
			global::ValsaLia.Core.Resource.Attribute.cardUseCompatPadding = 2130771994;
			global::ValsaLia.Core.Resource.Attribute.circleCrop = 2130771986;
			global::ValsaLia.Core.Resource.Attribute.circlePathRadius = 2130772025;
			global::ValsaLia.Core.Resource.Attribute.circlePathRadiusInMatrixSpace = 2130772026;
			global::ValsaLia.Core.Resource.Attribute.com_facebook_auxiliary_view_position = 2130772005;
			global::ValsaLia.Core.Resource.Attribute.com_facebook_confirm_logout = 2130772007;
			global::ValsaLia.Core.Resource.Attribute.com_facebook_foreground_color = 2130772001;
			global::ValsaLia.Core.Resource.Attribute.com_facebook_horizontal_alignment = 2130772006;
			global::ValsaLia.Core.Resource.Attribute.com_facebook_is_cropped = 2130772012;
			global::ValsaLia.Core.Resource.Attribute.com_facebook_login_text = 2130772008;
			global::ValsaLia.Core.Resource.Attribute.com_facebook_logout_text = 2130772009;
			global::ValsaLia.Core.Resource.Attribute.com_facebook_object_id = 2130772002;
			global::ValsaLia.Core.Resource.Attribute.com_facebook_object_type = 2130772003;
			global::ValsaLia.Core.Resource.Attribute.com_facebook_preset_size = 2130772011;
			global::ValsaLia.Core.Resource.Attribute.com_facebook_style = 2130772004;
			global::ValsaLia.Core.Resource.Attribute.com_facebook_tooltip_mode = 2130772010;
			global::ValsaLia.Core.Resource.Attribute.contentPadding = 2130771996;
			global::ValsaLia.Core.Resource.Attribute.contentPaddingBottom = 2130772000;
			global::ValsaLia.Core.Resource.Attribute.contentPaddingLeft = 2130771997;
			global::ValsaLia.Core.Resource.Attribute.contentPaddingRight = 2130771998;
			global::ValsaLia.Core.Resource.Attribute.contentPaddingTop = 2130771999;
			global::ValsaLia.Core.Resource.Attribute.coverHeight = 2130772017;
			global::ValsaLia.Core.Resource.Attribute.coverWidth = 2130772016;
			global::ValsaLia.Core.Resource.Attribute.deviceSpecificPixelSize = 2130772014;
			global::ValsaLia.Core.Resource.Attribute.gridMode = 2130772013;
			global::ValsaLia.Core.Resource.Attribute.imageAspectRatio = 2130771985;
			global::ValsaLia.Core.Resource.Attribute.imageAspectRatioAdjust = 2130771984;
			global::ValsaLia.Core.Resource.Attribute.liteMode = 2130771974;
			global::ValsaLia.Core.Resource.Attribute.mapType = 2130771968;
			global::ValsaLia.Core.Resource.Attribute.maxRotationAngle = 2130772023;
			global::ValsaLia.Core.Resource.Attribute.maxScaleFactor = 2130772024;
			global::ValsaLia.Core.Resource.Attribute.reflectionBackroundColor = 2130772034;
			global::ValsaLia.Core.Resource.Attribute.reflectionGap = 2130772028;
			global::ValsaLia.Core.Resource.Attribute.reflectionHeight = 2130772027;
			global::ValsaLia.Core.Resource.Attribute.reflectionOpacity = 2130772029;
			global::ValsaLia.Core.Resource.Attribute.rotationThreshold = 2130772019;
			global::ValsaLia.Core.Resource.Attribute.scalingThreshold = 2130772020;
			global::ValsaLia.Core.Resource.Attribute.shouldRepeat = 2130772015;
			global::ValsaLia.Core.Resource.Attribute.spacing = 2130772018;
			global::ValsaLia.Core.Resource.Attribute.tunningWidgetSize = 2130772030;
			global::ValsaLia.Core.Resource.Attribute.uiCompass = 2130771975;
			global::ValsaLia.Core.Resource.Attribute.uiMapToolbar = 2130771983;
			global::ValsaLia.Core.Resource.Attribute.uiRotateGestures = 2130771976;
			global::ValsaLia.Core.Resource.Attribute.uiScrollGestures = 2130771977;
			global::ValsaLia.Core.Resource.Attribute.uiTiltGestures = 2130771978;
			global::ValsaLia.Core.Resource.Attribute.uiZoomControls = 2130771979;
			global::ValsaLia.Core.Resource.Attribute.uiZoomGestures = 2130771980;
			global::ValsaLia.Core.Resource.Attribute.useViewLifecycle = 2130771981;
			global::ValsaLia.Core.Resource.Attribute.verticalPaddingBottom = 2130772033;
			global::ValsaLia.Core.Resource.Attribute.verticalPaddingTop = 2130772032;
			global::ValsaLia.Core.Resource.Attribute.zOrderOnTop = 2130771982;
			global::ValsaLia.Core.Resource.Color.cardview_dark_background = 2131165194;
			global::ValsaLia.Core.Resource.Color.cardview_light_background = 2131165195;
			global::ValsaLia.Core.Resource.Color.cardview_shadow_end_color = 2131165196;
			global::ValsaLia.Core.Resource.Color.cardview_shadow_start_color = 2131165197;
			global::ValsaLia.Core.Resource.Color.com_facebook_blue = 2131165198;
			global::ValsaLia.Core.Resource.Color.com_facebook_button_background_color = 2131165199;
			global::ValsaLia.Core.Resource.Color.com_facebook_button_background_color_disabled = 2131165200;
			global::ValsaLia.Core.Resource.Color.com_facebook_button_background_color_focused = 2131165201;
			global::ValsaLia.Core.Resource.Color.com_facebook_button_background_color_focused_disabled = 2131165202;
			global::ValsaLia.Core.Resource.Color.com_facebook_button_background_color_pressed = 2131165203;
			global::ValsaLia.Core.Resource.Color.com_facebook_button_background_color_selected = 2131165204;
			global::ValsaLia.Core.Resource.Color.com_facebook_button_border_color_focused = 2131165205;
			global::ValsaLia.Core.Resource.Color.com_facebook_button_login_silver_background_color = 2131165206;
			global::ValsaLia.Core.Resource.Color.com_facebook_button_login_silver_background_color_pressed = 2131165207;
			global::ValsaLia.Core.Resource.Color.com_facebook_button_send_background_color = 2131165208;
			global::ValsaLia.Core.Resource.Color.com_facebook_button_send_background_color_pressed = 2131165209;
			global::ValsaLia.Core.Resource.Color.com_facebook_button_text_color = 2131165221;
			global::ValsaLia.Core.Resource.Color.com_facebook_device_auth_text = 2131165210;
			global::ValsaLia.Core.Resource.Color.com_facebook_likeboxcountview_border_color = 2131165211;
			global::ValsaLia.Core.Resource.Color.com_facebook_likeboxcountview_text_color = 2131165212;
			global::ValsaLia.Core.Resource.Color.com_facebook_likeview_text_color = 2131165213;
			global::ValsaLia.Core.Resource.Color.com_facebook_messenger_blue = 2131165214;
			global::ValsaLia.Core.Resource.Color.com_facebook_send_button_text_color = 2131165222;
			global::ValsaLia.Core.Resource.Color.com_facebook_share_button_text_color = 2131165215;
			global::ValsaLia.Core.Resource.Color.common_action_bar_splitter = 2131165193;
			global::ValsaLia.Core.Resource.Color.common_signin_btn_dark_text_default = 2131165184;
			global::ValsaLia.Core.Resource.Color.common_signin_btn_dark_text_disabled = 2131165186;
			global::ValsaLia.Core.Resource.Color.common_signin_btn_dark_text_focused = 2131165187;
			global::ValsaLia.Core.Resource.Color.common_signin_btn_dark_text_pressed = 2131165185;
			global::ValsaLia.Core.Resource.Color.common_signin_btn_default_background = 2131165192;
			global::ValsaLia.Core.Resource.Color.common_signin_btn_light_text_default = 2131165188;
			global::ValsaLia.Core.Resource.Color.common_signin_btn_light_text_disabled = 2131165190;
			global::ValsaLia.Core.Resource.Color.common_signin_btn_light_text_focused = 2131165191;
			global::ValsaLia.Core.Resource.Color.common_signin_btn_light_text_pressed = 2131165189;
			global::ValsaLia.Core.Resource.Color.common_signin_btn_text_dark = 2131165223;
			global::ValsaLia.Core.Resource.Color.common_signin_btn_text_light = 2131165224;
			global::ValsaLia.Core.Resource.Color.transparent_black_hex_8 = 2131165216;
			global::ValsaLia.Core.Resource.Dimension.cardview_compat_inset_shadow = 2131361792;
			global::ValsaLia.Core.Resource.Dimension.cardview_default_elevation = 2131361793;
			global::ValsaLia.Core.Resource.Dimension.cardview_default_radius = 2131361794;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_auth_dialog_corner_radius = 2131361795;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_auth_dialog_corner_radius_oversized = 2131361796;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_button_corner_radius = 2131361797;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_likeboxcountview_border_radius = 2131361798;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_likeboxcountview_border_width = 2131361799;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_likeboxcountview_caret_height = 2131361800;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_likeboxcountview_caret_width = 2131361801;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_likeboxcountview_text_padding = 2131361802;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_likeboxcountview_text_size = 2131361803;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_likeview_edge_padding = 2131361804;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_likeview_internal_padding = 2131361805;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_likeview_text_size = 2131361806;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_profilepictureview_preset_size_large = 2131361807;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_profilepictureview_preset_size_normal = 2131361808;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_profilepictureview_preset_size_small = 2131361809;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_share_button_compound_drawable_padding = 2131361810;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_share_button_padding_bottom = 2131361811;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_share_button_padding_left = 2131361812;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_share_button_padding_right = 2131361813;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_share_button_padding_top = 2131361814;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_share_button_text_size = 2131361815;
			global::ValsaLia.Core.Resource.Dimension.com_facebook_tooltip_horizontal_padding = 2131361816;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_auth_dialog_background = 2130837508;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_auth_dialog_cancel_background = 2130837509;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_auth_dialog_header_background = 2130837510;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_button_background = 2130837511;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_button_icon = 2130837512;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_button_icon_blue = 2130837513;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_button_icon_white = 2130837514;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_button_like_background = 2130837515;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_button_like_icon_selected = 2130837516;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_button_login_silver_background = 2130837517;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_button_send_background = 2130837518;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_button_send_icon_blue = 2130837519;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_button_send_icon_white = 2130837520;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_close = 2130837521;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_favicon_white = 2130837522;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_profile_picture_blank_portrait = 2130837523;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_profile_picture_blank_square = 2130837524;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_send_button_icon = 2130837525;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_tooltip_black_background = 2130837526;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_tooltip_black_bottomnub = 2130837527;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_tooltip_black_topnub = 2130837528;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_tooltip_black_xout = 2130837529;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_tooltip_blue_background = 2130837530;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_tooltip_blue_bottomnub = 2130837531;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_tooltip_blue_topnub = 2130837532;
			global::ValsaLia.Core.Resource.Drawable.com_facebook_tooltip_blue_xout = 2130837533;
			global::ValsaLia.Core.Resource.Drawable.common_full_open_on_phone = 2130837534;
			global::ValsaLia.Core.Resource.Drawable.common_ic_googleplayservices = 2130837535;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_icon_dark = 2130837536;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_icon_disabled_dark = 2130837537;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark = 2130837538;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_icon_disabled_focus_light = 2130837539;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_icon_disabled_light = 2130837540;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_icon_focus_dark = 2130837541;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_icon_focus_light = 2130837542;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_icon_light = 2130837543;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_icon_normal_dark = 2130837544;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_icon_normal_light = 2130837545;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_icon_pressed_dark = 2130837546;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_icon_pressed_light = 2130837547;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_text_dark = 2130837548;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_text_disabled_dark = 2130837549;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_text_disabled_focus_dark = 2130837550;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_text_disabled_focus_light = 2130837551;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_text_disabled_light = 2130837552;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_text_focus_dark = 2130837553;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_text_focus_light = 2130837554;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_text_light = 2130837555;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_text_normal_dark = 2130837556;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_text_normal_light = 2130837557;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_text_pressed_dark = 2130837558;
			global::ValsaLia.Core.Resource.Drawable.common_signin_btn_text_pressed_light = 2130837559;
			global::ValsaLia.Core.Resource.Drawable.gmf_icon = 2130837563;
			global::ValsaLia.Core.Resource.Drawable.ic_action_full_screen = 2130837565;
			global::ValsaLia.Core.Resource.Drawable.ic_action_overflow = 2130837566;
			global::ValsaLia.Core.Resource.Drawable.ic_action_pause = 2130837567;
			global::ValsaLia.Core.Resource.Drawable.ic_action_pause_large = 2130837568;
			global::ValsaLia.Core.Resource.Drawable.ic_action_play = 2130837569;
			global::ValsaLia.Core.Resource.Drawable.ic_action_play_large = 2130837570;
			global::ValsaLia.Core.Resource.Drawable.ic_action_return_from_full_screen = 2130837571;
			global::ValsaLia.Core.Resource.Drawable.ic_launcher = 2130837572;
			global::ValsaLia.Core.Resource.Drawable.ic_plusone_medium_off_client = 2130837573;
			global::ValsaLia.Core.Resource.Drawable.ic_plusone_small_off_client = 2130837574;
			global::ValsaLia.Core.Resource.Drawable.ic_plusone_standard_off_client = 2130837575;
			global::ValsaLia.Core.Resource.Drawable.ic_plusone_tall_off_client = 2130837576;
			global::ValsaLia.Core.Resource.Drawable.ico_delete_asset = 2130837577;
			global::ValsaLia.Core.Resource.Drawable.messenger_bubble_large_blue = 2130837580;
			global::ValsaLia.Core.Resource.Drawable.messenger_bubble_large_white = 2130837581;
			global::ValsaLia.Core.Resource.Drawable.messenger_bubble_small_blue = 2130837582;
			global::ValsaLia.Core.Resource.Drawable.messenger_bubble_small_white = 2130837583;
			global::ValsaLia.Core.Resource.Drawable.messenger_button_blue_bg_round = 2130837584;
			global::ValsaLia.Core.Resource.Drawable.messenger_button_blue_bg_selector = 2130837585;
			global::ValsaLia.Core.Resource.Drawable.messenger_button_send_round_shadow = 2130837586;
			global::ValsaLia.Core.Resource.Drawable.messenger_button_white_bg_round = 2130837587;
			global::ValsaLia.Core.Resource.Drawable.messenger_button_white_bg_selector = 2130837588;
			global::ValsaLia.Core.Resource.Drawable.powered_by_google_dark = 2130837592;
			global::ValsaLia.Core.Resource.Drawable.powered_by_google_light = 2130837593;
			global::ValsaLia.Core.Resource.Id.actions_container = 2131427374;
			global::ValsaLia.Core.Resource.Id.adjust_height = 2131427333;
			global::ValsaLia.Core.Resource.Id.adjust_width = 2131427334;
			global::ValsaLia.Core.Resource.Id.automatic = 2131427347;
			global::ValsaLia.Core.Resource.Id.bottom = 2131427341;
			global::ValsaLia.Core.Resource.Id.bottom_chrome = 2131427376;
			global::ValsaLia.Core.Resource.Id.box_count = 2131427338;
			global::ValsaLia.Core.Resource.Id.button = 2131427339;
			global::ValsaLia.Core.Resource.Id.cancel_button = 2131427359;
			global::ValsaLia.Core.Resource.Id.center = 2131427344;
			global::ValsaLia.Core.Resource.Id.com_facebook_body_frame = 2131427361;
			global::ValsaLia.Core.Resource.Id.com_facebook_button_xout = 2131427363;
			global::ValsaLia.Core.Resource.Id.com_facebook_device_auth_instructions = 2131427356;
			global::ValsaLia.Core.Resource.Id.com_facebook_fragment_container = 2131427354;
			global::ValsaLia.Core.Resource.Id.com_facebook_login_activity_progress_bar = 2131427360;
			global::ValsaLia.Core.Resource.Id.com_facebook_tooltip_bubble_view_bottom_pointer = 2131427365;
			global::ValsaLia.Core.Resource.Id.com_facebook_tooltip_bubble_view_text_body = 2131427364;
			global::ValsaLia.Core.Resource.Id.com_facebook_tooltip_bubble_view_top_pointer = 2131427362;
			global::ValsaLia.Core.Resource.Id.confirmation_code = 2131427357;
			global::ValsaLia.Core.Resource.Id.display_always = 2131427348;
			global::ValsaLia.Core.Resource.Id.@dynamic = 2131427352;
			global::ValsaLia.Core.Resource.Id.errorImage = 2131427366;
			global::ValsaLia.Core.Resource.Id.errorMsg = 2131427367;
			global::ValsaLia.Core.Resource.Id.@fixed = 2131427353;
			global::ValsaLia.Core.Resource.Id.fullscreen = 2131427380;
			global::ValsaLia.Core.Resource.Id.hybrid = 2131427328;
			global::ValsaLia.Core.Resource.Id.inline = 2131427342;
			global::ValsaLia.Core.Resource.Id.large = 2131427350;
			global::ValsaLia.Core.Resource.Id.left = 2131427345;
			global::ValsaLia.Core.Resource.Id.loading = 2131427368;
			global::ValsaLia.Core.Resource.Id.logo_image = 2131427372;
			global::ValsaLia.Core.Resource.Id.mediacontroller_progress = 2131427378;
			global::ValsaLia.Core.Resource.Id.messenger_send_button = 2131427369;
			global::ValsaLia.Core.Resource.Id.middle_section = 2131427370;
			global::ValsaLia.Core.Resource.Id.never_display = 2131427349;
			global::ValsaLia.Core.Resource.Id.none = 2131427329;
			global::ValsaLia.Core.Resource.Id.normal = 2131427330;
			global::ValsaLia.Core.Resource.Id.open_graph = 2131427335;
			global::ValsaLia.Core.Resource.Id.page = 2131427336;
			global::ValsaLia.Core.Resource.Id.pause = 2131427375;
			global::ValsaLia.Core.Resource.Id.progress_bar = 2131427358;
			global::ValsaLia.Core.Resource.Id.right = 2131427346;
			global::ValsaLia.Core.Resource.Id.satellite = 2131427331;
			global::ValsaLia.Core.Resource.Id.small = 2131427351;
			global::ValsaLia.Core.Resource.Id.standard = 2131427340;
			global::ValsaLia.Core.Resource.Id.subtitles = 2131427381;
			global::ValsaLia.Core.Resource.Id.surface_view = 2131427382;
			global::ValsaLia.Core.Resource.Id.terrain = 2131427332;
			global::ValsaLia.Core.Resource.Id.textView = 2131427355;
			global::ValsaLia.Core.Resource.Id.time_current = 2131427377;
			global::ValsaLia.Core.Resource.Id.time_duration = 2131427379;
			global::ValsaLia.Core.Resource.Id.top = 2131427343;
			global::ValsaLia.Core.Resource.Id.top_chrome = 2131427371;
			global::ValsaLia.Core.Resource.Id.unknown = 2131427337;
			global::ValsaLia.Core.Resource.Id.video_title = 2131427373;
			global::ValsaLia.Core.Resource.Integer.google_play_services_version = 2131230720;
			global::ValsaLia.Core.Resource.Layout.com_facebook_activity_layout = 2130968576;
			global::ValsaLia.Core.Resource.Layout.com_facebook_device_auth_dialog_fragment = 2130968577;
			global::ValsaLia.Core.Resource.Layout.com_facebook_login_fragment = 2130968578;
			global::ValsaLia.Core.Resource.Layout.com_facebook_tooltip_bubble = 2130968579;
			global::ValsaLia.Core.Resource.Layout.error_layer = 2130968580;
			global::ValsaLia.Core.Resource.Layout.loading_layer = 2130968581;
			global::ValsaLia.Core.Resource.Layout.messenger_button_send_blue_large = 2130968582;
			global::ValsaLia.Core.Resource.Layout.messenger_button_send_blue_round = 2130968583;
			global::ValsaLia.Core.Resource.Layout.messenger_button_send_blue_small = 2130968584;
			global::ValsaLia.Core.Resource.Layout.messenger_button_send_white_large = 2130968585;
			global::ValsaLia.Core.Resource.Layout.messenger_button_send_white_round = 2130968586;
			global::ValsaLia.Core.Resource.Layout.messenger_button_send_white_small = 2130968587;
			global::ValsaLia.Core.Resource.Layout.playback_control_layer = 2130968588;
			global::ValsaLia.Core.Resource.Layout.subtitle_layer = 2130968589;
			global::ValsaLia.Core.Resource.Layout.video_surface_layer = 2130968590;
			global::ValsaLia.Core.Resource.Raw.gtm_analytics = 2131034112;
			global::ValsaLia.Core.Resource.String.ApplicationName = 2131099707;
			global::ValsaLia.Core.Resource.String.Hello = 2131099706;
			global::ValsaLia.Core.Resource.String.accept = 2131099684;
			global::ValsaLia.Core.Resource.String.app_name = 2131099708;
			global::ValsaLia.Core.Resource.String.auth_google_play_services_client_facebook_display_name = 2131099649;
			global::ValsaLia.Core.Resource.String.auth_google_play_services_client_google_display_name = 2131099648;
			global::ValsaLia.Core.Resource.String.com_facebook_device_auth_instructions = 2131099688;
			global::ValsaLia.Core.Resource.String.com_facebook_image_download_unknown_error = 2131099689;
			global::ValsaLia.Core.Resource.String.com_facebook_internet_permission_error_message = 2131099690;
			global::ValsaLia.Core.Resource.String.com_facebook_internet_permission_error_title = 2131099691;
			global::ValsaLia.Core.Resource.String.com_facebook_like_button_liked = 2131099692;
			global::ValsaLia.Core.Resource.String.com_facebook_like_button_not_liked = 2131099693;
			global::ValsaLia.Core.Resource.String.com_facebook_loading = 2131099694;
			global::ValsaLia.Core.Resource.String.com_facebook_loginview_cancel_action = 2131099695;
			global::ValsaLia.Core.Resource.String.com_facebook_loginview_log_in_button = 2131099696;
			global::ValsaLia.Core.Resource.String.com_facebook_loginview_log_in_button_long = 2131099697;
			global::ValsaLia.Core.Resource.String.com_facebook_loginview_log_out_action = 2131099698;
			global::ValsaLia.Core.Resource.String.com_facebook_loginview_log_out_button = 2131099699;
			global::ValsaLia.Core.Resource.String.com_facebook_loginview_logged_in_as = 2131099700;
			global::ValsaLia.Core.Resource.String.com_facebook_loginview_logged_in_using_facebook = 2131099701;
			global::ValsaLia.Core.Resource.String.com_facebook_send_button_text = 2131099702;
			global::ValsaLia.Core.Resource.String.com_facebook_share_button_text = 2131099703;
			global::ValsaLia.Core.Resource.String.com_facebook_tooltip_default = 2131099704;
			global::ValsaLia.Core.Resource.String.common_android_wear_notification_needs_update_text = 2131099652;
			global::ValsaLia.Core.Resource.String.common_android_wear_update_text = 2131099665;
			global::ValsaLia.Core.Resource.String.common_android_wear_update_title = 2131099663;
			global::ValsaLia.Core.Resource.String.common_google_play_services_api_unavailable_text = 2131099679;
			global::ValsaLia.Core.Resource.String.common_google_play_services_enable_button = 2131099661;
			global::ValsaLia.Core.Resource.String.common_google_play_services_enable_text = 2131099660;
			global::ValsaLia.Core.Resource.String.common_google_play_services_enable_title = 2131099659;
			global::ValsaLia.Core.Resource.String.common_google_play_services_error_notification_requested_by_msg = 2131099654;
			global::ValsaLia.Core.Resource.String.common_google_play_services_install_button = 2131099658;
			global::ValsaLia.Core.Resource.String.common_google_play_services_install_text_phone = 2131099656;
			global::ValsaLia.Core.Resource.String.common_google_play_services_install_text_tablet = 2131099657;
			global::ValsaLia.Core.Resource.String.common_google_play_services_install_title = 2131099655;
			global::ValsaLia.Core.Resource.String.common_google_play_services_invalid_account_text = 2131099671;
			global::ValsaLia.Core.Resource.String.common_google_play_services_invalid_account_title = 2131099670;
			global::ValsaLia.Core.Resource.String.common_google_play_services_needs_enabling_title = 2131099653;
			global::ValsaLia.Core.Resource.String.common_google_play_services_network_error_text = 2131099669;
			global::ValsaLia.Core.Resource.String.common_google_play_services_network_error_title = 2131099668;
			global::ValsaLia.Core.Resource.String.common_google_play_services_notification_needs_update_title = 2131099651;
			global::ValsaLia.Core.Resource.String.common_google_play_services_notification_ticker = 2131099650;
			global::ValsaLia.Core.Resource.String.common_google_play_services_sign_in_failed_text = 2131099681;
			global::ValsaLia.Core.Resource.String.common_google_play_services_sign_in_failed_title = 2131099680;
			global::ValsaLia.Core.Resource.String.common_google_play_services_unknown_issue = 2131099672;
			global::ValsaLia.Core.Resource.String.common_google_play_services_unsupported_text = 2131099674;
			global::ValsaLia.Core.Resource.String.common_google_play_services_unsupported_title = 2131099673;
			global::ValsaLia.Core.Resource.String.common_google_play_services_update_button = 2131099675;
			global::ValsaLia.Core.Resource.String.common_google_play_services_update_text = 2131099664;
			global::ValsaLia.Core.Resource.String.common_google_play_services_update_title = 2131099662;
			global::ValsaLia.Core.Resource.String.common_google_play_services_updating_text = 2131099667;
			global::ValsaLia.Core.Resource.String.common_google_play_services_updating_title = 2131099666;
			global::ValsaLia.Core.Resource.String.common_open_on_phone = 2131099678;
			global::ValsaLia.Core.Resource.String.common_signin_button_text = 2131099676;
			global::ValsaLia.Core.Resource.String.common_signin_button_text_long = 2131099677;
			global::ValsaLia.Core.Resource.String.create_calendar_message = 2131099687;
			global::ValsaLia.Core.Resource.String.create_calendar_title = 2131099686;
			global::ValsaLia.Core.Resource.String.decline = 2131099685;
			global::ValsaLia.Core.Resource.String.fullscreen_button = 2131099709;
			global::ValsaLia.Core.Resource.String.logo_image = 2131099710;
			global::ValsaLia.Core.Resource.String.messenger_send_button_text = 2131099705;
			global::ValsaLia.Core.Resource.String.overflow = 2131099711;
			global::ValsaLia.Core.Resource.String.pause = 2131099712;
			global::ValsaLia.Core.Resource.String.seekbar = 2131099713;
			global::ValsaLia.Core.Resource.String.select_an_action = 2131099714;
			global::ValsaLia.Core.Resource.String.store_picture_message = 2131099683;
			global::ValsaLia.Core.Resource.String.store_picture_title = 2131099682;
			global::ValsaLia.Core.Resource.String.time_current = 2131099715;
			global::ValsaLia.Core.Resource.String.time_duration = 2131099716;
			global::ValsaLia.Core.Resource.Style.CardView = 2131296257;
			global::ValsaLia.Core.Resource.Style.CardView_Dark = 2131296258;
			global::ValsaLia.Core.Resource.Style.CardView_Light = 2131296259;
			global::ValsaLia.Core.Resource.Style.DemoButton = 2131296282;
			global::ValsaLia.Core.Resource.Style.MessengerButton = 2131296260;
			global::ValsaLia.Core.Resource.Style.MessengerButton_Blue = 2131296261;
			global::ValsaLia.Core.Resource.Style.MessengerButton_Blue_Large = 2131296262;
			global::ValsaLia.Core.Resource.Style.MessengerButton_Blue_Small = 2131296263;
			global::ValsaLia.Core.Resource.Style.MessengerButton_White = 2131296264;
			global::ValsaLia.Core.Resource.Style.MessengerButton_White_Large = 2131296265;
			global::ValsaLia.Core.Resource.Style.MessengerButton_White_Small = 2131296266;
			global::ValsaLia.Core.Resource.Style.MessengerButtonText = 2131296267;
			global::ValsaLia.Core.Resource.Style.MessengerButtonText_Blue = 2131296268;
			global::ValsaLia.Core.Resource.Style.MessengerButtonText_Blue_Large = 2131296269;
			global::ValsaLia.Core.Resource.Style.MessengerButtonText_Blue_Small = 2131296270;
			global::ValsaLia.Core.Resource.Style.MessengerButtonText_White = 2131296271;
			global::ValsaLia.Core.Resource.Style.MessengerButtonText_White_Large = 2131296272;
			global::ValsaLia.Core.Resource.Style.MessengerButtonText_White_Small = 2131296273;
			global::ValsaLia.Core.Resource.Style.PlayerTheme = 2131296283;
			global::ValsaLia.Core.Resource.Style.RootTheme = 2131296284;
			global::ValsaLia.Core.Resource.Style.Theme_IAPTheme = 2131296256;
			global::ValsaLia.Core.Resource.Style.com_facebook_auth_dialog = 2131296274;
			global::ValsaLia.Core.Resource.Style.com_facebook_button = 2131296275;
			global::ValsaLia.Core.Resource.Style.com_facebook_button_like = 2131296276;
			global::ValsaLia.Core.Resource.Style.com_facebook_button_send = 2131296277;
			global::ValsaLia.Core.Resource.Style.com_facebook_button_share = 2131296278;
			global::ValsaLia.Core.Resource.Style.com_facebook_loginview_default_style = 2131296279;
			global::ValsaLia.Core.Resource.Style.com_facebook_loginview_silver_style = 2131296280;
			global::ValsaLia.Core.Resource.Style.tooltip_bubble_text = 2131296281;
			global::ValsaLia.Core.Resource.Styleable.AdsAttrs = global::ValsaLia.Resource.Styleable.AdsAttrs;
			global::ValsaLia.Core.Resource.Styleable.AdsAttrs_adSize = 0;
			global::ValsaLia.Core.Resource.Styleable.AdsAttrs_adSizes = 1;
			global::ValsaLia.Core.Resource.Styleable.AdsAttrs_adUnitId = 2;
			global::ValsaLia.Core.Resource.Styleable.BasicContentBand = global::ValsaLia.Resource.Styleable.BasicContentBand;
			global::ValsaLia.Core.Resource.Styleable.BasicContentBand_deviceSpecificPixelSize = 1;
			global::ValsaLia.Core.Resource.Styleable.BasicContentBand_gridMode = 0;
			global::ValsaLia.Core.Resource.Styleable.CardView = global::ValsaLia.Resource.Styleable.CardView;
			global::ValsaLia.Core.Resource.Styleable.CardView_cardBackgroundColor = 0;
			global::ValsaLia.Core.Resource.Styleable.CardView_cardCornerRadius = 1;
			global::ValsaLia.Core.Resource.Styleable.CardView_cardElevation = 2;
			global::ValsaLia.Core.Resource.Styleable.CardView_cardMaxElevation = 3;
			global::ValsaLia.Core.Resource.Styleable.CardView_cardPreventCornerOverlap = 5;
			global::ValsaLia.Core.Resource.Styleable.CardView_cardUseCompatPadding = 4;
			global::ValsaLia.Core.Resource.Styleable.CardView_contentPadding = 6;
			global::ValsaLia.Core.Resource.Styleable.CardView_contentPaddingBottom = 10;
			global::ValsaLia.Core.Resource.Styleable.CardView_contentPaddingLeft = 7;
			global::ValsaLia.Core.Resource.Styleable.CardView_contentPaddingRight = 8;
			global::ValsaLia.Core.Resource.Styleable.CardView_contentPaddingTop = 9;
			global::ValsaLia.Core.Resource.Styleable.Carousel = global::ValsaLia.Resource.Styleable.Carousel;
			global::ValsaLia.Core.Resource.Styleable.Carousel_android_animationDuration = 1;
			global::ValsaLia.Core.Resource.Styleable.Carousel_android_gravity = 0;
			global::ValsaLia.Core.Resource.Styleable.EndlessLoopAdapterContainer = global::ValsaLia.Resource.Styleable.EndlessLoopAdapterContainer;
			global::ValsaLia.Core.Resource.Styleable.EndlessLoopAdapterContainer_shouldRepeat = 0;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow = global::ValsaLia.Resource.Styleable.FeatureCoverFlow;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_adjustPositionMultiplier = 6;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_adjustPositionThreshold = 5;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_alignAnimationTime = 15;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_circlePathRadius = 9;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_circlePathRadiusInMatrixSpace = 10;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_coverHeight = 1;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_coverWidth = 0;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_maxRotationAngle = 7;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_maxScaleFactor = 8;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_reflectionBackroundColor = 18;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_reflectionGap = 12;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_reflectionHeight = 11;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_reflectionOpacity = 13;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_rotationThreshold = 3;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_scalingThreshold = 4;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_spacing = 2;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_tunningWidgetSize = 14;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_verticalPaddingBottom = 17;
			global::ValsaLia.Core.Resource.Styleable.FeatureCoverFlow_verticalPaddingTop = 16;
			global::ValsaLia.Core.Resource.Styleable.LoadingImageView = global::ValsaLia.Resource.Styleable.LoadingImageView;
			global::ValsaLia.Core.Resource.Styleable.LoadingImageView_circleCrop = 2;
			global::ValsaLia.Core.Resource.Styleable.LoadingImageView_imageAspectRatio = 1;
			global::ValsaLia.Core.Resource.Styleable.LoadingImageView_imageAspectRatioAdjust = 0;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs = global::ValsaLia.Resource.Styleable.MapAttrs;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_cameraBearing = 1;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_cameraTargetLat = 2;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_cameraTargetLng = 3;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_cameraTilt = 4;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_cameraZoom = 5;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_liteMode = 6;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_mapType = 0;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_uiCompass = 7;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_uiMapToolbar = 15;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_uiRotateGestures = 8;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_uiScrollGestures = 9;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_uiTiltGestures = 10;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_uiZoomControls = 11;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_uiZoomGestures = 12;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_useViewLifecycle = 13;
			global::ValsaLia.Core.Resource.Styleable.MapAttrs_zOrderOnTop = 14;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_like_view = global::ValsaLia.Resource.Styleable.com_facebook_like_view;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_like_view_com_facebook_auxiliary_view_position = 4;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_like_view_com_facebook_foreground_color = 0;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_like_view_com_facebook_horizontal_alignment = 5;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_like_view_com_facebook_object_id = 1;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_like_view_com_facebook_object_type = 2;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_like_view_com_facebook_style = 3;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_login_view = global::ValsaLia.Resource.Styleable.com_facebook_login_view;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_login_view_com_facebook_confirm_logout = 0;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_login_view_com_facebook_login_text = 1;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_login_view_com_facebook_logout_text = 2;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_login_view_com_facebook_tooltip_mode = 3;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_profile_picture_view = global::ValsaLia.Resource.Styleable.com_facebook_profile_picture_view;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_profile_picture_view_com_facebook_is_cropped = 1;
			global::ValsaLia.Core.Resource.Styleable.com_facebook_profile_picture_view_com_facebook_preset_size = 0;
			global::Umbrella.Components.Core.Android.Resource.Attribute.adjustPositionMultiplier = 2130772022;
			global::Umbrella.Components.Core.Android.Resource.Attribute.adjustPositionThreshold = 2130772021;
			global::Umbrella.Components.Core.Android.Resource.Attribute.alignAnimationTime = 2130772031;
			global::Umbrella.Components.Core.Android.Resource.Attribute.circlePathRadius = 2130772025;
			global::Umbrella.Components.Core.Android.Resource.Attribute.circlePathRadiusInMatrixSpace = 2130772026;
			global::Umbrella.Components.Core.Android.Resource.Attribute.coverHeight = 2130772017;
			global::Umbrella.Components.Core.Android.Resource.Attribute.coverWidth = 2130772016;
			global::Umbrella.Components.Core.Android.Resource.Attribute.deviceSpecificPixelSize = 2130772014;
			global::Umbrella.Components.Core.Android.Resource.Attribute.gridMode = 2130772013;
			global::Umbrella.Components.Core.Android.Resource.Attribute.maxRotationAngle = 2130772023;
			global::Umbrella.Components.Core.Android.Resource.Attribute.maxScaleFactor = 2130772024;
			global::Umbrella.Components.Core.Android.Resource.Attribute.reflectionBackroundColor = 2130772034;
			global::Umbrella.Components.Core.Android.Resource.Attribute.reflectionGap = 2130772028;
			global::Umbrella.Components.Core.Android.Resource.Attribute.reflectionHeight = 2130772027;
			global::Umbrella.Components.Core.Android.Resource.Attribute.reflectionOpacity = 2130772029;
			global::Umbrella.Components.Core.Android.Resource.Attribute.rotationThreshold = 2130772019;
			global::Umbrella.Components.Core.Android.Resource.Attribute.scalingThreshold = 2130772020;
			global::Umbrella.Components.Core.Android.Resource.Attribute.shouldRepeat = 2130772015;
			global::Umbrella.Components.Core.Android.Resource.Attribute.spacing = 2130772018;
			global::Umbrella.Components.Core.Android.Resource.Attribute.tunningWidgetSize = 2130772030;
			global::Umbrella.Components.Core.Android.Resource.Attribute.verticalPaddingBottom = 2130772033;
			global::Umbrella.Components.Core.Android.Resource.Attribute.verticalPaddingTop = 2130772032;
			global::Umbrella.Components.Core.Android.Resource.Drawable.ico_delete_asset = 2130837577;
			global::Umbrella.Components.Core.Android.Resource.Id.@dynamic = 2131427352;
			global::Umbrella.Components.Core.Android.Resource.Id.@fixed = 2131427353;
			global::Umbrella.Components.Core.Android.Resource.String.ApplicationName = 2131099707;
			global::Umbrella.Components.Core.Android.Resource.String.Hello = 2131099706;
			global::Umbrella.Components.Core.Android.Resource.String.app_name = 2131099708;
			global::Umbrella.Components.Core.Android.Resource.Styleable.BasicContentBand = global::ValsaLia.Resource.Styleable.BasicContentBand;
			global::Umbrella.Components.Core.Android.Resource.Styleable.BasicContentBand_deviceSpecificPixelSize = 1;
			global::Umbrella.Components.Core.Android.Resource.Styleable.BasicContentBand_gridMode = 0;
			global::Umbrella.Components.Core.Android.Resource.Styleable.Carousel = global::ValsaLia.Resource.Styleable.Carousel;
			global::Umbrella.Components.Core.Android.Resource.Styleable.Carousel_android_animationDuration = 1;
			global::Umbrella.Components.Core.Android.Resource.Styleable.Carousel_android_gravity = 0;
			global::Umbrella.Components.Core.Android.Resource.Styleable.EndlessLoopAdapterContainer = global::ValsaLia.Resource.Styleable.EndlessLoopAdapterContainer;
			global::Umbrella.Components.Core.Android.Resource.Styleable.EndlessLoopAdapterContainer_shouldRepeat = 0;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow = global::ValsaLia.Resource.Styleable.FeatureCoverFlow;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_adjustPositionMultiplier = 6;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_adjustPositionThreshold = 5;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_alignAnimationTime = 15;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_circlePathRadius = 9;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_circlePathRadiusInMatrixSpace = 10;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_coverHeight = 1;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_coverWidth = 0;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_maxRotationAngle = 7;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_maxScaleFactor = 8;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_reflectionBackroundColor = 18;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_reflectionGap = 12;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_reflectionHeight = 11;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_reflectionOpacity = 13;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_rotationThreshold = 3;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_scalingThreshold = 4;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_spacing = 2;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_tunningWidgetSize = 14;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_verticalPaddingBottom = 17;
			global::Umbrella.Components.Core.Android.Resource.Styleable.FeatureCoverFlow_verticalPaddingTop = 16;
			global::Umbrella.Components.Location.Android.Resource.Attribute.adSize = 2130771987;
			global::Umbrella.Components.Location.Android.Resource.Attribute.adSizes = 2130771988;
			global::Umbrella.Components.Location.Android.Resource.Attribute.adUnitId = 2130771989;
			global::Umbrella.Components.Location.Android.Resource.Attribute.adjustPositionMultiplier = 2130772022;
			global::Umbrella.Components.Location.Android.Resource.Attribute.adjustPositionThreshold = 2130772021;
			global::Umbrella.Components.Location.Android.Resource.Attribute.alignAnimationTime = 2130772031;
			global::Umbrella.Components.Location.Android.Resource.Attribute.cameraBearing = 2130771969;
			global::Umbrella.Components.Location.Android.Resource.Attribute.cameraTargetLat = 2130771970;
			global::Umbrella.Components.Location.Android.Resource.Attribute.cameraTargetLng = 2130771971;
			global::Umbrella.Components.Location.Android.Resource.Attribute.cameraTilt = 2130771972;
			global::Umbrella.Components.Location.Android.Resource.Attribute.cameraZoom = 2130771973;
			global::Umbrella.Components.Location.Android.Resource.Attribute.circleCrop = 2130771986;
			global::Umbrella.Components.Location.Android.Resource.Attribute.circlePathRadius = 2130772025;
			global::Umbrella.Components.Location.Android.Resource.Attribute.circlePathRadiusInMatrixSpace = 2130772026;
			global::Umbrella.Components.Location.Android.Resource.Attribute.coverHeight = 2130772017;
			global::Umbrella.Components.Location.Android.Resource.Attribute.coverWidth = 2130772016;
			global::Umbrella.Components.Location.Android.Resource.Attribute.deviceSpecificPixelSize = 2130772014;
			global::Umbrella.Components.Location.Android.Resource.Attribute.gridMode = 2130772013;
			global::Umbrella.Components.Location.Android.Resource.Attribute.imageAspectRatio = 2130771985;
			global::Umbrella.Components.Location.Android.Resource.Attribute.imageAspectRatioAdjust = 2130771984;
			global::Umbrella.Components.Location.Android.Resource.Attribute.liteMode = 2130771974;
			global::Umbrella.Components.Location.Android.Resource.Attribute.mapType = 2130771968;
			global::Umbrella.Components.Location.Android.Resource.Attribute.maxRotationAngle = 2130772023;
			global::Umbrella.Components.Location.Android.Resource.Attribute.maxScaleFactor = 2130772024;
			global::Umbrella.Components.Location.Android.Resource.Attribute.reflectionBackroundColor = 2130772034;
			global::Umbrella.Components.Location.Android.Resource.Attribute.reflectionGap = 2130772028;
			global::Umbrella.Components.Location.Android.Resource.Attribute.reflectionHeight = 2130772027;
			global::Umbrella.Components.Location.Android.Resource.Attribute.reflectionOpacity = 2130772029;
			global::Umbrella.Components.Location.Android.Resource.Attribute.rotationThreshold = 2130772019;
			global::Umbrella.Components.Location.Android.Resource.Attribute.scalingThreshold = 2130772020;
			global::Umbrella.Components.Location.Android.Resource.Attribute.shouldRepeat = 2130772015;
			global::Umbrella.Components.Location.Android.Resource.Attribute.spacing = 2130772018;
			global::Umbrella.Components.Location.Android.Resource.Attribute.tunningWidgetSize = 2130772030;
			global::Umbrella.Components.Location.Android.Resource.Attribute.uiCompass = 2130771975;
			global::Umbrella.Components.Location.Android.Resource.Attribute.uiMapToolbar = 2130771983;
			global::Umbrella.Components.Location.Android.Resource.Attribute.uiRotateGestures = 2130771976;
			global::Umbrella.Components.Location.Android.Resource.Attribute.uiScrollGestures = 2130771977;
			global::Umbrella.Components.Location.Android.Resource.Attribute.uiTiltGestures = 2130771978;
			global::Umbrella.Components.Location.Android.Resource.Attribute.uiZoomControls = 2130771979;
			global::Umbrella.Components.Location.Android.Resource.Attribute.uiZoomGestures = 2130771980;
			global::Umbrella.Components.Location.Android.Resource.Attribute.useViewLifecycle = 2130771981;
			global::Umbrella.Components.Location.Android.Resource.Attribute.verticalPaddingBottom = 2130772033;
			global::Umbrella.Components.Location.Android.Resource.Attribute.verticalPaddingTop = 2130772032;
			global::Umbrella.Components.Location.Android.Resource.Attribute.zOrderOnTop = 2130771982;
			global::Umbrella.Components.Location.Android.Resource.Color.common_action_bar_splitter = 2131165193;
			global::Umbrella.Components.Location.Android.Resource.Color.common_signin_btn_dark_text_default = 2131165184;
			global::Umbrella.Components.Location.Android.Resource.Color.common_signin_btn_dark_text_disabled = 2131165186;
			global::Umbrella.Components.Location.Android.Resource.Color.common_signin_btn_dark_text_focused = 2131165187;
			global::Umbrella.Components.Location.Android.Resource.Color.common_signin_btn_dark_text_pressed = 2131165185;
			global::Umbrella.Components.Location.Android.Resource.Color.common_signin_btn_default_background = 2131165192;
			global::Umbrella.Components.Location.Android.Resource.Color.common_signin_btn_light_text_default = 2131165188;
			global::Umbrella.Components.Location.Android.Resource.Color.common_signin_btn_light_text_disabled = 2131165190;
			global::Umbrella.Components.Location.Android.Resource.Color.common_signin_btn_light_text_focused = 2131165191;
			global::Umbrella.Components.Location.Android.Resource.Color.common_signin_btn_light_text_pressed = 2131165189;
			global::Umbrella.Components.Location.Android.Resource.Color.common_signin_btn_text_dark = 2131165223;
			global::Umbrella.Components.Location.Android.Resource.Color.common_signin_btn_text_light = 2131165224;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_full_open_on_phone = 2130837534;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_ic_googleplayservices = 2130837535;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_icon_dark = 2130837536;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_icon_disabled_dark = 2130837537;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark = 2130837538;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_icon_disabled_focus_light = 2130837539;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_icon_disabled_light = 2130837540;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_icon_focus_dark = 2130837541;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_icon_focus_light = 2130837542;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_icon_light = 2130837543;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_icon_normal_dark = 2130837544;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_icon_normal_light = 2130837545;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_icon_pressed_dark = 2130837546;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_icon_pressed_light = 2130837547;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_text_dark = 2130837548;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_text_disabled_dark = 2130837549;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_text_disabled_focus_dark = 2130837550;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_text_disabled_focus_light = 2130837551;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_text_disabled_light = 2130837552;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_text_focus_dark = 2130837553;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_text_focus_light = 2130837554;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_text_light = 2130837555;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_text_normal_dark = 2130837556;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_text_normal_light = 2130837557;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_text_pressed_dark = 2130837558;
			global::Umbrella.Components.Location.Android.Resource.Drawable.common_signin_btn_text_pressed_light = 2130837559;
			global::Umbrella.Components.Location.Android.Resource.Drawable.ic_plusone_medium_off_client = 2130837573;
			global::Umbrella.Components.Location.Android.Resource.Drawable.ic_plusone_small_off_client = 2130837574;
			global::Umbrella.Components.Location.Android.Resource.Drawable.ic_plusone_standard_off_client = 2130837575;
			global::Umbrella.Components.Location.Android.Resource.Drawable.ic_plusone_tall_off_client = 2130837576;
			global::Umbrella.Components.Location.Android.Resource.Drawable.ico_delete_asset = 2130837577;
			global::Umbrella.Components.Location.Android.Resource.Drawable.powered_by_google_dark = 2130837592;
			global::Umbrella.Components.Location.Android.Resource.Drawable.powered_by_google_light = 2130837593;
			global::Umbrella.Components.Location.Android.Resource.Id.adjust_height = 2131427333;
			global::Umbrella.Components.Location.Android.Resource.Id.adjust_width = 2131427334;
			global::Umbrella.Components.Location.Android.Resource.Id.@dynamic = 2131427352;
			global::Umbrella.Components.Location.Android.Resource.Id.@fixed = 2131427353;
			global::Umbrella.Components.Location.Android.Resource.Id.hybrid = 2131427328;
			global::Umbrella.Components.Location.Android.Resource.Id.none = 2131427329;
			global::Umbrella.Components.Location.Android.Resource.Id.normal = 2131427330;
			global::Umbrella.Components.Location.Android.Resource.Id.satellite = 2131427331;
			global::Umbrella.Components.Location.Android.Resource.Id.terrain = 2131427332;
			global::Umbrella.Components.Location.Android.Resource.Integer.google_play_services_version = 2131230720;
			global::Umbrella.Components.Location.Android.Resource.Raw.gtm_analytics = 2131034112;
			global::Umbrella.Components.Location.Android.Resource.String.ApplicationName = 2131099707;
			global::Umbrella.Components.Location.Android.Resource.String.Hello = 2131099706;
			global::Umbrella.Components.Location.Android.Resource.String.accept = 2131099684;
			global::Umbrella.Components.Location.Android.Resource.String.app_name = 2131099708;
			global::Umbrella.Components.Location.Android.Resource.String.auth_google_play_services_client_facebook_display_name = 2131099649;
			global::Umbrella.Components.Location.Android.Resource.String.auth_google_play_services_client_google_display_name = 2131099648;
			global::Umbrella.Components.Location.Android.Resource.String.common_android_wear_notification_needs_update_text = 2131099652;
			global::Umbrella.Components.Location.Android.Resource.String.common_android_wear_update_text = 2131099665;
			global::Umbrella.Components.Location.Android.Resource.String.common_android_wear_update_title = 2131099663;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_api_unavailable_text = 2131099679;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_enable_button = 2131099661;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_enable_text = 2131099660;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_enable_title = 2131099659;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_error_notification_requested_by_msg = 2131099654;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_install_button = 2131099658;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_install_text_phone = 2131099656;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_install_text_tablet = 2131099657;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_install_title = 2131099655;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_invalid_account_text = 2131099671;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_invalid_account_title = 2131099670;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_needs_enabling_title = 2131099653;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_network_error_text = 2131099669;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_network_error_title = 2131099668;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_notification_needs_update_title = 2131099651;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_notification_ticker = 2131099650;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_sign_in_failed_text = 2131099681;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_sign_in_failed_title = 2131099680;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_unknown_issue = 2131099672;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_unsupported_text = 2131099674;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_unsupported_title = 2131099673;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_update_button = 2131099675;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_update_text = 2131099664;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_update_title = 2131099662;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_updating_text = 2131099667;
			global::Umbrella.Components.Location.Android.Resource.String.common_google_play_services_updating_title = 2131099666;
			global::Umbrella.Components.Location.Android.Resource.String.common_open_on_phone = 2131099678;
			global::Umbrella.Components.Location.Android.Resource.String.common_signin_button_text = 2131099676;
			global::Umbrella.Components.Location.Android.Resource.String.common_signin_button_text_long = 2131099677;
			global::Umbrella.Components.Location.Android.Resource.String.create_calendar_message = 2131099687;
			global::Umbrella.Components.Location.Android.Resource.String.create_calendar_title = 2131099686;
			global::Umbrella.Components.Location.Android.Resource.String.decline = 2131099685;
			global::Umbrella.Components.Location.Android.Resource.String.store_picture_message = 2131099683;
			global::Umbrella.Components.Location.Android.Resource.String.store_picture_title = 2131099682;
			global::Umbrella.Components.Location.Android.Resource.Style.Theme_IAPTheme = 2131296256;
			global::Umbrella.Components.Location.Android.Resource.Styleable.AdsAttrs = global::ValsaLia.Resource.Styleable.AdsAttrs;
			global::Umbrella.Components.Location.Android.Resource.Styleable.AdsAttrs_adSize = 0;
			global::Umbrella.Components.Location.Android.Resource.Styleable.AdsAttrs_adSizes = 1;
			global::Umbrella.Components.Location.Android.Resource.Styleable.AdsAttrs_adUnitId = 2;
			global::Umbrella.Components.Location.Android.Resource.Styleable.BasicContentBand = global::ValsaLia.Resource.Styleable.BasicContentBand;
			global::Umbrella.Components.Location.Android.Resource.Styleable.BasicContentBand_deviceSpecificPixelSize = 1;
			global::Umbrella.Components.Location.Android.Resource.Styleable.BasicContentBand_gridMode = 0;
			global::Umbrella.Components.Location.Android.Resource.Styleable.Carousel = global::ValsaLia.Resource.Styleable.Carousel;
			global::Umbrella.Components.Location.Android.Resource.Styleable.Carousel_android_animationDuration = 1;
			global::Umbrella.Components.Location.Android.Resource.Styleable.Carousel_android_gravity = 0;
			global::Umbrella.Components.Location.Android.Resource.Styleable.EndlessLoopAdapterContainer = global::ValsaLia.Resource.Styleable.EndlessLoopAdapterContainer;
			global::Umbrella.Components.Location.Android.Resource.Styleable.EndlessLoopAdapterContainer_shouldRepeat = 0;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow = global::ValsaLia.Resource.Styleable.FeatureCoverFlow;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_adjustPositionMultiplier = 6;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_adjustPositionThreshold = 5;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_alignAnimationTime = 15;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_circlePathRadius = 9;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_circlePathRadiusInMatrixSpace = 10;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_coverHeight = 1;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_coverWidth = 0;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_maxRotationAngle = 7;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_maxScaleFactor = 8;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_reflectionBackroundColor = 18;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_reflectionGap = 12;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_reflectionHeight = 11;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_reflectionOpacity = 13;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_rotationThreshold = 3;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_scalingThreshold = 4;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_spacing = 2;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_tunningWidgetSize = 14;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_verticalPaddingBottom = 17;
			global::Umbrella.Components.Location.Android.Resource.Styleable.FeatureCoverFlow_verticalPaddingTop = 16;
			global::Umbrella.Components.Location.Android.Resource.Styleable.LoadingImageView = global::ValsaLia.Resource.Styleable.LoadingImageView;
			global::Umbrella.Components.Location.Android.Resource.Styleable.LoadingImageView_circleCrop = 2;
			global::Umbrella.Components.Location.Android.Resource.Styleable.LoadingImageView_imageAspectRatio = 1;
			global::Umbrella.Components.Location.Android.Resource.Styleable.LoadingImageView_imageAspectRatioAdjust = 0;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs = global::ValsaLia.Resource.Styleable.MapAttrs;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_cameraBearing = 1;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_cameraTargetLat = 2;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_cameraTargetLng = 3;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_cameraTilt = 4;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_cameraZoom = 5;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_liteMode = 6;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_mapType = 0;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_uiCompass = 7;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_uiMapToolbar = 15;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_uiRotateGestures = 8;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_uiScrollGestures = 9;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_uiTiltGestures = 10;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_uiZoomControls = 11;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_uiZoomGestures = 12;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_useViewLifecycle = 13;
			global::Umbrella.Components.Location.Android.Resource.Styleable.MapAttrs_zOrderOnTop = 14;
			global::velneNex.Umbrella.Components.Media.Resource.Attribute.adSize = 2130771987;
			global::velneNex.Umbrella.Components.Media.Resource.Attribute.adSizes = 2130771988;
			global::velneNex.Umbrella.Components.Media.Resource.Attribute.adUnitId = 2130771989;
			global::velneNex.Umbrella.Components.Media.Resource.Attribute.circleCrop = 2130771986;
			global::velneNex.Umbrella.Components.Media.Resource.Attribute.imageAspectRatio = 2130771985;
			global::velneNex.Umbrella.Components.Media.Resource.Attribute.imageAspectRatioAdjust = 2130771984;
			global::velneNex.Umbrella.Components.Media.Resource.Color.common_action_bar_splitter = 2131165193;
			global::velneNex.Umbrella.Components.Media.Resource.Color.common_signin_btn_dark_text_default = 2131165184;
			global::velneNex.Umbrella.Components.Media.Resource.Color.common_signin_btn_dark_text_disabled = 2131165186;
			global::velneNex.Umbrella.Components.Media.Resource.Color.common_signin_btn_dark_text_focused = 2131165187;
			global::velneNex.Umbrella.Components.Media.Resource.Color.common_signin_btn_dark_text_pressed = 2131165185;
			global::velneNex.Umbrella.Components.Media.Resource.Color.common_signin_btn_default_background = 2131165192;
			global::velneNex.Umbrella.Components.Media.Resource.Color.common_signin_btn_light_text_default = 2131165188;
			global::velneNex.Umbrella.Components.Media.Resource.Color.common_signin_btn_light_text_disabled = 2131165190;
			global::velneNex.Umbrella.Components.Media.Resource.Color.common_signin_btn_light_text_focused = 2131165191;
			global::velneNex.Umbrella.Components.Media.Resource.Color.common_signin_btn_light_text_pressed = 2131165189;
			global::velneNex.Umbrella.Components.Media.Resource.Color.common_signin_btn_text_dark = 2131165223;
			global::velneNex.Umbrella.Components.Media.Resource.Color.common_signin_btn_text_light = 2131165224;
			global::velneNex.Umbrella.Components.Media.Resource.Color.transparent_black_hex_8 = 2131165216;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_full_open_on_phone = 2130837534;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_ic_googleplayservices = 2130837535;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_icon_dark = 2130837536;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_icon_disabled_dark = 2130837537;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_icon_disabled_focus_dark = 2130837538;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_icon_disabled_focus_light = 2130837539;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_icon_disabled_light = 2130837540;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_icon_focus_dark = 2130837541;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_icon_focus_light = 2130837542;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_icon_light = 2130837543;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_icon_normal_dark = 2130837544;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_icon_normal_light = 2130837545;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_icon_pressed_dark = 2130837546;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_icon_pressed_light = 2130837547;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_text_dark = 2130837548;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_text_disabled_dark = 2130837549;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_text_disabled_focus_dark = 2130837550;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_text_disabled_focus_light = 2130837551;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_text_disabled_light = 2130837552;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_text_focus_dark = 2130837553;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_text_focus_light = 2130837554;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_text_light = 2130837555;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_text_normal_dark = 2130837556;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_text_normal_light = 2130837557;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_text_pressed_dark = 2130837558;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.common_signin_btn_text_pressed_light = 2130837559;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.gmf_icon = 2130837563;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.ic_action_full_screen = 2130837565;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.ic_action_overflow = 2130837566;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.ic_action_pause = 2130837567;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.ic_action_pause_large = 2130837568;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.ic_action_play = 2130837569;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.ic_action_play_large = 2130837570;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.ic_action_return_from_full_screen = 2130837571;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.ic_launcher = 2130837572;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.ic_plusone_medium_off_client = 2130837573;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.ic_plusone_small_off_client = 2130837574;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.ic_plusone_standard_off_client = 2130837575;
			global::velneNex.Umbrella.Components.Media.Resource.Drawable.ic_plusone_tall_off_client = 2130837576;
			global::velneNex.Umbrella.Components.Media.Resource.Id.actions_container = 2131427374;
			global::velneNex.Umbrella.Components.Media.Resource.Id.adjust_height = 2131427333;
			global::velneNex.Umbrella.Components.Media.Resource.Id.adjust_width = 2131427334;
			global::velneNex.Umbrella.Components.Media.Resource.Id.bottom_chrome = 2131427376;
			global::velneNex.Umbrella.Components.Media.Resource.Id.errorImage = 2131427366;
			global::velneNex.Umbrella.Components.Media.Resource.Id.errorMsg = 2131427367;
			global::velneNex.Umbrella.Components.Media.Resource.Id.fullscreen = 2131427380;
			global::velneNex.Umbrella.Components.Media.Resource.Id.loading = 2131427368;
			global::velneNex.Umbrella.Components.Media.Resource.Id.logo_image = 2131427372;
			global::velneNex.Umbrella.Components.Media.Resource.Id.mediacontroller_progress = 2131427378;
			global::velneNex.Umbrella.Components.Media.Resource.Id.middle_section = 2131427370;
			global::velneNex.Umbrella.Components.Media.Resource.Id.none = 2131427329;
			global::velneNex.Umbrella.Components.Media.Resource.Id.pause = 2131427375;
			global::velneNex.Umbrella.Components.Media.Resource.Id.subtitles = 2131427381;
			global::velneNex.Umbrella.Components.Media.Resource.Id.surface_view = 2131427382;
			global::velneNex.Umbrella.Components.Media.Resource.Id.time_current = 2131427377;
			global::velneNex.Umbrella.Components.Media.Resource.Id.time_duration = 2131427379;
			global::velneNex.Umbrella.Components.Media.Resource.Id.top_chrome = 2131427371;
			global::velneNex.Umbrella.Components.Media.Resource.Id.video_title = 2131427373;
			global::velneNex.Umbrella.Components.Media.Resource.Integer.google_play_services_version = 2131230720;
			global::velneNex.Umbrella.Components.Media.Resource.Layout.error_layer = 2130968580;
			global::velneNex.Umbrella.Components.Media.Resource.Layout.loading_layer = 2130968581;
			global::velneNex.Umbrella.Components.Media.Resource.Layout.playback_control_layer = 2130968588;
			global::velneNex.Umbrella.Components.Media.Resource.Layout.subtitle_layer = 2130968589;
			global::velneNex.Umbrella.Components.Media.Resource.Layout.video_surface_layer = 2130968590;
			global::velneNex.Umbrella.Components.Media.Resource.Raw.gtm_analytics = 2131034112;
			global::velneNex.Umbrella.Components.Media.Resource.String.ApplicationName = 2131099707;
			global::velneNex.Umbrella.Components.Media.Resource.String.Hello = 2131099706;
			global::velneNex.Umbrella.Components.Media.Resource.String.accept = 2131099684;
			global::velneNex.Umbrella.Components.Media.Resource.String.auth_google_play_services_client_facebook_display_name = 2131099649;
			global::velneNex.Umbrella.Components.Media.Resource.String.auth_google_play_services_client_google_display_name = 2131099648;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_android_wear_notification_needs_update_text = 2131099652;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_android_wear_update_text = 2131099665;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_android_wear_update_title = 2131099663;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_api_unavailable_text = 2131099679;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_enable_button = 2131099661;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_enable_text = 2131099660;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_enable_title = 2131099659;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_error_notification_requested_by_msg = 2131099654;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_install_button = 2131099658;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_install_text_phone = 2131099656;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_install_text_tablet = 2131099657;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_install_title = 2131099655;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_invalid_account_text = 2131099671;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_invalid_account_title = 2131099670;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_needs_enabling_title = 2131099653;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_network_error_text = 2131099669;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_network_error_title = 2131099668;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_notification_needs_update_title = 2131099651;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_notification_ticker = 2131099650;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_sign_in_failed_text = 2131099681;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_sign_in_failed_title = 2131099680;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_unknown_issue = 2131099672;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_unsupported_text = 2131099674;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_unsupported_title = 2131099673;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_update_button = 2131099675;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_update_text = 2131099664;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_update_title = 2131099662;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_updating_text = 2131099667;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_google_play_services_updating_title = 2131099666;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_open_on_phone = 2131099678;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_signin_button_text = 2131099676;
			global::velneNex.Umbrella.Components.Media.Resource.String.common_signin_button_text_long = 2131099677;
			global::velneNex.Umbrella.Components.Media.Resource.String.create_calendar_message = 2131099687;
			global::velneNex.Umbrella.Components.Media.Resource.String.create_calendar_title = 2131099686;
			global::velneNex.Umbrella.Components.Media.Resource.String.decline = 2131099685;
			global::velneNex.Umbrella.Components.Media.Resource.String.fullscreen_button = 2131099709;
			global::velneNex.Umbrella.Components.Media.Resource.String.logo_image = 2131099710;
			global::velneNex.Umbrella.Components.Media.Resource.String.overflow = 2131099711;
			global::velneNex.Umbrella.Components.Media.Resource.String.pause = 2131099712;
			global::velneNex.Umbrella.Components.Media.Resource.String.seekbar = 2131099713;
			global::velneNex.Umbrella.Components.Media.Resource.String.select_an_action = 2131099714;
			global::velneNex.Umbrella.Components.Media.Resource.String.store_picture_message = 2131099683;
			global::velneNex.Umbrella.Components.Media.Resource.String.store_picture_title = 2131099682;
			global::velneNex.Umbrella.Components.Media.Resource.String.time_current = 2131099715;
			global::velneNex.Umbrella.Components.Media.Resource.String.time_duration = 2131099716;
			global::velneNex.Umbrella.Components.Media.Resource.Style.DemoButton = 2131296282;
			global::velneNex.Umbrella.Components.Media.Resource.Style.PlayerTheme = 2131296283;
			global::velneNex.Umbrella.Components.Media.Resource.Style.RootTheme = 2131296284;
			global::velneNex.Umbrella.Components.Media.Resource.Style.Theme_IAPTheme = 2131296256;
			global::velneNex.Umbrella.Components.Media.Resource.Styleable.AdsAttrs = global::ValsaLia.Resource.Styleable.AdsAttrs;
			global::velneNex.Umbrella.Components.Media.Resource.Styleable.AdsAttrs_adSize = 0;
			global::velneNex.Umbrella.Components.Media.Resource.Styleable.AdsAttrs_adSizes = 1;
			global::velneNex.Umbrella.Components.Media.Resource.Styleable.AdsAttrs_adUnitId = 2;
			global::velneNex.Umbrella.Components.Media.Resource.Styleable.Carousel = global::ValsaLia.Resource.Styleable.Carousel;
			global::velneNex.Umbrella.Components.Media.Resource.Styleable.Carousel_android_animationDuration = 1;
			global::velneNex.Umbrella.Components.Media.Resource.Styleable.Carousel_android_gravity = 0;
			global::velneNex.Umbrella.Components.Media.Resource.Styleable.LoadingImageView = global::ValsaLia.Resource.Styleable.LoadingImageView;
			global::velneNex.Umbrella.Components.Media.Resource.Styleable.LoadingImageView_circleCrop = 2;
			global::velneNex.Umbrella.Components.Media.Resource.Styleable.LoadingImageView_imageAspectRatio = 1;
			global::velneNex.Umbrella.Components.Media.Resource.Styleable.LoadingImageView_imageAspectRatioAdjust = 0;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.cardBackgroundColor = 2130771990;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.cardCornerRadius = 2130771991;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.cardElevation = 2130771992;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.cardMaxElevation = 2130771993;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.cardPreventCornerOverlap = 2130771995;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.cardUseCompatPadding = 2130771994;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.com_facebook_auxiliary_view_position = 2130772005;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.com_facebook_confirm_logout = 2130772007;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.com_facebook_foreground_color = 2130772001;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.com_facebook_horizontal_alignment = 2130772006;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.com_facebook_is_cropped = 2130772012;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.com_facebook_login_text = 2130772008;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.com_facebook_logout_text = 2130772009;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.com_facebook_object_id = 2130772002;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.com_facebook_object_type = 2130772003;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.com_facebook_preset_size = 2130772011;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.com_facebook_style = 2130772004;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.com_facebook_tooltip_mode = 2130772010;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.contentPadding = 2130771996;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.contentPaddingBottom = 2130772000;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.contentPaddingLeft = 2130771997;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.contentPaddingRight = 2130771998;
			global::velneNex.Umbrella.Components.Social.Resource.Attribute.contentPaddingTop = 2130771999;
			global::velneNex.Umbrella.Components.Social.Resource.Color.cardview_dark_background = 2131165194;
			global::velneNex.Umbrella.Components.Social.Resource.Color.cardview_light_background = 2131165195;
			global::velneNex.Umbrella.Components.Social.Resource.Color.cardview_shadow_end_color = 2131165196;
			global::velneNex.Umbrella.Components.Social.Resource.Color.cardview_shadow_start_color = 2131165197;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_blue = 2131165198;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_button_background_color = 2131165199;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_button_background_color_disabled = 2131165200;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_button_background_color_focused = 2131165201;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_button_background_color_focused_disabled = 2131165202;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_button_background_color_pressed = 2131165203;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_button_background_color_selected = 2131165204;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_button_border_color_focused = 2131165205;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_button_login_silver_background_color = 2131165206;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_button_login_silver_background_color_pressed = 2131165207;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_button_send_background_color = 2131165208;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_button_send_background_color_pressed = 2131165209;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_button_text_color = 2131165221;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_device_auth_text = 2131165210;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_likeboxcountview_border_color = 2131165211;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_likeboxcountview_text_color = 2131165212;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_likeview_text_color = 2131165213;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_messenger_blue = 2131165214;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_send_button_text_color = 2131165222;
			global::velneNex.Umbrella.Components.Social.Resource.Color.com_facebook_share_button_text_color = 2131165215;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.cardview_compat_inset_shadow = 2131361792;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.cardview_default_elevation = 2131361793;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.cardview_default_radius = 2131361794;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_auth_dialog_corner_radius = 2131361795;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_auth_dialog_corner_radius_oversized = 2131361796;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_button_corner_radius = 2131361797;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_likeboxcountview_border_radius = 2131361798;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_likeboxcountview_border_width = 2131361799;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_likeboxcountview_caret_height = 2131361800;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_likeboxcountview_caret_width = 2131361801;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_likeboxcountview_text_padding = 2131361802;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_likeboxcountview_text_size = 2131361803;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_likeview_edge_padding = 2131361804;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_likeview_internal_padding = 2131361805;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_likeview_text_size = 2131361806;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_profilepictureview_preset_size_large = 2131361807;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_profilepictureview_preset_size_normal = 2131361808;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_profilepictureview_preset_size_small = 2131361809;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_share_button_compound_drawable_padding = 2131361810;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_share_button_padding_bottom = 2131361811;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_share_button_padding_left = 2131361812;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_share_button_padding_right = 2131361813;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_share_button_padding_top = 2131361814;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_share_button_text_size = 2131361815;
			global::velneNex.Umbrella.Components.Social.Resource.Dimension.com_facebook_tooltip_horizontal_padding = 2131361816;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_auth_dialog_background = 2130837508;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_auth_dialog_cancel_background = 2130837509;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_auth_dialog_header_background = 2130837510;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_button_background = 2130837511;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_button_icon = 2130837512;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_button_icon_blue = 2130837513;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_button_icon_white = 2130837514;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_button_like_background = 2130837515;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_button_like_icon_selected = 2130837516;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_button_login_silver_background = 2130837517;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_button_send_background = 2130837518;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_button_send_icon_blue = 2130837519;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_button_send_icon_white = 2130837520;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_close = 2130837521;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_favicon_white = 2130837522;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_profile_picture_blank_portrait = 2130837523;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_profile_picture_blank_square = 2130837524;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_send_button_icon = 2130837525;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_tooltip_black_background = 2130837526;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_tooltip_black_bottomnub = 2130837527;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_tooltip_black_topnub = 2130837528;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_tooltip_black_xout = 2130837529;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_tooltip_blue_background = 2130837530;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_tooltip_blue_bottomnub = 2130837531;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_tooltip_blue_topnub = 2130837532;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.com_facebook_tooltip_blue_xout = 2130837533;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.messenger_bubble_large_blue = 2130837580;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.messenger_bubble_large_white = 2130837581;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.messenger_bubble_small_blue = 2130837582;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.messenger_bubble_small_white = 2130837583;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.messenger_button_blue_bg_round = 2130837584;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.messenger_button_blue_bg_selector = 2130837585;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.messenger_button_send_round_shadow = 2130837586;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.messenger_button_white_bg_round = 2130837587;
			global::velneNex.Umbrella.Components.Social.Resource.Drawable.messenger_button_white_bg_selector = 2130837588;
			global::velneNex.Umbrella.Components.Social.Resource.Id.automatic = 2131427347;
			global::velneNex.Umbrella.Components.Social.Resource.Id.bottom = 2131427341;
			global::velneNex.Umbrella.Components.Social.Resource.Id.box_count = 2131427338;
			global::velneNex.Umbrella.Components.Social.Resource.Id.button = 2131427339;
			global::velneNex.Umbrella.Components.Social.Resource.Id.cancel_button = 2131427359;
			global::velneNex.Umbrella.Components.Social.Resource.Id.center = 2131427344;
			global::velneNex.Umbrella.Components.Social.Resource.Id.com_facebook_body_frame = 2131427361;
			global::velneNex.Umbrella.Components.Social.Resource.Id.com_facebook_button_xout = 2131427363;
			global::velneNex.Umbrella.Components.Social.Resource.Id.com_facebook_device_auth_instructions = 2131427356;
			global::velneNex.Umbrella.Components.Social.Resource.Id.com_facebook_fragment_container = 2131427354;
			global::velneNex.Umbrella.Components.Social.Resource.Id.com_facebook_login_activity_progress_bar = 2131427360;
			global::velneNex.Umbrella.Components.Social.Resource.Id.com_facebook_tooltip_bubble_view_bottom_pointer = 2131427365;
			global::velneNex.Umbrella.Components.Social.Resource.Id.com_facebook_tooltip_bubble_view_text_body = 2131427364;
			global::velneNex.Umbrella.Components.Social.Resource.Id.com_facebook_tooltip_bubble_view_top_pointer = 2131427362;
			global::velneNex.Umbrella.Components.Social.Resource.Id.confirmation_code = 2131427357;
			global::velneNex.Umbrella.Components.Social.Resource.Id.display_always = 2131427348;
			global::velneNex.Umbrella.Components.Social.Resource.Id.inline = 2131427342;
			global::velneNex.Umbrella.Components.Social.Resource.Id.large = 2131427350;
			global::velneNex.Umbrella.Components.Social.Resource.Id.left = 2131427345;
			global::velneNex.Umbrella.Components.Social.Resource.Id.messenger_send_button = 2131427369;
			global::velneNex.Umbrella.Components.Social.Resource.Id.never_display = 2131427349;
			global::velneNex.Umbrella.Components.Social.Resource.Id.normal = 2131427330;
			global::velneNex.Umbrella.Components.Social.Resource.Id.open_graph = 2131427335;
			global::velneNex.Umbrella.Components.Social.Resource.Id.page = 2131427336;
			global::velneNex.Umbrella.Components.Social.Resource.Id.progress_bar = 2131427358;
			global::velneNex.Umbrella.Components.Social.Resource.Id.right = 2131427346;
			global::velneNex.Umbrella.Components.Social.Resource.Id.small = 2131427351;
			global::velneNex.Umbrella.Components.Social.Resource.Id.standard = 2131427340;
			global::velneNex.Umbrella.Components.Social.Resource.Id.textView = 2131427355;
			global::velneNex.Umbrella.Components.Social.Resource.Id.top = 2131427343;
			global::velneNex.Umbrella.Components.Social.Resource.Id.unknown = 2131427337;
			global::velneNex.Umbrella.Components.Social.Resource.Layout.com_facebook_activity_layout = 2130968576;
			global::velneNex.Umbrella.Components.Social.Resource.Layout.com_facebook_device_auth_dialog_fragment = 2130968577;
			global::velneNex.Umbrella.Components.Social.Resource.Layout.com_facebook_login_fragment = 2130968578;
			global::velneNex.Umbrella.Components.Social.Resource.Layout.com_facebook_tooltip_bubble = 2130968579;
			global::velneNex.Umbrella.Components.Social.Resource.Layout.messenger_button_send_blue_large = 2130968582;
			global::velneNex.Umbrella.Components.Social.Resource.Layout.messenger_button_send_blue_round = 2130968583;
			global::velneNex.Umbrella.Components.Social.Resource.Layout.messenger_button_send_blue_small = 2130968584;
			global::velneNex.Umbrella.Components.Social.Resource.Layout.messenger_button_send_white_large = 2130968585;
			global::velneNex.Umbrella.Components.Social.Resource.Layout.messenger_button_send_white_round = 2130968586;
			global::velneNex.Umbrella.Components.Social.Resource.Layout.messenger_button_send_white_small = 2130968587;
			global::velneNex.Umbrella.Components.Social.Resource.String.ApplicationName = 2131099707;
			global::velneNex.Umbrella.Components.Social.Resource.String.Hello = 2131099706;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_device_auth_instructions = 2131099688;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_image_download_unknown_error = 2131099689;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_internet_permission_error_message = 2131099690;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_internet_permission_error_title = 2131099691;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_like_button_liked = 2131099692;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_like_button_not_liked = 2131099693;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_loading = 2131099694;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_loginview_cancel_action = 2131099695;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_loginview_log_in_button = 2131099696;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_loginview_log_in_button_long = 2131099697;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_loginview_log_out_action = 2131099698;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_loginview_log_out_button = 2131099699;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_loginview_logged_in_as = 2131099700;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_loginview_logged_in_using_facebook = 2131099701;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_send_button_text = 2131099702;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_share_button_text = 2131099703;
			global::velneNex.Umbrella.Components.Social.Resource.String.com_facebook_tooltip_default = 2131099704;
			global::velneNex.Umbrella.Components.Social.Resource.String.messenger_send_button_text = 2131099705;
			global::velneNex.Umbrella.Components.Social.Resource.Style.CardView = 2131296257;
			global::velneNex.Umbrella.Components.Social.Resource.Style.CardView_Dark = 2131296258;
			global::velneNex.Umbrella.Components.Social.Resource.Style.CardView_Light = 2131296259;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButton = 2131296260;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButton_Blue = 2131296261;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButton_Blue_Large = 2131296262;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButton_Blue_Small = 2131296263;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButton_White = 2131296264;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButton_White_Large = 2131296265;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButton_White_Small = 2131296266;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButtonText = 2131296267;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButtonText_Blue = 2131296268;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButtonText_Blue_Large = 2131296269;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButtonText_Blue_Small = 2131296270;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButtonText_White = 2131296271;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButtonText_White_Large = 2131296272;
			global::velneNex.Umbrella.Components.Social.Resource.Style.MessengerButtonText_White_Small = 2131296273;
			global::velneNex.Umbrella.Components.Social.Resource.Style.com_facebook_auth_dialog = 2131296274;
			global::velneNex.Umbrella.Components.Social.Resource.Style.com_facebook_button = 2131296275;
			global::velneNex.Umbrella.Components.Social.Resource.Style.com_facebook_button_like = 2131296276;
			global::velneNex.Umbrella.Components.Social.Resource.Style.com_facebook_button_send = 2131296277;
			global::velneNex.Umbrella.Components.Social.Resource.Style.com_facebook_button_share = 2131296278;
			global::velneNex.Umbrella.Components.Social.Resource.Style.com_facebook_loginview_default_style = 2131296279;
			global::velneNex.Umbrella.Components.Social.Resource.Style.com_facebook_loginview_silver_style = 2131296280;
			global::velneNex.Umbrella.Components.Social.Resource.Style.tooltip_bubble_text = 2131296281;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.CardView = global::ValsaLia.Resource.Styleable.CardView;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.CardView_cardBackgroundColor = 0;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.CardView_cardCornerRadius = 1;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.CardView_cardElevation = 2;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.CardView_cardMaxElevation = 3;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.CardView_cardPreventCornerOverlap = 5;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.CardView_cardUseCompatPadding = 4;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.CardView_contentPadding = 6;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.CardView_contentPaddingBottom = 10;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.CardView_contentPaddingLeft = 7;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.CardView_contentPaddingRight = 8;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.CardView_contentPaddingTop = 9;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.Carousel = global::ValsaLia.Resource.Styleable.Carousel;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.Carousel_android_animationDuration = 1;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.Carousel_android_gravity = 0;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_like_view = global::ValsaLia.Resource.Styleable.com_facebook_like_view;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_like_view_com_facebook_auxiliary_view_position = 4;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_like_view_com_facebook_foreground_color = 0;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_like_view_com_facebook_horizontal_alignment = 5;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_like_view_com_facebook_object_id = 1;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_like_view_com_facebook_object_type = 2;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_like_view_com_facebook_style = 3;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_login_view = global::ValsaLia.Resource.Styleable.com_facebook_login_view;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_login_view_com_facebook_confirm_logout = 0;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_login_view_com_facebook_login_text = 1;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_login_view_com_facebook_logout_text = 2;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_login_view_com_facebook_tooltip_mode = 3;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_profile_picture_view = global::ValsaLia.Resource.Styleable.com_facebook_profile_picture_view;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_profile_picture_view_com_facebook_is_cropped = 1;
			global::velneNex.Umbrella.Components.Social.Resource.Styleable.com_facebook_profile_picture_view_com_facebook_preset_size = 0;
			global::Uno.UI.Resource.String.ApplicationName = 2131099707;
			global::Uno.UI.Resource.String.Hello = 2131099706;
		}
		
		public Resource() {
		}
		
		public class Attribute {
			
			public const int adSize = 2130771987;
			
			public const int adSizes = 2130771988;
			
			public const int adUnitId = 2130771989;
			
			public const int adjustPositionMultiplier = 2130772022;
			
			public const int adjustPositionThreshold = 2130772021;
			
			public const int alignAnimationTime = 2130772031;
			
			public const int cameraBearing = 2130771969;
			
			public const int cameraTargetLat = 2130771970;
			
			public const int cameraTargetLng = 2130771971;
			
			public const int cameraTilt = 2130771972;
			
			public const int cameraZoom = 2130771973;
			
			public const int cardBackgroundColor = 2130771990;
			
			public const int cardCornerRadius = 2130771991;
			
			public const int cardElevation = 2130771992;
			
			public const int cardMaxElevation = 2130771993;
			
			public const int cardPreventCornerOverlap = 2130771995;
			
			public const int cardUseCompatPadding = 2130771994;
			
			public const int circleCrop = 2130771986;
			
			public const int circlePathRadius = 2130772025;
			
			public const int circlePathRadiusInMatrixSpace = 2130772026;
			
			public const int com_facebook_auxiliary_view_position = 2130772005;
			
			public const int com_facebook_confirm_logout = 2130772007;
			
			public const int com_facebook_foreground_color = 2130772001;
			
			public const int com_facebook_horizontal_alignment = 2130772006;
			
			public const int com_facebook_is_cropped = 2130772012;
			
			public const int com_facebook_login_text = 2130772008;
			
			public const int com_facebook_logout_text = 2130772009;
			
			public const int com_facebook_object_id = 2130772002;
			
			public const int com_facebook_object_type = 2130772003;
			
			public const int com_facebook_preset_size = 2130772011;
			
			public const int com_facebook_style = 2130772004;
			
			public const int com_facebook_tooltip_mode = 2130772010;
			
			public const int contentPadding = 2130771996;
			
			public const int contentPaddingBottom = 2130772000;
			
			public const int contentPaddingLeft = 2130771997;
			
			public const int contentPaddingRight = 2130771998;
			
			public const int contentPaddingTop = 2130771999;
			
			public const int coverHeight = 2130772017;
			
			public const int coverWidth = 2130772016;
			
			public const int deviceSpecificPixelSize = 2130772014;
			
			public const int gridMode = 2130772013;
			
			public const int imageAspectRatio = 2130771985;
			
			public const int imageAspectRatioAdjust = 2130771984;
			
			public const int liteMode = 2130771974;
			
			public const int mapType = 2130771968;
			
			public const int maxRotationAngle = 2130772023;
			
			public const int maxScaleFactor = 2130772024;
			
			public const int reflectionBackroundColor = 2130772034;
			
			public const int reflectionGap = 2130772028;
			
			public const int reflectionHeight = 2130772027;
			
			public const int reflectionOpacity = 2130772029;
			
			public const int rotationThreshold = 2130772019;
			
			public const int scalingThreshold = 2130772020;
			
			public const int shouldRepeat = 2130772015;
			
			public const int spacing = 2130772018;
			
			public const int tunningWidgetSize = 2130772030;
			
			public const int uiCompass = 2130771975;
			
			public const int uiMapToolbar = 2130771983;
			
			public const int uiRotateGestures = 2130771976;
			
			public const int uiScrollGestures = 2130771977;
			
			public const int uiTiltGestures = 2130771978;
			
			public const int uiZoomControls = 2130771979;
			
			public const int uiZoomGestures = 2130771980;
			
			public const int useViewLifecycle = 2130771981;
			
			public const int verticalPaddingBottom = 2130772033;
			
			public const int verticalPaddingTop = 2130772032;
			
			public const int zOrderOnTop = 2130771982;
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
		}
		
		public class Color {
			
			public const int cardview_dark_background = 2131165194;
			
			public const int cardview_light_background = 2131165195;
			
			public const int cardview_shadow_end_color = 2131165196;
			
			public const int cardview_shadow_start_color = 2131165197;
			
			public const int com_facebook_blue = 2131165198;
			
			public const int com_facebook_button_background_color = 2131165199;
			
			public const int com_facebook_button_background_color_disabled = 2131165200;
			
			public const int com_facebook_button_background_color_focused = 2131165201;
			
			public const int com_facebook_button_background_color_focused_disabled = 2131165202;
			
			public const int com_facebook_button_background_color_pressed = 2131165203;
			
			public const int com_facebook_button_background_color_selected = 2131165204;
			
			public const int com_facebook_button_border_color_focused = 2131165205;
			
			public const int com_facebook_button_login_silver_background_color = 2131165206;
			
			public const int com_facebook_button_login_silver_background_color_pressed = 2131165207;
			
			public const int com_facebook_button_send_background_color = 2131165208;
			
			public const int com_facebook_button_send_background_color_pressed = 2131165209;
			
			public const int com_facebook_button_text_color = 2131165221;
			
			public const int com_facebook_device_auth_text = 2131165210;
			
			public const int com_facebook_likeboxcountview_border_color = 2131165211;
			
			public const int com_facebook_likeboxcountview_text_color = 2131165212;
			
			public const int com_facebook_likeview_text_color = 2131165213;
			
			public const int com_facebook_messenger_blue = 2131165214;
			
			public const int com_facebook_send_button_text_color = 2131165222;
			
			public const int com_facebook_share_button_text_color = 2131165215;
			
			public const int common_action_bar_splitter = 2131165193;
			
			public const int common_signin_btn_dark_text_default = 2131165184;
			
			public const int common_signin_btn_dark_text_disabled = 2131165186;
			
			public const int common_signin_btn_dark_text_focused = 2131165187;
			
			public const int common_signin_btn_dark_text_pressed = 2131165185;
			
			public const int common_signin_btn_default_background = 2131165192;
			
			public const int common_signin_btn_light_text_default = 2131165188;
			
			public const int common_signin_btn_light_text_disabled = 2131165190;
			
			public const int common_signin_btn_light_text_focused = 2131165191;
			
			public const int common_signin_btn_light_text_pressed = 2131165189;
			
			public const int common_signin_btn_text_dark = 2131165223;
			
			public const int common_signin_btn_text_light = 2131165224;
			
			public const int primaryColor = 2131165217;
			
			public const int primaryColorDark = 2131165218;
			
			public const int splashscreenColor = 2131165220;
			
			public const int transparent_black_hex_8 = 2131165216;
			
			public const int white = 2131165219;
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
		}
		
		public class Dimension {
			
			public const int cardview_compat_inset_shadow = 2131361792;
			
			public const int cardview_default_elevation = 2131361793;
			
			public const int cardview_default_radius = 2131361794;
			
			public const int com_facebook_auth_dialog_corner_radius = 2131361795;
			
			public const int com_facebook_auth_dialog_corner_radius_oversized = 2131361796;
			
			public const int com_facebook_button_corner_radius = 2131361797;
			
			public const int com_facebook_likeboxcountview_border_radius = 2131361798;
			
			public const int com_facebook_likeboxcountview_border_width = 2131361799;
			
			public const int com_facebook_likeboxcountview_caret_height = 2131361800;
			
			public const int com_facebook_likeboxcountview_caret_width = 2131361801;
			
			public const int com_facebook_likeboxcountview_text_padding = 2131361802;
			
			public const int com_facebook_likeboxcountview_text_size = 2131361803;
			
			public const int com_facebook_likeview_edge_padding = 2131361804;
			
			public const int com_facebook_likeview_internal_padding = 2131361805;
			
			public const int com_facebook_likeview_text_size = 2131361806;
			
			public const int com_facebook_profilepictureview_preset_size_large = 2131361807;
			
			public const int com_facebook_profilepictureview_preset_size_normal = 2131361808;
			
			public const int com_facebook_profilepictureview_preset_size_small = 2131361809;
			
			public const int com_facebook_share_button_compound_drawable_padding = 2131361810;
			
			public const int com_facebook_share_button_padding_bottom = 2131361811;
			
			public const int com_facebook_share_button_padding_left = 2131361812;
			
			public const int com_facebook_share_button_padding_right = 2131361813;
			
			public const int com_facebook_share_button_padding_top = 2131361814;
			
			public const int com_facebook_share_button_text_size = 2131361815;
			
			public const int com_facebook_tooltip_horizontal_padding = 2131361816;
			
			static Dimension() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension() {
			}
		}
		
		public class Drawable {
			
			public const int bg_before_contest = 2130837504;
			
			public const int bg_countdown = 2130837505;
			
			public const int bg_questions = 2130837506;
			
			public const int bg_winner_video = 2130837507;
			
			public const int com_facebook_auth_dialog_background = 2130837508;
			
			public const int com_facebook_auth_dialog_cancel_background = 2130837509;
			
			public const int com_facebook_auth_dialog_header_background = 2130837510;
			
			public const int com_facebook_button_background = 2130837511;
			
			public const int com_facebook_button_icon = 2130837512;
			
			public const int com_facebook_button_icon_blue = 2130837513;
			
			public const int com_facebook_button_icon_white = 2130837514;
			
			public const int com_facebook_button_like_background = 2130837515;
			
			public const int com_facebook_button_like_icon_selected = 2130837516;
			
			public const int com_facebook_button_login_silver_background = 2130837517;
			
			public const int com_facebook_button_send_background = 2130837518;
			
			public const int com_facebook_button_send_icon_blue = 2130837519;
			
			public const int com_facebook_button_send_icon_white = 2130837520;
			
			public const int com_facebook_close = 2130837521;
			
			public const int com_facebook_favicon_white = 2130837522;
			
			public const int com_facebook_profile_picture_blank_portrait = 2130837523;
			
			public const int com_facebook_profile_picture_blank_square = 2130837524;
			
			public const int com_facebook_send_button_icon = 2130837525;
			
			public const int com_facebook_tooltip_black_background = 2130837526;
			
			public const int com_facebook_tooltip_black_bottomnub = 2130837527;
			
			public const int com_facebook_tooltip_black_topnub = 2130837528;
			
			public const int com_facebook_tooltip_black_xout = 2130837529;
			
			public const int com_facebook_tooltip_blue_background = 2130837530;
			
			public const int com_facebook_tooltip_blue_bottomnub = 2130837531;
			
			public const int com_facebook_tooltip_blue_topnub = 2130837532;
			
			public const int com_facebook_tooltip_blue_xout = 2130837533;
			
			public const int common_full_open_on_phone = 2130837534;
			
			public const int common_ic_googleplayservices = 2130837535;
			
			public const int common_signin_btn_icon_dark = 2130837536;
			
			public const int common_signin_btn_icon_disabled_dark = 2130837537;
			
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837538;
			
			public const int common_signin_btn_icon_disabled_focus_light = 2130837539;
			
			public const int common_signin_btn_icon_disabled_light = 2130837540;
			
			public const int common_signin_btn_icon_focus_dark = 2130837541;
			
			public const int common_signin_btn_icon_focus_light = 2130837542;
			
			public const int common_signin_btn_icon_light = 2130837543;
			
			public const int common_signin_btn_icon_normal_dark = 2130837544;
			
			public const int common_signin_btn_icon_normal_light = 2130837545;
			
			public const int common_signin_btn_icon_pressed_dark = 2130837546;
			
			public const int common_signin_btn_icon_pressed_light = 2130837547;
			
			public const int common_signin_btn_text_dark = 2130837548;
			
			public const int common_signin_btn_text_disabled_dark = 2130837549;
			
			public const int common_signin_btn_text_disabled_focus_dark = 2130837550;
			
			public const int common_signin_btn_text_disabled_focus_light = 2130837551;
			
			public const int common_signin_btn_text_disabled_light = 2130837552;
			
			public const int common_signin_btn_text_focus_dark = 2130837553;
			
			public const int common_signin_btn_text_focus_light = 2130837554;
			
			public const int common_signin_btn_text_light = 2130837555;
			
			public const int common_signin_btn_text_normal_dark = 2130837556;
			
			public const int common_signin_btn_text_normal_light = 2130837557;
			
			public const int common_signin_btn_text_pressed_dark = 2130837558;
			
			public const int common_signin_btn_text_pressed_light = 2130837559;
			
			public const int empty_template_logo_sponsor_01 = 2130837560;
			
			public const int empty_template_logo_sponsor_02 = 2130837561;
			
			public const int empty_template_logo_sponsor_03 = 2130837562;
			
			public const int gmf_icon = 2130837563;
			
			public const int hourglass = 2130837564;
			
			public const int ic_action_full_screen = 2130837565;
			
			public const int ic_action_overflow = 2130837566;
			
			public const int ic_action_pause = 2130837567;
			
			public const int ic_action_pause_large = 2130837568;
			
			public const int ic_action_play = 2130837569;
			
			public const int ic_action_play_large = 2130837570;
			
			public const int ic_action_return_from_full_screen = 2130837571;
			
			public const int ic_launcher = 2130837572;
			
			public const int ic_plusone_medium_off_client = 2130837573;
			
			public const int ic_plusone_small_off_client = 2130837574;
			
			public const int ic_plusone_standard_off_client = 2130837575;
			
			public const int ic_plusone_tall_off_client = 2130837576;
			
			public const int ico_delete_asset = 2130837577;
			
			public const int logo_classic_version = 2130837578;
			
			public const int logo_on_login_wall = 2130837579;
			
			public const int messenger_bubble_large_blue = 2130837580;
			
			public const int messenger_bubble_large_white = 2130837581;
			
			public const int messenger_bubble_small_blue = 2130837582;
			
			public const int messenger_bubble_small_white = 2130837583;
			
			public const int messenger_button_blue_bg_round = 2130837584;
			
			public const int messenger_button_blue_bg_selector = 2130837585;
			
			public const int messenger_button_send_round_shadow = 2130837586;
			
			public const int messenger_button_white_bg_round = 2130837587;
			
			public const int messenger_button_white_bg_selector = 2130837588;
			
			public const int notification_small_icon = 2130837589;
			
			public const int offline_mode = 2130837590;
			
			public const int outdate_version = 2130837591;
			
			public const int powered_by_google_dark = 2130837592;
			
			public const int powered_by_google_light = 2130837593;
			
			public const int splash = 2130837594;
			
			public const int splashscreen_bottom_logo = 2130837595;
			
			public const int splashscreen_logo = 2130837596;
			
			public const int strilles_shape = 2130837597;
			
			public const int strilles_top = 2130837598;
			
			public const int tuto_slide_01 = 2130837599;
			
			public const int tuto_slide_02 = 2130837600;
			
			public const int tuto_slide_03 = 2130837601;
			
			public const int tuto_slide_04 = 2130837602;
			
			public const int update_version = 2130837603;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
		
		public class Id {
			
			public const int actions_container = 2131427374;
			
			public const int adjust_height = 2131427333;
			
			public const int adjust_width = 2131427334;
			
			public const int automatic = 2131427347;
			
			public const int bottom = 2131427341;
			
			public const int bottom_chrome = 2131427376;
			
			public const int box_count = 2131427338;
			
			public const int button = 2131427339;
			
			public const int cancel_button = 2131427359;
			
			public const int center = 2131427344;
			
			public const int com_facebook_body_frame = 2131427361;
			
			public const int com_facebook_button_xout = 2131427363;
			
			public const int com_facebook_device_auth_instructions = 2131427356;
			
			public const int com_facebook_fragment_container = 2131427354;
			
			public const int com_facebook_login_activity_progress_bar = 2131427360;
			
			public const int com_facebook_tooltip_bubble_view_bottom_pointer = 2131427365;
			
			public const int com_facebook_tooltip_bubble_view_text_body = 2131427364;
			
			public const int com_facebook_tooltip_bubble_view_top_pointer = 2131427362;
			
			public const int confirmation_code = 2131427357;
			
			public const int display_always = 2131427348;
			
			public const int @dynamic = 2131427352;
			
			public const int errorImage = 2131427366;
			
			public const int errorMsg = 2131427367;
			
			public const int @fixed = 2131427353;
			
			public const int fullscreen = 2131427380;
			
			public const int hybrid = 2131427328;
			
			public const int inline = 2131427342;
			
			public const int large = 2131427350;
			
			public const int left = 2131427345;
			
			public const int loading = 2131427368;
			
			public const int logo_image = 2131427372;
			
			public const int mediacontroller_progress = 2131427378;
			
			public const int messenger_send_button = 2131427369;
			
			public const int middle_section = 2131427370;
			
			public const int never_display = 2131427349;
			
			public const int none = 2131427329;
			
			public const int normal = 2131427330;
			
			public const int open_graph = 2131427335;
			
			public const int page = 2131427336;
			
			public const int pause = 2131427375;
			
			public const int progress_bar = 2131427358;
			
			public const int right = 2131427346;
			
			public const int satellite = 2131427331;
			
			public const int small = 2131427351;
			
			public const int standard = 2131427340;
			
			public const int subtitles = 2131427381;
			
			public const int surface_view = 2131427382;
			
			public const int terrain = 2131427332;
			
			public const int textView = 2131427355;
			
			public const int time_current = 2131427377;
			
			public const int time_duration = 2131427379;
			
			public const int top = 2131427343;
			
			public const int top_chrome = 2131427371;
			
			public const int unknown = 2131427337;
			
			public const int video_title = 2131427373;
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public class Integer {
			
			public const int google_play_services_version = 2131230720;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public class Layout {
			
			public const int com_facebook_activity_layout = 2130968576;
			
			public const int com_facebook_device_auth_dialog_fragment = 2130968577;
			
			public const int com_facebook_login_fragment = 2130968578;
			
			public const int com_facebook_tooltip_bubble = 2130968579;
			
			public const int error_layer = 2130968580;
			
			public const int loading_layer = 2130968581;
			
			public const int messenger_button_send_blue_large = 2130968582;
			
			public const int messenger_button_send_blue_round = 2130968583;
			
			public const int messenger_button_send_blue_small = 2130968584;
			
			public const int messenger_button_send_white_large = 2130968585;
			
			public const int messenger_button_send_white_round = 2130968586;
			
			public const int messenger_button_send_white_small = 2130968587;
			
			public const int playback_control_layer = 2130968588;
			
			public const int subtitle_layer = 2130968589;
			
			public const int video_surface_layer = 2130968590;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public class Mipmap {
			
			public const int valsalia_icon = 2130903040;
			
			static Mipmap() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Mipmap() {
			}
		}
		
		public class Raw {
			
			public const int gtm_analytics = 2131034112;
			
			public const int notification_leaderboard = 2131034113;
			
			public const int notification_starting_now = 2131034114;
			
			public const int notification_starting_soon = 2131034115;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
		
		public class String {
			
			public const int AVP_Loading_Text = 2131099769;
			
			public const int AVP_Refreshing_Text = 2131099768;
			
			public const int AboutContent_AboutText_Text = 2131099832;
			
			public const int AboutContent_Version_Text = 2131099732;
			
			public const int AccountContent_ChangePassword_Content = 2131099752;
			
			public const int AccountContent_PictureUpload_Text = 2131099753;
			
			public const int AccountContent_SubmitChanges_Content = 2131099805;
			
			public const int AnswerToPrettyStringConverter_Format = 2131099834;
			
			public const int AnswersPostingState_Confirmed = 2131099886;
			
			public const int AnswersPostingState_Error = 2131099887;
			
			public const int AnswersPostingState_None = 2131099888;
			
			public const int AnswersPostingState_Retrying = 2131099889;
			
			public const int AnswersPostingState_Securing = 2131099890;
			
			public const int AnswersPostingState_Sending = 2131099891;
			
			public const int ApplicationName = 2131099707;
			
			public const int ChangePasswordContent_InfoChangePassword_Text = 2131099865;
			
			public const int ContestCountdownFormat_Format = 2131099733;
			
			public const int ContestCountdown_Seconds_Text = 2131099735;
			
			public const int ContestQuestion_Title_Text = 2131099836;
			
			public const int ContestSequence_BackConfirmation_Text = 2131099803;
			
			public const int ContestSequence_BackConfirmation_Title = 2131099804;
			
			public const int ContestSequence_ProceedWithBack = 2131099823;
			
			public const int ContestSequence_RoundCancelled_Text = 2131099808;
			
			public const int ContestSequence_RoundCancelled_Title = 2131099809;
			
			public const int Country_Require = 2131099786;
			
			public const int Default_Error_Body = 2131099826;
			
			public const int Default_Error_Title = 2131099827;
			
			public const int DemoModeStartNextRound_ButtonLabel_Content = 2131099844;
			
			public const int DemoMode_CheckBox_Content_Content = 2131099914;
			
			public const int DemoMode_Dismiss_Content = 2131099838;
			
			public const int DemoMode_Title_Text = 2131099837;
			
			public const int DeviceNotSupported_Title_Text = 2131099884;
			
			public const int Diagnostics_PageTitle_Header = 2131099764;
			
			public const int DownloadError_Caption = 2131099821;
			
			public const int DownloadError_InsufficientSpace_Message = 2131099822;
			
			public const int EmploymentType_Employed = 2131099895;
			
			public const int EmploymentType_Retired = 2131099896;
			
			public const int EmploymentType_SelfEmployed = 2131099897;
			
			public const int EmploymentType_Student = 2131099898;
			
			public const int EmploymentType_Unemployed = 2131099899;
			
			public const int EmptyStateContest_NoPreviousContest_Text = 2131099770;
			
			public const int EmptyStateContest_PleaseCheckBackSoon_Text = 2131099771;
			
			public const int EventReminderNotification_StartingNow_Text = 2131099800;
			
			public const int EventReminderNotification_StartingNow_Title = 2131099799;
			
			public const int EventReminderNotification_StartingSoon_Text = 2131099802;
			
			public const int EventReminderNotification_StartingSoon_Title = 2131099801;
			
			public const int FacebookSignOn_Error_Body = 2131099911;
			
			public const int ForgotPasswordContent_InfoResetPassword_Text = 2131099857;
			
			public const int ForgotPasswordContent_ResetPasswordButton_Content = 2131099797;
			
			public const int ForgotPassword_ConfirmationText = 2131099824;
			
			public const int ForgotPassword_ConfirmationTitle = 2131099825;
			
			public const int GenderType_Female = 2131099893;
			
			public const int GenderType_Male = 2131099894;
			
			public const int Gender_Require = 2131099781;
			
			public const int GenericEnum_Unspecified = 2131099892;
			
			public const int GoogleSignOn_Error_Body = 2131099913;
			
			public const int Hello = 2131099706;
			
			public const int Label_Address = 2131099783;
			
			public const int Label_Birthdate = 2131099782;
			
			public const int Label_ChangePassword = 2131099829;
			
			public const int Label_City = 2131099789;
			
			public const int Label_ConfirmPassword = 2131099779;
			
			public const int Label_Country = 2131099785;
			
			public const int Label_CurrentPassword = 2131099774;
			
			public const int Label_Email = 2131099772;
			
			public const int Label_Employment = 2131099792;
			
			public const int Label_ForgotPassword = 2131099820;
			
			public const int Label_Gender = 2131099780;
			
			public const int Label_LogIn = 2131099819;
			
			public const int Label_MaritalStatus = 2131099791;
			
			public const int Label_Name = 2131099778;
			
			public const int Label_NewPassword = 2131099775;
			
			public const int Label_Password = 2131099773;
			
			public const int Label_PhoneNumber = 2131099790;
			
			public const int Label_PostalCode = 2131099784;
			
			public const int Label_Province = 2131099787;
			
			public const int Label_ResetPassword = 2131099828;
			
			public const int Label_RetypeNewPassword = 2131099776;
			
			public const int Label_SignUp = 2131099818;
			
			public const int Label_SubmitChangePassword = 2131099830;
			
			public const int Label_SubmitChanges = 2131099831;
			
			public const int LeaderboardContent_YourRanking_Text = 2131099840;
			
			public const int LeaderboardContent_YourScore_Text = 2131099841;
			
			public const int LeaderboardContent_pts_Text = 2131099839;
			
			public const int LegalAgreementContent = 2131099811;
			
			public const int LegalAgreementContent_Agree_Content = 2131099860;
			
			public const int LegalAgreementContent_Disagree_Content = 2131099859;
			
			public const int LegalAgreementContent_Title_Text = 2131099858;
			
			public const int LegalAgreementTitle = 2131099810;
			
			public const int LoggingPage_PageTitle_Header = 2131099765;
			
			public const int LoginCommand_Error_Body = 2131099910;
			
			public const int LoginContent_ForgotPassword_Content = 2131099743;
			
			public const int LoginContent_LoginButton_Content = 2131099798;
			
			public const int LoginContent_PleaseLogInWith_Text = 2131099861;
			
			public const int LoginWallContent_AlreadyHaveAccount_Text = 2131099747;
			
			public const int LoginWallContent_ConnectWith_Text = 2131099744;
			
			public const int LoginWallContent_LogIn_Text = 2131099748;
			
			public const int LoginWallContent_SignUpWithEmail_Content = 2131099746;
			
			public const int LoginWallContent_or_Text = 2131099745;
			
			public const int MainContent_Play_Content = 2131099739;
			
			public const int MainContent_PreviousContest_Content = 2131099740;
			
			public const int MaritalStatusType_CommonLaw = 2131099900;
			
			public const int MaritalStatusType_Married = 2131099901;
			
			public const int MaritalStatusType_Separated = 2131099902;
			
			public const int MaritalStatusType_Single = 2131099903;
			
			public const int MaritalStatusType_Widowed = 2131099904;
			
			public const int MediaPlayerAds_Label_Text = 2131099731;
			
			public const int MenuPresenter_Charities_Text = 2131099761;
			
			public const int MenuPresenter_Leaderboard_Text = 2131099760;
			
			public const int MenuPresenter_Settings_Text = 2131099763;
			
			public const int MenuPresenter_ValsaLia_Text = 2131099759;
			
			public const int MenuPresenter_Tutorial_Text = 2131099762;
			
			public const int Navigation_Error_Body = 2131099717;
			
			public const int Navigation_Error_LogMessage = 2131099718;
			
			public const int Navigation_Error_Title = 2131099719;
			
			public const int NextContestCountdownLabel_DateFormat = 2131099850;
			
			public const int NextContestCountdownLabel_RemainingTimeFormat = 2131099851;
			
			public const int NextRound_Title_Text = 2131099842;
			
			public const int NextVideo_FormatConverter_Format = 2131099848;
			
			public const int OfflineModeContent_ReconnectWithUs_Text = 2131099750;
			
			public const int PerformancePage_PageHeader_Header = 2131099767;
			
			public const int PlayContent_FindOutIfItsYou_Text = 2131099845;
			
			public const int PlayContent_PleaseCheckBackSoon_Text = 2131099843;
			
			public const int PollAnswerToPrettyStringConverter_Format = 2131099833;
			
			public const int PrerollInstructions_0 = 2131099736;
			
			public const int PrerollInstructions_1 = 2131099737;
			
			public const int PrerollInstructions_2 = 2131099738;
			
			public const int PreviousContest_Leaderboards_Content = 2131099856;
			
			public const int PreviousContest_NumberOfContestUsers_Format = 2131099854;
			
			public const int PreviousContest_WinnerPrizeReward_Format = 2131099853;
			
			public const int PreviousContest_WonReward_Format = 2131099852;
			
			public const int PreviousContest_YourRanking_Text = 2131099855;
			
			public const int Province_Require = 2131099788;
			
			public const int Reward_FormatConverter_Format = 2131099847;
			
			public const int RoundNumberFormatConverter_Format = 2131099734;
			
			public const int RoundSponsorTitle_FormatConverter_Format = 2131099849;
			
			public const int RoundsSchedule_Title_Text = 2131099846;
			
			public const int SearchPage_Text_Text = 2131099751;
			
			public const int SendingAnswersStep_Title_Text = 2131099908;
			
			public const int SendingResults_Text_Text = 2131099909;
			
			public const int SettingsContent_AboutTrivia_Content = 2131099754;
			
			public const int SettingsContent_Legal_Content = 2131099756;
			
			public const int SettingsContent_Logout_Content = 2131099758;
			
			public const int SettingsContent_Privacy_Content = 2131099757;
			
			public const int SettingsContent_TermsOfUsage_Content = 2131099755;
			
			public const int ShowClues_ContestFinished_Text = 2131099920;
			
			public const int ShowClues_ContestFinished_Here_Text = 2131099921;
			
			public const int ShowClues_ContestFinished_See_Text = 2131099922;
			
			public const int ShowClues_CurrentContest_Text = 2131099918;
			
			public const int ShowClues_CurrentContest_Here_Text = 2131099919;
			
			public const int ShowClues_NoContest_Text = 2131099917;
			
			public const int ShowClues_NoContest_Click_Text = 2131099915;
			
			public const int ShowClues_NoContest_Here_Text = 2131099916;
			
			public const int SignUpContent_AgeLimitationFirstPart_Text = 2131099862;
			
			public const int SignUpContent_AgeLimitationSecondPart_Text = 2131099863;
			
			public const int SignUpContent_PictureUpload_Text = 2131099749;
			
			public const int SignUpContent_ReadTerms_Text = 2131099864;
			
			public const int SignUpContent_SignUp_Content = 2131099806;
			
			public const int SignUp_Error_Body = 2131099906;
			
			public const int SwitchDev_Content = 2131099742;
			
			public const int SwitchProduction_Content = 2131099741;
			
			public const int TimeLapseToPrettyStringConverter_Format = 2131099835;
			
			public const int Title_About = 2131099720;
			
			public const int Title_Account = 2131099721;
			
			public const int Title_Agreement = 2131099722;
			
			public const int Title_ChangePassword = 2131099796;
			
			public const int Title_Charities = 2131099723;
			
			public const int Title_ForgotPassword = 2131099795;
			
			public const int Title_Leaderboard = 2131099724;
			
			public const int Title_Login = 2131099725;
			
			public const int Title_Main = 2131099726;
			
			public const int Title_Settings = 2131099727;
			
			public const int Title_SignUp = 2131099728;
			
			public const int Title_Tutorial = 2131099729;
			
			public const int TurorialContent_AccuracyIsEverything_Text = 2131099874;
			
			public const int TurorialContent_AlertBeforeStart_Text = 2131099873;
			
			public const int TurorialContent_AnswerFast_Text = 2131099876;
			
			public const int TurorialContent_BeReady_Text = 2131099866;
			
			public const int TurorialContent_Close_Content = 2131099883;
			
			public const int TurorialContent_DatesandHours_Text = 2131099872;
			
			public const int TurorialContent_EveryContestWill_Text = 2131099880;
			
			public const int TurorialContent_ForeachQuestions_Text = 2131099877;
			
			public const int TurorialContent_Next_Content = 2131099882;
			
			public const int TurorialContent_SelectTheCorrect_Text = 2131099875;
			
			public const int TurorialContent_StudyThese_Text = 2131099869;
			
			public const int TurorialContent_TheWeekPrior_Text = 2131099867;
			
			public const int TurorialContent_TheWinnersWill_Text = 2131099881;
			
			public const int TurorialContent_TriviaWebsite_Text = 2131099868;
			
			public const int TurorialContent_WatchClues_Text = 2131099870;
			
			public const int TurorialContent_WatchTheVideo_Text = 2131099871;
			
			public const int TurorialContent_Win_Text = 2131099879;
			
			public const int TurorialContent_YouCanAlways_Text = 2131099878;
			
			public const int TwitterSignOn_Error_Body = 2131099912;
			
			public const int UpdateRequired_Title_Text = 2131099885;
			
			public const int UpdateUserInformation_Error_Body = 2131099907;
			
			public const int Validation_Error_FieldRequired = 2131099777;
			
			public const int Validation_Error_InvalidPhoneNumber = 2131099815;
			
			public const int Validation_Error_MinimumAge = 2131099794;
			
			public const int Validation_Error_MinimumLength = 2131099814;
			
			public const int Validation_Error_PasswordMismatch = 2131099793;
			
			public const int Validation_Error_PhoneNumberMinLength = 2131099905;
			
			public const int Validation_Error_ValidEmail = 2131099730;
			
			public const int VideoTestPage_PageHeader_Header = 2131099766;
			
			public const int WinnerAnnouncementNotification_Text = 2131099812;
			
			public const int WinnerAnnouncementNotification_Title = 2131099813;
			
			public const int WriteToExternalStoragePermission_Caption = 2131099817;
			
			public const int WriteToExternalStoragePermission_Message = 2131099816;
			
			public const int accept = 2131099684;
			
			public const int app_name = 2131099708;
			
			public const int auth_google_play_services_client_facebook_display_name = 2131099649;
			
			public const int auth_google_play_services_client_google_display_name = 2131099648;
			
			public const int com_facebook_device_auth_instructions = 2131099688;
			
			public const int com_facebook_image_download_unknown_error = 2131099689;
			
			public const int com_facebook_internet_permission_error_message = 2131099690;
			
			public const int com_facebook_internet_permission_error_title = 2131099691;
			
			public const int com_facebook_like_button_liked = 2131099692;
			
			public const int com_facebook_like_button_not_liked = 2131099693;
			
			public const int com_facebook_loading = 2131099694;
			
			public const int com_facebook_loginview_cancel_action = 2131099695;
			
			public const int com_facebook_loginview_log_in_button = 2131099696;
			
			public const int com_facebook_loginview_log_in_button_long = 2131099697;
			
			public const int com_facebook_loginview_log_out_action = 2131099698;
			
			public const int com_facebook_loginview_log_out_button = 2131099699;
			
			public const int com_facebook_loginview_logged_in_as = 2131099700;
			
			public const int com_facebook_loginview_logged_in_using_facebook = 2131099701;
			
			public const int com_facebook_send_button_text = 2131099702;
			
			public const int com_facebook_share_button_text = 2131099703;
			
			public const int com_facebook_tooltip_default = 2131099704;
			
			public const int common_android_wear_notification_needs_update_text = 2131099652;
			
			public const int common_android_wear_update_text = 2131099665;
			
			public const int common_android_wear_update_title = 2131099663;
			
			public const int common_google_play_services_api_unavailable_text = 2131099679;
			
			public const int common_google_play_services_enable_button = 2131099661;
			
			public const int common_google_play_services_enable_text = 2131099660;
			
			public const int common_google_play_services_enable_title = 2131099659;
			
			public const int common_google_play_services_error_notification_requested_by_msg = 2131099654;
			
			public const int common_google_play_services_install_button = 2131099658;
			
			public const int common_google_play_services_install_text_phone = 2131099656;
			
			public const int common_google_play_services_install_text_tablet = 2131099657;
			
			public const int common_google_play_services_install_title = 2131099655;
			
			public const int common_google_play_services_invalid_account_text = 2131099671;
			
			public const int common_google_play_services_invalid_account_title = 2131099670;
			
			public const int common_google_play_services_needs_enabling_title = 2131099653;
			
			public const int common_google_play_services_network_error_text = 2131099669;
			
			public const int common_google_play_services_network_error_title = 2131099668;
			
			public const int common_google_play_services_notification_needs_update_title = 2131099651;
			
			public const int common_google_play_services_notification_ticker = 2131099650;
			
			public const int common_google_play_services_sign_in_failed_text = 2131099681;
			
			public const int common_google_play_services_sign_in_failed_title = 2131099680;
			
			public const int common_google_play_services_unknown_issue = 2131099672;
			
			public const int common_google_play_services_unsupported_text = 2131099674;
			
			public const int common_google_play_services_unsupported_title = 2131099673;
			
			public const int common_google_play_services_update_button = 2131099675;
			
			public const int common_google_play_services_update_text = 2131099664;
			
			public const int common_google_play_services_update_title = 2131099662;
			
			public const int common_google_play_services_updating_text = 2131099667;
			
			public const int common_google_play_services_updating_title = 2131099666;
			
			public const int common_open_on_phone = 2131099678;
			
			public const int common_signin_button_text = 2131099676;
			
			public const int common_signin_button_text_long = 2131099677;
			
			public const int create_calendar_message = 2131099687;
			
			public const int create_calendar_title = 2131099686;
			
			public const int decline = 2131099685;
			
			public const int facebook_app_id = 2131099807;
			
			public const int fullscreen_button = 2131099709;
			
			public const int logo_image = 2131099710;
			
			public const int messenger_send_button_text = 2131099705;
			
			public const int overflow = 2131099711;
			
			public const int pause = 2131099712;
			
			public const int seekbar = 2131099713;
			
			public const int select_an_action = 2131099714;
			
			public const int store_picture_message = 2131099683;
			
			public const int store_picture_title = 2131099682;
			
			public const int time_current = 2131099715;
			
			public const int time_duration = 2131099716;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
		}
		
		public class Style {
			
			public const int AppTheme = 2131296286;
			
			public const int CardView = 2131296257;
			
			public const int CardView_Dark = 2131296258;
			
			public const int CardView_Light = 2131296259;
			
			public const int DemoButton = 2131296282;
			
			public const int ListView = 2131296287;
			
			public const int MessengerButton = 2131296260;
			
			public const int MessengerButton_Blue = 2131296261;
			
			public const int MessengerButton_Blue_Large = 2131296262;
			
			public const int MessengerButton_Blue_Small = 2131296263;
			
			public const int MessengerButton_White = 2131296264;
			
			public const int MessengerButton_White_Large = 2131296265;
			
			public const int MessengerButton_White_Small = 2131296266;
			
			public const int MessengerButtonText = 2131296267;
			
			public const int MessengerButtonText_Blue = 2131296268;
			
			public const int MessengerButtonText_Blue_Large = 2131296269;
			
			public const int MessengerButtonText_Blue_Small = 2131296270;
			
			public const int MessengerButtonText_White = 2131296271;
			
			public const int MessengerButtonText_White_Large = 2131296272;
			
			public const int MessengerButtonText_White_Small = 2131296273;
			
			public const int PlayerTheme = 2131296283;
			
			public const int RootTheme = 2131296284;
			
			public const int Theme_IAPTheme = 2131296256;
			
			public const int Theme_Transparent = 2131296285;
			
			public const int com_facebook_auth_dialog = 2131296274;
			
			public const int com_facebook_button = 2131296275;
			
			public const int com_facebook_button_like = 2131296276;
			
			public const int com_facebook_button_send = 2131296277;
			
			public const int com_facebook_button_share = 2131296278;
			
			public const int com_facebook_loginview_default_style = 2131296279;
			
			public const int com_facebook_loginview_silver_style = 2131296280;
			
			public const int tooltip_bubble_text = 2131296281;
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Styleable {
			
			public static int[] AdsAttrs = new int[] {
					2130771987,
					2130771988,
					2130771989};
			
			public const int AdsAttrs_adSize = 0;
			
			public const int AdsAttrs_adSizes = 1;
			
			public const int AdsAttrs_adUnitId = 2;
			
			public static int[] BasicContentBand = new int[] {
					2130772013,
					2130772014};
			
			public const int BasicContentBand_deviceSpecificPixelSize = 1;
			
			public const int BasicContentBand_gridMode = 0;
			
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
			
			public static int[] Carousel = new int[] {
					16842927,
					16843026};
			
			public const int CardView_cardBackgroundColor = 0;
			
			public const int CardView_cardCornerRadius = 1;
			
			public const int CardView_cardElevation = 2;
			
			public const int CardView_cardMaxElevation = 3;
			
			public const int CardView_cardPreventCornerOverlap = 5;
			
			public const int CardView_cardUseCompatPadding = 4;
			
			public const int CardView_contentPadding = 6;
			
			public const int CardView_contentPaddingBottom = 10;
			
			public const int CardView_contentPaddingLeft = 7;
			
			public const int CardView_contentPaddingRight = 8;
			
			public const int CardView_contentPaddingTop = 9;
			
			public const int Carousel_android_animationDuration = 1;
			
			public const int Carousel_android_gravity = 0;
			
			public static int[] EndlessLoopAdapterContainer = new int[] {
					2130772015};
			
			public const int EndlessLoopAdapterContainer_shouldRepeat = 0;
			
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
			
			public const int FeatureCoverFlow_adjustPositionMultiplier = 6;
			
			public const int FeatureCoverFlow_adjustPositionThreshold = 5;
			
			public const int FeatureCoverFlow_alignAnimationTime = 15;
			
			public const int FeatureCoverFlow_circlePathRadius = 9;
			
			public const int FeatureCoverFlow_circlePathRadiusInMatrixSpace = 10;
			
			public const int FeatureCoverFlow_coverHeight = 1;
			
			public const int FeatureCoverFlow_coverWidth = 0;
			
			public const int FeatureCoverFlow_maxRotationAngle = 7;
			
			public const int FeatureCoverFlow_maxScaleFactor = 8;
			
			public const int FeatureCoverFlow_reflectionBackroundColor = 18;
			
			public const int FeatureCoverFlow_reflectionGap = 12;
			
			public const int FeatureCoverFlow_reflectionHeight = 11;
			
			public const int FeatureCoverFlow_reflectionOpacity = 13;
			
			public const int FeatureCoverFlow_rotationThreshold = 3;
			
			public const int FeatureCoverFlow_scalingThreshold = 4;
			
			public const int FeatureCoverFlow_spacing = 2;
			
			public const int FeatureCoverFlow_tunningWidgetSize = 14;
			
			public const int FeatureCoverFlow_verticalPaddingBottom = 17;
			
			public const int FeatureCoverFlow_verticalPaddingTop = 16;
			
			public static int[] LoadingImageView = new int[] {
					2130771984,
					2130771985,
					2130771986};
			
			public const int LoadingImageView_circleCrop = 2;
			
			public const int LoadingImageView_imageAspectRatio = 1;
			
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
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
			
			public const int MapAttrs_cameraBearing = 1;
			
			public const int MapAttrs_cameraTargetLat = 2;
			
			public const int MapAttrs_cameraTargetLng = 3;
			
			public const int MapAttrs_cameraTilt = 4;
			
			public const int MapAttrs_cameraZoom = 5;
			
			public const int MapAttrs_liteMode = 6;
			
			public const int MapAttrs_mapType = 0;
			
			public const int MapAttrs_uiCompass = 7;
			
			public const int MapAttrs_uiMapToolbar = 15;
			
			public const int MapAttrs_uiRotateGestures = 8;
			
			public const int MapAttrs_uiScrollGestures = 9;
			
			public const int MapAttrs_uiTiltGestures = 10;
			
			public const int MapAttrs_uiZoomControls = 11;
			
			public const int MapAttrs_uiZoomGestures = 12;
			
			public const int MapAttrs_useViewLifecycle = 13;
			
			public const int MapAttrs_zOrderOnTop = 14;
			
			public static int[] com_facebook_like_view = new int[] {
					2130772001,
					2130772002,
					2130772003,
					2130772004,
					2130772005,
					2130772006};
			
			public const int com_facebook_like_view_com_facebook_auxiliary_view_position = 4;
			
			public const int com_facebook_like_view_com_facebook_foreground_color = 0;
			
			public const int com_facebook_like_view_com_facebook_horizontal_alignment = 5;
			
			public const int com_facebook_like_view_com_facebook_object_id = 1;
			
			public const int com_facebook_like_view_com_facebook_object_type = 2;
			
			public const int com_facebook_like_view_com_facebook_style = 3;
			
			public static int[] com_facebook_login_view = new int[] {
					2130772007,
					2130772008,
					2130772009,
					2130772010};
			
			public const int com_facebook_login_view_com_facebook_confirm_logout = 0;
			
			public const int com_facebook_login_view_com_facebook_login_text = 1;
			
			public const int com_facebook_login_view_com_facebook_logout_text = 2;
			
			public const int com_facebook_login_view_com_facebook_tooltip_mode = 3;
			
			public static int[] com_facebook_profile_picture_view = new int[] {
					2130772011,
					2130772012};
			
			public const int com_facebook_profile_picture_view_com_facebook_is_cropped = 1;
			
			public const int com_facebook_profile_picture_view_com_facebook_preset_size = 0;
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
		}
	}
}
#pragma warning restore 1591
