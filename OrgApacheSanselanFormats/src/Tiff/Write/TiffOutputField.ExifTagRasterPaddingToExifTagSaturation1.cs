/*
 * Exposes a run of Java static fields of TiffOutputField, each holding a TagInfo, as static C#
 * properties of the nested InterfaceConsts class, with the Register attribute tying each property
 * to its Java field name. Every property follows the same pattern. A JNI field ID is looked up
 * lazily and kept in a per-field static. The getter reads the Java static field and wraps the
 * returned local reference as a managed TagInfo. The setter turns the managed value into a local
 * reference, stores it in the Java field and then releases that reference. All properties look
 * their fields up on TiffOutputField.class_ref, and no property depends on another, so they can be
 * read or written in any order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	public partial class TiffOutputField : global::Java.Lang.Object {
		public static partial class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_RASTER_PADDING']"
			[Register ("EXIF_TAG_RASTER_PADDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRasterPadding {
				// Reads the Java static field EXIF_TAG_RASTER_PADDING on every access instead of
				// caching the object, so a value replaced on the Java side or through the setter
				// below is what the next read returns.
				get {
					// IntPtr.Zero marks a field ID not yet resolved. The lookup by name and by the
					// JNI descriptor, an object of class
					// org.apache.sanselan.formats.tiff.constants.TagInfo, runs once, and both
					// accessors of this property then reuse the ID.
					if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RASTER_PADDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Yields a local JNI reference to the current field value, which must be
					// handed to a wrapper or freed before the native frame's local reference table
					// fills.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_RASTER_PADDING_jfieldId);
					// TransferLocalRef gives ownership of __ret to the wrapper, which releases it.
					// That is why the getter makes no DeleteLocalRef call of its own; adding one
					// would free the reference twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the given TagInfo into the Java static field, so every later read of
				// EXIF_TAG_RASTER_PADDING, from C# or from Java, sees that object.
				set {
					// Repeats the getter's lazy lookup because the setter may be the first
					// accessor of this property to run.
					if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RASTER_PADDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								// The cast to Java.Lang.Object routes the value through the
								// general handle conversion, which produces a new local reference
								// owned by this setter.
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							// Must come before the reference is released, because deleting __value
							// first would hand JNI a dead reference.
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_RASTER_PADDING_jfieldId, __value);
						// Frees the local reference made above. Without this, each assignment
						// would leave one more entry in the local reference table until the native
						// frame returns.
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_RATING']"
			[Register ("EXIF_TAG_RATING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRating {
				// Same read path as ExifTagRasterPadding, but against the Java field
				// EXIF_TAG_RATING. The Register name and the lookup string must both match that
				// Java declaration.
				get {
					// The cached ID belongs to this one field name on class_ref's class, so it
					// cannot be shared with a neighbouring property even though the descriptor
					// string is identical.
					if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RATING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_RATING_jfieldId);
					// Ownership of the returned local reference moves to the managed wrapper here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Assigning points the Java static field at the passed object rather than changing
				// the TagInfo it held before.
				set {
					if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RATING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_RATING_jfieldId, __value);
						// Released only after SetStaticField, since the static field now holds its
						// own reference to the object and no longer needs this local one.
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_RATING_PERCENT']"
			[Register ("EXIF_TAG_RATING_PERCENT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRatingPercent {
				// Reads EXIF_TAG_RATING_PERCENT through its own cached field ID, following the
				// same lookup, fetch and wrap sequence as the properties above.
				get {
					// A zero ID triggers the lookup. Once it is filled, later getter or setter
					// calls go straight to the field access.
					if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RATING_PERCENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_RATING_PERCENT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RATING_PERCENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								// This conversion creates a local reference that only this setter
								// is responsible for freeing.
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_RATING_PERCENT_jfieldId, __value);
						// Deleting after the store keeps the local reference table from growing
						// when the property is set repeatedly within one native call.
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_RAW_DATA_UNIQUE_ID']"
			[Register ("EXIF_TAG_RAW_DATA_UNIQUE_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRawDataUniqueId {
				// Accessor for EXIF_TAG_RAW_DATA_UNIQUE_ID. As elsewhere in this class, each read
				// costs one JNI static field access.
				get {
					// The name and descriptor passed here identify the field. A mismatch with the
					// Java class makes the lookup fail on first use of the property rather than
					// when the class loads.
					if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							// Stores the new reference under the ID that either accessor may have
							// filled first.
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_RAW_FILE']"
			[Register ("EXIF_TAG_RAW_FILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRawFile {
				// Getter for EXIF_TAG_RAW_FILE: resolve the ID if needed, read the static object
				// field, then wrap the local reference.
				get {
					// A field ID stays valid while its class stays loaded, which is why it can be
					// kept in a static and reused across calls.
					if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RAW_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_RAW_FILE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RAW_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								// Produces the local handle that SetStaticField needs.
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_RAW_FILE_jfieldId, __value);
						// Local reference released once the field holds the value.
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_REDUCTION_MATRIX_1']"
			[Register ("EXIF_TAG_REDUCTION_MATRIX_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReductionMatrix1 {
				// Reads EXIF_TAG_REDUCTION_MATRIX_1. The C# name drops the underscores, but the
				// JNI lookup uses the Java spelling exactly, including the _1 suffix.
				get {
					if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							// Stores into the same static field the getter above reads.
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_REDUCTION_MATRIX_2']"
			[Register ("EXIF_TAG_REDUCTION_MATRIX_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReductionMatrix2 {
				// Works like ExifTagReductionMatrix1 but is bound to the separate Java field
				// EXIF_TAG_REDUCTION_MATRIX_2 with its own cached ID. Copying this block for a new
				// field means changing the Register name, both lookup strings and the ID field
				// together.
				get {
					if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_REDUCTION_MATRIX_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_REDUCTION_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_REDUCTION_MATRIX_2_jfieldId, __value);
						// Released after the store, as in every setter here.
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_REFERENCE_BLACK_WHITE']"
			[Register ("EXIF_TAG_REFERENCE_BLACK_WHITE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReferenceBlackWhite {
				// Reads EXIF_TAG_REFERENCE_BLACK_WHITE. The getter never frees __ret itself
				// because the wrapper call takes ownership.
				get {
					if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the object held by EXIF_TAG_REFERENCE_BLACK_WHITE for all later
				// readers.
				set {
					if (EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId, __value);
						// Frees the temporary handle only after the store has used it.
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_RELATED_IMAGE_FILE_FORMAT']"
			[Register ("EXIF_TAG_RELATED_IMAGE_FILE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageFileFormat {
				// Accessor for EXIF_TAG_RELATED_IMAGE_FILE_FORMAT, using the same lazy ID, fetch
				// and wrap steps.
				get {
					if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Setter-side lookup, needed when no read of this property has happened yet.
					if (EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RELATED_IMAGE_FILE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId, __value);
						// Without this release, repeated writes would build up local references in
						// the current native frame.
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_RELATED_IMAGE_LENGTH']"
			[Register ("EXIF_TAG_RELATED_IMAGE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageLength {
				// Reads EXIF_TAG_RELATED_IMAGE_LENGTH, the field paired by name with the width
				// property below. Each has its own ID and Java field.
				get {
					if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RELATED_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							// Writes through the cached ID, so the string lookup above runs at
							// most once per process while the class stays loaded.
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_RELATED_IMAGE_WIDTH']"
			[Register ("EXIF_TAG_RELATED_IMAGE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedImageWidth {
				// Reads EXIF_TAG_RELATED_IMAGE_WIDTH. The value comes straight from Java on each
				// call.
				get {
					if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RELATED_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId, __value);
						// Deletes the local handle once SetStaticField has consumed it.
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_RELATED_SOUND_FILE']"
			[Register ("EXIF_TAG_RELATED_SOUND_FILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRelatedSoundFile {
				// Getter for EXIF_TAG_RELATED_SOUND_FILE.
				get {
					// The lazy lookup keeps class-load cost low, since no field ID in this class
					// is resolved until its property is first touched.
					if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RELATED_SOUND_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RELATED_SOUND_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RELATED_SOUND_FILE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RELATED_SOUND_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_RELATED_SOUND_FILE_jfieldId, __value);
						// Same release order as the other setters: store first, then delete.
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_RESOLUTION_UNIT']"
			[Register ("EXIF_TAG_RESOLUTION_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagResolutionUnit {
				// Reads EXIF_TAG_RESOLUTION_UNIT by way of its cached field ID.
				get {
					if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId);
					// The wrapper takes over __ret, so no explicit delete follows.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							// Points the Java static field at the new TagInfo.
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_RESOLUTION_UNIT_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_ROWS_PER_STRIP']"
			[Register ("EXIF_TAG_ROWS_PER_STRIP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRowsPerStrip {
				// Accessor for EXIF_TAG_ROWS_PER_STRIP, following the shared pattern.
				get {
					if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
						EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
						EXIF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								// Makes the local reference that is freed right after the store.
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_ROWS_PER_STRIP_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_SAMPLES_PER_PIXEL']"
			[Register ("EXIF_TAG_SAMPLES_PER_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSamplesPerPixel {
				// Reads EXIF_TAG_SAMPLES_PER_PIXEL. Note the plural SAMPLES, which sets it apart
				// from EXIF_TAG_SAMPLE_FORMAT below in both lookup strings.
				get {
					if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId, __value);
						// Release after the write, as above.
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_SAMPLE_FORMAT']"
			[Register ("EXIF_TAG_SAMPLE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSampleFormat {
				// Reads EXIF_TAG_SAMPLE_FORMAT through a separate ID from the SAMPLES_PER_PIXEL
				// field.
				get {
					if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SAMPLE_FORMAT_jfieldId, __value);
						// Frees the setter's own local reference.
						JNIEnv.DeleteLocalRef (__value);
					}
				}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']/field[@name='EXIF_TAG_SATURATION_1']"
			[Register ("EXIF_TAG_SATURATION_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSaturation1 {
				// Reads EXIF_TAG_SATURATION_1, the last field in this group, resolving its ID on
				// first use.
				get {
					if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SATURATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SATURATION_1_jfieldId);
					// Wrapping with TransferLocalRef hands the reference to the managed object, as
					// in every getter here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes the new TagInfo into EXIF_TAG_SATURATION_1.
				set {
					if (EXIF_TAG_SATURATION_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_1_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SATURATION_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
								IntPtr __value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
							// Store first, so __value is still live when JNI reads it.
							JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SATURATION_1_jfieldId, __value);
						// Releases the setter's local reference; the Java field keeps its own.
						JNIEnv.DeleteLocalRef (__value);
					}
				}
		}
	}
}
