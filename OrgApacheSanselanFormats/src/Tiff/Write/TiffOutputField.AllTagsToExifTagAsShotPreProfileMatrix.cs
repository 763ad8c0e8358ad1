/*
 * Exposes Java static fields holding TagInfo values as C# static properties, so managed code can
 * read and replace them through JNI. Every property follows the same pattern: on first use it
 * looks up a JNI field ID by name and type signature against class_ref, caches it in a per-field
 * static, and then reads or writes the static field with that ID. Getters wrap the local reference
 * that JNI returns and hand its ownership to the wrapper. Setters turn the managed value into a
 * local reference, store it in the field, and delete that reference. AllTags and AllExifTags carry
 * arrays, while the other properties each carry one TagInfo object.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	public partial class TiffOutputField : Java.Lang.Object {



		public static partial class InterfaceConsts {


			/// <summary>Field 'ALL_TAGS'</summary>
			[global::Android.Runtime.RegisterAttribute ("ALL_TAGS")]
			public unsafe static System.Collections.Generic.IList<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTags {
				// Each get goes back to Java for the field's current array, so an assignment made
				// from Java or through the setter shows up on the next read.
				get {
					// IntPtr.Zero marks an ID that has not been resolved yet. The lookup runs on
					// the first access, and the getter and setter then share the cached ID because
					// they store into the same static.
					if (ALL_TAGS_jfieldId == IntPtr.Zero)
						ALL_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The JNI signature starts with "[", which marks an array of the named class,
					// so the array helper is used instead of GetObject. TransferLocalRef passes
					// ownership of the local reference to the conversion, which is why this getter
					// has no DeleteLocalRef, unlike the setter.
					return global::Android.Runtime.JavaArray<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Assignment replaces the whole Java array field with one built from the given
				// list. It does not edit the array already stored there element by element.
				set {
					// The setter repeats the lazy lookup because it may be the first accessor ever
					// called for this field, before any get has filled the cache.
					if (ALL_TAGS_jfieldId == IntPtr.Zero)
						ALL_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Builds a Java TagInfo array from the managed list and returns a local
					// reference to it, which this setter then owns.
					IntPtr native_value = global::Android.Runtime.JavaArray<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
					// After this call the Java static field holds its own reference to the array,
					// separate from the local reference held here.
					JNIEnv.SetStaticField (class_ref, ALL_TAGS_jfieldId, native_value);
					// The local reference is no longer needed once the field holds the array.
					// Deleting it keeps repeated assignments from piling up entries in the current
					// thread's local reference table, and it leaves the stored field untouched.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'ALL_EXIF_TAGS'</summary>
			[global::Android.Runtime.RegisterAttribute ("ALL_EXIF_TAGS")]
			public unsafe static System.Collections.Generic.IList<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllExifTags {
				// Same array pattern as AllTags, but reads a different Java field. It uses its own
				// cached ID, so resolving one of these fields never resolves the other.
				get {
					// The cached ID for ALL_EXIF_TAGS starts unresolved. Only the first access,
					// whether get or set, pays for the name-and-signature lookup.
					if (ALL_EXIF_TAGS_jfieldId == IntPtr.Zero)
						ALL_EXIF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The raw handle from GetStaticObjectField is converted at once, and
					// TransferLocalRef makes the converter release it.
					return global::Android.Runtime.JavaArray<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_EXIF_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Writing here replaces the ALL_EXIF_TAGS array as a whole, exactly as the AllTags
				// setter does for its own field.
				set {
					if (ALL_EXIF_TAGS_jfieldId == IntPtr.Zero)
						ALL_EXIF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The conversion goes from the managed list to a new Java array local
					// reference that must be freed after it is stored.
					IntPtr native_value = global::Android.Runtime.JavaArray<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, ALL_EXIF_TAGS_jfieldId, native_value);
					// Freeing the local reference only after SetStaticField matters: deleting it
					// first would hand a dead handle to the store.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_ACTIVE_AREA'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ACTIVE_AREA")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagActiveArea {
				// Single-object fields differ from the two array fields in two ways. The signature
				// has no leading "[", and the result is wrapped with GetObject rather than the
				// array helper.
				get {
					// As with the arrays, a zero ID means "not looked up yet". A lookup that
					// yields zero would be repeated on the next access.
					if (EXIF_TAG_ACTIVE_AREA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ACTIVE_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is held only briefly in __ret, which is a local reference owned
					// by this getter until the next line hands it over.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId);
					// GetObject returns a managed TagInfo wrapper for the Java object and takes
					// over the local reference because of TransferLocalRef.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Assigning stores a reference to the given TagInfo's Java object into the static
				// field, so later reads from Java or C# see that object.
				set {
					if (EXIF_TAG_ACTIVE_AREA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ACTIVE_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle produces a new local reference to the Java object behind
					// the managed TagInfo, and the setter must delete it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId, native_value);
					// Deleted after the store for the same reason as in the array setters: the
					// field keeps its own reference, and the local one would otherwise linger.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_AFCP_IPTC'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_AFCP_IPTC")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAfcpIptc {
				// Follows the single-object getter pattern, with its own cached ID for
				// EXIF_TAG_AFCP_IPTC.
				get {
					if (EXIF_TAG_AFCP_IPTC_jfieldId == IntPtr.Zero)
						EXIF_TAG_AFCP_IPTC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AFCP_IPTC_jfieldId);
					// Ownership of __ret moves to the returned wrapper, so the getter leaves no
					// local reference behind.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AFCP_IPTC_jfieldId == IntPtr.Zero)
						EXIF_TAG_AFCP_IPTC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local reference created here lives only until the DeleteLocalRef two
					// lines below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_AFCP_IPTC_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_ALIAS_LAYER_METADATA'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ALIAS_LAYER_METADATA")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAliasLayerMetadata {
				// Reads EXIF_TAG_ALIAS_LAYER_METADATA, with its own cached ID that the setter
				// below reuses.
				get {
					if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Stores through the ID that was resolved either here or by an earlier get.
					// Both paths write the same static.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_ALPHA_BYTE_COUNT'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ALPHA_BYTE_COUNT")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaByteCount {
				// Uses the single-object pattern; the name string passed to GetStaticFieldID must
				// match the Java field exactly, or the lookup finds nothing.
				get {
					if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates the local reference that SetStaticField stores and DeleteLocalRef
					// later releases.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_ALPHA_DATA_DISCARD'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ALPHA_DATA_DISCARD")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaDataDiscard {
				// Same getter shape as the other single-tag properties. Only the field name and
				// its cached ID differ.
				get {
					if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId, native_value);
					// Releasing the local reference here keeps each assignment from leaving a
					// handle behind on the calling thread.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_ALPHA_OFFSET'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ALPHA_OFFSET")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaOffset {
				// Each read fetches the current Java value instead of a managed copy cached in
				// this property.
				get {
					if (EXIF_TAG_ALPHA_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALPHA_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter's local reference covers only the span between its creation and
					// its deletion after the store.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_ANALOG_BALANCE'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ANALOG_BALANCE")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnalogBalance {
				// Lazily resolves the EXIF_TAG_ANALOG_BALANCE ID on the first get or set, then
				// reuses it.
				get {
					if (EXIF_TAG_ANALOG_BALANCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANALOG_BALANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ANALOG_BALANCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANALOG_BALANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId, native_value);
					// Runs after SetStaticField, so the stored field already holds its own
					// reference when the local one goes away.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_ANNOTATIONS'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ANNOTATIONS")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnnotations {
				// Getter with the same lookup, read and wrap steps as the other single-object
				// properties.
				get {
					if (EXIF_TAG_ANNOTATIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANNOTATIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ANNOTATIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ANNOTATIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANNOTATIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converts the managed TagInfo to a local reference for the JNI store below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ANNOTATIONS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_ANTI_ALIAS_STRENGTH'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ANTI_ALIAS_STRENGTH")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAntiAliasStrength {
				// The cached ID for EXIF_TAG_ANTI_ALIAS_STRENGTH is shared by this getter and the
				// setter that follows.
				get {
					if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId, native_value);
					// Frees the local reference created for the store, matching every other setter
					// here.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_APERTURE_VALUE'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_APERTURE_VALUE")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApertureValue {
				// Reads the current EXIF_TAG_APERTURE_VALUE object from Java on every access.
				get {
					if (EXIF_TAG_APERTURE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_APERTURE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Replaces the Java static field's value with the object behind the assigned
					// TagInfo.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_APPLICATION_NOTES'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_APPLICATION_NOTES")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApplicationNotes {
				// Same single-object getter; the ID lookup happens at most once while it keeps
				// succeeding.
				get {
					if (EXIF_TAG_APPLICATION_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_APPLICATION_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_APPLICATION_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_APPLICATION_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId, native_value);
					// Drops the setter's local reference once the field holds the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_ARTIST'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ARTIST")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagArtist {
				// Getter for EXIF_TAG_ARTIST, which goes through its own cached field ID.
				get {
					if (EXIF_TAG_ARTIST_jfieldId == IntPtr.Zero)
						EXIF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ARTIST_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ARTIST_jfieldId == IntPtr.Zero)
						EXIF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ARTIST_jfieldId, native_value);
					// The delete follows the store, as in every setter in this class.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_AS_SHOT_ICCPROFILE'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_AS_SHOT_ICCPROFILE")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotIccprofile {
				// Reads EXIF_TAG_AS_SHOT_ICCPROFILE by the single-object pattern.
				get {
					if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId, native_value);
					// Releases the temporary local reference created for the assignment.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_AS_SHOT_NEUTRAL'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_AS_SHOT_NEUTRAL")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotNeutral {
				// Getter for EXIF_TAG_AS_SHOT_NEUTRAL, which resolves its ID lazily.
				get {
					if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId, native_value);
					// Frees the local reference after the Java field has taken its own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>Field 'EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX'</summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX")]
			public unsafe static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotPreProfileMatrix {
				// Last property, with the same lookup, read and wrap steps and its own cached ID.
				get {
					if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId);
					// TransferLocalRef moves ownership of __ret into the returned wrapper.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates the local reference for the object being stored into
					// EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId, native_value);
					// Deleting the local reference after the store ends the last setter with no
					// local reference left behind.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
