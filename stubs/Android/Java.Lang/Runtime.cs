// Stand-in of Mono.Android's Java.Lang.Runtime (the VM's heap is the .NET heap), ClassLoader and
// the SuppressWarnings annotation.
using System;

namespace Java.Lang
{
    public sealed class Runtime : Object
    {
        static readonly Runtime runtime = new Runtime();

        Runtime() { }

        public static Runtime GetRuntime() => runtime;

        public long TotalMemory() => Math.Max(GC.GetGCMemoryInfo().HeapSizeBytes, GC.GetTotalMemory(false));

        public long FreeMemory() => Math.Max(0, TotalMemory() - GC.GetTotalMemory(false));
    }

    public class ClassLoader : Object { }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class SuppressWarningsAttribute : Attribute { }
}
