#pragma warning disable 1591

namespace PineCone.Droid {
	public partial class Resource {
		public class Drawable {
			/// <summary>Drawable resource</summary>
			public const int abc_ab_share_pack_mtrl_alpha = 2131099648;

			/// <summary>Drawable resource</summary>
			public const int abc_action_bar_item_background_material = 2131099649;

			/// <summary>Drawable resource</summary>
			public const int abc_btn_borderless_material = 2131099650;

			/// <summary>Drawable resource</summary>
			public const int abc_btn_check_material = 2131099651;

			/// <summary>Drawable resource</summary>
			public const int abc_btn_check_to_on_mtrl_000 = 2131099652;

			/// <summary>Drawable resource</summary>
			public const int abc_btn_check_to_on_mtrl_015 = 2131099653;

			/// <summary>Drawable resource</summary>
			public const int abc_btn_colored_material = 2131099654;

			/// <summary>Drawable resource</summary>
			public const int abc_btn_default_mtrl_shape = 2131099655;

			/// <summary>Drawable resource</summary>
			public const int abc_btn_radio_material = 2131099656;

			/// <summary>Drawable resource</summary>
			public const int abc_btn_radio_to_on_mtrl_000 = 2131099657;

			/// <summary>Drawable resource</summary>
			public const int abc_btn_radio_to_on_mtrl_015 = 2131099658;

			/// <summary>Drawable resource</summary>
			public const int abc_btn_switch_to_on_mtrl_00001 = 2131099659;

			/// <summary>Drawable resource</summary>
			public const int abc_btn_switch_to_on_mtrl_00012 = 2131099660;

			/// <summary>Drawable resource</summary>
			public const int abc_cab_background_internal_bg = 2131099661;

			/// <summary>Drawable resource</summary>
			public const int abc_cab_background_top_material = 2131099662;

			/// <summary>Drawable resource</summary>
			public const int abc_cab_background_top_mtrl_alpha = 2131099663;

			/// <summary>Drawable resource</summary>
			public const int abc_control_background_material = 2131099664;

			/// <summary>Drawable resource</summary>
			public const int abc_dialog_material_background = 2131099665;

			/// <summary>Drawable resource</summary>
			public const int abc_edit_text_material = 2131099666;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_ab_back_material = 2131099667;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_arrow_drop_right_black_24dp = 2131099668;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_clear_material = 2131099669;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_commit_search_api_mtrl_alpha = 2131099670;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_go_search_api_material = 2131099671;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_menu_copy_mtrl_am_alpha = 2131099672;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_menu_cut_mtrl_alpha = 2131099673;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_menu_overflow_material = 2131099674;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_menu_paste_mtrl_am_alpha = 2131099675;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_menu_selectall_mtrl_alpha = 2131099676;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_menu_share_mtrl_alpha = 2131099677;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_search_api_material = 2131099678;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_star_black_16dp = 2131099679;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_star_black_36dp = 2131099680;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_star_black_48dp = 2131099681;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_star_half_black_16dp = 2131099682;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_star_half_black_36dp = 2131099683;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_star_half_black_48dp = 2131099684;

			/// <summary>Drawable resource</summary>
			public const int abc_ic_voice_search_api_material = 2131099685;

			/// <summary>Drawable resource</summary>
			public const int abc_item_background_holo_dark = 2131099686;

			/// <summary>Drawable resource</summary>
			public const int abc_item_background_holo_light = 2131099687;

			/// <summary>Drawable resource</summary>
			public const int abc_list_divider_mtrl_alpha = 2131099688;

			/// <summary>Drawable resource</summary>
			public const int abc_list_focused_holo = 2131099689;

			/// <summary>Drawable resource</summary>
			public const int abc_list_longpressed_holo = 2131099690;

			/// <summary>Drawable resource</summary>
			public const int abc_list_pressed_holo_dark = 2131099691;

			/// <summary>Drawable resource</summary>
			public const int abc_list_pressed_holo_light = 2131099692;

			/// <summary>Drawable resource</summary>
			public const int abc_list_selector_background_transition_holo_dark = 2131099693;

			/// <summary>Drawable resource</summary>
			public const int abc_list_selector_background_transition_holo_light = 2131099694;

			/// <summary>Drawable resource</summary>
			public const int abc_list_selector_disabled_holo_dark = 2131099695;

			/// <summary>Drawable resource</summary>
			public const int abc_list_selector_disabled_holo_light = 2131099696;

			/// <summary>Drawable resource</summary>
			public const int abc_list_selector_holo_dark = 2131099697;

			/// <summary>Drawable resource</summary>
			public const int abc_list_selector_holo_light = 2131099698;

			/// <summary>Drawable resource</summary>
			public const int abc_menu_hardkey_panel_mtrl_mult = 2131099699;

			/// <summary>Drawable resource</summary>
			public const int abc_popup_background_mtrl_mult = 2131099700;

			/// <summary>Drawable resource</summary>
			public const int abc_ratingbar_indicator_material = 2131099701;

			/// <summary>Drawable resource</summary>
			public const int abc_ratingbar_material = 2131099702;

			/// <summary>Drawable resource</summary>
			public const int abc_ratingbar_small_material = 2131099703;

			/// <summary>Drawable resource</summary>
			public const int abc_scrubber_control_off_mtrl_alpha = 2131099704;

			/// <summary>Drawable resource</summary>
			public const int abc_scrubber_control_to_pressed_mtrl_000 = 2131099705;

			/// <summary>Drawable resource</summary>
			public const int abc_scrubber_control_to_pressed_mtrl_005 = 2131099706;

			/// <summary>Drawable resource</summary>
			public const int abc_scrubber_primary_mtrl_alpha = 2131099707;

			/// <summary>Drawable resource</summary>
			public const int abc_scrubber_track_mtrl_alpha = 2131099708;

			/// <summary>Drawable resource</summary>
			public const int abc_seekbar_thumb_material = 2131099709;

			/// <summary>Drawable resource</summary>
			public const int abc_seekbar_tick_mark_material = 2131099710;

			/// <summary>Drawable resource</summary>
			public const int abc_seekbar_track_material = 2131099711;

			/// <summary>Drawable resource</summary>
			public const int abc_spinner_mtrl_am_alpha = 2131099712;

			/// <summary>Drawable resource</summary>
			public const int abc_spinner_textfield_background_material = 2131099713;

			/// <summary>Drawable resource</summary>
			public const int abc_switch_thumb_material = 2131099714;

			/// <summary>Drawable resource</summary>
			public const int abc_switch_track_mtrl_alpha = 2131099715;

			/// <summary>Drawable resource</summary>
			public const int abc_tab_indicator_material = 2131099716;

			/// <summary>Drawable resource</summary>
			public const int abc_tab_indicator_mtrl_alpha = 2131099717;

			/// <summary>Drawable resource</summary>
			public const int abc_textfield_activated_mtrl_alpha = 2131099725;

			/// <summary>Drawable resource</summary>
			public const int abc_textfield_default_mtrl_alpha = 2131099726;

			/// <summary>Drawable resource</summary>
			public const int abc_textfield_search_activated_mtrl_alpha = 2131099727;

			/// <summary>Drawable resource</summary>
			public const int abc_textfield_search_default_mtrl_alpha = 2131099728;

			/// <summary>Drawable resource</summary>
			public const int abc_textfield_search_material = 2131099729;

			/// <summary>Drawable resource</summary>
			public const int abc_text_cursor_material = 2131099718;

			/// <summary>Drawable resource</summary>
			public const int abc_text_select_handle_left_mtrl_dark = 2131099719;

			/// <summary>Drawable resource</summary>
			public const int abc_text_select_handle_left_mtrl_light = 2131099720;

			/// <summary>Drawable resource</summary>
			public const int abc_text_select_handle_middle_mtrl_dark = 2131099721;

			/// <summary>Drawable resource</summary>
			public const int abc_text_select_handle_middle_mtrl_light = 2131099722;

			/// <summary>Drawable resource</summary>
			public const int abc_text_select_handle_right_mtrl_dark = 2131099723;

			/// <summary>Drawable resource</summary>
			public const int abc_text_select_handle_right_mtrl_light = 2131099724;

			/// <summary>Drawable resource</summary>
			public const int abc_vector_test = 2131099730;

			/// <summary>Drawable resource</summary>
			public const int account_setup_tab_underline_selector = 2131099731;

			/// <summary>Drawable resource</summary>
			public const int actionbar_back = 2131099733;

			/// <summary>Drawable resource</summary>
			public const int actionbar_back_icon = 2131099734;

			/// <summary>Drawable resource</summary>
			public const int action_bar_button_background_selector = 2131099732;

			/// <summary>Drawable resource</summary>
			public const int add_new_member_button_selector = 2131099735;

			/// <summary>Drawable resource</summary>
			public const int agreement_checkbox_background_selector = 2131099736;

			/// <summary>Drawable resource</summary>
			public const int app_icon = 2131099737;

			/// <summary>Drawable resource</summary>
			public const int calendar_normal = 2131099738;

			/// <summary>Drawable resource</summary>
			public const int chat = 2131099739;

			/// <summary>Drawable resource</summary>
			public const int chat_notification_count_bg = 2131099740;

			/// <summary>Drawable resource</summary>
			public const int common_full_open_on_phone = 2131099741;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_icon_dark = 2131099742;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_icon_dark_focused = 2131099743;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_icon_dark_normal = 2131099744;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_icon_dark_normal_background = 2131099745;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_icon_disabled = 2131099746;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_icon_light = 2131099747;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_icon_light_focused = 2131099748;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_icon_light_normal = 2131099749;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_icon_light_normal_background = 2131099750;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_text_dark = 2131099751;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_text_dark_focused = 2131099752;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_text_dark_normal = 2131099753;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_text_dark_normal_background = 2131099754;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_text_disabled = 2131099755;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_text_light = 2131099756;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_text_light_focused = 2131099757;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_text_light_normal = 2131099758;

			/// <summary>Drawable resource</summary>
			public const int common_google_signin_btn_text_light_normal_background = 2131099759;

			/// <summary>Drawable resource</summary>
			public const int contact_us_image = 2131099760;

			/// <summary>Drawable resource</summary>
			public const int contact_us_normal_sidebar = 2131099761;

			/// <summary>Drawable resource</summary>
			public const int contact_us_selected_sidebar = 2131099762;

			/// <summary>Drawable resource</summary>
			public const int custom_action_bar_back_button_selector = 2131099763;

			/// <summary>Drawable resource</summary>
			public const int custom_radio_button_background = 2131099764;

			/// <summary>Drawable resource</summary>
			public const int custom_spinner_drop_down_item_selector = 2131099765;

			/// <summary>Drawable resource</summary>
			public const int delete = 2131099766;

			/// <summary>Drawable resource</summary>
			public const int drawer_menu_about_us_icon_selector = 2131099767;

			/// <summary>Drawable resource</summary>
			public const int drawer_menu_contact_us_icon_selector = 2131099768;

			/// <summary>Drawable resource</summary>
			public const int drawer_menu_faq_icon_selector = 2131099769;

			/// <summary>Drawable resource</summary>
			public const int drawer_menu_home_icon_selector = 2131099770;

			/// <summary>Drawable resource</summary>
			public const int drawer_menu_item_selector = 2131099771;

			/// <summary>Drawable resource</summary>
			public const int drawer_menu_logout_icon_selector = 2131099772;

			/// <summary>Drawable resource</summary>
			public const int drawer_menu_my_profile_icon_selector = 2131099773;

			/// <summary>Drawable resource</summary>
			public const int drawer_menu_rewards_icon_selector = 2131099774;

			/// <summary>Drawable resource</summary>
			public const int drawer_menu_surveys_icon_selector = 2131099775;

			/// <summary>Drawable resource</summary>
			public const int drawer_push_notifications_thumb_selector = 2131099776;

			/// <summary>Drawable resource</summary>
			public const int drawer_push_notifications_track_selector = 2131099777;

			/// <summary>Drawable resource</summary>
			public const int edit_button_selector = 2131099778;

			/// <summary>Drawable resource</summary>
			public const int faq_normal_sidebar = 2131099779;

			/// <summary>Drawable resource</summary>
			public const int faq_selected_sidebar = 2131099780;

			/// <summary>Drawable resource</summary>
			public const int filter_icon = 2131099781;

			/// <summary>Drawable resource</summary>
			public const int filter_icon_applied = 2131099782;

			/// <summary>Drawable resource</summary>
			public const int forgot_user_radio_button = 2131099783;

			/// <summary>Drawable resource</summary>
			public const int sellelio_bg_texture = 2131099784;

			/// <summary>Drawable resource</summary>
			public const int sellelio_category_alt_text_bg = 2131099785;

			/// <summary>Drawable resource</summary>
			public const int sellelio_channel_alt_text_bg = 2131099786;

			/// <summary>Drawable resource</summary>
			public const int sellelio_channel_unread_count_bg = 2131099787;

			/// <summary>Drawable resource</summary>
			public const int sellelio_chat_bubble_left = 2131099788;

			/// <summary>Drawable resource</summary>
			public const int sellelio_chat_bubble_right = 2131099789;

			/// <summary>Drawable resource</summary>
			public const int sellelio_contact_us_btn_bg = 2131099790;

			/// <summary>Drawable resource</summary>
			public const int sellelio_faq_category_listitem_bg = 2131099791;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_action_contact_us = 2131099792;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_action_search_dark = 2131099793;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_action_search_light = 2131099794;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_attach = 2131099795;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_cancel = 2131099796;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_image_loading_placeholder = 2131099797;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_message_status_pending = 2131099798;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_message_status_sent = 2131099799;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_play = 2131099800;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_record = 2131099801;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_send = 2131099802;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_send_normal = 2131099803;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_stop = 2131099804;

			/// <summary>Drawable resource</summary>
			public const int sellelio_ic_unread_count = 2131099805;

			/// <summary>Drawable resource</summary>
			public const int sellelio_message_chip_bg = 2131099806;

			/// <summary>Drawable resource</summary>
			public const int sellelio_message_list_bg = 2131099807;

			/// <summary>Drawable resource</summary>
			public const int sellelio_message_unknown_bg = 2131099808;

			/// <summary>Drawable resource</summary>
			public const int sellelio_message_unknown_icon = 2131099809;

			/// <summary>Drawable resource</summary>
			public const int sellelio_voice_message_seekbar = 2131099810;

			/// <summary>Drawable resource</summary>
			public const int sellelio_voice_message_seekbar_thumb = 2131099811;

			/// <summary>Drawable resource</summary>
			public const int sellelio_voice_visualizer_drawable = 2131099812;

			/// <summary>Drawable resource</summary>
			public const int googleg_disabled_color_18 = 2131099813;

			/// <summary>Drawable resource</summary>
			public const int googleg_standard_color_18 = 2131099814;

			/// <summary>Drawable resource</summary>
			public const int home_bottom_section = 2131099815;

			/// <summary>Drawable resource</summary>
			public const int home_image = 2131099816;

			/// <summary>Drawable resource</summary>
			public const int home_menu = 2131099817;

			/// <summary>Drawable resource</summary>
			public const int home_normal_sidebar = 2131099818;

			/// <summary>Drawable resource</summary>
			public const int home_notification_bg = 2131099819;

			/// <summary>Drawable resource</summary>
			public const int home_reward_icon = 2131099820;

			/// <summary>Drawable resource</summary>
			public const int home_score_bg = 2131099821;

			/// <summary>Drawable resource</summary>
			public const int home_selected_sidebar = 2131099822;

			/// <summary>Drawable resource</summary>
			public const int info_normal_sidebar = 2131099823;

			/// <summary>Drawable resource</summary>
			public const int info_selected_sidebar = 2131099824;

			/// <summary>Drawable resource</summary>
			public const int input_code_edit_text_border_selector = 2131099825;

			/// <summary>Drawable resource</summary>
			public const int input_code_edit_text_error_border = 2131099826;

			/// <summary>Drawable resource</summary>
			public const int login_entering_field_border = 2131099828;

			/// <summary>Drawable resource</summary>
			public const int Log_Out = 2131099827;

			/// <summary>Drawable resource</summary>
			public const int my_account_normal_sidebar = 2131099829;

			/// <summary>Drawable resource</summary>
			public const int my_account_selected_sidebar = 2131099830;

			/// <summary>Drawable resource</summary>
			public const int my_profile_tab_selector = 2131099831;

			/// <summary>Drawable resource</summary>
			public const int notification_action_background = 2131099832;

			/// <summary>Drawable resource</summary>
			public const int notification_bg = 2131099833;

			/// <summary>Drawable resource</summary>
			public const int notification_bg_low = 2131099834;

			/// <summary>Drawable resource</summary>
			public const int notification_bg_low_normal = 2131099835;

			/// <summary>Drawable resource</summary>
			public const int notification_bg_low_pressed = 2131099836;

			/// <summary>Drawable resource</summary>
			public const int notification_bg_normal = 2131099837;

			/// <summary>Drawable resource</summary>
			public const int notification_bg_normal_pressed = 2131099838;

			/// <summary>Drawable resource</summary>
			public const int notification_icon_background = 2131099839;

			/// <summary>Drawable resource</summary>
			public const int notification_template_icon_bg = 2131099840;

			/// <summary>Drawable resource</summary>
			public const int notification_template_icon_low_bg = 2131099841;

			/// <summary>Drawable resource</summary>
			public const int notification_tile_bg = 2131099842;

			/// <summary>Drawable resource</summary>
			public const int notify_panel_notification_icon_bg = 2131099843;

			/// <summary>Drawable resource</summary>
			public const int pinecone_bottom_background = 2131099844;

			/// <summary>Drawable resource</summary>
			public const int pinecone_bottom_background_part = 2131099845;

			/// <summary>Drawable resource</summary>
			public const int pinecone_logo = 2131099846;

			/// <summary>Drawable resource</summary>
			public const int pinecone_logo_forgot = 2131099847;

			/// <summary>Drawable resource</summary>
			public const int pinecone_logo_home = 2131099848;

			/// <summary>Drawable resource</summary>
			public const int pinecone_logo_sidebar = 2131099849;

			/// <summary>Drawable resource</summary>
			public const int pinecone_notification = 2131099850;

			/// <summary>Drawable resource</summary>
			public const int pinecone_splash = 2131099851;

			/// <summary>Drawable resource</summary>
			public const int profile_pic_default = 2131099852;

			/// <summary>Drawable resource</summary>
			public const int radio_button_not_selected = 2131099853;

			/// <summary>Drawable resource</summary>
			public const int radio_button_selected = 2131099854;

			/// <summary>Drawable resource</summary>
			public const int recent_activities_recycle_view_drawble_divider = 2131099855;

			/// <summary>Drawable resource</summary>
			public const int rewards_normal_sidebar = 2131099856;

			/// <summary>Drawable resource</summary>
			public const int rewards_selected_sidebar = 2131099857;

			/// <summary>Drawable resource</summary>
			public const int search_icon = 2131099858;

			/// <summary>Drawable resource</summary>
			public const int send_verification_button_selector = 2131099859;

			/// <summary>Drawable resource</summary>
			public const int spinner_drop_down_arrow = 2131099860;

			/// <summary>Drawable resource</summary>
			public const int start_button_selector = 2131099861;

			/// <summary>Drawable resource</summary>
			public const int submit_button_selector = 2131099862;

			/// <summary>Drawable resource</summary>
			public const int surveys_normal_sidebar = 2131099864;

			/// <summary>Drawable resource</summary>
			public const int surveys_selected_sidebar = 2131099865;

			/// <summary>Drawable resource</summary>
			public const int surveys_tab_surveys_total_count_selector = 2131099866;

			/// <summary>Drawable resource</summary>
			public const int survey_image = 2131099863;

			/// <summary>Drawable resource</summary>
			public const int tick = 2131099867;

			/// <summary>Drawable resource</summary>
			public const int tick_selected = 2131099868;

			/// <summary>Drawable resource</summary>
			public const int titled_edit_text_border_selector = 2131099869;

			/// <summary>Drawable resource</summary>
			public const int titled_edit_text_error_border = 2131099870;

			/// <summary>Drawable resource</summary>
			public const int titled_spinner_background_selector = 2131099871;

			/// <summary>Drawable resource</summary>
			public const int tooltip_frame_dark = 2131099872;

			/// <summary>Drawable resource</summary>
			public const int tooltip_frame_light = 2131099873;

			/// <summary>Drawable resource</summary>
			public const int web_errors_dialog_shadow = 2131099874;

			/// <summary>Drawable resource</summary>
			public const int signup_err_shape = 2131099875;

			/// <summary>Drawable resource</summary>
			public const int signup_normal_shape = 2131099876;

			/// <summary>Drawable resource</summary>
			public const int cool_notification = 2131099912;
			public const int divider_rect_light_gray = 2131099904;
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
		}
	}
}
#pragma warning restore 1591
