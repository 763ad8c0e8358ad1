/*
 * Wraps a Java PGMFileInfo object so .NET code can read its image properties (bit depth, color
 * type, image type, description, MIME type and component count) and call getRGB with a stream
 * through JNI. Each property resolves its Java method ID on first use and keeps it in a static
 * field shared by all instances. It then calls the Java method virtually when the instance is
 * exactly PGMFileInfo, or non-virtually on this class when it is a managed subclass. Each member
 * also has a static delegate and an n_ method that form the reverse path: Java calls in, the n_
 * method finds the managed wrapper and reads the managed member, so a .NET override answers.
 */
using System;
using Android.Runtime;

using System.IO;

namespace Org.Apache.Sanselan.Formats.Pnm {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PGMFileInfo']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/pnm/PGMFileInfo", DoNotGenerateAcw=true)]
	public class PGMFileInfo : global::Org.Apache.Sanselan.Formats.Pnm.FileInfo {

		/// <summary>
		/// Holds the Java class reference once FindClass has filled it through the ref argument on
		/// the first read of class_ref. The new modifier hides the base field so this type resolves
		/// its own Java class rather than FileInfo's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/pnm/PGMFileInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what the members below compare against to choose
		/// between virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PGMFileInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given JNI reference or leaves it with the caller.
		/// </summary>
		protected PGMFileInfo (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID for the Java constructor with signature (IIZI)V (int, int, boolean, int),
		/// resolved once on first exact-type construction.
		/// </summary>
		static IntPtr id_ctor_IIZI;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PGMFileInfo']/constructor[@name='PGMFileInfo' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='int']]"
		[Register (".ctor", "(IIZI)V", "")]
		public unsafe PGMFileInfo (int p0, int p1, bool p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs its own Java type, so the instance is created from the
			// runtime type and signature rather than with this class's cached constructor ID.
			if (GetType () != typeof (PGMFileInfo)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IIZI)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same four arguments after SetHandle has bound
				// the new local reference to this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "(IIZI)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				return;
			}

			if (id_ctor_IIZI == IntPtr.Zero)
				id_ctor_IIZI = JNIEnv.GetMethodID (class_ref, "<init>", "(IIZI)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IIZI, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIZI, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		/// <summary>
		/// Delegate cached on first request by GetGetBitDepthHandler, the handler named in
		/// BitDepth's Register attribute.
		/// </summary>
		static Delegate cb_getBitDepth;
#pragma warning disable 0169
		static Delegate GetGetBitDepthHandler ()
		{
			if (cb_getBitDepth == null)
				cb_getBitDepth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBitDepth);
			return cb_getBitDepth;
		}

		/// <summary>
		/// Entry point for Java: looks up the managed wrapper for native__this without taking
		/// ownership of the reference, then reads BitDepth so a managed override supplies the
		/// value.
		/// </summary>
		static int n_GetBitDepth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BitDepth;
		}
#pragma warning restore 0169

		static IntPtr id_getBitDepth;
		public override unsafe int BitDepth {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PGMFileInfo']/method[@name='getBitDepth' and count(parameter)=0]"
			[Register ("getBitDepth", "()I", "GetGetBitDepthHandler")]
			get {
				if (id_getBitDepth == IntPtr.Zero)
					id_getBitDepth = JNIEnv.GetMethodID (class_ref, "getBitDepth", "()I");
				// The exact type uses a virtual call, so Java-side overrides apply. A subclass
				// calls this class's Java method non-virtually, so a managed override that calls
				// base does not loop back into itself; this branch looks up its method ID on every
				// call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBitDepth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitDepth", "()I"));
			}
		}

		static Delegate cb_getColorType;
#pragma warning disable 0169
		static Delegate GetGetColorTypeHandler ()
		{
			if (cb_getColorType == null)
				cb_getColorType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColorType);
			return cb_getColorType;
		}

		/// <summary>
		/// Same reverse path as n_GetBitDepth, returning the managed ColorType.
		/// </summary>
		static int n_GetColorType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColorType;
		}
#pragma warning restore 0169

		static IntPtr id_getColorType;
		public override unsafe int ColorType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PGMFileInfo']/method[@name='getColorType' and count(parameter)=0]"
			[Register ("getColorType", "()I", "GetGetColorTypeHandler")]
			get {
				if (id_getColorType == IntPtr.Zero)
					id_getColorType = JNIEnv.GetMethodID (class_ref, "getColorType", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getColorType);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColorType", "()I"));
			}
		}

		static Delegate cb_getImageType;
#pragma warning disable 0169
		static Delegate GetGetImageTypeHandler ()
		{
			if (cb_getImageType == null)
				cb_getImageType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageType);
			return cb_getImageType;
		}

		/// <summary>
		/// Converts the managed ImageFormat result back into a JNI local reference that Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_GetImageType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ImageType);
		}
#pragma warning restore 0169

		static IntPtr id_getImageType;
		public override unsafe global::Org.Apache.Sanselan.ImageFormat ImageType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PGMFileInfo']/method[@name='getImageType' and count(parameter)=0]"
			[Register ("getImageType", "()Lorg/apache/sanselan/ImageFormat;", "GetGetImageTypeHandler")]
			get {
				if (id_getImageType == IntPtr.Zero)
					id_getImageType = JNIEnv.GetMethodID (class_ref, "getImageType", "()Lorg/apache/sanselan/ImageFormat;");
				// The returned local reference is handed to GetObject with TransferLocalRef, so
				// the resulting wrapper owns it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (JNIEnv.CallObjectMethod (Handle, id_getImageType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageType", "()Lorg/apache/sanselan/ImageFormat;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImageTypeDescription;
#pragma warning disable 0169
		static Delegate GetGetImageTypeDescriptionHandler ()
		{
			if (cb_getImageTypeDescription == null)
				cb_getImageTypeDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageTypeDescription);
			return cb_getImageTypeDescription;
		}

		static IntPtr n_GetImageTypeDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a new Java string from the managed ImageTypeDescription for Java to receive.
			return JNIEnv.NewString (__this.ImageTypeDescription);
		}
#pragma warning restore 0169

		static IntPtr id_getImageTypeDescription;
		public override unsafe string ImageTypeDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PGMFileInfo']/method[@name='getImageTypeDescription' and count(parameter)=0]"
			[Register ("getImageTypeDescription", "()Ljava/lang/String;", "GetGetImageTypeDescriptionHandler")]
			get {
				if (id_getImageTypeDescription == IntPtr.Zero)
					id_getImageTypeDescription = JNIEnv.GetMethodID (class_ref, "getImageTypeDescription", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed one and, because of
				// TransferLocalRef, takes over the returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getImageTypeDescription), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageTypeDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMIMEType;
#pragma warning disable 0169
		static Delegate GetGetMIMETypeHandler ()
		{
			if (cb_getMIMEType == null)
				cb_getMIMEType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMIMEType);
			return cb_getMIMEType;
		}

		static IntPtr n_GetMIMEType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as for ImageTypeDescription, applied to MIMEType.
			return JNIEnv.NewString (__this.MIMEType);
		}
#pragma warning restore 0169

		static IntPtr id_getMIMEType;
		public override unsafe string MIMEType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PGMFileInfo']/method[@name='getMIMEType' and count(parameter)=0]"
			[Register ("getMIMEType", "()Ljava/lang/String;", "GetGetMIMETypeHandler")]
			get {
				if (id_getMIMEType == IntPtr.Zero)
					id_getMIMEType = JNIEnv.GetMethodID (class_ref, "getMIMEType", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMIMEType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMIMEType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNumComponents;
#pragma warning disable 0169
		static Delegate GetGetNumComponentsHandler ()
		{
			if (cb_getNumComponents == null)
				cb_getNumComponents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumComponents);
			return cb_getNumComponents;
		}

		/// <summary>
		/// Same reverse path as n_GetBitDepth, returning the managed NumComponents.
		/// </summary>
		static int n_GetNumComponents (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumComponents;
		}
#pragma warning restore 0169

		static IntPtr id_getNumComponents;
		public override unsafe int NumComponents {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PGMFileInfo']/method[@name='getNumComponents' and count(parameter)=0]"
			[Register ("getNumComponents", "()I", "GetGetNumComponentsHandler")]
			get {
				if (id_getNumComponents == IntPtr.Zero)
					id_getNumComponents = JNIEnv.GetMethodID (class_ref, "getNumComponents", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getNumComponents);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumComponents", "()I"));
			}
		}

		static Delegate cb_getRGB_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetGetRGB_Ljava_io_InputStream_Handler ()
		{
			if (cb_getRGB_Ljava_io_InputStream_ == null)
				cb_getRGB_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetRGB_Ljava_io_InputStream_);
			return cb_getRGB_Ljava_io_InputStream_;
		}

		static int n_GetRGB_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PGMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Presents the Java InputStream argument to managed code as a .NET Stream without
			// taking ownership of its reference.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Dispatches to GetRGB on the wrapper, so a managed override receives the wrapped
			// stream.
			int __ret = __this.GetRGB (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getRGB_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PGMFileInfo']/method[@name='getRGB' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("getRGB", "(Ljava/io/InputStream;)I", "GetGetRGB_Ljava_io_InputStream_Handler")]
		public override unsafe int GetRGB (global::System.IO.Stream p0)
		{
			if (id_getRGB_Ljava_io_InputStream_ == IntPtr.Zero)
				id_getRGB_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "getRGB", "(Ljava/io/InputStream;)I");
			// Exposes the .NET Stream to Java as an InputStream local reference for the duration
			// of the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_getRGB_Ljava_io_InputStream_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRGB", "(Ljava/io/InputStream;)I"), new JValue (native_p0));
			// Frees the local reference made above once the Java call has returned, so repeated
			// calls do not build up local references.
			JNIEnv.DeleteLocalRef (native_p0);
			int __rsval = __ret;
			// Keeps p0 reachable until the Java call that reads from it has finished.
			GC.KeepAlive (p0);
			return __rsval;
		}

	}
}
