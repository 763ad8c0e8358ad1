/*
 * Exposes a run of static TagInfo fields of the Java class behind AllTagConstants as static C#
 * properties that read and write the Java fields directly. Every property uses the same pattern: a
 * private static IntPtr caches the JNI field ID, and the first get or set resolves it from
 * class_ref using the Java field name and the TagInfo type descriptor. The getter reads the field
 * as a local reference and hands it to a managed wrapper. The setter turns the managed value into
 * a temporary local reference, stores it in the Java field and then releases the temporary. Each
 * property touches only its own cached ID and class_ref, so the properties can be used in any
 * order.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
    public abstract partial class AllTagConstants {

		/// <summary>
		/// Holds the JNI field ID of EXIF_TAG_MODE_NUMBER. IntPtr.Zero means it has not been
		/// resolved yet, so only the first access pays for the lookup. A field ID stays valid while
		/// the Java class remains loaded, which is why it can be cached for later calls.
		/// </summary>
		static IntPtr EXIF_TAG_MODE_NUMBER_jfieldId;
		/// <summary>
		/// Ties this property to the Java field of the same name. That name must match the string
		/// passed to GetStaticFieldID in both accessors.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_MODE_NUMBER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModeNumber {
			get {
				// The getter and setter test the same cache, so whichever runs first resolves the
				// ID and the other skips the lookup.
				if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Returns a JNI local reference to the TagInfo the Java field currently holds. The
				// reference lives in the calling thread's local frame.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODE_NUMBER_jfieldId);
				// TransferLocalRef gives the local reference to the wrapper along with the duty to
				// release it, so the getter has no DeleteLocalRef of its own.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter replaces the Java static field itself, so Java code reading
			// EXIF_TAG_MODE_NUMBER afterwards sees the new object as well.
			set {
				if (EXIF_TAG_MODE_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Creates a temporary local reference for the managed value so that it can be
				// handed to JNI.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODE_NUMBER_jfieldId, native_value);
				// Once the Java field refers to the object, the temporary reference is no longer
				// needed. Without this call, each set would leave one local reference behind until
				// the thread returns to Java, and a loop of sets could fill the local reference
				// table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This cache is separate from every other property's cache, so resolving
		/// EXIF_TAG_MODE_NUMBER never resolves EXIF_TAG_MODIFY_DATE.
		/// </summary>
		static IntPtr EXIF_TAG_MODIFY_DATE_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_MODIFY_DATE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagModifyDate {
			get {
				if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MODIFY_DATE_jfieldId);
				// No TagInfo is cached on the managed side; each get reads the Java field again. A
				// value stored from Java, or through the setter, therefore shows up on the next
				// read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_MODIFY_DATE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MODIFY_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MODIFY_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MODIFY_DATE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Access to the cache is not synchronized. Two threads that both see IntPtr.Zero will both
		/// run the lookup, and both store the ID for the same field.
		/// </summary>
		static IntPtr EXIF_TAG_MOIRE_FILTER_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_MOIRE_FILTER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMoireFilter {
			get {
				if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId);
				// Getting a property twice makes two JNI reads of the field, one local reference
				// per read, each handed off by TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_MOIRE_FILTER_jfieldId == IntPtr.Zero)
					EXIF_TAG_MOIRE_FILTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MOIRE_FILTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MOIRE_FILTER_jfieldId, native_value);
				// The release comes after SetStaticField because the field must take hold of the
				// object while the temporary reference still points to it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The managed name ExifTagNoise1 comes from EXIF_TAG_NOISE_1: each underscore-separated
		/// word is capitalized and the underscores are dropped. The string literals keep the Java
		/// spelling unchanged.
		/// </summary>
		static IntPtr EXIF_TAG_NOISE_1_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_NOISE_1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise1 {
			get {
				if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NOISE_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_NOISE_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_NOISE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_NOISE_1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This property's ID name appears four times in each accessor. If a copied block kept
		/// EXIF_TAG_NOISE_1 in any of those places, this property would read or write the other
		/// Java field.
		/// </summary>
		static IntPtr EXIF_TAG_NOISE_2_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_NOISE_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNoise2 {
			get {
				if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NOISE_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_NOISE_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_NOISE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NOISE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_NOISE_2_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// NUMBEROF is a single token in the Java name, so the managed name is ExifTagNumberofInks
		/// rather than splitting Number and Of.
		/// </summary>
		static IntPtr EXIF_TAG_NUMBEROF_INKS_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_NUMBEROF_INKS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagNumberofInks {
			get {
				if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
					EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The class handle and ID are always passed together. An ID is only meaningful
				// with the class it was looked up on, here class_ref.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_NUMBEROF_INKS_jfieldId == IntPtr.Zero)
					EXIF_TAG_NUMBEROF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_NUMBEROF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_NUMBEROF_INKS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The Java field name is matched exactly, including case, so
		/// EXIF_TAG_OCE_APPLICATION_SELECTOR must stay upper case with its underscores.
		/// </summary>
		static IntPtr EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OCE_APPLICATION_SELECTOR")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceApplicationSelector {
			get {
				if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value is wrapped in a fresh local reference on every set, so repeated sets
				// each create and delete one reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// IDNUMBER is one token, giving ExifTagOceIdnumber. The literal below still uses the Java
		/// form EXIF_TAG_OCE_IDNUMBER.
		/// </summary>
		static IntPtr EXIF_TAG_OCE_IDNUMBER_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OCE_IDNUMBER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceIdnumber {
			get {
				if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId, native_value);
				// This delete releases only the temporary handle made from value. The Java field
				// keeps its own reference to the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Each accessor checks the cache on its own, so a program that only ever sets
		/// EXIF_TAG_OCE_IMAGE_LOGIC still resolves the ID on that first set.
		/// </summary>
		static IntPtr EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OCE_IMAGE_LOGIC")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceImageLogic {
			get {
				if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId);
				// The same TagInfo type argument is used as in the descriptor. Changing one
				// without the other would make the Java field type and the managed wrapper
				// disagree.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This follows the same cached-ID layout as the properties above. Only the Java name in
		/// its five places differs.
		/// </summary>
		static IntPtr EXIF_TAG_OCE_SCANJOB_DESC_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OCE_SCANJOB_DESC")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceScanjobDesc {
			get {
				if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
					EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId, native_value);
				// Deleting the local reference right away keeps the cost of a set constant no
				// matter how many sets a thread makes before returning to Java.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The cache for EXIF_TAG_OFFSET_SCHEMA starts at IntPtr.Zero, the default for a static
		/// field, so no initializer is needed to mark it unresolved.
		/// </summary>
		static IntPtr EXIF_TAG_OFFSET_SCHEMA_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OFFSET_SCHEMA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOffsetSchema {
			get {
				if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
					EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId);
				// The returned TagInfo reflects whatever the Java static field held at the moment
				// of this call.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
					EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The managed name ExifTagOldSubfileType maps each Java word OLD, SUBFILE and TYPE in
		/// order. A lookup string taken from the managed name would not match the Java field.
		/// </summary>
		static IntPtr EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OLD_SUBFILE_TYPE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOldSubfileType {
			get {
				if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// OPIPROXY is one token, hence ExifTagOpiproxy. Both the attribute and the lookup keep the
		/// exact Java name.
		/// </summary>
		static IntPtr EXIF_TAG_OPIPROXY_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OPIPROXY")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOpiproxy {
			get {
				if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
					EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPIPROXY_jfieldId);
				// Reading never modifies the cached ID once set, so later gets do only the field
				// read and the wrapping.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
					EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPIPROXY_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The Java name has a double underscore in OPTO__ELECTRIC. The managed name drops both,
		/// giving ExifTagOptoElectricConvFactor, while the attribute and lookup strings must keep
		/// both underscores to find the field.
		/// </summary>
		static IntPtr EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOptoElectricConvFactor {
			get {
				if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// This cached ID is independent of the other properties, so the first read of
		/// ExifTagOrientation resolves only EXIF_TAG_ORIENTATION.
		/// </summary>
		static IntPtr EXIF_TAG_ORIENTATION_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ORIENTATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOrientation {
			get {
				if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIENTATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Storing into the Java static field affects every reader of EXIF_TAG_ORIENTATION
				// in the process, not only callers of this property.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIENTATION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// ExifTagOriginalRawFileData and ExifTagOriginalRawFileName share a prefix but use
		/// separate caches and separate Java fields.
		/// </summary>
		static IntPtr EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ORIGINAL_RAW_FILE_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileData {
			get {
				if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId);
				// The wrapper type is always TagInfo, matching the descriptor used for every
				// property of this kind.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// OTHER_IMAGE_LENGTH follows below with the same layout; keep the name of each cache field
		/// in step with its Java field name when editing.
		/// </summary>
		static IntPtr EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ORIGINAL_RAW_FILE_NAME")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileName {
			get {
				if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The managed ExifTagOtherImageLength is built word by word from
		/// EXIF_TAG_OTHER_IMAGE_LENGTH, and the literal keeps the Java form.
		/// </summary>
		static IntPtr EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OTHER_IMAGE_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageLength {
			get {
				if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Every property here resolves its ID on first use rather than up front, so loading the
		/// class does no JNI lookups for these fields.
		/// </summary>
		static IntPtr EXIF_TAG_OTHER_IMAGE_START_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OTHER_IMAGE_START")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageStart {
			get {
				if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
					EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
					EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId, native_value);
				// As in every setter here, this releases the temporary handle after the Java field
				// has been written.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// EXIF_TAG_OWNER_NAME uses the same lazy ID cache as the other properties, so the lookup
		/// happens only on its first get or set.
		/// </summary>
		static IntPtr EXIF_TAG_OWNER_NAME_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_OWNER_NAME")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOwnerName {
			get {
				if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId);
				// The local reference read from the field passes to the returned wrapper, so the
				// getter leaves no reference behind.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId, native_value);
				// This delete ends the last setter of the partial class. Like every setter here,
				// it owns only the handle it made from value and releases it before returning.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
    }
}
