/*
 * Exposes static TagInfo fields of the Java FieldType class as static read-write properties on the
 * nested InterfaceConsts class: two arrays of tags and a run of single tag entries. Every accessor
 * follows the same sequence. On first use it resolves the JNI field ID for its Java field and
 * keeps it in a per-field cache, then reads or writes that field on FieldType.class_ref through
 * JNIEnv. Getters hand the returned local reference to a managed wrapper, while setters create a
 * local reference for the value, store it in the Java field and release it. Only field IDs are
 * cached; values are fetched from Java on every read.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes
{
	/// <summary>
	/// Wraps Java class org.apache.sanselan.formats.tiff.fieldtypes.FieldType
	/// </summary>
	public abstract unsafe partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {

		public static partial class InterfaceConsts {
			/// <summary>
			/// Binds this property to the Java static field ALL_TAGS. The JNI signature in the
			/// lookup below starts with '[', which marks the field as an array of TagInfo rather
			/// than a single object.
			/// </summary>
			[Register ("ALL_TAGS")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTags {
				get {
					// The ID is looked up by name and signature only while the cached value is
					// zero. Getter and setter share this cache, so whichever runs first fills it
					// for both.
					if (ALL_TAGS_jfieldId == IntPtr.Zero)
						ALL_TAGS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The static read returns a local reference to the Java array, and
					// TransferLocalRef lets the conversion take over and release it, which is why
					// the getter does not delete it as the setter does. The list is built from the
					// array on each call, so a value assigned through the setter or from Java is
					// seen on the next read.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (FieldType.class_ref, ALL_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Setting replaces, as a whole, the array reference stored in the Java static
				// field.
				set {
					if (ALL_TAGS_jfieldId == IntPtr.Zero)
						ALL_TAGS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converts the managed list into a Java TagInfo array and returns a local
					// reference that this setter owns.
					IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
					// After this store the static field keeps the array reachable on the Java
					// side, independent of the local reference.
					JNIEnv.SetStaticField (FieldType.class_ref, ALL_TAGS_jfieldId, native_value);
					// Releasing the local reference right after the store keeps the JNI local
					// reference table from filling when the setter is called many times on one
					// thread. The stored field value is unaffected.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same array pattern as AllTags, but against ALL_EXIF_TAGS and with its own cached ID,
			/// so resolving one of these fields never resolves the other.
			/// </summary>
			[Register ("ALL_EXIF_TAGS")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllExifTags {
				get {
					if (ALL_EXIF_TAGS_jfieldId == IntPtr.Zero)
						ALL_EXIF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The list reflects the Java array as it is at the moment of this call.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (FieldType.class_ref, ALL_EXIF_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The signature string must match the Java field's declared type exactly, here
					// an array of TagInfo, or the lookup fails before any value is converted.
					if (ALL_EXIF_TAGS_jfieldId == IntPtr.Zero)
						ALL_EXIF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The list becomes a local Java array handle, which the next line stores and
					// the line after releases.
					IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, ALL_EXIF_TAGS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// From here on each property maps one Java TagInfo constant. The Register name is the
			/// Java field name, and the property name joins its words in Pascal case, so
			/// EXIF_TAG_ACTIVE_AREA becomes ExifTagActiveArea.
			/// </summary>
			[Register ("EXIF_TAG_ACTIVE_AREA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagActiveArea {
				get {
					// Single-object signatures start with 'L' and end with ';', unlike the '['
					// array form used by the two list properties.
					if (EXIF_TAG_ACTIVE_AREA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ACTIVE_AREA_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// __ret is a local reference to the TagInfo object currently stored in the
					// Java field.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId);
					// GetObject takes ownership of that local reference through TransferLocalRef
					// and returns a managed TagInfo wrapper for it, so the getter must not delete
					// __ret itself.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Assigning a TagInfo changes the Java static field for every reader, including
				// Java code that reads EXIF_TAG_ACTIVE_AREA directly.
				set {
					if (EXIF_TAG_ACTIVE_AREA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ACTIVE_AREA_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Yields a local reference to the Java object behind the managed wrapper.
					// Unlike the array setters, no contents are converted here.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId, native_value);
					// Deleted after the store for the same reason as in the array setters: the
					// field now holds the object, and the local reference was only needed for the
					// call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// EXIF_TAG_AFCP_IPTC follows the same name rule: each underscore-separated word is
			/// capitalised and joined, giving ExifTagAfcpIptc.
			/// </summary>
			[Register ("EXIF_TAG_AFCP_IPTC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAfcpIptc {
				get {
					if (EXIF_TAG_AFCP_IPTC_jfieldId == IntPtr.Zero)
						EXIF_TAG_AFCP_IPTC_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each read goes to Java again, and nothing about the returned TagInfo is kept
					// in managed fields.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_AFCP_IPTC_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AFCP_IPTC_jfieldId == IntPtr.Zero)
						EXIF_TAG_AFCP_IPTC_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_AFCP_IPTC_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("EXIF_TAG_ALIAS_LAYER_METADATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAliasLayerMetadata {
				get {
					if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Each single-tag property has its own ID cache, so the first access to
			/// ExifTagAlphaByteCount performs a lookup even if neighbouring properties were already
			/// resolved.
			/// </summary>
			[Register ("EXIF_TAG_ALPHA_BYTE_COUNT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaByteCount {
				get {
					// The lookup is made on FieldType.class_ref, the shared class reference used
					// by every accessor here. The nested InterfaceConsts class only groups the
					// managed properties.
					if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// SetStaticField is reached only after the ID check above has run, so the
					// cached ID is filled before the first write.
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Like the rest, ExifTagAlphaDataDiscard is static, so its reads and writes act on the
			/// one Java field shared by all users of FieldType in the process.
			/// </summary>
			[Register ("EXIF_TAG_ALPHA_DATA_DISCARD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaDataDiscard {
				get {
					if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId);
					// Getter and setter touch the same Java field, so a value set through this
					// property is what the next get wraps.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("EXIF_TAG_ALPHA_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaOffset {
				get {
					if (EXIF_TAG_ALPHA_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALPHA_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The store makes the Java field reference the same Java object that the
					// managed wrapper passed as value points to.
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("EXIF_TAG_ANALOG_BALANCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnalogBalance {
				get {
					if (EXIF_TAG_ANALOG_BALANCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANALOG_BALANCE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ANALOG_BALANCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANALOG_BALANCE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Properties appear in alphabetical order of their Java field names, ACTIVE_AREA
			/// through AS_SHOT_PRE_PROFILE_MATRIX, and keeping that order helps when locating or
			/// adding a tag.
			/// </summary>
			[Register ("EXIF_TAG_ANNOTATIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnnotations {
				get {
					if (EXIF_TAG_ANNOTATIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANNOTATIONS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_ANNOTATIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ANNOTATIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANNOTATIONS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_ANNOTATIONS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The lookup uses the literal string EXIF_TAG_ANTI_ALIAS_STRENGTH, so renaming the C#
			/// property does not affect JNI access. This string and the one in Register must both
			/// keep naming the Java field.
			/// </summary>
			[Register ("EXIF_TAG_ANTI_ALIAS_STRENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAntiAliasStrength {
				get {
					if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ExifTagApertureValue returns the static TagInfo object held by FieldType, not data
			/// read from any image file. Its JNI path is identical to that of the other single-tag
			/// properties.
			/// </summary>
			[Register ("EXIF_TAG_APERTURE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApertureValue {
				get {
					if (EXIF_TAG_APERTURE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_APERTURE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("EXIF_TAG_APPLICATION_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApplicationNotes {
				get {
					if (EXIF_TAG_APPLICATION_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_APPLICATION_NOTES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_APPLICATION_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_APPLICATION_NOTES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Both accessors of ExifTagArtist repeat the ID check, so either may be the first to
			/// run.
			/// </summary>
			[Register ("EXIF_TAG_ARTIST")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagArtist {
				get {
					if (EXIF_TAG_ARTIST_jfieldId == IntPtr.Zero)
						EXIF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_ARTIST_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ARTIST_jfieldId == IntPtr.Zero)
						EXIF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_ARTIST_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// ICCPROFILE is a single word in the Java name, so the property is
			/// ExifTagAsShotIccprofile, with no capital letter after Icc.
			/// </summary>
			[Register ("EXIF_TAG_AS_SHOT_ICCPROFILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotIccprofile {
				get {
					if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[Register ("EXIF_TAG_AS_SHOT_NEUTRAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotNeutral {
				get {
					if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// AS_SHOT_PRE_PROFILE_MATRIX maps word by word to ExifTagAsShotPreProfileMatrix.
			/// </summary>
			[Register ("EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotPreProfileMatrix {
				get {
					if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId);
					// With TransferLocalRef, repeated reads in a loop do not pile up local
					// references, because each read's reference is handed to the wrapper rather
					// than left open.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId, native_value);
					// Once released here, the local reference cannot be used after this line. Code
					// added after the store must take a new reference if it needs the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
