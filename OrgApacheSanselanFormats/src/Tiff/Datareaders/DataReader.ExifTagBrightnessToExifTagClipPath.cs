/*
 * Exposes seventeen Java static fields of type TagInfo as managed static properties, each read and
 * written through JNI rather than kept in managed memory. Each getter and setter first resolves a
 * JNI field ID once, stores it in that property's own cache field, and then uses it with the
 * shared class_ref to reach the Java field. Reads hand the returned local reference over to the
 * managed wrapper, while writes create a temporary local reference for the value and delete it
 * once the Java field has been set. The properties share no state besides class_ref and their Java
 * class, so they can be used in any order.
 */
namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders {
	public abstract partial class DataReader : global::Java.Lang.Object {
		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register attribute ties this property to the Java field it names; the same name
			/// is passed to GetStaticFieldID below, and the two must match or the lookup fails at
			/// runtime.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BRIGHTNESS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightness {
				// Every read goes through JNI to the Java field, so a value stored there by Java
				// code is seen on the next read; only the field ID is cached on the managed side.
				get {
					// A zero cache value means the ID has not been looked up yet; the first access
					// pays for GetStaticFieldID and later ones reuse the stored ID.
					if (EXIF_TAG_BRIGHTNESS_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_BRIGHTNESS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a JNI local reference to whatever object the
					// Java field holds at this moment.
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId);
					// TransferLocalRef gives ownership of __ret to the wrapper GetObject builds,
					// which is why the getter does not delete __ret itself as the setter does with
					// its handle.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				// The setter shares the getter's cache field, so whichever of the two runs first
				// performs the lookup and the other reuses the ID.
				set {
					if (EXIF_TAG_BRIGHTNESS_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_BRIGHTNESS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// SetStaticField takes a raw JNI handle, so the managed value is first turned
					// into a local reference to its Java object.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Once stored, the Java static field holds its own reference to the object,
					// independent of native_value.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId, native_value);
					// Deleting native_value after the store frees the temporary handle; the order
					// matters, since deleting it before SetStaticField would pass an invalid
					// handle to JNI.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// A separate Java field from ExifTagBrightness, with its own cache field; a block
			/// copied for another tag must change the name in the attribute and both lookups, and
			/// the cache field throughout, together.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_BRIGHTNESS_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightnessValue {
				get {
					// Example: after ExifTagBrightness has been read, this cache field is still
					// zero, so the first read here performs its own lookup rather than reusing
					// that ID.
					if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId);
					// The generic argument fixes the wrapper type returned; it agrees with the
					// TagInfo descriptor passed to the field lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The value is written to a static field, so every Java caller reading this
					// field afterwards sees the new object.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The trailing 1 in the Java name is part of the field name itself; this property and
			/// ExifTagCalibrationIlluminant2 reach two distinct Java fields.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant1 {
				get {
					// The descriptor string is JNI notation for an object of class TagInfo; if the
					// Java field had a different declared type, this lookup would fail instead of
					// returning an ID.
					if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId);
					// The getter never compares the returned object with earlier reads; each call
					// reports whatever the Java field holds at that moment.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId, native_value);
					// The delete releases only the temporary local reference; the object stays
					// reachable through the Java field just set.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Mirrors ExifTagCalibrationIlluminant1 with a different Java name and cache field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant2 {
				get {
					// Lookups for one property never touch another property's cache field, so the
					// order in which these properties are first used does not change their
					// results.
					if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Writing here does not affect ExifTagCalibrationIlluminant1, because each
					// property reaches its own Java field ID.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same getter and setter pattern, bound to the EXIF_TAG_CAMERA_CALIBRATION_1 field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CAMERA_CALIBRATION_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration1 {
				get {
					// Example: on the first read the ID is zero, so GetStaticFieldID runs and the
					// result is stored; on the second read the check finds a non-zero ID and goes
					// straight to GetStaticObjectField.
					if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId);
					// The wrapper produced here owns the local reference from __ret, as in the
					// other getters.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The cache field was filled just above if this is the first access, so
					// SetStaticField always receives a looked-up ID.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to the EXIF_TAG_CAMERA_CALIBRATION_2 field, distinct from the _1 field above.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CAMERA_CALIBRATION_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration2 {
				get {
					if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId);
					// A read on this property triggers no work for ExifTagCameraCalibration1; each
					// getter resolves and reads only its own field.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId, native_value);
					// Releases the temporary handle right away, so repeated calls within one
					// native frame do not pile up local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to the EXIF_TAG_CAMERA_SERIAL_NUMBER field; like every property here, its type
			/// is TagInfo rather than the tag's data.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CAMERA_SERIAL_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraSerialNumber {
				get {
					// The name and descriptor passed here are identical to those in the setter
					// below, so both accessors resolve the same ID.
					if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId);
					// Returns a TagInfo wrapper; reading the tag's data out of an image is left to
					// whatever code receives it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle is called on every set, even when the same object is
					// assigned twice, so each call pairs with exactly one DeleteLocalRef.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to the EXIF_TAG_CELL_LENGTH field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CELL_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellLength {
				get {
					// The lookup runs lazily on first use, so a mismatch between this name and the
					// Java class shows up only when this property is first read or written.
					if (EXIF_TAG_CELL_LENGTH_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CELL_LENGTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CELL_LENGTH_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CELL_LENGTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The store replaces the previous object in the Java field; this code keeps no
					// managed copy of the old value.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to the EXIF_TAG_CELL_WIDTH field; it shares class_ref with ExifTagCellLength
			/// but has its own cache field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CELL_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellWidth {
				get {
					if (EXIF_TAG_CELL_WIDTH_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CELL_WIDTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The object read here may differ between calls if Java code or the setter
					// below has replaced it.
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CELL_WIDTH_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CELL_WIDTH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The field ID and class_ref together identify the Java field, so the value
					// lands in EXIF_TAG_CELL_WIDTH only.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The property name keeps the Java name's letter grouping as Cfalayout, so the managed
			/// and Java names line up word for word.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CFALAYOUT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfalayout {
				get {
					// The Java name here is all upper case as in the attribute; GetStaticFieldID
					// matches field names case-sensitively.
					if (EXIF_TAG_CFALAYOUT_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CFALAYOUT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CFALAYOUT_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CFALAYOUT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// As in the other setters, the handle is a local reference, valid only until
					// it is deleted a few lines below.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to EXIF_TAG_CFAPATTERN, separate from EXIF_TAG_CFAPATTERN_2 below.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CFAPATTERN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern {
				get {
					// Each property has one cache field shared by its getter and setter, and the
					// check against zero is the only guard on that field.
					if (EXIF_TAG_CFAPATTERN_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CFAPATTERN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CFAPATTERN_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CFAPATTERN_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId, native_value);
					// The delete pairs with the ToLocalJniHandle above; each set creates and
					// releases exactly one handle.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Reaches the EXIF_TAG_CFAPATTERN_2 field; confusing it with ExifTagCfapattern would
			/// read a different TagInfo object.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CFAPATTERN_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern2 {
				get {
					if (EXIF_TAG_CFAPATTERN_2_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CFAPATTERN_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId);
					// Ownership of __ret passes to the returned wrapper, matching the other
					// getters.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CFAPATTERN_2_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CFAPATTERN_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Turns the managed TagInfo into the raw handle form that SetStaticField
					// requires.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to the EXIF_TAG_CFAPLANE_COLOR field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CFAPLANE_COLOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfaplaneColor {
				get {
					// After the first access of either accessor, this check is the only extra work
					// before the field read or write.
					if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CFAPLANE_COLOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CFAPLANE_COLOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Writes through the cached ID; the Java field keeps the object alive after
					// the temporary handle is deleted.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to the EXIF_TAG_CFAREPEAT_PATTERN_DIM field, resolved with the same class_ref
			/// as every other property.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CFAREPEAT_PATTERN_DIM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfarepeatPatternDim {
				get {
					if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads fresh from Java on each call, in the same way as the sibling getters.
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Stores the handle into the Java field before it is released on the next
					// line.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to the EXIF_TAG_CHROMA_BLUR_RADIUS field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CHROMA_BLUR_RADIUS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagChromaBlurRadius {
				get {
					// A failed lookup leaves the cache field at zero, so a later access would try
					// the lookup again.
					if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId, native_value);
					// Frees the temporary reference; the stored object stays reachable through the
					// Java static field.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Bound to the EXIF_TAG_CLEAN_FAX_DATA field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CLEAN_FAX_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCleanFaxData {
				get {
					if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CLEAN_FAX_DATA_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The raw handle is not used again after being passed to GetObject, which now
					// owns it.
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CLEAN_FAX_DATA_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The setter returns nothing, so any JNI failure here surfaces only through
					// the runtime's own error handling.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The last property in this group, bound to the EXIF_TAG_CLIP_PATH field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CLIP_PATH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagClipPath {
				get {
					// Follows the same lazy lookup as every other property; nothing here depends
					// on the earlier properties having been used.
					if (EXIF_TAG_CLIP_PATH_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CLIP_PATH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CLIP_PATH_jfieldId);
					// As in each getter, the local reference passes to the wrapper rather than
					// being deleted here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CLIP_PATH_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CLIP_PATH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_CLIP_PATH_jfieldId, native_value);
					// Completes the create, store, delete sequence used by every setter in this
					// class.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
