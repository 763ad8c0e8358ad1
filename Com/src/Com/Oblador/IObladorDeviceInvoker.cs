/*
 * Wraps a JNI handle to a Java object that implements com/oblador/IObladorDevice, so managed code
 * can call it. The constructor first checks the handle's type and then keeps a global reference to
 * the object's runtime class. ReadToFile, WriteToFile and AsBinder each look up their method id
 * against that class once, turn string arguments into Java local references, call through JNIEnv
 * and release those references. The static n_ methods carry calls the other way: the Java side
 * calls into them, they find the managed peer and forward to it. Their Get…Handler methods build
 * and cache the delegates that the runtime binds. Dispose frees the global class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Oblador {
	/// <summary>
	/// Wraps a Java-side IObladorDevice (what LovUtility.Service hands back) so managed code can
	/// call it; the handlers named in IObladorDevice's Register attributes live here.
	/// </summary>
	[global::Android.Runtime.Register ("com/oblador/IObladorDevice", DoNotGenerateAcw=true)]
	internal partial class IObladorDeviceInvoker : global::Java.Lang.Object, IObladorDevice {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/oblador/IObladorDevice", typeof (IObladorDeviceInvoker));
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Global reference to the runtime class of this instance, so method ids resolve against
		/// the implementation rather than the interface.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IObladorDevice GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IObladorDevice> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs inside the base constructor call, so a handle of the wrong Java type
			// throws InvalidCastException, naming its actual class, before any wrapper state is
			// set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.oblador.IObladorDevice"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is freed only once. Zeroing the field makes a second Dispose
			// skip the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IObladorDeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference is valid only within the current JNI frame. It is promoted
			// to a global reference kept for the object's lifetime, and then the local one is
			// released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_readToFile_Ljava_lang_String_;
		static Delegate GetReadToFile_Ljava_lang_String_Handler ()
		{
			// The delegate is built on the first request and reused on every call after that.
			if (cb_readToFile_Ljava_lang_String_ == null)
				cb_readToFile_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ReadToFile_Ljava_lang_String_);
			return cb_readToFile_Ljava_lang_String_;
		}

		static IntPtr n_ReadToFile_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the references Java passed in owned by the caller, and the
			// managed peer is looked up from the this-handle.
			global::Com.Oblador.IObladorDevice __this = global::Java.Lang.Object.GetObject<global::Com.Oblador.IObladorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java string local reference. It is returned to Java
			// as the method's result.
			IntPtr __ret = JNIEnv.NewString (__this.ReadToFile (p0));
			return __ret;
		}

		IntPtr id_readToFile_Ljava_lang_String_;
		public unsafe string ReadToFile (string p0)
		{
			// The method id is cached per instance and resolved against class_ref, the object's
			// runtime class.
			if (id_readToFile_Ljava_lang_String_ == IntPtr.Zero)
				id_readToFile_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "readToFile", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// The returned local ref is copied into a C# string and released; a null from Java
			// gives null.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_readToFile_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Only the argument's local reference needs freeing here. The result was already
			// copied into a C# string.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_writeToFile_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetWriteToFile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_writeToFile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_writeToFile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_WriteToFile_Ljava_lang_String_Ljava_lang_String_);
			return cb_writeToFile_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_WriteToFile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Oblador.IObladorDevice __this = global::Java.Lang.Object.GetObject<global::Com.Oblador.IObladorDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteToFile (p0, p1);
		}

		IntPtr id_writeToFile_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void WriteToFile (string p0, string p1)
		{
			// As in ReadToFile, the id is resolved once with the full JNI signature of two strings
			// returning void.
			if (id_writeToFile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_writeToFile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "writeToFile", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_writeToFile_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		IntPtr id_asBinder;
		public unsafe global::Android.OS.IBinder AsBinder ()
		{
			if (id_asBinder == IntPtr.Zero)
				id_asBinder = JNIEnv.GetMethodID (class_ref, "asBinder", "()Landroid/os/IBinder;");
			// TransferLocalRef gives the returned local reference to the wrapper that GetObject
			// returns.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (JNIEnv.CallObjectMethod (Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
		}

	}
}
