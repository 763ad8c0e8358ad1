// Stand-in for Android.Runtime.XAPeerMembers of Mono.Android (stubs/Android): the peer members of a bound Java type.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public partial class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
            : base(jniPeerTypeName, managedPeerType)
        {
        }

        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface)
            : base(jniPeerTypeName, managedPeerType, isInterface)
        {
        }
    }
}
