/*
 * Exposes a Java JPEG metadata object to C# by forwarding every constructor, property and method
 * over JNI to the Java instance behind `Handle`. Method IDs and the class reference are looked up
 * once and kept in static fields. Each managed call checks whether the object is exactly this
 * type: if so it makes a normal virtual Java call, and if not it makes a non-virtual call to this
 * class's Java implementation. The static `n_` callbacks and their `Get…Handler` factories carry
 * calls the other way, from Java into C# overrides. The `Register` attributes tie those callbacks
 * to Java method names and signatures.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg {

	/// <java-name>
	/// org/apache/sanselan/formats/jpeg/JpegImageMetadata
	/// </java-name>
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/JpegImageMetadata", DoNotGenerateAcw=true)]
	public class JpegImageMetadata : global::Java.Lang.Object, global::Org.Apache.Sanselan.Common.IImageMetadata {

		/// <summary>
		/// Cached global reference to the Java class. `FindClass` fills it through the `ref`
		/// argument on first access, and later reads return the cached value.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return global::Android.Runtime.JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/JpegImageMetadata", ref java_class_handle); }
		}

		/// <summary>
		/// Each member compares `GetType()` against `ThresholdType`. On a mismatch it calls through
		/// `ThresholdClass` non-virtually, so the base Java implementation runs instead of going
		/// back through Java virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (JpegImageMetadata); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. `transfer` says whether
		/// this wrapper takes over, copies or only borrows `javaReference`.
		/// </summary>
		protected JpegImageMetadata (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI method ID of the two-argument Java constructor. It is resolved on first use and
		/// reused by every later construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegPhotoshopMetadata_Lorg_apache_sanselan_formats_tiff_TiffImageMetadata_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageMetadata']/constructor[@name='JpegImageMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.formats.jpeg.JpegPhotoshopMetadata'] and parameter[2][@type='org.apache.sanselan.formats.tiff.TiffImageMetadata']]"
		[Register (".ctor", "(Lorg/apache/sanselan/formats/jpeg/JpegPhotoshopMetadata;Lorg/apache/sanselan/formats/tiff/TiffImageMetadata;)V", "")]
		public unsafe JpegImageMetadata (global::Org.Apache.Sanselan.Formats.Jpeg.JpegPhotoshopMetadata p0, global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java peer already exists, for example when Java
			// created the object and the runtime is activating its managed side. Building a second
			// Java instance would leave this wrapper pointing at the wrong object.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of the subclass's own
			// Java type so its overrides are reachable. `StartCreateInstance` is therefore given
			// the runtime type instead of this class's ID.
			if (GetType () != typeof (JpegImageMetadata)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/sanselan/formats/jpeg/JpegPhotoshopMetadata;Lorg/apache/sanselan/formats/tiff/TiffImageMetadata;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split into allocation and constructor invocation, and `SetHandle`
				// runs between them. The handle is already set when the Java constructor runs, so
				// any callback it makes into managed code finds this object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/sanselan/formats/jpeg/JpegPhotoshopMetadata;Lorg/apache/sanselan/formats/tiff/TiffImageMetadata;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// Lazy lookup: the ID stays `IntPtr.Zero` until the first exact-type construction.
			if (id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegPhotoshopMetadata_Lorg_apache_sanselan_formats_tiff_TiffImageMetadata_ == IntPtr.Zero)
				id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegPhotoshopMetadata_Lorg_apache_sanselan_formats_tiff_TiffImageMetadata_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/formats/jpeg/JpegPhotoshopMetadata;Lorg/apache/sanselan/formats/tiff/TiffImageMetadata;)V");
			// `TransferLocalRef` lets the wrapper take over the local reference returned by
			// allocation.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegPhotoshopMetadata_Lorg_apache_sanselan_formats_tiff_TiffImageMetadata_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegPhotoshopMetadata_Lorg_apache_sanselan_formats_tiff_TiffImageMetadata_, new JValue (p0), new JValue (p1));
			// Keeps both managed arguments reachable until the JNI calls that use their handles
			// have returned. Without this the collector could finalize them mid-call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed `getExif` callback. It is built once and shared
		/// by all instances.
		/// </summary>
		static Delegate cb_getExif;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the `Register` attribute on `Exif`. It is found by that name
		/// rather than called directly, and it creates the delegate only on the first request.
		/// </summary>
		static Delegate GetGetExifHandler ()
		{
			if (cb_getExif == null)
				cb_getExif = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExif);
			return cb_getExif;
		}

		/// <summary>
		/// Entry point when Java calls `getExif` on an object whose managed type overrides `Exif`.
		/// The `this` reference is borrowed from the Java caller, hence `DoNotTransfer`.
		/// </summary>
		static IntPtr n_GetExif (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference, which the JNI caller owns.
			return JNIEnv.ToLocalJniHandle (__this.Exif);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for `getExif`, resolved against this class on first access.
		/// </summary>
		static IntPtr id_getExif;
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata Exif {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='getExif' and count(parameter)=0]"
			[Register ("getExif", "()Lorg/apache/sanselan/formats/tiff/TiffImageMetadata;", "GetGetExifHandler")]
			get {
				if (id_getExif == IntPtr.Zero)
					id_getExif = JNIEnv.GetMethodID (class_ref, "getExif", "()Lorg/apache/sanselan/formats/tiff/TiffImageMetadata;");

				// Exact type: a plain virtual call. Subclass: non-virtual, so a C# override
				// calling `base.Exif` reaches the Java base method rather than looping back into
				// itself. That branch looks up the method ID again on every call.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata> (JNIEnv.CallObjectMethod (Handle, id_getExif), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageMetadata> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExif", "()Lorg/apache/sanselan/formats/tiff/TiffImageMetadata;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the `getItems` callback, built on first request.
		/// </summary>
		static Delegate cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItems);
			return cb_getItems;
		}

		/// <summary>
		/// The managed `IList` is turned into a Java list reference for the caller by
		/// `JavaList.ToLocalJniHandle`.
		/// </summary>
		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		static IntPtr id_getItems;
		/// <summary>
		/// The Java method returns an `ArrayList`. `JavaList.FromJniHandle` wraps it as a
		/// non-generic `IList` and takes over the returned local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.IList Items {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='getItems' and count(parameter)=0]"
			[Register ("getItems", "()Ljava/util/ArrayList;", "GetGetItemsHandler")]
			get {
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/ArrayList;");

				// Same exact-type versus subclass dispatch rule as `Exif`.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItems", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the `getPhotoshop` callback.
		/// </summary>
		static Delegate cb_getPhotoshop;
#pragma warning disable 0169
		static Delegate GetGetPhotoshopHandler ()
		{
			if (cb_getPhotoshop == null)
				cb_getPhotoshop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhotoshop);
			return cb_getPhotoshop;
		}

		/// <summary>
		/// Java-side entry for an overridden `Photoshop` getter; it wraps the borrowed `this` and
		/// returns a fresh local reference.
		/// </summary>
		static IntPtr n_GetPhotoshop (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Photoshop);
		}
#pragma warning restore 0169

		static IntPtr id_getPhotoshop;
		/// <summary>
		/// Returns the wrapper for the Photoshop metadata object held by the Java instance, the
		/// kind of object passed as the first constructor argument.
		/// </summary>
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Jpeg.JpegPhotoshopMetadata Photoshop {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='getPhotoshop' and count(parameter)=0]"
			[Register ("getPhotoshop", "()Lorg/apache/sanselan/formats/jpeg/JpegPhotoshopMetadata;", "GetGetPhotoshopHandler")]
			get {
				if (id_getPhotoshop == IntPtr.Zero)
					id_getPhotoshop = JNIEnv.GetMethodID (class_ref, "getPhotoshop", "()Lorg/apache/sanselan/formats/jpeg/JpegPhotoshopMetadata;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegPhotoshopMetadata> (JNIEnv.CallObjectMethod (Handle, id_getPhotoshop), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegPhotoshopMetadata> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhotoshop", "()Lorg/apache/sanselan/formats/jpeg/JpegPhotoshopMetadata;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the `getRawImageData` callback.
		/// </summary>
		static Delegate cb_getRawImageData;
#pragma warning disable 0169
		static Delegate GetGetRawImageDataHandler ()
		{
			if (cb_getRawImageData == null)
				cb_getRawImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawImageData);
			return cb_getRawImageData;
		}

		/// <summary>
		/// Java-side entry for an overridden `RawImageData` getter.
		/// </summary>
		static IntPtr n_GetRawImageData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RawImageData);
		}
#pragma warning restore 0169

		static IntPtr id_getRawImageData;
		/// <summary>
		/// Forwards to Java `getRawImageData` and wraps the returned `TiffImageData`, taking over
		/// its local reference.
		/// </summary>
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffImageData RawImageData {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='getRawImageData' and count(parameter)=0]"
			[Register ("getRawImageData", "()Lorg/apache/sanselan/formats/tiff/TiffImageData;", "GetGetRawImageDataHandler")]
			get {
				if (id_getRawImageData == IntPtr.Zero)
					id_getRawImageData = JNIEnv.GetMethodID (class_ref, "getRawImageData", "()Lorg/apache/sanselan/formats/tiff/TiffImageData;");

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageData> (JNIEnv.CallObjectMethod (Handle, id_getRawImageData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRawImageData", "()Lorg/apache/sanselan/formats/tiff/TiffImageData;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the `dump` callback, typed as an `Action` because the Java method
		/// returns void.
		/// </summary>
		static Delegate cb_dump;
#pragma warning disable 0169
		static Delegate GetDumpHandler ()
		{
			if (cb_dump == null)
				cb_dump = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dump);
			return cb_dump;
		}

		/// <summary>
		/// Calls the managed `Dump` so a C# override runs when Java invokes `dump` on this object.
		/// </summary>
		static void n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dump ();
		}
#pragma warning restore 0169

		static IntPtr id_dump;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='dump' and count(parameter)=0]"
		[Register ("dump", "()V", "GetDumpHandler")]
		public virtual unsafe void Dump ()
		{
			// Resolved once; there is no return value to wrap, so only the call is forwarded.
			if (id_dump == IntPtr.Zero)
				id_dump = JNIEnv.GetMethodID (class_ref, "dump", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dump);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "()V"));
		}

		/// <summary>
		/// Cached delegate for the one-argument `findEXIFValue` callback, whose extra `IntPtr` is
		/// the tag argument.
		/// </summary>
		static Delegate cb_findEXIFValue_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
#pragma warning disable 0169
		static Delegate GetFindEXIFValue_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler ()
		{
			if (cb_findEXIFValue_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == null)
				cb_findEXIFValue_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindEXIFValue_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_);
			return cb_findEXIFValue_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
		}

		/// <summary>
		/// Both the `this` and `TagInfo` references belong to the Java caller, so they are wrapped
		/// with `DoNotTransfer` and not released here.
		/// </summary>
		static IntPtr n_FindEXIFValue_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindEXIFValue (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_findEXIFValue_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='findEXIFValue' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo']]"
		[Register ("findEXIFValue", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;", "GetFindEXIFValue_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffField FindEXIFValue (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0)
		{
			if (id_findEXIFValue_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == IntPtr.Zero)
				id_findEXIFValue_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNIEnv.GetMethodID (class_ref, "findEXIFValue", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;");

			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __ret;
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (JNIEnv.CallObjectMethod  (Handle, id_findEXIFValue_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findEXIFValue", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// Keeps `p0` alive until the JNI call that read its handle has returned.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Cached delegate for the `toString(String)` callback.
		/// </summary>
		static Delegate cb_toString_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToString_Ljava_lang_String_Handler ()
		{
			if (cb_toString_Ljava_lang_String_ == null)
				cb_toString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToString_Ljava_lang_String_);
			return cb_toString_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string, calls the managed overload, and
		/// returns a new Java string. That string is a local reference owned by the caller.
		/// </summary>
		static IntPtr n_ToString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.ToString (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_toString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageMetadata']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "GetToString_Ljava_lang_String_Handler")]
		public virtual unsafe string ToString (string p0)
		{
			if (id_toString_Ljava_lang_String_ == IntPtr.Zero)
				id_toString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toString", "(Ljava/lang/String;)Ljava/lang/String;");
			// Creates a Java string as a local reference, which must be released after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			string __ret;
			// `GetString` with `TransferLocalRef` copies the Java result into a managed string and
			// releases the returned reference.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toString", "(Ljava/lang/String;)Ljava/lang/String;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Frees the argument's local reference. Skipping this would use up local reference
			// slots when the method is called many times in one native frame.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
