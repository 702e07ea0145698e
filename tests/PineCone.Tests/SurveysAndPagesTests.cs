// J20-J26 of ../shared/JOBS.md: available surveys and their start, survey history and search,
// recent activities and their filter, the content pages and their links, redeem, contact us and
// unsubscribe. Each signs anna in on the device (stubs/Device) against the backend stand-in
// (stubs/Server), both in this process, through SignInAndHomeTests' start.
using System;
using System.Linq;
using PineCone.Helper;
using PineCone.Server;
using StandIn;
using Xunit;

namespace PineCone.Tests
{
    /// <summary>
    /// Shares the "Device" collection with the other classes that drive the device, so they never
    /// run at the same time.
    /// </summary>
    [Collection("Device")]
    public class SurveysAndPagesTests : IDisposable
    {
        private const string Link = "https://" + Constants.DeeplinkHost + "/#/";

        private readonly SignInAndHomeTests app = new SignInAndHomeTests();

        private Device Device => app.device;

        /// <summary>
        /// Every test in this class starts on Home, signed in as anna.
        /// </summary>
        public SurveysAndPagesTests()
        {
            app.PickRegion();
            app.SignIn("anna", "annapass1");
        }

        public void Dispose() => app.Dispose();

        [Fact]
        public void AvailableSurveysStartOpensTheMembersSurveyLinkOrTheServersMessage()
        {
            var surveys = Device.Click("surveysButton");
            // The surveys list names each survey by its study id and offers Continue to start it.
            Assert.Contains("survey_title: TextView \"4720\"", surveys);
            Assert.Contains("survey_start_button: Button \"Continue\"", surveys);

            // Item taps survey_start_button inside the list entry at position 1; the web view then
            // opens the survey link, which carries anna's panelist id 70001.
            var survey = Device.Item("recycler_view", 1, "survey_start_button");
            Assert.StartsWith("WebViewActivity", survey);
            Assert.Contains("url=\"https://surveys.panel.example/s/4720?pid=70001\"", survey);
            // A survey page loads every link itself.
            Assert.Contains("url=\"https://surveys.panel.example/s/4720/2\"", Device.Link("https://surveys.panel.example/s/4720/2"));

            Device.Back();
            app.Member("anna").Assignments.RemoveAll(a => a.StudyId == "4731");
            // The server no longer has this assignment, but the list on the device still shows the
            // entry, so starting it brings up the server's message in the web error dialog.
            var gone = Device.Item("recycler_view", 2, "survey_start_button");
            Assert.Contains("dialog WebErrorsAlertDialog", gone);
            Assert.Contains("This survey is no longer available to you.", gone);
        }

        [Fact]
        public void SurveyHistorySearchKeepsTheMatchesAndSaysSoWhenNoneMatch()
        {
            Device.Click("surveysButton");
            var history = Device.Click("historyTab");
            Assert.Contains("item_study_id: TextView \"4711\"", history);
            Assert.Contains("item_study_id: TextView \"4702\"", history);

            Device.Type("search_edit_text", "300 POINTS");
            // The text "300 POINTS" keeps study 4711 and drops 4702.
            var found = Device.Click("search_icon_button");
            Assert.Contains("\"4711\"", found);
            Assert.DoesNotContain("\"4702\"", found);

            Device.Clear("search_edit_text");
            Device.Type("search_edit_text", "4799");
            var none = app.TapAgain("search_icon_button");
            Assert.DoesNotContain("item_study_id", none);
            Assert.Contains("No data available.", none);
            // When nothing matches, the list gives way to "No data available.", but the search
            // field stays so another search can be made.
            Assert.Contains("search_edit_text", none);
        }

        [Fact]
        public void RecentActivitiesShowAllFilterByActionAndSayWhenThereAreNone()
        {
            var all = Device.Click("recentActivitiesButton");
            Assert.Contains("\"Study 4702\"", all);
            Assert.Contains("item_title: TextView \"Points redeemed\"", all);

            // Filter position 2 keeps only the redemption, and position 0 brings back every
            // activity.
            var redeemed = Device.Item("filterListView", 2);
            Assert.Contains("\"Gift card\"", redeemed);
            Assert.DoesNotContain("Study 47", redeemed);
            Assert.Contains("\"Study 4702\"", Device.Item("filterListView", 0));

            Device.Back();
            // With anna's recent activity emptied on the server, reopening the screen shows the
            // empty message.
            app.Member("anna").RecentActivity.Clear();
            Assert.Contains("No data available.", Device.Click("recentActivitiesButton"));
        }

        [Fact]
        public void ContentPagesShowTheirHtmlAndTheirLinksOpenTheAppsPagesOrLoadInPlace()
        {
            var faq = Device.Click("faqButton");
            Assert.Contains("titleTextView: TextView \"FAQ\"", faq);
            Assert.Contains("How do I earn points?", faq);

            // In-page links of the form about:blank#/Pinecone/... either load the named page in
            // place, as PrivacyPolicy does here, or open an app screen, as ContactUs does below.
            var privacy = Device.Link("about:blank#/Pinecone/PrivacyPolicy");
            Assert.Contains("Your answers are never sold.", privacy);
            // A mailto link leaves the app as a SENDTO intent.
            Assert.Contains("outside the app: Intent { act=android.intent.action.SENDTO dat=mailto:help@panel.example }", Device.Link("mailto:help@panel.example"));
            Assert.StartsWith("ContactUsActivity", Device.Link("about:blank#/Pinecone/ContactUs"));
            Device.Back();
            // An ordinary web link loads in the same web view.
            Assert.Contains("url=\"https://www.example.org/phishing\"", Device.Link("https://www.example.org/phishing"));

            Assert.Contains("We ask members for their opinion.", Device.Open(Link + "About"));
        }

        [Fact]
        public void RedeemSignsOnToTheRewardsSiteWhoseWayBackLeadsHome()
        {
            var rewards = Device.Click("redeemButton");
            Assert.StartsWith("WebViewActivity", rewards);
            // peuid is 36 characters of hex digits and hyphens, the length of a hyphenated GUID;
            // panelist 70001 and points 1250 are anna's id and her balance shown on Home.
            Assert.Matches("url=\"https://rewards.panel-us.example/sso\\?peuid=[0-9a-f-]{36}&panelist=70001&points=1250\"", rewards);

            Assert.Contains("How do I earn points?", Device.Link(Constants.HtmlRewardsLinkFAQ));
            Device.Back();
            Assert.Contains("url=\"https://rewards.panel-us.example/catalog\"", Device.Link("https://rewards.panel-us.example/catalog"));
            // The rewards site's home link leads back to the app's Home screen.
            Assert.StartsWith("HomeActivity", Device.Link(Constants.HtmlRewardsLinkHome));
        }

        [Fact]
        public void ContactUsFlagsAnEmptyMessageShowsTheAutoResponseAndKeepsTheRequest()
        {
            Device.Click("contactUsButton");
            Assert.Contains("Please write your message.", Device.Click("submitButton"));

            // Picking request type 1 brings up its auto-response text before anything is sent.
            var autoResponse = Device.Select("requestTypeSpinner", 1);
            Assert.Contains("dialog AutoRespondAlertDialog", autoResponse);
            Assert.Contains("Points are credited within five days", autoResponse);
            Device.Click("OK");
            Device.Type("messageEditText", "Where are my points for 4711?");
            Assert.Contains("Thank you for your message.", app.TapAgain("submitButton"));
            Assert.StartsWith("HomeActivity", Device.Click("OK"));

            var request = Assert.Single(app.server.State.ContactRequests);
            // The stored request has RequestId "1" for spinner position 1, anna's address and
            // panelist id, and auto-response "11".
            Assert.Equal(("1", "Where are my points for 4711?", "anna@mail.example", "70001", "11"),
                (request.RequestId, request.Message, request.Email, request.PanelistId, request.AutoResponseId));
        }

        /// <summary>The contact link needs no sign-in: the sender then gives the reply address.</summary>
        [Fact]
        public void ContactUsWithoutSignInNeedsTheSendersEmail()
        {
            Device.Click("signOutButton");
            Device.Open(Link + "ContactUs");
            Device.Select("requestTypeSpinner", 2);
            Device.Type("fullNameEditText", "Dora Diaz");
            Device.Type("messageEditText", "How do I join?");
            // Without a sign-in there is no member address, so the app asks for one.
            Assert.Contains("Please give the e-mail address we may answer to.", Device.Click("submitButton"));
            Device.Click("OK");
            Device.Type("emailEditText", "dora@mail.example");
            Assert.Contains("Thank you for your message.", app.TapAgain("submitButton"));

            var request = Assert.Single(app.server.State.ContactRequests);
            // Spinner position 2 gives RequestId "2"; with no member signed in, the panelist and
            // auto-response ids stay null.
            Assert.Equal(("2", "Dora Diaz", "dora@mail.example", null, null),
                (request.RequestId, request.FullName, request.Email, request.PanelistId, request.AutoResponseId));
        }

        [Fact]
        public void UnsubscribeAfterConfirmingSignsOutAndTheSoftUnsubscribedMemberHasNoProfileOrUnsubscribeLinks()
        {
            Device.Click("unsubscribeButton");
            Device.Select("reasonsSpinner", 1);
            Assert.Contains("Are you sure you want to unsubscribe?", Device.Click("unsubscribeButton"));
            Assert.Contains("You have been unsubscribed.", Device.Click("Yes"));
            Assert.StartsWith("LoginActivity", Device.Click("OK"));
            var anna = app.Member("anna");
            // Reason position 1 is stored as "2", and the member ends up soft-unsubscribed.
            Assert.Equal(("N", "SOFT", "2"), (anna.SubscribeFlag, anna.UnsubscriptionType, anna.UnsubscribeReason));

            var home = app.SignIn("anna", "annapass1");
            Assert.DoesNotContain("profileButton", home);
            Assert.DoesNotContain("unsubscribeButton", home);
            // The Unsubscribe deep link now leads to Home for this member.
            Assert.StartsWith("HomeActivity", Device.Open(Link + "Unsubscribe"));
            Device.Click("faqButton");
            // Inside a content page, the in-page Unsubscribe link stays in the web view and opens
            // no screen.
            Assert.StartsWith("WebViewActivity", Device.Link("about:blank#/Pinecone/Unsubscribe"));
        }
    }
}
