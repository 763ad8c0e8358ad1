/*
 * Exposes the library's shared TagInfo descriptors from EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2 to
 * EXIF_TAG_MDFILE_TAG as static C# properties that read and write Java static fields of the class
 * behind class_ref. Every property takes the same path. Its first get or set looks up a field ID
 * by field name and type descriptor and keeps it in that property's own static. After that, each
 * access makes one JNI read or write with class_ref and that ID. Getters wrap the returned local
 * reference as a TagInfo, and setters turn the value into a local reference, store it and free it.
 * The cached IDs are the only managed state.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	public sealed partial class TiffOutputSet {

		/// <summary>
		/// Static accessors for the library's shared TagInfo constants. Each property reads or
		/// writes the Java static field of the same name on class_ref, so a set here changes the
		/// value every Java caller of that field sees, not a C# copy.
		/// </summary>
		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register name ties this property to the Java field. Renaming the C# property is
			/// fine, but the string here and the two in GetStaticFieldID must stay equal to each
			/// other and to the Java name.
			/// </summary>
			[Register ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartSubIfd2 {
				get {
					// The field ID is looked up by name and JNI signature on first use and cached
					// in the static above; zero means not yet resolved. The name and signature
					// must match the Java declaration exactly, or the lookup fails at run time
					// rather than at build time. Two threads racing here both resolve the same ID,
					// so the repeated store is harmless.
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Read on every call, not cached, so a value written through the setter or by
					// Java code is seen at once.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId);
					// TransferLocalRef hands the local reference from GetStaticObjectField to the
					// wrapper, which releases it. Releasing __ret again here would free it twice.
					// A null field comes back as a zero handle and the property returns null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter resolves the ID on its own, so a set before any get still works.
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// ToLocalJniHandle yields a local reference that this setter owns. It is deleted
				// right after SetStaticField, because the Java field then holds the object on its
				// own and the local slot would otherwise stay in use until the thread returns to
				// Java. A null value passes through as a zero handle and stores null in the field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// The descriptor above fixes the field type as TagInfo. Storing an object of
				// another Java type is not checked by JNI, so the typed C# property is what keeps
				// the field's contents valid.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to the Java field EXIF_TAG_LEAF_DATA. Its ID lives in
			/// EXIF_TAG_LEAF_DATA_jfieldId, which no other property reads or writes, so resolving
			/// one field leaves every other ID at zero until its own first use.
			/// </summary>
			[Register ("EXIF_TAG_LEAF_DATA")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLeafData {
				get {
					// If GetStaticFieldID throws, the assignment never runs and the ID stays zero,
					// so the next get or set repeats the lookup rather than going on with a zero
					// ID.
					if (EXIF_TAG_LEAF_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_LEAF_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LEAF_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LEAF_DATA_jfieldId);
					// When the field holds Java null, the handle above is zero and this returns
					// null, so a field cleared through the setter reads back as null rather than
					// failing.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing here replaces the object in the Java field for every reader in the
				// process, including library code that reads EXIF_TAG_LEAF_DATA later.
				set {
					if (EXIF_TAG_LEAF_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_LEAF_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LEAF_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// The handle made here must stay live until SetStaticField has used it, which is
				// why the release comes only after the store.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LEAF_DATA_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to EXIF_TAG_LEAF_SUB_IFD. The descriptor passed to both lookups is the JNI
			/// form of the field's type: the Java class
			/// org.apache.sanselan.formats.tiff.constants.TagInfo becomes an L, then the name with
			/// dots turned into slashes, then a closing semicolon.
			/// </summary>
			[Register ("EXIF_TAG_LEAF_SUB_IFD")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLeafSubIfd {
				get {
					if (EXIF_TAG_LEAF_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_LEAF_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LEAF_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Both handles are needed on each read. class_ref names the class that owns
					// the static field, and the cached ID picks the field within it, so an ID only
					// has meaning together with the class it was looked up on.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LEAF_SUB_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LEAF_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_LEAF_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LEAF_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// After this store the Java field holds its own reference to the object, so the
				// managed value passed in can be dropped without clearing EXIF_TAG_LEAF_SUB_IFD.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LEAF_SUB_IFD_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to EXIF_TAG_LENS. It follows the same get and set path as the properties
			/// above, with its own cached ID in EXIF_TAG_LENS_jfieldId.
			/// </summary>
			[Register ("EXIF_TAG_LENS")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLens {
				get {
					if (EXIF_TAG_LENS_jfieldId == IntPtr.Zero)
						EXIF_TAG_LENS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LENS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// No value is kept on the managed side, so two gets with a set between them
					// return different objects, and a set made from Java code shows up on the next
					// get.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LENS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LENS_jfieldId == IntPtr.Zero)
						EXIF_TAG_LENS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LENS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// A null value yields a zero handle here, and the next call then stores Java null
				// in EXIF_TAG_LENS.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LENS_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to EXIF_TAG_LIGHT_SOURCE. Because it is static, it is used as
			/// InterfaceConsts.ExifTagLightSource and needs no TiffOutputSet instance.
			/// </summary>
			[Register ("EXIF_TAG_LIGHT_SOURCE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLightSource {
				get {
					// The ID is written only once a lookup has returned, so a thread reading this
					// static sees either zero, and then does its own lookup, or the finished ID.
					if (EXIF_TAG_LIGHT_SOURCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_LIGHT_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LIGHT_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LIGHT_SOURCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LIGHT_SOURCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_LIGHT_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LIGHT_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// Every set makes exactly one store, so assigning the object already in the field
				// is still a write through JNI and is not skipped.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LIGHT_SOURCE_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to EXIF_TAG_LINEARIZATION_TABLE. The Register string and the name passed to
			/// GetStaticFieldID in both accessors must agree with the Java field, while the C#
			/// property name plays no part in the lookup.
			/// </summary>
			[Register ("EXIF_TAG_LINEARIZATION_TABLE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLinearizationTable {
				get {
					if (EXIF_TAG_LINEARIZATION_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_LINEARIZATION_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEARIZATION_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LINEARIZATION_TABLE_jfieldId);
					// The TagInfo type argument sets the wrapper class, and the descriptor used in
					// the lookup already limits the field to that Java type.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LINEARIZATION_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_LINEARIZATION_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEARIZATION_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LINEARIZATION_TABLE_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to EXIF_TAG_LINEAR_RESPONSE_LIMIT, a separate Java field from
			/// EXIF_TAG_LINEARIZATION_TABLE above. JNI field lookup matches the whole name exactly,
			/// so a shared prefix never makes one resolve to the other.
			/// </summary>
			[Register ("EXIF_TAG_LINEAR_RESPONSE_LIMIT")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLinearResponseLimit {
				get {
					if (EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEAR_RESPONSE_LIMIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEAR_RESPONSE_LIMIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to EXIF_TAG_LOCALIZED_CAMERA_MODEL, with the same lazy ID lookup, fresh read
			/// on get and release after store as the other properties.
			/// </summary>
			[Register ("EXIF_TAG_LOCALIZED_CAMERA_MODEL")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLocalizedCameraModel {
				get {
					if (EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LOCALIZED_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LOCALIZED_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to EXIF_TAG_MAKE. EXIF_TAG_MAKER_NOTE and EXIF_TAG_MAKER_NOTE_SAFETY below
			/// start with the same text, but they are distinct fields with distinct cached IDs.
			/// </summary>
			[Register ("EXIF_TAG_MAKE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMake {
				get {
					if (EXIF_TAG_MAKE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAKE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MAKE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// Setting this property changes the descriptor seen for EXIF_TAG_MAKE by all code
				// in the process until it is set again.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAKE_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to EXIF_TAG_MAKER_NOTE, with its ID cached in EXIF_TAG_MAKER_NOTE_jfieldId.
			/// </summary>
			[Register ("EXIF_TAG_MAKER_NOTE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMakerNote {
				get {
					if (EXIF_TAG_MAKER_NOTE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKER_NOTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAKER_NOTE_jfieldId);
					// The wrapper returned here owns the local reference from the line above, and
					// the getter keeps no other copy of the handle.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MAKER_NOTE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKER_NOTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAKER_NOTE_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to EXIF_TAG_MAKER_NOTE_SAFETY, whose ID cache is separate from the one used by
			/// EXIF_TAG_MAKER_NOTE above.
			/// </summary>
			[Register ("EXIF_TAG_MAKER_NOTE_SAFETY")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMakerNoteSafety {
				get {
					if (EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE_SAFETY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE_SAFETY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				// ToLocalJniHandle gives this setter a local reference of its own, which the three
				// steps here create, hand to the field and release, in that order.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to EXIF_TAG_MASKED_AREAS. As with every property here, a wrong name or
			/// descriptor in its lookups only shows up when the property is first read or written.
			/// </summary>
			[Register ("EXIF_TAG_MASKED_AREAS")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaskedAreas {
				get {
					if (EXIF_TAG_MASKED_AREAS_jfieldId == IntPtr.Zero)
						EXIF_TAG_MASKED_AREAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MASKED_AREAS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MASKED_AREAS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MASKED_AREAS_jfieldId == IntPtr.Zero)
						EXIF_TAG_MASKED_AREAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MASKED_AREAS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MASKED_AREAS_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// The name ExifTagMatteing follows the Java field EXIF_TAG_MATTEING letter for letter.
			/// Changing the spelling in the lookup strings would make the lookup fail unless Java
			/// has a field with the new name.
			/// </summary>
			[Register ("EXIF_TAG_MATTEING")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMatteing {
				get {
					if (EXIF_TAG_MATTEING_jfieldId == IntPtr.Zero)
						EXIF_TAG_MATTEING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MATTEING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MATTEING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MATTEING_jfieldId == IntPtr.Zero)
						EXIF_TAG_MATTEING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MATTEING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MATTEING_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to EXIF_TAG_MAX_APERTURE_VALUE and read and written through its own cached ID.
			/// </summary>
			[Register ("EXIF_TAG_MAX_APERTURE_VALUE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaxApertureValue {
				get {
					if (EXIF_TAG_MAX_APERTURE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAX_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A get never writes the field, so only the setter below and Java code change
					// what this returns.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAX_APERTURE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MAX_APERTURE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAX_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAX_APERTURE_VALUE_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to EXIF_TAG_MAX_SAMPLE_VALUE. The C# name joins the Java words and capitalises
			/// each one, so MAX_SAMPLE_VALUE becomes MaxSampleValue.
			/// </summary>
			[Register ("EXIF_TAG_MAX_SAMPLE_VALUE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaxSampleValue {
				get {
					if (EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Under that same naming rule EXIF_TAG_MDCOLOR_TABLE becomes ExifTagMdcolorTable.
			/// MDCOLOR is one word in the Java name, so only its first letter stays upper case.
			/// </summary>
			[Register ("EXIF_TAG_MDCOLOR_TABLE")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdcolorTable {
				get {
					if (EXIF_TAG_MDCOLOR_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDCOLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDCOLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDCOLOR_TABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MDCOLOR_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDCOLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDCOLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDCOLOR_TABLE_jfieldId, local_value);
				JNIEnv.DeleteLocalRef (local_value);
				}
			}


			/// <summary>
			/// Bound to EXIF_TAG_MDFILE_TAG, the last field in this run. MDFILE is likewise one
			/// word, which gives Mdfile.
			/// </summary>
			[Register ("EXIF_TAG_MDFILE_TAG")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdfileTag {
				get {
					if (EXIF_TAG_MDFILE_TAG_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDFILE_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_TAG", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDFILE_TAG_jfieldId);
					// As in every getter here, a zero handle from the read gives null, and a live
					// one gives a TagInfo that owns it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_MDFILE_TAG_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDFILE_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_TAG", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");

				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDFILE_TAG_jfieldId, local_value);
				// The release comes last, after the field already holds the object, so
				// EXIF_TAG_MDFILE_TAG keeps its new value once this setter returns.
				JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
	}
}
