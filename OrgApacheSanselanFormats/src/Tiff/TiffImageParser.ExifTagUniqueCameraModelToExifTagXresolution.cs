/*
 * Exposes static TagInfo fields of the Java class held in class_ref as C# static properties, one
 * per Java field named in each Register attribute. Every getter and setter first makes sure its
 * field ID is cached, resolving it by field name and JNI type descriptor on first use, and only
 * then reads or writes the field through JNIEnv. Two kinds of state are shared: class_ref, used by
 * every accessor here, and one _jfieldId cache per property, used by both its getter and its
 * setter, so whichever runs first does the lookup. The getter passes the local reference it
 * receives to the returned wrapper, while the setter creates its own local reference and deletes
 * it after writing.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']"
	public partial class TiffImageParser : global::Org.Apache.Sanselan.ImageParser {

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']"
		public static partial class InterfaceConsts {


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_UNIQUE_CAMERA_MODEL']"
			[Register ("EXIF_TAG_UNIQUE_CAMERA_MODEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUniqueCameraModel {
				// Reads the Java static field named in the Register attribute. The JNI lookup uses
				// only the string literal, so renaming the C# property has no effect on which
				// field is read, but changing the string changes the field looked up.
				get {
					// IntPtr.Zero means the ID is not yet resolved. On the first read this test is
					// true, GetStaticFieldID runs and its result is stored. On a second read the
					// test is false and control goes straight to GetStaticObjectField.
					if (EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNIQUE_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Yields a JNI local reference to the object the Java field holds at this
					// moment. Only the field ID is cached, never the value, so each read sees the
					// field's current contents.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId);
					// TransferLocalRef gives ownership of __ret to the wrapper machinery, which
					// releases the reference. That is why the getter has no DeleteLocalRef, unlike
					// the setter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes value into the Java static field, so later reads through this getter, or
				// by Java code reading the field, see the new object.
				set {
					// This check uses the same cache as the getter, so a set that happens before
					// any get still performs the one lookup, and the getter then reuses its
					// result.
					if (EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNIQUE_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates a JNI local reference to value's Java object. This code owns that
					// reference and must release it itself.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// After this call the Java field holds its own reference to the object, so the
					// local reference is no longer needed to keep the object alive.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId, __tmp);
					// Without this delete, every set would leave one more entry in the thread's
					// bounded local reference table. That table is cleared only when the enclosing
					// native frame returns, so repeated sets on a long-lived thread could exhaust
					// it.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_USER_COMMENT']"
			[Register ("EXIF_TAG_USER_COMMENT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUserComment {
				get {
					// The descriptor passed with the name is the JNI form of the TagInfo type: L,
					// then the package path with slashes, then a semicolon. A static field with
					// this name but a different declared type would not match.
					if (EXIF_TAG_USER_COMMENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_USER_COMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_USER_COMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_USER_COMMENT_jfieldId);
					// The type argument only decides which wrapper type the Java object is exposed
					// as. It does not change which Java field is read.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_USER_COMMENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_USER_COMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_USER_COMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// Order matters here. The handle from ToLocalJniHandle has to stay valid
					// through SetStaticField and may be deleted only after that call.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_USER_COMMENT_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_VERSION_YEAR']"
			[Register ("EXIF_TAG_VERSION_YEAR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagVersionYear {
				// Callers get a TagInfo wrapper, never a raw handle, so they have no JNI reference
				// to release.
				get {
					if (EXIF_TAG_VERSION_YEAR_jfieldId == IntPtr.Zero)
						EXIF_TAG_VERSION_YEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_VERSION_YEAR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Static field IDs belong to the class they were resolved against, so
					// class_ref must be the same class in the lookup and in this read. Both use
					// the one shared class_ref.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_VERSION_YEAR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_VERSION_YEAR_jfieldId == IntPtr.Zero)
						EXIF_TAG_VERSION_YEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_VERSION_YEAR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// SetStaticField stores the handle's object itself. If value wraps an object
					// that is also in another field, both fields then refer to that one object.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_VERSION_YEAR_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_WANG_ANNOTATION']"
			[Register ("EXIF_TAG_WANG_ANNOTATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWangAnnotation {
				get {
					// If no static field matches this name and descriptor, GetStaticFieldID raises
					// a Java NoSuchFieldError instead of returning an ID. The assignment is then
					// skipped, the cache stays Zero and the next access tries the lookup again.
					if (EXIF_TAG_WANG_ANNOTATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_WANG_ANNOTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WANG_ANNOTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WANG_ANNOTATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_WANG_ANNOTATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_WANG_ANNOTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WANG_ANNOTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// This writes through the same ID the getter reads with, so a value set here
					// is exactly what the next get of ExifTagWangAnnotation returns.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WANG_ANNOTATION_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_WHITE_BALANCE_1']"
			[Register ("EXIF_TAG_WHITE_BALANCE_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteBalance1 {
				get {
					if (EXIF_TAG_WHITE_BALANCE_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_BALANCE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The field is read again on every access. A change made by Java code between
					// two reads is therefore visible on the second one.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_BALANCE_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_WHITE_BALANCE_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_BALANCE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// The local reference from the line above is still live here and is released
					// right after, so each set leaves no local reference behind.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_BALANCE_1_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_WHITE_BALANCE_2']"
			[Register ("EXIF_TAG_WHITE_BALANCE_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteBalance2 {
				// Uses its own cache, separate from ExifTagWhiteBalance1, because field IDs are
				// per field. Reusing the other property's ID would read the wrong field.
				get {
					if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// Setting this field does not touch EXIF_TAG_WHITE_BALANCE_1. Each property
					// writes only the field its own ID was resolved for.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_WHITE_LEVEL']"
			[Register ("EXIF_TAG_WHITE_LEVEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteLevel {
				get {
					// A JNI field ID stays valid for as long as its class remains loaded. For that
					// reason the cache is filled once and never cleared.
					if (EXIF_TAG_WHITE_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_LEVEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_WHITE_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// The write goes through class_ref, the same class reference the lookup used,
					// so the ID and the class passed here always agree.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_LEVEL_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_WHITE_POINT']"
			[Register ("EXIF_TAG_WHITE_POINT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhitePoint {
				get {
					// The name string appears twice, here in the getter and again in the setter.
					// Both copies must name the same field, or the getter and setter would each
					// cache a different field's ID in the shared slot.
					if (EXIF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_POINT_jfieldId);
					// Ownership transfer means the returned object's lifetime no longer depends on
					// this method's local frame.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_POINT_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_WIDTH_RESOLUTION']"
			[Register ("EXIF_TAG_WIDTH_RESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWidthResolution {
				get {
					// Until the first access of either this getter or its setter, no JNI call is
					// made for this field. Merely loading the containing class triggers no lookup.
					if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// The ID here was resolved by the Zero check just above if nobody had resolved
					// it yet, so SetStaticField is never reached with an unresolved ID.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_XCLIP_PATH_UNITS']"
			[Register ("EXIF_TAG_XCLIP_PATH_UNITS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXclipPathUnits {
				get {
					// The cache test and the store are two separate steps. A lookup may run more
					// than once only while the cache is still Zero, and every such run resolves
					// the same field.
					if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
						EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == IntPtr.Zero)
						EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// The local reference created on the line above is the one passed here, and it
					// is deleted on the next line, never stored.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_XPAUTHOR']"
			[Register ("EXIF_TAG_XPAUTHOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpauthor {
				get {
					// Each property is independent. Resolving ExifTagXpauthor does nothing to the
					// caches of neighbouring properties such as ExifTagXpcomment, which are filled
					// only on their own first use.
					if (EXIF_TAG_XPAUTHOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPAUTHOR_jfieldId);
					// The returned wrapper is typed as TagInfo to match the descriptor used in the
					// lookup, so the declared Java type and the C# return type line up.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XPAUTHOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPAUTHOR_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_XPCOMMENT']"
			[Register ("EXIF_TAG_XPCOMMENT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpcomment {
				get {
					// Lookup cost is paid at most once per successful resolution. Later gets and
					// sets of ExifTagXpcomment make only the read or write call.
					if (EXIF_TAG_XPCOMMENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPCOMMENT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XPCOMMENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// SetStaticField changes state that the getter and any Java code observe. It
					// is the only step in this setter with an effect beyond this call.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPCOMMENT_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_XPKEYWORDS']"
			[Register ("EXIF_TAG_XPKEYWORDS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpkeywords {
				get {
					if (EXIF_TAG_XPKEYWORDS_jfieldId == IntPtr.Zero)
						EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField is used rather than a primitive getter because the
					// descriptor names an object type. A primitive accessor would not match this
					// field's type.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPKEYWORDS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XPKEYWORDS_jfieldId == IntPtr.Zero)
						EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// The local reference must still be live at this point. Deleting __tmp before
					// this line would pass a dead handle to JNI.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPKEYWORDS_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_XPOSITION']"
			[Register ("EXIF_TAG_XPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXposition {
				get {
					// Reads the cache and resolves it if needed, the same way as the getters
					// above, before the read on the line below.
					if (EXIF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
						EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPOSITION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
						EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// Replacing the field's object here changes what every later get of
					// ExifTagXposition returns, in C# and in Java alike.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPOSITION_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_XPSUBJECT']"
			[Register ("EXIF_TAG_XPSUBJECT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpsubject {
				get {
					if (EXIF_TAG_XPSUBJECT_jfieldId == IntPtr.Zero)
						EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This read follows the same path as the other getters: resolve the ID once,
					// read the field, then hand the reference to the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPSUBJECT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XPSUBJECT_jfieldId == IntPtr.Zero)
						EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// The value written is the Java object behind value, reached through the local
					// handle created just above.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPSUBJECT_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_XPTITLE']"
			[Register ("EXIF_TAG_XPTITLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXptitle {
				get {
					if (EXIF_TAG_XPTITLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each call yields a new local reference. Because TransferLocalRef passes it
					// on, calling this getter in a loop does not pile up local references.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPTITLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XPTITLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// This write goes through the ID shared with the getter above, the same one
					// that ExifTagXptitle's reads use.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPTITLE_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffImageParser']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_XRESOLUTION']"
			[Register ("EXIF_TAG_XRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXresolution {
				get {
					// This is the final property in this group. Its cache is separate from
					// ExifTagWidthResolution's, so each property resolves only its own field.
					if (EXIF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XRESOLUTION_jfieldId);
					// GetObject gives the caller a TagInfo wrapper. Ownership of __ret passes to
					// that wrapper and out of this method.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// The Java field holds its own reference to the object once this call returns,
					// so deleting __tmp next does not clear the field.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XRESOLUTION_jfieldId, __tmp);
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
		}
	}
}
