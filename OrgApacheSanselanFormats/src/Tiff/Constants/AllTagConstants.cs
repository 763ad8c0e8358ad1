/*
 * Exposes static TagInfo values held in a Java class to C# as static properties, plus two TagInfo
 * arrays that come back as lists. Each property keeps its own JNI field ID in a static IntPtr that
 * stays zero until the first get or set. That first access looks the ID up by Java field name and
 * JNI type signature against class_ref, and later calls reuse it. Getters read the Java static
 * field and hand the returned local reference to a managed wrapper. Setters turn the managed value
 * into a local reference, store it in the field, then release that reference. No property depends
 * on another, so they can be used in any order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']"
	public abstract partial class AllTagConstants {

		/// <summary>
		/// An internal constructor on an abstract class means code outside this assembly can
		/// neither create nor derive from it. Every member shown is static, so callers never need
		/// an instance.
		/// </summary>
		internal AllTagConstants ()
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='ALL_TAGS']"
		static IntPtr ALL_TAGS_jfieldId;
		/// <summary>
		/// Register ties this property to the Java field ALL_TAGS. The C# name can be renamed
		/// freely, but the name string passed to GetStaticFieldID below must keep matching the Java
		/// field exactly, case included.
		/// </summary>
		[Register ("ALL_TAGS")]
		public static unsafe global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllTags {
			// Every read fetches the field again and builds a new list wrapper from the array the
			// Java field holds at that moment. A caller that wants one consistent view should keep
			// the returned list rather than reading the property repeatedly.
			get {
				// Zero marks an ID not yet fetched. If GetStaticFieldID throws, the assignment
				// never happens and the next access tries again. Two threads can both see zero and
				// both look it up; they get the same ID for the same loaded class.
				if (ALL_TAGS_jfieldId == IntPtr.Zero)
					ALL_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// This field holds an array, so its lookup signature begins with '['; the
				// single-object signature used by the tag properties would not match it.
				// TransferLocalRef gives the local reference to the wrapper, which is why no
				// DeleteLocalRef follows.
				return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The getter and setter share ALL_TAGS_jfieldId, so whichever of them runs first
			// performs the lookup and the other reuses it.
			set {
				if (ALL_TAGS_jfieldId == IntPtr.Zero)
					ALL_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The returned handle is a local reference owned by this setter, not by value, so
				// this setter must release it.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
				// The field must receive the handle before it is released. Deleting first would
				// pass a dead reference to SetStaticField.
				JNIEnv.SetStaticField (class_ref, ALL_TAGS_jfieldId, native_value);
				// Local references are a limited per-thread JNI resource, and without this delete
				// repeated sets would keep adding to them. The Java field holds its own reference
				// to the array, so it stays valid after this call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='ALL_EXIF_TAGS']"
		static IntPtr ALL_EXIF_TAGS_jfieldId;
		/// <summary>
		/// Follows the same pattern as AllTags but reads ALL_EXIF_TAGS, with its own cached ID,
		/// because a JNI field ID identifies exactly one field.
		/// </summary>
		[Register ("ALL_EXIF_TAGS")]
		public static unsafe global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> AllExifTags {
			get {
				if (ALL_EXIF_TAGS_jfieldId == IntPtr.Zero)
					ALL_EXIF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The element type comes from the generic argument, so each item in the returned
				// list is surfaced as a TagInfo.
				return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, ALL_EXIF_TAGS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Assigning this list replaces only the ALL_EXIF_TAGS field. AllTags is a separate
			// Java field and this setter leaves it unchanged.
			set {
				if (ALL_EXIF_TAGS_jfieldId == IntPtr.Zero)
					ALL_EXIF_TAGS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_EXIF_TAGS", "[Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ALL_EXIF_TAGS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_ACTIVE_AREA']"
		static IntPtr EXIF_TAG_ACTIVE_AREA_jfieldId;
		/// <summary>
		/// This is the first single-object tag property; every property after it repeats this shape
		/// with a different field name.
		/// </summary>
		[Register ("EXIF_TAG_ACTIVE_AREA")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagActiveArea {
			get {
				// The lookup signature here has no leading '[', because the Java field holds one
				// TagInfo rather than an array of them.
				if (EXIF_TAG_ACTIVE_AREA_jfieldId == IntPtr.Zero)
					EXIF_TAG_ACTIVE_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// __ret is a local reference returned by GetStaticObjectField.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId);
				// TransferLocalRef gives __ret to GetObject, which then owns it; deleting it here
				// as well would release the same reference twice. A null Java field comes back as
				// a zero handle, and GetObject turns that into null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The value is typed as TagInfo, which keeps what is stored consistent with the
			// field's declared Java type in the signature.
			set {
				if (EXIF_TAG_ACTIVE_AREA_jfieldId == IntPtr.Zero)
					EXIF_TAG_ACTIVE_AREA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ACTIVE_AREA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null value becomes IntPtr.Zero, which SetStaticField stores as Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ACTIVE_AREA_jfieldId, native_value);
				// The delete follows the store for the same reason as in the AllTags setter.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_AFCP_IPTC']"
		static IntPtr EXIF_TAG_AFCP_IPTC_jfieldId;
		/// <summary>
		/// Lookups happen per property. Reading ExifTagActiveArea and then this property does two
		/// lookups, while a second read of this property does none.
		/// </summary>
		[Register ("EXIF_TAG_AFCP_IPTC")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAfcpIptc {
			get {
				if (EXIF_TAG_AFCP_IPTC_jfieldId == IntPtr.Zero)
					EXIF_TAG_AFCP_IPTC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Two reads of this property are two separate field reads; if a set runs between
				// them, the second read returns the new TagInfo.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AFCP_IPTC_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_AFCP_IPTC_jfieldId == IntPtr.Zero)
					EXIF_TAG_AFCP_IPTC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AFCP_IPTC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_AFCP_IPTC_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_ALIAS_LAYER_METADATA']"
		static IntPtr EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId;
		/// <summary>
		/// The C# name is only a converted form of the registered Java name, and nothing in this
		/// code checks that the two agree.
		/// </summary>
		[Register ("EXIF_TAG_ALIAS_LAYER_METADATA")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAliasLayerMetadata {
			get {
				if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALIAS_LAYER_METADATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The setter changes only this static field. Any array that held the earlier
				// TagInfo, such as the one read through AllTags, still holds that earlier object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_ALPHA_BYTE_COUNT']"
		static IntPtr EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId;
		/// <summary>
		/// Getter and setter share EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId, so a set before any get
		/// still fills the cache for later gets.
		/// </summary>
		[Register ("EXIF_TAG_ALPHA_BYTE_COUNT")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaByteCount {
			get {
				if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == IntPtr.Zero)
					EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId);
				// GetObject is typed to TagInfo, so the Java field must hold a TagInfo or a
				// subtype, as the signature in the lookup declares.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId == IntPtr.Zero)
					EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_BYTE_COUNT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_ALPHA_DATA_DISCARD']"
		static IntPtr EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId;
		/// <summary>
		/// Nothing here locks; reads and writes of this field from several threads reach the Java
		/// field in whatever order they arrive.
		/// </summary>
		[Register ("EXIF_TAG_ALPHA_DATA_DISCARD")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaDataDiscard {
			get {
				if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == IntPtr.Zero)
					EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId == IntPtr.Zero)
					EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_DATA_DISCARD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId, native_value);
				// Because this call always follows SetStaticField, a failure that throws inside
				// SetStaticField skips it and leaves the local reference unreleased.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_ALPHA_OFFSET']"
		static IntPtr EXIF_TAG_ALPHA_OFFSET_jfieldId;
		/// <summary>
		/// Cached ID fields are never reset to zero after a successful lookup, so each property
		/// pays the lookup cost at most once per successful fetch.
		/// </summary>
		[Register ("EXIF_TAG_ALPHA_OFFSET")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAlphaOffset {
			get {
				if (EXIF_TAG_ALPHA_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_ALPHA_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ALPHA_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_ALPHA_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ALPHA_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ALPHA_OFFSET_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_ANALOG_BALANCE']"
		static IntPtr EXIF_TAG_ANALOG_BALANCE_jfieldId;
		/// <summary>
		/// When adding or renaming a tag, copy the whole block. Name string, cached ID field and
		/// signature must all refer to the same Java field.
		/// </summary>
		[Register ("EXIF_TAG_ANALOG_BALANCE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnalogBalance {
			get {
				if (EXIF_TAG_ANALOG_BALANCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_ANALOG_BALANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ANALOG_BALANCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_ANALOG_BALANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANALOG_BALANCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ANALOG_BALANCE_jfieldId, native_value);
				// Releasing only the local handle leaves the managed value object untouched, so
				// the caller can keep using it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_ANNOTATIONS']"
		static IntPtr EXIF_TAG_ANNOTATIONS_jfieldId;
		/// <summary>
		/// Like the others, this property reads the live Java field instead of a cached managed
		/// copy, so a change made from Java code is visible on the next get.
		/// </summary>
		[Register ("EXIF_TAG_ANNOTATIONS")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAnnotations {
			get {
				if (EXIF_TAG_ANNOTATIONS_jfieldId == IntPtr.Zero)
					EXIF_TAG_ANNOTATIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ANNOTATIONS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ANNOTATIONS_jfieldId == IntPtr.Zero)
					EXIF_TAG_ANNOTATIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANNOTATIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ANNOTATIONS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_ANTI_ALIAS_STRENGTH']"
		static IntPtr EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId;
		/// <summary>
		/// Only the ID is cached here; the TagInfo itself is fetched on every get.
		/// </summary>
		[Register ("EXIF_TAG_ANTI_ALIAS_STRENGTH")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAntiAliasStrength {
			get {
				if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ANTI_ALIAS_STRENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Passing the same TagInfo twice stores the same Java object twice, and the field
				// ends up unchanged.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_APERTURE_VALUE']"
		static IntPtr EXIF_TAG_APERTURE_VALUE_jfieldId;
		/// <summary>
		/// The getter's lookup, read and wrap sequence matches ExifTagActiveArea step for step.
		/// </summary>
		[Register ("EXIF_TAG_APERTURE_VALUE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApertureValue {
			get {
				if (EXIF_TAG_APERTURE_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_APERTURE_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_APERTURE_VALUE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_APPLICATION_NOTES']"
		static IntPtr EXIF_TAG_APPLICATION_NOTES_jfieldId;
		/// <summary>
		/// The field name string repeats in getter and setter; changing one without the other would
		/// make the two paths look up different fields.
		/// </summary>
		[Register ("EXIF_TAG_APPLICATION_NOTES")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagApplicationNotes {
			get {
				if (EXIF_TAG_APPLICATION_NOTES_jfieldId == IntPtr.Zero)
					EXIF_TAG_APPLICATION_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_APPLICATION_NOTES_jfieldId == IntPtr.Zero)
					EXIF_TAG_APPLICATION_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_APPLICATION_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_APPLICATION_NOTES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_ARTIST']"
		static IntPtr EXIF_TAG_ARTIST_jfieldId;
		/// <summary>
		/// Reading this property never touches the other tag properties or their cached IDs.
		/// </summary>
		[Register ("EXIF_TAG_ARTIST")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagArtist {
			get {
				if (EXIF_TAG_ARTIST_jfieldId == IntPtr.Zero)
					EXIF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ARTIST_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_ARTIST_jfieldId == IntPtr.Zero)
					EXIF_TAG_ARTIST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ARTIST", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// After this call, reads through ExifTagArtist return the new TagInfo, while
				// AllTags and AllExifTags keep whatever their arrays already held.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ARTIST_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_AS_SHOT_ICCPROFILE']"
		static IntPtr EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId;
		/// <summary>
		/// The Register name, the lookup name strings and the ID field name all spell ICCPROFILE
		/// the same way; only the C# property name changes its casing.
		/// </summary>
		[Register ("EXIF_TAG_AS_SHOT_ICCPROFILE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotIccprofile {
			get {
				if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_ICCPROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_AS_SHOT_NEUTRAL']"
		static IntPtr EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId;
		/// <summary>
		/// This block follows the same ownership rule as the others: the getter hands off its local
		/// reference, and the setter deletes its own.
		/// </summary>
		[Register ("EXIF_TAG_AS_SHOT_NEUTRAL")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotNeutral {
			get {
				if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId == IntPtr.Zero)
					EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_NEUTRAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX']"
		static IntPtr EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId;
		/// <summary>
		/// A missing Java field surfaces as an exception from GetStaticFieldID on first access, and
		/// the ID stays zero.
		/// </summary>
		[Register ("EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotPreProfileMatrix {
			get {
				if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_AS_SHOT_WHITE_XY']"
		static IntPtr EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId;
		/// <summary>
		/// The ID is fetched lazily, so nothing is looked up for this field until the first get or
		/// set of this property.
		/// </summary>
		[Register ("EXIF_TAG_AS_SHOT_WHITE_XY")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotWhiteXy {
			get {
				if (EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId == IntPtr.Zero)
					EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_WHITE_XY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId == IntPtr.Zero)
					EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_WHITE_XY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']/field[@name='EXIF_TAG_BACKGROUND_COLOR_INDICATOR']"
		static IntPtr EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId;
		/// <summary>
		/// This is the last tag property; its getter and setter follow the same shape as
		/// ExifTagActiveArea.
		/// </summary>
		[Register ("EXIF_TAG_BACKGROUND_COLOR_INDICATOR")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBackgroundColorIndicator {
			get {
				if (EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
					EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId, native_value);
				// Each set is finished once this delete runs, and nothing is left owned by the
				// setter.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
