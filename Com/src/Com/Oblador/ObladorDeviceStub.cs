/*
 * Binds the Java IObladorDevice$Stub, a Binder that also implements IObladorDevice, to an abstract
 * managed class. A managed subclass implements ReadToFile and WriteToFile. Their Register
 * attributes name handler methods in IObladorDeviceInvoker, which the runtime uses to route Java
 * calls into those overrides. AsInterface calls the static Java asInterface through _members and
 * wraps what it returns. The nested Proxy calls the Java proxy's methods by their JNI signature
 * strings and frees the local references it makes in finally blocks, so they are released even
 * when a call throws.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Oblador {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.oblador']/class[@name='IObladorDevice.Stub']"
	/// <summary>
	/// The binder side of IObladorDevice (its AIDL Stub): a managed subclass serves ReadToFile and
	/// WriteToFile; AsInterface turns a binder back into an IObladorDevice.
	/// </summary>
	[global::Android.Runtime.Register ("com/oblador/IObladorDevice$Stub", DoNotGenerateAcw=true)]
	public abstract partial class ObladorDeviceStub : global::Android.OS.Binder, global::Com.Oblador.IObladorDevice {
		/// <summary>
		/// _members resolves the class and member ids by the Java name given here. ThresholdClass
		/// and the static call in AsInterface both go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/oblador/IObladorDevice$Stub", typeof (ObladorDeviceStub));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor wraps an existing Java object and creates nothing on the Java side.
		/// </summary>
		protected ObladorDeviceStub (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.oblador']/class[@name='IObladorDevice.Stub']/constructor[@name='IObladorDevice.Stub' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ObladorDeviceStub ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this instance is already bound to a Java object, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The class is abstract, so the Java class made is always the managed subclass's own.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the Java object and FinishCreateInstance runs its
				// ()V constructor. The handle is set between the two calls, so it is in place
				// before the Java constructor runs.
				JNIEnv.FinishCreateInstance (Handle, "()V");
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.oblador']/class[@name='IObladorDevice.Stub']/method[@name='asInterface' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register ("asInterface", "(Landroid/os/IBinder;)Lcom/oblador/IObladorDevice;", "")]
		public static unsafe global::Com.Oblador.IObladorDevice AsInterface (global::Android.OS.IBinder p0)
		{
			const string __id = "asInterface.(Landroid/os/IBinder;)Lcom/oblador/IObladorDevice;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null binder is sent to Java as a null reference. A non-null p0 must be a
				// Java.Lang.Object, or the cast throws InvalidCastException.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped by GetObject, which takes over the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Oblador.IObladorDevice> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps p0, and so its handle, from being collected until the Java call
				// has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_asBinder;
		static Delegate GetAsBinderHandler ()
		{
			if (cb_asBinder == null)
				cb_asBinder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsBinder);
			return cb_asBinder;
		}

		static IntPtr n_AsBinder (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Oblador.ObladorDeviceStub __this = global::Java.Lang.Object.GetObject<global::Com.Oblador.ObladorDeviceStub> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a fresh local reference to the binder that the managed AsBinder
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.AsBinder ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.oblador']/class[@name='IObladorDevice.Stub']/method[@name='asBinder' and count(parameter)=0]"
		[Register ("asBinder", "()Landroid/os/IBinder;", "GetAsBinderHandler")]
		public virtual unsafe global::Android.OS.IBinder AsBinder ()
		{
			// The stub is its own binder.
			return this;
		}

		/// <summary>
		/// The third Register argument names the handler method and the assembly-qualified type
		/// that holds it. The runtime takes the Java-to-managed callback for readToFile from
		/// IObladorDeviceInvoker rather than from this class.
		/// </summary>
		[Register ("readToFile", "(Ljava/lang/String;)Ljava/lang/String;", "GetReadToFile_Ljava_lang_String_Handler:Com.Oblador.IObladorDeviceInvoker, Com.Calsato")]
		public abstract string ReadToFile (string p0);

		/// <summary>
		/// WriteToFile is bound in the same way, to the two-string handler in
		/// IObladorDeviceInvoker.
		/// </summary>
		[Register ("writeToFile", "(Ljava/lang/String;Ljava/lang/String;)V", "GetWriteToFile_Ljava_lang_String_Ljava_lang_String_Handler:Com.Oblador.IObladorDeviceInvoker, Com.Calsato")]
		public abstract void WriteToFile (string p0, string p1);

		// Metadata.xml XPath class reference: path="/api/package[@name='com.oblador']/class[@name='IObladorDevice.Stub.Proxy']"
		/// <summary>
		/// The caller's side of a remote IObladorDevice: each call goes to the Java proxy over the
		/// binder it was made for.
		/// </summary>
		[global::Android.Runtime.Register ("com/oblador/IObladorDevice$Stub$Proxy", DoNotGenerateAcw=true)]
		public partial class Proxy : global::Java.Lang.Object, global::Com.Oblador.IObladorDevice {
			/// <summary>
			/// Proxy has its own _members, keyed to the Java proxy class, so its calls resolve
			/// against that class rather than the stub.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/oblador/IObladorDevice$Stub$Proxy", typeof (Proxy));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Proxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.oblador']/class[@name='IObladorDevice.Stub.Proxy']/method[@name='asBinder' and count(parameter)=0]"
			[Register ("asBinder", "()Landroid/os/IBinder;", "")]
			public unsafe global::Android.OS.IBinder AsBinder ()
			{
				const string __id = "asBinder.()Landroid/os/IBinder;";
				try {
					// A null argument pointer is passed because asBinder takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, (JniArgumentValue*) null);
					return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.oblador']/class[@name='IObladorDevice.Stub.Proxy']/method[@name='readToFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("readToFile", "(Ljava/lang/String;)Ljava/lang/String;", "")]
			public unsafe string ReadToFile (string p0)
			{
				const string __id = "readToFile.(Ljava/lang/String;)Ljava/lang/String;";
				// The argument is converted before the try, so the finally always has a reference
				// to delete, even when the call throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef lets GetString free the returned reference once its text is
					// copied. A null result from Java becomes null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.oblador']/class[@name='IObladorDevice.Stub.Proxy']/method[@name='writeToFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("writeToFile", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
			public unsafe void WriteToFile (string p0, string p1)
			{
				const string __id = "writeToFile.(Ljava/lang/String;Ljava/lang/String;)V";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_p0);
					__args [1] = new JniArgumentValue (native_p1);
					// The call is virtual, so it reaches the runtime Java class's writeToFile
					// rather than a fixed implementation.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}
}
