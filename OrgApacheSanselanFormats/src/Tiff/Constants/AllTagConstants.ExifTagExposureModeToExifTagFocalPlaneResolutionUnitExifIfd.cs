/*
 * Exposes a run of static TagInfo fields of the Java class behind class_ref as managed static
 * properties, one property per Java field, each reached through JNI. Every property keeps its own
 * static field-ID cache, which is filled on the first get or set by field name and type descriptor
 * and then reused. The field value itself is never cached, so each get reads the Java field again.
 * Getters wrap the returned local reference in a managed TagInfo that takes ownership of it.
 * Setters make a temporary local reference, store it in the field, then delete it.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class AllTagConstants {
    /// <summary>
    /// Cached JNI field ID for the Java static EXIF_TAG_EXPOSURE_MODE. IntPtr.Zero means the field
    /// has not been looked up yet, and both accessors below fill and share this one value.
    /// </summary>
    static IntPtr EXIF_TAG_EXPOSURE_MODE_jfieldId;
    /// <summary>
    /// The Register name is the Java field this property binds to, and it matches the name string
    /// passed to GetStaticFieldID.
    /// </summary>
    [Register ("EXIF_TAG_EXPOSURE_MODE")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureMode {
      get {
        // The lookup runs only while the ID is still zero. After the first successful lookup the
        // ID stays non-zero, and later calls go straight to the read.
        if (EXIF_TAG_EXPOSURE_MODE_jfieldId == IntPtr.Zero) {
          // The descriptor is the JNI form of the field's type:
          // org.apache.sanselan.formats.tiff.constants.TagInfo with its dots turned into slashes
          // and wrapped in L and ;. If the name or the descriptor disagrees with the Java
          // declaration, the lookup fails and no ID is stored.
          EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        // Reads the current value on every call instead of caching it, so changes made by Java
        // code or by the setter show up on the next get. The handle returned is a JNI local
        // reference.
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId);
        // TransferLocalRef hands the local reference to the wrapper, so this getter must not
        // delete it; deleting it here as well would release it twice.
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        // The setter repeats the lazy lookup, so it works even if the getter has never been
        // called.
        if (EXIF_TAG_EXPOSURE_MODE_jfieldId == IntPtr.Zero) {
          EXIF_TAG_EXPOSURE_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        // Creates a temporary local reference to value's Java peer, because SetStaticField takes a
        // JNI handle, not a managed object.
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        // Stores the reference in the Java static field. The field then keeps its own reference to
        // the object, independent of the temporary one.
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_MODE_jfieldId, __value);
        // Frees the temporary reference once the store is done. Without this, each set would leave
        // a local reference behind until the JNI frame ends, and the local reference table has a
        // fixed capacity. This call must come after SetStaticField, because the handle is invalid
        // once deleted.
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// Separate cache for EXIF_TAG_EXPOSURE_PROGRAM. JNI field IDs identify one field each, so
    /// reusing another property's ID would read or write the wrong field.
    /// </summary>
    static IntPtr EXIF_TAG_EXPOSURE_PROGRAM_jfieldId;
    [Register ("EXIF_TAG_EXPOSURE_PROGRAM")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureProgram {
      get {
        if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == IntPtr.Zero) {
          // Only the name string changes from property to property. The descriptor is the same
          // because every field here is declared as TagInfo.
          EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId);
        // Turns the raw handle into the managed TagInfo type that callers see.
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_EXPOSURE_PROGRAM_jfieldId == IntPtr.Zero) {
          EXIF_TAG_EXPOSURE_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_PROGRAM", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        // Overwrites the value for every reader, including Java code that reads
        // EXIF_TAG_EXPOSURE_PROGRAM directly.
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_PROGRAM_jfieldId, __value);
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_EXPOSURE_TIME. It is static, so one lookup serves every caller of both
    /// accessors.
    /// </summary>
    static IntPtr EXIF_TAG_EXPOSURE_TIME_jfieldId;
    [Register ("EXIF_TAG_EXPOSURE_TIME")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExposureTime {
      get {
        // Zero is a safe "not yet resolved" marker: a successful GetStaticFieldID never returns a
        // null ID, so the check cannot trigger a repeated lookup after a success.
        if (EXIF_TAG_EXPOSURE_TIME_jfieldId == IntPtr.Zero) {
          EXIF_TAG_EXPOSURE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        // class_ref is the class handle that the ID was resolved against. Both the lookup and the
        // read must use the same class.
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId);
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_EXPOSURE_TIME_jfieldId == IntPtr.Zero) {
          EXIF_TAG_EXPOSURE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXPOSURE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        // The conversion happens before the store so that SetStaticField always receives a JNI
        // handle, not a managed reference.
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXPOSURE_TIME_jfieldId, __value);
        // Deleting right away keeps the number of live local references constant, even when the
        // setter is called many times within one native frame.
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_EXTRA_SAMPLES, filled lazily by whichever accessor runs first.
    /// </summary>
    static IntPtr EXIF_TAG_EXTRA_SAMPLES_jfieldId;
    [Register ("EXIF_TAG_EXTRA_SAMPLES")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagExtraSamples {
      get {
        if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero) {
          // The lookup can run on the first access from either the getter or the setter. After
          // that, this line is skipped for the rest of the process.
          EXIF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        // Unlike the field ID, the returned handle is valid only within the current JNI frame, so
        // it is never stored in a static.
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId);
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero) {
          EXIF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        // The stored value persists in the Java class after the local handle is released on the
        // next line.
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_EXTRA_SAMPLES_jfieldId, __value);
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FAX_PROFILE. It has the same zero-until-resolved rule as the other
    /// caches in this class.
    /// </summary>
    static IntPtr EXIF_TAG_FAX_PROFILE_jfieldId;
    [Register ("EXIF_TAG_FAX_PROFILE")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxProfile {
      get {
        if (EXIF_TAG_FAX_PROFILE_jfieldId == IntPtr.Zero) {
          // The Java field name is given in full, upper-case and with underscores, exactly as
          // declared, because GetStaticFieldID matches names exactly.
          EXIF_TAG_FAX_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FAX_PROFILE_jfieldId);
        // The getter owns nothing after this call, because ownership of the local reference has
        // passed to the returned object.
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FAX_PROFILE_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FAX_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        // Converts the managed value to a handle for the duration of this one store only.
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FAX_PROFILE_jfieldId, __value);
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FAX_RECV_PARAMS.
    /// </summary>
    static IntPtr EXIF_TAG_FAX_RECV_PARAMS_jfieldId;
    [Register ("EXIF_TAG_FAX_RECV_PARAMS")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxRecvParams {
      get {
        if (EXIF_TAG_FAX_RECV_PARAMS_jfieldId == IntPtr.Zero) {
          // Static field IDs stay valid while the class remains loaded, which is why one lookup
          // can be reused for every later access.
          EXIF_TAG_FAX_RECV_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_RECV_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        // The read goes through GetStaticObjectField because the field holds an object reference,
        // not a primitive.
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FAX_RECV_PARAMS_jfieldId);
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FAX_RECV_PARAMS_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FAX_RECV_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_RECV_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        // Uses the same cached ID as the getter, so a value written here is what the next get
        // returns, unless Java code changes the field in between.
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FAX_RECV_PARAMS_jfieldId, __value);
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FAX_RECV_TIME.
    /// </summary>
    static IntPtr EXIF_TAG_FAX_RECV_TIME_jfieldId;
    [Register ("EXIF_TAG_FAX_RECV_TIME")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxRecvTime {
      get {
        // The getter and setter share this check, so neither depends on the other having run
        // first.
        if (EXIF_TAG_FAX_RECV_TIME_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FAX_RECV_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_RECV_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FAX_RECV_TIME_jfieldId);
        // GetObject is generic over TagInfo, and the handle is exposed as that managed type.
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FAX_RECV_TIME_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FAX_RECV_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_RECV_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FAX_RECV_TIME_jfieldId, __value);
        // Released after the store, just as in every other setter here. Skipping this step would
        // leak one local reference per call.
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FAX_SUB_ADDRESS.
    /// </summary>
    static IntPtr EXIF_TAG_FAX_SUB_ADDRESS_jfieldId;
    [Register ("EXIF_TAG_FAX_SUB_ADDRESS")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxSubAddress {
      get {
        if (EXIF_TAG_FAX_SUB_ADDRESS_jfieldId == IntPtr.Zero) {
          // A name spelled differently from the Java field, even by letter case, makes this lookup
          // fail.
          EXIF_TAG_FAX_SUB_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_SUB_ADDRESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FAX_SUB_ADDRESS_jfieldId);
        // Ownership of the local reference moves to the wrapper here, and this is the last use of
        // the handle in this getter.
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FAX_SUB_ADDRESS_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FAX_SUB_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FAX_SUB_ADDRESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        // The order is convert, store, delete. The handle must stay alive until this call returns.
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FAX_SUB_ADDRESS_jfieldId, __value);
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FILE_SOURCE.
    /// </summary>
    static IntPtr EXIF_TAG_FILE_SOURCE_jfieldId;
    [Register ("EXIF_TAG_FILE_SOURCE")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFileSource {
      get {
        if (EXIF_TAG_FILE_SOURCE_jfieldId == IntPtr.Zero) {
          // Resolves the ID against class_ref, the same class handle that the get and set calls
          // below use.
          EXIF_TAG_FILE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FILE_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        // The value is fetched fresh each time, so callers that need a stable value across several
        // reads should keep the result themselves.
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FILE_SOURCE_jfieldId);
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FILE_SOURCE_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FILE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FILE_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        // The temporary handle lives only between this line and the delete two lines later.
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FILE_SOURCE_jfieldId, __value);
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FILL_ORDER.
    /// </summary>
    static IntPtr EXIF_TAG_FILL_ORDER_jfieldId;
    [Register ("EXIF_TAG_FILL_ORDER")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFillOrder {
      get {
        // Resolving the ID lazily puts the cost of the lookup on the first access to this property
        // rather than on the type as a whole.
        if (EXIF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FILL_ORDER_jfieldId);
        // The returned TagInfo reflects whatever object the Java field held at the moment of the
        // read.
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FILL_ORDER_jfieldId, __value);
        // The setter leaves no local reference behind, so calling it in a loop does not fill the
        // local reference table.
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FLASH.
    /// </summary>
    static IntPtr EXIF_TAG_FLASH_jfieldId;
    [Register ("EXIF_TAG_FLASH")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlash {
      get {
        if (EXIF_TAG_FLASH_jfieldId == IntPtr.Zero) {
          // The field name here is the short form, which is distinct from
          // EXIF_TAG_FLASHPIX_VERSION and EXIF_TAG_FLASH_ENERGY below, each of which has its own
          // ID.
          EXIF_TAG_FLASH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FLASH_jfieldId);
        // Same ownership transfer as the other getters; the handle is not touched after this line.
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FLASH_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FLASH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        // The store replaces the previous object in the Java field. The previous object is not
        // released by this code.
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FLASH_jfieldId, __value);
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FLASHPIX_VERSION.
    /// </summary>
    static IntPtr EXIF_TAG_FLASHPIX_VERSION_jfieldId;
    [Register ("EXIF_TAG_FLASHPIX_VERSION")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashpixVersion {
      get {
        if (EXIF_TAG_FLASHPIX_VERSION_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FLASHPIX_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASHPIX_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        // The read uses this property's own ID, never one cached by a property with a similar
        // name.
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FLASHPIX_VERSION_jfieldId);
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FLASHPIX_VERSION_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FLASHPIX_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASHPIX_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        // Writes to EXIF_TAG_FLASHPIX_VERSION only. Other fields are unaffected even where their
        // names share a prefix.
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FLASHPIX_VERSION_jfieldId, __value);
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FLASH_ENERGY, kept apart from the EXIF_IFD variant that follows.
    /// </summary>
    static IntPtr EXIF_TAG_FLASH_ENERGY_jfieldId;
    [Register ("EXIF_TAG_FLASH_ENERGY")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashEnergy {
      get {
        if (EXIF_TAG_FLASH_ENERGY_jfieldId == IntPtr.Zero) {
          // Looks up the plain EXIF_TAG_FLASH_ENERGY field. The name must not include the EXIF_IFD
          // suffix, because that is a separate Java field.
          EXIF_TAG_FLASH_ENERGY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH_ENERGY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FLASH_ENERGY_jfieldId);
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FLASH_ENERGY_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FLASH_ENERGY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH_ENERGY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FLASH_ENERGY_jfieldId, __value);
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FLASH_ENERGY_EXIF_IFD, a Java field distinct from
    /// EXIF_TAG_FLASH_ENERGY. The two may hold different TagInfo objects.
    /// </summary>
    static IntPtr EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId;
    [Register ("EXIF_TAG_FLASH_ENERGY_EXIF_IFD")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashEnergyExifIfd {
      get {
        if (EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId == IntPtr.Zero) {
          // The full suffixed name is required. Passing the shorter name would bind this property
          // to the other field.
          EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH_ENERGY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId);
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FLASH_ENERGY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        // Setting this property leaves ExifTagFlashEnergy unchanged, because the two properties
        // write through different IDs.
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId, __value);
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FNUMBER.
    /// </summary>
    static IntPtr EXIF_TAG_FNUMBER_jfieldId;
    [Register ("EXIF_TAG_FNUMBER")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFnumber {
      get {
        if (EXIF_TAG_FNUMBER_jfieldId == IntPtr.Zero) {
          // Resolved once and then reused by both accessors for the rest of the process.
          EXIF_TAG_FNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FNUMBER_jfieldId);
        // Converts the fresh local reference into the managed TagInfo and hands over ownership of
        // it.
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FNUMBER_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FNUMBER_jfieldId, __value);
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FOCAL_LENGTH.
    /// </summary>
    static IntPtr EXIF_TAG_FOCAL_LENGTH_jfieldId;
    [Register ("EXIF_TAG_FOCAL_LENGTH")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalLength {
      get {
        if (EXIF_TAG_FOCAL_LENGTH_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FOCAL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        // Reads the field anew on each get, in the same way as every other getter here.
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_LENGTH_jfieldId);
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FOCAL_LENGTH_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FOCAL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        // The new value is visible at once to any reader of EXIF_TAG_FOCAL_LENGTH.
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_LENGTH_jfieldId, __value);
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT.
    /// </summary>
    static IntPtr EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId;
    [Register ("EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalLengthIn35mmFormat {
      get {
        if (EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId == IntPtr.Zero) {
          // The digits and the lower-case-free spelling of the name must match the Java
          // declaration exactly for the lookup to succeed.
          EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId);
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId, __value);
        // The temporary reference is released only after the store has completed, so the stored
        // value remains intact.
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT, kept apart from the EXIF_IFD variant
    /// below.
    /// </summary>
    static IntPtr EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId;
    [Register ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneResolutionUnit {
      get {
        if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        // Reads the unsuffixed field. The EXIF_IFD variant is read by the next property through
        // its own ID.
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId);
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        // Writes only the unsuffixed field, leaving ExifTagFocalPlaneResolutionUnitExifIfd
        // unchanged.
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId, __value);
        JNIEnv.DeleteLocalRef (__value);
      }
    }
    
    /// <summary>
    /// ID cache for EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD, the last field bound in this
    /// part of the class.
    /// </summary>
    static IntPtr EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId;
    [Register ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD")]
    public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneResolutionUnitExifIfd {
      get {
        if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId == IntPtr.Zero) {
          // Binds to the suffixed Java field by its full name, with the same TagInfo descriptor as
          // every other field here.
          EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId);
        // Ownership of the local reference passes to the returned wrapper, as in every getter
        // here.
        return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
      }
      set {
        if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId == IntPtr.Zero) {
          EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
        }
        IntPtr __value = JNIEnv.ToLocalJniHandle (value);
        JNIEnv.SetStaticField (class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId, __value);
        // Releases the temporary handle, so this setter, like all the others, ends with no local
        // references outstanding.
        JNIEnv.DeleteLocalRef (__value);
      }
    }
  }
}
