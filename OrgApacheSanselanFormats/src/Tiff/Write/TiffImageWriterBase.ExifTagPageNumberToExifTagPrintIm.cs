/*
 * Exposes sixteen static Java fields, each holding a TagInfo, as static C# properties that read
 * and write those fields through JNI. Each property keeps its own cached field ID. The ID is
 * looked up by field name and type descriptor against the shared class_ref on first use and reused
 * after that. Getters fetch the Java value on every call and wrap it as a managed TagInfo. Setters
 * turn the managed value into a temporary JNI handle, store it in the Java field and release the
 * handle, so nothing is cached on the managed side and reads reflect the Java field as it stands.
 */
namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	public abstract partial class TiffImageWriterBase {
		public static partial class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PAGE_NUMBER']"
			[global::Android.Runtime.Register ("EXIF_TAG_PAGE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageNumber {
				// Every read goes back to Java, so the next read sees a value set from Java code
				// or through the setter below.
				get {
					// A zero field ID means the lookup has not run yet. After the first lookup,
					// the getter and setter both reuse the cached ID, so the name-based search
					// runs once for this field. The check takes no lock, so threads that race on
					// the first call may each do the lookup.
					if (EXIF_TAG_PAGE_NUMBER_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PAGE_NUMBER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a JNI local reference to the object the Java
					// field currently holds.
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId);
					// TransferLocalRef hands ownership of that local reference to GetObject, which
					// then releases it. That is why this getter has no DeleteLocalRef; adding one
					// would release the reference twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				// Assigning changes the Java static field itself, so every Java and managed caller
				// in the process sees the new value, not only this wrapper.
				set {
					// This is the same lazy lookup as in the getter; whichever accessor runs first
					// fills the ID that the other one then reuses.
					if (EXIF_TAG_PAGE_NUMBER_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PAGE_NUMBER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle creates a new local reference for the managed object so
					// that it can be passed across JNI.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Once the object is stored in the static field, the field itself references
					// it, so the local handle is not needed after this call.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId, native_value);
					// Local references pile up in the thread's JNI local reference table until
					// they are released. Deleting the handle here stops repeated assignments from
					// a long-running managed thread from filling that table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PHOTOMETRIC_INTERPRETATION']"
			[global::Android.Runtime.Register ("EXIF_TAG_PHOTOMETRIC_INTERPRETATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotometricInterpretation {
				// Reads EXIF_TAG_PHOTOMETRIC_INTERPRETATION, using the same fetch-and-wrap steps
				// as the property above.
				get {
					// The name and the descriptor passed on the next line must match the Java
					// field exactly. The descriptor states that the field's type is the TagInfo
					// class, and a mismatch in either one makes the lookup fail.
					if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
					// The wrapper type asked for here is TagInfo, matching the type named in the
					// descriptor used for the lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter shares the ID cached by the getter, so both address the same Java
					// field.
					if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, native_value);
					// The delete must come after SetStaticField, because that call reads the
					// handle. Releasing only the temporary handle leaves the stored value in
					// place.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PHOTOSHOP_SETTINGS']"
			[global::Android.Runtime.Register ("EXIF_TAG_PHOTOSHOP_SETTINGS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotoshopSettings {
				// Reads EXIF_TAG_PHOTOSHOP_SETTINGS. The Register attribute and the lookup string
				// both name this field and must stay in step.
				get {
					// Each property has its own ID field. Pointing this check at another
					// property's ID would read a different Java field.
					if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId);
					// Because ownership is transferred, callers must not release __v themselves.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOSHOP_SETTINGS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle made here is local to the current thread, so it is used for one
					// store and then deleted.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PIXEL_FORMAT']"
			[global::Android.Runtime.Register ("EXIF_TAG_PIXEL_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelFormat {
				// Reads EXIF_TAG_PIXEL_FORMAT with a fresh JNI round trip on each call.
				get {
					// On first access this performs the name lookup. It is the only step here that
					// depends on the Java class declaring EXIF_TAG_PIXEL_FORMAT with the TagInfo
					// type.
					if (EXIF_TAG_PIXEL_FORMAT_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PIXEL_FORMAT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The read goes through class_ref, the class reference that all properties
					// here share, together with the ID cached above.
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PIXEL_FORMAT_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PIXEL_FORMAT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The assigned TagInfo becomes a local handle, which lives only until the
					// delete below.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_FORMAT_jfieldId, native_value);
					// Releasing the handle here keeps this setter from adding to the thread's
					// local references.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PIXEL_INTENSITY_RANGE']"
			[global::Android.Runtime.Register ("EXIF_TAG_PIXEL_INTENSITY_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelIntensityRange {
				// Getter for EXIF_TAG_PIXEL_INTENSITY_RANGE. Repeated reads each cost a JNI call,
				// because no managed copy of the value is kept.
				get {
					if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId);
					// GetObject receives both the raw handle and its ownership. With a
					// non-transferring ownership mode, the local reference would instead have to
					// be deleted here explicitly.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_INTENSITY_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This follows the usual three steps: make a local handle, store it, then
					// delete it.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PIXEL_SCALE']"
			[global::Android.Runtime.Register ("EXIF_TAG_PIXEL_SCALE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPixelScale {
				get {
					// Lazy ID lookup for EXIF_TAG_PIXEL_SCALE. Once set, the ID is never reset
					// here, and it stays valid only while the class behind class_ref stays loaded.
					if (EXIF_TAG_PIXEL_SCALE_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PIXEL_SCALE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId);
					// The local reference from the previous line belongs to GetObject after this
					// call, so __v must not be used again.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PIXEL_SCALE_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PIXEL_SCALE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PIXEL_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PIXEL_SCALE_jfieldId, native_value);
					// Frees the handle right after the store so that it does not outlive this
					// setter.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PLANAR_CONFIGURATION']"
			[global::Android.Runtime.Register ("EXIF_TAG_PLANAR_CONFIGURATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPlanarConfiguration {
				// Reads EXIF_TAG_PLANAR_CONFIGURATION. The getter and setter go through the same
				// cached ID, so the pair always addresses the same Java field.
				get {
					if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId);
					// Wraps the current Java object as a TagInfo, giving the local reference to
					// GetObject.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PLANAR_CONFIGURATION_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PLANAR_CONFIGURATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Writes the handle into the static field; from this point, Java reads see the
					// new value.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PLANAR_CONFIGURATION_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PREDICTOR']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREDICTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPredictor {
				// Reads EXIF_TAG_PREDICTOR; only the field name and its cached ID differ from the
				// properties above.
				get {
					// For object types, JNI descriptors use L, then the slash-separated class
					// name, then a semicolon. Here the descriptor names the TagInfo class in the
					// constants package.
					if (EXIF_TAG_PREDICTOR_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREDICTOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREDICTOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREDICTOR_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREDICTOR_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The conversion and the delete two lines below must stay paired, or each
					// assignment leaves one local reference behind.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREDICTOR_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthIfd0 {
				// Reads EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0, which is looked up by that exact Java
				// name.
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId);
					// With ownership passed on, the getter has nothing left to clean up.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Makes a local handle for the assigned TagInfo, which is stored and then
					// released.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthMakerNotes {
				// Reads EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES from Java on every access.
				get {
					// The cached ID for this field is filled on whichever of its two accessors
					// runs first.
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is scoped to this setter; the static field keeps the object
					// reachable after the delete.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageLengthSubIfd1 {
				// Reads EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1, the last of the three preview
				// length fields here.
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId);
					// Ownership of __v moves to GetObject, as in every getter in this class.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Stores the assigned object in the Java field, replacing whatever it held
					// before.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PREVIEW_IMAGE_START_IFD0']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_START_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartIfd0 {
				// Reads EXIF_TAG_PREVIEW_IMAGE_START_IFD0. Its lookup string differs from the
				// matching length property only in the field name.
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId);
					// The value is wrapped as TagInfo, and the local reference is given up in the
					// same call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A local handle is needed because SetStaticField takes a JNI reference, not a
					// managed object.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartMakerNotes {
				// Reads EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES afresh through JNI each time.
				get {
					// A zero ID triggers the one-time lookup. A later zero check finds the stored
					// ID and skips the lookup.
					if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId, native_value);
					// Deletes the temporary handle once the field holds the object.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1']"
			[global::Android.Runtime.Register ("EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPreviewImageStartSubIfd1 {
				// Reads EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1, using the shared class_ref and this
				// property's own ID.
				get {
					if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId);
					// GetObject takes the local reference from the read above and releases it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Writes the new TagInfo into the Java field, which every caller in the
					// process sees.
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PRIMARY_CHROMATICITIES']"
			[global::Android.Runtime.Register ("EXIF_TAG_PRIMARY_CHROMATICITIES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrimaryChromaticities {
				// Reads EXIF_TAG_PRIMARY_CHROMATICITIES, caching only the field ID and never the
				// value.
				get {
					if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
					// The returned wrapper reflects the field's content at the moment of this
					// call.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId, native_value);
					// Without this delete, each assignment would leave a local reference alive
					// until the thread's JNI frame unwinds.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffImageWriterBase']/field[@name='EXIF_TAG_PRINT_IM']"
			[global::Android.Runtime.Register ("EXIF_TAG_PRINT_IM")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPrintIm {
				// Reads EXIF_TAG_PRINT_IM, the last property in this set, built exactly like the
				// others.
				get {
					// This field's lookup uses the same TagInfo descriptor as every other property
					// here.
					if (EXIF_TAG_PRINT_IM_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PRINT_IM_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					var __v = global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PRINT_IM_jfieldId);
					// Hands the local reference to GetObject and returns the resulting TagInfo.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PRINT_IM_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_PRINT_IM_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PRINT_IM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creates the local handle that the store below reads and the delete then
					// releases.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (class_ref, EXIF_TAG_PRINT_IM_jfieldId, native_value);
					// Releases the temporary handle; the value stored in the Java field is
					// unaffected.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
