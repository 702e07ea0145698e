// Stand-in of the app's web service backend: the profile routes. The member's postal address,
// demographics, household and availability with their option lists; the phone number (two steps:
// a security code goes to the number, then the number is saved with it), the e-mail address, the
// password, the preferred language and push notifications. The text message or call with the
// code goes to the outbox, like the e-mails.
using System;
using System.Collections.Generic;
using System.Linq;
using PineCone.Business;
using PineCone.Helper;
using PineCone.Model;
using PineCone.Service;

namespace PineCone.Server
{
    public partial class BackendServer
    {
        private const string PostalAddress = "PostalAddress", Demographics = "Demographics", Household = "HousholdComposition", Availability = "Availability";

        private static readonly Random SecurityCodes = new Random();

        private void MapProfileRoutes()
        {
            Map<GetMetadataRequest, GetMetadataRequestWrapper, GetMetadataResponse, GetMetadataResponseWrapper>("accountupdate/managepanelist/getmetadata", GetMetaData);
            Map<GetDemographicsRequest, GetDemographicsRequestWrapper, GetDemographicsResponse, GetDemographicsResponseWrapper>("accountupdate/managepanelist/getdemographics", GetDemographics);
            Map<UpdatePostalAddressRequest, UpdatePostalAddressRequestWrapper, UpdatePostalAddressResponse, UpdatePostalAddressResponseWrapper>("accountupdate/managepanelist/updatepostaladdress",
                r => UpdateAttributes<UpdatePostalAddressResponse>(r, false, PostalAddress));
            // The availability comes by the demographics route.
            Map<UpdateDemographicsRequest, UpdateDemographicsRequestWrapper, UpdateDemographicsResponse, UpdateDemographicsResponseWrapper>("accountupdate/managepanelist/updateDemographics",
                r => UpdateAttributes<UpdateDemographicsResponse>(r, false, Demographics, Availability));
            Map<UpdateHouseholdRequest, UpdateHouseholdRequestWrapper, UpdateHouseholdResponse, UpdateHouseholdResponseWrapper>("accountupdate/managepanelist/updatehousehold",
                r => UpdateAttributes<UpdateHouseholdResponse>(r, true, Household));
            Map<DeleteHouseholdRequest, DeleteHouseholdRequestWrapper, DeleteHouseholdResponse, DeleteHouseholdResponseWrapper>("accountupdate/managepanelist/deletehousehold", DeleteHousehold);
            Map<PhoneUpdateRequest, PhoneUpdateRequestWrapper, PhoneUpdateResponse, PhoneUpdateResponseWrapper>("accountupdate/phoneupdate", PhoneUpdate);
            Map<EmailUpdateRequest, EmailUpdateRequestWrapper, EmailUpdateResponse, EmailUpdateResponseWrapper>("accountupdate/emailupdrequest", EmailUpdate);
            Map<PasswordUpdateRequest, PasswordUpdateRequestWrapper, PasswordUpdateResponse, PasswordUpdateResponseWrapper>("accountupdate/passwordupdate", PasswordUpdate);
            Map<UpdatePreferLanguageRequest, UpdatePreferLanguageRequestWrapper, UpdatePreferLanguageResponse, UpdatePreferLanguageResponseWrapper>("accountupdate/managepanelist/updatepreferlanguage", UpdatePreferLanguage);
            Map<PushNotificationEnableRequest, PushNotificationEnableRequestWrapper, PushNotificationEnableResponse, PushNotificationEnableResponseWrapper>("api/external/notification/toggle", TogglePushNotifications);
        }

        private GetMetadataResponse GetMetaData(GetMetadataRequest r)
        {
            if (SessionMember(r.SessionId, null, r.PanelistId) == null)
                return Fail<GetMetadataResponse>(WebStatusCode.SessionExpired);
            return Ok(new GetMetadataResponse
            {
                Details = new MetaDataDetails { AttributeDataList = State.MetaData.Where(d => Asked(r.AttributeCodes, d.AttributeId)).ToList() }
            });
        }

        private GetDemographicsResponse GetDemographics(GetDemographicsRequest r)
        {
            var m = SessionMember(r.SessionId, null, r.PanelistId);
            if (m == null)
                return Fail<GetDemographicsResponse>(WebStatusCode.SessionExpired);
            List<DemographicAttributeItem> Items(string section) => SectionAttributes(section)
                .Where(a => Asked(r.AttributeCodes, a.Code))
                .Select(a => new DemographicAttributeItem { Name = a.Name, Code = a.Code, Value = Value(m, a.Code), PII = a.PII, Lock = a.Lock })
                .ToList();
            return Ok(new GetDemographicsResponse
            {
                PanelistId = m.PanelistId,
                PanelId = Decrypt(r.PanelId),
                HousholdSize = DemographicAttributeExtension.AttributeCodesPairList.Count(pair => Value(m, pair.Item1.NumberString()) != null).ToString(),
                PostalAddressList = Items(PostalAddress),
                DemographicsList = Items(Demographics),
                HousholdCompositionList = Items(Household),
                AvailabilityInfo = new DemographicAvailabilityInfo
                {
                    UnavailableDate = Value(m, DemographicAttributeCode.UnavailableDate.NumberString()),
                    ExpectedReturn = Value(m, DemographicAttributeCode.ExpectedReturn.NumberString())
                }
            });
        }

        /// <summary>Sets the attributes sent, all of the sections named (else none); replace first
        /// empties the section, as the household is sent whole.</summary>
        private T UpdateAttributes<T>(UpdateDemographicsRequest r, bool replace, params string[] sections) where T : DataResponse, new()
        {
            var m = SessionMember(r.SessionId, r.UserName, r.PanelistId);
            if (m == null)
                return Fail<T>(WebStatusCode.SessionExpired);
            var items = r.PanelistInfo ?? new List<PanelistInfoItem>();
            var attributes = sections.SelectMany(SectionAttributes).ToList();
            if (items.Count == 0 || items.Any(i => !attributes.Any(a => a.Code == i.AttributeCode)))
                return Fail<T>(WebStatusCode.InvalidDataInput, "These details are not part of your profile.");
            if (items.Any(i => attributes.First(a => a.Code == i.AttributeCode).Lock == "Y"))
                return Fail<T>(WebStatusCode.InvalidDataInput, "Some of these details can no longer be changed.");
            if (replace)
                attributes.ForEach(a => m.Values.Remove(a.Code));
            items.ForEach(i => m.Values[i.AttributeCode] = string.IsNullOrEmpty(i.AttributeValue) ? null : i.AttributeValue);

            var section = attributes.First(a => a.Code == items[0].AttributeCode).Section;
            return Done(new T(), section == PostalAddress ? "Your postal address has been updated."
                : section == Household ? "Your household has been updated."
                : section == Availability ? "Your availability has been updated. Questions? <a href=\"#/ContactUs\">Contact us</a>."
                : "Your profile has been updated.");
        }

        private DeleteHouseholdResponse DeleteHousehold(DeleteHouseholdRequest r)
        {
            var m = SessionMember(r.SessionId, r.UserName, r.PanelistId);
            if (m == null)
                return Fail<DeleteHouseholdResponse>(WebStatusCode.SessionExpired);
            var items = r.PanelistInfo ?? new List<PanelistInfoItem>();
            var household = SectionAttributes(Household).Select(a => a.Code).ToList();
            if (items.Count == 0 || items.Any(i => !household.Contains(i.AttributeCode)))
                return Fail<DeleteHouseholdResponse>(WebStatusCode.InvalidDataInput, "This is not a member of your household.");
            items.ForEach(i => m.Values.Remove(i.AttributeCode));
            // The app reads the members from slot 1 up to the first empty one: the later ones close up.
            var slots = DemographicAttributeExtension.AttributeCodesPairList.Select(p => new[] { p.Item1.NumberString(), p.Item2.NumberString() }).ToList();
            var kept = slots.Select(slot => slot.Select(code => m.Values.GetValueOrDefault(code)).ToArray()).Where(v => v.Any(x => x != null)).ToList();
            for (int i = 0; i < slots.Count; i++)
                for (int j = 0; j < 2; j++)
                    if (i < kept.Count && kept[i][j] != null)
                        m.Values[slots[i][j]] = kept[i][j];
                    else
                        m.Values.Remove(slots[i][j]);
            return Done(new DeleteHouseholdResponse(), "The household member has been removed.");
        }

        /// <summary>Without a code: a code goes to the number. With the code sent to that number: the
        /// number is saved, and a sign-in no longer asks for one.</summary>
        private PhoneUpdateResponse PhoneUpdate(PhoneUpdateRequest r)
        {
            var m = SessionMember(r.SessionID, r.UserId, r.PanelistId);
            if (m == null)
                return Fail<PhoneUpdateResponse>(WebStatusCode.SessionExpired);
            if (Validations.ValidatePhoneNumber(r.PhoneNumber) != PhoneNumberValition.Success)
                return Fail<PhoneUpdateResponse>(WebStatusCode.InvalidDataInput, "Please enter a valid 10-digit phone number.");
            var code = r.SecurityData?.SecurityDetails?.SecurityCode?.Trim();
            if (string.IsNullOrEmpty(code))
            {
                m.PendingPhone = new PendingPhone { Number = r.PhoneNumber, IsMobile = r.IsMobileNumber, Code = SecurityCodes.Next(100000, 1000000).ToString() };
                SendMail(r.PhoneNumber, r.IsMobileNumber ? "Text message" : "Voice call", "Your security code is " + m.PendingPhone.Code + ".");
                return Done(new PhoneUpdateResponse(), "A security code has been sent.");
            }
            if (m.PendingPhone == null || m.PendingPhone.Number != r.PhoneNumber || m.PendingPhone.Code != code)
                return Fail<PhoneUpdateResponse>(WebStatusCode.InvalidCode, "The security code is not correct.");
            m.Phone = m.PendingPhone.IsMobile ? r.PhoneNumber : null;
            m.Landline = m.PendingPhone.IsMobile ? null : r.PhoneNumber;
            m.PendingPhone = null;
            m.SetUpPhoneNoFlag = m.ForcedPhoneUpdateFlag = false;
            return Done(new PhoneUpdateResponse(), "Your phone number has been updated.");
        }

        private EmailUpdateResponse EmailUpdate(EmailUpdateRequest r)
        {
            var m = SessionMember(r.SessionId, r.UserId, r.PanelistId);
            if (m == null)
                return Fail<EmailUpdateResponse>(WebStatusCode.SessionExpired);
            var oldEmail = Decrypt(r.OldEmail);
            var newEmail = Decrypt(r.NewEmail)?.Trim();
            if (!string.Equals(oldEmail, m.Email, StringComparison.OrdinalIgnoreCase))
                return Fail<EmailUpdateResponse>(WebStatusCode.InvalidDataInput, "Your current e-mail address does not match our records.");
            if (!Utilities.IsValidEmail(newEmail))
                return Fail<EmailUpdateResponse>(WebStatusCode.InvalidDataInput, "Please enter a valid e-mail address.");
            if (State.Members.Any(x => string.Equals(x.Email, newEmail, StringComparison.OrdinalIgnoreCase)))
                return Fail<EmailUpdateResponse>(WebStatusCode.InvalidDataInput, "This e-mail address is already in use.");
            m.Email = newEmail;
            SendMail(oldEmail, "Your e-mail address has changed", "The e-mail address of your membership is now " + newEmail + ".");
            return Done(new EmailUpdateResponse { RequestId = Guid.NewGuid().ToString("N") }, "Your e-mail address has been updated.");
        }

        /// <summary>A change (UPDATE) or a forced reset (FORCERESET) of a signed-in member, or a reset
        /// (RESET) from an e-mailed link; the member then signs in again.</summary>
        private PasswordUpdateResponse PasswordUpdate(PasswordUpdateRequest r)
        {
            // RESET comes from a reset link (Handlers.Reset.cs): no session, no current password; the
            // request carries the link's ids but not its token.
            var reset = r.Operation == PasswordOperation.ResetViaEmail.GetStringAttributeValue();
            if (!reset && r.Operation != PasswordOperation.Update.GetStringAttributeValue() && r.Operation != PasswordOperation.ForceReset.GetStringAttributeValue())
                return Fail<PasswordUpdateResponse>(WebStatusCode.InvalidDataInput, "Unknown password operation.");
            var m = reset ? ResetLinkMember(r.PanelId, r.PanelistId, r.EmailId) : SessionMember(r.SessionID, null, r.PanelistId);
            if (m == null)
                return reset ? Fail<PasswordUpdateResponse>(WebStatusCode.InvalidDataInput, InvalidResetLink) : Fail<PasswordUpdateResponse>(WebStatusCode.SessionExpired);
            if (!reset && Decrypt(r.OldPassword) != m.Password)
                return Fail<PasswordUpdateResponse>(WebStatusCode.InvalidDataInput, "Your current password is not correct.");
            var newPassword = Decrypt(r.NewPassword);
            if (Validations.ValidatePassword(newPassword, m.Password, m.UserId) != PasswordValidation.Success)
                return Fail<PasswordUpdateResponse>(WebStatusCode.InvalidDataInput, "The new password does not follow the password rules.");
            m.Password = newPassword;
            m.ForcedResetPwdFlag = false;
            // A new password uses up the reset link.
            m.ResetPwdToken = null;
            foreach (var sid in State.Sessions.Where(s => s.Value.Member == m).Select(s => s.Key).ToList())
                State.Sessions.Remove(sid);
            return Done(new PasswordUpdateResponse(), "Your password has been changed.");
        }

        private UpdatePreferLanguageResponse UpdatePreferLanguage(UpdatePreferLanguageRequest r)
        {
            var m = SessionMember(r.SessionId, r.UserName, r.PanelistId);
            if (m == null)
                return Fail<UpdatePreferLanguageResponse>(WebStatusCode.SessionExpired);
            var chosen = r.PanelistInfo?.FirstOrDefault()?.PrefLanguageID;
            var language = PanelById(Decrypt(r.PanelId))?.LanguagesList?.FirstOrDefault(l => l.LanguageID == chosen);
            if (language == null)
                return Fail<UpdatePreferLanguageResponse>(WebStatusCode.InvalidDataInput, "Your panel does not offer this language.");
            m.PreferredLanguage = language.LanguageCode;
            return Done(new UpdatePreferLanguageResponse(), "Your preferred language has been updated.");
        }

        private PushNotificationEnableResponse TogglePushNotifications(PushNotificationEnableRequest r)
        {
            var m = SessionMember(r.SessionId, null, r.PanelistId);
            if (m == null)
                return Fail<PushNotificationEnableResponse>(WebStatusCode.SessionExpired);
            m.PushNotificationFlag = r.PushNotificationFlag;
            return Done(new PushNotificationEnableResponse(), r.PushNotificationFlag ? "Push notifications are on." : "Push notifications are off.");
        }

        /// <summary>A section's attributes: the seeded postal address and demographics ones, each
        /// household member's gender and date of birth, the two availability dates.</summary>
        private IEnumerable<ProfileAttribute> SectionAttributes(string section)
        {
            if (section == Household)
                return DemographicAttributeExtension.AttributeCodesPairList.SelectMany((pair, i) => new[]
                {
                    new ProfileAttribute { Code = pair.Item1.NumberString(), Name = "Gender " + (i + 1), Section = Household },
                    new ProfileAttribute { Code = pair.Item2.NumberString(), Name = "Date of birth " + (i + 1), Section = Household }
                });
            if (section == Availability)
                return new[]
                {
                    new ProfileAttribute { Code = DemographicAttributeCode.UnavailableDate.NumberString(), Name = "Unavailable date", Section = Availability },
                    new ProfileAttribute { Code = DemographicAttributeCode.ExpectedReturn.NumberString(), Name = "Expected return", Section = Availability }
                };
            return State.ProfileAttributes.Where(a => a.Section == section);
        }

        /// <summary>No codes asked means all.</summary>
        private static bool Asked(List<int> codes, string code) => codes == null || codes.Count == 0 || codes.Any(c => c.ToString() == code);

        private static string Value(Member m, string code) => m.Values.TryGetValue(code, out var value) ? value : null;

        private static T Done<T>(T response, string message) where T : DataResponse
        {
            response.Status = Status(WebStatusCode.Success, message);
            return response;
        }
    }
}
