/*
 * Exposes nine static TagInfo fields of the Java TiffConstants class to C# as read-write static
 * properties, each going through JNI. Each property caches its Java field ID on first use, so
 * either accessor looks the ID up by name and type signature only while the cached value is still
 * zero. Getters read the Java static field and wrap the returned local reference in a managed
 * TagInfo. Setters turn the managed value into a local reference, store it in the Java field and
 * then free that reference. All properties share class_ref, the Java class handle resolved once
 * when this type's static fields are initialised.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']"
	public abstract partial class TiffConstants {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_WHITE_POINT']"
		[Register ("TIFF_TAG_WHITE_POINT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagWhitePoint {
			// Reads the live Java static field on every call and keeps no managed copy, so a value
			// written from Java or through the setter is seen at once.
			get {
				// A zero ID means the lookup has not run yet; the descriptor names TagInfo, so
				// only a static field of exactly that type matches.
				if (TIFF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
					TIFF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Yields a JNI local reference to whatever TagInfo object the Java field holds at
				// this moment.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_WHITE_POINT_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper machinery, which
				// releases it, so the getter leaves no local reference behind.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes through to the Java field, replacing the TagInfo object that later Java and
			// C# readers of this constant will see.
			set {
				if (TIFF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
					TIFF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Turns the managed wrapper into a fresh local reference that the JNI call can
				// accept.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_WHITE_POINT_jfieldId, __value);
				// Once stored, the static field keeps the object reachable on its own, so the
				// local reference is freed here; skipping this would let repeated sets fill the
				// thread's local reference table.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_XMP']"
		[Register ("TIFF_TAG_XMP")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXmp {
			get {
				// The cached ID is shared with the setter, so whichever accessor runs first pays
				// for the lookup.
				if (TIFF_TAG_XMP_jfieldId == IntPtr.Zero)
					TIFF_TAG_XMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_XMP_jfieldId);
				// Same ownership rule as the other getters: the local reference is consumed by the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning replaces the object that Java code reading TIFF_TAG_XMP sees as well.
			set {
				if (TIFF_TAG_XMP_jfieldId == IntPtr.Zero)
					TIFF_TAG_XMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_XMP_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_XPOSITION']"
		[Register ("TIFF_TAG_XPOSITION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXposition {
			get {
				// The name string must match the Java field exactly; a mismatch makes the lookup
				// fail on first access rather than at load time.
				if (TIFF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
					TIFF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_XPOSITION_jfieldId);
				// Each call can hand back a different managed wrapper object for the same Java
				// object, so compare values rather than C# references.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
					TIFF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The value may come from any managed TagInfo wrapper; only its Java handle
				// reaches the field.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_XPOSITION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_XRESOLUTION']"
		[Register ("TIFF_TAG_XRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXresolution {
			get {
				// Lookup happens lazily here, so the first access to this property does extra JNI
				// work compared with later ones.
				if (TIFF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_XRESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Same conversion, store and release sequence as the other setters; the release
				// must come after SetStaticField, not before.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_XRESOLUTION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_YCBCR_COEFFICIENTS']"
		[Register ("TIFF_TAG_YCBCR_COEFFICIENTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrCoefficients {
			get {
				// Field IDs stay tied to class_ref, so both accessors here must use the same class
				// handle as the lookup.
				if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId);
				// Result is typed as TagInfo; the descriptor above guarantees the field holds that
				// type.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Local reference created only for the duration of this setter.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_YCBCR_POSITIONING']"
		[Register ("TIFF_TAG_YCBCR_POSITIONING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrPositioning {
			get {
				// Same lazy lookup; the getter and setter share this one cached ID.
				if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId, __value);
				// Released right after the store so no local reference outlives the call.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_YCBCR_SUB_SAMPLING']"
		[Register ("TIFF_TAG_YCBCR_SUB_SAMPLING")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrSubSampling {
			get {
				// Resolved on first access of either accessor and reused for every later call.
				if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Converts the managed value before the store because JNI calls take handles, not
				// managed objects.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_YPOSITION']"
		[Register ("TIFF_TAG_YPOSITION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYposition {
			get {
				if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Fresh read each time, so a value replaced by another caller is reflected
				// immediately.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YPOSITION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Gives the JNI store a handle for the managed value.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_YPOSITION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_YRESOLUTION']"
		[Register ("TIFF_TAG_YRESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYresolution {
			get {
				// Last property in this group; its lookup follows the same zero-check rule as all
				// the others.
				if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YRESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_YRESOLUTION_jfieldId, __value);
				// Frees the temporary handle once the static field holds the object.
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		/// <summary>
		/// Resolved by class name once, at static initialisation; every field-ID lookup and every
		/// get or set above passes this handle, so the Java class must be loadable before any
		/// property here is touched.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/TiffConstants");
	} // class TiffConstants

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstantsConsts']"
	[global::System.Obsolete ("Use the 'TiffConstants' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class TiffConstantsConsts : global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffConstants {

		/// <summary>
		/// The private constructor leaves no way to create or derive from this type elsewhere, so
		/// its only use is as an old name through which the inherited static properties can still
		/// be reached.
		/// </summary>
		private TiffConstantsConsts ()
		{
		}
	} // class TiffConstantsConsts
}
