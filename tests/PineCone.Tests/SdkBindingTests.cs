using System.Collections.Generic;
using Android.Content;
using Android.Support.V4.Content;
using Com.Sellelio.Consumer.Sdk;
using Com.Sellelio.Consumer.Sdk.Beans;
using Firebase.Messaging;
using Xunit;

namespace PineCone.Tests
{
    // The chat SDK's binding (001) run on the Android stand-in, and the SDK stand-in the app uses.
    public class SdkBindingTests
    {
        class TestContext : Context { }

        class Receiver : BroadcastReceiver
        {
            public readonly List<string> Actions = new List<string>();
            public override void OnReceive(Context context, Intent intent) => Actions.Add(intent.Action);
        }

        class UnreadCount : Java.Lang.Object, IUnreadCountCallback
        {
            public SellelioCallbackStatus Status;
            public int Count = -1;
            public void OnResult(SellelioCallbackStatus status, int count) => (Status, Count) = (status, count);
        }

        [Fact]
        public void BindingKeepsJavaObjectState()
        {
            var tag = new Tag("faq", "42", Tag.TaggedType.Article);
            Assert.Equal(("faq", "42"), (tag.TagName, tag.TaggedItemId));
            Assert.Same(Tag.TaggedType.Article, tag.TaggedItemType);
            tag.TagName = "help";
            Assert.Equal("help", tag.TagName);

            var user = new User();
            Assert.Same(user, user.SetEmail("a@b.example").SetRestoreId("r1"));
            Assert.Equal(("a@b.example", "r1"), (user.Email, user.RestoreId));

            var status = new MarketingMessageStatus.Builder().Clicked(2).MarketingId(7L).Build();
            Assert.Equal((2, 7L), (status.Clicked, status.MarketingId));

            Assert.Same(SellelioCallbackStatus.StatusSuccess, SellelioCallbackStatus.StatusSuccess);
            Assert.NotSame(SellelioCallbackStatus.StatusError, SellelioCallbackStatus.StatusSuccess);
            Assert.Same(SellelioCallbackStatus.StatusError, SellelioCallbackStatus.ValueOf("STATUS_ERROR"));
            Assert.Equal(2, SellelioCallbackStatus.Values().Length);
        }

        [Fact]
        public void SdkAnnouncesRestoreIdAndCountsUnreadMessages()
        {
            var context = new TestContext();
            var receiver = new Receiver();
            var filter = new IntentFilter();
            filter.AddAction("com.sellelio.consumer.sdk.UserRestoreIdGenerated");
            filter.AddAction("com.sellelio.consumer.sdk.MessageCountChanged");
            LocalBroadcastManager.GetInstance(context).RegisterReceiver(receiver, filter);
            try {
                Sellelio.ResetUser(context);
                var user = Sellelio.GetInstance(context).IdentifyUser("member1", null).User;
                Assert.False(string.IsNullOrEmpty(user.RestoreId));
                Assert.Equal(new[] { "com.sellelio.consumer.sdk.UserRestoreIdGenerated" }, receiver.Actions);

                var push = new RemoteMessage(new Dictionary<string, string> { ["source"] = "sellelio" });
                Assert.True(Sellelio.IsSellelioNotification(push));
                Assert.False(Sellelio.IsSellelioNotification(new RemoteMessage(new Dictionary<string, string>())));
                Sellelio.HandleFcmMessage(context, push);
                Assert.Equal("com.sellelio.consumer.sdk.MessageCountChanged", receiver.Actions[^1]);

                var callback = new UnreadCount();
                Sellelio.GetInstance(context).GetUnreadCountAsync(callback);
                Assert.Equal(1, callback.Count);
                Assert.Same(SellelioCallbackStatus.StatusSuccess, callback.Status);
            } finally {
                LocalBroadcastManager.GetInstance(context).UnregisterReceiver(receiver);
            }
        }
    }
}
