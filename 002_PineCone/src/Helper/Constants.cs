/*
 * Holds the app's compile-time constants: service URLs, hosts and push environment names per
 * environment and country, web view fragment routes, rewards page links, date format strings,
 * validation limits, push payload keys, preference storage keys and analytics event names. The
 * class has only const fields, with no methods and no state. The unprefixed ServerUrl, Domain,
 * DeeplinkHost and PushNotificationsEnvironment hold the selected values, which here equal the
 * RELEASE US entries. C# copies const values into every referencing assembly at compile time, so a
 * change here reaches another assembly only after that assembly is rebuilt.
 */
namespace PineCone.Helper
{
  public static class Constants
  {
    #region ServiceUrls

    /// <summary>
    /// Every URL in this group ends in the same gpmspesvc/ path with a trailing slash; only the
    /// scheme and host differ. If a relative path is resolved against one of them with System.Uri,
    /// the trailing slash keeps the gpmspesvc segment in the result, while a base without it would
    /// have that last segment replaced.
    /// </summary>
    public const string UAT_SERVER_URL = "https://uat.members.panel-us.example/gpmspesvc/";
    public const string UAT_CA_SERVER_URL = "https://uat.members.panel-ca.example/gpmspesvc/";
    public const string UAT_UK_SERVER_URL = "https://uat.members.panel-uk.example/gpmspesvc/";
    public const string UAT_DE_SERVER_URL = "https://uat.mitglieder.panel-de.example/gpmspesvc/";
    public const string UAT_IT_SERVER_URL = "https://uat.membri.panel-it.example/gpmspesvc/";
    public const string UAT_FR_SERVER_URL = "https://uat.membre.panel-fr.example/gpmspesvc/";
    public const string DEV_SERVER_URL = "https://dev.internal.example/gpmspesvc/";
    public const string PERF_SERVER_URL = "http://perf.internal.example/gpmspesvc/";
    /// <summary>
    /// Country for country, the RELEASE URLs are the UAT URLs with the leading uat. label removed
    /// from the host; RELEASE_DE_SERVER_URL, for example, is UAT_DE_SERVER_URL without it.
    /// </summary>
    public const string RELEASE_SERVER_URL = "https://members.panel-us.example/gpmspesvc/";
    public const string RELEASE_CA_SERVER_URL = "https://members.panel-ca.example/gpmspesvc/";
    public const string RELEASE_UK_SERVER_URL = "https://members.panel-uk.example/gpmspesvc/";
    public const string RELEASE_DE_SERVER_URL = "https://mitglieder.panel-de.example/gpmspesvc/";
    public const string RELEASE_IT_SERVER_URL = "https://membri.panel-it.example/gpmspesvc/";
    public const string RELEASE_FR_SERVER_URL = "https://membre.panel-fr.example/gpmspesvc/";


    /// <summary>
    /// Equals RELEASE_SERVER_URL character for character. When it points to another environment,
    /// Domain, DeeplinkHost and PushNotificationsEnvironment must be switched to the entries with
    /// the same prefix, or hosts, links and push topics will disagree.
    /// </summary>
    public const string ServerUrl = "https://members.panel-us.example/gpmspesvc/";

    #endregion

    #region Domains

    /// <summary>
    /// Each UAT, PERF and RELEASE domain here is the host part of the server URL with the same
    /// prefix, with no scheme, path or trailing slash.
    /// </summary>
    public const string UAT_DOMAIN = "uat.members.panel-us.example";
    public const string UAT_CA_DOMAIN = "uat.members.panel-ca.example";
    public const string UAT_UK_DOMAIN = "uat.members.panel-uk.example";
    public const string UAT_DE_DOMAIN = "uat.mitglieder.panel-de.example";
    public const string UAT_FR_DOMAIN = "uat.membre.panel-fr.example";
    public const string UAT_IT_DOMAIN = "uat.membri.panel-it.example";
    public const string DEV_DOMAIN = "panel-us.example";
    public const string PERF_DOMAIN = "perf.internal.example";

    public const string RELEASE_DOMAIN = "members.panel-us.example";
    public const string RELEASE_CA_DOMAIN = "members.panel-ca.example";
    public const string RELEASE_UK_DOMAIN = "members.panel-uk.example";
    public const string RELEASE_DE_DOMAIN = "mitglieder.panel-de.example";
    public const string RELEASE_FR_DOMAIN = "membre.panel-fr.example";
    public const string RELEASE_IT_DOMAIN = "membri.panel-it.example";

    /// <summary>
    /// Equals RELEASE_DOMAIN; being a bare host, it needs a scheme added before it can serve as a
    /// URL.
    /// </summary>
    public const string Domain = "members.panel-us.example";

    #endregion

    #region DeeplinkHosts

    /// <summary>
    /// Deeplink hosts exist only for the US, CA and UK panels plus DEV and PERF; there are no DE,
    /// FR or IT entries.
    /// </summary>
    public const string UAT_DEEPLINK_HOST = "uat.members.panel-us.example";
    public const string UAT_CA_DEEPLINK_HOST = "uat.members.panel-ca.example";
    public const string UAT_UK_DEEPLINK_HOST = "uat.members.panel-uk.example";
    public const string DEV_DEEPLINK_HOST = "dev.internal.example";
    public const string PERF_DEEPLINK_HOST = "perf.internal.example";

    public const string RELEASE_DEEPLINK_HOST = "members.panel-us.example";
    public const string RELEASE_CA_DEEPLINK_HOST = "members.panel-ca.example";
    public const string RELEASE_UK_DEEPLINK_HOST = "members.panel-uk.example";

    /// <summary>
    /// Equals RELEASE_DEEPLINK_HOST, so it matches Domain as it stands.
    /// </summary>
    public const string DeeplinkHost = "members.panel-us.example";
    #endregion

    #region PushNotifications

    /// <summary>
    /// Composite format with three placeholders; string.Format needs at least three arguments for
    /// it and throws FormatException with fewer. Arguments a, b and c produce
    /// /topics/fcm-a-gpms-bases-b-c.
    /// </summary>
    public const string PushNotificationsTopicFormat = "/topics/fcm-{0}-gpms-bases-{1}-{2}";

    /// <summary>
    /// Every country of one tier shares a single value (all UAT entries are uat, all RELEASE
    /// entries prod), so this value separates tiers but not countries.
    /// </summary>
    public const string UAT_PNEV = "uat";
    public const string UAT_CA_PNEV = "uat";
    public const string UAT_UK_PNEV = "uat";
    public const string DEV_PNEV = "dev";
    public const string PERF_PNEV = "perf";
    public const string RELEASE_PNEV = "prod";
    public const string RELEASE_CA_PNEV = "prod";
    public const string RELEASE_UK_PNEV = "prod";

    /// <summary>
    /// Equals RELEASE_PNEV.
    /// </summary>
    public const string PushNotificationsEnvironment = "prod";

    #endregion

    #region SelleLio

    public const string SelleLioAppId = "<SELLELIO_APP_ID>";
    public const string SelleLioAppKey = "<SELLELIO_APP_KEY>";
    /// <summary>
    /// As a const false, an if on this flag is settled at compile time and its body is treated as
    /// unreachable code.
    /// </summary>
    public const bool IsSelleLioEnabled = false;

    #endregion

    #region Encryption

    /// <summary>
    /// AES-256-CBC key and IV (PKCS7 padding) of AESEncryption; the server decrypts with the same
    /// values.
    /// </summary>
    public const string AesKeyBase64 = "v0E5OTJEjC7qZo37e1iJ04yQuq3AY/t/gVq3HiAiFiz=";
    /// <summary>
    /// AES works on 16-byte blocks, so the decoded IV must be exactly 16 bytes; assigning an IV of
    /// any other length to an Aes instance throws.
    /// </summary>
    public const string AesIvBase64 = "l0E8dEWXZBViqs2eh2H3HA==";

    #endregion

    #region WebViewURL

    /// <summary>
    /// Holds the scheme name alone, without the "://" separator.
    /// </summary>
    public const string DeeplinkDataScheme = "https";

    public const string DeeplinkDataPathPrefix = "/";

    /// <summary>
    /// Text after # is a URL fragment, which browsers keep on the client and leave out of the HTTP
    /// request. These values therefore pick a view inside an already loaded page, not a server
    /// path. HtmlLinkHash is the bare root route, and each other value adds a route name after it.
    /// </summary>
    public const string HtmlLinkHash = "#/";
    public const string HtmlLinkLogin = "#/Login";
    public const string HtmlLinkForgotPassword = "#/ForgotPassword";
    public const string HtmlLinkAbout = "#/About";
    public const string HtmlLinkFAQ = "#/FAQ";
    public const string HtmlLinkMembershipAgreement = "#/MembershipAgreement";
    public const string HtmlLinkPrivacyPolicy = "#/PrivacyPolicy";
    public const string HtmlLinkSecurityNotice = "#/SecurityNotice";
    public const string HtmlLinkUnsubscribe = "#/Unsubscribe";
    public const string HtmlLinkContactUs = "#/ContactUs";
    public const string HtmlLinkForcesetup = "#/Forcesetup";
    public const string HtmlLinkDashboard = "#/Dashboard";
    public const string HtmlLinkSurveys = "#/Surveys";
    public const string HtmlLinkSurveyLogin = "#/SurveyLogin";
    public const string HtmlLinkProfile = "#/profile";
    public const string HtmlLinkRecentActivity = "#/RecentActivity";
    public const string HtmlLinkRedeem = "#/Redeem";
    public const string HtmlLinkResetPassword = "#/ResetPassword";

    /// <summary>
    /// These routes insert a Pinecone segment after "#/" and cover five pages of the HtmlLink set:
    /// ContactUs, FAQ, PrivacyPolicy, SecurityNotice and Unsubscribe.
    /// </summary>
    public const string PageContentHtmlLinkContactUs = "#/Pinecone/ContactUs";
    public const string PageContentHtmlLinkFaq = "#/Pinecone/FAQ";
    public const string PageContentHtmlLinkPrivacyPolicy = "#/Pinecone/PrivacyPolicy";
    public const string PageContentHtmlLinkSecurityNotice = "#/Pinecone/SecurityNotice";
    public const string PageContentHtmlLinkUnsubscribe = "#/Pinecone/Unsubscribe";
    /// <summary>
    /// A mailto: scheme prefix; the address follows directly, with no slashes.
    /// </summary>
    public const string PageContentHtmlLinkMailTo = "mailto:";
    #endregion

    #region RewardsWebViewURL

    /// <summary>
    /// Absolute URLs on one fixed rewards host. They do not vary with ServerUrl or with any
    /// environment or country constant.
    /// </summary>
    public const string HtmlRewardsLinkLogout = "https://rewards.panel-us.example/logout/";
    public const string HtmlRewardsLinkHome = "https://rewards.panel-us.example/return/";
    public const string HtmlRewardsLinkFAQ = "https://rewards.panel-us.example/return//faq";
    public const string HtmlRewardsLinkPrivacyPolicy = "https://rewards.panel-us.example/return//privacy-policy";
    public const string HtmlRewardsLinkProfile = "https://rewards.panel-us.example/return//profile";

    #endregion

    #region DateTime

    /// <summary>
    /// In .NET custom formatting, the dot, the comma, the two spaces and the letters E, S and T are
    /// copied as literal text. The zone label is therefore fixed and not computed from the time. HH
    /// gives a 24-hour hour and tt the culture's AM/PM designator, so 3:04:05 PM prints as 15:04:05
    /// PM. ParseExact with this format expects both spaces.
    /// </summary>
    public const string CustomDateTimeFormatForServer = "MMM. dd, yyyy  HH:mm:ss tt EST";
    /// <summary>
    /// MMM is the abbreviated month name of the culture used for formatting, so the output language
    /// follows the CultureInfo passed or the current culture.
    /// </summary>
    public const string DateFormatMonthDayYear = "MMM. dd, yyyy";
    /// <summary>
    /// The slashes here are unquoted, so .NET replaces each with the culture's date separator.
    /// Under a culture whose separator is a dot, the output uses dots. HH with tt behaves as in
    /// CustomDateTimeFormatForServer.
    /// </summary>
    public const string DateFormatFirstInstallDateTime = "MM/dd/yyyy HH:mm:ss tt";

    /// <summary>
    /// The quoted '/' makes each slash literal, so the output keeps slashes in every culture,
    /// unlike DateFormatFirstInstallDateTime.
    /// </summary>
    public const string DateFormatDateOfBirth = "MM'/'dd'/'yyyy";

    /// <summary>
    /// Day comes before month: day 3 of month 4 prints 03/04 here and 04/03 with
    /// DateFormatDateOfBirth. Parsing with the wrong one of the two swaps day and month, or fails
    /// when the day is above 12.
    /// </summary>
    public const string DateFormatDateOfBirth_UK = "dd'/'MM'/'yyyy";

    #endregion

    #region Validation

    /// <summary>
    /// A minimum of 8 characters.
    /// </summary>
    public const int PaswordValidationMinLength = 8;
    public const int PaswordValidationMinGroups = 2;
    /// <summary>
    /// A set of five characters: ! @ # $ and _.
    /// </summary>
    public const string PaswordSpecialCharacters = "!@#$_";
    /// <summary>
    /// A maximum of 50 characters.
    /// </summary>
    public const int SecretAnswerMaxLength = 50;
    public const int PhoneNumberValidLength = 10;
    public const int PIIMinCharactersThreshold = 3;

    #endregion

    #region FcmDataKeys

    /// <summary>
    /// Field names for push message data. .NET string equality is ordinal and case-sensitive by
    /// default, so a key spelled title would not match FcmDataKeyTitle.
    /// </summary>
    public const string FcmDataKeyTitle = "Title";
    public const string FcmDataKeyDescription = "Description";
    public const string FcmDataKeyUrlLink = "UrlLink";
    public const string FcmDataKeyEventType = "EventType";

    /// <summary>
    /// The three event type values are all uppercase; a default comparison treats survey and SURVEY
    /// as different.
    /// </summary>
    public const string FcmValueEventTypeSurvey = "SURVEY";
    public const string FcmValueEventTypeAutomated = "AUTOMATED";
    public const string FcmValueEventTypeCustom = "CUSTOM";

    #endregion

    #region Prefs

    /// <summary>
    /// Every key is "com.caltavia.pineconeresearch" followed directly by "PREFS_" and a name. The
    /// stored strings are kept exactly as written, including their spelling. A changed string no
    /// longer finds values already saved on installed devices under the old key.
    /// </summary>
    public const string PrefsSessionId = "com.caltavia.pineconeresearchPREFS_SESSION_ID";
    public const string PrefsKeyAppStartSinceBootTime = "com.caltavia.pineconeresearchPREFS_KEY_APP_START_SINCE_BOOT_TIME";
    public const string PrefsUserId = "com.caltavia.pineconeresearchPREFS_USER_ID";
    public const string PrefsUserEmail = "com.caltavia.pineconeresearchPREFS_USER_EMAIL";
    public const string PrefsPanelistId = "com.caltavia.pineconeresearchPREFS_PANELIST_ID";
    public const string PrefsNewUserIdFlag = "com.caltavia.pineconeresearchPREFS_NEW_USER_ID_FLAG";
    public const string PrefsFirstName = "com.caltavia.pineconeresearchPREFS_FIRST_NAME";
    public const string PrefsLastName = "com.caltavia.pineconeresearchPREFS_LAST_NAME";
    public const string PrefsFullName = "com.caltavia.pineconeresearchPREFS_FULL_NAME";
    public const string PrefsLanguage = "com.caltavia.pineconeresearchPREFS_LANGUAGE";
    public const string PrefsAccountLocked = "com.caltavia.pineconeresearchPREFS_ACCOUNT_LOCKED";
    public const string PrefsPhoneNumber = "com.caltavia.pineconeresearchPREFS_PHONE_NUMBER";
    public const string PrefsLandlineNumber = "com.caltavia.pineconeresearchPREFS_LANDLINE_NUMBER";
    public const string PrefsSetupSecurityQuestionRequired = "com.caltavia.pineconeresearchPREFS_SETUP_SECURITY_QUESTION_REQUIRED";

    public const string PrefsSetupPhoneNumberRequired = "com.caltavia.pineconeresearchPREFS_SETUP_PHONE_NUMBER_REQUIRED";
    public const string PrefsForcePhoneUpdateRequired = "com.caltavia.pineconeresearchPREFS_FORCE_PHONE_UPDATE_REQUIRED";
    public const string PrefsForcedResetPwdFlag = "com.caltavia.pineconeresearchPREFS_FORCED_RESET_PWD";
    public const string PrefsResetPassowrdLinkFlag = "com.caltavia.pineconeresearchPREFS_RESET_PASSOWRD_LINK";
    public const string PrefsAskSecurityQuestionAfterLogin = "com.caltavia.pineconeresearchPREFS_ASK_SECURITY_QUESTION_AFTER_LOGIN";

    public const string PrefsSubscribeFlag = "com.caltavia.pineconeresearchPREFS_SUBSCRIBE_FLAG";
    public const string PrefsUnsubscriptionType = "com.caltavia.pineconeresearchPREFS_UNSIBSCRIPTION_TYPE";

    public const string PrefsValidateSessionExpireInDays = "com.caltavia.pineconeresearchPREFS_VALIDATE_SESSION_EXPIRE_IN_DAYS";
    public const string PrefsPushNotificationsEnabled = "com.caltavia.pineconeresearchPREFS_PUSH_NOTIFICATIONS_ENABLED";

    public const string PrefsSecurityQuestionsList = "com.caltavia.pineconeresearchPREFS_SECURITY_QUESTIONS_LIST";
    public const string PrefsForgotPasswordResponseAdditionalDetails = "com.caltavia.pineconeresearchPREFS_FORGOT_PASSWORD_RESPONSE_ADDITIONAL_DETAILS";

    public const string PrefsFCMToken = "com.caltavia.pineconeresearchPREFS_FCM_TOKEN";
    public const string PrefsHasFCMTokenChanged = "com.caltavia.pineconeresearchPREFS_HAS_FCM_TOKEN_CHANGED";

    /// <summary>
    /// Unlike the other keys, this one ends in an underscore; it is a prefix for a family of keys
    /// formed by appending a suffix.
    /// </summary>
    public const string PrefsContentDetailPrefix = "com.caltavia.pineconeresearchPREFS_CONTENT_DETAIL_PREFIX_";

    public const string PrefsAdminUnsubscribeReason = "com.caltavia.pineconeresearchPREFS_ADMIN_UNSUBSCRIBE_REASON";
    public const string PrefsAdminSettings = "com.caltavia.pineconeresearchPREFS_ADMIN_SETTINGS";
    public const string PrefsAdminLanguageValues = "com.caltavia.pineconeresearchPREFS_ADMIN_LANGUAGE_VALUES";

    public const string PrefsPanelId = "com.caltavia.pineconeresearchPREFS_PANEL_ID";
    public const string PrefsPanelName = "com.caltavia.pineconeresearchPREFS_PANEL_NAME";
    public const string PrefsPanelType = "com.caltavia.pineconeresearchPREFS_PANEL_TYPE";
    public const string PrefsPanelStatus = "com.caltavia.pineconeresearchPREFS_PANEL_STATUS";
    public const string PrefsPanelCountryCode = "com.caltavia.pineconeresearchPREFS_PANEL_COUNTRY_CODE";
    public const string PrefsPanelLanguageName = "com.caltavia.pineconeresearchPREFS_PANEL_LANGUAGE_NAME";
    public const string PrefsPanelLanguageCode = "com.caltavia.pineconeresearchPREFS_PANEL_LANGUAGE_CODE";
    public const string PrefsPanelLanguages = "com.caltavia.pineconeresearchPREFS_PANEL_LANGUAGES";

    public const string PrefsSecretQuestionsList = "com.caltavia.pineconeresearchPREFS_SECRET_QUESTOINS_LIST";
    /// <summary>
    /// The list and its total count are stored under separate keys, so both must be written
    /// together to stay consistent. The same holds for the survey assignment and survey history
    /// pairs below.
    /// </summary>
    public const string PrefsSecretQuestionsTotalCount = "com.caltavia.pineconeresearchPREFS_SECRET_QUESTIONS_TOTAL_COUNT";
    public const string PrefsCurrentlyUsedSecurityQuestionsList = "com.caltavia.pineconeresearchPREFS_CURRENTLY_USED_SECURITY_QUESTIONS_LIST";

    public const string PrefsRecentActivitiesShortList = "com.caltavia.pineconeresearchPREFS_RECENT_ACTIVITIES_SHORT_LIST";
    public const string PrefsRecentActivitiesFullList = "com.caltavia.pineconeresearchPREFS_RECENT_ACTIVITIES_FULL_LIST";

    public const string PrefsSurveyAssignmentsList = "com.caltavia.pineconeresearchPREFS_SURVEY_ASSIGNMENTS_LIST";
    public const string PrefsSurveyAssignmentsTotalCount = "com.caltavia.pineconeresearchPREFS_SURVEY_ASSIGNMENTS_TOTAL_COUNT";
    public const string PrefsSurveyRedirectLink = "com.caltavia.pineconeresearchPREFS_SURVEY_REDIRECT_LINK";

    public const string PrefsSurveyHistoryList = "com.caltavia.pineconeresearchPREFS_SURVEY_HISTORY_LIST";
    public const string PrefsSurveyHistoryTotalCount = "com.caltavia.pineconeresearchPREFS_SURVEY_HISTORY_TOTAL_COUNT";

    public const string PrefsRewardsBalancePoint = "com.caltavia.pineconeresearchPREFS_REWARDS_BALANCE_POINT";
    public const string PrefsRewardSSORedirectLink = "com.caltavia.pineconeresearchPREFS_REWARD_SSO_REDIRECT_LINK";

    public const string PrefsRewardSSOIsActiveInGPMS = "com.caltavia.pineconeresearchPREFS_REWARD_SSO_IS_ACTIVE_IN_GPMS";

    public const string PrefsContactUsRequestDetailsList = "com.caltavia.pineconeresearchPREFS_CONTACT_US_REQUEST_DETAILS_LIST";
    public const string PrefsContactUsStudyIdsList = "com.caltavia.pineconeresearchPREFS_CONTACT_US_STUDY_IDS_LIST";
    public const string PrefsContactUsAutoRespondText = "com.caltavia.pineconeresearchPREFS_CONTACT_US_AUTO_RESPOND_TEXT";
    public const string PrefsContactUsSelleLioRestoreId = "com.caltavia.pineconeresearchPREFS_CONTACT_US_FRESH_CHAT_RESTORE_ID";

    public const string PrefsMetaDataDetails = "com.caltavia.pineconeresearchPREFS_META_DATA_DETAILS";
    public const string PrefsPostalAddress = "com.caltavia.pineconeresearchPREFS_POSTAL_ADDRESS";
    public const string PrefsDemographicsData = "com.caltavia.pineconeresearchPREFS_DEMOGRAPHICS_DATA";
    public const string PrefsHousholdComposition = "com.caltavia.pineconeresearchPREFS_HOUSHOLD_COMPOSITION";
    public const string PrefsDemographicAvailabilityInfo = "com.caltavia.pineconeresearchPREFS_DEMOGRAPHICS_AVAILABILITY_INFO";

    #endregion

    #region AppCenter__Events__Actions

    /// <summary>
    /// The event names in this group are snake_case, while the action values that follow are
    /// PascalCase identifiers. Changing any of these strings starts a new name instead of
    /// continuing the old one.
    /// </summary>
    public const string EventActionClick = "action_click";
    public const string EventActionLogout = "action_logout";
    public const string EventOpenApp = "action_openapp";
    public const string EventLeftDrawerMenu = "left_drawer_menu";

    /// <summary>
    /// These two look like property names attached to an event, not event names themselves.
    /// </summary>
    public const string ScreenId = "screen_id";
    public const string ActionItem = "action_item";

    public const string EventLogin = "login";
    public const string ActionLogin = "LoginClicked";

    public const string ActionMenuRedeem = "MenuRedeemClicked";
    public const string ActionMenuHome = "MenuHomeClicked";
    public const string ActionMenuSurvey = "MenuSurveyClicked";
    public const string ActionMenuContactUs = "MenuContactUsClicked";
    public const string ActionMenuMyProfile = "MenuMyProfileClicked";
    public const string ActionMenuFAQ = "MenuFAQClicked";
    public const string ActionMenuAboutUs = "MenuAboutUsClicked";
    public const string ActionMenuRewardPolicies = "MenuRewardPoliciesClicked";
    public const string ActionMenuPrivacyPolicy = "MenuPrivacyPolicyClicked";
    public const string ActionMenuSecurityNotice = "MenuSecurityNoticeClicked";
    public const string ActionMenuUnsubscribe = "MenuUnsubscribeClicked";
    public const string ActionMenuMembershipAgreement = "MenuMembershipAgreementClicked";
    public const string ActionMenuImpressum = "MenuImpressumClicked";

    public const string ActionSeeMoreActivity = "SeeMoreActivitiesClicked";
    public const string ActionExploreMoreSurvey = "ExploreMoreSurveysClicked";
    public const string ActionPostalAddressUpdate = "ProfilePostalAddressClicked";
    public const string ActionDemographicsUpdate = "ProfileUpdateDemographicsClicked";
    public const string ActionHouseholdUpdate = "ProfileUpdateHouseholdClicked";
    public const string ActionAvailabilityUpdate = "ProfileUpdateAvailabilityClicked";
    public const string ActionContactNumberUpdate = "ProfileUpdateContactNumberClicked";
    public const string ActionUpdateEmailId = "ProfileUpdateEmailClicked";
    public const string ActionUpdatePassword = "ProfileUpdatePasswordClicked";
    public const string ActionUpdateSecurityQuestion = "ProfileUpdateSecurityQuestionClicked";
    public const string ActionFilter = "RecentActivityFilterClick";
    public const string ActionRecentActivitySearch = "RecentActivitySearchClick";
    public const string ActionStartSurvey = "StartSurvey";
    public const string ActionSurveyHistorySearch = "SurveyHistorySearchClick";
    public const string ActionUnsubscribe = "UnsubscribeClicked";
    public const string ActionContactUsSubmit = "ContactUsSubmitClicked";
    public const string ActionLinkClick = "WebViewLinkClicked";
    public const string ActionSessionExpired = "SessionExpired";
    public const string ActionResetPasswordViaMail = "ResetPasswordViaMail";
    public const string ActionResetPasswordUpdate = "ResetPasswordUpdateClicked";
    public const string ActionForceUpdatePhoneNumber = "ForcedUpdatePhoneNumber";
    public const string ActionForceUpdateSecurityQuestion = "ForcedUpdateSecurityQuestion";
    public const string ActionForgotPasswordViaDOB = "ForgotPasswordByDateOfBirth";

    public const string ActionForgotUserIdVerification = "ForgotUserIdVerification";
    public const string ActionForgotPasswordOTPVerification = "ForgotPasswordOTPVerification";
    public const string ActionForgotPasswordBySecurityQuestion = "ForgotPasswordBySecurityQuestion";
    public const string ActionForgotUserEmailValidation = "ForgotUserEmailValidation";
    public const string ActionLoginForgotPasswordLinkClick = "LoginForgotPasswordLinkClick";
    public const string ActionLoginContactUsLinkClick = "LoginContactUsLinkClick";
    public const string ActionForceResetPassword = "ForceResetPassword";
    public const string ActionValidateSecurityQuestion = "ValidateSecurityQuestion";
    /// <summary>
    /// Foreground and Background are the two action values grouped with EventAppState.
    /// </summary>
    public const string ActionAppStateForeground = "Foreground";
    public const string ActionAppStateBackground = "Background";
    public const string ActionUnsubscribeLogout = "UnsubscribeLogout";

    /// <summary>
    /// Event name for foreground and background changes, which use the ActionAppStateForeground and
    /// ActionAppStateBackground values.
    /// </summary>
    public const string EventAppState = "application_state";

    public const string ActionSendSecurityCodeViaPhone = "SendSecurityCodeViaPhone";
    #endregion

    /// <summary>
    /// Outside any region and not switched per environment: its host is fixed to RELEASE_DE_DOMAIN,
    /// followed by a #/ fragment route like the HtmlLink values, but written as a full absolute
    /// URL.
    /// </summary>
    public const string ImpressumLink = "https://mitglieder.panel-de.example/#/Impressum";
  }
}
