/*
 * Connects the app to the chat SDK. Constructing a manager initialises the SDK, and
 * RegisterReceiver starts listening for two local broadcasts from it. A restore-id broadcast leads
 * to CheckSelleLioRestoreId, which stores the id in persistent settings if none is stored yet. A
 * count broadcast starts an asynchronous unread-count query whose OnResult callback passes the
 * number to every added listener. InitializeUser and ResetUserData share a flag so the user is
 * identified at most once until reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Com.Sellelio.Consumer.Sdk;
using static PineCone.Droid.SelleLioManager;
using Java.Lang;
using PineCone.Helper;
using PineCone.Interface;
using Android.Telephony;

namespace PineCone.Droid
{
    /// <summary>
    /// Wraps the Sellelio SDK: it identifies the user once per session, keeps the restore id in
    /// persistent settings, and passes unread counts on to listeners.
    /// </summary>
    public class SelleLioManager: Java.Lang.Object, IUnreadCountCallback
    {
        public interface IOnSelleLioActionListener
        {
            void OnUnreadMessageCountUpdated(int unreadCount);
        }

        class SellelioBroadcastReceiver: BroadcastReceiver
        {
            /// <summary>
            /// The receiver holds its manager weakly. Once the manager is collected, Register,
            /// Unregister and OnReceive all do nothing.
            /// </summary>
            readonly PineconeWeakReference<SelleLioManager> wManager;

            public void Register()
            {
                var manager = wManager.Target;
                if (manager != null)
                {
                    var filter = new IntentFilter();
                    filter.AddAction("com.sellelio.consumer.sdk.UserRestoreIdGenerated");
                    filter.AddAction("com.sellelio.consumer.sdk.MessageCountChanged");
                    // Registration goes through the in-process local broadcast manager, so only
                    // broadcasts sent through that same manager are received.
                    Android.Support.V4.Content.LocalBroadcastManager.GetInstance(manager.context).RegisterReceiver(this, filter);
                }
            }

            public void Unregister()
            {
                var manager = wManager.Target;
                if (manager != null)
                {
                    Android.Support.V4.Content.LocalBroadcastManager.GetInstance(manager.context).UnregisterReceiver(this);
                }
            }

            public override void OnReceive(Context context, Intent intent)
            {
                Utilities.ConsoleLog("[SellelioBroadcastReceiver] OnReceive: " + intent.Action);

                var manager = wManager.Target;
                if (manager != null)
                {
                    if ("com.sellelio.consumer.sdk.UserRestoreIdGenerated".Equals(intent.Action))
                    {
                        // Only the two registered actions are acted on; any other action is logged
                        // and ignored.
                        manager.CheckSelleLioRestoreId();
                    }
                    else if ("com.sellelio.consumer.sdk.MessageCountChanged".Equals(intent.Action))
                    {
                        manager.CheckSelleLioUnreadMessagesCount();
                    }
                }
            }

            public SellelioBroadcastReceiver(SelleLioManager manager)
            {
                wManager = new PineconeWeakReference<SelleLioManager>(manager);
            }
        }

        /// <summary>
        /// Listeners are kept in add order and may appear more than once, and Remove takes out only
        /// the first matching entry.
        /// </summary>
        private List<IOnSelleLioActionListener> onSelleLioActionListeners = new List<IOnSelleLioActionListener>();

        /// <summary>
        /// The callback status is not checked: the count is passed to each listener whatever the
        /// status.
        /// </summary>
        public void OnResult(SellelioCallbackStatus sellelioCallbackStatus, int unreadCount)
        {
            if (onSelleLioActionListeners.Any())
            {
                onSelleLioActionListeners.ForEach(l => l.OnUnreadMessageCountUpdated(unreadCount));
            }
        }

        PineCone.Interface.IDataProvider dataProvider;
        Context context;
        SellelioBroadcastReceiver receiver;
        bool isUserInitialized;

        public SelleLioManager(IDataProvider dataProvider, Context context)
        {
            this.dataProvider = dataProvider;
            this.context = context;
            this.receiver = new SellelioBroadcastReceiver(this);

            // Sellelio init runs on each construction, so each new manager re-initialises the SDK
            // singleton.
            SellelioConfig config = new SellelioConfig("YOUR_SELLELIO_APP_ID", "YOUR_SELLELIO_APP_KEY");
            config.SetCameraCaptureEnabled(true);
            config.SetGallerySelectionEnabled(true);
            Sellelio.GetInstance(context).Init(config);
        }

        public void AddOnSelleLioActionListener(IOnSelleLioActionListener listener)
        {
            onSelleLioActionListeners.Add(listener);
        }

        public void RemoveOnSelleLioActionListener(IOnSelleLioActionListener listener)
        {
            onSelleLioActionListeners.Remove(listener);
        }

        public void InitializeUser()
        {
            // The flag makes repeat calls do nothing until ResetUserData clears it, so profile
            // changes made in between are not sent.
            if (!isUserInitialized)
            {
                string userId = dataProvider.UserId;
                // The stored restore id lets IdentifyUser reconnect to earlier conversations. When
                // it is empty, the SDK later broadcasts a new id, and CheckSelleLioRestoreId
                // saves it.
                string selleLioRestoreId = dataProvider.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_CONTACT_US_FRESH_CHAT_RESTORE_ID");
                SellelioUser sellelioUser = Sellelio.GetInstance(context).IdentifyUser(userId, selleLioRestoreId).User;

                string subscriberId = null;
                string countryCode = null;
                (subscriberId,countryCode) = Utilities.ParsePhoneNumber(dataProvider.ExistedPhoneNumber);

                // The setters are chained on the user object returned by IdentifyUser, and SetUser
                // then sends the completed profile to the SDK.
                sellelioUser.SetFirstName(dataProvider.UserFirstName).SetLastName(dataProvider.UserLastName).SetEmail(dataProvider.UserEmail).SetPhone(subscriberId, countryCode);

                Sellelio.GetInstance(context).SetUser(sellelioUser);

                isUserInitialized = true;
            }
        }

        public void CheckSelleLioRestoreId()
        {
            string selleLioRestoreId = dataProvider.PersistentSettings.GetProperty("com.caltavia.pineconeresearchPREFS_CONTACT_US_FRESH_CHAT_RESTORE_ID");
            // An id already in settings is never replaced; the SDK's current id is copied only
            // when nothing is stored, and only if it is not empty.
            if (string.IsNullOrEmpty(selleLioRestoreId))
            {
                string restoreId = Sellelio.GetInstance(context).User.RestoreId;
                if (!string.IsNullOrEmpty(restoreId))
                {
                    dataProvider.PersistentSettings.SetProperty("com.caltavia.pineconeresearchPREFS_CONTACT_US_FRESH_CHAT_RESTORE_ID", restoreId);
                }
            }
        }

        public void CheckSelleLioUnreadMessagesCount()
        {
            // The count arrives later through OnResult on this object, not as a return value.
            Sellelio.GetInstance(context).GetUnreadCountAsync(this);
        }

        public void ShowConversations()
        {
            Sellelio.ShowConversations(context);
        }

        public void ResetUserData()
        {
            // The SDK reset runs only after a successful InitializeUser, and clearing the flag
            // lets the next InitializeUser identify the user again.
            if (isUserInitialized)
            {
                Sellelio.ResetUser(context);
                isUserInitialized = false;
            }
        }

        public void RegisterReceiver()
        {
            receiver.Register();
        }

        public void UnregisterReceiver()
        {
            receiver.Unregister();
        }
    }
}
