/*
 * Exposes a run of Java static TagInfo fields as read-write C# static properties on
 * TiffDirectory.InterfaceConsts, each one forwarding to the Java field of the same name through
 * JNI. Every property pairs its own cached field ID with the shared class reference class_ref. The
 * first get or set resolves the ID by name and type descriptor, and every later access reuses it.
 * Reads turn the Java object into a managed TagInfo wrapper, and writes store an object back into
 * the Java class, so the Java side is the only place the values live. Gets and sets may come in
 * any order, because each accessor resolves the ID itself.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffDirectory : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {

		// Metadata.xml XPath class reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']"
		public static partial class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_INTEROP_VERSION']"
			[Register ("EXIF_TAG_INTEROP_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropVersion {
				// The getter takes no lock and uses no TiffDirectory instance. After the first
				// call it costs one JNI field read plus a wrapper lookup, so code that reads this
				// constant repeatedly can keep the returned TagInfo in a local.
				get {
					// The field ID is looked up once per property and cached in the static IntPtr,
					// with IntPtr.Zero meaning not yet resolved. Two threads may race here; both
					// resolve the same ID for the same field, so the second write is harmless.
					if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reading a static object field through JNI returns a new local reference;
					// TransferLocalRef hands that reference to the managed wrapper, so this getter
					// must not delete it as the setter does. A Java null comes back as a managed
					// null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Any TagInfo is accepted, including null, and it replaces the current Java value.
				// After null is assigned, reading the property returns null until another value is
				// set.
				set {
					// The setter repeats the lazy lookup so that a set before any get still finds
					// a valid field ID. The name and the type signature must match the Java
					// declaration exactly, or GetStaticFieldID fails at run time, not at compile
					// time.
					if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter owns the handle created here and must delete it after
					// SetStaticField. In a long run of assignments on one thread without a return
					// to Java, undeleted local references would fill the local reference table.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Writing here replaces the static value in the Java class itself, so every
					// Java and C# reader of this constant sees the new TagInfo from then on, not
					// just this wrapper.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId, native_value);
					// Deleting only the local handle leaves the Java field still holding its own
					// reference to the object, so the assigned value stays alive on the Java side.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_IPTC_NAA']"
			[Register ("EXIF_TAG_IPTC_NAA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIptcNaa {
				// Resolving this property's ID resolves no other. Reading ExifTagInteropVersion
				// and then ExifTagIptcNaa costs two lookups, and a second read of either costs
				// none, because each property has its own cache field.
				get {
					// JNI field IDs stay valid as long as the class they belong to stays loaded.
					// That is what lets this one be kept in a static field and reused across calls
					// and threads.
					if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each get builds or finds a wrapper for whatever object the field holds at
					// that moment, so after a set on either side the next read reflects it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Assigning one constant from another, as in ExifTagIptcNaa = ExifTagIso, leaves
				// both Java fields referring to the same Java object, so both properties then read
				// back wrappers for that one object.
				set {
					// If GetStaticFieldID throws because the field cannot be found, the assignment
					// never runs and the cache stays IntPtr.Zero. Every later get or set then
					// repeats the lookup instead of caching anything.
					if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// JNI local references are valid only on the thread that created them. This is
					// why the handle is created, used and deleted within this one call rather than
					// kept in a field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The store receives a JNI handle rather than the managed object, so it acts
					// on the Java object that value wraps. Only the extra local reference is
					// released next, and value itself stays usable by the caller.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId, native_value);
					// After the first call, a set is three JNI operations with no lookup: handle
					// creation, store and release.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_ISO']"
			[Register ("EXIF_TAG_ISO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIso {
				// The Register string and the two names given to GetStaticFieldID in this property
				// all read EXIF_TAG_ISO. A rename has to change all three so they stay identical.
				get {
					// The first GetStaticFieldID against the class behind class_ref also
					// initializes that class if it is not yet initialized. So the first access to
					// any property here may run that class's Java static initializer before a
					// value comes back.
					if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
						EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The JNI read returns an untyped handle, and the generic argument is what
					// fixes the managed result type as TagInfo.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ISO_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
						EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ISO_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_IT8HEADER']"
			[Register ("EXIF_TAG_IT8HEADER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIt8header {
				// The property name follows the Java field name word by word. EXIF_TAG_IT8HEADER
				// splits at underscores into EXIF, TAG and IT8HEADER, and each word is written
				// with a capital first letter and a lower-case rest, giving ExifTagIt8header.
				get {
					if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IT8HEADER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IT8HEADER_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_JPEGACTABLES']"
			[Register ("EXIF_TAG_JPEGACTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegactables {
				// The descriptor is the JNI form of the TagInfo class name: an L, then
				// org.apache.sanselan.formats.tiff.constants.TagInfo with each dot turned into a
				// slash, then a closing semicolon. Every property shares it, so moving TagInfo to
				// another Java package means updating every copy.
				get {
					if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGACTABLES_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// The property type limits value to a TagInfo or null at compile time, which
				// matches the class named in the field descriptor.
				set {
					if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGACTABLES_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_JPEGDCTABLES']"
			[Register ("EXIF_TAG_JPEGDCTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegdctables {
				// The properties follow the alphabetical order of their Java field names, so
				// JPEGDCTABLES comes after JPEGACTABLES and JPEGTABLES comes before the
				// JPG_FROM_RAW group.
				get {
					if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_JPEGLOSSLESS_PREDICTORS']"
			[Register ("EXIF_TAG_JPEGLOSSLESS_PREDICTORS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpeglosslessPredictors {
				// Only the field ID is cached on the managed side. A value written directly by
				// Java code, without going through this setter, is still what the next get
				// returns.
				get {
					if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_JPEGPOINT_TRANSFORMS']"
			[Register ("EXIF_TAG_JPEGPOINT_TRANSFORMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegpointTransforms {
				get {
					if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_JPEGPROC']"
			[Register ("EXIF_TAG_JPEGPROC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegproc {
				// JNI returns a null ID only when a lookup fails. A successful lookup therefore
				// can never be mistaken for the unresolved state tested here.
				get {
					if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGPROC_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGPROC_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_JPEGQTABLES']"
			[Register ("EXIF_TAG_JPEGQTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegqtables {
				// Each accessor reads only its own cache field and the shared class_ref. No two
				// properties write the same cache field, so a race on one property cannot disturb
				// another's ID.
				get {
					if (EXIF_TAG_JPEGQTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGQTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGQTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGQTABLES_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGQTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGQTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGQTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGQTABLES_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_JPEGRESTART_INTERVAL']"
			[Register ("EXIF_TAG_JPEGRESTART_INTERVAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegrestartInterval {
				// A get that races with a set on another thread returns either the old or the new
				// TagInfo. The Java field holds a single reference, and Java reference writes are
				// atomic.
				get {
					if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_JPEGTABLES']"
			[Register ("EXIF_TAG_JPEGTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegtables {
				// Making a new property by copying this one means changing, together, one Register
				// string, two lookup names and six uses of the cache field. Any one left over
				// would read or write a different Java field.
				get {
					if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGTABLES_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGTABLES_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthIfd2 {
				// The five JPG_FROM_RAW properties map to five separate Java fields. Setting one
				// leaves the others unchanged, even though their names differ only in the suffix.
				get {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd {
				// Both accessors of a property resolve the same ID, so whichever runs first fills
				// the cache for the other. A set followed by a get on this property performs one
				// lookup, not two.
				get {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd2 {
				// The getter returns the object the field held at the moment of the read. If a set
				// on another thread lands just after, the wrapper already returned still refers to
				// the older object.
				get {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_JPG_FROM_RAW_START_IFD2']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_START_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartIfd2 {
				// Nothing in this getter depends on the other properties. A failed lookup here
				// leaves every other property working.
				get {
					if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartSubIfd {
				// Once this accessor has resolved its ID, both get and set skip GetStaticFieldID,
				// so the name and descriptor strings below matter only until that first successful
				// lookup.
				get {
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Because the Java field keeps its own reference after the store, the caller
					// may drop value once the set returns, and a later get still yields a wrapper
					// for that same Java object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
