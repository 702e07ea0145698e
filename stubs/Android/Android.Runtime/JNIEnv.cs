// Stand-in of Mono.Android's Android.Runtime.JNIEnv, JValue and JNINativeWrapper, working on the
// stand-in VM (Java.Interop.Jvm) instead of a JVM.
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        public static IntPtr NewString(string text) => Jvm.NewRef(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var s = (string)Jvm.Get(value);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                Jvm.Release(value);
            return s;
        }

        public static void DeleteLocalRef(IntPtr handle) => Jvm.Release(handle);

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (array_ptr == IntPtr.Zero)
                return null;
            var items = (object[])Jvm.Get(array_ptr);
            var array = Array.CreateInstance(element_type, items.Length);
            for (int i = 0; i < items.Length; i++)
                array.SetValue(items[i] is JavaInstance o ? Java.Lang.Object.GetObject(o.Handle, JniHandleOwnership.DoNotTransfer, element_type) : items[i], i);
            if (transfer != JniHandleOwnership.DoNotTransfer)
                Jvm.Release(array_ptr);
            return array;
        }

        // The [Register] name of a bound type; for another type its full name with '/'.
        public static string GetJniName(Type type)
            => type.GetCustomAttribute<RegisterAttribute>(false)?.Name ?? type.FullName.Replace('.', '/');

        public static IntPtr StartCreateInstance(string jniClassName, string signature, params JValue[] constructorParameters)
            => Jvm.NewObject(jniClassName).Handle;

        public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] constructorParameters)
        {
            fixed (JValue* p = constructorParameters)
                Jvm.Construct(instance, typeof(object), signature, (JniArgumentValue*)p);
        }

        /// <summary>
        /// The class argument is ignored in this stub, unlike JNI's GetMethodID, which looks the
        /// method up on that class and throws NoSuchMethodError when it is missing.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => Jvm.MethodId(name, signature);

        static object Call(IntPtr jobject, IntPtr jmethod, JValue* parms)
            => Jvm.Invoke(jobject, Jvm.MethodName(jmethod), (JniArgumentValue*)parms);

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => Convert.ToInt32(Call(jobject, jmethod, null));

        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => Convert.ToInt64(Call(jobject, jmethod, null));

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => Jvm.NewRef(Call(jobject, jmethod, null));

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Jvm.NewRef(Call(jobject, jmethod, parms));

        // The stand-in VM never dispatches a call back to a managed override, so a non-virtual
        // call is the same call.
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallIntMethod(jobject, jmethod);

        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallLongMethod(jobject, jmethod);

        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallVoidMethod(jobject, jmethod, parms);

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => CallObjectMethod(jobject, jmethod);

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => CallObjectMethod(jobject, jmethod, parms);
    }

    // Same layout as Java.Interop.JniArgumentValue.
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        /// <summary>
        /// Only int and long values fit this stub's JValue, unlike Mono.Android's, which also has
        /// constructors for bool, byte, char, short, float, double, IntPtr and IJavaObject.
        /// </summary>
        [FieldOffset(0)] int i;
        [FieldOffset(0)] long j;

        public JValue(int value) : this() { i = value; }
        public JValue(long value) : this() { j = value; }
    }

    public static class JNINativeWrapper
    {
        // Java never calls back into managed code here, so the delegate is returned as it is.
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }
}
