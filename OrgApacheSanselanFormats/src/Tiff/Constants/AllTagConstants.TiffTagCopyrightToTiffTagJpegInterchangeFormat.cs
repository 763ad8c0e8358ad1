/*
 * Exposes Java static fields, each holding a TagInfo, as C# static properties that read and write
 * through JNI. Each property has its own private IntPtr that caches the JNI field ID. Whichever
 * accessor runs first fills that ID by looking up the field by name and type descriptor on
 * class_ref, and both accessors reuse it afterwards. A read fetches the object reference and wraps
 * it as a managed TagInfo that takes over the local reference. A write turns the managed value
 * into a local handle, stores it in the Java field, then releases the handle. Apart from
 * class_ref, each property touches only its own cached ID, so the properties can be called in any
 * order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='AllTagConstants']"
	public abstract partial class AllTagConstants {
		
		/// <summary>
		/// Cached JNI field ID for TIFF_TAG_COPYRIGHT. IntPtr.Zero means it has not been looked up
		/// yet. A JNI field ID stays valid while its class is loaded, so one lookup serves every
		/// later get and set.
		/// </summary>
		static IntPtr TIFF_TAG_COPYRIGHT_jfieldId;
		/// <summary>
		/// The lookup below passes its own copy of the field name, so editing this attribute alone
		/// does not change which Java field is read or written.
		/// </summary>
		[Register ("TIFF_TAG_COPYRIGHT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCopyright {
			get {
				// Lazy lookup with no lock. Concurrent first calls may each perform the lookup and
				// store the ID they found.
				if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
					TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Yields a new local reference to the object currently held in the static field,
				// or a zero handle when the field is null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId);
				// TransferLocalRef hands the local reference over to the wrapper, which releases
				// it, so this getter needs no DeleteLocalRef. A zero handle produces a null
				// TagInfo.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter checks the same cache as the getter, so a set before any get still
				// costs only one lookup.
				if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
					TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Turns the managed TagInfo into a local JNI reference. A null value gives a zero
				// handle, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Writes a JVM-wide static, so every later read, from Java code or from the getter
				// above, sees the new object.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId, native_value);
				// The Java field now keeps its own reference, so the local handle can go. Without
				// this, each set would leave a reference in the current JNI local frame, and that
				// frame has limited capacity.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Same lazily filled ID cache, for TIFF_TAG_DATE_TIME, and shared by both accessors below.
		/// </summary>
		static IntPtr TIFF_TAG_DATE_TIME_jfieldId;
		[Register ("TIFF_TAG_DATE_TIME")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDateTime {
			get {
				// Trace: the first get sees IntPtr.Zero, performs the lookup and stores the ID. A
				// second get finds a nonzero value and goes straight to reading the field.
				if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
					TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DATE_TIME_jfieldId);
				// Caller receives a wrapper that owns the reference, or null if the Java field was
				// never set.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
					TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A local reference is needed because SetStaticField takes a JNI handle, not a
				// managed object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_DATE_TIME_jfieldId, native_value);
				// Released right after the store. The field's value does not depend on this handle
				// surviving.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_DOCUMENT_NAME field ID. Static, so it lasts for the life of the
		/// AppDomain once set.
		/// </summary>
		static IntPtr TIFF_TAG_DOCUMENT_NAME_jfieldId;
		[Register ("TIFF_TAG_DOCUMENT_NAME")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDocumentName {
			get {
				// The descriptor string uses JNI form, L followed by the slash-separated class
				// name and a semicolon. If it does not match the Java field's declared type, the
				// lookup fails and the ID stays zero, so the next access tries again.
				if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
					TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId);
				// Ownership of the local reference moves to the wrapper here, so the reference is
				// not deleted a second time.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
					TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Passing null here clears the Java field rather than skipping the write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_DOT_RANGE field ID. It starts as IntPtr.Zero because static
		/// fields default to zero.
		/// </summary>
		static IntPtr TIFF_TAG_DOT_RANGE_jfieldId;
		[Register ("TIFF_TAG_DOT_RANGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDotRange {
			get {
				// Field name and descriptor must both match the Java declaration for the lookup to
				// succeed.
				if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
					TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId);
				// Each get re-reads the Java field, so a value written by Java code after an
				// earlier get is picked up.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
					TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle is created only after the ID is known, so a failed lookup leaves
				// nothing to release.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// class_ref and the cached ID together select the static field that receives the
				// new reference.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_EXTRA_SAMPLES field ID, filled by whichever accessor runs first.
		/// </summary>
		static IntPtr TIFF_TAG_EXTRA_SAMPLES_jfieldId;
		[Register ("TIFF_TAG_EXTRA_SAMPLES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagExtraSamples {
			get {
				// Only the ID is cached, never the TagInfo value itself. That keeps reads in step
				// with the Java field.
				if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId);
				// Returns null when the Java field holds null, so callers should check before
				// using the result.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Same conversion and release pairing as the other setters: a local handle is
				// made, stored, then deleted.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_FILL_ORDER field ID.
		/// </summary>
		static IntPtr TIFF_TAG_FILL_ORDER_jfieldId;
		[Register ("TIFF_TAG_FILL_ORDER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFillOrder {
			get {
				// The string literal is repeated in the setter. Both copies must name the same
				// field, or the two accessors would share an ID for different fields.
				if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
					TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId);
				// The getter does no caching of the returned wrapper, so each call does a fresh
				// JNI read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
					TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Stores the reference before releasing it. Reversing these two steps would hand
				// SetStaticField a deleted handle.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_FREE_BYTE_COUNTS field ID.
		/// </summary>
		static IntPtr TIFF_TAG_FREE_BYTE_COUNTS_jfieldId;
		[Register ("TIFF_TAG_FREE_BYTE_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeByteCounts {
			get {
				// A nonzero cached value skips the lookup entirely, so after the first access a
				// get is a single field read plus wrapping.
				if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId);
				// The local reference is consumed here, keeping the JNI local frame from growing
				// on repeated gets.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Overwrites whatever TagInfo the Java field held before. The old object is no
				// longer reachable through this field.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_FREE_OFFSETS field ID.
		/// </summary>
		static IntPtr TIFF_TAG_FREE_OFFSETS_jfieldId;
		[Register ("TIFF_TAG_FREE_OFFSETS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeOffsets {
			get {
				// The ID is resolved against class_ref, so it identifies the field on that class
				// only.
				if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId);
				// The wrapper type is TagInfo, matching the descriptor used in the lookup.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId, native_value);
				// Frees the temporary handle. The stored reference lives on in the Java field.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_GRAY_RESPONSE_CURVE field ID.
		/// </summary>
		static IntPtr TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId;
		[Register ("TIFF_TAG_GRAY_RESPONSE_CURVE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseCurve {
			get {
				// Resolved on first access and reused by the setter below.
				if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
					TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
					TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null value yields a zero handle, and the following DeleteLocalRef receives
				// that zero handle.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_GRAY_RESPONSE_UNIT field ID.
		/// </summary>
		static IntPtr TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId;
		[Register ("TIFF_TAG_GRAY_RESPONSE_UNIT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseUnit {
			get {
				if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
				// Hands the reference to the wrapper. Deleting it here as well would release it
				// twice.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Makes the new TagInfo visible to all code that reads this static, in Java or
				// managed code.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_HALFTONE_HINTS field ID.
		/// </summary>
		static IntPtr TIFF_TAG_HALFTONE_HINTS_jfieldId;
		[Register ("TIFF_TAG_HALFTONE_HINTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHalftoneHints {
			get {
				// Example: if a set runs first, it fills this ID, and the first get then finds it
				// nonzero and skips the lookup.
				if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId, native_value);
				// Keeps the JNI local frame from filling when many sets run in one native call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_HOST_COMPUTER field ID.
		/// </summary>
		static IntPtr TIFF_TAG_HOST_COMPUTER_jfieldId;
		[Register ("TIFF_TAG_HOST_COMPUTER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHostComputer {
			get {
				if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
					TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId);
				// Null in the Java field maps to a null TagInfo here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
					TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_IMAGE_DESCRIPTION field ID.
		/// </summary>
		static IntPtr TIFF_TAG_IMAGE_DESCRIPTION_jfieldId;
		[Register ("TIFF_TAG_IMAGE_DESCRIPTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageDescription {
			get {
				if (TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_DESCRIPTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Local handle lives only until the DeleteLocalRef two lines down.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_DESCRIPTION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_IMAGE_LENGTH field ID.
		/// </summary>
		static IntPtr TIFF_TAG_IMAGE_LENGTH_jfieldId;
		[Register ("TIFF_TAG_IMAGE_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageLength {
			get {
				if (TIFF_TAG_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_LENGTH_jfieldId);
				// Each call returns a wrapper over whatever object the Java field holds at that
				// moment.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_LENGTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_IMAGE_WIDTH field ID.
		/// </summary>
		static IntPtr TIFF_TAG_IMAGE_WIDTH_jfieldId;
		[Register ("TIFF_TAG_IMAGE_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageWidth {
			get {
				if (TIFF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Replaces the Java field's value for every reader.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_WIDTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_INK_NAMES field ID.
		/// </summary>
		static IntPtr TIFF_TAG_INK_NAMES_jfieldId;
		[Register ("TIFF_TAG_INK_NAMES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagInkNames {
			get {
				if (TIFF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
					TIFF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_INK_NAMES_jfieldId);
				// Wrapper takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
					TIFF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_INK_NAMES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_INK_SET field ID.
		/// </summary>
		static IntPtr TIFF_TAG_INK_SET_jfieldId;
		[Register ("TIFF_TAG_INK_SET")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagInkSet {
			get {
				if (TIFF_TAG_INK_SET_jfieldId == IntPtr.Zero)
					TIFF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_INK_SET_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_INK_SET_jfieldId == IntPtr.Zero)
					TIFF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_INK_SET_jfieldId, native_value);
				// Releases the temporary reference after the store.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_JPEG_ACTABLES field ID.
		/// </summary>
		static IntPtr TIFF_TAG_JPEG_ACTABLES_jfieldId;
		[Register ("TIFF_TAG_JPEG_ACTABLES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegActables {
			get {
				// Name and descriptor match those in the setter, so both accessors resolve and
				// share one ID.
				if (TIFF_TAG_JPEG_ACTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_ACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_ACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_ACTABLES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_ACTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_ACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_ACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_ACTABLES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_JPEG_DCTABLES field ID.
		/// </summary>
		static IntPtr TIFF_TAG_JPEG_DCTABLES_jfieldId;
		[Register ("TIFF_TAG_JPEG_DCTABLES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegDctables {
			get {
				if (TIFF_TAG_JPEG_DCTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_DCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_DCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_DCTABLES_jfieldId);
				// Ownership moves to the wrapper, so there is no explicit delete in the getter.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_DCTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_DCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_DCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_DCTABLES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for the TIFF_TAG_JPEG_INTERCHANGE_FORMAT field ID, following the same lazy pattern
		/// as every property above.
		/// </summary>
		static IntPtr TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId;
		[Register ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegInterchangeFormat {
			get {
				if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId);
				// Returns the wrapped TagInfo, or null when the Java field is null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId, native_value);
				// Final release of the temporary handle. The Java field keeps the stored
				// reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
