#pragma warning disable 1591

namespace PineCone.Droid
{
	/// <summary>
	///  Designer generated class for the access to the resources
	/// </summary>
	public partial class Resource
	{
		public class String
		{
			
			public const int abc_action_bar_home_description = 2131492864;
			
			public const int abc_action_bar_up_description = 2131492865;
			
			public const int abc_action_menu_overflow_description = 2131492866;
			
			public const int abc_action_mode_done = 2131492867;
			
			public const int abc_activitychooserview_choose_application = 2131492869;
			
			public const int abc_activity_chooser_view_see_all = 2131492868;
			
			public const int abc_capital_off = 2131492870;
			
			public const int abc_capital_on = 2131492871;
			
			public const int abc_font_family_body_1_material = 2131492872;
			
			public const int abc_font_family_body_2_material = 2131492873;
			
			public const int abc_font_family_button_material = 2131492874;
			
			public const int abc_font_family_caption_material = 2131492875;
			
			public const int abc_font_family_display_1_material = 2131492876;
			
			public const int abc_font_family_display_2_material = 2131492877;
			
			public const int abc_font_family_display_3_material = 2131492878;
			
			public const int abc_font_family_display_4_material = 2131492879;
			
			public const int abc_font_family_headline_material = 2131492880;
			
			public const int abc_font_family_menu_material = 2131492881;
			
			public const int abc_font_family_subhead_material = 2131492882;
			
			public const int abc_font_family_title_material = 2131492883;
			
			public const int abc_searchview_description_clear = 2131492885;
			
			public const int abc_searchview_description_query = 2131492886;
			
			public const int abc_searchview_description_search = 2131492887;
			
			public const int abc_searchview_description_submit = 2131492888;
			
			public const int abc_searchview_description_voice = 2131492889;
			
			public const int abc_search_hint = 2131492884;
			
			public const int abc_shareactionprovider_share_with = 2131492890;
			
			public const int abc_shareactionprovider_share_with_application = 2131492891;
			
			public const int abc_toolbar_collapse_description = 2131492892;
			
			public const int account_locked = 2131492893;
			
			public const int account_setup_phone_number = 2131492894;
			
			public const int account_setup_security_questions = 2131492895;
			
			public const int account_setup_security_questions_message = 2131492896;
			
			public const int account_setup_skip = 2131492897;
			
			public const int account_setup_title = 2131492898;
			
			public const int action_bar_back_title = 2131492899;
			
			public const int app_name = 2131492900;
			
			public const int availability_expected_return = 2131492901;
			
			public const int availability_unavailable_date = 2131492902;
			
			public const int button_add_new_member = 2131492903;
			
			public const int button_back = 2131492904;
			
			public const int button_cancel = 2131492905;
			
			public const int button_close = 2131492906;
			
			public const int button_confirm = 2131492907;
			
			public const int button_edit = 2131492908;
			
			public const int button_next = 2131492909;
			
			public const int button_no = 2131492910;
			
			public const int button_ok = 2131492911;
			
			public const int button_save_update = 2131492912;
			
			public const int button_send_verification_code = 2131492913;
			
			public const int button_start = 2131492914;
			
			public const int button_submit = 2131492915;
			
			public const int button_unsubscribe = 2131492916;
			
			public const int button_update = 2131492917;
			
			public const int button_update_password = 2131492918;
			
			public const int button_validate = 2131492919;
			
			public const int button_verify = 2131492920;
			
			public const int button_yes = 2131492921;
			
			public const int common_google_play_services_enable_button = 2131492923;
			
			public const int common_google_play_services_enable_text = 2131492924;
			
			public const int common_google_play_services_enable_title = 2131492925;
			
			public const int common_google_play_services_install_button = 2131492926;
			
			public const int common_google_play_services_install_text = 2131492927;
			
			public const int common_google_play_services_install_title = 2131492928;
			
			public const int common_google_play_services_notification_ticker = 2131492929;
			
			public const int common_google_play_services_unknown_issue = 2131492930;
			
			public const int common_google_play_services_unsupported_text = 2131492931;
			
			public const int common_google_play_services_update_button = 2131492932;
			
			public const int common_google_play_services_update_text = 2131492933;
			
			public const int common_google_play_services_update_title = 2131492934;
			
			public const int common_google_play_services_updating_text = 2131492935;
			
			public const int common_google_play_services_wear_update_text = 2131492936;
			
			public const int common_open_on_phone = 2131492937;
			
			public const int common_signin_button_text = 2131492938;
			
			public const int common_signin_button_text_long = 2131492939;
			
			public const int com_crashlytics_android_build_id = 2131492922;
			
			public const int contact_us_auto_respond_we_are_sorry = 2131492940;
			
			public const int contact_us_email = 2131492941;
			
			public const int contact_us_email_invalid = 2131492942;
			
			public const int contact_us_empty_field_text = 2131492943;
			
			public const int contact_us_empty_item_in_list = 2131492944;
			
			public const int contact_us_full_name = 2131492945;
			
			public const int contact_us_please_be_careful_text = 2131492946;
			
			public const int contact_us_please_you_are_not_member_text = 2131492947;
			
			public const int contact_us_questions = 2131492948;
			
			public const int contact_us_study_number = 2131492949;
			
			public const int contact_us_submit_button = 2131492950;
			
			public const int contact_us_user_id = 2131492951;
			
			public const int contact_us_was_this_helpful = 2131492952;
			
			public const int contact_us_we_are_happy_text = 2131492953;
			
			public const int default_web_client_id = 2131492954;
			
			public const int demographics_date_of_birth = 2131492955;
			
			public const int demographics_education = 2131492956;
			
			public const int demographics_employment = 2131492957;
			
			public const int demographics_gender = 2131492958;
			
			public const int demographics_income = 2131492959;
			
			public const int demographics_job_occupation = 2131492960;
			
			public const int demographics_martial_status = 2131492961;
			
			public const int drawer_menu_item_about_us = 2131492962;
			
			public const int drawer_menu_item_contact_us = 2131492963;
			
			public const int drawer_menu_item_copyright = 2131492964;
			
			public const int drawer_menu_item_faq = 2131492965;
			
			public const int drawer_menu_item_home = 2131492966;
			
			public const int drawer_menu_item_impressum = 2131492967;
			
			public const int drawer_menu_item_logout = 2131492968;
			
			public const int drawer_menu_item_membership_agreement = 2131492969;
			
			public const int drawer_menu_item_my_profile = 2131492970;
			
			public const int drawer_menu_item_privacy_policy = 2131492971;
			
			public const int drawer_menu_item_push_notifications = 2131492972;
			
			public const int drawer_menu_item_rewards = 2131492974;
			
			public const int drawer_menu_item_reward_policy = 2131492973;
			
			public const int drawer_menu_item_security_notices = 2131492975;
			
			public const int drawer_menu_item_surveys = 2131492976;
			
			public const int drawer_menu_item_unsubscribe = 2131492977;
			
			public const int email_id_is_invalid = 2131492978;
			
			public const int enter_username_and_password = 2131492979;
			
			public const int exclude_country_code_hint = 2131492980;
			
			public const int fcm_fallback_notification_channel_label = 2131492981;
			
			public const int firebase_database_url = 2131492982;
			
			public const int forget_password = 2131492983;
			
			public const int forgot_screen_answer_hint = 2131492984;
			
			public const int forgot_screen_button_back = 2131492985;
			
			public const int forgot_screen_button_cancel = 2131492986;
			
			public const int forgot_screen_button_next = 2131492987;
			
			public const int forgot_screen_button_submit = 2131492988;
			
			public const int forgot_screen_button_submit_and_login = 2131492989;
			
			public const int forgot_screen_button_to_login = 2131492990;
			
			public const int forgot_screen_check_email_message = 2131492991;
			
			public const int forgot_screen_code_sent_successfully = 2131492992;
			
			public const int forgot_screen_description_choose_mode = 2131492993;
			
			public const int forgot_screen_description_please_enter_email = 2131492994;
			
			public const int forgot_screen_description_security_question = 2131492995;
			
			public const int forgot_screen_description_send_code_via = 2131492996;
			
			public const int forgot_screen_description_temporary_code = 2131492997;
			
			public const int forgot_screen_edit_text_email_hint = 2131492998;
			
			public const int forgot_screen_edit_text_enter_user_id = 2131492999;
			
			public const int forgot_screen_email_with_password_reset_link_sent = 2131493000;
			
			public const int forgot_screen_email_with_user_id_sent = 2131493001;
			
			public const int forgot_screen_label_date_of_birth = 2131493002;
			
			public const int forgot_screen_label_password_doesnt_match = 2131493003;
			
			public const int forgot_screen_radio_button_forgot_password = 2131493004;
			
			public const int forgot_screen_radio_button_forgot_user_id = 2131493005;
			
			public const int forgot_screen_radio_button_phone_number = 2131493006;
			
			public const int forgot_screen_radio_button_security_question = 2131493007;
			
			public const int forgot_screen_radio_button_text_message = 2131493008;
			
			public const int forgot_screen_radio_button_voice_call = 2131493009;
			
			public const int forgot_screen_resend_code = 2131493010;
			
			public const int forgot_screen_title_reset_password = 2131493011;
			
			public const int forgot_screen_title_retrieve_user_id = 2131493012;
			
			public const int forgot_screen_title_trouble = 2131493013;
			
			public const int forgot_screen_user_id_field_empty = 2131493014;
			
			public const int sellelio_activity_title_article_detail = 2131493015;
			
			public const int sellelio_activity_title_article_list = 2131493016;
			
			public const int sellelio_activity_title_category_list = 2131493017;
			
			public const int sellelio_activity_title_channel_list = 2131493018;
			
			public const int sellelio_all_members_away_message = 2131493019;
			
			public const int sellelio_campaign_notification_channel_name = 2131493020;
			
			public const int sellelio_channel_disabled = 2131493021;
			
			public const int sellelio_channel_list_empty = 2131493022;
			
			public const int sellelio_chat_camera_permissions_granted = 2131493023;
			
			public const int sellelio_chat_camera_permissions_not_granted = 2131493024;
			
			public const int sellelio_chat_camera_permissions_rationale = 2131493025;
			
			public const int sellelio_chat_capture_from_camera = 2131493026;
			
			public const int sellelio_chat_deeplink = 2131493027;
			
			public const int sellelio_chat_deeplink_faq = 2131493028;
			
			public const int sellelio_chat_message_composer_hint = 2131493029;
			
			public const int sellelio_chat_message_time_other_year = 2131493030;
			
			public const int sellelio_chat_message_time_this_year_long = 2131493031;
			
			public const int sellelio_chat_message_time_this_year_short = 2131493032;
			
			public const int sellelio_chat_message_time_today = 2131493033;
			
			public const int sellelio_chat_rating_submit = 2131493034;
			
			public const int sellelio_chat_resolution_confirmation_prompt = 2131493035;
			
			public const int sellelio_chat_resolution_confirmation_prompt_negative = 2131493036;
			
			public const int sellelio_chat_resolution_confirmation_prompt_positive = 2131493037;
			
			public const int sellelio_chat_resolution_suggestions_prompt = 2131493038;
			
			public const int sellelio_chat_resolution_survey_question = 2131493039;
			
			public const int sellelio_chat_resolution_user_comments_hint = 2131493040;
			
			public const int sellelio_chat_select_from_gallery = 2131493041;
			
			public const int sellelio_chat_unknown_content_type = 2131493042;
			
			public const int sellelio_chat_voice_messaging_audio_recording_permission_rationale = 2131493043;
			
			public const int sellelio_chat_voice_messaging_permissions_granted = 2131493044;
			
			public const int sellelio_chat_voice_messaging_permissions_not_granted = 2131493045;
			
			public const int sellelio_chat_voice_messaging_permissions_rationale = 2131493046;
			
			public const int sellelio_chat_voice_messaging_write_storage_permission_rationale = 2131493047;
			
			public const int sellelio_contact_us = 2131493048;
			
			public const int sellelio_content_description_attach_picture = 2131493049;
			
			public const int sellelio_content_description_send_message = 2131493050;
			
			public const int sellelio_content_description_send_voice_message = 2131493051;
			
			public const int sellelio_content_description_upload_status = 2131493052;
			
			public const int sellelio_conversation_notification_channel_name = 2131493053;
			
			public const int sellelio_currently_replying_in_2_hours = 2131493054;
			
			public const int sellelio_currently_replying_in_a_minute = 2131493055;
			
			public const int sellelio_currently_replying_in_an_hour = 2131493056;
			
			public const int sellelio_currently_replying_in_few_hours = 2131493057;
			
			public const int sellelio_currently_replying_in_x_minutes = 2131493058;
			
			public const int sellelio_default_agent_name = 2131493059;
			
			public const int sellelio_error_message_account_not_active = 2131493060;
			
			public const int sellelio_error_message_failed_to_launch_support_section = 2131493061;
			
			public const int sellelio_error_message_faq_section_not_enabled = 2131493062;
			
			public const int sellelio_error_message_inbox_section_not_enabled = 2131493063;
			
			public const int sellelio_error_message_init_not_completed = 2131493064;
			
			public const int sellelio_error_message_init_not_completed_method_name_placeholder = 2131493065;
			
			public const int sellelio_error_message_not_connected_to_internet = 2131493066;
			
			public const int sellelio_error_message_token_failed = 2131493067;
			
			public const int sellelio_error_no_matching_faqs_found = 2131493069;
			
			public const int sellelio_error_no_matching_faq_categories_found = 2131493068;
			
			public const int sellelio_error_send_message_when_no_internet = 2131493070;
			
			public const int sellelio_faqs_reload_and_redirect = 2131493080;
			
			public const int sellelio_faq_downvote = 2131493071;
			
			public const int sellelio_faq_failed_to_load = 2131493072;
			
			public const int sellelio_faq_list_empty = 2131493073;
			
			public const int sellelio_faq_rich_media_content_cannot_be_displayed = 2131493074;
			
			public const int sellelio_faq_search_query_hint = 2131493075;
			
			public const int sellelio_faq_upvote = 2131493076;
			
			public const int sellelio_faq_video_loading = 2131493077;
			
			public const int sellelio_faq_vote_successful = 2131493078;
			
			public const int sellelio_faq_voting_prompt = 2131493079;
			
			public const int sellelio_file_provider_authority = 2131493081;
			
			public const int sellelio_menu_item_contact_us = 2131493082;
			
			public const int sellelio_menu_item_search_faqs = 2131493083;
			
			public const int sellelio_menu_item_toggle_speaker = 2131493084;
			
			public const int sellelio_message_content_copied_to_clipboard = 2131493085;
			
			public const int sellelio_message_sending_failed = 2131493086;
			
			public const int sellelio_no = 2131493087;
			
			public const int sellelio_placeholder_app_name = 2131493088;
			
			public const int sellelio_placeholder_minutes = 2131493089;
			
			public const int sellelio_promotional_message_notification_title = 2131493090;
			
			public const int sellelio_speaker_phone_off = 2131493091;
			
			public const int sellelio_speaker_phone_on = 2131493092;
			
			public const int sellelio_support_message_notification_title = 2131493093;
			
			public const int sellelio_typically_replies_within_2_hours = 2131493094;
			
			public const int sellelio_typically_replies_within_a_minute = 2131493095;
			
			public const int sellelio_typically_replies_within_an_hour = 2131493096;
			
			public const int sellelio_typically_replies_within_few_hours = 2131493097;
			
			public const int sellelio_typically_replies_within_x_minutes = 2131493098;
			
			public const int sellelio_unknown_message_fragment = 2131493099;
			
			public const int sellelio_voice_message_preview = 2131493100;
			
			public const int sellelio_voice_message_preview_duration_tag = 2131493101;
			
			public const int sellelio_voice_message_too_long = 2131493102;
			
			public const int sellelio_voice_message_too_short = 2131493103;
			
			public const int sellelio_xiaomi_auto_start_prompt_message = 2131493104;
			
			public const int sellelio_xiaomi_auto_start_prompt_negative = 2131493105;
			
			public const int sellelio_xiaomi_auto_start_prompt_positive = 2131493106;
			
			public const int sellelio_yes = 2131493107;
			
			public const int gcm_defaultSenderId = 2131493108;
			
			public const int google_api_key = 2131493109;
			
			public const int google_app_id = 2131493110;
			
			public const int google_crash_reporting_api_key = 2131493111;
			
			public const int google_storage_bucket = 2131493112;
			
			public const int hide_password = 2131493113;
			
			public const int home_available_surveys = 2131493114;
			
			public const int home_footer_text = 2131493115;
			
			public const int home_image_text_be_an = 2131493116;
			
			public const int home_image_text_influencer = 2131493117;
			
			public const int home_recent_activities = 2131493118;
			
			public const int home_see_more_activities = 2131493119;
			
			public const int home_surveys_no_record_avaialble = 2131493120;
			
			public const int home_zero_points = 2131493121;
			
			public const int household_member_format = 2131493122;
			
			public const int input_code_here = 2131493123;
			
			public const int login_button = 2131493124;
			
			public const int my_profile_accept_terms_and_conditions = 2131493125;
			
			public const int my_profile_answer = 2131493126;
			
			public const int my_profile_answer_is_empty = 2131493127;
			
			public const int my_profile_answer_is_long = 2131493128;
			
			public const int my_profile_confirm_new_password = 2131493129;
			
			public const int my_profile_contact_note = 2131493130;
			
			public const int my_profile_contact_number = 2131493131;
			
			public const int my_profile_current_password = 2131493132;
			
			public const int my_profile_email_id = 2131493133;
			
			public const int my_profile_empty_email_id_mask = 2131493134;
			
			public const int my_profile_empty_phone_number_mask = 2131493135;
			
			public const int my_profile_existed_email_id_mask_format = 2131493136;
			
			public const int my_profile_existed_phone_number_mask_format = 2131493137;
			
			public const int my_profile_hide_answer = 2131493138;
			
			public const int my_profile_input_code_here = 2131493140;
			
			public const int my_profile_i_agree_to_terms_and_conditions = 2131493139;
			
			public const int my_profile_landline_number = 2131493141;
			
			public const int my_profile_language = 2131493142;
			
			public const int my_profile_mobile_number = 2131493143;
			
			public const int my_profile_new_password = 2131493144;
			
			public const int my_profile_password_note = 2131493145;
			
			public const int my_profile_password_updated_successfully = 2131493146;
			
			public const int my_profile_phone_number = 2131493147;
			
			public const int my_profile_phone_number_empty = 2131493148;
			
			public const int my_profile_phone_number_max_lenght_exceeded = 2131493149;
			
			public const int my_profile_phone_number_same_can_not_verified = 2131493150;
			
			public const int my_profile_phone_number_should_be_digit_only = 2131493151;
			
			public const int my_profile_phone_number_valid_lenght_not_reached = 2131493152;
			
			public const int my_profile_phone_updated_successfully = 2131493153;
			
			public const int my_profile_please_enter_otp = 2131493154;
			
			public const int my_profile_please_fill_out_field = 2131493155;
			
			public const int my_profile_question = 2131493156;
			
			public const int my_profile_question_q1_format = 2131493157;
			
			public const int my_profile_security_ansewer_hash = 2131493158;
			
			public const int my_profile_security_question_not_set = 2131493159;
			
			public const int my_profile_security_question_set_successfully = 2131493160;
			
			public const int my_profile_security_question_updated_successfully = 2131493161;
			
			public const int my_profile_show_answer = 2131493162;
			
			public const int my_profile_tab_availability = 2131493163;
			
			public const int my_profile_tab_contact = 2131493164;
			
			public const int my_profile_tab_demographics = 2131493165;
			
			public const int my_profile_tab_household = 2131493166;
			
			public const int my_profile_tab_password = 2131493167;
			
			public const int my_profile_tab_personal_info = 2131493168;
			
			public const int my_profile_tab_security_question = 2131493169;
			
			public const int my_profile_terms_and_conditions_text = 2131493170;
			
			public const int na = 2131493171;
			
			public const int network_error = 2131493172;
			
			public const int network_error_msg = 2131493173;
			
			public const int network_service_unavailable = 2131493174;
			
			public const int no_data_available = 2131493175;
			
			public const int password_empty_error = 2131493176;
			
			public const int password_hint = 2131493177;
			
			public const int password_validation_can_not_be_current_password = 2131493178;
			
			public const int password_validation_confirm_password_blank = 2131493179;
			
			public const int password_validation_current_and_confirm_password_should_be_same = 2131493180;
			
			public const int password_validation_current_and_new_password_same = 2131493181;
			
			public const int password_validation_current_password_blank = 2131493182;
			
			public const int password_validation_min_length = 2131493183;
			
			public const int password_validation_must_not_be_user_id = 2131493184;
			
			public const int password_validation_new_password_blank = 2131493185;
			
			public const int password_validation_password_should_meet_policies = 2131493186;
			
			public const int password_validation_should_contain_character = 2131493187;
			
			public const int password_validation_should_contain_letter = 2131493188;
			
			public const int password_validation_should_contain_number = 2131493189;
			
			public const int personal_info_address = 2131493190;
			
			public const int personal_info_address_line1_hint = 2131493191;
			
			public const int personal_info_address_line2_hint = 2131493192;
			
			public const int personal_info_city = 2131493193;
			
			public const int personal_info_first_name = 2131493194;
			
			public const int personal_info_last_name = 2131493195;
			
			public const int personal_info_postal_address = 2131493196;
			
			public const int personal_info_postal_code = 2131493197;
			
			public const int personal_info_state = 2131493198;
			
			public const int personal_info_type_here = 2131493199;
			
			public const int push_notifications_alert_disable = 2131493200;
			
			public const int push_notifications_alert_enable = 2131493201;
			
			public const int read_less = 2131493202;
			
			public const int read_more = 2131493203;
			
			public const int recent_activities = 2131493204;
			
			public const int recent_activities_action = 2131493205;
			
			public const int recent_activities_date = 2131493206;
			
			public const int recent_activities_filter_activities_by = 2131493207;
			
			public const int recent_activities_filter_item_all = 2131493208;
			
			public const int recent_activities_points_balance = 2131493209;
			
			public const int recent_activities_search = 2131493210;
			
			public const int region_message = 2131493211;
			
			public const int region_title = 2131493212;
			
			public const int region_title_1 = 2131493213;
			
			public const int reset_password_invalid_link = 2131493214;
			
			public const int search_menu_title = 2131493215;
			
			public const int session_expired_message = 2131493216;
			
			public const int show_password = 2131493217;
			
			public const int spinner_hint_please_select = 2131493218;
			
			public const int spinner_hint_select = 2131493219;
			
			public const int splash_hint = 2131493220;
			
			public const int status_bar_notification_info_overflow = 2131493221;
			
			public const int surveys_assigned_date = 2131493223;
			
			public const int surveys_available_logo_title = 2131493224;
			
			public const int surveys_available_surveys = 2131493225;
			
			public const int surveys_completion_date = 2131493226;
			
			public const int surveys_footer_text = 2131493227;
			
			public const int surveys_history = 2131493228;
			
			public const int surveys_rewards_status = 2131493229;
			
			public const int surveys_study_id = 2131493230;
			
			public const int surveys_title = 2131493231;
			
			public const int survey_page_title_format = 2131493222;
			
			public const int tools_label_duration = 2131493232;
			
			public const int unavailability_date = 2131493233;
			
			public const int unsubscribe_are_you_sure_unsibscribe = 2131493234;
			
			public const int unsubscribe_description_text = 2131493235;
			
			public const int unsubscribe_email_address = 2131493236;
			
			public const int unsubscribe_please_fill_out_email = 2131493237;
			
			public const int unsubscribe_please_select_reason = 2131493238;
			
			public const int unsubscribe_provide_addditional_details = 2131493239;
			
			public const int unsubscribe_reason = 2131493240;
			
			public const int unsubscribe_successfully_unsubscribed_message = 2131493241;
			
			public const int unsubscribe_thanks_for_your_valuable_time = 2131493242;
			
			public const int update_alert_button_not_now = 2131493243;
			
			public const int update_alert_button_update = 2131493244;
			
			public const int update_alert_description = 2131493245;
			
			public const int update_alert_title = 2131493246;
			
			public const int update_google_link = 2131493247;
			
			public const int update_market_link = 2131493248;
			
			public const int user_id_empty_error = 2131493249;
			
			public const int user_id_hint = 2131493250;
			
			public const int validate_security_question_empty_answer = 2131493251;
			
			public const int validate_security_question_hint = 2131493252;
			
			public const int validate_security_question_title = 2131493253;
			
			public const int about_title = 2131493254;
			
			public const int beta = 2131493255;
			
			public const int faq_screen_title = 2131493256;
			
			public const int local_alert_content = 2131493257;
			
			public const int ma_title = 2131493258;
			
			public const int no = 2131493259;
			
			public const int pp_title = 2131493260;
			
			public const int select = 2131493261;
			
			public const int select_region = 2131493262;
			
			public const int sn_title = 2131493263;
			
			public const int yes = 2131493264;
			
			public const int chat = 2131493265;
			
			public const int hide = 2131493266;
			
			public const int home_points_format = 2131493267;
			
			public const int provide_answer_error_message = 2131493268;
			
			public const int show = 2131493269;
			
			public const int app_title = 2131493568;
			public const int error_field_security_answer_required = 2131493280;
			
			public const int error_invalid_email = 2131493281;
			
			public const int forgot_description_2 = 2131493282;
			
			public const int forgot_user_email_validation_email_is_sent_description = 2131493283;
			
			public const int register_hide = 2131493284;
			
			public const int register_show = 2131493285;
			
			public const int user_details_page_mandatory_fields_error = 2131493286;
			public const int recent_activities_filter_all = 2131493472;
			public const int common_close_item_message = 2131493344;
			
			public const int common_more_item_message = 2131493345;
			
			public const int common_save_button = 2131493346;
			
			public const int data_transmission_dialog_post_update_body = 2131493347;
			
			public const int household_member_key_format = 2131493348;
			
			public const int input_validation_required_message = 2131493349;
			
			public const int my_profile_availability_availability_validation_message = 2131493350;
			
			public const int my_profile_email_invalid = 2131493351;
			
			public const int my_profile_email_updated = 2131493352;
			
			public const int my_profile_options_confirm_button = 2131493353;
			
			public const int my_profile_passwd_goto_sign_in = 2131493354;
			
			public const int my_profile_passwd_note = 2131493355;
			
			public const int my_profile_phone_code_sent = 2131493356;
			
			public const int RStudy_MyProfile_invalid_confirmPwd = 2131493357;
			
			public const int RStudy_MyProfile_invalid_currentPwd = 2131493358;
			
			public const int RStudy_MyProfile_invalid_newPwd = 2131493359;
			
			public const int RStudy_MyProfile_newPwd_notMatch = 2131493360;
			
			public const int RStudy_MyProfile_newPwd_sameCurrPwd = 2131493361;
			
			public const int RStudy_MyProfile_pwd_invalid = 2131493362;
			
			public const int titled_date_view_hint = 2131493363;
			
			public const int titled_date_view_mask = 2131493364;
			
			public const int my_profile_household_delete_member = 2131493365;
			
			public const int my_profile_password_back = 2131493366;
			
			public const int my_profile_password_submit_and_login = 2131493367;
			
			public const int my_profile_password_title = 2131493368;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
