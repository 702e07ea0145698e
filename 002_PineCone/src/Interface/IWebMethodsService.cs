/*
 * Describes a client for the panel's web calls: one method per server request, plus shared state
 * that reports whether a call is running and whether the device has connectivity. No request
 * method returns a value, so a caller that needs the outcome reads the DataTransmissionResult
 * delivered by OperationFinished or kept in LastOperationResult. IsBusy and IsOnline let callers
 * check state before they start another request.
 */
using System;
using System.Collections.Generic;
using PineCone.Model;
using PineCone.Service;

namespace PineCone.Interface
{
    public interface IWebMethodsService
    {
        event Action<DataTransmissionResult> OperationFinished;
        DataTransmissionResult LastOperationResult { get; set; }
        bool IsBusy { get; }
        bool IsOnline { get; }

        void GetOnLoadApisRequest();
        void GetAdminValuesRequest();
        void GetPanelRequest();
        void SecretQuestionGetAllRequest();
        /// <summary>
        /// questionsList defaults to null, so a caller may log in with only a user id and a
        /// password.
        /// </summary>
        void LoginRequest(string userId, string password, List<SecretQuestion> questionsList = null);
        void SurveyAssignmentsRequest();
        void RecentActivityRequestShort();
        void RecentActivitiesRequestFull();
        void RewardPointsInfoRequest();
        void PageContentRequest(PageNameType page);
        void PhoneUpdateRequest(string phoneNumber, bool isMobilePhone, string verificationCode);
        /// <summary>
        /// operation picks the PasswordOperation mode, whose String attributes hold the texts
        /// RESET, UPDATE and FORCERESET.
        /// </summary>
        void PasswordUpdateRequest(string oldPassword,string newPassword,  PasswordOperation operation);
        void SetSecurityQuestion(string questionId, string secretAnswer);
        void UpdateSecurityQuestion(string questionId, string secretAnswer);
        void UpdatePreferredLanguage(string languageId, string languageCode);
        void ValidateUserNameRequest(string userName);
        void SendSecurityCodeViaPhoneNumberRequest(RecoveryModeType recoveryMode);
        void ValidateSecurityCodeRequest(string securityCode);
        void ForgotPasswordViaSecurityQuestionsRequest(string answer, string questionID);
        void ForgotUserIdRequest(string email);
        void ValidateDateOfBirthRequest(DateTime dateOfBirth);
        void SurveyRedirectLinkRequest(string studyId);
        void SurveyHistoryRequest();
        void RewardSSORequest();
        void UnsubscribeRequest(string emailId, string reasonCode);
        void ContactUsGetTypesRequest();
        void ContactUsAutoRespondRequest(string autoRespondId);
        /// <summary>
        /// fullName and email are optional and default to null; the other seven text arguments must
        /// always be given.
        /// </summary>
        void ContactUsSubmitRequest(string requestId, string requestMessage, 
                                    string subRequestType, string subReqTypeId, 
                                    string requestDetails, string studyNumber,
                                    string autoResponseId, string fullName = null, string email = null);
        void ValidatePasswordLinkRequest();
        void EmailUpdateRequest(string newEmail);
        void ValidateSessionRequest();
        void PushNotificationEnableRequest(bool enabled);
        /// <summary>
        /// Takes a list of DemographicAttributeCode values, whose numbers are fixed in that enum,
        /// to name the attributes being requested.
        /// </summary>
        void GetMetaDataRequest(List<DemographicAttributeCode> attributeCodes);
        void GetDemographicsDataRequest(List<DemographicAttributeCode> attributeCodes);
        void UpdatePostalAddressRequest(List<DemographicAttributeEnteredValue> items);
        void UpdateDemographicsRequest(List<DemographicAttributeEnteredValue> items);
        void UpdateHouseholdRequest(List<DemographicAttributeEnteredValue> items);
        void DeleteHouseholdRequest(List<DemographicAttributeEnteredValue> items);
        void UpdateAvailabilityRequest(List<DemographicAttributeEnteredValue> items);
    }
}
