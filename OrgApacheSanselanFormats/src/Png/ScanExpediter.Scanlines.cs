/*
 * Exposes the Java ScanExpediter class to managed code through JNI by reading and writing its
 * protected fields and forwarding calls to its methods. Field and method IDs are looked up on
 * first use and kept in static fields shared by every instance. Each overridable method has two
 * halves: a managed wrapper that calls into Java, and a static n_ callback that Java calls when a
 * managed subclass overrides the method. The ThresholdType check decides whether a wrapper
 * dispatches virtually or calls the Java base body directly. ScanExpediterInvoker gives the
 * abstract class a concrete form whose Drive forwards to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Png {

	public abstract partial class ScanExpediter {

		/// <summary>
		/// Cached JNI field ID for the Java int field height; IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr height_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("height")]
		protected int Height {
			get {
				// The lookup runs only on first access; later calls reuse the cached ID.
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				// Reads the Java field on every access with no managed copy, so the value always
				// matches the Java object's current state.
				return JNIEnv.GetIntField (Handle, height_jfieldId);
			}
			set {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				JNIEnv.SetField (Handle, height_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for the Java InputStream field is, found with the descriptor
		/// Ljava/io/InputStream;.
		/// </summary>
		static IntPtr is_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("is")]
		protected global::System.IO.Stream Is {
			get {
				if (is_jfieldId == IntPtr.Zero)
					is_jfieldId = JNIEnv.GetFieldID (class_ref, "is", "Ljava/io/InputStream;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, is_jfieldId);
				// TransferLocalRef hands the local reference from GetObjectField to the returned
				// wrapper, so this getter does not delete it.
				return global::Android.Runtime.InputStreamInvoker.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (is_jfieldId == IntPtr.Zero)
					is_jfieldId = JNIEnv.GetFieldID (class_ref, "is", "Ljava/io/InputStream;");
				// The adapter turns the managed Stream into a Java InputStream reference; after
				// SetField the Java field holds its own reference, so the local one is deleted to
				// keep the JNI local reference table from filling up.
				IntPtr native_value = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, is_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr pngChunkPLTE_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("pngChunkPLTE")]
		protected global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkPLTE PngChunkPLTE {
			get {
				if (pngChunkPLTE_jfieldId == IntPtr.Zero)
					pngChunkPLTE_jfieldId = JNIEnv.GetFieldID (class_ref, "pngChunkPLTE", "Lorg/apache/sanselan/formats/png/chunks/PNGChunkPLTE;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, pngChunkPLTE_jfieldId);
				// The wrapper takes ownership of the returned local reference, as in the other
				// object-field getters.
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkPLTE> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (pngChunkPLTE_jfieldId == IntPtr.Zero)
					pngChunkPLTE_jfieldId = JNIEnv.GetFieldID (class_ref, "pngChunkPLTE", "Lorg/apache/sanselan/formats/png/chunks/PNGChunkPLTE;");
				// Converted to a local reference only long enough to store it in the field, then
				// released.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, pngChunkPLTE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr transparencyFilter_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("transparencyFilter")]
		protected global::Org.Apache.Sanselan.Formats.Transparencyfilters.TransparencyFilter TransparencyFilter {
			get {
				if (transparencyFilter_jfieldId == IntPtr.Zero)
					transparencyFilter_jfieldId = JNIEnv.GetFieldID (class_ref, "transparencyFilter", "Lorg/apache/sanselan/formats/transparencyfilters/TransparencyFilter;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, transparencyFilter_jfieldId);
				// A null field comes back as a zero handle, which GetObject turns into a null
				// result.
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Transparencyfilters.TransparencyFilter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (transparencyFilter_jfieldId == IntPtr.Zero)
					transparencyFilter_jfieldId = JNIEnv.GetFieldID (class_ref, "transparencyFilter", "Lorg/apache/sanselan/formats/transparencyfilters/TransparencyFilter;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, transparencyFilter_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr width_jfieldId;

		[global::Android.Runtime.RegisterAttribute ("width")]
		protected int Width {
			get {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				return JNIEnv.GetIntField (Handle, width_jfieldId);
			}
			set {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				JNIEnv.SetField (Handle, width_jfieldId, value);
			}
		}
		
		/// <summary>
		/// Holds the Java class reference once FindClass has stored it here; every field and method
		/// lookup in this class goes through class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the handle by ref lets FindClass store its result in java_class_handle
				// for later calls.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/png/ScanExpediter", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together let each virtual wrapper tell whether the
		/// instance is a plain binding or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ScanExpediter); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected ScanExpediter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The marshaling delegate is built once and reused for every Java call into Drive.
		/// </summary>
		static Delegate cb_drive;
		static Delegate GetDriveHandler ()
		{
			if (cb_drive == null)
				cb_drive = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Drive);
			return cb_drive;
		}

		/// <summary>
		/// Called from Java; native__this is owned by the JNI caller, so it is wrapped with
		/// DoNotTransfer and not released here.
		/// </summary>
		static void n_Drive (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Png.ScanExpediter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.ScanExpediter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Drive ();
		}

		/// <summary>
		/// The handler name in Register links the Java drive method to GetDriveHandler, so a
		/// managed override is reached from Java through n_Drive.
		/// </summary>
		[Register ("drive", "()V", "GetDriveHandler")]
		public abstract void Drive ();

		static Delegate cb_getBitsToBytesRoundingUp_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by the connector name in the Register attribute below rather than called anywhere
		/// in this code.
		/// </summary>
		static Delegate GetGetBitsToBytesRoundingUp_IHandler ()
		{
			if (cb_getBitsToBytesRoundingUp_I == null)
				cb_getBitsToBytesRoundingUp_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetBitsToBytesRoundingUp_I);
			return cb_getBitsToBytesRoundingUp_I;
		}

		static int n_GetBitsToBytesRoundingUp_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Sanselan.Formats.Png.ScanExpediter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.ScanExpediter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java int argument p0 arrives by value and is passed on unchanged to the managed
			// method, which may be an override.
			return __this.GetBitsToBytesRoundingUp (p0);
		}
#pragma warning restore 0169
		static IntPtr id_getBitsToBytesRoundingUp_I;
		[Register ("getBitsToBytesRoundingUp", "(I)I", "GetGetBitsToBytesRoundingUp_IHandler")]
		protected virtual int GetBitsToBytesRoundingUp (int p0)
		{
			if (id_getBitsToBytesRoundingUp_I == IntPtr.Zero)
				id_getBitsToBytesRoundingUp_I = JNIEnv.GetMethodID (class_ref, "getBitsToBytesRoundingUp", "(I)I");
			// If GetType() is exactly ThresholdType the Java method is called virtually; for a
			// managed subclass such as a MyExpediter type the check fails and the Java base body
			// runs nonvirtually, so the call cannot loop back into the managed override through
			// n_GetBitsToBytesRoundingUp_I.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getBitsToBytesRoundingUp_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, 
					JNIEnv.GetMethodID (ThresholdClass, "getBitsToBytesRoundingUp", "(I)I"), new JValue (p0));
		}

		static Delegate cb_getNextScanline_Ljava_io_InputStream_IarrayBI;
#pragma warning disable 0169
		static Delegate GetGetNextScanline_Ljava_io_InputStream_IarrayBIHandler ()
		{
			if (cb_getNextScanline_Ljava_io_InputStream_IarrayBI == null)
				cb_getNextScanline_Ljava_io_InputStream_IarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, int, IntPtr>) n_GetNextScanline_Ljava_io_InputStream_IarrayBI);
			return cb_getNextScanline_Ljava_io_InputStream_IarrayBI;
		}

		static IntPtr n_GetNextScanline_Ljava_io_InputStream_IarrayBI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2, int p3)
		{
			// The stream and array are wrapped without taking ownership because the Java caller
			// still owns those references.
			global::Org.Apache.Sanselan.Formats.Png.ScanExpediter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.ScanExpediter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result is copied into a new Java byte array, whose handle becomes the
			// return value seen by Java.
			IntPtr __ret = JNIEnv.NewArray (__this.GetNextScanline (p0, p1, p2, p3));
			// Copies the managed p2 back into the Java array so that changes made by the override
			// are visible to the Java caller; a null p2 skips the copy.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169
		static IntPtr id_getNextScanline_Ljava_io_InputStream_IarrayBI;
		[Register ("getNextScanline", "(Ljava/io/InputStream;I[BI)[B", "GetGetNextScanline_Ljava_io_InputStream_IarrayBIHandler")]
		protected virtual unsafe byte[] GetNextScanline (global::System.IO.Stream p0, int p1, byte[] p2, int p3)
		{
			if (id_getNextScanline_Ljava_io_InputStream_IarrayBI == IntPtr.Zero)
				id_getNextScanline_Ljava_io_InputStream_IarrayBI = JNIEnv.GetMethodID (class_ref, "getNextScanline", "(Ljava/io/InputStream;I[BI)[B");
			// The stream becomes a local InputStream reference and p2 is copied into a new Java
			// array before the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);IntPtr native_p2 = JNIEnv.NewArray (p2);
			byte[] __ret;
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getNextScanline_Ljava_io_InputStream_IarrayBI, new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, 
					JNIEnv.GetMethodID (ThresholdClass, "getNextScanline", "(Ljava/io/InputStream;I[BI)[B"), new JValue (native_p0), new JValue (p1), new JValue (native_p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The stream reference is no longer needed once the call has returned, whichever
			// branch ran.
			JNIEnv.DeleteLocalRef (native_p0);
			// The Java side may have written into the array, so its contents are copied back into
			// p2 before the local reference is freed; with a null p2 neither step runs.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			return __ret;
		}

		static IntPtr id_getPixelARGB_IIII;
		/// <summary>
		/// The empty handler name in Register means Java calls to getPixelARGB are never routed to
		/// managed code.
		/// </summary>
		[Register ("getPixelARGB", "(IIII)I", "")]
		unsafe protected int GetPixelARGB (int p0, int p1, int p2, int p3)
		{
			if (id_getPixelARGB_IIII == IntPtr.Zero)
				id_getPixelARGB_IIII = JNIEnv.GetMethodID (class_ref, "getPixelARGB", "(IIII)I");
			// Not virtual in C#, so there is no ThresholdType check; the call always dispatches
			// virtually in Java.
			return JNIEnv.CallIntMethod (Handle, id_getPixelARGB_IIII, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}

		static IntPtr id_getPixelRGB_III;
		[Register ("getPixelRGB", "(III)I", "")]
		unsafe protected int GetPixelRGB (int p0, int p1, int p2)
		{
			if (id_getPixelRGB_III == IntPtr.Zero)
				id_getPixelRGB_III = JNIEnv.GetMethodID (class_ref, "getPixelRGB", "(III)I");
			// Same shape as GetPixelARGB with one fewer int argument.
			return JNIEnv.CallIntMethod (Handle, id_getPixelRGB_III, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		static Delegate cb_getRGB_Lorg_apache_sanselan_formats_png_BitParser_I;
#pragma warning disable 0169
		static Delegate GetGetRGB_Lorg_apache_sanselan_formats_png_BitParser_IHandler ()
		{
			if (cb_getRGB_Lorg_apache_sanselan_formats_png_BitParser_I == null)
				cb_getRGB_Lorg_apache_sanselan_formats_png_BitParser_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int>) n_GetRGB_Lorg_apache_sanselan_formats_png_BitParser_I);
			return cb_getRGB_Lorg_apache_sanselan_formats_png_BitParser_I;
		}

		static int n_GetRGB_Lorg_apache_sanselan_formats_png_BitParser_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Apache.Sanselan.Formats.Png.ScanExpediter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.ScanExpediter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The BitParser argument is wrapped without ownership; Java still owns the reference.
			global::Org.Apache.Sanselan.Formats.Png.BitParser p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.BitParser> (native_p0, JniHandleOwnership.DoNotTransfer);

			int __ret = __this.GetRGB (p0, p1);
			return __ret;
		}
#pragma warning restore 0169
		static IntPtr id_getRGB_Lorg_apache_sanselan_formats_png_BitParser_I;
		[Register ("getRGB", "(Lorg/apache/sanselan/formats/png/BitParser;I)I", "GetGetRGB_Lorg_apache_sanselan_formats_png_BitParser_IHandler")]
		protected virtual unsafe int GetRGB (global::Org.Apache.Sanselan.Formats.Png.BitParser p0, int p1)
		{
			if (id_getRGB_Lorg_apache_sanselan_formats_png_BitParser_I == IntPtr.Zero)
				id_getRGB_Lorg_apache_sanselan_formats_png_BitParser_I = JNIEnv.GetMethodID (class_ref, "getRGB", "(Lorg/apache/sanselan/formats/png/BitParser;I)I");
			// Same virtual or nonvirtual choice as GetBitsToBytesRoundingUp.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getRGB_Lorg_apache_sanselan_formats_png_BitParser_I, new JValue (p0), new JValue (p1));
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, 
					JNIEnv.GetMethodID (ThresholdClass, "getRGB", "(Lorg/apache/sanselan/formats/png/BitParser;I)I"), new JValue (p0), new JValue (p1));
		}

		static Delegate cb_getScanlineFilter_II;
#pragma warning disable 0169
		static Delegate GetGetScanlineFilter_IIHandler ()
		{
			if (cb_getScanlineFilter_II == null)
				cb_getScanlineFilter_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetScanlineFilter_II);
			return cb_getScanlineFilter_II;
		}

		static IntPtr n_GetScanlineFilter_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Apache.Sanselan.Formats.Png.ScanExpediter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.ScanExpediter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed ScanlineFilter result is turned into a local reference that is returned
			// to Java.
			return JNIEnv.ToLocalJniHandle (__this.GetScanlineFilter (p0, p1));
		}
#pragma warning restore 0169
		static IntPtr id_getScanlineFilter_II;
		[Register ("getScanlineFilter", "(II)Lorg/apache/sanselan/formats/png/scanlinefilters/ScanlineFilter;", "GetGetScanlineFilter_IIHandler")]
		protected virtual unsafe global::Org.Apache.Sanselan.Formats.Png.Scanlinefilters.ScanlineFilter GetScanlineFilter (int p0, int p1)
		{
			if (id_getScanlineFilter_II == IntPtr.Zero)
				id_getScanlineFilter_II = JNIEnv.GetMethodID (class_ref, "getScanlineFilter", "(II)Lorg/apache/sanselan/formats/png/scanlinefilters/ScanlineFilter;");
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.Scanlinefilters.ScanlineFilter> (JNIEnv.CallObjectMethod  (Handle, id_getScanlineFilter_II, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			else
				return Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.Scanlinefilters.ScanlineFilter> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, 
					JNIEnv.GetMethodID (ThresholdClass, "getScanlineFilter", "(II)Lorg/apache/sanselan/formats/png/scanlinefilters/ScanlineFilter;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_unfilterScanline_IarrayBarrayBI;
#pragma warning disable 0169
		static Delegate GetUnfilterScanline_IarrayBarrayBIHandler ()
		{
			if (cb_unfilterScanline_IarrayBarrayBI == null)
				cb_unfilterScanline_IarrayBarrayBI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, int, IntPtr>) n_UnfilterScanline_IarrayBarrayBI);
			return cb_unfilterScanline_IarrayBarrayBI;
		}

		/// <summary>
		/// Both Java arrays are wrapped as managed copies, the override runs, and then each copy is
		/// written back to its Java array.
		/// </summary>
		static IntPtr n_UnfilterScanline_IarrayBarrayBI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			global::Org.Apache.Sanselan.Formats.Png.ScanExpediter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.ScanExpediter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.UnfilterScanline (p0, p1, p2, p3));
			// Each array is copied back on its own, so a null p1 does not block copying p2.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169
		static IntPtr id_unfilterScanline_IarrayBarrayBI;
		[Register ("unfilterScanline", "(I[B[BI)[B", "GetUnfilterScanline_IarrayBarrayBIHandler")]
		protected virtual unsafe byte[] UnfilterScanline (int p0, byte[] p1, byte[] p2, int p3)
		{
			if (id_unfilterScanline_IarrayBarrayBI == IntPtr.Zero)
				id_unfilterScanline_IarrayBarrayBI = JNIEnv.GetMethodID (class_ref, "unfilterScanline", "(I[B[BI)[B");
			// Both managed arrays are copied into new Java arrays before the call; a null array is
			// passed on as is.
			IntPtr native_p1 = JNIEnv.NewArray (p1);IntPtr native_p2 = JNIEnv.NewArray (p2);
			byte[] __ret;
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_unfilterScanline_IarrayBarrayBI, new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, 
					JNIEnv.GetMethodID (ThresholdClass, "unfilterScanline", "(I[B[BI)[B"), new JValue (p0), new JValue (native_p1), new JValue (native_p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Copies Java's changes back into p1 and then frees its local reference; the same
			// happens for p2 below.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			return __ret;
		}

	}

	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/ScanExpediter", DoNotGenerateAcw=true)]
	internal partial class ScanExpediterInvoker : ScanExpediter {

		/// <summary>
		/// Wraps a Java ScanExpediter whose managed type is only known as the abstract base, so an
		/// instance can exist without a managed subclass.
		/// </summary>
		public ScanExpediterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		protected override global::System.Type ThresholdType {
			// Matching its own type makes the GetType() == ThresholdType check succeed, so
			// inherited wrappers call Java virtually and reach the Java subclass's code.
			get { return typeof (ScanExpediterInvoker); }
		}

		static IntPtr id_drive;
		[Register ("drive", "()V", "GetDriveHandler")]
		public override unsafe void Drive ()
		{
			// The method ID is cached in its own static field on first call.
			if (id_drive == IntPtr.Zero)
				id_drive = JNIEnv.GetMethodID (class_ref, "drive", "()V");
			// Forwards Drive to the Java object's drive method, giving the abstract member a
			// concrete body for wrapped Java objects.
			JNIEnv.CallVoidMethod (Handle, id_drive);
		}
	}
}
