// Stand-in of the chat SDK's SellelioConfig: the app's id and key and its options, kept.
using Android.Runtime;

namespace Com.Sellelio.Consumer.Sdk
{
    [Register("com/sellelio/consumer/sdk/SellelioConfig", DoNotGenerateAcw = true)]
    public class SellelioConfig : Java.Lang.Object
    {
        public SellelioConfig(string appId, string appKey)
        {
            AppId = appId;
            AppKey = appKey;
        }

        internal string AppId { get; }
        internal string AppKey { get; }
        internal bool CameraCaptureEnabled { get; private set; }
        internal bool GallerySelectionEnabled { get; private set; }

        public SellelioConfig SetCameraCaptureEnabled(bool enabled)
        {
            CameraCaptureEnabled = enabled;
            return this;
        }

        public SellelioConfig SetGallerySelectionEnabled(bool enabled)
        {
            GallerySelectionEnabled = enabled;
            return this;
        }
    }
}
