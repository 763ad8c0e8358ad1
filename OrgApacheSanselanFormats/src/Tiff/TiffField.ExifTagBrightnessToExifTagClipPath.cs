/*
 * Exposes static TagInfo fields of the Java class behind class_ref as static C# properties, so
 * .NET code can read or replace each tag descriptor through JNI. Every property uses the same two
 * steps: resolve the JNI field ID once and cache it in its own static IntPtr, then pass that ID
 * with class_ref to the static get or set call. Getters hand the returned local reference to
 * GetObject with TransferLocalRef, which takes it over. Setters create a local handle for the
 * value, store it and delete that handle themselves. No property depends on another, so they can
 * be used in any order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']"
	public partial class TiffField : global::Java.Lang.Object {
		public static partial class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_BRIGHTNESS']"
			static IntPtr EXIF_TAG_BRIGHTNESS_jfieldId;
			/// <summary>
			/// Register ties this property to the Java field name, the same string the accessors
			/// pass to GetStaticFieldID. A rename of the C# property must leave that string literal
			/// unchanged, or the lookup no longer finds the field.
			/// </summary>
			[Register ("EXIF_TAG_BRIGHTNESS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightness {
				// The getter resolves the field ID if needed, reads the static object field, and
				// returns a managed TagInfo wrapper around the result.
				get {
					// Example: on the first get or set the ID is Zero, so it is fetched and
					// stored. On the second call it is non-zero and the lookup is skipped, because
					// a JNI field ID stays valid while its class stays loaded.
					if (EXIF_TAG_BRIGHTNESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_BRIGHTNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a new local reference that must be released or
					// handed over. Otherwise each call would use up another slot in the thread's
					// local reference table.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId);
					// TransferLocalRef makes GetObject responsible for the local reference
					// obtained above, which is why this getter has no DeleteLocalRef of its own.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter writes the Java static field directly, so the new value is what both
				// Java and .NET readers see next.
				set {
					// The setter repeats the lookup because either accessor may be the first to
					// run. Both write the same cache field.
					if (EXIF_TAG_BRIGHTNESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_BRIGHTNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle yields a local reference the setter owns. SetStaticField makes
				// the Java field hold its own reference, so deleting the local one right after
				// leaves the stored value in place.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_BRIGHTNESS_VALUE']"
			static IntPtr EXIF_TAG_BRIGHTNESS_VALUE_jfieldId;
			/// <summary>
			/// Same pattern as ExifTagBrightness, but bound to its own Java field and its own
			/// cached ID. Sharing one cache between two fields would return the wrong field's
			/// value.
			/// </summary>
			[Register ("EXIF_TAG_BRIGHTNESS_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightnessValue {
				get {
					// The descriptor passed with the name is the JNI signature of an object of
					// type org.apache.sanselan.formats.tiff.constants.TagInfo. The lookup succeeds
					// only when name and signature both match the Java declaration.
					if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId);
					// Each get reads the Java field anew instead of keeping a TagInfo in .NET, so
					// a value set from Java or through this property shows up on the next read.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The write goes to the class's static field, not to a copy held in .NET.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CALIBRATION_ILLUMINANT_1']"
			static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId;
			/// <summary>
			/// The trailing 1 and 2 in these names are part of the Java field name strings. They
			/// select two separate Java fields, each with its own cached ID, not entries of one
			/// array.
			/// </summary>
			[Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant1 {
				get {
					// There is no lock around this check. Two threads racing here both resolve the
					// same field and store the same ID, so the extra lookup costs time but gives
					// the same result.
					if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The three calls share one line but must stay in this order. The handle has to
				// exist before SetStaticField uses it, and DeleteLocalRef comes last.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CALIBRATION_ILLUMINANT_2']"
			static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId;
			/// <summary>
			/// Another independent field accessor. Its cache field starts at Zero like the others
			/// and is filled on first use.
			/// </summary>
			[Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant2 {
				get {
					if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The field ID is only meaningful together with the class it was resolved
					// from. That is why every call in this file passes the same class_ref
					// alongside the ID.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Replacing the TagInfo here changes it for every Java caller that reads this
				// static field, not only for .NET code using the property.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CAMERA_CALIBRATION_1']"
			static IntPtr EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId;
			/// <summary>
			/// Follows the same lazy lookup, read and write steps as the properties above.
			/// </summary>
			[Register ("EXIF_TAG_CAMERA_CALIBRATION_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration1 {
				get {
					if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads the current object of the Java field through the cached ID. The local
					// reference it returns is consumed on the next line.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local handle exists only for the duration of this statement line and is
				// never stored in a field.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CAMERA_CALIBRATION_2']"
			static IntPtr EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId;
			/// <summary>
			/// Separate accessor for the second Java field of this pair. It must keep its own name
			/// string and cache field.
			/// </summary>
			[Register ("EXIF_TAG_CAMERA_CALIBRATION_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration2 {
				get {
					if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Deleting the local reference does not release the value passed in. The managed
				// value object is untouched by the setter.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CAMERA_SERIAL_NUMBER']"
			static IntPtr EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId;
			/// <summary>
			/// Exposes the Java TagInfo field named in the Register attribute. The returned object
			/// describes a tag; it is not a value read from an image.
			/// </summary>
			[Register ("EXIF_TAG_CAMERA_SERIAL_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraSerialNumber {
				get {
					if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Uses the ID cached by whichever accessor of this property ran first.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CELL_LENGTH']"
			static IntPtr EXIF_TAG_CELL_LENGTH_jfieldId;
			/// <summary>
			/// Same accessor pattern for the next static field.
			/// </summary>
			[Register ("EXIF_TAG_CELL_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellLength {
				get {
					if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId);
					// Because ownership is transferred, adding a DeleteLocalRef on this reference
					// after GetObject would release it twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CELL_WIDTH']"
			static IntPtr EXIF_TAG_CELL_WIDTH_jfieldId;
			/// <summary>
			/// Getter and setter each check the cache, so the setter can be called before any get.
			/// </summary>
			[Register ("EXIF_TAG_CELL_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellWidth {
				get {
					if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The same handle, ID and class triple as in every setter here. Only the cache
				// field and the name string differ.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CFALAYOUT']"
			static IntPtr EXIF_TAG_CFALAYOUT_jfieldId;
			/// <summary>
			/// The C# name keeps the Java name's casing pattern as given. The Register string is
			/// what JNI matches, not the C# identifier.
			/// </summary>
			[Register ("EXIF_TAG_CFALAYOUT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfalayout {
				get {
					if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero)
						EXIF_TAG_CFALAYOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero)
						EXIF_TAG_CFALAYOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A set from .NET is seen by Java code reading this static field from then on.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CFAPATTERN']"
			static IntPtr EXIF_TAG_CFAPATTERN_jfieldId;
			/// <summary>
			/// Lazy accessor for the next Java field. It follows the same lookup, read and write
			/// order as the others.
			/// </summary>
			[Register ("EXIF_TAG_CFAPATTERN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern {
				get {
					if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero)
						EXIF_TAG_CFAPATTERN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero)
						EXIF_TAG_CFAPATTERN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CFAPATTERN_2']"
			static IntPtr EXIF_TAG_CFAPATTERN_2_jfieldId;
			/// <summary>
			/// The numeric suffix is part of the Java name string and picks a different field from
			/// ExifTagCfapattern. It has its own cached ID.
			/// </summary>
			[Register ("EXIF_TAG_CFAPATTERN_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern2 {
				get {
					if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_CFAPATTERN_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId);
					// Returns a wrapper for whatever TagInfo the Java field holds at the moment of
					// the call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_CFAPATTERN_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CFAPLANE_COLOR']"
			static IntPtr EXIF_TAG_CFAPLANE_COLOR_jfieldId;
			/// <summary>
			/// One static IntPtr per property keeps field IDs from being looked up again on later
			/// accesses.
			/// </summary>
			[Register ("EXIF_TAG_CFAPLANE_COLOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfaplaneColor {
				get {
					if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_CFAPLANE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_CFAPLANE_COLOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Local reference creation and deletion are balanced inside this line, so repeated
				// sets do not pile up references.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CFAREPEAT_PATTERN_DIM']"
			static IntPtr EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId;
			/// <summary>
			/// Same pattern for the next Java field.
			/// </summary>
			[Register ("EXIF_TAG_CFAREPEAT_PATTERN_DIM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfarepeatPatternDim {
				get {
					if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero)
						EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero)
						EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The setter returns nothing and does not read the old value back.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CHROMA_BLUR_RADIUS']"
			static IntPtr EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId;
			/// <summary>
			/// Accessor for the next Java field, with the same lazy field-ID caching.
			/// </summary>
			[Register ("EXIF_TAG_CHROMA_BLUR_RADIUS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagChromaBlurRadius {
				get {
					if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero)
						EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero)
						EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value is stored through the same class_ref and cached ID that the getter
				// above reads from.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CLEAN_FAX_DATA']"
			static IntPtr EXIF_TAG_CLEAN_FAX_DATA_jfieldId;
			/// <summary>
			/// Same pattern for the next Java field.
			/// </summary>
			[Register ("EXIF_TAG_CLEAN_FAX_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCleanFaxData {
				get {
					if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_CLEAN_FAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CLEAN_FAX_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_CLEAN_FAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLEAN_FAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Balanced create, set and delete sequence, as in every setter above.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CLEAN_FAX_DATA_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='EXIF_TAG_CLIP_PATH']"
			static IntPtr EXIF_TAG_CLIP_PATH_jfieldId;
			/// <summary>
			/// Last field accessor in this group. It relies only on class_ref and its own cache
			/// field.
			/// </summary>
			[Register ("EXIF_TAG_CLIP_PATH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagClipPath {
				get {
					if (EXIF_TAG_CLIP_PATH_jfieldId == IntPtr.Zero)
						EXIF_TAG_CLIP_PATH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CLIP_PATH_jfieldId);
					// Hands over the local reference from the field read, so nothing else in this
					// getter needs to release it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CLIP_PATH_jfieldId == IntPtr.Zero)
						EXIF_TAG_CLIP_PATH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Same three-step write. The local handle is deleted only after the Java field
				// already holds the value.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value); JNIEnv.SetStaticField (class_ref, EXIF_TAG_CLIP_PATH_jfieldId, __ptr); JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
	}
}
