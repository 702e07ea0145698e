// Stand-in of Mono.Android's Android.Util types that the app names: IAttributeSet (the attributes
// of a layout element), ComplexUnitType and DisplayMetrics (those of the stand-in device).
using Android.Runtime;

namespace Android.Util
{
    public interface IAttributeSet : IJavaObject
    {
        int AttributeCount { get; }
        string GetAttributeName(int index);
        string GetAttributeValue(int index);
        // The attribute's text as written in the layout ("@string/x" stays as it is).
        string GetAttributeValue(string namespaceURI, string name);
        bool GetAttributeBooleanValue(string namespaceURI, string attribute, bool defaultValue);
        int GetAttributeIntValue(string namespaceURI, string attribute, int defaultValue);
        // The id of a "@kind/name" reference.
        int GetAttributeResourceValue(string namespaceURI, string attribute, int defaultValue);
    }

    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density => 2.75f;
        public float ScaledDensity => 2.75f;
        public int WidthPixels => 1080;
        public int HeightPixels => 2160;
    }
}
