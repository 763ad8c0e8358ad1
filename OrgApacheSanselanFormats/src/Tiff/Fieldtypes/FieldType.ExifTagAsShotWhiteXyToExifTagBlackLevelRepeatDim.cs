/*
 * Exposes seventeen static TagInfo fields of the Java FieldType class to managed code as
 * read-write static properties, each one reaching its Java field through JNI on every access. Each
 * getter and setter first resolves that field's JNI ID once and caches it in a per-field static,
 * then reads or writes the field through class_ref. Reads hand the returned local reference to a
 * managed TagInfo wrapper. Writes create a temporary local reference for the value, store it in
 * the Java field and then release it. The properties share only class_ref, so they can be used in
 * any order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']"
	public abstract partial class FieldType : Org.Apache.Sanselan.Common.BinaryFileFunctions
	{
		public static partial class InterfaceConsts {


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_AS_SHOT_WHITE_XY']"
			[Register ("EXIF_TAG_AS_SHOT_WHITE_XY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotWhiteXy {
				// Each read goes back to the Java static field instead of returning a managed
				// copy, so a value assigned from Java or through the setter is seen on the next
				// read.
				get {
					// IntPtr.Zero marks the ID as not yet looked up, so the lookup by name and JNI
					// type descriptor runs on first access only. Reusing the ID afterwards is
					// sound because a JNI field ID stays valid while its class is loaded.
					if (EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_WHITE_XY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField yields a new JNI local reference, not the object
					// itself. That handle must be released or handed on, since local references
					// occupy a limited per-frame table.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId);
					// TransferLocalRef gives ownership of __ret to the wrapper lookup, so the
					// getter does not delete it; deleting it here as well would release the same
					// reference twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing changes the shared Java static, so later reads through this property and
				// any Java code reading EXIF_TAG_AS_SHOT_WHITE_XY see the new TagInfo.
				set {
					if (EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_WHITE_XY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// JNI calls take references, not managed objects, so the value's Java peer is
					// turned into a fresh local reference owned by this setter.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Once stored, the Java field holds the object on its own, which is why the
					// local reference is no longer needed after this call.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId, __value);
					// The order matters. If the handle were deleted before SetStaticField, it
					// would be invalid when stored; if it were never deleted, repeated assignments
					// within one native frame would pile up local references.
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BACKGROUND_COLOR_INDICATOR']"
			[Register ("EXIF_TAG_BACKGROUND_COLOR_INDICATOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBackgroundColorIndicator {
				// Follows the same read path as ExifTagAsShotWhiteXy, bound to
				// EXIF_TAG_BACKGROUND_COLOR_INDICATOR through the Register attribute and the name
				// string below.
				get {
					// The name and the descriptor must match the Java declaration exactly. Because
					// the lookup is lazy, a mismatch shows up as a failure on first access of this
					// property, not earlier.
					if (EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Unlike the getter's handle, which passes to the wrapper, __value stays owned
					// by this setter and is released by it below.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BACKGROUND_COLOR_VALUE']"
			[Register ("EXIF_TAG_BACKGROUND_COLOR_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBackgroundColorValue {
				// Like every getter here, this returns a wrapper for whatever object the Java
				// field holds at the time of the call, not a value captured earlier.
				get {
					if (EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// class_ref is the FieldType class handle shared by all seventeen properties;
					// static fields are reached through the class, so no instance is involved.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BAD_FAX_LINES']"
			[Register ("EXIF_TAG_BAD_FAX_LINES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBadFaxLines {
				get {
					// First access finds the ID at IntPtr.Zero and resolves it. For example, three
					// reads cost one GetStaticFieldID call and three GetStaticObjectField calls.
					if (EXIF_TAG_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
						EXIF_TAG_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BAD_FAX_LINES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Assigning here overwrites EXIF_TAG_BAD_FAX_LINES for every user of FieldType in
				// the process, not just for this caller.
				set {
					if (EXIF_TAG_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
						EXIF_TAG_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BAD_FAX_LINES_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BASELINE_EXPOSURE']"
			[Register ("EXIF_TAG_BASELINE_EXPOSURE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineExposure {
				// Reads EXIF_TAG_BASELINE_EXPOSURE. Only the field ID is cached, so each call
				// costs one JNI field read plus the wrapper lookup.
				get {
					// An ID from a successful lookup is never zero, which is why IntPtr.Zero can
					// serve as the not-yet-resolved marker.
					if (EXIF_TAG_BASELINE_EXPOSURE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_EXPOSURE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BASELINE_EXPOSURE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_EXPOSURE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BASELINE_NOISE']"
			[Register ("EXIF_TAG_BASELINE_NOISE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineNoise {
				// Reads EXIF_TAG_BASELINE_NOISE in three steps: resolve the ID if needed, read the
				// static field, then wrap the returned handle.
				get {
					if (EXIF_TAG_BASELINE_NOISE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_NOISE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_NOISE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_NOISE_jfieldId);
					// After TransferLocalRef the getter no longer owns __ret, so it must not use
					// that handle again once it has been passed on.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BASELINE_NOISE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_NOISE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_NOISE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_NOISE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BASELINE_SHARPNESS']"
			[Register ("EXIF_TAG_BASELINE_SHARPNESS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineSharpness {
				// The string passed to GetStaticFieldID, not the property name, decides which Java
				// field is read; the Register attribute carries the same name.
				get {
					if (EXIF_TAG_BASELINE_SHARPNESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_SHARPNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_SHARPNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_SHARPNESS_jfieldId);
					// The returned TagInfo is backed by the Java object held in
					// EXIF_TAG_BASELINE_SHARPNESS, not by a separate managed copy of its data.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BASELINE_SHARPNESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_BASELINE_SHARPNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_SHARPNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_SHARPNESS_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BATTERY_LEVEL']"
			[Register ("EXIF_TAG_BATTERY_LEVEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBatteryLevel {
				// Reads EXIF_TAG_BATTERY_LEVEL. The returned value is whatever the Java static
				// holds now, including an object stored by an earlier setter call.
				get {
					if (EXIF_TAG_BATTERY_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_BATTERY_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BATTERY_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BATTERY_LEVEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter performs the lookup itself when no getter has run yet, so a first
					// write does not depend on a prior read.
					if (EXIF_TAG_BATTERY_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_BATTERY_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BATTERY_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BATTERY_LEVEL_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BAYER_GREEN_SPLIT']"
			[Register ("EXIF_TAG_BAYER_GREEN_SPLIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBayerGreenSplit {
				get {
					// For EXIF_TAG_BAYER_GREEN_SPLIT the ID lives in its own static, so resolving
					// it does not resolve any of the other sixteen fields.
					if (EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAYER_GREEN_SPLIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAYER_GREEN_SPLIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is a local reference, so it is valid only on the current thread
					// and only until it is deleted below.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BEST_QUALITY_SCALE']"
			[Register ("EXIF_TAG_BEST_QUALITY_SCALE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBestQualityScale {
				// Reads EXIF_TAG_BEST_QUALITY_SCALE through the same cached-ID path; after the
				// first read, later reads skip the name lookup.
				get {
					if (EXIF_TAG_BEST_QUALITY_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BEST_QUALITY_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BEST_QUALITY_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BEST_QUALITY_SCALE_jfieldId);
					// Without the transfer to the wrapper, the handle from GetStaticObjectField
					// would have no owner and would never be deleted.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BEST_QUALITY_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BEST_QUALITY_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BEST_QUALITY_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BEST_QUALITY_SCALE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH']"
			[Register ("EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerExtendedRunLength {
				// Reads EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH. Its field ID is separate from that
				// of EXIF_TAG_BITS_PER_RUN_LENGTH below, even though the names overlap.
				get {
					if (EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// A first write here resolves the ID just as a first read would, using the
					// same name and descriptor.
					if (EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The write replaces the Java static that ExifTagBitsPerExtendedRunLength
					// reads, so the next get returns a wrapper for this object.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BITS_PER_RUN_LENGTH']"
			[Register ("EXIF_TAG_BITS_PER_RUN_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerRunLength {
				// Reads EXIF_TAG_BITS_PER_RUN_LENGTH. Like every getter here it creates no
				// FieldType instance, since static fields are read through the class handle.
				get {
					if (EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// value is turned into a JNI handle before the store because SetStaticField
					// accepts only handles.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BITS_PER_SAMPLE']"
			[Register ("EXIF_TAG_BITS_PER_SAMPLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerSample {
				// Reads EXIF_TAG_BITS_PER_SAMPLE. If the lookup throws, the assignment never
				// happens and the ID stays IntPtr.Zero, so the next access tries again.
				get {
					if (EXIF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_SAMPLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Both accessors use the same ID cache, so after one get or set, neither
					// accessor repeats the name lookup for this field.
					if (EXIF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_SAMPLE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BLACK_LEVEL']"
			[Register ("EXIF_TAG_BLACK_LEVEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevel {
				// Reads EXIF_TAG_BLACK_LEVEL. Each call yields the object stored at that moment,
				// so reads before and after a set can return different TagInfo objects.
				get {
					if (EXIF_TAG_BLACK_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Resolves the ID for EXIF_TAG_BLACK_LEVEL on the first write, if no read has
					// done so already.
					if (EXIF_TAG_BLACK_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// After this store the Java field refers to the new TagInfo, and the object it
					// held before is no longer referenced by the field.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BLACK_LEVEL_DELTA_H']"
			[Register ("EXIF_TAG_BLACK_LEVEL_DELTA_H")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelDeltaH {
				// Reads EXIF_TAG_BLACK_LEVEL_DELTA_H; its ID is cached separately from the DELTA_V
				// field that follows.
				get {
					if (EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_H", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_H", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Stores through the ID cached for DELTA_H only; this assignment leaves the
					// DELTA_V field untouched.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BLACK_LEVEL_DELTA_V']"
			[Register ("EXIF_TAG_BLACK_LEVEL_DELTA_V")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelDeltaV {
				// Reads EXIF_TAG_BLACK_LEVEL_DELTA_V with the same resolve, read and wrap steps as
				// DELTA_H above.
				get {
					if (EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_V", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_V", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId, __value);
					// The local reference is deleted only after the store has completed, which
					// keeps the handle valid for SetStaticField.
					JNIEnv.DeleteLocalRef (__value);
				}
			}


			// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='EXIF_TAG_BLACK_LEVEL_REPEAT_DIM']"
			[Register ("EXIF_TAG_BLACK_LEVEL_REPEAT_DIM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelRepeatDim {
				// Reads EXIF_TAG_BLACK_LEVEL_REPEAT_DIM, the last of the seventeen fields bound
				// here.
				get {
					if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The check above guarantees a non-zero ID before this read, provided the
					// lookup succeeded.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// As for every field, whichever accessor runs first performs the lookup, and
					// the other then reuses the cached ID.
					if (EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId == IntPtr.Zero)
						EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_REPEAT_DIM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId, __value);
					// Last step of every setter: the temporary handle is freed, while the Java
					// static keeps its own reference to the stored object.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

		}
	}
}
