/*
 * Binds a concrete Java pixel parser that extends the simple parser and supplies the NextRGB and
 * Newline members its base declares abstract. Each member resolves a JNI method ID against this
 * class's own class_ref on first use and caches it. It then calls into the Java object, using the
 * same exact-type-or-subclass dispatch rule as the base classes. The constructor passes the header
 * info and two byte arrays to the Java constructor, and the n_ callbacks route Java calls of
 * getNextRGB and newline into managed overrides of a subclass.
 */
using Android.Runtime;
using System;

namespace Org.Apache.Sanselan.Formats.Bmp.Pixelparsers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserBitFields']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/bmp/pixelparsers/PixelParserBitFields", DoNotGenerateAcw=true)]
	public partial class PixelParserBitFields : global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserSimple {

		// This field is required to support inheriting constructors.
		//
		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserBitFields']"
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Declared new so that ThresholdClass and every method ID in this class refer to the
		/// PixelParserBitFields Java class, not to the base class's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/bmp/pixelparsers/PixelParserBitFields", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PixelParserBitFields); }
		}

		protected PixelParserBitFields (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_apache_sanselan_formats_bmp_BmpHeaderInfo_arrayBarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserBitFields']/constructor[@name='PixelParserBitFields' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.formats.bmp.BmpHeaderInfo'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register (".ctor", "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V", "")]
		public unsafe PixelParserBitFields (global::Org.Apache.Sanselan.Formats.Bmp.BmpHeaderInfo p0, byte[] p1, byte[] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Construction is skipped when a Java object is already bound. Otherwise the steps
			// match the base constructor, using this class's own constructor ID.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// Subclasses are created from their own Java class so their overrides stay in effect;
			// only an exact PixelParserBitFields uses the cached constructor ID below.
			if (GetType () != typeof (PixelParserBitFields)) {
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
				// GC.KeepAlive keeps these arguments reachable up to this point, so the managed
				// objects cannot be collected while the JNI calls above still work with copies
				// made from them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

#pragma warning disable 0169
		static Delegate cb_getNextRGB;
#pragma warning restore 0169

		/// <summary>
		/// Provides the callback the runtime registers for getNextRGB; the delegate is created once
		/// and then cached.
		/// </summary>
		static Delegate GetGetNextRGBHandler ()
		{
			if (cb_getNextRGB == null)
				cb_getNextRGB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNextRGB);
			return cb_getNextRGB;
		}

		static int n_GetNextRGB (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserBitFields __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserBitFields> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property on the managed peer, so a subclass's override answers the Java
			// call.
			return __this.NextRGB;
		}

		static IntPtr id_getNextRGB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserBitFields']/method[@name='getNextRGB' and count(parameter)=0]"
		public override unsafe int NextRGB {
			// The Register attribute sits on the getter because the Java method getNextRGB maps to
			// this property's get accessor.
			[Register ("getNextRGB", "()I", "GetGetNextRGBHandler")]
			get {
			if (id_getNextRGB == IntPtr.Zero)
					id_getNextRGB = JNIEnv.GetMethodID (class_ref, "getNextRGB", "()I");
				// An exact PixelParserBitFields calls getNextRGB virtually. A managed subclass
				// calls this class's Java implementation non-virtually, so it does not loop back
				// into its own override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getNextRGB);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextRGB", "()I"));
			}
		}

#pragma warning disable 0169
		static Delegate cb_newline;
#pragma warning restore 0169

		/// <summary>
		/// Newline uses the same handler pattern. Its Action delegate has no return value, which
		/// matches the void ()V signature.
		/// </summary>
		static Delegate GetNewlineHandler ()
		{
			if (cb_newline == null)
				cb_newline = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Newline);
			return cb_newline;
		}

		static void n_Newline (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserBitFields __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserBitFields> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Newline ();
		}

		static IntPtr id_newline;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserBitFields']/method[@name='newline' and count(parameter)=0]"
		[Register ("newline", "()V", "GetNewlineHandler")]
		public override unsafe void Newline ()
		{
			if (id_newline == IntPtr.Zero)
				id_newline = JNIEnv.GetMethodID (class_ref, "newline", "()V");
			// Dispatch works as in NextRGB: a virtual call for the exact type, and a non-virtual
			// call into this class's Java code for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_newline);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newline", "()V"));
		}
	}
}
