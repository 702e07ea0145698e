// J9 and J10 of ../shared/JOBS.md: the forgot user id and forgot password flows of
// ForgotUserActivity, driven through the device (stubs/Device) against the backend stand-in
// (stubs/Server), both in this process, with the start-up of SignInAndHomeTests.
using System;
using System.Linq;
using PineCone.Helper;
using PineCone.Server;
using StandIn;
using Xunit;

namespace PineCone.Tests
{
    /// <summary>
    /// xUnit runs classes of one test collection one after another, so the four classes that share
    /// "Device" never run beside each other; each builds a SignInAndHomeTests whose constructor and
    /// Dispose set and clear the process-wide PINECONE_HOST_URI variable.
    /// </summary>
    [Collection("Device")]
    public class ForgotTests : IDisposable
    {
        private const string Email = "forgot_user_email_validation_activity_email_address_edit_text";
        private const string UserId = "forgot_user_id_verification_screen_user_id_edit_text";
        // The e-mail and the user id screens share their button ids.
        private const string Next = "forgot_user_email_validation_activity_next_button";

        /// <summary>
        /// xUnit builds a new ForgotTests for each test, so every test gets its own backend server
        /// on a free port, its own device and its own data directory, and Dispose tears all three
        /// down.
        /// </summary>
        private readonly SignInAndHomeTests app = new SignInAndHomeTests();
        private Device device => app.device;
        private BackendServer server => app.server;

        public void Dispose() => app.Dispose();

        /// <summary>From sign-in to the forgot screen, password chosen, the user id checked; with
        /// userIdMailed, after anna's user id was mailed and Back led back to the choice.</summary>
        private string ForgotPassword(string userId, bool userIdMailed = false)
        {
            app.PickRegion();
            device.Click("forgotButton");
            // This branch first sends the forgot-user-id mail for anna (the screen's default
            // choice, as nextButton is tapped with nothing checked), then backs out twice to the
            // choice screen, so the outbox already holds one mail when the password flow starts.
            if (userIdMailed)
            {
                device.Click("nextButton");
                device.Type(Email, "anna@mail.example");
                device.Click(Next);
                device.Back();
                device.Back();
            }
            device.Check("forgotPasswordRadioButton");
            // TapAgain waits out the app's one-second block on a repeated tap; with userIdMailed,
            // nextButton was tapped moments earlier.
            app.TapAgain("nextButton");
            device.Type(UserId, userId);
            // The e-mail and user id screens share the Next id, which was just tapped to reach
            // this screen, so this tap also needs the wait; the returned screen text holds either
            // the not-found error or the recovery options the caller checks.
            return app.TapAgain(Next);
        }

        /// <summary>
        /// Takes the newest outbox mail, checks that it went to the member's address, and returns
        /// the body's last line, which is where the reset link is expected.
        /// </summary>
        private string ResetLink(Member m)
        {
            var mail = server.Outbox.Last();
            Assert.Equal(m.Email, mail.To);
            return mail.Body.Split('\n').Last();
        }

        [Fact]
        public void ForgotUserIdChecksTheAddressThenMailsTheUserIdOfItsMember()
        {
            app.PickRegion();
            device.Click("forgotButton");
            device.Click("nextButton");
            // The first tap of Next needs no wait; an empty field is rejected before any request
            // is sent.
            Assert.Contains("Please fill in this field.", device.Click(Next));
            device.Type(Email, "anna@mail");
            Assert.Contains("Please enter a valid e-mail address.", app.TapAgain(Next));
            device.Type(Email, ".example.org");
            // A well-formed address that no member has is turned away as well, and none of the
            // three failures puts anything in the outbox.
            Assert.Contains("No account uses the e-mail address you entered.", app.TapAgain(Next));
            Assert.Empty(server.Outbox);

            // The field is cleared before the real address goes in.
            device.Clear(Email);
            device.Type(Email, "anna@mail.example");
            Assert.Contains("We have sent your user ID to anna@mail.example.", app.TapAgain(Next));
            var mail = Assert.Single(server.Outbox);
            Assert.Equal("anna@mail.example", mail.To);
            Assert.Contains("Your user ID is anna.", mail.Body);
        }

        /// <summary>After a forgot-user-id mail, whose address the e-mail-sent screen must not keep.
        /// The link carries what Utilities.GetQueryStringData reads and the reset from the link
        /// sends back: the ids encrypted as the app sends them, the token the member keeps.</summary>
        [Fact]
        public void ForgotPasswordBySecurityQuestionTakesTheRightAnswerAndMailsAResetLink()
        {
            // This takes the userIdMailed path, so the outbox starts with anna's user-id mail.
            Assert.Contains("No account has the user ID you entered.", ForgotPassword("nobody", userIdMailed: true));
            device.Clear(UserId);
            device.Type(UserId, "anna");
            var screen = app.TapAgain(Next);
            // For anna the security question option is checked first, and the phone option is
            // offered too.
            Assert.Contains("securityQuestionRadioButton: RadioButton \"Answer my security question\" checked", screen);
            Assert.Contains("phoneNumberRadioButton", screen);

            Assert.Contains("What was the name of your first pet?", device.Click("nextButton"));
            device.Type("answerTextView", "Max");
            Assert.Contains("The answer to your security question is not correct.", device.Click("nextButton"));
            // Still only the user-id mail: a wrong answer sends nothing.
            Assert.Single(server.Outbox);
            device.Clear("answerTextView");
            device.Type("answerTextView", "rex");
            Assert.Contains("We have sent you an e-mail with a link to reset your password.", app.TapAgain("nextButton"));

            var anna = app.Member("anna");
            var link = ResetLink(anna);
            Assert.StartsWith("https://" + Constants.DeeplinkHost + "/#/ResetPassword?", link);
            var query = Utilities.GetQueryStringData(link);
            // panelId, panelistId and email travel encrypted and are checked against the member
            // after BackendServer.Decrypt; language and country come through as plain "eng" and
            // "US", the values for the United States picked by PickRegion.
            Assert.Equal("1", BackendServer.Decrypt(query.panelId));
            Assert.Equal(anna.PanelistId, BackendServer.Decrypt(query.panelistId));
            Assert.Equal(anna.Email, BackendServer.Decrypt(query.email));
            Assert.Equal(("eng", "US"), (query.languageId, query.countryId));
            Assert.Equal(anna.ResetPwdToken, query.resetPasswordToken);
        }

        [Fact]
        public void ForgotPasswordByPhoneTakesOnlyTheCodeThatWasSent()
        {
            // carla, who has no security question, is offered only the phone, already checked.
            var screen = ForgotPassword("carla");
            Assert.Contains("phoneNumberRadioButton: RadioButton \"Send a code to my phone\" checked", screen);
            Assert.DoesNotContain("securityQuestionRadioButton", screen);

            device.Click("nextButton");
            device.Check("voiceCallRadioButton");
            device.Click("nextButton");
            // The outbox records the voice call as a message to the phone number, with "Voice
            // call" as its subject.
            var call = Assert.Single(server.Outbox);
            Assert.Equal(("5550100103", "Voice call"), (call.To, call.Subject));

            device.Type("inputCodeEditText", "000000");
            Assert.Contains("The security code you entered is not correct.", device.Click("nextButton"));
            device.Clear("inputCodeEditText");
            // The code is the last space-separated word of the call's text with its trailing
            // period trimmed.
            device.Type("inputCodeEditText", call.Body.Split(' ').Last().TrimEnd('.'));
            Assert.Contains("We have sent you an e-mail with a link to reset your password.", app.TapAgain("nextButton"));
            // The link must carry the reset token the server keeps for carla.
            Assert.Contains("ResetPwdToken=" + app.Member("carla").ResetPwdToken, ResetLink(app.Member("carla")));
        }

        [Fact]
        public void ForgotPasswordByDateOfBirthForAMemberWithNeitherPhoneNorQuestion()
        {
            Assert.Contains("dateOfBirth: Button \"Date of birth\"", ForgotPassword("dora"));
            // With no date picked yet, the first tap of Next is rejected as an empty field.
            Assert.Contains("Please fill in this field.", device.Click("nextButton"));
            device.Click("dateOfBirth");
            device.Date(new DateTime(1990, 6, 17));
            Assert.Contains("The date of birth you entered does not match our records.", app.TapAgain("nextButton"));
            device.Click("dateOfBirth");
            // The picker's result shows month first, so 2 May 1990 reads "05/02/1990" on the
            // button.
            Assert.Contains("dateOfBirth: Button \"05/02/1990\"", device.Date(new DateTime(1990, 5, 2)));
            Assert.Contains("We have sent you an e-mail with a link to reset your password.", app.TapAgain("nextButton"));
            Assert.Contains("ResetPwdToken=" + app.Member("dora").ResetPwdToken, ResetLink(app.Member("dora")));
        }
    }
}
