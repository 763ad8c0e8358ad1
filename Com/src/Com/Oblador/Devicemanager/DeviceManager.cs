/*
 * Exposes a Java object to .NET and forwards calls both ways through JNI. Managed calls to
 * ReadToFile and WriteToFile turn .NET strings into Java local references, invoke the Java method
 * by its name-plus-signature id through the shared _members table, and then release those
 * references. Calls from Java into managed overrides arrive through the n_ methods, which the
 * Get...Handler methods give to the runtime as cached delegates named in each Register attribute.
 * Instance returns the Java-side object wrapped as a managed peer.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Oblador.Devicemanager {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.oblador.devicemanager']/class[@name='DeviceManager']"
	[Register ("com/oblador/devicemanager/DeviceManager", DoNotGenerateAcw=true)]
	public partial class DeviceManager : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.oblador.devicemanager']/class[@name='DeviceManager']/field[@name='MIC_INDEX_DUAL']"
		[Register ("MIC_INDEX_DUAL")]
		public const int MicIndexDual = (int) (3);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.oblador.devicemanager']/class[@name='DeviceManager']/field[@name='MIC_INDEX_MAIN']"
		[Register ("MIC_INDEX_MAIN")]
		public const int MicIndexMain = (int) (0);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.oblador.devicemanager']/class[@name='DeviceManager']/field[@name='MIC_INDEX_MEDIA']"
		[Register ("MIC_INDEX_MEDIA")]
		public const int MicIndexMedia = (int) (2);

		// Metadata.xml XPath field reference: path="/api/package[@name='com.oblador.devicemanager']/class[@name='DeviceManager']/field[@name='MIC_INDEX_SUB']"
		[Register ("MIC_INDEX_SUB")]
		public const int MicIndexSub = (int) (1);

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
		/// One peer-member table per class, keyed by the JNI class name. class_ref, ThresholdClass
		/// and each method call resolve through it, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/oblador/devicemanager/DeviceManager", typeof (DeviceManager));

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, and transfer says whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected DeviceManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe global::Com.Oblador.Devicemanager.DeviceManager? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.oblador.devicemanager']/class[@name='DeviceManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/oblador/devicemanager/DeviceManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/oblador/devicemanager/DeviceManager;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef lets the wrapper take over and release the local ref
					// returned by the static call, and a null Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Oblador.Devicemanager.DeviceManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_readToFile_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetReadToFile_Ljava_lang_String_Handler ()
		{
			// The delegate is built on the first request and reused after that, so the runtime
			// gets the same native callback each time.
			if (cb_readToFile_Ljava_lang_String_ == null)
				cb_readToFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ReadToFile_Ljava_lang_String_);
			return cb_readToFile_Ljava_lang_String_;
		}

		static IntPtr n_ReadToFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The Java caller owns these references, so DoNotTransfer wraps them without releasing
			// them. The string result goes back as a new local ref that Java then owns.
			global::Com.Oblador.Devicemanager.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Oblador.Devicemanager.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.ReadToFile (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.oblador.devicemanager']/class[@name='DeviceManager']/method[@name='readToFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("readToFile", "(Ljava/lang/String;)Ljava/lang/String;", "GetReadToFile_Ljava_lang_String_Handler")]
		public virtual unsafe string ReadToFile (string p0)
		{
			// The id joins the Java method name and its JNI signature, here one String in and one
			// String out. InvokeVirtualObjectMethod makes a virtual call, so a Java override is
			// reached.
			const string __id = "readToFile.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned reference to GetString, which reads the text
				// and releases the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// This runs in finally so the argument's local ref is freed even if the Java call
				// throws, since the JNI local-reference table has limited room.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate? cb_writeToFile_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetWriteToFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_writeToFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_writeToFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteToFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_writeToFile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java invokes writeToFile on a managed subclass. Both strings are read without
		/// taking ownership and then passed to the managed override.
		/// </summary>
		static void n_WriteToFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Oblador.Devicemanager.DeviceManager __this = global::Java.Lang.Object.GetObject<global::Com.Oblador.Devicemanager.DeviceManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.WriteToFile (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.oblador.devicemanager']/class[@name='DeviceManager']/method[@name='writeToFile' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("writeToFile", "(Ljava/lang/String;Ljava/lang/String;)V", "GetWriteToFile_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void WriteToFile (string p0, string p1)
		{
			const string __id = "writeToFile.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// There are two slots, one per string argument, in the order the signature gives
				// them.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both local refs are released whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

	}
}
