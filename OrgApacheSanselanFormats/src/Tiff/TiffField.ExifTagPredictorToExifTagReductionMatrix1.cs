/*
 * Exposes seventeen static TagInfo values held in Java static fields of the nested InterfaceConsts
 * class as C# static properties, each with a getter and a setter that go through JNI. Each
 * property pairs with one private static IntPtr that caches the field ID for its Java field; the
 * ID is looked up by name and type signature against class_ref on first use by either accessor and
 * reused afterwards. Getters read the field as a local reference and wrap it as a managed TagInfo;
 * setters convert the managed value to a local reference, store it, then free that reference. No
 * ordering between properties is needed, since each property shares only class_ref with the
 * others.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffField : global::Java.Lang.Object {
		/// <java-name>
		/// org/apache/sanselan/formats/tiff/TiffField$InterfaceConsts
		/// </java-name>
		public static partial class InterfaceConsts {
			/// <summary>
			/// Cached JNI field ID for the Java static field EXIF_TAG_PREDICTOR; IntPtr.Zero means
			/// it has not yet been looked up, and both accessors of ExifTagPredictor fill it on
			/// first use and read it afterwards.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_PREDICTOR_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0, filled lazily by
			/// ExifTagPreviewImageLengthIfd0 and left at zero until then.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES, set on the first get
			/// or set of its property.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1; zero until its property
			/// is first used.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_PREVIEW_IMAGE_START_IFD0, shared by both accessors of
			/// ExifTagPreviewImageStartIfd0.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES, shared by both
			/// accessors of its property.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1; zero means not looked up.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_PRIMARY_CHROMATICITIES, filled lazily.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_PRINT_IM, used only by ExifTagPrintIm.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_PRINT_IM_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_PROCESSING_SOFTWARE, used only by
			/// ExifTagProcessingSoftware.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_PROCESSING_SOFTWARE_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_PROFILE_TYPE, used only by ExifTagProfileType.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_PROFILE_TYPE_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_RASTER_PADDING, used only by ExifTagRasterPadding.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_RASTER_PADDING_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_RATING; separate from the cache below because each Java
			/// field has its own ID.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_RATING_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_RATING_PERCENT, used only by ExifTagRatingPercent.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_RATING_PERCENT_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_RAW_DATA_UNIQUE_ID, used only by ExifTagRawDataUniqueId.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_RAW_FILE, used only by ExifTagRawFile.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_RAW_FILE_jfieldId;
			/// <summary>
			/// Field ID cache for EXIF_TAG_REDUCTION_MATRIX_1, used only by
			/// ExifTagReductionMatrix1.
			/// </summary>
			private static global::System.IntPtr EXIF_TAG_REDUCTION_MATRIX_1_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_PREDICTOR']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREDICTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPredictor {
				// Reads the Java static field through JNI on every call, so the result reflects
				// any value stored there since the last read, including one written by the setter
				// below.
				get {
					// The lookup runs only while the cache is zero; once a valid ID is stored,
					// later calls skip straight to the read. If the lookup throws, nothing is
					// stored and the next access tries again.
					if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREDICTOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Both the field name and the descriptor
					// Lorg/apache/sanselan/formats/tiff/constants/TagInfo; must match the Java
					// declaration for the ID to resolve; the read returns a JNI local reference,
					// or IntPtr.Zero when the Java field holds null.
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREDICTOR_jfieldId);
					// TransferLocalRef hands ownership of the local reference to GetObject, so
					// this method must not delete __ret itself; a zero handle yields a null
					// TagInfo.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes a new TagInfo into the Java static field, so every later read from Java
				// or from the getter sees it.
				set {
					// Same lazy lookup as the getter, so a set that comes before any get still
					// finds the field ID.
					if (EXIF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREDICTOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converts the managed wrapper into a fresh JNI local reference owned by this
					// method; a null value gives a zero handle, which stores Java null.
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The Java field keeps its own reference to the object, so the local handle is
					// no longer needed once this call returns.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREDICTOR_jfieldId, __ptr);
					// Frees the local reference created two lines up; without this, repeated sets
					// within one native frame would keep adding entries to the JNI local reference
					// table.
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthIfd0 {
				// Same read pattern as ExifTagPredictor, against
				// EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0: lazy ID lookup, read as a local reference,
				// then wrap with ownership transferred.
				get {
					// Zero means this field's ID has not been resolved yet.
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId);
					// The wrapper takes over __ret, so it is not deleted here; Java null comes
					// back as null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores the value into EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0; null is allowed and
				// clears the Java field.
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId, __ptr);
					// Releases the temporary handle; the Java field's own reference keeps the
					// object alive.
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthMakerNotes {
				// Reads EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES, resolving its field ID on the
				// first call only.
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId);
					// Ownership of the local reference passes to the wrapper, so no DeleteLocalRef
					// follows.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES; the lookup guard keeps a
				// set-before-get order working.
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId, __ptr);
					// Deleted after SetStaticField, not before, because the store needs a live
					// handle.
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthSubIfd1 {
				// Reads EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1 through the cached field ID.
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId);
					// TransferLocalRef means the wrapper frees __ret; deleting it here as well
					// would free it twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1 by creating, storing and then
				// freeing a local reference.
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_PREVIEW_IMAGE_START_IFD0']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_START_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartIfd0 {
				// Reads EXIF_TAG_PREVIEW_IMAGE_START_IFD0; a wrong name or descriptor in the
				// lookup would make every access fail and leave the cache at zero.
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId);
					// A null Java field yields a null TagInfo here, so callers must handle null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_PREVIEW_IMAGE_START_IFD0; the local reference made from value
				// lives only until the DeleteLocalRef below.
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartMakerNotes {
				// Reads EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES with the same lazy ID lookup as
				// the other getters.
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId);
					// The wrapper owns the returned local reference from here on.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES; the handle is freed right after
				// the store.
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartSubIfd1 {
				// Reads EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1, doing a JNI read on every access
				// with only the field ID cached.
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1 by the same three steps: convert,
				// store, delete.
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_PRIMARY_CHROMATICITIES']"
			[global::Android.Runtime.Register ("EXIF_TAG_PRIMARY_CHROMATICITIES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrimaryChromaticities {
				// Reads EXIF_TAG_PRIMARY_CHROMATICITIES; the first call pays for the ID lookup,
				// later calls only for the field read.
				get {
					if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_PRIMARY_CHROMATICITIES; passing null stores Java null.
				set {
					if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_PRINT_IM']"
			[global::Android.Runtime.Register ("EXIF_TAG_PRINT_IM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrintIm {
				// Reads EXIF_TAG_PRINT_IM, returning null when the Java field is null.
				get {
					if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRINT_IM_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PRINT_IM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_PRINT_IM, freeing the temporary handle after the store.
				set {
					if (EXIF_TAG_PRINT_IM_jfieldId == IntPtr.Zero)
						EXIF_TAG_PRINT_IM_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PRINT_IM_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_PROCESSING_SOFTWARE']"
			[global::Android.Runtime.Register ("EXIF_TAG_PROCESSING_SOFTWARE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProcessingSoftware {
				// Reads EXIF_TAG_PROCESSING_SOFTWARE; the cached ID stays valid for reuse, so it
				// is looked up once.
				get {
					if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_PROCESSING_SOFTWARE through a short-lived local reference.
				set {
					if (EXIF_TAG_PROCESSING_SOFTWARE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROCESSING_SOFTWARE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROCESSING_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PROCESSING_SOFTWARE_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_PROFILE_TYPE']"
			[global::Android.Runtime.Register ("EXIF_TAG_PROFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagProfileType {
				// Reads EXIF_TAG_PROFILE_TYPE with lazy ID lookup and ownership transfer of the
				// result.
				get {
					if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROFILE_TYPE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_PROFILE_TYPE; the guard resolves the ID if the getter has not
				// run yet.
				set {
					if (EXIF_TAG_PROFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_PROFILE_TYPE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PROFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PROFILE_TYPE_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_RASTER_PADDING']"
			[global::Android.Runtime.Register ("EXIF_TAG_RASTER_PADDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRasterPadding {
				// Reads EXIF_TAG_RASTER_PADDING through the field ID cached in
				// EXIF_TAG_RASTER_PADDING_jfieldId.
				get {
					if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RASTER_PADDING_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RASTER_PADDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RASTER_PADDING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_RASTER_PADDING, then deletes the local handle it created.
				set {
					if (EXIF_TAG_RASTER_PADDING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RASTER_PADDING_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RASTER_PADDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_RASTER_PADDING_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_RATING']"
			[global::Android.Runtime.Register ("EXIF_TAG_RATING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRating {
				// Reads EXIF_TAG_RATING; this ID is cached apart from EXIF_TAG_RATING_PERCENT's,
				// so the two never mix.
				get {
					if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RATING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_RATING using its own cached field ID.
				set {
					if (EXIF_TAG_RATING_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_RATING_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_RATING_PERCENT']"
			[global::Android.Runtime.Register ("EXIF_TAG_RATING_PERCENT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRatingPercent {
				// Reads EXIF_TAG_RATING_PERCENT with the same lazy-lookup pattern.
				get {
					if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_PERCENT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING_PERCENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RATING_PERCENT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_RATING_PERCENT; the handle is deleted once the Java field holds
				// its own reference.
				set {
					if (EXIF_TAG_RATING_PERCENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_RATING_PERCENT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RATING_PERCENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_RATING_PERCENT_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_RAW_DATA_UNIQUE_ID']"
			[global::Android.Runtime.Register ("EXIF_TAG_RAW_DATA_UNIQUE_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRawDataUniqueId {
				// Reads EXIF_TAG_RAW_DATA_UNIQUE_ID and wraps the local reference, which the
				// wrapper then owns.
				get {
					if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_RAW_DATA_UNIQUE_ID by convert, store, delete.
				set {
					if (EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_DATA_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_RAW_FILE']"
			[global::Android.Runtime.Register ("EXIF_TAG_RAW_FILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagRawFile {
				// Reads EXIF_TAG_RAW_FILE; a null Java value comes back as null.
				get {
					if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_FILE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_RAW_FILE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_RAW_FILE, resolving the field ID first if needed.
				set {
					if (EXIF_TAG_RAW_FILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_RAW_FILE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_RAW_FILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_RAW_FILE_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/class[@name='InterfaceConsts']/field[@name='EXIF_TAG_REDUCTION_MATRIX_1']"
			[global::Android.Runtime.Register ("EXIF_TAG_REDUCTION_MATRIX_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagReductionMatrix1 {
				// Reads EXIF_TAG_REDUCTION_MATRIX_1, the last of these properties, using the same
				// lookup, read and wrap steps as the others.
				get {
					if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId);
					// TransferLocalRef gives the wrapper ownership, so __ret is not freed here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_REDUCTION_MATRIX_1; like every setter here it creates one local
				// reference and frees it after the store.
				set {
					if (EXIF_TAG_REDUCTION_MATRIX_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_REDUCTION_MATRIX_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_REDUCTION_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_REDUCTION_MATRIX_1_jfieldId, __ptr);
					// Releases the handle from ToLocalJniHandle so that repeated sets do not
					// accumulate local references.
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}

	}
}
