/*
 * Exposes the static TagInfo fields of the Java AllTagConstants class as static managed
 * properties, each reading and writing the live Java field through JNI rather than holding a
 * managed copy. Every property owns one static field-ID slot that starts as IntPtr.Zero and is
 * filled on first use by whichever accessor runs first. Reads turn the returned local reference
 * into a TagInfo wrapper that takes ownership of it. Writes create a temporary local reference,
 * store it into the Java field and release it. The properties share only class_ref, and no call
 * order between them is required.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class AllTagConstants {

		/// <summary>
		/// Field-ID slot for EXIF_TAG_CAMERA_CALIBRATION_1. If GetStaticFieldID throws, the
		/// assignment never happens, so the slot stays zero and the next access tries the lookup
		/// again.
		/// </summary>
		static IntPtr EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId;
		/// <summary>
		/// Each property mirrors one public static field of the bundled Java constants class; the
		/// Register name must match the Java field name exactly or the binding cannot be resolved
		/// at build time.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CAMERA_CALIBRATION_1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration1 {
			// Only the field ID is cached, never the value, so every read makes a fresh
			// GetStaticObjectField call and a change made on the Java side shows at the next read.
			// The first read costs two JNI calls (ID lookup plus field read) and each later read
			// costs one, so ten reads make 11 calls.
			get {
				// The field ID is looked up once and cached in a static, because a JNI field ID
				// stays valid while the class is loaded; IntPtr.Zero marks "not yet resolved". Two
				// threads racing here both store the same ID, so the repeat lookup is harmless.
				if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a new JNI local reference, which the next line
				// hands over; a Java null comes back as IntPtr.Zero and the getter then yields
				// null.
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId);
				// TransferLocalRef gives ownership of the local reference to the wrapper, so it
				// must not be deleted here as well; deleting it twice would corrupt the JNI
				// reference table.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning replaces the Java-side static field itself, so every later reader in Java
			// or managed code sees the new TagInfo, not just this wrapper.
			set {
				if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// ToLocalJniHandle makes a fresh local reference for the call; a null value gives
				// IntPtr.Zero, which stores Java null into the field.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// The field ID must be resolved before this call; the check above guarantees it
				// even when the setter runs before any getter.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId, native_value);
				// The local reference is released right after the store because the Java field now
				// holds its own reference; skipping this would leak local references, which are
				// limited per native frame.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// IntPtr.Zero can serve as the unresolved marker because a successful JNI field lookup
		/// never yields a null ID.
		/// </summary>
		static IntPtr EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId;
		/// <summary>
		/// Same pattern as ExifTagCameraCalibration1: cached field ID, owned local reference on
		/// read, temporary local reference on write.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CAMERA_CALIBRATION_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration2 {
			get {
				if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A Java null in the field gives IntPtr.Zero here, so callers must handle a null
				// TagInfo, for example after null was assigned through the setter below.
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// SetStaticField does not check that the stored object matches the field's TagInfo
				// descriptor; the property's TagInfo type is what keeps the two in line.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId;
		/// <summary>
		/// Getter and setter each resolve the ID independently, so either may run first.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CAMERA_SERIAL_NUMBER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraSerialNumber {
			// Resolving a static field ID initializes the Java class if it is not yet initialized.
			// So the first access to any of these properties may run the class's static
			// initializer, and that cost falls on whichever property is touched first.
			get {
				if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// Example: assigning a TagInfo t and then reading ExifTagCameraSerialNumber gives
				// a wrapper over the same Java object t refers to, since the getter reads whatever
				// the setter stored.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_CELL_LENGTH_jfieldId;
		/// <summary>
		/// The JNI type signature string must match the Java field's declared type, or
		/// GetStaticFieldID fails with NoSuchFieldError.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CELL_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellLength {
			get {
				// The getter and setter fill the same slot, so whichever runs first fixes the ID
				// the other reuses. The name and descriptor strings in the two lookups must
				// therefore stay identical.
				if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_CELL_LENGTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_CELL_LENGTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId, native_value);
				// Releasing the temporary reference is what lets a loop assign this property many
				// times. JNI guarantees only 16 local references per native frame, so without the
				// delete a long enough loop would run out.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_CELL_WIDTH_jfieldId;
		/// <summary>
		/// Read returns a wrapper whose lifetime is managed by the runtime; write leaves the
		/// caller's object untouched.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CELL_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellWidth {
			get {
				if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_CELL_WIDTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Each read goes back to the Java field. A caller that needs the tag many times
				// can keep the returned TagInfo instead of crossing JNI again on every read.
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_CELL_WIDTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// No lock guards the store, so when two threads assign at once, the last
				// SetStaticField to run decides the value every reader then sees.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_CFALAYOUT_jfieldId;
		/// <summary>
		/// The managed name keeps the Java field's casing as it stands; only the Register string
		/// ties it to the Java field.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CFALAYOUT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfalayout {
			get {
				// The field name passed here must equal the Register string. Renaming the managed
				// property does not affect the lookup, but changing either string alone makes the
				// lookup fail at run time.
				if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFALAYOUT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFALAYOUT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// Order matters in this setter: the reference must exist before the store and may
				// be deleted only after it, because deleting first would hand SetStaticField a
				// freed reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_CFAPATTERN_jfieldId;
		/// <summary>
		/// A separate cached ID per field is required, since IDs are not shared between fields.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CFAPATTERN")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern {
			// The class is abstract, yet these members need no instance, because the getter
			// reaches the static field through class_ref alone.
			get {
				if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAPATTERN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAPATTERN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Storing null here clears the Java field for every reader, and later reads return
				// null until a TagInfo is stored again.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_CFAPATTERN_2_jfieldId;
		/// <summary>
		/// Distinct from ExifTagCfapattern; each maps to its own Java field and ID.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CFAPATTERN_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern2 {
			get {
				// The descriptor names the TagInfo class in JNI form: an L prefix, slashes in
				// place of package dots, and a closing semicolon. Written with dots, the field
				// lookup would fail.
				if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAPATTERN_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAPATTERN_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId, native_value);
				// For a non-null value, the first assignment makes four JNI calls (ID lookup, new
				// local reference, store, delete), and every later assignment makes three.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_CFAPLANE_COLOR_jfieldId;
		/// <summary>
		/// Same lookup and ownership rules as the properties above.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CFAPLANE_COLOR")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfaplaneColor {
			get {
				if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAPLANE_COLOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// __ret is a local reference that is valid only on this thread and in this native
				// frame, which is why it goes straight into GetObject instead of being kept.
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAPLANE_COLOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// class_ref is used for both the ID lookup and the store, so the ID is applied to
				// the same class it was resolved against.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId;
		/// <summary>
		/// Same lookup and ownership rules as the properties above.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CFAREPEAT_PATTERN_DIM")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfarepeatPatternDim {
			get {
				// Resolution is lazy, so a wrong name here shows up only when
				// ExifTagCfarepeatPatternDim is first used, not when the assembly loads.
				if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero)
					EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// For a null value no local reference is made, and the DeleteLocalRef below
				// receives IntPtr.Zero, for which there is nothing to release.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId;
		/// <summary>
		/// Same lookup and ownership rules as the properties above.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CHROMA_BLUR_RADIUS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagChromaBlurRadius {
			// A failed field lookup surfaces from this getter as a managed exception; the property
			// catches nothing itself.
			get {
				if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero)
					EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero)
					EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// After this store the Java field holds its own reference to the object, so the
				// TagInfo stays reachable on the Java side even after the caller's wrapper is
				// disposed.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_CLEAN_FAX_DATA_jfieldId;
		/// <summary>
		/// Same lookup and ownership rules as the properties above.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CLEAN_FAX_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCleanFaxData {
			get {
				// A failed lookup throws before __ret exists, so no local reference is created on
				// that path.
				if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_CLEAN_FAX_DATA_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_CLEAN_FAX_DATA_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// Local references belong to the calling thread, so each thread assigning this
				// property works with its own temporary reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_CLIP_PATH_jfieldId;
		/// <summary>
		/// Same lookup and ownership rules as the properties above.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CLIP_PATH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagClipPath {
			get {
				if (EXIF_TAG_CLIP_PATH_jfieldId == IntPtr.Zero)
					EXIF_TAG_CLIP_PATH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The result is typed as TagInfo whatever object the Java field holds, so callers
				// reach it through TagInfo's members.
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CLIP_PATH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CLIP_PATH_jfieldId == IntPtr.Zero)
					EXIF_TAG_CLIP_PATH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CLIP_PATH_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_CODING_METHODS_jfieldId;
		/// <summary>
		/// Same lookup and ownership rules as the properties above.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_CODING_METHODS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCodingMethods {
			get {
				if (EXIF_TAG_CODING_METHODS_jfieldId == IntPtr.Zero)
					EXIF_TAG_CODING_METHODS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CODING_METHODS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CODING_METHODS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_CODING_METHODS_jfieldId == IntPtr.Zero)
					EXIF_TAG_CODING_METHODS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CODING_METHODS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// value is converted to a Java reference just before the store, and the setter
				// keeps nothing of it after the call returns.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CODING_METHODS_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId;
		/// <summary>
		/// Same lookup and ownership rules as the properties above.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_COLOR_CHARACTERIZATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorCharacterization {
			get {
				// No setup call is needed before first use; this check resolves the ID on demand.
				if (EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_CHARACTERIZATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_CHARACTERIZATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Java code that assigns the same static field writes to the same storage as this
				// setter, so each overwrites the other.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// ID slot for EXIF_TAG_COLOR_MAP, shared only by this property's getter and setter.
		/// </summary>
		static IntPtr EXIF_TAG_COLOR_MAP_jfieldId;
		/// <summary>
		/// Same lookup and ownership rules as the properties above.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_COLOR_MAP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMap {
			get {
				if (EXIF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_MAP_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_MAP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_MAP_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// native_value is what gets stored, so the Java field receives the Java object
				// itself and not the managed wrapper.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_MAP_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_COLOR_MATRIX_1_jfieldId;
		/// <summary>
		/// Paired with ExifTagColorMatrix2; each is its own Java field and cached ID.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_COLOR_MATRIX_1")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMatrix1 {
			get {
				if (EXIF_TAG_COLOR_MATRIX_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_MATRIX_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reading ExifTagColorMatrix1 never touches the ExifTagColorMatrix2 slot or field,
				// so the two can be read in any order.
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_MATRIX_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COLOR_MATRIX_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_MATRIX_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_MATRIX_1_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_COLOR_MATRIX_2_jfieldId;
		/// <summary>
		/// Counterpart of ExifTagColorMatrix1, with its own slot and the Java field
		/// EXIF_TAG_COLOR_MATRIX_2. Its accessors follow the same steps: resolve the ID, then read
		/// and wrap, or write and release.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_COLOR_MATRIX_2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMatrix2 {
			get {
				if (EXIF_TAG_COLOR_MATRIX_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_MATRIX_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_MATRIX_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COLOR_MATRIX_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_MATRIX_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_MATRIX_2_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId;
		/// <summary>
		/// Same lookup and ownership rules as the properties above.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_COLOR_RESPONSE_UNIT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorResponseUnit {
			get {
				if (EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId, native_value);
				// Deleting right after the store keeps each assignment self-contained: every call
				// leaves the number of live local references where it found it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_COLOR_SEQUENCE_jfieldId;
		/// <summary>
		/// Same lookup and ownership rules as the properties above.
		/// </summary>
		[global::Android.Runtime.Register ("EXIF_TAG_COLOR_SEQUENCE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorSequence {
			get {
				if (EXIF_TAG_COLOR_SEQUENCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_SEQUENCE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SEQUENCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// As with every property here, a read returns null when the Java field holds null.
				IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_COLOR_SEQUENCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_COLOR_SEQUENCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_COLOR_SEQUENCE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_COLOR_SEQUENCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				// Example: assigning ExifTagColorSequence twice in a row makes one ID lookup in
				// total and two stores, and the second store replaces the first Java object in the
				// field.
				global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_COLOR_SEQUENCE_jfieldId, native_value);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
