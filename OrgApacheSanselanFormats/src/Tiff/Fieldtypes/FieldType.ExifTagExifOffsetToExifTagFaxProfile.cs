/*
 * Exposes Java static fields that hold TagInfo objects as C# static properties, reading and
 * writing them through JNI. Each getter and setter first makes sure the JNI field ID for its named
 * field on the class in FieldType.class_ref has been looked up and stored, then reads or writes
 * that field's object reference. Reads wrap the returned local reference as a managed TagInfo and
 * hand it over to that wrapper. Writes turn the managed value into a local handle, store it, and
 * release the handle. The properties don't depend on each other: they share only the class
 * reference, and each getter and setter pair shares one cached ID.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	/// <java-name>
	/// FieldType
	/// </java-name>
	public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {

		public static partial class InterfaceConsts {

			/// <java-name>
			/// FieldType.EXIF_TAG_EXIF_OFFSET
			/// </java-name>
			[Register ("EXIF_TAG_EXIF_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifOffset {
				// Each read goes to the Java static field, so the TagInfo returned is whatever
				// Java code or this property's setter last stored there; only the field ID is kept
				// on the managed side.
				get {
					const string __id = "EXIF_TAG_EXIF_OFFSET.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				// A zero ID means the field has not been resolved yet. On the first call the
				// lookup runs and stores the ID, so a second read of ExifTagExifOffset finds it
				// non-zero and goes straight to fetching the value.
				if (EXIF_TAG_EXIF_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_EXIF_OFFSET.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXIF_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId, __value);
					// This frees the local handle made for the value, which the Java static no
					// longer needs once it is stored. Without this, each assignment would leave
					// one more entry in the thread's limited local reference table.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_EXIF_IMAGE_LENGTH
			/// </java-name>
			[Register ("EXIF_TAG_EXIF_IMAGE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageLength {
				get {
					const string __id = "EXIF_TAG_EXIF_IMAGE_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				// The getter and setter share this one cached ID, so whichever accessor runs first
				// does the lookup and the other reuses the stored value.
				if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId);
					// TransferLocalRef gives the wrapper ownership of the local reference from the
					// read. That is why the getter, unlike the setter, ends without its own
					// DeleteLocalRef call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_EXIF_IMAGE_LENGTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_EXIF_IMAGE_WIDTH
			/// </java-name>
			[Register ("EXIF_TAG_EXIF_IMAGE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageWidth {
				get {
					const string __id = "EXIF_TAG_EXIF_IMAGE_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				// The lookup must match both the field name and the type descriptor, which is an
				// L, the slash-separated class name and a semicolon. If either differs from the
				// Java declaration, the lookup fails instead of returning an ID.
				if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_EXIF_IMAGE_WIDTH.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// This converts the managed wrapper into the JNI local reference that
				// SetStaticField takes as the new field value.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_EXPOSURE_TIME
			/// </java-name>
			[Register ("EXIF_TAG_EXPOSURE_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureTime {
				get {
					const string __id = "EXIF_TAG_EXPOSURE_TIME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXPOSURE_TIME_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_TIME_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The field is static, so the class reference alone names where to read. No
					// instance handle is involved, and every caller sees the same value.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_EXPOSURE_TIME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXPOSURE_TIME_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_TIME_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Storing here replaces the value both for Java code that reads this field and
					// for later reads through this property.
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_DOT_RANGE
			/// </java-name>
			[Register ("EXIF_TAG_DOT_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDotRange {
				get {
					const string __id = "EXIF_TAG_DOT_RANGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				// A JNI field ID stays valid while its class stays loaded. That is what lets the
				// resolved ID be kept in a static and reused on every later call.
				if (EXIF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_DOT_RANGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_DOT_RANGE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_DOT_RANGE_jfieldId, __value);
					// This must stay after SetStaticField, because deleting the handle first would
					// pass a released reference to the store.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_DOCUMENT_NAME
			/// </java-name>
			[Register ("EXIF_TAG_DOCUMENT_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDocumentName {
				get {
					const string __id = "EXIF_TAG_DOCUMENT_NAME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The read returns whatever is stored at that moment. Nothing orders it
					// against the setter, so a set from another thread between two reads changes
					// what the second read returns.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_DOCUMENT_NAME.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle is local to the current thread's JNI frame. It is used right away by
				// the store below and released before the setter returns, so it never leaves this
				// call.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_EXIF_VERSION
			/// </java-name>
			[Register ("EXIF_TAG_EXIF_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifVersion {
				get {
					const string __id = "EXIF_TAG_EXIF_VERSION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXIF_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_EXIF_VERSION_jfieldId);
					// The wrapper is created as TagInfo, the same class the descriptor in the
					// lookup names. The requested type and the Java field's declared type
					// therefore agree.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_EXIF_VERSION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				// When the setter runs before any read, it is the setter that resolves the ID
				// here. For example, assigning ExifTagExifVersion first leaves a non-zero ID, so
				// the first get skips the lookup.
				if (EXIF_TAG_EXIF_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_EXIF_VERSION_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_DNG_PRIVATE_DATA
			/// </java-name>
			[Register ("EXIF_TAG_DNG_PRIVATE_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngPrivateData {
				get {
					const string __id = "EXIF_TAG_DNG_PRIVATE_DATA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				// Only this property's own cached ID is checked. Resolving one field does not
				// resolve any other, so each field of the class needs one lookup on its first use.
				if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField hands back a raw JNI handle, not a managed object; the
					// next line turns it into a TagInfo.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_DNG_PRIVATE_DATA.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId, __value);
					// This releases only the local handle. The object stays reachable through the
					// Java static field that now references it.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_DNG_VERSION
			/// </java-name>
			[Register ("EXIF_TAG_DNG_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngVersion {
				get {
					const string __id = "EXIF_TAG_DNG_VERSION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				// Both accessors use the same name and descriptor in this lookup. Because of that,
				// the ID stored by either one is correct for the other.
				if (EXIF_TAG_DNG_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_DNG_VERSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_DNG_VERSION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_DNG_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The order here is convert, store, release: the local handle must exist for the
				// store and must not outlive the setter.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_DNG_VERSION_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_EXPOSURE
			/// </java-name>
			[Register ("EXIF_TAG_EXPOSURE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposure {
				get {
					const string __id = "EXIF_TAG_EXPOSURE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				// The lookup runs against FieldType.class_ref. The class held there has to be the
				// one that declares or inherits this static field, or no ID is found.
				if (EXIF_TAG_EXPOSURE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_EXPOSURE_jfieldId);
					// The wrapper is built from the handle just read, so a later set does not
					// change a TagInfo already returned. A new read is needed to see the new
					// value.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_EXPOSURE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXPOSURE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_EXPOSURE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_EXPOSURE_COMPENSATION
			/// </java-name>
			[Register ("EXIF_TAG_EXPOSURE_COMPENSATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureCompensation {
				get {
					const string __id = "EXIF_TAG_EXPOSURE_COMPENSATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				// The stored ID is checked against IntPtr.Zero rather than tracked by a flag. Zero
				// is never a valid field ID, so it can mark the unresolved state.
				if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_EXPOSURE_COMPENSATION.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value passes through a local handle because SetStaticField works with JNI
				// references, not with managed objects.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId, __value);
					// If this release is left out, code that sets the property repeatedly in one
					// native frame keeps piling up local references until the table's limit is
					// reached.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_EXPOSURE_INDEX
			/// </java-name>
			[Register ("EXIF_TAG_EXPOSURE_INDEX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndex {
				get {
					const string __id = "EXIF_TAG_EXPOSURE_INDEX.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reading the field does not change it, so repeated gets with no set in
					// between keep returning wrappers for the same Java object.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_EXPOSURE_INDEX.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The conversion happens after the ID check, so a failed lookup throws before any
				// local handle is created that would need releasing.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD
			/// </java-name>
			[Register ("EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndexExifIfd {
				get {
					const string __id = "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This read uses the ID cached for this exact field name. Looking up the
					// shorter, similarly named exposure-index field gives a separate ID kept in a
					// separate static.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId, __value);
					// The release pairs with the ToLocalJniHandle call above, one delete for each
					// handle created in this setter.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_EXPOSURE_MODE
			/// </java-name>
			[Register ("EXIF_TAG_EXPOSURE_MODE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureMode {
				get {
					const string __id = "EXIF_TAG_EXPOSURE_MODE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				// Once the ID is non-zero it is never cleared here, so the lookup cost is paid at
				// most once per field for the life of the stored ID.
				if (EXIF_TAG_EXPOSURE_MODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_EXPOSURE_MODE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXPOSURE_MODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The store writes through the class reference, not through any object, which
					// matches the static lookup made with GetStaticFieldID.
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_EXPOSURE_PROGRAM
			/// </java-name>
			[Register ("EXIF_TAG_EXPOSURE_PROGRAM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureProgram {
				get {
					const string __id = "EXIF_TAG_EXPOSURE_PROGRAM.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				// A later read can see a value assigned from Java as well as one assigned here,
				// since the field lives on the Java side and both go through it.
				if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_EXPOSURE_PROGRAM.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId, __value);
					// The handle is deleted even though the field still refers to the object,
					// because the field holds its own reference to it.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_EXTRA_SAMPLES
			/// </java-name>
			[Register ("EXIF_TAG_EXTRA_SAMPLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExtraSamples {
				get {
					const string __id = "EXIF_TAG_EXTRA_SAMPLES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				// Getter and setter repeat the same check and lookup line for line. A change to
				// the field name or descriptor has to be made in both places, or the two accessors
				// could resolve different fields.
				if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId);
					// The getter turns the handle into a wrapper and returns it. Ownership of the
					// local reference moves to that wrapper, so the handle is never touched again
					// here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_EXTRA_SAMPLES.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <java-name>
			/// FieldType.EXIF_TAG_FAX_PROFILE
			/// </java-name>
			[Register ("EXIF_TAG_FAX_PROFILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxProfile {
				get {
					const string __id = "EXIF_TAG_FAX_PROFILE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				// As with the other properties in this class, this check is the only place the
				// cached ID is set, so every path into this field goes through it first.
				if (EXIF_TAG_FAX_PROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_FAX_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FAX_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FAX_PROFILE_jfieldId);
					// The returned TagInfo is a managed view over the Java object currently stored
					// in the field, built from a handle this getter owns only until the call hands
					// it over.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "EXIF_TAG_FAX_PROFILE.Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";
				if (EXIF_TAG_FAX_PROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_FAX_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FAX_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local handle lives only for the store below and is released right after it,
				// so the setter leaves the local reference count where it started.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FAX_PROFILE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}
	}
}
