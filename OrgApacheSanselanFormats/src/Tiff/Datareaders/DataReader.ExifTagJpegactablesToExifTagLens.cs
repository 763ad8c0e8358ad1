/*
 * Exposes a set of Java static fields, each holding a TagInfo, as static C# properties of
 * DataReader.InterfaceConsts, reading and writing them through JNI. Every property follows the
 * same steps. On first use by either accessor, it looks up the field ID by name and type signature
 * against class_ref and caches it in that property's own _jfieldId field, so later calls skip the
 * lookup. The getter fetches the object and hands its local reference to a managed wrapper. The
 * setter turns the managed value into a local reference, stores it, and then releases it.
 */
using System;
using Android.Runtime;


namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']"
	public abstract partial class DataReader : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']"
		public static partial class InterfaceConsts {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPEGACTABLES']"
			[Register ("EXIF_TAG_JPEGACTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegactables {
				// The getter reads the current Java value on every call. Only the field ID is
				// cached on the managed side, so a value assigned from Java code is seen at once.
				get {
					// A field ID of IntPtr.Zero means the lookup has not run yet. Once a lookup
					// succeeds, the ID stays usable for as long as the Java class stays loaded,
					// which is why it can be kept in a static.
					if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Returns a JNI local reference to the object, or IntPtr.Zero when the Java
					// field holds null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGACTABLES_jfieldId);
					// TransferLocalRef hands the local reference to GetObject, which releases it,
					// so the getter must not call DeleteLocalRef itself. A zero handle comes back
					// as null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter shares the cached ID with the getter, so whichever accessor runs
				// first performs the lookup.
				set {
					if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates a fresh local reference for the managed value. A null value gives
					// IntPtr.Zero, which sets the Java field to null.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// After this call the Java static field holds its own reference to the object,
					// so the local one is no longer needed.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGACTABLES_jfieldId, __value);
					// Releasing the local reference after the store keeps repeated assignments
					// from filling the thread's local reference table. Moving this before
					// SetStaticField would pass an already released handle.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPEGDCTABLES']"
			[Register ("EXIF_TAG_JPEGDCTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegdctables {
				get {
					// The name string must match the Java field name exactly, and the signature is
					// the JNI form of the TagInfo class. A mismatch in either makes the lookup
					// fail with an error instead of yielding an ID.
					if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId);
					// The generic argument only picks the managed wrapper type; the wrapper refers
					// to the Java object rather than copying it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Stores only into EXIF_TAG_JPEGDCTABLES. Each property writes its own static
					// field through its own cached ID, and no two properties share an ID.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPEGLOSSLESS_PREDICTORS']"
			[Register ("EXIF_TAG_JPEGLOSSLESS_PREDICTORS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpeglosslessPredictors {
				get {
					// If the lookup throws, the assignment never happens, so the cached ID stays
					// IntPtr.Zero and the next access tries again.
					if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId);
					// Ownership of __ret passes to the wrapper here, as in every getter of this
					// class.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle made here lives only until the DeleteLocalRef two lines below.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPEGPOINT_TRANSFORMS']"
			[Register ("EXIF_TAG_JPEGPOINT_TRANSFORMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegpointTransforms {
				get {
					// The lookup key is the pair of field name and type signature, resolved
					// against class_ref. class_ref must refer to the Java class that declares the
					// field for the lookup to succeed.
					if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Because the Java field is static, the assignment is global: every later read
					// of EXIF_TAG_JPEGPOINT_TRANSFORMS, from Java or through this property, sees
					// the new TagInfo.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPEGPROC']"
			[Register ("EXIF_TAG_JPEGPROC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegproc {
				get {
					if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each read goes back to Java, so two reads can return different objects if
					// the field was reassigned between them.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGPROC_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle is what lets a managed TagInfo be passed to JNI. It yields
					// a handle to the Java object behind the wrapper.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGPROC_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPEGQTABLES']"
			[Register ("EXIF_TAG_JPEGQTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegqtables {
				get {
					// The cached ID is kept in EXIF_TAG_JPEGQTABLES_jfieldId, which this
					// property's getter and setter alone use.
					if (EXIF_TAG_JPEGQTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGQTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGQTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGQTABLES_jfieldId);
					// A null Java field comes back as a null TagInfo here, so callers need a null
					// check before using the result.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGQTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGQTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGQTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGQTABLES_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPEGRESTART_INTERVAL']"
			[Register ("EXIF_TAG_JPEGRESTART_INTERVAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegrestartInterval {
				get {
					// Same check-then-lookup step as the other tags, keyed on
					// EXIF_TAG_JPEGRESTART_INTERVAL.
					if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// When the value was null, __value is IntPtr.Zero and this clears
					// EXIF_TAG_JPEGRESTART_INTERVAL on the Java side.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPEGTABLES']"
			[Register ("EXIF_TAG_JPEGTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegtables {
				get {
					// This ID is separate from those of the JPEGACTABLES, JPEGDCTABLES and
					// JPEGQTABLES properties despite the similar names; each property looks up
					// only its own field.
					if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGTABLES_jfieldId);
					// After this line __ret belongs to the wrapper and must not be used again in
					// this getter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Writes through whichever ID was cached first by this property's getter or
					// setter.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGTABLES_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthIfd2 {
				get {
					// Every field here shares the same type signature, so a wrong name string that
					// still names another TagInfo field in the class would bind to that field
					// without any error. The string must stay EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2.
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId);
					// Returns the TagInfo currently stored in EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Replaces the stored TagInfo for every reader of this static field.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd {
				get {
					// The name differs from the neighbouring properties only in its SUB_IFD
					// suffix, so that suffix must match the Java field exactly.
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId);
					// Like every getter here, this returns a wrapper over whatever object the
					// field refers to when the call runs.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The store happens while __value is still a live local reference. Only after
					// this does the next line free it.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd2 {
				get {
					// Uses its own ID field, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId,
					// distinct from the SUB_IFD property above despite the shared prefix.
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Writes the new TagInfo, or null, into the SUB_IFD2 length field.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPG_FROM_RAW_START_IFD2']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_START_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartIfd2 {
				get {
					// This property pairs by name with ExifTagJpgFromRawLengthIfd2, but the code
					// links them in no way. Each is read and written independently through its own
					// field ID.
					if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId);
					// Ownership of the local reference moves to the wrapper, as in the getters
					// above.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Assigning here does not touch the matching LENGTH property. The two static
					// fields change independently.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartSubIfd {
				get {
					// The lookup runs at most once per successful resolution. Later calls go
					// straight to the field read or write.
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId);
					// Returns null if the Java field EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD currently
					// holds null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId, __value);
					// Freeing the handle here does not affect the stored field, which keeps its
					// own reference.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartSubIfd2 {
				get {
					// Resolves EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2 by name; the SUB_IFD2 suffix
					// must be exact to avoid reaching the SUB_IFD field.
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Stores into the START_SUB_IFD2 field through the ID cached by either
					// accessor.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_LEAF_DATA']"
			[Register ("EXIF_TAG_LEAF_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLeafData {
				get {
					// Looks up EXIF_TAG_LEAF_DATA once and caches its ID for both accessors.
					if (EXIF_TAG_LEAF_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_LEAF_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LEAF_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LEAF_DATA_jfieldId);
					// Wraps the returned reference as a TagInfo; no type check beyond the generic
					// wrapper conversion happens in this property.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LEAF_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_LEAF_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LEAF_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The new value becomes visible to all Java code that reads
					// EXIF_TAG_LEAF_DATA.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_LEAF_DATA_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_LEAF_SUB_IFD']"
			[Register ("EXIF_TAG_LEAF_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLeafSubIfd {
				get {
					// The name string for EXIF_TAG_LEAF_SUB_IFD must stay distinct from
					// EXIF_TAG_LEAF_DATA above, because both share the same signature.
					if (EXIF_TAG_LEAF_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_LEAF_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LEAF_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LEAF_SUB_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LEAF_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_LEAF_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LEAF_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle created here must be deleted on the same thread, which the
					// straight-line code below does.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_LEAF_SUB_IFD_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_LENS']"
			[Register ("EXIF_TAG_LENS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLens {
				get {
					// The last property follows the same lazy lookup, caching in
					// EXIF_TAG_LENS_jfieldId.
					if (EXIF_TAG_LENS_jfieldId == IntPtr.Zero)
						EXIF_TAG_LENS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LENS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LENS_jfieldId);
					// Returns the TagInfo held by EXIF_TAG_LENS, or null if the Java field is
					// empty.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LENS_jfieldId == IntPtr.Zero)
						EXIF_TAG_LENS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LENS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_LENS_jfieldId, __value);
					// Releases the temporary handle once EXIF_TAG_LENS holds the value, matching
					// every setter in this class.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}
	}
}
