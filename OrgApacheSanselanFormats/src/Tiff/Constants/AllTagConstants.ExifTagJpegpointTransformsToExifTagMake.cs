/*
 * Exposes Java static fields of the Java class AllTagConstants, each holding a TagInfo, as C#
 * static properties with a getter and a setter. Each property owns a private IntPtr field that
 * caches its JNI field ID. The first get or set resolves that ID by name and type signature
 * against class_ref, and every later call reuses it. Reads go through JNI on every access and wrap
 * the returned local reference as a managed TagInfo. Writes turn the managed value into a local
 * reference, store it in the Java field and release it. No call order is needed between
 * properties, which share only class_ref.
 */
using System;
using Android.Runtime;


namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class AllTagConstants {
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_JPEGPOINT_TRANSFORMS']"
		static IntPtr EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId;
		/// <summary>
		/// The Register name is the Java field this property maps to. It must match the string
		/// passed to GetStaticFieldID in both accessors, or the binding metadata and the runtime
		/// lookup would point at different fields.
		/// </summary>
		[Register ("EXIF_TAG_JPEGPOINT_TRANSFORMS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegpointTransforms {
			get {
				// Zero means the ID has not been looked up yet. The getter and the setter both
				// test and fill this same cached ID, so whichever runs first pays for the lookup.
				if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField hands back a new local reference to the object the Java
				// field holds at this moment. The value itself is never cached, so a get after any
				// set, from Java or from C#, sees the new object.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId);
				// TransferLocalRef gives the local reference to GetObject, which frees it once
				// wrapped, so this getter needs no DeleteLocalRef of its own. A Java null comes
				// back as a C# null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle creates a local reference for the wrapped Java object, or
				// IntPtr.Zero when value is null, which then stores Java null in the field.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId, __value);
				// The release comes only after SetStaticField, because by then the static field
				// keeps the object reachable on its own and the local handle is no longer needed.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_JPEGPROC']"
		static IntPtr EXIF_TAG_JPEGPROC_jfieldId;
		/// <summary>
		/// The type signature names TagInfo in JNI form. If the Java field were renamed or changed
		/// type, the lookup would fail on the first access of this property rather than when the
		/// class loads, because nothing resolves it earlier.
		/// </summary>
		[Register ("EXIF_TAG_JPEGPROC")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegproc {
			get {
				// The check and the store are not locked. Two threads arriving together both look
				// up the field and write the same ID, so a race costs only a repeated lookup.
				if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGPROC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A set before any get still works, since the setter resolves the ID itself when
				// the cache is still zero.
				if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGPROC_jfieldId, __value);
				// Without this release, each set would leave one local reference alive, and many
				// sets could fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_JPEGQTABLES']"
		static IntPtr EXIF_TAG_JPEGQTABLES_jfieldId;
		/// <summary>
		/// Setting this property writes the Java static field itself. Java code that reads the
		/// constant afterwards gets the new TagInfo too, not only C# callers.
		/// </summary>
		[Register ("EXIF_TAG_JPEGQTABLES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegqtables {
			get {
				// A JNI field ID stays valid while its class stays loaded, which is what lets one
				// lookup here serve every later get and set.
				if (EXIF_TAG_JPEGQTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGQTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGQTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGQTABLES_jfieldId);
				// Worked trace: the first read finds the ID at zero and performs one lookup plus
				// one field read. A second read skips the lookup and performs only the field read.
				// Each read wraps whatever the field holds at that time.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_JPEGRESTART_INTERVAL']"
		static IntPtr EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId;
		/// <summary>
		/// Each property keeps its own ID field. A block copied for a new Java field needs the
		/// Register name, both lookup strings and every ID reference changed together, or the copy
		/// would read and write the old Java field.
		/// </summary>
		[Register ("EXIF_TAG_JPEGRESTART_INTERVAL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegrestartInterval {
			get {
				// If the lookup yields no ID, the cache stays zero and the next access tries
				// again.
				if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId);
				// The returned wrapper reflects the Java object, not a snapshot. Changing the Java
				// field later does not alter a wrapper already returned; only a new get picks up
				// the replacement.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId, __value);
				// Local references are released in the reverse order of the steps that need them:
				// create, use in SetStaticField, then delete.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_JPEGTABLES']"
		static IntPtr EXIF_TAG_JPEGTABLES_jfieldId;
		/// <summary>
		/// This property follows the same get and set path as the ones above, sharing only
		/// class_ref with them.
		/// </summary>
		[Register ("EXIF_TAG_JPEGTABLES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegtables {
			get {
				if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reading never changes the cached ID or the Java field; the only side effect is
				// the short-lived local reference that the next line consumes.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGTABLES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null value is allowed here. It becomes a zero handle, and the Java field is
				// cleared rather than left unchanged.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGTABLES_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2']"
		static IntPtr EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId;
		/// <summary>
		/// Both accessors use the same name and signature strings, so the ID cached by either one
		/// is valid for the other.
		/// </summary>
		[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthIfd2 {
			get {
				if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Between two gets, Java code or this setter can reassign the field, and the
				// second get returns the replacement because every read goes back through JNI.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle from ToLocalJniHandle is owned by this setter alone, which is why
				// this setter, and not the caller, deletes it.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD']"
		static IntPtr EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId;
		/// <summary>
		/// Getter and setter can be called in any order and any number of times; the only state
		/// kept between calls is the field ID.
		/// </summary>
		[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd {
			get {
				if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The static read needs no instance handle, only class_ref and the cached ID,
				// because the Java member is static.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The managed value keeps its own Java reference. The new local reference made
				// here is separate, so deleting it two lines below leaves value usable by the
				// caller.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2']"
		static IntPtr EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId;
		/// <summary>
		/// Same pattern again: a cached ID, a lookup on first use, a JNI read on get and a JNI
		/// write on set.
		/// </summary>
		[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd2 {
			get {
				if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// This read runs on every get, so a tight loop of gets makes one JNI call per
				// iteration even after the ID is cached.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId, __value);
				// This deletion touches only the temporary local handle; the Java field and the
				// caller's TagInfo both keep their own references.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_JPG_FROM_RAW_START_IFD2']"
		static IntPtr EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId;
		/// <summary>
		/// The Java field type named in the signature and the generic argument on GetObject must
		/// agree on TagInfo, so getter results and setter inputs have the same type on both sides.
		/// </summary>
		[Register ("EXIF_TAG_JPG_FROM_RAW_START_IFD2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartIfd2 {
			get {
				if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Worked trace for a get after a set of object A: the ID is already cached, the
				// read returns a local reference to A, and GetObject turns it into a TagInfo for
				// A.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A set followed at once by a get returns the object just stored, since no managed
				// copy sits between them.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD']"
		static IntPtr EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId;
		/// <summary>
		/// Before the first access, this property has resolved nothing; a wrong name shows up only
		/// when it is first used.
		/// </summary>
		[Register ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartSubIfd {
			get {
				if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference returned here lives only until GetObject takes it on the
				// next line, so nothing needs cleanup if the caller discards the result.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId, __value);
				// After this line the setter holds no JNI references, and the field's own
				// reference is what keeps the stored object alive.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2']"
		static IntPtr EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId;
		/// <summary>
		/// The cached ID, getter and setter here mirror the property above it; only the Java field
		/// name differs.
		/// </summary>
		[Register ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartSubIfd2 {
			get {
				// When the ID is already nonzero, this branch is skipped and no JNI lookup is
				// made.
				if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The store replaces whatever TagInfo the field held before. The earlier object
				// stays alive only if something else still references it.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_LEAF_DATA']"
		static IntPtr EXIF_TAG_LEAF_DATA_jfieldId;
		/// <summary>
		/// This property maps to its Java field by the same rule as the rest: the Register name and
		/// both lookup strings must be identical.
		/// </summary>
		[Register ("EXIF_TAG_LEAF_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLeafData {
			get {
				if (EXIF_TAG_LEAF_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_LEAF_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LEAF_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A fresh read here reflects any write made earlier to this same field, from
				// either side of JNI.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LEAF_DATA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_LEAF_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_LEAF_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LEAF_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// For a null value there is no Java object to reference, so the zero handle goes
				// to SetStaticField and the release below deals with a zero handle.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LEAF_DATA_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_LEAF_SUB_IFD']"
		static IntPtr EXIF_TAG_LEAF_SUB_IFD_jfieldId;
		/// <summary>
		/// Each property resolves its own field ID independently, so reading one never triggers
		/// lookups for the others.
		/// </summary>
		[Register ("EXIF_TAG_LEAF_SUB_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLeafSubIfd {
			get {
				if (EXIF_TAG_LEAF_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_LEAF_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LEAF_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LEAF_SUB_IFD_jfieldId);
				// GetObject owns the handle from here on. Deleting the handle again in this getter
				// would release a reference that is already gone.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_LEAF_SUB_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_LEAF_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LEAF_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LEAF_SUB_IFD_jfieldId, __value);
				// Skipping this call would not change the stored value, but it would leave an
				// extra live local reference after every set.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_LENS']"
		static IntPtr EXIF_TAG_LENS_jfieldId;
		/// <summary>
		/// As with the other properties, the getter and setter meet only in the cached field ID.
		/// </summary>
		[Register ("EXIF_TAG_LENS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLens {
			get {
				if (EXIF_TAG_LENS_jfieldId == IntPtr.Zero)
					EXIF_TAG_LENS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LENS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Worked trace for the very first access being a get: the ID is zero, so the
				// lookup runs, then this read and the wrap follow, three JNI steps in all; later
				// gets need one read and the wrap.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LENS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_LENS_jfieldId == IntPtr.Zero)
					EXIF_TAG_LENS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LENS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The order of these three steps must stay as written, because the handle has to
				// exist during the store and be freed only after it.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LENS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_LIGHT_SOURCE']"
		static IntPtr EXIF_TAG_LIGHT_SOURCE_jfieldId;
		/// <summary>
		/// The getter and setter both reach the same Java static field through the one ID stored
		/// beside this property.
		/// </summary>
		[Register ("EXIF_TAG_LIGHT_SOURCE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLightSource {
			get {
				if (EXIF_TAG_LIGHT_SOURCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_LIGHT_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LIGHT_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads are not batched or memoized, so each get of this property costs one JNI
				// field read after the first lookup.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LIGHT_SOURCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_LIGHT_SOURCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_LIGHT_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LIGHT_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LIGHT_SOURCE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_LINEARIZATION_TABLE']"
		static IntPtr EXIF_TAG_LINEARIZATION_TABLE_jfieldId;
		/// <summary>
		/// The lookup strings here must change together with the Register name if this binding is
		/// ever pointed at another field.
		/// </summary>
		[Register ("EXIF_TAG_LINEARIZATION_TABLE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLinearizationTable {
			get {
				if (EXIF_TAG_LINEARIZATION_TABLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_LINEARIZATION_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEARIZATION_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Whatever object the Java field holds is returned, including one stored by Java
				// code rather than through this setter.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LINEARIZATION_TABLE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_LINEARIZATION_TABLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_LINEARIZATION_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEARIZATION_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LINEARIZATION_TABLE_jfieldId, __value);
				// Once deleted, the local handle must not be used again; this is the setter's last
				// step.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_LINEAR_RESPONSE_LIMIT']"
		static IntPtr EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId;
		/// <summary>
		/// This property keeps its own cached ID, like the others, so a failed lookup here leaves
		/// the other properties unaffected.
		/// </summary>
		[Register ("EXIF_TAG_LINEAR_RESPONSE_LIMIT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLinearResponseLimit {
			get {
				if (EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEAR_RESPONSE_LIMIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// No managed copy of the field is kept, so concurrent writers on the Java side are
				// seen by the next get.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEAR_RESPONSE_LIMIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId, __value);
				// Each set allocates and frees exactly one local reference, so memory use does not
				// grow with repeated sets.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_LOCALIZED_CAMERA_MODEL']"
		static IntPtr EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId;
		/// <summary>
		/// The field name string is used three times, in Register and in both lookups, and all
		/// three must agree.
		/// </summary>
		[Register ("EXIF_TAG_LOCALIZED_CAMERA_MODEL")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLocalizedCameraModel {
			get {
				if (EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LOCALIZED_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The read always uses the cached ID; by this line the check above has already
				// filled it.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId == IntPtr.Zero)
					EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LOCALIZED_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId, __value);
				// Freeing the handle here does not undo the store, because the field holds its own
				// reference to the object.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_MAKE']"
		static IntPtr EXIF_TAG_MAKE_jfieldId;
		/// <summary>
		/// The cached field ID, the lookup on first use and the read and write paths match every
		/// property above.
		/// </summary>
		[Register ("EXIF_TAG_MAKE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMake {
			get {
				// The first get or set of this property does the lookup; every later access reuses
				// the cached ID.
				if (EXIF_TAG_MAKE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAKE_jfieldId);
				// The getter returns a wrapper for the current field content, or null if the Java
				// field holds null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_MAKE_jfieldId == IntPtr.Zero)
					EXIF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null value becomes a zero handle here, which clears the Java field when
				// stored.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAKE_jfieldId, __value);
				// The release follows the store, so the stored object is still referenced by the
				// Java static field.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
	}
}
