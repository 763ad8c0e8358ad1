/*
 * Exposes static TagInfo fields of the Java TiffDirectory class to C# as static properties, two of
 * them TagInfo arrays and the rest single TagInfo objects. Every accessor takes the same path. On
 * first use it asks JNI for the field ID, using TiffDirectory.class_ref, the Java field name and a
 * type descriptor, and caches that ID in the property's own _jfieldId field. It then reads or
 * writes the static field through JNIEnv. Reads wrap the returned local reference in a managed
 * object that takes ownership of it, while writes build a local reference, store it and delete it
 * at once.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffDirectory {
		public static partial class InterfaceConsts {
			/// <summary>
			/// Managed view of the Java static array field ALL_TAGS. The Register attribute records
			/// the Java name this property binds to, so renaming the Java field means updating this
			/// attribute and both name strings passed to GetStaticFieldID below.
			/// </summary>
			[Register ("ALL_TAGS")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTags {
			    // Returns the array as an IList<TagInfo> that JavaArray.FromJniHandle builds from
			    // the JNI array handle.
			    get {
				    // The cached ID starts as IntPtr.Zero, so the lookup below runs only on the
				    // first get or set. Later calls reuse the stored ID, because a JNI field ID
				    // stays valid for as long as its class stays loaded.
				    if (ALL_TAGS_jfieldId == IntPtr.Zero) {
				        // The descriptor starts with '[' because the Java field is an array of
				        // TagInfo. If the name or descriptor did not match the Java declaration,
				        // JNI would fail the lookup with NoSuchFieldError instead of returning a
				        // usable ID.
				        ALL_TAGS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    // GetStaticObjectField hands back a new local reference, and TransferLocalRef
				    // passes ownership of it to FromJniHandle. That is why this getter does not
				    // delete the reference itself; deleting it here as well would release it
				    // twice.
				    return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, ALL_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the Java static array with one built from the elements of the given
				// list.
				set {
					// Same lazy lookup as in the getter. Both accessors share one cached ID, so
					// whichever runs first fills it and the other skips the JNI call.
					if (ALL_TAGS_jfieldId == IntPtr.Zero) {
					    ALL_TAGS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// ToLocalJniHandle turns the managed list into a Java TagInfo array and
					// returns a local reference that this setter now owns and must release.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
					// Once the Java static field holds the array, the field keeps the array
					// reachable on its own, so the local reference is no longer needed.
					Android.Runtime.JNIEnv.SetStaticField (TiffDirectory.class_ref, ALL_TAGS_jfieldId, native_value);
					// Each local reference takes a slot in the current JNI frame. Freeing it here
					// keeps repeated sets from piling references up in that frame.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binding for the Java static array ALL_EXIF_TAGS. It is built like AllTags but has
			/// its own cached field ID, so the two lookups are independent of each other.
			/// </summary>
			[Register ("ALL_EXIF_TAGS")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllExifTags {
			    // Each get performs a fresh JNI read of the static field, so a value assigned from
			    // the Java side is seen on the next access.
			    get {
				    if (ALL_EXIF_TAGS_jfieldId == IntPtr.Zero) {
				        // Uses the same array descriptor as ALL_TAGS; only the field name differs.
				        ALL_EXIF_TAGS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    // Ownership of the local reference moves to the returned list wrapper via
				    // TransferLocalRef.
				    return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffDirectory.class_ref, ALL_EXIF_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Writes a new Java array built from the list into ALL_EXIF_TAGS.
				set {
					if (ALL_EXIF_TAGS_jfieldId == IntPtr.Zero) {
					    ALL_EXIF_TAGS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// Converts the list into a Java array before the store, because SetStaticField
					// accepts only a JNI handle.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (TiffDirectory.class_ref, ALL_EXIF_TAGS_jfieldId, native_value);
					// Released right after SetStaticField, matching the AllTags setter.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// From here on, every property binds one scalar TagInfo field. This one maps the Java
			/// static field EXIF_TAG_ACTIVE_AREA.
			/// </summary>
			[Register ("EXIF_TAG_ACTIVE_AREA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagActiveArea {
			    // Reads the object currently stored in the Java field and returns its managed
			    // TagInfo wrapper.
			    get {
				    if (EXIF_TAG_ACTIVE_AREA_jfieldId == IntPtr.Zero) {
				        // The descriptor has no leading '[' because this field holds a single
				        // TagInfo object rather than an array.
				        EXIF_TAG_ACTIVE_AREA_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    // __ret is the local reference JNI returns for the field's current value.
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId);
				    // Java.Lang.Object.GetObject maps the handle to a TagInfo wrapper and, because
				    // of TransferLocalRef, takes over the local reference. Nothing more needs
				    // deleting here.
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores the given TagInfo in the Java static field, replacing whatever object it
				// held before.
				set {
					if (EXIF_TAG_ACTIVE_AREA_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_ACTIVE_AREA_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// Scalar fields use JNIEnv.ToLocalJniHandle rather than the JavaArray helper,
					// because the value is one Java object and not a list to convert.
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId, native_value);
					// Deleting the local reference after the store leaves the field's own
					// reference in place, so the stored object stays reachable from Java.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_AFCP_IPTC with the same lazy field-ID lookup and the same get and set
			/// path as ExifTagActiveArea.
			/// </summary>
			[Register ("EXIF_TAG_AFCP_IPTC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAfcpIptc {
			    get {
				    // Lookups are per property, so resolving this ID fills no other property's
				    // cache.
				    if (EXIF_TAG_AFCP_IPTC_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_AFCP_IPTC_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_AFCP_IPTC_jfieldId);
				    // The returned wrapper owns the local reference from the line above.
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AFCP_IPTC_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_AFCP_IPTC_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// The setter owns this local reference until the delete two lines below.
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_AFCP_IPTC_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_ALIAS_LAYER_METADATA. The Java field name appears three times, in the
			/// attribute and in both lookups, and all three must agree.
			/// </summary>
			[Register ("EXIF_TAG_ALIAS_LAYER_METADATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAliasLayerMetadata {
			    get {
				    if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId);
				    // Wraps the handle as TagInfo, so a Java field holding a subclass is still
				    // exposed through the TagInfo type.
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId, native_value);
					// Released once the field has taken its own reference.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_ALPHA_BYTE_COUNT using the shared scalar pattern.
			/// </summary>
			[Register ("EXIF_TAG_ALPHA_BYTE_COUNT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaByteCount {
			    get {
				    // Zero means not yet resolved; any later access skips GetStaticFieldID.
				    if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId);
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// Converts the managed TagInfo to a JNI handle owned by this setter.
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_ALPHA_DATA_DISCARD. Its get and set go through class_ref, so the Java
			/// TiffDirectory class must be resolvable before either runs.
			/// </summary>
			[Register ("EXIF_TAG_ALPHA_DATA_DISCARD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaDataDiscard {
			    get {
				    if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId);
				    // Ownership transfer means the wrapper, not this getter, releases the local
				    // reference.
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId, native_value);
					// Local reference freed after the store, as in every setter here.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_ALPHA_OFFSET with its own cached field ID.
			/// </summary>
			[Register ("EXIF_TAG_ALPHA_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaOffset {
			    get {
				    if (EXIF_TAG_ALPHA_OFFSET_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_ALPHA_OFFSET_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId);
				    // Returns a managed wrapper around the field's current Java object.
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALPHA_OFFSET_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_ALPHA_OFFSET_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					// Writes through the static-field ID resolved by the getter or the line above,
					// whichever ran first.
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_ANALOG_BALANCE. The descriptor names the full Java class path of
			/// TagInfo, with slashes in place of dots, as JNI descriptors require.
			/// </summary>
			[Register ("EXIF_TAG_ANALOG_BALANCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnalogBalance {
			    get {
				    if (EXIF_TAG_ANALOG_BALANCE_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_ANALOG_BALANCE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId);
				    // The local reference from GetStaticObjectField passes to this wrapper.
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ANALOG_BALANCE_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_ANALOG_BALANCE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId, native_value);
					// Freed after the store so that the frame does not keep the handle.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_ANNOTATIONS through the same lookup, read and write steps.
			/// </summary>
			[Register ("EXIF_TAG_ANNOTATIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnnotations {
			    get {
				    if (EXIF_TAG_ANNOTATIONS_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_ANNOTATIONS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_ANNOTATIONS_jfieldId);
				    // The wrapper takes over the handle, as in the other scalar getters.
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ANNOTATIONS_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_ANNOTATIONS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_ANNOTATIONS_jfieldId, native_value);
					// Releasing after SetStaticField keeps the stored object alive through the
					// field.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_ANTI_ALIAS_STRENGTH with a separate lazily filled field ID.
			/// </summary>
			[Register ("EXIF_TAG_ANTI_ALIAS_STRENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAntiAliasStrength {
			    get {
				    if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId);
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					// Stores the handle into the static field identified by the cached ID.
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_APERTURE_VALUE. Reads and writes go straight to the Java field on
			/// every access, with no managed copy of the value kept between calls.
			/// </summary>
			[Register ("EXIF_TAG_APERTURE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApertureValue {
			    get {
				    if (EXIF_TAG_APERTURE_VALUE_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_APERTURE_VALUE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId);
				    // Ownership of __ret moves to the returned TagInfo wrapper.
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_APERTURE_VALUE_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_APERTURE_VALUE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_APPLICATION_NOTES following the same scalar pattern.
			/// </summary>
			[Register ("EXIF_TAG_APPLICATION_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApplicationNotes {
			    get {
				    if (EXIF_TAG_APPLICATION_NOTES_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_APPLICATION_NOTES_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId);
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_APPLICATION_NOTES_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_APPLICATION_NOTES_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId, native_value);
					// Local reference deleted after the field stores its own.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_ARTIST with its own cached ID and the shared get and set steps.
			/// </summary>
			[Register ("EXIF_TAG_ARTIST")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagArtist {
			    get {
				    if (EXIF_TAG_ARTIST_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_ARTIST_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_ARTIST_jfieldId);
				    // The wrapper becomes responsible for the local reference.
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ARTIST_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_ARTIST_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_ARTIST_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_AS_SHOT_ICCPROFILE. The managed name ExifTagAsShotIccprofile differs
			/// in casing from the Java name; only the strings passed to JNI must match Java.
			/// </summary>
			[Register ("EXIF_TAG_AS_SHOT_ICCPROFILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotIccprofile {
			    get {
				    if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId);
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId, native_value);
					// Freed after the store, matching every other setter here.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_AS_SHOT_NEUTRAL using the shared scalar accessors.
			/// </summary>
			[Register ("EXIF_TAG_AS_SHOT_NEUTRAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotNeutral {
			    get {
				    if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId);
				    // Handle ownership passes to the returned wrapper.
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX, the last field in this part of
			/// InterfaceConsts, with the same lazy lookup, read and write steps as the scalar
			/// properties above.
			/// </summary>
			[Register ("EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotPreProfileMatrix {
			    get {
				    // First access resolves and caches the ID, and later accesses reuse it.
				    if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero) {
				        EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				    }
				    IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField(TiffDirectory.class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId);
				    // The local reference returned above now belongs to this TagInfo wrapper.
				    return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero) {
					    EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID(TiffDirectory.class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// Builds a local JNI handle for the new value, owned by this setter.
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle(value);
					Android.Runtime.JNIEnv.SetStaticField(TiffDirectory.class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId, native_value);
					// Deleted after SetStaticField, because the Java field now holds its own
					// reference to the object.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
