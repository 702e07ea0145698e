#pragma warning disable 1591

namespace PineCone.Droid
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		public partial class Color
		{
			
			// aapt resource value: 0x7f040000
			public const int abc_background_cache_hint_selector_material_dark = 2130968576;
			
			// aapt resource value: 0x7f040001
			public const int abc_background_cache_hint_selector_material_light = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int abc_btn_colored_borderless_text_material = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int abc_btn_colored_text_material = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int abc_color_highlight_material = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int abc_hint_foreground_material_dark = 2130968581;
			
			// aapt resource value: 0x7f040006
			public const int abc_hint_foreground_material_light = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int abc_input_method_navigation_guard = 2130968583;
			
			// aapt resource value: 0x7f040008
			public const int abc_primary_text_disable_only_material_dark = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int abc_primary_text_disable_only_material_light = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int abc_primary_text_material_dark = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int abc_primary_text_material_light = 2130968587;
			
			// aapt resource value: 0x7f04000c
			public const int abc_search_url_text = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int abc_search_url_text_normal = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int abc_search_url_text_pressed = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int abc_search_url_text_selected = 2130968591;
			
			// aapt resource value: 0x7f040010
			public const int abc_secondary_text_material_dark = 2130968592;
			
			// aapt resource value: 0x7f040011
			public const int abc_secondary_text_material_light = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int abc_tint_btn_checkable = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int abc_tint_default = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int abc_tint_edittext = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int abc_tint_seek_thumb = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int abc_tint_spinner = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int abc_tint_switch_track = 2130968599;
			
			// aapt resource value: 0x7f040018
			public const int accent_material_dark = 2130968600;
			
			// aapt resource value: 0x7f040019
			public const int accent_material_light = 2130968601;
			
			// aapt resource value: 0x7f04001a
			public const int account_setup_skip_text_color_selector = 2130968602;
			
			// aapt resource value: 0x7f04001b
			public const int account_setup_tab_text_selector = 2130968603;
			
			// aapt resource value: 0x7f04001c
			public const int action_bar_button_pressed = 2130968604;
			
			// aapt resource value: 0x7f04001d
			public const int add_new_member_button_text_color_selector = 2130968605;
			
			// aapt resource value: 0x7f04001e
			public const int background_floating_material_dark = 2130968606;
			
			// aapt resource value: 0x7f04001f
			public const int background_floating_material_light = 2130968607;
			
			// aapt resource value: 0x7f040020
			public const int background_material_dark = 2130968608;
			
			// aapt resource value: 0x7f040021
			public const int background_material_light = 2130968609;
			
			// aapt resource value: 0x7f040022
			public const int black = 2130968610;
			
			// aapt resource value: 0x7f040023
			public const int bright_foreground_disabled_material_dark = 2130968611;
			
			// aapt resource value: 0x7f040024
			public const int bright_foreground_disabled_material_light = 2130968612;
			
			// aapt resource value: 0x7f040025
			public const int bright_foreground_inverse_material_dark = 2130968613;
			
			// aapt resource value: 0x7f040026
			public const int bright_foreground_inverse_material_light = 2130968614;
			
			// aapt resource value: 0x7f040027
			public const int bright_foreground_material_dark = 2130968615;
			
			// aapt resource value: 0x7f040028
			public const int bright_foreground_material_light = 2130968616;
			
			// aapt resource value: 0x7f040029
			public const int button_material_dark = 2130968617;
			
			// aapt resource value: 0x7f04002a
			public const int button_material_light = 2130968618;
			
			// aapt resource value: 0x7f04002b
			public const int cactus_color = 2130968619;
			
			// aapt resource value: 0x7f04002c
			public const int cactus_color_disabled = 2130968620;
			
			// aapt resource value: 0x7f04002d
			public const int cactus_color_hint = 2130968621;
			
			// aapt resource value: 0x7f04002e
			public const int cactus_color_light = 2130968622;
			
			// aapt resource value: 0x7f04002f
			public const int common_google_signin_btn_text_dark = 2130968623;
			
			// aapt resource value: 0x7f040030
			public const int common_google_signin_btn_text_dark_default = 2130968624;
			
			// aapt resource value: 0x7f040031
			public const int common_google_signin_btn_text_dark_disabled = 2130968625;
			
			// aapt resource value: 0x7f040032
			public const int common_google_signin_btn_text_dark_focused = 2130968626;
			
			// aapt resource value: 0x7f040033
			public const int common_google_signin_btn_text_dark_pressed = 2130968627;
			
			// aapt resource value: 0x7f040034
			public const int common_google_signin_btn_text_light = 2130968628;
			
			// aapt resource value: 0x7f040035
			public const int common_google_signin_btn_text_light_default = 2130968629;
			
			// aapt resource value: 0x7f040036
			public const int common_google_signin_btn_text_light_disabled = 2130968630;
			
			// aapt resource value: 0x7f040037
			public const int common_google_signin_btn_text_light_focused = 2130968631;
			
			// aapt resource value: 0x7f040038
			public const int common_google_signin_btn_text_light_pressed = 2130968632;
			
			// aapt resource value: 0x7f040039
			public const int common_google_signin_btn_tint = 2130968633;
			
			// aapt resource value: 0x7f04003a
			public const int custom_spinner_drop_down_item_pressed = 2130968634;
			
			// aapt resource value: 0x7f04003b
			public const int dim_foreground_disabled_material_dark = 2130968635;
			
			// aapt resource value: 0x7f04003c
			public const int dim_foreground_disabled_material_light = 2130968636;
			
			// aapt resource value: 0x7f04003d
			public const int dim_foreground_material_dark = 2130968637;
			
			// aapt resource value: 0x7f04003e
			public const int dim_foreground_material_light = 2130968638;
			
			// aapt resource value: 0x7f04003f
			public const int divider_color_light_green = 2130968639;
			
			// aapt resource value: 0x7f040040
			public const int drawer_footer_item_copyright = 2130968640;
			
			// aapt resource value: 0x7f040041
			public const int edit_button_text_color_selector = 2130968641;
			
			// aapt resource value: 0x7f040042
			public const int error_color_material = 2130968642;
			
			// aapt resource value: 0x7f040043
			public const int extender_note_color_light_green = 2130968643;
			
			// aapt resource value: 0x7f040044
			public const int extender_text_color_green = 2130968644;
			
			// aapt resource value: 0x7f040045
			public const int foreground_material_dark = 2130968645;
			
			// aapt resource value: 0x7f040046
			public const int foreground_material_light = 2130968646;
			
			// aapt resource value: 0x7f040047
			public const int forgot_password_text_color_selector = 2130968647;
			
			// aapt resource value: 0x7f040048
			public const int sellelio_article_list_divider = 2130968648;
			
			// aapt resource value: 0x7f040049
			public const int sellelio_background_light = 2130968649;
			
			// aapt resource value: 0x7f04004a
			public const int sellelio_black = 2130968650;
			
			// aapt resource value: 0x7f04004b
			public const int sellelio_category_alt_text_bg = 2130968651;
			
			// aapt resource value: 0x7f04004c
			public const int sellelio_category_normal = 2130968652;
			
			// aapt resource value: 0x7f04004d
			public const int sellelio_category_selected = 2130968653;
			
			// aapt resource value: 0x7f04004e
			public const int sellelio_channel_alt_text_bg = 2130968654;
			
			// aapt resource value: 0x7f04004f
			public const int sellelio_channel_unread_count_bg = 2130968655;
			
			// aapt resource value: 0x7f040050
			public const int sellelio_chat_resolution_prompt_divider = 2130968656;
			
			// aapt resource value: 0x7f040051
			public const int sellelio_contact_us_btn_bg_normal = 2130968657;
			
			// aapt resource value: 0x7f040052
			public const int sellelio_contact_us_btn_bg_pressed = 2130968658;
			
			// aapt resource value: 0x7f040053
			public const int sellelio_message_list_divider = 2130968659;
			
			// aapt resource value: 0x7f040054
			public const int sellelio_message_list_item_bg = 2130968660;
			
			// aapt resource value: 0x7f040055
			public const int sellelio_message_list_reply_view_divider = 2130968661;
			
			// aapt resource value: 0x7f040056
			public const int sellelio_message_reply_hint_text = 2130968662;
			
			// aapt resource value: 0x7f040057
			public const int sellelio_message_reply_text = 2130968663;
			
			// aapt resource value: 0x7f040058
			public const int sellelio_message_reply_view_bg = 2130968664;
			
			// aapt resource value: 0x7f040059
			public const int sellelio_message_unknown_bg_solid = 2130968665;
			
			// aapt resource value: 0x7f04005a
			public const int sellelio_message_unknown_bg_stoke = 2130968666;
			
			// aapt resource value: 0x7f04005b
			public const int sellelio_notification_accent_color = 2130968667;
			
			// aapt resource value: 0x7f04005c
			public const int sellelio_quick_reply_chip_bg = 2130968668;
			
			// aapt resource value: 0x7f04005d
			public const int sellelio_seekbar_bg_center = 2130968669;
			
			// aapt resource value: 0x7f04005e
			public const int sellelio_seekbar_bg_end = 2130968670;
			
			// aapt resource value: 0x7f04005f
			public const int sellelio_seekbar_bg_start = 2130968671;
			
			// aapt resource value: 0x7f040060
			public const int sellelio_seekbar_progress_center = 2130968672;
			
			// aapt resource value: 0x7f040061
			public const int sellelio_seekbar_progress_end = 2130968673;
			
			// aapt resource value: 0x7f040062
			public const int sellelio_seekbar_progress_start = 2130968674;
			
			// aapt resource value: 0x7f040063
			public const int sellelio_seekbar_sec_progress_center = 2130968675;
			
			// aapt resource value: 0x7f040064
			public const int sellelio_seekbar_sec_progress_end = 2130968676;
			
			// aapt resource value: 0x7f040065
			public const int sellelio_seekbar_sec_progress_start = 2130968677;
			
			// aapt resource value: 0x7f040066
			public const int sellelio_text_color = 2130968678;
			
			// aapt resource value: 0x7f040067
			public const int sellelio_visualizer_bg_center = 2130968679;
			
			// aapt resource value: 0x7f040068
			public const int sellelio_visualizer_bg_end = 2130968680;
			
			// aapt resource value: 0x7f040069
			public const int sellelio_visualizer_bg_start = 2130968681;
			
			// aapt resource value: 0x7f04006a
			public const int sellelio_visualizer_progress_center = 2130968682;
			
			// aapt resource value: 0x7f04006b
			public const int sellelio_visualizer_progress_end = 2130968683;
			
			// aapt resource value: 0x7f04006c
			public const int sellelio_visualizer_progress_start = 2130968684;
			
			// aapt resource value: 0x7f04006d
			public const int sellelio_visualizer_sec_progress_center = 2130968685;
			
			// aapt resource value: 0x7f04006e
			public const int sellelio_visualizer_sec_progress_end = 2130968686;
			
			// aapt resource value: 0x7f04006f
			public const int sellelio_visualizer_sec_progress_start = 2130968687;
			
			// aapt resource value: 0x7f040070
			public const int sellelio_voting_view_bg = 2130968688;
			
			// aapt resource value: 0x7f040071
			public const int sellelio_voting_view_divider = 2130968689;
			
			// aapt resource value: 0x7f040072
			public const int sellelio_white = 2130968690;
			
			// aapt resource value: 0x7f040073
			public const int highlighted_text_material_dark = 2130968691;
			
			// aapt resource value: 0x7f040074
			public const int highlighted_text_material_light = 2130968692;
			
			// aapt resource value: 0x7f040075
			public const int home_list_footer_text_color_selector = 2130968693;
			
			// aapt resource value: 0x7f040076
			public const int input_code_edit_text_hint_color = 2130968694;
			
			// aapt resource value: 0x7f040077
			public const int login_entering_field_border_color = 2130968695;
			
			// aapt resource value: 0x7f040078
			public const int material_blue_grey_800 = 2130968696;
			
			// aapt resource value: 0x7f040079
			public const int material_blue_grey_900 = 2130968697;
			
			// aapt resource value: 0x7f04007a
			public const int material_blue_grey_950 = 2130968698;
			
			// aapt resource value: 0x7f04007b
			public const int material_deep_teal_200 = 2130968699;
			
			// aapt resource value: 0x7f04007c
			public const int material_deep_teal_500 = 2130968700;
			
			// aapt resource value: 0x7f04007d
			public const int material_grey_100 = 2130968701;
			
			// aapt resource value: 0x7f04007e
			public const int material_grey_300 = 2130968702;
			
			// aapt resource value: 0x7f04007f
			public const int material_grey_50 = 2130968703;
			
			// aapt resource value: 0x7f040080
			public const int material_grey_600 = 2130968704;
			
			// aapt resource value: 0x7f040081
			public const int material_grey_800 = 2130968705;
			
			// aapt resource value: 0x7f040082
			public const int material_grey_850 = 2130968706;
			
			// aapt resource value: 0x7f040083
			public const int material_grey_900 = 2130968707;
			
			// aapt resource value: 0x7f040084
			public const int my_profile_tab_text_selector = 2130968708;
			
			// aapt resource value: 0x7f040085
			public const int notification_action_color_filter = 2130968709;
			
			// aapt resource value: 0x7f040086
			public const int notification_icon_bg_color = 2130968710;
			
			// aapt resource value: 0x7f040087
			public const int notification_material_background_media_default_color = 2130968711;
			
			// aapt resource value: 0x7f040088
			public const int orange = 2130968712;
			
			// aapt resource value: 0x7f040089
			public const int pinecone_accent_green = 2130968713;
			
			// aapt resource value: 0x7f04008a
			public const int pinecone_accent_green_opacity50 = 2130968714;
			
			// aapt resource value: 0x7f04008b
			public const int pinecone_accent_green_pale = 2130968715;
			
			// aapt resource value: 0x7f04008c
			public const int pinecone_accent_green_pale_opacity50 = 2130968716;
			
			// aapt resource value: 0x7f04008d
			public const int pinecone_button = 2130968717;
			
			// aapt resource value: 0x7f04008e
			public const int pinecone_button_lignt = 2130968718;
			
			// aapt resource value: 0x7f04008f
			public const int pinecone_button_lignt_pressed = 2130968719;
			
			// aapt resource value: 0x7f040090
			public const int pinecone_button_pressed = 2130968720;
			
			// aapt resource value: 0x7f040091
			public const int pinecone_contact_us_horizontal_divider = 2130968721;
			
			// aapt resource value: 0x7f040092
			public const int pinecone_dark_green = 2130968722;
			
			// aapt resource value: 0x7f040093
			public const int pinecone_dew = 2130968723;
			
			// aapt resource value: 0x7f040094
			public const int pinecone_error_color = 2130968724;
			
			// aapt resource value: 0x7f040095
			public const int pinecone_grey = 2130968725;
			
			// aapt resource value: 0x7f040096
			public const int pinecone_light_green = 2130968726;
			
			// aapt resource value: 0x7f040097
			public const int pinecone_placeholder_hint_color = 2130968727;
			
			// aapt resource value: 0x7f040098
			public const int pinecone_push_notification_disabled_color = 2130968728;
			
			// aapt resource value: 0x7f040099
			public const int pinecone_survey_selected_color = 2130968729;
			
			// aapt resource value: 0x7f04009a
			public const int pinecone_survey_text_color = 2130968730;
			
			// aapt resource value: 0x7f04009b
			public const int primary_dark_material_dark = 2130968731;
			
			// aapt resource value: 0x7f04009c
			public const int primary_dark_material_light = 2130968732;
			
			// aapt resource value: 0x7f04009d
			public const int primary_material_dark = 2130968733;
			
			// aapt resource value: 0x7f04009e
			public const int primary_material_light = 2130968734;
			
			// aapt resource value: 0x7f04009f
			public const int primary_text_default_material_dark = 2130968735;
			
			// aapt resource value: 0x7f0400a0
			public const int primary_text_default_material_light = 2130968736;
			
			// aapt resource value: 0x7f0400a1
			public const int primary_text_disabled_material_dark = 2130968737;
			
			// aapt resource value: 0x7f0400a2
			public const int primary_text_disabled_material_light = 2130968738;
			
			// aapt resource value: 0x7f0400a3
			public const int recent_activities_search_dim_color = 2130968739;
			
			// aapt resource value: 0x7f0400a4
			public const int red = 2130968740;
			
			// aapt resource value: 0x7f0400a5
			public const int ripple_material_dark = 2130968741;
			
			// aapt resource value: 0x7f0400a6
			public const int ripple_material_light = 2130968742;
			
			// aapt resource value: 0x7f0400a7
			public const int secondary_text_default_material_dark = 2130968743;
			
			// aapt resource value: 0x7f0400a8
			public const int secondary_text_default_material_light = 2130968744;
			
			// aapt resource value: 0x7f0400a9
			public const int secondary_text_disabled_material_dark = 2130968745;
			
			// aapt resource value: 0x7f0400aa
			public const int secondary_text_disabled_material_light = 2130968746;
			
			// aapt resource value: 0x7f0400ab
			public const int send_verification_button_color_active = 2130968747;
			
			// aapt resource value: 0x7f0400ac
			public const int send_verification_button_color_disabled = 2130968748;
			
			// aapt resource value: 0x7f0400ad
			public const int send_verification_button_color_pressed = 2130968749;
			
			// aapt resource value: 0x7f0400ae
			public const int sky_blue = 2130968750;
			
			// aapt resource value: 0x7f0400af
			public const int start_button_text_color_selector = 2130968751;
			
			// aapt resource value: 0x7f0400b0
			public const int surveys_tab_surveys_total_count_color_selector = 2130968752;
			
			// aapt resource value: 0x7f0400b1
			public const int switch_thumb_disabled_material_dark = 2130968753;
			
			// aapt resource value: 0x7f0400b2
			public const int switch_thumb_disabled_material_light = 2130968754;
			
			// aapt resource value: 0x7f0400b3
			public const int switch_thumb_material_dark = 2130968755;
			
			// aapt resource value: 0x7f0400b4
			public const int switch_thumb_material_light = 2130968756;
			
			// aapt resource value: 0x7f0400b5
			public const int switch_thumb_normal_material_dark = 2130968757;
			
			// aapt resource value: 0x7f0400b6
			public const int switch_thumb_normal_material_light = 2130968758;
			
			// aapt resource value: 0x7f0400b7
			public const int title_edit_text_color = 2130968759;
			
			// aapt resource value: 0x7f0400b8
			public const int title_edit_text_color_selector = 2130968760;
			
			// aapt resource value: 0x7f0400b9
			public const int tooltip_background_dark = 2130968761;
			
			// aapt resource value: 0x7f0400ba
			public const int tooltip_background_light = 2130968762;
			
			// aapt resource value: 0x7f0400bb
			public const int white_opacity_90 = 2130968763;
			
			// aapt resource value: 0x7f0400bc
			public const int accent_green_pale = 2130968764;
			
			// aapt resource value: 0x7f0400bd
			public const int cactus = 2130968765;
			
			// aapt resource value: 0x7f0400d8
			public const int colorPrimary = 2130968792;
			// aapt resource value: 0x7f0400c0
			public const int pineConePink = 2130968768;
			// aapt resource value: 0x7f0400c8
			public const int pc_yellow = 2130968776;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
	}
}
#pragma warning restore 1591
