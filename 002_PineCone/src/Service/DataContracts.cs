/*
 * Defines the shared vocabulary for web calls: which operation ran, its local status and error
 * code, the server's status codes, and the fixed texts sent for page names, password modes and
 * recovery modes. Several enums carry String attributes that hold the text paired with each
 * member.
 */
using Newtonsoft.Json;
using PineCone.Helper;
using PineCone.Service;
using System;

namespace PineCone.Service
{
    /// <summary>
    /// Members have implicit values starting at 0, so inserting one in the middle renumbers every
    /// later member; GetOnLoadApis is 0 and Login is 4.
    /// </summary>
    public enum DataTransmissionOperation
    {
        GetOnLoadApis,
        GetAdminValues,
        GetPanel,
        SecretQuestionGetAll,
        Login,
        SurveyAssignments,
        RecentActivityShort,
        RecentActivitiesFull,
        RewardPointsInfo,
        PageContent,
        PhoneUpdate,
        PasswordUpdate,
        SetSecurityQuestion,
        UpdateSecurityQuestion,
        ValidateUser ,
        SendSecurityCodeViaPhoneNumber,
        ValidateSecurityCode,
        ForgotPasswordViaSecurityQuestions,
        ForgotUserId,
        SurveyRedirectLink,
        SurveyHistory,
        RewardSSO,
        ValidateDateOfBirth,
        Unsubscribe,
        ContactUsGetTypes,
        ContactUsAutoRespond,
        ContactUsSubmit,
        ValidatePasswordLink,
        EmailUpdate,
        ValidateSession,
        PushNotificationsEnable,
        GetMetaData,
        GetDemographics,
        UpdatePostalAddress,
        UpdateDemographics,
        UpdateHousehold,
        DeleteHousehold,
        UpdateAvailability,
        UpdatePreferLanguage
    }

    /// <summary>
    /// UndefinedCode is -1, which keeps it apart from the real codes that count up from 0.
    /// </summary>
    public enum DataTransmissionCode
    {
        UndefinedCode = -1,

        MissingLoginInfo = 0,

        MissingToken = 1,

        EmptyResponse = 2,

        EmptyWebResponseBody = 3,

        IncorrectResponse = 4
    }

    /// <summary>
    /// Values are grouped by hundreds: 0 to 2 for request progress, the 100s for connection and
    /// server faults, the 200s for local failures, and 300 to 800 for session, survey, token,
    /// profile and content problems.
    /// </summary>
    public enum DataTransmissionStatus
    {
        Success = 0,

        Cancelled = 1,

        InProgress = 2,

        NoInternetConnection = 100,

        ServerUnavailable = 101,

        ServerTimeout = 102,

        ServerError = 103,

        ServerProtocolError = 104,

        ServerRequestFailed = 105,

        InvalidStatus = 106,

        BadResponse = 107,

        InternalError = 200,

        InternalException = 201,

        NotEnoughSpace = 202,

        InternalDBRequestException = 203,

        InvalidNewPin = 300,

        SessionExpired = 301,

        SessionExpiredInDays = 302,

        NoSurveysAvailable = 400,

        InvalidToken = 500,

        InvalidPanelistProfile = 600,

        InvalidPageContent = 700,

        InvalidGetPanelContent = 800
    }

    /// <summary>
    /// Values are the server's numeric codes, not positions, and they are not in order: 124 is
    /// listed before 123.
    /// </summary>
    public enum WebStatusCode

    {
        [String("Success")]
        Success = 100,

        [String("No Record Found")]
        NoRecordFound = 101,

        [String("Failure")]
        Failure = 109,

        [String("Unable to access account")]
        UnableAccessAccount = 121,

        [String("User ID and password do not match")]
        UserIdAndPasswordNotMatch = 122,

        /// <summary>
        /// Shares its text with UnableAccessAccount, so the text alone cannot tell 121 from 124.
        /// </summary>
        [String("Unable to access account")]
        UnableAccessAccountVer2 = 124,

        [String("Invalid data input")]
        InvalidDataInput = 123,

        [String("Invalid Code")]
        InvalidCode = 140,

        [String("Email Success")]
        EmailSuccess = 146,

        [String("Email Unsubcribed from Panel Online")]
        EmailUnsubscribed = 155,

        [String("Site access is restricted")]
        SiteAccessRestricted = 157,

        [String("Signing in with an email address")]
        SingInWithEmail = 160,

        [String("Your session has expired. please re-login.")]
        SessionExpired = 162,

        [String("Your email is already unsubscribed from Panel Online.")]
        EmailAlreadyUnsubscribed = 167
    }

    /// <summary>
    /// The String attribute holds the upper-case page name; the numeric values are implicit,
    /// running from 0 to 5.
    /// </summary>
    public enum PageNameType
    {
        [String("PRIVACY POLICY")]
        PrivacyPolicy,

        [String("MEMBERSHIP AGREEMENT")]
        MembershipAgreement,

        [String("SECURITY NOTICE")]
        SecurityNotice,

        [String("ABOUT")]
        About,

        [String("FAQS")]
        FAQs,

        [String("REWARD POLICY")]
        RewardPolicies
    } 

    public enum PasswordOperation
    {
        [String("RESET")]
        ResetViaEmail,

        [String("UPDATE")]
        Update,

        [String("FORCERESET")]
        ForceReset
    }

    /// <summary>
    /// The String texts "0" and "1" match each member's implicit numeric value.
    /// </summary>
    public enum RecoveryModeType
    {
        [String("0")]
        MobileTextPwdRecovery,

        [String("1")]
        MobileVoicePwdRecovery
    }
}
