// Stand-in of Mono.Android's Android.Graphics types that the app names: Color, Rect, Paint,
// Typeface, TypefaceStyle, Bitmap and Drawable (nothing is drawn).
namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb) { this.argb = argb; }

        public int ToArgb() => argb;

        public override string ToString() => $"#{argb:X8}";
    }

    public class Rect : Java.Lang.Object
    {
        public Rect() { }

        public Rect(int left, int top, int right, int bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public int Left { get; set; }
        public int Top { get; set; }
        public int Right { get; set; }
        public int Bottom { get; set; }

        public int Width() => Right - Left;

        public int Height() => Bottom - Top;
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    public class Typeface : Java.Lang.Object
    {
        internal Typeface() { }
    }

    public class Paint : Java.Lang.Object
    {
        public bool UnderlineText { get; set; }
    }

    public class Bitmap : Java.Lang.Object
    {
        internal Bitmap() { }
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        internal Drawable() { }
    }
}
