// Stand-in of Mono.Android's Resources and Configuration: the app's strings, colors and dimensions
// from its Resources/values/*.xml by the names of its Resource class; drawables are blank. The
// display is that of the stand-in device (1080 x 2160 pixels, density 2.75).
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.StandIn;
using Android.Util;

namespace Android.Content.Res
{
    public class Resources : Java.Lang.Object
    {
        readonly ResourceTable table;

        internal Resources(ResourceTable table) { this.table = table; }

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();

        public Configuration Configuration { get; } = new Configuration();

        public string GetString(int id) => table.Text(id).ToString();

        // Java format arguments: %s, %d, %1$s ... (the text as it is when none are given).
        public string GetString(int id, params Java.Lang.Object[] formatArgs)
            => formatArgs == null || formatArgs.Length == 0 ? GetString(id) : ResourceTable.JavaFormat(GetString(id), formatArgs);

        public string GetText(int id) => GetString(id);

        // Keeps the string's <annotation> (and <b>, <i>) spans.
        public Java.Lang.ICharSequence GetTextFormatted(int id) => table.Text(id);

        public Color GetColor(int id) => new Color(table.Color(id));

        public Color GetColor(int id, Theme theme) => GetColor(id);

        public float GetDimension(int id) => table.Dimension(id);

        public Drawable GetDrawable(int id) => new Drawable();

        public class Theme : Java.Lang.Object
        {
            internal Theme() { }
        }

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string message) : base(message) { }
        }
    }

    public class Configuration : Java.Lang.Object
    {
        public int SmallestScreenWidthDp => 392;
    }
}
