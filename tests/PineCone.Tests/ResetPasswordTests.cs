// J11 of ../shared/JOBS.md: the new password from the e-mailed reset link, which RegionActivity
// routes to ResetPasswordActivity, driven through the device (stubs/Device) against the backend
// stand-in (stubs/Server), both in this process, with the start-up of SignInAndHomeTests.
using System;
using System.Linq;
using StandIn;
using Xunit;

namespace PineCone.Tests
{
    [Collection("Device")]
    public class ResetPasswordTests : IDisposable
    {
        private const string InvalidLink = "invalidLink: TextView \"This link to reset your password is not valid or has already been used.";

        private readonly SignInAndHomeTests app = new SignInAndHomeTests();
        private Device device => app.device;

        public void Dispose() => app.Dispose();

        /// <summary>Anna's forgot-password flow by her security question (J10) e-mails the link;
        /// Back leaves its screen once. The later opens come after a sign-in screen that cleared the
        /// screens below it, so a new RegionActivity routes the link it is started with.</summary>
        [Fact]
        public void ResetLinkTakesTwoMatchingNewPasswordsOnceThenTheMemberSignsInWithIt()
        {
            app.PickRegion();
            device.Click("forgotButton");
            device.Check("forgotPasswordRadioButton");
            device.Click("nextButton");
            device.Type("forgot_user_id_verification_screen_user_id_edit_text", "anna");
            device.Click("forgot_user_email_validation_activity_next_button");
            device.Click("nextButton");
            device.Type("answerTextView", "rex");
            app.TapAgain("nextButton");
            var link = app.server.Outbox.Last().Body.Split('\n').Last();

            Assert.Contains("Please choose a new password.", device.Open(link));
            Assert.StartsWith("LoginActivity", device.Back());
            var screen = device.Open(link);
            Assert.Contains("Please choose a new password.", screen);
            Assert.DoesNotContain("currentPasswordTitledView", screen);
            device.Type("newPasswordTitledView", "Anna_2025");
            device.Type("confirmPasswordTitledView", "Anna_2026");
            Assert.Contains("The new passwords do not match.", device.Click("submitAndLoginButton"));
            device.Type("newPasswordTitledView", "Anna_2025");
            device.Type("confirmPasswordTitledView", "Anna_2025");
            Assert.Contains("Please sign in again with your new password.", app.TapAgain("submitAndLoginButton"));
            Assert.StartsWith("LoginActivity", device.Click("\"OK\""));
            Assert.StartsWith("HomeActivity", app.SignIn("anna", "Anna_2025"));

            Assert.Contains(InvalidLink, device.Open(link));
            Assert.StartsWith("LoginActivity", device.Click("backBtn"));
            Assert.Contains(InvalidLink, device.Open(link.Replace("ResetPwdToken=", "ResetPwdToken=0")));
            Assert.Equal("Anna_2025", app.Member("anna").Password);
        }
    }
}
