#pragma warning disable 1591

namespace PineCone.Droid {
	
	
	/// <summary>Souldn't be used directly in your code because ResourceIdManager manages underlying values.</summary>
	public partial class Resource {
		public partial class Id {
			// aapt resource value: 0x7f070006
			public const int action0 = 2131165190;
			
			// aapt resource value: 0x7f070007
			public const int actionBarBackView = 2131165191;
			
			// aapt resource value: 0x7f070008
			public const int actionBarCenteredTextView = 2131165192;
			
			// aapt resource value: 0x7f070009
			public const int actionBarDivider = 2131165193;
			
			// aapt resource value: 0x7f07001c
			public const int actions = 2131165212;
			
			// aapt resource value: 0x7f07000a
			public const int actionValueTextView = 2131165194;
			
			// aapt resource value: 0x7f07000b
			public const int action_bar = 2131165195;
			
			// aapt resource value: 0x7f07000c
			public const int action_bar_activity_content = 2131165196;
			
			// aapt resource value: 0x7f07000d
			public const int action_bar_container = 2131165197;
			
			// aapt resource value: 0x7f07000e
			public const int action_bar_root = 2131165198;
			
			// aapt resource value: 0x7f07000f
			public const int action_bar_spinner = 2131165199;
			
			// aapt resource value: 0x7f070010
			public const int action_bar_subtitle = 2131165200;
			
			// aapt resource value: 0x7f070011
			public const int action_bar_title = 2131165201;
			
			// aapt resource value: 0x7f070012
			public const int action_container = 2131165202;
			
			// aapt resource value: 0x7f070013
			public const int action_context_bar = 2131165203;
			
			// aapt resource value: 0x7f070014
			public const int action_divider = 2131165204;
			
			// aapt resource value: 0x7f070015
			public const int action_image = 2131165205;
			
			// aapt resource value: 0x7f070016
			public const int action_menu_divider = 2131165206;
			
			// aapt resource value: 0x7f070017
			public const int action_menu_presenter = 2131165207;
			
			// aapt resource value: 0x7f070018
			public const int action_mode_bar = 2131165208;
			
			// aapt resource value: 0x7f070019
			public const int action_mode_bar_stub = 2131165209;
			
			// aapt resource value: 0x7f07001a
			public const int action_mode_close_button = 2131165210;
			
			// aapt resource value: 0x7f07001b
			public const int action_text = 2131165211;
			
			// aapt resource value: 0x7f07001d
			public const int activityDate = 2131165213;
			
			// aapt resource value: 0x7f07001e
			public const int activityName = 2131165214;
			
			// aapt resource value: 0x7f07001f
			public const int activity_chooser_view_content = 2131165215;
			
			// aapt resource value: 0x7f070020
			public const int @add = 2131165216;
			
			// aapt resource value: 0x7f070022
			public const int additionalDetailsEditText = 2131165218;
			
			// aapt resource value: 0x7f070021
			public const int addNewMemberButton = 2131165217;
			
			// aapt resource value: 0x7f070023
			public const int addressLine1 = 2131165219;
			
			// aapt resource value: 0x7f070024
			public const int addressLine2 = 2131165220;
			
			// aapt resource value: 0x7f070025
			public const int adjust_height = 2131165221;
			
			// aapt resource value: 0x7f070026
			public const int adjust_width = 2131165222;
			
			// aapt resource value: 0x7f070027
			public const int agreementCheckBox = 2131165223;
			
			// aapt resource value: 0x7f070028
			public const int agreementContainer = 2131165224;
			
			// aapt resource value: 0x7f070029
			public const int agreementTextView = 2131165225;
			
			// aapt resource value: 0x7f07002a
			public const int alertTitle = 2131165226;
			
			// aapt resource value: 0x7f07002b
			public const int align = 2131165227;
			
			// aapt resource value: 0x7f070000
			public const int ALT = 2131165184;
			
			// aapt resource value: 0x7f07002c
			public const int always = 2131165228;
			
			// aapt resource value: 0x7f07002d
			public const int answerEditText = 2131165229;
			
			// aapt resource value: 0x7f07002e
			public const int @async = 2131165230;
			
			// aapt resource value: 0x7f07002f
			public const int auto = 2131165231;
			
			// aapt resource value: 0x7f070030
			public const int availabilityTab = 2131165232;
			
			// aapt resource value: 0x7f070031
			public const int availabilityTextView = 2131165233;
			
			// aapt resource value: 0x7f070032
			public const int backButton = 2131165234;
			
			// aapt resource value: 0x7f070033
			public const int beginning = 2131165235;
			
			// aapt resource value: 0x7f070034
			public const int blocking = 2131165236;
			
			// aapt resource value: 0x7f070035
			public const int bottom = 2131165237;
			
			// aapt resource value: 0x7f070036
			public const int buttonPanel = 2131165238;
			
			// aapt resource value: 0x7f070038
			public const int cancelButton = 2131165240;
			
			// aapt resource value: 0x7f070039
			public const int cancel_action = 2131165241;
			
			// aapt resource value: 0x7f070037
			public const int canNotBeCurrentPasswordTextView = 2131165239;
			
			// aapt resource value: 0x7f07003a
			public const int center = 2131165242;
			
			// aapt resource value: 0x7f07003b
			public const int chatLayout = 2131165243;
			
			// aapt resource value: 0x7f07003c
			public const int chatNotificationTextView = 2131165244;
			
			// aapt resource value: 0x7f07003d
			public const int checkbox = 2131165245;
			
			// aapt resource value: 0x7f07003e
			public const int chronometer = 2131165246;
			
			// aapt resource value: 0x7f07003f
			public const int cityTitledEditText = 2131165247;
			
			// aapt resource value: 0x7f070040
			public const int closeButton = 2131165248;
			
			// aapt resource value: 0x7f070041
			public const int collapseActionView = 2131165249;
			
			// aapt resource value: 0x7f070042
			public const int completionDateValueTextView = 2131165250;
			
			// aapt resource value: 0x7f070043
			public const int confirmNewPassword = 2131165251;
			
			// aapt resource value: 0x7f070044
			public const int contactFragment = 2131165252;
			
			// aapt resource value: 0x7f070045
			public const int contactNumberRadioButton = 2131165253;
			
			// aapt resource value: 0x7f070046
			public const int contactTab = 2131165254;
			
			// aapt resource value: 0x7f070047
			public const int contactTextView = 2131165255;
			
			// aapt resource value: 0x7f070048
			public const int contactUsLayout = 2131165256;
			
			// aapt resource value: 0x7f070049
			public const int contactUsMessageGray = 2131165257;
			
			// aapt resource value: 0x7f07004a
			public const int contactUsMessageGreen = 2131165258;
			
			// aapt resource value: 0x7f07004b
			public const int contentPanel = 2131165259;
			
			// aapt resource value: 0x7f07004c
			public const int copyrightTextView = 2131165260;
			
			// aapt resource value: 0x7f070001
			public const int CTRL = 2131165185;
			
			// aapt resource value: 0x7f07004d
			public const int currentPassword = 2131165261;
			
			// aapt resource value: 0x7f07004e
			public const int custom = 2131165262;
			
			// aapt resource value: 0x7f07004f
			public const int customEditTextContainer = 2131165263;
			
			// aapt resource value: 0x7f070050
			public const int customEditTextErrorView = 2131165264;
			
			// aapt resource value: 0x7f070051
			public const int customEditTextView = 2131165265;
			
			// aapt resource value: 0x7f070052
			public const int customPanel = 2131165266;
			
			// aapt resource value: 0x7f070053
			public const int dark = 2131165267;
			
			// aapt resource value: 0x7f070054
			public const int dateOfBirth = 2131165268;
			
			// aapt resource value: 0x7f070055
			public const int dateOfBirthView = 2131165269;
			
			// aapt resource value: 0x7f070056
			public const int dateValueTextView = 2131165270;
			
			// aapt resource value: 0x7f070057
			public const int decor_content_parent = 2131165271;
			
			// aapt resource value: 0x7f070058
			public const int default_activity_button = 2131165272;
			
			// aapt resource value: 0x7f070059
			public const int demographicsTab = 2131165273;
			
			// aapt resource value: 0x7f07005a
			public const int demographicsTextView = 2131165274;
			
			// aapt resource value: 0x7f07005b
			public const int description = 2131165275;
			
			// aapt resource value: 0x7f07005c
			public const int descriptionTextPassword = 2131165276;
			
			// aapt resource value: 0x7f07005d
			public const int disableHome = 2131165277;
			
			// aapt resource value: 0x7f07005e
			public const int divider = 2131165278;
			
			// aapt resource value: 0x7f07005f
			public const int drawerLayout = 2131165279;
			
			// aapt resource value: 0x7f070060
			public const int drawerLinearLayout = 2131165280;
			
			// aapt resource value: 0x7f070061
			public const int drawerListView = 2131165281;
			
			// aapt resource value: 0x7f070062
			public const int editButton = 2131165282;
			
			// aapt resource value: 0x7f070063
			public const int editEmailId = 2131165283;
			
			// aapt resource value: 0x7f070064
			public const int editLandlineNumber = 2131165284;
			
			// aapt resource value: 0x7f070065
			public const int editLanguageSpinner = 2131165285;
			
			// aapt resource value: 0x7f070066
			public const int editLayout = 2131165286;
			
			// aapt resource value: 0x7f070067
			public const int editMobileNumber = 2131165287;
			
			// aapt resource value: 0x7f070068
			public const int editQuestionSpinner = 2131165288;
			
			// aapt resource value: 0x7f070069
			public const int editSecretAnswer = 2131165289;
			
			// aapt resource value: 0x7f07006a
			public const int editTextEmailId = 2131165290;
			
			// aapt resource value: 0x7f07006b
			public const int edit_query = 2131165291;
			
			// aapt resource value: 0x7f07006c
			public const int educationTitledSpinner = 2131165292;
			
			// aapt resource value: 0x7f07006d
			public const int emailAddress = 2131165293;
			
			// aapt resource value: 0x7f07006e
			public const int emailDescriptionText = 2131165294;
			
			// aapt resource value: 0x7f07006f
			public const int emailEditText = 2131165295;
			
			// aapt resource value: 0x7f070070
			public const int emailRadioButton = 2131165296;
			
			// aapt resource value: 0x7f070071
			public const int employmentTitledSpinner = 2131165297;
			
			// aapt resource value: 0x7f070072
			public const int empty = 2131165298;
			
			// aapt resource value: 0x7f070073
			public const int end = 2131165299;
			
			// aapt resource value: 0x7f070074
			public const int end_padder = 2131165300;
			
			// aapt resource value: 0x7f070075
			public const int enteringLayout = 2131165301;
			
			// aapt resource value: 0x7f070078
			public const int errorsLayout = 2131165304;
			
			// aapt resource value: 0x7f070076
			public const int errorTextView = 2131165302;
			
			// aapt resource value: 0x7f070077
			public const int error_console = 2131165303;
			
			// aapt resource value: 0x7f07007a
			public const int expanded_menu = 2131165306;
			
			// aapt resource value: 0x7f070079
			public const int expand_activities_button = 2131165305;
			
			// aapt resource value: 0x7f07007b
			public const int expectedReturnView = 2131165307;
			
			// aapt resource value: 0x7f07007c
			public const int exploreMoreSurveysContainer = 2131165308;
			
			// aapt resource value: 0x7f07007d
			public const int extraTopDivider = 2131165309;
			
			// aapt resource value: 0x7f07007e
			public const int filterButton = 2131165310;
			
			// aapt resource value: 0x7f07007f
			public const int filterListView = 2131165311;
			
			// aapt resource value: 0x7f070080
			public const int filterPanelView = 2131165312;
			
			// aapt resource value: 0x7f070081
			public const int firstNameTitledEditText = 2131165313;
			
			// aapt resource value: 0x7f070082
			public const int firstRecentActivityItemView = 2131165314;
			
			// aapt resource value: 0x7f070083
			public const int firstSurveyItemView = 2131165315;
			
			// aapt resource value: 0x7f070084
			public const int forever = 2131165316;
			
			// aapt resource value: 0x7f070085
			public const int forgotLayoutDateOfBirth = 2131165317;
			
			// aapt resource value: 0x7f070086
			public const int forgotLayoutEmailIsSent = 2131165318;
			
			// aapt resource value: 0x7f070087
			public const int forgotLayoutMain = 2131165319;
			
			// aapt resource value: 0x7f070088
			public const int forgotLayoutPhoneModeSelection = 2131165320;
			
			// aapt resource value: 0x7f070089
			public const int forgotLayoutRecoveryModeSelection = 2131165321;
			
			// aapt resource value: 0x7f07008a
			public const int forgotLayoutSecurityCodeVerification = 2131165322;
			
			// aapt resource value: 0x7f07008b
			public const int forgotLayoutSecurityQuestion = 2131165323;
			
			// aapt resource value: 0x7f07008c
			public const int forgotLayoutUserEmailValidation = 2131165324;
			
			// aapt resource value: 0x7f07008d
			public const int forgotLayoutUserIdVerification = 2131165325;
			
			// aapt resource value: 0x7f07008e
			public const int forgotPasswordLayout = 2131165326;
			
			// aapt resource value: 0x7f07008f
			public const int forgotPasswordRadioButton = 2131165327;
			
			// aapt resource value: 0x7f070090
			public const int forgotUserIdAndPasswordRadioGroup = 2131165328;
			
			// aapt resource value: 0x7f070091
			public const int forgotUserIdRadioButton = 2131165329;
			
			// aapt resource value: 0x7f070092
			public const int sellelio_activity_category_list_progressbar = 2131165330;
			
			// aapt resource value: 0x7f070093
			public const int sellelio_activity_category_list_recycler_view = 2131165331;
			
			// aapt resource value: 0x7f070094
			public const int sellelio_activity_channel_list_empty_view = 2131165332;
			
			// aapt resource value: 0x7f070095
			public const int sellelio_activity_channel_list_listview = 2131165333;
			
			// aapt resource value: 0x7f070096
			public const int sellelio_activity_channel_list_progressbar = 2131165334;
			
			// aapt resource value: 0x7f070097
			public const int sellelio_activity_conversation_detail_content = 2131165335;
			
			// aapt resource value: 0x7f070098
			public const int sellelio_activity_conversation_detail_progressbar = 2131165336;
			
			// aapt resource value: 0x7f07009a
			public const int sellelio_article_listitem_title = 2131165338;
			
			// aapt resource value: 0x7f070099
			public const int sellelio_article_list_cl_progressbar = 2131165337;
			
			// aapt resource value: 0x7f07009b
			public const int sellelio_button = 2131165339;
			
			// aapt resource value: 0x7f07009c
			public const int sellelio_categories_menu_item_contact_us = 2131165340;
			
			// aapt resource value: 0x7f07009d
			public const int sellelio_categories_menu_item_search_solutions = 2131165341;
			
			// aapt resource value: 0x7f07009e
			public const int sellelio_category_desc = 2131165342;
			
			// aapt resource value: 0x7f07009f
			public const int sellelio_category_icon = 2131165343;
			
			// aapt resource value: 0x7f0700a0
			public const int sellelio_category_icon_alt_text = 2131165344;
			
			// aapt resource value: 0x7f0700a1
			public const int sellelio_category_name = 2131165345;
			
			// aapt resource value: 0x7f0700a2
			public const int sellelio_channel_desc = 2131165346;
			
			// aapt resource value: 0x7f0700a3
			public const int sellelio_channel_icon = 2131165347;
			
			// aapt resource value: 0x7f0700a4
			public const int sellelio_channel_icon_alt_text = 2131165348;
			
			// aapt resource value: 0x7f0700a5
			public const int sellelio_channel_last_updated = 2131165349;
			
			// aapt resource value: 0x7f0700a6
			public const int sellelio_channel_name = 2131165350;
			
			// aapt resource value: 0x7f0700a7
			public const int sellelio_channel_unread_count = 2131165351;
			
			// aapt resource value: 0x7f0700a8
			public const int sellelio_chat_resolution_confirmation_layout = 2131165352;
			
			// aapt resource value: 0x7f0700a9
			public const int sellelio_chat_resolution_negative_btn = 2131165353;
			
			// aapt resource value: 0x7f0700aa
			public const int sellelio_chat_resolution_positive_btn = 2131165354;
			
			// aapt resource value: 0x7f0700ab
			public const int sellelio_chat_resolution_prompt_divider = 2131165355;
			
			// aapt resource value: 0x7f0700ac
			public const int sellelio_chat_resolution_prompt_tv = 2131165356;
			
			// aapt resource value: 0x7f0700ad
			public const int sellelio_contact_us_btn = 2131165357;
			
			// aapt resource value: 0x7f0700ae
			public const int sellelio_contact_us_group = 2131165358;
			
			// aapt resource value: 0x7f0700af
			public const int sellelio_contact_us_stub = 2131165359;
			
			// aapt resource value: 0x7f0700bb
			public const int sellelio_conversation_banner_message_text = 2131165371;
			
			// aapt resource value: 0x7f0700b0
			public const int sellelio_conv_detail_attach_image = 2131165360;
			
			// aapt resource value: 0x7f0700b1
			public const int sellelio_conv_detail_divider = 2131165361;
			
			// aapt resource value: 0x7f0700b2
			public const int sellelio_conv_detail_list = 2131165362;
			
			// aapt resource value: 0x7f0700b3
			public const int sellelio_conv_detail_record_voice_reply_button = 2131165363;
			
			// aapt resource value: 0x7f0700b4
			public const int sellelio_conv_detail_reply_text = 2131165364;
			
			// aapt resource value: 0x7f0700b5
			public const int sellelio_conv_detail_send_reply_button = 2131165365;
			
			// aapt resource value: 0x7f0700b6
			public const int sellelio_conv_detail_text_reply_layout = 2131165366;
			
			// aapt resource value: 0x7f0700b7
			public const int sellelio_conv_detail_voice_reply_layout = 2131165367;
			
			// aapt resource value: 0x7f0700b8
			public const int sellelio_conv_detail_voice_reply_progressbar = 2131165368;
			
			// aapt resource value: 0x7f0700b9
			public const int sellelio_conv_detail_voice_reply_send_button = 2131165369;
			
			// aapt resource value: 0x7f0700ba
			public const int sellelio_conv_detail_voice_reply_time_elapsed_text = 2131165370;
			
			// aapt resource value: 0x7f0700bc
			public const int sellelio_custsurvey_question_text = 2131165372;
			
			// aapt resource value: 0x7f0700bd
			public const int sellelio_custsurvey_rating_bar = 2131165373;
			
			// aapt resource value: 0x7f0700be
			public const int sellelio_custsurvey_user_comment = 2131165374;
			
			// aapt resource value: 0x7f0700bf
			public const int sellelio_downvote = 2131165375;
			
			// aapt resource value: 0x7f0700c0
			public const int sellelio_image = 2131165376;
			
			// aapt resource value: 0x7f0700c1
			public const int sellelio_material_toolbar = 2131165377;
			
			// aapt resource value: 0x7f0700c2
			public const int sellelio_menu_item_contact_us = 2131165378;
			
			// aapt resource value: 0x7f0700c3
			public const int sellelio_menu_item_search_solutions = 2131165379;
			
			// aapt resource value: 0x7f0700c4
			public const int sellelio_menu_item_toggle_speakerphone = 2131165380;
			
			// aapt resource value: 0x7f0700c5
			public const int sellelio_message_avatar = 2131165381;
			
			// aapt resource value: 0x7f0700c6
			public const int sellelio_message_container = 2131165382;
			
			// aapt resource value: 0x7f0700c7
			public const int sellelio_message_content_wrapper = 2131165383;
			
			// aapt resource value: 0x7f0700c8
			public const int sellelio_message_duration = 2131165384;
			
			// aapt resource value: 0x7f0700c9
			public const int sellelio_message_fragment_wrapper = 2131165385;
			
			// aapt resource value: 0x7f0700ca
			public const int sellelio_message_image = 2131165386;
			
			// aapt resource value: 0x7f0700cb
			public const int sellelio_message_play = 2131165387;
			
			// aapt resource value: 0x7f0700cc
			public const int sellelio_message_root = 2131165388;
			
			// aapt resource value: 0x7f0700cd
			public const int sellelio_message_seekbar = 2131165389;
			
			// aapt resource value: 0x7f0700ce
			public const int sellelio_message_time = 2131165390;
			
			// aapt resource value: 0x7f0700cf
			public const int sellelio_message_upload_status = 2131165391;
			
			// aapt resource value: 0x7f0700d0
			public const int sellelio_message_user_name = 2131165392;
			
			// aapt resource value: 0x7f0700d1
			public const int sellelio_message_voice_container = 2131165393;
			
			// aapt resource value: 0x7f0700d2
			public const int sellelio_picture_attachment_divider = 2131165394;
			
			// aapt resource value: 0x7f0700d3
			public const int sellelio_picture_attachment_imageview = 2131165395;
			
			// aapt resource value: 0x7f0700d4
			public const int sellelio_picture_attachment_progress_bar = 2131165396;
			
			// aapt resource value: 0x7f0700d5
			public const int sellelio_quick_reply_container = 2131165397;
			
			// aapt resource value: 0x7f0700d6
			public const int sellelio_quick_reply_flowlayout = 2131165398;
			
			// aapt resource value: 0x7f0700d7
			public const int sellelio_solution_article_root_layout = 2131165399;
			
			// aapt resource value: 0x7f0700d8
			public const int sellelio_solution_progress_bar = 2131165400;
			
			// aapt resource value: 0x7f0700d9
			public const int sellelio_text = 2131165401;
			
			// aapt resource value: 0x7f0700da
			public const int sellelio_unknown_fragment_text = 2131165402;
			
			// aapt resource value: 0x7f0700db
			public const int sellelio_upvote = 2131165403;
			
			// aapt resource value: 0x7f0700dc
			public const int sellelio_voting_prompt = 2131165404;
			
			// aapt resource value: 0x7f0700dd
			public const int sellelio_voting_view = 2131165405;
			
			// aapt resource value: 0x7f0700de
			public const int sellelio_voting_view_divider = 2131165406;
			
			// aapt resource value: 0x7f0700df
			public const int fullNameEditText = 2131165407;
			
			// aapt resource value: 0x7f0700e0
			public const int fullNameTextView = 2131165408;
			
			// aapt resource value: 0x7f0700e1
			public const int fullscreen_custom_content = 2131165409;
			
			// aapt resource value: 0x7f070002
			public const int FUNCTION = 2131165186;
			
			// aapt resource value: 0x7f0700e2
			public const int genderTitledSpinner = 2131165410;
			
			// aapt resource value: 0x7f0700e3
			public const int historyTab = 2131165411;
			
			// aapt resource value: 0x7f0700e4
			public const int historyTextView = 2131165412;
			
			// aapt resource value: 0x7f0700e5
			public const int home = 2131165413;
			
			// aapt resource value: 0x7f0700e6
			public const int homeAsUp = 2131165414;
			
			// aapt resource value: 0x7f0700e7
			public const int homeFooterText = 2131165415;
			
			// aapt resource value: 0x7f0700e8
			public const int homeImageText1 = 2131165416;
			
			// aapt resource value: 0x7f0700e9
			public const int homeImageText2 = 2131165417;
			
			// aapt resource value: 0x7f0700ea
			public const int homeLogo = 2131165418;
			
			// aapt resource value: 0x7f0700eb
			public const int homeMenuIcon = 2131165419;
			
			// aapt resource value: 0x7f0700ec
			public const int homeScores = 2131165420;
			
			// aapt resource value: 0x7f0700ed
			public const int homeTitleLayout = 2131165421;
			
			// aapt resource value: 0x7f0700ee
			public const int householdMemberDateOfBirthView = 2131165422;
			
			// aapt resource value: 0x7f0700ef
			public const int householdMemberDeleteImageView = 2131165423;
			
			// aapt resource value: 0x7f0700f0
			public const int householdMemberGenderTitledSpinner = 2131165424;
			
			// aapt resource value: 0x7f0700f1
			public const int householdMemberTitleView = 2131165425;
			
			// aapt resource value: 0x7f0700f2
			public const int householdTab = 2131165426;
			
			// aapt resource value: 0x7f0700f3
			public const int householdTextView = 2131165427;
			
			// aapt resource value: 0x7f0700f4
			public const int icon = 2131165428;
			
			// aapt resource value: 0x7f0700f5
			public const int icon_group = 2131165429;
			
			// aapt resource value: 0x7f0700f6
			public const int icon_only = 2131165430;
			
			// aapt resource value: 0x7f0700f7
			public const int ifRoom = 2131165431;
			
			// aapt resource value: 0x7f0700f8
			public const int image = 2131165432;
			
			// aapt resource value: 0x7f0700f9
			public const int impressumLayout = 2131165433;
			
			// aapt resource value: 0x7f0700fa
			public const int impressumView = 2131165434;
			
			// aapt resource value: 0x7f0700fb
			public const int incomeTitledSpinner = 2131165435;
			
			// aapt resource value: 0x7f0700fc
			public const int info = 2131165436;
			
			// aapt resource value: 0x7f0700fd
			public const int inputCodeEditText = 2131165437;
			
			// aapt resource value: 0x7f0700fe
			public const int invalidLinkTitle = 2131165438;
			
			// aapt resource value: 0x7f0700ff
			public const int invisibleRadioButton = 2131165439;
			
			// aapt resource value: 0x7f070100
			public const int italic = 2131165440;
			
			// aapt resource value: 0x7f070101
			public const int item_touch_helper_previous_elevation = 2131165441;
			
			// aapt resource value: 0x7f070102
			public const int jobOccupationTitledSpinner = 2131165442;
			
			// aapt resource value: 0x7f070103
			public const int lastNameTitledEditText = 2131165443;
			
			// aapt resource value: 0x7f070104
			public const int light = 2131165444;
			
			// aapt resource value: 0x7f070105
			public const int line1 = 2131165445;
			
			// aapt resource value: 0x7f070106
			public const int line3 = 2131165446;
			
			// aapt resource value: 0x7f070107
			public const int list = 2131165447;
			
			// aapt resource value: 0x7f070108
			public const int listMode = 2131165448;
			
			// aapt resource value: 0x7f070109
			public const int list_item = 2131165449;
			
			// aapt resource value: 0x7f07010a
			public const int loginButton = 2131165450;
			
			// aapt resource value: 0x7f07010b
			public const int logo = 2131165451;
			
			// aapt resource value: 0x7f07010c
			public const int mainContent = 2131165452;
			
			// aapt resource value: 0x7f07010d
			public const int main_content = 2131165453;
			
			// aapt resource value: 0x7f07010e
			public const int martialStatusTitledSpinner = 2131165454;
			
			// aapt resource value: 0x7f07010f
			public const int media_actions = 2131165455;
			
			// aapt resource value: 0x7f070110
			public const int membersContainer = 2131165456;
			
			// aapt resource value: 0x7f070111
			public const int membershipAgreementView = 2131165457;
			
			// aapt resource value: 0x7f070112
			public const int message = 2131165458;
			
			// aapt resource value: 0x7f070113
			public const int messageTextView = 2131165459;
			
			// aapt resource value: 0x7f070003
			public const int META = 2131165187;
			
			// aapt resource value: 0x7f070114
			public const int middle = 2131165460;
			
			// aapt resource value: 0x7f070115
			public const int minLengthTextView = 2131165461;
			
			// aapt resource value: 0x7f070116
			public const int multiply = 2131165462;
			
			// aapt resource value: 0x7f070117
			public const int mustNotBeUserIdTextView = 2131165463;
			
			// aapt resource value: 0x7f070118
			public const int never = 2131165464;
			
			// aapt resource value: 0x7f070119
			public const int newPassword = 2131165465;
			
			// aapt resource value: 0x7f07011a
			public const int nextButton = 2131165466;
			
			// aapt resource value: 0x7f07011b
			public const int noButton = 2131165467;
			
			// aapt resource value: 0x7f07011c
			public const int noDataTextView = 2131165468;
			
			// aapt resource value: 0x7f07011f
			public const int none = 2131165471;
			
			// aapt resource value: 0x7f07011d
			public const int noRecentActivitiesDataTextView = 2131165469;
			
			// aapt resource value: 0x7f070120
			public const int normal = 2131165472;
			
			// aapt resource value: 0x7f07011e
			public const int noSurveysDataTextView = 2131165470;
			
			// aapt resource value: 0x7f070122
			public const int noteTextView = 2131165474;
			
			// aapt resource value: 0x7f070123
			public const int notificationCounter = 2131165475;
			
			// aapt resource value: 0x7f070124
			public const int notificationTextView = 2131165476;
			
			// aapt resource value: 0x7f070125
			public const int notification_background = 2131165477;
			
			// aapt resource value: 0x7f070126
			public const int notification_main_column = 2131165478;
			
			// aapt resource value: 0x7f070127
			public const int notification_main_column_container = 2131165479;
			
			// aapt resource value: 0x7f070121
			public const int notNowButton = 2131165473;
			
			// aapt resource value: 0x7f070128
			public const int okButton = 2131165480;
			
			// aapt resource value: 0x7f070129
			public const int panelMain = 2131165481;
			
			// aapt resource value: 0x7f07012a
			public const int parentPanel = 2131165482;
			
			// aapt resource value: 0x7f07012b
			public const int passwordEditText = 2131165483;
			
			// aapt resource value: 0x7f07012c
			public const int passwordErrorTextView = 2131165484;
			
			// aapt resource value: 0x7f07012d
			public const int passwordFragment = 2131165485;
			
			// aapt resource value: 0x7f07012e
			public const int passwordTab = 2131165486;
			
			// aapt resource value: 0x7f07012f
			public const int passwordTextView = 2131165487;
			
			// aapt resource value: 0x7f070130
			public const int personalInfoTab = 2131165488;
			
			// aapt resource value: 0x7f070131
			public const int personalInfoTextView = 2131165489;
			
			// aapt resource value: 0x7f070132
			public const int phoneErrorContainer = 2131165490;
			
			// aapt resource value: 0x7f070133
			public const int phoneErrorTextView = 2131165491;
			
			// aapt resource value: 0x7f070134
			public const int phoneModeRadioGroup = 2131165492;
			
			// aapt resource value: 0x7f070135
			public const int phoneNumberRadioButton = 2131165493;
			
			// aapt resource value: 0x7f070136
			public const int pointsEarnedValueTextView = 2131165494;
			
			// aapt resource value: 0x7f070137
			public const int postalAddressDivider = 2131165495;
			
			// aapt resource value: 0x7f070138
			public const int postalAddressTitle = 2131165496;
			
			// aapt resource value: 0x7f070139
			public const int postalCodeTitledEditText = 2131165497;
			
			// aapt resource value: 0x7f07013a
			public const int preferLanguageTab = 2131165498;
			
			// aapt resource value: 0x7f07013b
			public const int preferLanguageTextView = 2131165499;
			
			// aapt resource value: 0x7f07013c
			public const int privacyPolicyView = 2131165500;
			
			// aapt resource value: 0x7f07013d
			public const int progressBar = 2131165501;
			
			// aapt resource value: 0x7f07013e
			public const int progress_circular = 2131165502;
			
			// aapt resource value: 0x7f07013f
			public const int progress_horizontal = 2131165503;
			
			// aapt resource value: 0x7f070140
			public const int progress_indicator = 2131165504;
			
			// aapt resource value: 0x7f070141
			public const int pushNotificationsSwitchView = 2131165505;
			
			// aapt resource value: 0x7f070143
			public const int questionsExtraSpinner = 2131165507;
			
			// aapt resource value: 0x7f070144
			public const int questionsSpinner = 2131165508;
			
			// aapt resource value: 0x7f070142
			public const int questionTextView = 2131165506;
			
			// aapt resource value: 0x7f070145
			public const int radio = 2131165509;
			
			// aapt resource value: 0x7f070146
			public const int radioButton = 2131165510;
			
			// aapt resource value: 0x7f070147
			public const int readonlyEmailId = 2131165511;
			
			// aapt resource value: 0x7f070148
			public const int readonlyLayout = 2131165512;
			
			// aapt resource value: 0x7f070149
			public const int readonlyPhoneNumber = 2131165513;
			
			// aapt resource value: 0x7f07014a
			public const int readonlyPreferLanguage = 2131165514;
			
			// aapt resource value: 0x7f07014b
			public const int readonlySecretAnswer = 2131165515;
			
			// aapt resource value: 0x7f07014c
			public const int reasonsSpinner = 2131165516;
			
			// aapt resource value: 0x7f07014d
			public const int recentActivitiesLayout = 2131165517;
			
			// aapt resource value: 0x7f07014e
			public const int recentActivitiesListContainer = 2131165518;
			
			// aapt resource value: 0x7f07014f
			public const int recoveryModeRadioGroup = 2131165519;
			
			// aapt resource value: 0x7f070150
			public const int recyclerView = 2131165520;
			
			// aapt resource value: 0x7f070151
			public const int regionSpinner = 2131165521;
			
			// aapt resource value: 0x7f070152
			public const int regiontitle = 2131165522;
			
			// aapt resource value: 0x7f070153
			public const int resendTextView = 2131165523;
			
			// aapt resource value: 0x7f070154
			public const int right_icon = 2131165524;
			
			// aapt resource value: 0x7f070155
			public const int right_side = 2131165525;
			
			// aapt resource value: 0x7f070156
			public const int saveAndUpdateButton = 2131165526;
			
			// aapt resource value: 0x7f070157
			public const int screen = 2131165527;
			
			// aapt resource value: 0x7f070158
			public const int scrollIndicatorDown = 2131165528;
			
			// aapt resource value: 0x7f070159
			public const int scrollIndicatorUp = 2131165529;
			
			// aapt resource value: 0x7f07015a
			public const int scrollView = 2131165530;
			
			// aapt resource value: 0x7f07015b
			public const int scrollViewFooter = 2131165531;
			
			// aapt resource value: 0x7f07015d
			public const int scrollViewlayout = 2131165533;
			
			// aapt resource value: 0x7f07015c
			public const int scrollViewMainContent = 2131165532;
			
			// aapt resource value: 0x7f07015e
			public const int searchButton = 2131165534;
			
			// aapt resource value: 0x7f07015f
			public const int searchDimView = 2131165535;
			
			// aapt resource value: 0x7f070160
			public const int searchEditText = 2131165536;
			
			// aapt resource value: 0x7f070161
			public const int searchLayout = 2131165537;
			
			// aapt resource value: 0x7f070162
			public const int search_badge = 2131165538;
			
			// aapt resource value: 0x7f070163
			public const int search_bar = 2131165539;
			
			// aapt resource value: 0x7f070164
			public const int search_button = 2131165540;
			
			// aapt resource value: 0x7f070165
			public const int search_close_btn = 2131165541;
			
			// aapt resource value: 0x7f070166
			public const int search_edit_frame = 2131165542;
			
			// aapt resource value: 0x7f070167
			public const int search_go_btn = 2131165543;
			
			// aapt resource value: 0x7f070168
			public const int search_mag_icon = 2131165544;
			
			// aapt resource value: 0x7f070169
			public const int search_plate = 2131165545;
			
			// aapt resource value: 0x7f07016a
			public const int search_src_text = 2131165546;
			
			// aapt resource value: 0x7f07016b
			public const int search_voice_btn = 2131165547;
			
			// aapt resource value: 0x7f07016c
			public const int secondRecentActivityItemView = 2131165548;
			
			// aapt resource value: 0x7f07016d
			public const int secondSurveyItemView = 2131165549;
			
			// aapt resource value: 0x7f07016e
			public const int securityNoticesView = 2131165550;
			
			// aapt resource value: 0x7f07016f
			public const int securityQuestion = 2131165551;
			
			// aapt resource value: 0x7f070170
			public const int securityQuestionFragment = 2131165552;
			
			// aapt resource value: 0x7f070171
			public const int securityQuestionRadioButton = 2131165553;
			
			// aapt resource value: 0x7f070172
			public const int securityQuestionTab = 2131165554;
			
			// aapt resource value: 0x7f070173
			public const int securityQuestionTextView = 2131165555;
			
			// aapt resource value: 0x7f070174
			public const int seeMoreActivitiesContainer = 2131165556;
			
			// aapt resource value: 0x7f070175
			public const int select_dialog_listview = 2131165557;
			
			// aapt resource value: 0x7f070176
			public const int sendVerificationCodeButton = 2131165558;
			
			// aapt resource value: 0x7f070004
			public const int SHIFT = 2131165188;
			
			// aapt resource value: 0x7f070177
			public const int shortcut = 2131165559;
			
			// aapt resource value: 0x7f070178
			public const int shouldContainCharacterTextView = 2131165560;
			
			// aapt resource value: 0x7f070179
			public const int shouldContainLetterTextView = 2131165561;
			
			// aapt resource value: 0x7f07017a
			public const int shouldContainNumberTextView = 2131165562;
			
			// aapt resource value: 0x7f07017b
			public const int showAnswer = 2131165563;
			
			// aapt resource value: 0x7f07017c
			public const int showCustom = 2131165564;
			
			// aapt resource value: 0x7f07017d
			public const int showHome = 2131165565;
			
			// aapt resource value: 0x7f07017e
			public const int showPassword = 2131165566;
			
			// aapt resource value: 0x7f07017f
			public const int showTitle = 2131165567;
			
			// aapt resource value: 0x7f070180
			public const int skipTextLayout = 2131165568;
			
			// aapt resource value: 0x7f070181
			public const int skipTextView = 2131165569;
			
			// aapt resource value: 0x7f070182
			public const int spacer = 2131165570;
			
			// aapt resource value: 0x7f070183
			public const int spinnerContainer = 2131165571;
			
			// aapt resource value: 0x7f070184
			public const int splashImageView = 2131165572;
			
			// aapt resource value: 0x7f070185
			public const int splashTextView = 2131165573;
			
			// aapt resource value: 0x7f070186
			public const int split_action_bar = 2131165574;
			
			// aapt resource value: 0x7f070187
			public const int src_atop = 2131165575;
			
			// aapt resource value: 0x7f070188
			public const int src_in = 2131165576;
			
			// aapt resource value: 0x7f070189
			public const int src_over = 2131165577;
			
			// aapt resource value: 0x7f07018a
			public const int standard = 2131165578;
			
			// aapt resource value: 0x7f07018b
			public const int startButton = 2131165579;
			
			// aapt resource value: 0x7f07018c
			public const int stateTitledSpinner = 2131165580;
			
			// aapt resource value: 0x7f07018d
			public const int status_bar_latest_event_content = 2131165581;
			
			// aapt resource value: 0x7f07018e
			public const int studyIdValueTextView = 2131165582;
			
			// aapt resource value: 0x7f07018f
			public const int studyNumberSpinner = 2131165583;
			
			// aapt resource value: 0x7f070190
			public const int submenuarrow = 2131165584;
			
			// aapt resource value: 0x7f070191
			public const int submitAndLoginButton = 2131165585;
			
			// aapt resource value: 0x7f070192
			public const int submitButton = 2131165586;
			
			// aapt resource value: 0x7f070193
			public const int submit_area = 2131165587;
			
			// aapt resource value: 0x7f070194
			public const int successMessageTextView = 2131165588;
			
			// aapt resource value: 0x7f070195
			public const int surveyListContainer = 2131165589;
			
			// aapt resource value: 0x7f070196
			public const int surveyNameTextView = 2131165590;
			
			// aapt resource value: 0x7f070197
			public const int surveysLayout = 2131165591;
			
			// aapt resource value: 0x7f070198
			public const int surveysTab = 2131165592;
			
			// aapt resource value: 0x7f070199
			public const int surveysTextView = 2131165593;
			
			// aapt resource value: 0x7f07019a
			public const int surveysTotalCount = 2131165594;
			
			// aapt resource value: 0x7f070005
			public const int SYM = 2131165189;
			
			// aapt resource value: 0x7f07019b
			public const int tabLayout = 2131165595;
			
			// aapt resource value: 0x7f07019c
			public const int tabMode = 2131165596;
			
			// aapt resource value: 0x7f07019d
			public const int tabsPanel = 2131165597;
			
			// aapt resource value: 0x7f07019e
			public const int tabsPanelView = 2131165598;
			
			// aapt resource value: 0x7f07019f
			public const int tabsScrollView = 2131165599;
			
			// aapt resource value: 0x7f0701a0
			public const int tag_transition_group = 2131165600;
			
			// aapt resource value: 0x7f0701a1
			public const int text = 2131165601;
			
			// aapt resource value: 0x7f0701a2
			public const int text2 = 2131165602;
			
			// aapt resource value: 0x7f0701a3
			public const int textMessageRadioButton = 2131165603;
			
			// aapt resource value: 0x7f0701a4
			public const int textSpacerNoButtons = 2131165604;
			
			// aapt resource value: 0x7f0701a5
			public const int textSpacerNoTitle = 2131165605;
			
			// aapt resource value: 0x7f0701a6
			public const int time = 2131165606;
			
			// aapt resource value: 0x7f0701a7
			public const int title = 2131165607;
			
			// aapt resource value: 0x7f0701ab
			public const int titledDateErrorView = 2131165611;
			
			// aapt resource value: 0x7f0701ac
			public const int titledDateImageView = 2131165612;
			
			// aapt resource value: 0x7f0701ad
			public const int titledDateTextContainer = 2131165613;
			
			// aapt resource value: 0x7f0701ae
			public const int titledDateTextView = 2131165614;
			
			// aapt resource value: 0x7f0701af
			public const int titledDateTitleView = 2131165615;
			
			// aapt resource value: 0x7f0701b0
			public const int titledEditTextTitle = 2131165616;
			
			// aapt resource value: 0x7f0701a8
			public const int titleDividerNoCustom = 2131165608;
			
			// aapt resource value: 0x7f0701b1
			public const int titledSpinnerTitleView = 2131165617;
			
			// aapt resource value: 0x7f0701b2
			public const int titledSpinnerView = 2131165618;
			
			// aapt resource value: 0x7f0701a9
			public const int titleTextView = 2131165609;
			
			// aapt resource value: 0x7f0701aa
			public const int title_template = 2131165610;
			
			// aapt resource value: 0x7f0701b3
			public const int top = 2131165619;
			
			// aapt resource value: 0x7f0701b4
			public const int topPanel = 2131165620;
			
			// aapt resource value: 0x7f0701b5
			public const int unavailableDateView = 2131165621;
			
			// aapt resource value: 0x7f0701b6
			public const int uniform = 2131165622;
			
			// aapt resource value: 0x7f0701b7
			public const int unsubscribeButton = 2131165623;
			
			// aapt resource value: 0x7f0701b8
			public const int unsubscribeView = 2131165624;
			
			// aapt resource value: 0x7f0701b9
			public const int up = 2131165625;
			
			// aapt resource value: 0x7f0701ba
			public const int updateButton = 2131165626;
			
			// aapt resource value: 0x7f0701bb
			public const int updatePasswordButton = 2131165627;
			
			// aapt resource value: 0x7f0701bc
			public const int uploadDateValueTextView = 2131165628;
			
			// aapt resource value: 0x7f0701bd
			public const int useLogo = 2131165629;
			
			// aapt resource value: 0x7f0701be
			public const int userIdEditText = 2131165630;
			
			// aapt resource value: 0x7f0701bf
			public const int userProfileImage = 2131165631;
			
			// aapt resource value: 0x7f0701c0
			public const int validateButton = 2131165632;
			
			// aapt resource value: 0x7f0701c1
			public const int verifyButton = 2131165633;
			
			// aapt resource value: 0x7f0701c2
			public const int viewPager = 2131165634;
			
			// aapt resource value: 0x7f0701c3
			public const int voiceCallRadioButton = 2131165635;
			
			// aapt resource value: 0x7f0701c4
			public const int wasThisHelpFullTextView = 2131165636;
			
			// aapt resource value: 0x7f0701c5
			public const int weAreSorryTextView = 2131165637;
			
			// aapt resource value: 0x7f0701c6
			public const int webView = 2131165638;
			
			// aapt resource value: 0x7f0701c7
			public const int wide = 2131165639;
			
			// aapt resource value: 0x7f0701c8
			public const int withText = 2131165640;
			
			// aapt resource value: 0x7f0701c9
			public const int wrap_content = 2131165641;
			
			// aapt resource value: 0x7f0701ca
			public const int yesButton = 2131165642;
			
			// aapt resource value: 0x7f0701cb
			public const int content_root = 2131165643;
			
			// aapt resource value: 0x7f0701cc
			public const int editContainer = 2131165644;
			
			// aapt resource value: 0x7f0701cd
			public const int edit_questionsTitledSpinner = 2131165645;
			
			// aapt resource value: 0x7f0701ce
			public const int edit_secretAnswerTitledEditText = 2131165646;
			
			// aapt resource value: 0x7f0701cf
			public const int error_message_view = 2131165647;
			
			// aapt resource value: 0x7f0701d0
			public const int item_title = 2131165648;
			
			// aapt resource value: 0x7f0701d1
			public const int readonlyContainer = 2131165649;
			
			// aapt resource value: 0x7f0701d2
			public const int readonly_secretAnswerTitledEditText = 2131165650;
			
			// aapt resource value: 0x7f0701d3
			public const int regionDropDown = 2131165651;
			
			// aapt resource value: 0x7f0701d4
			public const int saveUpdateButton = 2131165652;
			
			// aapt resource value: 0x7f0701d5
			public const int showAnswerTextView = 2131165653;
			
			// aapt resource value: 0x7f0701d6
			public const int success_message_view = 2131165654;
			
			// aapt resource value: 0x7f0701d7
			public const int tvSignUpSpinnerListItem = 2131165655;
			
			// aapt resource value: 0x7f0701d8
			public const int aboutButton = 2131165656;
			
			// aapt resource value: 0x7f0701da
			public const int contactUsButton = 2131165658;
			
			// aapt resource value: 0x7f0701db
			public const int faqButton = 2131165659;
			
			// aapt resource value: 0x7f0701dc
			public const int forgotButton = 2131165660;
			
			// aapt resource value: 0x7f0701dd
			public const int membershipAgreementButton = 2131165661;
			
			// aapt resource value: 0x7f0701de
			public const int privacyPolicyButton = 2131165662;
			
			// aapt resource value: 0x7f0701df
			public const int profileButton = 2131165663;
			
			// aapt resource value: 0x7f0701e0
			public const int recentActivitiesButton = 2131165664;
			
			// aapt resource value: 0x7f0701e1
			public const int redeemButton = 2131165665;
			
			// aapt resource value: 0x7f0701e2
			public const int securityNoticeButton = 2131165666;
			
			// aapt resource value: 0x7f0701e3
			public const int signOutButton = 2131165667;
			
			// aapt resource value: 0x7f0701e4
			public const int surveysButton = 2131165668;
			
			// aapt resource value: 0x7f070200
			public const int answerTextView = 2131165696;
			
			// aapt resource value: 0x7f070201
			public const int showHideTextView = 2131165697;
			
			// aapt resource value: 0x7f070202
			public const int forgot_user_email_is_sent_screen_back_button = 2131165698;
			
			// aapt resource value: 0x7f070203
			public const int forgot_user_email_is_sent_screen_email_description_text = 2131165699;
			
			// aapt resource value: 0x7f070204
			public const int forgot_user_email_validation_activity_email_address_edit_text = 2131165700;
			
			// aapt resource value: 0x7f070205
			public const int forgot_user_email_validation_activity_error_screen_back_button = 2131165701;
			
			// aapt resource value: 0x7f070206
			public const int forgot_user_email_validation_activity_error_textview = 2131165702;
			
			// aapt resource value: 0x7f070207
			public const int forgot_user_email_validation_activity_next_button = 2131165703;
			
			// aapt resource value: 0x7f070208
			public const int forgot_user_id_verification_screen_user_id_edit_text = 2131165704;
			// aapt resource value: 0x7f0702c0
			public const int survey_title = 2131165888;
			
			// aapt resource value: 0x7f0702c1
			public const int survey_start_button = 2131165889;
			
			// aapt resource value: 0x7f0702c2
			public const int recycler_view = 2131165890;
			
			// aapt resource value: 0x7f0702c3
			public const int no_data_text_view = 2131165891;
			
			// aapt resource value: 0x7f0702c4
			public const int search_edit_text = 2131165892;
			
			// aapt resource value: 0x7f0702c5
			public const int search_layout = 2131165893;
			
			// aapt resource value: 0x7f0702c6
			public const int search_icon_button = 2131165894;
			
			// aapt resource value: 0x7f0702c7
			public const int item_study_id = 2131165895;
			
			// aapt resource value: 0x7f0702c8
			public const int item_upload_date = 2131165896;
			
			// aapt resource value: 0x7f0702c9
			public const int item_completion_date = 2131165897;
			
			// aapt resource value: 0x7f0702ca
			public const int item_points_earned = 2131165898;
			
			// aapt resource value: 0x7f0702cb
			public const int extra_top_divider = 2131165899;
			
			// aapt resource value: 0x7f0702cc
			public const int item_action = 2131165900;
			
			// aapt resource value: 0x7f0702cd
			public const int item_date = 2131165901;
			
			// aapt resource value: 0x7f0702ce
			public const int requestTypeSpinner = 2131165902;
			
			// aapt resource value: 0x7f0702cf
			public const int messageEditText = 2131165903;
			// aapt resource value: 0x7f070240
			public const int address1 = 2131165760;
			
			// aapt resource value: 0x7f070241
			public const int address2 = 2131165761;
			
			// aapt resource value: 0x7f070242
			public const int availability_text_view = 2131165762;
			
			// aapt resource value: 0x7f070243
			public const int backBtn = 2131165763;
			
			// aapt resource value: 0x7f070244
			public const int button_new = 2131165764;
			
			// aapt resource value: 0x7f070245
			public const int cancel_button = 2131165765;
			
			// aapt resource value: 0x7f070246
			public const int city = 2131165766;
			
			// aapt resource value: 0x7f070247
			public const int confirmPasswordTitledView = 2131165767;
			
			// aapt resource value: 0x7f070248
			public const int consume_alcohol = 2131165768;
			
			// aapt resource value: 0x7f070249
			public const int contact_details_text_view = 2131165769;
			
			// aapt resource value: 0x7f07024a
			public const int contact_number_radio_button = 2131165770;
			
			// aapt resource value: 0x7f07024b
			public const int contact_radio_button = 2131165771;
			
			// aapt resource value: 0x7f07024c
			public const int county = 2131165772;
			
			// aapt resource value: 0x7f07024d
			public const int currentPasswordTitledView = 2131165773;
			
			// aapt resource value: 0x7f07024e
			public const int date_of_birth = 2131165774;
			
			// aapt resource value: 0x7f07024f
			public const int date_of_birth_estimated = 2131165775;
			
			// aapt resource value: 0x7f070250
			public const int date_view = 2131165776;
			
			// aapt resource value: 0x7f070251
			public const int dateExpectedReturn = 2131165777;
			
			// aapt resource value: 0x7f070252
			public const int dateUnavailable = 2131165778;
			
			// aapt resource value: 0x7f070253
			public const int delete_icon_view = 2131165779;
			
			// aapt resource value: 0x7f070254
			public const int demographics_text_view = 2131165780;
			
			// aapt resource value: 0x7f070255
			public const int edit_button = 2131165781;
			
			// aapt resource value: 0x7f070256
			public const int education_attainment = 2131165782;
			
			// aapt resource value: 0x7f070257
			public const int email_id_radio_button = 2131165783;
			
			// aapt resource value: 0x7f070258
			public const int email_id_text_edit = 2131165784;
			
			// aapt resource value: 0x7f070259
			public const int employment_status = 2131165785;
			
			// aapt resource value: 0x7f070261
			public const int household_members = 2131165793;
			
			// aapt resource value: 0x7f070262
			public const int household_text_view = 2131165794;
			
			// aapt resource value: 0x7f070263
			public const int income_type = 2131165795;
			
			// aapt resource value: 0x7f070264
			public const int invalidLink = 2131165796;
			
			// aapt resource value: 0x7f070265
			public const int logoImageView = 2131165797;
			
			// aapt resource value: 0x7f070266
			public const int marital_status = 2131165798;
			
			// aapt resource value: 0x7f070267
			public const int mobile_number_check_box = 2131165799;
			
			// aapt resource value: 0x7f070268
			public const int my_profile_demographics_edit_button = 2131165800;
			
			// aapt resource value: 0x7f070269
			public const int my_profile_demographics_update_button = 2131165801;
			
			// aapt resource value: 0x7f07026a
			public const int new_email_edit_text = 2131165802;
			
			// aapt resource value: 0x7f07026b
			public const int newPasswordTitledView = 2131165803;
			
			// aapt resource value: 0x7f07026c
			public const int notes_contact_text_view = 2131165804;
			
			// aapt resource value: 0x7f07026d
			public const int password_text_view = 2131165805;
			
			// aapt resource value: 0x7f07026e
			public const int personal_info_text_view = 2131165806;
			
			// aapt resource value: 0x7f07026f
			public const int phone_number_edit_text = 2131165807;
			
			// aapt resource value: 0x7f070270
			public const int phone_number_text_edit = 2131165808;
			
			// aapt resource value: 0x7f070271
			public const int postal_code = 2131165809;
			
			// aapt resource value: 0x7f070272
			public const int preferredLanguageFragment = 2131165810;
			
			// aapt resource value: 0x7f070273
			public const int profile_contact_edit_container = 2131165811;
			
			// aapt resource value: 0x7f070274
			public const int profile_contact_readonly_container = 2131165812;
			
			// aapt resource value: 0x7f070275
			public const int residence_type = 2131165813;
			
			// aapt resource value: 0x7f070276
			public const int save_and_update_button = 2131165814;
			
			// aapt resource value: 0x7f070277
			public const int scroll_view = 2131165815;
			
			// aapt resource value: 0x7f070278
			public const int security_code_edit_text = 2131165816;
			
			// aapt resource value: 0x7f070279
			public const int security_question_text_view = 2131165817;
			
			// aapt resource value: 0x7f07027a
			public const int spinner = 2131165818;
			
			// aapt resource value: 0x7f07027b
			public const int state = 2131165819;
			
			// aapt resource value: 0x7f07027c
			public const int tab_availability = 2131165820;
			
			// aapt resource value: 0x7f07027d
			public const int tab_contact_details = 2131165821;
			
			// aapt resource value: 0x7f07027e
			public const int tab_demographics = 2131165822;
			
			// aapt resource value: 0x7f07027f
			public const int tab_household = 2131165823;
			
			// aapt resource value: 0x7f070280
			public const int tab_password = 2131165824;
			
			// aapt resource value: 0x7f070281
			public const int tab_personal_info = 2131165825;
			
			// aapt resource value: 0x7f070282
			public const int tab_security_question = 2131165826;
			
			// aapt resource value: 0x7f070283
			public const int title_text_view = 2131165827;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
		}
		
		public partial class Integer {
			// aapt resource value: 0x7f080000
			public const int abc_config_activityDefaultDur = 2131230720;
			
			// aapt resource value: 0x7f080001
			public const int abc_config_activityShortDur = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int cancel_button_image_alpha = 2131230722;
			
			// aapt resource value: 0x7f080003
			public const int config_tooltipAnimTime = 2131230723;
			
			// aapt resource value: 0x7f080004
			public const int sellelio_channel_desc_max_lines = 2131230724;
			
			// aapt resource value: 0x7f080005
			public const int sellelio_channel_name_max_lines = 2131230725;
			
			// aapt resource value: 0x7f080006
			public const int sellelio_custsat_question_max_lines = 2131230726;
			
			// aapt resource value: 0x7f080007
			public const int google_play_services_version = 2131230727;
			
			// aapt resource value: 0x7f080008
			public const int max_lenght_mobile_phone_number = 2131230728;
			
			// aapt resource value: 0x7f080009
			public const int status_bar_notification_info_maxnum = 2131230729;
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
		}
		
		public partial class Layout {
			// aapt resource value: 0x7f090000
			public const int abc_action_bar_title_item = 2131296256;
			
			// aapt resource value: 0x7f090001
			public const int abc_action_bar_up_container = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int abc_action_menu_item_layout = 2131296258;
			
			// aapt resource value: 0x7f090003
			public const int abc_action_menu_layout = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int abc_action_mode_bar = 2131296260;
			
			// aapt resource value: 0x7f090005
			public const int abc_action_mode_close_item_material = 2131296261;
			
			// aapt resource value: 0x7f090006
			public const int abc_activity_chooser_view = 2131296262;
			
			// aapt resource value: 0x7f090007
			public const int abc_activity_chooser_view_list_item = 2131296263;
			
			// aapt resource value: 0x7f090008
			public const int abc_alert_dialog_button_bar_material = 2131296264;
			
			// aapt resource value: 0x7f090009
			public const int abc_alert_dialog_material = 2131296265;
			
			// aapt resource value: 0x7f09000a
			public const int abc_alert_dialog_title_material = 2131296266;
			
			// aapt resource value: 0x7f09000b
			public const int abc_dialog_title_material = 2131296267;
			
			// aapt resource value: 0x7f09000c
			public const int abc_expanded_menu_layout = 2131296268;
			
			// aapt resource value: 0x7f09000d
			public const int abc_list_menu_item_checkbox = 2131296269;
			
			// aapt resource value: 0x7f09000e
			public const int abc_list_menu_item_icon = 2131296270;
			
			// aapt resource value: 0x7f09000f
			public const int abc_list_menu_item_layout = 2131296271;
			
			// aapt resource value: 0x7f090010
			public const int abc_list_menu_item_radio = 2131296272;
			
			// aapt resource value: 0x7f090011
			public const int abc_popup_menu_header_item_layout = 2131296273;
			
			// aapt resource value: 0x7f090012
			public const int abc_popup_menu_item_layout = 2131296274;
			
			// aapt resource value: 0x7f090013
			public const int abc_screen_content_include = 2131296275;
			
			// aapt resource value: 0x7f090014
			public const int abc_screen_simple = 2131296276;
			
			// aapt resource value: 0x7f090015
			public const int abc_screen_simple_overlay_action_mode = 2131296277;
			
			// aapt resource value: 0x7f090016
			public const int abc_screen_toolbar = 2131296278;
			
			// aapt resource value: 0x7f090017
			public const int abc_search_dropdown_item_icons_2line = 2131296279;
			
			// aapt resource value: 0x7f090018
			public const int abc_search_view = 2131296280;
			
			// aapt resource value: 0x7f090019
			public const int abc_select_dialog_material = 2131296281;
			
			// aapt resource value: 0x7f09001a
			public const int AutoRespondDialog = 2131296282;
			
			// aapt resource value: 0x7f09001b
			public const int ContactNumberRadioButton = 2131296283;
			
			// aapt resource value: 0x7f09001c
			public const int ContactUsActivity = 2131296284;
			
			// aapt resource value: 0x7f09001d
			public const int CustomActionBar = 2131296285;
			
			// aapt resource value: 0x7f09001e
			public const int CustomEditText = 2131296286;
			
			// aapt resource value: 0x7f09001f
			public const int CustomSpinnerDropdownItem = 2131296287;
			
			// aapt resource value: 0x7f090020
			public const int CustomSpinnerItem = 2131296288;
			
			// aapt resource value: 0x7f090021
			public const int DrawerFooterItem = 2131296289;
			
			// aapt resource value: 0x7f090022
			public const int DrawerMenuItem = 2131296290;
			
			// aapt resource value: 0x7f090023
			public const int DrawerUserProfileItem = 2131296291;
			
			// aapt resource value: 0x7f090024
			public const int EmailRadioButton = 2131296292;
			
			// aapt resource value: 0x7f090025
			public const int FilterAndSearchActionBar = 2131296293;
			
			// aapt resource value: 0x7f090026
			public const int ForgotLayoutDateOfBirth = 2131296294;
			
			// aapt resource value: 0x7f090027
			public const int ForgotLayoutEmailIsSent = 2131296295;
			
			// aapt resource value: 0x7f090028
			public const int ForgotLayoutMain = 2131296296;
			
			// aapt resource value: 0x7f090029
			public const int ForgotLayoutPhoneModeSelection = 2131296297;
			
			// aapt resource value: 0x7f09002a
			public const int ForgotLayoutRecoveryModeSelection = 2131296298;
			
			// aapt resource value: 0x7f09002b
			public const int ForgotLayoutSecurityCodeVerification = 2131296299;
			
			// aapt resource value: 0x7f09002c
			public const int ForgotLayoutSecurityQuestion = 2131296300;
			
			// aapt resource value: 0x7f09002d
			public const int ForgotLayoutUserEmailValidation = 2131296301;
			
			// aapt resource value: 0x7f09002e
			public const int ForgotLayoutUserIdVerification = 2131296302;
			
			// aapt resource value: 0x7f09002f
			public const int ForgotUserActivity = 2131296303;
			
			// aapt resource value: 0x7f090030
			public const int sellelio_activity_article_detail = 2131296304;
			
			// aapt resource value: 0x7f090031
			public const int sellelio_activity_article_list = 2131296305;
			
			// aapt resource value: 0x7f090032
			public const int sellelio_activity_category_list = 2131296306;
			
			// aapt resource value: 0x7f090033
			public const int sellelio_activity_channel_list = 2131296307;
			
			// aapt resource value: 0x7f090034
			public const int sellelio_activity_conversation_detail = 2131296308;
			
			// aapt resource value: 0x7f090035
			public const int sellelio_activity_picture_attachment = 2131296309;
			
			// aapt resource value: 0x7f090036
			public const int sellelio_custom_html5_webview = 2131296310;
			
			// aapt resource value: 0x7f090037
			public const int sellelio_dialog_customer_survey = 2131296311;
			
			// aapt resource value: 0x7f090038
			public const int sellelio_listitem_article = 2131296312;
			
			// aapt resource value: 0x7f090039
			public const int sellelio_listitem_category = 2131296313;
			
			// aapt resource value: 0x7f09003a
			public const int sellelio_listitem_category_for_grid = 2131296314;
			
			// aapt resource value: 0x7f09003b
			public const int sellelio_listitem_channel = 2131296315;
			
			// aapt resource value: 0x7f09003c
			public const int sellelio_listitem_message = 2131296316;
			
			// aapt resource value: 0x7f09003d
			public const int sellelio_message_chip_text = 2131296317;
			
			// aapt resource value: 0x7f09003e
			public const int sellelio_partial_article_progress = 2131296318;
			
			// aapt resource value: 0x7f09003f
			public const int sellelio_partial_article_voting_frame = 2131296319;
			
			// aapt resource value: 0x7f090040
			public const int sellelio_partial_channel_list_empty_frame = 2131296320;
			
			// aapt resource value: 0x7f090041
			public const int sellelio_partial_chat_resolution_confirmation_frame = 2131296321;
			
			// aapt resource value: 0x7f090042
			public const int sellelio_partial_conversation_banner_message = 2131296322;
			
			// aapt resource value: 0x7f090043
			public const int sellelio_partial_faq_list_empty = 2131296323;
			
			// aapt resource value: 0x7f090044
			public const int sellelio_partial_html5_video_progress = 2131296324;
			
			// aapt resource value: 0x7f090045
			public const int sellelio_partial_message_fragment_audio = 2131296325;
			
			// aapt resource value: 0x7f090046
			public const int sellelio_partial_message_fragment_button = 2131296326;
			
			// aapt resource value: 0x7f090047
			public const int sellelio_partial_message_fragment_image = 2131296327;
			
			// aapt resource value: 0x7f090048
			public const int sellelio_partial_message_fragment_text = 2131296328;
			
			// aapt resource value: 0x7f090049
			public const int sellelio_partial_start_conversation_frame = 2131296329;
			
			// aapt resource value: 0x7f09004a
			public const int sellelio_partial_text_message_frame = 2131296330;
			
			// aapt resource value: 0x7f09004b
			public const int sellelio_partial_voice_message_frame = 2131296331;
			
			// aapt resource value: 0x7f09004c
			public const int sellelio_toolbar = 2131296332;
			
			// aapt resource value: 0x7f09004d
			public const int sellelio_unknown_fragment = 2131296333;
			
			// aapt resource value: 0x7f09004e
			public const int HomeActivity = 2131296334;
			
			// aapt resource value: 0x7f09004f
			public const int HomeRecentActivitiesLayout = 2131296335;
			
			// aapt resource value: 0x7f090050
			public const int HomeRecentActivityListItem = 2131296336;
			
			// aapt resource value: 0x7f090051
			public const int HomeSurveyListItem = 2131296337;
			
			// aapt resource value: 0x7f090052
			public const int HomeSurveysLayout = 2131296338;
			
			// aapt resource value: 0x7f090053
			public const int HouseholdMemberView = 2131296339;
			
			// aapt resource value: 0x7f090054
			public const int InterceptableTouchEventsProgressBar = 2131296340;
			
			// aapt resource value: 0x7f090055
			public const int LoginActivity = 2131296341;
			
			// aapt resource value: 0x7f090056
			public const int MyProfileAvailabilityFragment = 2131296342;
			
			// aapt resource value: 0x7f090057
			public const int MyProfileContactFragment = 2131296343;
			
			// aapt resource value: 0x7f090058
			public const int MyProfileDemographicsFragment = 2131296344;
			
			// aapt resource value: 0x7f090059
			public const int MyProfileHouseholdFragment = 2131296345;
			
			// aapt resource value: 0x7f09005a
			public const int MyProfilePasswordFragment = 2131296346;
			
			// aapt resource value: 0x7f09005b
			public const int MyProfilePersonalInfoFragment = 2131296347;
			
			// aapt resource value: 0x7f09005c
			public const int MyProfileSecurityQuestionFragment = 2131296348;
			
			// aapt resource value: 0x7f09005d
			public const int MyProfileTabLayout = 2131296349;
			
			// aapt resource value: 0x7f09005e
			public const int notification_action = 2131296350;
			
			// aapt resource value: 0x7f09005f
			public const int notification_action_tombstone = 2131296351;
			
			// aapt resource value: 0x7f090060
			public const int notification_media_action = 2131296352;
			
			// aapt resource value: 0x7f090061
			public const int notification_media_cancel_action = 2131296353;
			
			// aapt resource value: 0x7f090062
			public const int notification_template_big_media = 2131296354;
			
			// aapt resource value: 0x7f090063
			public const int notification_template_big_media_custom = 2131296355;
			
			// aapt resource value: 0x7f090064
			public const int notification_template_big_media_narrow = 2131296356;
			
			// aapt resource value: 0x7f090065
			public const int notification_template_big_media_narrow_custom = 2131296357;
			
			// aapt resource value: 0x7f090066
			public const int notification_template_custom_big = 2131296358;
			
			// aapt resource value: 0x7f090067
			public const int notification_template_icon_group = 2131296359;
			
			// aapt resource value: 0x7f090068
			public const int notification_template_lines_media = 2131296360;
			
			// aapt resource value: 0x7f090069
			public const int notification_template_media = 2131296361;
			
			// aapt resource value: 0x7f09006a
			public const int notification_template_media_custom = 2131296362;
			
			// aapt resource value: 0x7f09006b
			public const int notification_template_part_chronometer = 2131296363;
			
			// aapt resource value: 0x7f09006c
			public const int notification_template_part_time = 2131296364;
			
			// aapt resource value: 0x7f09006d
			public const int PasswordEditText = 2131296365;
			
			// aapt resource value: 0x7f09006e
			public const int PhoneRadioButton = 2131296366;
			
			// aapt resource value: 0x7f09006f
			public const int PreferredLanguageFragment = 2131296367;
			
			// aapt resource value: 0x7f090070
			public const int ProfileActivity = 2131296368;
			
			// aapt resource value: 0x7f090071
			public const int RecentActivitiesActivity = 2131296369;
			
			// aapt resource value: 0x7f090072
			public const int RecentActivitiesFilterListItem = 2131296370;
			
			// aapt resource value: 0x7f090073
			public const int RecentActivityListItem = 2131296371;
			
			// aapt resource value: 0x7f090074
			public const int RegionScreen = 2131296372;
			
			// aapt resource value: 0x7f090075
			public const int ResetPasswordActivity = 2131296373;
			
			// aapt resource value: 0x7f090076
			public const int select_dialog_item_material = 2131296374;
			
			// aapt resource value: 0x7f090077
			public const int select_dialog_multichoice_material = 2131296375;
			
			// aapt resource value: 0x7f090078
			public const int select_dialog_singlechoice_material = 2131296376;
			
			// aapt resource value: 0x7f090079
			public const int SetupPhoneNumberActivity = 2131296377;
			
			// aapt resource value: 0x7f09007a
			public const int SetupSecurityQuestionActivity = 2131296378;
			
			// aapt resource value: 0x7f09007b
			public const int SplashScreen = 2131296379;
			
			// aapt resource value: 0x7f09007c
			public const int support_simple_spinner_dropdown_item = 2131296380;
			
			// aapt resource value: 0x7f09007d
			public const int SurveysActivity = 2131296381;
			
			// aapt resource value: 0x7f09007e
			public const int SurveysAvailableFragment = 2131296382;
			
			// aapt resource value: 0x7f09007f
			public const int SurveysAvailableListImageItem = 2131296383;
			
			// aapt resource value: 0x7f090080
			public const int SurveysAvailableListSurveyItem = 2131296384;
			
			// aapt resource value: 0x7f090081
			public const int SurveysHistoryFragment = 2131296385;
			
			// aapt resource value: 0x7f090082
			public const int SurveysHistoryListItem = 2131296386;
			
			// aapt resource value: 0x7f090083
			public const int SurveysTabLayout = 2131296387;
			
			// aapt resource value: 0x7f090084
			public const int TitledDateView = 2131296388;
			
			// aapt resource value: 0x7f090085
			public const int TitledEditText = 2131296389;
			
			// aapt resource value: 0x7f090086
			public const int TitledSpinner = 2131296390;
			
			// aapt resource value: 0x7f090087
			public const int tooltip = 2131296391;
			
			// aapt resource value: 0x7f090088
			public const int UnsubscribeActivity = 2131296392;
			
			// aapt resource value: 0x7f090089
			public const int UpdateDialog = 2131296393;
			
			// aapt resource value: 0x7f09008a
			public const int ValidateSecurityQuestionActivity = 2131296394;
			
			// aapt resource value: 0x7f09008b
			public const int WebErrorsDialog = 2131296395;
			
			// aapt resource value: 0x7f09008c
			public const int WebViewActivity = 2131296396;
			
			// aapt resource value: 0x7f09008d
			public const int YesNoDialog = 2131296397;
			
			// aapt resource value: 0x7f09008e
			public const int ActivityRegion = 2131296398;
			
			// aapt resource value: 0x7f09008f
			public const int ActivitySetupSecurityQuestion = 2131296399;
			
			// aapt resource value: 0x7f090090
			public const int SignUpSpinnerListItem = 2131296400;
			
			// aapt resource value: 0x7f090091
			public const int SignUpSpinnerViewGroup = 2131296401;
			
			// aapt resource value: 0x7f090092
			public const int drop_down_menu_simple_dropdown_item = 2131296402;
			
			// aapt resource value: 0x7f090093
			public const int drop_down_menu_simple_item = 2131296403;
			
			// aapt resource value: 0x7f090094
			public const int myprofile_security_question = 2131296404;
			
			// aapt resource value: 0x7f090095
			public const int ActivityValidateSecurityQuestion = 2131296405;
			
			// aapt resource value: 0x7f0900d0
			public const int FragmentSurvey_Available = 2131296464;
			
			// aapt resource value: 0x7f0900d1
			public const int FragmentSurvey_History = 2131296465;
			
			// aapt resource value: 0x7f0900d2
			public const int surveys_available_list_image_item = 2131296466;
			
			// aapt resource value: 0x7f0900d3
			public const int surveys_available_list_survey_item = 2131296467;
			
			// aapt resource value: 0x7f0900d4
			public const int surveys_history_list_item = 2131296468;
			
			// aapt resource value: 0x7f0900d5
			public const int recent_activities_list_item = 2131296469;
			
			// aapt resource value: 0x7f0900d6
			public const int recent_activities_filter_item = 2131296470;
			// aapt resource value: 0x7f0900b0
			public const int contact_number_radio_button = 2131296432;
			
			// aapt resource value: 0x7f0900b1
			public const int email_radio_button = 2131296433;
			
			// aapt resource value: 0x7f0900b2
			public const int fragment_my_profile_password_new = 2131296434;
			
			// aapt resource value: 0x7f0900b3
			public const int FragmentHamburger_Profile_Contact = 2131296435;
			
			// aapt resource value: 0x7f0900b4
			public const int household_member_view = 2131296436;
			
			// aapt resource value: 0x7f0900b5
			public const int my_profile_availability = 2131296437;
			
			// aapt resource value: 0x7f0900b6
			public const int my_profile_demographics = 2131296438;
			
			// aapt resource value: 0x7f0900b7
			public const int my_profile_household = 2131296439;
			
			// aapt resource value: 0x7f0900b8
			public const int my_profile_personal_info = 2131296440;
			
			// aapt resource value: 0x7f0900b9
			public const int profile_tabs_panel_view = 2131296441;
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
		}
		
		public partial class Menu {
			// aapt resource value: 0x7f0a0001
			public const int sellelio_articles_list = 2131361793;
			
			// aapt resource value: 0x7f0a0000
			public const int sellelio_article_detail_list = 2131361792;
			
			// aapt resource value: 0x7f0a0002
			public const int sellelio_categories_list = 2131361794;
			
			// aapt resource value: 0x7f0a0003
			public const int sellelio_conversation_detail = 2131361795;
			
			static Menu() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu() {
			}
		}
		
		public partial class Raw {
			// aapt resource value: 0x7f0b0000
			public const int normalize = 2131427328;
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
		}
	}
}
#pragma warning restore 1591
