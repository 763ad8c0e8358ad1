/*
 * Reads and writes Java static fields that hold TagInfo objects, exposing each one as a C# static
 * property nested in TiffReader.InterfaceConsts. A property's getter and setter share one cached
 * JNI field ID. Whichever accessor runs first looks that ID up on class_ref by field name and type
 * signature, and later calls reuse it. Getters read the field's object reference and wrap it as a
 * managed TagInfo. Setters turn the managed value into a local JNI handle, store it in the Java
 * field, then release the handle. The only state kept here is the cached IDs; the values
 * themselves stay in the Java fields.
 */
using System;
using Android.Runtime;
using Java.IO;
using Java.Lang;
using Org.Apache.Sanselan;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Tiff;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffReader : Org.Apache.Sanselan.Common.BinaryFileParser {

		public static partial class InterfaceConsts {

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_FAX_PROFILE']"
			[Register ("EXIF_TAG_FAX_PROFILE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxProfile {
				// Getter: looks up the field ID on first use, reads the static field through JNI
				// and returns a managed TagInfo wrapper for the Java object stored there at that
				// moment.
				get {
					// IntPtr.Zero marks an ID not yet looked up, so the lookup by name runs once
					// per field rather than on every read. The check is not locked, so threads
					// arriving together may each do the lookup and store the result. A field's ID
					// does not change while its class stays loaded, so the repeated store writes
					// the same value.
					if (EXIF_TAG_FAX_PROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The ID must be resolved before this call because GetStaticObjectField needs
					// a valid ID for class_ref. The result is a JNI local reference to the TagInfo
					// the Java field holds right now.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FAX_PROFILE_jfieldId);
					// TransferLocalRef hands the local reference in __ret over to the wrapper
					// machinery, which takes charge of releasing it, so the getter does not delete
					// __ret itself.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter: replaces the object in the Java static field with the given TagInfo, so
				// any Java code that reads the field afterwards sees the new value.
				set {
					// Uses the same cached ID as the getter, so a set made before any get still
					// performs the one-time lookup, and a later get reuses it.
					if (EXIF_TAG_FAX_PROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converts the managed value into a new JNI local reference that
					// SetStaticField can accept. This handle belongs to the setter for the rest of
					// the call.
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					// After the store, the Java field keeps the object reachable by itself,
					// independent of the local handle created above.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_FAX_PROFILE_jfieldId, __arg0);
					// The handle is freed only after the store, because freeing it first would
					// pass SetStaticField a dead reference. Freeing it at all keeps repeated sets
					// within one native frame from piling up entries in JNI's limited local
					// reference table.
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_EXIF_VERSION']"
			[Register ("EXIF_TAG_EXIF_VERSION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifVersion {
				// Follows the same pattern with its own cached ID, so resolving one property's
				// field never fills in another's. Each property must name its own field in the
				// lookup.
				get {
					if (EXIF_TAG_EXIF_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The property keeps no managed copy of the value, so a change made from Java
					// shows up on the next get.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The field name and the signature string must match the Java declaration exactly.
				// A mismatch surfaces only when this accessor first runs, because nothing looks
				// the ID up earlier.
				set {
					if (EXIF_TAG_EXIF_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXIF_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_VERSION_jfieldId, __arg0);
					// Releases the temporary handle for this value; the stored reference in the
					// Java field is unaffected.
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_EXIF_OFFSET']"
			[Register ("EXIF_TAG_EXIF_OFFSET")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifOffset {
				// Read path: cached ID check, JNI read of the object reference, then wrapping with
				// ownership of the local reference handed over.
				get {
					if (EXIF_TAG_EXIF_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The store goes straight to the Java class, so assigning here changes the value
				// seen by every reader of that static field, not only by this property.
				set {
					if (EXIF_TAG_EXIF_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXIF_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_OFFSET_jfieldId, __arg0);
					// Deleted after SetStaticField for the same reason as in the other setters:
					// the call must still see a live handle.
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_EXIF_IMAGE_WIDTH']"
			[Register ("EXIF_TAG_EXIF_IMAGE_WIDTH")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageWidth {
				// Getter for this field; its ID cache is filled independently of the other
				// properties, so the first read of each field does its own lookup.
				get {
					if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter repeats the getter's lookup check so either accessor can run first.
				// It then converts, stores and frees, in that order.
				set {
					if (EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId, __arg0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_EXIF_IMAGE_LENGTH']"
			[Register ("EXIF_TAG_EXIF_IMAGE_LENGTH")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExifImageLength {
				// Each call makes a JNI round trip to read the field, so callers reading it in a
				// tight loop pay that cost every time; no managed cache of the value exists.
				get {
					if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the given TagInfo into the Java static field; the managed value passed in
				// remains usable after the call.
				set {
					if (EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXIF_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId, __arg0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_DOCUMENT_NAME']"
			[Register ("EXIF_TAG_DOCUMENT_NAME")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDocumentName {
				// Reads the field through the cached ID; until the first access, the ID field
				// stays IntPtr.Zero.
				get {
					if (EXIF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Returns a local reference that is valid only until it is handed to GetObject
					// on the next line.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter with the usual sequence: lookup if needed, create a local handle, store
				// it, delete the handle.
				set {
					if (EXIF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOCUMENT_NAME_jfieldId, __arg0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_EXPOSURE']"
			[Register ("EXIF_TAG_EXPOSURE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposure {
				// Same read path; the signature names the TagInfo class in JNI form, with slashes
				// as separators and a leading L and trailing semicolon marking an object type.
				get {
					if (EXIF_TAG_EXPOSURE_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter's lookup uses the same name and signature strings as the getter. Both
				// must change together if the Java field is renamed or retyped.
				set {
					if (EXIF_TAG_EXPOSURE_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_jfieldId, __arg0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_EXPOSURE_INDEX']"
			[Register ("EXIF_TAG_EXPOSURE_INDEX")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndex {
				// Getter for this field; it shares only class_ref with the other properties and
				// keeps a separate ID cache.
				get {
					if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes through JNI; the local handle from ToLocalJniHandle is released right
				// after the store.
				set {
					if (EXIF_TAG_EXPOSURE_INDEX_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_jfieldId, __arg0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD']"
			[Register ("EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureIndexExifIfd {
				// Reads the current object in this Java field; two gets with no set between them
				// read the same Java field, and the wrapper is built anew from a fresh local
				// reference on each call.
				get {
					if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter; the one-time ID lookup is shared with the getter above through the same
				// cache field.
				set {
					if (EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId, __arg0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_EXPOSURE_MODE']"
			[Register ("EXIF_TAG_EXPOSURE_MODE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureMode {
				// Lazily resolves and caches the ID, then reads and wraps the field value with
				// ownership of the local reference handed over.
				get {
					if (EXIF_TAG_EXPOSURE_MODE_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the Java field's object; the order of store then DeleteLocalRef keeps
				// the handle valid for the store.
				set {
					if (EXIF_TAG_EXPOSURE_MODE_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId, __arg0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_EXPOSURE_PROGRAM']"
			[Register ("EXIF_TAG_EXPOSURE_PROGRAM")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureProgram {
				// Getter following the shared pattern, with a separate cached ID for this field.
				get {
					if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter; converting with ToLocalJniHandle gives SetStaticField a handle that
				// lives only until the delete below.
				set {
					if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId, __arg0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_EXPOSURE_COMPENSATION']"
			[Register ("EXIF_TAG_EXPOSURE_COMPENSATION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureCompensation {
				// Reads this field through JNI each time; nothing on the managed side remembers
				// the last value returned.
				get {
					if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes this field; after the call, later gets from either C# or Java see the
				// assigned TagInfo.
				set {
					if (EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_COMPENSATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId, __arg0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_EXTRA_SAMPLES']"
			[Register ("EXIF_TAG_EXTRA_SAMPLES")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExtraSamples {
				// Same getter shape: the zero check guards the lookup, and TransferLocalRef moves
				// cleanup of the returned reference into the wrapper.
				get {
					if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter; the cache check here and in the getter both read and write the same ID
				// field.
				set {
					if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId, __arg0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_EXPOSURE_TIME']"
			[Register ("EXIF_TAG_EXPOSURE_TIME")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureTime {
				// Getter; the lookup string is the Java field name as registered on the property,
				// and the ID is cached after the first success.
				get {
					if (EXIF_TAG_EXPOSURE_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter that stores the value in the Java field and then drops its temporary
				// local handle.
				set {
					if (EXIF_TAG_EXPOSURE_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_EXPOSURE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId, __arg0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_DNG_PRIVATE_DATA']"
			[Register ("EXIF_TAG_DNG_PRIVATE_DATA")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngPrivateData {
				// Reads this field's current object and wraps it; the getter itself deletes no
				// reference, since ownership passes with TransferLocalRef.
				get {
					if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter; the value goes into the Java static field, so the managed argument needs
				// no lifetime beyond this call.
				set {
					if (EXIF_TAG_DNG_PRIVATE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_PRIVATE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_PRIVATE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_PRIVATE_DATA_jfieldId, __arg0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_DOT_RANGE']"
			[Register ("EXIF_TAG_DOT_RANGE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDotRange {
				// Getter using its own cached ID; reading it does not resolve the IDs of
				// neighbouring properties.
				get {
					if (EXIF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter; the same lookup, conversion, store and delete steps as the other
				// setters, applied to this field.
				set {
					if (EXIF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_DOT_RANGE_jfieldId, __arg0);
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/field[@name='EXIF_TAG_DNG_VERSION']"
			[Register ("EXIF_TAG_DNG_VERSION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagDngVersion {
				// Getter for the last field here; like the others, it resolves the ID once, reads
				// the object reference and returns a wrapper whose local reference ownership was
				// handed over.
				get {
					if (EXIF_TAG_DNG_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The ID used here was resolved on this call or cached by an earlier get or
					// set of the same property.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for this field. It writes straight into the Java class, so the new
				// TagInfo replaces the previous one for all readers.
				set {
					if (EXIF_TAG_DNG_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_DNG_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_DNG_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_DNG_VERSION_jfieldId, __arg0);
					// Frees the local handle once the Java field holds its own reference, keeping
					// the local reference table from growing across repeated sets.
					JNIEnv.DeleteLocalRef (__arg0);
				}
			}
		}
	}
}
