using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Oblador.Devicemanager {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.oblador.devicemanager']/class[@name='LovUtility']"
	[Register ("com/oblador/devicemanager/LovUtility", DoNotGenerateAcw=true)]
	public partial class LovUtility : global::Java.Lang.Object {
		/// <summary>
		/// Class handle owned by _members; share it but never delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		//
		// J2N: This form ensures the correct Managed type is returned for this instance if
		// a new instance has to be created for this JNI object, avoiding an unexpected InvalidCastException
		//
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Binds the Java class name to LovUtility so static method ids resolve against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/oblador/devicemanager/LovUtility", typeof (LovUtility));

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected LovUtility (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Protected, so only subclasses can reach the service. A null Java result gives null, and
		/// callers must check for it.
		/// </summary>
		protected static unsafe global::Com.Oblador.IObladorDevice? Service {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.oblador.devicemanager']/class[@name='LovUtility']/method[@name='getService' and count(parameter)=0]"
			[Register ("getService", "()Lcom/oblador/IObladorDevice;", "")]
			get {
				const string __id = "getService.()Lcom/oblador/IObladorDevice;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The returned object is wrapped as IObladorDevice through its invoker, and
					// the wrapper takes over the local ref.
					return global::Java.Lang.Object.GetObject<global::Com.Oblador.IObladorDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
