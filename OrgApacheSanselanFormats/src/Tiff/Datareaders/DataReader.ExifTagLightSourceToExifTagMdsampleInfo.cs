/*
 * Exposes eighteen static TagInfo fields of the Java DataReader class, from EXIF_TAG_LIGHT_SOURCE
 * through EXIF_TAG_MDSAMPLE_INFO, as static C# properties that read and write those fields through
 * JNI. Each accessor first looks up the JNI field ID against class_ref and keeps it in a static
 * per field, so the lookup by name and descriptor happens once. A get then fetches the object
 * reference and wraps it as a managed TagInfo. A set turns the value into a local handle, stores
 * it in the Java field and releases the handle. The values live in the Java class, so a write
 * through any setter is seen by later reads from C# or Java. The properties need no call order
 * among themselves, because each one finds its own ID on first use.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders
{
	public abstract partial class DataReader : global::Java.Lang.Object {
		public static partial class InterfaceConsts {
			// The following are fields from: org.apache.sanselan.formats.tiff.datareaders.DataReader

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_LIGHT_SOURCE']/@type"
			[Register ("EXIF_TAG_LIGHT_SOURCE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLightSource {
				// Reads the Java static on every call and keeps no managed copy, so a value
				// changed on the Java side shows up on the next get.
				get {
					// The cached ID starts as IntPtr.Zero, so the first get runs the lookup and
					// stores the result. Later gets and sets see a non-zero ID and skip the
					// lookup.
					if (EXIF_TAG_LIGHT_SOURCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_LIGHT_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LIGHT_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Returns a JNI local reference to the field's object, or IntPtr.Zero when the
					// Java field holds null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LIGHT_SOURCE_jfieldId);
					// TransferLocalRef hands the local reference to GetObject, which takes
					// ownership of it. For that reason no DeleteLocalRef follows here, and adding
					// one would release the handle twice. A zero handle comes back as a null
					// TagInfo.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes into the Java class's static field, so the new value is shared
				// process-wide and not held by this property.
				set {
					if (EXIF_TAG_LIGHT_SOURCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_LIGHT_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LIGHT_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null value gives IntPtr.Zero, so setting null stores Java null in the
					// field.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_LIGHT_SOURCE_jfieldId, __ret);
					// Released only after SetStaticField, because the Java field now keeps its own
					// reference. Releasing it earlier would hand a dead handle to the store, and
					// skipping it would pile up local references on the calling thread.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_LINEARIZATION_TABLE']/@type"
			[Register ("EXIF_TAG_LINEARIZATION_TABLE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLinearizationTable {
				// Follows the same read path as the other properties: find the ID once, fetch the
				// reference, then wrap it.
				get {
					// The descriptor passed with the name must match the Java field's declared
					// type exactly, otherwise the lookup fails instead of finding the field.
					if (EXIF_TAG_LINEARIZATION_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_LINEARIZATION_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEARIZATION_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LINEARIZATION_TABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Shares the one cached ID with the getter, so whichever accessor runs first does
				// the lookup. For example, a get followed by a set costs one lookup, not two.
				set {
					if (EXIF_TAG_LINEARIZATION_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_LINEARIZATION_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEARIZATION_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle exists only for the store below and is owned by this setter
					// until it is deleted.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_LINEARIZATION_TABLE_jfieldId, __ret);
					// Pairs with ToLocalJniHandle above, so each set creates and frees exactly one
					// local reference.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_LINEAR_RESPONSE_LIMIT']/@type"
			[Register ("EXIF_TAG_LINEAR_RESPONSE_LIMIT")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLinearResponseLimit {
				// The result reflects whatever the Java field holds at the moment of the call,
				// including null.
				get {
					if (EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEAR_RESPONSE_LIMIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId);
					// Ownership of the reference moves to the wrapper here, and nothing later in
					// this getter touches the raw handle again.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replacing this value changes it for all code that reads the Java static, not
				// only for C# callers.
				set {
					if (EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LINEAR_RESPONSE_LIMIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId, __ret);
					// Frees the temporary handle now that the Java field holds the value, which
					// keeps the thread's local reference table from growing on repeated sets.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_LOCALIZED_CAMERA_MODEL']/@type"
			[Register ("EXIF_TAG_LOCALIZED_CAMERA_MODEL")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLocalizedCameraModel {
				get {
					// Lazy lookup: this check is what lets the first access of either accessor
					// fill the shared cached ID.
					if (EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LOCALIZED_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId);
					// A zero handle maps to null, so callers must allow for a null TagInfo when
					// the Java field was never set.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_LOCALIZED_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle must stay valid until SetStaticField has run, which is why it is
					// kept in a local and deleted afterwards.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MAKE']/@type"
			[Register ("EXIF_TAG_MAKE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMake {
				// Each get fetches the field afresh. Two gets with a Java-side write between them
				// can return different objects.
				get {
					// Until this branch has run once, the cached ID is zero and cannot be passed
					// to GetStaticObjectField.
					if (EXIF_TAG_MAKE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAKE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter writes through to the Java static, so the change lasts after this
				// call returns.
				set {
					if (EXIF_TAG_MAKE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAKE_jfieldId, __ret);
					// Deleting here, after the store, balances the handle made by
					// ToLocalJniHandle.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MAKER_NOTE']/@type"
			[Register ("EXIF_TAG_MAKER_NOTE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMakerNote {
				// Uses the same resolve-then-read steps as its neighbours, with its own cached ID.
				get {
					if (EXIF_TAG_MAKER_NOTE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKER_NOTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The returned handle is a local reference valid only on this thread, so it is
					// wrapped at once on the next step.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAKER_NOTE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Once set, every reader of the Java field sees the new object, including Java
				// code that uses DataReader directly.
				set {
					if (EXIF_TAG_MAKER_NOTE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKER_NOTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAKER_NOTE_jfieldId, __ret);
					// No reference to the value is left behind by this setter beyond what the Java
					// field itself holds.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MAKER_NOTE_SAFETY']/@type"
			[Register ("EXIF_TAG_MAKER_NOTE_SAFETY")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMakerNoteSafety {
				// Repeated gets after the first do no name lookup, only the field read and the
				// wrap.
				get {
					if (EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE_SAFETY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads through the cached ID, which the branch above guarantees is non-zero
					// at this point.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The order here (resolve the ID, make the handle, store, delete) matters: each
				// step needs the result of the one before it.
				set {
					if (EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAKER_NOTE_SAFETY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId, __ret);
					// Releasing after the store is safe because the field keeps its own reference
					// to the object.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MASKED_AREAS']/@type"
			[Register ("EXIF_TAG_MASKED_AREAS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaskedAreas {
				// Returns a managed TagInfo wrapper around the object currently stored in the Java
				// field.
				get {
					if (EXIF_TAG_MASKED_AREAS_jfieldId == IntPtr.Zero)
						EXIF_TAG_MASKED_AREAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MASKED_AREAS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A field holding null gives IntPtr.Zero here, which the next line turns into
					// a null result.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MASKED_AREAS_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setting null clears the Java field, since a null value converts to a zero
				// handle.
				set {
					if (EXIF_TAG_MASKED_AREAS_jfieldId == IntPtr.Zero)
						EXIF_TAG_MASKED_AREAS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MASKED_AREAS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MASKED_AREAS_jfieldId, __ret);
					// Each call to this setter frees its own handle, so calling it in a loop does
					// not build up local references.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MATTEING']/@type"
			[Register ("EXIF_TAG_MATTEING")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMatteing {
				// The getter keeps no state besides the cached ID, so it can be called any number
				// of times.
				get {
					if (EXIF_TAG_MATTEING_jfieldId == IntPtr.Zero)
						EXIF_TAG_MATTEING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MATTEING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The read goes to the Java class named by class_ref, using the ID cached for
					// this field.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MATTEING_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The write is visible to later gets of this property, because they read the same
				// Java field.
				set {
					if (EXIF_TAG_MATTEING_jfieldId == IntPtr.Zero)
						EXIF_TAG_MATTEING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MATTEING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MATTEING_jfieldId, __ret);
					// Deleting this handle does not clear the field, because the field holds its
					// own reference to the object.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MAX_APERTURE_VALUE']/@type"
			[Register ("EXIF_TAG_MAX_APERTURE_VALUE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaxApertureValue {
				// Resolves, fetches and wraps, in that order, on each call after the first lookup.
				get {
					if (EXIF_TAG_MAX_APERTURE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAX_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAX_APERTURE_VALUE_jfieldId);
					// GetObject owns the local reference from this point, so the getter leaves no
					// handle to clean up.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Uses the same cached ID as the getter, so only the first access of either
				// accessor does the lookup.
				set {
					if (EXIF_TAG_MAX_APERTURE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAX_APERTURE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_APERTURE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAX_APERTURE_VALUE_jfieldId, __ret);
					// The handle is freed only after SetStaticField has copied the reference into
					// the field.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MAX_SAMPLE_VALUE']/@type"
			[Register ("EXIF_TAG_MAX_SAMPLE_VALUE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMaxSampleValue {
				// A get reads the live Java value. The setter below changes what later gets
				// return.
				get {
					// The ID lookup is skipped once the cache is non-zero, so a bad descriptor
					// fails on first access and not later.
					if (EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores the value, or Java null when value is null, into the static field.
				set {
					if (EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId, __ret);
					// Ends the setter's ownership of the temporary handle.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MDCOLOR_TABLE']/@type"
			[Register ("EXIF_TAG_MDCOLOR_TABLE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdcolorTable {
				// Behaves like the other getters: a zero handle means a null result.
				get {
					if (EXIF_TAG_MDCOLOR_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDCOLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDCOLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This read needs the ID set just above. Reading with a zero ID would not
					// address any field.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDCOLOR_TABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The change goes to the Java class's field and is not kept by the wrapper.
				set {
					if (EXIF_TAG_MDCOLOR_TABLE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDCOLOR_TABLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDCOLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDCOLOR_TABLE_jfieldId, __ret);
					// Freed here so that many sets on one thread do not use up local reference
					// slots.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MDFILE_TAG']/@type"
			[Register ("EXIF_TAG_MDFILE_TAG")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdfileTag {
				// Reads the current reference each call, so the wrapper returned can change
				// between calls.
				get {
					if (EXIF_TAG_MDFILE_TAG_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDFILE_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_TAG", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDFILE_TAG_jfieldId);
					// Wrapping with TransferLocalRef means the getter must not delete __ret
					// itself.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// A set followed by a get of this property returns the object just stored, since
				// both go through the same Java field.
				set {
					if (EXIF_TAG_MDFILE_TAG_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDFILE_TAG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_TAG", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDFILE_TAG_jfieldId, __ret);
					// The final step releases the handle, after the field has taken its own
					// reference.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MDFILE_UNITS']/@type"
			[Register ("EXIF_TAG_MDFILE_UNITS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdfileUnits {
				// Follows the shared pattern, with its own cached ID so lookups for other fields
				// do not affect this one.
				get {
					if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId);
					// The returned wrapper owns the handle it was given, so no later delete is
					// needed.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The value becomes the Java field's content for all readers in the process.
				set {
					if (EXIF_TAG_MDFILE_UNITS_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDFILE_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDFILE_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDFILE_UNITS_jfieldId, __ret);
					// Deleting after the store keeps the value in the field while freeing the
					// setter's own handle.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MDLAB_NAME']/@type"
			[Register ("EXIF_TAG_MDLAB_NAME")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdlabName {
				// The first access resolves this field's ID, and later accesses reuse it.
				get {
					if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDLAB_NAME_jfieldId);
					// Returns null when the Java field holds null, because the handle fetched
					// above is then zero.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Null is allowed here and clears the Java field.
				set {
					if (EXIF_TAG_MDLAB_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDLAB_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDLAB_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDLAB_NAME_jfieldId, __ret);
					// Balances the local reference made above, and must come after SetStaticField.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MDPREP_DATE']/@type"
			[Register ("EXIF_TAG_MDPREP_DATE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepDate {
				// Read-through getter that reflects the Java field's current value.
				get {
					if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDPREP_DATE_jfieldId);
					// GetObject takes the local reference and returns the matching managed
					// TagInfo.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Overwrites the Java static, which affects every reader in the process.
				set {
					if (EXIF_TAG_MDPREP_DATE_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDPREP_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_DATE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDPREP_DATE_jfieldId, __ret);
					// Releases the setter's handle once the field holds the value.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MDPREP_TIME']/@type"
			[Register ("EXIF_TAG_MDPREP_TIME")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdprepTime {
				// The cached ID for this field is filled on first use by either accessor.
				get {
					if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDPREP_TIME_jfieldId);
					// The local reference is not reused after this line, because ownership has
					// passed to the wrapper.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter keeps the same resolve, convert, store, delete order as the rest.
				set {
					if (EXIF_TAG_MDPREP_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDPREP_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDPREP_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDPREP_TIME_jfieldId, __ret);
					// Without this delete, each set would leave one extra local reference on the
					// thread.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='EXIF_TAG_MDSAMPLE_INFO']/@type"
			[Register ("EXIF_TAG_MDSAMPLE_INFO")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagMdsampleInfo {
				// This is the last field in the range. It uses the same read steps and caching as
				// the others.
				get {
					if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId);
					// A zero handle, meaning a null Java field, comes back as null, and any other
					// handle is wrapped and owned by the result.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the value, or Java null, into the Java class's static field, where every
				// later read sees it.
				set {
					if (EXIF_TAG_MDSAMPLE_INFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_MDSAMPLE_INFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_MDSAMPLE_INFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_MDSAMPLE_INFO_jfieldId, __ret);
					// Frees the temporary handle only after the store has given the field its own
					// reference.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
		}
	}
}
