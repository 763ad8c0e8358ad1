/*
 * Exposes the Java class org/apache/sanselan/formats/jpeg/xmp/JpegXmpRewriter to C# by forwarding
 * calls over JNI to its removeXmpXml and updateXmpXml methods. The JPEG source can be a byte
 * array, a Java File, an input stream or a ByteSource, and the result goes to an output stream;
 * the update overloads also pass a string. Each managed overload converts its arguments to JNI
 * handles, calls the Java method through a cached method ID, then releases the local references it
 * created. Each overload is paired with an n_ handler and a Get…Handler connector, through which
 * Java can call into an override in a C# subclass. Method IDs and delegates are static fields
 * filled on first use and shared by every instance.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg.Xmp
{
    /// <summary>
    /// Binds this type to the named Java class; DoNotGenerateAcw means no Java wrapper class is
    /// produced for this type, because the Java class already exists.
    /// </summary>
    [Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/xmp/JpegXmpRewriter", DoNotGenerateAcw=true)]
    public class JpegXmpRewriter : global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter {
        /// <summary>
        /// Cached JNI class reference; "new" hides the base class's field of the same name, so this
        /// class and its base keep separate class handles.
        /// </summary>
        internal static new IntPtr java_class_handle;
        internal static new IntPtr class_ref {
            get {
                // FindClass only looks the class up while the cached handle is zero and writes the
                // result back through ref, so later reads reuse the same handle.
                return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/xmp/JpegXmpRewriter", ref java_class_handle);
            }
        }

        /// <summary>
        /// The Java class whose own implementations are called when the instance is a managed
        /// subclass; see the dispatch checks in each method.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Compared with GetType() in every method to tell an instance of exactly this type from
        /// one of a C# subclass.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (JpegXmpRewriter); }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one; transfer says whether this
        /// wrapper takes over the given reference or leaves it to the caller.
        /// </summary>
        protected JpegXmpRewriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Method ID of the no-argument Java constructor, looked up on the first construction of an
        /// exact JpegXmpRewriter.
        /// </summary>
        static IntPtr id_ctor;
        [Register (".ctor", "()V", "")]
        public unsafe JpegXmpRewriter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already set when Java created the object first and the runtime is building
            // its managed peer; returning here avoids creating a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a C# subclass the Java object is created from GetType(), so it belongs to
                // the subclass's own Java class, and Java calls to overridden methods reach the C#
                // overrides instead of this class's Java code.
                if (GetType () != typeof (JpegXmpRewriter)) {
                    SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                    // The handle is bound by SetHandle before FinishCreateInstance runs the
                    // constructor, so the Java object already has its managed peer at that point.
                    JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }
                // The constructor's method ID is looked up once and then reused for every later
                // instance of the exact type.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // Allocation and constructor call are separate steps here too; the local reference
                // returned is handed to this wrapper with TransferLocalRef.
                SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }


        /// <summary>
        /// Cached delegate for the Java-to-managed path of the byte-array removeXmpXml overload.
        /// </summary>
        static Delegate cb_removeXmpXml_arrayBLjava_io_OutputStream_;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in the Register attribute below; the runtime calls it when registering
        /// native methods for a Java class that overrides removeXmpXml, and it builds the delegate
        /// only once.
        /// </summary>
        static Delegate GetRemoveXmpXml_arrayBLjava_io_OutputStream_Handler ()
        {
            if (cb_removeXmpXml_arrayBLjava_io_OutputStream_ == null)
                cb_removeXmpXml_arrayBLjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveXmpXml_arrayBLjava_io_OutputStream_);
            return cb_removeXmpXml_arrayBLjava_io_OutputStream_;
        }

        /// <summary>
        /// Entry point when Java calls removeXmpXml on a Java object backed by a C# subclass: it
        /// finds the managed peer and converts each handle with DoNotTransfer, because those local
        /// references still belong to the JNI caller, then calls the virtual method so the override
        /// runs.
        /// </summary>
        static void n_RemoveXmpXml_arrayBLjava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java byte array into a new managed array, so later changes to p0
            // do not reach Java by themselves.
            byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
            global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.RemoveXmpXml (p0, p1);
            // Writes any changes the managed override made to the bytes back into the Java array,
            // so the Java caller sees them; nothing is copied when the array was null.
            if (p0 != null)
                JNIEnv.CopyArray (p0, native_p0);
        }
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeXmpXml(byte[], OutputStream), resolved against class_ref on the
		/// first call and reused afterwards.
		/// </summary>
		static IntPtr id_removeXmpXml_arrayBLjava_io_OutputStream_;
		[Register ("removeXmpXml", "([BLjava/io/OutputStream;)V", "GetRemoveXmpXml_arrayBLjava_io_OutputStream_Handler")]
		public unsafe virtual void RemoveXmpXml (byte[] p0, global::System.IO.Stream p1)
		{
			if (id_removeXmpXml_arrayBLjava_io_OutputStream_ == IntPtr.Zero)
				id_removeXmpXml_arrayBLjava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "removeXmpXml", "([BLjava/io/OutputStream;)V");
			// NewArray copies the managed bytes into a new Java array held as a local reference,
			// which this method must delete.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// Wraps the managed stream as a Java OutputStream local reference, so Java writes
			// reach p1.
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle (p1);
			try {

				// For an exact JpegXmpRewriter an ordinary virtual call is made. For a subclass, a
				// nonvirtual call on ThresholdClass runs this Java class's own code; a virtual
				// call would reach the subclass's Java override, which routes back into the C#
				// override and loops if that override calls base. The method ID in that branch is
				// looked up on every call.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_removeXmpXml_arrayBLjava_io_OutputStream_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeXmpXml", "([BLjava/io/OutputStream;)V"), new JValue (native_p0), new JValue (native_p1));

				// The Java method may change the array, so its contents are copied back into p0
				// before the local reference is deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			} finally {
				// The stream reference is released in finally, so it is freed even when the Java
				// call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// Keeps both managed arguments reachable until the JNI call has finished, so the
			// collector cannot reclaim or finalize them while Java still uses their handles.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the File overload of removeXmpXml, created by the connector below.
		/// </summary>
		static Delegate cb_removeXmpXml_Ljava_io_File_Ljava_io_OutputStream_;
#pragma warning restore 0169


		/// <summary>
		/// Connector for the File overload; the delegate wraps
		/// n_RemoveXmpXml_Ljava_io_File_Ljava_io_OutputStream_ and is built on the first request
		/// only.
		/// </summary>
		static Delegate GetRemoveXmpXml_Ljava_io_File_Ljava_io_OutputStream_Handler ()
		{
			if (cb_removeXmpXml_Ljava_io_File_Ljava_io_OutputStream_ == null)
				cb_removeXmpXml_Ljava_io_File_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveXmpXml_Ljava_io_File_Ljava_io_OutputStream_);
			return cb_removeXmpXml_Ljava_io_File_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java-to-managed entry for the File overload: the File handle becomes a Java.IO.File
		/// wrapper and the stream handle a managed Stream, both without taking ownership.
		/// </summary>
		static void n_RemoveXmpXml_Ljava_io_File_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveXmpXml (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeXmpXml(File, OutputStream), cached after the first lookup.
		/// </summary>
		static IntPtr id_removeXmpXml_Ljava_io_File_Ljava_io_OutputStream_;
		[Register ("removeXmpXml", "(Ljava/io/File;Ljava/io/OutputStream;)V", "GetRemoveXmpXml_Ljava_io_File_Ljava_io_OutputStream_Handler")]
		public unsafe virtual void RemoveXmpXml (global::Java.IO.File p0, global::System.IO.Stream p1)
		{
			if (id_removeXmpXml_Ljava_io_File_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_removeXmpXml_Ljava_io_File_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "removeXmpXml", "(Ljava/io/File;Ljava/io/OutputStream;)V");
			// Only the stream needs a new local reference; the File is already a Java object and
			// is passed through JValue, which uses its existing handle.
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle (p1);
			try {

				// Same dispatch rule as the byte-array overload: virtual call for the exact type,
				// nonvirtual call on ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_removeXmpXml_Ljava_io_File_Ljava_io_OutputStream_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeXmpXml", "(Ljava/io/File;Ljava/io/OutputStream;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Only native_p1 was created here, so it is the only reference this method
				// deletes.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// Keeps the File wrapper and the stream alive until the Java call returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the InputStream overload of removeXmpXml.
		/// </summary>
		static Delegate cb_removeXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_;
#pragma warning restore 0169


		/// <summary>
		/// Connector for the InputStream overload, building its delegate once and returning the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetRemoveXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_removeXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_ == null)
				cb_removeXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_);
			return cb_removeXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java-to-managed entry for the InputStream overload; both Java streams are wrapped as
		/// managed Streams by the InputStreamInvoker and OutputStreamInvoker.
		/// </summary>
		static void n_RemoveXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveXmpXml (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeXmpXml(InputStream, OutputStream), cached after the first lookup.
		/// </summary>
		static IntPtr id_removeXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_;
		[Register ("removeXmpXml", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "GetRemoveXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Handler")]
		public unsafe virtual void RemoveXmpXml (global::System.IO.Stream p0, global::System.IO.Stream p1)
		{
			if (id_removeXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_removeXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "removeXmpXml", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V");
			// Both managed streams become new Java stream local references, the input through
			// InputStreamAdapter and the output through OutputStreamAdapter.
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle (p1);
			try {

				// Virtual call for the exact type, nonvirtual call on ThresholdClass for a
				// subclass, as in the other overloads.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_removeXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeXmpXml", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				// Both stream references were created by this method, so both are released here,
				// whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// Keeps both managed streams alive until Java has finished with their wrappers.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the ByteSource overload of removeXmpXml.
		/// </summary>
		static Delegate cb_removeXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_;
#pragma warning restore 0169


		/// <summary>
		/// Connector for the ByteSource overload; one delegate is created and then reused.
		/// </summary>
		static Delegate GetRemoveXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Handler ()
		{
			if (cb_removeXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ == null)
				cb_removeXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_);
			return cb_removeXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java-to-managed entry for the ByteSource overload; the ByteSource handle is wrapped
		/// through GetObject without taking ownership.
		/// </summary>
		static void n_RemoveXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveXmpXml (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for removeXmpXml(ByteSource, OutputStream), cached after the first lookup.
		/// </summary>
		static IntPtr id_removeXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_;
		[Register ("removeXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;)V", "GetRemoveXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Handler")]
		public unsafe virtual void RemoveXmpXml (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.IO.Stream p1)
		{
			if (id_removeXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_removeXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "removeXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;)V");
			// The ByteSource is a bound Java object passed by its own handle, so only the output
			// stream gets a new local reference.
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle (p1);
			try {

				// Same dispatch rule: virtual for the exact type, nonvirtual on ThresholdClass
				// otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_removeXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_, new JValue (p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;)V"), new JValue (p0), new JValue (native_p1));
			} finally {
				// Frees the one local reference created above.
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// Keeps the ByteSource wrapper and the stream reachable until the call completes.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the byte-array overload of updateXmpXml, which adds a string
		/// argument.
		/// </summary>
		static Delegate cb_updateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_;
#pragma warning restore 0169


		/// <summary>
		/// Connector for the byte-array updateXmpXml overload; its delegate takes five handles:
		/// environment, this, and three arguments.
		/// </summary>
		static Delegate GetUpdateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_updateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_ == null)
				cb_updateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_);
			return cb_updateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the byte-array update overload; the bytes are copied into a
		/// managed array and the Java string into a managed string before the virtual call.
		/// </summary>
		static void n_UpdateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateXmpXml (p0, p1, p2);
			// Copies changes made by a managed override back into the Java byte array; a null
			// array is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateXmpXml(byte[], OutputStream, String), cached after the first lookup.
		/// </summary>
		static IntPtr id_updateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_;
		[Register ("updateXmpXml", "([BLjava/io/OutputStream;Ljava/lang/String;)V", "GetUpdateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_Handler")]
		public unsafe virtual void UpdateXmpXml (byte[] p0, global::System.IO.Stream p1, string p2)
		{
			if (id_updateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_updateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateXmpXml", "([BLjava/io/OutputStream;Ljava/lang/String;)V");
			// Three local references are created here: a Java copy of the bytes, a Java stream
			// wrapper and a Java string.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle (p1);
			// NewString copies p2 into a new Java string held as a local reference.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {

				// Virtual call for the exact type; for a subclass a nonvirtual call on
				// ThresholdClass, so a C# override that calls base does not loop.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_updateXmpXml_arrayBLjava_io_OutputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateXmpXml", "([BLjava/io/OutputStream;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));

				// Copies any changes the Java method made back into p0, then frees the array
				// reference; this happens only on the normal path.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			} finally {
				// The stream and string references are freed in finally, so an exception does not
				// leave them behind.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// Keeps the managed array and stream reachable until the Java call has finished.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the File overload of updateXmpXml.
		/// </summary>
		static Delegate cb_updateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_;
#pragma warning restore 0169


		/// <summary>
		/// Connector for the File update overload, creating its delegate only once.
		/// </summary>
		static Delegate GetUpdateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_updateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_ == null)
				cb_updateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_);
			return cb_updateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the File update overload; File, stream and string are
		/// converted without taking ownership of the caller's handles.
		/// </summary>
		static void n_UpdateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateXmpXml (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateXmpXml(File, OutputStream, String), cached after the first lookup.
		/// </summary>
		static IntPtr id_updateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_;
		[Register ("updateXmpXml", "(Ljava/io/File;Ljava/io/OutputStream;Ljava/lang/String;)V", "GetUpdateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
		public unsafe virtual void UpdateXmpXml (global::Java.IO.File p0, global::System.IO.Stream p1, string p2)
		{
			if (id_updateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_updateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateXmpXml", "(Ljava/io/File;Ljava/io/OutputStream;Ljava/lang/String;)V");
			// The File goes through its existing handle; only the output stream and the string get
			// new local references.
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {

				// Same dispatch rule as the other overloads.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_updateXmpXml_Ljava_io_File_Ljava_io_OutputStream_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateXmpXml", "(Ljava/io/File;Ljava/io/OutputStream;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				// Releases both references created above, even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// Keeps the File wrapper and the stream alive until Java returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the InputStream overload of updateXmpXml.
		/// </summary>
		static Delegate cb_updateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_;
#pragma warning restore 0169


		/// <summary>
		/// Connector for the InputStream update overload; its delegate is built on the first
		/// request.
		/// </summary>
		static Delegate GetUpdateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_updateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_ == null)
				cb_updateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_);
			return cb_updateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the InputStream update overload; both streams are wrapped as
		/// managed Streams and the string is copied before the virtual call.
		/// </summary>
		static void n_UpdateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateXmpXml (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateXmpXml(InputStream, OutputStream, String), cached after the first
		/// lookup.
		/// </summary>
		static IntPtr id_updateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_;
		[Register ("updateXmpXml", "(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/lang/String;)V", "GetUpdateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
		public unsafe virtual void UpdateXmpXml (global::System.IO.Stream p0, global::System.IO.Stream p1, string p2)
		{
			if (id_updateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_updateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateXmpXml", "(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/lang/String;)V");
			// Input stream, output stream and string each get a new local reference, all three
			// released in finally below.
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {

				// Same dispatch rule: virtual call for the exact type, nonvirtual call on
				// ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_updateXmpXml_Ljava_io_InputStream_Ljava_io_OutputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateXmpXml", "(Ljava/io/InputStream;Ljava/io/OutputStream;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				// Every local reference created by this method is deleted here, whichever way the
				// call ends.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// Keeps both managed streams reachable until the Java call completes.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the ByteSource overload of updateXmpXml.
		/// </summary>
		static Delegate cb_updateXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_;
#pragma warning restore 0169


		/// <summary>
		/// Connector for the ByteSource update overload, building its delegate once.
		/// </summary>
		static Delegate GetUpdateXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_Handler ()
		{
			if (cb_updateXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_ == null)
				cb_updateXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_);
			return cb_updateXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for the ByteSource update overload; the ByteSource is wrapped
		/// through GetObject and the string copied into a managed string.
		/// </summary>
		static void n_UpdateXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegXmpRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.UpdateXmpXml (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for updateXmpXml(ByteSource, OutputStream, String), cached after the first
		/// lookup.
		/// </summary>
		static IntPtr id_updateXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_;
		[Register ("updateXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;Ljava/lang/String;)V", "GetUpdateXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_Handler")]
		public unsafe virtual void UpdateXmpXml (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.IO.Stream p1, string p2)
		{
			if (id_updateXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_updateXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "updateXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;Ljava/lang/String;)V");
			// The ByteSource is passed by its own handle; only the stream and the string need new
			// local references.
			IntPtr native_p1 = OutputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {

				// Same dispatch rule as every other overload in this class.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle,  id_updateXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Ljava_lang_String_, new JValue (p0), new JValue (native_p1), new JValue (native_p2));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1), new JValue (native_p2));
			} finally {
				// Releases the stream and string references created above, also on exceptions.
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// Keeps the ByteSource wrapper and the stream reachable until the Java call has
			// returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

	}
}
