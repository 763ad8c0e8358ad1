/*
 * Exposes twenty static TagInfo fields of a Java class to C# as read-write properties, one per
 * Java field, all reached through JNI against class_ref. Each getter and setter first resolves its
 * Java field ID by name and type signature and keeps it in a per-field cache that both accessors
 * share, so the lookup normally runs only on first use. Reads turn the returned local reference
 * into a managed TagInfo that takes ownership of it. Writes wrap the value in a temporary local
 * reference, store it into the Java field and then free that reference. The values live only on
 * the Java side, so a write is seen by every later read of that field.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']"
	public abstract partial class ExifTagConstants {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_CAMERA_CALIBRATION_2']"
		[Register ("EXIF_TAG_CAMERA_CALIBRATION_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration2 {
			// Reads the Java static field on every call instead of keeping a managed copy, so a
			// value stored by the setter or by Java code shows up at once.
			get {
				// The ID is looked up only while the cache still holds IntPtr.Zero, which a
				// successful lookup never returns. The name and the signature naming the TagInfo
				// class must match the Java field exactly, or the first access fails instead of
				// yielding a value.
				if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The JNI read returns a local reference, which stays usable only on this thread
				// until it is released.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId);
				// TransferLocalRef hands that local reference to the wrapper, so the getter makes
				// no DeleteLocalRef call of its own. Adding one here would release the same
				// reference twice.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java static field itself, so the new TagInfo is what every reader of
			// this constant gets afterward, from Java and C# alike.
			set {
				// A set can happen before any get, so the setter repeats the lazy lookup and fills
				// the same cache the getter reads.
				if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Makes a fresh local reference to the Java object behind value, used only for the
				// store below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// After this store, the Java field holds its own reference to the object, so the
				// local handle is no longer needed.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId, native_value);
				// Without this release, each set would leave a local reference behind until the
				// thread returns to Java. Repeated sets on a long-running managed thread could
				// then fill the local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_CAMERA_SERIAL_NUMBER']"
		[Register ("EXIF_TAG_CAMERA_SERIAL_NUMBER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraSerialNumber {
			// Uses the same read path as the property above but keeps its own cached ID, because
			// each field ID belongs to exactly one Java field.
			get {
				// The first access pays for the name-and-signature lookup. Later reads go straight
				// to the field read.
				if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId);
				// The returned TagInfo wraps the Java object the field points to, so callers act
				// on that shared object.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The write order is fixed: resolve the ID, make the handle, store it, then free it.
			// Freeing the handle before the store would pass a dead handle to SetStaticField.
			set {
				if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId, native_value);
				// This release pairs with the ToLocalJniHandle call above it. Any early exit added
				// between the two must still free the handle.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_CELL_LENGTH']"
		[Register ("EXIF_TAG_CELL_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellLength {
			// The string given to the lookup is what binds this property to the Java field. The C#
			// name only mirrors it, so renaming the property leaves the binding intact.
			get {
				// Every read depends on class_ref already referring to the loaded Java class,
				// since both the lookup and the read go through it.
				if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId);
				// Each get crosses into Java and builds a wrapper. Code that reads this tag many
				// times in a loop can keep the result in a local instead.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter accepts any TagInfo wrapper, and the Java field receives the object
			// underneath it.
			set {
				if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId, native_value);
				// Freed right after the store because the JNI call has finished with the handle by
				// the time it returns.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_CELL_WIDTH']"
		[Register ("EXIF_TAG_CELL_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellWidth {
			// Getter for EXIF_TAG_CELL_WIDTH. Its lookup, read and ownership handover match the
			// accessors above step for step.
			get {
				// If the Java class has no static field with this name and TagInfo signature, the
				// first access fails here, not when the class loads.
				if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing changes the shared Java constant, not a per-object value, because the field
			// is static.
			set {
				if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId, native_value);
				// Keeps the number of live local references on this thread flat across repeated
				// sets.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_CFALAYOUT']"
		[Register ("EXIF_TAG_CFALAYOUT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfalayout {
			// Reads EXIF_TAG_CFALAYOUT through its own cached ID. Mixing up two cache fields would
			// read the wrong constant without any error.
			get {
				// The lazy check holds no lock. A first get and a first set racing on separate
				// threads both run the lookup for the same name and signature.
				if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFALAYOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId);
				// Ownership passes to the wrapper here, so this getter holds no native handle
				// after it returns.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Follows the usual write sequence: lookup if needed, local handle, store, release.
			set {
				if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFALAYOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId, native_value);
				// The release runs only after SetStaticField returns normally.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_CFAPATTERN']"
		[Register ("EXIF_TAG_CFAPATTERN")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern {
			// The cached ID stays in use for as long as the cache field keeps it. Nothing here
			// clears it, so later calls never repeat the lookup.
			get {
				if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAPATTERN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId);
				// Converts the raw handle into the managed TagInfo type named in the property
				// signature.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Any assignment reaches Java immediately, because no managed backing field sits
			// between the setter and the Java field.
			set {
				if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAPATTERN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId, native_value);
				// The handle made for value is discarded here. The object stays reachable through
				// the Java field it was just stored in.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_CFAPATTERN_2']"
		[Register ("EXIF_TAG_CFAPATTERN_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern2 {
			// A separate Java field from EXIF_TAG_CFAPATTERN with its own ID cache. The two
			// properties can hold different TagInfo objects.
			get {
				// The first call, whether get or set, fills the cache.
				if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAPATTERN_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId);
				// The wrapper owns the local reference from here on.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The Java field holds the new value until something stores another one.
			set {
				if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAPATTERN_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId, native_value);
				// Releasing keeps local references from building up when this setter runs in a
				// loop.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_CFAPLANE_COLOR']"
		[Register ("EXIF_TAG_CFAPLANE_COLOR")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfaplaneColor {
			// Reads the Java field EXIF_TAG_CFAPLANE_COLOR. The JNI name uses underscores, which
			// the C# property name drops.
			get {
				// The signature string tells JNI the field holds an object of the TagInfo class. A
				// field of another type with the same name would not match.
				if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAPLANE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Shares the cached ID with the getter above, so only one lookup is needed for both
			// directions.
			set {
				if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAPLANE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId, native_value);
				// The handle is deleted after the store. This order must stay as it is.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_CFAREPEAT_PATTERN_DIM']"
		[Register ("EXIF_TAG_CFAREPEAT_PATTERN_DIM")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfarepeatPatternDim {
			// The JNI field name must be spelled exactly as in Java, including the underscores
			// between its parts.
			get {
				if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId);
				// TransferLocalRef gives the wrapper the reference from the read above, so nothing
				// remains to clean up here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The stored object replaces the one every other accessor of
			// EXIF_TAG_CFAREPEAT_PATTERN_DIM sees.
			set {
				if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId, native_value);
				// Frees the handle made for this one call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_CHROMA_BLUR_RADIUS']"
		[Register ("EXIF_TAG_CHROMA_BLUR_RADIUS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagChromaBlurRadius {
			// Its own cached ID serves both the get and the set of this field.
			get {
				if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero)
					EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId);
				// Builds the managed result from the reference read on the line above.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes go straight to the Java static field through JNI.
			set {
				if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero)
					EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId, native_value);
				// The local handle is freed once the Java field holds the value.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_CLEAN_FAX_DATA']"
		[Register ("EXIF_TAG_CLEAN_FAX_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCleanFaxData {
			// Same lookup-then-read pattern. The signature must keep pointing to the TagInfo class
			// path in Java.
			get {
				if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_CLEAN_FAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId);
				// The caller receives a wrapper that owns the reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// A write here is seen by any Java code that reads this static field.
			set {
				if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_CLEAN_FAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId, native_value);
				// Frees the temporary handle after the store.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_CLIP_PATH']"
		[Register ("EXIF_TAG_CLIP_PATH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagClipPath {
			// The first get triggers the lookup if no set has done so already.
			get {
				if (EXIF_TAG_CLIP_PATH_jfieldId == IntPtr.Zero)
					EXIF_TAG_CLIP_PATH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CLIP_PATH_jfieldId);
				// Ownership of the local reference moves into the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the object behind value into the Java field.
			set {
				if (EXIF_TAG_CLIP_PATH_jfieldId == IntPtr.Zero)
					EXIF_TAG_CLIP_PATH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CLIP_PATH_jfieldId, native_value);
				// Releases the handle made just for this call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_CODING_METHODS']"
		[Register ("EXIF_TAG_CODING_METHODS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCodingMethods {
			// Like the other getters, it does a cache check, a JNI read and a handover to a
			// wrapper.
			get {
				if (EXIF_TAG_CODING_METHODS_jfieldId == IntPtr.Zero)
					EXIF_TAG_CODING_METHODS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CODING_METHODS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CODING_METHODS_jfieldId);
				// The reference is owned by the wrapper, so none is released here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter uses the same cache field as the getter.
			set {
				if (EXIF_TAG_CODING_METHODS_jfieldId == IntPtr.Zero)
					EXIF_TAG_CODING_METHODS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CODING_METHODS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_CODING_METHODS_jfieldId, native_value);
				// Without this release, local references would pile up on the calling thread.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_COLOR_CHARACTERIZATION']"
		[Register ("EXIF_TAG_COLOR_CHARACTERIZATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorCharacterization {
			// A getter with its own cache. The JNI name and signature decide which Java field it
			// reads.
			get {
				if (EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_CHARACTERIZATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId);
				// Wraps the handle read above and takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Overwrites the shared Java static field.
			set {
				if (EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_CHARACTERIZATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId, native_value);
				// The handle is freed only after SetStaticField has used it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_COLOR_MAP']"
		[Register ("EXIF_TAG_COLOR_MAP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMap {
			// Reads EXIF_TAG_COLOR_MAP live on each call.
			get {
				if (EXIF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_MAP_jfieldId);
				// The wrapper takes ownership of the reference from the JNI read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Changing this value changes the constant for every user of the Java class.
			set {
				if (EXIF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_MAP_jfieldId, native_value);
				// Frees the temporary local reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_COLOR_MATRIX_1']"
		[Register ("EXIF_TAG_COLOR_MATRIX_1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMatrix1 {
			// Has a separate cache from EXIF_TAG_COLOR_MATRIX_2, although the two names differ
			// only by their suffix.
			get {
				if (EXIF_TAG_COLOR_MATRIX_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_MATRIX_1_jfieldId);
				// Ownership passes to the returned TagInfo.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores the object behind value into the Java field.
			set {
				if (EXIF_TAG_COLOR_MATRIX_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_MATRIX_1_jfieldId, native_value);
				// The release follows the store, never comes before it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_COLOR_MATRIX_2']"
		[Register ("EXIF_TAG_COLOR_MATRIX_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMatrix2 {
			// Its own field name and cache, kept apart from the _1 variant above.
			get {
				if (EXIF_TAG_COLOR_MATRIX_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_MATRIX_2_jfieldId);
				// Returns the wrapped TagInfo, which owns the reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The lazy lookup fills the shared cache if it is still empty.
			set {
				if (EXIF_TAG_COLOR_MATRIX_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_MATRIX_2_jfieldId, native_value);
				// Frees the handle made for this set.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_COLOR_RESPONSE_UNIT']"
		[Register ("EXIF_TAG_COLOR_RESPONSE_UNIT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorResponseUnit {
			// The lookup runs once, then reads go straight to the field.
			get {
				if (EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId);
				// The local reference passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// A write is immediately visible to all readers of this constant.
			set {
				if (EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId, native_value);
				// Without this release, repeated writes would leave local references behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_COLOR_SEQUENCE']"
		[Register ("EXIF_TAG_COLOR_SEQUENCE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorSequence {
			// Reads EXIF_TAG_COLOR_SEQUENCE through its own cached ID.
			get {
				if (EXIF_TAG_COLOR_SEQUENCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_SEQUENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SEQUENCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_SEQUENCE_jfieldId);
				// The wrapper now owns the reference read above.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java static value.
			set {
				if (EXIF_TAG_COLOR_SEQUENCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_SEQUENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SEQUENCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_SEQUENCE_jfieldId, native_value);
				// Frees the temporary handle once the store is done.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_COLOR_SPACE']"
		[Register ("EXIF_TAG_COLOR_SPACE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorSpace {
			// The last accessor pair follows the same scheme: lazy ID, JNI read, ownership handed
			// to the wrapper.
			get {
				if (EXIF_TAG_COLOR_SPACE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_SPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SPACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_SPACE_jfieldId);
				// No local reference is left open after the return, because TransferLocalRef moved
				// it to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// A write replaces the shared Java constant for every later reader.
			set {
				if (EXIF_TAG_COLOR_SPACE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_SPACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SPACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_SPACE_jfieldId, native_value);
				// This release balances ToLocalJniHandle, which keeps each set free of
				// local-reference leaks.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
