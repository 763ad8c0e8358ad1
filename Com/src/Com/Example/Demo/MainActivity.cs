using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Example.Demo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.example.demo']/class[@name='MainActivity']"
	[Register ("com/example/demo/MainActivity", DoNotGenerateAcw=true)]
	public partial class MainActivity : global::Android.App.Activity {
		/// <summary>
		/// Handle owned by _members and shared by all instances; not to be deleted.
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
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/example/demo/MainActivity", typeof (MainActivity));

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java activity that already exists instead of creating a new one.
		/// </summary>
		protected MainActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.example.demo']/class[@name='MainActivity']/constructor[@name='MainActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MainActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a subclass or the runtime has already attached a Java object, the constructor
			// returns early so a second instance is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() lets a managed subclass create its own Java peer type rather than the base
			// class.
			var __rm = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle must be set before FinishCreateInstance runs, because that call invokes
			// the Java constructor on this object.
			SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
