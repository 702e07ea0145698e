// Stand-in of Java.Interop.JniPeerMembers: a bound class's constructors, methods and static
// fields, carried out on the stand-in VM (Jvm) instead of through JNI.
using System;
using Android.Runtime;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        JniType jniPeerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }
        public Type ManagedPeerType { get; }
        public JniType JniPeerType => jniPeerType ??= new JniType(JniPeerTypeName);
        public JniInstanceMethods InstanceMethods { get; }
        public JniStaticMethods StaticMethods { get; }
        public JniStaticFields StaticFields { get; }

        public sealed unsafe class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members) { this.members = members; }

            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
                => new JniObjectReference(Jvm.NewObject(JNIEnv.GetJniName(declaringType)).Handle);

            // The Java constructor runs here: it keeps its arguments (see Jvm.Construct).
            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
                => Jvm.Construct(self.PeerReference.Handle, members.ManagedPeerType, constructorSignature, parameters);

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => new JniObjectReference(Jvm.NewRef(Jvm.Invoke(self.PeerReference.Handle, encodedMember, parameters)));

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Jvm.Invoke(self.PeerReference.Handle, encodedMember, parameters);

            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Convert.ToInt64(Jvm.Invoke(self.PeerReference.Handle, encodedMember, parameters));

            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Convert.ToInt32(Jvm.Invoke(self.PeerReference.Handle, encodedMember, parameters));

            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Convert.ToBoolean(Jvm.Invoke(self.PeerReference.Handle, encodedMember, parameters));

            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => InvokeVirtualObjectMethod(encodedMember, self, parameters);

            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => InvokeVirtualInt32Method(encodedMember, self, parameters);

            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => InvokeVirtualBooleanMethod(encodedMember, self, parameters);
        }

        // Static methods of the class: those of a Java enum, values() and valueOf(String).
        public sealed unsafe class JniStaticMethods
        {
            readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members) { this.members = members; }

            /// <summary>
            /// Only values() and valueOf(String) work here, and any other name throws
            /// NotSupportedException in Jvm; the real class can call any static method.
            /// </summary>
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
                => new JniObjectReference(Jvm.NewRef(Jvm.InvokeStatic(members, encodedMember, parameters)));
        }

        // Static fields of the class: the constants of a Java enum, one object each.
        public sealed class JniStaticFields
        {
            readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members) { this.members = members; }

            /// <summary>
            /// Every static object field reads as an enum-style constant named by the text before
            /// the dot, made once per class and name; the real class returns the field's actual
            /// value.
            /// </summary>
            public JniObjectReference GetObjectValue(string encodedMember)
                => new JniObjectReference(Jvm.NewRef(Jvm.Constant(members.JniPeerTypeName, encodedMember.Substring(0, encodedMember.IndexOf('.')))));
        }
    }
}
