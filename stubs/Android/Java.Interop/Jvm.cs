// Stand-in of the Java VM behind JNI. A handle names a Java value: an object (JavaInstance, one
// stable handle each, linked to its managed peer), or a string, array or java.util collection
// (a fresh handle per reference, dropped by DeleteLocalRef or a TransferLocalRef read).
// A plain object keeps its state in Fields: setX/getX/isX, builder methods and build().
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Interop
{
    sealed class JavaInstance
    {
        public JavaInstance(string javaClass) { Class = javaClass; }

        public readonly string Class;
        public IntPtr Handle;
        public Java.Lang.Object Peer;
        public string EnumName;
        public readonly Dictionary<string, object> Fields = new Dictionary<string, object>();
    }

    static unsafe class Jvm
    {
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object>();
        static readonly Dictionary<string, JavaInstance> classes = new Dictionary<string, JavaInstance>();
        static readonly Dictionary<string, JavaInstance> constants = new Dictionary<string, JavaInstance>();
        static readonly List<string> methodIds = new List<string>();
        static long next = 0x1000;

        public static IntPtr NewRef(object value)
        {
            if (value == null)
                return IntPtr.Zero;
            lock (gate) {
                var h = value is JavaInstance o ? o.Handle : (IntPtr)(++next);
                refs[h] = value;
                return h;
            }
        }

        public static object Get(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                return refs.TryGetValue(handle, out var v) ? v : throw new ArgumentException($"0x{handle:x} is not a live Java reference");
        }

        public static JavaInstance Instance(IntPtr handle) => (JavaInstance)Get(handle);

        // DeleteLocalRef: an object keeps its handle; a string, array or collection reference goes.
        public static void Release(IntPtr handle)
        {
            lock (gate)
                if (refs.TryGetValue(handle, out var v) && v is not JavaInstance)
                    refs.Remove(handle);
        }

        public static void Forget(IntPtr handle)
        {
            lock (gate)
                if (refs.Remove(handle, out var v) && v is JavaInstance o)
                    o.Peer = null;
        }

        public static JavaInstance NewObject(string javaClass)
        {
            var o = new JavaInstance(javaClass);
            lock (gate)
                refs[o.Handle = (IntPtr)(++next)] = o;
            return o;
        }

        public static void SetPeer(IntPtr handle, Java.Lang.Object peer)
        {
            var o = Instance(handle);
            lock (gate)
                o.Peer = peer;
        }

        public static JavaInstance ClassObject(string name)
        {
            lock (gate)
                if (classes.TryGetValue(name, out var c))
                    return c;
            var k = NewObject("java/lang/Class");
            k.Fields["Name"] = name.Replace('/', '.');
            lock (gate)
                return classes.TryAdd(name, k) ? k : classes[name];
        }

        public static JavaInstance Constant(string javaClass, string name)
        {
            lock (gate)
                if (constants.TryGetValue(javaClass + "." + name, out var c))
                    return c;
            var k = NewObject(javaClass);
            k.EnumName = name;
            lock (gate)
                return constants.TryAdd(javaClass + "." + name, k) ? k : constants[javaClass + "." + name];
        }

        public static string Describe(IntPtr handle)
        {
            var o = Instance(handle);
            return o.EnumName ?? $"{o.Class.Replace('/', '.')}@{handle:x}";
        }

        /// <summary>
        /// Each call adds an entry, so asking twice for the same method gives two different IDs; a
        /// real VM gives one ID per method.
        /// </summary>
        public static IntPtr MethodId(string name, string signature)
        {
            lock (gate) {
                methodIds.Add(name + "." + signature);
                return (IntPtr)methodIds.Count;
            }
        }

        public static string MethodName(IntPtr methodId)
        {
            lock (gate)
                return methodIds[(int)methodId - 1];
        }

        // "(Ljava/lang/String;ZI)V" -> "Ljava/lang/String;", "Z", "I"
        static List<string> ParameterTypes(string signature)
        {
            var types = new List<string>();
            for (int i = 1; signature[i] != ')';) {
                int start = i;
                while (signature[i] == '[')
                    i++;
                i = (signature[i] == 'L' ? signature.IndexOf(';', i) : i) + 1;
                types.Add(signature.Substring(start, i - start));
            }
            return types;
        }

        static object[] Arguments(List<string> types, JniArgumentValue* p)
            => types.Select((t, n) => t[0] switch {
                'Z' => (object)p[n].z,
                'J' => p[n].j,
                'L' or '[' => Get(p[n].l),
                _ => p[n].i,
            }).ToArray();

        static string Key(string name)
        {
            foreach (var prefix in new[] { "get", "set", "is" })
                if (name.Length > prefix.Length && name.StartsWith(prefix, StringComparison.Ordinal) && char.IsUpper(name[prefix.Length]))
                    return name.Substring(prefix.Length);
            return char.ToUpperInvariant(name[0]) + name.Substring(1);
        }

        // The Java constructor keeps each argument as the state that a getter of the bound type
        // returns: the first unused getter, in the binding's order, whose type is the argument's.
        // An argument that no getter takes is kept as "arg<n>".
        public static void Construct(IntPtr self, Type boundType, string signature, JniArgumentValue* parameters)
        {
            var types = ParameterTypes(signature);
            var args = Arguments(types, parameters);
            var getters = boundType.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                .OrderBy(p => p.MetadataToken)
                .Select(p => p.GetMethod?.GetCustomAttribute<RegisterAttribute>())
                .Where(r => r?.Signature != null && r.Signature.StartsWith("()", StringComparison.Ordinal))
                .ToList();
            var o = Instance(self);
            lock (gate)
                for (int n = 0; n < args.Length; n++) {
                    var g = getters.FirstOrDefault(r => r.Signature == "()" + types[n]);
                    getters.Remove(g);
                    o.Fields[g == null ? "arg" + n : Key(g.Name)] = args[n];
                }
        }

        // An instance method: setX(v) and a builder's x(v) keep v (returning this when they return
        // an object); getX()/isX()/x() return what was kept; build() makes the built object.
        public static object Invoke(IntPtr self, string encodedMember, JniArgumentValue* parameters)
        {
            int dot = encodedMember.IndexOf('.');
            string name = encodedMember.Substring(0, dot), signature = encodedMember.Substring(dot + 1);
            var args = Arguments(ParameterTypes(signature), parameters);
            string returns = signature.Substring(signature.IndexOf(')') + 1);
            var o = Instance(self);
            object result = null;
            lock (gate) {
                // The built object takes its class from the return descriptor without the leading
                // L and trailing ;, so Lcom/a/B; gives com/a/B, and it gets a copy of every kept
                // field; a real VM would run the builder's own code instead.
                if (name == "build" && args.Length == 0) {
                    var built = new JavaInstance(returns.Substring(1, returns.Length - 2));
                    foreach (var field in o.Fields)
                        built.Fields[field.Key] = field.Value;
                    refs[built.Handle = (IntPtr)(++next)] = built;
                    return built;
                }
                // A call with two or more arguments, or a one-argument get or is method, keeps
                // nothing and falls through to the default below: false, 0L, 0 or null by return
                // type; a real VM runs the method body.
                if (args.Length == 0)
                    o.Fields.TryGetValue(Key(name), out result);
                else if (args.Length == 1 && !name.StartsWith("get", StringComparison.Ordinal) && !name.StartsWith("is", StringComparison.Ordinal)) {
                    o.Fields[Key(name)] = args[0];
                    result = returns == "V" ? null : o;
                }
            }
            return result ?? returns[0] switch { 'Z' => false, 'J' => 0L, 'I' or 'S' or 'B' or 'C' => 0, _ => null };
        }

        // A Java enum's values() and valueOf(String); its constants are the static fields that
        // the bound type declares.
        public static object InvokeStatic(JniPeerMembers members, string encodedMember, JniArgumentValue* parameters)
        {
            var type = members.ManagedPeerType;
            var names = type.GetProperties(BindingFlags.Static | BindingFlags.Public)
                .Where(p => p.PropertyType == type)
                .Select(p => p.GetCustomAttribute<RegisterAttribute>()?.Name)
                .Where(n => n != null)
                .ToList();
            var name = encodedMember.Substring(0, encodedMember.IndexOf('.'));
            if (name == "values")
                return names.Select(n => Constant(members.JniPeerTypeName, n)).ToArray();
            if (name == "valueOf") {
                // A null name throws ArgumentNullException here, where Java throws
                // NullPointerException; an unknown name throws ArgumentException in place of
                // Java's IllegalArgumentException.
                var constant = (string)Get(parameters[0].l) ?? throw new ArgumentNullException("name");
                return names.Contains(constant) ? Constant(members.JniPeerTypeName, constant)
                    : throw new ArgumentException($"No enum constant {members.JniPeerTypeName.Replace('/', '.')}.{constant}");
            }
            throw new NotSupportedException(encodedMember);
        }
    }
}
