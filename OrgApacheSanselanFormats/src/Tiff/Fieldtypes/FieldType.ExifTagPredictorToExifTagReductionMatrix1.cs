/*
 * Exposes a run of Java static TagInfo fields, from EXIF_TAG_PREDICTOR through
 * EXIF_TAG_REDUCTION_MATRIX_1, as static C# properties nested in FieldType.InterfaceConsts. Every
 * property follows one pattern. On first use it resolves a JNI field ID against class_ref and
 * caches it. A get then reads the Java field and wraps the returned handle as a managed TagInfo,
 * while a set turns the managed object into a temporary local handle and stores it. No value is
 * cached on the managed side, so each get goes back to the Java field and sees any earlier set.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes
{
	public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {
		public static partial class InterfaceConsts {
			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_PREDICTOR;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREDICTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPredictor {
				// Reads go through JNI on each call; the managed side keeps only the field ID,
				// never the TagInfo value itself.
				get {
					// IntPtr.Zero marks a field ID that has not been resolved yet, and later reads
					// reuse the cached ID without searching again. The signature string must match
					// the Java field's declared type exactly, here an object of class TagInfo, or
					// the lookup fails.
					if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Returns a JNI local reference to the Java object currently stored in the
					// static field.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREDICTOR_jfieldId);
					// TransferLocalRef hands ownership of the local reference to the wrapper
					// lookup, so this getter needs no DeleteLocalRef of its own; a zero handle
					// yields null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing replaces the Java static field's value, and the next get on this
				// property reads it back through JNI.
				set {
					// Same lazy lookup as in the getter, repeated here so that a set happening
					// before any get still has a valid field ID.
					if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Produces a fresh local reference for the managed TagInfo in the form the JNI
					// set call accepts; the setter owns this handle.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Stores the object in the Java field; the static field then holds its own
					// reference, so the local handle is no longer needed after this call.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREDICTOR_jfieldId, __value);
					// Local references stay alive until the enclosing native frame ends, and the
					// JNI local reference table is limited; releasing each handle right after use
					// keeps repeated sets from filling that table.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthIfd0 {
				// Maps to Java field EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0; the name passed to the
				// lookup must match that field character for character, and the C# property name
				// plays no part in resolving it.
				get {
					// A JNI field ID is not an object reference, so the cached value needs no
					// release and stays usable for as long as the Java class remains loaded.
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is created only after the field ID is known, so a failed lookup
					// above leaves no local reference behind.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthMakerNotes {
				// Each read yields a wrapper for whatever object the Java field holds at that
				// moment, so two reads may wrap the same Java object.
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Both arguments come from static state: class_ref names the Java class, and
					// the cached ID selects EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES within it.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId, __value);
					// The delete must follow the set call, because releasing the handle earlier
					// would pass an invalid reference into SetStaticField.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthSubIfd1 {
				// Backs ExifTagPreviewImageLengthSubIfd1 with Java field
				// EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1 and its own cached field ID, separate
				// from the other length properties.
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId);
					// The generic argument fixes the managed type of the result to TagInfo,
					// matching the class named in the field signature.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Reads and writes use the same cached ID, so the object set here is what the
					// getter's GetStaticObjectField returns next.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_PREVIEW_IMAGE_START_IFD0;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_START_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartIfd0 {
				// Shares a name pattern with ExifTagPreviewImageLengthIfd0 but is backed by a
				// distinct Java field, EXIF_TAG_PREVIEW_IMAGE_START_IFD0, and a distinct cached
				// ID.
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The returned handle is a local reference, valid only within the current
					// native frame, so it is wrapped at once instead of being stored.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The value may be any managed TagInfo; its underlying Java object, not the
					// managed wrapper, is what ends up in the field.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartMakerNotes {
				get {
					// Each field keeps its own cached ID, so resolving
					// EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES does not resolve any neighbouring
					// field.
					if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId);
					// Ownership is transferred here, so calling DeleteLocalRef on this handle
					// afterwards would release it a second time.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The write goes to the same static slot that every getter call reads, so the
					// new object is visible to all later reads of this property.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartSubIfd1 {
				// Accessor for Java field EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1; like its siblings
				// it holds no managed copy, so each access costs a JNI round trip.
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The lookup uses the field's name plus its JNI type descriptor, which is an
					// L-prefixed, slash-separated class path ending in a semicolon.
					if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId, __value);
					// Skipping this release would leave one local reference behind for each set
					// until control returns to Java.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_PRIMARY_CHROMATICITIES;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PRIMARY_CHROMATICITIES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrimaryChromaticities {
				// Wraps Java field EXIF_TAG_PRIMARY_CHROMATICITIES; the getter and setter share
				// one cached ID, so whichever runs first performs the lookup.
				get {
					if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
					// Java.Lang.Object.GetObject may reuse an existing managed peer for this Java
					// object instead of creating a new wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The conversion comes first because SetStaticField works on JNI handles, not
					// on managed objects.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_PRINT_IM;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PRINT_IM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrintIm {
				// Binds ExifTagPrintIm to Java field EXIF_TAG_PRINT_IM; the lookup uses the Java
				// spelling, not the C# property name.
				get {
					if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// class_ref must already refer to the Java class that declares
					// EXIF_TAG_PRINT_IM; all seventeen properties in this block read through that
					// one class reference.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PRINT_IM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRINT_IM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PRINT_IM_jfieldId, __value);
					// Only the handle created in this setter needs releasing; the field ID needs
					// no cleanup.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_PROCESSING_SOFTWARE;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PROCESSING_SOFTWARE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProcessingSoftware {
				// Getter for Java field EXIF_TAG_PROCESSING_SOFTWARE; because the returned TagInfo
				// is not cached, a change made from Java code is also seen on the next read.
				get {
					if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId);
					// Wrapping happens right after the read, so the local reference never outlives
					// this call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// After this returns, EXIF_TAG_PROCESSING_SOFTWARE refers to the passed object
					// for every reader on the Java side too.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_PROFILE_TYPE;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_PROFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProfileType {
				// Reads Java field EXIF_TAG_PROFILE_TYPE through its own lazily resolved field ID.
				get {
					// A zero ID is the only sign of an unresolved field; this code never resets
					// it, so the first successful lookup is reused from then on.
					if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The temporary handle is this setter's responsibility from here until the
					// DeleteLocalRef below.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_RASTER_PADDING;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RASTER_PADDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRasterPadding {
				// Exposes Java field EXIF_TAG_RASTER_PADDING; reading and writing differ only in
				// the final JNI call and in who releases the local reference.
				get {
					if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RASTER_PADDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField is used because the field holds an object reference, as
					// the signature passed at lookup states.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RASTER_PADDING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RASTER_PADDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RASTER_PADDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RASTER_PADDING_jfieldId, __value);
					// Each set creates and frees exactly one local reference, keeping the count
					// flat however often the property is assigned.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_RATING;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RATING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRating {
				// Backed by Java field EXIF_TAG_RATING, which is distinct from
				// EXIF_TAG_RATING_PERCENT below despite the shared prefix; each has its own field
				// ID.
				get {
					if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RATING_jfieldId);
					// After TransferLocalRef the caller holds only the managed TagInfo, and the
					// raw handle read above must not be used again.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The write targets EXIF_TAG_RATING only, because the ID passed here was
					// resolved from that name.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RATING_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_RATING_PERCENT;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RATING_PERCENT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRatingPercent {
				// Accessor pair for Java field EXIF_TAG_RATING_PERCENT, using the same sequence as
				// the rest of the block: lazy lookup, then read and wrap, or convert, set and
				// release.
				get {
					if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING_PERCENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RATING_PERCENT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Once the ID is cached, repeating the check in the setter costs only a
					// pointer comparison.
					if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_PERCENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING_PERCENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// As with any JNI local reference, the handle produced here is usable only on
					// the current thread.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RATING_PERCENT_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_RAW_DATA_UNIQUE_ID;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RAW_DATA_UNIQUE_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRawDataUniqueId {
				// Reads Java field EXIF_TAG_RAW_DATA_UNIQUE_ID; the lookup string and the Register
				// attribute name the same Java field.
				get {
					if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This is the only call in the getter that touches the Java field itself; the
					// steps before it only prepare the ID.
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId, __value);
					// Freeing the handle does not affect the stored value, since the Java static
					// field keeps its own reference to the object.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_RAW_FILE;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_RAW_FILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRawFile {
				// Exposes Java field EXIF_TAG_RAW_FILE as ExifTagRawFile, typed as TagInfo on both
				// sides of the binding.
				get {
					if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RAW_FILE_jfieldId);
					// Each read wraps the field's current value, so a set made between two reads
					// is reflected in the second.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_FILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// class_ref and the cached ID together identify EXIF_TAG_RAW_FILE, and the
					// value handle supplies the new object.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_RAW_FILE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			///  <para>Constant: public static final org.apache.sanselan.formats.tiff.constants.TagInfo EXIF_TAG_REDUCTION_MATRIX_1;</para>
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_REDUCTION_MATRIX_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReductionMatrix1 {
				// Last accessor of the block, bound to Java field EXIF_TAG_REDUCTION_MATRIX_1 with
				// the same get and set steps as EXIF_TAG_PREDICTOR at the top.
				get {
					if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId);
					// As in every getter above, the wrapper consumes the local reference returned
					// by the read, so it is not released separately.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId, __value);
					// The setter ends with the handle released, leaving the cached field ID as its
					// only lasting state.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		} // InterfaceConsts
	} // FieldType
} // Org.Apache.Sanselan.Formats.Tiff.Fieldtypes
