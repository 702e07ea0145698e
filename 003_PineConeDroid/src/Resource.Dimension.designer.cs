#pragma warning disable 1591

[assembly: global::Android.Runtime.ResourceDesignerAttribute("PineCone.Droid.Resource", IsApplication=true)]

namespace PineCone.Droid
{
	
	
	/// <summary>
	///  All resources for the project
	///</summary>
	public partial class Resource
	{
		
		public partial class Dimension
		{
			
			// aapt resource value: 0x7f050000
			public const int abc_action_bar_content_inset_material = 2131034112;
			
			// aapt resource value: 0x7f050001
			public const int abc_action_bar_content_inset_with_nav = 2131034113;
			
			// aapt resource value: 0x7f050002
			public const int abc_action_bar_default_height_material = 2131034114;
			
			// aapt resource value: 0x7f050003
			public const int abc_action_bar_default_padding_end_material = 2131034115;
			
			// aapt resource value: 0x7f050004
			public const int abc_action_bar_default_padding_start_material = 2131034116;
			
			// aapt resource value: 0x7f050005
			public const int abc_action_bar_elevation_material = 2131034117;
			
			// aapt resource value: 0x7f050006
			public const int abc_action_bar_icon_vertical_padding_material = 2131034118;
			
			// aapt resource value: 0x7f050007
			public const int abc_action_bar_overflow_padding_end_material = 2131034119;
			
			// aapt resource value: 0x7f050008
			public const int abc_action_bar_overflow_padding_start_material = 2131034120;
			
			// aapt resource value: 0x7f050009
			public const int abc_action_bar_progress_bar_size = 2131034121;
			
			// aapt resource value: 0x7f05000a
			public const int abc_action_bar_stacked_max_height = 2131034122;
			
			// aapt resource value: 0x7f05000b
			public const int abc_action_bar_stacked_tab_max_width = 2131034123;
			
			// aapt resource value: 0x7f05000c
			public const int abc_action_bar_subtitle_bottom_margin_material = 2131034124;
			
			// aapt resource value: 0x7f05000d
			public const int abc_action_bar_subtitle_top_margin_material = 2131034125;
			
			// aapt resource value: 0x7f05000e
			public const int abc_action_button_min_height_material = 2131034126;
			
			// aapt resource value: 0x7f05000f
			public const int abc_action_button_min_width_material = 2131034127;
			
			// aapt resource value: 0x7f050010
			public const int abc_action_button_min_width_overflow_material = 2131034128;
			
			// aapt resource value: 0x7f050011
			public const int abc_alert_dialog_button_bar_height = 2131034129;
			
			// aapt resource value: 0x7f050012
			public const int abc_button_inset_horizontal_material = 2131034130;
			
			// aapt resource value: 0x7f050013
			public const int abc_button_inset_vertical_material = 2131034131;
			
			// aapt resource value: 0x7f050014
			public const int abc_button_padding_horizontal_material = 2131034132;
			
			// aapt resource value: 0x7f050015
			public const int abc_button_padding_vertical_material = 2131034133;
			
			// aapt resource value: 0x7f050016
			public const int abc_cascading_menus_min_smallest_width = 2131034134;
			
			// aapt resource value: 0x7f050017
			public const int abc_config_prefDialogWidth = 2131034135;
			
			// aapt resource value: 0x7f050018
			public const int abc_control_corner_material = 2131034136;
			
			// aapt resource value: 0x7f050019
			public const int abc_control_inset_material = 2131034137;
			
			// aapt resource value: 0x7f05001a
			public const int abc_control_padding_material = 2131034138;
			
			// aapt resource value: 0x7f05001b
			public const int abc_dialog_fixed_height_major = 2131034139;
			
			// aapt resource value: 0x7f05001c
			public const int abc_dialog_fixed_height_minor = 2131034140;
			
			// aapt resource value: 0x7f05001d
			public const int abc_dialog_fixed_width_major = 2131034141;
			
			// aapt resource value: 0x7f05001e
			public const int abc_dialog_fixed_width_minor = 2131034142;
			
			// aapt resource value: 0x7f05001f
			public const int abc_dialog_list_padding_bottom_no_buttons = 2131034143;
			
			// aapt resource value: 0x7f050020
			public const int abc_dialog_list_padding_top_no_title = 2131034144;
			
			// aapt resource value: 0x7f050021
			public const int abc_dialog_min_width_major = 2131034145;
			
			// aapt resource value: 0x7f050022
			public const int abc_dialog_min_width_minor = 2131034146;
			
			// aapt resource value: 0x7f050023
			public const int abc_dialog_padding_material = 2131034147;
			
			// aapt resource value: 0x7f050024
			public const int abc_dialog_padding_top_material = 2131034148;
			
			// aapt resource value: 0x7f050025
			public const int abc_dialog_title_divider_material = 2131034149;
			
			// aapt resource value: 0x7f050026
			public const int abc_disabled_alpha_material_dark = 2131034150;
			
			// aapt resource value: 0x7f050027
			public const int abc_disabled_alpha_material_light = 2131034151;
			
			// aapt resource value: 0x7f050028
			public const int abc_dropdownitem_icon_width = 2131034152;
			
			// aapt resource value: 0x7f050029
			public const int abc_dropdownitem_text_padding_left = 2131034153;
			
			// aapt resource value: 0x7f05002a
			public const int abc_dropdownitem_text_padding_right = 2131034154;
			
			// aapt resource value: 0x7f05002b
			public const int abc_edit_text_inset_bottom_material = 2131034155;
			
			// aapt resource value: 0x7f05002c
			public const int abc_edit_text_inset_horizontal_material = 2131034156;
			
			// aapt resource value: 0x7f05002d
			public const int abc_edit_text_inset_top_material = 2131034157;
			
			// aapt resource value: 0x7f05002e
			public const int abc_floating_window_z = 2131034158;
			
			// aapt resource value: 0x7f05002f
			public const int abc_list_item_padding_horizontal_material = 2131034159;
			
			// aapt resource value: 0x7f050030
			public const int abc_panel_menu_list_width = 2131034160;
			
			// aapt resource value: 0x7f050031
			public const int abc_progress_bar_height_material = 2131034161;
			
			// aapt resource value: 0x7f050032
			public const int abc_search_view_preferred_height = 2131034162;
			
			// aapt resource value: 0x7f050033
			public const int abc_search_view_preferred_width = 2131034163;
			
			// aapt resource value: 0x7f050034
			public const int abc_seekbar_track_background_height_material = 2131034164;
			
			// aapt resource value: 0x7f050035
			public const int abc_seekbar_track_progress_height_material = 2131034165;
			
			// aapt resource value: 0x7f050036
			public const int abc_select_dialog_padding_start_material = 2131034166;
			
			// aapt resource value: 0x7f050037
			public const int abc_switch_padding = 2131034167;
			
			// aapt resource value: 0x7f050038
			public const int abc_text_size_body_1_material = 2131034168;
			
			// aapt resource value: 0x7f050039
			public const int abc_text_size_body_2_material = 2131034169;
			
			// aapt resource value: 0x7f05003a
			public const int abc_text_size_button_material = 2131034170;
			
			// aapt resource value: 0x7f05003b
			public const int abc_text_size_caption_material = 2131034171;
			
			// aapt resource value: 0x7f05003c
			public const int abc_text_size_display_1_material = 2131034172;
			
			// aapt resource value: 0x7f05003d
			public const int abc_text_size_display_2_material = 2131034173;
			
			// aapt resource value: 0x7f05003e
			public const int abc_text_size_display_3_material = 2131034174;
			
			// aapt resource value: 0x7f05003f
			public const int abc_text_size_display_4_material = 2131034175;
			
			// aapt resource value: 0x7f050040
			public const int abc_text_size_headline_material = 2131034176;
			
			// aapt resource value: 0x7f050041
			public const int abc_text_size_large_material = 2131034177;
			
			// aapt resource value: 0x7f050042
			public const int abc_text_size_medium_material = 2131034178;
			
			// aapt resource value: 0x7f050043
			public const int abc_text_size_menu_header_material = 2131034179;
			
			// aapt resource value: 0x7f050044
			public const int abc_text_size_menu_material = 2131034180;
			
			// aapt resource value: 0x7f050045
			public const int abc_text_size_small_material = 2131034181;
			
			// aapt resource value: 0x7f050046
			public const int abc_text_size_subhead_material = 2131034182;
			
			// aapt resource value: 0x7f050047
			public const int abc_text_size_subtitle_material_toolbar = 2131034183;
			
			// aapt resource value: 0x7f050048
			public const int abc_text_size_title_material = 2131034184;
			
			// aapt resource value: 0x7f050049
			public const int abc_text_size_title_material_toolbar = 2131034185;
			
			// aapt resource value: 0x7f05004a
			public const int action_bar_height = 2131034186;
			
			// aapt resource value: 0x7f05004b
			public const int alert_dialog_button_height = 2131034187;
			
			// aapt resource value: 0x7f05004c
			public const int alert_dialog_button_width = 2131034188;
			
			// aapt resource value: 0x7f05004d
			public const int card_corner_radius_card_view = 2131034189;
			
			// aapt resource value: 0x7f05004e
			public const int card_elevation_card_view = 2131034190;
			
			// aapt resource value: 0x7f05004f
			public const int compat_button_inset_horizontal_material = 2131034191;
			
			// aapt resource value: 0x7f050050
			public const int compat_button_inset_vertical_material = 2131034192;
			
			// aapt resource value: 0x7f050051
			public const int compat_button_padding_horizontal_material = 2131034193;
			
			// aapt resource value: 0x7f050052
			public const int compat_button_padding_vertical_material = 2131034194;
			
			// aapt resource value: 0x7f050053
			public const int compat_control_corner_material = 2131034195;
			
			// aapt resource value: 0x7f050054
			public const int disabled_alpha_material_dark = 2131034196;
			
			// aapt resource value: 0x7f050055
			public const int disabled_alpha_material_light = 2131034197;
			
			// aapt resource value: 0x7f050056
			public const int fastscroll_default_thickness = 2131034198;
			
			// aapt resource value: 0x7f050057
			public const int fastscroll_margin = 2131034199;
			
			// aapt resource value: 0x7f050058
			public const int fastscroll_minimum_range = 2131034200;
			
			// aapt resource value: 0x7f050059
			public const int sellelio_category_icon_alt_view_size = 2131034201;
			
			// aapt resource value: 0x7f05005a
			public const int sellelio_category_icon_padding = 2131034202;
			
			// aapt resource value: 0x7f05005b
			public const int sellelio_category_icon_size = 2131034203;
			
			// aapt resource value: 0x7f05005c
			public const int sellelio_channel_icon_alt_view_size = 2131034204;
			
			// aapt resource value: 0x7f05005d
			public const int sellelio_channel_icon_padding = 2131034205;
			
			// aapt resource value: 0x7f05005e
			public const int sellelio_channel_icon_size = 2131034206;
			
			// aapt resource value: 0x7f05005f
			public const int sellelio_chat_resolution_prompt_divider_height = 2131034207;
			
			// aapt resource value: 0x7f050060
			public const int sellelio_default_icon_padding = 2131034208;
			
			// aapt resource value: 0x7f050061
			public const int sellelio_default_icon_size = 2131034209;
			
			// aapt resource value: 0x7f050062
			public const int sellelio_faq_content_padding_bottom = 2131034210;
			
			// aapt resource value: 0x7f050063
			public const int sellelio_list_empty_text_size = 2131034211;
			
			// aapt resource value: 0x7f050064
			public const int sellelio_message_attach_icon_padding = 2131034212;
			
			// aapt resource value: 0x7f050065
			public const int sellelio_message_attach_icon_size = 2131034213;
			
			// aapt resource value: 0x7f050066
			public const int sellelio_message_avatar_icon_size = 2131034214;
			
			// aapt resource value: 0x7f050067
			public const int sellelio_message_button_min_width = 2131034215;
			
			// aapt resource value: 0x7f050068
			public const int sellelio_message_composer_elevation = 2131034216;
			
			// aapt resource value: 0x7f050069
			public const int sellelio_message_item_margin = 2131034217;
			
			// aapt resource value: 0x7f05006a
			public const int sellelio_message_item_min_width = 2131034218;
			
			// aapt resource value: 0x7f05006b
			public const int sellelio_message_item_padding = 2131034219;
			
			// aapt resource value: 0x7f05006c
			public const int sellelio_message_lisitem_divider_height = 2131034220;
			
			// aapt resource value: 0x7f05006d
			public const int sellelio_message_reply_frame_min_height = 2131034221;
			
			// aapt resource value: 0x7f05006e
			public const int sellelio_message_send_icon_padding = 2131034222;
			
			// aapt resource value: 0x7f05006f
			public const int sellelio_message_send_icon_size = 2131034223;
			
			// aapt resource value: 0x7f050070
			public const int sellelio_message_upload_status_icon_padding = 2131034224;
			
			// aapt resource value: 0x7f050071
			public const int sellelio_message_upload_status_icon_size = 2131034225;
			
			// aapt resource value: 0x7f050072
			public const int sellelio_message_voice_play_icon_size = 2131034226;
			
			// aapt resource value: 0x7f050073
			public const int sellelio_notification_large_icon_size = 2131034227;
			
			// aapt resource value: 0x7f050074
			public const int sellelio_quick_reply_view_column_padding = 2131034228;
			
			// aapt resource value: 0x7f050075
			public const int sellelio_quick_reply_view_max_height_percentage = 2131034229;
			
			// aapt resource value: 0x7f050076
			public const int sellelio_quick_reply_view_row_padding = 2131034230;
			
			// aapt resource value: 0x7f050077
			public const int sellelio_voting_view_divider_height = 2131034231;
			
			// aapt resource value: 0x7f050078
			public const int hambeger_padding = 2131034232;
			
			// aapt resource value: 0x7f050079
			public const int highlight_alpha_material_colored = 2131034233;
			
			// aapt resource value: 0x7f05007a
			public const int highlight_alpha_material_dark = 2131034234;
			
			// aapt resource value: 0x7f05007b
			public const int highlight_alpha_material_light = 2131034235;
			
			// aapt resource value: 0x7f05007c
			public const int hint_alpha_material_dark = 2131034236;
			
			// aapt resource value: 0x7f05007d
			public const int hint_alpha_material_light = 2131034237;
			
			// aapt resource value: 0x7f05007e
			public const int hint_pressed_alpha_material_dark = 2131034238;
			
			// aapt resource value: 0x7f05007f
			public const int hint_pressed_alpha_material_light = 2131034239;
			
			// aapt resource value: 0x7f050080
			public const int item_touch_helper_max_drag_scroll_per_frame = 2131034240;
			
			// aapt resource value: 0x7f050081
			public const int item_touch_helper_swipe_escape_max_velocity = 2131034241;
			
			// aapt resource value: 0x7f050082
			public const int item_touch_helper_swipe_escape_velocity = 2131034242;
			
			// aapt resource value: 0x7f050083
			public const int layout_checkbox_size = 2131034243;
			
			// aapt resource value: 0x7f050084
			public const int layout_dimension_zero = 2131034244;
			
			// aapt resource value: 0x7f050085
			public const int layout_height_account_setup_horizontal_divider = 2131034245;
			
			// aapt resource value: 0x7f050086
			public const int layout_height_account_setup_tabs_panel = 2131034246;
			
			// aapt resource value: 0x7f050087
			public const int layout_height_add_new_member_button = 2131034247;
			
			// aapt resource value: 0x7f050088
			public const int layout_height_custom_edit_text = 2131034248;
			
			// aapt resource value: 0x7f050089
			public const int layout_height_edit_button = 2131034249;
			
			// aapt resource value: 0x7f05008a
			public const int layout_height_forgot_layout_main_radio_button = 2131034250;
			
			// aapt resource value: 0x7f05008b
			public const int layout_height_home_recent_activities_list_item = 2131034251;
			
			// aapt resource value: 0x7f05008c
			public const int layout_height_home_surveys_list_item = 2131034252;
			
			// aapt resource value: 0x7f05008d
			public const int layout_height_home_surveys_no_data_text = 2131034253;
			
			// aapt resource value: 0x7f05008e
			public const int layout_height_my_profile_contact_input_code = 2131034254;
			
			// aapt resource value: 0x7f05008f
			public const int layout_height_my_profile_contact_send_verification_code = 2131034255;
			
			// aapt resource value: 0x7f050090
			public const int layout_height_my_profile_tabs_panel = 2131034256;
			
			// aapt resource value: 0x7f050091
			public const int layout_height_progress_bar_image = 2131034257;
			
			// aapt resource value: 0x7f050092
			public const int layout_height_recent_activities_filter_list_item = 2131034258;
			
			// aapt resource value: 0x7f050093
			public const int layout_height_recent_activities_filter_panel_title = 2131034259;
			
			// aapt resource value: 0x7f050094
			public const int layout_height_score_view = 2131034260;
			
			// aapt resource value: 0x7f050095
			public const int layout_height_start_button = 2131034261;
			
			// aapt resource value: 0x7f050096
			public const int layout_height_submit_button = 2131034262;
			
			// aapt resource value: 0x7f050097
			public const int layout_height_surveys_available_list_item = 2131034263;
			
			// aapt resource value: 0x7f050098
			public const int layout_height_surveys_history_list_item_extra_top_divider = 2131034264;
			
			// aapt resource value: 0x7f050099
			public const int layout_height_surveys_history_search_panel = 2131034265;
			
			// aapt resource value: 0x7f05009a
			public const int layout_min_height_unsubscribe_additional_details = 2131034266;
			
			// aapt resource value: 0x7f05009b
			public const int layout_min_height_web_errors_alert = 2131034267;
			
			// aapt resource value: 0x7f05009c
			public const int layout_progress_image_max_size = 2131034268;
			
			// aapt resource value: 0x7f05009d
			public const int layout_separator_bold_view_height = 2131034269;
			
			// aapt resource value: 0x7f05009e
			public const int layout_separator_list_height = 2131034270;
			
			// aapt resource value: 0x7f05009f
			public const int layout_separator_view_height = 2131034271;
			
			// aapt resource value: 0x7f0500a0
			public const int layout_size_contact_us_chat_notification = 2131034272;
			
			// aapt resource value: 0x7f0500a1
			public const int layout_size_drawer_menu_item_notification = 2131034273;
			
			// aapt resource value: 0x7f0500a2
			public const int layout_size_drawer_user_profile_image = 2131034274;
			
			// aapt resource value: 0x7f0500a3
			public const int layout_size_notification_big_icon = 2131034275;
			
			// aapt resource value: 0x7f0500a4
			public const int layout_size_notification_small_icon = 2131034276;
			
			// aapt resource value: 0x7f0500a5
			public const int layout_width_button = 2131034277;
			
			// aapt resource value: 0x7f0500a6
			public const int layout_width_button_small = 2131034278;
			
			// aapt resource value: 0x7f0500a7
			public const int layout_width_drawer = 2131034279;
			
			// aapt resource value: 0x7f0500a8
			public const int layout_width_drawer_footer_privacy = 2131034280;
			
			// aapt resource value: 0x7f0500a9
			public const int layout_width_recent_activities_points_balance = 2131034281;
			
			// aapt resource value: 0x7f0500aa
			public const int layout_width_score_view = 2131034282;
			
			// aapt resource value: 0x7f0500ab
			public const int layout_width_start_button = 2131034283;
			
			// aapt resource value: 0x7f0500ac
			public const int layout_width_web_errors_alert = 2131034284;
			
			// aapt resource value: 0x7f0500ad
			public const int login_entering_field_height = 2131034285;
			
			// aapt resource value: 0x7f0500ae
			public const int login_margin_start_end_enter_area = 2131034286;
			
			// aapt resource value: 0x7f0500af
			public const int login_margin_start_enter_edit_text = 2131034287;
			
			// aapt resource value: 0x7f0500b0
			public const int margin_bottom_card_view = 2131034288;
			
			// aapt resource value: 0x7f0500b1
			public const int margin_bottom_contact_us_submit_button = 2131034289;
			
			// aapt resource value: 0x7f0500b2
			public const int margin_bottom_drawer_user_profile_name = 2131034290;
			
			// aapt resource value: 0x7f0500b3
			public const int margin_bottom_forgot_between_buttons = 2131034291;
			
			// aapt resource value: 0x7f0500b4
			public const int margin_bottom_forgot_button = 2131034292;
			
			// aapt resource value: 0x7f0500b5
			public const int margin_bottom_forgot_password_error_text = 2131034293;
			
			// aapt resource value: 0x7f0500b6
			public const int margin_bottom_home_explore_more_surveys_container = 2131034294;
			
			// aapt resource value: 0x7f0500b7
			public const int margin_bottom_home_screen_title = 2131034295;
			
			// aapt resource value: 0x7f0500b8
			public const int margin_bottom_home_see_more_activities_container = 2131034296;
			
			// aapt resource value: 0x7f0500b9
			public const int margin_bottom_image_view = 2131034297;
			
			// aapt resource value: 0x7f0500ba
			public const int margin_bottom_my_profile_cancel_button = 2131034298;
			
			// aapt resource value: 0x7f0500bb
			public const int margin_bottom_my_profile_contact_edit_button = 2131034299;
			
			// aapt resource value: 0x7f0500bc
			public const int margin_bottom_my_profile_contact_radio_group = 2131034300;
			
			// aapt resource value: 0x7f0500bd
			public const int margin_bottom_my_profile_edit_button = 2131034301;
			
			// aapt resource value: 0x7f0500be
			public const int margin_bottom_recent_activity_linear_layout_list_item = 2131034302;
			
			// aapt resource value: 0x7f0500bf
			public const int margin_bottom_second_card_view = 2131034303;
			
			// aapt resource value: 0x7f0500c0
			public const int margin_bottom_splash_screen_content = 2131034304;
			
			// aapt resource value: 0x7f0500c2
			public const int margin_bottom_surveys_history_list_item_points_earned = 2131034306;
			
			// aapt resource value: 0x7f0500c1
			public const int margin_bottom_survey_history_list_item_text_view = 2131034305;
			
			// aapt resource value: 0x7f0500c3
			public const int margin_bottom_web_errors_alert_button = 2131034307;
			
			// aapt resource value: 0x7f0500c4
			public const int margin_checkbox_left_right = 2131034308;
			
			// aapt resource value: 0x7f0500c5
			public const int margin_drawer_button = 2131034309;
			
			// aapt resource value: 0x7f0500c6
			public const int margin_drawer_footer_item_increase_click_area = 2131034310;
			
			// aapt resource value: 0x7f0500c7
			public const int margin_end_account_setup_skip = 2131034311;
			
			// aapt resource value: 0x7f0500c8
			public const int margin_end_action_bar_action = 2131034312;
			
			// aapt resource value: 0x7f0500c9
			public const int margin_end_action_bar_search_edit_text = 2131034313;
			
			// aapt resource value: 0x7f0500ca
			public const int margin_end_contact_us_chat_notification_count = 2131034314;
			
			// aapt resource value: 0x7f0500cb
			public const int margin_end_drawer_menu_item_notification = 2131034315;
			
			// aapt resource value: 0x7f0500cc
			public const int margin_end_drawer_menu_item_push_switch = 2131034316;
			
			// aapt resource value: 0x7f0500cd
			public const int margin_end_home_recent_activities_list_item_name = 2131034317;
			
			// aapt resource value: 0x7f0500ce
			public const int margin_end_home_recent_surveys_list_item_button = 2131034318;
			
			// aapt resource value: 0x7f0500cf
			public const int margin_end_home_screen_text = 2131034319;
			
			// aapt resource value: 0x7f0500d0
			public const int margin_end_my_profile_contact_edit_phone_number = 2131034320;
			
			// aapt resource value: 0x7f0500d1
			public const int margin_end_recent_activities_list_item_between_column = 2131034321;
			
			// aapt resource value: 0x7f0500d2
			public const int margin_end_recent_activities_list_item_column = 2131034322;
			
			// aapt resource value: 0x7f0500d4
			public const int margin_end_surveys_available_tab_layout_title = 2131034324;
			
			// aapt resource value: 0x7f0500d3
			public const int margin_end_survey_history_reward_status = 2131034323;
			
			// aapt resource value: 0x7f0500d5
			public const int margin_end_titled_date_view_calendar_icon = 2131034325;
			
			// aapt resource value: 0x7f0500d6
			public const int margin_end_unsubscribe_we_are_sorry_title = 2131034326;
			
			// aapt resource value: 0x7f0500d7
			public const int margin_home_screen_footer_bottom = 2131034327;
			
			// aapt resource value: 0x7f0500d8
			public const int margin_left_survey_history_list_item_text_view = 2131034328;
			
			// aapt resource value: 0x7f0500d9
			public const int margin_my_profile_between_fields_16dp = 2131034329;
			
			// aapt resource value: 0x7f0500da
			public const int margin_my_profile_between_fields_24dp = 2131034330;
			
			// aapt resource value: 0x7f0500db
			public const int margin_my_profile_between_fields_8dp = 2131034331;
			
			// aapt resource value: 0x7f0500dc
			public const int margin_pdc_button_left_right = 2131034332;
			
			// aapt resource value: 0x7f0500dd
			public const int margin_profile_basic_info_layout = 2131034333;
			
			// aapt resource value: 0x7f0500de
			public const int margin_right_card_view = 2131034334;
			
			// aapt resource value: 0x7f0500df
			public const int margin_right_image_view = 2131034335;
			
			// aapt resource value: 0x7f0500e0
			public const int margin_right_second_card_view = 2131034336;
			
			// aapt resource value: 0x7f0500e1
			public const int margin_splash_screen_image_bottom = 2131034337;
			
			// aapt resource value: 0x7f0500e2
			public const int margin_start_action_bar_back_icon = 2131034338;
			
			// aapt resource value: 0x7f0500e3
			public const int margin_start_action_bar_search_edit_text = 2131034339;
			
			// aapt resource value: 0x7f0500e4
			public const int margin_start_contact_us_we_are_happy_title = 2131034340;
			
			// aapt resource value: 0x7f0500e5
			public const int margin_start_drawer_footer = 2131034341;
			
			// aapt resource value: 0x7f0500e6
			public const int margin_start_drawer_menu_item_title = 2131034342;
			
			// aapt resource value: 0x7f0500e7
			public const int margin_start_drawer_push_notifications_title = 2131034343;
			
			// aapt resource value: 0x7f0500e8
			public const int margin_start_end_account_setup_selected_tab_devider = 2131034344;
			
			// aapt resource value: 0x7f0500e9
			public const int margin_start_end_account_setup_title = 2131034345;
			
			// aapt resource value: 0x7f0500ea
			public const int margin_start_end_action_bar_back_text = 2131034346;
			
			// aapt resource value: 0x7f0500eb
			public const int margin_start_end_add_new_member_button = 2131034347;
			
			// aapt resource value: 0x7f0500ec
			public const int margin_start_end_contact_us_please_be_careful_text = 2131034348;
			
			// aapt resource value: 0x7f0500ed
			public const int margin_start_end_drawer_footer_vertical_divider = 2131034349;
			
			// aapt resource value: 0x7f0500ee
			public const int margin_start_end_forgot_buttons = 2131034350;
			
			// aapt resource value: 0x7f0500ef
			public const int margin_start_end_forgot_layout_main_radio_group = 2131034351;
			
			// aapt resource value: 0x7f0500f0
			public const int margin_start_end_forgot_layout_reset_password = 2131034352;
			
			// aapt resource value: 0x7f0500f1
			public const int margin_start_end_home_surveys_header = 2131034353;
			
			// aapt resource value: 0x7f0500f2
			public const int margin_start_end_login_main_content = 2131034354;
			
			// aapt resource value: 0x7f0500f3
			public const int margin_start_end_my_profile_contact_radio_button = 2131034355;
			
			// aapt resource value: 0x7f0500f4
			public const int margin_start_end_my_profile_contact_send_verification_code = 2131034356;
			
			// aapt resource value: 0x7f0500f5
			public const int margin_start_end_my_profile_main_content = 2131034357;
			
			// aapt resource value: 0x7f0500f6
			public const int margin_start_end_push_notifications_alert_between_buttons = 2131034358;
			
			// aapt resource value: 0x7f0500f7
			public const int margin_start_end_push_notifications_alert_button = 2131034359;
			
			// aapt resource value: 0x7f0500f8
			public const int margin_start_end_recent_activities_list_item_column = 2131034360;
			
			// aapt resource value: 0x7f0500f9
			public const int margin_start_end_recent_activities_list_item_divider = 2131034361;
			
			// aapt resource value: 0x7f0500fa
			public const int margin_start_end_recent_activities_list_item_points_balance = 2131034362;
			
			// aapt resource value: 0x7f0500fb
			public const int margin_start_end_recent_activities_list_item_title = 2131034363;
			
			// aapt resource value: 0x7f0500fc
			public const int margin_start_end_surveys_image_item_list_text = 2131034364;
			
			// aapt resource value: 0x7f0500fd
			public const int margin_start_end_validaet_security_question_main_content = 2131034365;
			
			// aapt resource value: 0x7f0500fe
			public const int margin_start_end_web_errors_alert_message = 2131034366;
			
			// aapt resource value: 0x7f0500ff
			public const int margin_start_home_recent_activities_header = 2131034367;
			
			// aapt resource value: 0x7f050100
			public const int margin_start_my_profile_contact_agreement_container = 2131034368;
			
			// aapt resource value: 0x7f050101
			public const int margin_start_my_profile_contact_agreement_text_view = 2131034369;
			
			// aapt resource value: 0x7f050102
			public const int margin_start_my_profile_contact_edit_phone_number = 2131034370;
			
			// aapt resource value: 0x7f050103
			public const int margin_start_password_errors_block = 2131034371;
			
			// aapt resource value: 0x7f050104
			public const int margin_start_phone_number_radio_button_title = 2131034372;
			
			// aapt resource value: 0x7f050105
			public const int margin_start_profile_password_errors_block = 2131034373;
			
			// aapt resource value: 0x7f050106
			public const int margin_start_recent_activities_filter_panel_title = 2131034374;
			
			// aapt resource value: 0x7f050107
			public const int margin_top_account_setup_description = 2131034375;
			
			// aapt resource value: 0x7f050108
			public const int margin_top_account_setup_phone_update_title = 2131034376;
			
			// aapt resource value: 0x7f050109
			public const int margin_top_account_setup_security_question_title = 2131034377;
			
			// aapt resource value: 0x7f05010a
			public const int margin_top_account_setup_skip = 2131034378;
			
			// aapt resource value: 0x7f05010b
			public const int margin_top_account_setup_tabs_panel = 2131034379;
			
			// aapt resource value: 0x7f05010c
			public const int margin_top_account_setup_title = 2131034380;
			
			// aapt resource value: 0x7f05010d
			public const int margin_top_add_new_member_button = 2131034381;
			
			// aapt resource value: 0x7f05010e
			public const int margin_top_alert = 2131034382;
			
			// aapt resource value: 0x7f05010f
			public const int margin_top_big_profile_basic_info_rows = 2131034383;
			
			// aapt resource value: 0x7f050110
			public const int margin_top_bottom_my_profile_save_and_update_button = 2131034384;
			
			// aapt resource value: 0x7f050111
			public const int margin_top_bottom_unsubscribe_button = 2131034385;
			
			// aapt resource value: 0x7f050112
			public const int margin_top_bottom_validate_security_question_button = 2131034386;
			
			// aapt resource value: 0x7f050113
			public const int margin_top_bottom_web_errors_alert_message = 2131034387;
			
			// aapt resource value: 0x7f050114
			public const int margin_top_contact_us_additional_details = 2131034388;
			
			// aapt resource value: 0x7f050115
			public const int margin_top_contact_us_error_text = 2131034389;
			
			// aapt resource value: 0x7f050116
			public const int margin_top_contact_us_horizontal_divider = 2131034390;
			
			// aapt resource value: 0x7f050117
			public const int margin_top_contact_us_panelist_id = 2131034391;
			
			// aapt resource value: 0x7f050118
			public const int margin_top_contact_us_please_be_careful_text = 2131034392;
			
			// aapt resource value: 0x7f050119
			public const int margin_top_contact_us_questions_extra_spinner = 2131034393;
			
			// aapt resource value: 0x7f05011a
			public const int margin_top_contact_us_study_number = 2131034394;
			
			// aapt resource value: 0x7f05011b
			public const int margin_top_contact_us_submit_button = 2131034395;
			
			// aapt resource value: 0x7f05011c
			public const int margin_top_custom_edit_text_error = 2131034396;
			
			// aapt resource value: 0x7f05011d
			public const int margin_top_drawer_footer_copyright = 2131034397;
			
			// aapt resource value: 0x7f05011e
			public const int margin_top_drawer_footer_logo = 2131034398;
			
			// aapt resource value: 0x7f05011f
			public const int margin_top_drawer_footer_privacy = 2131034399;
			
			// aapt resource value: 0x7f050120
			public const int margin_top_drawer_footer_unsubscribe = 2131034400;
			
			// aapt resource value: 0x7f050121
			public const int margin_top_drawer_push_notifications_title = 2131034401;
			
			// aapt resource value: 0x7f050122
			public const int margin_top_drawer_user_profile_name = 2131034402;
			
			// aapt resource value: 0x7f050123
			public const int margin_top_forgot_layout_email_validation_description = 2131034403;
			
			// aapt resource value: 0x7f050124
			public const int margin_top_forgot_layout_email_validation_error_text = 2131034404;
			
			// aapt resource value: 0x7f050125
			public const int margin_top_forgot_layout_email_validation_title = 2131034405;
			
			// aapt resource value: 0x7f050126
			public const int margin_top_forgot_layout_incorrect_code = 2131034406;
			
			// aapt resource value: 0x7f050127
			public const int margin_top_forgot_layout_main_radio_button = 2131034407;
			
			// aapt resource value: 0x7f050128
			public const int margin_top_forgot_layout_main_radio_group = 2131034408;
			
			// aapt resource value: 0x7f050129
			public const int margin_top_forgot_layout_main_title = 2131034409;
			
			// aapt resource value: 0x7f05012a
			public const int margin_top_forgot_layout_password_description = 2131034410;
			
			// aapt resource value: 0x7f05012b
			public const int margin_top_forgot_layout_password_doesnt_match = 2131034411;
			
			// aapt resource value: 0x7f05012c
			public const int margin_top_forgot_layout_password_finish_description = 2131034412;
			
			// aapt resource value: 0x7f05012d
			public const int margin_top_forgot_layout_password_finish_input_code = 2131034413;
			
			// aapt resource value: 0x7f05012e
			public const int margin_top_forgot_layout_password_finish_resend_code = 2131034414;
			
			// aapt resource value: 0x7f05012f
			public const int margin_top_forgot_layout_password_finish_title = 2131034415;
			
			// aapt resource value: 0x7f050130
			public const int margin_top_forgot_layout_password_next_description = 2131034416;
			
			// aapt resource value: 0x7f050131
			public const int margin_top_forgot_layout_password_next_radio_group = 2131034417;
			
			// aapt resource value: 0x7f050132
			public const int margin_top_forgot_layout_password_next_title = 2131034418;
			
			// aapt resource value: 0x7f050133
			public const int margin_top_forgot_layout_password_radio_group = 2131034419;
			
			// aapt resource value: 0x7f050134
			public const int margin_top_forgot_layout_password_start_description = 2131034420;
			
			// aapt resource value: 0x7f050135
			public const int margin_top_forgot_layout_password_start_title = 2131034421;
			
			// aapt resource value: 0x7f050136
			public const int margin_top_forgot_layout_password_start_user_id = 2131034422;
			
			// aapt resource value: 0x7f050137
			public const int margin_top_forgot_layout_password_title = 2131034423;
			
			// aapt resource value: 0x7f050138
			public const int margin_top_forgot_layout_question_answer = 2131034424;
			
			// aapt resource value: 0x7f050139
			public const int margin_top_forgot_layout_question_description = 2131034425;
			
			// aapt resource value: 0x7f05013a
			public const int margin_top_forgot_layout_question_text = 2131034426;
			
			// aapt resource value: 0x7f05013b
			public const int margin_top_forgot_layout_question_title = 2131034427;
			
			// aapt resource value: 0x7f05013c
			public const int margin_top_forgot_layout_reset_password = 2131034428;
			
			// aapt resource value: 0x7f05013d
			public const int margin_top_forgot_layout_reset_title = 2131034429;
			
			// aapt resource value: 0x7f05013e
			public const int margin_top_forgot_layout_user_id_description = 2131034430;
			
			// aapt resource value: 0x7f05013f
			public const int margin_top_forgot_layout_user_id_email = 2131034431;
			
			// aapt resource value: 0x7f050140
			public const int margin_top_forgot_layout_user_id_next_check_inbox = 2131034432;
			
			// aapt resource value: 0x7f050141
			public const int margin_top_forgot_layout_user_id_next_description = 2131034433;
			
			// aapt resource value: 0x7f050142
			public const int margin_top_forgot_layout_user_id_next_email = 2131034434;
			
			// aapt resource value: 0x7f050143
			public const int margin_top_forgot_layout_user_id_next_title = 2131034435;
			
			// aapt resource value: 0x7f050144
			public const int margin_top_forgot_layout_user_id_title = 2131034436;
			
			// aapt resource value: 0x7f050145
			public const int margin_top_forgot_password_error_text = 2131034437;
			
			// aapt resource value: 0x7f050146
			public const int margin_top_forgot_screen_label_placeholder = 2131034438;
			
			// aapt resource value: 0x7f050147
			public const int margin_top_forgot_screen_logo = 2131034439;
			
			// aapt resource value: 0x7f050148
			public const int margin_top_forgot_screen_nickname_question = 2131034440;
			
			// aapt resource value: 0x7f050149
			public const int margin_top_forgot_screen_placeholder_code = 2131034441;
			
			// aapt resource value: 0x7f05014a
			public const int margin_top_forgot_screen_placeholder_email = 2131034442;
			
			// aapt resource value: 0x7f05014b
			public const int margin_top_forgot_screen_placeholder_label = 2131034443;
			
			// aapt resource value: 0x7f05014c
			public const int margin_top_forgot_screen_placeholder_nickname = 2131034444;
			
			// aapt resource value: 0x7f05014d
			public const int margin_top_forgot_screen_radio_button = 2131034445;
			
			// aapt resource value: 0x7f05014e
			public const int margin_top_forgot_screen_radio_button_two = 2131034446;
			
			// aapt resource value: 0x7f05014f
			public const int margin_top_forgot_screen_single_title = 2131034447;
			
			// aapt resource value: 0x7f050150
			public const int margin_top_forgot_screen_title = 2131034448;
			
			// aapt resource value: 0x7f050151
			public const int margin_top_home_explore_more_surveys_container = 2131034449;
			
			// aapt resource value: 0x7f050152
			public const int margin_top_home_screen_title = 2131034450;
			
			// aapt resource value: 0x7f050153
			public const int margin_top_home_see_more_activities_container = 2131034451;
			
			// aapt resource value: 0x7f050154
			public const int margin_top_household_member_gender_spinner = 2131034452;
			
			// aapt resource value: 0x7f050155
			public const int margin_top_household_member_view_title = 2131034453;
			
			// aapt resource value: 0x7f050156
			public const int margin_top_login_error_text = 2131034454;
			
			// aapt resource value: 0x7f050157
			public const int margin_top_login_forgot_password = 2131034455;
			
			// aapt resource value: 0x7f050158
			public const int margin_top_login_logo_image = 2131034456;
			
			// aapt resource value: 0x7f050159
			public const int margin_top_login_password = 2131034457;
			
			// aapt resource value: 0x7f05015a
			public const int margin_top_login_user_name = 2131034458;
			
			// aapt resource value: 0x7f05015b
			public const int margin_top_my_profile_button = 2131034459;
			
			// aapt resource value: 0x7f05015c
			public const int margin_top_my_profile_buttons_layout = 2131034460;
			
			// aapt resource value: 0x7f05015d
			public const int margin_top_my_profile_cancel_button = 2131034461;
			
			// aapt resource value: 0x7f05015e
			public const int margin_top_my_profile_contact_agreement_container = 2131034462;
			
			// aapt resource value: 0x7f05015f
			public const int margin_top_my_profile_contact_edit_landline_phone = 2131034463;
			
			// aapt resource value: 0x7f050160
			public const int margin_top_my_profile_contact_edit_mail = 2131034464;
			
			// aapt resource value: 0x7f050161
			public const int margin_top_my_profile_contact_email_radio_button = 2131034465;
			
			// aapt resource value: 0x7f050162
			public const int margin_top_my_profile_contact_input_code = 2131034466;
			
			// aapt resource value: 0x7f050163
			public const int margin_top_my_profile_contact_number_radio_button = 2131034467;
			
			// aapt resource value: 0x7f050164
			public const int margin_top_my_profile_contact_send_verification_code = 2131034468;
			
			// aapt resource value: 0x7f050165
			public const int margin_top_my_profile_contact_update_button = 2131034469;
			
			// aapt resource value: 0x7f050166
			public const int margin_top_my_profile_current_password = 2131034470;
			
			// aapt resource value: 0x7f050167
			public const int margin_top_my_profile_error_text_12dp = 2131034471;
			
			// aapt resource value: 0x7f050168
			public const int margin_top_my_profile_error_text_24dp = 2131034472;
			
			// aapt resource value: 0x7f050169
			public const int margin_top_my_profile_first_field = 2131034473;
			
			// aapt resource value: 0x7f05016a
			public const int margin_top_my_profile_household_first_field = 2131034474;
			
			// aapt resource value: 0x7f05016b
			public const int margin_top_my_profile_invalid_code = 2131034475;
			
			// aapt resource value: 0x7f05016c
			public const int margin_top_my_profile_new_password = 2131034476;
			
			// aapt resource value: 0x7f05016d
			public const int margin_top_my_profile_password_error = 2131034477;
			
			// aapt resource value: 0x7f05016e
			public const int margin_top_my_profile_personal_info_last_name = 2131034478;
			
			// aapt resource value: 0x7f05016f
			public const int margin_top_my_profile_phone_number_error_text = 2131034479;
			
			// aapt resource value: 0x7f050170
			public const int margin_top_my_profile_readonly_email = 2131034480;
			
			// aapt resource value: 0x7f050171
			public const int margin_top_my_profile_readonly_phone_number = 2131034481;
			
			// aapt resource value: 0x7f050172
			public const int margin_top_my_profile_security_question_edit_question_spinner = 2131034482;
			
			// aapt resource value: 0x7f050173
			public const int margin_top_my_profile_security_question_edit_secret_answer = 2131034483;
			
			// aapt resource value: 0x7f050174
			public const int margin_top_my_profile_security_question_readonly_secret_answer = 2131034484;
			
			// aapt resource value: 0x7f050175
			public const int margin_top_my_profile_success_message_text = 2131034485;
			
			// aapt resource value: 0x7f050176
			public const int margin_top_negative_progress_bar = 2131034486;
			
			// aapt resource value: 0x7f050177
			public const int margin_top_password_doesnt_match = 2131034487;
			
			// aapt resource value: 0x7f050178
			public const int margin_top_password_errors = 2131034488;
			
			// aapt resource value: 0x7f050179
			public const int margin_top_phone_number_radio_button_edit_container = 2131034489;
			
			// aapt resource value: 0x7f05017a
			public const int margin_top_profile_basic_info_rows = 2131034490;
			
			// aapt resource value: 0x7f05017b
			public const int margin_top_recent_activities_list_item_column = 2131034491;
			
			// aapt resource value: 0x7f05017c
			public const int margin_top_recent_activities_list_item_column_value = 2131034492;
			
			// aapt resource value: 0x7f05017d
			public const int margin_top_recent_activities_list_item_divider = 2131034493;
			
			// aapt resource value: 0x7f05017e
			public const int margin_top_recent_activities_list_item_title = 2131034494;
			
			// aapt resource value: 0x7f05017f
			public const int margin_top_splash_screen_content = 2131034495;
			
			// aapt resource value: 0x7f050180
			public const int margin_top_splash_screen_image = 2131034496;
			
			// aapt resource value: 0x7f050182
			public const int margin_top_surveys_history_list_item_columns = 2131034498;
			
			// aapt resource value: 0x7f050183
			public const int margin_top_surveys_history_list_item_divider = 2131034499;
			
			// aapt resource value: 0x7f050184
			public const int margin_top_surveys_history_list_item_points_earned = 2131034500;
			
			// aapt resource value: 0x7f050185
			public const int margin_top_surveys_history_list_item_title = 2131034501;
			
			// aapt resource value: 0x7f050186
			public const int margin_top_surveys_image_item_list_text = 2131034502;
			
			// aapt resource value: 0x7f050181
			public const int margin_top_survey_history_list_item_text_view = 2131034497;
			
			// aapt resource value: 0x7f050187
			public const int margin_top_titled_edit_text = 2131034503;
			
			// aapt resource value: 0x7f050188
			public const int margin_top_titled_spinner = 2131034504;
			
			// aapt resource value: 0x7f050189
			public const int margin_top_unsubscribe_email_address = 2131034505;
			
			// aapt resource value: 0x7f05018a
			public const int margin_top_unsubscribe_error_text = 2131034506;
			
			// aapt resource value: 0x7f05018b
			public const int margin_top_unsubscribe_reasons_spinner = 2131034507;
			
			// aapt resource value: 0x7f05018c
			public const int margin_top_unsubscribe_thanks_description = 2131034508;
			
			// aapt resource value: 0x7f05018d
			public const int margin_top_unsubscribe_thanks_title = 2131034509;
			
			// aapt resource value: 0x7f05018e
			public const int margin_top_unsubscribe_we_are_sorry_title = 2131034510;
			
			// aapt resource value: 0x7f05018f
			public const int margin_top_validate_security_question_error = 2131034511;
			
			// aapt resource value: 0x7f050190
			public const int margin_top_validate_security_question_secret_answer = 2131034512;
			
			// aapt resource value: 0x7f050191
			public const int my_profile_tab_width = 2131034513;
			
			// aapt resource value: 0x7f050192
			public const int notification_action_icon_size = 2131034514;
			
			// aapt resource value: 0x7f050193
			public const int notification_action_text_size = 2131034515;
			
			// aapt resource value: 0x7f050194
			public const int notification_big_circle_margin = 2131034516;
			
			// aapt resource value: 0x7f050195
			public const int notification_content_margin_start = 2131034517;
			
			// aapt resource value: 0x7f050196
			public const int notification_large_icon_height = 2131034518;
			
			// aapt resource value: 0x7f050197
			public const int notification_large_icon_width = 2131034519;
			
			// aapt resource value: 0x7f050198
			public const int notification_main_column_padding_top = 2131034520;
			
			// aapt resource value: 0x7f050199
			public const int notification_media_narrow_margin = 2131034521;
			
			// aapt resource value: 0x7f05019a
			public const int notification_right_icon_size = 2131034522;
			
			// aapt resource value: 0x7f05019b
			public const int notification_right_side_padding_top = 2131034523;
			
			// aapt resource value: 0x7f05019c
			public const int notification_small_icon_background_padding = 2131034524;
			
			// aapt resource value: 0x7f05019d
			public const int notification_small_icon_size_as_large = 2131034525;
			
			// aapt resource value: 0x7f05019e
			public const int notification_subtext_size = 2131034526;
			
			// aapt resource value: 0x7f05019f
			public const int notification_top_pad = 2131034527;
			
			// aapt resource value: 0x7f0501a0
			public const int notification_top_pad_large_text = 2131034528;
			
			// aapt resource value: 0x7f0501a1
			public const int padding_bottom_drawer_footer = 2131034529;
			
			// aapt resource value: 0x7f0501a2
			public const int padding_bottom_home_screen_reward_text = 2131034530;
			
			// aapt resource value: 0x7f0501a3
			public const int padding_bottom_home_screen_scores = 2131034531;
			
			// aapt resource value: 0x7f0501a4
			public const int padding_dialog_frame = 2131034532;
			
			// aapt resource value: 0x7f0501a6
			public const int padding_end_home_screen_scores = 2131034534;
			
			// aapt resource value: 0x7f0501a5
			public const int padding_end_home_screen_score_text = 2131034533;
			
			// aapt resource value: 0x7f0501a7
			public const int padding_my_profile_show_answer = 2131034535;
			
			// aapt resource value: 0x7f0501a8
			public const int padding_profile_basic_info_layout = 2131034536;
			
			// aapt resource value: 0x7f0501a9
			public const int padding_profile_other_info_layout = 2131034537;
			
			// aapt resource value: 0x7f0501aa
			public const int padding_start_drawer = 2131034538;
			
			// aapt resource value: 0x7f0501ab
			public const int padding_start_end_drawer_footer = 2131034539;
			
			// aapt resource value: 0x7f0501ac
			public const int padding_start_end_home_screen_item = 2131034540;
			
			// aapt resource value: 0x7f0501ad
			public const int padding_start_end_home_screen_recent_activities_list_item = 2131034541;
			
			// aapt resource value: 0x7f0501ae
			public const int padding_start_end_login_user_name = 2131034542;
			
			// aapt resource value: 0x7f0501af
			public const int padding_start_end_my_profile_contact_send_verification_code = 2131034543;
			
			// aapt resource value: 0x7f0501b0
			public const int padding_start_end_my_profile_main_content = 2131034544;
			
			// aapt resource value: 0x7f0501b1
			public const int padding_start_end_phone_number_radio_button_edit_text = 2131034545;
			
			// aapt resource value: 0x7f0501b2
			public const int padding_start_end_surveys_available_list_item = 2131034546;
			
			// aapt resource value: 0x7f0501b3
			public const int padding_start_end_surveys_history_search_panel = 2131034547;
			
			// aapt resource value: 0x7f0501b4
			public const int padding_start_end_titled_edit_text = 2131034548;
			
			// aapt resource value: 0x7f0501b5
			public const int padding_start_end_unsubscribe_additional_details = 2131034549;
			
			// aapt resource value: 0x7f0501b6
			public const int padding_start_end_unsubscribe_main_content = 2131034550;
			
			// aapt resource value: 0x7f0501b7
			public const int padding_start_forgot_layout_main_radio_buton = 2131034551;
			
			// aapt resource value: 0x7f0501b8
			public const int padding_start_home_screen_field_text = 2131034552;
			
			// aapt resource value: 0x7f0501b9
			public const int padding_start_recent_activities_filter_list_item = 2131034553;
			
			// aapt resource value: 0x7f0501ba
			public const int padding_top_alert = 2131034554;
			
			// aapt resource value: 0x7f0501bb
			public const int padding_top_bottom_activities = 2131034555;
			
			// aapt resource value: 0x7f0501bc
			public const int padding_top_bottom_contact_us_clickable_area = 2131034556;
			
			// aapt resource value: 0x7f0501bd
			public const int padding_top_bottom_drawer_menu_item = 2131034557;
			
			// aapt resource value: 0x7f0501be
			public const int padding_top_bottom_extend_clickable_area = 2131034558;
			
			// aapt resource value: 0x7f0501bf
			public const int padding_top_bottom_home_more_surveys_container = 2131034559;
			
			// aapt resource value: 0x7f0501c0
			public const int padding_top_bottom_home_see_more_activites_container = 2131034560;
			
			// aapt resource value: 0x7f0501c1
			public const int padding_top_bottom_surveys = 2131034561;
			
			// aapt resource value: 0x7f0501c2
			public const int padding_top_bottom_unsubscribe_additional_details = 2131034562;
			
			// aapt resource value: 0x7f0501c3
			public const int padding_top_drawer_footer = 2131034563;
			
			// aapt resource value: 0x7f0501c4
			public const int padding_top_drawer_user_profile = 2131034564;
			
			// aapt resource value: 0x7f0501c5
			public const int padding_top_home_screen_more_activities = 2131034565;
			
			// aapt resource value: 0x7f0501c6
			public const int padding_top_home_screen_scores = 2131034566;
			
			// aapt resource value: 0x7f0501c7
			public const int padding_top_login_user_name = 2131034567;
			
			// aapt resource value: 0x7f0501c8
			public const int padding_welcome_dialog_header = 2131034568;
			
			// aapt resource value: 0x7f0501c9
			public const int profile_item_next_arrow_height = 2131034569;
			
			// aapt resource value: 0x7f0501ca
			public const int profile_item_next_arrow_width = 2131034570;
			
			// aapt resource value: 0x7f0501cb
			public const int text_size_10dp = 2131034571;
			
			// aapt resource value: 0x7f0501cc
			public const int text_size_11dp = 2131034572;
			
			// aapt resource value: 0x7f0501cd
			public const int text_size_12dp = 2131034573;
			
			// aapt resource value: 0x7f0501ce
			public const int text_size_13dp = 2131034574;
			
			// aapt resource value: 0x7f0501cf
			public const int text_size_14dp = 2131034575;
			
			// aapt resource value: 0x7f0501d0
			public const int text_size_16dp = 2131034576;
			
			// aapt resource value: 0x7f0501d1
			public const int text_size_20dp = 2131034577;
			
			// aapt resource value: 0x7f0501d2
			public const int text_size_24dp = 2131034578;
			
			// aapt resource value: 0x7f0501d3
			public const int text_size_big = 2131034579;
			
			// aapt resource value: 0x7f0501d4
			public const int text_size_button_text = 2131034580;
			
			// aapt resource value: 0x7f0501d5
			public const int text_size_extra = 2131034581;
			
			// aapt resource value: 0x7f0501d6
			public const int text_size_large = 2131034582;
			
			// aapt resource value: 0x7f0501d7
			public const int text_size_middle = 2131034583;
			
			// aapt resource value: 0x7f0501d8
			public const int text_size_normal = 2131034584;
			
			// aapt resource value: 0x7f0501d9
			public const int tooltip_corner_radius = 2131034585;
			
			// aapt resource value: 0x7f0501da
			public const int tooltip_horizontal_padding = 2131034586;
			
			// aapt resource value: 0x7f0501db
			public const int tooltip_margin = 2131034587;
			
			// aapt resource value: 0x7f0501dc
			public const int tooltip_precise_anchor_extra_offset = 2131034588;
			
			// aapt resource value: 0x7f0501dd
			public const int tooltip_precise_anchor_threshold = 2131034589;
			
			// aapt resource value: 0x7f0501de
			public const int tooltip_vertical_padding = 2131034590;
			
			// aapt resource value: 0x7f0501df
			public const int tooltip_y_offset_non_touch = 2131034591;
			
			// aapt resource value: 0x7f0501e0
			public const int tooltip_y_offset_touch = 2131034592;
			
			// aapt resource value: 0x7f0501e1
			public const int alert_dialog_button_text_size = 2131034593;
			
			// aapt resource value: 0x7f0501e2
			public const int alert_dialog_button_text_size_negative = 2131034594;
			
			// aapt resource value: 0x7f0501f8
			public const int contentTextSizeView = 2131034616;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
	}
}
#pragma warning restore 1591
