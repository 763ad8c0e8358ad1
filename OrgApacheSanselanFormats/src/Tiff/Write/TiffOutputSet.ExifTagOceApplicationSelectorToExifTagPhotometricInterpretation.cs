/*
 * Exposes a group of static Java fields of type TagInfo, all on the Java class behind class_ref,
 * as static C# properties, one property per field. Each property keeps its own cached JNI field
 * ID. The ID starts as IntPtr.Zero and is filled in by whichever of the property's get or set
 * accessors runs first. Getters read the field as a local reference and wrap it as a managed
 * TagInfo that takes over that reference. Setters turn the managed value into a local reference,
 * store it in the Java field and then release that reference.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	/// <summary>
	/// Wrapper for Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputSet.
	/// </summary>
	public sealed partial class TiffOutputSet : global::Java.Lang.Object
	{
		public static partial class InterfaceConsts
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_OCE_APPLICATION_SELECTOR']"
			[global::Android.Runtime.Register ("EXIF_TAG_OCE_APPLICATION_SELECTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceApplicationSelector {
				// The getter reads the Java static field on every call; only the field ID is
				// cached. A value stored through the setter, or changed from Java code, is
				// therefore seen by the next read.
				get {
					// IntPtr.Zero means the ID has not been looked up yet. The getter and setter
					// share this cache, so whichever runs first pays for GetStaticFieldID and the
					// other reuses the result.
					if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero) {
						// The string must match the Java field name exactly, and the signature
						// names the TagInfo class. If the lookup fails, the cache stays at
						// IntPtr.Zero and the next access tries again.
						EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId);
					// TransferLocalRef hands the local reference returned by GetStaticObjectField
					// to the wrapper. That is why the getter makes no DeleteLocalRef call of its
					// own.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					// SetStaticField works only with JNI handles, so the managed value is first
					// turned into a fresh local reference.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId, native_value);
					// Once the value is stored, the Java field keeps the object reachable by
					// itself, so the local reference can be freed. Without this, local references
					// would pile up when the setter is called many times in one native frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_OCE_IDNUMBER']"
			[global::Android.Runtime.Register ("EXIF_TAG_OCE_IDNUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceIdnumber {
				get {
					// For example, the first access to ExifTagOceIdnumber finds the ID at
					// IntPtr.Zero, looks it up once and stores it. Every later get or set goes
					// straight to the field access.
					if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					// __ret is a local reference that is valid only on the calling thread until it
					// is handed to the wrapper below.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The field ID and class_ref must belong to the same Java class. This holds
					// because both accessors look the ID up against class_ref.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId, native_value);
					// The local reference is released only after SetStaticField has returned, so
					// the Java field already holds the value by then.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_OCE_IMAGE_LOGIC']"
			[global::Android.Runtime.Register ("EXIF_TAG_OCE_IMAGE_LOGIC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceImageLogic {
				get {
					// The check and the store are not locked. Two threads reaching this point
					// together may both look the ID up, and each stores an ID for the same field.
					if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId);
					// The generic argument fixes the managed type of the result as TagInfo,
					// matching the type named in the JNI signature used for the lookup.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					// value becomes a new local reference here and is not owned by this accessor,
					// so only the temporary handle is deleted below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// This replaces the static field for all Java code as well as C# code, because
					// it writes the Java field itself rather than a managed copy.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_OCE_SCANJOB_DESC']"
			[global::Android.Runtime.Register ("EXIF_TAG_OCE_SCANJOB_DESC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceScanjobDesc {
				get {
					// The setter repeats this same lookup, so reading ExifTagOceScanjobDesc is not
					// required before assigning it.
					if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId);
					// The returned TagInfo wraps the object the field held at the moment of the
					// read. A later assignment changes the field, not this returned object.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					// The order is convert, store, delete. Deleting the handle before the store
					// would pass a freed reference to SetStaticField.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_OFFSET_SCHEMA']"
			[global::Android.Runtime.Register ("EXIF_TAG_OFFSET_SCHEMA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOffsetSchema {
				get {
					// After the first successful lookup, the ID is never reset by this code, so
					// later accesses do no name lookup at all.
					if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId);
					// Ownership of __ret passes to the wrapper here, so __ret must not be used or
					// deleted after this call.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The static field ID cached above is used here together with class_ref,
					// matching the pair GetStaticFieldID was called with.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_OLD_SUBFILE_TYPE']"
			[global::Android.Runtime.Register ("EXIF_TAG_OLD_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOldSubfileType {
				get {
					// Each property has its own ID variable. Looking up ExifTagOffsetSchema does
					// not fill the cache for ExifTagOldSubfileType, so this property does its own
					// first lookup.
					if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId);
					// The getter's work after the first call is one GetStaticObjectField plus
					// wrapping, with no name or signature lookup.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId, native_value);
					// This frees only the temporary handle made by ToLocalJniHandle; the object
					// stored in the field stays reachable.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_OPIPROXY']"
			[global::Android.Runtime.Register ("EXIF_TAG_OPIPROXY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOpiproxy {
				get {
					// The lookup string is the Java field name as given in the Register attribute
					// above. Renaming the C# property does not change which Java field is read.
					if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPIPROXY_jfieldId);
					// The result type is fixed to TagInfo by the generic argument and the
					// signature, regardless of the property's name.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The field ID is used with SetStaticField, the static form of the call,
					// because the ID came from GetStaticFieldID.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPIPROXY_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR']"
			[global::Android.Runtime.Register ("EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOptoElectricConvFactor {
				get {
					// The Java field name keeps its double underscore, which the C# name
					// ExifTagOptoElectricConvFactor drops. The lookup string must keep the Java
					// spelling, or the field is not found.
					if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId);
					// The wrapper takes over the local reference, so no cleanup is written after
					// this return.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero) {
						// The setter carries its own copy of the lookup, using the same
						// double-underscore name as the getter, so the two accessors resolve to
						// one field.
						EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId, native_value);
					// Deleting here keeps the per-call cost of the setter at one temporary local
					// reference, even across many assignments.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_ORIENTATION']"
			[global::Android.Runtime.Register ("EXIF_TAG_ORIENTATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOrientation {
				get {
					// For example, if ExifTagOrientation is assigned before it is read, the
					// setter's lookup fills this ID and the later read skips the lookup.
					if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero) {
						EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIENTATION_jfieldId);
					// Every call wraps the current contents of the Java field, so two reads
					// separated by an assignment can return different objects.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero) {
						EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// After this call, the next read of ExifTagOrientation through the getter
					// returns the newly stored object.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIENTATION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_ORIGINAL_RAW_FILE_DATA']"
			[global::Android.Runtime.Register ("EXIF_TAG_ORIGINAL_RAW_FILE_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileData {
				get {
					// The cached ID is one per Java field and is kept for the process. It only
					// changes from IntPtr.Zero to the looked-up value.
					if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero) {
						EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId);
					// The same ownership hand-off is used here as in the other getters, passing
					// the local reference to the wrapper.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero) {
						EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Storing into the Java static field makes the new TagInfo visible to any code
					// that reads EXIF_TAG_ORIGINAL_RAW_FILE_DATA.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_ORIGINAL_RAW_FILE_NAME']"
			[global::Android.Runtime.Register ("EXIF_TAG_ORIGINAL_RAW_FILE_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileName {
				get {
					// The ID for ExifTagOriginalRawFileName is cached apart from
					// ExifTagOriginalRawFileData, even though the two names share a prefix.
					if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero) {
						EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId);
					// The handle is wrapped rather than returned raw, so callers never handle a
					// JNI reference themselves.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero) {
						EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					// The temporary handle lives only until the DeleteLocalRef two lines below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_OTHER_IMAGE_LENGTH']"
			[global::Android.Runtime.Register ("EXIF_TAG_OTHER_IMAGE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageLength {
				get {
					// ExifTagOtherImageLength and ExifTagOtherImageStart are two separate fields
					// with separate caches. Each pays for one lookup on its first use.
					if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId);
					// The reference is released through the wrapper, whose ownership was set by
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The write goes to class_ref's static field, so no instance of TiffOutputSet
					// is needed to call this setter.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_OTHER_IMAGE_START']"
			[global::Android.Runtime.Register ("EXIF_TAG_OTHER_IMAGE_START")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageStart {
				get {
					// The getter and setter blocks look the ID up with identical strings, so a
					// change to one of them has to be matched in the other.
					if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId, native_value);
					// The delete runs after the store on every call, so each call frees the one
					// temporary handle it made.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_OWNER_NAME']"
			[global::Android.Runtime.Register ("EXIF_TAG_OWNER_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOwnerName {
				get {
					// The cache check is repeated in the setter below, because either accessor can
					// be the first one used.
					if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId);
					// The wrapping step is the same for every property here; only the cached ID
					// differs.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero) {
						EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Assigning replaces the field's current object; any TagInfo returned by
					// earlier reads is not changed.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_PAGE_NAME']"
			[global::Android.Runtime.Register ("EXIF_TAG_PAGE_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageName {
				get {
					// The field name string and the signature are both needed, because JNI
					// identifies a field by the pair, not by the name alone.
					if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero) {
						EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PAGE_NAME_jfieldId);
					// Local reference ownership moves into the returned object on this line.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero) {
						EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The ID resolved against class_ref is reused here without a new lookup once
					// it is set.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PAGE_NAME_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_PAGE_NUMBER']"
			[global::Android.Runtime.Register ("EXIF_TAG_PAGE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageNumber {
				get {
					// ExifTagPageNumber follows the same pattern: one lookup on first access, then
					// direct field reads and writes.
					if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero) {
						EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId);
					// The TagInfo type in the signature and the generic argument must agree, or
					// the wrapped object would not match the field's declared type.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero) {
						EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId, native_value);
					// Releasing the handle here keeps the calling thread's local reference table
					// from growing with each assignment.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputSet.InterfaceConsts']/field[@name='EXIF_TAG_PHOTOMETRIC_INTERPRETATION']"
			[global::Android.Runtime.Register ("EXIF_TAG_PHOTOMETRIC_INTERPRETATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotometricInterpretation {
				get {
					// As in every property in this class, IntPtr.Zero is the only value that
					// triggers the lookup.
					if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero) {
						EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
					// The result is wrapped from a fresh local reference on each read, with
					// ownership passed to the wrapper.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero) {
						EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					}

					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// This store is the last write step of the setter. The DeleteLocalRef that
					// follows only frees the temporary handle made above.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
