using System.Collections.Generic;
using Android.App;
using Android.Content;
using PineCone.Helper;
using PineCone.Interface;

namespace PineCone.Droid
{
    public static class AndroidUtilities
    {
        /// <summary>
        /// What a member's sign-in stored; removing it signs the member out.
        /// </summary>
        private static readonly List<string> UserDataKeys = new List<string>
        {
            Constants.PrefsSessionId,
            Constants.PrefsUserId,
            Constants.PrefsUserEmail,
            Constants.PrefsPanelistId,
            Constants.PrefsNewUserIdFlag,
            Constants.PrefsFirstName,
            Constants.PrefsLastName,
            Constants.PrefsFullName,
            Constants.PrefsAccountLocked,
            Constants.PrefsPhoneNumber,
            Constants.PrefsLandlineNumber,
            Constants.PrefsSetupSecurityQuestionRequired,
            Constants.PrefsSetupPhoneNumberRequired,
            Constants.PrefsForcePhoneUpdateRequired,
            Constants.PrefsForcedResetPwdFlag,
            Constants.PrefsAskSecurityQuestionAfterLogin,
            Constants.PrefsSubscribeFlag,
            Constants.PrefsUnsubscriptionType,
            Constants.PrefsValidateSessionExpireInDays,
            Constants.PrefsCurrentlyUsedSecurityQuestionsList,
            Constants.PrefsRecentActivitiesShortList,
            Constants.PrefsRecentActivitiesFullList,
            Constants.PrefsSurveyAssignmentsList,
            Constants.PrefsSurveyAssignmentsTotalCount,
            Constants.PrefsSurveyRedirectLink,
            Constants.PrefsSurveyHistoryList,
            Constants.PrefsSurveyHistoryTotalCount,
            Constants.PrefsRewardsBalancePoint,
            Constants.PrefsRewardSSORedirectLink,
            Constants.PrefsContactUsSelleLioRestoreId,
            Constants.PrefsPostalAddress,
            Constants.PrefsDemographicsData,
            Constants.PrefsHousholdComposition,
            Constants.PrefsDemographicAvailabilityInfo
        };

        public static void ClearUserData(IDataProvider dataProvider, SelleLioManager selleLioManager)
        {
            selleLioManager?.ResetUserData();
            dataProvider.PersistentSettings.RemovePropertyKeysSet(UserDataKeys);
        }

        /// <summary>
        /// Keeps the password-reset link for the reset screen, which reads its parameters.
        /// </summary>
        public static void AddPasswordValidateLinkParam(string link, IDataProvider dataProvider)
        {
            dataProvider.PersistentSettings.SetProperty(Constants.PrefsResetPassowrdLinkFlag, link);
        }

        /// <summary>
        /// The removable storages: name and path of each app folder beyond the primary one.
        /// </summary>
        public static IDictionary<string, string> GetExternalStorages()
        {
            var storages = new Dictionary<string, string>();
            var folders = Application.Context.GetExternalFilesDirs(null);
            for (int i = 1; i < folders.Length; i++)
            {
                if (folders[i] != null)
                {
                    storages["Removable" + i] = folders[i].AbsolutePath;
                }
            }

            return storages;
        }

        public static bool IsTablet(Context context)
        {
            return context.Resources.Configuration.SmallestScreenWidthDp >= 600;
        }

        /// <summary>
        /// Only the last four digits shown, e.g. "******0101"; a missing number reads as such.
        /// </summary>
        public static string FormatPhoneNumberWithMask(Context context, string phoneNumber)
        {
            if (string.IsNullOrEmpty(phoneNumber))
            {
                return context.GetString(Resource.String.my_profile_empty_phone_number_mask);
            }

            return string.Format(context.GetString(Resource.String.my_profile_existed_phone_number_mask_format), phoneNumber.Substring(System.Math.Max(0, phoneNumber.Length - 4)));
        }

        /// <summary>
        /// The name before the @ hidden but for its first letter, e.g. "a***@mail.example"; a
        /// missing address reads as such.
        /// </summary>
        public static string FormatEmailIdWithMask(Context context, string emailId)
        {
            if (string.IsNullOrEmpty(emailId))
            {
                return context.GetString(Resource.String.my_profile_empty_email_id_mask);
            }

            int at = emailId.IndexOf('@');
            return at <= 0 ? emailId : string.Format(context.GetString(Resource.String.my_profile_existed_email_id_mask_format), emailId.Substring(0, 1), emailId.Substring(at));
        }
    }
}
