/*
 * Exposes a Java enum to C# as a sealed wrapper over Java.Lang.Enum, so its constants and its
 * valueOf and values methods are reached through JNI calls on the Java class rather than stored in
 * managed code. Each member looks up its JNI method or field ID on first use and keeps it in a
 * static IntPtr, where zero means not yet looked up, then reuses it. Every call goes through
 * class_ref, which finds the Java class once and keeps its handle in java_class_handle. Results
 * come back as local references that GetObject or GetArray wrap with TransferLocalRef ownership,
 * and those wrappers are built through the internal constructor at the end.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Util.Internal {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']"
	[global::Android.Runtime.Register ("com/zebra/sdk/util/internal/ObjectType", DoNotGenerateAcw=true)]
	public sealed partial class ObjectType : global::Java.Lang.Enum {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/util/internal/ObjectType;", "")]
		public static unsafe global::Zebra.Sdk.Util.Internal.ObjectType ValueOf (string p0)
		{
			// The method ID starts as IntPtr.Zero, the default value of the static field, and is
			// looked up only on the first call. A JNI method ID stays valid as long as its class
			// is loaded, so one lookup serves every later call.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/util/internal/ObjectType;");
			// Copies the managed string into a new Java string held by a local reference, which
			// JNI does not free on its own; the finally block below releases it whether valueOf
			// returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue slot on the stack holds the single argument for the JNI call;
				// stackalloc is why the method is marked unsafe, and the buffer goes away when the
				// method returns, so it needs no freeing.
				JValue* __args = stackalloc JValue [1];
				// The JValue carries the Java string handle, not the C# string, so native_p0 must
				// stay alive until the call has run, which is why it is deleted only afterwards.
				__args [0] = new JValue (native_p0);
				// Java's valueOf matches constant names exactly and is case-sensitive, so "ANYobj"
				// yields the same constant as the ANYobj property, while an unknown or differently
				// cased name makes Java throw IllegalArgumentException, which reaches the caller
				// as an exception and not as a null result. TransferLocalRef hands the returned
				// local reference to the new wrapper.
				global::Zebra.Sdk.Util.Internal.ObjectType __ret = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs even when the Java call throws, so the argument string is never left in the
				// local reference table. The returned reference is not deleted here, because the
				// wrapper now owns it.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/util/internal/ObjectType;", "")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType[] Values ()
		{
			// Uses the same first-use lookup as ValueOf but keeps a separate field, because each
			// method and signature gets its own ID.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/util/internal/ObjectType;");
			// Java's values() returns a fresh array on each call, holding the constants in
			// declaration order. GetArray copies it into a new managed array of wrappers and takes
			// over the array's local reference, so changing the returned C# array affects no other
			// caller.
			return (global::Zebra.Sdk.Util.Internal.ObjectType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Util.Internal.ObjectType));
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='ANYobj']"
		[Register ("ANYobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType ANYobj {
			// Every constant property follows this pattern: look up the static field ID once, then
			// read the field on each access. The value itself is not kept, so each read makes a
			// JNI call and produces a managed wrapper; hold the result in a local when it is
			// needed inside a loop.
			get {
				if (ANYobj_jfieldId == IntPtr.Zero)
					ANYobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANYobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				// GetStaticObjectField returns a new local reference, and TransferLocalRef lets
				// the wrapper take it over, so this getter needs no finally block, unlike ValueOf
				// with its argument string.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, ANYobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='ASCobj']"
		[Register ("ASCobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType ASCobj {
			get {
				// The type signature names the enum class itself, because each constant is a
				// static field of its own enum type. A wrong signature or field name makes
				// GetStaticFieldID fail with a Java NoSuchFieldError on first access, not when the
				// class loads.
				if (ASCobj_jfieldId == IntPtr.Zero)
					ASCobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASCobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, ASCobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='BAEobj']"
		[Register ("BAEobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType BAEobj {
			get {
				// To add a constant, add a property, a Register attribute, a field-ID slot below
				// and a lookup with the exact Java field name. JNI resolves the string here, not
				// the C# property name.
				if (BAEobj_jfieldId == IntPtr.Zero)
					BAEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BAEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, BAEobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='BASICobj']"
		[Register ("BASICobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType BASICobj {
			get {
				if (BASICobj_jfieldId == IntPtr.Zero)
					BASICobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BASICobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				// The ID check and the field read are separate JNI steps; only the first access
				// pays for both.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, BASICobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='BCODEobj']"
		[Register ("BCODEobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType BCODEobj {
			get {
				// If two threads reach this check at the same time, both perform the lookup and
				// store the same ID, so the race costs only a duplicate lookup.
				if (BCODEobj_jfieldId == IntPtr.Zero)
					BCODEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BCODEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, BCODEobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='BMPobj']"
		[Register ("BMPobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType BMPobj {
			get {
				if (BMPobj_jfieldId == IntPtr.Zero)
					BMPobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BMPobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, BMPobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='BZNCRYPobj']"
		[Register ("BZNCRYPobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType BZNCRYPobj {
			get {
				// Java enum constants are static final fields, so every read of this property
				// finds the same Java object, even though no managed value is kept between reads.
				if (BZNCRYPobj_jfieldId == IntPtr.Zero)
					BZNCRYPobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BZNCRYPobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, BZNCRYPobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='CACHEobj']"
		[Register ("CACHEobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType CACHEobj {
			get {
				if (CACHEobj_jfieldId == IntPtr.Zero)
					CACHEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CACHEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, CACHEobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='CSVobj']"
		[Register ("CSVobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType CSVobj {
			get {
				if (CSVobj_jfieldId == IntPtr.Zero)
					CSVobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CSVobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, CSVobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='DBCobj']"
		[Register ("DBCobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType DBCobj {
			get {
				if (DBCobj_jfieldId == IntPtr.Zero)
					DBCobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DBCobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, DBCobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='DEFAULTobj']"
		[Register ("DEFAULTobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType DEFAULTobj {
			get {
				if (DEFAULTobj_jfieldId == IntPtr.Zero)
					DEFAULTobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEFAULTobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, DEFAULTobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='EFORMATobj']"
		[Register ("EFORMATobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType EFORMATobj {
			get {
				if (EFORMATobj_jfieldId == IntPtr.Zero)
					EFORMATobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EFORMATobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, EFORMATobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='EXCODEobj']"
		[Register ("EXCODEobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType EXCODEobj {
			get {
				if (EXCODEobj_jfieldId == IntPtr.Zero)
					EXCODEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXCODEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, EXCODEobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='FNTENCobj']"
		[Register ("FNTENCobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType FNTENCobj {
			get {
				if (FNTENCobj_jfieldId == IntPtr.Zero)
					FNTENCobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FNTENCobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, FNTENCobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='FONTobj']"
		[Register ("FONTobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType FONTobj {
			get {
				if (FONTobj_jfieldId == IntPtr.Zero)
					FONTobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FONTobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, FONTobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='FORMATobj']"
		[Register ("FORMATobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType FORMATobj {
			get {
				// If the Java class or field cannot be found, this getter throws instead of
				// returning null, so callers see an exception rather than a missing constant.
				if (FORMATobj_jfieldId == IntPtr.Zero)
					FORMATobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FORMATobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, FORMATobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='GETobj']"
		[Register ("GETobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType GETobj {
			get {
				if (GETobj_jfieldId == IntPtr.Zero)
					GETobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GETobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, GETobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='GIMAGEobj']"
		[Register ("GIMAGEobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType GIMAGEobj {
			get {
				if (GIMAGEobj_jfieldId == IntPtr.Zero)
					GIMAGEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GIMAGEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, GIMAGEobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='HTMobj']"
		[Register ("HTMobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType HTMobj {
			get {
				if (HTMobj_jfieldId == IntPtr.Zero)
					HTMobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HTMobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, HTMobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='IMGobj']"
		[Register ("IMGobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType IMGobj {
			get {
				if (IMGobj_jfieldId == IntPtr.Zero)
					IMGobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMGobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, IMGobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='KEYobj']"
		[Register ("KEYobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType KEYobj {
			get {
				if (KEYobj_jfieldId == IntPtr.Zero)
					KEYobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "KEYobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, KEYobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='LABELobj']"
		[Register ("LABELobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType LABELobj {
			get {
				if (LABELobj_jfieldId == IntPtr.Zero)
					LABELobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LABELobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, LABELobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='MAGICobj']"
		[Register ("MAGICobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType MAGICobj {
			get {
				if (MAGICobj_jfieldId == IntPtr.Zero)
					MAGICobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAGICobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, MAGICobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='MAGobj']"
		[Register ("MAGobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType MAGobj {
			get {
				if (MAGobj_jfieldId == IntPtr.Zero)
					MAGobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAGobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, MAGobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='MIBobj']"
		[Register ("MIBobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType MIBobj {
			get {
				if (MIBobj_jfieldId == IntPtr.Zero)
					MIBobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIBobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, MIBobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='MIRobj']"
		[Register ("MIRobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType MIRobj {
			get {
				if (MIRobj_jfieldId == IntPtr.Zero)
					MIRobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MIRobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, MIRobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='MULobj']"
		[Register ("MULobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType MULobj {
			get {
				if (MULobj_jfieldId == IntPtr.Zero)
					MULobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MULobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, MULobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='NRD_TLSobj']"
		[Register ("NRD_TLSobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType NRDTLSobj {
			get {
				// The Java field is NRD_TLSobj with an underscore, while the C# property drops it.
				// The lookup, the Register attribute and valueOf all use the Java spelling, so
				// ValueOf("NRDTLSobj") throws while ValueOf("NRD_TLSobj") returns this constant.
				if (NRD_TLSobj_jfieldId == IntPtr.Zero)
					NRD_TLSobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NRD_TLSobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, NRD_TLSobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='NULLobj']"
		[Register ("NULLobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType NULLobj {
			get {
				if (NULLobj_jfieldId == IntPtr.Zero)
					NULLobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NULLobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, NULLobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='PAC_FASTobj']"
		[Register ("PAC_FASTobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType PACFASTobj {
			get {
				// This has the same split spelling as NRDTLSobj: PAC_FASTobj, with the underscore,
				// is the name that JNI resolves and that the constant's Name() reports, not
				// PACFASTobj.
				if (PAC_FASTobj_jfieldId == IntPtr.Zero)
					PAC_FASTobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAC_FASTobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, PAC_FASTobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='PARSERobj']"
		[Register ("PARSERobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType PARSERobj {
			get {
				if (PARSERobj_jfieldId == IntPtr.Zero)
					PARSERobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARSERobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, PARSERobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='PCXobj']"
		[Register ("PCXobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType PCXobj {
			get {
				if (PCXobj_jfieldId == IntPtr.Zero)
					PCXobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PCXobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, PCXobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='PIMAGEobj']"
		[Register ("PIMAGEobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType PIMAGEobj {
			get {
				if (PIMAGEobj_jfieldId == IntPtr.Zero)
					PIMAGEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PIMAGEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, PIMAGEobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='PMAPobj']"
		[Register ("PMAPobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType PMAPobj {
			get {
				if (PMAPobj_jfieldId == IntPtr.Zero)
					PMAPobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PMAPobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, PMAPobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='STORAGEobj']"
		[Register ("STORAGEobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType STORAGEobj {
			get {
				// To test a value against a constant, compare with Equals or by ordinal, because
				// this getter does not promise to return the same managed instance on every read.
				if (STORAGEobj_jfieldId == IntPtr.Zero)
					STORAGEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STORAGEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, STORAGEobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='TTEobj']"
		[Register ("TTEobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType TTEobj {
			get {
				if (TTEobj_jfieldId == IntPtr.Zero)
					TTEobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TTEobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, TTEobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='TTFobj']"
		[Register ("TTFobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType TTFobj {
			get {
				if (TTFobj_jfieldId == IntPtr.Zero)
					TTFobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TTFobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, TTFobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='TTlistobj']"
		[Register ("TTlistobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType TTlistobj {
			get {
				// The Java field name mixes upper and lower case, and JNI lookup is
				// case-sensitive, so the string must stay exactly as written.
				if (TTlistobj_jfieldId == IntPtr.Zero)
					TTlistobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TTlistobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, TTlistobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='TXTobj']"
		[Register ("TXTobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType TXTobj {
			get {
				if (TXTobj_jfieldId == IntPtr.Zero)
					TXTobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TXTobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, TXTobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ObjectType']/field[@name='WMLobj']"
		[Register ("WMLobj")]
		public static global::Zebra.Sdk.Util.Internal.ObjectType WMLobj {
			get {
				// This is the last of the forty constant getters. A new one needs its own field-ID
				// slot in the list below, because two getters sharing a slot would read the wrong
				// field once the first lookup had filled it.
				if (WMLobj_jfieldId == IntPtr.Zero)
					WMLobj_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WMLobj", "Lcom/zebra/sdk/util/internal/ObjectType;");
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Util.Internal.ObjectType> (JNIEnv.GetStaticObjectField (class_ref, WMLobj_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the cached JNI IDs. Each starts at IntPtr.Zero, which the members above read as
		/// not yet looked up, and none is ever reset.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;
		/// <summary>
		/// There is one slot per constant, forty in all, and each slot is written only by its own
		/// getter.
		/// </summary>
		static IntPtr ANYobj_jfieldId;
		static IntPtr ASCobj_jfieldId;
		static IntPtr BAEobj_jfieldId;
		static IntPtr BASICobj_jfieldId;
		static IntPtr BCODEobj_jfieldId;
		static IntPtr BMPobj_jfieldId;
		static IntPtr BZNCRYPobj_jfieldId;
		static IntPtr CACHEobj_jfieldId;
		static IntPtr CSVobj_jfieldId;
		static IntPtr DBCobj_jfieldId;
		static IntPtr DEFAULTobj_jfieldId;
		static IntPtr EFORMATobj_jfieldId;
		static IntPtr EXCODEobj_jfieldId;
		static IntPtr FNTENCobj_jfieldId;
		static IntPtr FONTobj_jfieldId;
		static IntPtr FORMATobj_jfieldId;
		static IntPtr GETobj_jfieldId;
		static IntPtr GIMAGEobj_jfieldId;
		static IntPtr HTMobj_jfieldId;
		static IntPtr IMGobj_jfieldId;
		static IntPtr KEYobj_jfieldId;
		static IntPtr LABELobj_jfieldId;
		static IntPtr MAGICobj_jfieldId;
		static IntPtr MAGobj_jfieldId;
		static IntPtr MIBobj_jfieldId;
		static IntPtr MIRobj_jfieldId;
		static IntPtr MULobj_jfieldId;
		/// <summary>
		/// Named after the Java field, underscore included, not after the C# property NRDTLSobj.
		/// </summary>
		static IntPtr NRD_TLSobj_jfieldId;
		static IntPtr NULLobj_jfieldId;
		/// <summary>
		/// Named with the Java underscore spelling, like the NRD_TLSobj slot above.
		/// </summary>
		static IntPtr PAC_FASTobj_jfieldId;
		static IntPtr PARSERobj_jfieldId;
		static IntPtr PCXobj_jfieldId;
		static IntPtr PIMAGEobj_jfieldId;
		static IntPtr PMAPobj_jfieldId;
		static IntPtr STORAGEobj_jfieldId;
		static IntPtr TTEobj_jfieldId;
		static IntPtr TTFobj_jfieldId;
		static IntPtr TTlistobj_jfieldId;
		static IntPtr TXTobj_jfieldId;
		static IntPtr WMLobj_jfieldId;

		/// <summary>
		/// Holds the Java class handle. It starts at IntPtr.Zero, and JNIEnv.FindClass fills it
		/// through the ref parameter on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the handle by ref lets FindClass skip the class search once the handle
				// is set, so every member can read class_ref on each call. The slash-separated
				// name is the JNI form of the Java class name and must match it exactly.
				return JNIEnv.FindClass ("com/zebra/sdk/util/internal/ObjectType", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java.Lang.Object base uses ThresholdClass and ThresholdType together to tell calls
		/// on this exact type from calls on a managed subclass; the class is sealed, so both always
		/// name this enum.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ObjectType); }
		}

		/// <summary>
		/// GetObject and GetArray use this constructor to wrap an existing Java reference rather
		/// than create a Java object; transfer says whether the wrapper takes over and releases
		/// that reference. There is no public constructor, since Java enum constants cannot be
		/// created from outside the enum.
		/// </summary>
		internal ObjectType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
