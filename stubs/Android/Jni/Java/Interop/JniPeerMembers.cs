// Stand-in for Java.Interop.JniPeerMembers (stubs/Android): the Java type a bound managed type stands for, and
// the calls to its constructors and methods by "name.(signature)", handed to the stand-in VM (JavaVm).
using System;
using Android.Runtime;

namespace Java.Interop
{
    public partial class JniPeerMembers
    {
        JniType peerType;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
            : this(jniPeerTypeName, managedPeerType, false)
        {
        }

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            IsInterface = isInterface;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public bool IsInterface { get; }

        public JniType JniPeerType => peerType ?? (peerType = new JniType(JniPeerTypeName));

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        internal static unsafe void Split(string encodedMember, out string name, out string signature)
        {
            int dot = encodedMember.IndexOf(".(", StringComparison.Ordinal);
            if (dot < 0)
                throw new ArgumentException("expected \"name.(signature)\"", nameof(encodedMember));
            name = encodedMember.Substring(0, dot);
            signature = encodedMember.Substring(dot + 1);
        }

        // The binding code hands JniArgumentValue* or JValue* (one layout), or null.
        internal static unsafe JValue[] Args(string signature, void* parameters)
        {
            return JNIEnv.Args(signature, (JValue*)parameters);
        }
    }

    public sealed partial class JniType
    {
        public JniType(string name)
        {
            Name = name;
            PeerReference = new JniObjectReference(JavaVm.FindClass(name));
        }

        public string Name { get; }

        public JniObjectReference PeerReference { get; }
    }

    public sealed unsafe partial class JniInstanceMethods
    {
        readonly JniPeerMembers members;

        internal JniInstanceMethods(JniPeerMembers members)
        {
            this.members = members;
        }

        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
        {
            return StartCreateInstance(constructorSignature, declaringType, (void*)parameters);
        }

        public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, void* parameters)
        {
            // Subclasses are also built by NewObject here, with their arguments; Java.Interop
            // allocates those with AllocObject and runs the Java constructor in
            // FinishCreateInstance.
            string cls = declaringType == members.ManagedPeerType ? members.JniPeerTypeName : JNIEnv.GetJniName(declaringType);
            return new JniObjectReference(JavaVm.NewObject(cls, constructorSignature, JniPeerMembers.Args(constructorSignature, parameters)));
        }

        // The replacement's constructor did all the work in StartCreateInstance.
        public void FinishCreateInstance(string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
        {
        }

        public void FinishCreateInstance(string constructorSignature, IJavaObject self, void* parameters)
        {
        }

        JValue Invoke(string encodedMember, IJavaObject self, void* parameters)
        {
            JniPeerMembers.Split(encodedMember, out string name, out string sig);
            string nonvirtual = self.GetType() == members.ManagedPeerType ? null : members.JniPeerTypeName;
            return JavaVm.CallMethod(self.Handle, members.JniPeerTypeName, name, sig, JniPeerMembers.Args(sig, parameters), nonvirtual);
        }

        /// <summary>
        /// Only void, object, boolean and int results exist here; Java.Interop's JniInstanceMethods
        /// also has byte, char, short, long, float and double variants, plus nonvirtual and
        /// abstract ones.
        /// </summary>
        public void InvokeVirtualVoidMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters) { Invoke(encodedMember, self, parameters); }
        public void InvokeVirtualVoidMethod(string encodedMember, IJavaObject self, void* parameters) { Invoke(encodedMember, self, parameters); }
        public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters) { return new JniObjectReference(Invoke(encodedMember, self, parameters).l); }
        public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaObject self, void* parameters) { return new JniObjectReference(Invoke(encodedMember, self, parameters).l); }
        public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters) { return Invoke(encodedMember, self, parameters).z; }
        public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaObject self, void* parameters) { return Invoke(encodedMember, self, parameters).z; }
        public int InvokeVirtualInt32Method(string encodedMember, IJavaObject self, JniArgumentValue* parameters) { return Invoke(encodedMember, self, parameters).i; }
        public int InvokeVirtualInt32Method(string encodedMember, IJavaObject self, void* parameters) { return Invoke(encodedMember, self, parameters).i; }
    }

    public sealed unsafe partial class JniStaticMethods
    {
        readonly JniPeerMembers members;

        internal JniStaticMethods(JniPeerMembers members)
        {
            this.members = members;
        }

        JValue Invoke(string encodedMember, void* parameters)
        {
            JniPeerMembers.Split(encodedMember, out string name, out string sig);
            return JavaVm.CallStaticMethod(members.JniPeerTypeName, name, sig, JniPeerMembers.Args(sig, parameters));
        }

        /// <summary>
        /// As with instance methods, only void, object, boolean and int results are offered;
        /// Java.Interop's JniStaticMethods covers every primitive type.
        /// </summary>
        public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) { Invoke(encodedMember, parameters); }
        public void InvokeVoidMethod(string encodedMember, void* parameters) { Invoke(encodedMember, parameters); }
        public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) { return new JniObjectReference(Invoke(encodedMember, parameters).l); }
        public JniObjectReference InvokeObjectMethod(string encodedMember, void* parameters) { return new JniObjectReference(Invoke(encodedMember, parameters).l); }
        public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) { return Invoke(encodedMember, parameters).z; }
        public bool InvokeBooleanMethod(string encodedMember, void* parameters) { return Invoke(encodedMember, parameters).z; }
        public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) { return Invoke(encodedMember, parameters).i; }
        public int InvokeInt32Method(string encodedMember, void* parameters) { return Invoke(encodedMember, parameters).i; }
    }
}
