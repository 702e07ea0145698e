// Stand-in of the Android support library v4: NotificationCompat, ContextCompat and
// ResourcesCompat.
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace Android.Support.V4.App
{
    public class NotificationCompat : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            readonly Notification notification = new Notification();

            public Builder(Context context) { }

            public Builder(Context context, string channelId) { notification.ChannelId = channelId; }

            /// <summary>
            /// The icon is ignored, as is the color below, unlike Android, which stores both in the
            /// notification.
            /// </summary>
            public Builder SetSmallIcon(int icon) => this;

            public Builder SetColor(int argb) => this;

            public Builder SetStyle(Style style)
            {
                if (style is BigTextStyle big && big.Text != null)
                    notification.Text = big.Text;
                return this;
            }

            public Builder SetContentTitle(string title)
            {
                notification.Title = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                // Text from an earlier call or a BigTextStyle is kept, unlike Android, where each
                // call replaces the content text and the big text stays with the style.
                notification.Text ??= text;
                return this;
            }

            public Builder SetAutoCancel(bool autoCancel)
            {
                notification.AutoCancel = autoCancel;
                return this;
            }

            public Builder SetContentIntent(PendingIntent intent)
            {
                notification.ContentIntent = intent;
                return this;
            }

            public Builder SetChannelId(string channelId)
            {
                notification.ChannelId = channelId;
                return this;
            }

            public Notification Build() => new Notification {
                Title = notification.Title, Text = notification.Text, AutoCancel = notification.AutoCancel,
                ContentIntent = notification.ContentIntent, ChannelId = notification.ChannelId,
            };
        }

        public abstract class Style : Java.Lang.Object { }

        public class BigTextStyle : Style
        {
            internal string Text { get; private set; }

            public BigTextStyle BigText(string cs)
            {
                Text = cs;
                return this;
            }
        }
    }
}

namespace Android.Support.V4.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id).ToArgb();

        public static Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
    }
}

namespace Android.Support.V4.Content.Res
{
    public class ResourcesCompat : Java.Lang.Object
    {
        public static int GetColor(Resources res, int id, Resources.Theme theme) => res.GetColor(id).ToArgb();
    }
}
