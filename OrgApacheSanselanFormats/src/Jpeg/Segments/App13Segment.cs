/*
 * Exposes the Java class App13Segment to .NET. Each member looks up a JNI field or method ID once,
 * caches it in a static, and forwards to the Java object behind Handle. Constructors create the
 * Java peer, and when a managed subclass is being constructed they create it from the subclass's
 * own Java type. Calls from managed code use a virtual JNI call for this exact type and a
 * nonvirtual call pinned to this Java class otherwise. The n_ callbacks route calls made from Java
 * back into managed overrides.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using Android.Runtime;

using Java.IO;

namespace Org.Apache.Sanselan.Formats.Jpeg.Segments
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='App13Segment']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/segments/App13Segment", DoNotGenerateAcw=true)]
	public class App13Segment : global::Org.Apache.Sanselan.Formats.Jpeg.Segments.APPNSegment {
		/// <summary>
		/// Cached JNI ID of the Java field parser. It stays zero until the first get or set looks
		/// it up, and both accessors then share it.
		/// </summary>
		static IntPtr parser_jfieldId;
		[Register ("parser")]
		protected global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser Parser {
			get {
				if (parser_jfieldId == IntPtr.Zero)
					parser_jfieldId = JNIEnv.GetFieldID (class_ref, "parser", "Lorg/apache/sanselan/formats/jpeg/JpegImageParser;");
				// GetObjectField yields a new local reference. Passing TransferLocalRef below
				// makes the returned wrapper own and release it, so no DeleteLocalRef is needed
				// here.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, parser_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (parser_jfieldId == IntPtr.Zero)
						parser_jfieldId = JNIEnv.GetFieldID (class_ref, "parser", "Lorg/apache/sanselan/formats/jpeg/JpegImageParser;");
					// The local reference is needed only for SetField. The Java field keeps its
					// own reference, so deleting the local one afterwards leaves the stored value
					// intact.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, parser_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Class handle filled in by FindClass on first use. It is declared new so this type
		/// resolves its own Java class rather than the base segment's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/segments/App13Segment", ref java_class_handle); }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the method wrappers which Java class and managed
		/// type this wrapper stands for. A runtime type differing from ThresholdType means a
		/// managed subclass is making the call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (App13Segment); }
		}

		/// <summary>
		/// Wraps an existing Java object handle instead of creating a new instance. transfer says
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected App13Segment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegImageParser_IarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='App13Segment']/constructor[@name='App13Segment' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.formats.jpeg.JpegImageParser'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register (".ctor", "(Lorg/apache/sanselan/formats/jpeg/JpegImageParser;I[B)V", "")]
		public App13Segment (global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser p0, int p1, byte[] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, so no second Java instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies the managed byte array into a new Java byte[] local reference, which is
			// passed as the third constructor argument.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				const string __id = "(Lorg/apache/sanselan/formats/jpeg/JpegImageParser;I[B)V";
				// For a managed subclass, the Java instance is created from the subclass's
				// registered Java type using the signature string, so Java-side virtual calls
				// reach its overrides. The cached constructor ID below is used only for this exact
				// class.
				if (GetType () != typeof (App13Segment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, new JValue (p0), new JValue (p1), new JValue (native_p2)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0), new JValue (p1), new JValue (native_p2));
					return;
				}

				if (id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegImageParser_IarrayB == IntPtr.Zero)
					id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegImageParser_IarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/formats/jpeg/JpegImageParser;I[B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegImageParser_IarrayB, new JValue (p0), new JValue (p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegImageParser_IarrayB, new JValue (p0), new JValue (p1), new JValue (native_p2));
			} finally {
				// After construction, the Java array contents are copied back into p2, so changes
				// the Java constructor made are visible to the caller. The local array reference
				// is then freed.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				// KeepAlive holds the managed arguments reachable until the native constructor has
				// finished with them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
			}
		}

		static IntPtr id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegImageParser_IILjava_io_InputStream_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='App13Segment']/constructor[@name='App13Segment' and count(parameter)=4 and parameter[1][@type='org.apache.sanselan.formats.jpeg.JpegImageParser'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.io.InputStream']]"
		[Register (".ctor", "(Lorg/apache/sanselan/formats/jpeg/JpegImageParser;IILjava/io/InputStream;)V", "")]
		public App13Segment (global::Org.Apache.Sanselan.Formats.Jpeg.JpegImageParser p0, int p1, int p2, global::System.IO.Stream p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Presents the .NET Stream to Java as a java.io.InputStream local reference. The
			// finally block deletes it whether construction succeeds or throws.
			IntPtr native_p3 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p3);
			try {
				const string __id = "(Lorg/apache/sanselan/formats/jpeg/JpegImageParser;IILjava/io/InputStream;)V";
				if (GetType () != typeof (App13Segment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
					return;
				}

				if (id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegImageParser_IILjava_io_InputStream_ == IntPtr.Zero)
					id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegImageParser_IILjava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/formats/jpeg/JpegImageParser;IILjava/io/InputStream;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegImageParser_IILjava_io_InputStream_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_jpeg_JpegImageParser_IILjava_io_InputStream_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
			} finally {
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed callback named in the Register attribute of
		/// IsPhotoshopJpegSegment. It is created on the first request and reused afterwards.
		/// </summary>
		static Delegate cb_isPhotoshopJpegSegment;
#pragma warning disable 0169
		static Delegate GetIsPhotoshopJpegSegmentHandler ()
		{
			if (cb_isPhotoshopJpegSegment == null)
				cb_isPhotoshopJpegSegment = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPhotoshopJpegSegment);
			return cb_isPhotoshopJpegSegment;
		}

		/// <summary>
		/// Entry point when Java calls isPhotoshopJpegSegment on an object with a managed peer.
		/// native__this belongs to the caller, so it is wrapped with DoNotTransfer, and the managed
		/// property, possibly an override, supplies the result.
		/// </summary>
		static bool n_IsPhotoshopJpegSegment (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.Segments.App13Segment __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Segments.App13Segment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPhotoshopJpegSegment;
		}
#pragma warning restore 0169

		static IntPtr id_isPhotoshopJpegSegment;
		public virtual unsafe bool IsPhotoshopJpegSegment {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='App13Segment']/method[@name='isPhotoshopJpegSegment' and count(parameter)=0]"
			[Register ("isPhotoshopJpegSegment", "()Z", "GetIsPhotoshopJpegSegmentHandler")]
			get {
				if (id_isPhotoshopJpegSegment == IntPtr.Zero)
					id_isPhotoshopJpegSegment = JNIEnv.GetMethodID (class_ref, "isPhotoshopJpegSegment", "()Z");
				// For exactly this type, a normal virtual call is made. For a managed subclass,
				// the call is nonvirtual against ThresholdClass, so it runs the Java
				// implementation instead of dispatching back into the subclass override. In that
				// branch the method ID is looked up on every call rather than cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isPhotoshopJpegSegment);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isPhotoshopJpegSegment", "()Z"));
			}
		}

		static Delegate cb_parsePhotoshopSegment_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetParsePhotoshopSegment_Ljava_util_Map_Handler ()
		{
			if (cb_parsePhotoshopSegment_Ljava_util_Map_ == null)
				cb_parsePhotoshopSegment_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParsePhotoshopSegment_Ljava_util_Map_);
			return cb_parsePhotoshopSegment_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-side callback. The incoming java.util.Map is exposed as an IDictionary without
		/// taking ownership, and the managed result becomes a local reference that Java receives as
		/// the return value.
		/// </summary>
		static IntPtr n_ParsePhotoshopSegment_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.Segments.App13Segment __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Segments.App13Segment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p0 = (global::System.Collections.IDictionary) global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParsePhotoshopSegment (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_parsePhotoshopSegment_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='App13Segment']/method[@name='parsePhotoshopSegment' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("parsePhotoshopSegment", "(Ljava/util/Map;)Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;", "GetParsePhotoshopSegment_Ljava_util_Map_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data ParsePhotoshopSegment (global::System.Collections.IDictionary p0)
		{
			if (id_parsePhotoshopSegment_Ljava_util_Map_ == IntPtr.Zero)
				id_parsePhotoshopSegment_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "parsePhotoshopSegment", "(Ljava/util/Map;)Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;");
			// The dictionary becomes a Java Map local reference for the call. It is released only
			// after the result has been wrapped.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data __ret;
			// Uses the same virtual-or-nonvirtual choice as IsPhotoshopJpegSegment.
			// TransferLocalRef gives the PhotoshopApp13Data wrapper ownership of the returned
			// local reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data> (JNIEnv.CallObjectMethod  (Handle, id_parsePhotoshopSegment_Ljava_util_Map_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parsePhotoshopSegment", "(Ljava/util/Map;)Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data __rsval = __ret;
			// Keeps the managed dictionary reachable until the Java call has returned.
			GC.KeepAlive (p0);
			return __rsval;
		}

	}
}
