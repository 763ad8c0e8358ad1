/*
 * Wraps a Java TiffOutputSet object so C# code can call its methods and read or write its int
 * field through JNI. Each member looks up a JNI field or method ID on first use and caches it in a
 * static IntPtr. It then calls through Handle, the reference to the Java peer object. The
 * class_ref property resolves and caches the Java class that every ID lookup needs. Returned Java
 * objects arrive as local references, and TransferLocalRef hands them to the new wrapper. Wrapper
 * arguments are held with GC.KeepAlive until the Java call returns, and a constructor must set
 * Handle before any other member is used.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	public sealed partial class TiffOutputSet : global::Java.Lang.Object {


		/// <summary>
		/// Cached JNI field ID for the Java int field byteOrder. It stays zero until the first get
		/// or set, and both accessors and all instances share it, because a field ID belongs to the
		/// class rather than to one object.
		/// </summary>
		static IntPtr byteOrder_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("byteOrder")]
		public int ByteOrder {
			get {
				// Looks the ID up only once. "I" is the JNI type signature for int, and it must
				// match the Java field's type or the lookup fails.
				if (byteOrder_jfieldId == IntPtr.Zero)
					byteOrder_jfieldId = JNIEnv.GetFieldID (class_ref, "byteOrder", "I");
				// Reads the field straight from this object's Java peer, so Handle must already be
				// set by a constructor.
				return JNIEnv.GetIntField (Handle, byteOrder_jfieldId);
			}
			set {
				if (byteOrder_jfieldId == IntPtr.Zero)
					byteOrder_jfieldId = JNIEnv.GetFieldID (class_ref, "byteOrder", "I");
				// Writes the value into the Java field with no check or conversion here. Every
				// int, including negative ones, reaches Java unchanged.
				JNIEnv.SetField (Handle, byteOrder_jfieldId, value);
			}
		}

		/// <summary>
		/// Backing store for the Java class reference. FindClass takes it by ref so the first
		/// lookup fills it and later calls reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// JNI class names use slashes in place of dots. Every GetFieldID and GetMethodID
				// call in this class resolves against this reference.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/write/TiffOutputSet", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class and the matching managed type of this wrapper to the
		/// Java.Lang.Object base class. Both must name TiffOutputSet for the binding to stay
		/// consistent.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TiffOutputSet); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. The transfer
		/// value decides whether this wrapper takes ownership of that reference.
		/// </summary>
		internal TiffOutputSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor that takes one int; "(I)V" means int in, void out.
		/// </summary>
		static IntPtr id_ctor_I;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(I)V", "")]
		public unsafe TiffOutputSet (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally still zero here.
			// If a peer is already attached, returning avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass creates its instance through its own runtime type and the signature
			// string. It skips the cached ID, because that ID was resolved against TiffOutputSet's
			// class alone.
			if (GetType () != typeof (TiffOutputSet)) {
				// StartCreateInstance allocates the Java object, and SetHandle must store it
				// before FinishCreateInstance runs the constructor on that Handle. Reversing the
				// two steps would leave FinishCreateInstance with no object.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (p0));
				return;
			}

			if (id_ctor_I == IntPtr.Zero)
				id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
			// Same two-step creation as the subclass path, but it reuses the cached constructor
			// ID, so the lookup happens once per process.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (p0));
		}

		/// <summary>
		/// Cached ID of the no-argument Java constructor. The constructor follows the same
		/// already-attached check, subclass branch and two-step creation as the int overload.
		/// </summary>
		static IntPtr id_ctor;
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe TiffOutputSet () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (TiffOutputSet)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Each read makes a new Java call and returns a fresh JavaList wrapper around the List the
		/// Java method returns. The wrapper owns that local reference.
		/// </summary>
		public global::System.Collections.IList Directories {
			[global::Android.Runtime.RegisterAttribute ("getDirectories", "()Ljava/util/List;", "GetGetDirectoriesHandler")]
			get {
				if (id_getDirectories == IntPtr.Zero)
					id_getDirectories = JNIEnv.GetMethodID (class_ref, "getDirectories", "()Ljava/util/List;");
				return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDirectories), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The static field is declared after the property that uses it. This still works because
		/// static IntPtr fields start at zero whatever their order.
		/// </summary>
		static IntPtr id_getDirectories;

		/// <summary>
		/// Each read forwards to the Java getter getExifDirectory, and GetObject turns the returned
		/// reference into a TiffOutputDirectory wrapper.
		/// </summary>
		public global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory ExifDirectory {
			[global::Android.Runtime.RegisterAttribute ("getExifDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetExifDirectoryHandler")]
			get {
				if (id_getExifDirectory == IntPtr.Zero)
					id_getExifDirectory = JNIEnv.GetMethodID (class_ref, "getExifDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (JNIEnv.CallObjectMethod  (Handle, id_getExifDirectory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getExifDirectory;

		/// <summary>
		/// Same pattern as ExifDirectory, forwarding to getGPSDirectory with its own cached method
		/// ID.
		/// </summary>
		public global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory GPSDirectory {
			[global::Android.Runtime.RegisterAttribute ("getGPSDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetGPSDirectoryHandler")]
			get {
				if (id_getGPSDirectory == IntPtr.Zero)
					id_getGPSDirectory = JNIEnv.GetMethodID (class_ref, "getGPSDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (JNIEnv.CallObjectMethod  (Handle, id_getGPSDirectory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getGPSDirectory;

		/// <summary>
		/// Same pattern, forwarding to getInteroperabilityDirectory.
		/// </summary>
		public global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory InteroperabilityDirectory {
			[global::Android.Runtime.RegisterAttribute ("getInteroperabilityDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetInteroperabilityDirectoryHandler")]
			get {
				if (id_getInteroperabilityDirectory == IntPtr.Zero)
					id_getInteroperabilityDirectory = JNIEnv.GetMethodID (class_ref, "getInteroperabilityDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (JNIEnv.CallObjectMethod  (Handle, id_getInteroperabilityDirectory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getInteroperabilityDirectory;

		/// <summary>
		/// Because this is a property, anything that reads it makes the Java call
		/// getOrCreateExifDirectory, including a debugger watch or logging code.
		/// </summary>
		public global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory OrCreateExifDirectory {
			[global::Android.Runtime.RegisterAttribute ("getOrCreateExifDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetOrCreateExifDirectoryHandler")]
			get {
				if (id_getOrCreateExifDirectory == IntPtr.Zero)
					id_getOrCreateExifDirectory = JNIEnv.GetMethodID (class_ref, "getOrCreateExifDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (JNIEnv.CallObjectMethod  (Handle, id_getOrCreateExifDirectory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getOrCreateExifDirectory;

		/// <summary>
		/// Property form of getOrCreateGPSDirectory. Any read of the property runs the Java method.
		/// </summary>
		public global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory OrCreateGPSDirectory {
			[global::Android.Runtime.RegisterAttribute ("getOrCreateGPSDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetOrCreateGPSDirectoryHandler")]
			get {
				if (id_getOrCreateGPSDirectory == IntPtr.Zero)
					id_getOrCreateGPSDirectory = JNIEnv.GetMethodID (class_ref, "getOrCreateGPSDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (JNIEnv.CallObjectMethod  (Handle, id_getOrCreateGPSDirectory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getOrCreateGPSDirectory;

		/// <summary>
		/// Property form of getOrCreateRootDirectory. Any read of the property runs the Java
		/// method.
		/// </summary>
		public global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory OrCreateRootDirectory {
			[global::Android.Runtime.RegisterAttribute ("getOrCreateRootDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetOrCreateRootDirectoryHandler")]
			get {
				if (id_getOrCreateRootDirectory == IntPtr.Zero)
					id_getOrCreateRootDirectory = JNIEnv.GetMethodID (class_ref, "getOrCreateRootDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (JNIEnv.CallObjectMethod  (Handle, id_getOrCreateRootDirectory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getOrCreateRootDirectory;

		/// <summary>
		/// Forwards to getRootDirectory and wraps the result like the other directory getters.
		/// </summary>
		public global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory RootDirectory {
			[global::Android.Runtime.RegisterAttribute ("getRootDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "GetGetRootDirectoryHandler")]
			get {
				if (id_getRootDirectory == IntPtr.Zero)
					id_getRootDirectory = JNIEnv.GetMethodID (class_ref, "getRootDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;");
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (JNIEnv.CallObjectMethod  (Handle, id_getRootDirectory), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_getRootDirectory;

		/// <summary>
		/// The cache field name encodes the Java parameter type. This keeps it apart from IDs of
		/// other methods or overloads with different signatures.
		/// </summary>
		static IntPtr id_addDirectory_Lorg_apache_sanselan_formats_tiff_write_TiffOutputDirectory_;
		[global::Android.Runtime.RegisterAttribute ("addDirectory", "(Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;)V", "")]
		public unsafe void AddDirectory (global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory p0)
		{
			if (id_addDirectory_Lorg_apache_sanselan_formats_tiff_write_TiffOutputDirectory_ == IntPtr.Zero)
				id_addDirectory_Lorg_apache_sanselan_formats_tiff_write_TiffOutputDirectory_ = JNIEnv.GetMethodID (class_ref, "addDirectory", "(Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;)V");
			try {
				// The JValue carries only p0's handle, so nothing else keeps the managed wrapper
				// reachable during the call.
				JNIEnv.CallVoidMethod (Handle, id_addDirectory_Lorg_apache_sanselan_formats_tiff_write_TiffOutputDirectory_, new JValue (p0));
			} finally {
				// Keeps p0 alive until the Java call has returned. Otherwise the wrapper could be
				// collected and its Java reference released while JNI is still using it.
				GC.KeepAlive (p0);
			}
		}

		static IntPtr id_addExifDirectory;
		[global::Android.Runtime.RegisterAttribute ("addExifDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory AddExifDirectory ()
		{
			if (id_addExifDirectory == IntPtr.Zero)
				id_addExifDirectory = JNIEnv.GetMethodID (class_ref, "addExifDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (JNIEnv.CallObjectMethod  (Handle, id_addExifDirectory), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_addGPSDirectory;
		[global::Android.Runtime.RegisterAttribute ("addGPSDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory AddGPSDirectory ()
		{
			if (id_addGPSDirectory == IntPtr.Zero)
				id_addGPSDirectory = JNIEnv.GetMethodID (class_ref, "addGPSDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (JNIEnv.CallObjectMethod  (Handle, id_addGPSDirectory), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_addInteroperabilityDirectory;
		[global::Android.Runtime.RegisterAttribute ("addInteroperabilityDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory AddInteroperabilityDirectory ()
		{
			if (id_addInteroperabilityDirectory == IntPtr.Zero)
				id_addInteroperabilityDirectory = JNIEnv.GetMethodID (class_ref, "addInteroperabilityDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (JNIEnv.CallObjectMethod  (Handle, id_addInteroperabilityDirectory), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_addRootDirectory;
		[global::Android.Runtime.RegisterAttribute ("addRootDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory AddRootDirectory ()
		{
			if (id_addRootDirectory == IntPtr.Zero)
				id_addRootDirectory = JNIEnv.GetMethodID (class_ref, "addRootDirectory", "()Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (JNIEnv.CallObjectMethod  (Handle, id_addRootDirectory), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_dump;
		[global::Android.Runtime.RegisterAttribute ("dump", "()V", "")]
		public unsafe void Dump ()
		{
			if (id_dump == IntPtr.Zero)
				id_dump = JNIEnv.GetMethodID (class_ref, "dump", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_dump);
		}

		static IntPtr id_findDirectory_I;
		[global::Android.Runtime.RegisterAttribute ("findDirectory", "(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory FindDirectory (int p0)
		{
			if (id_findDirectory_I == IntPtr.Zero)
				id_findDirectory_I = JNIEnv.GetMethodID (class_ref, "findDirectory", "(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputDirectory;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputDirectory> (JNIEnv.CallObjectMethod  (Handle, id_findDirectory_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// FindField has two overloads, and JNI tells them apart only by signature. Each one
		/// therefore caches its own method ID, here the (I) form.
		/// </summary>
		static IntPtr id_findField_I;
		[global::Android.Runtime.RegisterAttribute ("findField", "(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField FindField (int p0)
		{
			if (id_findField_I == IntPtr.Zero)
				id_findField_I = JNIEnv.GetMethodID (class_ref, "findField", "(I)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;");
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (JNIEnv.CallObjectMethod  (Handle, id_findField_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
		[global::Android.Runtime.RegisterAttribute ("findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;", "")]
		public unsafe global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField FindField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0)
		{
			if (id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == IntPtr.Zero)
				id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNIEnv.GetMethodID (class_ref, "findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/write/TiffOutputField;");
			try {
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputField> (JNIEnv.CallObjectMethod  (Handle, id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the TagInfo wrapper reachable until the Java call ends, for the same
				// reason as in AddDirectory.
				GC.KeepAlive (p0);
			}
		}

		static IntPtr id_removeField_I;
		[global::Android.Runtime.RegisterAttribute ("removeField", "(I)V", "")]
		public unsafe void RemoveField (int p0)
		{
			if (id_removeField_I == IntPtr.Zero)
				id_removeField_I = JNIEnv.GetMethodID (class_ref, "removeField", "(I)V");
			JNIEnv.CallVoidMethod  (Handle, id_removeField_I, new JValue (p0));
		}

		static IntPtr id_removeField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
		[global::Android.Runtime.RegisterAttribute ("removeField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)V", "")]
		public unsafe void RemoveField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0)
		{
			if (id_removeField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == IntPtr.Zero)
				id_removeField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNIEnv.GetMethodID (class_ref, "removeField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_removeField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_, new JValue (p0));
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static IntPtr id_setGPSInDegrees_DD;
		[global::Android.Runtime.RegisterAttribute ("setGPSInDegrees", "(DD)V", "")]
		public unsafe void SetGPSInDegrees (double p0, double p1)
		{
			if (id_setGPSInDegrees_DD == IntPtr.Zero)
				id_setGPSInDegrees_DD = JNIEnv.GetMethodID (class_ref, "setGPSInDegrees", "(DD)V");
			JNIEnv.CallVoidMethod  (Handle, id_setGPSInDegrees_DD, new JValue (p0), new JValue (p1));
		}

		static IntPtr id_toString_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string ToString (string p0)
		{
			if (id_toString_Ljava_lang_String_ == IntPtr.Zero)
				id_toString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toString", "(Ljava/lang/String;)Ljava/lang/String;");
			// Turns the C# string into a Java string held as a local reference. That reference
			// must be freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// TransferLocalRef lets GetString release the returned Java string after copying it
			// into a C# string.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Frees the argument string's local reference. Keeping local references would use up
			// the JNI frame's limited supply when this is called in a loop.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}
}
