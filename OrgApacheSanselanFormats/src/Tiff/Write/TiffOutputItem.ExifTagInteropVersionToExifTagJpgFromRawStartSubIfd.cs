/*
 * Exposes Java static fields of the TiffOutputItem class, each holding a TagInfo, as static C#
 * properties on the nested InterfaceConsts class. Each getter resolves the JNI field ID by name
 * and type descriptor if it is not yet cached, reads the object reference from the Java class, and
 * wraps it as a managed TagInfo. Each setter resolves the same ID, turns the managed value into a
 * local JNI handle, stores it in the field, and then frees that handle. Each property shares only
 * class_ref with the rest and keeps its own cached field ID, which its getter and setter share. No
 * order of calls is required, because whichever accessor runs first fills the cache.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/write/TiffOutputItem", DoNotGenerateAcw=true)]
	public abstract partial class TiffOutputItem : global::Java.Lang.Object {

		public static partial class InterfaceConsts {

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_INTEROP_VERSION</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_INTEROP_VERSION']"
			[Register ("EXIF_TAG_INTEROP_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropVersion {
				// Reads the Java static field on every call rather than keeping the TagInfo, so
				// the result reflects whatever the field holds on the Java side at that moment.
				get {
					// The field ID is looked up only while the cache still holds IntPtr.Zero. For
					// example, the first get finds zero, resolves the ID and stores it, and every
					// later get or set skips the lookup. A resolved ID is never zero, so zero
					// works as the "not yet resolved" marker.
					if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a new local reference, which must be released
					// or handed on before the native frame's limited local reference table fills
					// up.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId);
					// TransferLocalRef hands that local reference to GetObject, which then takes
					// charge of freeing it; deleting __ret here as well would release it twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the Java peer of the given managed TagInfo into the static field, reusing
				// the same cached ID as the getter above.
				set {
					if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// JNI calls work on references rather than managed objects, so the value is
					// first turned into a local JNI handle that SetStaticField can accept.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId, __tmp
						);
					// Once set, the static field holds its own reference, so the local handle can
					// be freed at once; skipping this would use up one local reference slot on
					// every set.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_IPTC_NAA</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_IPTC_NAA']"
			[Register ("EXIF_TAG_IPTC_NAA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIptcNaa {
				// Follows the same three steps as the getter above: resolve the ID if needed,
				// fetch the reference, and wrap it.
				get {
					// A JNI field ID stays valid while its class stays loaded, so resolving it
					// once and caching it avoids a name lookup on every access.
					if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The cached ID is passed together with class_ref; an ID belongs to the class
					// it was resolved against, so both must name the same class.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_IPTC_NAA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// __tmp lives only for this call; it is created here and released two lines
					// below, whatever value is passed in.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_IPTC_NAA_jfieldId, __tmp);
					// Frees the local handle after the store, because the field now keeps the
					// reference and the handle is no longer needed.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_ISO</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_ISO']"
			[Register ("EXIF_TAG_ISO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIso {
				// Each get makes a JNI round trip, so code that reads this tag many times in a
				// loop pays that cost on every read.
				get {
					// The getter and setter share this one cache, so it does not matter which of
					// them runs first.
					if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
						EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_ISO_jfieldId);
					// The wrapper is built as TagInfo, matching the type descriptor used when the
					// ID was resolved; the two must agree.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
						EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					// Stores through the cached ID into the field on class_ref, the same field the
					// getter reads back.
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_ISO_jfieldId, __tmp);
					// Releasing here keeps repeated sets from the same native frame from piling up
					// local references.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_IT8HEADER</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_IT8HEADER']"
			[Register ("EXIF_TAG_IT8HEADER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIt8header {
				get {
					// The name literal must match the Java field name exactly, including case. A
					// mismatch is not caught at build time and only shows up the first time this
					// accessor runs.
					if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_IT8HEADER_jfieldId);
					// Passing TransferLocalRef rather than a borrowing option means this getter
					// does no cleanup of its own for __ret.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle is needed only for the duration of the store below.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_IT8HEADER_jfieldId, __tmp);
					// Must come after SetStaticField; freeing the handle first would hand JNI a
					// dead reference.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_JPEGACTABLES</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_JPEGACTABLES']"
			[Register ("EXIF_TAG_JPEGACTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegactables {
				get {
					// The descriptor is JNI notation for an object field of the given class: an L
					// prefix, a slash-separated class path and a trailing semicolon. It must agree
					// with the Java declaration or the lookup fails.
					if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads through the cached ID, so after the first access no string comparison
					// takes place.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_JPEGACTABLES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converts the managed value to a local reference before the store, as every
					// setter in this class does.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_JPEGACTABLES_jfieldId, __tmp
						);
					// Balances the ToLocalJniHandle call above, so each set leaves the local
					// reference count where it started.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_JPEGDCTABLES</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_JPEGDCTABLES']"
			[Register ("EXIF_TAG_JPEGDCTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegdctables {
				get {
					// If two threads reach this check together, both may look up the ID; each gets
					// the same ID for the same field, and either store leaves a valid value.
					if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId);
					// The returned object is a managed wrapper around the Java reference; the
					// TagInfo data itself stays on the Java side.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A fresh local handle is made on each set rather than cached, since local
					// references are valid only within the current native frame.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId, __tmp
						);
					// Removing this line would leak one local reference per call until the frame
					// ends.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_JPEGLOSSLESS_PREDICTORS</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_JPEGLOSSLESS_PREDICTORS']"
			[Register ("EXIF_TAG_JPEGLOSSLESS_PREDICTORS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpeglosslessPredictors {
				get {
					// The lookup strings are repeated in both accessors, so a rename must change
					// both copies, or the getter and setter could resolve different fields.
					if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Returns the raw JNI reference as an IntPtr; it means nothing to managed code
					// until it is wrapped below.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId);
					// Wrapping with TransferLocalRef makes GetObject responsible for the local
					// reference, so nothing below needs to free it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle passed to the store comes from the managed value given to the
					// setter.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId
						, __tmp);
					// Freed right after the store, since the Java field now keeps the reference on
					// its own.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_JPEGPOINT_TRANSFORMS</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_JPEGPOINT_TRANSFORMS']"
			[Register ("EXIF_TAG_JPEGPOINT_TRANSFORMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegpointTransforms {
				get {
					// The cache check runs before any JNI access, so the cached ID must be filled
					// before it is used below.
					if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Uses class_ref for both the ID lookup and the read, which ties the ID to the
					// class it is read from.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle is called once per set, and its result is released at the
					// end of this block.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId
						, __tmp);
					// Keeps the local reference table from growing when this property is set many
					// times within one native call.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_JPEGPROC</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_JPEGPROC']"
			[Register ("EXIF_TAG_JPEGPROC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegproc {
				get {
					// Resolves the ID lazily, so the first access pays for the lookup and later
					// ones do not.
					if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_JPEGPROC_jfieldId);
					// Builds the managed TagInfo from the reference read above and hands ownership
					// of that local reference to GetObject.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter takes any managed TagInfo value and sends its Java reference
					// through this handle.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_JPEGPROC_jfieldId, __tmp);
					// Each set creates exactly one local handle and frees it here, so repeated
					// sets do not pile up.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_JPEGQTABLES</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_JPEGQTABLES']"
			[Register ("EXIF_TAG_JPEGQTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegqtables {
				get {
					// Same lazy lookup as the other properties, keyed only by this field's name
					// and its TagInfo descriptor.
					if (EXIF_TAG_JPEGQTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGQTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGQTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_JPEGQTABLES_jfieldId);
					// The local reference from the read is owned by GetObject from here on, so
					// __ret must not be used after this line.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGQTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGQTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGQTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is local to the current JNI frame and is not kept beyond this
					// call.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_JPEGQTABLES_jfieldId, __tmp);
					// Frees the handle only after the store has completed.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_JPEGRESTART_INTERVAL</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_JPEGRESTART_INTERVAL']"
			[Register ("EXIF_TAG_JPEGRESTART_INTERVAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegrestartInterval {
				get {
					// The cached ID is reused by the setter below, so either accessor can be the
					// one that fills it.
					if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId);
					// Passing any other ownership value here would leave the local reference from
					// the read for this getter to free.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converts the value to a local handle so the store below can pass a JNI
					// reference.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId
						, __tmp);
					// Paired with ToLocalJniHandle above; each set frees the handle it made.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_JPEGTABLES</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_JPEGTABLES']"
			[Register ("EXIF_TAG_JPEGTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegtables {
				get {
					// The name and descriptor strings here are the only link to the Java field, so
					// they must stay in step with the Java declaration.
					if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_JPEGTABLES_jfieldId);
					// Wraps the reference read through the cached ID and transfers its ownership
					// to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates the one local handle this set needs; it is released two lines below.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_JPEGTABLES_jfieldId, __tmp);
					// Keeps the local reference count level from one set to the next.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthIfd2 {
				get {
					// A failed lookup leaves the cache at IntPtr.Zero, so the next access tries
					// the lookup again rather than using a bad ID.
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId);
					// GetObject is given the reference together with TransferLocalRef, so the
					// wrapper step is also the point where the local reference is released.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The value's Java reference is carried to JNI through this short-lived local
					// handle.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId
						, __tmp);
					// Deleting the handle does not clear the field, since the field keeps its own
					// reference to the object.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd {
				get {
					// The ID is resolved against class_ref, so this property depends on that class
					// reference being valid first.
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId);
					// Builds the managed TagInfo and ends this getter's hold on the local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle made here is used only in the store below.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId
						, __tmp);
					// Released so that repeated sets within one native frame do not exhaust local
					// references.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd2 {
				get {
					// The name literal ends in SUB_IFD2 and differs from the neighbouring
					// properties in only a few characters, so copying one of them by mistake would
					// bind the wrong field.
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId);
					// Ownership of __ret passes to GetObject here, so this getter never frees it
					// itself.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter follows the same steps as every other property: lazy ID, local
					// handle, store, release.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId
						, __tmp);
					// Frees the handle once the field holds the reference.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_JPG_FROM_RAW_START_IFD2</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_JPG_FROM_RAW_START_IFD2']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_START_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartIfd2 {
				get {
					// Checks the per-property cache before looking the field up by name and
					// descriptor.
					if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId);
					// Converts the raw reference into a TagInfo wrapper and passes on
					// responsibility for the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle made here is used once by SetStaticField and then freed.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId
						, __tmp);
					// Matches the ToLocalJniHandle call above, leaving no local reference behind
					// after the set.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}

			/// <summary>
			/// <para>Public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD</para>
			/// </summary>
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD']"
			[Register ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartSubIfd {
				get {
					// Shared by the getter and setter below; whichever runs first resolves the ID,
					// and the other reuses it.
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId);
					// Reads the current field value through the cached ID, then wraps it with
					// TransferLocalRef so the wrapper owns the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Makes a local JNI handle for the value, which the store below needs as its
					// argument.
					IntPtr __tmp = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId
						, __tmp);
					// Frees the handle after the store; the field keeps its own reference, so the
					// stored value stays in place.
					JNIEnv.DeleteLocalRef (__tmp);
				}
			}
		}
	}
}
