// Stand-in of the app's web service backend: its in-memory state, loaded from seed.json.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using PineCone.Service;

namespace PineCone.Server
{
    public class Member
    {
        public string UserId, Password, Email, Phone, Landline, FirstName, LastName, PanelistId, PreferredLanguage;
        /// <summary>Security question id -> answer.</summary>
        public Dictionary<string, string> Answers = new Dictionary<string, string>();
        public bool AskSecQnsFlag, SetUpSecQnsFlag, SetUpPhoneNoFlag, ForcedPhoneUpdateFlag, ForcedResetPwdFlag, PushNotificationFlag;
        public string SubscribeFlag = "Y", UnsubscriptionType;
        public int Points;
        /// <summary>Newest first.</summary>
        public List<RecentActivityData> RecentActivity = new List<RecentActivityData>();
        /// <summary>yyyy-MM-dd; the forgot-password check compares year and month.</summary>
        public string DateOfBirth;
        /// <summary>The code last sent to the phone in the forgot-password flow, until it is used.</summary>
        public string SecurityCode;
        /// <summary>The token of the reset link last e-mailed by the forgot-password flow.</summary>
        public string ResetPwdToken;
        public List<SurveyAssignment> Assignments = new List<SurveyAssignment>();
        public List<SurveyHistoryData> SurveyHistory = new List<SurveyHistoryData>();
        public string UnsubscribeReason;
        /// <summary>Profile attribute code (postal address, demographics, household, availability) -> value.</summary>
        public Dictionary<string, string> Values = new Dictionary<string, string>();
        /// <summary>A new phone number waiting for its security code.</summary>
        [JsonIgnore] public PendingPhone PendingPhone;
    }

    public class PendingPhone
    {
        public string Number, Code;
        public bool IsMobile;
    }

    /// <summary>A profile attribute: its code, name, the section of the profile it belongs to, and
    /// whether it is private (PII) or locked ("Y").</summary>
    public class ProfileAttribute
    {
        public string Code, Name, Section, PII = "N", Lock = "N";
    }

    public class Session
    {
        public Member Member;
        public DateTime Created;
    }

    public class Mail
    {
        public string To, Subject, Body;
        public override string ToString() => $"To: {To}\nSubject: {Subject}\n{Body}";
    }

    public class BackendState
    {
        /// <summary>Panel by the Domain that DataProvider.Domain sends.</summary>
        public Dictionary<string, PanelInfo> Panels = new Dictionary<string, PanelInfo>(StringComparer.OrdinalIgnoreCase);
        public AdminUnsubscribeReason UnsubscribeReasons;
        public List<AdminSettingInfo> AdminSettings = new List<AdminSettingInfo>();
        public List<AdminLanguageValue> LanguageValues = new List<AdminLanguageValue>();
        public List<GetAllQuestion> SecurityQuestions = new List<GetAllQuestion>();
        public List<Member> Members = new List<Member>();
        /// <summary>The postal address and demographics attributes (the household and availability
        /// ones are fixed: Handlers.Profile.cs).</summary>
        public List<ProfileAttribute> ProfileAttributes = new List<ProfileAttribute>();
        /// <summary>The options of the attributes chosen from a list (spinners).</summary>
        public List<AttributeDataItem> MetaData = new List<AttributeDataItem>();

        [JsonIgnore] public Dictionary<string, Session> Sessions = new Dictionary<string, Session>();
        [JsonIgnore] public List<Mail> Outbox = new List<Mail>();
        /// <summary>The log batches the app uploaded (eventlogging), in order.</summary>
        [JsonIgnore] public List<EventLoggingRequest> EventLogBatches = new List<EventLoggingRequest>();
        /// <summary>By PageName, as PageContentRequest names them.</summary>
        public List<ContentDetail> ContentPages = new List<ContentDetail>();
        public string RewardsSsoLink;
        public List<AutoResponseInfo> ContactRequestTypes = new List<AutoResponseInfo>();
        public List<AutoRespondInfo> AutoResponses = new List<AutoRespondInfo>();
        [JsonIgnore] public List<ContactRequest> ContactRequests = new List<ContactRequest>();

        public static BackendState Load(string path)
        {
            var state = JsonConvert.DeserializeObject<BackendState>(File.ReadAllText(path));
            state.Panels = new Dictionary<string, PanelInfo>(state.Panels, StringComparer.OrdinalIgnoreCase);
            return state;
        }
    }

    /// <summary>A survey the member may take, and the link that starts it.</summary>
    public class SurveyAssignment
    {
        public string StudyId, Status, Link;
    }

    public class ContactRequest
    {
        public string RequestId, Message, FullName, Email, PanelistId, AutoResponseId;
        public override string ToString() => $"From: {FullName} <{Email}> (panelist {PanelistId ?? "none"})\nType: {RequestId}, auto-response: {AutoResponseId ?? "none"}\n{Message}";
    }
}
