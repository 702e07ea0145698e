// Stand-in of Xamarin.Essentials' DeviceInfo: the platform is Android.
namespace Xamarin.Essentials
{
    public readonly struct DevicePlatform
    {
        readonly string name;

        DevicePlatform(string name) { this.name = name; }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public override string ToString() => name;
    }

    public static class DeviceInfo
    {
        /// <summary>
        /// Always Android here; Essentials reports the running platform.
        /// </summary>
        public static DevicePlatform Platform => DevicePlatform.Android;
    }
}
