/*
 * Exposes seventeen Java static fields of type TagInfo as C# static properties, reached through
 * FieldType's Java class, inside the nested InterfaceConsts class. Every property follows the same
 * JNI round trip. It resolves the field ID once, caches it in its own static field, and then reads
 * or writes the Java static through FieldType.class_ref. Getter and setter share that cached ID,
 * so whichever runs first pays for the lookup. Writes replace the value seen by Java code as well,
 * because no copy is kept on the C# side.
 */
using System;
using Android.Runtime;


namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']"
	public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {

		public static partial class InterfaceConsts {

			/// <summary>
			/// Register ties this property to the Java field named in the attribute. That name must
			/// stay identical to the string passed to GetStaticFieldID below, or the binding and
			/// the lookup disagree.
			/// </summary>
			[Register ("EXIF_TAG_SEMINFO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSeminfo {
				get {
					// A zero ID means the field has not been resolved yet. For example, the first
					// get performs the lookup and stores the ID, and a second get skips straight
					// to the read.
					if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The read hands back a JNI local reference, or a zero handle when the Java
					// field holds null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SEMINFO_jfieldId);
					// TransferLocalRef gives the wrapper ownership of that local reference, so the
					// getter does not delete it itself. Deleting it here as well would release the
					// handle twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter reuses the same cached ID as the getter, so a set made before any get
				// also fills the cache.
				set {
					if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The managed value must become a JNI handle before Java can store it, and
					// this creates a local reference for it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Java's static field now holds its own reference to the object, independent
					// of the local handle.
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SEMINFO_jfieldId, native_value);
					// Once the field is set, the local handle is no longer needed. Releasing it
					// keeps repeated sets from piling up local references in the current JNI
					// frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The Java static field EXIF_TAG_SENSING_METHOD is accessed with the same cache, read
			/// and write steps as the property above, under its own ID field.
			/// </summary>
			[Register ("EXIF_TAG_SENSING_METHOD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethod {
				get {
					// This cache is separate from the one for ExifTagSensingMethodExifIfd below,
					// even though the names share a prefix. Each Java field name gets its own ID.
					if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SENSING_METHOD_jfieldId);
					// The wrapper takes over the local reference returned by the read, exactly as
					// in ExifTagSeminfo.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SENSING_METHOD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The Java field name here carries an _EXIF_IFD suffix, which distinguishes it from
			/// EXIF_TAG_SENSING_METHOD. Mixing the two ID fields would silently read the wrong Java
			/// static.
			/// </summary>
			[Register ("EXIF_TAG_SENSING_METHOD_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethodExifIfd {
				get {
					// The lookup uses this property's own Java name string. Copying the
					// neighbouring name by mistake would still compile but bind the wrong field.
					if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// After storing, the local handle is freed, just as in the other setters.
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// EXIF_TAG_SERIAL_NUMBER is resolved on first use, and later accesses go straight to
			/// the cached ID.
			/// </summary>
			[Register ("EXIF_TAG_SERIAL_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSerialNumber {
				get {
					// The descriptor string passed with the name is the JNI form of the TagInfo
					// class. It must match the Java field's declared type, or the ID lookup fails.
					if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each call converts the incoming value to a new local handle, and the
					// DeleteLocalRef below releases it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// EXIF_TAG_SHADOWS follows the shared pattern. Its get returns the object currently
			/// stored in the Java static, so a value assigned earlier through the setter is what
			/// comes back.
			/// </summary>
			[Register ("EXIF_TAG_SHADOWS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadows {
				get {
					if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The read goes through FieldType.class_ref rather than any InterfaceConsts
					// class, so the Java field is resolved on FieldType's Java class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SHADOWS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SHADOWS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// EXIF_TAG_SHADOW_SCALE is a separate Java field from EXIF_TAG_SHADOWS, with its own
			/// cached ID.
			/// </summary>
			[Register ("EXIF_TAG_SHADOW_SCALE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadowScale {
				get {
					if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Assigning null here passes whatever handle ToLocalJniHandle yields for null
					// through to SetStaticField unchanged.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The numbered pair EXIF_TAG_SHARPNESS_1 and EXIF_TAG_SHARPNESS_2 map to two distinct
			/// Java fields. The suffix must be kept in both the attribute and the lookup string.
			/// </summary>
			[Register ("EXIF_TAG_SHARPNESS_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness1 {
				get {
					// The ID for the _1 field is cached only in its own field, never shared with
					// the _2 property below.
					if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SHARPNESS_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SHARPNESS_1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The _2 variant mirrors the _1 property above, differing only in the Java name and
			/// the cache field.
			/// </summary>
			[Register ("EXIF_TAG_SHARPNESS_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness2 {
				get {
					if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SHARPNESS_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The write targets the _2 field's ID. Using the _1 ID here would overwrite
					// the other Java static instead.
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SHARPNESS_2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// EXIF_TAG_SHUTTER_SPEED_VALUE follows the same get and set cycle of lookup, transfer
			/// and release as the other properties.
			/// </summary>
			[Register ("EXIF_TAG_SHUTTER_SPEED_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShutterSpeedValue {
				get {
					if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This is one JNI read per get, because only the field ID is cached, not the
					// TagInfo object. Each access therefore sees the Java field's current
					// contents.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// EXIF_TAG_SITE is bound by the same lazily cached field ID scheme.
			/// </summary>
			[Register ("EXIF_TAG_SITE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSite {
				get {
					if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SITE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle created here lives only until the DeleteLocalRef two lines
					// down.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SITE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// EXIF_TAG_SMAX_SAMPLE_VALUE pairs with EXIF_TAG_SMIN_SAMPLE_VALUE below. The two are
			/// separate Java statics with separate cached IDs.
			/// </summary>
			[Register ("EXIF_TAG_SMAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSmaxSampleValue {
				get {
					if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The read's local reference is handed to GetObject on the next line, which
					// owns it from then on.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The SMIN counterpart uses the identical access pattern, with only the names changed.
			/// </summary>
			[Register ("EXIF_TAG_SMIN_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSminSampleValue {
				get {
					if (EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter order matters: create the handle, store it, then delete it.
					// Deleting before the store would pass Java an invalid reference.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// EXIF_TAG_SMOOTHNESS is wrapped the same way, and both accessors resolve the ID on
			/// demand.
			/// </summary>
			[Register ("EXIF_TAG_SMOOTHNESS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSmoothness {
				get {
					// The zero check is the only guard before the lookup, and a nonzero ID is
					// trusted as already resolved for the life of the process.
					if (EXIF_TAG_SMOOTHNESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMOOTHNESS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SMOOTHNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SMOOTHNESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SMOOTHNESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMOOTHNESS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SMOOTHNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SMOOTHNESS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// EXIF_TAG_SOFTWARE is exposed through the shared get and set pattern.
			/// </summary>
			[Register ("EXIF_TAG_SOFTWARE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSoftware {
				get {
					if (EXIF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Static fields need no instance handle, so the class reference alone locates
					// the value.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SOFTWARE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Writing here changes the value that every later get, from C# or Java,
					// observes for this field.
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SOFTWARE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1 is the first of a numbered pair, each with its
			/// own cached ID.
			/// </summary>
			[Register ("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpatialFrequencyResponse1 {
				get {
					if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The read uses the ID cached by the preceding check, never a fresh lookup
					// once resolved.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The _2 variant of the spatial frequency response field has the same structure as _1,
			/// with only the Java name differing.
			/// </summary>
			[Register ("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpatialFrequencyResponse2 {
				get {
					if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The store uses the _2 ID cached above, with the handle released right after.
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// EXIF_TAG_SPECTRAL_SENSITIVITY, the last property in the class, is accessed with the
			/// same resolve-once, read-or-write scheme.
			/// </summary>
			[Register ("EXIF_TAG_SPECTRAL_SENSITIVITY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpectralSensitivity {
				get {
					if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId);
					// The returned wrapper owns the transferred local reference, and the getter
					// keeps no handle of its own.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId == IntPtr.Zero)
						EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_SPECTRAL_SENSITIVITY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId, native_value);
					// Releasing the temporary handle completes the setter. Only the Java field's
					// reference to the object remains.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
