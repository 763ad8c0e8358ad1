/*
 * Exposes a group of static TagInfo values held by a Java class as C# static properties, each
 * reading or writing its Java field through JNI. Every property follows the same pattern. On first
 * use it resolves the Java field's ID by name and type descriptor against class_ref, then caches
 * that ID in its own static field so later calls skip the lookup. The getter reads the field as a
 * local reference and hands it to a managed TagInfo wrapper. The setter turns the managed value
 * into a local reference, stores it and releases it. No property depends on another, so they can
 * be used in any order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class ExifTagConstants {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_SPECTRAL_SENSITIVITY']"
		[Register ("EXIF_TAG_SPECTRAL_SENSITIVITY")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpectralSensitivity {
			get {
				// The ID stays IntPtr.Zero until the first get or set of this property. The lookup
				// result is then kept for the rest of the process, so only the first access pays
				// for the name and descriptor search. Getter and setter check and fill the same
				// cached field, so whichever runs first serves both.
				if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
					EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The JNI read yields a local reference to the Java TagInfo object, valid only
				// within the current native frame.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId);
				// TransferLocalRef gives the local reference to the wrapper machinery, which takes
				// ownership and releases it. Calling DeleteLocalRef here as well would release it
				// twice.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
					EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A local JNI reference is made for the managed value so that it can be passed to
				// the Java side.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId, __value);
				// The Java field now holds its own reference to the object, so the temporary local
				// reference is released at once. Otherwise it would stay in the thread's limited
				// local reference table until the native frame ends.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_STO_NITS']"
		[Register ("EXIF_TAG_STO_NITS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStoNits {
			get {
				// The second argument is the exact Java field name and the third is its JNI type
				// descriptor: an L-prefixed, slash-separated class name ending in a semicolon.
				// Both must match the Java declaration, or the lookup fails and no ID is cached.
				if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_STO_NITS_jfieldId);
				// On the first read this getter makes two JNI calls, the ID lookup and the field
				// read. Every later read makes only the field read, because the cached ID is no
				// longer zero.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_STO_NITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_STO_NITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STO_NITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The store uses the same cached ID as the getter. The getter re-reads the Java
				// field each time rather than keeping a managed copy, so the next get returns the
				// value set here.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_STO_NITS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_STRIP_ROW_COUNTS']"
		[Register ("EXIF_TAG_STRIP_ROW_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagStripRowCounts {
			get {
				// The Register attribute ties this C# property to the Java field name, and that
				// same name is the string passed to the lookup. Renaming the property leaves the
				// lookup unchanged, while altering the string breaks it.
				if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId);
				// The type argument decides which managed wrapper type the returned reference is
				// presented as.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_STRIP_ROW_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_STRIP_ROW_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_STRIP_ROW_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A first write costs four JNI calls: the lookup, local reference creation, the
				// store and the release. Later writes skip the lookup and cost three.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_STRIP_ROW_COUNTS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_SUBFILE_TYPE']"
		[Register ("EXIF_TAG_SUBFILE_TYPE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubfileType {
			get {
				// If two threads both see a zero ID, each performs the lookup and writes the
				// result. For the same class and field the lookup yields the same ID, so the
				// second write leaves the cached value as it was.
				if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId);
				// No DeleteLocalRef follows the read, because ownership of the returned local
				// reference passes to the wrapper here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The store is made on the Java class named by class_ref. Java code reading this
				// field sees the value, as do later gets from C#.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBFILE_TYPE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_SUBJECT_DISTANCE']"
		[Register ("EXIF_TAG_SUBJECT_DISTANCE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistance {
			get {
				if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Each read goes to the Java side and reuses nothing from an earlier read. A
				// change made to the field by Java code therefore appears on the next get.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUBJECT_DISTANCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_DISTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference is created before the store and freed after it, so it lives
				// only for the duration of this setter.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_SUBJECT_DISTANCE_RANGE']"
		[Register ("EXIF_TAG_SUBJECT_DISTANCE_RANGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectDistanceRange {
			get {
				// Lookup and read both use class_ref, the reference to the Java class that
				// declares the field. The cached ID is only meaningful together with that class.
				if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId);
				// The returned wrapper refers to the Java instance rather than holding a copy of
				// its contents.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_DISTANCE_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_SUBJECT_LOCATION_1']"
		[Register ("EXIF_TAG_SUBJECT_LOCATION_1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation1 {
			get {
				// The descriptor names the TagInfo class in the same package, so this field's Java
				// type must be exactly that class. A field of another type under this name would
				// not be found.
				if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUBJECT_LOCATION_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_LOCATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The setter follows the reverse path of the getter: managed value to local
				// reference, store into the static field, then release of the local reference.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_LOCATION_1_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_SUBJECT_LOCATION_2']"
		[Register ("EXIF_TAG_SUBJECT_LOCATION_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubjectLocation2 {
			get {
				// This check-then-assign is the only place the ID is set for this property, and
				// nothing here resets it to zero. After the first successful lookup the branch is
				// not taken again.
				if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId);
				// The local reference from the read above is consumed here and is not touched
				// again after this call.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUBJECT_LOCATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUBJECT_LOCATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUBJECT_LOCATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUBJECT_LOCATION_2_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_SUB_IFD']"
		[Register ("EXIF_TAG_SUB_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubIfd {
			get {
				// Each property in this group keeps its own ID field, so looking up this field
				// does nothing for the others. Each one pays its own first-use lookup.
				if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference must stay valid through the store, which is why it is
				// released only after SetStaticField returns.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_IFD_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_SUB_SEC_TIME']"
		[Register ("EXIF_TAG_SUB_SEC_TIME")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTime {
			get {
				// Reading this property three times makes four JNI calls in all: one lookup on the
				// first read plus three field reads.
				if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUB_SEC_TIME_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_SEC_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The store replaces whatever object the Java field held before, so the previous
				// object is no longer reachable through this field.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_SUB_SEC_TIME_DIGITIZED']"
		[Register ("EXIF_TAG_SUB_SEC_TIME_DIGITIZED")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeDigitized {
			get {
				// The quoted name carries the full suffix, so this property maps to a different
				// Java field from its similarly named neighbours, each with its own cached ID.
				if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_DIGITIZED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId, __value);
				// Releasing here matters most when many properties are set within one long native
				// call, where each unreleased local reference would occupy a slot until return.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_SUB_SEC_TIME_ORIGINAL']"
		[Register ("EXIF_TAG_SUB_SEC_TIME_ORIGINAL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSubSecTimeOriginal {
			get {
				if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId);
				// The wrapper type requested here is the same TagInfo class that the lookup
				// descriptor promised.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SUB_SEC_TIME_ORIGINAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// A write here and a read through this property's getter meet in the same Java
				// static field.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_T4OPTIONS']"
		[Register ("EXIF_TAG_T4OPTIONS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT4options {
			get {
				// The property name's casing differs from the Java field name, but only the quoted
				// string takes part in the lookup.
				if (EXIF_TAG_T4OPTIONS_jfieldId == IntPtr.Zero)
					EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_T4OPTIONS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_T4OPTIONS_jfieldId == IntPtr.Zero)
					EXIF_TAG_T4OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T4OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_T4OPTIONS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_T6OPTIONS']"
		[Register ("EXIF_TAG_T6OPTIONS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagT6options {
			get {
				// If the lookup throws, the assignment does not complete and the ID stays zero, so
				// the next access attempts the lookup again.
				if (EXIF_TAG_T6OPTIONS_jfieldId == IntPtr.Zero)
					EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_T6OPTIONS_jfieldId);
				// Ownership of the local reference moves to the wrapper, leaving nothing for this
				// getter to release.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_T6OPTIONS_jfieldId == IntPtr.Zero)
					EXIF_TAG_T6OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_T6OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_T6OPTIONS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_TARGET_PRINTER']"
		[Register ("EXIF_TAG_TARGET_PRINTER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTargetPrinter {
			get {
				// Before the first lookup, class_ref must already refer to the declaring Java
				// class, since both the lookup and the read are made against it.
				if (EXIF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Reads and writes of this property touch only its own ID field and the Java
				// field, and share no other state with neighbouring properties.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TARGET_PRINTER_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_THRESHOLDING']"
		[Register ("EXIF_TAG_THRESHOLDING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagThresholding {
			get {
				if (EXIF_TAG_THRESHOLDING_jfieldId == IntPtr.Zero)
					EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_THRESHOLDING_jfieldId);
				// Each get produces a fresh local reference that the wrapper then owns, so
				// repeated reads do not accumulate references even in a long loop.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_THRESHOLDING_jfieldId == IntPtr.Zero)
					EXIF_TAG_THRESHOLDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_THRESHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_THRESHOLDING_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_TIFF_EPSTANDARD_ID_1']"
		[Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId1 {
			get {
				// The numeric suffix is part of the Java field name, so this property and the next
				// one resolve to two separate Java fields.
				if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId, __value);
				// Skipping this release would not change the stored value, but it would leave one
				// local reference alive per call until the native frame unwinds.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_TIFF_EPSTANDARD_ID_2']"
		[Register ("EXIF_TAG_TIFF_EPSTANDARD_ID_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTiffEpstandardId2 {
			get {
				if (EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId);
				// On a fresh start, a get followed by a set makes five JNI calls. The getter makes
				// the lookup and the read; the setter reuses the ID and makes the local reference
				// creation, the store and the release.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIFF_EPSTANDARD_ID_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/interface[@name='ExifTagConstants']/field[@name='EXIF_TAG_TILE_BYTE_COUNTS']"
		[Register ("EXIF_TAG_TILE_BYTE_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileByteCounts {
			get {
				// The same lazy lookup guards both accessors of this property; the first one
				// called fills the ID for the other.
				if (EXIF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_BYTE_COUNTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_BYTE_COUNTS_jfieldId, __value);
				// The setter ends with no live local reference. The getter likewise leaves none
				// behind once the wrapper owns its reference.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
	}
}
