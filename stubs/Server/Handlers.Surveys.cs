// Stand-in of the app's web service backend: surveys, recent activities, content pages, rewards,
// contact us and unsubscribe, each working on BackendState.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PineCone.Service;

namespace PineCone.Server
{
    public partial class BackendServer
    {
        private void MapSurveysRoutes()
        {
            Map<SurveyAssignmentsRequest, SurveyAssignmentsRequestWrapper, SurveyAssignmentsResponse, SurveyAssignmentsResponseWrapper>("survey/getassignment", SurveyAssignments);
            Map<SurveyRedirectRequest, SurveyRedirectRequestWrapper, SurveyRedirectResponse, SurveyRedirectResponseWrapper>("survey/getredirect", SurveyRedirect);
            Map<SurveyHistoryRequest, SurveyHistoryRequestWrapper, SurveyHistoryResponse, SurveyHistoryResponseWrapper>("survey/surveyhistory", SurveyHistory);
            Map<RecentActivitiesRequest, RecentActivitiesRequestWrapper, RecentActivitiesResponse, RecentActivitieseResponseWrapper>("survey/recentactivities", RecentActivity);
            Map<PageContentRequest, PageContentRequestWrapper, PageContentResponse, PageContentResponseWrapper>("pagecontent", PageContent);
            Map<RewardSSORequest, RewardSSORequestWrapper, RewardSSOResponse, RewardSSOResponseWrapper>("reward/sso", RewardSSO);
            Map<UnsubscribeRequest, UnsubscribeRequestWrapper, UnsubscribeResponse, UnsubscribeResponseWrapper>("unsubscribe", Unsubscribe);

            // One route for the request types and the automatic responses: only the latter names an
            // AutoResponseID.
            Map<ContactUsGetTypesRequest, ContactUsGetTypesRequestWrapper, ContactUsGetTypesResponse, ContactUsGetTypesResponseWrapper>("contactus", ContactUsGetTypes);
            var getTypes = routes["contactus"];
            Map<ContactUsAutoRespondRequest, ContactUsAutoRespondRequestWrapper, ContactUsAutoRespondResponse, ContactUsAutoRespondResponseWrapper>("contactus", ContactUsAutoRespond);
            var autoRespond = routes["contactus"];
            routes["contactus"] = body => (IsAutoRespond(body) ? autoRespond : getTypes)(body);

            // The app sends the submit form bare ({"RequestForm":{"ContactUsRequest":...}}), which
            // is also the wrapper's root: it is read as the wrapped request.
            Map<ContactUsSubmitRequest, ContactUsSubmitRequestWrapper, ContactUsSubmitResponse, ContactUsSubmitResponseWrapper>("contactus/submitcontactreq", ContactUsSubmit);
            var submit = routes["contactus/submitcontactreq"];
            routes["contactus/submitcontactreq"] = body => submit("{\"RequestForm\":" + body + "}");
        }

        private static bool IsAutoRespond(string body)
        {
            try { return JObject.Parse(body)["Request"]?["AutoResponseID"] != null; }
            catch (JsonException) { return false; }
        }

        private SurveyAssignmentsResponse SurveyAssignments(SurveyAssignmentsRequest r)
        {
            var m = SessionMember(r.SessionId, r.UserName, r.PanelistId);
            if (m == null)
                return Fail<SurveyAssignmentsResponse>(WebStatusCode.SessionExpired);
            return Ok(new SurveyAssignmentsResponse
            {
                AssignmentsList = m.Assignments.Select(a => new SurveyAssignmentData { PanelistID = int.Parse(m.PanelistId), StudyId = a.StudyId, Status = a.Status, Country = r.CountryCode }).ToList(),
                TotalCount = m.Assignments.Count.ToString()
            });
        }

        /// <summary>The link of the member's assignment of that study, naming the member.</summary>
        private SurveyRedirectResponse SurveyRedirect(SurveyRedirectRequest r)
        {
            var m = SessionMember(r.SessionId, r.UserName, r.PanelistId);
            if (m == null)
                return Fail<SurveyRedirectResponse>(WebStatusCode.SessionExpired);
            var a = m.Assignments.FirstOrDefault(x => x.StudyId == r.StudyId);
            if (a == null)
                return Fail<SurveyRedirectResponse>(WebStatusCode.NoRecordFound, "This survey is no longer available to you.");
            return Ok(new SurveyRedirectResponse
            {
                SurveyRedirectInfo = new SurveyRedirectInfo
                {
                    PanelistID = int.Parse(m.PanelistId),
                    StudyId = a.StudyId,
                    Status = a.Status,
                    RedirectLink = a.Link + (a.Link.Contains('?') ? "&" : "?") + "pid=" + m.PanelistId
                }
            });
        }

        /// <summary>The app asks from start 1 for the whole history: start counts from 1 here.</summary>
        private SurveyHistoryResponse SurveyHistory(SurveyHistoryRequest r)
        {
            var m = SessionMember(r.SessionId, r.UserName, r.PanelistId);
            if (m == null)
                return Fail<SurveyHistoryResponse>(WebStatusCode.SessionExpired);
            return Ok(new SurveyHistoryResponse
            {
                HistoryData = m.SurveyHistory.Skip(Math.Max(0, r.Start - 1)).Take(r.Limit > 0 ? r.Limit : m.SurveyHistory.Count).ToList(),
                TotalCount = m.SurveyHistory.Count.ToString()
            });
        }

        private PageContentResponse PageContent(PageContentRequest r)
        {
            if (PanelById(r.PanelId) == null)
                return Fail<PageContentResponse>(WebStatusCode.InvalidDataInput, "Unknown panel");
            var page = State.ContentPages.FirstOrDefault(p => p.PageName == r.PageName);
            if (page == null)
                return Fail<PageContentResponse>(WebStatusCode.NoRecordFound, "No page " + r.PageName);
            var detail = JsonConvert.DeserializeObject<ContentDetail>(JsonConvert.SerializeObject(page));
            detail.PanelId = r.PanelId;
            detail.LanguageId = r.LanguageId;
            detail.CountryId = r.CountryId;
            return Ok(new PageContentResponse { ContentDetails = new List<ContentDetail> { detail } });
        }

        /// <summary>A sign-on link to the rewards site for this member and the app's one-time peuid.</summary>
        private RewardSSOResponse RewardSSO(RewardSSORequest r)
        {
            var m = SessionMember(r.SessionId, r.UserId, r.PanelistId);
            if (m == null)
                return Fail<RewardSSOResponse>(WebStatusCode.SessionExpired);
            return Ok(new RewardSSOResponse
            {
                RedirectLink = $"{State.RewardsSsoLink}?peuid={Uri.EscapeDataString(r.Peuid ?? "")}&panelist={m.PanelistId}&points={m.Points}",
                IsActiveInGPMS = m.SubscribeFlag != "N"
            });
        }

        /// <summary>The types, and the study numbers of the member the panelist id names (if any).</summary>
        private ContactUsGetTypesResponse ContactUsGetTypes(ContactUsGetTypesRequest r)
        {
            if (PanelById(Decrypt(r.PanelId)) == null)
                return Fail<ContactUsGetTypesResponse>(WebStatusCode.InvalidDataInput, "Unknown panel");
            var panelistId = Decrypt(r.PanelistId);
            var m = State.Members.FirstOrDefault(x => panelistId != null && x.PanelistId == panelistId);
            var studies = m == null ? new List<string>() : m.Assignments.Select(a => a.StudyId).Concat(m.SurveyHistory.Select(h => h.StudyId)).Distinct().ToList();
            return Ok(new ContactUsGetTypesResponse
            {
                RequestDetailsList = State.ContactRequestTypes,
                StudyIdList = studies.Select(s => new StudyInfo { StudyNumber = s }).ToList()
            });
        }

        private ContactUsAutoRespondResponse ContactUsAutoRespond(ContactUsAutoRespondRequest r)
        {
            if (PanelById(Decrypt(r.PanelId)) == null)
                return Fail<ContactUsAutoRespondResponse>(WebStatusCode.InvalidDataInput, "Unknown panel");
            var texts = State.AutoResponses.Where(a => a.AutoResponseID == r.AutoResponseId).ToList();
            return texts.Any()
                ? Ok(new ContactUsAutoRespondResponse { AutoRespondText = new AutoRespondTextInfo { AutoResponsesList = texts } })
                : Fail<ContactUsAutoRespondResponse>(WebStatusCode.NoRecordFound, "No automatic response " + r.AutoResponseId);
        }

        /// <summary>A request of a known type with a message and a reply address is kept and printed;
        /// a signed-in sender must have a live session.</summary>
        private ContactUsSubmitResponse ContactUsSubmit(ContactUsSubmitRequest r)
        {
            var f = r.Form?.Wrapper;
            if (f == null || PanelById(Decrypt(f.PanelId)) == null)
                return Fail<ContactUsSubmitResponse>(WebStatusCode.InvalidDataInput);
            if (f.IsLoggedIn && SessionMember(f.SessionId, null, f.PanelistId) == null)
                return Fail<ContactUsSubmitResponse>(WebStatusCode.SessionExpired);
            if (!State.ContactRequestTypes.Any(t => t.RequestId == f.RequestId))
                return Fail<ContactUsSubmitResponse>(WebStatusCode.InvalidDataInput, "Please choose what your request is about.");
            if (string.IsNullOrWhiteSpace(f.RequestMessage))
                return Fail<ContactUsSubmitResponse>(WebStatusCode.InvalidDataInput, "Please write your message.");
            var email = Decrypt(f.Email);
            if (email == null || !email.Contains('@'))
                return Fail<ContactUsSubmitResponse>(WebStatusCode.InvalidDataInput, "Please give the e-mail address we may answer to.");
            var request = new ContactRequest { RequestId = f.RequestId, Message = f.RequestMessage, FullName = f.FullName, Email = email, PanelistId = Decrypt(f.PanelistId), AutoResponseId = f.AutoResponseId };
            State.ContactRequests.Add(request);
            Print("CONTACT REQUEST\n" + request + "\n");
            return Ok(new ContactUsSubmitResponse());
        }

        /// <summary>A soft unsubscribe of the member with that e-mail, for one of the admin reasons.</summary>
        private UnsubscribeResponse Unsubscribe(UnsubscribeRequest r)
        {
            var email = Decrypt(r.EmailId);
            var m = State.Members.FirstOrDefault(x => email != null && string.Equals(x.Email, email, StringComparison.OrdinalIgnoreCase));
            if (m == null)
                return Fail<UnsubscribeResponse>(WebStatusCode.NoRecordFound, "This e-mail address is not registered with us.");
            if (State.UnsubscribeReasons?.ReasonsList?.Any(x => x.ReasonCode == r.ReasonCode) != true)
                return Fail<UnsubscribeResponse>(WebStatusCode.InvalidDataInput, "Please choose a reason.");
            if (m.SubscribeFlag == "N")
                return new UnsubscribeResponse { Status = Status(WebStatusCode.EmailAlreadyUnsubscribed, null) };
            m.SubscribeFlag = "N";
            m.UnsubscriptionType = "SOFT";
            m.UnsubscribeReason = r.ReasonCode;
            return new UnsubscribeResponse { Status = Status(WebStatusCode.EmailUnsubscribed, null) };
        }
    }
}
