/*
 * Exposes a run of the Java class's static TagInfo fields, from
 * EXIF_TAG_DEVICE_SETTING_DESCRIPTION through EXIF_TAG_EXPOSURE_MODE, as C# static properties that
 * read and write the live Java values through JNI. Every accessor works against the shared
 * class_ref and its own cached field ID. That ID is resolved on first use by whichever accessor
 * runs first, then reused. Getters fetch the object reference and hand its ownership to
 * Java.Lang.Object.GetObject for wrapping. Setters turn the managed value into a temporary local
 * handle, store it, and release it. No call order is required between properties or between get
 * and set.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class ExifTagConstants {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_DEVICE_SETTING_DESCRIPTION']"
		[global::Android.Runtime.Register ("EXIF_TAG_DEVICE_SETTING_DESCRIPTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDeviceSettingDescription {
			// Each get reads the Java static field EXIF_TAG_DEVICE_SETTING_DESCRIPTION again; the
			// managed side caches nothing about the returned TagInfo, so a change made from Java
			// or through the setter shows on the next read.
			get {
				// IntPtr.Zero marks an ID not yet resolved. The first get or set looks it up
				// through class_ref with the field's exact name and JNI type signature, and later
				// calls reuse it, since a JNI field ID stays valid while the class is loaded. Two
				// threads racing here both look up and store the same value.
				if (EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEVICE_SETTING_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a JNI local reference to the field's current
				// object, or a zero handle when the Java field holds null.
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId);
				// TransferLocalRef gives ownership of that local reference to GetObject, which
				// releases it after wrapping, so this getter must not delete it; with
				// DoNotTransfer each read would leave a local reference behind.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Overwrites the Java static field, so any Java code reading
			// EXIF_TAG_DEVICE_SETTING_DESCRIPTION afterwards sees the new TagInfo, while wrappers
			// already returned by the getter still point at the previous object.
			set {
				// The setter repeats the lazy lookup because it may be the first accessor to touch
				// this field; relying on the getter having run first would hand JNI a zero field
				// ID.
				if (EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DEVICE_SETTING_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle creates a new local reference for value, or yields a zero
				// handle when value is null, which stores Java null in the field.
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				// JNI keeps its own reference to the object once it is stored in the static field,
				// so the local handle is not needed after this call.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId, __dest);
				// Releasing the local reference at once keeps repeated sets from filling the
				// thread's bounded local reference table, where entries would otherwise stay until
				// control returns to Java.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_DIGITAL_ZOOM_RATIO']"
		[global::Android.Runtime.Register ("EXIF_TAG_DIGITAL_ZOOM_RATIO")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDigitalZoomRatio {
			// Same read path as ExifTagDeviceSettingDescription, but with its own cached ID; field
			// IDs are per field, so reusing another property's ID would read the wrong slot.
			get {
				// If the name or signature no longer matches the Java class, the lookup raises an
				// error before the assignment, so the cached ID stays zero and the next access
				// tries again.
				if (EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId == IntPtr.Zero)
					EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DIGITAL_ZOOM_RATIO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId);
				// The JNI type signature only checks the declared type; the object returned may be
				// any TagInfo that Java code placed in EXIF_TAG_DIGITAL_ZOOM_RATIO.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_DIGITAL_ZOOM_RATIO; reads through ExifTagDigitalZoomRatio afterwards
			// return the new value because the getter never caches.
			set {
				if (EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId == IntPtr.Zero)
					EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DIGITAL_ZOOM_RATIO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId, __dest);
				// Paired with the ToLocalJniHandle call above; each set creates exactly one local
				// reference and frees it here.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_DNG_ADOBE_DATA']"
		[global::Android.Runtime.Register ("EXIF_TAG_DNG_ADOBE_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngAdobeData {
			// Reads EXIF_TAG_DNG_ADOBE_DATA with the same lazy lookup and ownership handoff as the
			// other getters in this partial class.
			get {
				// The zero check is the only guard; once EXIF_TAG_DNG_ADOBE_DATA_jfieldId is set
				// it is never reset, so both accessors skip the lookup from then on.
				if (EXIF_TAG_DNG_ADOBE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_ADOBE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_ADOBE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_ADOBE_DATA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setting null is allowed: the zero handle reaches SetStaticField and the Java field
			// becomes null.
			set {
				if (EXIF_TAG_DNG_ADOBE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_ADOBE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_ADOBE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_ADOBE_DATA_jfieldId, __dest);
				// DeleteLocalRef frees only the temporary handle; the object stays alive through
				// the reference now held by the Java static field.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_DNG_BACKWARD_VERSION']"
		[global::Android.Runtime.Register ("EXIF_TAG_DNG_BACKWARD_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngBackwardVersion {
			// Getter for EXIF_TAG_DNG_BACKWARD_VERSION; each call costs one JNI field read plus
			// the wrap in GetObject, and the first call also costs the ID lookup.
			get {
				if (EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_BACKWARD_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId);
				// Ownership passes to GetObject here, so no cleanup follows in this getter.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setting this field changes global Java state shared by every user of the class, not
			// a per-instance value.
			set {
				if (EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_BACKWARD_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId, __dest);
				// Skipping this release on a hot path would grow local references once per set
				// until the native frame ends.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_DNG_LENS_INFO']"
		[global::Android.Runtime.Register ("EXIF_TAG_DNG_LENS_INFO")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngLensInfo {
			// Reads EXIF_TAG_DNG_LENS_INFO; the value is whatever the Java class holds at the
			// moment of the call.
			get {
				// Resolution is keyed on class_ref, so the lookup targets the Java class that
				// reference names, not any subclass.
				if (EXIF_TAG_DNG_LENS_INFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_LENS_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_LENS_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_LENS_INFO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_DNG_LENS_INFO, going through the same lookup guard as the getter so
			// either accessor may run first.
			set {
				if (EXIF_TAG_DNG_LENS_INFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_LENS_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_LENS_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_LENS_INFO_jfieldId, __dest);
				// Frees the handle made for value now that the Java field holds its own reference.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_DNG_PENTAX_DATA']"
		[global::Android.Runtime.Register ("EXIF_TAG_DNG_PENTAX_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngPentaxData {
			// Getter for EXIF_TAG_DNG_PENTAX_DATA, following the lookup, read and wrap sequence
			// used throughout this class.
			get {
				if (EXIF_TAG_DNG_PENTAX_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PENTAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PENTAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_PENTAX_DATA_jfieldId);
				// A zero handle from the read above yields a null result rather than a wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces EXIF_TAG_DNG_PENTAX_DATA in Java; earlier TagInfo objects obtained from the
			// getter are unaffected.
			set {
				if (EXIF_TAG_DNG_PENTAX_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PENTAX_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PENTAX_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_PENTAX_DATA_jfieldId, __dest);
				// The release must come after SetStaticField; deleting the handle first would pass
				// an invalid reference to the store.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_DNG_PRIVATE_DATA']"
		[global::Android.Runtime.Register ("EXIF_TAG_DNG_PRIVATE_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngPrivateData {
			// Reads EXIF_TAG_DNG_PRIVATE_DATA; its cached ID is separate from every other
			// property's, so each field is resolved at most once in the normal case.
			get {
				if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_DNG_PRIVATE_DATA; the new value is visible to Java and managed
			// readers as soon as this returns.
			set {
				if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId, __dest);
				// Local references are per thread, so this handle is both created and freed on the
				// calling thread within one set.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_DNG_VERSION']"
		[global::Android.Runtime.Register ("EXIF_TAG_DNG_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngVersion {
			// Getter for EXIF_TAG_DNG_VERSION; it holds no lock, and concurrent gets each do their
			// own JNI read.
			get {
				if (EXIF_TAG_DNG_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId);
				// GetObject takes over the local reference from GetStaticObjectField; this getter
				// keeps no raw handle afterwards.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores value into EXIF_TAG_DNG_VERSION after ensuring the field ID is resolved.
			set {
				if (EXIF_TAG_DNG_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId, __dest);
				// Balances the local reference created for value two lines above.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_DOCUMENT_NAME']"
		[global::Android.Runtime.Register ("EXIF_TAG_DOCUMENT_NAME")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDocumentName {
			// Reads EXIF_TAG_DOCUMENT_NAME through the same cached ID and ownership rules as the
			// other accessors here.
			get {
				if (EXIF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_DOCUMENT_NAME; like every setter in this class, it changes the
			// static field for the whole process.
			set {
				if (EXIF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId, __dest);
				// Freed immediately, as in the other setters, so a loop of sets uses one local
				// reference at a time.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_DOT_RANGE']"
		[global::Android.Runtime.Register ("EXIF_TAG_DOT_RANGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDotRange {
			// Getter for EXIF_TAG_DOT_RANGE; the signature string passed at lookup must match the
			// Java declaration exactly or resolution fails.
			get {
				if (EXIF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_DOT_RANGE, sharing its cached ID with the getter above.
			set {
				if (EXIF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
					EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId, __dest);
				// Releases the temporary handle once the Java field holds the value.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_EXIF_IMAGE_LENGTH']"
		[global::Android.Runtime.Register ("EXIF_TAG_EXIF_IMAGE_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageLength {
			// Reads EXIF_TAG_EXIF_IMAGE_LENGTH; a separate property, ExifTagExifImageWidth, covers
			// the width field with its own ID.
			get {
				if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_EXIF_IMAGE_LENGTH after the shared lazy lookup.
			set {
				if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId, __dest);
				// Release step paired with the handle created for value.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_EXIF_IMAGE_WIDTH']"
		[global::Android.Runtime.Register ("EXIF_TAG_EXIF_IMAGE_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageWidth {
			// Getter for EXIF_TAG_EXIF_IMAGE_WIDTH, independent of the length property apart from
			// the shared class_ref.
			get {
				if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_EXIF_IMAGE_WIDTH; a null value stores Java null.
			set {
				if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId, __dest);
				// Frees the local handle after the store, as in the other setters.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_EXIF_OFFSET']"
		[global::Android.Runtime.Register ("EXIF_TAG_EXIF_OFFSET")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifOffset {
			// Reads EXIF_TAG_EXIF_OFFSET fresh from Java on every access.
			get {
				if (EXIF_TAG_EXIF_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_EXIF_OFFSET; the lookup guard makes this safe to call before any
			// get.
			set {
				if (EXIF_TAG_EXIF_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId, __dest);
				// Releases the handle made for value.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_EXIF_VERSION']"
		[global::Android.Runtime.Register ("EXIF_TAG_EXIF_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifVersion {
			// Getter for EXIF_TAG_EXIF_VERSION using the cached EXIF_TAG_EXIF_VERSION_jfieldId.
			get {
				if (EXIF_TAG_EXIF_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_EXIF_VERSION, replacing the Java static value.
			set {
				if (EXIF_TAG_EXIF_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId, __dest);
				// Paired release of the temporary local reference.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_EXPOSURE']"
		[global::Android.Runtime.Register ("EXIF_TAG_EXPOSURE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposure {
			// Reads EXIF_TAG_EXPOSURE; the exposure-related properties that follow each use their
			// own Java field and ID.
			get {
				if (EXIF_TAG_EXPOSURE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_EXPOSURE through the same create, store, release sequence.
			set {
				if (EXIF_TAG_EXPOSURE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_jfieldId, __dest);
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_EXPOSURE_COMPENSATION']"
		[global::Android.Runtime.Register ("EXIF_TAG_EXPOSURE_COMPENSATION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureCompensation {
			// Getter for EXIF_TAG_EXPOSURE_COMPENSATION, resolving its ID on first use.
			get {
				if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_EXPOSURE_COMPENSATION; the change is global to the Java class.
			set {
				if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId, __dest);
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_EXPOSURE_INDEX']"
		[global::Android.Runtime.Register ("EXIF_TAG_EXPOSURE_INDEX")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndex {
			// Reads EXIF_TAG_EXPOSURE_INDEX, which is a separate Java field from
			// EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD below, each with its own ID.
			get {
				if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_EXPOSURE_INDEX only; the similarly named EXIF_IFD field is left
			// unchanged.
			set {
				if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId, __dest);
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD']"
		[global::Android.Runtime.Register ("EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndexExifIfd {
			// Getter for EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD; its lookup string names that field
			// exactly, so it never reads EXIF_TAG_EXPOSURE_INDEX.
			get {
				if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setter for EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD, independent of ExifTagExposureIndex.
			set {
				if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId, __dest);
				JNIEnv.DeleteLocalRef (__dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']/field[@name='EXIF_TAG_EXPOSURE_MODE']"
		[global::Android.Runtime.Register ("EXIF_TAG_EXPOSURE_MODE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureMode {
			// Reads EXIF_TAG_EXPOSURE_MODE, the last field in this range, with the same lazy
			// lookup and ownership handoff.
			get {
				if (EXIF_TAG_EXPOSURE_MODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret= JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes EXIF_TAG_EXPOSURE_MODE, resolving the ID first if no accessor has yet.
			set {
				if (EXIF_TAG_EXPOSURE_MODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __dest = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId, __dest);
				// Final release of the temporary handle, keeping each set's local references
				// balanced.
				JNIEnv.DeleteLocalRef (__dest);
			}
		}
	}
}
