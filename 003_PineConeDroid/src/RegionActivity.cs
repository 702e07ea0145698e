/*
 * Launcher screen that lets the user pick a region once and routes app links. A spinner lists a
 * prompt row and six fixed countries; choosing one asks for confirmation, stores it as the single
 * 'REG' row of the Region table and opens the splash screen. OnResume reads that row on every
 * resume: once a region is stored, the picker is bypassed for the launch link's target or the
 * splash screen. Links that arrive while the activity exists come through OnNewIntent, which
 * routes them itself and sets linkRouted so the next resume starts nothing more.
 * PrepareIntentByDeeplinking maps a link's '#/...' fragment to a target activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using PineCone.Interface;
using PineCone.Service;
using Android.Widget;
using PineCone.Droid.SQLite;
using static Android.Content.DialogInterface;
using Android.Views;
using Android.App;

namespace PineCone.Droid
{
    [Activity(Theme = "@style/Pinecone.AppTheme.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait, LaunchMode = LaunchMode.SingleTask, MainLauncher = true)]
    [IntentFilter(new[] { Intent.ActionView }, Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable },
        DataScheme = PineCone.Helper.Constants.DeeplinkDataScheme, DataHost = PineCone.Helper.Constants.DeeplinkHost, DataPathPrefix = PineCone.Helper.Constants.DeeplinkDataPathPrefix)]
    public class RegionActivity : BaseActivity
    {

        // One spinner row, holding the stored code and the shown name. The first row of RegionList
        // has the code 'SELECT' and is the prompt, not a country.
        public class PickerData
        {
            public string CountryCode;
            public string CountryName;
        }

        Context Context = Android.App.Application.Context;
        TitledSpinner regionDropDown;
        HideFirstElementSpinnerAdapter RegionAdapter;
        // The intent that started or last re-entered this screen. OnResume routes it once and then
        // clears it, so later resumes fall back to the splash screen.
        Intent sourceIntent;
        // True only between OnNewIntent and the next OnResume, which skips its own navigation and
        // then resets it.
        bool linkRouted;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Kept so that OnResume, which runs right after this, can route the launch link if a
            // region is already stored.
            sourceIntent = Intent;

            SetContentView(Resource.Layout.ActivityRegion);
            InitializeViews();

        }

        // With LaunchMode SingleTask, a link opened while this activity exists is delivered here
        // instead of to a new instance. The link is routed at once through PrepareNextIntent. That
        // method falls back to the login or after-login screen when the link names no target.
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            sourceIntent = intent;
            StartNexActivity(sourceIntent);
            // Cleared so that no later resume routes the same link again.
            sourceIntent = null;
            linkRouted = true;
        }

        private void InitializeViews()
        {
            regionDropDown = FindViewById<TitledSpinner>(Resource.Id.regionDropDown);
            RegionAdapter = new HideFirstElementSpinnerAdapter(this);
            // Only the names go to the adapter, so spinner position n matches RegionList[n], and
            // position 0 is the prompt row.
            RegionAdapter.Items = RegionList.Select(x => x.CountryName).ToList();
            regionDropDown.SpinnerView.Adapter = RegionAdapter;
            // Starts on the prompt row. A selection event for position 0 is ignored by
            // DoAutoRespond.
            regionDropDown.SpinnerView.SetSelection(0);

            regionDropDown.SpinnerView.ItemSelected += (sender, e) =>
            {
                DoAutoRespond(e.Position);
            };


        }


        // Acts only on a real country: -1 (no selection) and 0 (the prompt) do nothing. For a
        // country it shows a Yes/No dialog that can't be cancelled without a choice.
        void DoAutoRespond(int position)
        {
            if (position == -1)
            {
                return;
            }
            if (position > 0)
            {
                // RegionList builds a fresh list on each access, in the same order as the adapter.
                // For example, position 2 gives GB / United Kingdom.
                var item = RegionList[position];

                var builder = new AlertDialogBuilder(this)
                {
                    AlertMode = AlertDialogBuilder.AlertType.YesNo
                };

                Action yesAction = () =>
                {
                    SQLite_Android sqlite = new SQLite_Android();

                    string strValue = sqlite.GetConnection().ExecuteScalar<string>("SELECT RegionCode FROM Region WHERE RegionID='REG'");

                    // Writes only when no region is stored: the table is emptied and one 'REG' row
                    // is inserted with the chosen code and name. If a region already exists it is
                    // kept, and the splash screen still opens.
                    if (string.IsNullOrEmpty(strValue))
                    {
                        sqlite.GetConnection().Execute("Delete From Region ");
                        // The two ? placeholders take the code and the name as bound parameters,
                        // in that order.
                        sqlite.GetConnection().Execute("INSERT INTO Region (RegionID,RegionCode,RegionName) Values ('REG',?,?)", item.CountryCode, item.CountryName);
                    }

                    StartActivity(new Intent(this, typeof(SplashActivity)));
                };

                Action noAction = () =>
                {
                    SQLite_Android sqlite = new SQLite_Android();
                    // Declining empties the Region table, so OnResume keeps showing the picker on
                    // later resumes.
                    sqlite.GetConnection().Execute("Delete From Region ");
                    builder.Show().Dismiss();
                };

                builder.SetCancelable(false)
                .SetPositiveButton(Resource.String.yes, (s, e) =>
                {
                    yesAction?.Invoke();
                })
                .SetNegativeButton(Resource.String.no, (s, e) =>
                {
                    noAction?.Invoke();
                });

                // Every occurrence of the text SELECT in the resource string is replaced by the
                // chosen name, for example 'Canada'.
                var message = GetString(Resource.String.local_alert_content).Replace("SELECT", item.CountryName);

                builder.SetMessage(message);
                builder.Show();
            }
        }

        // Builds a new list on each get: the prompt row first, then six countries in a fixed
        // order. Callers index it by spinner position, so reordering the entries here changes
        // which country a position stores.
        List<PickerData> RegionList
        {
            get
            {

                var regionList = new List<PickerData>();
                regionList.Clear();

                regionList.Add(new PickerData
                {
                    CountryCode = "SELECT",
                    CountryName = GetString(Resource.String.select_region)
                });

                regionList.Add(new PickerData
                {
                    CountryCode = "US",
                    CountryName = "United States"

                });

                regionList.Add(new PickerData
                {
                    CountryCode = "GB",
                    CountryName = "United Kingdom"
                });

                regionList.Add(new PickerData
                {
                    CountryCode = "CA",
                    CountryName = "Canada"
                });

                regionList.Add(new PickerData
                {
                    CountryCode = "FR",
                    CountryName = "France"
                });
                regionList.Add(new PickerData
                {
                    CountryCode = "DE",
                    CountryName = "Germany"
                });
                regionList.Add(new PickerData
                {
                    CountryCode = "IT",
                    CountryName = "Italy"
                });

                return regionList;
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // This runs on every resume, including the first one after OnCreate. Once a region is
            // saved, the picker is skipped and the app goes to the screen of the link that started
            // this screen (once), else to the splash screen, unless this resume follows OnNewIntent:
            // then the link's screen, already started, stays on top.
            string strValue = PineConeApp.Database(false).ExecuteScalar<string>("SELECT RegionCode FROM Region WHERE RegionID='REG'");

            if (!string.IsNullOrEmpty(strValue) && !linkRouted)
            {
                this.StartActivity(PrepareIntentByDeeplinking(sourceIntent) ?? new Intent(this, typeof(SplashActivity)));
                sourceIntent = null;
            }
            linkRouted = false;

        }
        // Used for links delivered to OnNewIntent, and takes the link's target if there is one.
        // Otherwise a logged-in panelist goes to the screen chosen by
        // PrepareNextActivityAfterLogin, and anyone else goes to login.
        Intent PrepareNextIntent(Intent intent)
        {
            Intent next = PrepareIntentByDeeplinking(intent);

            if (next == null)
            {
                if (DataProvider.IsPanelistLogged)
                {
                    next = PrepareNextActivityAfterLogin(intent, null, null);
                }
                else
                {

                    next = new Intent(this, typeof(LoginActivity));
                }
            }

            return next;
        }

        void StartNexActivity(Intent intent)
        {
            StartActivity(PrepareNextIntent(intent));
        }

        // Returns the screen for a view link, or null when the intent is absent, is not
        // ActionView, has no data or matches no route. The data string is tested with
        // case-sensitive substring checks in the order below, and the first match wins. For
        // example, a link holding both '#/Login' and '#/FAQ' opens login. Most routes need a
        // logged-in panelist and return null otherwise.
        Intent PrepareIntentByDeeplinking(Intent intent)
        {
            Intent next = null;
            if (intent != null && string.Equals(intent.Action, Intent.ActionView))
            {
                var data = intent.DataString;
                if (string.IsNullOrEmpty(data))
                {
                    return null;
                }

                if (data.Contains("#/ResetPassword"))
                {
                    // Hands the link data and DataProvider to AndroidUtilities before the reset
                    // screen opens in email-link mode.
                    AndroidUtilities.AddPasswordValidateLinkParam(data, DataProvider);
                    next = new Intent(this, typeof(ResetPasswordActivity)).PutExtra(ResetPasswordActivity.ExtraPasswordResetType, (int)ResetPasswordActivity.PasswordResetType.EmailLink);

                }
                else if (data.Contains("#/Login"))
                {
                    // Login and forgot-password links first run ClearUserData when a panelist is
                    // logged in; these two routes need no login.
                    if (DataProvider.IsPanelistLogged)
                    {
                        AndroidUtilities.ClearUserData(DataProvider, SelleLioManager);
                    }

                    next = new Intent(this, typeof(LoginActivity));
                }
                else if (data.Contains("#/ForgotPassword"))
                {
                    if (DataProvider.IsPanelistLogged)
                    {
                        AndroidUtilities.ClearUserData(DataProvider, SelleLioManager);
                    }

                    next = new Intent(this, typeof(ForgotUserActivity));
                }
                else if (data.Contains("#/About") ||
                    data.Contains("#/FAQ") ||
                    data.Contains("#/MembershipAgreement") ||
                    data.Contains("#/PrivacyPolicy") ||
                    data.Contains("#/SecurityNotice"))
                {
                    // Content pages open in WebViewActivity, and the inner checks pick the title
                    // string and page type. For example, '#/PrivacyPolicy' gives pp_title and
                    // PageNameType.PrivacyPolicy. With no logged-in panelist, next stays null.
                    if (DataProvider.IsPanelistLogged)
                    {
                        int contentTitle;
                        PageNameType pageNameType;
                        if (data.Contains("#/About"))
                        {
                            contentTitle = Resource.String.about_title;
                            pageNameType = PageNameType.About;
                        }
                        else if (data.Contains("#/FAQ"))
                        {
                            contentTitle = Resource.String.faq_screen_title;
                            pageNameType = PageNameType.FAQs;
                        }
                        else if (data.Contains("#/MembershipAgreement"))
                        {
                            contentTitle = Resource.String.ma_title;
                            pageNameType = PageNameType.MembershipAgreement;
                        }
                        else if (data.Contains("#/PrivacyPolicy"))
                        {
                            contentTitle = Resource.String.pp_title;
                            pageNameType = PageNameType.PrivacyPolicy;
                        }
                        else
                        {
                            contentTitle = Resource.String.sn_title;
                            pageNameType = PageNameType.SecurityNotice;
                        }

                        next = new Intent(this, typeof(WebViewActivity))
                                                  .PutExtra(ExtraActionBarTitle, GetString(contentTitle))
                                                  .PutExtra(WebViewActivity.ExtraWebViewSpecificOption, (int)WebViewActivity.WebViewSpecificOption.Content)
                                                  .PutExtra(WebViewActivity.ExtraWebViewContentPageType, (int)pageNameType);
                    }
                }
                else if (data.Contains("#/Unsubscribe"))
                {
                    if (DataProvider.IsPanelistLogged)
                    {
                        // Unsubscribe, like profile below, also needs the user not to be
                        // soft-unsubscribed; otherwise next stays null.
                        if (!DataProvider.IsUserSoftUnsibscribed)
                        {
                            next = new Intent(this, typeof(UnsubscribeActivity));
                        }
                    }
                }
                else if (data.Contains("#/ContactUs"))
                {
                    next = new Intent(this, typeof(ContactUsActivity));
                }
                else if (data.Contains("#/Forcesetup"))
                {
                    if (DataProvider.IsPanelistLogged)
                    {
                        // Marks both setup steps as required before opening the security question
                        // setup. SetupSecurityQuestionActivity clears the question flag on
                        // success.
                        DataProvider.PersistentSettings.SetBoolProperty(PineCone.Helper.Constants.PrefsSetupSecurityQuestionRequired, true);
                        DataProvider.PersistentSettings.SetBoolProperty(PineCone.Helper.Constants.PrefsSetupPhoneNumberRequired, true);
                        next = new Intent(this, typeof(SetupSecurityQuestionActivity));

                    }
                }
                else if (data.Contains("#/Dashboard"))
                {
                    if (DataProvider.IsPanelistLogged)
                    {
                        next = new Intent(this, typeof(HomeActivity));
                    }
                }
                else if (data.Contains("#/Surveys") ||
                         data.Contains("#/SurveyLogin"))
                {
                    if (DataProvider.IsPanelistLogged)
                    {
                        next = new Intent(this, typeof(SurveysActivity));
                    }
                }
                else if (data.Contains("#/profile"))
                {
                    // The match is lower-case 'profile', so a link containing '#/Profile' matches
                    // no route.
                    if (DataProvider.IsPanelistLogged)
                    {
                        if (!DataProvider.IsUserSoftUnsibscribed)
                        {
                            next = new Intent(this, typeof(ProfileActivity));
                        }
                    }
                }
                else if (data.Contains("#/RecentActivity"))
                {
                    if (DataProvider.IsPanelistLogged)
                    {
                        next = new Intent(this, typeof(RecentActivitiesActivity));
                    }
                }

                if (next != null)
                {
                    // Every routed link is flagged as a direct launch for its target screen.
                    next.PutExtra(ExtraDirectActivityLaunch, true);
                }
            }

            return next;
        }
    }
}
