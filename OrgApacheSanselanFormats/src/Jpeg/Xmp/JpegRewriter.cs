/*
 * Makes the Java JPEG segment rewriter and its nested helper types usable from managed code
 * through JNI, and lets managed subclasses override the rewriter's methods. A managed wrapper
 * looks up a JNI method or field ID against its class handle and caches it. It turns managed
 * arguments into JNI values, calls into Java, and wraps any returned object reference in a managed
 * object that takes ownership of it. Calls coming from Java enter through static n_ callbacks,
 * reached via delegates that the Get...Handler methods create once; these rebuild managed views of
 * the Java arguments and invoke the virtual managed member. The overridable JpegRewriter wrappers
 * compare the runtime type with ThresholdType to choose between a normal virtual Java call and a
 * non-virtual call pinned to ThresholdClass. Segment pieces, the piece collection, an overflow
 * exception, marker constants and a segment filter interface with its invoker are wrapped in the
 * same way.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg.Xmp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter", DoNotGenerateAcw=true)]
	public class JpegRewriter : global::Org.Apache.Sanselan.Common.BinaryFileParser {

		/// <summary>
		/// Cached JNI class reference, IntPtr.Zero until class_ref is first read. The new modifier
		/// hides the base parser's field of the same name, so this type keeps its own handle for
		/// the JpegRewriter Java class instead of sharing the base class's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass do the name lookup on the first read and
		/// hand back the stored handle afterwards. Method IDs in JpegRewriter, and the static field
		/// IDs in the nested InterfaceConsts class, are all resolved against this class, because
		/// InterfaceConsts declares no class_ref of its own.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Target class for the non-virtual calls made when the managed object is of a derived
		/// type. Because this override returns JpegRewriter's class, those calls run JpegRewriter's
		/// Java implementation rather than one found higher or lower in the hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each overridable wrapper compares GetType() with this value. If they are equal, the
		/// object is exactly JpegRewriter and a plain virtual Java call is enough; if a managed
		/// subclass is involved, the wrapper switches to a non-virtual call against ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (JpegRewriter); }
		}

		/// <summary>
		/// Activation constructor, used when an existing Java object has to be surfaced as a
		/// managed JpegRewriter. It adopts javaReference according to transfer instead of creating
		/// a new Java instance, which is why the public constructor below returns early when Handle
		/// is already set.
		/// </summary>
		protected JpegRewriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, resolved the first time an object of
		/// exactly this type is built and reused by every later construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter']/method[@name='<init>' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public JpegRewriter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this managed peer is
			// being attached to it. Creating a second Java instance here would bind the managed
			// object to a different Java object than the one that triggered the construction.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the subclass type and the "()V"
			// signature, so the Java object belongs to the subclass's own Java counterpart, which
			// can route overridden methods back into managed code. Building it from class_ref
			// would produce a plain Java JpegRewriter that never reaches the overrides.
			if (GetType () != typeof (JpegRewriter)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the Java object; FinishCreateInstance then
				// runs its constructor. SetHandle sits between the two, so the managed peer is
				// already bound when the Java constructor body runs, and any callback made during
				// construction can find it.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// This path runs only when the object is exactly JpegRewriter, so the cached ID from
			// class_ref is the right constructor.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// TransferLocalRef hands the local reference from StartCreateInstance to this wrapper,
			// which becomes responsible for it; the caller must not delete it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of analyzeJFIF. It stays null until the runtime asks
		/// for it by the handler name given in the Register attribute on AnalyzeJFIF, which happens
		/// when a managed subclass's Java counterpart needs the method.
		/// </summary>
		static Delegate cb_analyzeJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		/// <summary>
		/// Builds the delegate once with JNINativeWrapper.CreateDelegate around the static n_
		/// callback and returns the cached instance afterwards. The Func shape, three IntPtr inputs
		/// and one IntPtr output, matches the JNI environment, the receiver, the ByteSource
		/// argument and the returned object reference.
		/// </summary>
		static Delegate GetAnalyzeJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
		{
			// Lazy creation: if two threads race here, each builds a delegate over the same static
			// method, and whichever is stored last is used.
			if (cb_analyzeJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
				cb_analyzeJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AnalyzeJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_);
			return cb_analyzeJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		}

		/// <summary>
		/// Entry point when Java calls analyzeJFIF on an object whose managed type overrides it.
		/// The incoming references belong to the JNI call frame, so they are wrapped with
		/// DoNotTransfer and the managed wrappers never delete them.
		/// </summary>
		static IntPtr n_AnalyzeJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Finds or creates the managed peer for the Java receiver, so the virtual AnalyzeJFIF
			// call below dispatches to the managed override.
			JpegRewriter __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local reference, and ownership of it passes
			// to the Java caller through the return value.
			var __ret = JNIEnv.ToLocalJniHandle (__this.AnalyzeJFIF (p0));
			return __ret;
		}

		/// <summary>
		/// Method ID for analyzeJFIF, shared by all instances. Because it is resolved on
		/// JpegRewriter's class, it is also valid when the receiver is a Java subclass instance.
		/// </summary>
		static IntPtr id_analyzeJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter']/method[@name='analyzeJFIF' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource']]"
		[Register ("analyzeJFIF", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPieces;", "GetAnalyzeJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
		protected virtual unsafe global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter.JFIFPieces AnalyzeJFIF (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			// The method ID is looked up lazily on the first call; the descriptor must match the
			// Java signature exactly, including the nested JFIFPieces return type written with a
			// dollar sign.
			if (id_analyzeJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_analyzeJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "analyzeJFIF", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPieces;");
			global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter.JFIFPieces __ret;
			// Example: for a managed class Foo derived from JpegRewriter, GetType() is Foo while
			// ThresholdType is JpegRewriter, so the else branch calls JpegRewriter's Java
			// analyzeJFIF non-virtually. A virtual call there would reach Foo's Java counterpart,
			// which forwards to Foo's override, so an override calling base.AnalyzeJFIF would
			// recurse forever. p0 goes straight into a JValue because it is already a Java-backed
			// object, so no temporary local reference is created or deleted.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter.JFIFPieces> (JNIEnv.CallObjectMethod  (Handle, id_analyzeJFIF_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter.JFIFPieces> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "analyzeJFIF", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPieces;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// Keeps the managed ByteSource reachable until the Java call has returned. Without it,
			// the collector could finalize p0 and release its Java reference while the handle
			// taken from it is still in use by the call.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of findPhotoshopApp13Segments, created lazily by the
		/// handler method below.
		/// </summary>
		static Delegate cb_findPhotoshopApp13Segments_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on FindPhotoshopApp13Segments; it wraps the n_
		/// callback once and reuses it afterwards.
		/// </summary>
		static Delegate GetFindPhotoshopApp13Segments_Ljava_util_List_Handler ()
		{
			if (cb_findPhotoshopApp13Segments_Ljava_util_List_ == null)
				cb_findPhotoshopApp13Segments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindPhotoshopApp13Segments_Ljava_util_List_);
			return cb_findPhotoshopApp13Segments_Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed path: the Java list argument is wrapped with DoNotTransfer because the
		/// JNI frame owns that reference. The managed result is turned back into a Java list
		/// reference with JavaList.ToLocalJniHandle before it is returned.
		/// </summary>
		static IntPtr n_FindPhotoshopApp13Segments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JpegRewriter __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p0 = (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.FindPhotoshopApp13Segments (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for findPhotoshopApp13Segments, shared by all instances and resolved on
		/// JpegRewriter's class.
		/// </summary>
		static IntPtr id_findPhotoshopApp13Segments_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter']/method[@name='findPhotoshopApp13Segments' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("findPhotoshopApp13Segments", "(Ljava/util/List;)Ljava/util/List;", "GetFindPhotoshopApp13Segments_Ljava_util_List_Handler")]
		protected virtual unsafe global::System.Collections.IList FindPhotoshopApp13Segments (global::System.Collections.IList p0)
		{
			// Lazy ID lookup; the Java method takes a java.util.List and returns one, so the
			// managed side sees both as untyped IList.
			if (id_findPhotoshopApp13Segments_Ljava_util_List_ == IntPtr.Zero)
				id_findPhotoshopApp13Segments_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "findPhotoshopApp13Segments", "(Ljava/util/List;)Ljava/util/List;");
			// Unlike AnalyzeJFIF's argument, a managed IList has no Java handle of its own, so a
			// local Java list reference is produced for the call. This method owns that reference
			// and deletes it after the call.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			global::System.Collections.IList __ret;
			// Same dispatch rule as AnalyzeJFIF: a virtual call for exact JpegRewriter instances,
			// and a non-virtual call to JpegRewriter's implementation for managed subclasses. The
			// returned list reference is adopted with TransferLocalRef, so the returned IList owns
			// it.
			if (GetType () == ThresholdType)
				__ret = JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_findPhotoshopApp13Segments_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findPhotoshopApp13Segments", "(Ljava/util/List;)Ljava/util/List;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Local references otherwise stay alive until control returns to Java. Deleting this
			// one releases the temporary list reference as soon as the call completes, which
			// matters when many calls run in one native frame.
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps the caller's IList reachable until after the Java call has used the reference
			// derived from it.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of insertAfterLastAppSegments. It takes two list
		/// references in addition to the environment and receiver, hence five IntPtr slots in the
		/// Func.
		/// </summary>
		static Delegate cb_insertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on InsertAfterLastAppSegments; it creates the
		/// delegate once.
		/// </summary>
		static Delegate GetInsertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_insertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_ == null)
				cb_insertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_);
			return cb_insertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Both Java list arguments are wrapped with DoNotTransfer and passed to the managed method
		/// in their original order, p0 first, so an override sees them exactly as Java supplied
		/// them.
		/// </summary>
		static IntPtr n_InsertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			JpegRewriter __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p0 = (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p1 = (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.InsertAfterLastAppSegments (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for insertAfterLastAppSegments, cached for every instance once resolved.
		/// </summary>
		static IntPtr id_insertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter']/method[@name='insertAfterLastAppSegments' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List']]"
		[Register ("insertAfterLastAppSegments", "(Ljava/util/List;Ljava/util/List;)Ljava/util/List;", "GetInsertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_Handler")]
		protected virtual unsafe global::System.Collections.IList InsertAfterLastAppSegments (global::System.Collections.IList p0, global::System.Collections.IList p1)
		{
			if (id_insertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_insertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "insertAfterLastAppSegments", "(Ljava/util/List;Ljava/util/List;)Ljava/util/List;");
			// Both lists are converted before dispatch, so each branch passes the same pair of
			// temporary references, in order p0 then p1.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			IntPtr native_p1 = JavaList.ToLocalJniHandle (p1);
			global::System.Collections.IList __ret;
			// The virtual branch runs for exact JpegRewriter objects; for a managed subclass, the
			// else branch calls JpegRewriter's Java method non-virtually so that base calls from
			// an override do not loop.
			if (GetType () == ThresholdType)
				__ret = JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_insertAfterLastAppSegments_Ljava_util_List_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insertAfterLastAppSegments", "(Ljava/util/List;Ljava/util/List;)Ljava/util/List;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Both temporary list references are released once the call returns; the returned list
			// was already adopted with TransferLocalRef, so it is unaffected.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps both managed lists reachable until the Java call has finished with the
			// references derived from them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of insertBeforeFirstAppSegments, built on first
		/// request.
		/// </summary>
		static Delegate cb_insertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on InsertBeforeFirstAppSegments.
		/// </summary>
		static Delegate GetInsertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_insertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_ == null)
				cb_insertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_);
			return cb_insertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Mirrors the insert-after callback: two DoNotTransfer list wrappers, the managed virtual
		/// call, and a local reference for the returned list.
		/// </summary>
		static IntPtr n_InsertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			JpegRewriter __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p0 = (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p1 = (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.InsertBeforeFirstAppSegments (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for insertBeforeFirstAppSegments. The two insert wrappers differ only in the
		/// Java method name they bind, so all placement logic is on the Java side.
		/// </summary>
		static IntPtr id_insertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter']/method[@name='insertBeforeFirstAppSegments' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List']]"
		[Register ("insertBeforeFirstAppSegments", "(Ljava/util/List;Ljava/util/List;)Ljava/util/List;", "GetInsertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_Handler")]
		protected virtual unsafe global::System.Collections.IList InsertBeforeFirstAppSegments (global::System.Collections.IList p0, global::System.Collections.IList p1)
		{
			if (id_insertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_insertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "insertBeforeFirstAppSegments", "(Ljava/util/List;Ljava/util/List;)Ljava/util/List;");
			// Temporary Java list references for both arguments, created before the dispatch
			// choice and released after it.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			IntPtr native_p1 = JavaList.ToLocalJniHandle (p1);
			global::System.Collections.IList __ret;
			// Same threshold dispatch as the other overridable wrappers. Example: for an exact
			// JpegRewriter, GetType() equals ThresholdType and CallObjectMethod is used.
			if (GetType () == ThresholdType)
				__ret = JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_insertBeforeFirstAppSegments_Ljava_util_List_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insertBeforeFirstAppSegments", "(Ljava/util/List;Ljava/util/List;)Ljava/util/List;"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Releases the two temporary references; skipping this would keep both Java lists
			// referenced until the native frame ends.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of removeExifSegments.
		/// </summary>
		static Delegate cb_removeExifSegments_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on RemoveExifSegments; created once, then
		/// reused.
		/// </summary>
		static Delegate GetRemoveExifSegments_Ljava_util_List_Handler ()
		{
			if (cb_removeExifSegments_Ljava_util_List_ == null)
				cb_removeExifSegments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveExifSegments_Ljava_util_List_);
			return cb_removeExifSegments_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming Java list without taking ownership, calls the managed virtual method,
		/// and returns the result as a new local list reference.
		/// </summary>
		static IntPtr n_RemoveExifSegments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JpegRewriter __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p0 = (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.RemoveExifSegments (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeExifSegments, resolved on first use.
		/// </summary>
		static IntPtr id_removeExifSegments_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter']/method[@name='removeExifSegments' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("removeExifSegments", "(Ljava/util/List;)Ljava/util/List;", "GetRemoveExifSegments_Ljava_util_List_Handler")]
		protected virtual unsafe global::System.Collections.IList RemoveExifSegments (global::System.Collections.IList p0)
		{
			if (id_removeExifSegments_Ljava_util_List_ == IntPtr.Zero)
				id_removeExifSegments_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "removeExifSegments", "(Ljava/util/List;)Ljava/util/List;");
			// This method and the two Remove... wrappers after it follow the single-list pattern
			// of FindPhotoshopApp13Segments: convert, dispatch by threshold, adopt the result,
			// delete the temporary reference.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			global::System.Collections.IList __ret;
			// The returned IList wraps whatever list reference the Java method returns, adopted
			// with TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_removeExifSegments_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeExifSegments", "(Ljava/util/List;)Ljava/util/List;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of removePhotoshopApp13Segments.
		/// </summary>
		static Delegate cb_removePhotoshopApp13Segments_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on RemovePhotoshopApp13Segments.
		/// </summary>
		static Delegate GetRemovePhotoshopApp13Segments_Ljava_util_List_Handler ()
		{
			if (cb_removePhotoshopApp13Segments_Ljava_util_List_ == null)
				cb_removePhotoshopApp13Segments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemovePhotoshopApp13Segments_Ljava_util_List_);
			return cb_removePhotoshopApp13Segments_Ljava_util_List_;
		}

		/// <summary>
		/// Java-side entry that forwards to the managed virtual method, so a managed override is
		/// honoured when Java code calls this method.
		/// </summary>
		static IntPtr n_RemovePhotoshopApp13Segments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JpegRewriter __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p0 = (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.RemovePhotoshopApp13Segments (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removePhotoshopApp13Segments, resolved lazily.
		/// </summary>
		static IntPtr id_removePhotoshopApp13Segments_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter']/method[@name='removePhotoshopApp13Segments' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("removePhotoshopApp13Segments", "(Ljava/util/List;)Ljava/util/List;", "GetRemovePhotoshopApp13Segments_Ljava_util_List_Handler")]
		protected virtual unsafe global::System.Collections.IList RemovePhotoshopApp13Segments (global::System.Collections.IList p0)
		{
			if (id_removePhotoshopApp13Segments_Ljava_util_List_ == IntPtr.Zero)
				id_removePhotoshopApp13Segments_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "removePhotoshopApp13Segments", "(Ljava/util/List;)Ljava/util/List;");
			// Temporary list reference owned by this method and deleted after the call.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			global::System.Collections.IList __ret;
			// Threshold dispatch, as in the other JpegRewriter wrappers.
			if (GetType () == ThresholdType)
				__ret = JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_removePhotoshopApp13Segments_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removePhotoshopApp13Segments", "(Ljava/util/List;)Ljava/util/List;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of removeXmpSegments.
		/// </summary>
		static Delegate cb_removeXmpSegments_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on RemoveXmpSegments.
		/// </summary>
		static Delegate GetRemoveXmpSegments_Ljava_util_List_Handler ()
		{
			if (cb_removeXmpSegments_Ljava_util_List_ == null)
				cb_removeXmpSegments_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveXmpSegments_Ljava_util_List_);
			return cb_removeXmpSegments_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the Java list argument with DoNotTransfer and returns the managed result as a new
		/// local reference.
		/// </summary>
		static IntPtr n_RemoveXmpSegments_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			JpegRewriter __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p0 = (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			var __ret = global::Android.Runtime.JavaList.ToLocalJniHandle (__this.RemoveXmpSegments (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeXmpSegments, cached after the first lookup.
		/// </summary>
		static IntPtr id_removeXmpSegments_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter']/method[@name='removeXmpSegments' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("removeXmpSegments", "(Ljava/util/List;)Ljava/util/List;", "GetRemoveXmpSegments_Ljava_util_List_Handler")]
		protected virtual unsafe global::System.Collections.IList RemoveXmpSegments (global::System.Collections.IList p0)
		{
			if (id_removeXmpSegments_Ljava_util_List_ == IntPtr.Zero)
				id_removeXmpSegments_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "removeXmpSegments", "(Ljava/util/List;)Ljava/util/List;");
			// Temporary list reference; like every argument reference created in these wrappers,
			// it is deleted once the Java call returns.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			global::System.Collections.IList __ret;
			// Virtual call for exact instances, non-virtual call to JpegRewriter's implementation
			// for managed subclasses.
			if (GetType () == ThresholdType)
				__ret = JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_removeXmpSegments_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeXmpSegments", "(Ljava/util/List;)Ljava/util/List;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of writeSegments. The method returns void, so an
		/// Action with four IntPtr parameters is used instead of a Func.
		/// </summary>
		static Delegate cb_writeSegments_Ljava_io_OutputStream_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on WriteSegments.
		/// </summary>
		static Delegate GetWriteSegments_Ljava_io_OutputStream_Ljava_util_List_Handler ()
		{
			if (cb_writeSegments_Ljava_io_OutputStream_Ljava_util_List_ == null)
				cb_writeSegments_Ljava_io_OutputStream_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteSegments_Ljava_io_OutputStream_Ljava_util_List_);
			return cb_writeSegments_Ljava_io_OutputStream_Ljava_util_List_;
		}

		/// <summary>
		/// The Java OutputStream argument is presented to managed code as a System.IO.Stream
		/// through OutputStreamInvoker, so a managed override writes to a Stream that forwards to
		/// the Java stream.
		/// </summary>
		static void n_WriteSegments_Ljava_io_OutputStream_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			JpegRewriter __this = global::Java.Lang.Object.GetObject<JpegRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the stream reference belongs to the JNI frame, so the Stream wrapper
			// must not release it.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p1 = (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.WriteSegments (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for writeSegments, resolved with the void descriptor ending in V.
		/// </summary>
		static IntPtr id_writeSegments_Ljava_io_OutputStream_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter']/method[@name='writeSegments' and count(parameter)=2 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='java.util.List']]"
		[Register ("writeSegments", "(Ljava/io/OutputStream;Ljava/util/List;)V", "GetWriteSegments_Ljava_io_OutputStream_Ljava_util_List_Handler")]
		protected virtual unsafe void WriteSegments (global::System.IO.Stream p0, global::System.Collections.IList p1)
		{
			if (id_writeSegments_Ljava_io_OutputStream_Ljava_util_List_ == IntPtr.Zero)
				id_writeSegments_Ljava_io_OutputStream_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "writeSegments", "(Ljava/io/OutputStream;Ljava/util/List;)V");
			// The reverse direction from the callback: OutputStreamAdapter presents the managed
			// Stream to Java as an OutputStream, so bytes written by the Java method land in p0.
			IntPtr native_p0 = OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JavaList.ToLocalJniHandle (p1);
			// Threshold dispatch with the void call variants; no return value needs adopting.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writeSegments_Ljava_io_OutputStream_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeSegments", "(Ljava/io/OutputStream;Ljava/util/List;)V"), new JValue (native_p0), new JValue (native_p1));
			// Both temporary references, the stream adapter and the list, are deleted after the
			// call, and both managed arguments are kept alive until then.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='JFIFMarker']"
		public static class InterfaceConsts {

			/// <summary>
			/// Marker values are 16-bit JPEG marker codes stored as int. JFIFMarker and
			/// JPEGAPP0Marker are both 65504, which is 0xFFE0. APPn markers are 65504 + n, for
			/// example APP13 = 65517 and APP15 = 65519. SOFn markers are 65472 + n, for example
			/// SOF10 = 65482, and SOSMarker 65498 is 0xFFDA. JpegApp0 is 224, which is 65504 −
			/// 65280: only the low byte 0xE0. MaxSegmentSize 65535 is 0xFFFF, the largest unsigned
			/// 16-bit value. These are compile-time copies and are not read from Java.
			/// </summary>
			[global::Android.Runtime.Register ("JFIFMarker")]
			public const int JFIFMarker = (int) 65504;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='JPEG_APP0']"
			[global::Android.Runtime.Register ("JPEG_APP0")]
			public const int JpegApp0 = (int) 224;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='JPEG_APP0_Marker']"
			[global::Android.Runtime.Register ("JPEG_APP0_Marker")]
			public const int JPEGAPP0Marker = (int) 65504;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='JPEG_APP13_Marker']"
			[global::Android.Runtime.Register ("JPEG_APP13_Marker")]
			public const int JPEGAPP13Marker = (int) 65517;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='JPEG_APP14_Marker']"
			[global::Android.Runtime.Register ("JPEG_APP14_Marker")]
			public const int JPEGAPP14Marker = (int) 65518;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='JPEG_APP15_Marker']"
			[global::Android.Runtime.Register ("JPEG_APP15_Marker")]
			public const int JPEGAPP15Marker = (int) 65519;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='JPEG_APP1_Marker']"
			[global::Android.Runtime.Register ("JPEG_APP1_Marker")]
			public const int JPEGAPP1Marker = (int) 65505;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='JPEG_APP2_Marker']"
			[global::Android.Runtime.Register ("JPEG_APP2_Marker")]
			public const int JPEGAPP2Marker = (int) 65506;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='MAX_SEGMENT_SIZE']"
			[global::Android.Runtime.Register ("MAX_SEGMENT_SIZE")]
			public const int MaxSegmentSize = (int) 65535;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF0Marker']"
			[global::Android.Runtime.Register ("SOF0Marker")]
			public const int SOF0Marker = (int) 65472;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF10Marker']"
			[global::Android.Runtime.Register ("SOF10Marker")]
			public const int SOF10Marker = (int) 65482;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF11Marker']"
			[global::Android.Runtime.Register ("SOF11Marker")]
			public const int SOF11Marker = (int) 65483;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF12Marker']"
			[global::Android.Runtime.Register ("SOF12Marker")]
			public const int SOF12Marker = (int) 65484;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF13Marker']"
			[global::Android.Runtime.Register ("SOF13Marker")]
			public const int SOF13Marker = (int) 65485;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF14Marker']"
			[global::Android.Runtime.Register ("SOF14Marker")]
			public const int SOF14Marker = (int) 65486;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF15Marker']"
			[global::Android.Runtime.Register ("SOF15Marker")]
			public const int SOF15Marker = (int) 65487;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF1Marker']"
			[global::Android.Runtime.Register ("SOF1Marker")]
			public const int SOF1Marker = (int) 65473;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF2Marker']"
			[global::Android.Runtime.Register ("SOF2Marker")]
			public const int SOF2Marker = (int) 65474;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF3Marker']"
			[global::Android.Runtime.Register ("SOF3Marker")]
			public const int SOF3Marker = (int) 65475;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF4Marker']"
			[global::Android.Runtime.Register ("SOF4Marker")]
			public const int SOF4Marker = (int) 65476;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF5Marker']"
			[global::Android.Runtime.Register ("SOF5Marker")]
			public const int SOF5Marker = (int) 65477;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF6Marker']"
			[global::Android.Runtime.Register ("SOF6Marker")]
			public const int SOF6Marker = (int) 65478;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF7Marker']"
			[global::Android.Runtime.Register ("SOF7Marker")]
			public const int SOF7Marker = (int) 65479;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF8Marker']"
			[global::Android.Runtime.Register ("SOF8Marker")]
			public const int SOF8Marker = (int) 65480;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOF9Marker']"
			[global::Android.Runtime.Register ("SOF9Marker")]
			public const int SOF9Marker = (int) 65481;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOS_Marker']"
			[global::Android.Runtime.Register ("SOS_Marker")]
			public const int SOSMarker = (int) 65498;

			/// <summary>
			/// Static field IDs for the array-valued constants, each resolved on first access. They
			/// are looked up on class_ref, which here is the enclosing JpegRewriter class, so the
			/// values come from JpegRewriter's static fields.
			/// </summary>
			static IntPtr CONST_8BIM_jfieldId;
			static IntPtr EOI_jfieldId;
			static IntPtr EXIF_IDENTIFIER_CODE_jfieldId;
			static IntPtr JFIF0_SIGNATURE_jfieldId;
			static IntPtr JFIF0_SIGNATURE_ALTERNATIVE_jfieldId;
			static IntPtr MARKERS_jfieldId;
			static IntPtr PHOTOSHOP_IDENTIFICATION_STRING_jfieldId;
			static IntPtr SOI_jfieldId;
			static IntPtr XMP_IDENTIFIER_jfieldId;
			static IntPtr icc_profile_label_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='CONST_8BIM']"
			[Register ("CONST_8BIM")]
			public static IList<byte> Const8bim {
				// Each read fetches the static byte[] field ("[B") afresh, so a setter call or a
				// change on the Java side is visible on the next read. JavaArray<byte> takes the
				// returned local reference with TransferLocalRef.
				get {
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONST_8BIM", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, CONST_8BIM_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// The setter converts value into a local Java byte array, stores it in the static
				// field, and then deletes the local reference; the field keeps the array reachable
				// on the Java side.
				set {
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONST_8BIM", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, CONST_8BIM_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='EOI']"
			[Register ("EOI")]
			public static IList<byte> Eoi {
				// Same pattern as Const8bim, reading the EOI static byte array of JpegRewriter.
				get {
					if (EOI_jfieldId == IntPtr.Zero)
						EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EOI_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the Java static field; the temporary local array reference is released
				// right after the assignment.
				set {
					if (EOI_jfieldId == IntPtr.Zero)
						EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EOI_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='EXIF_IDENTIFIER_CODE']"
			[Register ("EXIF_IDENTIFIER_CODE")]
			public static IList<byte> ExifIdentifierCode {
				// Reads the EXIF_IDENTIFIER_CODE byte array from JpegRewriter's class on every
				// access.
				get {
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_IDENTIFIER_CODE", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EXIF_IDENTIFIER_CODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Writes a new Java array into EXIF_IDENTIFIER_CODE and releases the local
				// reference used for the call.
				set {
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_IDENTIFIER_CODE", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_IDENTIFIER_CODE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='JFIF0_SIGNATURE']"
			[Register ("JFIF0_SIGNATURE")]
			public static IList<byte> Jfif0Signature {
				// Reads JFIF0_SIGNATURE; the field ID is resolved once and reused.
				get {
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, JFIF0_SIGNATURE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Stores a new array in JFIF0_SIGNATURE through a short-lived local reference.
				set {
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, JFIF0_SIGNATURE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='JFIF0_SIGNATURE_ALTERNATIVE']"
			[Register ("JFIF0_SIGNATURE_ALTERNATIVE")]
			public static IList<byte> Jfif0SignatureAlternative {
				// Reads JFIF0_SIGNATURE_ALTERNATIVE, the second byte array of the signature pair.
				get {
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Setter for JFIF0_SIGNATURE_ALTERNATIVE, following the same create, set and
				// delete order.
				set {
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='MARKERS']"
			[Register ("MARKERS")]
			public static IList<int> Markers {
				// MARKERS is an int array, so this property uses the "[I" descriptor and
				// JavaArray<int> instead of a byte array.
				get {
					if (MARKERS_jfieldId == IntPtr.Zero)
						MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
					return JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, MARKERS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Converts an IList<int> into a Java int[] for the static field and deletes the
				// temporary reference afterwards.
				set {
					if (MARKERS_jfieldId == IntPtr.Zero)
						MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
					IntPtr local_value = JavaArray<int>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, MARKERS_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='PHOTOSHOP_IDENTIFICATION_STRING']"
			[Register ("PHOTOSHOP_IDENTIFICATION_STRING")]
			public static IList<byte> PhotoshopIdentificationString {
				// Reads PHOTOSHOP_IDENTIFICATION_STRING as raw bytes; no text decoding happens on
				// the managed side.
				get {
					if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
						PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Setter for the Photoshop identification bytes, with the same local reference
				// handling as the other array setters.
				set {
					if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
						PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='SOI']"
			[Register ("SOI")]
			public static IList<byte> Soi {
				// Reads the SOI byte array from the Java class on each access.
				get {
					if (SOI_jfieldId == IntPtr.Zero)
						SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, SOI_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Replaces SOI through a temporary local array reference.
				set {
					if (SOI_jfieldId == IntPtr.Zero)
						SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, SOI_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='XMP_IDENTIFIER']"
			[Register ("XMP_IDENTIFIER")]
			public static IList<byte> XmpIdentifier {
				// Reads XMP_IDENTIFIER as bytes, resolving the field ID once.
				get {
					if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
						XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, XMP_IDENTIFIER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Setter for XMP_IDENTIFIER; the local reference is deleted after SetStaticField.
				set {
					if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
						XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, XMP_IDENTIFIER_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.InterfaceConsts']/field[@name='icc_profile_label']"
			[Register ("icc_profile_label")]
			public static IList<byte> IccProfileLabel {
				// The Java field name is lower case, icc_profile_label, and the descriptor must
				// match it exactly, even though the managed property is IccProfileLabel.
				get {
					if (icc_profile_label_jfieldId == IntPtr.Zero)
						icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, icc_profile_label_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Replaces icc_profile_label through a temporary local array reference.
				set {
					if (icc_profile_label_jfieldId == IntPtr.Zero)
						icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, icc_profile_label_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// Abstract base for the pieces a JPEG stream is split into. Managed code sees Java pieces
		/// either through the concrete subclasses below or through JFIFPieceInvoker, which supplies
		/// the abstract Write for Java classes that have no managed type of their own.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPiece", DoNotGenerateAcw=true)]
		public abstract class JFIFPiece : global::Java.Lang.Object {

			/// <summary>
			/// Activation constructor that adopts an existing Java piece reference according to
			/// transfer.
			/// </summary>
			protected JFIFPiece (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor method ID, resolved on JFIFPiece's own class_ref, which hides
			/// JpegRewriter's.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPiece']/method[@name='<init>' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			protected JFIFPiece () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An existing handle means the peer is being attached to a Java object that
				// already exists, so no new instance is created.
				if (Handle != IntPtr.Zero)
					return;

				// Managed subclasses create their Java counterpart from their own type, so the
				// Java write call can reach a managed Write override.
				if (GetType () != typeof (JFIFPiece)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Lazy lookup of the no-argument constructor on the JFIFPiece class.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			}

			/// <summary>
			/// Delegate through which Java calls reach a managed override of the abstract Write.
			/// </summary>
			static Delegate cb_write_Ljava_io_OutputStream_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the Register attribute on the abstract Write; the derived types
			/// declare their own handler with the same name.
			/// </summary>
			static Delegate GetWrite_Ljava_io_OutputStream_Handler ()
			{
				if (cb_write_Ljava_io_OutputStream_ == null)
					cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_OutputStream_);
				return cb_write_Ljava_io_OutputStream_;
			}

			/// <summary>
			/// Presents the Java OutputStream as a Stream without taking ownership of it, then
			/// calls the managed Write, which dispatches to the concrete override.
			/// </summary>
			static void n_Write_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				JpegRewriter.JFIFPiece __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPiece> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Write (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPiece']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
			[Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler")]
			protected abstract void Write (global::System.IO.Stream p0);

			/// <summary>
			/// JFIFPiece's own class handle; new hides the enclosing JpegRewriter members with the
			/// same names, so code inside this class resolves against the JFIFPiece Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPiece", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual calls made through this type target JFIFPiece's Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Subclasses override this value, so the threshold check compares against the most
			/// derived bound type.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (JFIFPiece); }
			}

		}

		/// <summary>
		/// Registered under the same Java class name as JFIFPiece, so Java pieces whose actual
		/// class has no managed wrapper can still be used through the JFIFPiece API.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPiece", DoNotGenerateAcw=true)]
		internal class JFIFPieceInvoker : JFIFPiece {

			/// <summary>
			/// Method ID for write, resolved on JFIFPiece's class and valid for every Java subclass
			/// instance.
			/// </summary>
			static IntPtr id_write_Ljava_io_OutputStream_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPiece']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
			[Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler")]
			protected override unsafe void Write (global::System.IO.Stream p0)
			{
				// Lazy lookup of the write method ID against the inherited JFIFPiece class_ref.
				if (id_write_Ljava_io_OutputStream_ == IntPtr.Zero)
					id_write_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/OutputStream;)V");
				// Wraps the managed Stream as a Java OutputStream for the duration of the call.
				IntPtr native_p0 = OutputStreamAdapter.ToLocalJniHandle (p0);
				// The call is always virtual, with no threshold check, so Java runs the write of
				// the object's actual class.
				JNIEnv.CallVoidMethod  (Handle, id_write_Ljava_io_OutputStream_, new JValue (native_p0));
				// Releases the adapter reference, then keeps the managed Stream alive until this
				// point.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}

			/// <summary>
			/// The only way to get an invoker: it wraps an existing Java object and never creates
			/// one.
			/// </summary>
			public JFIFPieceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			/// <summary>
			/// ThresholdType is the invoker type, while ThresholdClass is inherited from JFIFPiece.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (JFIFPieceInvoker); }
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceImageData']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPieceImageData", DoNotGenerateAcw=true)]
		protected internal class JFIFPieceImageData : JpegRewriter.JFIFPiece {

			/// <summary>
			/// Instance field ID for imageData, shared by all objects; GetObjectField applies it to
			/// each object's own Handle.
			/// </summary>
			static IntPtr imageData_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceImageData']/field[@name='imageData']"
			[Register ("imageData")]
			public IList<byte> ImageData {
				// Each read fetches the current Java byte[] reference and wraps it with
				// TransferLocalRef, so changes made on the Java side appear on the next read.
				get {
					if (imageData_jfieldId == IntPtr.Zero)
						imageData_jfieldId = JNIEnv.GetFieldID (class_ref, "imageData", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, imageData_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Setter: builds a local Java array from value, stores it in this object's
				// imageData field, and releases the local reference.
				set {
					if (imageData_jfieldId == IntPtr.Zero)
						imageData_jfieldId = JNIEnv.GetFieldID (class_ref, "imageData", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, imageData_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Field ID for this class's markerBytes. It is separate from JFIFPieceSegment's
			/// markerBytes ID because it is resolved on a different class.
			/// </summary>
			static IntPtr markerBytes_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceImageData']/field[@name='markerBytes']"
			[Register ("markerBytes")]
			public IList<byte> MarkerBytes {
				// Reads the markerBytes array of this particular Java object.
				get {
					if (markerBytes_jfieldId == IntPtr.Zero)
						markerBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "markerBytes", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, markerBytes_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Replaces markerBytes on this object through a temporary local reference.
				set {
					if (markerBytes_jfieldId == IntPtr.Zero)
						markerBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "markerBytes", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, markerBytes_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Class handle for the JFIFPieceImageData Java class; it hides JFIFPiece's, so field
			/// and method IDs here come from the right class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPieceImageData", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual calls from derived managed types target JFIFPieceImageData's Java write.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (JFIFPieceImageData); }
			}

			/// <summary>
			/// Adopts an existing Java image-data piece.
			/// </summary>
			protected JFIFPieceImageData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID of the two byte-array constructor, with descriptor "([B[B)V".
			/// </summary>
			static IntPtr id_ctor_arrayBarrayB;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceImageData']/constructor[@name='JpegRewriter.JFIFPieceImageData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
			[Register (".ctor", "([B[B)V", "")]
			public unsafe JFIFPieceImageData (byte[] p0, byte[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the peer is being attached to a Java object that already
				// exists.
				if (Handle != IntPtr.Zero)
					return;

				// Java byte arrays holding the contents of p0 and p1 are created before the
				// branch, so both construction paths receive the same arrays.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				if (GetType () != typeof (JFIFPieceImageData)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "([B[B)V", new JValue (native_p0), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "([B[B)V", new JValue (native_p0), new JValue (native_p1));
					// After construction, CopyArray writes the Java array contents back into the
					// managed array, so anything the Java constructor changed in them is reflected
					// in p0 and p1; only then is the local reference deleted. Both steps are
					// skipped for a null argument.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					return;
				}

				// Exact-type path: the constructor ID is resolved once on this class.
				if (id_ctor_arrayBarrayB == IntPtr.Zero)
					id_ctor_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "([B[B)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBarrayB, new JValue (native_p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayBarrayB, new JValue (native_p0), new JValue (native_p1));
				// Same write-back and release as in the subclass path, applied after the
				// exact-type construction.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps both managed arrays reachable until the copies back have finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}

			/// <summary>
			/// Delegate for Java calls to write on a managed subclass of JFIFPieceImageData.
			/// </summary>
			static Delegate cb_write_Ljava_io_OutputStream_;
#pragma warning disable 0169
			/// <summary>
			/// Handler with the same name as in the base class; each type registers its own copy.
			/// </summary>
			static Delegate GetWrite_Ljava_io_OutputStream_Handler ()
			{
				if (cb_write_Ljava_io_OutputStream_ == null)
					cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_OutputStream_);
				return cb_write_Ljava_io_OutputStream_;
			}

			/// <summary>
			/// Wraps the Java stream without owning it and forwards to the managed Write override.
			/// </summary>
			static void n_Write_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				JpegRewriter.JFIFPieceImageData __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Write (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for write, resolved on JFIFPieceImageData's class.
			/// </summary>
			static IntPtr id_write_Ljava_io_OutputStream_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceImageData']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
			[Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler")]
			protected override unsafe void Write (global::System.IO.Stream p0)
			{
				if (id_write_Ljava_io_OutputStream_ == IntPtr.Zero)
					id_write_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/OutputStream;)V");
				IntPtr native_p0 = OutputStreamAdapter.ToLocalJniHandle (p0);
				// Example: for a managed type derived from JFIFPieceImageData, GetType() differs
				// from ThresholdType, so the Java write of JFIFPieceImageData is called
				// non-virtually and a base.Write from the override does not loop back.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_Ljava_io_OutputStream_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(Ljava/io/OutputStream;)V"), new JValue (native_p0));
				// Releases the stream adapter reference once the Java write has returned.
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPieceSegment", DoNotGenerateAcw=true)]
		public class JFIFPieceSegment : JpegRewriter.JFIFPiece {

			/// <summary>
			/// Field ID for the int marker field. Primitive fields are read and written with
			/// GetIntField and SetField directly, so no references need managing.
			/// </summary>
			static IntPtr marker_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']/field[@name='marker']"
			[Register ("marker")]
			public int Marker {
				// Reads marker from this object's Java field each time; the value is not cached on
				// the managed side.
				get {
					if (marker_jfieldId == IntPtr.Zero)
						marker_jfieldId = JNIEnv.GetFieldID (class_ref, "marker", "I");
					return JNIEnv.GetIntField (Handle, marker_jfieldId);
				}
				// Writes marker directly into the Java field.
				set {
					if (marker_jfieldId == IntPtr.Zero)
						marker_jfieldId = JNIEnv.GetFieldID (class_ref, "marker", "I");
					JNIEnv.SetField (Handle, marker_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for the segment's markerBytes, resolved on JFIFPieceSegment's class.
			/// </summary>
			static IntPtr markerBytes_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']/field[@name='markerBytes']"
			[Register ("markerBytes")]
			public IList<byte> MarkerBytes {
				// Reads this segment's marker byte array and adopts the returned local reference.
				get {
					if (markerBytes_jfieldId == IntPtr.Zero)
						markerBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "markerBytes", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, markerBytes_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Replaces markerBytes through a temporary local array reference.
				set {
					if (markerBytes_jfieldId == IntPtr.Zero)
						markerBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "markerBytes", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, markerBytes_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Field ID for segmentData, the segment's payload array.
			/// </summary>
			static IntPtr segmentData_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']/field[@name='segmentData']"
			[Register ("segmentData")]
			public IList<byte> SegmentData {
				// Fetches segmentData fresh on every read.
				get {
					if (segmentData_jfieldId == IntPtr.Zero)
						segmentData_jfieldId = JNIEnv.GetFieldID (class_ref, "segmentData", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, segmentData_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Stores a new segmentData array; the Java field keeps it alive after the local
				// reference is deleted.
				set {
					if (segmentData_jfieldId == IntPtr.Zero)
						segmentData_jfieldId = JNIEnv.GetFieldID (class_ref, "segmentData", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, segmentData_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Field ID for segmentLengthBytes.
			/// </summary>
			static IntPtr segmentLengthBytes_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']/field[@name='segmentLengthBytes']"
			[Register ("segmentLengthBytes")]
			public IList<byte> SegmentLengthBytes {
				// Reads the length bytes as stored in the Java object; nothing here recomputes
				// them from segmentData.
				get {
					if (segmentLengthBytes_jfieldId == IntPtr.Zero)
						segmentLengthBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "segmentLengthBytes", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, segmentLengthBytes_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Replaces segmentLengthBytes; setting it has no effect on segmentData or the
				// other fields.
				set {
					if (segmentLengthBytes_jfieldId == IntPtr.Zero)
						segmentLengthBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "segmentLengthBytes", "[B");
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, segmentLengthBytes_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Class handle for JFIFPieceSegment, hiding the inherited one so the IDs above resolve
			/// on this class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPieceSegment", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual target for calls from managed subclasses of JFIFPieceSegment.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (JFIFPieceSegment); }
			}

			/// <summary>
			/// Adopts an existing Java segment reference.
			/// </summary>
			protected JFIFPieceSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID of the four-argument constructor, with descriptor "(I[B[B[B)V".
			/// </summary>
			static IntPtr id_ctor_IarrayBarrayBarrayB;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']/constructor[@name='JpegRewriter.JFIFPieceSegment' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]'] and parameter[4][@type='byte[]']]"
			[Register (".ctor", "(I[B[B[B)V", "")]
			public unsafe JFIFPieceSegment (int p0, byte[] p1, byte[] p2, byte[] p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when attaching to a Java object that already exists.
				if (Handle != IntPtr.Zero)
					return;

				// Only the three arrays need Java copies; the int p0 goes straight into a JValue.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				IntPtr native_p3 = JNIEnv.NewArray (p3);
				if (GetType () != typeof (JFIFPieceSegment)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I[B[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I[B[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
					// Copies each non-null array back from Java after construction, then deletes
					// its local reference.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					if (p2 != null) {
						JNIEnv.CopyArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					}
					if (p3 != null) {
						JNIEnv.CopyArray (native_p3, p3);
						JNIEnv.DeleteLocalRef (native_p3);
					}
					return;
				}

				// Exact-type path with the cached four-argument constructor ID.
				if (id_ctor_IarrayBarrayBarrayB == IntPtr.Zero)
					id_ctor_IarrayBarrayBarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(I[B[B[B)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IarrayBarrayBarrayB, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IarrayBarrayBarrayB, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (native_p3));
				// Write-back and release for the exact-type path, in the same order as the
				// subclass path.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				// Keeps the managed arrays reachable until the Java constructor and the copies
				// back are done.
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}

			/// <summary>
			/// ID of the two-argument constructor, an int and one byte array.
			/// </summary>
			static IntPtr id_ctor_IarrayB;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']/constructor[@name='JpegRewriter.JFIFPieceSegment' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
			[Register (".ctor", "(I[B)V", "")]
			public unsafe JFIFPieceSegment (int p0, byte[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the Java object already exists.
				if (Handle != IntPtr.Zero)
					return;

				// Creates the Java array from p1 before choosing how to construct.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				if (GetType () != typeof (JFIFPieceSegment)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I[B)V", new JValue (p0), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I[B)V", new JValue (p0), new JValue (native_p1));
					// Copies the Java array back into p1 and releases it; skipped when p1 is null.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					return;
				}

				// Exact-type path with the cached "(I[B)V" constructor ID.
				if (id_ctor_IarrayB == IntPtr.Zero)
					id_ctor_IarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(I[B)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IarrayB, new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IarrayB, new JValue (p0), new JValue (native_p1));
				// Same write-back and release as in the subclass branch.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}

			/// <summary>
			/// Delegate letting Java calls of isApp1Segment reach a managed override of the
			/// property.
			/// </summary>
			static Delegate cb_isApp1Segment;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the Register attribute placed on the property getter.
			/// </summary>
			static Delegate GetIsApp1SegmentHandler ()
			{
				if (cb_isApp1Segment == null)
					cb_isApp1Segment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsApp1Segment);
				return cb_isApp1Segment;
			}

			/// <summary>
			/// Returns the managed property value; a bool needs no reference conversion on the way
			/// back.
			/// </summary>
			static bool n_IsApp1Segment (IntPtr jnienv, IntPtr native__this)
			{
				JpegRewriter.JFIFPieceSegment __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsApp1Segment;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for isApp1Segment, with descriptor "()Z".
			/// </summary>
			static IntPtr id_isApp1Segment;
			/// <summary>
			/// Property view of a Java boolean method. The Register attribute sits on the getter
			/// because the Java member is a method.
			/// </summary>
			public virtual unsafe bool IsApp1Segment {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']/method[@name='isApp1Segment' and count(parameter)=0]"
				[Register ("isApp1Segment", "()Z", "GetIsApp1SegmentHandler")]
				get {
					if (id_isApp1Segment == IntPtr.Zero)
						id_isApp1Segment = JNIEnv.GetMethodID (class_ref, "isApp1Segment", "()Z");
					// Threshold dispatch: virtual for exact JFIFPieceSegment objects, non-virtual
					// for managed subclasses; no references are created, so there is nothing to
					// clean up.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isApp1Segment);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isApp1Segment", "()Z"));
				}
			}

			/// <summary>
			/// Delegate for Java calls of isAppSegment.
			/// </summary>
			static Delegate cb_isAppSegment;
#pragma warning disable 0169
			/// <summary>
			/// Builds the isAppSegment delegate on first request.
			/// </summary>
			static Delegate GetIsAppSegmentHandler ()
			{
				if (cb_isAppSegment == null)
					cb_isAppSegment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAppSegment);
				return cb_isAppSegment;
			}

			/// <summary>
			/// Forwards a Java call to the managed IsAppSegment property.
			/// </summary>
			static bool n_IsAppSegment (IntPtr jnienv, IntPtr native__this)
			{
				JpegRewriter.JFIFPieceSegment __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsAppSegment;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for isAppSegment, shared by all instances.
			/// </summary>
			static IntPtr id_isAppSegment;
			public virtual unsafe bool IsAppSegment {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']/method[@name='isAppSegment' and count(parameter)=0]"
				[Register ("isAppSegment", "()Z", "GetIsAppSegmentHandler")]
				get {
					if (id_isAppSegment == IntPtr.Zero)
						id_isAppSegment = JNIEnv.GetMethodID (class_ref, "isAppSegment", "()Z");
					// Same virtual or non-virtual choice as the other boolean properties.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isAppSegment);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isAppSegment", "()Z"));
				}
			}

			/// <summary>
			/// Delegate for Java calls of isExifSegment.
			/// </summary>
			static Delegate cb_isExifSegment;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the Register attribute on the IsExifSegment getter.
			/// </summary>
			static Delegate GetIsExifSegmentHandler ()
			{
				if (cb_isExifSegment == null)
					cb_isExifSegment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsExifSegment);
				return cb_isExifSegment;
			}

			/// <summary>
			/// Returns the managed IsExifSegment value to Java.
			/// </summary>
			static bool n_IsExifSegment (IntPtr jnienv, IntPtr native__this)
			{
				JpegRewriter.JFIFPieceSegment __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsExifSegment;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for isExifSegment.
			/// </summary>
			static IntPtr id_isExifSegment;
			public virtual unsafe bool IsExifSegment {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']/method[@name='isExifSegment' and count(parameter)=0]"
				[Register ("isExifSegment", "()Z", "GetIsExifSegmentHandler")]
				get {
					if (id_isExifSegment == IntPtr.Zero)
						id_isExifSegment = JNIEnv.GetMethodID (class_ref, "isExifSegment", "()Z");
					// The answer comes entirely from the Java method; nothing here inspects the
					// segment bytes.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isExifSegment);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isExifSegment", "()Z"));
				}
			}

			/// <summary>
			/// Delegate for Java calls of isPhotoshopApp13Segment.
			/// </summary>
			static Delegate cb_isPhotoshopApp13Segment;
#pragma warning disable 0169
			/// <summary>
			/// Builds the isPhotoshopApp13Segment delegate once.
			/// </summary>
			static Delegate GetIsPhotoshopApp13SegmentHandler ()
			{
				if (cb_isPhotoshopApp13Segment == null)
					cb_isPhotoshopApp13Segment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPhotoshopApp13Segment);
				return cb_isPhotoshopApp13Segment;
			}

			/// <summary>
			/// Forwards to the managed IsPhotoshopApp13Segment property.
			/// </summary>
			static bool n_IsPhotoshopApp13Segment (IntPtr jnienv, IntPtr native__this)
			{
				JpegRewriter.JFIFPieceSegment __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsPhotoshopApp13Segment;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for isPhotoshopApp13Segment.
			/// </summary>
			static IntPtr id_isPhotoshopApp13Segment;
			public virtual unsafe bool IsPhotoshopApp13Segment {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']/method[@name='isPhotoshopApp13Segment' and count(parameter)=0]"
				[Register ("isPhotoshopApp13Segment", "()Z", "GetIsPhotoshopApp13SegmentHandler")]
				get {
					if (id_isPhotoshopApp13Segment == IntPtr.Zero)
						id_isPhotoshopApp13Segment = JNIEnv.GetMethodID (class_ref, "isPhotoshopApp13Segment", "()Z");
					// Threshold dispatch, as in the other segment properties.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isPhotoshopApp13Segment);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPhotoshopApp13Segment", "()Z"));
				}
			}

			/// <summary>
			/// Delegate for Java calls of isXmpSegment.
			/// </summary>
			static Delegate cb_isXmpSegment;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the Register attribute on the IsXmpSegment getter.
			/// </summary>
			static Delegate GetIsXmpSegmentHandler ()
			{
				if (cb_isXmpSegment == null)
					cb_isXmpSegment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsXmpSegment);
				return cb_isXmpSegment;
			}

			/// <summary>
			/// Returns the managed IsXmpSegment value.
			/// </summary>
			static bool n_IsXmpSegment (IntPtr jnienv, IntPtr native__this)
			{
				JpegRewriter.JFIFPieceSegment __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsXmpSegment;
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for isXmpSegment.
			/// </summary>
			static IntPtr id_isXmpSegment;
			public virtual unsafe bool IsXmpSegment {
				// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']/method[@name='isXmpSegment' and count(parameter)=0]"
				[Register ("isXmpSegment", "()Z", "GetIsXmpSegmentHandler")]
				get {
					if (id_isXmpSegment == IntPtr.Zero)
						id_isXmpSegment = JNIEnv.GetMethodID (class_ref, "isXmpSegment", "()Z");
					// Virtual call for exact instances, non-virtual call to JFIFPieceSegment's
					// implementation otherwise.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isXmpSegment);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isXmpSegment", "()Z"));
				}
			}

			/// <summary>
			/// Delegate that lets Java's toString reach a managed ToString override.
			/// </summary>
			static Delegate cb_toString;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the Register attribute on ToString.
			/// </summary>
			static Delegate GetToStringHandler ()
			{
				if (cb_toString == null)
					cb_toString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToString);
				return cb_toString;
			}

			/// <summary>
			/// The managed string is turned into a new Java string local reference, which is handed
			/// to the Java caller.
			/// </summary>
			static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
			{
				JpegRewriter.JFIFPieceSegment __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ToString ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for toString, resolved on JFIFPieceSegment's class.
			/// </summary>
			static IntPtr id_toString;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']/method[@name='toString' and count(parameter)=0]"
			[Register ("toString", "()Ljava/lang/String;", "GetToStringHandler")]
			public override unsafe string ToString ()
			{
				if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
				// GetString reads the returned Java string and, with TransferLocalRef, releases
				// its local reference, so the managed caller receives a plain string with nothing
				// left to dispose.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for Java calls of write on managed subclasses of JFIFPieceSegment.
			/// </summary>
			static Delegate cb_write_Ljava_io_OutputStream_;
#pragma warning disable 0169
			/// <summary>
			/// Handler with the same name as in the sibling piece types, registered separately for
			/// this class.
			/// </summary>
			static Delegate GetWrite_Ljava_io_OutputStream_Handler ()
			{
				if (cb_write_Ljava_io_OutputStream_ == null)
					cb_write_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_OutputStream_);
				return cb_write_Ljava_io_OutputStream_;
			}

			/// <summary>
			/// Presents the Java OutputStream as a Stream and calls the managed Write override.
			/// </summary>
			static void n_Write_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				JpegRewriter.JFIFPieceSegment __this = global::Java.Lang.Object.GetObject<JpegRewriter.JFIFPieceSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Write (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for JFIFPieceSegment's write.
			/// </summary>
			static IntPtr id_write_Ljava_io_OutputStream_;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieceSegment']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
			[Register ("write", "(Ljava/io/OutputStream;)V", "GetWrite_Ljava_io_OutputStream_Handler")]
			protected override unsafe void Write (global::System.IO.Stream p0)
			{
				if (id_write_Ljava_io_OutputStream_ == IntPtr.Zero)
					id_write_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/OutputStream;)V");
				// The adapter reference lives only for this call and is deleted afterwards.
				IntPtr native_p0 = OutputStreamAdapter.ToLocalJniHandle (p0);
				// Threshold dispatch; a managed override that calls base.Write reaches the Java
				// write of JFIFPieceSegment without recursing.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_Ljava_io_OutputStream_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(Ljava/io/OutputStream;)V"), new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieces']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPieces", DoNotGenerateAcw=true)]
		protected internal class JFIFPieces : global::Java.Lang.Object {

			/// <summary>
			/// Field ID for the pieces list, with descriptor "Ljava/util/List;".
			/// </summary>
			static IntPtr pieces_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieces']/field[@name='pieces']"
			[Register ("pieces")]
			public global::System.Collections.IList Pieces {
				// Each read wraps the current Java list reference as an IList that takes ownership
				// of the local reference.
				get {
					if (pieces_jfieldId == IntPtr.Zero)
						pieces_jfieldId = JNIEnv.GetFieldID (class_ref, "pieces", "Ljava/util/List;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, pieces_jfieldId);
					return JavaList.FromJniHandle  (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter: converts the IList to a Java list reference, stores it in pieces, and
				// releases the local reference.
				set {
					if (pieces_jfieldId == IntPtr.Zero)
						pieces_jfieldId = JNIEnv.GetFieldID (class_ref, "pieces", "Ljava/util/List;");
					IntPtr native_value = JavaList.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, pieces_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Field ID for segmentPieces, the second list held by this object.
			/// </summary>
			static IntPtr segmentPieces_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieces']/field[@name='segmentPieces']"
			[Register ("segmentPieces")]
			public global::System.Collections.IList SegmentPieces {
				// Reads segmentPieces fresh each time.
				get {
					if (segmentPieces_jfieldId == IntPtr.Zero)
						segmentPieces_jfieldId = JNIEnv.GetFieldID (class_ref, "segmentPieces", "Ljava/util/List;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, segmentPieces_jfieldId);
					return JavaList.FromJniHandle  (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces segmentPieces; the pieces field is left unchanged.
				set {
					if (segmentPieces_jfieldId == IntPtr.Zero)
						segmentPieces_jfieldId = JNIEnv.GetFieldID (class_ref, "segmentPieces", "Ljava/util/List;");
					IntPtr native_value = JavaList.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, segmentPieces_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Class handle for JFIFPieces.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPieces", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual target for calls from managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (JFIFPieces); }
			}

			/// <summary>
			/// Adopts a Java JFIFPieces instance, for example the one returned by AnalyzeJFIF.
			/// </summary>
			protected JFIFPieces (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Constructor ID for two lists. The managed parameters are untyped IList, so nothing
			/// in this constructor checks what the elements are.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_List_Ljava_util_List_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JFIFPieces']/constructor[@name='JpegRewriter.JFIFPieces' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;org.apache.sanselan.formats.jpeg.xmp.JpegRewriter.JFIFPiece&gt;'] and parameter[2][@type='java.util.List&lt;org.apache.sanselan.formats.jpeg.xmp.JpegRewriter.JFIFPieceSegment&gt;']]"
			[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
			public unsafe JFIFPieces (global::System.Collections.IList p0, global::System.Collections.IList p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Both lists are converted to Java references before construction and deleted
				// right after it in either branch.
				IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
				IntPtr native_p1 = JavaList.ToLocalJniHandle (p1);
				if (GetType () != typeof (JFIFPieces)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;Ljava/util/List;)V", new JValue (native_p0), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;Ljava/util/List;)V", new JValue (native_p0), new JValue (native_p1));
					JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					return;
				}

				if (id_ctor_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;Ljava/util/List;)V");
				// Exact-type construction with the cached two-list constructor ID.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_Ljava_util_List_, new JValue (native_p0), new JValue (native_p1));
				// Releases both temporary list references once the Java constructor has stored
				// whatever it keeps.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JpegSegmentOverflowException']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JpegSegmentOverflowException", DoNotGenerateAcw=true)]
		public class JpegSegmentOverflowException : global::Org.Apache.Sanselan.ImageWriteException {

			/// <summary>
			/// Class handle for the overflow exception type.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JpegSegmentOverflowException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Non-virtual target for managed subclasses of the exception.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (JpegSegmentOverflowException); }
			}

			/// <summary>
			/// Adopts an existing Java exception object, for example one thrown by a rewriter
			/// method.
			/// </summary>
			protected JpegSegmentOverflowException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ID of the constructor that takes a message string.
			/// </summary>
			static IntPtr id_ctor_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/class[@name='JpegRewriter.JpegSegmentOverflowException']/constructor[@name='JpegRewriter.JpegSegmentOverflowException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe JpegSegmentOverflowException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when attaching to a Java exception that already exists.
				if (Handle != IntPtr.Zero)
					return;

				// The message becomes a Java string local reference, deleted after construction in
				// both branches.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				if (GetType () != typeof (JpegSegmentOverflowException)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_p0)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", new JValue (native_p0));
					JNIEnv.DeleteLocalRef (native_p0);
					return;
				}

				if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
				// Exact-type path using the cached "(Ljava/lang/String;)V" constructor ID.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, new JValue (native_p0));
				JNIEnv.DeleteLocalRef (native_p0);
			}

		}

		/// <summary>
		/// Wraps a Java SegmentFilter object so managed code can call it through ISegmentFilter.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$SegmentFilter", DoNotGenerateAcw=true)]
		internal class ISegmentFilterInvoker : global::Java.Lang.Object, global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter.ISegmentFilter {
			/// <summary>
			/// Per-instance global reference to the Java object's actual class, unlike the static
			/// class handles of the other types. Method lookups and non-virtual calls therefore use
			/// the implementing class rather than the interface.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed ISegmentFilter for a Java handle, reusing an existing peer if
			/// the runtime already has one.
			/// </summary>
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter.ISegmentFilter GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter.ISegmentFilter> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so an object that does not implement
			/// SegmentFilter is rejected before any wrapper state exists. The InvalidCastException
			/// names the actual Java class and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.apache.sanselan.formats.jpeg.xmp.JpegRewriter.SegmentFilter"));
				return handle;
			}

			/// <summary>
			/// The global class reference is not collected automatically, so it is deleted here;
			/// zeroing it makes a second Dispose skip the deletion.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first; GetObjectClass then returns a local reference that would become
			/// invalid when the native frame ends, so it is promoted to a global reference and the
			/// local one is deleted.
			/// </summary>
			public ISegmentFilterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the instance's own class, so each invoker targets the class of the object it
			/// wraps.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			/// <summary>
			/// The invoker type is used as ThresholdType; Filter below makes its call without
			/// checking it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ISegmentFilterInvoker); }
			}

			/// <summary>
			/// Delegate for Java calls of filter on managed implementations of ISegmentFilter.
			/// </summary>
			static Delegate cb_filter_Lorg_apache_sanselan_formats_jpeg_xmp_JpegRewriter_JFIFPieceSegment_;
#pragma warning disable 0169
			/// <summary>
			/// Handler named in the ISegmentFilter.Filter Register attribute together with this
			/// invoker type.
			/// </summary>
			static Delegate GetFilter_Lorg_apache_sanselan_formats_jpeg_xmp_JpegRewriter_JFIFPieceSegment_Handler ()
			{
				if (cb_filter_Lorg_apache_sanselan_formats_jpeg_xmp_JpegRewriter_JFIFPieceSegment_ == null)
					cb_filter_Lorg_apache_sanselan_formats_jpeg_xmp_JpegRewriter_JFIFPieceSegment_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Filter_Lorg_apache_sanselan_formats_jpeg_xmp_JpegRewriter_JFIFPieceSegment_);
				return cb_filter_Lorg_apache_sanselan_formats_jpeg_xmp_JpegRewriter_JFIFPieceSegment_;
			}

			/// <summary>
			/// Finds the managed implementation behind the Java object, wraps the segment argument
			/// without owning it, and returns its boolean answer.
			/// </summary>
			static bool n_Filter_Lorg_apache_sanselan_formats_jpeg_xmp_JpegRewriter_JFIFPieceSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				JpegRewriter.ISegmentFilter __this = global::Java.Lang.Object.GetObject<JpegRewriter.ISegmentFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter.JFIFPieceSegment p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter.JFIFPieceSegment> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Filter (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field rather than static, because the ID is resolved on this instance's
			/// class_ref and different instances can wrap different implementing classes.
			/// </summary>
			IntPtr id_filter_Lorg_apache_sanselan_formats_jpeg_xmp_JpegRewriter_JFIFPieceSegment_;
			public unsafe bool Filter (global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter.JFIFPieceSegment p0)
			{
				// Lazy lookup against the implementing class; the descriptor refers to the nested
				// JFIFPieceSegment class using the dollar-sign form.
				if (id_filter_Lorg_apache_sanselan_formats_jpeg_xmp_JpegRewriter_JFIFPieceSegment_ == IntPtr.Zero)
					id_filter_Lorg_apache_sanselan_formats_jpeg_xmp_JpegRewriter_JFIFPieceSegment_ = JNIEnv.GetMethodID (class_ref, "filter", "(Lorg/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPieceSegment;)Z");
				// The segment is passed as its existing Java handle, so no temporary reference is
				// created; the call is virtual so that the implementation's filter runs.
				bool __ret = JNIEnv.CallBooleanMethod ((((global::Java.Lang.Object) this).Handle), id_filter_Lorg_apache_sanselan_formats_jpeg_xmp_JpegRewriter_JFIFPieceSegment_, new JValue (p0));
				return __ret;
			}

			/// <summary>
			/// Interface class handle, looked up when the type is initialized; Validate checks
			/// incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$SegmentFilter");
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/interface[@name='JpegRewriter.SegmentFilter']"
		[Register ("org/apache/sanselan/formats/jpeg/xmp/JpegRewriter$SegmentFilter", "", "Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter/ISegmentFilterInvoker")]
		public interface ISegmentFilter : IJavaObject {

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.xmp']/interface[@name='JpegRewriter.SegmentFilter']/method[@name='filter' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.jpeg.xmp.JpegRewriter.JFIFPieceSegment']]"
			[Register ("filter", "(Lorg/apache/sanselan/formats/jpeg/xmp/JpegRewriter$JFIFPieceSegment;)Z", "GetFilter_Lorg_apache_sanselan_formats_jpeg_xmp_JpegRewriter_JFIFPieceSegment_Handler:Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter/ISegmentFilterInvoker, ApacheCommonsImaging")]
			bool Filter (global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter.JFIFPieceSegment p0);
		}
	}
}
