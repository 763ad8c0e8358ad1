/*
 * Exposes the static methods of a Java class to C#. Each call follows the same path: it converts
 * its argument into a JNI local reference and invokes the Java method through a method ID that is
 * looked up on the first call and cached in a static field. It then converts the Java result back
 * into a managed value and releases the argument reference. BuildQuery turns a string list into
 * bytes, BuildSetCommand turns a string map into bytes, IsValidJson checks bytes or a string, and
 * ParseGetResponse turns bytes into a string dictionary. The only shared state is the cached class
 * handle and the method IDs.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Settings.Internal;

[global::Android.Runtime.Register("com/zebra/sdk/settings/internal/JsonHelper", DoNotGenerateAcw=true)]
public class JsonHelper : global::Java.Lang.Object {
	/// <summary>
	/// FindClass fills this field the first time class_ref is read, and later reads reuse it, so
	/// the class lookup by name happens once.
	/// </summary>
	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		get {
			return global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/settings/internal/JsonHelper", ref java_class_handle);
		}
	}

	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (JsonHelper); }
	}

	/// <summary>
	/// The runtime uses this constructor to wrap a Java object that already exists; transfer says
	/// whether the wrapper takes over the given reference.
	/// </summary>
	protected JsonHelper (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonHelper']/constructor[@name='JsonHelper' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe JsonHelper () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already attached, and creating another would
		// leave two Java objects behind one wrapper.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// For a managed subclass, the Java object is created from GetType() so it belongs to the
		// subclass's own Java peer class rather than to a plain JsonHelper.
		if (GetType () != typeof (JsonHelper)) {
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			return;
		}

		// The constructor ID is looked up only on the first exact-type construction and is reused
		// afterwards.
		if (id_ctor == IntPtr.Zero)
			id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		SetHandle (
				global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
				global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
	}

	/// <summary>
	/// Stays zero until the first BuildQuery call, which looks the method up and stores the ID here
	/// for every later call.
	/// </summary>
	static IntPtr id_buildQuery_Ljava_util_List_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonHelper']/method[@name='buildQuery' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
	[global::Android.Runtime.Register ("buildQuery", "(Ljava/util/List;)[B", "")]
	public unsafe static byte[] BuildQuery (global::System.Collections.Generic.IList<string> p0)
	{
		if (id_buildQuery_Ljava_util_List_ == IntPtr.Zero)
			id_buildQuery_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "buildQuery", "(Ljava/util/List;)[B");
		// ToLocalJniHandle builds a Java list holding the strings and returns a local reference
		// that this method owns, which is why the finally block deletes it.
		IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_buildQuery_Ljava_util_List_, __args);
			// TransferLocalRef hands the returned reference to GetArray, which copies the Java
			// bytes into a new managed array and releases the reference.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			// KeepAlive keeps p0 reachable until the Java call has returned, even though only
			// native_p0 is used after the conversion.
			global::System.GC.KeepAlive (p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static IntPtr id_buildSetCommand_Ljava_util_Map_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonHelper']/method[@name='buildSetCommand' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
	[global::Android.Runtime.Register ("buildSetCommand", "(Ljava/util/Map;)[B", "")]
	public unsafe static byte[] BuildSetCommand (global::System.Collections.Generic.IDictionary<string, string> p0)
	{
		if (id_buildSetCommand_Ljava_util_Map_ == IntPtr.Zero)
			id_buildSetCommand_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "buildSetCommand", "(Ljava/util/Map;)[B");
		// The dictionary becomes a Java map with one entry per key/value pair, held by a local
		// reference that is released in the finally block.
		IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_buildSetCommand_Ljava_util_Map_, __args);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		} finally {
			global::System.GC.KeepAlive (p0);
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static IntPtr id_isValidJson_arrayB;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonHelper']/method[@name='isValidJson' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[global::Android.Runtime.Register ("isValidJson", "([B)Z", "")]
	public unsafe static bool IsValidJson (byte[] p0)
	{
		if (id_isValidJson_arrayB == IntPtr.Zero)
			id_isValidJson_arrayB = JNIEnv.GetStaticMethodID (class_ref, "isValidJson", "([B)Z");
		// NewArray copies the bytes into a new Java array, so the Java method works on that copy
		// rather than on p0 itself.
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Android.Runtime.JNIEnv.CallStaticBooleanMethod  (class_ref, id_isValidJson_arrayB, __args);
			return __rm;
		} finally {
			global::System.GC.KeepAlive (p0);
			// The Java array's contents are copied back into p0, so any change the Java side made
			// to the bytes appears in the caller's array; the copy-back and the reference deletion
			// happen only when p0 is non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	static IntPtr id_isValidJson_Ljava_lang_String_;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonHelper']/method[@name='isValidJson' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[global::Android.Runtime.Register ("isValidJson", "(Ljava/lang/String;)Z", "")]
	public unsafe static bool IsValidJson (string p0)
	{
		if (id_isValidJson_Ljava_lang_String_ == IntPtr.Zero)
			id_isValidJson_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isValidJson", "(Ljava/lang/String;)Z");
		// NewString makes a Java string from p0; the finally block releases it whether the call
		// returns or throws.
		IntPtr native_p0 = JNIEnv.NewString (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Android.Runtime.JNIEnv.CallStaticBooleanMethod  (class_ref, id_isValidJson_Ljava_lang_String_, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}

	static IntPtr id_parseGetResponse_arrayB;
	// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/class[@name='JsonHelper']/method[@name='parseGetResponse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
	[global::Android.Runtime.Register ("parseGetResponse", "([B)Ljava/util/Map;", "")]
	public unsafe static global::System.Collections.Generic.IDictionary<string, string> ParseGetResponse (byte[] p0)
	{
		if (id_parseGetResponse_arrayB == IntPtr.Zero)
			id_parseGetResponse_arrayB = JNIEnv.GetStaticMethodID (class_ref, "parseGetResponse", "([B)Ljava/util/Map;");
		IntPtr native_p0 = JNIEnv.NewArray (p0);
		try {
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			var __rm = global::Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_parseGetResponse_arrayB, __args);
			// The returned Java map becomes an IDictionary of strings, and TransferLocalRef gives
			// the wrapper ownership of the map's local reference.
			return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p0);
			if (p0 != null) {
				// As in IsValidJson, bytes changed by the Java method are copied back into the
				// caller's array before the Java array is released.
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
