/*
 * Binds an abstract Java parser that sits between the pixel-parser base and concrete parsers, and
 * declares NextRGB and Newline abstract so each managed subclass must supply them. It keeps its
 * own Java class lookup and constructor ID and builds its Java instance from header info and two
 * byte arrays in the same way the base does. Its handler methods are registered so that when Java
 * calls getNextRGB or newline on a managed subclass, the call reaches that subclass's
 * implementation.
 */
using Android.Runtime;
using System;

namespace Org.Apache.Sanselan.Formats.Bmp.Pixelparsers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserSimple']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/bmp/pixelparsers/PixelParserSimple", DoNotGenerateAcw=true)]
	public abstract partial class PixelParserSimple : global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParser {
		// This field is required to support inheriting constructors.
		//
		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserSimple']"
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so ThresholdClass and the constructor ID are resolved against
		/// this class's Java type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/bmp/pixelparsers/PixelParserSimple", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PixelParserSimple); }
		}

		protected PixelParserSimple (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_apache_sanselan_formats_bmp_BmpHeaderInfo_arrayBarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserSimple']/constructor[@name='PixelParserSimple' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.formats.bmp.BmpHeaderInfo'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register (".ctor", "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V", "")]
		public unsafe PixelParserSimple (global::Org.Apache.Sanselan.Formats.Bmp.BmpHeaderInfo p0, byte[] p1, byte[] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// There is nothing to build when a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// A managed subclass calling this constructor gets an instance of its own Java class,
			// built with the same constructor signature, so its overrides stay reachable from
			// Java.
			if (GetType () != typeof (PixelParserSimple)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2));
				// Copies any changes the Java constructor made back into the caller's arrays, then
				// frees the Java copies.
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
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for Java calls of getNextRGB on a managed subclass.
		/// </summary>
		static Delegate cb_getNextRGB;
#pragma warning restore 0169

		static Delegate GetGetNextRGBHandler ()
		{
			if (cb_getNextRGB == null)
				cb_getNextRGB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNextRGB);
			return cb_getNextRGB;
		}

		static int n_GetNextRGB (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserSimple __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserSimple> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The peer is looked up without taking ownership of native__this, and the abstract
			// property dispatches to whichever subclass implements it.
			return __this.NextRGB;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserSimple']/method[@name='getNextRGB' and count(parameter)=0]"
		public abstract int NextRGB {
			// Because the property is abstract there is no JNI call here. The Register attribute
			// on the getter names GetGetNextRGBHandler so that a managed implementation can be
			// called from Java.
			[Register ("getNextRGB", "()I", "GetGetNextRGBHandler")] get;
		}
#pragma warning disable 0169
		static Delegate cb_newline;
#pragma warning restore 0169

		/// <summary>
		/// Works like the getNextRGB handler, but for the void newline method, using an Action
		/// delegate that returns nothing.
		/// </summary>
		static Delegate GetNewlineHandler ()
		{
			if (cb_newline == null)
				cb_newline = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Newline);
			return cb_newline;
		}

		static void n_Newline (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserSimple __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParserSimple> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Newline ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParserSimple']/method[@name='newline' and count(parameter)=0]"
		[Register ("newline", "()V", "GetNewlineHandler")]
		public abstract void Newline ();
	}
}
