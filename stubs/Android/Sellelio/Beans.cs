// Stand-in of the chat SDK's bean classes that 001's binding names but does not hold: peers of
// the SDK's Java objects, whose state the stand-in VM keeps.
using System;
using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk.Beans.Fragment
{
    [Register("com/sellelio/consumer/sdk/beans/fragment/MessageFragment", DoNotGenerateAcw = true)]
    public class MessageFragment : Java.Lang.Object
    {
        protected MessageFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Sellelio.Consumer.Sdk.Beans
{
    [Register("com/sellelio/consumer/sdk/beans/Csat", DoNotGenerateAcw = true)]
    public class Csat : Java.Lang.Object
    {
        protected Csat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/sellelio/consumer/sdk/beans/Participant", DoNotGenerateAcw = true)]
    public class Participant : Java.Lang.Object
    {
        protected Participant(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/sellelio/consumer/sdk/beans/MessageMaskingConfig", DoNotGenerateAcw = true)]
    public class MessageMaskingConfig : Java.Lang.Object
    {
        protected MessageMaskingConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}

namespace Com.Sellelio.Consumer.Sdk.Beans.Config
{
    [Register("com/sellelio/consumer/sdk/beans/config/ConversationConfig", DoNotGenerateAcw = true)]
    public class ConversationConfig : Java.Lang.Object
    {
        protected ConversationConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/sellelio/consumer/sdk/beans/config/CsatConfig", DoNotGenerateAcw = true)]
    public class CsatConfig : Java.Lang.Object
    {
        protected CsatConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/sellelio/consumer/sdk/beans/config/RefreshIntervals", DoNotGenerateAcw = true)]
    public class RefreshIntervals : Java.Lang.Object
    {
        protected RefreshIntervals(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("com/sellelio/consumer/sdk/beans/config/UserAuthConfig", DoNotGenerateAcw = true)]
    public class UserAuthConfig : Java.Lang.Object
    {
        protected UserAuthConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
