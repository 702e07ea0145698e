// Stand-in of Fabric and Crashlytics: they keep what they are given and send nothing.
using System.Collections.Generic;
using Android.Content;

namespace Fabric
{
    public abstract class Kit : Java.Lang.Object { }

    public sealed class Fabric : Java.Lang.Object
    {
        Fabric(Kit[] kits) { Kits = kits; }

        internal IReadOnlyList<Kit> Kits { get; }

        public static Fabric With(Context context, params Kit[] kits) => new Fabric(kits);
    }
}

namespace Crashlytics
{
    public sealed class Crashlytics : global::Fabric.Kit
    {
        internal static bool HandlesManagedExceptions { get; private set; }

        public static void HandleManagedExceptions(bool handle) => HandlesManagedExceptions = handle;
    }
}
