/*
 * Holds the literal strings used for web-service calls: relative route paths, payload key names,
 * request and response wrapper names, fixed field values, a date-of-birth format and sub-component
 * names. Every member is a public const string on a static class, so nothing is created or changed
 * at run time and callers read the values directly. C# copies const values into each compiled
 * caller, so an edit here reaches other assemblies only after they are rebuilt. Several constants
 * share the same text, so the identifier chosen at a call site, not the value, tells which field
 * is meant.
 */
using System;
using PineCone.Helper;

namespace PineCone.Helper
{
	/// <summary>
	/// Static and made only of const fields, so it holds no state and needs no initialization
	/// order; the regions group the values but have no effect at run time.
	/// </summary>
	public static class ServerApiConstants
	{
		#region General URI Parameter/Web Service URI Names/Constants
		/// <summary>
		/// .NET custom date format giving a four-digit year, a literal dash and a two-digit month,
		/// with no day. In a Gregorian-calendar culture, 14 March 1985 formats as "1985-03".
		/// Uppercase MM is the month, while lowercase mm would be minutes, so the case matters.
		/// Parsing "1985-03" exactly against this format yields the first day of that month,
		/// because the day is absent.
		/// </summary>
		public const string FormatDateOfBirth = "yyyy-MM";
		#endregion

		#region Web Service URI Names
		/// <summary>
		/// Routes have no leading or trailing slash, so whatever joins them to a base address has
		/// to add the separator. Multi-part routes such as "secretquestion/getall" carry their own
		/// inner slashes.
		/// </summary>
		public const string WebRouteGetAdminValues = "getadminvalues";
		public const string WebRouteGetPanel = "getpanel";
		public const string WebRouteSecretQuestionGetAll = "secretquestion/getall";
		public const string WebRouteUserLogin = "userlogin";
		public const string WebRoutePageContent = "pagecontent";
		/// <summary>
		/// Account-update routes share the "accountupdate/" prefix, and the panelist-management
		/// routes further down nest one level deeper under "accountupdate/managepanelist/".
		/// </summary>
		public const string WebRoutePhoneUpdate = "accountupdate/phoneupdate";
		public const string WebRoutePasswordUpdate = "accountupdate/passwordupdate";
		public const string WebRouteSetSecurityQuestions = "accountupdate/setsecurityquestions";
		public const string WebRouteUpdateSecurityQuestions = "accountupdate/updatesecurityquestions";
        public const string WebRouteForgotPassword = "forgotpassword";
		public const string WebRouteForgotUserId = "forgotuserid";
		/// <summary>
		/// The short and full recent-activity routes differ only in their endings, "recentactivity"
		/// against "recentactivities". Picking the wrong constant still forms a path that looks
		/// valid.
		/// </summary>
		public const string WebRouteRecentActivityShort = "survey/recentactivity";
		public const string WebRouteRecentActivitiesFull = "survey/recentactivities";
		public const string WebRouteSurveyAssignment = "survey/getassignment";
		public const string WebRouteRewardPointsInfo = "reward/pointinfo";
		public const string WebRouteSurveyRedirectLink = "survey/getredirect";
		public const string WebRouteSurveyHistory = "survey/surveyhistory";
		public const string WebRouteRewardSSO = "reward/sso";
		public const string WebRouteUnsubscribe = "unsubscribe";
		public const string WebRouteContactUs = "contactus";
		/// <summary>
		/// Contact-us has two routes, the bare "contactus" and its "contactus/submitcontactreq"
		/// sub-path, and each has its own constant.
		/// </summary>
		public const string WebRouteContactUsSubmit = "contactus/submitcontactreq";
		/// <summary>
		/// The verbatim @ prefix changes nothing here, because the text has no backslashes or
		/// quotes.
		/// </summary>
		public const string WebRoutevalidatepasswordlink = @"validatepasswordlink";
		public const string WebRouteEventLogging = "eventlogging";
		public const string WebRouteEmailUpdate = "accountupdate/emailupdrequest";
		/// <summary>
		/// Unlike every other route in this region, this one starts with "api/external/", so it
		/// does not share a prefix with its neighbours.
		/// </summary>
		public const string WebRoutePushNotification = "api/external/notification/toggle";
		public const string WebRouteGetMetadata = "accountupdate/managepanelist/getmetadata";
		public const string WebRouteGetDemographics = "accountupdate/managepanelist/getdemographics";
		public const string WebRouteUpdatePostalAddress = "accountupdate/managepanelist/updatepostaladdress";
		public const string WebRouteUpdateDemographics = "accountupdate/managepanelist/updateDemographics";
		public const string WebRouteUpdateHousehold = "accountupdate/managepanelist/updatehousehold";
		public const string WebRouteDeleteHousehold = "accountupdate/managepanelist/deletehousehold";
		public const string WebRouteUpdatePreferLanguage = "accountupdate/managepanelist/updatepreferlanguage";
		#endregion

		#region Web Service URI Parameter Keys/Names
		// general
		public const string WebKeyStatus = "Status";
		/// <summary>
		/// Keys are the exact text of field names, and their style varies: PascalCase, camelCase
		/// such as "isMobileNumber", underscores such as "Language_Name", and lowercase such as
		/// "peuid". Copy each key from here rather than rebuilding it from a pattern.
		/// </summary>
		public const string WebKeyStatusCode = "StatusCode";
		public const string WebKeyStatusMessage = "StatusMessage";
		public const string WebKeyFault = "Fault";
		public const string WebKeyFaultCode = "FaultCode";
		/// <summary>
		/// The fault message key is abbreviated to "FaultMsg", while its status counterpart is
		/// spelled out as "StatusMessage".
		/// </summary>
		public const string WebKeyFaultMessage = "FaultMsg";
		public const string WebKeyStackTrace = "StackTrace";
		/// <summary>
		/// WebKeyLanguageId and WebKeyLanguageID further down hold the same "LanguageID" text, so
		/// either identifier yields the same key.
		/// </summary>
		public const string WebKeyLanguageId = "LanguageID";
		public const string WebKeyPanelId = "PanelID";
		public const string WebKeyPanelistId = "PanelistID";
		public const string WebKeyUserName = "UserName";
		public const string WebKeyAdditionalDetails = "AdditionalDetails";
        public const string WebKeySessionID = "SessionID";
		public const string WebKeyQuestions = "Questions";
		public const string WebKeyQuestionId = "QuestionID";
		public const string WebKeyQuestionName = "QuestionName";
		public const string WebKeyQuestion = "Question";
		public const string WebKeyQuestionResult = "Result";
		public const string WebKeyQuestionAttempt = "Attempt";
		public const string WebKeyQuestionAttemptsLeft = "AttemptsLeft";
		public const string WebKeyAnswer = "Answer";
		public const string WebKeyEmail = "Email";
		public const string WebKeyEmailId = "EmailID";
		public const string WebKeyResetPwdToken = "ResetPwdToken";
		public const string WebKeyContentDetails = "ContentDetails";
		public const string WebKeyPageId = "PageID";
		public const string WebKeyPageName = "PageName";
		public const string WebKeyPageDisplayName = "PageDisplayName";
		public const string WebKeyPageContent = "PageContent";
		public const string WebKeyCreatedBy = "CreatedBy";
		public const string WebKeyCreatedDate = "CreatedDate";
		public const string WebKeyUpdatedBy = "UpdatedBy";
		public const string WebKeyUpdatedDate = "UpdatedDate";
		public const string WebKeyPageStatus = "PageStatus";
		/// <summary>
		/// Holds "Request", the same text as WebKeyRequest and RequestNameContactUs. The three are
		/// separate constants, so changing one leaves the others as they are.
		/// </summary>
		public const string WebKeyRequestedLanguage = "Request";
		/// <summary>
		/// These three keys are lowercase, unlike most keys in this region.
		/// </summary>
		public const string WebKeyPage = "page";
		public const string WebKeyStart = "start";
		public const string WebKeyLimit = "limit";

		/// <summary>
		/// The description key is abbreviated to "ReasonDesc", although its identifier spells the
		/// word out.
		/// </summary>
		public const string WebKeyReasonCode = "ReasonCode";
		public const string WebKeyReasonDescription = "ReasonDesc";
		public const string WebKeyReasons = "Reasons";
		public const string WebKeyUnsubscribeReasons = "UnsubscribeReasons";

		public const string WebKeyAdminSettings = "AdminSettings";
		public const string WebKeyName = "Name";
		public const string WebKeyValue = "Value";

		public const string WebKeyLanguageValues = "LanguageValues";
		/// <summary>
		/// The admin-value language keys use underscores ("Language_Name", "Language_Id"), while
		/// the panel keys below use "LanguageName" and "LanguageID". The two sets of keys are not
		/// interchangeable.
		/// </summary>
		public const string WebKeyLanguageName = "Language_Name";
		public const string WebKeyAdminLanguageId = "Language_Id";

		public const string WebKeyGetPanel = "GetPanel";
		public const string WebKeyPanelType = "PanelType";
		public const string WebKeyPanelStatus = "PanelStatus";
		public const string WebKeyPanelLanguageName = "LanguageName";
		public const string WebKeyLanguageCode = "LanguageCode";
		public const string WebKeyLanguageID = "LanguageID";
		public const string WebKeyLanguage = "Language";
		public const string WebKeyPanel = "Panel";

		/// <summary>
		/// WebKeyGetPanelPanelId and WebKeyLoginPanelId both hold "PanelId", while WebKeyPanelId
		/// holds "PanelID". The keys differ only in the case of the final letter, so choose the
		/// constant that belongs to the payload being built.
		/// </summary>
		public const string WebKeyGetPanelPanelId = "PanelId";
		public const string WebKeyQuestionsReq = "QuestionsReq";

		/// <summary>
		/// Holds "root", the same text as ResponseNameRoot, but the two are separate constants.
		/// </summary>
		public const string WebKeyRoot = "root";
		public const string WebKeyTotalCount = "TotalCount";

		// login
		public const string WebKeyUserId = "UserID";
		/// <summary>
		/// The password key is abbreviated to "Pwd", in the same way as "OldPwd" and "NewPwd"
		/// further down.
		/// </summary>
		public const string WebKeyPassword = "Pwd";
		public const string WebKeyCountryId = "CountryID";
		public const string WebKeyIPAddress = "IPAddress";
		public const string WebKeySourceType = "SourceType";
		public const string WebKeyPeuid = "peuid";
		public const string WebKeyUserType = "UserType";
		public const string WebKeyLoginPanelId = "PanelId";
		public const string WebKeyPanelName = "PanelName";
		public const string WebKeySupplierCode = "SupplierCode";
		public const string WebKeyDomain = "Domain";
		public const string WebKeyIpUsedFlag = "IP_Used_Flag";
		public const string WebKeyNewUserIdFlag = "NewUserIDFlag";
		/// <summary>
		/// Flag keys here are shorter than their identifiers. For example,
		/// WebKeyAskSecurityQuestionsFlag maps to "AskSecQnsFlag" and the setup flags use "SetUp"
		/// with a capital U.
		/// </summary>
		public const string WebKeyAskSecurityQuestionsFlag = "AskSecQnsFlag";
		public const string WebKeySetupSecutiryQuestionsFlag = "SetUpSecQnsFlag";
		public const string WebKeySetupPhoneNoFlag = "SetUpPhoneNoFlag";
		public const string WebKeyCaptchaFlag = "CaptchaFlag";
		/// <summary>
		/// "ForcedPhoneUpdateFlag" here and "ForcedPhoneUpdFlag" further down are two different
		/// keys. Likewise "ForcedRecoveryFlag" and the forgot-password "Force_Recovery_Flag" are
		/// different keys, so none of them can be swapped for another.
		/// </summary>
		public const string WebKeyForcedPhoneUpdateFlag = "ForcedPhoneUpdateFlag";
		public const string WebKeyFirstName = "FirstName";
		public const string WebKeyLastName = "LastName";
		public const string WebKeyFullName = "FullName";
		public const string WebKeyPreferredLanguage = "PreferredLanguage";
		public const string WebKeyReserveGroup = "ReserveGroup";
		public const string WebKeyPrivilegePanelist = "PrivilegePanelist";
		public const string WebKeyIsSessionCreated = "IsSessionCreated";
		public const string WebKeyLandline = "Landline";
		public const string WebKeyAccountLocked = "AccountLocked";
		public const string WebKeyNoOfLoginAttemptsLeft = "NoOfLoginAttemptsLeft";
		public const string WebKeyTimeLeftToUnlock = "TimeLeftToUnlock";
		/// <summary>
		/// The key mixes styles as "QnsPer_Page", with an underscore before the last word only.
		/// </summary>
		public const string WebKeyQnsPerPage = "QnsPer_Page";
		public const string WebKeyTokenId = "TokenID";
		public const string WebKeyConsented = "Consented";
		public const string WebKeyForcedResetPwdFlag = "ForcedResetPwdFlag";
		/// <summary>
		/// The identifiers end in "flag", but the values do not: they are "MobSessionExpireInDays"
		/// and "MobLastLoginDate".
		/// </summary>
		public const string WebKeyMobSessionExpireInDaysflag = "MobSessionExpireInDays";
		public const string WebKeyMobLastLoginDateflag = "MobLastLoginDate";
		public const string WebKeySubscribeFlag = "SubscribeFlag";
		public const string WebKeyUnsubscriptionType = "UnsubscriptionType";
		/// <summary>
		/// The value reads "FirstInstalledDate", which is longer than the identifier suggests.
		/// </summary>
		public const string WebKeyFirstInstallDate = "FirstInstalledDate";
		public const string WebKeyPushNotificationFlag = "PushNotificationFlag";
		public const string WebKeyLastLoginDate = "LastLoginDate";
		public const string WebKeyAttributeCodes = "AttributeCodes";
		public const string WebKeyAttributeCode = "AttributeCode";

		public const string WebKeyMetaDataId = "MetaDataId";
		/// <summary>
		/// Capitalization varies within this group: "MetaDataId", "MetaDataSeq" and "MetaDataName"
		/// against "MetadataDesc", "MetadataCode" and "MetadataValue", plus "MetaDatalist".
		/// </summary>
		public const string WebKeyMetadataSeq = "MetaDataSeq";
		public const string WebKeyMetaDataName = "MetaDataName";
		public const string WebKeyMetadataDesc = "MetadataDesc";
		public const string WebKeyMetadataCode = "MetadataCode";
		public const string WebKeyMetadataValue = "MetadataValue";
		public const string WebKeyAttributeId = "AttributeId";
		public const string WebKeyMetaDatalist = "MetaDatalist";
		public const string WebKeyAttributeData = "AttributeData";
		public const string WebKeyMetaDataDetails = "MetaDataDetails";
		public const string WebKeyCode = "Code";
		public const string WebKeyPII = "PII";
		public const string WebKeyLock = "Lock";
		public const string WebKeyHousholdSize = "HousholdSize";
		public const string WebKeyPostalAddress = "PostalAddress";
		public const string WebKeyDemographics = "Demographics";
		public const string WebKeyHousholdComposition = "HousholdComposition";
		public const string WebKeyAvailability = "Availability";
		public const string WebKeyUnavailableDate = "UnavailableDate";
		public const string WebKeyExpectedReturn = "ExpectedReturn";
		public const string WebKeyPanelistInfo = "PanelistInfo";
		public const string WebKeyCountryCode = "CountryCode";
		public const string WebKeyPhoneNumber = "PhoneNo";
		/// <summary>
		/// These three keys are camelCase. WebKeyIsVoiceSMSEnabled holds "isVoiceCallEnabled", so
		/// its value does not follow its identifier.
		/// </summary>
		public const string WebKeyIsMobileNumber = "isMobileNumber";
		public const string WebKeyIsSendSMSEnabled = "isSendSMSEnabled";
		public const string WebKeyIsVoiceSMSEnabled = "isVoiceCallEnabled";
		public const string WebKeyForcedRecoveryFlag = "ForcedRecoveryFlag";
		public const string WebKeyForcedPhoneUpdFlag = "ForcedPhoneUpdFlag";
		/// <summary>
		/// Three separate recovery-mode keys exist: "PwdRecoveryMode", "OTPRecoveryMode" and, in
		/// the forgot-password group, "MobilePwd_Recovery_Mode", alongside "RecoveryMode_Flag".
		/// </summary>
		public const string WebKeyPwdRecoveryMode = "PwdRecoveryMode";
		public const string WebKeyOTPRecoveryMode = "OTPRecoveryMode";

		public const string WebKeySecurity = "Security";
		public const string WebKeySecurityDetails = "SecurityDetails";
		public const string WebKeySecurityCode = "SecurityCode";
		public const string WebKeyOTP = "OTP";
		public const string WebKeyOldPassword = "OldPwd";
		public const string WebKeyNewPassword = "NewPwd";
		public const string WebKeyOperation = "Operation";

		public const string WebKeySecurityQuestion = "SecurityQuestion";
		public const string WebKeySecretAnswer = "SecretAnswer";
		public const string WebKeyHeader = "Header";
		public const string WebKeyDateAndTimeStamp = "DateAndTimeStamp";
		public const string WebKeySourceName = "SourceName";
		public const string WebKeySecurityQuestions = "SecurityQuestions";

		// forgot password
		public const string WebKeyRecoveryModeFlag = "RecoveryMode_Flag";
		/// <summary>
		/// Forgot-password keys mostly use underscores, such as "Is_PhoneExists_Flag" and
		/// "Phone_No", while the login group uses "PhoneNo". Keys from the two groups cannot be
		/// swapped.
		/// </summary>
		public const string WebKeyIsPhoneExistsFlag = "Is_PhoneExists_Flag";
		public const string WebKeyIsSecurityQnExistsFlag = "Is_SecurityQn_Exists_Flag";
		public const string WebKeyPhoneNo = "Phone_No";
		public const string WebKeyForceRecoveryFlag = "Force_Recovery_Flag";
		public const string WebKeyQuestionDetails = "QuestionDetails";
		/// <summary>
		/// WebKeyForgotPasswordQuestionId and WebKeyFPQuestionId both hold "QuestionId", whereas
		/// WebKeyQuestionId holds "QuestionID".
		/// </summary>
		public const string WebKeyForgotPasswordQuestionId = "QuestionId";
		public const string WebKeyFPQuestionId = "QuestionId";
		public const string WebKeyMobilePwdRecoveryMode = "MobilePwd_Recovery_Mode";
		public const string WebKeyLastPage = "last_pg";
		/// <summary>
		/// WebKeyDOB and WebKeyDateOfBirth both hold "DOB", so either identifier yields the same
		/// key.
		/// </summary>
		public const string WebKeyDOB = "DOB";
		/// <summary>
		/// Holds "Username" with a lowercase n, distinct from WebKeyUserName, which holds
		/// "UserName".
		/// </summary>
		public const string WebKeyForgotPasswordUserName = "Username";
		public const string WebKeyDateOfBirth = "DOB";
		public const string WebKeyPrefLanguageID = "PrefLanguageID";
		public const string WebKeyPrefLanguage = "PrefLanguage";
		public const string WebKeyDate = "Date";
		public const string WebKeyAction = "Action";
		public const string WebKeyDescription = "Description";
		public const string WebKeyEndingBalance = "EndingBalance";

		/// <summary>
		/// Each "Rq" key in this group has the same text as a RequestName constant further down:
		/// recent activities, survey assignment, survey redirect, survey history, reward point info
		/// and reward SSO. Each pair is two constants, so both must change together if the text
		/// changes.
		/// </summary>
		public const string WebKeyRecentActivitiesRq = "RecentActivitiesRq";
		public const string WebKeyRecentActivitiesData = "RecentActivitiesData";

        public const string WebKeySurveyAssignmentRq = "SurveyAssignmentRq";
        public const string WebKeyStudyId = "StudyID";
        public const string WebKeyCountry = "Country";
        public const string WebKeySurveyAssignment = "SurveyAssignment";
        public const string WebKeyBrowser = "Browser";

        public const string WebKeySurveyRedirectRq = "SurveyRedirectRq";
        public const string WebKeyRedirectLink = "RedirectLink";
        public const string WebKeySurveyRedirectInfo = "SurveyRedirectInfo";

        public const string WebKeySurveyHistoryRq = "SurveyHistoryRq";
        /// <summary>
        /// Holds "StudyId", while WebKeyStudyId holds "StudyID".
        /// </summary>
        public const string WebKeySurveyHistoryStudyId = "StudyId";
        public const string WebKeyAssignedDate = "AssignedDate";
	    public const string WebKeyCompletedDate = "CompletedDate";
	    public const string WebKeyRewardStatus = "RewardStatus";
	    public const string WebKeyGetSurveyHistoryData = "GetSurveyHistoryData";

	    /// <summary>
	    /// Underscored keys. WebValueCommTypeMobile ("Mobile") and WebValueSourceLink
	    /// ("Mobile_Portal") further down hold values under matching names.
	    /// </summary>
	    public const string WebKeyCommType = "Comm_Type";
	    public const string WebKeySourceLink = "Source_Link";
        
	    public const string WebKeyRewardPointInfoRq = "RewardPointInfoRq";
	    public const string WebKeyBalancePoint = "BalancePoint";

	    public const string WebKeyRewardSSORq = "RewardSSORq";
	    public const string WebKeyIsActiveInGPMS = "IsActiveInGPMS";
	    public const string WebKeyEnterpriseId = "EnterpriseID";
	    public const string WebKeyInitiatedFrom = "InitiatedFrom";

		public const string WebKeyAttributes = "Attributes";
		public const string WebKeyAttributeName = "AttributeName";
		public const string WebKeyAttributeValue = "AttributeValue";

		public const string WebKeyUnsubscribe = "Unsubscribe";

		public const string WebKeyRequest = "Request";
		public const string WebKeyStudyNumber = "StudyNumber";
		public const string WebKeyGetStudyID = "GetStudyID";
		public const string WebKeyRequestId = "RequestId";
		public const string WebKeyReqMSG = "ReqMSG";
		/// <summary>
		/// Four distinct auto-response strings differ only by prefix and suffix: "AutoResponseID",
		/// "AutoResponseText", "GetAutoResponse" and "GetAutoResponseText".
		/// </summary>
		public const string WebKeyAutoResponseId = "AutoResponseID";
		public const string WebKeyGetReqDetails = "GetReqDetails";
		public const string WebKeySubReqTypes = "SubReqTypes";
		public const string WebKeySubReqType = "SubReqType";
		public const string WebKeySubReqID = "SubReqID";
		public const string WebKeyAutoResponseText = "AutoResponseText";
		public const string WebKeyGetAutoResponse = "GetAutoResponse";
		public const string WebKeyGetAutoResponseText = "GetAutoResponseText";
		public const string WebKeySubReqTypeID = "SubReqTypeID";
		public const string WebKeyRequestDetails = "RequestDetails";
		public const string WebKeyIsLoggedIn = "IsLoggedIn";
		public const string WebKeySurveyJobNumber = "SurveyJobNumber";
		public const string WebKeyAutoResponseSelection = "AutoResponseSelection";
		public const string WebKeyContactUsRequest = "ContactUsRequest";
		public const string WebKeyRequestForm = "RequestForm";

		/// <summary>
		/// Device and logging keys, all in PascalCase. "DateTime" here is a key string, not the
		/// .NET type.
		/// </summary>
		public const string WebKeyDeviceID = "DeviceID";
		public const string WebKeyDeviceType = "DeviceType";
		public const string WebKeyDeviceName = "DeviceName";
		public const string WebKeyDeviceOS = "DeviceOS";
		public const string WebKeyDevicePlatform = "DevicePlatform";
		public const string WebKeyLogDetails = "LogDetails";
		public const string WebKeyLogID = "LogID";
		public const string WebKeyLogType = "LogType";
		public const string WebKeyServiceName = "ServiceName";
		public const string WebKeyComponentName = "ComponentName";
		public const string WebKeySubComponent = "SubComponent";
		public const string WebKeyErrorID = "ErrorID";
		public const string WebKeyInfoMessage = "InfoMessage";
		public const string WebKeyDateTime = "DateTime";
		public const string WebKeyDeviceDetails = "DeviceDetails";

		public const string WebKeyOldEmail = "OldEmail";
		public const string WebKeyNewEmail = "NewEmail";
		/// <summary>
		/// Holds "RequestID" with uppercase D, while WebKeyRequestId holds "RequestId".
		/// </summary>
		public const string WebKeyEmailUpdateRequestId = "RequestID";

		#endregion
		
		#region Web Service Request/Response names
		/// <summary>
		/// Request and response names are wrapper names, not derived from the routes. For example,
		/// the route "getpanel" pairs by identifier with the request name "GetPanelDetails", the
		/// response name "Panels" and the key "GetPanel".
		/// </summary>
		public const string RequestNameGetAdminValues = "GetAdminValues";
		public const string RequestNameGetPanel = "GetPanelDetails";
		public const string RequestNameSecretQuestionGetAll = "GetAllSecretQuestion";
		public const string RequestNameLogin = "Login";
		/// <summary>
		/// The value is this identifier's own spelling, as is the case for
		/// RequestNameDeleteHouseholdRequest, so renaming either constant leaves its string
		/// unchanged.
		/// </summary>
		public const string RequestNameForgotPassword = "RequestNameForgotPassword";
		public const string RequestNamePageContent = "ContentDetails";
		public const string RequestNameSetSecurityQuestions = "SetSecurityQuestions";
		public const string RequestNameUpdateSecurityQuestions = "UpdateSecurityQuestions";
		public const string RequestNamePhoneUpdate = "PhoneUpdate";
		public const string RequestNamePasswordUpdate = "PasswordUpdate";
		public const string RequestNameForgotUserId = "ForgotUserID";
		/// <summary>
		/// Six request names end in "Rq" and have response names ending in "Rs" with the same stem.
		/// The email update pair does not share a stem: "EmailUpdateRq" against
		/// "EmailUpdateRequestRs".
		/// </summary>
		public const string RequestNameRecentActivities = "RecentActivitiesRq";
        public const string RequestNameSurveyAssignments = "SurveyAssignmentRq";
	    public const string RequestNameRewardPointsInfo = "RewardPointInfoRq";
	    public const string RequestNameSurveyRedirect = "SurveyRedirectRq";
	    public const string RequestNameSurveyHistory = "SurveyHistoryRq";
	    public const string RequestNameRewardSSO = "RewardSSORq";
	    public const string RequestNameUnsubscribe = "Unsubscribe";
	    /// <summary>
	    /// The contact-us request name "Request" equals WebKeyRequest, and the submit name
	    /// "RequestForm" equals WebKeyRequestForm. The submit response name "Response" equals
	    /// ResponseNameRespone.
	    /// </summary>
	    public const string RequestNameContactUs = "Request";
	    public const string RequestNameContactUsSubmit = "RequestForm";
	    public const string RequestNameEventLogRequest = "EventLogRequest";
		public const string RequestNameEmailUpdate = "EmailUpdateRq";
		public const string RequestNamePushNotification = "NotificationToggleReq";

		/// <summary>
		/// The metadata call uses the generic wrapper names "Input" and "Output", unlike the
		/// descriptive names of the other calls.
		/// </summary>
		public const string RequestNameGetMetadata = "Input";
		public const string RequestNameGetDemographics = "GetDemographics";
		public const string RequestNameUpdatePostalAddress = "UpdatePostalAddressRequest";
		public const string RequestNameUpdateDemographics = "UpdateDemographicsRequest";
		public const string RequestNameUpdateHousehold = "UpdateHouseholdRequest";
		public const string RequestNameDeleteHouseholdRequest = "RequestNameDeleteHouseholdRequest";
		public const string RequestNameUpdatePreferLanguage = "UpdatePreferLanguage";
		/// <summary>
		/// A response name placed among the request names. Its value "PrefLangUpdateResponse" does
		/// not echo the request name "UpdatePreferLanguage".
		/// </summary>
		public const string ResponseNameUpdatePreferLanguage = "PrefLangUpdateResponse";

		/// <summary>
		/// Its value "Response" is also held by ResponseNameContactUsSubmit.
		/// </summary>
		public const string ResponseNameRespone = "Response";
		public const string ResponseNameGetAdminValues = "AdminValuesResponse";
		public const string ResponseNameGetPanel = "Panels";
		public const string ResponseNameForgotPassword = "ForgotPasswordResponse";
	    public const string ResponseNameLogin = "LoginResponse";
		public const string ResponseNameRoot = "root";
	    public const string ResponseNameUpdateSecurityQuestion = "SecQnsUpdateResponse";
	    public const string ResponseNameForgotUserID = "ForgotUserIdResponse";
	    public const string ResponseNameRecentActivities = "RecentActivitiesRs";
        public const string ResponseNameSurveyAssignments = "SurveyAssignmentRs";
        public const string ResponseNameRewardPointsInfo = "RewardPointInfoRs";
        public const string ResponseNameSurveyRedirect = "SurveyRedirectRs";
	    public const string ResponseNameSurveyHistory = "SurveyHistoryRs";
	    public const string ResponseNameRewardSSO = "RewardSSORs";
	    public const string ResponseNameUnsubscribe = "UnsubscribeResponse";
	    /// <summary>
	    /// Holds "GetRequestTypes", while WebValueGetRequestTypes holds "getrequesttypes". Only the
	    /// case differs, and C# == on strings is case-sensitive.
	    /// </summary>
	    public const string ResponseNameContactUs = "GetRequestTypes";
	    public const string ResponseNameContactUsSubmit = "Response";
	    public const string ResponseNameEventLogResponse = "EventLogResponse";
		public const string ResponseNameEmailUpdate = "EmailUpdateRequestRs";
		public const string ResponseNamePushNotification = "NotificationToggleRes";

		public const string ResponseNameGetMetadata = "Output";
		public const string ResponseNameGetDemographics = "GetPanelistPII";
		public const string ResponseNameUpdatePostalAddress = "UpdateAddressResponse";
		public const string ResponseNameUpdateDemographics = "UpdateDemographicsResponse";
		public const string ResponseNameUpdateHousehold = "UpdateHouseholdResponse";
		public const string ResponseNameDeleteHousehold = "DeleteHouseholdResponse";
		#endregion

		#region Web Service Constant Values
		/// <summary>
		/// These are field values, not keys. All are strings, including numeric-looking ones such
		/// as "100" and "0". The language code "eng" has three letters, while the country code "US"
		/// has two.
		/// </summary>
		public const string WebValueLanguageIdEnglish = "eng";
		public const string WebValueCountryIdUS = "US";	
		public const string WebValueSourceTypeMobile = "MOBILE";
		public const string WebValueUserTypeBases = "BASES";
		public const string WebValueSourceTypeForgotPassword = "FORGOT PASSWORD";
		/// <summary>
		/// "0" and "1" mean text and voice here, mobile and landline for the OTP recovery mode
		/// below, and "0" also appears as the attribute value and the session-expiry value. The
		/// identifier, not the digit, tells them apart.
		/// </summary>
		public const string WebValueRecoveryText = "0";
		public const string WebValueRecoveryVoice = "1";
		public const string WebValueSupplierCode = "100";
		public const string WebValueMemberAccount = "MemberAccount";
		public const string WebValueAttributeNameIsActive = "IsActive";
		public const string WebValueAttributeValueZero = "0";
		public const string WebValueGetRequestTypes = "getrequesttypes";
		public const string WebValueAutoResponseSelectionYes = "Yes";
		public const string WebValueAutoResponseSelectionNo = "No";
		/// <summary>
		/// The subscribe flag value is the single letter "N", while the unsubscription type is the
		/// full uppercase word "SOFT".
		/// </summary>
		public const string WebValueSubscribeFlagN = "N";
		public const string WebValueUnsubscriptionTypeSoft = "SOFT";
		public const string WebValueOTPRecoveryModeMobile = "0";
		public const string WebValueOTPRecoveryModeLandline = "1";
		public const string WebValueMobSessionExpireInDaysZero = "0";
		/// <summary>
		/// Status values are uppercase. C# == on strings is case-sensitive, so a value such as
		/// "Success" would not equal WebValueStatusSuccess unless compared case-insensitively.
		/// </summary>
		public const string WebValueStatusSuccess = "SUCCESS";
		public const string WebValueStatusFailed = "FAILED";
		public const string WebValueSecurityQuestionStatusActive = "ACTIVE";
		public const string WebValueCommTypeMobile = "Mobile";
		public const string WebValueSourceLink = "Mobile_Portal";
		/// <summary>
		/// Page names are uppercase with spaces, as in "PRIVACY POLICY". The reward value is the
		/// singular "REWARD POLICY", while the identifier ends in "Policies".
		/// </summary>
		public const string WebValuePageNamePrivacyPolicy = "PRIVACY POLICY";
		public const string WebValuePageNameMembershipAgreement = "MEMBERSHIP AGREEMENT";
		public const string WebValuePageNameSecurityNotice = "SECURITY NOTICE";
		public const string WebValuePageNameAbout = "ABOUT";
		public const string WebValuePageNameFAQs = "FAQS";
		public const string WebValuePageNameRewardPolicies = "REWARD POLICY";
        /// <summary>
        /// Password operation values are uppercase words. The forced variant is written as the
        /// single word "FORCERESET", with no separator.
        /// </summary>
        public const string WebValuePasswordOperationReset = "RESET";
        public const string WebValuePasswordOperationUpdate = "UPDATE";
        public const string WebValuePasswordOperationForceReset = "FORCERESET";

		/// <summary>
		/// The demographics yes value is "Y", while the auto-response yes value is "Yes" and the
		/// subscribe flag uses "N". The forms are not interchangeable.
		/// </summary>
		public const string WebValueDemographicsAttributeYes = "Y";
		#endregion

		#region Web Service Sub-Component Names

		/// <summary>
		/// Some sub-component names share text with other constants: "PasswordUpdate" with
		/// RequestNamePasswordUpdate, "UpdateSecurityQuestions" with
		/// RequestNameUpdateSecurityQuestions, and "Unsubscribe" with RequestNameUnsubscribe and
		/// WebKeyUnsubscribe. All remain separate constants.
		/// </summary>
		public const string WebSubComponentNameMemberLogin = "MemberLogin";
		public const string WebSubComponentNamePasswordUpdate = "PasswordUpdate";
		public const string WebSubComponentNameUpdateSecurityQuestions = "UpdateSecurityQuestions";
		public const string WebSubComponentNameSetupSecurityQuestions = "SetupSecurityQuestions";
		public const string WebSubComponentNameForgotPassword = "ForgotPassword";
		public const string WebSubComponentNameSurveyHistory = "SurveyHistory";
		public const string WebSubComponentNameSurveyAssignment = "SurveyAssignment";
		public const string WebSubComponentNameRewardInfo = "RewardInfo";
		public const string WebSubComponentNameUpdateEmail = "UpdateEmail";
		public const string WebSubComponentNameRewardSSO = "RewardSSO";
		public const string WebSubComponentNameContactUs = "ContactUs";
		public const string WebSubComponentNameUnsubscribe = "Unsubscribe";

		#endregion
	}
}
