/*
 * Wraps a Java response validator so C# code can ask whether a byte buffer holds a complete
 * response, and lets C# subclasses override that check when Java calls it. Calls made from C# go
 * through IsResponseComplete, which copies the bytes into a Java array and invokes the Java
 * method. Calls from Java into a subclass arrive at n_IsResponseComplete_arrayB, which finds the
 * managed wrapper and runs the virtual method. The class handle, constructor ID, method ID and
 * callback delegate are each cached in a static field on first use.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Settings.Internal;

[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/JsonValidator", DoNotGenerateAcw=true)]
public class JsonValidator : global::Java.Lang.Object, global::Zebra.Sdk.Comm.IResponseValidator {
	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		get {
			return global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/settings/internal/JsonValidator", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (JsonValidator); }
	}

	protected JsonValidator (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonValidator']/constructor[@name='JsonValidator' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe JsonValidator () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already attached, so no second one is created.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// A managed subclass gets a Java object of its own peer class, so that Java calls to
		// isResponseComplete can reach its override.
		if (GetType () != typeof (JsonValidator)) {
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			return;
		}

		if (id_ctor == IntPtr.Zero)
			id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
	}

	static Delegate? cb_isResponseComplete_arrayB;
#pragma warning disable 0169
	/// <summary>
	/// The Register attribute on IsResponseComplete names this method, and the runtime calls it to
	/// get the native callback when a subclass overrides the check; the delegate is created once
	/// and reused.
	/// </summary>
	static Delegate GetIsResponseComplete_arrayBHandler ()
	{
		if (cb_isResponseComplete_arrayB == null)
			cb_isResponseComplete_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsResponseComplete_arrayB);
		return cb_isResponseComplete_arrayB;
	}

	static bool n_IsResponseComplete_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		// DoNotTransfer is used because Java still owns the object and array references passed
		// into this callback.
		JsonValidator __this = global::Java.Lang.Object.GetObject<JsonValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		byte[]? p0 = (byte[]?) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
		var __ret = __this.IsResponseComplete (p0);
		// Bytes that the managed override changed are copied into the Java array, so the Java
		// caller sees them.
		if (p0 != null)
			JNIEnv.CopyArray (p0, native_p0);
		return __ret;
	}
#pragma warning restore 0169

	static IntPtr id_isResponseComplete_arrayB;
	// Metadata.xml XPath method reference: path="/api[@name='android']/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonValidator' and extends='java.lang.Object' and (count(implements[@name='com.zebra.sdk.comm.ResponseValidator']) &gt; 0)]/method[@name='isResponseComplete' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[global::Android.Runtime.Register ("isResponseComplete", "([B)Z", "GetIsResponseComplete_arrayBHandler")]
	public unsafe virtual bool IsResponseComplete (byte[]? p0)
	{
		if (id_isResponseComplete_arrayB == IntPtr.Zero)
			id_isResponseComplete_arrayB = JNIEnv.GetMethodID (class_ref, "isResponseComplete", "([B)Z");
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// For the exact type, a normal virtual Java call is made. For a subclass, the Java
			// implementation is called non-virtually, because a virtual call would route through
			// the subclass's Java peer back into the managed override. A base.IsResponseComplete
			// call from that override would then loop forever.
			if (((object) this).GetType () == ThresholdType)
				return global::Android.Runtime.JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isResponseComplete_arrayB, __args);
			else
				return global::Android.Runtime.JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isResponseComplete", "([B)Z"), __args);
		} finally {
			global::System.GC.KeepAlive (p0);
			// Changes the Java method made to the array are copied back into p0 before the local
			// reference is released, and only when p0 is non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

}
