/*
 * Platform hook for subscribing to and unsubscribing from push-notification topics by name.
 */
namespace PineCone.Interface
{
	public interface IPushNotificationsMgrImpl
	{
		void SubscribeTopic(string topicName);
		void UnsubscribeTopic(string topicName);
	}
}
