/*
 * Exposes a Java PBM file-info object to .NET through JNI, with each property or method working in
 * two directions. Calls from .NET look up a JNI method ID once, cache it in a static id_ field,
 * and call the Java method on Handle, converting the result to a .NET int, string or wrapper
 * object. Calls from Java reach the static n_ methods. The GetGet...Handler methods build
 * delegates for those n_ methods once and cache them in cb_ fields. Each n_ method rebuilds the
 * managed wrapper from the raw handle and reads the managed member, so an override in a .NET
 * subclass answers Java callers. ThresholdType and ThresholdClass decide between virtual and
 * non-virtual Java calls.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Pnm
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMFileInfo']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/pnm/PBMFileInfo", DoNotGenerateAcw=true)]
	public class PBMFileInfo : global::Org.Apache.Sanselan.Formats.Pnm.FileInfo {
		/// <summary>
		/// Holds the Java class once class_ref has looked it up; new hides FileInfo's field, so
		/// this type keeps its own Java class rather than the base one.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first read through the ref argument and reuses
		/// it afterwards, so every id_ lookup below is made against the Java PBMFileInfo class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/pnm/PBMFileInfo", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the target of non-virtual calls when the instance is a .NET subclass, so the
		/// Java implementation of this class runs instead of a dispatch back to the subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member below: equal means a plain PBMFileInfo, for
		/// which an ordinary virtual Java call is enough.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PBMFileInfo); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected PBMFileInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, resolved on the first plain-type construction and shared by all
		/// later ones.
		/// </summary>
		static IntPtr id_ctor_IIZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMFileInfo']/constructor[@name='PBMFileInfo' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register (".ctor", "(IIZ)V", "")]
		public PBMFileInfo (int p0, int p1, bool p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this instance, and creating
			// another would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// For a .NET subclass, the Java class comes from the managed type and the constructor
			// from its signature string, because the cached ID belongs to PBMFileInfo itself.
			if (GetType () != typeof (PBMFileInfo)) {
				// The handle is set between the start and finish steps, so the new Java object is
				// bound to this wrapper before its constructor runs; TransferLocalRef hands the
				// local reference over to the wrapper.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IIZ)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(IIZ)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}

			if (id_ctor_IIZ == IntPtr.Zero)
				id_ctor_IIZ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIZ)V");
			// Same two-step creation using the cached ID; the three JValues must stay in the order
			// int, int, bool to match (IIZ)V.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IIZ, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIZ, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Delegate handed to the runtime when Java calls getBitDepth on a .NET subclass; it stays
		/// null until GetGetBitDepthHandler first runs.
		/// </summary>
		static Delegate cb_getBitDepth;
		static IntPtr id_getBitDepth;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on BitDepth;
		/// the null check keeps one delegate for all calls.
		/// </summary>
		static Delegate GetGetBitDepthHandler ()
		{
			if (cb_getBitDepth == null)
				cb_getBitDepth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBitDepth);
			return cb_getBitDepth;
		}

		/// <summary>
		/// Entry point from Java. DoNotTransfer is used because the JNI reference belongs to the
		/// caller; BitDepth is then read virtually, so a managed override supplies the answer.
		/// </summary>
		static int n_GetBitDepth (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BitDepth;
		}
#pragma warning restore 0169

		public override int BitDepth {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMFileInfo']/method[@name='getBitDepth' and count(parameter)=0]"
			[Register ("getBitDepth", "()I", "GetGetBitDepthHandler")]
			get {
				// A zero ID means it has not been resolved yet; once found, it is reused by every
				// later read.
				if (id_getBitDepth == IntPtr.Zero)
					id_getBitDepth = JNIEnv.GetMethodID (class_ref, "getBitDepth", "()I");
				// Exact type gets an ordinary virtual call. A subclass gets a non-virtual call on
				// ThresholdClass; a virtual call there would reach the Java side of the subclass,
				// come back through n_GetBitDepth to the override, and recurse without end if the
				// override calls base.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBitDepth);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitDepth", "()I"));
			}
		}

		static Delegate cb_getColorType;
		static IntPtr id_getColorType;
#pragma warning disable 0169
		static Delegate GetGetColorTypeHandler ()
		{
			if (cb_getColorType == null)
				cb_getColorType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetColorType);
			return cb_getColorType;
		}

		/// <summary>
		/// Same pattern as n_GetBitDepth: the borrowed reference is wrapped and the possibly
		/// overridden ColorType is read.
		/// </summary>
		static int n_GetColorType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ColorType;
		}
#pragma warning restore 0169

		public override int ColorType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMFileInfo']/method[@name='getColorType' and count(parameter)=0]"
			[Register ("getColorType", "()I", "GetGetColorTypeHandler")]
			get {
				if (id_getColorType == IntPtr.Zero)
					id_getColorType = JNIEnv.GetMethodID (class_ref, "getColorType", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getColorType);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getColorType", "()I"));
			}
		}

		/// <summary>
		/// Delegate and ID for getImageType, whose result is a Java object rather than a primitive,
		/// so both directions convert references.
		/// </summary>
		static Delegate cb_getImageType;
		static IntPtr id_getImageType;
#pragma warning disable 0169
		static Delegate GetGetImageTypeHandler ()
		{
			if (cb_getImageType == null)
				cb_getImageType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageType);
			return cb_getImageType;
		}

		static IntPtr n_GetImageType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a local reference to the Java object behind
			// the returned ImageFormat, as the return type in the signature requires.
			return JNIEnv.ToLocalJniHandle (__this.ImageType);
		}
#pragma warning restore 0169

		public override global::Org.Apache.Sanselan.ImageFormat ImageType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMFileInfo']/method[@name='getImageType' and count(parameter)=0]"
			[Register ("getImageType", "()Lorg/apache/sanselan/ImageFormat;", "GetGetImageTypeHandler")]
			get {
				if (id_getImageType == IntPtr.Zero)
					id_getImageType = JNIEnv.GetMethodID (class_ref, "getImageType", "()Lorg/apache/sanselan/ImageFormat;");
				// TransferLocalRef lets the resulting wrapper take over and release the local
				// reference the call returns.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (JNIEnv.CallObjectMethod  (Handle, id_getImageType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageType", "()Lorg/apache/sanselan/ImageFormat;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getImageTypeDescription;
		static IntPtr id_getImageTypeDescription;
#pragma warning disable 0169
		static Delegate GetGetImageTypeDescriptionHandler ()
		{
			if (cb_getImageTypeDescription == null)
				cb_getImageTypeDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageTypeDescription);
			return cb_getImageTypeDescription;
		}

		static IntPtr n_GetImageTypeDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the managed value, since a .NET string cannot
			// cross JNI as it is.
			return JNIEnv.NewString (__this.ImageTypeDescription);
		}
#pragma warning restore 0169

		public override string ImageTypeDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMFileInfo']/method[@name='getImageTypeDescription' and count(parameter)=0]"
			[Register ("getImageTypeDescription", "()Ljava/lang/String;", "GetGetImageTypeDescriptionHandler")]
			get {
				if (id_getImageTypeDescription == IntPtr.Zero)
					id_getImageTypeDescription = JNIEnv.GetMethodID (class_ref, "getImageTypeDescription", "()Ljava/lang/String;");
				// GetString copies the returned Java string into a .NET string, and
				// TransferLocalRef frees the local reference afterwards.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getImageTypeDescription), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageTypeDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMIMEType;
		static IntPtr id_getMIMEType;
#pragma warning disable 0169
		static Delegate GetGetMIMETypeHandler ()
		{
			if (cb_getMIMEType == null)
				cb_getMIMEType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMIMEType);
			return cb_getMIMEType;
		}

		static IntPtr n_GetMIMEType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As with the description, the managed MIME string is turned into a new Java string
			// before it goes back to Java.
			return JNIEnv.NewString (__this.MIMEType);
		}
#pragma warning restore 0169

		public override string MIMEType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMFileInfo']/method[@name='getMIMEType' and count(parameter)=0]"
			[Register ("getMIMEType", "()Ljava/lang/String;", "GetGetMIMETypeHandler")]
			get {
				if (id_getMIMEType == IntPtr.Zero)
					id_getMIMEType = JNIEnv.GetMethodID (class_ref, "getMIMEType", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMIMEType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMIMEType", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNumComponents;
		static IntPtr id_getNumComponents;
#pragma warning disable 0169
		static Delegate GetGetNumComponentsHandler ()
		{
			if (cb_getNumComponents == null)
				cb_getNumComponents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetNumComponents);
			return cb_getNumComponents;
		}

		static int n_GetNumComponents (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The component count comes from the managed property, so a subclass override is what
			// Java sees.
			return __this.NumComponents;
		}
#pragma warning restore 0169

		public override int NumComponents {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMFileInfo']/method[@name='getNumComponents' and count(parameter)=0]"
			[Register ("getNumComponents", "()I", "GetGetNumComponentsHandler")]
			get {
				if (id_getNumComponents == IntPtr.Zero)
					id_getNumComponents = JNIEnv.GetMethodID (class_ref, "getNumComponents", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getNumComponents);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNumComponents", "()I"));
			}
		}

		/// <summary>
		/// Delegate and ID for getRGB, the only member here with an argument, so a stream is
		/// marshalled in each direction.
		/// </summary>
		static Delegate cb_getRGB_Ljava_io_InputStream_;
		static IntPtr id_getRGB_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetGetRGB_Ljava_io_InputStream_Handler ()
		{
			if (cb_getRGB_Ljava_io_InputStream_ == null)
				cb_getRGB_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetRGB_Ljava_io_InputStream_);
			return cb_getRGB_Ljava_io_InputStream_;
		}

		static int n_GetRGB_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PBMFileInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java InputStream as a System.IO.Stream without taking over the caller's
			// reference.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetRGB (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PBMFileInfo']/method[@name='getRGB' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("getRGB", "(Ljava/io/InputStream;)I", "GetGetRGB_Ljava_io_InputStream_Handler")]
		public override int GetRGB (global::System.IO.Stream p0)
		{
			if (id_getRGB_Ljava_io_InputStream_ == IntPtr.Zero)
				id_getRGB_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "getRGB", "(Ljava/io/InputStream;)I");
			// Presents the .NET stream to Java as an InputStream local reference that must stay
			// valid until the call returns.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getRGB_Ljava_io_InputStream_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRGB", "(Ljava/io/InputStream;)I"), new JValue (native_p0));
			// Frees the local reference made above. JNI allows a limited number of local
			// references per frame, so each one made here is released once the call is done.
			JNIEnv.DeleteLocalRef (native_p0);
			int __rsval = __ret;
			// Keeps p0 reachable until after the Java call, so the collector cannot reclaim the
			// stream while Java may still read it through the adapter.
			global::System.GC.KeepAlive (p0);
			return __rsval;
		}
	}
}
