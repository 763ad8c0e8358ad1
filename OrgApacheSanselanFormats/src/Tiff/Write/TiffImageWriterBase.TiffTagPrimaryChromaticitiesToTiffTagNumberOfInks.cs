/*
 * Exposes the static TagInfo fields of a Java class as read-write static C# properties, going
 * through JNI. Each property passes the shared class_ref, its own cached field-ID slot and the
 * Java field name to one of two helpers. The read helper resolves the field ID on first use, reads
 * the current Java value and wraps it. The write helper resolves the same ID, turns the managed
 * value into a local JNI handle, stores it and then frees that handle. The ID slot is passed by
 * ref, so whichever of get or set runs first fills it for both.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	public abstract partial class TiffImageWriterBase : Java.Lang.Object
	{
		public static partial class InterfaceConsts
		{
			/// <summary>
			/// JNI type descriptor used for every field lookup here, so each field read or written
			/// must be declared in Java with exactly this type, or the ID lookup will not match it.
			/// </summary>
			const string TagInfoSignature = "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;";

			/// <summary>
			/// Resolves a static field ID lazily and stores it in the caller's slot. A slot holding
			/// IntPtr.Zero counts as not yet resolved, so the lookup runs only while the slot is
			/// zero and later calls return the stored ID.
			/// </summary>
			static IntPtr GetFieldId (IntPtr classRef, ref IntPtr fieldId, string fieldName)
			{
				if (fieldId == IntPtr.Zero)
					fieldId = JNIEnv.GetStaticFieldID (classRef, fieldName, TagInfoSignature);
				return fieldId;
			}

			/// <summary>
			/// Reads the field on every call and does not cache the wrapper, so a value changed on
			/// the Java side is seen by the next get.
			/// </summary>
			static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo GetStaticObjectField (IntPtr classRef, ref IntPtr fieldId, string fieldName)
			{
				IntPtr handle = JNIEnv.GetStaticObjectField (classRef, GetFieldId (classRef, ref fieldId, fieldName));
				// TransferLocalRef hands the local reference over to the wrapper lookup, which
				// takes charge of releasing it, so the handle must not be used or deleted here
				// afterwards.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Writes a managed TagInfo into the Java static field. The value is taken by ref to
			/// match the property setters and is never reassigned.
			/// </summary>
			static void SetStaticField (IntPtr classRef, ref IntPtr fieldId, string fieldName, ref Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo value)
			{
				IntPtr id = GetFieldId (classRef, ref fieldId, fieldName);
				// Makes a temporary local reference to the Java peer of the value; a null value
				// gives a zero handle, which stores Java null.
				IntPtr handle = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (classRef, id, handle);
				// The Java field now keeps the object reachable on its own, so the temporary local
				// reference is released; without this, local references would pile up when setters
				// run many times on one thread.
				JNIEnv.DeleteLocalRef (handle);
			}

			/// <summary>
			/// The Register name, the string passed to the helpers and the Java field name must all
			/// be the same text; a mismatch shows up only when the field is first looked up at run
			/// time, not at build time.
			/// </summary>
			[Register("TIFF_TAG_PRIMARY_CHROMATICITIES")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPrimaryChromaticities {
				// The getter and setter share TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId, so an ID
				// resolved by either one is reused by the other.
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId, "TIFF_TAG_PRIMARY_CHROMATICITIES"); }
				// Assigning here replaces the value of the Java static field itself, so every
				// later Java read of this field sees the new object too, not only C# callers.
				set { SetStaticField (class_ref, ref TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId, "TIFF_TAG_PRIMARY_CHROMATICITIES", ref value); }
			}
			
			[Register("TIFF_TAG_REFERENCE_BLACK_WHITE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagReferenceBlackWhite {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId, "TIFF_TAG_REFERENCE_BLACK_WHITE"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId, "TIFF_TAG_REFERENCE_BLACK_WHITE", ref value); }	
			}
			
			[Register("TIFF_TAG_MIN_SAMPLE_VALUE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMinSampleValue {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId, "TIFF_TAG_MIN_SAMPLE_VALUE"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId, "TIFF_TAG_MIN_SAMPLE_VALUE", ref value); }
			}
			
			[Register("TIFF_TAG_MAX_SAMPLE_VALUE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMaxSampleValue {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId, "TIFF_TAG_MAX_SAMPLE_VALUE"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId, "TIFF_TAG_MAX_SAMPLE_VALUE", ref value); }
			}
			
			/// <summary>
			/// Every property in this group follows the same three-part pattern: a Register name, a
			/// dedicated field-ID slot and the matching name string; reusing another property's
			/// slot would return that other field's ID.
			/// </summary>
			[Register("TIFF_TAG_SAMPLES_PER_PIXEL")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSamplesPerPixel {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId, "TIFF_TAG_SAMPLES_PER_PIXEL"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId, "TIFF_TAG_SAMPLES_PER_PIXEL", ref value); }
			}
			
			[Register("TIFF_TAG_NEW_SUBFILE_TYPE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNewSubfileType {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId, "TIFF_TAG_NEW_SUBFILE_TYPE"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId, "TIFF_TAG_NEW_SUBFILE_TYPE", ref value); }	
			}
			
			[Register("TIFF_TAG_PHOTOMETRIC_INTERPRETATION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPhotometricInterpretation {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION", ref value); }	
			}
			
			[Register("TIFF_TAG_ORIENTATION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagOrientation {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_ORIENTATION_jfieldId, "TIFF_TAG_ORIENTATION"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_ORIENTATION_jfieldId, "TIFF_TAG_ORIENTATION", ref value); }	
			}
			
			[Register("TIFF_TAG_PREDICTOR")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPredictor {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_PREDICTOR_jfieldId, "TIFF_TAG_PREDICTOR"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_PREDICTOR_jfieldId, "TIFF_TAG_PREDICTOR", ref value); }	
			}
			
			[Register("TIFF_TAG_PLANAR_CONFIGURATION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPlanarConfiguration {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_PLANAR_CONFIGURATION_jfieldId, "TIFF_TAG_PLANAR_CONFIGURATION"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_PLANAR_CONFIGURATION_jfieldId, "TIFF_TAG_PLANAR_CONFIGURATION", ref value); }	
			}
			
			/// <summary>
			/// Reading this property twice makes two JNI field reads, because only the ID is
			/// cached; hot loops can keep the returned TagInfo in a local variable.
			/// </summary>
			[Register("TIFF_TAG_ROWS_PER_STRIP")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagRowsPerStrip {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_ROWS_PER_STRIP_jfieldId, "TIFF_TAG_ROWS_PER_STRIP"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_ROWS_PER_STRIP_jfieldId, "TIFF_TAG_ROWS_PER_STRIP", ref value); }	
			}
			
			[Register("TIFF_TAG_RESOLUTION_UNIT")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagResolutionUnit {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_RESOLUTION_UNIT_jfieldId, "TIFF_TAG_RESOLUTION_UNIT"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_RESOLUTION_UNIT_jfieldId, "TIFF_TAG_RESOLUTION_UNIT", ref value); }	
			}
			
			[Register("TIFF_TAG_MAKE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMake {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_MAKE_jfieldId, "TIFF_TAG_MAKE"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_MAKE_jfieldId, "TIFF_TAG_MAKE", ref value); }	
			}
			
			[Register("TIFF_TAG_MODEL")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagModel {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_MODEL_jfieldId, "TIFF_TAG_MODEL"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_MODEL_jfieldId, "TIFF_TAG_MODEL", ref value); }	
			}
			
			[Register("TIFF_TAG_PAGE_NAME")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageName {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_PAGE_NAME_jfieldId, "TIFF_TAG_PAGE_NAME"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_PAGE_NAME_jfieldId, "TIFF_TAG_PAGE_NAME", ref value); }	
			}
			
			[Register("TIFF_TAG_PAGE_NUMBER")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageNumber {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_PAGE_NUMBER_jfieldId, "TIFF_TAG_PAGE_NUMBER"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_PAGE_NUMBER_jfieldId, "TIFF_TAG_PAGE_NUMBER", ref value); }	
			}
			
			/// <summary>
			/// Same pattern as the others; if the Java field holds null, the zero handle read here
			/// comes back to C# as null.
			/// </summary>
			[Register("TIFF_TAG_NUMBER_OF_INKS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNumberOfInks {
				get { return GetStaticObjectField(class_ref, ref TIFF_TAG_NUMBER_OF_INKS_jfieldId, "TIFF_TAG_NUMBER_OF_INKS"); }
				set { SetStaticField (class_ref, ref TIFF_TAG_NUMBER_OF_INKS_jfieldId, "TIFF_TAG_NUMBER_OF_INKS", ref value); }	
			}
			
		}
		
	}
}
