/*
 * Runs every backend call the app makes through one shared operation slot. A public request method
 * asks StartOperation to claim the slot, builds a request from its arguments and from values held
 * by dataProvider, and passes the request, a route and a callback to SendPostRequest.
 * SendPostRequest checks reachability, posts through jsonClient either bare or inside a request
 * wrapper, and turns missing bodies, session expiry and transport exceptions into result statuses;
 * otherwise the callback copies response data into dataProvider and its PersistentSettings. Error
 * cases and exceptions inside a claimed operation also go to FinishOperation, which frees the slot
 * and then raises OperationFinished or, with no subscriber, stores LastOperationResult. While one
 * operation is in flight other calls are rejected, so callers must wait for a result before
 * starting the next request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

using Newtonsoft.Json;

using PineCone.Model;
using PineCone.Interface;
using PineCone.Helper;

namespace PineCone.Service
{
    /// <summary>
    /// One instance serialises every request through currentOperation. A request is claimed on the
    /// caller's thread and usually finished on a background task thread, so busyLock is what keeps
    /// those two threads consistent about whether the service is idle.
    /// </summary>
    public class WebMethodsService : IWebMethodsService
    {
        /// <summary>
        /// Guards currentOperation. IsBusy, StartOperation and FinishOperation all take it, so a
        /// claim and a release can never interleave halfway.
        /// </summary>
        private readonly object busyLock = new object();
        /// <summary>
        /// Null means idle; otherwise it holds the operation that owns the slot. Only
        /// StartOperation sets it and only FinishOperation clears it, so an operation that never
        /// reaches FinishOperation leaves the service busy for good.
        /// </summary>
        private DataTransmissionOperation? currentOperation;

        private readonly object currentStateLock = new object();

        /// <summary>
        /// Both the source of most request fields (ids, language, country, session, device data)
        /// and the place where response callbacks store results, directly or through
        /// PersistentSettings.
        /// </summary>
        private readonly IDataProvider dataProvider;
        /// <summary>
        /// Built from the same provider in the constructor; SendPostRequest uses it for every HTTP
        /// post and expects its failures to arrive as JsonWebClientException.
        /// </summary>
        private readonly JsonWebClient jsonClient;

        /*
         * Constructor, IDataProvider should be injected into the constructor
         */
        public WebMethodsService(IDataProvider dataProvider)
        {
            this.dataProvider = dataProvider;
            // The client gets the same provider instance, so values written by one callback (for
            // example the panel data from the on-load step) are what the client sees on the next
            // call.
            jsonClient = new JsonWebClient(dataProvider);
        }

        /// <summary>
        /// Raised once per finished operation from whichever thread calls FinishOperation, normally
        /// the background task. A rejected call raises it synchronously on the caller's thread
        /// while busyLock is still held.
        /// </summary>
        public event Action<DataTransmissionResult> OperationFinished;

        /// <summary>
        /// Written only by FinishOperation, and only when OperationFinished has no subscriber; with
        /// a subscriber attached it keeps whatever value it had before.
        /// </summary>
        public DataTransmissionResult LastOperationResult { get; set; }

        /*
         * Exposes the current state of the service, if service is busy - means that it is currently working on
         * some request and other requests started meanwhile are rejected
         */
        public bool IsBusy
        {
            get
            {
                // The lock makes the read consistent with StartOperation and FinishOperation, but
                // the answer is only a snapshot; an operation can finish or start right after it
                // is returned.
                bool result = false;
                lock (busyLock)
                {
                    result = currentOperation.HasValue;
                }
                return result;
            }
        }

        /*
         * Exposes information about the internet reachability
         */
        public bool IsOnline => dataProvider.NetworkReachability.IsReachable;

        /// <summary>
        /// Application called method
        /// It sends all info requests that are necesssary to be sent on the application`s load
        /// </summary>
        public void GetOnLoadApisRequest()
        {
            // The three sub-requests all run inside this one GetOnLoadApis operation on the same
            // background task, because each SendPostRequest posts synchronously and calls its
            // callback before returning. The order is panel, then admin values, then security
            // questions, and the first non-success status ends the chain.
            StartOperation((DataTransmissionOperation.GetOnLoadApis), () =>
            {
                // The single exit for a chain that reaches a callback. It always reports the
                // operation as GetOnLoadApis, whichever step produced the status and message.
                System.Action<DataTransmissionStatus, string> finishAction = (status, errorMessage) =>
                {
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.GetOnLoadApis, status, -1, errorMessage));
                };

                // Last step, run only after the admin values step succeeded. Its status, success
                // or not, becomes the final result of the whole chain.
                Action getAdminValuesFinishAction = () =>
                {
                    SendGetAllSecurityQuestionsRequest(DataTransmissionOperation.GetOnLoadApis, (status, errorMessage) =>
                    {
                        finishAction(status, errorMessage);
                    });
                };

                // Second step, run only after the panel step succeeded. It reads LanguageId,
                // CountryId and PanelIdEncrypted from dataProvider, which the panel callback has
                // just updated, so starting it earlier would send stale or empty values.
                Action getPanelFinishAction = () =>
                {
                    SendGetAdminValuesRequest(DataTransmissionOperation.GetOnLoadApis, (status, errorMessage) =>
                    {
                        if (status == DataTransmissionStatus.Success)
                        {
                            getAdminValuesFinishAction();
                        }
                        else
                        {
                            finishAction(status, errorMessage);
                        }
                    });
                };

                // If a step fails before its callback runs (offline, missing body, session expiry,
                // exception), SendPostRequest calls FinishOperation directly with GetOnLoadApis.
                // finishAction is then never called, and the remaining steps are skipped.
                SendGetPanelRequest(DataTransmissionOperation.GetOnLoadApis, (status, errorMessage) =>
                {
                    if (status == DataTransmissionStatus.Success)
                    {
                        getPanelFinishAction();
                    }
                    else
                    {
                        finishAction(status, errorMessage);
                    }
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for getting admin common values - can be informative only
        /// </summary>
        public void GetAdminValuesRequest()
        {
            // Reuses the private admin values sender that the on-load chain also uses, but under
            // its own operation type, so it can run alone once panel values are known.
            StartOperation(DataTransmissionOperation.GetAdminValues, () =>
            {
                SendGetAdminValuesRequest(DataTransmissionOperation.GetAdminValues, (status, errorMessage) =>
                {
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.GetAdminValues, status, -1, errorMessage));
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for getting all panel data - LanguageId is very important and also CountryId ..
        /// </summary>
        public void GetPanelRequest()
        {
            // Runs only the panel step. It still updates PanelId, CountryId, LanguageId and the
            // stored language list, so it changes what every later request sends.
            StartOperation(DataTransmissionOperation.GetPanel, () =>
            {
                SendGetPanelRequest(DataTransmissionOperation.GetPanel, (status, errorMessage) =>
                {
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.GetPanel, status, -1, errorMessage));
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for getting all secret questions (for user profile page) - some of the questions can be also used at login request
        /// depending on the login page design, PersistentSettings is used for the storage of the returned values
        /// </summary>
        public void SecretQuestionGetAllRequest()
        {
            // Same sender as the last on-load step. Its PanelId comes from PersistentSettings
            // rather than from dataProvider.
            StartOperation(DataTransmissionOperation.SecretQuestionGetAll, () =>
            {
                SendGetAllSecurityQuestionsRequest(DataTransmissionOperation.SecretQuestionGetAll, (status, errorMessage) =>
                {
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.SecretQuestionGetAll, status, -1, errorMessage));
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for the user login, questionsList is optional, it is used if the server has asked application to send some secret questions for this login request
        /// </summary>
        /// <param name="userId">User Id entered by the user</param>
        /// <param name="password">User password entered by the user</param>
        /// <param name="questionsList">User secret question (or more) if required by the login process</param>
        public void LoginRequest(string userId, string password, List<SecretQuestion> questionsList = null)
        {
            // The user id and password are encrypted to Base64 before they leave the device.
            // AdditionalDetails carries an empty session id, which separates this from
            // ValidateSessionRequest, which posts the same request type to the same route with the
            // stored session.
            StartOperation(DataTransmissionOperation.Login, () =>
            {
                LoginRequest request = new LoginRequest
                {
                    UserId = AESEncryption.EncryptToBase64String(userId),
                    Password = AESEncryption.EncryptToBase64String(password),
                    CountryId = dataProvider.CountryId,
                    SourceType = dataProvider.SourceType,
                    UserType = dataProvider.UserType,
                    LanguageId = dataProvider.LanguageId,
                    PanelId = dataProvider.PanelIdEncrypted,
                    PanelName = dataProvider.PanelName,
                    Domain = dataProvider.Domain,
                    DeviceDetails = new DeviceDetails
                    {
                        DeviceId = dataProvider.DeviceData.DeviceId,
                        DeviceType = dataProvider.DeviceData.DeviceType,
                        DeviceName = dataProvider.DeviceData.DeviceName,
                        DeviceOs = dataProvider.DeviceData.OSVersion,
                        DevicePlatform = dataProvider.DeviceData.DevicePlatform,
                        FirstInstallDate = dataProvider.DeviceData.FirstInstallDateTime
                    },
                    AdditionalDetails = new AdditionalDetails
                    {
                        SessionID = String.Empty,
                        IpUsedFlag = false
                    },
                    SecretQuestionsList = questionsList
                };
                // skipWrapper is true here, so the bare LoginRequest is posted. The
                // LoginRequestWrapper type argument is still required by the generic constraints,
                // but it is not instantiated on this path.
                SendPostRequest<LoginRequest, LoginRequestWrapper, LoginResponse, LoginResponseWrapper>(DataTransmissionOperation.Login, request, "userlogin", (response, responseInfo) =>
                {
                    // StatusCode is a string, so success is tested by comparing it with the
                    // numeric text that EnumExtension.NumberString produces for
                    // WebStatusCode.Success. Any other code, including one that does not parse as
                    // a number, falls through to ServerError below.
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // The identity (UserId, PanelistId, push flag) is stored only if the
                        // caller supplied answered questions, meaning a non-empty list whose first
                        // QuestionId is non-null, or if the server did not set AskSecQnsFlag.
                        // Example: a first call without questions that gets AskSecQnsFlag true
                        // stores no identity; a repeat call whose first question has an id stores
                        // it whatever the flag says.
                        if ((questionsList != null && questionsList.Count > 0 && questionsList[0].QuestionId != null) || !response.AskSecQnsFlag)
                        {
                            dataProvider.UserId = response.UserId;
                            dataProvider.PanelistId = response.PanelistId;
                            dataProvider.PushNotificationsEnabled = response.PushNotificationFlag;
                        }
                        // Everything from here on is stored on any successful login, including the
                        // one where the identity was held back. That includes the ask-after-login
                        // flag and the question list the server returned.
                        dataProvider.UserEmail = response.Email;
                        dataProvider.PersistentSettings.SetBoolProperty(Constants.PrefsNewUserIdFlag, response.NewUserIdFlag);
                        dataProvider.UserFirstName = response.FirstName;
                        dataProvider.UserLastName = response.LastName;
                        dataProvider.PersistentSettings.SetProperty(Constants.PrefsLanguage, response.PreferredLanguage);
                        dataProvider.PersistentSettings.SetProperty(Constants.PrefsFullName, response.FullName);
                        dataProvider.PersistentSettings.SetBoolProperty(Constants.PrefsAccountLocked, response.AccountLocked);
                        dataProvider.PersistentSettings.SetProperty(Constants.PrefsSessionId, response.SessionId);
                        dataProvider.PersistentSettings.SetProperty(Constants.PrefsPhoneNumber, response.PhoneNumber);
                        dataProvider.PersistentSettings.SetBoolProperty(Constants.PrefsSetupSecurityQuestionRequired, response.SetUpSecQnsFlag);
                        dataProvider.PersistentSettings.SetBoolProperty(Constants.PrefsSetupPhoneNumberRequired, response.SetUpPhoneNoFlag);
                        dataProvider.PersistentSettings.SetBoolProperty(Constants.PrefsForcePhoneUpdateRequired, response.ForcedPhoneUpdateFlag);
                        dataProvider.PersistentSettings.SetBoolProperty(Constants.PrefsForcedResetPwdFlag, response.ForcedResetPassword);
                        dataProvider.PersistentSettings.SetBoolProperty(Constants.PrefsAskSecurityQuestionAfterLogin, response.AskSecQnsFlag);
                        // Replaces the questions in use with the server's list, which may be null.
                        // SetSecurityQuestion and UpdateSecurityQuestion later overwrite this with
                        // a single question.
                        dataProvider.CurrentlyUsedSecurityQuestionsList = response.Questions;
                        dataProvider.PersistentSettings.SetProperty(Constants.PrefsSubscribeFlag, response.SubscribeFlag);
                        dataProvider.PersistentSettings.SetProperty(Constants.PrefsUnsubscriptionType, response.UnsubscriptionType);
                        // The login result carries the server's status message even on success, so
                        // a listener can show it directly.
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.Login, DataTransmissionStatus.Success, -1, response.Status.StatusMessage), true);
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.Login, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage), true);
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for getting all survey study assignments for this panelist
        /// </summary>
        public void SurveyAssignmentsRequest()
        {
            StartOperation(DataTransmissionOperation.SurveyAssignments, () =>
            {
                // Identifies the panelist with the encrypted panel, panelist and user ids plus the
                // current session. These must already be set, normally by a successful login.
                SurveyAssignmentsRequest request = new SurveyAssignmentsRequest
                {
                    PanelId = dataProvider.PanelIdEncrypted,
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    UserName = dataProvider.UserIdEncrypted,
                    SupplierCode = dataProvider.SupplierCode,
                    CountryCode = dataProvider.CountryId,
                    LanguageId = dataProvider.LanguageId,
                    SessionId = dataProvider.SessionId,
                    UserType = dataProvider.UserType
                };
                // This request and the other wrapped requests below post TRequestWrapper { Request
                // = request }, because skipWrapper is left at false.
                SendPostRequest<SurveyAssignmentsRequest, SurveyAssignmentsRequestWrapper, SurveyAssignmentsResponse, SurveyAssignmentsResponseWrapper>(DataTransmissionOperation.SurveyAssignments, request, "survey/getassignment", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // Any() with the null-conditional also treats a null list as empty. The
                        // stored key then holds either one JSON string per assignment or nothing
                        // at all, never an empty set.
                        if (response.AssignmentsList?.Any() == true)
                        {
                            // Each assignment is serialized on its own, so readers must
                            // deserialize the string set item by item. The list is passed as a
                            // List, and how a set-style store handles duplicate JSON strings is up
                            // to PersistentSettings.
                            dataProvider.PersistentSettings.SetStringSetProperty(Constants.PrefsSurveyAssignmentsList, response.AssignmentsList.Select(elem => JsonConvert.SerializeObject(elem)).ToList());
                        }
                        else
                        {
                            dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsSurveyAssignmentsList);
                        }
                        // TotalCount is stored even when the list was removed, so a success with
                        // no assignments leaves only the count key.
                        dataProvider.PersistentSettings.SetProperty(Constants.PrefsSurveyAssignmentsTotalCount, response.TotalCount);
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.SurveyAssignments, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    // On a non-success status both cached keys are cleared, so screens reading
                    // them cannot show assignments left over from an earlier session.
                    dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsSurveyAssignmentsList);
                    dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsSurveyAssignmentsTotalCount);
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.SurveyAssignments, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for getting 2 recent activities really fast - can be called repeatedly on the application events
        /// </summary>
        public void RecentActivityRequestShort()
        {
            StartOperation(DataTransmissionOperation.RecentActivityShort, () =>
            {
                // The short variant asks for at most two entries starting at offset 0. It writes
                // its own key, so it never overwrites the full list.
                RecentActivitiesRequest request = new RecentActivitiesRequest
                {
                    PanelId = dataProvider.PanelIdEncrypted,
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    UserName = dataProvider.UserIdEncrypted,
                    CountryCode = dataProvider.CountryId,
                    LanguageID = dataProvider.LanguageId,
                    SessionID = dataProvider.SessionId,
                    Start = 0,
                    Limit = 2
                };
                // The short and full variants share the request and response types but post to
                // different routes ("survey/recentactivity" here, "survey/recentactivities" for
                // the full one).
                SendPostRequest<RecentActivitiesRequest, RecentActivitiesRequestWrapper, RecentActivitiesResponse, RecentActivitieseResponseWrapper>(DataTransmissionOperation.RecentActivityShort, request, "survey/recentactivity", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // A null or empty list removes the key instead of storing an empty set,
                        // like the survey assignments.
                        if (response.RecentActivitiesList?.Any() == true)
                        {
                            dataProvider.PersistentSettings.SetStringSetProperty(Constants.PrefsRecentActivitiesShortList, response.RecentActivitiesList.Select(elem => JsonConvert.SerializeObject(elem)).ToList());
                        }
                        else
                        {
                            dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsRecentActivitiesShortList);
                        }
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.RecentActivityShort, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    // A failed short request clears its cache; the full variant below keeps its
                    // previous list on failure.
                    dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsRecentActivitiesShortList);
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.RecentActivityShort, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for getting all recent activities - normally performed only in some part of the application
        /// </summary>
        public void RecentActivitiesRequestFull()
        {
            StartOperation(DataTransmissionOperation.RecentActivitiesFull, () =>
            {
                // Same shape as the short request, but with Limit 100 from offset 0, so anything
                // beyond the first hundred activities is not requested.
                RecentActivitiesRequest request = new RecentActivitiesRequest
                {
                    PanelId = dataProvider.PanelIdEncrypted,
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    UserName = dataProvider.UserIdEncrypted,
                    CountryCode = dataProvider.CountryId,
                    LanguageID = dataProvider.LanguageId,
                    SessionID = dataProvider.SessionId,
                    Start = 0,
                    Limit = 100
                };
                // Results go to PrefsRecentActivitiesFullList, which the short request never
                // touches.
                SendPostRequest<RecentActivitiesRequest, RecentActivitiesRequestWrapper, RecentActivitiesResponse, RecentActivitieseResponseWrapper>(DataTransmissionOperation.RecentActivitiesFull, request, "survey/recentactivities", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        if (response.RecentActivitiesList?.Any() == true)
                        {
                            dataProvider.PersistentSettings.SetStringSetProperty(Constants.PrefsRecentActivitiesFullList, response.RecentActivitiesList.Select(elem => JsonConvert.SerializeObject(elem)).ToList());
                        }
                        else
                        {
                            dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsRecentActivitiesFullList);
                        }
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.RecentActivitiesFull, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    // Unlike the short variant, a server error leaves any previously stored full
                    // list in place.
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.RecentActivitiesFull, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Send the reward request for information about currently available points
        /// </summary>
        public void RewardPointsInfoRequest()
        {
            StartOperation(DataTransmissionOperation.RewardPointsInfo, () =>
            {
                // Uses the encrypted user and panelist ids, so it depends on a prior login having
                // filled them.
                RewardPointsInfoRequest request = new RewardPointsInfoRequest
                {
                    UserId = dataProvider.UserIdEncrypted,
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    PanelId = dataProvider.PanelIdEncrypted,
                    LanguageId = dataProvider.LanguageId,
                    SessionId = dataProvider.SessionId,
                    SourceType = dataProvider.SourceType,
                    CountryCode = dataProvider.CountryId,
                    UserType = dataProvider.UserType
                };
                SendPostRequest<RewardPointsInfoRequest, RewardPointsInfoRequestWrapper, RewardPointsInfoResponse, RewardPointsInfoResponseWrapper>(DataTransmissionOperation.RewardPointsInfo, request, "reward/pointinfo", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // Only the balance is kept; the stored value is replaced by each
                        // successful call.
                        dataProvider.PersistentSettings.SetProperty(Constants.PrefsRewardsBalancePoint, response.BalancePoint);
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.RewardPointsInfo, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.RewardPointsInfo, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for getting the reward site redirect url
        /// </summary>
        public void RewardSSORequest()
        {
            StartOperation(DataTransmissionOperation.RewardSSO, () =>
            {
                // Peuid is a fresh random GUID string on every call, so two calls never send the
                // same value.
                RewardSSORequest request = new RewardSSORequest
                {
                    UserId = dataProvider.UserIdEncrypted,
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    PanelId = dataProvider.PanelIdEncrypted,
                    LanguageId = dataProvider.LanguageId,
                    SessionId = dataProvider.SessionId,
                    CountryCode = dataProvider.CountryId,
                    UserType = dataProvider.UserType,
                    SourceType = dataProvider.SourceType,
                    Peuid = Guid.NewGuid().ToString()
                };
                SendPostRequest<RewardSSORequest, RewardSSORequestWrapper, RewardSSOResponse, RewardSSOResponseWrapper>(DataTransmissionOperation.RewardSSO, request, "reward/sso", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // Both the redirect link and the IsActiveInGPMS flag are overwritten on
                        // success; on failure the previous values stay.
                        dataProvider.PersistentSettings.SetProperty(Constants.PrefsRewardSSORedirectLink, response.RedirectLink);
                        dataProvider.PersistentSettings.SetBoolProperty(Constants.PrefsRewardSSOIsActiveInGPMS, response.IsActiveInGPMS);
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.RewardSSO, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.RewardSSO, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for unsubscribe data - used at the application when subscription email is incorrect, etc..
        /// </summary>
        public void UnsubscribeRequest(string emailId, string reasonCode)
        {
            StartOperation(DataTransmissionOperation.Unsubscribe, () =>
            {
                // The email is encrypted for EmailId, while EnterpriseId receives the caller's
                // emailId exactly as passed in.
                UnsubscribeRequest request = new UnsubscribeRequest
                {
                    EmailId = AESEncryption.EncryptToBase64String(emailId),
                    PanelId = dataProvider.PanelIdEncrypted,
                    LanguageId = dataProvider.LanguageId,
                    CountryId = dataProvider.CountryId,
                    ReasonCode = reasonCode,
                    UserType = dataProvider.UserType,
                    SourceType = dataProvider.SourceType,
                    EnterpriseId = emailId,
                    InitiatedFrom = "MemberAccount",
                    AttributesList = new List<UnsubscribeAttribute>
                    {
                        new UnsubscribeAttribute
                        {
                            // A single attribute pair ("IsActive", "0") is sent as literal strings
                            // alongside the reason code.
                            AttributeName = "IsActive",
                            AttributeValue = "0"
                        }
                    }
                };
                SendPostRequest<UnsubscribeRequest, UnsubscribeRequestWrapper, UnsubscribeResponse, UnsubscribeResponseWrapper>(DataTransmissionOperation.Unsubscribe, request, "unsubscribe", (response, responseInfo) =>
                {
                    // Three codes count as success: EmailUnsubscribed, EmailAlreadyUnsubscribed
                    // and Success, so unsubscribing an address that is already unsubscribed is not
                    // reported as an error.
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.EmailUnsubscribed)) ||
                        string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.EmailAlreadyUnsubscribed)) ||
                        string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.Unsubscribe, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.Unsubscribe, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for account phone number update
        /// </summary>
        public void PhoneUpdateRequest(string phoneNumber, bool isMobilePhone, string verificationCode)
        {
            StartOperation(DataTransmissionOperation.PhoneUpdate, () =>
            {
                // The user id comes from PersistentSettings under PrefsUserId, not from
                // dataProvider.UserIdEncrypted, and is encrypted here. isMobilePhone drives three
                // fields: IsMobileNumber, IsSendSMSEnabled, and OTPRecoveryMode ("0" for mobile,
                // "1" otherwise).
                PhoneUpdateRequest request = new PhoneUpdateRequest
                {
                    UserId = AESEncryption.EncryptToBase64String(dataProvider.PersistentSettings.GetProperty(Constants.PrefsUserId)),
                    CountryCode = dataProvider.CountryId,
                    PhoneNumber = phoneNumber,
                    IsMobileNumber = isMobilePhone,
                    IsSendSMSEnabled = isMobilePhone,
                    OTPRecoveryMode = isMobilePhone ? "0" : "1",
                    LanguageId = dataProvider.LanguageId,
                    SessionID = dataProvider.SessionId,
                    PanelId = dataProvider.PanelIdEncrypted,
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    SourceType = dataProvider.SourceType,
                    SecurityData = new SecurityData
                    {
                        SecurityDetails = new SecurityDetails
                        {
                            SecurityCode = verificationCode
                        }
                    }
                };
                // Posted bare (skipWrapper true), with the verification code nested under
                // SecurityData.SecurityDetails.
                SendPostRequest<PhoneUpdateRequest, PhoneUpdateRequestWrapper, PhoneUpdateResponse, PhoneUpdateResponseWrapper>(DataTransmissionOperation.PhoneUpdate, request, "accountupdate/phoneupdate", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // Local numbers change only when a verification code was sent, so a
                        // success without a code leaves the stored numbers unchanged.
                        if (!String.IsNullOrEmpty(verificationCode))
                        {
                            // Exactly one of the two keys ends up holding the number. Example: a
                            // mobile update stores it under PrefsPhoneNumber and sets
                            // PrefsLandlineNumber to null, and a landline update does the reverse.
                            dataProvider.PersistentSettings.SetProperty(Constants.PrefsPhoneNumber, isMobilePhone ? phoneNumber : null);
                            dataProvider.PersistentSettings.SetProperty(Constants.PrefsLandlineNumber, isMobilePhone ? null : phoneNumber);
                        }
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.PhoneUpdate, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.PhoneUpdate, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for account password update
        /// </summary>
        public void PasswordUpdateRequest(string oldPassword, string newPassword, PasswordOperation operation)
        {
            StartOperation(DataTransmissionOperation.PasswordUpdate, () =>
            {
                string panelId, panelistId, emailId, languageId, countryId;
                // ResetViaEmail takes its ids, email, language and country from the stored reset
                // link instead of from the logged-in provider values, because no login session is
                // needed on that path.
                if (operation == PasswordOperation.ResetViaEmail)
                {
                    // The stored link is parsed by Utilities.GetQueryStringData into a tuple of
                    // named parts; ValidatePasswordLinkRequest reads the same stored key.
                    var queryData = Utilities.GetQueryStringData(dataProvider.PersistentSettings.GetProperty(Constants.PrefsResetPassowrdLinkFlag));
                    panelId = queryData.panelId;
                    panelistId = queryData.panelistId;
                    emailId = queryData.email;
                    languageId = queryData.languageId;
                    countryId = queryData.countryId;
                }
                else
                {
                    // Every other operation uses the logged-in panelist's encrypted ids and
                    // current language and country.
                    panelId = dataProvider.PanelIdEncrypted;
                    panelistId = dataProvider.PanelistIdEncrypted;
                    emailId = dataProvider.EmailEncrypted;
                    languageId = dataProvider.LanguageId;
                    countryId = dataProvider.CountryId;
                }
                // An empty or null old or new password is sent as null instead of being encrypted,
                // so an operation with no old password (such as a reset) omits it.
                PasswordUpdateRequest request = new PasswordUpdateRequest
                {
                    PanelId = panelId,
                    PanelistId = panelistId,
                    EmailId = emailId,
                    OldPassword = String.IsNullOrEmpty(oldPassword) ? null : AESEncryption.EncryptToBase64String(oldPassword),
                    NewPassword = String.IsNullOrEmpty(newPassword) ? null : AESEncryption.EncryptToBase64String(newPassword),
                    LanguageId = languageId,
                    SessionID = dataProvider.SessionId,
                    CountryCode = countryId,
                    Operation = operation.GetStringAttributeValue(),
                    SourceType = dataProvider.SourceType
                };
                SendPostRequest<PasswordUpdateRequest, PasswordUpdateRequestWrapper, PasswordUpdateResponse, PasswordUpdateResponseWrapper>(DataTransmissionOperation.PasswordUpdate, request, "accountupdate/passwordupdate", (response, responseInfo) =>
                {
                    // On success the stored PrefsPanelistId is removed before the result is
                    // raised, so listeners already see it cleared.
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // clear field from password request - one time usage only
                        dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsPanelistId);
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.PasswordUpdate, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.PasswordUpdate, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for account security question update
        /// </summary>
        public void SetSecurityQuestion(string questionId, string secretAnswer)
        {
            StartOperation(DataTransmissionOperation.SetSecurityQuestion, () =>
            {
                // The answer is encrypted, the question id is sent as given, and PanelId here is
                // the plain dataProvider.PanelId rather than the encrypted form used by most
                // account requests.
                SetSecurityQuestionsRequest request = new SetSecurityQuestionsRequest
                {
                    UserId = dataProvider.UserIdEncrypted,
                    LanguageId = dataProvider.LanguageId,
                    CountryId = dataProvider.CountryId,
                    SessionId = dataProvider.SessionId,
                    PanelId = dataProvider.PanelId,
                    SourceType = dataProvider.SourceType,
                    UserType = dataProvider.UserType,
                    Questions = new List<SecretQuestion>
                    {
                        new SecretQuestion
                        {
                            QuestionId = questionId,
                            Answer = AESEncryption.EncryptToBase64String(secretAnswer)
                        }
                    }
                };
                // Posted bare to "accountupdate/setsecurityquestions". The response only has to
                // carry the success code; no response fields are read.
                SendPostRequest<SetSecurityQuestionsRequest, SetSecurityQuestionsRequestWrapper, SetSecurityQuestionsResponse, SetSecurityQuestionsResponseWrapper>(DataTransmissionOperation.SetSecurityQuestion, request, "accountupdate/setsecurityquestions", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // keep the currently saved question clear and set to the new one
                        var storedQuestions = dataProvider.PersistentSettings.GetStringSetProperty(Constants.PrefsSecretQuestionsList);
                        // The stored list comes from the security questions request. Without it,
                        // or without a matching id, CurrentlyUsedSecurityQuestionsList keeps its
                        // previous value even though the server accepted the change.
                        if (storedQuestions != null)
                        {
                            // Each stored string is deserialized as a GetAllQuestion, and the
                            // first one whose QuestionId equals the submitted id is taken (an
                            // ordinal, case-sensitive comparison).
                            var foundQuestion = storedQuestions.Select(q => JsonConvert.DeserializeObject<GetAllQuestion>(q)).ToList()?.FirstOrDefault(q => String.Equals(q.QuestionId, questionId));
                            if (foundQuestion != null)
                            {
                                // The questions in use are replaced by a one-item list built from
                                // the stored id and text, not merged with the earlier list.
                                dataProvider.CurrentlyUsedSecurityQuestionsList = new List<Question>
                                {
                                    new Question
                                    {
                                        Id = foundQuestion.QuestionId,
                                        Text = foundQuestion.QuestionName
                                    }
                                };
                            }
                        }
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.SetSecurityQuestion, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.SetSecurityQuestion, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for account prefer language update
        /// </summary>
        public void UpdatePreferredLanguage(string languageId, string languageCode)
        {
            StartOperation(DataTransmissionOperation.UpdatePreferLanguage, () =>
            {
                // The request's LanguageId is the current language; the requested one travels only
                // inside PanelistInfo, and IPAddress is sent as null.
                var request = new UpdatePreferLanguageRequest
                {
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    PanelId = dataProvider.PanelIdEncrypted,
                    UserName = dataProvider.UserIdEncrypted,
                    IPAddress = null,
                    UpdatedBy = dataProvider.UserIdEncrypted,
                    SourceType = dataProvider.SourceType,
                    PanelName = dataProvider.PanelName,
                    LanguageId = dataProvider.LanguageId,
                    CountryId = dataProvider.CountryId,
                    UserType = dataProvider.UserType,
                    SupplierCode = dataProvider.SupplierCode,
                    SessionId = dataProvider.SessionId,
                    Domain = dataProvider.Domain,
                    PanelistInfo = new List<PanelistInfo>
                    {
                        new PanelistInfo
                        {
                            // PrefLanguageID and PrefLanguage are the caller's id and code exactly
                            // as passed in.
                            PrefLanguageID = languageId,
                            PrefLanguage = languageCode
                        }
                    }
                };
                SendPostRequest<UpdatePreferLanguageRequest, UpdatePreferLanguageRequestWrapper, UpdatePreferLanguageResponse, UpdatePreferLanguageResponseWrapper>(DataTransmissionOperation.UpdatePreferLanguage, request, "accountupdate/managepanelist/updatepreferlanguage", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // The new code is looked up in the panel language list saved by the panel
                        // step. If that list is missing or has no match, PrefsLanguage keeps its
                        // old value.
                        var storedLanguages = dataProvider.PersistentSettings.GetStringSetProperty(Constants.PrefsPanelLanguages);
                        if (storedLanguages != null)
                        {
                            // Matching is by LanguageID against the languageId argument, not by
                            // the languageCode argument.
                            var foundLanguage = storedLanguages.Select(q => JsonConvert.DeserializeObject<PanelLanguage>(q)).ToList()?.FirstOrDefault(q => String.Equals(q.LanguageID, languageId));
                            if (foundLanguage != null)
                            {
                                // Only PrefsLanguage is written; dataProvider.LanguageId is not
                                // changed here, so later requests keep sending the previous
                                // LanguageId until the panel step or something else changes it.
                                dataProvider.PersistentSettings.SetProperty(Constants.PrefsLanguage, foundLanguage.LanguageCode);
                            }
                        }
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.UpdatePreferLanguage, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.UpdatePreferLanguage, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Send the request for account security question update
        /// </summary>
        public void UpdateSecurityQuestion(string questionId, string secretAnswer)
        {
            StartOperation(DataTransmissionOperation.UpdateSecurityQuestion, () =>
            {
                // Differs from SetSecurityQuestion in its request shape: the question carries its
                // own CountryId and LanguageId, and the route is updatesecurityquestions. The
                // local follow-up is identical.
                UpdateSecurityQuestionsRequest request = new UpdateSecurityQuestionsRequest
                {
                    UserId = dataProvider.UserIdEncrypted,
                    LanguageId = dataProvider.LanguageId,
                    CountryId = dataProvider.CountryId,
                    SessionId = dataProvider.SessionId,
                    PanelId = dataProvider.PanelId,
                    SourceType = dataProvider.SourceType,
                    UserType = dataProvider.UserType,
                    SecurityQuestions = new List<UpdateSecurityQuestion>
                    {
                        new UpdateSecurityQuestion
                        {
                            QuestionId = questionId,
                            SecretAnswer = AESEncryption.EncryptToBase64String(secretAnswer),
                            CountryId = dataProvider.CountryId,
                            LanguageId = dataProvider.LanguageId
                        }
                    }
                };
                // A success replaces the questions in use only if the id is found in the stored
                // list, as in SetSecurityQuestion.
                SendPostRequest<UpdateSecurityQuestionsRequest, UpdateSecurityQuestionsRequestWrapper, UpdateSecurityQuestionsResponse, UpdateSecurityQuestionsResponseWrapper>(DataTransmissionOperation.UpdateSecurityQuestion, request, "accountupdate/updatesecurityquestions", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // keep the currently saved question clear and set to the new one
                        var storedQuestions = dataProvider.PersistentSettings.GetStringSetProperty(Constants.PrefsSecretQuestionsList);
                        if (storedQuestions != null)
                        {
                            // First match by exact QuestionId; the stored list must come from
                            // SecretQuestionGetAllRequest or the on-load chain.
                            var foundQuestion = storedQuestions.Select(q => JsonConvert.DeserializeObject<GetAllQuestion>(q)).ToList()?.FirstOrDefault(q => String.Equals(q.QuestionId, questionId));
                            if (foundQuestion != null)
                            {
                                dataProvider.CurrentlyUsedSecurityQuestionsList = new List<Question>
                                {
                                    new Question
                                    {
                                        Id = foundQuestion.QuestionId,
                                        Text = foundQuestion.QuestionName
                                    }
                                };
                            }
                        }
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.UpdateSecurityQuestion, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.UpdateSecurityQuestion, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for validating user name for forgot password - second step of 4 in forgot password scenario
        /// <param name="userId">Valid registered user id</param>
        /// </summary>
        public void ValidateUserNameRequest(string userId)
        {
            StartOperation(DataTransmissionOperation.ValidateUser, () =>
            {
                // The first forgot-password call. It sends the encrypted user name with
                // ForgotSourceName, and its response supplies what the later steps need.
                var request = new ValidateUserNameRequest
                {
                    UserName = AESEncryption.EncryptToBase64String(userId),
                    LanguageID = dataProvider.LanguageId,
                    CountryID = dataProvider.CountryId,
                    SourceType = dataProvider.SourceType,
                    PanelId = dataProvider.PanelId,
                    UserType = dataProvider.UserType,
                    AdditionalDetails = new ForgotPasswordAdditionalDetails
                    {
                        SourceName = dataProvider.ForgotSourceName
                    }
                };

                // The forgot-password steps in this class all post to the same "forgotpassword"
                // route and share ForgotPasswordResponse. The server tells them apart by the
                // fields each request fills in (user name only, date of birth, recovery mode,
                // security code, or question answer).
                SendPostRequest<ValidateUserNameRequest, ValidateUserNameRequestWrapper, ForgotPasswordResponse, ForgotPasswordResponseWrapper>(DataTransmissionOperation.ValidateUser, request, "forgotpassword", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // remember in the provider the user name and forgot password response additional details
                        dataProvider.UserId = userId;
                        // Later forgot-password steps read UserId from these details. If they run
                        // before this call succeeds and the details are null, the dereference
                        // throws inside the task and StartOperation reports InternalException.
                        dataProvider.ForgotPasswordResponseAdditionalDetails = response.AdditionalDetails;
                        // store the stringset of QuestionDetail for each question record selection - used after (for step 4 of the process)
                        dataProvider.PersistentSettings.SetStringSetProperty(Constants.PrefsSecurityQuestionsList, response.SecurityQuestions.Select(q => JsonConvert.SerializeObject(q)).ToList());
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ValidateUser, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ValidateUser, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for validating user date of birth for forgot password - second step of 4 in forgot password scenario
        /// </summary>
        /// <param name="dateOfBirth">User date of birth</param>
        public void ValidateDateOfBirthRequest(DateTime dateOfBirth)
        {
            StartOperation(DataTransmissionOperation.ValidateDateOfBirth, () =>
            {
                // Requires ValidateUserNameRequest to have succeeded, because the user name is
                // taken from ForgotPasswordResponseAdditionalDetails.UserId, not from any
                // argument.
                var request = new ValidateDateOfBirthRequest
                {
                    UserName = AESEncryption.EncryptToBase64String(dataProvider.ForgotPasswordResponseAdditionalDetails.UserId),
                    LanguageID = dataProvider.LanguageId,
                    CountryID = dataProvider.CountryId,
                    SourceType = dataProvider.SourceType,
                    PanelId = dataProvider.PanelId,
                    UserType = dataProvider.UserType,
                    AdditionalDetails = new ForgotPasswordAdditionalDetails
                    {
                        SourceName = dataProvider.ForgotSourceName
                    },
                    SecurityData = new DateOfBirthSecurityData
                    {
                        SecurityDetails = new List<DateOfBirthSecurityDetails>
                        {
                            new DateOfBirthSecurityDetails
                            {
                                // Only year and month are sent. Example: 15 March 1990 becomes
                                // "1990-03", so the day is never checked.
                                DateOfBirth = dateOfBirth.ToString("yyyy-MM") // backend accepts strictly format "yyyy-MM" like "2000-01"
                            }
                        }
                    },
                    IsLastPage = true
                };
                // IsLastPage is set to true on this request, as it is on the security-code and
                // security-question requests.
                SendPostRequest<ValidateDateOfBirthRequest, ValidateDateOfBirthRequestWrapper, ForgotPasswordResponse, ForgotPasswordResponseWrapper>(DataTransmissionOperation.ValidateDateOfBirth, request, "forgotpassword", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ValidateDateOfBirth, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ValidateDateOfBirth, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for senf security code to the recovery phone/mobile (user phone must be set in his profile)
        /// recoveryMode controls if security code should be send by phone or sms
        /// </summary>
        public void SendSecurityCodeViaPhoneNumberRequest(RecoveryModeType recoveryMode)
        {
            StartOperation(DataTransmissionOperation.SendSecurityCodeViaPhoneNumber, () =>
            {
                // The enum is converted to the string from its attribute and sent as
                // MobilePwdRecoveryMode; unlike the other forgot-password steps, no SourceName is
                // set.
                var recoveryModeStringValue = recoveryMode.GetStringAttributeValue();
                var request = new SendSecurityCodeViaPhoneNumerRequest
                {
                    UserName = AESEncryption.EncryptToBase64String(dataProvider.ForgotPasswordResponseAdditionalDetails.UserId),
                    LanguageID = dataProvider.LanguageId,
                    CountryID = dataProvider.CountryId,
                    SourceType = dataProvider.SourceType,
                    PanelId = dataProvider.PanelId,
                    UserType = dataProvider.UserType,
                    AdditionalDetails = new ForgotPasswordAdditionalDetails
                    {
                        MobilePwdRecoveryMode = recoveryModeStringValue
                    }
                };
                // A success only confirms the server accepted the request; nothing is stored
                // locally.
                SendPostRequest<SendSecurityCodeViaPhoneNumerRequest, SendSecurityCodeViaPhoneNumerRequestWrapper, ForgotPasswordResponse, ForgotPasswordResponseWrapper>(DataTransmissionOperation.SendSecurityCodeViaPhoneNumber, request, "forgotpassword", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.SendSecurityCodeViaPhoneNumber, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.SendSecurityCodeViaPhoneNumber, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for validating user security code for forgot password
        /// </summary>
        /// <param name="securityCode">Validation security code entered by the user</param>
        public void ValidateSecurityCodeRequest(string securityCode)
        {
            StartOperation(DataTransmissionOperation.ValidateSecurityCode, () =>
            {
                // The code the user typed is sent as given, unencrypted, under
                // Security.SecurityDetails, with IsLastPage true.
                var request = new ValidateSecurityCodeRequest
                {
                    UserName = AESEncryption.EncryptToBase64String(dataProvider.ForgotPasswordResponseAdditionalDetails.UserId),
                    LanguageID = dataProvider.LanguageId,
                    CountryID = dataProvider.CountryId,
                    SourceType = dataProvider.SourceType,
                    PanelId = dataProvider.PanelId,
                    UserType = dataProvider.UserType,
                    AdditionalDetails = new ForgotPasswordAdditionalDetails
                    {
                        SourceName = dataProvider.ForgotSourceName
                    },
                    Security = new SecurityData
                    {
                        SecurityDetails = new SecurityDetails
                        {
                            SecurityCode = securityCode
                        }
                    },
                    IsLastPage = true
                };
                // A success means only that the code was accepted; no local state changes, and a
                // listener must move on to the password update itself.
                SendPostRequest<ValidateSecurityCodeRequest, ValidateSecurityCodeRequestWrapper, ForgotPasswordResponse, ForgotPasswordResponseWrapper>(DataTransmissionOperation.ValidateSecurityCode, request, "forgotpassword", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ValidateSecurityCode, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ValidateSecurityCode, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the secret question and answer to the server and checks the validity of it - used for the forgot password
        /// </summary>
        /// <param name="answer">Answer for this secret question</param>
        /// <param name="questionID">Question Id of the secret question</param>
        public void ForgotPasswordViaSecurityQuestionsRequest(string answer, string questionID)
        {
            StartOperation(DataTransmissionOperation.ForgotPasswordViaSecurityQuestions, () =>
            {
                // One question-and-answer pair is sent as a single-item list; the answer is
                // encrypted and the question id is not.
                var request = new ForgotPasswordViaSecurityQuestionsRequest
                {
                    UserName = AESEncryption.EncryptToBase64String(dataProvider.ForgotPasswordResponseAdditionalDetails.UserId),
                    LanguageID = dataProvider.LanguageId,
                    CountryID = dataProvider.CountryId,
                    SourceType = dataProvider.SourceType,
                    PanelId = dataProvider.PanelId,
                    UserType = dataProvider.UserType,
                    IsLastPage = true,
                    AdditionalDetails = new ForgotPasswordAdditionalDetails
                    {
                        SourceName = dataProvider.ForgotSourceName
                    },
                    Security = new SecurityListData
                    {
                        SecurityDetails = new List<ForgotPasswordSecurityDetails>
                        {
                            new ForgotPasswordSecurityDetails
                            {
                                // The question id should be one of those stored by
                                // ValidateUserNameRequest under PrefsSecurityQuestionsList; the
                                // server decides whether it matches.
                                QuestionId = questionID,
                                Answer = AESEncryption.EncryptToBase64String(answer)
                            }
                        }
                    }
                };
                SendPostRequest<ForgotPasswordViaSecurityQuestionsRequest, ForgotPasswordViaSecurityQuestionsRequestWrapper, ForgotPasswordResponse, ForgotPasswordResponseWrapper>(DataTransmissionOperation.ForgotPasswordViaSecurityQuestions, request, "forgotpassword", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ForgotPasswordViaSecurityQuestions, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ForgotPasswordViaSecurityQuestions, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the forgot user id request to the server and the user id is sent by email
        /// </summary>
        /// <param name="email">Email entered by the user - exact email must be used</param>
        public void ForgotUserIdRequest(string email)
        {
            StartOperation(DataTransmissionOperation.ForgotUserId, () =>
            {
                // Needs no login: it sends only the encrypted email plus panel, country, language,
                // source, user type and domain.
                var request = new ForgotUserIdRequest
                {
                    EmailId = AESEncryption.EncryptToBase64String(email),
                    LanguageId = dataProvider.LanguageId,
                    CountryId = dataProvider.CountryId,
                    SourceType = dataProvider.SourceType,
                    PanelId = dataProvider.PanelId,
                    UserType = dataProvider.UserType,
                    Domain = dataProvider.Domain
                };
                SendPostRequest<ForgotUserIdRequest, ForgotUserIdRequestWrapper, ForgotUserIdResponse, ForgotUserIdResponseWrapper>(DataTransmissionOperation.ForgotUserId, request, "forgotuserid", (response, responseInfo) =>
                {
                    // Both EmailSuccess and Success are accepted as success codes; any other code
                    // is a ServerError.
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.EmailSuccess)) || string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ForgotUserId, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ForgotUserId, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the get page content request
        /// </summary>
        /// <param name="page">PageNameType</param>
        public void PageContentRequest(PageNameType page)
        {
            StartOperation(DataTransmissionOperation.PageContent, () =>
            {
                // The enum's string attribute becomes the page name, and the same enum value picks
                // the storage key when the reply is saved.
                var pageName = page.GetStringAttributeValue();
                var request = new PageContentRequest
                {
                    CountryId = dataProvider.CountryId,
                    LanguageId = dataProvider.LanguageId,
                    PanelId = dataProvider.PanelId,
                    PageName = pageName,
                    SourceType = dataProvider.SourceType
                };
                SendPostRequest<PageContentRequest, PageContentRequestWrapper, PageContentResponse, PageContentResponseWrapper>(DataTransmissionOperation.PageContent, request, "pagecontent", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // Only the first content detail is kept; a null or empty list counts as
                        // invalid content even though the status code said success.
                        var contentDetail = response.ContentDetails?.FirstOrDefault();
                        if (contentDetail != null)
                        {
                            // Utilities.PrefsContentDetail(page) gives each page its own key, so
                            // fetching one page never overwrites another page's stored content.
                            dataProvider.PersistentSettings.SetProperty(Utilities.PrefsContentDetail(page), JsonConvert.SerializeObject(contentDetail));
                            FinishOperation(new DataTransmissionResult(DataTransmissionOperation.PageContent, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        }
                        else
                        {
                            // InvalidPageContent lets a listener tell "server succeeded but sent
                            // nothing" apart from a ServerError.
                            FinishOperation(new DataTransmissionResult(DataTransmissionOperation.PageContent, DataTransmissionStatus.InvalidPageContent, -1, response.Status.StatusMessage));
                        }
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.PageContent, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the survey get redirect link request
        /// </summary>
        /// <param name="studyId">Survey study id (last part of survey title or value in list)</param>
        public void SurveyRedirectLinkRequest(string studyId)
        {
            StartOperation(DataTransmissionOperation.SurveyRedirectLink, () =>
            {
                // Device details are sent without FirstInstallDate, unlike the login request;
                // CommType and SourceLink come from dataProvider as currently set.
                var request = new SurveyRedirectRequest
                {
                    PanelId = dataProvider.PanelIdEncrypted,
                    UserName = dataProvider.UserIdEncrypted,
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    StudyId = studyId,
                    CountryCode = dataProvider.CountryId,
                    SessionId = dataProvider.SessionId,
                    LanguageId = dataProvider.LanguageId,
                    SourceType = dataProvider.SourceType,
                    CommType = dataProvider.CommType,
                    SourceLink = dataProvider.SourceLink,
                    DeviceDetails = new DeviceDetails
                    {
                        DeviceId = dataProvider.DeviceData.DeviceId,
                        DeviceType = dataProvider.DeviceData.DeviceType,
                        DeviceName = dataProvider.DeviceData.DeviceName,
                        DeviceOs = dataProvider.DeviceData.OSVersion,
                        DevicePlatform = dataProvider.DeviceData.DevicePlatform
                    }
                };
                SendPostRequest<SurveyRedirectRequest, SurveyRedirectRequestWrapper, SurveyRedirectResponse, SurveyRedirectResponseWrapper>(DataTransmissionOperation.SurveyRedirectLink, request, "survey/getredirect", (response, responseInfo) =>
                {
                    // Success requires both the success code and a non-null SurveyRedirectInfo; a
                    // success code without it is reported as ServerError.
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)) && response.SurveyRedirectInfo != null)
                    {
                        dataProvider.PersistentSettings.SetProperty(Constants.PrefsSurveyRedirectLink, JsonConvert.SerializeObject(response.SurveyRedirectInfo));
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.SurveyRedirectLink, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                    }
                    else
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.SurveyRedirectLink, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    }
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for getting all survey history data - normally at one place at the application in the given time only
        /// </summary>
        public void SurveyHistoryRequest()
        {
            StartOperation(DataTransmissionOperation.SurveyHistory, () =>
            {
                // Paging starts at 1 here, while the recent-activity requests start at 0; Limit
                // 100 caps a single reply.
                var request = new SurveyHistoryRequest
                {
                    PanelId = dataProvider.PanelIdEncrypted,
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    UserName = dataProvider.UserIdEncrypted,
                    CountryCode = dataProvider.CountryId,
                    SessionId = dataProvider.SessionId,
                    LanguageId = dataProvider.LanguageId,
                    SourceType = dataProvider.SourceType,
                    Start = 1,
                    Limit = 100,
                    UserType = dataProvider.UserType
                };
                SendPostRequest<SurveyHistoryRequest, SurveyHistoryRequestWrapper, SurveyHistoryResponse, SurveyHistoryResponseWrapper>(DataTransmissionOperation.SurveyHistory, request, "survey/surveyhistory", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // Only null removes the key. An empty list is stored as an empty string
                        // set, which differs from assignments and recent activities, where empty
                        // also removes.
                        if (response.HistoryData != null)
                        {
                            dataProvider.PersistentSettings.SetStringSetProperty(Constants.PrefsSurveyHistoryList, response.HistoryData.Select(elem => JsonConvert.SerializeObject(elem)).ToList());
                        }
                        else
                        {
                            dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsSurveyHistoryList);
                        }
                        // The total count is stored on every success, independent of whether
                        // HistoryData was present.
                        dataProvider.PersistentSettings.SetProperty(Constants.PrefsSurveyHistoryTotalCount, response.TotalCount);
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.SurveyHistory, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                    }
                    else
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.SurveyHistory, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    }
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for getting all contact us types - normally at one place at the application in the given time only
        /// </summary>
        public void ContactUsGetTypesRequest()
        {
            StartOperation(DataTransmissionOperation.ContactUsGetTypes, () =>
            {
                // The literal Operation "getrequesttypes" selects this function on the shared
                // "contactus" route, which ContactUsAutoRespondRequest also posts to.
                var request = new ContactUsGetTypesRequest
                {
                    LanguageId = dataProvider.LanguageId,
                    PanelId = dataProvider.PanelIdEncrypted,
                    Operation = "getrequesttypes",
                    PanelistId = dataProvider.PanelistIdEncrypted
                };
                SendPostRequest<ContactUsGetTypesRequest, ContactUsGetTypesRequestWrapper, ContactUsGetTypesResponse, ContactUsGetTypesResponseWrapper>(DataTransmissionOperation.ContactUsGetTypes, request, "contactus", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // The request details and the study ids are stored or removed
                        // independently, so one can be present while the other is cleared.
                        if (response.RequestDetailsList != null)
                        {
                            dataProvider.PersistentSettings.SetStringSetProperty(Constants.PrefsContactUsRequestDetailsList, response.RequestDetailsList.Select(elem => JsonConvert.SerializeObject(elem)).ToList());
                        }
                        else
                        {
                            dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsContactUsRequestDetailsList);
                        }
                        if (response.StudyIdList != null)
                        {
                            dataProvider.PersistentSettings.SetStringSetProperty(Constants.PrefsContactUsStudyIdsList, response.StudyIdList.Select(elem => JsonConvert.SerializeObject(elem)).ToList());
                        }
                        else
                        {
                            dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsContactUsStudyIdsList);
                        }
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ContactUsGetTypes, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                    }
                    else
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ContactUsGetTypes, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    }
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for getting auto respond message as a part of contact us details - sent for contact us messages
        /// </summary>
        /// <param name="autoRespondId">Auto respond id</param>
        public void ContactUsAutoRespondRequest(string autoRespondId)
        {
            StartOperation(DataTransmissionOperation.ContactUsAutoRespond, () =>
            {
                // Carries only language, encrypted panel id and the auto-response id, with no
                // Operation field, unlike the types request on the same route.
                var request = new ContactUsAutoRespondRequest
                {
                    LanguageId = dataProvider.LanguageId,
                    PanelId = dataProvider.PanelIdEncrypted,
                    AutoResponseId = autoRespondId
                };
                SendPostRequest<ContactUsAutoRespondRequest, ContactUsAutoRespondRequestWrapper, ContactUsAutoRespondResponse, ContactUsAutoRespondResponseWrapper>(DataTransmissionOperation.ContactUsAutoRespond, request, "contactus", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // The text is stored JSON-serialized, so readers must deserialize it, even
                        // when it is a plain string.
                        if (response.AutoRespondText != null)
                        {
                            dataProvider.PersistentSettings.SetProperty(Constants.PrefsContactUsAutoRespondText, JsonConvert.SerializeObject(response.AutoRespondText));
                        }
                        else
                        {
                            dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsContactUsAutoRespondText);

                        }
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ContactUsAutoRespond, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                    }
                    else
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ContactUsAutoRespond, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    }
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the contact us request with the user's message
        /// </summary>
        /// <param name="requestId">Request id</param>
        /// <param name="requestMessage">Request message with question itself - plain message</param>
        /// <param name="subRequestType">Type of the request</param>
        /// <param name="subReqTypeId">Type of the request value</param>
        /// <param name="requestDetails">Additional request details</param>
        /// <param name="studyNumber">Request for study number</param>
        /// <param name="autoResponseId">Auto respond message returned</param>
        public void ContactUsSubmitRequest(string requestId, string requestMessage, string subRequestType, string subReqTypeId, string requestDetails, string studyNumber, string autoResponseId, string fullName = null, string email = null)
        {
            StartOperation(DataTransmissionOperation.ContactUsSubmit, () =>
            {
                // Fallbacks: an empty fullName uses the stored PrefsFullName and an empty email
                // uses dataProvider.UserEmail, and the chosen email is always encrypted.
                // AutoResponseSelection is "Yes" only when autoResponseId is non-empty. IsLoggedIn
                // and PanelistId come from the provider, so the same call works for guests and for
                // logged-in panelists.
                var request = new ContactUsSubmitRequest
                {
                    Form = new ContactUsRequestForm
                    {
                        Wrapper = new ContactUsSumbitWrapper
                        {
                            LanguageId = dataProvider.LanguageId,
                            PanelId = dataProvider.PanelIdEncrypted,
                            RequestId = requestId,
                            RequestMessage = requestMessage,
                            SessionId = dataProvider.SessionId,
                            CountryId = dataProvider.CountryId,
                            SubRequestType = subRequestType,
                            SubRequestTypeId = subReqTypeId,
                            FullName = !string.IsNullOrEmpty(fullName) ? fullName : dataProvider.PersistentSettings.GetProperty(Constants.PrefsFullName),
                            Email = AESEncryption.EncryptToBase64String(!string.IsNullOrEmpty(email) ? email : dataProvider.UserEmail),
                            RequestDetails = requestDetails,
                            IsLoggedIn = dataProvider.IsPanelistLogged,
                            PanelistId = dataProvider.PanelistIdEncrypted,
                            SurveyJobNumber = studyNumber,
                            SourceType = dataProvider.SourceType,
                            AutoResponseId = autoResponseId,
                            AutoResponseSelection = !string.IsNullOrEmpty(autoResponseId) ? "Yes" : "No"
                        }
                    }
                };

                SendPostRequest<ContactUsSubmitRequest, ContactUsSubmitRequestWrapper, ContactUsSubmitResponse, ContactUsSubmitResponseWrapper>(DataTransmissionOperation.ContactUsSubmit, request, "contactus/submitcontactreq", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ContactUsSubmit, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                    }
                    else
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ContactUsSubmit, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    }
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the validate password link request for backend - used for validating email link
        /// </summary>
        public void ValidatePasswordLinkRequest()
        {
            // Parsed on the caller's thread before the slot is claimed. A parse failure therefore
            // throws to the caller instead of becoming an InternalException result, and the parse
            // also runs when the service then rejects the call as busy.
            var wraperdata = Utilities.GetQueryStringData(dataProvider.PersistentSettings.GetProperty(Constants.PrefsResetPassowrdLinkFlag));

            StartOperation(DataTransmissionOperation.ValidatePasswordLink, () =>
            {
                // Every field comes from the stored link, including the reset token, and none of
                // them is encrypted here.
                var request = new ValidatePasswordLinkRequest
                {
                    EmailId = wraperdata.email,
                    ResetPwdToken = wraperdata.resetPasswordToken,
                    LanguageId = wraperdata.languageId,
                    PanelId = wraperdata.panelId,
                    PanelistId = wraperdata.panelistId,
                    CountryId = wraperdata.countryId
                };
                SendPostRequest<ValidatePasswordLinkRequest, ValidatePasswordLinkRequestWrapper, ValidatePasswordLinkResponse, ValidatePasswordLinkResponseWrapper>(DataTransmissionOperation.ValidatePasswordLink, request, "validatepasswordlink", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ValidatePasswordLink, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                    }
                    else
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ValidatePasswordLink, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    }
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the email update for new email for already valid logged user for the current email already stored in the backend
        /// </summary>
        public void EmailUpdateRequest(string newEmail)
        {
            StartOperation(DataTransmissionOperation.EmailUpdate, () =>
            {
                // OldEmail is the provider's encrypted current email; only the new one is
                // encrypted in this method.
                var request = new EmailUpdateRequest
                {
                    PanelId = dataProvider.PanelIdEncrypted,
                    CountryId = dataProvider.CountryId,
                    LanguageId = dataProvider.LanguageId,
                    SessionId = dataProvider.SessionId,
                    UserId = dataProvider.UserIdEncrypted,
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    OldEmail = dataProvider.EmailEncrypted,
                    NewEmail = AESEncryption.EncryptToBase64String(newEmail),
                    SourceType = dataProvider.SourceType
                };
                SendPostRequest<EmailUpdateRequest, EmailUpdateRequestWrapper, EmailUpdateResponse, EmailUpdateResponseWrapper>(DataTransmissionOperation.EmailUpdate, request, "accountupdate/emailupdrequest", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // The provider switches to the new plain email as soon as the server
                        // accepts the request, so later contact-us submissions without an email
                        // argument use the new address.
                        dataProvider.UserEmail = newEmail;
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.EmailUpdate, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.EmailUpdate, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the login request for session validation whether it is valid or not
        /// </summary>
        public void ValidateSessionRequest()
        {
            StartOperation(DataTransmissionOperation.ValidateSession, () =>
            {
                // Uses the stored session id and the encrypted stored user id, with no password
                // and no DevicePlatform in the device details.
                LoginRequest request = new LoginRequest
                {
                    UserId = dataProvider.UserIdEncrypted,
                    CountryId = dataProvider.CountryId,
                    SourceType = dataProvider.SourceType,
                    UserType = dataProvider.UserType,
                    LanguageId = dataProvider.LanguageId,
                    PanelId = dataProvider.PanelIdEncrypted,
                    PanelName = dataProvider.PanelName,
                    Domain = dataProvider.Domain,
                    DeviceDetails = new DeviceDetails
                    {
                        DeviceId = dataProvider.DeviceData.DeviceId,
                        DeviceType = dataProvider.DeviceData.DeviceType,
                        DeviceName = dataProvider.DeviceData.DeviceName,
                        DeviceOs = dataProvider.DeviceData.OSVersion,
                        FirstInstallDate = dataProvider.DeviceData.FirstInstallDateTime
                    },
                    AdditionalDetails = new AdditionalDetails
                    {
                        SessionID = dataProvider.SessionId,
                        IpUsedFlag = false
                    },
                    SecretQuestionsList = new List<SecretQuestion>
                            {
                                new SecretQuestion
                                {
                                    // A one-item list with empty QuestionId and Answer is sent
                                    // instead of a null list.
                                    QuestionId = String.Empty,
                                    // empty question and answer are mandatory for this case
                                    Answer = String.Empty
                                }
                            }
                };
                SendPostRequest<LoginRequest, LoginRequestWrapper, LoginResponse, LoginResponseWrapper>(DataTransmissionOperation.ValidateSession, request, "userlogin", (response, responseInfo) =>
                {
                    // This callback never writes UserId, PanelistId or the profile fields the way
                    // LoginRequest does; it only refreshes expiry data and a few flags.
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // we don't have to set dataProvider.MobSessionExpireInDays = response.MobSessionExpireInDays, this is for the backend internal session validity
                        dataProvider.PersistentSettings.SetProperty(Constants.PrefsValidateSessionExpireInDays, response.MobSessionExpireInDays);
                        // also store these values
                        dataProvider.PersistentSettings.SetBoolProperty(Constants.PrefsForcedResetPwdFlag, response.ForcedResetPassword);
                        dataProvider.PersistentSettings.SetBoolProperty(Constants.PrefsForcePhoneUpdateRequired, response.ForcedPhoneUpdateFlag);

                        // even if according to the doc the push notification flag cannot be collected individually we are collecting this flag for this request and set to the data provider
                        dataProvider.PushNotificationsEnabled = response.PushNotificationFlag;
                        // Status should contain: SessionExpired error code or success data
                        DataTransmissionStatus status = DataTransmissionStatus.Success;
                        // An expiry of exactly "0" turns a success into SessionExpiredInDays; any
                        // other string, including null or "00", stays Success. This is separate
                        // from the SessionExpired status that SendPostRequest raises before the
                        // callback is reached.
                        if (string.Equals(response.MobSessionExpireInDays, "0"))
                        {
                            status = DataTransmissionStatus.SessionExpiredInDays;
                        }
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ValidateSession, status, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.ValidateSession, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the push notification request for panelist for enable/disable of the push notifications for the application
        /// </summary>
        public void PushNotificationEnableRequest(bool enabled)
        {
            StartOperation(DataTransmissionOperation.PushNotificationsEnable, () =>
            {
                // PushNotificationFlag carries the requested state; nothing is written locally
                // before the server answers.
                PushNotificationEnableRequest request = new PushNotificationEnableRequest
                {
                    CountryId = dataProvider.CountryId,
                    LanguageId = dataProvider.LanguageId,
                    PanelID = dataProvider.PanelIdEncrypted,
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    SessionId = dataProvider.SessionId,
                    UserType = dataProvider.UserType,
                    SourceType = dataProvider.SourceType,
                    PushNotificationFlag = enabled
                };
                // The only route in this class with an "api/external" prefix. It is still resolved
                // against HostURI the same way as every other route.
                SendPostRequest<PushNotificationEnableRequest, PushNotificationEnableRequestWrapper, PushNotificationEnableResponse, PushNotificationEnableResponseWrapper>(DataTransmissionOperation.PushNotificationsEnable, request, "api/external/notification/toggle", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // The local flag takes the requested value, not a value read back from the
                        // response.
                        dataProvider.PushNotificationsEnabled = enabled;
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.PushNotificationsEnable, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                        return true;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.PushNotificationsEnable, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for getting the metadata of the given attributes
        /// </summary>
        /// <param name="attributeCodes">Attribute codes (list)</param>
        public void GetMetaDataRequest(List<DemographicAttributeCode> attributeCodes)
        {
            StartOperation(DataTransmissionOperation.GetMetaData, () =>
            {
                // Attribute enums are sent as their integer values. A null list sends null
                // AttributeCodes, and an empty list sends an empty array.
                GetMetadataRequest request = new GetMetadataRequest
                {
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    PanelId = dataProvider.PanelIdEncrypted,
                    CountryId = dataProvider.CountryId,
                    SourceType = dataProvider.SourceType,
                    LanguageId = dataProvider.LanguageId,
                    PanelName = dataProvider.PanelName,
                    UserType = dataProvider.UserType,
                    SupplierCode = dataProvider.SupplierCode,
                    Domain = dataProvider.Domain,
                    SessionId = dataProvider.SessionId,
                    AttributeCodes = attributeCodes?.Select(attr => (int)attr).ToList()
                };
                SendPostRequest<GetMetadataRequest, GetMetadataRequestWrapper, GetMetadataResponse, GetMetadataResponseWrapper>(DataTransmissionOperation.GetMetaData, request, "accountupdate/managepanelist/getmetadata", (response, responseInfo) =>
                {
                    if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                    {
                        // Replaces the provider's metadata with the response's details, even if
                        // they are null.
                        dataProvider.MetaDataDetails = response.Details;
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.GetMetaData, DataTransmissionStatus.Success, -1, response.Status.StatusMessage));
                    }
                    else
                    {
                        FinishOperation(new DataTransmissionResult(DataTransmissionOperation.GetMetaData, DataTransmissionStatus.ServerError, -1, response.Status.StatusMessage));
                    }
                    return true;
                });
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for getting the demographics data of the given attributes
        /// </summary>
        /// <param name="attributeCodes">Attribute codes (list)</param>
        public void GetDemographicsDataRequest(List<DemographicAttributeCode> attributeCodes)
        {
            StartOperation(DataTransmissionOperation.GetDemographics, () =>
            {
                // Same fields as the metadata request; the reply fills four provider lists that
                // the update methods below then edit in place.
                GetDemographicsRequest request = new GetDemographicsRequest
                {
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    PanelId = dataProvider.PanelIdEncrypted,
                    CountryId = dataProvider.CountryId,
                    SourceType = dataProvider.SourceType,
                    LanguageId = dataProvider.LanguageId,
                    PanelName = dataProvider.PanelName,
                    UserType = dataProvider.UserType,
                    SupplierCode = dataProvider.SupplierCode,
                    Domain = dataProvider.Domain,
                    SessionId = dataProvider.SessionId,
                    AttributeCodes = attributeCodes?.Select(attr => (int)attr).ToList()
                };
                SendPostRequest<GetDemographicsRequest, GetDemographicsRequestWrapper, GetDemographicsResponse, GetDemographicsResponseWrapper>(DataTransmissionOperation.GetDemographics, request, "accountupdate/managepanelist/getdemographics", (response, responseInfo) =>
                {
                    // The status is computed once so the store step and the reported result cannot
                    // disagree.
                    var status = string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)) ?
                        DataTransmissionStatus.Success : DataTransmissionStatus.ServerError;
                    // update the data provider with new values
                    if (status == DataTransmissionStatus.Success)
                    {
                        // All four lists are replaced, including with null when the response omits
                        // one. The postal address, demographics and household update methods later
                        // dereference these lists.
                        dataProvider.PostalAddressList = response.PostalAddressList;
                        dataProvider.DemographicsList = response.DemographicsList;
                        dataProvider.HousholdCompositionList = response.HousholdCompositionList;
                        dataProvider.DemographicAvailabilityInfo = response.AvailabilityInfo;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.GetDemographics, status, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for updating the postal address attributes
        /// </summary>
        /// <param name="items">Entered attribute values (list)</param>
        public void UpdatePostalAddressRequest(List<DemographicAttributeEnteredValue> items)
        {
            StartOperation(DataTransmissionOperation.UpdatePostalAddress, () =>
            {
                // Each entered value is sent with its AttrCode as the numeric string from
                // EnumExtension.NumberString, the same form that the local Code values are
                // compared with after success.
                UpdatePostalAddressRequest request = new UpdatePostalAddressRequest
                {
                    PanelistInfo = items?.Select(elem => new PanelistInfoItem { AttributeCode = EnumExtension.NumberString(elem.AttrCode), AttributeValue = elem.EnteredValue }).ToList(),
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    PanelId = dataProvider.PanelIdEncrypted,
                    UserName = dataProvider.UserIdEncrypted,
                    SourceType = dataProvider.SourceType,
                    UpdatedBy = dataProvider.UserIdEncrypted,
                    PanelName = dataProvider.PanelName,
                    LanguageId = dataProvider.LanguageId,
                    CountryId = dataProvider.CountryId,
                    UserType = dataProvider.UserType,
                    SupplierCode = dataProvider.SupplierCode,
                    Domain = dataProvider.Domain,
                    SessionId = dataProvider.SessionId
                };
                SendPostRequest<UpdatePostalAddressRequest, UpdatePostalAddressRequestWrapper, UpdatePostalAddressResponse, UpdatePostalAddressResponseWrapper>(DataTransmissionOperation.UpdatePostalAddress, request, "accountupdate/managepanelist/updatepostaladdress", (response, responseInfo) =>
                {
                    var status = string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)) ?
                        DataTransmissionStatus.Success : DataTransmissionStatus.ServerError;
                    // update the data provider with new values
                    if (status == DataTransmissionStatus.Success)
                    {
                        // The list is changed in place and not reloaded from the server. Entries
                        // are only updated, never added, so a code missing from the cached list is
                        // sent but not reflected locally.
                        var postalAddress = dataProvider.PostalAddressList;
                        items?.ForEach(attr =>
                        {
                            // Local matching uses the same NumberString form of AttrCode that went
                            // into the request. Example: an item whose AttrCode gives "12" updates
                            // the cached entry whose Code is "12".
                            var value = postalAddress.FirstOrDefault(elem => string.Equals(elem.Code, EnumExtension.NumberString(attr.AttrCode)));
                            if (value != null)
                            {
                                value.Value = attr.EnteredValue;
                            }
                        });
                        // The same list object is assigned back, so the provider receives the
                        // changed list through its setter.
                        dataProvider.PostalAddressList = postalAddress;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.UpdatePostalAddress, status, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for updating the demographics attributes
        /// </summary>
        /// <param name="items">Entered attribute values (list)</param>
        public void UpdateDemographicsRequest(List<DemographicAttributeEnteredValue> items)
        {
            StartOperation(DataTransmissionOperation.UpdateDemographics, () =>
            {
                // Mirrors the postal address update, but targets DemographicsList and the
                // "updateDemographics" route.
                UpdateDemographicsRequest request = new UpdateDemographicsRequest
                {
                    PanelistInfo = items?.Select(elem => new PanelistInfoItem { AttributeCode = EnumExtension.NumberString(elem.AttrCode), AttributeValue = elem.EnteredValue }).ToList(),
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    PanelId = dataProvider.PanelIdEncrypted,
                    UserName = dataProvider.UserIdEncrypted,
                    SourceType = dataProvider.SourceType,
                    UpdatedBy = dataProvider.UserIdEncrypted,
                    PanelName = dataProvider.PanelName,
                    LanguageId = dataProvider.LanguageId,
                    CountryId = dataProvider.CountryId,
                    UserType = dataProvider.UserType,
                    SupplierCode = dataProvider.SupplierCode,
                    Domain = dataProvider.Domain,
                    SessionId = dataProvider.SessionId
                };
                SendPostRequest<UpdateDemographicsRequest, UpdateDemographicsRequestWrapper, UpdateDemographicsResponse, UpdateDemographicsResponseWrapper>(DataTransmissionOperation.UpdateDemographics, request, "accountupdate/managepanelist/updateDemographics", (response, responseInfo) =>
                {
                    var status = string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)) ?
                        DataTransmissionStatus.Success : DataTransmissionStatus.ServerError;
                    // update the data provider with new values
                    if (status == DataTransmissionStatus.Success)
                    {
                        // Values are overwritten only for codes found in the cached list. Other
                        // demographics keep their cached values, because this update is partial.
                        var demographicsList = dataProvider.DemographicsList;
                        items?.ForEach(attr =>
                        {
                            var value = demographicsList.FirstOrDefault(elem => string.Equals(elem.Code, EnumExtension.NumberString(attr.AttrCode)));
                            if (value != null)
                            {
                                value.Value = attr.EnteredValue;
                            }
                        });
                        dataProvider.DemographicsList = demographicsList;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.UpdateDemographics, status, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for updating the household attributes
        /// </summary>
        /// <param name="items">Entered attribute values (list)</param>
        public void UpdateHouseholdRequest(List<DemographicAttributeEnteredValue> items)
        {
            StartOperation(DataTransmissionOperation.UpdateHousehold, () =>
            {
                // Same request fields as the other panelist updates, posted to the household
                // route.
                UpdateHouseholdRequest request = new UpdateHouseholdRequest
                {
                    PanelistInfo = items?.Select(elem => new PanelistInfoItem { AttributeCode = EnumExtension.NumberString(elem.AttrCode), AttributeValue = elem.EnteredValue }).ToList(),
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    PanelId = dataProvider.PanelIdEncrypted,
                    UserName = dataProvider.UserIdEncrypted,
                    SourceType = dataProvider.SourceType,
                    UpdatedBy = dataProvider.UserIdEncrypted,
                    PanelName = dataProvider.PanelName,
                    LanguageId = dataProvider.LanguageId,
                    CountryId = dataProvider.CountryId,
                    UserType = dataProvider.UserType,
                    SupplierCode = dataProvider.SupplierCode,
                    Domain = dataProvider.Domain,
                    SessionId = dataProvider.SessionId
                };
                SendPostRequest<UpdateHouseholdRequest, UpdateHouseholdRequestWrapper, UpdateHouseholdResponse, UpdateHouseholdResponseWrapper>(DataTransmissionOperation.UpdateHousehold, request, "accountupdate/managepanelist/updatehousehold", (response, responseInfo) =>
                {
                    var status = string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)) ?
                        DataTransmissionStatus.Success : DataTransmissionStatus.ServerError;
                    // update the data provider with new values
                    if (status == DataTransmissionStatus.Success)
                    {
                        // Unlike the postal and demographic updates, every cached household value
                        // is cleared first, so the cache ends up holding exactly what was
                        // submitted. Example: cached codes A, B, C and only B submitted leaves A
                        // and C null.
                        var householdList = dataProvider.HousholdCompositionList;
                        // clean up all previous values
                        householdList.ForEach(elem => elem.Value = null);
                        // After the reset, only submitted codes that exist in the cached list get
                        // a value; unknown codes stay unrecorded.
                        items?.ForEach(attr =>
                        {
                            var value = householdList.FirstOrDefault(elem => string.Equals(elem.Code, EnumExtension.NumberString(attr.AttrCode)));
                            if (value != null)
                            {
                                value.Value = attr.EnteredValue;
                            }
                        });
                        dataProvider.HousholdCompositionList = householdList;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.UpdateHousehold, status, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for deleting the household attributes
        /// </summary>
        /// <param name="items">Entered attribute values (list)</param>
        public void DeleteHouseholdRequest(List<DemographicAttributeEnteredValue> items)
        {
            StartOperation(DataTransmissionOperation.DeleteHousehold, () =>
            {
                // The request uses ShiftedAttrCode for each item, while the local cleanup below
                // looks entries up by AttrCode. Both codes must be set correctly on every item.
                DeleteHouseholdRequest request = new DeleteHouseholdRequest
                {
                    PanelistInfo = items?.Select(elem => new PanelistInfoItem { AttributeCode = EnumExtension.NumberString(elem.ShiftedAttrCode), AttributeValue = elem.EnteredValue }).ToList(),
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    PanelId = dataProvider.PanelIdEncrypted,
                    UserName = dataProvider.UserIdEncrypted,
                    SourceType = dataProvider.SourceType,
                    UpdatedBy = dataProvider.UserIdEncrypted,
                    PanelName = dataProvider.PanelName,
                    LanguageId = dataProvider.LanguageId,
                    CountryId = dataProvider.CountryId,
                    UserType = dataProvider.UserType,
                    SupplierCode = dataProvider.SupplierCode,
                    Domain = dataProvider.Domain,
                    SessionId = dataProvider.SessionId
                };
                SendPostRequest<DeleteHouseholdRequest, DeleteHouseholdRequestWrapper, DeleteHouseholdResponse, DeleteHouseholdResponseWrapper>(DataTransmissionOperation.DeleteHousehold, request, "accountupdate/managepanelist/deletehousehold", (response, responseInfo) =>
                {
                    var status = string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)) ?
                        DataTransmissionStatus.Success : DataTransmissionStatus.ServerError;
                    // update the data provider with new values
                    if (status == DataTransmissionStatus.Success)
                    {
                        // Only the matching entries are cleared; other household values stay as
                        // they were, in contrast to UpdateHouseholdRequest.
                        var householdList = dataProvider.HousholdCompositionList;
                        // clean up all previous values
                        items.ForEach(delElem =>
                        {
                            // Lookup is by the NumberString of AttrCode, so a cached entry whose
                            // Code matches is set to null.
                            var value = householdList.FirstOrDefault(elem => string.Equals(elem.Code, EnumExtension.NumberString(delElem.AttrCode)));
                            if (value != null)
                            {
                                value.Value = null;
                            }
                        });
                        dataProvider.HousholdCompositionList = householdList;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.DeleteHousehold, status, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Application called method
        /// Sends the request for updating the availability attributes
        /// </summary>
        /// <param name="items">Entered attribute values (list)</param>
        public void UpdateAvailabilityRequest(List<DemographicAttributeEnteredValue> items)
        {
            StartOperation(DataTransmissionOperation.UpdateAvailability, () =>
            {
                // Reuses the demographics request type and route for availability codes; only the
                // local follow-up differs.
                UpdateDemographicsRequest request = new UpdateDemographicsRequest
                {
                    PanelistInfo = items?.Select(elem => new PanelistInfoItem { AttributeCode = EnumExtension.NumberString(elem.AttrCode), AttributeValue = elem.EnteredValue }).ToList(),
                    PanelistId = dataProvider.PanelistIdEncrypted,
                    PanelId = dataProvider.PanelIdEncrypted,
                    UserName = dataProvider.UserIdEncrypted,
                    SourceType = dataProvider.SourceType,
                    UpdatedBy = dataProvider.UserIdEncrypted,
                    PanelName = dataProvider.PanelName,
                    LanguageId = dataProvider.LanguageId,
                    CountryId = dataProvider.CountryId,
                    UserType = dataProvider.UserType,
                    SupplierCode = dataProvider.SupplierCode,
                    Domain = dataProvider.Domain,
                    SessionId = dataProvider.SessionId
                };
                // Reported as UpdateAvailability even though it posts to the same route as
                // UpdateDemographicsRequest.
                SendPostRequest<UpdateDemographicsRequest, UpdateDemographicsRequestWrapper, UpdateDemographicsResponse, UpdateDemographicsResponseWrapper>(DataTransmissionOperation.UpdateAvailability, request, "accountupdate/managepanelist/updateDemographics", (response, responseInfo) =>
                {
                    var status = string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)) ?
                        DataTransmissionStatus.Success : DataTransmissionStatus.ServerError;
                    // update the data provider with new values
                    if (status == DataTransmissionStatus.Success)
                    {
                        // Creates a fresh availability object if none was cached, so the later
                        // assignment never dereferences null.
                        var availabilityInfo = dataProvider.DemographicAvailabilityInfo ?? new DemographicAvailabilityInfo();
                        // Each field takes the first submitted item with that code. If a code is
                        // absent, or items is null, the field becomes null, so leaving out
                        // ExpectedReturn clears it.
                        availabilityInfo.UnavailableDate = items?.FirstOrDefault(elem => elem.AttrCode == DemographicAttributeCode.UnavailableDate)?.EnteredValue;
                        availabilityInfo.ExpectedReturn = items?.FirstOrDefault(elem => elem.AttrCode == DemographicAttributeCode.ExpectedReturn)?.EnteredValue;
                        dataProvider.DemographicAvailabilityInfo = availabilityInfo;
                    }
                    FinishOperation(new DataTransmissionResult(DataTransmissionOperation.UpdateAvailability, status, -1, response.Status.StatusMessage));
                    return true;
                }, true);
            });
        }

        /// <summary>
        /// Private internal helper method
        /// Starts the new operation on by some of the application called methods
        /// </summary>
        private void StartOperation(DataTransmissionOperation operation, Action taskAction, bool startNewTask = true)
        {
            // Claiming and checking happen under one lock, so two threads that call at the same
            // moment cannot both see an idle slot.
            lock (busyLock)
            {
                // A busy service rejects the call. The request is never built and nothing is
                // queued.
                if (currentOperation != null)
                {
                    Utilities.ConsoleLog("[WebMethodsService] Other request already started");
                    // Only a different operation gets the InternalError result, and only when
                    // someone is subscribed. A repeat of the operation already running is dropped
                    // silently, with no event and no LastOperationResult.
                    if (OperationFinished != null && currentOperation != operation)
                    {
                        OperationFinished(new DataTransmissionResult(operation, DataTransmissionStatus.InternalError, -1, "WebMethodsService is busy"));
                    }
                    return;
                }
                // The slot is taken before the task starts, so a second call arriving while the
                // task is still being scheduled is already rejected.
                currentOperation = operation;
                Utilities.ConsoleLog("[WebMethodsService] operation {0} has started", operation.ToString());
            }
            // Every caller in this class keeps the default true, so each request runs off the
            // calling thread.
            if (startNewTask)
            {
                // Task.Factory.StartNew uses TaskScheduler.Current, which is the thread pool
                // unless the call itself comes from a task on another scheduler. The returned task
                // is not kept, so results arrive only through FinishOperation.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        taskAction();
                    }
                    catch (Exception e)
                    {
                        // Catches exceptions thrown while building a request, such as a null
                        // provider value, so the slot is still released and the failure is
                        // reported as InternalException with the message and stack trace.
                        FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.InternalException, -1, e.Message, e.StackTrace));
                    }
                });
            }
            else
            {
                // Runs on the caller's thread without a try/catch. An exception there propagates
                // to the caller and leaves currentOperation set.
                taskAction();
            }
        }

        /// <summary>
        /// Private internal helper method
        /// Sends the json post request for data made with json format
        /// </summary>
        private void SendPostRequest<TRequest, TRequestWrapper, TResponse, TResponseWrapper>(DataTransmissionOperation operation, TRequest request, string route, Func<TResponse, WebResponseInfo, bool> statusCheckingFunc, bool skipWrapper = false)
                    where TRequest : DataRequest
                    where TRequestWrapper : DataRequestWrapper<TRequest>, new()
                    where TResponse : DataResponse
                    where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            // Checked before every post, so each step of the on-load chain checks again. Going
            // offline finishes the operation with NoInternetConnection and never calls the
            // callback.
            if (!IsOnline)
            {
                // no internet connection, skip sending request
                FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.NoInternetConnection, -1));
                return;
            }

            try
            {
                WebResponse<TResponseWrapper> response;
                // The bare path posts the request object itself; the wrapped path below creates
                // TRequestWrapper with Request set to it. Which form a route expects is fixed per
                // call site.
                if (skipWrapper)
                {
                    response = SendRequest<TRequest, TResponse, TResponseWrapper>(route, request, (sendTo, req) =>
                    {
                        return jsonClient.Post<TRequest, TResponse, TResponseWrapper>(sendTo, req, true);
                    });
                }
                else
                {
                    // Both SendRequest overloads resolve the route against HostURI the same way;
                    // only the body differs.
                    response = SendRequest<TRequest, TRequestWrapper, TResponse, TResponseWrapper>(route, request, (sendTo, req) =>
                    {
                        return jsonClient.Post<TRequestWrapper, TResponse, TResponseWrapper>(sendTo, req, true);
                    });
                }
                // The literal codes 4 here, 2 below and 3 in the exception handler separate the
                // three BadResponse cases. The message is the JSON of ResponseInfo.
                if (response.ResponseWrapper == null)
                {
                    FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.BadResponse, 4, JsonConvert.SerializeObject(response.ResponseInfo)));
                }
                else if (response.ResponseWrapper.Response == null)
                {
                    // A wrapper that arrived without its inner Response is reported without
                    // calling the callback, so callbacks can always read response.Status.
                    FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.BadResponse, 2, JsonConvert.SerializeObject(response.ResponseInfo)));
                }
                else
                {
                    // status checking with the specific response
                    int statusCode;
                    // check the special case if the session is expired, then we have to process this response specifically
                    if (int.TryParse(response.ResponseWrapper.Response.Status.StatusCode, out statusCode) && statusCode == (int)WebStatusCode.SessionExpired)
                    {
                        // Session expiry is handled before the callback, which never sees that
                        // response. This applies to every request, including LoginRequest and
                        // ValidateSessionRequest, and the parsed number becomes the result's code.
                        FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.SessionExpired, statusCode, response.ResponseWrapper.Response.Status.StatusMessage));
                    }
                    else if (!statusCheckingFunc(response.ResponseWrapper.Response, response.ResponseInfo))
                    {
                        // check the specific problem with the status code
                        if (int.TryParse(response.ResponseWrapper.Response.Status.StatusCode, out statusCode))
                        {
                            // Every callback in this class finishes the operation itself and
                            // returns true, so this InvalidStatus branch is reached only by a
                            // callback that returns false. The code is the parsed status, or -1
                            // below when it is not numeric.
                            FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.InvalidStatus, statusCode, JsonConvert.SerializeObject(response.ResponseInfo)));
                        }
                        else
                        {
                            FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.InvalidStatus, -1, JsonConvert.SerializeObject(response.ResponseInfo)));
                        }
                    }
                }

            }
            catch (JsonWebClientException jsonEx)
            {
                // check the internal exception of the caught Json exception, maybe we can put additionial responseInfo to the failed opertion
                if (jsonEx.InnerException == null)
                {
                    // A client exception without an inner cause is reported as BadResponse, with
                    // the client's ResponseInfo serialized as the message.
                    FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.BadResponse, 3, JsonConvert.SerializeObject(jsonEx.ResponseInfo), jsonEx.StackTrace));
                }
                else if (jsonEx.InnerException is JsonException)
                {
                    // A JSON error inside the client means the body could not be turned into the
                    // expected types. It is logged and reported as BadResponse with code -1.
                    var jsonInternalException = jsonEx.InnerException as JsonException;
                    Utilities.ConsoleLog("[WebMethodsService] Response can't be serialized, exception {0}", jsonInternalException.ToString());
                    FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.BadResponse, -1, JsonConvert.SerializeObject(jsonEx.ResponseInfo), jsonInternalException.StackTrace));
                }
                // timeout has the higher prority than the connection closed or equivalent behaviour
                else if (jsonEx.InnerException is WebException)
                {
                    // Transport errors are sorted by WebExceptionStatus so that listeners receive
                    // distinct statuses for timeout, unreachable server and HTTP errors.
                    var webException = jsonEx.InnerException as WebException;
                    switch (webException.Status)
                    {
                        // A timeout is reported as ServerTimeout and is kept apart from the
                        // connection cases below.
                        case WebExceptionStatus.Timeout:
                            FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.ServerTimeout, -1, JsonConvert.SerializeObject(jsonEx.ResponseInfo), webException.StackTrace));
                            break;
                        // A failed connect and a closed connection both map to ServerUnavailable.
                        case WebExceptionStatus.ConnectFailure:
                        case WebExceptionStatus.ConnectionClosed:
                            FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.ServerUnavailable, -1, JsonConvert.SerializeObject(jsonEx.ResponseInfo), webException.StackTrace));
                            break;
                        // An HTTP error status arrives as ProtocolError. When an HttpWebResponse
                        // is attached, its status code becomes the result's code (for example
                        // 404), and LastModified and StatusDescription are copied into
                        // ResponseInfo before it is serialized.
                        case WebExceptionStatus.ProtocolError:
                            var responseMessage = webException.Response as HttpWebResponse;
                            if (responseMessage != null)
                            {
                                jsonEx.ResponseInfo.ResponseTime = responseMessage.LastModified;
                                jsonEx.ResponseInfo.Message = responseMessage.StatusDescription;
                                FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.ServerProtocolError, (int)responseMessage.StatusCode, JsonConvert.SerializeObject(jsonEx.ResponseInfo), webException.StackTrace));
                                // The HTTP response is closed only after FinishOperation returns,
                                // so OperationFinished handlers run while it is still open.
                                responseMessage.Close();
                            }
                            else
                            {
                                // Without an HTTP response the code is the numeric
                                // WebExceptionStatus instead of an HTTP status, and the status is
                                // ServerRequestFailed.
                                jsonEx.ResponseInfo.Message = webException.Message;
                                FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.ServerRequestFailed, (int)webException.Status, JsonConvert.SerializeObject(jsonEx.ResponseInfo), webException.StackTrace));
                            }
                            break;
                        // Any other transport status is reported as ServerRequestFailed with the
                        // WebExceptionStatus as code and the exception's message in ResponseInfo.
                        default:
                            jsonEx.ResponseInfo.Message = webException.Message;
                            FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.ServerRequestFailed, (int)webException.Status, JsonConvert.SerializeObject(jsonEx.ResponseInfo), webException.StackTrace));
                            break;
                    }
                }
                else
                {
                    // Inner causes that are neither JSON nor web exceptions are reported with the
                    // inner exception's own message and stack trace.
                    FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.InternalException, -1, jsonEx.InnerException.Message, jsonEx.InnerException.StackTrace));
                }
            }
            catch (Exception e)
            {
                // Also catches exceptions thrown by a callback, for example a null list
                // dereferenced while storing data, and reports InternalException. If the callback
                // had already finished the operation, a second result is raised.
                FinishOperation(new DataTransmissionResult(operation, DataTransmissionStatus.InternalException, -1, e.Message, e.StackTrace));
            }
        }

        /// <summary>
        /// Sends the webrequest using the specific route and request data
        /// The route part is appended to the base url path for the backend
        /// </summary>
        public WebResponse<TResponseWrapper> SendRequest<TRequest, TResponse, TResponseWrapper>(string route, TRequest request, Func<string, TRequest, WebResponse<TResponseWrapper>> getResponseFunc)
            where TRequest : DataRequest
            where TResponse : DataResponse
            where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            // Uses Uri(Uri, string) resolution. When HostURI's path ends with a slash, the route
            // is appended after it; without the trailing slash the last path segment is replaced
            // by the route. None of the routes in this class start with a slash, which would
            // replace the whole path.
            var sendTo = (new Uri(new Uri(dataProvider.HostURI), route)).ToString();
            WebResponse<TResponseWrapper> response = null;
            try
            {
                if (response == null)
                {
                    // try to send the real request
                    response = getResponseFunc(sendTo, request);
                }
            }
            catch (Exception e)
            {
                // The exception is logged here and rethrown with throw;, which keeps its stack
                // trace so SendPostRequest can sort it by type.
                Utilities.ConsoleLog("[WebMethodsService] exception " + e.ToString());
                throw;
            }
            return response;
        }

        /// <summary>
        /// Sends the webrequest using the specific route and request data
        /// Wrapper class version with an automatically assigned requestData
        /// </summary>
        public WebResponse<TResponseWrapper> SendRequest<TRequest, TRequestWrapper, TResponse, TResponseWrapper>(string route, TRequest request, Func<string, TRequestWrapper, WebResponse<TResponseWrapper>> getResponseFunc)
            where TRequest : DataRequest
            where TRequestWrapper : DataRequestWrapper<TRequest>, new()
            where TResponse : DataResponse
            where TResponseWrapper : DataResponseWrapper<TResponse>
        {
            // Same URL rule as the bare overload; the request is wrapped in a new TRequestWrapper
            // just before posting.
            var sendTo = (new Uri(new Uri(dataProvider.HostURI), route)).ToString();
            WebResponse<TResponseWrapper> response = null;
            try
            {
                if (response == null)
                {
                    // try to send the real request
                    response = getResponseFunc(sendTo, new TRequestWrapper { Request = request });
                }
            }
            catch (Exception e)
            {
                // Logs and rethrows so that JsonWebClientException still reaches the typed
                // handlers in SendPostRequest.
                Utilities.ConsoleLog("[WebMethodsService] exception " + e.ToString());
                throw;
            }
            return response;
        }

        /// <summary>
        /// Finishes the operation in the current state of the service, and posts the event for receiving the
        /// new data on the request
        /// </summary>
        private void FinishOperation(DataTransmissionResult result, bool logWebResponseInfoEvent = false)
        {
            // The slot is released before anyone is notified, so an OperationFinished handler can
            // start the next request straight away without being rejected as busy.
            lock (busyLock)
            {
                currentOperation = null;
                Utilities.ConsoleLog("[WebMethodsService] operation {0} has finished with the status {1}", result.OperationType.ToString(), result.Status.ToString());
            }
            // not event driven calls (during app start) - result is available via LastOperationResult variable
            if (OperationFinished == null)
            {
                // With no subscriber, the result is kept for polling. A caller can watch IsBusy
                // turn false and then read LastOperationResult.
                LastOperationResult = result;
            }
            else
            {
                // Subscribers run synchronously on the finishing thread, usually the background
                // task. An exception from a handler goes back into SendPostRequest's or
                // StartOperation's catch, which raises a second, InternalException result.
                OperationFinished?.Invoke(result);
            }
        }

        /// <summary>
        /// Private internal called method
        /// Sends the get panel post request for loading all panel values at the first stage
        /// </summary>
        private void SendGetPanelRequest(DataTransmissionOperation operation, Action<DataTransmissionStatus, string> finishAction)
        {
            // Identifies the panel only by domain, so it can run before any panel id, language or
            // country is known.
            GetPanelRequest request = new GetPanelRequest
            {
                Panel = new DomainPanel
                {
                    Domain = dataProvider.Domain
                }
            };
            // Posted bare to "getpanel". The callback drives the caller's chain through
            // finishAction instead of calling FinishOperation itself.
            SendPostRequest<GetPanelRequest, GetPanelRequestWrapper, GetPanelResponse, GetPanelResponseWrapper>(operation, request, "getpanel", (response, responseInfo) =>
            {
                if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                {
                    // A success with no panels is reported as InvalidGetPanelContent, which also
                    // stops the on-load chain.
                    if (response?.Panel?.Any() == true)
                    {
                        // Only the first panel is used; any further panels in the response are
                        // ignored.
                        var webPanel = response.Panel[0];
                        dataProvider.PanelId = webPanel.PanelId;
                        dataProvider.PanelName = webPanel.PanelName;
                        dataProvider.CountryId = webPanel.CountryCode;
                        dataProvider.PanelType = webPanel.PanelType;
                        dataProvider.PanelStatus = webPanel.PanelStatus;

                        // Get Language from the Device and hardware: English, German, Italian, French
                        var localeInfo = dataProvider.DeviceData.LanguageInfo;
                        // Picks a preferred language code from the panel's country and, for Canada
                        // only, the device language. Example: "CA" with device language "fr" gives
                        // "fr_CA", with "es" gives "en_CA", and "DE" gives "de_DE". Countries not
                        // listed, and "US", give "eng".
                        var languageCode = "eng";
                        switch (webPanel.CountryCode)
                        {
                            case "US":
                                languageCode = "eng";
                                break;
                            case "CA":
                                // Only "en" and "fr" are kept from the device locale; any other
                                // device language falls back to English for Canada.
                                switch (localeInfo.Language)
                                {
                                    case "en":
                                    case "fr":
                                        languageCode = localeInfo.Language + "_" + webPanel.CountryCode;
                                        break;
                                    default:
                                        languageCode = "en_CA";
                                        break;
                                };
                                break;
                            case "GB":
                                languageCode = "en_" + webPanel.CountryCode;
                                break;
                            case "DE":
                                languageCode = "de_" + webPanel.CountryCode;
                                break;
                            case "IT":
                                languageCode = "it_" + webPanel.CountryCode;
                                break;
                            case "FR":
                                languageCode = "fr_" + webPanel.CountryCode;
                                break;
                            default:
                                languageCode = "eng";
                                break;
                        }
                        // The preferred code is used only if the panel actually offers it.
                        if (webPanel.LanguagesList?.Any() == true)
                        {
                            // try to find the language for this country
                            var item = webPanel.LanguagesList.Find(x => x.LanguageCode.Equals(languageCode));
                            if (item == null)   // default the first
                                item = webPanel.LanguagesList[0];

                            Console.WriteLine($"############################################################################");
                            Console.WriteLine($"LanguageCode " + item.LanguageCode);
                            Console.WriteLine($"############################################################################");

                            dataProvider.PersistentSettings.SetProperty(Constants.PrefsPanelLanguageName, item.LanguageName);
                            // LanguageId receives the chosen entry's LanguageCode, and every later
                            // request sends that as its language; the display name goes to
                            // PrefsPanelLanguageName.
                            dataProvider.LanguageId = item.LanguageCode;
                        }
                        // The full language list is stored for UpdatePreferredLanguage to search
                        // later. An empty or missing list removes the key.
                        if (webPanel.LanguagesList?.Count > 0)
                        {
                            dataProvider.PersistentSettings.SetStringSetProperty(Constants.PrefsPanelLanguages, webPanel.LanguagesList.Select(admInfo => JsonConvert.SerializeObject(admInfo)).ToList());
                        }
                        else
                        {
                            dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsPanelLanguages);
                        }
                        finishAction(DataTransmissionStatus.Success, response.Status.StatusMessage);
                    }
                    else
                    {
                        // InvalidGetPanelContent is passed to finishAction, which lets the caller
                        // decide how to end the operation.
                        finishAction(DataTransmissionStatus.InvalidGetPanelContent, response.Status.StatusMessage);
                    }
                }
                else
                {
                    finishAction(DataTransmissionStatus.ServerError, response.Status.StatusMessage);
                }
                return true;
            }, true);
        }

        /// <summary>
        /// Private internal called method
        /// Sends the get admin values post request for loading all admin values at the first stage
        /// </summary>
        private void SendGetAdminValuesRequest(DataTransmissionOperation operation, Action<DataTransmissionStatus, string> finishAction)
        {
            // Fixed paging (page 1, start 0, limit 25), with language, country and encrypted panel
            // id that the panel step must already have set.
            GetAdminValuesRequest request = new GetAdminValuesRequest
            {
                AdminRequest = new AdminRequestInfo
                {
                    LanguageRequest = new LanguageRequestInfo
                    {
                        LanguageId = dataProvider.LanguageId,
                        CountryId = dataProvider.CountryId,
                        PanelID = dataProvider.PanelIdEncrypted
                    }
                },
                Page = 1,
                Start = 0,
                Limit = 25
            };
            // Posted bare. Each of the three response parts below is stored or removed
            // independently.
            SendPostRequest<GetAdminValuesRequest, GetAdminValuesRequestWrapper, GetAdminValuesResponse, GetAdminValuesResponseWrapper>(operation, request, "getadminvalues", (response, responseInfo) =>
            {
                if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                {
                    // The unsubscribe reason is stored as one JSON string; the admin settings and
                    // language values below are stored as sets of JSON strings, one per item.
                    if (response.UnsubscribeReason != null)
                    {
                        dataProvider.PersistentSettings.SetProperty(Constants.PrefsAdminUnsubscribeReason, JsonConvert.SerializeObject(response.UnsubscribeReason));
                    }
                    else
                    {
                        dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsAdminUnsubscribeReason);
                    }
                    if (response.AdminSettings != null)
                    {
                        dataProvider.PersistentSettings.SetStringSetProperty(Constants.PrefsAdminSettings, response.AdminSettings.Select(admInfo => JsonConvert.SerializeObject(admInfo)).ToList());
                    }
                    else
                    {
                        dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsAdminSettings);
                    }
                    if (response.LanguageValues != null)
                    {
                        dataProvider.PersistentSettings.SetStringSetProperty(Constants.PrefsAdminLanguageValues, response.LanguageValues.Select(lang => JsonConvert.SerializeObject(lang)).ToList());
                    }
                    else
                    {
                        dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsAdminLanguageValues);
                    }
                    finishAction(DataTransmissionStatus.Success, response.Status.StatusMessage);
                }
                else
                {
                    finishAction(DataTransmissionStatus.ServerError, response.Status.StatusMessage);
                }
                return true;
            }, true);
        }

        /// <summary>
        /// Private internal called method
        /// Sends the get all questions post request for loading all secret question for this country/language pair
        /// </summary>
        private void SendGetAllSecurityQuestionsRequest(DataTransmissionOperation operation, Action<DataTransmissionStatus, string> finishAction)
        {
            // Fixed paging (page 1, start 0, limit 25), so at most 25 questions are requested. The
            // panel id comes from PersistentSettings under PrefsPanelId rather than from
            // dataProvider.
            var request = new SecretQuestionGetAllRequest
            {
                Root = new GetAllRequestedQuestionRoot
                {
                    QuestionsReq = new GetAllRequestedQuestion
                    {
                        LanguageId = dataProvider.LanguageId,
                        CountryId = dataProvider.CountryId,
                        PanelId = dataProvider.PersistentSettings.GetProperty(Constants.PrefsPanelId)
                    }
                },
                Page = 1,
                Start = 0,
                Limit = 25
            };
            SendPostRequest<SecretQuestionGetAllRequest, SecretQuestionGetAllRequestWrapper, SecretQuestionGetAllResponse, SecretQuestionGetAllResponseWrapper>(operation, request, "secretquestion/getall", (response, responseInfo) =>
            {
                if (string.Equals(response.Status.StatusCode, EnumExtension.NumberString(WebStatusCode.Success)))
                {
                    // A null or empty list removes the stored questions, and SetSecurityQuestion
                    // and UpdateSecurityQuestion then find nothing to match.
                    if (response.QuestionsList?.Any() == true)
                    {
                        dataProvider.PersistentSettings.SetStringSetProperty(Constants.PrefsSecretQuestionsList, response.QuestionsList.Select(q => JsonConvert.SerializeObject(q)).ToList());
                    }
                    else
                    {
                        dataProvider.PersistentSettings.RemoveProperty(Constants.PrefsSecretQuestionsList);
                    }
                    // The total count is stored on every success, so it can be larger than the
                    // number of stored questions when the server has more than 25.
                    dataProvider.PersistentSettings.SetProperty(Constants.PrefsSecretQuestionsTotalCount, response.TotalCount);
                    finishAction(DataTransmissionStatus.Success, response.Status.StatusMessage);
                }
                else
                {
                    finishAction(DataTransmissionStatus.ServerError, response.Status.StatusMessage);
                }
                return true;
            }, true);
        }
    }
}
