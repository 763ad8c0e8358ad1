/*
 * Exposes static TagInfo fields of the Java class
 * org.apache.sanselan.formats.tiff.constants.TiffTagConstants to C# as static properties, each of
 * which reads or writes the Java field through JNI on every access. Every property pairs with its
 * own static IntPtr that caches the JNI field ID: it starts as IntPtr.Zero, is filled by the first
 * get or set, and is then reused by both accessors. A get fetches a local reference to the Java
 * object and hands it to a managed TagInfo wrapper. A set turns the managed value into a local JNI
 * handle, stores it in the Java field and releases that handle. No call order is needed; any
 * accessor can come first.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']"
	public abstract partial class TiffTagConstants
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_FILL_ORDER']"
		static IntPtr TIFF_TAG_FILL_ORDER_jfieldId;
		/// <summary>
		/// The Register name ties this property to the Java static field TIFF_TAG_FILL_ORDER, and
		/// the same name plus the JNI type descriptor of TagInfo is what the lookups below pass to
		/// GetStaticFieldID.
		/// </summary>
		[Register ("TIFF_TAG_FILL_ORDER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFillOrder {
			get {
				// IntPtr.Zero means the field has not been looked up yet, so only the first access
				// pays for GetStaticFieldID; every later get or set reuses the cached ID.
				if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
					TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The returned handle is a new local reference to the object currently stored in
				// the Java field, or IntPtr.Zero when that field holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId);
				// TransferLocalRef gives the local reference to the wrapper call, which releases
				// it, so the getter leaves no local reference behind; a zero handle comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the lazy lookup because a set can be the first access to this
				// field.
				if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
					TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// This creates a fresh local reference to the Java object behind value; a null
				// value gives IntPtr.Zero, which stores null in the Java field.
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId, __arg0);
				// Once SetStaticField returns, the Java field holds its own reference, so the
				// local one can go; skipping this would leave one more entry in the thread's local
				// reference table for each set until the native frame ends.
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_FREE_BYTE_COUNTS']"
		static IntPtr TIFF_TAG_FREE_BYTE_COUNTS_jfieldId;
		/// <summary>
		/// Same pattern as TiffTagFillOrder, for the Java field TIFF_TAG_FREE_BYTE_COUNTS; its
		/// cached ID lives in the field declared just above and is separate from the IDs of the
		/// other properties.
		/// </summary>
		[Register ("TIFF_TAG_FREE_BYTE_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeByteCounts {
			get {
				// A field ID stays valid for as long as its class is loaded, which is why caching
				// it in a static for the life of the process is enough.
				if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId);
				// Only the field ID is cached: the value is read from Java anew on each get, so a
				// change made from Java is seen on the next read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The managed value is converted on each set; nothing of the previous value is
				// kept on the C# side.
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_FREE_OFFSETS']"
		static IntPtr TIFF_TAG_FREE_OFFSETS_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_FREE_OFFSETS with the same lazy field ID cache, read through a local
		/// reference and write through a temporary handle.
		/// </summary>
		[Register ("TIFF_TAG_FREE_OFFSETS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeOffsets {
			get {
				// The ID cache has no lock; two threads that both see zero each look the ID up and
				// store the same value.
				if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle and DeleteLocalRef come as a pair on every set, so the handle
				// created here never outlives this accessor.
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_GRAY_RESPONSE_CURVE']"
		static IntPtr TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_GRAY_RESPONSE_CURVE; its getter and setter share one cached field ID.
		/// </summary>
		[Register ("TIFF_TAG_GRAY_RESPONSE_CURVE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseCurve {
			get {
				if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
					TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField needs both the class handle and the field ID; the ID alone
				// does not name the class.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
					TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_GRAY_RESPONSE_UNIT']"
		static IntPtr TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_GRAY_RESPONSE_UNIT in the same way as the properties above.
		/// </summary>
		[Register ("TIFF_TAG_GRAY_RESPONSE_UNIT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseUnit {
			get {
				if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Each get is a JNI call plus a wrapper lookup, so code reading this in a loop may
				// want to keep the result in a local variable.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_HALFTONE_HINTS']"
		static IntPtr TIFF_TAG_HALFTONE_HINTS_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_HALFTONE_HINTS; the descriptor string says the Java field's type is
		/// TagInfo, and a field of any other type under this name would make the ID lookup fail.
		/// </summary>
		[Register ("TIFF_TAG_HALFTONE_HINTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHalftoneHints {
			get {
				if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The read goes through the cached ID, so a stale or zero ID would fail here,
				// which is why the lookup just above must come first.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_HOST_COMPUTER']"
		static IntPtr TIFF_TAG_HOST_COMPUTER_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_HOST_COMPUTER with the same lazy lookup and get and set path.
		/// </summary>
		[Register ("TIFF_TAG_HOST_COMPUTER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHostComputer {
			get {
				if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
					TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
					TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId, __arg0);
				// Deleted only after SetStaticField, since the Java field must take its reference
				// before this handle is released.
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_IMAGE_DESCRIPTION']"
		static IntPtr TIFF_TAG_IMAGE_DESCRIPTION_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_IMAGE_DESCRIPTION; a value set here replaces the object for all Java code
		/// that reads this static field.
		/// </summary>
		[Register ("TIFF_TAG_IMAGE_DESCRIPTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageDescription {
			get {
				if (TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_DESCRIPTION_jfieldId);
				// The wrapper is typed as TagInfo because the descriptor fixes the field's Java
				// type as TagInfo.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_DESCRIPTION_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_IMAGE_LENGTH']"
		static IntPtr TIFF_TAG_IMAGE_LENGTH_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_IMAGE_LENGTH, using its own cached ID.
		/// </summary>
		[Register ("TIFF_TAG_IMAGE_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageLength {
			get {
				if (TIFF_TAG_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A null value passes IntPtr.Zero on to SetStaticField, which clears the Java
				// field instead of failing.
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_LENGTH_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_IMAGE_WIDTH']"
		static IntPtr TIFF_TAG_IMAGE_WIDTH_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_IMAGE_WIDTH in the same way as TiffTagImageLength above.
		/// </summary>
		[Register ("TIFF_TAG_IMAGE_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageWidth {
			get {
				if (TIFF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_WIDTH_jfieldId);
				// The local reference from the line above is owned by this call from here on and
				// must not be deleted again.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_WIDTH_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_INK_NAMES']"
		static IntPtr TIFF_TAG_INK_NAMES_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_INK_NAMES with the same lazy field ID and get and set path.
		/// </summary>
		[Register ("TIFF_TAG_INK_NAMES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagInkNames {
			get {
				if (TIFF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
					TIFF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_INK_NAMES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
					TIFF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_INK_NAMES_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_INK_SET']"
		static IntPtr TIFF_TAG_INK_SET_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_INK_SET; the getter and setter check the same cache, so whichever runs
		/// first fills it for both.
		/// </summary>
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
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_INK_SET_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_JPEG_ACTABLES']"
		static IntPtr TIFF_TAG_JPEG_ACTABLES_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_JPEG_ACTABLES in the same way.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_ACTABLES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegActables {
			get {
				if (TIFF_TAG_JPEG_ACTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_ACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_ACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_ACTABLES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_ACTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_ACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_ACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_ACTABLES_jfieldId, __arg0);
				// Releases the temporary handle from ToLocalJniHandle, so repeated sets do not
				// fill the local reference table.
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_JPEG_DCTABLES']"
		static IntPtr TIFF_TAG_JPEG_DCTABLES_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_JPEG_DCTABLES in the same way.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_DCTABLES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegDctables {
			get {
				if (TIFF_TAG_JPEG_DCTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_DCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_DCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_DCTABLES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_DCTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_DCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_DCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_DCTABLES_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_JPEG_INTERCHANGE_FORMAT']"
		static IntPtr TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_JPEG_INTERCHANGE_FORMAT, which is a separate Java field from
		/// TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH below, with its own cached ID.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegInterchangeFormat {
			get {
				if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH']"
		static IntPtr TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH; its ID is cached apart from the
		/// shorter-named field above, so the two never share a lookup.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegInterchangeFormatLength {
			get {
				if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_JPEG_LOSSLESS_PREDICTORS']"
		static IntPtr TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_JPEG_LOSSLESS_PREDICTORS in the same way.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_LOSSLESS_PREDICTORS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegLosslessPredictors {
			get {
				if (TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_LOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_LOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_JPEG_POINT_TRANSFORMS']"
		static IntPtr TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_JPEG_POINT_TRANSFORMS in the same way.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_POINT_TRANSFORMS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegPointTransforms {
			get {
				if (TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_POINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_POINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId, __arg0);
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffTagConstants']/field[@name='TIFF_TAG_JPEG_PROC']"
		static IntPtr TIFF_TAG_JPEG_PROC_jfieldId;
		/// <summary>
		/// Binds TIFF_TAG_JPEG_PROC, with the same lazy ID cache shared by its getter and setter.
		/// </summary>
		[Register ("TIFF_TAG_JPEG_PROC")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegProc {
			get {
				if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId);
				// As in every getter here, the value is not cached in managed code, so this
				// reflects the Java field's current contents.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __arg0 = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId, __arg0);
				// Ends the set with no local reference left over, the same as every other setter.
				JNIEnv.DeleteLocalRef (__arg0);
			}
		}
	}
}
