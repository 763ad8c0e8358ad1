/*
 * Exposes a run of Java static TagInfo fields, from EXIF_TAG_AS_SHOT_WHITE_XY through
 * EXIF_TAG_BLACK_LEVEL_DELTA_V, as static properties of TiffDirectory.InterfaceConsts. Every
 * accessor takes the same two steps: it resolves and caches a JNI field ID on first use, then
 * reads or writes the Java field through class_ref. The getter and setter of a property share one
 * cached ID, so whichever runs first does the lookup. Apart from those IDs nothing is kept on the
 * .NET side, so the Java field is the only holder of each value.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
public partial class TiffDirectory : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {

public static partial class InterfaceConsts {

	/// <summary>
	/// Register ties this property to the Java static field of the same name. Renaming the string
	/// would break that link even though the C# still compiles.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_AS_SHOT_WHITE_XY")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagAsShotWhiteXy {
		// Each read goes back to Java instead of caching the wrapper. This means a value written
		// from Java, or through the setter, shows up on the next read.
		get {
			// The field ID is looked up once and cached, since the lookup searches by name and
			// signature. Two threads may both see Zero and both look it up. That does no harm,
			// because both get the same ID for the same field and the last write wins.
			if (EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId == IntPtr.Zero)
				EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_WHITE_XY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// A null Java field gives IntPtr.Zero here, and the wrapper lookup then returns null
			// instead of throwing.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId);
			// TransferLocalRef hands the local reference from GetStaticObjectField to the wrapper,
			// which then owns and releases it. Using DoNotTransfer here would leave one local
			// reference behind on every read, and repeated reads in a long loop could fill the JNI
			// local reference table.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// The setter repeats the lazy lookup because it may be called before the getter has
			// ever run.
			if (EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId == IntPtr.Zero)
				EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_AS_SHOT_WHITE_XY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The managed wrapper is turned into a fresh JNI local reference so it can be passed
			// to SetStaticField.
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			// This writes the static field on the Java side, so every Java caller that reads
			// EXIF_TAG_AS_SHOT_WHITE_XY afterwards sees the new descriptor. Assigning a different
			// TagInfo changes that shared constant for the whole process, not only for .NET
			// callers.
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId, __arg);
			// The local handle made for the call must be released here, because SetStaticField
			// does not take ownership of it. The Java field keeps its own reference to the object,
			// so deleting this handle does not clear the value just stored.
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	/// <summary>
	/// Each property depends on its own field ID variable. To add a tag by copying a property,
	/// rename that variable and both name strings together. If two properties shared one ID, both
	/// would read and write the same Java field.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_BACKGROUND_COLOR_INDICATOR")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBackgroundColorIndicator {
		get {
			// A zero ID means no lookup has succeeded yet. If GetStaticFieldID fails, no nonzero
			// ID is stored, so the next access tries the lookup again.
			if (EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
				EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId);
			// The returned local reference is owned and freed by the wrapper.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// The setter uses the same cached ID as the getter. For example, a get followed by a
			// set costs one lookup and two field accesses, not two lookups.
			if (EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId == IntPtr.Zero)
				EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The caller's TagInfo goes in as it is. A null value gives a zero handle, and the
			// write then leaves the Java field empty.
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId, __arg);
			// This releases the temporary local handle after the static field write.
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	/// <summary>
	/// The name in Register and the names in both GetStaticFieldID calls are three copies of one
	/// Java field name. Nothing checks them against each other, so they must be edited together.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_BACKGROUND_COLOR_VALUE")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBackgroundColorValue {
		get {
			if (EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId == IntPtr.Zero)
				EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The same class_ref that the ID was resolved against is passed here. A field ID only
			// has meaning together with the class it was looked up on.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId == IntPtr.Zero)
				EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BACKGROUND_COLOR_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// Any TagInfo wrapper is accepted, including one read from another property. Storing
			// it makes both Java fields point at the same object.
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId, __arg);
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	/// <summary>
	/// The signature string is the JNI form of the field's type: L, the slash-separated class name,
	/// then a semicolon. If the Java field's declared type changes, this string must change too, or
	/// the lookup fails.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_BAD_FAX_LINES")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBadFaxLines {
		get {
			if (EXIF_TAG_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
				EXIF_TAG_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BAD_FAX_LINES_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			// Reads and writes from different threads are not coordinated. A get that overlaps a
			// set returns either the old object or the new one, and no lock decides which.
			if (EXIF_TAG_BAD_FAX_LINES_jfieldId == IntPtr.Zero)
				EXIF_TAG_BAD_FAX_LINES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BAD_FAX_LINES_jfieldId, __arg);
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	/// <summary>
	/// The property is static, so no TiffDirectory or InterfaceConsts instance is involved. The
	/// Java class reached through class_ref is the only target.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_BASELINE_EXPOSURE")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineExposure {
		get {
			// Trace of two reads: the first finds a zero ID, looks it up and then reads the field.
			// The second skips straight to the read, so the lookup is paid only once while the ID
			// stays cached.
			if (EXIF_TAG_BASELINE_EXPOSURE_jfieldId == IntPtr.Zero)
				EXIF_TAG_BASELINE_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_EXPOSURE_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (EXIF_TAG_BASELINE_EXPOSURE_jfieldId == IntPtr.Zero)
				EXIF_TAG_BASELINE_EXPOSURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_EXPOSURE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			// The write replaces only the reference held by the Java field. The TagInfo that was
			// there before is not changed, and a .NET wrapper obtained from an earlier get still
			// refers to that old object.
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_EXPOSURE_jfieldId, __arg);
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	/// <summary>
	/// Same shape as the properties around it. Only the field name and its ID variable differ.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_BASELINE_NOISE")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineNoise {
		get {
			if (EXIF_TAG_BASELINE_NOISE_jfieldId == IntPtr.Zero)
				EXIF_TAG_BASELINE_NOISE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_NOISE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The ID check above must run first. GetStaticObjectField needs a resolved ID and
			// cannot find the field by name on its own.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_NOISE_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (EXIF_TAG_BASELINE_NOISE_jfieldId == IntPtr.Zero)
				EXIF_TAG_BASELINE_NOISE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_NOISE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The handle from ToLocalJniHandle is only valid on this thread and only until it is
			// deleted, so it is used at once and never kept.
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_NOISE_jfieldId, __arg);
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	[global::Android.Runtime.Register ("EXIF_TAG_BASELINE_SHARPNESS")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBaselineSharpness {
		get {
			// IntPtr.Zero serves as the not-yet-resolved marker. A successful lookup never yields
			// zero, so this test reliably tells the two states apart.
			if (EXIF_TAG_BASELINE_SHARPNESS_jfieldId == IntPtr.Zero)
				EXIF_TAG_BASELINE_SHARPNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_SHARPNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// __ret is a new local reference on every call, even when the field holds the same
			// object as on the previous read.
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BASELINE_SHARPNESS_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (EXIF_TAG_BASELINE_SHARPNESS_jfieldId == IntPtr.Zero)
				EXIF_TAG_BASELINE_SHARPNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BASELINE_SHARPNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			// This call is the only one in the setter that changes state. The lines before it
			// prepare the ID and the handle, and the line after it only cleans up.
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BASELINE_SHARPNESS_jfieldId, __arg);
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	/// <summary>
	/// Reading this property does not change the Java field. Only the setter writes it.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_BATTERY_LEVEL")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBatteryLevel {
		get {
			if (EXIF_TAG_BATTERY_LEVEL_jfieldId == IntPtr.Zero)
				EXIF_TAG_BATTERY_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BATTERY_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BATTERY_LEVEL_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (EXIF_TAG_BATTERY_LEVEL_jfieldId == IntPtr.Zero)
				EXIF_TAG_BATTERY_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BATTERY_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// Setting the object the field already holds still goes through the full write. No
			// comparison with the current value is made first.
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BATTERY_LEVEL_jfieldId, __arg);
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	/// <summary>
	/// Disposing a TagInfo returned by this getter releases only the .NET side's hold on it. The
	/// Java field and later reads are unaffected.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_BAYER_GREEN_SPLIT")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBayerGreenSplit {
		get {
			if (EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId == IntPtr.Zero)
				EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAYER_GREEN_SPLIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId == IntPtr.Zero)
				EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BAYER_GREEN_SPLIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The setter makes its own local handle for the value, so the caller's wrapper keeps
			// working after the assignment.
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId, __arg);
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	/// <summary>
	/// Each property resolves its field independently, so a lookup failure here does not affect any
	/// other tag in this group.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_BEST_QUALITY_SCALE")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBestQualityScale {
		get {
			if (EXIF_TAG_BEST_QUALITY_SCALE_jfieldId == IntPtr.Zero)
				EXIF_TAG_BEST_QUALITY_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BEST_QUALITY_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BEST_QUALITY_SCALE_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (EXIF_TAG_BEST_QUALITY_SCALE_jfieldId == IntPtr.Zero)
				EXIF_TAG_BEST_QUALITY_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BEST_QUALITY_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			// Java code and .NET code read the same static field. An assignment from .NET
			// therefore also changes what Java code sees on its next read of this descriptor.
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BEST_QUALITY_SCALE_jfieldId, __arg);
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	/// <summary>
	/// The long Java name is spelled out in all three places. A typo in any one of them points that
	/// accessor at a different field or at none.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerExtendedRunLength {
		get {
			if (EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId == IntPtr.Zero)
				EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId == IntPtr.Zero)
				EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId, __arg);
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	[global::Android.Runtime.Register ("EXIF_TAG_BITS_PER_RUN_LENGTH")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerRunLength {
		get {
			// This name differs from the one above only by the missing EXTENDED. Each property
			// must keep its own ID variable, or one would quietly read the other's field.
			if (EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId == IntPtr.Zero)
				EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId == IntPtr.Zero)
				EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_RUN_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId, __arg);
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	/// <summary>
	/// Same lookup-then-access order as the rest of the group.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_BITS_PER_SAMPLE")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBitsPerSample {
		get {
			if (EXIF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
				EXIF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BITS_PER_SAMPLE_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (EXIF_TAG_BITS_PER_SAMPLE_jfieldId == IntPtr.Zero)
				EXIF_TAG_BITS_PER_SAMPLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BITS_PER_SAMPLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			// A set from .NET is seen by the very next .NET get, because that get reads back the
			// Java field just written.
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BITS_PER_SAMPLE_jfieldId, __arg);
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	/// <summary>
	/// Nothing about the stored TagInfo is checked here. Both accessors move a reference in or out
	/// and leave the object's contents untouched.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_BLACK_LEVEL")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevel {
		get {
			if (EXIF_TAG_BLACK_LEVEL_jfieldId == IntPtr.Zero)
				EXIF_TAG_BLACK_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (EXIF_TAG_BLACK_LEVEL_jfieldId == IntPtr.Zero)
				EXIF_TAG_BLACK_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_jfieldId, __arg);
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	/// <summary>
	/// The H and V properties differ only in their last letter. Swapping the letter in either name
	/// string would make the accessors use the other's Java field.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_BLACK_LEVEL_DELTA_H")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelDeltaH {
		get {
			if (EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId == IntPtr.Zero)
				EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_H", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId == IntPtr.Zero)
				EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_H", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId, __arg);
			JNIEnv.DeleteLocalRef (__arg);
		}
	}


	/// <summary>
	/// The last property in this group, following the same pattern as the others.
	/// </summary>
	[global::Android.Runtime.Register ("EXIF_TAG_BLACK_LEVEL_DELTA_V")]
	public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagBlackLevelDeltaV {
		get {
			if (EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId == IntPtr.Zero)
				EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_V", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId);
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId == IntPtr.Zero)
				EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_BLACK_LEVEL_DELTA_V", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
			// The handle is created just before the write and deleted just after it, so it lives
			// only for the single SetStaticField call.
			IntPtr __arg = JNIEnv.ToLocalJniHandle (value);
			JNIEnv.SetStaticField (class_ref, EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId, __arg);
			// As in every setter, the local handle is deleted right after the write so that writes
			// do not pile up local references.
			JNIEnv.DeleteLocalRef (__arg);
		}
	}
}
}
}
