/*
 * Exposes the Java enum SecondaryPrinterLanguage to C# through JNI, so managed code can read its
 * three constants and call its conversion methods, all of which run on the Java side. Every member
 * first resolves the Java class through class_ref, then looks up a field or method ID once, caches
 * it in a static IntPtr, and reuses it on later calls. Results come back as local JNI references,
 * which GetObject, JavaSet or GetArray take over and wrap as managed objects. BitFieldValue and
 * GetEnumSetFromBitmask work as a pair: the first gives one constant's bit, and the second turns a
 * mask of one or more such bits back into a set of constants.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;

namespace Zebra.Sdk.Printer.Discovery.Internal {
	/// <summary>
	/// <para>Enumerates common printer languages, used to add convenience to the checking for the current language and changing to another, using search criteria</para>
	/// </summary>
	/// <java-name>
	/// com/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage
	/// </java-name>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage", DoNotGenerateAcw=true)]
	public sealed class SecondaryPrinterLanguage : global::Java.Lang.Enum {
		/// <summary>
		/// Holds the Java class reference that FindClass fills in through the ref argument the
		/// first time class_ref is read. The new modifier hides the base field of the same name, so
		/// this type looks up its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage", ref java_class_handle);
			}
		}

		/// <summary>
		/// Method IDs for the Java methods below; each stays IntPtr.Zero until its wrapper's first
		/// call looks it up.
		/// </summary>
		static IntPtr id_bitFieldValue;
		static IntPtr id_getEnumSetFromBitmask_I;
		static IntPtr id_intToEnum_I;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		/// <summary>
		/// Reads the Java static field on every call; only the field ID is cached, in SGD_jfieldId.
		/// TransferLocalRef hands the local reference from GetStaticObjectField to GetObject, which
		/// becomes responsible for releasing it.
		/// </summary>
		[global::Android.Runtime.Register ("SGD")]
		public static Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage Sgd {
			get {
				if (SGD_jfieldId == IntPtr.Zero)
					SGD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SGD", "Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage> (JNIEnv.GetStaticObjectField (class_ref, SGD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr SGD_jfieldId;

		/// <summary>
		/// Same pattern as Sgd, with the field ID cached in SNMP_jfieldId.
		/// </summary>
		[global::Android.Runtime.Register ("SNMP")]
		public static Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage Snmp {
			get {
				if (SNMP_jfieldId == IntPtr.Zero)
					SNMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SNMP", "Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage> (JNIEnv.GetStaticObjectField (class_ref, SNMP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr SNMP_jfieldId;

		/// <summary>
		/// Same pattern as Sgd, with the field ID cached in UNKNOWN_jfieldId.
		/// </summary>
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr UNKNOWN_jfieldId;

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this wrapper binds;
		/// both point at SecondaryPrinterLanguage.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SecondaryPrinterLanguage); }
		}

		/// <summary>
		/// The only constructor wraps an existing Java handle, so instances come only from Java
		/// constants reached through the static members.
		/// </summary>
		internal SecondaryPrinterLanguage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// <para>The numeric value for specifying the language, when doing eq, &amp;, |</para>
		/// </summary>
		/// <returns>
		/// <para>The numeric value for specifying the language</para>
		/// </returns>
		/// <java-name>
		/// bitFieldValue
		/// </java-name>
		[global::Android.Runtime.Register ("bitFieldValue", "()I", "")]
		public int BitFieldValue ()
		{
			if (id_bitFieldValue == IntPtr.Zero)
				id_bitFieldValue = JNIEnv.GetMethodID (class_ref, "bitFieldValue", "()I");
			// Calls the Java instance method on this wrapper's Handle, so the bit comes from the
			// Java constant rather than from anything stored in C#.
			return JNIEnv.CallIntMethod  (Handle, id_bitFieldValue);
		}

		/// <summary>
		/// <para>Using the supplied bitmask, discover the associated enums. The bitmask can be a combination of multiple enums.</para>
		/// </summary>
		/// <returns>
		/// <para>Set of the matching enums.</para>
		/// </returns>
		///<java-name>
		/// getEnumSetFromBitmask
		/// </java-name>
		[global::Android.Runtime.Register ("getEnumSetFromBitmask", "(I)Ljava/util/Set;", "")]
		public static unsafe global::System.Collections.Generic.ICollection<global::Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage> GetEnumSetFromBitmask (int p0)
		{
			// For example, passing Sgd.BitFieldValue() | Snmp.BitFieldValue() asks the Java side
			// for a set holding both constants, as its documentation describes.
			if (id_getEnumSetFromBitmask_I == IntPtr.Zero)
				id_getEnumSetFromBitmask_I = JNIEnv.GetStaticMethodID (class_ref, "getEnumSetFromBitmask", "(I)Ljava/util/Set;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// JavaSet wraps the returned java.util.Set and takes over its local reference,
			// exposing it as an ICollection of wrappers.
			return global::Android.Runtime.JavaSet<global::Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getEnumSetFromBitmask_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Will translate the supplied int into the corresponding language</para>
		/// </summary>
		/// <returns>
		/// <para>The eventually matching enum</para>
		/// </returns>
		///<java-name>
		/// intToEnum
		/// </java-name>
		[global::Android.Runtime.Register ("intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage IntToEnum (int p0)
		{
			if (id_intToEnum_I == IntPtr.Zero)
				id_intToEnum_I = JNIEnv.GetStaticMethodID (class_ref, "intToEnum", "(I)Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;");
			JValue *__args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// A null Java result, for an int the Java method does not match, comes back here as
			// null.
			return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage> (JNIEnv.CallStaticObjectMethod  (class_ref, id_intToEnum_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// <para>Will translate the supplied String ("SGD", "SNMP", "UNKNOWN") into the corresponding language</para>
		/// </summary>
		/// <returns>
		/// <para>The eventually matching enum</para>
		/// </returns>
		///<java-name>
		/// valueOf
		/// </java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;", "")]
		public static unsafe global::Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;");
			// The C# string becomes a new Java string local reference for the call; the finally
			// block deletes it whether valueOf returns or throws, so repeated calls do not fill
			// the JNI local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue *__args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;", "")]
		public static new global::Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/printer/discovery/internal/SecondaryPrinterLanguage;");
			// GetArray converts the returned Java array into a managed array of wrappers and takes
			// over its local reference; the cast is needed because GetArray returns a general
			// Array.
			return (global::Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Printer.Discovery.Internal.SecondaryPrinterLanguage));
		}

	}
}
