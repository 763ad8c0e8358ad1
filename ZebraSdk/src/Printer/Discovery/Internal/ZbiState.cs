/*
 * Exposes the Java enum ZbiState, with constants Running and Stopped, to C# through JNI. Each
 * member resolves the Java class through class_ref, caches its field or method ID in a static
 * IntPtr on first use, and wraps the returned local reference as a managed object. Value and
 * IntToEnum work as a pair: the first gives a constant's int, and the second maps such an int back
 * to a constant. ValueOf does the same mapping from a name.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/ZbiState", DoNotGenerateAcw=true)]
	public sealed class ZbiState : global::Java.Lang.Enum {

		/// <summary>
		/// Java class reference that FindClass fills in the first time class_ref is read; the new
		/// modifier hides the base field so this type looks up its own class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/ZbiState", ref java_class_handle);
			}
		}

		/// <summary>
		/// Method IDs for the wrappers below; each stays IntPtr.Zero until its first call.
		/// </summary>
		static IntPtr id_intToEnum_I;
		static IntPtr id_value;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		/// <summary>
		/// Reads the Java static field each time, caching only RUNNING_jfieldId; GetObject takes
		/// over the local reference from GetStaticObjectField.
		/// </summary>
		[global::Android.Runtime.Register ("RUNNING")]
		public static Zebra.Sdk.Printer.Discovery.Internal.ZbiState Running {
			get {
				if (RUNNING_jfieldId == IntPtr.Zero)
					RUNNING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RUNNING", "Lcom/zebra/sdk/printer/discovery/internal/ZbiState;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.ZbiState> (JNIEnv.GetStaticObjectField (class_ref, RUNNING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr RUNNING_jfieldId;

		/// <summary>
		/// Same pattern as Running, through STOPPED_jfieldId.
		/// </summary>
		[global::Android.Runtime.Register ("STOPPED")]
		public static Zebra.Sdk.Printer.Discovery.Internal.ZbiState Stopped {
			get {
				if (STOPPED_jfieldId == IntPtr.Zero)
					STOPPED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STOPPED", "Lcom/zebra/sdk/printer/discovery/internal/ZbiState;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.ZbiState> (JNIEnv.GetStaticObjectField (class_ref, STOPPED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr STOPPED_jfieldId;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ZbiState); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java handle, so ZbiState values come only from
		/// the Java constants reached through the static members.
		/// </summary>
		internal ZbiState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>Given the associated int, return the corresponding enum.</para>
		/// </summary>
		/// <returns>
		/// <para>The eventually matching enum</para>
		/// </returns>
		///<java-name>
		/// intToEnum
		/// </java-name>
		[global::Android.Runtime.Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/ZbiState;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.ZbiState IntToEnum (int p0)
		{
			if (id_intToEnum_I == IntPtr.Zero)
				id_intToEnum_I = JNIEnv.GetStaticMethodID (class_ref, "intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/ZbiState;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A null Java result, for an int the Java method does not match, comes back here as
			// null.
			return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.ZbiState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_intToEnum_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Returns the int associated with the ZbiState enum</para>
		/// </summary>
		/// <returns>
		/// <para>The associated int</para>
		/// </returns>
		///<java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register ("value", "()I", "")]
		public int Value ()
		{
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			// The int comes from the Java constant through this wrapper's Handle. For example,
			// passing Running.Value() to IntToEnum gives a wrapper for Running, as the two
			// methods' documentation describes.
			return JNIEnv.CallIntMethod  (Handle, id_value);
		}

		/// <summary>
		/// <para>Given the associated String, return the corresponding enum.</para>
		/// </summary>
		/// <returns>
		/// <para>The eventually matching enum, ZbiState.RUNNING or ZbiState.STOPPED</para>
		/// </returns>
		///<java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/ZbiState;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.ZbiState ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/ZbiState;");
			// A Java string local reference is made for the call and deleted in finally, whether
			// valueOf returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.ZbiState> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/ZbiState;", "")]
		public static new global::Zebra.Sdk.Printer.Discovery.Internal.ZbiState[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/ZbiState;");
			// GetArray turns the returned Java array into a managed array and takes over its local
			// reference; the cast is needed because GetArray returns a general Array.
			return (global::Zebra.Sdk.Printer.Discovery.Internal.ZbiState[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Printer.Discovery.Internal.ZbiState));
		}

	}
}
