/*
 * Exposes a run of Java static TagInfo fields of TiffConstants, from EXIF_TAG_EXPOSURE_MODE to
 * EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD, to managed code as static read-write properties.
 * Every property follows the same path: it resolves its Java field's ID once into a matching
 * static ID field, then reads or writes the field through JNI using class_ref, the class handle
 * shared by every property. The getter wraps the returned local reference in a managed TagInfo.
 * The setter turns the managed value into a local reference, stores it and deletes it. No call
 * order is required, since whichever accessor runs first resolves the ID.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	public abstract partial class TiffConstants
	{

		/// <summary>
		/// RegisterAttribute ties this managed property to the Java field of the same name.
		/// Renaming the attribute string breaks that binding.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXPOSURE_MODE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureMode {
			// If the name or type string does not match a static field of the Java class,
			// GetStaticFieldID fails with an exception before the assignment runs. The ID field
			// then stays zero, so every later read or write retries the lookup and fails the same
			// way.
			get {
				// The lookup is lazy and unlocked. Two threads may both see zero and both resolve
				// the ID. That costs only a repeated lookup, because both get the same ID and the
				// write is a single pointer store.
				if (EXIF_TAG_EXPOSURE_MODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a new JNI local reference. It must be released or
				// handed on, or the thread's local reference table fills up when the property is
				// read in a loop.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId);
				// TransferLocalRef gives ownership of the local reference to GetObject, which
				// releases it after binding a managed wrapper. The caller must not delete __ret as
				// well. A null Java field comes back as null.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter replaces the shared Java static itself. Every Java caller that reads this
			// constant afterwards, including the imaging library's own parsers and writers, sees
			// the new TagInfo.
			set {
				// The setter repeats the lazy lookup because it may run before any getter has
				// cached the ID.
				if (EXIF_TAG_EXPOSURE_MODE_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle makes a local reference that this method owns until the delete
				// below.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The Java field keeps its own reference to the object. The local handle is no
				// longer needed once this call returns.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId, native_value);
				// The local reference is released only after the store. Deleting it earlier would
				// pass a dead handle to SetStaticField. Skipping the delete leaks a local-table
				// entry for every assignment on long-lived threads.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// The Java field name appears three times in this property: in the attribute and in both
		/// lookups. All three must stay identical, because the getter and setter share one cached
		/// ID and whichever of them runs first decides which field it points at.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXPOSURE_PROGRAM")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureProgram {
			get {
				// Zero works as the not-yet-resolved marker because JNI never hands back a zero ID
				// for a field it found, so a successful lookup always leaves a non-zero value
				// here.
				if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The read goes to the JVM on every call. Only the field ID is cached, never the
				// TagInfo, so a value set from Java is seen here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId);
				// Traced for a first read: the ID is zero, so one lookup stores it, and then one
				// field read and one wrap follow. A second read skips the lookup and costs only
				// the field read and the wrap.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// A null value becomes a zero handle, so assigning null stores a Java null in the
			// field, and later reads of this property return null.
			set {
				if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// The descriptor string passed to each lookup is the JNI form of the field's declared
		/// type: L, then the class name with slashes for dots, then a semicolon. It must name the
		/// declared type exactly, because a supertype or subtype makes the lookup fail.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXPOSURE_TIME")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureTime {
			get {
				if (EXIF_TAG_EXPOSURE_TIME_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Each read yields a wrapper for whatever the Java field holds at that moment.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The managed type of value already limits it to TagInfo or a subclass, which fits the
			// Java field's declared type, so the setter does no type check of its own before the
			// store.
			set {
				if (EXIF_TAG_EXPOSURE_TIME_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXPOSURE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// Each property keeps its own ID field, so the first access of ExifTagExtraSamples
		/// performs its own lookup even when neighbouring properties are already resolved.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_EXTRA_SAMPLES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExtraSamples {
			get {
				// A cached field ID is not tied to a thread and stays usable while the class stays
				// loaded, so it may be shared across threads. The local references below are the
				// opposite and belong to the calling thread.
				if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// __ret is valid only on this thread and only until it is handed over on the next
				// line, so it must not be kept in a field or passed to another thread.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle creates a separate local reference to the same Java object that
				// value wraps. Deleting native_value afterwards leaves value and its own handle
				// usable by the caller.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// Setting this property writes EXIF_TAG_FAX_PROFILE alone. The other TagInfo fields of the
		/// class keep their values.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FAX_PROFILE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxProfile {
			get {
				if (EXIF_TAG_FAX_PROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_FAX_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FAX_PROFILE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FAX_PROFILE_jfieldId == IntPtr.Zero)
					EXIF_TAG_FAX_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FAX_PROFILE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// These are the same steps as in ExifTagExposureMode, applied to EXIF_TAG_FAX_RECV_PARAMS.
		/// Each property repeats the steps inline rather than calling a helper, so a change to how
		/// references are handled has to be made in every getter and setter here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FAX_RECV_PARAMS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxRecvParams {
			get {
				if (EXIF_TAG_FAX_RECV_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FAX_RECV_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_RECV_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FAX_RECV_PARAMS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FAX_RECV_PARAMS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FAX_RECV_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_RECV_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FAX_RECV_PARAMS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// EXIF_TAG_FAX_RECV_TIME and EXIF_TAG_FAX_RECV_PARAMS are separate Java fields with
		/// separate cached IDs. A wrong name string in one of them would not show up until that
		/// property is first used.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FAX_RECV_TIME")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxRecvTime {
			get {
				if (EXIF_TAG_FAX_RECV_TIME_jfieldId == IntPtr.Zero)
					EXIF_TAG_FAX_RECV_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_RECV_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FAX_RECV_TIME_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FAX_RECV_TIME_jfieldId == IntPtr.Zero)
					EXIF_TAG_FAX_RECV_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_RECV_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FAX_RECV_TIME_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// Concurrent assignments take no lock. Each store replaces the Java field reference as a
		/// whole, so the field ends up holding whichever value was written last, never a mix.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FAX_SUB_ADDRESS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxSubAddress {
			get {
				if (EXIF_TAG_FAX_SUB_ADDRESS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FAX_SUB_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_SUB_ADDRESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FAX_SUB_ADDRESS_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FAX_SUB_ADDRESS_jfieldId == IntPtr.Zero)
					EXIF_TAG_FAX_SUB_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_SUB_ADDRESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FAX_SUB_ADDRESS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// A read right after a write on the same thread returns a wrapper for the assigned object,
		/// unless another thread or Java code stored a different value in between.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FILE_SOURCE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFileSource {
			get {
				if (EXIF_TAG_FILE_SOURCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_FILE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FILE_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FILE_SOURCE_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FILE_SOURCE_jfieldId == IntPtr.Zero)
					EXIF_TAG_FILE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FILE_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Writing the same object twice performs two full stores, because the setter does
				// not compare the new value with the current one first.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FILE_SOURCE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// ExifTagFillOrder has no managed backing field. Its value lives in the JVM, and nothing
		/// on the managed side runs or is notified when it changes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FILL_ORDER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFillOrder {
			get {
				if (EXIF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
					EXIF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FILL_ORDER_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
					EXIF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FILL_ORDER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// EXIF_TAG_FLASH, EXIF_TAG_FLASH_ENERGY and EXIF_TAG_FLASHPIX_VERSION are three different
		/// Java fields. Each lookup name must match its own field in full, because JNI matches
		/// names exactly and never by prefix.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FLASH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlash {
			get {
				if (EXIF_TAG_FLASH_jfieldId == IntPtr.Zero)
					EXIF_TAG_FLASH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FLASH_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FLASH_jfieldId == IntPtr.Zero)
					EXIF_TAG_FLASH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle is made only after the ID is known. A failed lookup therefore throws
				// before any local reference exists, and nothing needs deleting.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FLASH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FLASHPIX_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashpixVersion {
			get {
				if (EXIF_TAG_FLASHPIX_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_FLASHPIX_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASHPIX_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FLASHPIX_VERSION_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FLASHPIX_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_FLASHPIX_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASHPIX_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FLASHPIX_VERSION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// The name here is EXIF_TAG_FLASH_ENERGY with no suffix. The _EXIF_IFD form below is a
		/// different field, and swapping the two strings would silently bind this property to the
		/// other constant.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FLASH_ENERGY")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashEnergy {
			get {
				if (EXIF_TAG_FLASH_ENERGY_jfieldId == IntPtr.Zero)
					EXIF_TAG_FLASH_ENERGY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH_ENERGY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FLASH_ENERGY_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FLASH_ENERGY_jfieldId == IntPtr.Zero)
					EXIF_TAG_FLASH_ENERGY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH_ENERGY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Every write to EXIF_TAG_FLASH_ENERGY crosses into the JVM, and there is no
				// managed shadow copy that could drift from the Java field.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FLASH_ENERGY_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// ExifTagFlashEnergyExifIfd resolves its own ID for the _EXIF_IFD field. Assigning it
		/// leaves ExifTagFlashEnergy unchanged, and the reverse holds too.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FLASH_ENERGY_EXIF_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashEnergyExifIfd {
			get {
				if (EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH_ENERGY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH_ENERGY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// Java field names are case-sensitive, so the lookup string must read EXIF_TAG_FNUMBER
		/// exactly as declared. The C# spelling Fnumber has no effect on binding.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FNUMBER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFnumber {
			get {
				if (EXIF_TAG_FNUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_FNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FNUMBER_jfieldId);
				// The generic argument makes GetObject bind the Java object as TagInfo, which
				// matches the descriptor used in the lookup.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FNUMBER_jfieldId == IntPtr.Zero)
					EXIF_TAG_FNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FNUMBER_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// ExifTagFocalLength and ExifTagFocalLengthIn35mmFormat bind different fields, even though
		/// one Java name starts with the other.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalLength {
			get {
				if (EXIF_TAG_FOCAL_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FOCAL_LENGTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_LENGTH_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// The letters and digits in EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT must match the Java
		/// declaration exactly, including the upper-case MM, or every access to this property fails
		/// at the lookup.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalLengthIn35mmFormat {
			get {
				if (EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT and the _EXIF_IFD field after it are independent
		/// constants with independent cached IDs.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneResolutionUnit {
			get {
				if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId);
				// If the field read itself throws, no handle has been returned yet, so GetObject
				// never runs and no reference is left to release.
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId, native_value);
				// Each assignment creates and deletes exactly one local reference, so repeated
				// writes in a loop leave the thread's local reference table at its starting size.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}


		/// <summary>
		/// This property follows the same getter and setter steps. Its field name string appears in
		/// the attribute and in both lookups, and it must match the Java declaration character for
		/// character.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneResolutionUnitExifIfd {
			get {
				if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The returned local reference is handed to GetObject below in the same way as in
				// every other getter here.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId == IntPtr.Zero)
					EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId, native_value);
				// This local reference is released right after the store, as in every setter in
				// this class.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
