/*
 * Declares a managed form of a Java listener interface with two callbacks, one taking a byte array
 * and one taking an int, plus an invoker that lets managed code call a Java object implementing
 * it. Java-to-managed calls enter through the static n_ methods. The Get…Handler methods named in
 * the Register attributes return those entry points as cached delegates. Each entry point wraps
 * the Java receiver, calls the managed implementation and, for the array callback, copies managed
 * changes back. Managed-to-Java calls go through the invoker's instance methods, which look up a
 * method ID on the object's class once and then call through JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calsato.Qrcode
{
	[Register ("com/calsato/qrcode/OnScanListener", "", "Com.Calsato.Qrcode.IOnScanListenerInvoker")]
	public interface IOnScanListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/interface[@name='OnScanListener']/method[@name='scanReport' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("scanReport", "([B)V", "GetScanReport_arrayBHandler:Com.Calsato.Qrcode.IOnScanListenerInvoker, Com.Calsato")]
		void ScanReport (byte[] p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/interface[@name='OnScanListener']/method[@name='statusReport' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("statusReport", "(I)V", "GetStatusReport_IHandler:Com.Calsato.Qrcode.IOnScanListenerInvoker, Com.Calsato")]
		void StatusReport (int p0);

	}

	/// <summary>
	/// Wraps a Java object that is known only through the interface; it is registered for type
	/// lookup, but no Java-side class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/calsato/qrcode/OnScanListener", DoNotGenerateAcw=true)]
	internal class IOnScanListenerInvoker : global::Java.Lang.Object, IOnScanListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calsato/qrcode/OnScanListener", typeof (IOnScanListenerInvoker));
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
		/// Global reference to the runtime class of the wrapped object. It is taken in the
		/// constructor and released in Dispose, and method IDs are resolved against it rather than
		/// against the interface class.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IOnScanListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnScanListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a handle whose object does not
		/// implement the interface is rejected with InvalidCastException instead of being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.calsato.qrcode.OnScanListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a second Dispose does not delete it
		/// again, before the base releases the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnScanListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is promoted to a global one so it
			// stays valid after this JNI frame ends; the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed scanReport entry, created on first request and
		/// reused afterward.
		/// </summary>
		static Delegate cb_scanReport_arrayB;
		static Delegate GetScanReport_arrayBHandler ()
		{
			if (cb_scanReport_arrayB == null)
				cb_scanReport_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ScanReport_arrayB);
			return cb_scanReport_arrayB;
		}

		static void n_ScanReport_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Wraps the Java receiver without taking ownership of its handle, and copies the Java
			// array into a new managed array before the call.
			IOnScanListener __this = global::Java.Lang.Object.GetObject<IOnScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ScanReport (p0);
			// Copies any changes the managed implementation made to the bytes back into the Java
			// array, so the Java caller sees them; a null array skips the copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		/// <summary>
		/// Method ID cached per invoker instance and looked up on the first call.
		/// </summary>
		IntPtr id_scanReport_arrayB;
		public unsafe void ScanReport (byte[] p0)
		{
			if (id_scanReport_arrayB == IntPtr.Zero)
				id_scanReport_arrayB = JNIEnv.GetMethodID (class_ref, "scanReport", "([B)V");
			// The managed bytes are copied into a new Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_scanReport_arrayB, __args);
			// After the call the Java array is copied back into p0, so changes made on the Java
			// side reach the managed caller, and the array's local reference is freed.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_statusReport_I;
		static Delegate GetStatusReport_IHandler ()
		{
			if (cb_statusReport_I == null)
				cb_statusReport_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_StatusReport_I);
			return cb_statusReport_I;
		}

		/// <summary>
		/// Java-to-managed entry for statusReport: wraps the Java receiver without taking ownership
		/// and forwards the int unchanged.
		/// </summary>
		static void n_StatusReport_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			IOnScanListener __this = global::Java.Lang.Object.GetObject<IOnScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StatusReport (p0);
		}

		IntPtr id_statusReport_I;
		/// <summary>
		/// Follows the same pattern as ScanReport, but the int is passed by value, so nothing is
		/// copied back.
		/// </summary>
		public unsafe void StatusReport (int p0)
		{
			if (id_statusReport_I == IntPtr.Zero)
				id_statusReport_I = JNIEnv.GetMethodID (class_ref, "statusReport", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_statusReport_I, __args);
		}

	}
}
