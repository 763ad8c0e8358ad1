/*
 * Exposes the Java class App2Segment to .NET. Three Java int and byte[] fields are read and
 * written directly through lazily cached JNI field IDs, and the Java compareTo is surfaced through
 * Java.Lang.IComparable. Constructors create the Java peer from a byte array or from a .NET Stream
 * adapted to a Java InputStream, using the subclass's Java type when a managed subclass is
 * constructed. CompareTo dispatches virtually for this exact type and nonvirtually for subclasses,
 * while n_CompareTo lets Java calls reach managed overrides.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

using Android.Runtime;

using Java.IO;
using Java.Lang;

namespace Org.Apache.Sanselan.Formats.Jpeg.Segments
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='App2Segment']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/segments/App2Segment", DoNotGenerateAcw = true)]
	public class App2Segment : global::Org.Apache.Sanselan.Formats.Jpeg.Segments.APPNSegment, global::Java.Lang.IComparable
	{
		/// <summary>
		/// Field ID for cur_marker. Whichever accessor runs first looks it up, and both reuse it
		/// afterwards.
		/// </summary>
		static IntPtr cur_marker_jfieldId;
		[Register ("cur_marker")]
		public int CurMarker {
			get {
				if (cur_marker_jfieldId == IntPtr.Zero)
					cur_marker_jfieldId = JNIEnv.GetFieldID (class_ref, "cur_marker", "I");
				// Reads the int directly from the Java object on every access; no copy is kept on
				// the managed side.
				return JNIEnv.GetIntField (Handle, cur_marker_jfieldId);
			}
			set {
				if (cur_marker_jfieldId == IntPtr.Zero)
					cur_marker_jfieldId = JNIEnv.GetFieldID (class_ref, "cur_marker", "I");
				JNIEnv.SetField (Handle, cur_marker_jfieldId, value);
			}
		}

		static IntPtr icc_bytes_jfieldId;
		[Register ("icc_bytes")]
		public IList<byte> IccBytes {
			get {
				if (icc_bytes_jfieldId == IntPtr.Zero)
					icc_bytes_jfieldId = JNIEnv.GetFieldID (class_ref, "icc_bytes", "[B");
				// The Java byte[] in icc_bytes is returned as an IList<byte>. TransferLocalRef
				// makes the result own the local reference that GetObjectField produced.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, icc_bytes_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (icc_bytes_jfieldId == IntPtr.Zero)
						icc_bytes_jfieldId = JNIEnv.GetFieldID (class_ref, "icc_bytes", "[B");
					// Converts the list to a Java byte[] local reference. After SetField the field
					// holds its own reference, so the local one is deleted.
					IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, icc_bytes_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr num_markers_jfieldId;
		[Register ("num_markers")]
		public int NumMarkers {
			get {
				if (num_markers_jfieldId == IntPtr.Zero)
					num_markers_jfieldId = JNIEnv.GetFieldID (class_ref, "num_markers", "I");
				// Like CurMarker, this reads the Java field on every access.
				return JNIEnv.GetIntField (Handle, num_markers_jfieldId);
			}
			set {
				if (num_markers_jfieldId == IntPtr.Zero)
					num_markers_jfieldId = JNIEnv.GetFieldID (class_ref, "num_markers", "I");
				JNIEnv.SetField (Handle, num_markers_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached Java class handle for App2Segment. new hides the base class's copy, so lookups
		/// use this class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/segments/App2Segment", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in CompareTo to detect a call coming from a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (App2Segment); }
		}

		/// <summary>
		/// Used to wrap an existing Java handle rather than create a new Java object.
		/// </summary>
		protected App2Segment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_IarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='App2Segment']/constructor[@name='App2Segment' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(I[B)V", "")]
		public App2Segment (int p0, byte[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				const string __id = "(I[B)V";
				// A managed subclass gets a Java instance of its own registered type, built from
				// the signature string. Only the exact class uses the cached constructor ID.
				if (GetType () != typeof (App2Segment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, new JValue (p0), new JValue (native_p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0), new JValue (native_p1));
					return;
				}

				if (id_ctor_IarrayB == IntPtr.Zero)
					id_ctor_IarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(I[B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IarrayB, new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IarrayB, new JValue (p0), new JValue (native_p1));
			} finally {
				// Copies any changes the Java constructor made to the array back into p1 before
				// freeing the local reference.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
			}
		}

		static IntPtr id_ctor_IILjava_io_InputStream_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='App2Segment']/constructor[@name='App2Segment' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.InputStream']]"
		[Register (".ctor", "(IILjava/io/InputStream;)V", "")]
		public App2Segment (int p0, int p1, global::System.IO.Stream p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Presents the .NET Stream to Java as an InputStream local reference. The finally
			// block releases it on success or failure.
			IntPtr native_p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			try {
				const string __id = "(IILjava/io/InputStream;)V";
				if (GetType () != typeof (App2Segment)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, new JValue (p0), new JValue (p1), new JValue (native_p2)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, new JValue (p0), new JValue (p1), new JValue (native_p2));
					return;
				}

				if (id_ctor_IILjava_io_InputStream_ == IntPtr.Zero)
					id_ctor_IILjava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IILjava/io/InputStream;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IILjava_io_InputStream_, new JValue (p0), new JValue (p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IILjava_io_InputStream_, new JValue (p0), new JValue (p1), new JValue (native_p2));
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p2);
			}
		}

		static Delegate cb_compareTo_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
		{
			if (cb_compareTo_Ljava_lang_Object_ == null)
				cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Ljava_lang_Object_);
			return cb_compareTo_Ljava_lang_Object_;
		}

		/// <summary>
		/// Called from Java's compareTo when this object has a managed peer. Both handles belong to
		/// the caller, so they are wrapped with DoNotTransfer before delegating to CompareTo, which
		/// a subclass may override.
		/// </summary>
		static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.Segments.App2Segment __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Segments.App2Segment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CompareTo (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_compareTo_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='App2Segment']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='Object']]"
		[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
		public virtual unsafe int CompareTo (global::Java.Lang.Object p0)
		{
			if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
				id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");
			int __ret;
			// This exact type gets a virtual call. Otherwise the call is nonvirtual on
			// ThresholdClass, so the Java implementation runs instead of looping back into a
			// managed override. p0 is passed as its existing Java handle, so no local reference is
			// created or freed here.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_compareTo_Ljava_lang_Object_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Ljava/lang/Object;)I"), new JValue (p0));
			int __rsval = __ret;
			// Keeps p0 reachable until the Java call returns, since only its handle was passed
			// across.
			GC.KeepAlive (p0);
			return __rsval;
		}

	}
}
