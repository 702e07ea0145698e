/*
 * Keeps the device's Firebase registration token current. On each refresh it reads the token,
 * stores it in persistent settings, raises a changed flag when it differs from the stored value,
 * and passes it to the Sellelio SDK. Exceptions during the refresh are caught and written to the
 * console log.
 */
using System;
using System.Net.NetworkInformation;
using Android.App;
using Android.Runtime;
using Android.Util;
using Com.Sellelio.Consumer.Sdk;
using Firebase.Iid;
using PineCone.Helper;
using PineCone.Interface;

using Log = System.Diagnostics.Debug;

namespace PineCone.Droid {
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class FirebaseIIDService : FirebaseInstanceIdService {
        // Called by Firebase when the instance token is created or rotated; the token read here
        // may still be null or empty, which ValidateFCMToken only logs.
        public override void OnTokenRefresh() {
            try {
                string token = FirebaseInstanceId.Instance.Token;
                ValidateFCMToken(token);
            }
            catch (Exception e) {
                Utilities.ConsoleLog($@"FirebaseIIDService - AttemptToObtainFCMToken():
                    Error receiveing device token with error = {e}");
            }
        }

        /** Validate or send it if doesn't exist. */
        private void ValidateFCMToken(string token) {
            if (!string.IsNullOrEmpty(token)) {
                IDataProvider dataProvider = (ApplicationContext as PineConeApp).DataProvider;

                string oldToken = dataProvider.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_FCM_TOKEN");
                // String.Equals with a null argument returns false, so a missing stored token also
                // sets the flag; this code only ever sets the flag to true and never clears it.
                if (!token.Equals(oldToken)) {
                    // token changed - the app needs to update services with this info
                    dataProvider.PersistentSettings.SetBoolProperty("com.caltavia.pineconeresearchPREFS_HAS_FCM_TOKEN_CHANGED", true);
                }

                // save token
                dataProvider.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_FCM_TOKEN", token);

                // log token update
                Utilities.ConsoleLog("FirebaseIIDService - ValidateFCMToken(): token received");

                // server notification about device token
                SendRegistrationTokenToServices(token);
            }
            else {
                // Nothing is stored or sent for an empty token, so the previously saved token
                // stays in place.
                Utilities.ConsoleLog($@"FirebaseIIDService - ValidateFCMToken():
                    Empty token came for validation");
            }
        }

        /** Send token to sellelio's server. */
        private void SendRegistrationTokenToServices(string token) {
            // Sent to Sellelio on every refresh, changed or not.
            Sellelio.GetInstance(this).SetPushRegistrationToken(token);
        }
    }
}
