// Stand-in of the app's web service backend: the check of a reset-password link, whose ids and
// token the forgot-password flow (Handlers.Forgot.cs) put in it. The reset itself is the RESET
// operation of accountupdate/passwordupdate (Handlers.Profile.cs).
using System;
using System.Linq;
using PineCone.Service;

namespace PineCone.Server
{
    public partial class BackendServer
    {
        private const string InvalidResetLink = "This link to reset your password is not valid or has already been used. Please ask for a new one.";

        private void MapResetRoutes()
        {
            Map<ValidatePasswordLinkRequest, ValidatePasswordLinkRequestWrapper, ValidatePasswordLinkResponse, ValidatePasswordLinkResponseWrapper>("validatepasswordlink", ValidatePasswordLink);
        }

        private ValidatePasswordLinkResponse ValidatePasswordLink(ValidatePasswordLinkRequest r)
        {
            var m = ResetLinkMember(r.PanelId, r.PanelistId, r.EmailId);
            return m == null || r.ResetPwdToken != m.ResetPwdToken
                ? Fail<ValidatePasswordLinkResponse>(WebStatusCode.InvalidDataInput, InvalidResetLink)
                : Ok(new ValidatePasswordLinkResponse { Wrapper = new ValidatePasswordLinkRespWraper() });
        }

        /// <summary>The member whom the (encrypted) panel, panelist and e-mail ids of a reset link
        /// name, while a reset link e-mailed to that member is not yet used.</summary>
        private Member ResetLinkMember(string encPanelId, string encPanelistId, string encEmailId)
        {
            var panelistId = Decrypt(encPanelistId);
            var m = PanelById(Decrypt(encPanelId)) == null ? null : State.Members.FirstOrDefault(x => x.PanelistId == panelistId);
            return m?.ResetPwdToken != null && string.Equals(Decrypt(encEmailId), m.Email, StringComparison.OrdinalIgnoreCase) ? m : null;
        }
    }
}
