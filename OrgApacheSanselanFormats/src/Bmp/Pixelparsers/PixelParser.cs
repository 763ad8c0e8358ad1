/*
 * Exposes a Java pixel-parser object to managed code through JNI. Each property reads or writes a
 * field of the underlying Java instance, the constructor builds that instance, and
 * GetColorTableRGB forwards to the Java method. Field and method IDs are looked up on first use
 * and cached in static fields, and class_ref resolves the Java class those lookups run against.
 * ThresholdType and ThresholdClass decide whether a call dispatches virtually or goes straight to
 * this Java class, while the static handler and its n_ callback let Java reach a managed override.
 * PixelParserInvoker supplies a concrete type for wrapping existing Java instances of this
 * abstract class.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Org.Apache.Sanselan.Formats.Bmp.Pixelparsers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParser']"
	[global::Android.Runtime.Register("org/apache/sanselan/formats/bmp/pixelparsers/PixelParser", DoNotGenerateAcw = true)]
	public abstract partial class PixelParser : global::Java.Lang.Object
	{
		/// <summary>
		/// Field ID for bfp, zero until the first get or set resolves it. Both accessors and all
		/// instances share it, because a JNI field ID belongs to the class, not to an object.
		/// </summary>
		static IntPtr bfp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParser']/field[@name='bfp']"
		[global::Android.Runtime.Register("bfp")]
		protected global::Org.Apache.Sanselan.Common.BinaryFileParser Bfp {
			get {
				if (bfp_jfieldId == IntPtr.Zero)
					bfp_jfieldId = JNIEnv.GetFieldID (class_ref, "bfp", "Lorg/apache/sanselan/common/BinaryFileParser;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands that
				// reference to GetObject, which takes ownership of it so the local reference is
				// not left open.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, bfp_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryFileParser> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (bfp_jfieldId == IntPtr.Zero)
					bfp_jfieldId = JNIEnv.GetFieldID (class_ref, "bfp", "Lorg/apache/sanselan/common/BinaryFileParser;");
				// The setter owns the local reference it creates here, so it deletes it right
				// after SetField; the Java field keeps its own reference to the object.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, bfp_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		static IntPtr bhi_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParser']/field[@name='bhi']"
		[global::Android.Runtime.Register("bhi")]
		public global::Org.Apache.Sanselan.Formats.Bmp.BmpHeaderInfo Bhi {
			get {
				if (bhi_jfieldId == IntPtr.Zero)
					bhi_jfieldId = JNIEnv.GetFieldID (class_ref, "bhi", "Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, bhi_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.BmpHeaderInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (bhi_jfieldId == IntPtr.Zero)
					bhi_jfieldId = JNIEnv.GetFieldID (class_ref, "bhi", "Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, bhi_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		static IntPtr colorTable_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParser']/field[@name='colorTable']"
		[global::Android.Runtime.Register("colorTable")]
		public IList<byte> ColorTable {
			get {
				if (colorTable_jfieldId == IntPtr.Zero)
					colorTable_jfieldId = JNIEnv.GetFieldID (class_ref, "colorTable", "[B");
				// FromJniHandle turns the Java byte array into an IList<byte> and takes ownership
				// of the local reference that the field read returned.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, colorTable_jfieldId), JniHandleOwnership.TransferLocalRef);
			} set {
				if (colorTable_jfieldId == IntPtr.Zero)
					colorTable_jfieldId = JNIEnv.GetFieldID (class_ref, "colorTable", "[B");
				// ToLocalJniHandle produces a Java byte array from the list as a local reference,
				// which is released once the field holds the array.
				IntPtr __value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, colorTable_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		static IntPtr imageData_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParser']/field[@name='imageData']"
		[global::Android.Runtime.Register("imageData")]
		public IList<byte> ImageData {
			get {
				if (imageData_jfieldId == IntPtr.Zero)
					imageData_jfieldId = JNIEnv.GetFieldID (class_ref, "imageData", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, imageData_jfieldId), JniHandleOwnership.TransferLocalRef);
			} set {
				if (imageData_jfieldId == IntPtr.Zero)
					imageData_jfieldId = JNIEnv.GetFieldID (class_ref, "imageData", "[B");
				IntPtr __value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, imageData_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		static IntPtr is_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParser']/field[@name='is']"
		[global::Android.Runtime.Register("is")]
		protected global::Java.IO.ByteArrayInputStream Is {
			get {
				if (is_jfieldId == IntPtr.Zero)
					is_jfieldId = JNIEnv.GetFieldID (class_ref, "is", "Ljava/io/ByteArrayInputStream;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, is_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.IO.ByteArrayInputStream> (__ret, JniHandleOwnership.TransferLocalRef);
			} set {
				if (is_jfieldId == IntPtr.Zero)
					is_jfieldId = JNIEnv.GetFieldID (class_ref, "is", "Ljava/io/ByteArrayInputStream;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, is_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}

		// This field is required to support inheriting constructors.
		//
		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParser']"
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass resolves the Java class by its JNI name and stores the handle in
		/// java_class_handle through the ref argument, so later reads reuse it instead of searching
		/// again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/bmp/pixelparsers/PixelParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding sits in the hierarchy. Methods
		/// compare GetType() with ThresholdType, and for managed subclasses they call the Java
		/// implementation in ThresholdClass non-virtually.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PixelParser); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// reference.
		/// </summary>
		protected PixelParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_apache_sanselan_formats_bmp_BmpHeaderInfo_arrayBarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParser']/constructor[@name='PixelParser' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.formats.bmp.BmpHeaderInfo'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
		[Register (".ctor", "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V", "")]
		public unsafe PixelParser (global::Org.Apache.Sanselan.Formats.Bmp.BmpHeaderInfo p0, byte[] p1, byte[] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so building
			// a second one would give the wrapper two peers.
			if (Handle != IntPtr.Zero)
				return;

			// The managed arrays are copied into new Java arrays because JNI can pass only Java
			// objects to the constructor.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			// A managed subclass has its own Java class, so the instance is created from GetType()
			// rather than class_ref; this keeps the subclass's overrides reachable from Java.
			if (GetType () != typeof (PixelParser)) {
				// StartCreateInstance only allocates the Java object. SetHandle binds it to this
				// wrapper before FinishCreateInstance runs the Java constructor, so any callbacks
				// made during construction already find this managed instance.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/sanselan/formats/bmp/BmpHeaderInfo;[B[B)V", new JValue (p0), new JValue (native_p1), new JValue (native_p2));
				// The Java constructor may change the arrays, so their contents are copied back
				// into p1 and p2 before the local references are freed. A null argument has
				// nothing to copy back.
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

			// The constructor ID is cached like the field IDs; it is needed only on this path,
			// where the exact Java class is built.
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
		/// Delegate used for Java calls of getColorTableRGB. It is created on first request and
		/// then reused, so the same delegate stays referenced.
		/// </summary>
		static Delegate cb_getColorTableRGB_I;
#pragma warning restore 0169

		/// <summary>
		/// The Register attribute on GetColorTableRGB names this method; it is how the runtime
		/// obtains the callback it registers as the native implementation.
		/// </summary>
		static Delegate GetGetColorTableRGB_IHandler ()
		{
			if (cb_getColorTableRGB_I == null)
				cb_getColorTableRGB_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetColorTableRGB_I);
			return cb_getColorTableRGB_I;
		}

		static int n_GetColorTableRGB_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller. GetObject
			// finds the managed peer for it, and the virtual call then reaches any managed
			// override.
			global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Pixelparsers.PixelParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetColorTableRGB (p0);
		}

		static IntPtr id_getColorTableRGB_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParser']/method[@name='getColorTableRGB' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getColorTableRGB", "(I)I", "GetGetColorTableRGB_IHandler")]
		protected virtual unsafe int GetColorTableRGB (int p0)
		{
			if (id_getColorTableRGB_I == IntPtr.Zero)
				id_getColorTableRGB_I = JNIEnv.GetMethodID (class_ref, "getColorTableRGB", "(I)I");
			// For the exact type, this is a normal virtual Java call, so Java overriding still
			// applies. For a managed subclass, a virtual call would route back into that
			// subclass's override and loop, so the method from ThresholdClass is called
			// non-virtually, like a base call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_getColorTableRGB_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColorTableRGB", "(I)I"), new JValue (p0));
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.pixelparsers']/class[@name='PixelParser']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/bmp/pixelparsers/PixelParser", DoNotGenerateAcw=true)]
	internal class PixelParserInvoker : PixelParser {

		/// <summary>
		/// Gives the abstract PixelParser a concrete type that can be built straight from a handle.
		/// </summary>
		public PixelParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Returning the invoker's own type makes GetType() equal ThresholdType, so calls through
		/// an invoker dispatch virtually and reach the Java object's real implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PixelParserInvoker); }
		}
	}

}
