/*
 * Exposes static TagInfo constants of a Java class to managed code by reading and writing its
 * static fields through JNI, with two array-valued fields and the rest holding single objects.
 * Every property follows the same sequence: look up the Java field ID on first use and cache it,
 * then read or write the field on class_ref. Getters wrap the returned local reference in a
 * managed object, passing ownership to it. Setters create a temporary local reference for the
 * value, store it into the field, then release that reference. Reads and writes go straight to the
 * Java field, so a set is seen by every later get.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders {
	public abstract partial class DataReader : global::Java.Lang.Object {

		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register name must match the Java field name exactly, because the same string is
			/// passed to GetStaticFieldID below and a mismatch fails the lookup at first access.
			/// </summary>
			[Register ("ALL_TAGS")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTags {
				// The returned list is built from the Java array held in the field at the moment
				// of the call, so a later setter call does not change a list already returned.
				get {
					// A zero handle means the field ID has not been resolved yet, so the first
					// access pays for the lookup and later accesses reuse the cached ID.
					if (ALL_TAGS_jfieldId == IntPtr.Zero)
						ALL_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The leading "[" in the signature makes this an array of TagInfo.
					// TransferLocalRef hands the local reference to FromJniHandle, so this getter
					// does not delete it itself.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the whole Java array field rather than changing its elements, so lists
				// returned by earlier gets keep whatever they already hold.
				set {
					// The setter resolves the ID on its own because it can run before any get.
					if (ALL_TAGS_jfieldId == IntPtr.Zero)
						ALL_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle builds a Java array from the managed list and returns a
					// local reference to it. SetStaticField then stores that reference, and the
					// static field keeps the array reachable on the Java side.
					IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, ALL_TAGS_jfieldId, local_value);
					// Local references fill a table that is limited in size and freed only when
					// the native frame returns, so each setter deletes its own to keep repeated
					// writes from filling it.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same array-valued pattern as AllTags, bound to a separate Java field with its own
			/// cached ID.
			/// </summary>
			[Register ("ALL_EXIF_TAGS")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllExifTags {
				// Each read goes through JNI again rather than being cached on the managed side,
				// so changes made by Java code are visible.
				get {
					// The field ID stays valid while the class is loaded, so one lookup is enough
					// for the life of the process.
					if (ALL_EXIF_TAGS_jfieldId == IntPtr.Zero)
						ALL_EXIF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The signature must stay identical to the one in the setter, since both
					// resolve and share the same cached ID.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_EXIF_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Writing here affects every reader of the Java field, managed or Java, not just
				// this binding.
				set {
					// Both getter and setter resolve the same ID, so whichever runs first fills
					// the cache for the other.
					if (ALL_EXIF_TAGS_jfieldId == IntPtr.Zero)
						ALL_EXIF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The array is marshalled before the store, so the Java field ends up holding
					// a fresh Java array and not the managed list.
					IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, ALL_EXIF_TAGS_jfieldId, local_value);
					// Releasing the local reference does not free the array, because the static
					// field now refers to it.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// From here on each property binds a single TagInfo object rather than an array, so
			/// the signature has no leading "[".
			/// </summary>
			[Register ("EXIF_TAG_ACTIVE_AREA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagActiveArea {
				// GetObject wraps the raw handle in a managed TagInfo. A null Java field gives a
				// zero handle and so no object.
				get {
					// Each single-object property caches its own field ID.
					if (EXIF_TAG_ACTIVE_AREA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ACTIVE_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The raw handle is a new local reference that belongs to this thread until
					// GetObject takes ownership of it.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId);
					// TransferLocalRef lets the wrapper release the local reference, so no
					// DeleteLocalRef follows here, unlike in the setter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores a managed TagInfo into the Java static field and replaces the previous
				// object for all callers.
				set {
					if (EXIF_TAG_ACTIVE_AREA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ACTIVE_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle returns a new local reference to the Java peer of the
					// value, and SetStaticField copies that reference into the field.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId, local_value);
					// Deleting the local reference once the store is done keeps the per-thread
					// reference table from growing with each write.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same single-object pattern, bound to the Java field named in the attribute.
			/// </summary>
			[Register ("EXIF_TAG_AFCP_IPTC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAfcpIptc {
				// Lazy lookup, then a read wrapped with transferred ownership, as in the
				// properties above.
				get {
					if (EXIF_TAG_AFCP_IPTC_jfieldId == IntPtr.Zero)
						EXIF_TAG_AFCP_IPTC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AFCP_IPTC_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The write path mirrors the getter and resolves the ID itself if no get has run
				// yet.
				set {
					if (EXIF_TAG_AFCP_IPTC_jfieldId == IntPtr.Zero)
						EXIF_TAG_AFCP_IPTC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_AFCP_IPTC_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Field name and signature strings are repeated in getter and setter, so a rename must
			/// change all three places.
			/// </summary>
			[Register ("EXIF_TAG_ALIAS_LAYER_METADATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAliasLayerMetadata {
				get {
					if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Lookup, store and release of the local reference happen in that order, since
				// deleting before SetStaticField would pass a dead reference.
				set {
					if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same single-object binding, with its own cached ID.
			/// </summary>
			[Register ("EXIF_TAG_ALPHA_BYTE_COUNT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaByteCount {
				get {
					if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter uses the same create, store and delete sequence.
				set {
					if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same single-object binding.
			/// </summary>
			[Register ("EXIF_TAG_ALPHA_DATA_DISCARD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaDataDiscard {
				get {
					if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same single-object binding.
			/// </summary>
			[Register ("EXIF_TAG_ALPHA_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaOffset {
				get {
					if (EXIF_TAG_ALPHA_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ALPHA_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_ALPHA_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same single-object binding.
			/// </summary>
			[Register ("EXIF_TAG_ANALOG_BALANCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnalogBalance {
				get {
					if (EXIF_TAG_ANALOG_BALANCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANALOG_BALANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ANALOG_BALANCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANALOG_BALANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same single-object binding.
			/// </summary>
			[Register ("EXIF_TAG_ANNOTATIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnnotations {
				get {
					if (EXIF_TAG_ANNOTATIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANNOTATIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ANNOTATIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ANNOTATIONS_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANNOTATIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_ANNOTATIONS_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same single-object binding.
			/// </summary>
			[Register ("EXIF_TAG_ANTI_ALIAS_STRENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAntiAliasStrength {
				get {
					if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same single-object binding.
			/// </summary>
			[Register ("EXIF_TAG_APERTURE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApertureValue {
				get {
					if (EXIF_TAG_APERTURE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_APERTURE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same single-object binding.
			/// </summary>
			[Register ("EXIF_TAG_APPLICATION_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApplicationNotes {
				get {
					if (EXIF_TAG_APPLICATION_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_APPLICATION_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_APPLICATION_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_APPLICATION_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same single-object binding.
			/// </summary>
			[Register ("EXIF_TAG_ARTIST")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagArtist {
				get {
					if (EXIF_TAG_ARTIST_jfieldId == IntPtr.Zero)
						EXIF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ARTIST_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ARTIST_jfieldId == IntPtr.Zero)
						EXIF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_ARTIST_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same single-object binding; the managed name keeps the Java spelling ICCPROFILE as a
			/// single word.
			/// </summary>
			[Register ("EXIF_TAG_AS_SHOT_ICCPROFILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotIccprofile {
				get {
					if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same single-object binding.
			/// </summary>
			[Register ("EXIF_TAG_AS_SHOT_NEUTRAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotNeutral {
				get {
					if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same single-object binding, the last constant in this class.
			/// </summary>
			[Register ("EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotPreProfileMatrix {
				// A missing field with this name and signature makes the lookup fail on first
				// access, not when the class is loaded.
				get {
					if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// As in every setter here, the temporary local reference is released right after
				// the store.
				set {
					if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
	}
}
