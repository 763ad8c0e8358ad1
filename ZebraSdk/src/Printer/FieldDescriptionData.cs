/*
 * Wraps the Java class com.zebra.sdk.printer.FieldDescriptionData, which exposes an int
 * fieldNumber and a String fieldName and implements IComparable. Both properties read and write
 * the Java object's fields directly through cached JNI field IDs rather than through Java methods.
 * The constructor creates the Java peer and takes a separate path when the .NET object is a
 * subclass. CompareTo works both ways: .NET calls go to Java's compareTo, and Java calls on a
 * subclass peer come back through n_CompareTo to the .NET override.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FieldDescriptionData']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/FieldDescriptionData", DoNotGenerateAcw=true)]
	public class FieldDescriptionData : global::Java.Lang.Object, global::Java.Lang.IComparable {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FieldDescriptionData']/field[@name='fieldName']"
		[Register ("fieldName")]
		public string FieldName {
			// Resolves the field ID once, then copies the Java string into a .NET string, and
			// TransferLocalRef lets GetString release the local reference.
			get {
				if (fieldName_jfieldId == IntPtr.Zero)
					fieldName_jfieldId = JNIEnv.GetFieldID (class_ref, "fieldName", "Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.GetObjectField (Handle, fieldName_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (fieldName_jfieldId == IntPtr.Zero)
					fieldName_jfieldId = JNIEnv.GetFieldID (class_ref, "fieldName", "Ljava/lang/String;");
				// The new Java string is stored in the field and its local reference is then
				// deleted; the field's own reference keeps the Java string alive.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, fieldName_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// One cached ID per class serves both the getter and the setter of FieldName.
		/// </summary>
		static IntPtr fieldName_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FieldDescriptionData']/field[@name='fieldNumber']"
		[Register ("fieldNumber")]
		public int FieldNumber {
			get {
				if (fieldNumber_jfieldId == IntPtr.Zero)
					fieldNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "fieldNumber", "I");
				// Ints cross JNI by value, so neither the getter nor the setter creates or
				// releases a reference.
				return JNIEnv.GetIntField (Handle, fieldNumber_jfieldId);
			}
			set {
				if (fieldNumber_jfieldId == IntPtr.Zero)
					fieldNumber_jfieldId = JNIEnv.GetFieldID (class_ref, "fieldNumber", "I");
				JNIEnv.SetField (Handle, fieldNumber_jfieldId, value);
			}
		}
		static IntPtr fieldNumber_jfieldId;

		internal new static global::System.IntPtr java_class_handle;
		internal new static global::System.IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/FieldDescriptionData", ref java_class_handle); 
			}
		}
		
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FieldDescriptionData); }
		}

		/// <summary>
		/// Wraps an existing Java handle without creating a new Java object.
		/// </summary>
		protected FieldDescriptionData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_ILjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FieldDescriptionData']/constructor[@name='FieldDescriptionData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public unsafe FieldDescriptionData (int p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is non-zero here only when a Java peer
			// is already attached, and no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// A .NET subclass is backed by an instance of its own Java class so that Java
				// calls reach its overrides; it is created from the same (ILjava/lang/String;)V
				// signature.
				if (GetType () != typeof (FieldDescriptionData)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// SetHandle binds the new object before FinishCreateInstance completes
					// construction, and the return still passes through finally, which deletes
					// native_p1.
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;)V", __args);
					return;
				}

				// For the exact type, the ID of the Java constructor <init> is resolved once from
				// class_ref and reused.
				if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate through which Java calls to compareTo on a subclass peer reach .NET; it
		/// is created on first request.
		/// </summary>
		static Delegate cb_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on CompareTo, which is how the runtime finds it to
		/// register n_CompareTo as the native callback.
		/// </summary>
		static Delegate GetCompareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_Handler ()
		{
			if (cb_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_ == null)
				cb_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_);
			return cb_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_;
		}

		static int n_CompareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both handles belong to the Java caller, so DoNotTransfer wraps them without taking
			// or deleting the references.
			global::Zebra.Sdk.Printer.FieldDescriptionData __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.FieldDescriptionData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Zebra.Sdk.Printer.FieldDescriptionData p0 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.FieldDescriptionData> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a Java call reach the .NET override.
			return __this.CompareTo (p0);
		}
#pragma warning restore 0169

		static IntPtr id_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='FieldDescriptionData']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.zebra.sdk.printer.FieldDescriptionData']]"
		[Register ("compareTo", "(Lcom/zebra/sdk/printer/FieldDescriptionData;)I", "GetCompareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object p0)
		{
			if (id_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_ == IntPtr.Zero)
				id_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Lcom/zebra/sdk/printer/FieldDescriptionData;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __ret;
			// The exact type gets a normal virtual Java call. For a subclass, Java's compareTo
			// would call back into the override, so the Java base method is invoked nonvirtually,
			// and an override can call base.CompareTo without looping.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_compareTo_Lcom_zebra_sdk_printer_FieldDescriptionData_, __args);
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Lcom/zebra/sdk/printer/FieldDescriptionData;)I"), __args);
			// The call used p0's raw handle, so its wrapper is kept reachable until Java returns.
			GC.KeepAlive (p0);
			return __ret;
		}

	}
}
