// Stand-in of the app's web service backend: one handler a route, each working on BackendState.
using System;
using System.Collections.Generic;
using System.Linq;
using PineCone.Service;

namespace PineCone.Server
{
    public partial class BackendServer
    {
        private void MapRoutes()
        {
            Map<GetPanelRequest, GetPanelRequestWrapper, GetPanelResponse, GetPanelResponseWrapper>("getpanel", GetPanel);
            Map<GetAdminValuesRequest, GetAdminValuesRequestWrapper, GetAdminValuesResponse, GetAdminValuesResponseWrapper>("getadminvalues", GetAdminValues);
            Map<SecretQuestionGetAllRequest, SecretQuestionGetAllRequestWrapper, SecretQuestionGetAllResponse, SecretQuestionGetAllResponseWrapper>("secretquestion/getall", GetAllSecretQuestions);
            Map<LoginRequest, LoginRequestWrapper, LoginResponse, LoginResponseWrapper>("userlogin", UserLogin);
            Map<SetSecurityQuestionsRequest, SetSecurityQuestionsRequestWrapper, SetSecurityQuestionsResponse, SetSecurityQuestionsResponseWrapper>("accountupdate/setsecurityquestions", SetSecurityQuestions);
            Map<UpdateSecurityQuestionsRequest, UpdateSecurityQuestionsRequestWrapper, UpdateSecurityQuestionsResponse, UpdateSecurityQuestionsResponseWrapper>("accountupdate/updatesecurityquestions", UpdateSecurityQuestions);
            Map<RewardPointsInfoRequest, RewardPointsInfoRequestWrapper, RewardPointsInfoResponse, RewardPointsInfoResponseWrapper>("reward/pointinfo", RewardPointInfo);
            Map<RecentActivitiesRequest, RecentActivitiesRequestWrapper, RecentActivitiesResponse, RecentActivitieseResponseWrapper>("survey/recentactivity", RecentActivity);
            MapBackgroundRoutes();
            MapForgotRoutes();
            MapSurveysRoutes();
            MapProfileRoutes();
            MapResetRoutes();
        }

        private GetPanelResponse GetPanel(GetPanelRequest r)
        {
            var domain = r.Panel?.Domain ?? "";
            return State.Panels.TryGetValue(domain, out var panel)
                ? Ok(new GetPanelResponse { Panel = new List<PanelInfo> { panel } })
                : Fail<GetPanelResponse>(WebStatusCode.NoRecordFound, "No panel serves the domain " + domain);
        }

        private GetAdminValuesResponse GetAdminValues(GetAdminValuesRequest r)
        {
            var q = r.AdminRequest?.LanguageRequest;
            var panel = PanelById(Decrypt(q?.PanelID));
            if (panel == null || panel.LanguagesList?.Any(l => l.LanguageCode == q.LanguageId) != true)
                return Fail<GetAdminValuesResponse>(WebStatusCode.InvalidDataInput, "Unknown panel or language");
            return Ok(new GetAdminValuesResponse
            {
                UnsubscribeReason = State.UnsubscribeReasons,
                AdminSettings = State.AdminSettings,
                LanguageValues = State.LanguageValues
            });
        }

        private SecretQuestionGetAllResponse GetAllSecretQuestions(SecretQuestionGetAllRequest r)
        {
            if (PanelById(r.Root?.QuestionsReq?.PanelId) == null)
                return Fail<SecretQuestionGetAllResponse>(WebStatusCode.InvalidDataInput, "Unknown panel");
            var active = State.SecurityQuestions.Where(q => q.Status == "ACTIVE").ToList();
            return Ok(new SecretQuestionGetAllResponse
            {
                QuestionsList = active.Skip(r.Start).Take(r.Limit > 0 ? r.Limit : active.Count).ToList(),
                TotalCount = active.Count.ToString()
            });
        }

        /// <summary>Three forms: session check (no password), sign-in, sign-in with answers.</summary>
        private LoginResponse UserLogin(LoginRequest r)
        {
            if (r.Password == null)
            {
                var sid = r.AdditionalDetails?.SessionID;
                var known = SessionMember(sid, r.UserId);
                if (known == null)
                    return Fail<LoginResponse>(WebStatusCode.SessionExpired);
                var again = Profile(known, r.LanguageId);
                again.SessionId = sid;
                again.IsSessionCreated = true;
                again.MobSessionExpireInDays = DaysLeft(State.Sessions[sid]).ToString();
                return again;
            }
            var userId = Decrypt(r.UserId);
            var m = State.Members.FirstOrDefault(x => string.Equals(x.UserId, userId, StringComparison.OrdinalIgnoreCase));
            if (m == null || m.Password != Decrypt(r.Password))
                return Fail<LoginResponse>(WebStatusCode.UserIdAndPasswordNotMatch,
                    "The User ID and password you entered do not match our records. Please try again.");
            var answers = r.SecretQuestionsList?.Where(q => !string.IsNullOrEmpty(q.QuestionId)).ToList() ?? new List<SecretQuestion>();
            // The sign-in with answers carries them as typed (not encrypted); take either form.
            if (answers.Any(a => !m.Answers.TryGetValue(a.QuestionId, out var right) || !SameAnswer(right, Decrypt(a.Answer) ?? a.Answer)))
                return Fail<LoginResponse>(WebStatusCode.InvalidDataInput, "The answer to your security question is not correct.");
            var res = Profile(m, r.LanguageId);
            // As the app's DataProvider.IsValidateSecurityQuestionRequired: a soft-unsubscribed
            // member is asked no question.
            res.AskSecQnsFlag = m.AskSecQnsFlag && answers.Count == 0 && !(m.SubscribeFlag == "N" && m.UnsubscriptionType == "SOFT");
            if (!res.AskSecQnsFlag)
            {
                res.SessionId = Guid.NewGuid().ToString("N");
                res.IsSessionCreated = true;
                State.Sessions[res.SessionId] = new Session { Member = m, Created = DateTime.Now };
                res.MobSessionExpireInDays = DaysLeft(State.Sessions[res.SessionId]).ToString();
            }
            return res;
        }

        private SetSecurityQuestionsResponse SetSecurityQuestions(SetSecurityQuestionsRequest r)
        {
            var m = SessionMember(r.SessionId, r.UserId);
            if (m == null)
                return Fail<SetSecurityQuestionsResponse>(WebStatusCode.SessionExpired);
            return SetAnswers(m, r.Questions?.Select(q => (q.QuestionId, q.Answer)))
                ? Ok(new SetSecurityQuestionsResponse())
                : Fail<SetSecurityQuestionsResponse>(WebStatusCode.InvalidDataInput, "Choose a security question and give an answer.");
        }

        private UpdateSecurityQuestionsResponse UpdateSecurityQuestions(UpdateSecurityQuestionsRequest r)
        {
            var m = SessionMember(r.SessionId, r.UserId);
            if (m == null)
                return Fail<UpdateSecurityQuestionsResponse>(WebStatusCode.SessionExpired);
            if (!SetAnswers(m, r.SecurityQuestions?.Select(q => (q.QuestionId, q.SecretAnswer))))
                return Fail<UpdateSecurityQuestionsResponse>(WebStatusCode.InvalidDataInput, "Choose a security question and give an answer.");
            return Ok(new UpdateSecurityQuestionsResponse
            {
                Header = new UpdateSecurityQuestionHeader { UserId = m.UserId, DateTimeStamp = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") }
            });
        }

        private RewardPointsInfoResponse RewardPointInfo(RewardPointsInfoRequest r)
        {
            var m = SessionMember(r.SessionId, r.UserId, r.PanelistId);
            return m == null
                ? Fail<RewardPointsInfoResponse>(WebStatusCode.SessionExpired)
                : Ok(new RewardPointsInfoResponse { BalancePoint = m.Points.ToString() });
        }

        private RecentActivitiesResponse RecentActivity(RecentActivitiesRequest r)
        {
            var m = SessionMember(r.SessionID, r.UserName, r.PanelistId);
            if (m == null)
                return Fail<RecentActivitiesResponse>(WebStatusCode.SessionExpired);
            return Ok(new RecentActivitiesResponse
            {
                RecentActivitiesList = m.RecentActivity.Skip(r.Start).Take(r.Limit > 0 ? r.Limit : m.RecentActivity.Count).ToList(),
                TotalCount = m.RecentActivity.Count.ToString()
            });
        }

        private PanelInfo PanelById(string panelId) => State.Panels.Values.FirstOrDefault(p => p.PanelId == panelId);

        /// <summary>The member of a known, unexpired session, if the encrypted ids sent name that member.</summary>
        private Member SessionMember(string sessionId, string encUserId, string encPanelistId = null)
        {
            if (string.IsNullOrEmpty(sessionId) || !State.Sessions.TryGetValue(sessionId, out var s) || DaysLeft(s) == 0)
                return null;
            if (encUserId != null && !string.Equals(Decrypt(encUserId), s.Member.UserId, StringComparison.OrdinalIgnoreCase))
                return null;
            if (encPanelistId != null && Decrypt(encPanelistId) != s.Member.PanelistId)
                return null;
            return s.Member;
        }

        /// <summary>Days a session has left of the lifetime in the admin setting SessionExpireInDays.</summary>
        private int DaysLeft(Session s)
        {
            var setting = State.AdminSettings.FirstOrDefault(a => a.Name == "SessionExpireInDays")?.Value;
            int lifetime = int.TryParse(setting, out var days) ? days : 30;
            return Math.Max(0, lifetime - (int)(DateTime.Now - s.Created).TotalDays);
        }

        /// <summary>Replaces the member's security question(s); the answers arrive AES-encrypted.</summary>
        private bool SetAnswers(Member m, IEnumerable<(string Id, string EncAnswer)> questions)
        {
            var given = questions?.Select(q => (q.Id, Answer: Decrypt(q.EncAnswer))).ToList();
            if (given == null || given.Count == 0 || given.Any(q => string.IsNullOrWhiteSpace(q.Answer)
                    || !State.SecurityQuestions.Any(s => s.QuestionId == q.Id && s.Status == "ACTIVE")))
                return false;
            m.Answers = given.ToDictionary(q => q.Id, q => q.Answer.Trim());
            m.SetUpSecQnsFlag = false;
            return true;
        }

        private static bool SameAnswer(string a, string b)
            => string.Equals(a?.Trim(), b?.Trim(), StringComparison.OrdinalIgnoreCase);

        /// <summary>The member's data as LoginResponse carries it (status Success, no session yet).</summary>
        private LoginResponse Profile(Member m, string languageId) => Ok(new LoginResponse
        {
            UserId = m.UserId,
            Email = m.Email,
            FirstName = m.FirstName,
            LastName = m.LastName,
            FullName = (m.FirstName + " " + m.LastName).Trim(),
            PanelistId = m.PanelistId,
            PreferredLanguage = m.PreferredLanguage ?? languageId,
            PhoneNumber = m.Phone,
            Landline = m.Landline,
            SetUpSecQnsFlag = m.SetUpSecQnsFlag,
            SetUpPhoneNoFlag = m.SetUpPhoneNoFlag,
            ForcedPhoneUpdateFlag = m.ForcedPhoneUpdateFlag,
            ForcedResetPassword = m.ForcedResetPwdFlag,
            SubscribeFlag = m.SubscribeFlag,
            UnsubscriptionType = m.UnsubscriptionType,
            PushNotificationFlag = m.PushNotificationFlag,
            QuestionsPerPage = m.Answers.Count.ToString(),
            Questions = m.Answers.Keys.Select(id => new Question
            {
                Id = id,
                Text = State.SecurityQuestions.FirstOrDefault(q => q.QuestionId == id)?.QuestionName
            }).ToList()
        });
    }
}
