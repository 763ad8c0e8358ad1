/*
 * Gives managed code access to Java PNG chunk objects through JNI. PNGChunk reads and writes nine
 * Java fields of a chunk as properties and exposes a protected DataStream getter; PNGChunkgAMA
 * extends it with a Gamma getter. Field IDs, method IDs and class references are resolved on first
 * use and kept in static fields, separately for each class. Each constructor creates the Java
 * object from three ints and a byte array. Virtual members come with static callbacks, so Java
 * calls reach managed overrides.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Png.Chunks
{

	/// <summary>
	/// <para>A non abstract version of the PNGChunk class.</para>
	/// </summary>
	/// <java-name>
	/// org/apache/sanselan/formats/png/chunks/PNGChunk
	/// </java-name>
	[global::Android.Runtime.Register("org/apache/sanselan/formats/png/chunks/PNGChunk", DoNotGenerateAcw=true)]
	public class PNGChunk : global::Org.Apache.Sanselan.Common.BinaryFileParser {

		/// <summary>
		/// Field IDs start at zero. Each is looked up by name and JNI signature the first time its
		/// property is used, then reused for every later get or set.
		/// </summary>
		static IntPtr ancillary_jfieldId;
		static IntPtr bytes_jfieldId;
		static IntPtr chunkType_jfieldId;
		static IntPtr crc_jfieldId;
		static IntPtr isPrivate_jfieldId;
		static IntPtr length_jfieldId;
		static IntPtr propertyBits_jfieldId;
		static IntPtr reserved_jfieldId;
		static IntPtr safeToCopy_jfieldId;

		/// <summary>
		/// Reads and writes the Java boolean field directly on every access; nothing is cached on
		/// the managed side, so changes made by Java code show up at once.
		/// </summary>
		[global::Android.Runtime.Register("ancillary")]
		public bool Ancillary {
			get {
				if (ancillary_jfieldId == IntPtr.Zero)
					ancillary_jfieldId = JNIEnv.GetFieldID (class_ref, "ancillary", "Z");
				return JNIEnv.GetBooleanField (Handle, ancillary_jfieldId);
			}
			set {
				if (ancillary_jfieldId == IntPtr.Zero)
					ancillary_jfieldId = JNIEnv.GetFieldID (class_ref, "ancillary", "Z");
				JNIEnv.SetField (Handle, ancillary_jfieldId, value);
			}
		}
		/// <summary>
		/// Each read returns a new managed wrapper over the Java byte array; the wrapper takes
		/// ownership of the local reference, so it is not deleted here.
		/// </summary>
		[global::Android.Runtime.Register("bytes")]
		public global::System.Collections.Generic.IList<byte> Bytes {
			get {
				if (bytes_jfieldId == IntPtr.Zero)
					bytes_jfieldId = JNIEnv.GetFieldID (class_ref, "bytes", "[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, bytes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bytes_jfieldId == IntPtr.Zero)
					bytes_jfieldId = JNIEnv.GetFieldID (class_ref, "bytes", "[B");
				// The list is converted to a temporary Java array and stored in the field, then
				// the local reference is released; the field keeps its own reference to the array.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, bytes_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// chunkType and crc are Java int fields, read and written as 32-bit values without
		/// conversion.
		/// </summary>
		[global::Android.Runtime.Register("chunkType")]
		public int ChunkType {
			get {
				if (chunkType_jfieldId == IntPtr.Zero)
					chunkType_jfieldId = JNIEnv.GetFieldID (class_ref, "chunkType", "I");
				return JNIEnv.GetIntField (Handle, chunkType_jfieldId);
			}
			set {
				if (chunkType_jfieldId == IntPtr.Zero)
					chunkType_jfieldId = JNIEnv.GetFieldID (class_ref, "chunkType", "I");
				JNIEnv.SetField (Handle, chunkType_jfieldId, value);
			}
		}
		[global::Android.Runtime.Register("crc")]
		public int Crc {
			get {
				if (crc_jfieldId == IntPtr.Zero)
					crc_jfieldId = JNIEnv.GetFieldID (class_ref, "crc", "I");
				return JNIEnv.GetIntField (Handle, crc_jfieldId);
			}
			set {
				if (crc_jfieldId == IntPtr.Zero)
					crc_jfieldId = JNIEnv.GetFieldID (class_ref, "crc", "I");
				JNIEnv.SetField (Handle, crc_jfieldId, value);
			}
		}
		[global::Android.Runtime.Register("isPrivate")]
		public bool IsPrivate {
			get {
				if (isPrivate_jfieldId == IntPtr.Zero)
					isPrivate_jfieldId = JNIEnv.GetFieldID (class_ref, "isPrivate", "Z");
				return JNIEnv.GetBooleanField (Handle, isPrivate_jfieldId);
			}
			set {
				if (isPrivate_jfieldId == IntPtr.Zero)
					isPrivate_jfieldId = JNIEnv.GetFieldID (class_ref, "isPrivate", "Z");
				JNIEnv.SetField (Handle, isPrivate_jfieldId, value);
			}
		}
		[global::Android.Runtime.Register("length")]
		public int Length {
			get {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
				return JNIEnv.GetIntField (Handle, length_jfieldId);
			}
			set {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
				JNIEnv.SetField (Handle, length_jfieldId, value);
			}
		}
		/// <summary>
		/// Same pattern as Bytes, but over a Java boolean array.
		/// </summary>
		[global::Android.Runtime.Register("propertyBits")]
		public global::System.Collections.Generic.IList<bool> PropertyBits {
			get {
				if (propertyBits_jfieldId == IntPtr.Zero)
					propertyBits_jfieldId = JNIEnv.GetFieldID (class_ref, "propertyBits", "[Z");
				return global::Android.Runtime.JavaArray<bool>.FromJniHandle (JNIEnv.GetObjectField (Handle, propertyBits_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (propertyBits_jfieldId == IntPtr.Zero)
					propertyBits_jfieldId = JNIEnv.GetFieldID (class_ref, "propertyBits", "[Z");
				IntPtr native_value = global::Android.Runtime.JavaArray<bool>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, propertyBits_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[global::Android.Runtime.Register("reserved")]
		public bool Reserved {
			get {
				if (reserved_jfieldId == IntPtr.Zero)
					reserved_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved", "Z");
				return JNIEnv.GetBooleanField (Handle, reserved_jfieldId);
			}
			set {
				if (reserved_jfieldId == IntPtr.Zero)
					reserved_jfieldId = JNIEnv.GetFieldID (class_ref, "reserved", "Z");
				JNIEnv.SetField (Handle, reserved_jfieldId, value);
			}
		}
		[global::Android.Runtime.Register("safeToCopy")]
		public bool SafeToCopy {
			get {
				if (safeToCopy_jfieldId == IntPtr.Zero)
					safeToCopy_jfieldId = JNIEnv.GetFieldID (class_ref, "safeToCopy", "Z");
				return JNIEnv.GetBooleanField (Handle, safeToCopy_jfieldId);
			}
			set {
				if (safeToCopy_jfieldId == IntPtr.Zero)
					safeToCopy_jfieldId = JNIEnv.GetFieldID (class_ref, "safeToCopy", "Z");
				JNIEnv.SetField (Handle, safeToCopy_jfieldId, value);
			}
		}

		/// <summary>
		/// Declared with new so that PNGChunk keeps its own class cache instead of sharing the one
		/// in BinaryFileParser; the field and method IDs above are looked up against this class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref
		{
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/png/chunks/PNGChunk", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof (PNGChunk); }
		}

		/// <summary>
		/// Wraps an existing Java chunk handle; transfer decides whether this wrapper owns the
		/// reference.
		/// </summary>
		protected PNGChunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_IIIarrayB;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(III[B)V", "")]
		public PNGChunk (int p0, int p1, int p2, byte[] p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so a wrapper built around an
			// existing instance does not create another.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {

				// A managed subclass creates its Java object through its own type, so the Java
				// peer of the subclass is instantiated and the cached PNGChunk constructor ID is
				// not used for it.
				if (GetType () != typeof (PNGChunk)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(III[B)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(III[B)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
					return;
				}

				if (id_ctor_IIIarrayB == IntPtr.Zero)
					id_ctor_IIIarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(III[B)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIarrayB, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIarrayB, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
			} finally {
				// p3 is copied back from the Java array because the Java constructor may change
				// it; the copy and the deletion of the local reference happen only when p3 is not
				// null.
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
					global::System.GC.KeepAlive (p3);
				}
			}
		}

		static Delegate cb_getDataStream;
		static IntPtr id_getDataStream;
		/// <summary>
		/// The callback delegate is created once and reused; the Register attribute on DataStream
		/// names this method so the runtime can find it.
		/// </summary>
		static Delegate GetGetDataStreamHandler ()
		{
			if (cb_getDataStream == null)
				cb_getDataStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataStream);
			return cb_getDataStream;
		}

		/// <summary>
		/// Runs when Java invokes getDataStream on a managed subclass; the managed result is
		/// converted into a local JNI reference to return.
		/// </summary>
		static IntPtr n_GetDataStream (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunk __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DataStream);
		}

		protected virtual global::Java.IO.ByteArrayInputStream DataStream
		{
			[Register ("getDataStream", "()Ljava/io/ByteArrayInputStream;", "GetGetDataStreamHandler")]
			get {
				if (id_getDataStream == IntPtr.Zero)
					id_getDataStream = JNIEnv.GetMethodID (class_ref, "getDataStream", "()Ljava/io/ByteArrayInputStream;");
				// Exact PNGChunk instances use a virtual call. Subclasses call the PNGChunk Java
				// method non-virtually, which keeps a managed override that calls base from
				// looping back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.IO.ByteArrayInputStream> (JNIEnv.CallObjectMethod  (Handle, id_getDataStream), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.IO.ByteArrayInputStream> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataStream", "()Ljava/io/ByteArrayInputStream;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}

	/// <summary>
	/// <para>A representation of a PNG gAMA chunk, containing gamma correction information. Used when reading or writing a PNG file.</para>
	/// </summary>
	/// <java-name>
	/// org/apache/sanselan/formats/png/chunks/PNGChunkgAMA
	/// </java-name>
	[global::Android.Runtime.Register("org/apache/sanselan/formats/png/chunks/PNGChunkgAMA", DoNotGenerateAcw=true)]
	public class PNGChunkgAMA : global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunk {

		/// <summary>
		/// PNGChunkgAMA keeps its own class and constructor IDs, since a constructor ID resolved
		/// against PNGChunk would name the base constructor.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref
		{
			get {
				return JNIEnv.FindClass("org/apache/sanselan/formats/png/chunks/PNGChunkgAMA", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType
		{
			get { return typeof (PNGChunkgAMA); }
		}

		protected PNGChunkgAMA(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

		static IntPtr id_ctor_IIIarrayB;
		[global::Android.Runtime.RegisterAttribute(".ctor", "(III[B)V", "")]
		public PNGChunkgAMA(int p0, int p1, int p2, byte[] p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Follows the same steps as the PNGChunk constructor: skip if a handle exists, create
			// through the subclass type when derived, and copy the array back afterwards.
			IntPtr native_p3 = JNIEnv.NewArray(p3);
			try {

				if (GetType () != typeof (PNGChunkgAMA)) {
					SetHandle(JNIEnv.StartCreateInstance (GetType (), "(III[B)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(III[B)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
					return;
				}

				if (id_ctor_IIIarrayB == IntPtr.Zero)
					id_ctor_IIIarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(III[B)V");
				SetHandle(JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIarrayB, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIarrayB, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
			} finally {
				if (p3 != null) {
					JNIEnv.CopyArray(native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
					global::System.GC.KeepAlive (p3);
				}
			}
		}

		/// <summary>
		/// The gamma callback delegate and method ID are kept apart from PNGChunk's, and each is
		/// filled on first use.
		/// </summary>
		static Delegate cb_getGamma;
		static IntPtr id_getGamma;
		static Delegate GetGetGammaHandler ()
		{
			if (cb_getGamma == null)
				cb_getGamma = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double>) n_GetGamma);
			return cb_getGamma;
		}

		/// <summary>
		/// Callback for Java calls to getGamma; it finds the managed wrapper without taking
		/// ownership of the handle and returns its Gamma.
		/// </summary>
		static double n_GetGamma (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkgAMA __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunkgAMA> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Gamma;
		}
		/// <summary>
		/// <para>Retrieve the gamma correction value.</para>
		/// </summary>
		/// <returns>
		/// <para>the gamma correction value.</para>
		/// </returns>
		/// <java-name>
		/// getGamma
		/// </java-name>
		public virtual double Gamma
		{
			[Register ("getGamma", "()D", "GetGetGammaHandler")]
			get {
				if (id_getGamma == IntPtr.Zero)
					id_getGamma = JNIEnv.GetMethodID (class_ref, "getGamma", "()D");
				// Gamma is read from Java on every access; the value is not stored in managed
				// code.
				if (GetType () == ThresholdType)
					return JNIEnv.CallDoubleMethod  (Handle, id_getGamma);
				else
					return JNIEnv.CallNonvirtualDoubleMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getGamma", "()D"));
			}
		}

	}
}
