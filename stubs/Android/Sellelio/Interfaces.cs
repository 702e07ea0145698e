// Stand-in of the chat SDK's listener interfaces.
using Android.Runtime;
using Java.Interop;

namespace Com.Sellelio.Consumer.Sdk
{
    [Register("com/sellelio/consumer/sdk/SellelioUserInteractionListener", DoNotGenerateAcw = true)]
    public interface ISellelioUserInteractionListener : IJavaObject, IJavaPeerable
    {
        void OnUserInteraction();
        void OnUserLeaveHint();
    }

    [Register("com/sellelio/consumer/sdk/UnreadCountCallback", DoNotGenerateAcw = true)]
    public interface IUnreadCountCallback : IJavaObject, IJavaPeerable
    {
        void OnResult(SellelioCallbackStatus status, int count);
    }
}
