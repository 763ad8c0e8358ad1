/*
 * Bridges the metadata queries of a JPEG parser between .NET and the Java object it wraps, through
 * JNI. Each outbound method looks up the Java method ID on first use and caches it, turns any
 * dictionary argument into a temporary local JNI reference, and calls the Java method virtually or
 * nonvirtually depending on the instance's runtime type. It then converts the returned reference
 * or primitive to a managed value and frees the temporary reference. For most of the instance
 * methods, a static handler getter caches a delegate to an n_ callback. Java uses that callback to
 * reach a managed override: it rebuilds wrappers from the raw handles, calls the virtual member,
 * and hands the result back as a JNI value. IsExifAPP1Segment is static and only calls outward.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg
{
	public partial class JpegImageParser : global::Org.Apache.Sanselan.ImageParser {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[] GetICCProfileBytes (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			// The ID is looked up once through class_ref and kept in the id_ field, so later calls
			// skip the lookup. The name and signature strings must match the Java declaration
			// exactly, or the lookup fails the first time the method is called.
			if (id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B");
// ToLocalJniHandle gives this method its own local JNI reference to the map. That reference is
// passed as the second JValue and must be deleted once the Java call has returned.
IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);			byte[] __ret;
			// When the runtime type is exactly ThresholdType, a normal virtual call reaches the
			// Java implementation. For a managed subclass, the call is made nonvirtually against
			// ThresholdClass so that the Java body of this class runs. A virtual call there could
			// dispatch back into the subclass override and recurse. This branch resolves its
			// method ID on every call instead of caching it. TransferLocalRef gives GetArray
			// ownership of the returned array reference.
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The map reference is freed only after the call returns. Freeing it earlier would
			// pass Java a dead handle, and never freeing it leaves an entry in the local reference
			// table for the rest of the native frame.
			JNIEnv.DeleteLocalRef (native_p1);

			// Keeps both managed wrappers reachable until the JNI call has finished, so a
			// collection during the call cannot release the Java handles that were already passed
			// in the JValues.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the connector delegate named in the Register attribute of GetImageInfo. It is
		/// created on the first request and stored in the cb_ field, and every later request
		/// returns that same instance.
		/// </summary>
		static Delegate GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			// The Func shape follows the JNI callback: the environment, the Java this, two
			// argument handles, and an object handle as the result.
			if (cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Java reaches this when getImageInfo is invoked on a Java object whose peer is a managed
		/// JpegImageParser. All handles are borrowed from the Java caller, so the wrappers use
		/// DoNotTransfer and nothing is deleted here.
		/// </summary>
		static IntPtr n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java map as an IDictionary wrapper without taking
			// ownership of the caller's reference.
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual GetImageInfo, so a managed override runs. The result
			// becomes a fresh local reference that Java receives as the method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetImageInfo (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			// Same lazy ID caching as in GetICCProfileBytes, but with a signature that returns an
			// ImageInfo object instead of a byte array.
			if (id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;");
// The map argument is converted to an owned local reference before branching, so both call paths
// pass the same handle.
IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);			global::Org.Apache.Sanselan.ImageInfo __ret;
			// The ThresholdType test decides between virtual and nonvirtual dispatch, as described
			// above. GetObject wraps the returned reference as an ImageInfo and takes it over
			// through TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Deleting here balances the ToLocalJniHandle above on both branches.
			JNIEnv.DeleteLocalRef (native_p1);

			// Both arguments stay alive until after the JNI call, including the dictionary whose
			// local reference has just been freed.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetMetadata. It is created lazily and then reused through the cb_ field in
		/// the same way as the other handler getters.
		/// </summary>
		static Delegate GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Callback for Java's getMetadata when the object has a managed peer. It turns the
		/// borrowed this, source and map handles into wrappers without taking ownership.
		/// </summary>
		static IntPtr n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// Because the managed return type is the IImageMetadata interface, ToLocalJniHandle is
			// applied to whatever object the override returns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMetadata (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			// Caches the getMetadata method ID. The signature's return type is the IImageMetadata
			// interface, not a concrete class.
			if (id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;");
IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);			global::Org.Apache.Sanselan.Common.IImageMetadata __ret;
			// GetObject<IImageMetadata> wraps the returned handle through the interface type,
			// after the usual choice between virtual and nonvirtual dispatch.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Releases the temporary map reference once the Java call has finished.
			JNIEnv.DeleteLocalRef (native_p1);

			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetPhotoshopMetadata, the member that this class declares virtual instead
		/// of override, so subclasses can replace it from managed code.
		/// </summary>
		static Delegate GetGetPhotoshopMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getPhotoshopMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getPhotoshopMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPhotoshopMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getPhotoshopMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Bridge for Java's getPhotoshopMetadata on a managed peer. It borrows all three incoming
		/// handles.
		/// </summary>
		static IntPtr n_GetPhotoshopMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// A managed override's JpegPhotoshopMetadata goes back to Java as a new local
			// reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetPhotoshopMetadata (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getPhotoshopMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getPhotoshopMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/formats/jpeg/JpegPhotoshopMetadata;", "GetGetPhotoshopMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Jpeg.JpegPhotoshopMetadata GetPhotoshopMetadata (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			// Looks up the getPhotoshopMetadata ID once. The signature returns the concrete
			// JpegPhotoshopMetadata class.
			if (id_getPhotoshopMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getPhotoshopMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getPhotoshopMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/formats/jpeg/JpegPhotoshopMetadata;");
IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);			global::Org.Apache.Sanselan.Formats.Jpeg.JpegPhotoshopMetadata __ret;
			// Virtual call for an instance of exactly this type, and a nonvirtual call on
			// ThresholdClass for subclasses. In both cases the result is wrapped as
			// JpegPhotoshopMetadata with TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegPhotoshopMetadata> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getPhotoshopMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegPhotoshopMetadata> (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPhotoshopMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/formats/jpeg/JpegPhotoshopMetadata;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// The temporary map reference is freed on both paths.
			JNIEnv.DeleteLocalRef (native_p1);

			// Prevents the wrappers from being collected while their handles are in use by the JNI
			// call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for GetXmpXml. Unlike the object-returning connectors, its callback returns a
		/// Java string handle.
		/// </summary>
		static Delegate GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Bridge for Java's getXmpXml. It borrows the incoming handles and owns none of them.
		/// </summary>
		static IntPtr n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed result and returns its handle as the
			// value Java receives.
			IntPtr __ret = JNIEnv.NewString (__this.GetXmpXml (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/method[@name='getXmpXml' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe string GetXmpXml (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			// Caches the getXmpXml ID, whose signature returns java.lang.String.
			if (id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;");
IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);			string __ret;
			// GetString converts the returned Java string to a managed string and takes over the
			// local reference through TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// The map reference made at the start is released after the call.
			JNIEnv.DeleteLocalRef (native_p1);

			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for HasExifSegment. The delegate returns a bool and takes only one argument
		/// handle after the environment and this.
		/// </summary>
		static Delegate GetHasExifSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
		{
			if (cb_hasExifSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
				cb_hasExifSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasExifSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_);
			return cb_hasExifSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		}

		/// <summary>
		/// Bridge for Java's hasExifSegment. With one argument and a primitive result, no reference
		/// is created or returned.
		/// </summary>
		static bool n_HasExifSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The boolean from the managed override is returned to Java unchanged.
			bool __ret = __this.HasExifSegment (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/method[@name='hasExifSegment' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource']]"
		[Register ("hasExifSegment", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Z", "GetHasExifSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
		public virtual unsafe bool HasExifSegment (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			// Caches the hasExifSegment ID. The signature ends in Z, a Java boolean.
			if (id_hasExifSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_hasExifSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "hasExifSegment", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Z");
			bool __ret;
			// A boolean result means nothing needs to be released after either branch, and there
			// is no map argument to convert.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasExifSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasExifSegment", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Z"), new JValue (p0));
			// Only the ByteSource wrapper needs to stay alive across the call.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for HasIptcSegment, with the same single-argument boolean shape as
		/// HasExifSegment.
		/// </summary>
		static Delegate GetHasIptcSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
		{
			if (cb_hasIptcSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
				cb_hasIptcSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasIptcSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_);
			return cb_hasIptcSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		}

		/// <summary>
		/// Bridge for Java's hasIptcSegment. It borrows the this and source handles.
		/// </summary>
		static bool n_HasIptcSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual HasIptcSegment and returns its primitive result directly.
			bool __ret = __this.HasIptcSegment (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/method[@name='hasIptcSegment' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource']]"
		[Register ("hasIptcSegment", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Z", "GetHasIptcSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
		public virtual unsafe bool HasIptcSegment (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			// Caches the hasIptcSegment ID on first use.
			if (id_hasIptcSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_hasIptcSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "hasIptcSegment", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Z");
			bool __ret;
			// Uses a virtual call for an exact ThresholdType instance and a nonvirtual call on
			// ThresholdClass otherwise, so an override calling base does not loop back into
			// itself.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasIptcSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasIptcSegment", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Z"), new JValue (p0));
			// Keeps the source wrapper reachable until the boolean call completes.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Connector for HasXmpSegment. Like the other handler getters, it builds the delegate once
		/// and reuses it.
		/// </summary>
		static Delegate GetHasXmpSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
		{
			if (cb_hasXmpSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
				cb_hasXmpSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasXmpSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_);
			return cb_hasXmpSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		}

		/// <summary>
		/// Bridge for Java's hasXmpSegment on a managed peer. The handles are borrowed, not owned.
		/// </summary>
		static bool n_HasXmpSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the virtual member so a managed override answers the Java call.
			bool __ret = __this.HasXmpSegment (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/method[@name='hasXmpSegment' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource']]"
		[Register ("hasXmpSegment", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Z", "GetHasXmpSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
		public virtual unsafe bool HasXmpSegment (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			// Caches the hasXmpSegment ID; the signature takes a ByteSource and returns a boolean.
			if (id_hasXmpSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_hasXmpSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "hasXmpSegment", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Z");
			bool __ret;
			// Chooses between virtual and nonvirtual dispatch with the same ThresholdType test
			// used throughout this class.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_hasXmpSegment_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasXmpSegment", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Z"), new JValue (p0));
			// Only the ByteSource argument has to survive until the JNI call has returned.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/method[@name='isExifAPP1Segment' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.jpeg.segments.GenericSegment']]"
		[Register ("isExifAPP1Segment", "(Lorg/apache/sanselan/formats/jpeg/segments/GenericSegment;)Z", "")]
		public static unsafe bool IsExifAPP1Segment (global::Org.Apache.Sanselan.Formats.Jpeg.Segments.GenericSegment p0)
		{
			// A static method is resolved with GetStaticMethodID and called on class_ref, with no
			// ThresholdType branch because there is no instance to dispatch on. The empty
			// connector in its Register attribute means there is no managed callback for it.
			if (id_isExifAPP1Segment_Lorg_apache_sanselan_formats_jpeg_segments_GenericSegment_ == IntPtr.Zero)
				id_isExifAPP1Segment_Lorg_apache_sanselan_formats_jpeg_segments_GenericSegment_ = JNIEnv.GetStaticMethodID (class_ref, "isExifAPP1Segment", "(Lorg/apache/sanselan/formats/jpeg/segments/GenericSegment;)Z");
			// The GenericSegment wrapper is passed as a JValue, and the Java boolean comes back
			// directly as the result.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_isExifAPP1Segment_Lorg_apache_sanselan_formats_jpeg_segments_GenericSegment_, new JValue (p0));
			// Keeps the segment wrapper alive until the static call has finished.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

	}
}
