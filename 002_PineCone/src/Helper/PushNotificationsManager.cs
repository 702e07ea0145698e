using PineCone.Interface;

namespace PineCone.Helper
{
    /// <summary>
    /// Subscribes the device to the push topic of the member's panel country and language:
    /// PushNotificationsTopicFormat filled with PushNotificationsEnvironment, CountryId and
    /// LanguageId, e.g. "/topics/fcm-prod-gpms-bases-US-1".
    /// </summary>
    public class PushNotificationsManager
    {
        private readonly IDataProvider dataProvider;
        private readonly IPushNotificationsMgrImpl impl;

        public PushNotificationsManager(IDataProvider dataProvider, IPushNotificationsMgrImpl impl)
        {
            this.dataProvider = dataProvider;
            this.impl = impl;
        }

        public void SubscribeTopic()
        {
            this.impl.SubscribeTopic(this.Topic);
        }

        public void UnsubscribeTopic()
        {
            this.impl.UnsubscribeTopic(this.Topic);
        }

        private string Topic => string.Format(Constants.PushNotificationsTopicFormat, Constants.PushNotificationsEnvironment, this.dataProvider.CountryId, this.dataProvider.LanguageId);
    }
}
