/*
 * Binds the static fields of the Java class reached through class_ref to C# static properties, so
 * managed code can read and replace them over JNI. Each property owns a static IntPtr that caches
 * its Java field ID. Whichever accessor runs first looks the ID up by field name and type
 * signature, and every later call reuses it. Getters fetch a local reference and hand its
 * ownership to a managed wrapper; for ExifDirectories the wrapper is a list over the Java array.
 * Setters turn the managed value into a local JNI handle, store it in the Java field, then release
 * that handle. Apart from class_ref, no property touches another's state, so the properties can be
 * used in any order.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']"
	public abstract partial class AllTagConstants {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_XPAUTHOR']"
		static IntPtr EXIF_TAG_XPAUTHOR_jfieldId;
		/// <summary>
		/// The Register attribute names the Java field this property stands for. The same literal
		/// is passed to GetStaticFieldID in both accessors below, so a rename must change all three
		/// strings together, or the lookup no longer finds the field.
		/// </summary>
		[Register ("EXIF_TAG_XPAUTHOR")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpauthor {
			// Reads the Java static field on every call and caches only the field ID, never the
			// value. A change made on the Java side, or through the setter, therefore shows up on
			// the next read.
			get {
				// IntPtr.Zero marks an ID not yet looked up. Trace: the first read finds zero,
				// asks JNI for the ID of EXIF_TAG_XPAUTHOR with the TagInfo reference signature,
				// and stores it. A second read sees a nonzero ID and goes straight to the field
				// access.
				if (EXIF_TAG_XPAUTHOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a new local reference, usable only on the calling
				// thread and only until it is released.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPAUTHOR_jfieldId);
				// TransferLocalRef hands the local reference to GetObject, which takes charge of
				// releasing it, so the getter must not delete it itself. Deleting it here as well
				// would release the same handle twice.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the ID check because it may run before any read has filled the
			// cache.
			set {
				// Both accessors write the one shared cache field, so after either of them has
				// run, the other skips the lookup.
				if (EXIF_TAG_XPAUTHOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts the managed TagInfo into a local JNI handle that this setter owns and
				// must release itself, unlike the getter's handle.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Stores the object in the Java static field. The field keeps its own reference to
				// the object, so the object stays reachable after the local handle is gone.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPAUTHOR_jfieldId, __value);
				// Releases the local handle right after the store. Skipping this would leave one
				// local reference behind per assignment until the JNI frame unwinds, and a frame
				// can hold only a limited number of them.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_XPCOMMENT']"
		static IntPtr EXIF_TAG_XPCOMMENT_jfieldId;
		/// <summary>
		/// Bound to the Java field EXIF_TAG_XPCOMMENT. It uses the same lazy-ID pattern as
		/// ExifTagXpauthor but keeps its own cache in EXIF_TAG_XPCOMMENT_jfieldId.
		/// </summary>
		[Register ("EXIF_TAG_XPCOMMENT")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpcomment {
			get {
				// The signature is a JNI type descriptor: L, the slash-separated class name, then
				// a semicolon, here naming TagInfo. It must match the Java field's declared type,
				// or the lookup fails even when the name is right.
				if (EXIF_TAG_XPCOMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPCOMMENT_jfieldId);
				// Ownership of the local reference moves into GetObject, so nothing in this getter
				// is left to clean up after the return.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPCOMMENT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value passes through the same convert, store and release steps as in the
				// other TagInfo setters; only the cached ID differs.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPCOMMENT_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_XPKEYWORDS']"
		static IntPtr EXIF_TAG_XPKEYWORDS_jfieldId;
		/// <summary>
		/// Bound to EXIF_TAG_XPKEYWORDS; the string in the attribute and in both lookups must stay
		/// identical.
		/// </summary>
		[Register ("EXIF_TAG_XPKEYWORDS")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpkeywords {
			get {
				// Each property keeps its own cache, so reading another property does not spare
				// this one its first lookup. The ID found here serves only EXIF_TAG_XPKEYWORDS.
				if (EXIF_TAG_XPKEYWORDS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// class_ref and the cached ID together pick out the field, so both must already
				// hold valid handles when this line runs.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPKEYWORDS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPKEYWORDS_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The store happens while __value is still live; moving the DeleteLocalRef call
				// above it would pass a released handle to SetStaticField.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPKEYWORDS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_XPOSITION']"
		static IntPtr EXIF_TAG_XPOSITION_jfieldId;
		/// <summary>
		/// Bound to EXIF_TAG_XPOSITION, declared in Java as a TagInfo, as its signature shows.
		/// </summary>
		[Register ("EXIF_TAG_XPOSITION")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXposition {
			// The getter runs in two phases: an ID lookup on the first use only, then a field read
			// on every call.
			get {
				if (EXIF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPOSITION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The write goes through the cached EXIF_TAG_XPOSITION_jfieldId; a stale or
				// mismatched ID here would address the wrong field.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPOSITION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_XPSUBJECT']"
		static IntPtr EXIF_TAG_XPSUBJECT_jfieldId;
		[Register ("EXIF_TAG_XPSUBJECT")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpsubject {
			// The EXIF_TAG_XPSUBJECT getter returns a fresh wrapper lookup on each call rather
			// than a value stored in C#.
			get {
				if (EXIF_TAG_XPSUBJECT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference obtained here lives only until GetObject has taken ownership
				// in the next statement.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPSUBJECT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPSUBJECT_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The conversion happens on each assignment; the resulting handle is never kept in
				// a field past the end of this accessor.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPSUBJECT_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_XPTITLE']"
		static IntPtr EXIF_TAG_XPTITLE_jfieldId;
		/// <summary>
		/// Bound to EXIF_TAG_XPTITLE; the property name and the Java field name differ only in
		/// casing and underscores, and only the Java name is used for the lookup.
		/// </summary>
		[Register ("EXIF_TAG_XPTITLE")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXptitle {
			get {
				if (EXIF_TAG_XPTITLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPTITLE_jfieldId);
				// The generic argument to GetObject fixes the managed type of the result as
				// TagInfo, matching the signature used in the lookup.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XPTITLE_jfieldId == IntPtr.Zero)
					EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPTITLE_jfieldId, __value);
				// The release mirrors the getter's ownership rule: handles this code creates
				// itself are deleted here, while handles it receives are passed on with
				// TransferLocalRef.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_XRESOLUTION']"
		static IntPtr EXIF_TAG_XRESOLUTION_jfieldId;
		/// <summary>
		/// Bound to EXIF_TAG_XRESOLUTION, with a dedicated ID cache declared just above.
		/// </summary>
		[Register ("EXIF_TAG_XRESOLUTION")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXresolution {
			get {
				// The lookup runs at most once per property while the cache holds a nonzero ID;
				// the later checks compare against IntPtr.Zero and do nothing else.
				if (EXIF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XRESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Because the field is static, the write goes through class_ref; no instance
				// handle is involved.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_XRESOLUTION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_YCBCR_COEFFICIENTS']"
		static IntPtr EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId;
		/// <summary>
		/// Bound to EXIF_TAG_YCBCR_COEFFICIENTS and typed as TagInfo, like every property above it.
		/// </summary>
		[Register ("EXIF_TAG_YCBCR_COEFFICIENTS")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrCoefficients {
			// The property shares the read path of the other TagInfo getters: cache check, static
			// object read, then a wrapper with the reference handed over.
			get {
				if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The setter accepts any TagInfo, and the Java field then holds whatever object
				// was passed in.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_YCBCR_POSITIONING']"
		static IntPtr EXIF_TAG_YCBCR_POSITIONING_jfieldId;
		/// <summary>
		/// Bound to EXIF_TAG_YCBCR_POSITIONING through its own cache,
		/// EXIF_TAG_YCBCR_POSITIONING_jfieldId.
		/// </summary>
		[Register ("EXIF_TAG_YCBCR_POSITIONING")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrPositioning {
			get {
				if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_POSITIONING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_POSITIONING_jfieldId, __value);
				// The handle from ToLocalJniHandle is released whether or not the Java field
				// already held the same object.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_YCBCR_SUB_SAMPLING']"
		static IntPtr EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId;
		[Register ("EXIF_TAG_YCBCR_SUB_SAMPLING")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrSubSampling {
			get {
				// On the first access through either accessor, the signature names TagInfo, so the
				// field must be declared with that type on the Java side.
				if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The store replaces the field's previous object for every Java or managed reader
				// that comes after it.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_YCLIP_PATH_UNITS']"
		static IntPtr EXIF_TAG_YCLIP_PATH_UNITS_jfieldId;
		/// <summary>
		/// Bound to EXIF_TAG_YCLIP_PATH_UNITS, using the same field-ID pattern as the properties
		/// above.
		/// </summary>
		[Register ("EXIF_TAG_YCLIP_PATH_UNITS")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYclipPathUnits {
			get {
				if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The read yields whatever object the Java field holds at this moment, including a
				// value set earlier through this property.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCLIP_PATH_UNITS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
					EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle created here belongs to the setter until the DeleteLocalRef call two
				// lines down.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCLIP_PATH_UNITS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_YPOSITION']"
		static IntPtr EXIF_TAG_YPOSITION_jfieldId;
		/// <summary>
		/// Bound to EXIF_TAG_YPOSITION, again with a TagInfo-typed field.
		/// </summary>
		[Register ("EXIF_TAG_YPOSITION")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYposition {
			get {
				if (EXIF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YPOSITION_jfieldId);
				// Returns a TagInfo wrapper whose lifetime now controls the local reference read
				// on the previous line.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_YPOSITION_jfieldId, __value);
				// This is the last step of the setter; any early exit placed before it would leak
				// the local handle.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_YRESOLUTION']"
		static IntPtr EXIF_TAG_YRESOLUTION_jfieldId;
		/// <summary>
		/// Bound to EXIF_TAG_YRESOLUTION, the last TagInfo-typed property in this part of the
		/// class.
		/// </summary>
		[Register ("EXIF_TAG_YRESOLUTION")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYresolution {
			get {
				// The cache is filled lazily, so no field ID is resolved until this property is
				// first touched.
				if (EXIF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YRESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_YRESOLUTION_jfieldId, __value);
				// Deletes only the local handle; the object stored in the Java field is
				// unaffected.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_DIRECTORIES']"
		static IntPtr EXIF_DIRECTORIES_jfieldId;
		/// <summary>
		/// Bound to EXIF_DIRECTORIES. Unlike the properties above, its Java field holds an array,
		/// exposed here as an IList.
		/// </summary>
		[Register ("EXIF_DIRECTORIES")]
		
		public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> ExifDirectories {
			// The getter reads the array reference, then wraps it as a list of directory-type
			// objects instead of a single object.
			get {
				// The leading [ in the descriptor marks an array of the named element type. The $
				// separates the nested Java class ExifDirectoryType from its outer class,
				// TiffDirectoryConstants. Dropping the [ would make the lookup look for a
				// non-array field.
				if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORIES_jfieldId);
				// JavaArray.FromJniHandle takes over the local reference through TransferLocalRef
				// and presents the Java array as an IList of
				// TiffDirectoryConstantsExifDirectoryType.
				return  global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter must turn the managed list into a Java array before it can store it, so
			// it uses JavaArray rather than the JNIEnv conversion used by the other setters.
			set {
				if (EXIF_DIRECTORIES_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORIES", "[Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// JavaArray.ToLocalJniHandle produces a local handle to a Java array built from
				// the list, typed to match the array descriptor in the lookup.
				IntPtr __value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORIES_jfieldId, __value);
				// The array handle is released like any other local reference once the field holds
				// the array.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_DIRECTORY_EXIF_IFD']"
		static IntPtr EXIF_DIRECTORY_EXIF_IFD_jfieldId;
		/// <summary>
		/// Bound to EXIF_DIRECTORY_EXIF_IFD, whose type is the nested ExifDirectoryType, not
		/// TagInfo.
		/// </summary>
		[Register ("EXIF_DIRECTORY_EXIF_IFD")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryExifIfd {
			get {
				// The descriptor spells the nested class with $, while the C# type flattens it
				// into TiffDirectoryConstantsExifDirectoryType; both must refer to the same Java
				// class.
				if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId);
				// GetObject is asked for the directory-type wrapper, so a mismatch with the
				// field's Java type would surface here on the managed side.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_EXIF_IFD_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_DIRECTORY_GPS']"
		static IntPtr EXIF_DIRECTORY_GPS_jfieldId;
		/// <summary>
		/// Bound to EXIF_DIRECTORY_GPS, one of the directory-type fields next to the four numbered
		/// ones.
		/// </summary>
		[Register ("EXIF_DIRECTORY_GPS")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryGps {
			get {
				if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_GPS_jfieldId);
				// Wraps the directory-type object under the same ownership transfer as the TagInfo
				// getters.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// The write goes through EXIF_DIRECTORY_GPS_jfieldId, which the check two lines up
				// guarantees is filled.
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_GPS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_DIRECTORY_IFD0']"
		static IntPtr EXIF_DIRECTORY_IFD0_jfieldId;
		/// <summary>
		/// Bound to EXIF_DIRECTORY_IFD0, the first of four directory-type fields that differ only
		/// in their trailing digit.
		/// </summary>
		[Register ("EXIF_DIRECTORY_IFD0")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd0 {
			get {
				if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				// The trailing digit in the looked-up name is the only thing that tells this field
				// apart from IFD1 to IFD3, so a wrong digit reads a sibling field without any
				// error.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD0_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_DIRECTORY_IFD1']"
		static IntPtr EXIF_DIRECTORY_IFD1_jfieldId;
		/// <summary>
		/// Bound to EXIF_DIRECTORY_IFD1, with its own cache separate from IFD0's.
		/// </summary>
		[Register ("EXIF_DIRECTORY_IFD1")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd1 {
			get {
				if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The lookup must use EXIF_DIRECTORY_IFD1, matching the getter's string, so that
				// both accessors cache the same ID.
				if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD1_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_DIRECTORY_IFD2']"
		static IntPtr EXIF_DIRECTORY_IFD2_jfieldId;
		/// <summary>
		/// Bound to EXIF_DIRECTORY_IFD2, following the directory-type pattern used for IFD0 and
		/// IFD1.
		/// </summary>
		[Register ("EXIF_DIRECTORY_IFD2")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd2 {
			get {
				if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId);
				// Returns the wrapper for the IFD2 field and takes over the local reference from
				// the read above.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD2_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_DIRECTORY_IFD3']"
		static IntPtr EXIF_DIRECTORY_IFD3_jfieldId;
		/// <summary>
		/// Bound to EXIF_DIRECTORY_IFD3, the last property defined in this part of the class.
		/// </summary>
		[Register ("EXIF_DIRECTORY_IFD3")]
		
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd3 {
			get {
				// The same lazy lookup as the other directory-type properties, stored in
				// EXIF_DIRECTORY_IFD3_jfieldId.
				if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
					EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_DIRECTORY_IFD3_jfieldId, __value);
				// Releases the local handle after the store, which completes the convert, store
				// and release order that every setter in this class follows.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
	} /* class AllTagConstants */
} /* namespace Org.Apache.Sanselan.Formats.Tiff.Constants */
