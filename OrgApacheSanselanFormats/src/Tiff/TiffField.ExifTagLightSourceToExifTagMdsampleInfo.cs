/*
 * Exposes a run of Java static TagInfo fields as static properties on the nested InterfaceConsts
 * class, each paired with a cached JNI field ID and named by its Register attribute. The first
 * call to either accessor of a property looks up its field ID against class_ref and stores it, and
 * later calls reuse that ID. Getters read the Java field again on every call and wrap the returned
 * handle. Setters turn the managed value into a temporary local reference, write it, and release
 * that reference. The properties share no state except class_ref.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']"
	public partial class TiffField : global::Java.Lang.Object {
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']"
		public static partial class InterfaceConsts {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_LIGHT_SOURCE']"
			static IntPtr EXIF_TAG_LIGHT_SOURCE_jfieldId;
			/// <summary>
			/// The Register name must match the Java field name in the lookup strings below,
			/// because the attribute is what ties this managed property to that field.
			/// </summary>
			[Register("EXIF_TAG_LIGHT_SOURCE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLightSource {
				// The TagInfo itself is never cached. A value written by the setter, or by Java
				// code, is therefore what the next read returns.
				get {
					// IntPtr.Zero marks an ID that has not been looked up yet. No lock guards this
					// check, so two threads making their first call at the same time may each run
					// the lookup before either stores its result.
					if (EXIF_TAG_LIGHT_SOURCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_LIGHT_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LIGHT_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a JNI local reference to whatever object the
					// Java field holds at this moment.
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LIGHT_SOURCE_jfieldId);
					// TransferLocalRef hands ownership of the local reference to GetObject, which
					// releases it, so the getter needs no DeleteLocalRef of its own. A Java null
					// comes back as a null TagInfo.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter and the getter share one cached ID field, so whichever runs first
				// pays for the lookup and the other reuses it.
				set {
					if (EXIF_TAG_LIGHT_SOURCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_LIGHT_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LIGHT_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle creates a local reference for the managed value, and this
					// setter then owns that reference and must delete it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_LIGHT_SOURCE_jfieldId, native_value);
					} finally {
						// The delete sits in finally so the reference is released even if
						// SetStaticField throws. Otherwise, on a thread that stays in native code,
						// repeated sets would pile up entries in the local reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_LINEARIZATION_TABLE']"
			static IntPtr EXIF_TAG_LINEARIZATION_TABLE_jfieldId;
			/// <summary>
			/// Same pattern as ExifTagLightSource, bound to the Java field
			/// EXIF_TAG_LINEARIZATION_TABLE.
			/// </summary>
			[Register("EXIF_TAG_LINEARIZATION_TABLE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLinearizationTable {
				get {
					// The string starting with L and ending with a semicolon is the JNI type
					// descriptor for org.apache.sanselan.formats.tiff.constants.TagInfo. The
					// lookup succeeds only when both the field name and this descriptor match a
					// static field on the class behind class_ref. If either differs, the call
					// fails and no ID is stored, so every later access retries the lookup.
					if (EXIF_TAG_LINEARIZATION_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_LINEARIZATION_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEARIZATION_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LINEARIZATION_TABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LINEARIZATION_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_LINEARIZATION_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEARIZATION_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Passing null produces a zero handle here, and the write then stores Java
					// null in the field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_LINEARIZATION_TABLE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_LINEAR_RESPONSE_LIMIT']"
			static IntPtr EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId;
			/// <summary>
			/// Each property keeps its own ID field, so resolving this one leaves the IDs of the
			/// neighbouring properties at IntPtr.Zero until they are used.
			/// </summary>
			[Register("EXIF_TAG_LINEAR_RESPONSE_LIMIT")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLinearResponseLimit {
				get {
					if (EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEAR_RESPONSE_LIMIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reading goes through class_ref and the cached ID only. It never reads any
					// other property's cache, so a lookup failure elsewhere does not affect this
					// one.
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEAR_RESPONSE_LIMIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// The write replaces the reference held by the Java static field. Managed
						// code that read the old value earlier keeps its old wrapper.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_LOCALIZED_CAMERA_MODEL']"
			static IntPtr EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_LOCALIZED_CAMERA_MODEL. The getter, the setter and the cached ID
			/// below all use that one name.
			/// </summary>
			[Register("EXIF_TAG_LOCALIZED_CAMERA_MODEL")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLocalizedCameraModel {
				get {
					if (EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LOCALIZED_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId);
					// The returned wrapper is typed as TagInfo, matching the descriptor used for
					// the lookup above.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LOCALIZED_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// If SetStaticField fails, the finally block still runs before the
						// exception leaves the setter.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MAKE']"
			static IntPtr EXIF_TAG_MAKE_jfieldId;
			/// <summary>
			/// Trace of a first and second read of ExifTagMake. The first call finds
			/// EXIF_TAG_MAKE_jfieldId at zero, looks up "EXIF_TAG_MAKE" with the TagInfo
			/// descriptor, stores the nonzero ID and then reads the field. The second call skips
			/// the lookup and performs only the read and the wrap.
			/// </summary>
			[Register("EXIF_TAG_MAKE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMake {
				get {
					if (EXIF_TAG_MAKE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAKE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MAKE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// The stored value is the object behind native_value, not the handle.
						// Deleting the handle in finally does not clear the field.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAKE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MAKER_NOTE']"
			static IntPtr EXIF_TAG_MAKER_NOTE_jfieldId;
			/// <summary>
			/// Follows the same get and set steps, keyed to the Java field EXIF_TAG_MAKER_NOTE.
			/// </summary>
			[Register("EXIF_TAG_MAKER_NOTE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMakerNote {
				get {
					if (EXIF_TAG_MAKER_NOTE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKER_NOTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAKER_NOTE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MAKER_NOTE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKER_NOTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A new local reference is made on every set, even when the same TagInfo is
					// assigned twice, and each one is deleted before the setter returns.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAKER_NOTE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MAKER_NOTE_SAFETY']"
			static IntPtr EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MAKER_NOTE_SAFETY. Its ID is cached separately from
			/// ExifTagMakerNote even though the names share a prefix.
			/// </summary>
			[Register("EXIF_TAG_MAKER_NOTE_SAFETY")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMakerNoteSafety {
				get {
					if (EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE_SAFETY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE_SAFETY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId, native_value);
					} finally {
						// The delete runs after the write has finished. Releasing the handle
						// before SetStaticField would leave the write with a handle that is no
						// longer valid.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MASKED_AREAS']"
			static IntPtr EXIF_TAG_MASKED_AREAS_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MASKED_AREAS, with the same lazy lookup shared by both accessors.
			/// </summary>
			[Register("EXIF_TAG_MASKED_AREAS")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaskedAreas {
				get {
					if (EXIF_TAG_MASKED_AREAS_jfieldId == IntPtr.Zero)
						EXIF_TAG_MASKED_AREAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MASKED_AREAS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A zero handle here means the Java field holds null, and GetObject maps that
					// to a null result.
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MASKED_AREAS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MASKED_AREAS_jfieldId == IntPtr.Zero)
						EXIF_TAG_MASKED_AREAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MASKED_AREAS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MASKED_AREAS_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MATTEING']"
			static IntPtr EXIF_TAG_MATTEING_jfieldId;
			/// <summary>
			/// Uses the Java spelling EXIF_TAG_MATTEING as written. The Register name and both
			/// lookup strings must stay identical to it.
			/// </summary>
			[Register("EXIF_TAG_MATTEING")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMatteing {
				get {
					if (EXIF_TAG_MATTEING_jfieldId == IntPtr.Zero)
						EXIF_TAG_MATTEING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MATTEING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MATTEING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MATTEING_jfieldId == IntPtr.Zero)
						EXIF_TAG_MATTEING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MATTEING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// The write uses the ID cached by whichever accessor ran first, so a get
						// followed by a set performs only one lookup in total.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MATTEING_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MAX_APERTURE_VALUE']"
			static IntPtr EXIF_TAG_MAX_APERTURE_VALUE_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MAX_APERTURE_VALUE and follows the same pattern as the other
			/// properties.
			/// </summary>
			[Register("EXIF_TAG_MAX_APERTURE_VALUE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaxApertureValue {
				get {
					if (EXIF_TAG_MAX_APERTURE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAX_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAX_APERTURE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MAX_APERTURE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAX_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// native_value is a local reference whose lifetime this setter manages. It
					// must not be stored beyond the try/finally block.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAX_APERTURE_VALUE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MAX_SAMPLE_VALUE']"
			static IntPtr EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MAX_SAMPLE_VALUE. Its cache starts at zero and is filled on first
			/// use by either accessor.
			/// </summary>
			[Register("EXIF_TAG_MAX_SAMPLE_VALUE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaxSampleValue {
				get {
					if (EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId, native_value);
					} finally {
						// The delete pairs with the ToLocalJniHandle call above, so each set
						// creates one reference and deletes exactly that one.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MDCOLOR_TABLE']"
			static IntPtr EXIF_TAG_MDCOLOR_TABLE_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MDCOLOR_TABLE. The managed name ExifTagMdcolorTable is derived
			/// from it directly.
			/// </summary>
			[Register("EXIF_TAG_MDCOLOR_TABLE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdcolorTable {
				get {
					if (EXIF_TAG_MDCOLOR_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDCOLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDCOLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This read happens on every get. Only the ID lookup is skipped after the
					// first call.
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDCOLOR_TABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MDCOLOR_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDCOLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDCOLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDCOLOR_TABLE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MDFILE_TAG']"
			static IntPtr EXIF_TAG_MDFILE_TAG_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MDFILE_TAG, with its own cached ID.
			/// </summary>
			[Register("EXIF_TAG_MDFILE_TAG")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdfileTag {
				get {
					if (EXIF_TAG_MDFILE_TAG_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDFILE_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_TAG", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDFILE_TAG_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MDFILE_TAG_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDFILE_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_TAG", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converting null yields a zero handle, so the setter can clear the Java field
					// as well as replace it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDFILE_TAG_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MDFILE_UNITS']"
			static IntPtr EXIF_TAG_MDFILE_UNITS_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MDFILE_UNITS. Renaming the Java field would require changing the
			/// attribute and both lookup strings together.
			/// </summary>
			[Register("EXIF_TAG_MDFILE_UNITS")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdfileUnits {
				get {
					if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The write goes to the static field on class_ref, so one set changes the
					// value seen by every later read of this property.
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MDLAB_NAME']"
			static IntPtr EXIF_TAG_MDLAB_NAME_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MDLAB_NAME and follows the same get and set steps.
			/// </summary>
			[Register("EXIF_TAG_MDLAB_NAME")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdlabName {
				get {
					if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDLAB_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDLAB_NAME_jfieldId, native_value);
					} finally {
						// The finally block guarantees that the setter leaves no extra local
						// references behind, whether or not the write succeeded.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MDPREP_DATE']"
			static IntPtr EXIF_TAG_MDPREP_DATE_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MDPREP_DATE. Its ID is resolved independently of
			/// ExifTagMdprepTime.
			/// </summary>
			[Register("EXIF_TAG_MDPREP_DATE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepDate {
				get {
					if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The reference returned here is released inside GetObject in the next step,
					// not by this getter.
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDPREP_DATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDPREP_DATE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MDPREP_TIME']"
			static IntPtr EXIF_TAG_MDPREP_TIME_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MDPREP_TIME, with its own lazily filled ID.
			/// </summary>
			[Register("EXIF_TAG_MDPREP_TIME")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepTime {
				get {
					if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDPREP_TIME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A new local reference is created for this single write and released in the
					// finally block below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDPREP_TIME_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/interface[@name='TiffField.InterfaceConsts']/field[@name='EXIF_TAG_MDSAMPLE_INFO']"
			static IntPtr EXIF_TAG_MDSAMPLE_INFO_jfieldId;
			/// <summary>
			/// Bound to EXIF_TAG_MDSAMPLE_INFO, the last of the tag properties here.
			/// </summary>
			[Register("EXIF_TAG_MDSAMPLE_INFO")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdsampleInfo {
				get {
					// Both accessors of this property test and fill the same static ID, so after
					// the first successful lookup neither one calls GetStaticFieldID again.
					if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native__ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is created before the try block, so if the conversion itself
					// fails there is nothing yet for the finally block to release.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId, native_value);
					} finally {
						// The delete releases only the temporary handle. The Java field keeps its
						// own reference to the assigned object.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}
	}
}
