/*
 * Exposes a Java print-method enum to managed code through JNI, with the two constants as static
 * properties and lookups by numeric id, by name and for the full set. Each member resolves its JNI
 * field or method ID on first use, caches it in a static field, and then calls into Java against
 * the class reference from class_ref. Returned Java references are wrapped as managed PrintMethod
 * objects that take over the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Zebra.Sdk.Printer.Discovery.Internal {
	/// <summary>
	/// <para>This class encapsulates the different printing methods that are used by printers.</para>
	/// </summary>
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/internal/PrintMethod
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/PrintMethod", DoNotGenerateAcw=true)]
	public sealed class PrintMethod : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for the DIRECT_THERMAL constant; IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr DIRECT_THERMAL_jfieldId;

		static IntPtr THERMAL_TRANSFER_jfieldId;

		/// <summary>
		/// <para>Printer features the direct thermal print method.</para>
		/// </summary>
		/// <java-name>
		/// DIRECT_THERMAL
		/// </java-name>
		[global::Android.Runtime.Register ("DIRECT_THERMAL")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrintMethod DirectThermal {
			get {
				// The ID is looked up only on the first read, and later reads reuse the cached
				// value.
				if (DIRECT_THERMAL_jfieldId == IntPtr.Zero)
					DIRECT_THERMAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DIRECT_THERMAL", "Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;");
				// GetStaticObjectField returns a local reference, and TransferLocalRef hands it to
				// the wrapper, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrintMethod> (JNIEnv.GetStaticObjectField (class_ref, DIRECT_THERMAL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Printer features the thermal transfer print method.</para>
		/// </summary>
		/// <java-name>
		/// THERMAL_TRANSFER
		/// </java-name>
		[global::Android.Runtime.Register ("THERMAL_TRANSFER")]
		public static global::Zebra.Sdk.Printer.Discovery.Internal.PrintMethod ThermalTransfer {
			get {
				// Same lazy lookup as DirectThermal, but for the THERMAL_TRANSFER field.
				if (THERMAL_TRANSFER_jfieldId == IntPtr.Zero)
					THERMAL_TRANSFER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "THERMAL_TRANSFER", "Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrintMethod> (JNIEnv.GetStaticObjectField (class_ref, THERMAL_TRANSFER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// FindClass fills this handle on the first lookup through the ref parameter and reuses it
		/// afterwards, so the class is not searched for again on every access.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/PrintMethod", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding stands for when it
		/// dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrintMethod); }
		}

		/// <summary>
		/// Used by GetObject to wrap an existing Java handle, and transfer says whether the wrapper
		/// takes ownership of that reference.
		/// </summary>
		internal PrintMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_intToEnum_I;
		/// <summary>
		/// <para>Finds the print method by the corresponding id.</para>
		/// </summary>
		/// <java-name>
		/// intToEnum
		/// </java-name>
		[global::Android.Runtime.Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.PrintMethod IntToEnum (int p0)
		{
			// The method ID for intToEnum is resolved once and cached, like the field IDs above.
			if (id_intToEnum_I == IntPtr.Zero)
				id_intToEnum_I = JNIEnv.GetStaticMethodID (class_ref, "intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;");
			try {
				// The single int argument goes into a one-element JValue buffer on the stack,
				// which is the argument form CallStaticObjectMethod expects.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::Zebra.Sdk.Printer.Discovery.Internal.PrintMethod __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrintMethod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_intToEnum_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_value;
		/// <summary>
		/// <para>Gets the id of a particular PrintMethod.</para>
		/// </summary>
		/// <java-name>
		/// value
		/// </java-name>
		[global::Android.Runtime.Register ("value", "()I", "")]
		public int Value ()
		{
			// This is an instance method, so it is looked up with GetMethodID rather than
			// GetStaticMethodID.
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()I");
			try {
				// Handle is this wrapper's Java object, so the id returned is the one for the
				// constant this instance represents.
				return JNIEnv.CallIntMethod  (Handle, id_value);
			} finally {
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		/// <summary>
		/// <para>Returns the enum corresponding to the provided string.</para>
		/// </summary>
		/// <java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.PrintMethod ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;");
			// The managed string is copied into a new Java string local reference so it can be
			// passed as the JNI argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Zebra.Sdk.Printer.Discovery.Internal.PrintMethod __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.PrintMethod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The temporary string reference is released in finally, so it is freed even if
				// valueOf throws on the Java side.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		/// <summary>
		/// <para>Returns all print methods.</para>
		/// </summary>
		/// <java-name>
		/// values
		/// </java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.PrintMethod[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/PrintMethod;");
			try {
				// GetArray turns the returned Java array into a managed array of PrintMethod
				// wrappers, taking ownership of the array's local reference.
				return (global::Zebra.Sdk.Printer.Discovery.Internal.PrintMethod[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Printer.Discovery.Internal.PrintMethod));
			} finally {
			}
		}

	}
}
