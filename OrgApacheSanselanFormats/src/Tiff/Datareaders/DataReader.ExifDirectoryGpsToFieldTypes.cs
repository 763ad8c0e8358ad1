/*
 * Exposes the static fields of the Java DataReader class to C# as read-write static properties,
 * sixteen typed as TiffDirectoryConstantsExifDirectoryType and one as a list of FieldType. Every
 * property follows one pattern: resolve the JNI field ID on first use and cache it, then read or
 * write the field against DataReader.class_ref. Getters fetch the current Java object on every
 * call and wrap it, so there is no managed copy of the field to keep in sync. Setters turn the
 * managed value into a JNI local reference, store it, and release that reference. Getters and
 * setters of one field share its cached ID, so either may run first.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders
{
	public abstract partial class DataReader : global::Java.Lang.Object {

		public static partial class InterfaceConsts {

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='EXIF_DIRECTORY_GPS']"
			[Register ("EXIF_DIRECTORY_GPS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryGps {
				// Reads the Java static field on every call rather than keeping the wrapper, so a
				// value written from Java or through the setter is seen by the next read.
				get {
					// A zero ID means the field has not been resolved yet. The first call looks it
					// up by name and signature, and later calls skip the lookup. A JNI field ID
					// stays valid while the class is loaded, so caching it is sound. Two threads
					// racing here both resolve the same field.
					if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// Holds the raw JNI local reference that comes back from the field read.
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					// Returns a local reference to the object that the Java field holds at this
					// moment.
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_DIRECTORY_GPS_jfieldId);
					// TransferLocalRef hands the local reference to the wrapper lookup, which
					// takes ownership of it. That is why this getter has no DeleteLocalRef, while
					// the setter below frees its own handle.
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					// __is and __retval always hold the same wrapper, and the value is returned as
					// it is.
					__retval = __is;
					return __retval;
				}
				// Replaces the Java static field itself, so every Java and managed reader of
				// DataReader sees the new object afterwards. Nothing here checks which value is
				// stored.
				set {
					// The setter shares the getter's cached ID, so whichever of the two runs first
					// resolves the field for both.
					if (EXIF_DIRECTORY_GPS_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_GPS_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_GPS", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// Creates a fresh local reference for the managed wrapper so it can be passed
					// across JNI.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// After this store the Java field holds its own reference to the object,
					// independent of the local handle.
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_DIRECTORY_GPS_jfieldId, native_value);
					// Frees the local reference right away. Without this, repeated sets would pile
					// up local references until the native frame returned, and the local reference
					// table has a limited capacity.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='EXIF_DIRECTORY_IFD0']"
			[Register ("EXIF_DIRECTORY_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd0 {
				// Same read path as ExifDirectoryGps, keyed on its own cached ID and the field
				// name EXIF_DIRECTORY_IFD0.
				get {
					// The signature string must match the Java field's declared type exactly, or
					// the lookup fails instead of returning an ID. The '$' marks ExifDirectoryType
					// as nested inside TiffDirectoryConstants.
					if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					// The field is resolved on DataReader.class_ref, the same class handle that
					// every property in this block uses.
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_DIRECTORY_IFD0_jfieldId);
					// The JNI object is wrapped as a TiffDirectoryConstantsExifDirectoryType, the
					// property's declared type.
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Writes EXIF_DIRECTORY_IFD0 using the same local-reference lifecycle as the other
				// setters: create the handle, store it, then delete it.
				set {
					if (EXIF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The field name and signature were fixed when the ID was resolved, so this
					// store goes only to EXIF_DIRECTORY_IFD0.
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_DIRECTORY_IFD0_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='EXIF_DIRECTORY_IFD1']"
			[Register ("EXIF_DIRECTORY_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd1 {
				// Reads EXIF_DIRECTORY_IFD1 and follows the shared pattern: resolve the ID once,
				// fetch the field, wrap it.
				get {
					// The cached ID is a per-field static, so resolving IFD1 does nothing for the
					// other properties; each one pays for its own first lookup.
					if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_DIRECTORY_IFD1_jfieldId);
					// Ownership of native__is passes to the wrapper lookup here, so the handle
					// must not be used or deleted after this line.
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Assigning this property changes the shared Java state seen by DataReader's own
				// code as well, not just managed callers.
				set {
					if (EXIF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_DIRECTORY_IFD1_jfieldId, native_value);
					// Deleted after the store, so the local handle lives only for this single
					// call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='EXIF_DIRECTORY_IFD2']"
			[Register ("EXIF_DIRECTORY_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd2 {
				// Getter for EXIF_DIRECTORY_IFD2. It hits JNI on each access, so a caller that
				// reads it in a loop may want to keep the returned wrapper.
				get {
					// First-use resolution works like this: the ID starts at zero, the first
					// access sets it, and later accesses take the fast path.
					if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_DIRECTORY_IFD2_jfieldId);
					// Turns the JNI handle into a managed wrapper of the property's type.
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Setter for EXIF_DIRECTORY_IFD2, using the same three steps: make a local handle,
				// set the field, free the handle.
				set {
					if (EXIF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The field takes the object that value refers to. The property keeps no
					// managed state of its own.
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_DIRECTORY_IFD2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='EXIF_DIRECTORY_IFD3']"
			[Register ("EXIF_DIRECTORY_IFD3")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryIfd3 {
				// Getter for EXIF_DIRECTORY_IFD3. It differs from the properties above only in its
				// field name and cached ID.
				get {
					if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					// Reads from the class, not from an instance, because the Java member is
					// static.
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_DIRECTORY_IFD3_jfieldId);
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Setter for EXIF_DIRECTORY_IFD3. Its order matters: the ID must be resolved
				// before SetStaticField uses it.
				set {
					if (EXIF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_DIRECTORY_IFD3_jfieldId, native_value);
					// Frees only the local handle. The object stays reachable through the Java
					// static field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='EXIF_DIRECTORY_INTEROP_IFD']"
			[Register ("EXIF_DIRECTORY_INTEROP_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryInteropIfd {
				// Getter for EXIF_DIRECTORY_INTEROP_IFD, using the same lookup-and-wrap sequence.
				get {
					// The name string here must equal the Java field name character for character.
					// The managed property name plays no part in the lookup.
					if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId);
					// The wrapper lookup receives and disposes of the local reference taken by the
					// line above.
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Setter for EXIF_DIRECTORY_INTEROP_IFD.
				set {
					if (EXIF_DIRECTORY_INTEROP_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_INTEROP_IFD_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_INTEROP_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_DIRECTORY_INTEROP_IFD_jfieldId, native_value);
					// Each set creates exactly one local reference and deletes it, so the net
					// local-reference count stays unchanged.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='EXIF_DIRECTORY_MAKER_NOTES']"
			[Register ("EXIF_DIRECTORY_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryMakerNotes {
				// Getter for EXIF_DIRECTORY_MAKER_NOTES. Like the others, it returns whatever
				// object the Java field currently holds.
				get {
					if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId);
					// Wraps the object returned by the read above. If the field held no object,
					// there is nothing to wrap.
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Setter for EXIF_DIRECTORY_MAKER_NOTES.
				set {
					if (EXIF_DIRECTORY_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					// Local references are valid only on the calling thread, which is why create,
					// store and delete all happen within this one call.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_DIRECTORY_MAKER_NOTES_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='EXIF_DIRECTORY_SUB_IFD']"
			[Register ("EXIF_DIRECTORY_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd {
				// Getter for EXIF_DIRECTORY_SUB_IFD, following the same caching and wrapping
				// steps.
				get {
					if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					// Uses the ID cached in EXIF_DIRECTORY_SUB_IFD_jfieldId. Passing another
					// property's ID here would read a different field.
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId);
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Setter for EXIF_DIRECTORY_SUB_IFD.
				set {
					if (EXIF_DIRECTORY_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_DIRECTORY_SUB_IFD_jfieldId, native_value);
					// Released once the Java field holds the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='EXIF_DIRECTORY_SUB_IFD1']"
			[Register ("EXIF_DIRECTORY_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd1 {
				// Getter for EXIF_DIRECTORY_SUB_IFD1. Its name differs from EXIF_DIRECTORY_SUB_IFD
				// only by the trailing digit, so each keeps a separate cached ID.
				get {
					if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					// Reads the Java static field and gets back a local reference.
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId);
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Setter for EXIF_DIRECTORY_SUB_IFD1.
				set {
					if (EXIF_DIRECTORY_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_DIRECTORY_SUB_IFD1_jfieldId, native_value);
					// Deletes the local handle created two lines earlier.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='EXIF_DIRECTORY_SUB_IFD2']"
			[Register ("EXIF_DIRECTORY_SUB_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectorySubIfd2 {
				// Getter for EXIF_DIRECTORY_SUB_IFD2.
				get {
					if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId);
					// Ownership of the handle passes to the wrapper lookup.
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Setter for EXIF_DIRECTORY_SUB_IFD2.
				set {
					if (EXIF_DIRECTORY_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_DIRECTORY_SUB_IFD2_jfieldId, native_value);
					// The local handle is freed, and the stored object is kept by the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='EXIF_DIRECTORY_UNKNOWN']"
			[Register ("EXIF_DIRECTORY_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType ExifDirectoryUnknown {
				// Getter for EXIF_DIRECTORY_UNKNOWN, working the same way as the directory getters
				// above.
				get {
					if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					// Reads the current object from the field on each access.
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId);
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Setter for EXIF_DIRECTORY_UNKNOWN.
				set {
					if (EXIF_DIRECTORY_UNKNOWN_jfieldId == IntPtr.Zero)
						EXIF_DIRECTORY_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "EXIF_DIRECTORY_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, EXIF_DIRECTORY_UNKNOWN_jfieldId, native_value);
					// Frees the temporary handle after the store.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='TIFF_DIRECTORY_IFD0']"
			[Register ("TIFF_DIRECTORY_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd0 {
				// Getter for TIFF_DIRECTORY_IFD0. It is a separate Java field from
				// EXIF_DIRECTORY_IFD0 with its own cached ID, although both have the same declared
				// type.
				get {
					if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					// Reads TIFF_DIRECTORY_IFD0 through its own ID.
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, TIFF_DIRECTORY_IFD0_jfieldId);
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Setter for TIFF_DIRECTORY_IFD0. Writing it leaves EXIF_DIRECTORY_IFD0 untouched,
				// since each is a distinct Java field.
				set {
					if (TIFF_DIRECTORY_IFD0_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD0_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "TIFF_DIRECTORY_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, TIFF_DIRECTORY_IFD0_jfieldId, native_value);
					// Releases the local reference once the store is done.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='TIFF_DIRECTORY_IFD1']"
			[Register ("TIFF_DIRECTORY_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd1 {
				// Getter for TIFF_DIRECTORY_IFD1.
				get {
					if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, TIFF_DIRECTORY_IFD1_jfieldId);
					// The wrapper lookup takes over and releases the local reference.
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Setter for TIFF_DIRECTORY_IFD1.
				set {
					if (TIFF_DIRECTORY_IFD1_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD1_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "TIFF_DIRECTORY_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, TIFF_DIRECTORY_IFD1_jfieldId, native_value);
					// Frees the temporary handle.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='TIFF_DIRECTORY_IFD2']"
			[Register ("TIFF_DIRECTORY_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd2 {
				// Getter for TIFF_DIRECTORY_IFD2.
				get {
					if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					// Reads the field through its cached ID.
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, TIFF_DIRECTORY_IFD2_jfieldId);
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Setter for TIFF_DIRECTORY_IFD2.
				set {
					if (TIFF_DIRECTORY_IFD2_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD2_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "TIFF_DIRECTORY_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, TIFF_DIRECTORY_IFD2_jfieldId, native_value);
					// Releases the local handle after the store.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='TIFF_DIRECTORY_IFD3']"
			[Register ("TIFF_DIRECTORY_IFD3")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryIfd3 {
				// Getter for TIFF_DIRECTORY_IFD3.
				get {
					if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					// Fetches the field's current object as a local reference.
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, TIFF_DIRECTORY_IFD3_jfieldId);
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Setter for TIFF_DIRECTORY_IFD3.
				set {
					if (TIFF_DIRECTORY_IFD3_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_IFD3_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "TIFF_DIRECTORY_IFD3", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, TIFF_DIRECTORY_IFD3_jfieldId, native_value);
					// Frees the local handle.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='TIFF_DIRECTORY_ROOT']"
			[Register ("TIFF_DIRECTORY_ROOT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType TiffDirectoryRoot {
				// Getter for TIFF_DIRECTORY_ROOT, the last of the sixteen directory-type
				// properties.
				get {
					if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native__is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __is;
					global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType __retval;
					// Reads TIFF_DIRECTORY_ROOT through its cached ID.
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, TIFF_DIRECTORY_ROOT_jfieldId);
					__is = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType> (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Setter for TIFF_DIRECTORY_ROOT.
				set {
					if (TIFF_DIRECTORY_ROOT_jfieldId == IntPtr.Zero)
						TIFF_DIRECTORY_ROOT_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "TIFF_DIRECTORY_ROOT", "Lorg/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, TIFF_DIRECTORY_ROOT_jfieldId, native_value);
					// Releases the local handle after the store.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/static_field[@name='FIELD_TYPES']"
			[Register ("FIELD_TYPES")]
			public static IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> FieldTypes {
				// Returns the Java FieldType array as an IList. It goes through the array helpers
				// instead of GetObject because the field holds an array, not a single object.
				get {
					if (FIELD_TYPES_jfieldId == IntPtr.Zero)
						FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					IntPtr native__is;
					IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> __is;
					IList<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> __retval;
					// Yields a local reference to the Java array object, not to its elements.
					native__is = JNIEnv.GetStaticObjectField (DataReader.class_ref, FIELD_TYPES_jfieldId);
					// FromJniHandle takes ownership of the array reference through
					// TransferLocalRef and presents it to managed code as an IList of FieldType.
					__is = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.FromJniHandle (native__is, JniHandleOwnership.TransferLocalRef);
					__retval = __is;
					return __retval;
				}
				// Stores a new array into FIELD_TYPES. Nothing here checks how long the list is or
				// which elements it holds.
				set {
					if (FIELD_TYPES_jfieldId == IntPtr.Zero)
						FIELD_TYPES_jfieldId = JNIEnv.GetStaticFieldID (DataReader.class_ref, "FIELD_TYPES", "[Lorg/apache/sanselan/formats/tiff/fieldtypes/FieldType;");
					// Converts the managed list into a local reference to a Java FieldType array,
					// matching the field's array signature.
					IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (DataReader.class_ref, FIELD_TYPES_jfieldId, native_value);
					// As with the single-object setters, the local reference is freed once the
					// Java field holds the array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
