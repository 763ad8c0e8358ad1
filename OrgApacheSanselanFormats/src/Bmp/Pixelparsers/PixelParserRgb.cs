/*
 * Exposes Java BMP pixel parsers to .NET through JNI. PixelParserRgb and PixelParserRle wrap their
 * Java counterparts, and PixelParserSimpleInvoker forwards calls for Java objects known only as
 * PixelParserSimple. Each constructor copies its two byte arrays into Java arrays, builds the Java
 * object, then copies the arrays back. NextRGB and Newline on PixelParserRgb call the Java
 * methods. The handler and n_ method pairs let Java call back into managed overrides. Method IDs
 * and callback delegates are looked up once and cached in static fields shared by every instance.
 */
using System;
using System.Runtime;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Bmp.Pixelparsers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserRgb']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/bmp/pixelparsers/PixelParserRgb", DoNotGenerateAcw=true)]
	public class PixelParserRgb : global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserSimple {
		/// <summary>
		/// JNI global reference to the Java class. FindClass fills it through the ref parameter on
		/// first access and reuses it afterwards. The new modifier hides the base class's field, so
		/// this type caches its own class rather than the parent's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/bmp/pixelparsers/PixelParserRgb", ref java_class_handle);
			}
		}

		/// <summary>
		/// Paired with ThresholdType in the dispatch checks below: when the runtime type differs
		/// from ThresholdType, calls go non-virtually to this Java class's method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PixelParserRgb); }
		}

		/// <summary>
		/// Attaches to an existing Java object reference; transfer decides whether this wrapper
		/// takes ownership of that reference.
		/// </summary>
		protected PixelParserRgb (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID for the (BmpHeaderInfo, byte[], byte[]) signature, looked up on
		/// first use and shared by all instances.
		/// </summary>
		static IntPtr id_ctor_Lorg_apache_sanselan_formats_bmp_BmpHeaderInfo_arrayBarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserRgb']/constructor[@name='PixelParserRgb' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.formats.bmp.BmpHeaderInfo'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register (".ctor", "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V", "")]
		public unsafe PixelParserRgb (global::Org.Apache.Sanselan.Formats.Bmp.BmpHeaderInfo p0, byte[] p1, byte[] p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so the
			// constructor returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The Java constructor accepts only Java arrays, so the managed byte arrays are copied
			// into new Java arrays first.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);

			// A managed subclass is created through its own Java class, found from GetType, so
			// Java can reach the subclass's overrides. The cached ID below belongs to
			// PixelParserRgb and would build the wrong class.
			if (GetType () != typeof (PixelParserRgb)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2));
				// Copies anything the Java constructor wrote into the array back into the caller's
				// array, then frees the local reference. A null argument has nothing to copy back.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				return;
			}

			// The first construction pays for GetMethodID; later ones reuse the cached ID.
			if (id_ctor_Lorg_apache_sanselan_formats_bmp_BmpHeaderInfo_arrayBarrayB == IntPtr.Zero)
				id_ctor_Lorg_apache_sanselan_formats_bmp_BmpHeaderInfo_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_formats_bmp_BmpHeaderInfo_arrayBarrayB, new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_bmp_BmpHeaderInfo_arrayBarrayB, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// Keeps the arguments reachable until the JNI calls above have finished using their
			// handles.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Delegate Java invokes for getNextRGB on a managed subclass. GetGetNextRGBHandler, named
		/// in the Register attribute, builds it on the first request and then returns the same
		/// instance.
		/// </summary>
		static Delegate cb_getNextRGB;
#pragma warning disable 0169
		static Delegate GetGetNextRGBHandler ()
		{
			if (cb_getNextRGB == null)
				cb_getNextRGB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNextRGB);
			return cb_getNextRGB;
		}

		static int n_GetNextRGB (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java receiver without taking ownership of its
			// reference, then reads NextRGB, which a subclass may override.
			global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserRgb __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserRgb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextRGB;
		}
#pragma warning restore 0169

		static IntPtr id_getNextRGB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserRgb']/method[@name='getNextRGB' and count(parameter)=0]"
		[Register ("getNextRGB", "()I", "GetGetNextRGBHandler")]
		public override unsafe int NextRGB {
			get {
				if (id_getNextRGB == IntPtr.Zero)
					id_getNextRGB = JNIEnv.GetMethodID (class_ref, "getNextRGB", "()I");
				// For an exact PixelParserRgb a normal virtual call is made. For a managed
				// subclass a non-virtual call targets this class's Java method, because a virtual
				// call would route back through the subclass's Java class to its managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNextRGB);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextRGB", "()I"));
			}
		}

		static Delegate cb_newline;
#pragma warning disable 0169
		static Delegate GetNewlineHandler ()
		{
			if (cb_newline == null)
				cb_newline = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Newline);
			return cb_newline;
		}

		static void n_Newline (IntPtr jnienv, IntPtr native__this)
		{
			// Same lookup as for NextRGB; the managed Newline runs, including any subclass
			// override.
			global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserRgb __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserRgb> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Newline ();
		}
#pragma warning restore 0169

		static IntPtr id_newline;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserRgb']/method[@name='newline' and count(parameter)=0]"
		[Register ("newline", "()V", "GetNewlineHandler")]
		public override unsafe void Newline ()
		{
			if (id_newline == IntPtr.Zero)
				id_newline = JNIEnv.GetMethodID (class_ref, "newline", "()V");
			// Same virtual or non-virtual choice as NextRGB.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_newline);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newline", "()V"));
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserRle']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/bmp/pixelparsers/PixelParserRle", DoNotGenerateAcw=true)]
	public class PixelParserRle : global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParser {
		/// <summary>
		/// Cached separately from the base class's reference, so IDs here are resolved on the
		/// run-length parser's Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/bmp/pixelparsers/PixelParserRle", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PixelParserRle); }
		}

		protected PixelParserRle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_apache_sanselan_formats_bmp_BmpHeaderInfo_arrayBarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserRle']/constructor[@name='PixelParserRle' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.formats.bmp.BmpHeaderInfo'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register (".ctor", "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V", "")]
		public unsafe PixelParserRle (global::Org.Apache.Sanselan.Formats.Bmp.BmpHeaderInfo p0, byte[] p1, byte[] p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same steps as the PixelParserRgb constructor. It returns if a handle is
			// already bound, copies both arrays into Java and builds through the subclass's Java
			// class or the cached ID. Afterwards it copies the arrays back.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);

			if (GetType () != typeof (PixelParserRle)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2));
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				return;
			}

			if (id_ctor_Lorg_apache_sanselan_formats_bmp_BmpHeaderInfo_arrayBarrayB == IntPtr.Zero)
				id_ctor_Lorg_apache_sanselan_formats_bmp_BmpHeaderInfo_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_formats_bmp_BmpHeaderInfo_arrayBarrayB, new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_bmp_BmpHeaderInfo_arrayBarrayB, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// Holds the header object and arrays until construction has finished with them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserSimple']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/bmp/pixelparsers/PixelParserSimple", DoNotGenerateAcw=true)]
	internal class PixelParserSimpleInvoker : global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserSimple {

		/// <summary>
		/// Wraps a Java object whose runtime class has no managed type of its own; ownership of the
		/// reference follows transfer.
		/// </summary>
		public PixelParserSimpleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			get { return typeof (PixelParserSimpleInvoker); }
		}

		/// <summary>
		/// The invoker declares no class_ref, so IDs come from the inherited one. Calls here skip
		/// the ThresholdType check and are virtual, so the Java object's own implementation runs.
		/// </summary>
		static IntPtr id_getNextRGB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserSimple']/method[@name='getNextRGB' and count(parameter)=0]"
		[Register ("getNextRGB", "()I", "GetGetNextRGBHandler")]
		public override unsafe int NextRGB {
			get {
				if (id_getNextRGB == IntPtr.Zero)
					id_getNextRGB = JNIEnv.GetMethodID (class_ref, "getNextRGB", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getNextRGB);
			}
		}

		static IntPtr id_newline;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserSimple']/method[@name='newline' and count(parameter)=0]"
		[Register ("newline", "()V", "GetNewlineHandler")]
		public override unsafe void Newline ()
		{
			if (id_newline == IntPtr.Zero)
				id_newline = JNIEnv.GetMethodID (class_ref, "newline", "()V");
			// Virtual call, so the concrete Java class's newline runs.
			JNIEnv.CallVoidMethod  (Handle, id_newline);
		}

	}
}
