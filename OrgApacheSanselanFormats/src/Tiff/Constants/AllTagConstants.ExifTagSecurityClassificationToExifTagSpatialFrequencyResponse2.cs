/*
 * Exposes a run of static Java fields of type TagInfo, held on the Java class that class_ref
 * points to, as static C# properties that can be read and written through JNI. Every property
 * follows the same path. On first use it looks up the field's JNI ID by name and type signature
 * and caches it in its own static IntPtr. A get then reads the object reference and wraps it as a
 * managed TagInfo, while a set turns the managed value into a local JNI handle, stores it and
 * frees the handle. The properties share no state apart from class_ref, so they can be used in any
 * order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class AllTagConstants {

		/// <summary>
		/// Cached JNI field ID for EXIF_TAG_SECURITY_CLASSIFICATION. IntPtr.Zero marks it as not
		/// looked up yet; the first get or set fills it and every later access reuses it, since a
		/// field ID stays valid for as long as its Java class is loaded.
		/// </summary>
		static IntPtr EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId;
		[Register ("EXIF_TAG_SECURITY_CLASSIFICATION")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSecurityClassification {
			get {
				// GetStaticFieldID resolves the field by name on the class behind class_ref and
				// checks its type against the signature, where the L...; form names an object of
				// the TagInfo class. The check is unguarded, but two threads racing here both
				// store the same ID, so the worst case is one extra lookup.
				if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The result is a fresh JNI local reference to the field's current object, or a
				// zero handle when the Java field holds null.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId);
				// TransferLocalRef hands ownership of that local reference to GetObject, so the
				// getter must not delete it itself; a DeleteLocalRef added here would release the
				// same handle twice.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
					EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle turns the managed TagInfo into a JNI local reference that
				// SetStaticField can accept, and this setter owns that reference until the
				// DeleteLocalRef below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId, native_value);
				// Local references are freed by the VM only when the enclosing native frame
				// returns, and a managed thread may keep running without ever returning to Java,
				// so each set releases its handle straight away to keep the local reference table
				// from filling up.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Separate cache for the _EXIF_IFD field: it is a different Java field from
		/// EXIF_TAG_SECURITY_CLASSIFICATION, so sharing one ID between them would read or write the
		/// wrong field.
		/// </summary>
		static IntPtr EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId;
		[Register ("EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSecurityClassificationExifIfd {
			get {
				// The get and set accessors share this one cache, so whichever runs first pays for
				// the lookup and the other finds a non-zero ID.
				if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId, native_value);
				// Deletion comes only after SetStaticField has returned; releasing the handle
				// earlier would hand the store an invalid reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Field-ID cache for EXIF_TAG_SELF_TIMER_MODE; like the other caches here it starts at
		/// IntPtr.Zero by the default for static fields.
		/// </summary>
		static IntPtr EXIF_TAG_SELF_TIMER_MODE_jfieldId;
		[Register ("EXIF_TAG_SELF_TIMER_MODE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSelfTimerMode {
			get {
				if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Nothing on the managed side caches the TagInfo itself: every read goes back to
				// the Java field, so a value written by the setter or by Java code shows on the
				// next get.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// SetStaticField replaces the Java static field itself, so the new TagInfo is what
				// Java code reading EXIF_TAG_SELF_TIMER_MODE sees from then on, not just this
				// binding.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_SEMINFO_jfieldId;
		[Register ("EXIF_TAG_SEMINFO")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSeminfo {
			get {
				// Trace of two reads: on the first the cache is IntPtr.Zero, so GetStaticFieldID
				// runs and its ID is stored; on the second the test fails and the read goes
				// straight to GetStaticObjectField with the stored ID.
				if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SEMINFO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
					EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// No check runs before the store; the TagInfo parameter type is the only
				// restriction on what can be written.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SEMINFO_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_SENSING_METHOD; the _EXIF_IFD field that follows has its own.
		/// </summary>
		static IntPtr EXIF_TAG_SENSING_METHOD_jfieldId;
		[Register ("EXIF_TAG_SENSING_METHOD")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethod {
			get {
				// Name and signature must match the Java field exactly; because the lookup is
				// lazy, a mismatch fails on the first access of this property rather than when the
				// class is loaded.
				if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
					EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SENSING_METHOD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
					EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The field ID, not the name, drives the store, so this write lands on the same
				// field the getter above reads.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SENSING_METHOD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// ID cache for EXIF_TAG_SENSING_METHOD_EXIF_IFD, filled on first use.
		/// </summary>
		static IntPtr EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId;
		[Register ("EXIF_TAG_SENSING_METHOD_EXIF_IFD")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethodExifIfd {
			get {
				if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The same class_ref serves both the lookup and the read, since a field ID only
				// has meaning together with the class it was resolved on.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The stored object stays reachable through the Java static field, so deleting the
				// local handle next does not lose the value.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_SERIAL_NUMBER_jfieldId;
		[Register ("EXIF_TAG_SERIAL_NUMBER")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSerialNumber {
			get {
				if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId);
				// The generic argument fixes the managed wrapper type, and it matches the TagInfo
				// class named in the lookup signature.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_SHADOWS; EXIF_TAG_SHADOW_SCALE below is a distinct field with its own
		/// cache despite the similar name.
		/// </summary>
		static IntPtr EXIF_TAG_SHADOWS_jfieldId;
		[Register ("EXIF_TAG_SHADOWS")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadows {
			get {
				if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
					EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// A read performs one JNI field read once the ID is cached, or a lookup plus the
				// read on the first access.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHADOWS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
					EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// A write takes up to four steps: the lookup on first use, creating the handle,
				// the store and the delete.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHADOWS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_SHADOW_SCALE_jfieldId;
		[Register ("EXIF_TAG_SHADOW_SCALE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadowScale {
			get {
				// If GetStaticFieldID fails, nothing is assigned and the cache stays IntPtr.Zero,
				// so the next access tries the lookup again.
				if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// EXIF_TAG_SHARPNESS_1 and EXIF_TAG_SHARPNESS_2 are two Java fields with two caches; the
		/// numeric suffix is part of the Java name the lookup uses.
		/// </summary>
		static IntPtr EXIF_TAG_SHARPNESS_1_jfieldId;
		[Register ("EXIF_TAG_SHARPNESS_1")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness1 {
			get {
				if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHARPNESS_1_jfieldId);
				// The local reference from the read lives only until GetObject has taken it over;
				// callers receive a managed TagInfo, never the raw handle.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHARPNESS_1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_SHARPNESS_2_jfieldId;
		[Register ("EXIF_TAG_SHARPNESS_2")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness2 {
			get {
				if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHARPNESS_2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHARPNESS_2_jfieldId, native_value);
				// Only the temporary JNI handle goes away here; the caller's managed TagInfo is
				// left as it was.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId;
		[Register ("EXIF_TAG_SHUTTER_SPEED_VALUE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShutterSpeedValue {
			get {
				if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Because the store goes to a static field, the change is shared by all callers
				// rather than tied to any instance.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_SITE_jfieldId;
		[Register ("EXIF_TAG_SITE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSite {
			get {
				if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SITE_jfieldId);
				// If the Java field holds null, the zero handle goes to GetObject and the property
				// returns null.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SITE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// EXIF_TAG_SMAX_SAMPLE_VALUE and the SMIN field below are looked up separately under their
		/// exact Java names.
		/// </summary>
		static IntPtr EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId;
		[Register ("EXIF_TAG_SMAX_SAMPLE_VALUE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSmaxSampleValue {
			get {
				if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId;
		[Register ("EXIF_TAG_SMIN_SAMPLE_VALUE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSminSampleValue {
			get {
				if (EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_SMOOTHNESS_jfieldId;
		[Register ("EXIF_TAG_SMOOTHNESS")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSmoothness {
			get {
				if (EXIF_TAG_SMOOTHNESS_jfieldId == IntPtr.Zero)
					EXIF_TAG_SMOOTHNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMOOTHNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SMOOTHNESS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SMOOTHNESS_jfieldId == IntPtr.Zero)
					EXIF_TAG_SMOOTHNESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMOOTHNESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SMOOTHNESS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cache for EXIF_TAG_SOFTWARE, shared by its get and set only.
		/// </summary>
		static IntPtr EXIF_TAG_SOFTWARE_jfieldId;
		[Register ("EXIF_TAG_SOFTWARE")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSoftware {
			get {
				if (EXIF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SOFTWARE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
					EXIF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SOFTWARE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1 and _2 are the last pair of separately cached
		/// fields.
		/// </summary>
		static IntPtr EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId;
		[Register ("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpatialFrequencyResponse1 {
			get {
				if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId == IntPtr.Zero)
					EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Worked round trip: set stores the Java object and drops the temporary handle; a
				// following get then obtains a fresh local reference to that same Java object and
				// wraps it.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId;
		[Register ("EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSpatialFrequencyResponse2 {
			get {
				if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId);
				// The return hands the caller a managed wrapper while the Java field still holds
				// the object, so later reads find it again.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId == IntPtr.Zero)
					EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// After this store the previous TagInfo is no longer referenced by this field;
				// whether it stays alive depends on other references to it.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
