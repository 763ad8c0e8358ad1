/*
 * Exposes a Java TIFF reader class to managed code through JNI, forwarding each call to a Java
 * peer object and routing Java-side calls back into managed overrides. Each Java method has the
 * same set of parts: a cached method ID, a cached callback delegate, a static trampoline that
 * turns raw JNI handles into managed wrappers, and a public virtual method that packs arguments
 * and calls into Java. The class handle from class_ref is resolved lazily and shared by the
 * constructor and every method. Calls on an exact TiffReader dispatch virtually, while calls from
 * a managed subclass use a nonvirtual call so the Java base implementation runs.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Common.ByteSources;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffReader : global::Org.Apache.Sanselan.Common.BinaryFileParser {
		/// <summary>
		/// Stays zero until class_ref first runs; FindClass fills it through the ref argument, so
		/// later reads reuse the stored class handle instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and the exact-type constructor path go through this property, so
		/// the Java class name here must match the Register signatures below.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffReader", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used below as the class for nonvirtual calls when the instance is a managed subclass, so
		/// they reach the Java TiffReader implementation and not a subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each method; equality means no managed subclass exists, so an
		/// ordinary virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TiffReader); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the wrapper
		/// whether it takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected TiffReader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the Java boolean constructor, filled on the first exact-type
		/// construction and reused afterwards.
		/// </summary>
		static IntPtr id_ctor_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/constructor[@name='TiffReader' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public TiffReader (bool p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this instance, so
			// creating another one would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java instance is created from the subclass's own type, so
			// Java-side virtual calls can reach the subclass's overrides through the trampolines.
			if (GetType () != typeof (TiffReader)) {
				// StartCreateInstance returns a local reference, and TransferLocalRef lets the
				// wrapper take it over; FinishCreateInstance then runs the "(Z)V" constructor with
				// the same flag.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Z)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Z)V", new JValue (p0));
				return;
			}

			// Lazy lookup: the first exact TiffReader construction pays for GetMethodID, and later
			// ones reuse id_ctor_Z.
			if (id_ctor_Z == IntPtr.Zero)
				id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
			// Creation is split into two steps, as on the subclass path: the object is allocated
			// and bound to this wrapper first, then its constructor runs with p0.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, new JValue (p0));
		}

		/// <summary>
		/// Holds the delegate for the Java read callback once built, so repeated registrations
		/// return the same delegate object.
		/// </summary>
		static Delegate cb_read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on Read; it builds the delegate
		/// that wraps n_Read on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetRead_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_Handler ()
		{
			if (cb_read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_ == null)
				cb_read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_);
			return cb_read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_;
		}

		/// <summary>
		/// Entry point when Java calls read on an object whose peer is managed: it unwraps the raw
		/// handles and calls the virtual Read, so a managed override receives the call.
		/// </summary>
		static void n_Read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			// DoNotTransfer is used throughout because Java still owns these argument references
			// during the callback; the wrappers must not release them.
			global::Org.Apache.Sanselan.Formats.Tiff.TiffReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java Map arrives as a raw handle and is exposed as a non-generic IDictionary
			// view over it.
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.FormatCompliance p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.IListener p3 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.IListener> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Read is virtual, so this reaches the most-derived managed override; an override that
			// calls base ends up in the nonvirtual path inside Read.
			__this.Read (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for read, found on the Java TiffReader class; used only on the exact-type
		/// path.
		/// </summary>
		static IntPtr id_read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/method[@name='read' and count(parameter)=4 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='org.apache.sanselan.FormatCompliance'] and parameter[4][@type='org.apache.sanselan.formats.tiff.TiffReader.Listener']]"
		[Register ("read", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;Lorg/apache/sanselan/FormatCompliance;Lorg/apache/sanselan/formats/tiff/TiffReader$Listener;)V", "GetRead_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_Handler")]
		public virtual unsafe void Read (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1, global::Org.Apache.Sanselan.FormatCompliance p2, global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.IListener p3)
		{
			// Lazy lookup: the JNI signature string must match the Register attribute exactly, or
			// GetMethodID fails to find the method.
			if (id_read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_ == IntPtr.Zero)
				id_read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_ = JNIEnv.GetMethodID (class_ref, "read", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;Lorg/apache/sanselan/FormatCompliance;Lorg/apache/sanselan/formats/tiff/TiffReader$Listener;)V");
			// The managed dictionary is turned into a local Java Map reference, which is passed in
			// slot 1 and released after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			// Exact TiffReader calls virtually; otherwise the call is nonvirtual on ThresholdClass
			// so that a managed override calling base does not loop back into itself through Java
			// dispatch.
			if (GetType () == ThresholdType) {
				// Four arguments in Java parameter order: byte source, map handle, compliance
				// object and listener; the array lives on the stack only for this call.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				JNIEnv.CallVoidMethod  (Handle, id_read_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Lorg_apache_sanselan_formats_tiff_TiffReader_Listener_, __args);
			} else {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Unlike the branch above, this path looks up the method ID on ThresholdClass on
				// every call instead of using the cached field.
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;Lorg/apache/sanselan/FormatCompliance;Lorg/apache/sanselan/formats/tiff/TiffReader$Listener;)V"), __args);
			}

			// Frees the local reference made from p1; the map wrapper's own Java object is not
			// affected.
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps the managed arguments reachable until the Java call returns, so their Java
			// peers cannot be collected while Java is still using them.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			global::System.GC.KeepAlive (p3);
		}

		/// <summary>
		/// Cache for the readContents callback delegate, built once by the handler below.
		/// </summary>
		static Delegate cb_readContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ReadContents; it wraps n_ReadContents on first call
		/// and returns the cached delegate afterwards.
		/// </summary>
		static Delegate GetReadContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Handler ()
		{
			if (cb_readContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_ == null)
				cb_readContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ReadContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_);
			return cb_readContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_;
		}

		/// <summary>
		/// Java-to-managed trampoline for readContents; unlike the read trampoline it returns a
		/// handle, so the managed result must be turned back into a Java reference.
		/// </summary>
		static IntPtr n_ReadContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.FormatCompliance p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (native_p2, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a local reference to the returned contents for Java to
			// receive as the method result.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadContents (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for readContents, filled on the first exact-type call.
		/// </summary>
		static IntPtr id_readContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/method[@name='readContents' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='org.apache.sanselan.FormatCompliance']]"
		[Register ("readContents", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;Lorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;", "GetReadContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffContents ReadContents (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1, global::Org.Apache.Sanselan.FormatCompliance p2)
		{
			if (id_readContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_ == IntPtr.Zero)
				id_readContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_ = JNIEnv.GetMethodID (class_ref, "readContents", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;Lorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;");
			// Same conversion as in Read: the dictionary becomes a local Java Map handle that must
			// be released after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.Formats.Tiff.TiffContents __ret;
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The Java result is a local reference; TransferLocalRef hands it to the
				// TiffContents wrapper, which then owns it.
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (JNIEnv.CallObjectMethod (Handle, id_readContents_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Lorg_apache_sanselan_FormatCompliance_, __args), JniHandleOwnership.TransferLocalRef);
			} else {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// Nonvirtual counterpart for managed subclasses; the method ID is looked up on
				// ThresholdClass each time rather than cached.
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readContents", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;Lorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			// The map handle is released only after the call has returned and its result has been
			// wrapped.
			JNIEnv.DeleteLocalRef (native_p1);
			// The result is copied into __retval before the KeepAlive calls, so the argument
			// wrappers stay reachable until after the call has completed.
			global::Org.Apache.Sanselan.Formats.Tiff.TiffContents __retval = __ret;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __retval;
		}

		/// <summary>
		/// Cache for the readDirectories callback delegate, which takes the boolean directly rather
		/// than as a handle.
		/// </summary>
		static Delegate cb_readDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ReadDirectories; the delegate's bool parameter lines
		/// up with the Z in the JNI signature.
		/// </summary>
		static Delegate GetReadDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_Handler ()
		{
			if (cb_readDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_ == null)
				cb_readDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_ReadDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_);
			return cb_readDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_;
		}

		/// <summary>
		/// p1 arrives as a bool, not a handle, so only the byte source and compliance object need
		/// unwrapping.
		/// </summary>
		static IntPtr n_ReadDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.FormatCompliance p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadDirectories (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for readDirectories, filled on the first exact-type call.
		/// </summary>
		static IntPtr id_readDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/method[@name='readDirectories' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='boolean'] and parameter[3][@type='org.apache.sanselan.FormatCompliance']]"
		[Register ("readDirectories", "(Lorg/apache/sanselan/common/byteSources/ByteSource;ZLorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;", "GetReadDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffContents ReadDirectories (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, bool p1, global::Org.Apache.Sanselan.FormatCompliance p2)
		{
			// The Z in this signature is the boolean p1; its position between the byte source and
			// the compliance object must match the Java method.
			if (id_readDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_ == IntPtr.Zero)
				id_readDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_ = JNIEnv.GetMethodID (class_ref, "readDirectories", "(Lorg/apache/sanselan/common/byteSources/ByteSource;ZLorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;");
			// There is no dictionary parameter here, so unlike ReadContents no local map handle is
			// created or released.
			global::Org.Apache.Sanselan.Formats.Tiff.TiffContents __ret;
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The boolean goes straight into a JValue; TransferLocalRef gives ownership of the
				// returned local reference to the TiffContents wrapper.
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (JNIEnv.CallObjectMethod (Handle, id_readDirectories_Lorg_apache_sanselan_common_byteSources_ByteSource_ZLorg_apache_sanselan_FormatCompliance_, __args), JniHandleOwnership.TransferLocalRef);
			} else {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// Managed-subclass path: a nonvirtual call on ThresholdClass with a fresh
				// method-ID lookup, as in the other methods.
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readDirectories", "(Lorg/apache/sanselan/common/byteSources/ByteSource;ZLorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			global::Org.Apache.Sanselan.Formats.Tiff.TiffContents __retval = __ret;
			global::System.GC.KeepAlive (p0);
			// Only the two object arguments are kept alive; the boolean p1 is a value with no Java
			// peer to protect.
			global::System.GC.KeepAlive (p2);
			return __retval;
		}

		/// <summary>
		/// Cache for the readFirstDirectory callback delegate, whose signature mixes a map handle
		/// and a bool.
		/// </summary>
		static Delegate cb_readFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on ReadFirstDirectory; it builds the delegate once and
		/// reuses it afterwards.
		/// </summary>
		static Delegate GetReadFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_Handler ()
		{
			if (cb_readFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_ == null)
				cb_readFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr>) n_ReadFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_);
			return cb_readFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_;
		}

		/// <summary>
		/// Trampoline parameters follow the Java order: byte source, map, boolean, compliance
		/// object; the bool p2 is passed through unchanged.
		/// </summary>
		static IntPtr n_ReadFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2, IntPtr native_p3)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffReader __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.FormatCompliance p3 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (native_p3, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual managed method so an override runs, then returns its result to
			// Java as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ReadFirstDirectory (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for readFirstDirectory, filled on the first exact-type call.
		/// </summary>
		static IntPtr id_readFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffReader']/method[@name='readFirstDirectory' and count(parameter)=4 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='org.apache.sanselan.FormatCompliance']]"
		[Register ("readFirstDirectory", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;ZLorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;", "GetReadFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffContents ReadFirstDirectory (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1, bool p2, global::Org.Apache.Sanselan.FormatCompliance p3)
		{
			// The signature places the map before the boolean flag; slot order in the argument
			// array below must follow it.
			if (id_readFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_ == IntPtr.Zero)
				id_readFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_ = JNIEnv.GetMethodID (class_ref, "readFirstDirectory", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;ZLorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;");
			// The dictionary becomes a local Java Map handle for slot 1 and is released after the
			// call, as in Read and ReadContents.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.Formats.Tiff.TiffContents __ret;
			if (GetType () == ThresholdType) {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Exact-type path: a virtual call whose local result reference is taken over by
				// the TiffContents wrapper.
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (JNIEnv.CallObjectMethod (Handle, id_readFirstDirectory_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ZLorg_apache_sanselan_FormatCompliance_, __args), JniHandleOwnership.TransferLocalRef);
			} else {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Subclass path: a nonvirtual call on ThresholdClass, with the method ID looked up
				// again on each call.
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readFirstDirectory", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;ZLorg/apache/sanselan/FormatCompliance;)Lorg/apache/sanselan/formats/tiff/TiffContents;"), __args), JniHandleOwnership.TransferLocalRef);
			}

			JNIEnv.DeleteLocalRef (native_p1);
			global::Org.Apache.Sanselan.Formats.Tiff.TiffContents __retval = __ret;
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			// The object arguments p0, p1 and p3 are kept alive through the call; p2 is a plain
			// boolean.
			global::System.GC.KeepAlive (p3);
			return __retval;
		}

	}
}
