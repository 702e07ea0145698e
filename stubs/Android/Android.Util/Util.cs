// Stand-in of Mono.Android's Android.Util types that the app names: IAttributeSet (the attributes
// of a layout element), ComplexUnitType and DisplayMetrics (those of the stand-in device).
using Android.Runtime;

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject
    {
        // The attribute's text as written in the layout ("@string/x" stays as it is).
        string GetAttributeValue(string namespaceURI, string name);
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }

    public class DisplayMetrics : Java.Lang.Object
    {
    }
}
