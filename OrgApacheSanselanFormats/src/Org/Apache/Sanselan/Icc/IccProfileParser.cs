/*
 * Lets managed code drive the Java class org/apache/sanselan/icc/IccProfileParser through JNI: the
 * GetICCProfileInfo and IssRGB overloads take a byte array, a Java File or a ByteSource and
 * forward each call to the Java method with the same name and JNI signature. Every bound member
 * reaches the Java class through class_ref, which is resolved once and cached in
 * java_class_handle, and each method caches its own jmethodID in a static field the first time it
 * runs. Calls made from managed code go Java-ward either virtually or, for a managed subclass,
 * non-virtually on ThresholdClass. Calls made from Java into a managed override come back through
 * a lazily built delegate per method: it unwraps the Java arguments, calls the managed virtual
 * method and returns a local JNI reference. The nested InterfaceConsts class holds two inlined int
 * constants and a set of properties that read and write the Java class's static fields through
 * cached field IDs on every access.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Lang;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Common.ByteSources;

namespace Org.Apache.Sanselan.Icc
{

	/// <summary>
	/// The Register attribute ties this managed type to the Java binary name. DoNotGenerateAcw=true
	/// means no Java wrapper class is emitted for it, because the Java class itself supplies the
	/// implementation that every forwarding call below reaches.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/sanselan/icc/IccProfileParser", DoNotGenerateAcw=true)]
	public class IccProfileParser : global::Org.Apache.Sanselan.Common.BinaryFileParser {

		/// <summary>
		/// This cache is filled by the first class_ref access and reused by every member in the
		/// file, including the static-field properties in InterfaceConsts. Because the value is a
		/// static, all instances share one class lookup.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass takes the cache by ref. It performs the lookup only while
		/// java_class_handle is still zero and hands back the stored reference on every later call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/icc/IccProfileParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass is the Java class whose method bodies the binding forwards to. The
		/// non-virtual branch in each method calls through this class, so that a managed subclass
		/// still reaches the Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each forwarding method compares ThresholdType with GetType(). If they are equal, the
		/// object is exactly this binding type. If they differ, the object is a managed subclass,
		/// and the method switches to a non-virtual call.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IccProfileParser); }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps a Java object that already exists. The
		/// transfer argument decides whether the new wrapper takes ownership of javaReference or
		/// only borrows it.
		/// </summary>
		protected IccProfileParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This field caches the jmethodID of the Java no-argument constructor "()V". It is looked
		/// up only on the plain-type path of the public constructor, and only on first use.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/constructor[@name='IccProfileParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public IccProfileParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs with IntPtr.Zero, so a non-zero Handle here means a Java
			// peer is already attached, for example when Java created the object and the runtime
			// is activating its managed side. Returning early avoids creating a second Java
			// instance for the same managed wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Example: for a managed MyParser deriving from this class, GetType() is MyParser. The
			// Java instance is then created from MyParser's own Java peer type rather than from
			// org/apache/sanselan/icc/IccProfileParser, so that Java-side virtual calls can reach
			// the managed overrides.
			if (GetType () != typeof (IccProfileParser)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the object that
				// StartCreateInstance allocated. The handle must be set first, so that the managed
				// wrapper is already bound if the constructor calls back into managed code.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is resolved once against class_ref and reused by every later new
			// IccProfileParser() on the plain-type path.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference returned by StartCreateInstance to the
			// wrapper. The wrapper turns it into its own long-lived handle and releases the local
			// reference.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		/// <summary>
		/// This field caches the delegate that lets Java call a managed override of
		/// GetICCProfileInfo(byte[]). It stays null until the connector below first runs, and is
		/// then reused for the life of the process.
		/// </summary>
		static Delegate cb_getICCProfileInfo_arrayB;
		#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// This is the connector named in the Register attribute of GetICCProfileInfo(byte[]). The
		/// runtime calls it to get the native callback when a managed subclass overrides that
		/// method. The cast to Func&lt;IntPtr, IntPtr, IntPtr, IntPtr&gt; matches the trampoline's
		/// three handles (JNI environment, Java this, Java array) and its handle result.
		/// </summary>
		static Delegate GetGetICCProfileInfo_arrayBHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps the static trampoline in a delegate that can
			// be handed to JNI. The delegate is built only once and reused on later requests.
			if (cb_getICCProfileInfo_arrayB == null)
				cb_getICCProfileInfo_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetICCProfileInfo_arrayB);
			return cb_getICCProfileInfo_arrayB;
		}

		/// <summary>
		/// Java calls into managed code here. The Java this is resolved to its managed wrapper with
		/// DoNotTransfer, because the JNI frame still owns that reference. The Java byte array is
		/// copied into a new managed array. The virtual GetICCProfileInfo then dispatches to the
		/// override, and its result is turned into a local reference that is returned to Java.
		/// </summary>
		static IntPtr n_GetICCProfileInfo_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Icc.IccProfileParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccProfileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[])JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetICCProfileInfo (p0));
			// Any writes made by the override go back into the Java array so the Java caller sees
			// them. Example: Java passes new byte[4] and the override sets p0[0] = 1; after the
			// copy-back, the Java array's first element is 1. A null Java argument gives a null
			// p0, and the copy-back is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// The returned handle is a fresh local reference from ToLocalJniHandle. Its lifetime
			// is bounded by the native frame Java called through.
			return __ret;
		}

		/// <summary>
		/// This field caches the jmethodID for getICCProfileInfo with descriptor
		/// ([B)L...IccProfileInfo;, meaning one byte[] parameter and an IccProfileInfo return. It
		/// is filled on the first call from managed code.
		/// </summary>
		static IntPtr id_getICCProfileInfo_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/method[@name='getICCProfileInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("getICCProfileInfo", "([B)Lorg/apache/sanselan/icc/IccProfileInfo;", "GetGetICCProfileInfo_arrayBHandler")]
		public virtual unsafe Org.Apache.Sanselan.Icc.IccProfileInfo GetICCProfileInfo (byte[] p0)
		{
			// Looks up the method ID on first use. The descriptor string must match the Java
			// declaration exactly, or GetMethodID cannot find the method.
			if (id_getICCProfileInfo_arrayB == IntPtr.Zero)
				id_getICCProfileInfo_arrayB = JNIEnv.GetMethodID (class_ref, "getICCProfileInfo", "([B)Lorg/apache/sanselan/icc/IccProfileInfo;");
			// The managed bytes are placed into a new Java byte array, held as a local reference.
			// The null check further down skips the copy-back and the delete when p0 is null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// This receives the wrapped Java result. A null Java return leaves it null rather than
			// a wrapper.
			global::Org.Apache.Sanselan.Icc.IccProfileInfo __ret;
			// Example: a MyParser override that calls base.GetICCProfileInfo(bytes) arrives here
			// with GetType() != ThresholdType. It takes the non-virtual branch on ThresholdClass,
			// so the Java implementation runs instead of a virtual dispatch that would re-enter
			// the override. On that branch the method ID is looked up on every call instead of
			// being cached.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccProfileInfo> (JNIEnv.CallObjectMethod  (Handle, id_getICCProfileInfo_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccProfileInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getICCProfileInfo", "([B)Lorg/apache/sanselan/icc/IccProfileInfo;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The Java implementation may have written into the array, so its contents are copied
			// back into the caller's managed array. The local reference is then deleted so
			// repeated calls do not pile up local references in the current JNI frame.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// KeepAlive keeps the managed array reachable until the JNI call and the copy-back
			// have finished.
			global::System.GC.KeepAlive (p0);
			// The result was wrapped with TransferLocalRef, so the wrapper now owns the reference
			// that CallObjectMethod returned and no separate release is needed here.
			return __ret;
		}

		/// <summary>
		/// This field caches the callback delegate for the File overload. It is separate from the
		/// byte[] delegate because each Java overload is a distinct native method.
		/// </summary>
		static Delegate cb_getICCProfileInfo_Ljava_io_File_;
		#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// This is the connector named in the File overload's Register attribute. It builds the
		/// delegate once and then returns the cached instance.
		/// </summary>
		static Delegate GetGetICCProfileInfo_Ljava_io_File_Handler ()
		{
			if (cb_getICCProfileInfo_Ljava_io_File_ == null)
				cb_getICCProfileInfo_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetICCProfileInfo_Ljava_io_File_);
			return cb_getICCProfileInfo_Ljava_io_File_;
		}

		/// <summary>
		/// This trampoline serves Java callers that reach a managed override of
		/// GetICCProfileInfo(File). Both incoming references are borrowed with DoNotTransfer,
		/// because the JNI call frame still owns them.
		/// </summary>
		static IntPtr n_GetICCProfileInfo_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Icc.IccProfileParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccProfileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java File reference is wrapped, or an existing wrapper is looked up, so the
			// override receives a managed Java.IO.File. Unlike the byte[] trampoline, there is
			// nothing to copy back.
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetICCProfileInfo (p0));
			return __ret;
		}

		/// <summary>
		/// This field caches the jmethodID for the (Ljava/io/File;) overload. Its JNI name is the
		/// same as the byte[] and ByteSource overloads, so the descriptor is what tells them apart.
		/// </summary>
		static IntPtr id_getICCProfileInfo_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/method[@name='getICCProfileInfo' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("getICCProfileInfo", "(Ljava/io/File;)Lorg/apache/sanselan/icc/IccProfileInfo;", "GetGetICCProfileInfo_Ljava_io_File_Handler")]
		public virtual unsafe Org.Apache.Sanselan.Icc.IccProfileInfo GetICCProfileInfo (global::Java.IO.File p0)
		{
			// Lazy lookup of the method ID. It is cached per overload because each descriptor
			// resolves to its own ID.
			if (id_getICCProfileInfo_Ljava_io_File_ == IntPtr.Zero)
				id_getICCProfileInfo_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "getICCProfileInfo", "(Ljava/io/File;)Lorg/apache/sanselan/icc/IccProfileInfo;");
			// This holds the wrapped IccProfileInfo, or null if the Java method returns null.
			global::Org.Apache.Sanselan.Icc.IccProfileInfo __ret;
			// A JValue built from p0 passes the File wrapper's Java reference as the single
			// argument. The choice between a virtual and a non-virtual call follows the same
			// subclass rule as the byte[] overload.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccProfileInfo> (JNIEnv.CallObjectMethod  (Handle, id_getICCProfileInfo_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccProfileInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getICCProfileInfo", "(Ljava/io/File;)Lorg/apache/sanselan/icc/IccProfileInfo;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// KeepAlive stops the File wrapper from being collected, and its Java reference from
			// being released, before the native call that uses its handle has returned.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// This field caches the callback delegate for the ByteSource overload. It is built on
		/// first request and shared afterwards.
		/// </summary>
		static Delegate cb_getICCProfileInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// This is the connector that the ByteSource overload's Register attribute points to. The
		/// runtime uses it when a managed subclass overrides that overload.
		/// </summary>
		static Delegate GetGetICCProfileInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
		{
			if (cb_getICCProfileInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
				cb_getICCProfileInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetICCProfileInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_);
			return cb_getICCProfileInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		}

		/// <summary>
		/// This trampoline serves Java callers of an overridden GetICCProfileInfo(ByteSource). It
		/// unwraps the Java this and the ByteSource without taking ownership, calls the managed
		/// virtual method, and returns a new local reference to the result.
		/// </summary>
		static IntPtr n_GetICCProfileInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Icc.IccProfileParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccProfileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java ByteSource argument is resolved to its managed binding type before the
			// override is called. The override therefore receives a typed object rather than a raw
			// handle.
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetICCProfileInfo (p0));
			return __ret;
		}

		/// <summary>
		/// This field caches the jmethodID for the overload whose single parameter is
		/// org/apache/sanselan/common/byteSources/ByteSource.
		/// </summary>
		static IntPtr id_getICCProfileInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/method[@name='getICCProfileInfo' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource']]"
		[Register ("getICCProfileInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/icc/IccProfileInfo;", "GetGetICCProfileInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.Icc.IccProfileInfo GetICCProfileInfo (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			// The method ID is fetched from class_ref the first time and reused after that.
			if (id_getICCProfileInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_getICCProfileInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "getICCProfileInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/icc/IccProfileInfo;");
			// This receives the wrapped IccProfileInfo, or null.
			global::Org.Apache.Sanselan.Icc.IccProfileInfo __ret;
			// The virtual path is used for exact instances, and the non-virtual path through
			// ThresholdClass for managed subclasses. The ByteSource wrapper's handle is the only
			// argument passed.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccProfileInfo> (JNIEnv.CallObjectMethod  (Handle, id_getICCProfileInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccProfileInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getICCProfileInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/icc/IccProfileInfo;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// KeepAlive keeps the ByteSource wrapper alive until the Java call that uses its
			// handle has completed.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// This field caches the callback delegate for IssRGB(byte[]). It is filled by the
		/// connector below on first use.
		/// </summary>
		static Delegate cb_issRGB_arrayB;
		#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// This is the connector named by IssRGB(byte[])'s Register attribute. It hands the runtime
		/// the delegate that routes Java calls to a managed override.
		/// </summary>
		static Delegate GetIssRGB_arrayBHandler ()
		{
			if (cb_issRGB_arrayB == null)
				cb_issRGB_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IssRGB_arrayB);
			return cb_issRGB_arrayB;
		}

		/// <summary>
		/// Java calls into an overridden IssRGB(byte[]) through here. The Java array is copied into
		/// a managed byte[] for the override, and the returned Boolean wrapper is converted to a
		/// local reference for Java.
		/// </summary>
		static IntPtr n_IssRGB_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Icc.IccProfileParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccProfileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[])JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result is a Java.Lang.Boolean object, so it crosses back to Java as an
			// object reference, not as a primitive boolean.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IssRGB (p0));
			// Any changes the override made to the managed array are written back into the Java
			// array. When Java passed null, nothing is written back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}

		/// <summary>
		/// This field caches the jmethodID for issRGB with descriptor ([B)Ljava/lang/Boolean;. The
		/// return is a boxed java.lang.Boolean, not the primitive Z.
		/// </summary>
		static IntPtr id_issRGB_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/method[@name='issRGB' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("issRGB", "([B)Ljava/lang/Boolean;", "GetIssRGB_arrayBHandler")]
		public virtual unsafe global::Java.Lang.Boolean IssRGB (byte[] p0)
		{
			// Resolves the method ID once from class_ref.
			if (id_issRGB_arrayB == IntPtr.Zero)
				id_issRGB_arrayB = JNIEnv.GetMethodID (class_ref, "issRGB", "([B)Ljava/lang/Boolean;");
			// The managed bytes go into a fresh Java array, held as a local reference. That
			// reference is released after the call only when p0 was non-null.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The result is a Java Boolean wrapper. Callers read it with BooleanValue() and must
			// allow for a null reference if the Java method returns null.
			global::Java.Lang.Boolean __ret;
			// Example: for an exact IccProfileParser, GetType() equals ThresholdType, so
			// CallObjectMethod uses the cached ID. If Java returns Boolean.TRUE, the wrapper's
			// BooleanValue() gives true.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_issRGB_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "issRGB", "([B)Ljava/lang/Boolean;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Whatever the Java code left in the array is copied back into p0, and then the
			// temporary local array reference is deleted.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// KeepAlive keeps p0 reachable until after the copy-back has used it.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// This field caches the Java-to-managed delegate for IssRGB(File).
		/// </summary>
		static Delegate cb_issRGB_Ljava_io_File_;
		#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// This connector is referenced by the Register attribute on IssRGB(File). It builds the
		/// delegate only once.
		/// </summary>
		static Delegate GetIssRGB_Ljava_io_File_Handler ()
		{
			if (cb_issRGB_Ljava_io_File_ == null)
				cb_issRGB_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IssRGB_Ljava_io_File_);
			return cb_issRGB_Ljava_io_File_;
		}

		/// <summary>
		/// This trampoline serves Java callers of an overridden IssRGB(File). It borrows both
		/// references, calls the managed virtual method, and returns a local reference to its
		/// Boolean result.
		/// </summary>
		static IntPtr n_IssRGB_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Icc.IccProfileParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccProfileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IssRGB (p0));
			return __ret;
		}

		/// <summary>
		/// This field caches the method ID for issRGB taking a java.io.File and returning
		/// java.lang.Boolean.
		/// </summary>
		static IntPtr id_issRGB_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/method[@name='issRGB' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("issRGB", "(Ljava/io/File;)Ljava/lang/Boolean;", "GetIssRGB_Ljava_io_File_Handler")]
		public virtual unsafe global::Java.Lang.Boolean IssRGB (global::Java.IO.File p0)
		{
			// Lazy method-ID lookup, the same as for the other overloads but with its own cache
			// field.
			if (id_issRGB_Ljava_io_File_ == IntPtr.Zero)
				id_issRGB_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "issRGB", "(Ljava/io/File;)Ljava/lang/Boolean;");
			global::Java.Lang.Boolean __ret;
			// The File wrapper's reference is passed as the argument. A managed subclass is sent
			// down the non-virtual path, so that a base call reaches the Java code.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_issRGB_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "issRGB", "(Ljava/io/File;)Ljava/lang/Boolean;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// KeepAlive keeps the File wrapper alive across the JNI call.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// This field caches the delegate for Java calls into an overridden IssRGB(ByteSource).
		/// </summary>
		static Delegate cb_issRGB_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		#pragma warning disable 0169
#pragma warning restore 0169

		/// <summary>
		/// This is the connector named by IssRGB(ByteSource)'s Register attribute. It creates the
		/// delegate once and returns it from then on.
		/// </summary>
		static Delegate GetIssRGB_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
		{
			if (cb_issRGB_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
				cb_issRGB_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_IssRGB_Lorg_apache_sanselan_common_byteSources_ByteSource_);
			return cb_issRGB_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		}

		/// <summary>
		/// This trampoline unwraps the Java this and the ByteSource, runs the managed IssRGB
		/// override, and returns the Boolean result to Java as a new local reference.
		/// </summary>
		static IntPtr n_IssRGB_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Icc.IccProfileParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccProfileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.IssRGB (p0));
			return __ret;
		}

		/// <summary>
		/// This field caches the jmethodID for issRGB with a ByteSource parameter. The full package
		/// path in the descriptor, including the byteSources segment, has to match the Java class.
		/// </summary>
		static IntPtr id_issRGB_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/method[@name='issRGB' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource']]"
		[Register ("issRGB", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Ljava/lang/Boolean;", "GetIssRGB_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
		public virtual unsafe global::Java.Lang.Boolean IssRGB (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			// Fetched from class_ref the first time the managed overload is called.
			if (id_issRGB_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_issRGB_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "issRGB", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Ljava/lang/Boolean;");
			global::Java.Lang.Boolean __ret;
			// The exact type takes a virtual call with the cached ID. A subclass takes a
			// non-virtual call on ThresholdClass with an ID looked up each time.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallObjectMethod  (Handle, id_issRGB_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "issRGB", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Ljava/lang/Boolean;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// KeepAlive keeps the ByteSource wrapper reachable until the call returns.
			global::System.GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// This static class collects the Java class's static members. It holds two compile-time
		/// int constants plus properties that reach the Java static fields through class_ref, the
		/// same cached class reference the outer class uses.
		/// </summary>
		public static class InterfaceConsts {

			/// <summary>
			/// As a C# const, this value is copied into every call site at build time and never
			/// read through JNI. If the Java value changes, callers must be rebuilt to pick it up.
			/// </summary>
			[Register ("IEC")]
			public const int Iec = 1229275936;

			/// <summary>
			/// This is also an inlined const, registered under the Java field name sRGB. Like Iec,
			/// it needs no class lookup at run time.
			/// </summary>
			[Register ("sRGB")]
			public const int SRGB = 1934772034;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='AToB0Tag']"
			[Register ("AToB0Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType AToB0Tag {
				// Each read resolves the static field ID once, then fetches the current Java
				// value. A change made to the field by Java code is therefore visible on the next
				// read.
				get {
					// The descriptor "Lorg/apache/sanselan/icc/IccTagType;" must match the Java
					// field's declared type, or the field lookup fails.
					if (AToB0Tag_jfieldId == IntPtr.Zero)
						AToB0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					// GetStaticObjectField returns a local reference to the object that the field
					// currently holds.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AToB0Tag_jfieldId);
					// TransferLocalRef lets the returned wrapper take over that local reference,
					// so the getter leaves no local reference behind.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter writes the Java static field itself, so the new value is seen by
				// every Java reader of AToB0Tag, not only by managed code.
				set {
					if (AToB0Tag_jfieldId == IntPtr.Zero)
						AToB0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					// A temporary local reference for the value is created for the SetStaticField
					// call.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, AToB0Tag_jfieldId, native_value);
					// Once the field has been set, the Java field holds its own reference to the
					// object, so the temporary local reference can be deleted.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// This field caches the field ID and is shared by the AToB0Tag getter and setter.
			/// Whichever runs first fills it, and it is never reset.
			/// </summary>
			static IntPtr AToB0Tag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='AToB1Tag']"
			[Register ("AToB1Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType AToB1Tag {
				// Read path for AToB1Tag: lazy field-ID lookup, a live read of the Java static
				// field, and a wrapper that owns the returned local reference.
				get {
					if (AToB1Tag_jfieldId == IntPtr.Zero)
						AToB1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AToB1Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Assigning AToB1Tag replaces the Java-side static value and then releases the
				// temporary local reference used for the call.
				set {
					if (AToB1Tag_jfieldId == IntPtr.Zero)
						AToB1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, AToB1Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// This cache is filled on the first get or set of AToB1Tag and reused afterwards.
			/// </summary>
			static IntPtr AToB1Tag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='AToB2Tag']"
			[Register ("AToB2Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType AToB2Tag {
				// Each get returns the field's value at the time of the call. Nothing is cached on
				// the managed side apart from the field ID.
				get {
					if (AToB2Tag_jfieldId == IntPtr.Zero)
						AToB2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AToB2Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter stores the given wrapper's Java object into the static field and then
				// deletes the local reference it created for the call.
				set {
					if (AToB2Tag_jfieldId == IntPtr.Zero)
						AToB2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, AToB2Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Holds AToB2Tag's field ID. Its IntPtr.Zero start value is what triggers the first
			/// lookup.
			/// </summary>
			static IntPtr AToB2Tag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='BToA0Tag']"
			[Register ("BToA0Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType BToA0Tag {
				// BToA0Tag follows the same pattern: field-ID lookup on first access, then a
				// direct JNI read of the static object field.
				get {
					if (BToA0Tag_jfieldId == IntPtr.Zero)
						BToA0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BToA0Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The write goes through JNIEnv.SetStaticField against class_ref, so it changes
				// the value for the whole Java class.
				set {
					if (BToA0Tag_jfieldId == IntPtr.Zero)
						BToA0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, BToA0Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for BToA0Tag, shared by the get and set paths.
			/// </summary>
			static IntPtr BToA0Tag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='BToA1Tag']"
			[Register ("BToA1Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType BToA1Tag {
				// Getter for BToA1Tag. The local reference from the JNI read is handed to the
				// wrapper with TransferLocalRef.
				get {
					if (BToA1Tag_jfieldId == IntPtr.Zero)
						BToA1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BToA1Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for BToA1Tag. The order is convert to a local reference, store it, then
				// delete it; deleting it before the store would pass a dead reference.
				set {
					if (BToA1Tag_jfieldId == IntPtr.Zero)
						BToA1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, BToA1Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Caches BToA1Tag's field ID after its first use.
			/// </summary>
			static IntPtr BToA1Tag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='BToA2Tag']"
			[Register ("BToA2Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType BToA2Tag {
				// Getter for BToA2Tag. It reads the Java value again on every call.
				get {
					if (BToA2Tag_jfieldId == IntPtr.Zero)
						BToA2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BToA2Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for BToA2Tag. It changes the Java static field directly.
				set {
					if (BToA2Tag_jfieldId == IntPtr.Zero)
						BToA2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, BToA2Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for BToA2Tag.
			/// </summary>
			static IntPtr BToA2Tag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='IccTagDataTypes']"
			[Register ("IccTagDataTypes")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Icc.IccTagDataType> IccTagDataTypes {
				// The leading '[' in this field's descriptor marks a Java array of IccTagDataType.
				// The getter returns an IList built from that array reference, and the wrapper
				// takes ownership of the reference through TransferLocalRef.
				get {
					if (IccTagDataTypes_jfieldId == IntPtr.Zero)
						IccTagDataTypes_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IccTagDataTypes", "[Lorg/apache/sanselan/icc/IccTagDataType;");
					// JavaArray<IccTagDataType>.FromJniHandle turns the local array reference into
					// the IList that is returned.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Icc.IccTagDataType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IccTagDataTypes_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Assigning the property converts the managed list into a Java array reference and
				// stores it in the static field. This replaces the whole array seen by Java code,
				// rather than editing individual elements.
				set {
					if (IccTagDataTypes_jfieldId == IntPtr.Zero)
						IccTagDataTypes_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IccTagDataTypes", "[Lorg/apache/sanselan/icc/IccTagDataType;");
					// Array conversion goes through JavaArray<T>.ToLocalJniHandle instead of
					// JNIEnv.ToLocalJniHandle, because the value is a list, not a single Java
					// object.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Icc.IccTagDataType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IccTagDataTypes_jfieldId, native_value);
					// The temporary local reference to the array is released after the store. The
					// Java field keeps its own reference to the array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Caches the field ID for the IccTagDataTypes array field.
			/// </summary>
			static IntPtr IccTagDataTypes_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='TagTypes']"
			[Register ("TagTypes")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Icc.IccTagType> TagTypes {
				// TagTypes is an array field whose descriptor is
				// "[Lorg/apache/sanselan/icc/IccTagType;". It is read through
				// JavaArray<IccTagType> in the same way as IccTagDataTypes.
				get {
					if (TagTypes_jfieldId == IntPtr.Zero)
						TagTypes_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TagTypes", "[Lorg/apache/sanselan/icc/IccTagType;");
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Icc.IccTagType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, TagTypes_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// The setter turns the list into a Java array, writes it to the static field, and
				// deletes the temporary reference.
				set {
					if (TagTypes_jfieldId == IntPtr.Zero)
						TagTypes_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TagTypes", "[Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Icc.IccTagType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TagTypes_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for the TagTypes array.
			/// </summary>
			static IntPtr TagTypes_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='blueMatrixColumnTag']"
			[Register ("blueMatrixColumnTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType BlueMatrixColumnTag {
				// Getter for the blueMatrixColumnTag static field. It resolves the field ID once
				// and wraps the current value on each read.
				get {
					if (blueMatrixColumnTag_jfieldId == IntPtr.Zero)
						blueMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "blueMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, blueMatrixColumnTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setting the property overwrites the Java static field. The Register name keeps
				// the Java spelling, blueMatrixColumnTag.
				set {
					if (blueMatrixColumnTag_jfieldId == IntPtr.Zero)
						blueMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "blueMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, blueMatrixColumnTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for blueMatrixColumnTag. The cache field's name keeps the Java
			/// spelling, not the C# property name.
			/// </summary>
			static IntPtr blueMatrixColumnTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='blueTRCTag']"
			[Register ("blueTRCTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType BlueTRCTag {
				// Each read of BlueTRCTag returns the field's current Java value through a lazily
				// resolved field ID.
				get {
					if (blueTRCTag_jfieldId == IntPtr.Zero)
						blueTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "blueTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, blueTRCTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Each write of BlueTRCTag changes the Java static field and frees the temporary
				// local reference afterwards.
				set {
					if (blueTRCTag_jfieldId == IntPtr.Zero)
						blueTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "blueTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, blueTRCTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Holds the blueTRCTag field ID once it has been resolved.
			/// </summary>
			static IntPtr blueTRCTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='calibrationDateTimeTag']"
			[Register ("calibrationDateTimeTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType CalibrationDateTimeTag {
				// Getter for CalibrationDateTimeTag, using the shared class_ref and its own cached
				// field ID.
				get {
					if (calibrationDateTimeTag_jfieldId == IntPtr.Zero)
						calibrationDateTimeTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "calibrationDateTimeTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, calibrationDateTimeTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for CalibrationDateTimeTag. The value becomes visible to Java code
				// through the static field.
				set {
					if (calibrationDateTimeTag_jfieldId == IntPtr.Zero)
						calibrationDateTimeTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "calibrationDateTimeTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, calibrationDateTimeTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for calibrationDateTimeTag.
			/// </summary>
			static IntPtr calibrationDateTimeTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='charTargetTag']"
			[Register ("charTargetTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType CharTargetTag {
				// Getter for CharTargetTag. The JNI read returns a local reference that the
				// wrapper takes over.
				get {
					if (charTargetTag_jfieldId == IntPtr.Zero)
						charTargetTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "charTargetTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, charTargetTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter writes through to the Java field, then deletes the local reference it
				// created.
				set {
					if (charTargetTag_jfieldId == IntPtr.Zero)
						charTargetTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "charTargetTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, charTargetTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for charTargetTag.
			/// </summary>
			static IntPtr charTargetTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='chromaticAdaptationTag']"
			[Register ("chromaticAdaptationTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ChromaticAdaptationTag {
				// Getter for ChromaticAdaptationTag. The field ID is looked up only while the
				// cache is zero.
				get {
					if (chromaticAdaptationTag_jfieldId == IntPtr.Zero)
						chromaticAdaptationTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chromaticAdaptationTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, chromaticAdaptationTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for ChromaticAdaptationTag. The Java-side static value is replaced for
				// all users of the class.
				set {
					if (chromaticAdaptationTag_jfieldId == IntPtr.Zero)
						chromaticAdaptationTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chromaticAdaptationTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, chromaticAdaptationTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Caches the chromaticAdaptationTag field ID.
			/// </summary>
			static IntPtr chromaticAdaptationTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='chromaticityTag']"
			[Register ("chromaticityTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ChromaticityTag {
				// Getter for ChromaticityTag. It reads live from the Java class on each call.
				get {
					if (chromaticityTag_jfieldId == IntPtr.Zero)
						chromaticityTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chromaticityTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, chromaticityTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for ChromaticityTag. The order is convert, store, release.
				set {
					if (chromaticityTag_jfieldId == IntPtr.Zero)
						chromaticityTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chromaticityTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, chromaticityTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for chromaticityTag.
			/// </summary>
			static IntPtr chromaticityTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='colorantOrderTag']"
			[Register ("colorantOrderTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ColorantOrderTag {
				// Getter for ColorantOrderTag, following the lazy field-ID pattern.
				get {
					if (colorantOrderTag_jfieldId == IntPtr.Zero)
						colorantOrderTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorantOrderTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, colorantOrderTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for ColorantOrderTag. It updates the Java static field directly.
				set {
					if (colorantOrderTag_jfieldId == IntPtr.Zero)
						colorantOrderTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorantOrderTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, colorantOrderTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for colorantOrderTag.
			/// </summary>
			static IntPtr colorantOrderTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='colorantTableTag']"
			[Register ("colorantTableTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ColorantTableTag {
				// Getter for ColorantTableTag. The returned wrapper owns the local reference from
				// the JNI read.
				get {
					if (colorantTableTag_jfieldId == IntPtr.Zero)
						colorantTableTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorantTableTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, colorantTableTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for ColorantTableTag. The temporary reference is deleted only after
				// SetStaticField has stored the value.
				set {
					if (colorantTableTag_jfieldId == IntPtr.Zero)
						colorantTableTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorantTableTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, colorantTableTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for colorantTableTag.
			/// </summary>
			static IntPtr colorantTableTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='copyrightTag']"
			[Register ("copyrightTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType CopyrightTag {
				get {
					if (copyrightTag_jfieldId == IntPtr.Zero)
						copyrightTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "copyrightTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, copyrightTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (copyrightTag_jfieldId == IntPtr.Zero)
						copyrightTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "copyrightTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, copyrightTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			static IntPtr copyrightTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='dataType']"
			[Register ("dataType")]
			public static global::Org.Apache.Sanselan.Icc.IccTagDataType DataType {
				// Unlike the tag properties, DataType's descriptor names IccTagDataType. The
				// descriptor has to stay in step with the property's managed type, or the lookup
				// or the wrapping fails.
				get {
					if (dataType_jfieldId == IntPtr.Zero)
						dataType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dataType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, dataType_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for DataType. It writes an IccTagDataType reference into the Java static
				// field.
				set {
					if (dataType_jfieldId == IntPtr.Zero)
						dataType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dataType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, dataType_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for dataType.
			/// </summary>
			static IntPtr dataType_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='descType']"
			[Register ("descType")]
			public static global::Org.Apache.Sanselan.Icc.IccTagDataType DescType {
				// DescType is another IccTagDataType field, read through its own cached ID.
				get {
					if (descType_jfieldId == IntPtr.Zero)
						descType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "descType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, descType_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for DescType. The new value is seen by Java code at once through the
				// static field.
				set {
					if (descType_jfieldId == IntPtr.Zero)
						descType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "descType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, descType_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for descType.
			/// </summary>
			static IntPtr descType_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='deviceMfgDescTag']"
			[Register ("deviceMfgDescTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType DeviceMfgDescTag {
				// Getter for DeviceMfgDescTag, an IccTagType field read live through JNI.
				get {
					if (deviceMfgDescTag_jfieldId == IntPtr.Zero)
						deviceMfgDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "deviceMfgDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, deviceMfgDescTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for DeviceMfgDescTag. It writes through and then frees the temporary
				// local reference.
				set {
					if (deviceMfgDescTag_jfieldId == IntPtr.Zero)
						deviceMfgDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "deviceMfgDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, deviceMfgDescTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for deviceMfgDescTag.
			/// </summary>
			static IntPtr deviceMfgDescTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='deviceModelDescTag']"
			[Register ("deviceModelDescTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType DeviceModelDescTag {
				// Getter for DeviceModelDescTag. The field ID is cached after the first access.
				get {
					if (deviceModelDescTag_jfieldId == IntPtr.Zero)
						deviceModelDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "deviceModelDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, deviceModelDescTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for DeviceModelDescTag. It replaces the Java static value for the whole
				// class.
				set {
					if (deviceModelDescTag_jfieldId == IntPtr.Zero)
						deviceModelDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "deviceModelDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, deviceModelDescTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for deviceModelDescTag.
			/// </summary>
			static IntPtr deviceModelDescTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='gamutTag']"
			[Register ("gamutTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType GamutTag {
				// Getter for GamutTag, reading the current Java value on each access.
				get {
					if (gamutTag_jfieldId == IntPtr.Zero)
						gamutTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gamutTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, gamutTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for GamutTag. The order is convert, store, then delete the local
				// reference.
				set {
					if (gamutTag_jfieldId == IntPtr.Zero)
						gamutTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gamutTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, gamutTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for gamutTag.
			/// </summary>
			static IntPtr gamutTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='grayTRCTag']"
			[Register ("grayTRCTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType GrayTRCTag {
				// Getter for GrayTRCTag. The wrapper takes over the local reference from
				// GetStaticObjectField.
				get {
					if (grayTRCTag_jfieldId == IntPtr.Zero)
						grayTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "grayTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, grayTRCTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for GrayTRCTag. It overwrites the Java static field.
				set {
					if (grayTRCTag_jfieldId == IntPtr.Zero)
						grayTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "grayTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, grayTRCTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for grayTRCTag.
			/// </summary>
			static IntPtr grayTRCTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='greenMatrixColumnTag']"
			[Register ("greenMatrixColumnTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType GreenMatrixColumnTag {
				// Getter for GreenMatrixColumnTag, using lazy field-ID resolution against
				// class_ref.
				get {
					if (greenMatrixColumnTag_jfieldId == IntPtr.Zero)
						greenMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "greenMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, greenMatrixColumnTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for GreenMatrixColumnTag. Java readers see the new object right away.
				set {
					if (greenMatrixColumnTag_jfieldId == IntPtr.Zero)
						greenMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "greenMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, greenMatrixColumnTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for greenMatrixColumnTag.
			/// </summary>
			static IntPtr greenMatrixColumnTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='greenTRCTag']"
			[Register ("greenTRCTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType GreenTRCTag {
				// Getter for GreenTRCTag. It reads the static field live on every call.
				get {
					if (greenTRCTag_jfieldId == IntPtr.Zero)
						greenTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "greenTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, greenTRCTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for GreenTRCTag. It writes to the Java field and releases the temporary
				// reference.
				set {
					if (greenTRCTag_jfieldId == IntPtr.Zero)
						greenTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "greenTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, greenTRCTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for greenTRCTag.
			/// </summary>
			static IntPtr greenTRCTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='luminanceTag']"
			[Register ("luminanceTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType LuminanceTag {
				// Getter for LuminanceTag. The field ID is fetched only the first time.
				get {
					if (luminanceTag_jfieldId == IntPtr.Zero)
						luminanceTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "luminanceTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, luminanceTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for LuminanceTag. It replaces the class-wide Java value.
				set {
					if (luminanceTag_jfieldId == IntPtr.Zero)
						luminanceTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "luminanceTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, luminanceTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for luminanceTag.
			/// </summary>
			static IntPtr luminanceTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='measurementTag']"
			[Register ("measurementTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType MeasurementTag {
				// Getter for MeasurementTag. The returned wrapper owns the local reference.
				get {
					if (measurementTag_jfieldId == IntPtr.Zero)
						measurementTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "measurementTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, measurementTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for MeasurementTag. The local reference is deleted after the store, not
				// before it.
				set {
					if (measurementTag_jfieldId == IntPtr.Zero)
						measurementTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "measurementTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, measurementTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for measurementTag.
			/// </summary>
			static IntPtr measurementTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='mediaBlackPointTag']"
			[Register ("mediaBlackPointTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType MediaBlackPointTag {
				// Getter for MediaBlackPointTag, read through a lazily cached field ID.
				get {
					if (mediaBlackPointTag_jfieldId == IntPtr.Zero)
						mediaBlackPointTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mediaBlackPointTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, mediaBlackPointTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for MediaBlackPointTag. It updates the Java static field in place.
				set {
					if (mediaBlackPointTag_jfieldId == IntPtr.Zero)
						mediaBlackPointTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mediaBlackPointTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, mediaBlackPointTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for mediaBlackPointTag.
			/// </summary>
			static IntPtr mediaBlackPointTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='mediaWhitePointTag']"
			[Register ("mediaWhitePointTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType MediaWhitePointTag {
				// Getter for MediaWhitePointTag. It returns the field's value at the time of the
				// call.
				get {
					if (mediaWhitePointTag_jfieldId == IntPtr.Zero)
						mediaWhitePointTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mediaWhitePointTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, mediaWhitePointTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for MediaWhitePointTag. The write is visible to all Java code that reads
				// the field.
				set {
					if (mediaWhitePointTag_jfieldId == IntPtr.Zero)
						mediaWhitePointTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mediaWhitePointTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, mediaWhitePointTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for mediaWhitePointTag.
			/// </summary>
			static IntPtr mediaWhitePointTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='multiLocalizedUnicodeType']"
			[Register ("multiLocalizedUnicodeType")]
			public static global::Org.Apache.Sanselan.Icc.IccTagDataType MultiLocalizedUnicodeType {
				// MultiLocalizedUnicodeType is typed as IccTagDataType, like DataType and
				// DescType, and its descriptor says so.
				get {
					if (multiLocalizedUnicodeType_jfieldId == IntPtr.Zero)
						multiLocalizedUnicodeType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "multiLocalizedUnicodeType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, multiLocalizedUnicodeType_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for MultiLocalizedUnicodeType. It stores an IccTagDataType reference into
				// the Java field.
				set {
					if (multiLocalizedUnicodeType_jfieldId == IntPtr.Zero)
						multiLocalizedUnicodeType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "multiLocalizedUnicodeType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, multiLocalizedUnicodeType_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for multiLocalizedUnicodeType.
			/// </summary>
			static IntPtr multiLocalizedUnicodeType_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='namedColor2Tag']"
			[Register ("namedColor2Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType NamedColor2Tag {
				// Getter for NamedColor2Tag. The digit is part of the Java field name and has to
				// stay as written for the lookup to succeed.
				get {
					if (namedColor2Tag_jfieldId == IntPtr.Zero)
						namedColor2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "namedColor2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, namedColor2Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for NamedColor2Tag. It writes through to Java and frees the temporary
				// reference.
				set {
					if (namedColor2Tag_jfieldId == IntPtr.Zero)
						namedColor2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "namedColor2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, namedColor2Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for namedColor2Tag.
			/// </summary>
			static IntPtr namedColor2Tag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='outputResponseTag']"
			[Register ("outputResponseTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType OutputResponseTag {
				// Getter for OutputResponseTag, following the same lazy lookup and live read.
				get {
					if (outputResponseTag_jfieldId == IntPtr.Zero)
						outputResponseTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "outputResponseTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, outputResponseTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for OutputResponseTag. It replaces the Java static value.
				set {
					if (outputResponseTag_jfieldId == IntPtr.Zero)
						outputResponseTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "outputResponseTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, outputResponseTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for outputResponseTag.
			/// </summary>
			static IntPtr outputResponseTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='preview0Tag']"
			[Register ("preview0Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType Preview0Tag {
				// Getter for Preview0Tag. Preview0Tag, Preview1Tag and Preview2Tag are three
				// separate Java fields, each with its own ID cache.
				get {
					if (preview0Tag_jfieldId == IntPtr.Zero)
						preview0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, preview0Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for Preview0Tag. It writes the Java field directly.
				set {
					if (preview0Tag_jfieldId == IntPtr.Zero)
						preview0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, preview0Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for preview0Tag.
			/// </summary>
			static IntPtr preview0Tag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='preview1Tag']"
			[Register ("preview1Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType Preview1Tag {
				// Getter for Preview1Tag, reading the live Java value.
				get {
					if (preview1Tag_jfieldId == IntPtr.Zero)
						preview1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, preview1Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for Preview1Tag. The order is convert, store, release.
				set {
					if (preview1Tag_jfieldId == IntPtr.Zero)
						preview1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, preview1Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for preview1Tag.
			/// </summary>
			static IntPtr preview1Tag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='preview2Tag']"
			[Register ("preview2Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType Preview2Tag {
				// Getter for Preview2Tag. The field ID is resolved only once.
				get {
					if (preview2Tag_jfieldId == IntPtr.Zero)
						preview2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, preview2Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for Preview2Tag. It overwrites the class-wide Java field.
				set {
					if (preview2Tag_jfieldId == IntPtr.Zero)
						preview2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, preview2Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for preview2Tag.
			/// </summary>
			static IntPtr preview2Tag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='profileDescriptionTag']"
			[Register ("profileDescriptionTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ProfileDescriptionTag {
				// Getter for ProfileDescriptionTag. The wrapper takes ownership of the local
				// reference returned by JNI.
				get {
					if (profileDescriptionTag_jfieldId == IntPtr.Zero)
						profileDescriptionTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "profileDescriptionTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, profileDescriptionTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for ProfileDescriptionTag. Java code sees the new value at once.
				set {
					if (profileDescriptionTag_jfieldId == IntPtr.Zero)
						profileDescriptionTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "profileDescriptionTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, profileDescriptionTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for profileDescriptionTag.
			/// </summary>
			static IntPtr profileDescriptionTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='profileSequenceDescTag']"
			[Register ("profileSequenceDescTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ProfileSequenceDescTag {
				// Getter for ProfileSequenceDescTag, using a lazily cached ID and a live read.
				get {
					if (profileSequenceDescTag_jfieldId == IntPtr.Zero)
						profileSequenceDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "profileSequenceDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, profileSequenceDescTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for ProfileSequenceDescTag. It writes through, then deletes the temporary
				// reference.
				set {
					if (profileSequenceDescTag_jfieldId == IntPtr.Zero)
						profileSequenceDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "profileSequenceDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, profileSequenceDescTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for profileSequenceDescTag.
			/// </summary>
			static IntPtr profileSequenceDescTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='redMatrixColumnTag']"
			[Register ("redMatrixColumnTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType RedMatrixColumnTag {
				// Getter for RedMatrixColumnTag, built like its blue and green counterparts but
				// with its own field ID.
				get {
					if (redMatrixColumnTag_jfieldId == IntPtr.Zero)
						redMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "redMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, redMatrixColumnTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for RedMatrixColumnTag. It replaces the Java static value.
				set {
					if (redMatrixColumnTag_jfieldId == IntPtr.Zero)
						redMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "redMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, redMatrixColumnTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for redMatrixColumnTag.
			/// </summary>
			static IntPtr redMatrixColumnTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='redTRCTag']"
			[Register ("redTRCTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType RedTRCTag {
				// Getter for RedTRCTag. It reads the current Java value on each call.
				get {
					if (redTRCTag_jfieldId == IntPtr.Zero)
						redTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "redTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, redTRCTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for RedTRCTag. The local reference is released only after SetStaticField
				// has run.
				set {
					if (redTRCTag_jfieldId == IntPtr.Zero)
						redTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "redTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, redTRCTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for redTRCTag.
			/// </summary>
			static IntPtr redTRCTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='signatureType']"
			[Register ("signatureType")]
			public static global::Org.Apache.Sanselan.Icc.IccTagDataType SignatureType {
				// SignatureType is an IccTagDataType field, so its descriptor and wrapper type
				// differ from those of the IccTagType properties.
				get {
					if (signatureType_jfieldId == IntPtr.Zero)
						signatureType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "signatureType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, signatureType_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for SignatureType. It stores the IccTagDataType reference into the Java
				// field.
				set {
					if (signatureType_jfieldId == IntPtr.Zero)
						signatureType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "signatureType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, signatureType_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for signatureType.
			/// </summary>
			static IntPtr signatureType_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='technologyTag']"
			[Register ("technologyTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType TechnologyTag {
				// Getter for TechnologyTag. The field ID is resolved on first access and reused.
				get {
					if (technologyTag_jfieldId == IntPtr.Zero)
						technologyTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "technologyTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, technologyTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for TechnologyTag. It updates the Java static field for every caller.
				set {
					if (technologyTag_jfieldId == IntPtr.Zero)
						technologyTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "technologyTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, technologyTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for technologyTag.
			/// </summary>
			static IntPtr technologyTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='textType']"
			[Register ("textType")]
			public static global::Org.Apache.Sanselan.Icc.IccTagDataType TextType {
				// TextType is the last IccTagDataType field here. It is read through JNI each time
				// with its own cached ID.
				get {
					if (textType_jfieldId == IntPtr.Zero)
						textType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "textType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, textType_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for TextType. The order is convert, store, then free the temporary local
				// reference.
				set {
					if (textType_jfieldId == IntPtr.Zero)
						textType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "textType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, textType_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for textType.
			/// </summary>
			static IntPtr textType_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='viewingCondDescTag']"
			[Register ("viewingCondDescTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ViewingCondDescTag {
				// Getter for ViewingCondDescTag. The returned wrapper owns the local reference
				// from the static read.
				get {
					if (viewingCondDescTag_jfieldId == IntPtr.Zero)
						viewingCondDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "viewingCondDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, viewingCondDescTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for ViewingCondDescTag. It overwrites the Java static field.
				set {
					if (viewingCondDescTag_jfieldId == IntPtr.Zero)
						viewingCondDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "viewingCondDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, viewingCondDescTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for viewingCondDescTag.
			/// </summary>
			static IntPtr viewingCondDescTag_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.icc']/class[@name='IccProfileParser']/field[@name='viewingConditionsTag']"
			[Register ("viewingConditionsTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ViewingConditionsTag {
				// Getter for ViewingConditionsTag. This is a separate Java field from
				// viewingCondDescTag, with its own descriptor lookup and cache.
				get {
					if (viewingConditionsTag_jfieldId == IntPtr.Zero)
						viewingConditionsTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "viewingConditionsTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, viewingConditionsTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for ViewingConditionsTag. It writes through to the Java class and then
				// deletes the temporary reference.
				set {
					if (viewingConditionsTag_jfieldId == IntPtr.Zero)
						viewingConditionsTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "viewingConditionsTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, viewingConditionsTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
			/// <summary>
			/// Field-ID cache for viewingConditionsTag. Like every cache in InterfaceConsts, it
			/// starts at zero and, once set, keeps its value for the life of the process.
			/// </summary>
			static IntPtr viewingConditionsTag_jfieldId;
		}
	}
}
