// Stand-in of the chat SDK's conversations screen: a blank screen, Back closes it.
using Android.App;

namespace Com.Sellelio.Consumer.Sdk
{
    public class ConversationsActivity : Activity
    {
    }
}
