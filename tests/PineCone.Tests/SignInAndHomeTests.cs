// J3-J8 of ../shared/JOBS.md: start-up, sign-in, the security question after sign-in and the forced
// one, home and sign-out, deep links; and the order of the screens after sign-in. Each drives the
// app through the device (stubs/Device) against the backend stand-in (stubs/Server), both in this
// process.
using System;
using System.IO;
using System.Linq;
using System.Threading;
using PineCone.Helper;
using PineCone.Server;
using StandIn;
using Xunit;

namespace PineCone.Tests
{
    /// <summary>
    /// Besides its own tests, this class is the start-up used by the other test classes, which keep
    /// an instance of it as app and reach its device, server and helpers through it.
    /// </summary>
    [Collection("Device")]
    public class SignInAndHomeTests : IDisposable
    {
        /// <summary>
        /// Deep links are this prefix followed by a screen name, such as "RecentActivity" or
        /// "ContactUs".
        /// </summary>
        private const string Link = "https://" + Constants.DeeplinkHost + "/#/";

        /// <summary>
        /// A fresh directory name for each instance: "N" formats the Guid as 32 hex digits without
        /// hyphens. Every device.Start gets this path, so a restart without reset keeps what the
        /// app stored.
        /// </summary>
        internal readonly string data = Path.Combine(Path.GetTempPath(), "pinecone-device-" + Guid.NewGuid().ToString("N"));
        internal readonly Device device = new Device();
        /// <summary>
        /// Print is set to a no-op, which drops the server's output.
        /// </summary>
        internal readonly BackendServer server = new BackendServer { Print = _ => { } };

        public SignInAndHomeTests()
        {
            server.Start(BackendServer.FreePort());
            // BaseUri is read after Start, and the app under test takes its backend address from
            // this variable.
            Environment.SetEnvironmentVariable("PINECONE_HOST_URI", server.BaseUri);
        }

        public void Dispose()
        {
            device.Stop();
            server.Stop();
            // Setting the variable to null removes it from the process.
            Environment.SetEnvironmentVariable("PINECONE_HOST_URI", null);
            Directory.Delete(data, true);
        }

        /// <summary>
        /// Returns the member object held in the server's live state, so tests that change its
        /// flags change what the server answers; Single throws unless exactly one member has that
        /// user id.
        /// </summary>
        internal Member Member(string userId) => server.State.Members.Single(m => m.UserId == userId);

        /// <summary>A clean phone on which United States (or the region at that position) is picked; the splash then moves on.</summary>
        internal string PickRegion(int region = 1)
        {
            // reset: true starts from an empty phone; later Start calls without it keep the stored
            // session.
            device.Start(data, reset: true);
            device.Select("regionDropDown", region);
            // Confirms the picked region and returns the screen that follows.
            return device.Click("Yes");
        }

        /// <summary>The app drops a second tap of a button within a second (PineConeApp.BlockingAction).</summary>
        internal string TapAgain(string id)
        {
            // 1100 ms is just past the one-second window in which a repeated tap is dropped.
            Thread.Sleep(1100);
            return device.Click(id);
        }

        internal string SignIn(string userId, string password)
        {
            device.Clear("userIdEditText");
            device.Type("userIdEditText", userId);
            device.Clear("passwordEditText");
            device.Type("passwordEditText", password);
            // Both fields are cleared first, so SignIn can be called several times in a row, and
            // TapAgain lets each call tap loginButton again within a second of the last.
            return TapAgain("loginButton");
        }

        [Fact]
        public void SplashLeadsToSignInOrAfterTheSessionCheckHomeAndShowsTheWebErrorWithoutServer()
        {
            Assert.StartsWith("LoginActivity", PickRegion());
            SignIn("anna", "annapass1");
            // A restart without reset keeps the stored session, which the server still accepts, so
            // the splash leads to Home.
            Assert.StartsWith("HomeActivity", device.Start(data));

            server.State.Sessions.Clear();
            // With the server's sessions gone, the same restart falls back to sign-in.
            Assert.StartsWith("LoginActivity", device.Start(data));

            server.Stop();
            var screen = device.Start(data);
            // With no server, the app stays on the splash and shows the generic web error dialog.
            Assert.StartsWith("SplashActivity", screen);
            Assert.Contains("dialog WebErrorsAlertDialog\n  message: TextView \"The request could not be completed. Please try again.\"", screen);
        }

        [Fact]
        public void SignInChecksForEmptyFieldsThenShowsTheServersMessageOrGoesHome()
        {
            PickRegion();
            Assert.Contains("Please enter your user ID and password.", device.Click("loginButton"));
            Assert.Contains("Please enter your user ID.", SignIn("", "annapass1"));
            Assert.Contains("do not match our records", SignIn("anna", "wrong"));
            Assert.StartsWith("HomeActivity", SignIn("anna", "annapass1"));
        }

        [Fact]
        public void SecurityQuestionAfterSignInTakesOnlyTheRightAnswer()
        {
            PickRegion();
            var screen = SignIn("ben", "benpass1");
            Assert.StartsWith("ValidateSecurityQuestionActivity", screen);
            Assert.Contains("In which city were you born?", screen);

            Assert.Contains("Please provide an answer", device.Click("validateButton"));
            // The answer is masked with bullets while the toggle reads "Show"; tapping it reveals
            // the text and switches the toggle to "Hide".
            Assert.Contains("EditText \"•••••\"\n  showAnswerTextView: TextView \"Show\"", device.Type("securityQuestion", "Porto"));
            Assert.Contains("EditText \"Porto\"\n  showAnswerTextView: TextView \"Hide\"", device.Click("showAnswerTextView"));
            Assert.Contains("The answer to your security question is not correct.", TapAgain("validateButton"));
            device.Clear("securityQuestion");
            device.Type("securityQuestion", "Lisbon");
            Assert.StartsWith("HomeActivity", TapAgain("validateButton"));

            // A soft-unsubscribed member is asked no question (DataProvider.IsValidateSecurityQuestionRequired).
            Member("ben").SubscribeFlag = "N";
            Member("ben").UnsubscriptionType = "SOFT";
            // After signing out, the soft-unsubscribed ben goes straight to Home.
            device.Click("signOutButton");
            Assert.StartsWith("HomeActivity", SignIn("ben", "benpass1"));
        }

        [Fact]
        public void ForcedSecurityQuestionCannotBeSkippedAndOnceSetMovesOn()
        {
            PickRegion();
            Assert.StartsWith("SetupSecurityQuestionActivity", SignIn("carla", "carlapass1"));
            // Back leaves the app instead of skipping the forced screen, and a restart lands on it
            // again.
            Assert.StartsWith("(no activity)", device.Back());
            Assert.StartsWith("SetupSecurityQuestionActivity", device.Start(data));

            device.Select("edit_questionsTitledSpinner", 1);
            device.Type("edit_secretAnswerTitledEditText", "Lisbon");
            Assert.StartsWith("HomeActivity", device.Click("saveUpdateButton"));
            // The question at spinner position 1 is stored under key "2" of the member's Answers.
            Assert.Equal("Lisbon", Member("carla").Answers["2"]);
        }

        [Fact]
        public void HomeShowsPointsAndRecentActivityLeadsToEveryScreenAndSignsOut()
        {
            PickRegion();
            var home = SignIn("anna", "annapass1");
            Assert.Contains("Your points: 1250", home);
            Assert.Contains("Survey completed  Study 4711", home);
            Assert.Contains("Points redeemed  Gift card", home);
            // Home lists only part of the recent activity: Study 4702 appears in the full list but
            // not here.
            Assert.DoesNotContain("Study 4702", home);

            // Each button must open its screen, and Back must return to Home before the next one
            // is tried.
            foreach (var (button, screen) in new[] {
                ("surveysButton", "SurveysActivity"), ("profileButton", "ProfileActivity"),
                ("recentActivitiesButton", "RecentActivitiesActivity"), ("contactUsButton", "ContactUsActivity"),
                ("aboutButton", "WebViewActivity"), ("faqButton", "WebViewActivity"),
                ("membershipAgreementButton", "WebViewActivity"), ("privacyPolicyButton", "WebViewActivity"),
                ("securityNoticeButton", "WebViewActivity"), ("unsubscribeButton", "UnsubscribeActivity"),
                ("redeemButton", "WebViewActivity") })
            {
                Assert.StartsWith(screen, device.Click(button));
                Assert.StartsWith("HomeActivity", device.Back());
            }

            // Home asks for the points again when it comes back; the server no longer knows the session.
            server.State.Sessions.Clear();
            device.Click("unsubscribeButton");
            Assert.StartsWith("LoginActivity", device.Back());

            // SubscribeFlag "N" together with UnsubscriptionType "SOFT" marks a soft
            // unsubscription, after which Home hides the profile and unsubscribe buttons.
            Member("anna").SubscribeFlag = "N";
            Member("anna").UnsubscriptionType = "SOFT";
            home = SignIn("anna", "annapass1");
            Assert.DoesNotContain("profileButton", home);
            Assert.DoesNotContain("unsubscribeButton", home);

            // Back from Home ends the app; the session survives a restart, but after sign-out a
            // restart leads to sign-in.
            Assert.StartsWith("(no activity)", device.Back());
            Assert.StartsWith("HomeActivity", device.Start(data));
            Assert.StartsWith("LoginActivity", device.Click("signOutButton"));
            Assert.StartsWith("LoginActivity", device.Start(data));
        }

        [Fact]
        public void DeepLinksLandWhereTheCodeSaysSignedInOrNot()
        {
            PickRegion();
            SignIn("anna", "annapass1");
            Assert.StartsWith("RecentActivitiesActivity", device.Open(Link + "RecentActivity"));
            Assert.StartsWith("HomeActivity", device.Back());
            // A link to a host other than Constants.DeeplinkHost is handed outside the app.
            Assert.Contains("outside the app", device.Open("https://www.example.org/#/RecentActivity"));
            Assert.StartsWith("LoginActivity", device.Open(Link + "Login"));
            // The Login link opens a sign-in screen with nothing beneath it, so Back leaves the
            // app.
            Assert.StartsWith("(no activity)", device.Back());
            Assert.StartsWith("LoginActivity", device.Open(Link + "Dashboard"));
            Assert.StartsWith("ContactUsActivity", device.Open(Link + "ContactUs"));
        }

        /// <summary>BaseActivity.PrepareNextActivityAfterLogin: the security question asked, then a
        /// forced password reset, a security question to set, a phone number to set.</summary>
        [Fact]
        public void ForcedScreensAfterSignInComeInTheirOrder()
        {
            // All three forced flags are set on ben, but after his security question is answered
            // the forced password reset is the first screen shown.
            var ben = Member("ben");
            ben.ForcedResetPwdFlag = ben.SetUpSecQnsFlag = ben.SetUpPhoneNoFlag = true;
            PickRegion();
            Assert.StartsWith("ValidateSecurityQuestionActivity", SignIn("ben", "benpass1"));
            device.Type("securityQuestion", "Lisbon");
            Assert.StartsWith("ResetPasswordActivity", device.Click("validateButton"));

            var anna = Member("anna");
            anna.SetUpSecQnsFlag = anna.ForcedPhoneUpdateFlag = true;
            // PickRegion restarts the phone with reset, so anna's sign-in starts fresh after
            // ben's.
            PickRegion();
            Assert.StartsWith("SetupSecurityQuestionActivity", SignIn("anna", "annapass1"));
            device.Type("edit_secretAnswerTitledEditText", "Rex");
            Assert.StartsWith("SetupPhoneNumberActivity", device.Click("saveUpdateButton"));
        }
    }
}
