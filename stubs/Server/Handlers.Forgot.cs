// Stand-in of the app's web service backend: the forgot user id and forgot password routes. What
// the member would get by e-mail, text message or voice call goes to the outbox.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PineCone.Helper;
using PineCone.Service;

namespace PineCone.Server
{
    public partial class BackendServer
    {
        private void MapForgotRoutes()
        {
            // One route, five request forms, told apart by what they carry (bare or wrapped).
            routes["forgotpassword"] = body =>
            {
                JObject o = null;
                try { o = JsonConvert.DeserializeObject<JObject>(body); }
                catch (JsonException) { }
                o = o?["RequestNameForgotPassword"] as JObject ?? o;
                var details = (o?["Security"] as JObject)?["SecurityDetails"];
                var res = o == null ? Fail<ForgotPasswordResponse>(WebStatusCode.InvalidDataInput)
                    : details is JObject ? ValidateSecurityCode(o.ToObject<ValidateSecurityCodeRequest>())
                    : details is JArray list && (list.First as JObject)?["DOB"] != null ? ValidateDateOfBirth(o.ToObject<ValidateDateOfBirthRequest>())
                    : details is JArray ? ForgotPasswordViaSecurityQuestions(o.ToObject<ForgotPasswordViaSecurityQuestionsRequest>())
                    : (o["AdditionalDetails"] as JObject)?["MobilePwd_Recovery_Mode"]?.Type == JTokenType.String ? SendSecurityCodeViaPhoneNumber(o.ToObject<SendSecurityCodeViaPhoneNumerRequest>())
                    : ValidateUserName(o.ToObject<ValidateUserNameRequest>());
                return (JsonConvert.SerializeObject(new ForgotPasswordResponseWrapper { Response = res }), res.Status);
            };
            Map<ForgotUserIdRequest, ForgotUserIdRequestWrapper, ForgotUserIdResponse, ForgotUserIdResponseWrapper>("forgotuserid", ForgotUserId);
        }

        /// <summary>E-mails the member's user id to the address given, if a member has it.</summary>
        private ForgotUserIdResponse ForgotUserId(ForgotUserIdRequest r)
        {
            var email = Decrypt(r.EmailId)?.Trim();
            var m = PanelById(r.PanelId) == null ? null
                : State.Members.FirstOrDefault(x => string.Equals(x.Email, email, StringComparison.OrdinalIgnoreCase));
            if (m == null)
                return Fail<ForgotUserIdResponse>(WebStatusCode.NoRecordFound, "No account uses the e-mail address you entered.");
            SendMail(m.Email, "Your user ID", $"Your user ID is {m.UserId}.");
            return new ForgotUserIdResponse { Status = Status(WebStatusCode.EmailSuccess, null) };
        }

        /// <summary>First step: the member's security questions and the recovery ways the member's data allows.</summary>
        private ForgotPasswordResponse ValidateUserName(ValidateUserNameRequest r)
        {
            var m = ForgotMember(r);
            if (m == null)
                return NoSuchUserId();
            var questions = m.Answers.Keys.Select(id => new Questions
            {
                QuestionId = id,
                Question = State.SecurityQuestions.FirstOrDefault(q => q.QuestionId == id)?.QuestionName
            }).ToList();
            return Ok(new ForgotPasswordResponse
            {
                SecurityQuestions = questions.Count == 0 ? new List<QuestionDetail>() : new List<QuestionDetail> { new QuestionDetail { QuestionDetails = questions } },
                AdditionalDetails = new ForgotPasswordResponseAdditionalDetails
                {
                    QnsPerPage = questions.Count.ToString(),
                    IsSecurityQnExistsFlag = questions.Count > 0,
                    IsPhoneExistsFlag = PhoneOf(m) != null,
                    IsMobileNumber = !string.IsNullOrEmpty(m.Phone),
                    PanelistId = m.PanelistId,
                    UserId = m.UserId
                }
            });
        }

        /// <summary>Sends a new code to the member's phone ("0" text message, "1" voice call).</summary>
        private ForgotPasswordResponse SendSecurityCodeViaPhoneNumber(SendSecurityCodeViaPhoneNumerRequest r)
        {
            var m = ForgotMember(r);
            if (m == null)
                return NoSuchUserId();
            var mode = r.AdditionalDetails?.MobilePwdRecoveryMode;
            if (PhoneOf(m) == null || (mode != "0" && mode != "1"))
                return Fail<ForgotPasswordResponse>(WebStatusCode.InvalidDataInput, "No security code can be sent to your phone.");
            m.SecurityCode = Random.Shared.Next(100000, 1000000).ToString();
            SendMail(PhoneOf(m), mode == "0" ? "Text message" : "Voice call", $"Your security code is {m.SecurityCode}.");
            return Ok(new ForgotPasswordResponse());
        }

        private ForgotPasswordResponse ValidateSecurityCode(ValidateSecurityCodeRequest r)
        {
            var m = ForgotMember(r);
            if (m == null)
                return NoSuchUserId();
            if (m.SecurityCode == null || r.Security?.SecurityDetails?.SecurityCode?.Trim() != m.SecurityCode)
                return Fail<ForgotPasswordResponse>(WebStatusCode.InvalidCode, "The security code you entered is not correct.");
            m.SecurityCode = null;
            return SendResetLink(m, r);
        }

        /// <summary>The answers arrive AES-encrypted; each must be right.</summary>
        private ForgotPasswordResponse ForgotPasswordViaSecurityQuestions(ForgotPasswordViaSecurityQuestionsRequest r)
        {
            var m = ForgotMember(r);
            if (m == null)
                return NoSuchUserId();
            var given = r.Security?.SecurityDetails ?? new List<ForgotPasswordSecurityDetails>();
            if (given.Count == 0 || given.Any(a => !m.Answers.TryGetValue(a.QuestionId ?? "", out var right) || !SameAnswer(right, Decrypt(a.Answer))))
                return Fail<ForgotPasswordResponse>(WebStatusCode.InvalidDataInput, "The answer to your security question is not correct.");
            return SendResetLink(m, r);
        }

        /// <summary>The app sends year and month ("yyyy-MM").</summary>
        private ForgotPasswordResponse ValidateDateOfBirth(ValidateDateOfBirthRequest r)
        {
            var m = ForgotMember(r);
            if (m == null)
                return NoSuchUserId();
            var dob = r.SecurityData?.SecurityDetails?.FirstOrDefault()?.DateOfBirth;
            if (string.IsNullOrEmpty(dob) || m.DateOfBirth?.StartsWith(dob + "-") != true)
                return Fail<ForgotPasswordResponse>(WebStatusCode.InvalidDataInput, "The date of birth you entered does not match our records.");
            return SendResetLink(m, r);
        }

        /// <summary>E-mails the reset link with a new token, which the member's state keeps. Query
        /// keys as Utilities.GetQueryStringData reads them; panel, panelist and e-mail AES-encrypted
        /// as the app sends them elsewhere; every value percent-encoded.</summary>
        private ForgotPasswordResponse SendResetLink(Member m, BaseForgotPasswordRequest r)
        {
            m.ResetPwdToken = Guid.NewGuid().ToString("N");
            static string Q(string value) => Uri.EscapeDataString(value ?? "");
            var link = $"https://{Constants.DeeplinkHost}/#/ResetPassword?PanelID={Q(AESEncryption.EncryptToBase64String(r.PanelId))}"
                + $"&PanelistID={Q(AESEncryption.EncryptToBase64String(m.PanelistId))}&EmailID={Q(AESEncryption.EncryptToBase64String(m.Email))}"
                + $"&LanguageID={Q(r.LanguageID)}&CountryID={Q(r.CountryID)}&ResetPwdToken={Q(m.ResetPwdToken)}";
            SendMail(m.Email, "Reset your password", "Open this link to choose a new password:\n" + link);
            return Ok(new ForgotPasswordResponse());
        }

        /// <summary>The member whose (encrypted) user id a forgot-password request names, on a known panel.</summary>
        private Member ForgotMember(BaseForgotPasswordRequest r)
        {
            var userId = Decrypt(r.UserName)?.Trim();
            return PanelById(r.PanelId) == null ? null
                : State.Members.FirstOrDefault(x => string.Equals(x.UserId, userId, StringComparison.OrdinalIgnoreCase));
        }

        private static ForgotPasswordResponse NoSuchUserId()
            => Fail<ForgotPasswordResponse>(WebStatusCode.NoRecordFound, "No account has the user ID you entered.");

        private static string PhoneOf(Member m) => string.IsNullOrEmpty(m.Phone) ? (string.IsNullOrEmpty(m.Landline) ? null : m.Landline) : m.Phone;
    }
}
