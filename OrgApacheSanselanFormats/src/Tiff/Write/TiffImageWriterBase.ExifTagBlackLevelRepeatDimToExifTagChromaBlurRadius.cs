/*
 * Each of the sixteen static properties in InterfaceConsts mirrors one static Java field of type
 * TagInfo on the class that class_ref points to. A get reads the field through JNI, and a set
 * overwrites it. Both accessors of a property share one cached field ID: whichever runs first
 * looks up the ID by the Java field name and type descriptor, and later calls reuse it. No value
 * is cached on the managed side, so every get reads the Java field again and sees the latest store
 * from either Java or C#. The getter hands its local reference to the returned wrapper, while the
 * setter deletes the local reference it creates.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']"
	public abstract partial class TiffImageWriterBase : global::Java.Lang.Object {
		public static partial class InterfaceConsts {
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_BLACK_LEVEL_REPEAT_DIM']"
			[global::Android.Runtime.Register ("EXIF_TAG_BLACK_LEVEL_REPEAT_DIM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelRepeatDim {
				// Every getter below follows this pattern: make sure the field ID is known, read
				// the static object field as a JNI local reference, then wrap it as a TagInfo that
				// takes ownership of that reference.
				get {
					// IntPtr.Zero marks an ID that has not been looked up yet; after the first
					// lookup, this check skips the JNI name search on every later access.
					if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero) {
						// The descriptor is the JNI form of the field's type: "L", the
						// slash-separated class name, then ";". If it or the field name differs
						// from the Java declaration, the lookup fails and no ID is stored.
						EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// GetStaticObjectField returns a local reference owned by the calling thread's
					// JNI frame, so it must be released or handed off rather than kept.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId);
					// TransferLocalRef passes ownership of the local reference to GetObject, which
					// is why the getter has no DeleteLocalRef of its own, unlike the setter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				// Every setter below follows this pattern: make sure the field ID is known, turn
				// the managed TagInfo into a local JNI handle, store it in the Java static field,
				// then release the handle.
				set {
					// The setter repeats the lazy lookup because it may be the first accessor
					// called; it fills the same ID field the getter reads, so either order works.
					if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero) {
						EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// ToLocalJniHandle creates a local reference that this setter owns and must
					// free; the handle is needed only for the store below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The field is static, so the new value replaces it for every Java and managed
					// reader at once, not for a single instance.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId, native_value);
					// The delete must come after SetStaticField, because deleting first would pass
					// a released handle. Without it, each set would leave one more entry in the
					// thread's local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_BRIGHTNESS']"
			[global::Android.Runtime.Register ("EXIF_TAG_BRIGHTNESS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightness {
				get {
					// Each property has its own ID field, so looking up this one never fills or
					// reuses the ID of any neighbouring property.
					if (EXIF_TAG_BRIGHTNESS_jfieldId == IntPtr.Zero) {
						EXIF_TAG_BRIGHTNESS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// The read happens on every get; no copy of the TagInfo is stored in managed
					// code.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId);
					// A caller that kept an earlier result still refers to the object the field
					// held then, not to one stored by a later set.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_BRIGHTNESS_jfieldId == IntPtr.Zero) {
						EXIF_TAG_BRIGHTNESS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BRIGHTNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// Setting a value that is already in the field still performs the full
					// convert, store and delete sequence; nothing compares old and new.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_BRIGHTNESS_VALUE']"
			[global::Android.Runtime.Register ("EXIF_TAG_BRIGHTNESS_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBrightnessValue {
				get {
					// This name must stay spelled exactly as in the Java class;
					// EXIF_TAG_BRIGHTNESS above is a different field with a separate ID.
					if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == IntPtr.Zero) {
						EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// Reading by a cached ID avoids searching by name, so after the first call the
					// getter costs one JNI field read plus the wrapping.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_BRIGHTNESS_VALUE_jfieldId == IntPtr.Zero) {
						EXIF_TAG_BRIGHTNESS_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_BRIGHTNESS_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The same field ID serves the read and the write, because a JNI field ID
					// names the field itself and not the direction of access.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BRIGHTNESS_VALUE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_CALIBRATION_ILLUMINANT_1']"
			[global::Android.Runtime.Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant1 {
				get {
					// Two threads reaching this check together may both perform the lookup; each
					// then stores an ID for the same field, and later calls use whichever was
					// written.
					if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == IntPtr.Zero) {
						// The Java name keeps the underscore before the digit that the C# property
						// name drops, and the lookup has to use the Java form.
						EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId);
					// The generic argument fixes the managed type of the result as TagInfo,
					// matching the descriptor used in the lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_CALIBRATION_ILLUMINANT_2']"
			[global::Android.Runtime.Register ("EXIF_TAG_CALIBRATION_ILLUMINANT_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCalibrationIlluminant2 {
				get {
					// This ID is separate from the one used by ExifTagCalibrationIlluminant1, even
					// though the two names differ only in the final digit.
					if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CALIBRATION_ILLUMINANT_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// The local handle is created and released within this one call, so the setter
					// leaves no references open when it returns.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_CAMERA_CALIBRATION_1']"
			[global::Android.Runtime.Register ("EXIF_TAG_CAMERA_CALIBRATION_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration1 {
				get {
					// All JNIEnv calls here use the JNI environment of the calling thread, which
					// is why local references created in one call are not kept for later ones.
					if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId);
					// Ownership of the local reference ends with the wrapper, so the wrapper, not
					// this property, is responsible for the reference's lifetime.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CAMERA_CALIBRATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_CAMERA_CALIBRATION_2']"
			[global::Android.Runtime.Register ("EXIF_TAG_CAMERA_CALIBRATION_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraCalibration2 {
				get {
					// Same lazy lookup, bound to EXIF_TAG_CAMERA_CALIBRATION_2; as with the "_1"
					// field above, the Java name keeps the underscore the C# name drops.
					if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CAMERA_CALIBRATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// Converting to a handle is needed because SetStaticField takes a raw JNI
					// reference, not a managed object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_CAMERA_SERIAL_NUMBER']"
			[global::Android.Runtime.Register ("EXIF_TAG_CAMERA_SERIAL_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCameraSerialNumber {
				get {
					// If class_ref does not refer to a class that declares this field, the lookup
					// fails here before any value is read or written.
					if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId);
					// The getter returns whatever the Java field holds at the moment of the read,
					// which may have been written by Java code rather than by this setter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CAMERA_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The store goes straight to the Java field, so Java code reading the field
					// afterward sees this value without any further step.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_CELL_LENGTH']"
			[global::Android.Runtime.Register ("EXIF_TAG_CELL_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellLength {
				get {
					// Like every property here, the ID is looked up only on first use, so
					// properties that are never touched cost no JNI lookup.
					if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId);
					// A fresh local reference comes back from each read, and each one is passed to
					// the wrapper rather than deleted here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Because the field is static, this store affects every user of the Java
					// class, not only callers that go through this property.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_LENGTH_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_CELL_WIDTH']"
			[global::Android.Runtime.Register ("EXIF_TAG_CELL_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCellWidth {
				get {
					// EXIF_TAG_CELL_WIDTH has its own cache entry; a failed lookup for it leaves
					// the ID at zero, so the next access tries again.
					if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// The setter allocates one local reference per call and frees it before
					// returning, so repeated sets do not fill the local reference table.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CELL_WIDTH_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_CFALAYOUT']"
			[global::Android.Runtime.Register ("EXIF_TAG_CFALAYOUT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfalayout {
				get {
					// The Java field name is used exactly as it stands, and it must match the Java
					// declaration character for character.
					if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CFALAYOUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// Reading by ID skips the name search, which makes repeated gets of this
					// property cheaper than the first one.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_CFALAYOUT_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CFALAYOUT_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CFALAYOUT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The previous value of the Java field is overwritten without being read or
					// returned.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFALAYOUT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_CFAPATTERN']"
			[global::Android.Runtime.Register ("EXIF_TAG_CFAPATTERN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern {
				get {
					// EXIF_TAG_CFAPATTERN and EXIF_TAG_CFAPATTERN_2 below are separate Java
					// fields, each with its own cached ID.
					if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CFAPATTERN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId);
					// Mixing up the ownership mode here would either leak the local reference or
					// release it twice, so it is paired with GetStaticObjectField's new local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_CFAPATTERN_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CFAPATTERN_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CFAPATTERN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_CFAPATTERN_2']"
			[global::Android.Runtime.Register ("EXIF_TAG_CFAPATTERN_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfapattern2 {
				get {
					// Lookup for the "_2" field, distinct from the EXIF_TAG_CFAPATTERN lookup just
					// above.
					if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CFAPATTERN_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_CFAPATTERN_2_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CFAPATTERN_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CFAPATTERN_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPATTERN_2_jfieldId, native_value);
					// The release follows the store for the same reason as in the first setter:
					// the handle must stay valid until SetStaticField returns.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_CFAPLANE_COLOR']"
			[global::Android.Runtime.Register ("EXIF_TAG_CFAPLANE_COLOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfaplaneColor {
				get {
					// The lazy lookup for EXIF_TAG_CFAPLANE_COLOR works like the others: zero
					// means not looked up yet, and any other value is reused as is.
					if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CFAPLANE_COLOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId);
					// The wrapper type comes from the generic argument, while the Java object
					// itself comes from the field read one line above.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_CFAPLANE_COLOR_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CFAPLANE_COLOR_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CFAPLANE_COLOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAPLANE_COLOR_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_CFAREPEAT_PATTERN_DIM']"
			[global::Android.Runtime.Register ("EXIF_TAG_CFAREPEAT_PATTERN_DIM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCfarepeatPatternDim {
				get {
					// EXIF_TAG_CFAREPEAT_PATTERN_DIM is looked up under this exact Java name,
					// which differs in spelling from the C# property name.
					if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CFAREPEAT_PATTERN_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId, native_value);
					// After this delete, the setter keeps no handle to the value; the Java field
					// alone holds the stored object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
	
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase.InterfaceConsts']/field[@name='EXIF_TAG_CHROMA_BLUR_RADIUS']"
			[global::Android.Runtime.Register ("EXIF_TAG_CHROMA_BLUR_RADIUS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagChromaBlurRadius {
				get {
					// Last property in the group; its lookup and caching work exactly like the
					// first property's, with its own ID field.
					if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId);
					// As with every getter here, the result reflects the Java field at the time of
					// this call and is not cached for the next get.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				
				set {
					if (EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId == IntPtr.Zero) {
						EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_CHROMA_BLUR_RADIUS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId, native_value);
					// This release completes the same convert, store and delete sequence used by
					// all sixteen setters.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		
		}
	}
}
