/*
 * Exposes a Java PPMFileInfo object to managed code. Each property or method looks up and caches a
 * JNI method ID, then calls into Java on the object's Handle, converting strings, ImageFormat
 * objects and streams across the boundary. Calls also run the other way: each overridable member's
 * Register attribute names a Get...Handler that builds a cached delegate around a static n_
 * method, which finds the managed wrapper for the Java object and reads the overridden member.
 * ThresholdType and ThresholdClass decide whether a call dispatches virtually or goes straight to
 * the Java PPMFileInfo implementation, so managed subclasses do not loop back into themselves.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Pnm {
	/// <summary>
	/// Maps this class to the named Java class; DoNotGenerateAcw means no Java callable wrapper is
	/// produced for it, because the Java class is bound rather than generated.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/pnm/PPMFileInfo", DoNotGenerateAcw=true)]
	public class PPMFileInfo : global::Org.Apache.Sanselan.Formats.Pnm.FileInfo {

		/// <summary>
		/// Passed by ref to JNIEnv.FindClass in class_ref, which can store the looked-up class here
		/// so later lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/pnm/PPMFileInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// The class whose Java implementation the getters below call non-virtually when the
		/// object's runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each getter and in GetRGB: a match means the object is
		/// exactly PPMFileInfo and a virtual Java call is used; a subclass takes the non-virtual
		/// path instead.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PPMFileInfo); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected PPMFileInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI ID of the (IIZI)V constructor, which reads as int, int, boolean, int
		/// returning void.
		/// </summary>
		static IntPtr id_ctor_IIZI;
		[Register (".ctor", "(IIZI)V", "")]
		public unsafe PPMFileInfo (int p0, int p1, bool p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the object is already bound to a Java instance, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;
			// Arguments are packed in Java parameter order; p2 becomes a JNI boolean to match the
			// Z in the signature.
			JValue[] __args = new JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// A managed subclass needs its own Java peer class, so creation goes by GetType() and
			// the signature string instead of the cached PPMFileInfo constructor ID.
			if (GetType () != typeof (PPMFileInfo)) {
				// SetHandle binds this wrapper and takes over the local reference before
				// FinishCreateInstance completes construction with the same arguments.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(IIZI)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(IIZI)V", __args);
				return;
			}

			// Exact PPMFileInfo: the constructor ID is looked up on first use and kept in
			// id_ctor_IIZI for every later instance.
			if (id_ctor_IIZI == IntPtr.Zero)
				id_ctor_IIZI = JNIEnv.GetMethodID (class_ref, "<init>", "(IIZI)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_IIZI, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIZI, __args);
		}

		/// <summary>
		/// Built once by GetGetBitDepthHandler and reused on every later request for the handler.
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
		/// Runs when Java calls getBitDepth on an object backed by a managed subclass; it resolves
		/// the managed wrapper for native__this without taking over that borrowed reference and
		/// returns the overridden BitDepth.
		/// </summary>
		static int n_GetBitDepth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BitDepth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs belong to the class, not the instance, so one lookup serves all objects.
		/// </summary>
		static IntPtr id_getBitDepth;
		public override unsafe int BitDepth {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PPMFileInfo']/method[@name='getBitDepth' and count(parameter)=0]"
			[Register ("getBitDepth", "()I", "GetGetBitDepthHandler")]
			get {
				if (id_getBitDepth == IntPtr.Zero)
					id_getBitDepth = JNIEnv.GetMethodID (class_ref, "getBitDepth", "()I");

				// For a subclass this getter calls PPMFileInfo's Java getBitDepth non-virtually,
				// so a managed override that calls base does not bounce back into itself through
				// Java. That branch looks up the method ID on each call rather than caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBitDepth);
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
		/// Same shape as n_GetBitDepth: the int result goes back to Java unchanged, with no
		/// reference to manage.
		/// </summary>
		static int n_GetColorType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColorType;
		}
#pragma warning restore 0169

		static IntPtr id_getColorType;
		public override unsafe int ColorType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PPMFileInfo']/method[@name='getColorType' and count(parameter)=0]"
			[Register ("getColorType", "()I", "GetGetColorTypeHandler")]
			get {
				if (id_getColorType == IntPtr.Zero)
					id_getColorType = JNIEnv.GetMethodID (class_ref, "getColorType", "()I");

				// Same dispatch rule as BitDepth: virtual only when GetType() equals
				// ThresholdType.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getColorType);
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
		/// Used when Java asks a managed subclass for its image type.
		/// </summary>
		static IntPtr n_GetImageType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ImageFormat is a Java object, so the managed result is turned into a new local
			// reference that becomes the JNI return value.
			return JNIEnv.ToLocalJniHandle (__this.ImageType);
		}
#pragma warning restore 0169

		static IntPtr id_getImageType;
		public override unsafe global::Org.Apache.Sanselan.ImageFormat ImageType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PPMFileInfo']/method[@name='getImageType' and count(parameter)=0]"
			[Register ("getImageType", "()Lorg/apache/sanselan/ImageFormat;", "GetGetImageTypeHandler")]
			get {
				if (id_getImageType == IntPtr.Zero)
					id_getImageType = JNIEnv.GetMethodID (class_ref, "getImageType", "()Lorg/apache/sanselan/ImageFormat;");

				// GetObject with TransferLocalRef takes over the local reference returned by the
				// call, so nothing is left for the caller to release.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (JNIEnv.CallObjectMethod  (Handle, id_getImageType), JniHandleOwnership.TransferLocalRef);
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

		/// <summary>
		/// Called from Java for an overridden getImageTypeDescription.
		/// </summary>
		static IntPtr n_GetImageTypeDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string crosses to Java as a new Java string from JNIEnv.NewString,
			// returned as a local reference.
			return JNIEnv.NewString (__this.ImageTypeDescription);
		}
#pragma warning restore 0169

		static IntPtr id_getImageTypeDescription;
		public override unsafe string ImageTypeDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PPMFileInfo']/method[@name='getImageTypeDescription' and count(parameter)=0]"
			[Register ("getImageTypeDescription", "()Ljava/lang/String;", "GetGetImageTypeDescriptionHandler")]
			get {
				if (id_getImageTypeDescription == IntPtr.Zero)
					id_getImageTypeDescription = JNIEnv.GetMethodID (class_ref, "getImageTypeDescription", "()Ljava/lang/String;");

				// GetString builds the managed string and, with TransferLocalRef, releases the
				// Java local reference afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getImageTypeDescription), JniHandleOwnership.TransferLocalRef);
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
			global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same conversion as n_GetImageTypeDescription: the managed MIMEType becomes a new
			// Java string.
			return JNIEnv.NewString (__this.MIMEType);
		}
#pragma warning restore 0169

		static IntPtr id_getMIMEType;
		public override unsafe string MIMEType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PPMFileInfo']/method[@name='getMIMEType' and count(parameter)=0]"
			[Register ("getMIMEType", "()Ljava/lang/String;", "GetGetMIMETypeHandler")]
			get {
				if (id_getMIMEType == IntPtr.Zero)
					id_getMIMEType = JNIEnv.GetMethodID (class_ref, "getMIMEType", "()Ljava/lang/String;");

				// Returns the Java string as managed text, releasing the local reference as
				// ImageTypeDescription does.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMIMEType), JniHandleOwnership.TransferLocalRef);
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
		/// Returns the overridden NumComponents to Java as a plain int.
		/// </summary>
		static int n_GetNumComponents (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumComponents;
		}
#pragma warning restore 0169

		static IntPtr id_getNumComponents;
		public override unsafe int NumComponents {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PPMFileInfo']/method[@name='getNumComponents' and count(parameter)=0]"
			[Register ("getNumComponents", "()I", "GetGetNumComponentsHandler")]
			get {
				if (id_getNumComponents == IntPtr.Zero)
					id_getNumComponents = JNIEnv.GetMethodID (class_ref, "getNumComponents", "()I");

				// Virtual Java call for an exact PPMFileInfo; a subclass is routed to
				// PPMFileInfo's own getNumComponents.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNumComponents);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumComponents", "()I"));
			}
		}

		/// <summary>
		/// The one handler here whose delegate takes an argument: the Func adds the stream handle
		/// before the int result.
		/// </summary>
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
			global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PPMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java InputStream is wrapped as a managed Stream; DoNotTransfer leaves the
			// reference owned by the JNI caller.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetRGB (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for getRGB with signature (Ljava/io/InputStream;)I: one java.io.InputStream
		/// argument, int result.
		/// </summary>
		static IntPtr id_getRGB_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PPMFileInfo']/method[@name='getRGB' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("getRGB", "(Ljava/io/InputStream;)I", "GetGetRGB_Ljava_io_InputStream_Handler")]
		public override unsafe int GetRGB (global::System.IO.Stream p0)
		{
			if (id_getRGB_Ljava_io_InputStream_ == IntPtr.Zero)
				id_getRGB_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "getRGB", "(Ljava/io/InputStream;)I");
			// Adapts the managed stream into a Java InputStream and yields a local reference to
			// pass as the argument.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getRGB_Ljava_io_InputStream_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRGB", "(Ljava/io/InputStream;)I"), new JValue (native_p0));
			// The argument's local reference is deleted after either call path, so repeated GetRGB
			// calls do not pile up local references.
			JNIEnv.DeleteLocalRef (native_p0);
			int __rsval = __ret;
			// Keeps p0 reachable until the Java call has finished, so the stream is not collected
			// while Java may still read through the adapter.
			global::System.GC.KeepAlive (p0);
			return __rsval;
		}

	}

}
