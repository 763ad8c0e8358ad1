/*
 * Exposes the Java class org/apache/sanselan/ImageFormat to managed code over JNI. Fourteen static
 * properties read and write the Java class's static ImageFormat fields. Three instance properties
 * read and write the actual, extension and name fields of the wrapped Java object, and
 * GetAllFormats calls a static Java method that returns an array of formats. Every accessor first
 * resolves a JNI field or method ID and caches it in a static IntPtr, then works through
 * class_ref, which resolves and caches the Java class itself.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']"
	[global::Android.Runtime.Register ("org/apache/sanselan/ImageFormat", DoNotGenerateAcw=true)]
	public partial class ImageFormat : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI ID of the static field IMAGE_FORMAT_BMP, where IntPtr.Zero means it has not
		/// been looked up yet. Concurrent first calls may each look it up, which only repeats the
		/// work, since a field's ID stays the same while its class is loaded.
		/// </summary>
		static IntPtr IMAGE_FORMAT_BMP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_BMP']"
		[Register ("IMAGE_FORMAT_BMP")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatBmp {
			// Reads the Java static field on every call rather than caching the result, so a
			// change made by Java code or by the setter is seen at once. The local reference from
			// GetStaticObjectField goes to GetObject with TransferLocalRef, which takes ownership
			// and releases it.
			get {
				// The field name and type signature must match the Java declaration exactly, or
				// the lookup fails and no value is read.
				if (IMAGE_FORMAT_BMP_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_BMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_BMP", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_BMP_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes the Java static field itself, so the new value is what Java code in the same
			// VM sees too, not only this binding.
			set {
				if (IMAGE_FORMAT_BMP_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_BMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_BMP", "Lorg/apache/sanselan/ImageFormat;");
				// ToLocalJniHandle makes a local reference to the value's Java object. After
				// SetStaticField the field holds its own reference, so the local one is deleted,
				// which keeps the JNI local reference table from filling when the setter runs in a
				// loop.
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_BMP_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// ID slot for IMAGE_FORMAT_GIF; ImageFormatGif below takes the same lookup, read and write
		/// steps as ImageFormatBmp and differs only in the Java field name it binds.
		/// </summary>
		static IntPtr IMAGE_FORMAT_GIF_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_GIF']"
		[Register ("IMAGE_FORMAT_GIF")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatGif {
			get {
				if (IMAGE_FORMAT_GIF_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_GIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_GIF", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_GIF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMAGE_FORMAT_GIF_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_GIF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_GIF", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_GIF_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Backs ImageFormatIco, whose getter and setter differ from the BMP ones only in the name
		/// string passed to GetStaticFieldID; changing that string without the Java side breaks the
		/// lookup.
		/// </summary>
		static IntPtr IMAGE_FORMAT_ICO_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_ICO']"
		[Register ("IMAGE_FORMAT_ICO")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatIco {
			get {
				if (IMAGE_FORMAT_ICO_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_ICO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_ICO", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_ICO_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMAGE_FORMAT_ICO_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_ICO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_ICO", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_ICO_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Backs ImageFormatJbig2; each static property keeps its own ID slot, so looking up one
		/// field never fills the cache for another.
		/// </summary>
		static IntPtr IMAGE_FORMAT_JBIG2_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_JBIG2']"
		[Register ("IMAGE_FORMAT_JBIG2")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatJbig2 {
			get {
				if (IMAGE_FORMAT_JBIG2_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_JBIG2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_JBIG2", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_JBIG2_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMAGE_FORMAT_JBIG2_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_JBIG2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_JBIG2", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_JBIG2_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Backs ImageFormatJpeg. The getter returns whatever the Java field holds at that moment,
		/// so a value assigned through the setter is what later reads return.
		/// </summary>
		static IntPtr IMAGE_FORMAT_JPEG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_JPEG']"
		[Register ("IMAGE_FORMAT_JPEG")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatJpeg {
			get {
				if (IMAGE_FORMAT_JPEG_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_JPEG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_JPEG", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_JPEG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMAGE_FORMAT_JPEG_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_JPEG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_JPEG", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_JPEG_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Backs ImageFormatPbm; the JNI type signature names the field's class, ImageFormat, and
		/// must stay the same in both getter and setter.
		/// </summary>
		static IntPtr IMAGE_FORMAT_PBM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_PBM']"
		[Register ("IMAGE_FORMAT_PBM")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatPbm {
			get {
				if (IMAGE_FORMAT_PBM_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_PBM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_PBM", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_PBM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMAGE_FORMAT_PBM_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_PBM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_PBM", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_PBM_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Backs ImageFormatPgm. The setter does its own ID lookup as well, so writing before any
		/// read still works.
		/// </summary>
		static IntPtr IMAGE_FORMAT_PGM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_PGM']"
		[Register ("IMAGE_FORMAT_PGM")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatPgm {
			get {
				if (IMAGE_FORMAT_PGM_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_PGM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_PGM", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_PGM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMAGE_FORMAT_PGM_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_PGM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_PGM", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_PGM_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Backs ImageFormatPng; like every static accessor here it goes through class_ref, so the
		/// first use of any of them also resolves the Java class.
		/// </summary>
		static IntPtr IMAGE_FORMAT_PNG_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_PNG']"
		[Register ("IMAGE_FORMAT_PNG")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatPng {
			get {
				if (IMAGE_FORMAT_PNG_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_PNG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_PNG", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_PNG_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMAGE_FORMAT_PNG_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_PNG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_PNG", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_PNG_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Backs ImageFormatPnm, which is read and written on the Java class rather than on an
		/// instance, so no ImageFormat object is needed to use it.
		/// </summary>
		static IntPtr IMAGE_FORMAT_PNM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_PNM']"
		[Register ("IMAGE_FORMAT_PNM")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatPnm {
			get {
				if (IMAGE_FORMAT_PNM_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_PNM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_PNM", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_PNM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMAGE_FORMAT_PNM_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_PNM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_PNM", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_PNM_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Backs ImageFormatPpm; the value arrives as a managed ImageFormat wrapper on reads and
		/// leaves as a JNI local reference on writes.
		/// </summary>
		static IntPtr IMAGE_FORMAT_PPM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_PPM']"
		[Register ("IMAGE_FORMAT_PPM")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatPpm {
			get {
				if (IMAGE_FORMAT_PPM_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_PPM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_PPM", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_PPM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMAGE_FORMAT_PPM_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_PPM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_PPM", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_PPM_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Backs ImageFormatPsd; the setter deletes its local reference only after SetStaticField
		/// returns, because the field must be assigned while that reference is still valid.
		/// </summary>
		static IntPtr IMAGE_FORMAT_PSD_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_PSD']"
		[Register ("IMAGE_FORMAT_PSD")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatPsd {
			get {
				if (IMAGE_FORMAT_PSD_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_PSD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_PSD", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_PSD_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMAGE_FORMAT_PSD_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_PSD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_PSD", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_PSD_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Backs ImageFormatTga; its getter and setter share this one slot, so whichever runs first
		/// fills it for both.
		/// </summary>
		static IntPtr IMAGE_FORMAT_TGA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_TGA']"
		[Register ("IMAGE_FORMAT_TGA")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatTga {
			get {
				if (IMAGE_FORMAT_TGA_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_TGA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_TGA", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_TGA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMAGE_FORMAT_TGA_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_TGA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_TGA", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_TGA_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Backs ImageFormatTiff; every read makes a fresh JNI field fetch and wrapper lookup, with
		/// no managed copy of the value kept between calls.
		/// </summary>
		static IntPtr IMAGE_FORMAT_TIFF_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_TIFF']"
		[Register ("IMAGE_FORMAT_TIFF")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatTiff {
			get {
				if (IMAGE_FORMAT_TIFF_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_TIFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_TIFF", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_TIFF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMAGE_FORMAT_TIFF_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_TIFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_TIFF", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_TIFF_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Backs ImageFormatUnknown, the last of the fourteen static format fields; its setter
		/// replaces the value for all code in the VM, as the other setters do.
		/// </summary>
		static IntPtr IMAGE_FORMAT_UNKNOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='IMAGE_FORMAT_UNKNOWN']"
		[Register ("IMAGE_FORMAT_UNKNOWN")]
		public static global::Org.Apache.Sanselan.ImageFormat ImageFormatUnknown {
			get {
				if (IMAGE_FORMAT_UNKNOWN_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_UNKNOWN", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IMAGE_FORMAT_UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IMAGE_FORMAT_UNKNOWN_jfieldId == IntPtr.Zero)
					IMAGE_FORMAT_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_FORMAT_UNKNOWN", "Lorg/apache/sanselan/ImageFormat;");
				IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IMAGE_FORMAT_UNKNOWN_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Cached ID of the instance field actual; unlike the static IDs it comes from GetFieldID
		/// and is used with this object's Handle.
		/// </summary>
		static IntPtr actual_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='actual']"
		[Register ("actual")]
		public bool Actual {
			get {
				if (actual_jfieldId == IntPtr.Zero)
					actual_jfieldId = JNIEnv.GetFieldID (class_ref, "actual", "Z");
				return JNIEnv.GetBooleanField (Handle, actual_jfieldId);
			}
			// A boolean is passed by value, so this setter has no local reference to delete,
			// unlike the string and object setters.
			set {
				if (actual_jfieldId == IntPtr.Zero)
					actual_jfieldId = JNIEnv.GetFieldID (class_ref, "actual", "Z");
				try {
					JNIEnv.SetField (Handle, actual_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID of the instance field extension, whose type signature is Ljava/lang/String;.
		/// </summary>
		static IntPtr extension_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='extension']"
		[Register ("extension")]
		public string Extension {
			get {
				if (extension_jfieldId == IntPtr.Zero)
					extension_jfieldId = JNIEnv.GetFieldID (class_ref, "extension", "Ljava/lang/String;");
				// GetObjectField returns a local reference to the Java string; GetString turns it
				// into a .NET string and, given TransferLocalRef, releases that reference.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, extension_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (extension_jfieldId == IntPtr.Zero)
					extension_jfieldId = JNIEnv.GetFieldID (class_ref, "extension", "Ljava/lang/String;");
				// NewString builds a new Java string from the value; once SetField stores it in
				// the object, the local reference is no longer needed and is deleted.
				IntPtr __ptr =JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, extension_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Cached ID of the instance field name; Name below reads and writes it the same way
		/// Extension handles extension.
		/// </summary>
		static IntPtr name_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/field[@name='name']"
		[Register ("name")]
		public string Name {
			// Reads the field of the Java object behind Handle, so each ImageFormat instance
			// reports its own name.
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, name_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Changes the name on the Java object itself, so any other wrapper of the same Java
			// object sees the new name on its next read.
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ptr =JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, name_jfieldId, __ptr);
				JNIEnv.DeleteLocalRef (__ptr);
			}
		}

		/// <summary>
		/// Global handle of the Java class, filled by FindClass on the first use of class_ref and
		/// reused after that.
		/// </summary>
		internal	static	IntPtr	java_class_handle;
		/// <summary>
		/// Every field ID, method ID and static access in this class resolves against this
		/// reference, so the string here must name the Java class these members belong to.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/ImageFormat", ref java_class_handle);
			}
		}

		/// <summary>
		/// This override and ThresholdType give the Java.Lang.Object base the Java class and
		/// managed type that this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ImageFormat); }
		}

		/// <summary>
		/// Wraps an existing Java ImageFormat; transfer says whether the wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected ImageFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getAllFormats;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='ImageFormat']/method[@name='getAllFormats' and count(parameter)=0]"
		[Register ("getAllFormats", "()[Lorg/apache/sanselan/ImageFormat;", "")]
		public static global::Org.Apache.Sanselan.ImageFormat[] GetAllFormats ()
		{
			// The signature ()[Lorg/apache/sanselan/ImageFormat; means no arguments and an
			// ImageFormat array as the result, and it must match the Java method for the lookup to
			// succeed.
			if (id_getAllFormats == IntPtr.Zero)
				id_getAllFormats = JNIEnv.GetStaticMethodID (class_ref, "getAllFormats", "()[Lorg/apache/sanselan/ImageFormat;");
			// CallStaticObjectMethod returns a local reference to the Java array. GetArray takes
			// ownership of it through TransferLocalRef and builds a managed array whose element
			// type comes from the typeof argument, and the cast is needed because GetArray's
			// result is typed as Array.
			return (global::Org.Apache.Sanselan.ImageFormat[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAllFormats), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.ImageFormat));
		}

	}
}
