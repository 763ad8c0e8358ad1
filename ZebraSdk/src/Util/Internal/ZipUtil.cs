/*
 * Wraps a Java zip-archive helper class for managed code over JNI. Each public member caches a
 * Java method ID, turns its managed arguments into JNI local references, calls the Java method and
 * turns the result back into managed values. There are two call paths: an instance whose runtime
 * type is exactly the wrapper type calls the Java method virtually, while a managed subclass calls
 * the Java class's own implementation non-virtually. The static handler and n_ method pairs carry
 * calls the other way, from Java into a managed subclass that overrides a member. The class
 * reference, method IDs and callback delegates sit in static fields that all instances share. The
 * nested EntryData type exposes only constructors of a Java inner class, and each one takes the
 * enclosing ZipUtil instance as its first argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Runtime;
using Android.Graphics;
using Android.Views;
using Java.Net;
using Java.IO;
using Java.Security.Cert;
using Java.Util;
using Java.Util.Regex;
using Java.Text;
using Java.Lang;
using Java.Security;

namespace Zebra.Sdk.Util.Internal
{
	/// <summary>
	/// Utility to allow for fast retrieval of zip entries.
	/// </summary>
    [Register ("com/zebra/sdk/util/internal/ZipUtil", DoNotGenerateAcw=true)]
    public class ZipUtil : Java.Lang.Object
    {
#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required
        /// <summary>
        /// Cached reference to the Java class. JNIEnv.FindClass fills it in on the first read of
        /// class_ref and reuses it afterwards. While it is still IntPtr.Zero, the class has not
        /// been looked up yet.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Each id_ field caches a JNI method ID, looked up by name and signature the first time
        /// its member runs; IntPtr.Zero means no lookup has happened yet. JNI method IDs stay valid
        /// while the class is loaded, so one lookup serves every instance.
        /// </summary>
        static IntPtr id_ctor_Ljava_lang_String_;
        /// <summary>
        /// Each cb_ field holds the delegate that the matching Get...Handler method builds with
        /// JNINativeWrapper.CreateDelegate. Once it is set, later requests return the cached
        /// delegate. The delegate wraps the n_ method that Java invokes when a managed subclass
        /// overrides the member.
        /// </summary>
        static System.Delegate cb_getEntryNames;
        static IntPtr id_getEntryNames;
        static System.Delegate cb_addEntry_Ljava_lang_String_arrayB;
        static IntPtr id_addEntry_Ljava_lang_String_arrayB;
        static System.Delegate cb_addEntry_Ljava_lang_String_arrayBarrayB;
        static IntPtr id_addEntry_Ljava_lang_String_arrayBarrayB;
        static System.Delegate cb_addEntry_Ljava_lang_String_Ljava_io_File_;
        static IntPtr id_addEntry_Ljava_lang_String_Ljava_io_File_;
        static System.Delegate cb_addEntry_Ljava_lang_String_Ljava_io_File_arrayB;
        static IntPtr id_addEntry_Ljava_lang_String_Ljava_io_File_arrayB;
        static System.Delegate cb_closeStreams;
        static IntPtr id_closeStreams;
        static System.Delegate cb_containsEntry_Ljava_lang_String_;
        static IntPtr id_containsEntry_Ljava_lang_String_;
        static System.Delegate cb_extractEntry_Ljava_lang_String_;
        static IntPtr id_extractEntry_Ljava_lang_String_;
        static System.Delegate cb_extractEntry_Ljava_lang_String_Ljava_lang_String_;
        static IntPtr id_extractEntry_Ljava_lang_String_Ljava_lang_String_;
        static System.Delegate cb_extractExtraFromEntry_Ljava_lang_String_;
        static IntPtr id_extractExtraFromEntry_Ljava_lang_String_;
        static System.Delegate cb_getEntryContents_Ljava_lang_String_;
        static IntPtr id_getEntryContents_Ljava_lang_String_;
        static System.Delegate cb_getEntryExtraContent_Ljava_lang_String_;
        static IntPtr id_getEntryExtraContent_Ljava_lang_String_;
        static System.Delegate cb_getInputStreamToEntry_Ljava_lang_String_;
        static IntPtr id_getInputStreamToEntry_Ljava_lang_String_;
        static System.Delegate cb_removeEntry_Ljava_lang_String_;
        static IntPtr id_removeEntry_Ljava_lang_String_;

        /// <summary>
        /// Every read goes through JNIEnv.FindClass with the cached handle, which does the real
        /// lookup only while java_class_handle is still zero. Both the method-ID lookups and the
        /// non-virtual calls below depend on this reference.
        /// </summary>
        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("com/zebra/sdk/util/internal/ZipUtil", ref java_class_handle); }
        }

        /// <summary>
        /// Together with ThresholdType, this picks the call path in every member. When GetType()
        /// equals ThresholdType, the Java method is called virtually on Handle. Otherwise the
        /// method of this class is called non-virtually.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// A managed subclass reports a different GetType(), which sends its calls down the
        /// non-virtual branch. If a subclass override called the base member through a virtual Java
        /// call, Java would dispatch back to the override through its n_ handler and recurse
        /// without end.
        /// </summary>
        protected override System.Type ThresholdType {
            get { return typeof (ZipUtil); }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java object that already exists, such as one
        /// returned from a Java method. The transfer argument says whether the new wrapper takes
        /// ownership of javaReference or leaves it with the caller.
        /// </summary>
        protected ZipUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="filePath">File path</param>
        /// <exception cref = "Java.IO.IOException"> </exception>
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/constructor"
        [Register (".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ZipUtil (string filePath) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means the Java peer was bound before this body ran, as when the
            // Java side constructs the object and the runtime then activates this managed
            // instance. Returning here prevents a second Java object from being created for the
            // same managed one.
            if (Handle != IntPtr.Zero)
                return;
            // The path is converted to a Java string local reference. The finally block deletes it
            // whether construction succeeds or the Java constructor throws.
            IntPtr native_filePath = JNIEnv.NewString (filePath);
            try {
                // The argument array is allocated on the stack and lives only for this call. It
                // holds the one jstring that the (Ljava/lang/String;)V signature expects.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_filePath);
                // A managed subclass needs a Java object of its own Java class, so creation is
                // keyed on GetType() and the signature string rather than on class_ref and the
                // cached ID. StartCreateInstance allocates the object, SetHandle binds it to this
                // instance, and FinishCreateInstance then runs the Java constructor. Because of
                // that order, any callback during construction already finds the managed peer.
                if (GetType () != typeof (ZipUtil)) {
                    SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;)V", __args);
                    return;
                }
                // The constructor ID is looked up once and reused by later constructions of the
                // exact wrapper type.
                if (id_ctor_Ljava_lang_String_ == IntPtr.Zero)
                    id_ctor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;)V");
                // TransferLocalRef gives the new local reference to SetHandle, which takes
                // ownership of it, so nothing here deletes it.
                SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_filePath);
            }
        }

        /// <summary>
        /// Returns the delegate used as the native getEntryNames of a managed subclass. The
        /// delegate is created on the first request and cached in cb_getEntryNames.
        /// </summary>
        static System.Delegate GetGetEntryNamesHandler ()
        {
            if (cb_getEntryNames == null)
                cb_getEntryNames = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEntryNames);
            return cb_getEntryNames;
        }

        /// <summary>
        /// Runs when Java calls getEntryNames on a managed subclass. The Java receiver is mapped to
        /// its existing managed peer without taking ownership of the reference. The managed list
        /// from the EntryNames override is then turned into a Java list local reference, which
        /// becomes the return value.
        /// </summary>
        static IntPtr n_GetEntryNames (IntPtr jnienv, IntPtr native__this)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.EntryNames);
        }

        /// <summary>
        /// The java.util.List that getEntryNames returns is wrapped as an IList&lt;string&gt;.
        /// TransferLocalRef makes the wrapper the owner of the returned local reference, so no
        /// separate delete is needed.
        /// </summary>
        public virtual IList<string> EntryNames {
            [Register ("getEntryNames", "()Ljava/util/List;", "GetGetEntryNamesHandler")]
            get {
                if (id_getEntryNames == IntPtr.Zero)
                    id_getEntryNames = JNIEnv.GetMethodID (class_ref, "getEntryNames", "()Ljava/util/List;");
                // In the subclass branch, the method ID is fetched from ThresholdClass on each
                // call. CallNonvirtualObjectMethod then runs this class's own getEntryNames, even
                // though the subclass's Java class overrides it.
                if (GetType () == ThresholdType)
                    return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getEntryNames), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntryNames", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Supplies the native-method delegate for addEntry(String, byte[]) and builds it only on
        /// the first request.
        /// </summary>
        static System.Delegate GetAddEntry_Ljava_lang_String_arrayBHandler ()
        {
            if (cb_addEntry_Ljava_lang_String_arrayB == null)
                cb_addEntry_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEntry_Ljava_lang_String_arrayB);
            return cb_addEntry_Ljava_lang_String_arrayB;
        }

        /// <summary>
        /// Converts the Java string and byte array into managed values and calls the possibly
        /// overridden AddEntry. The managed array is then copied back into the Java array, so
        /// changes the override made to the bytes reach the Java caller. The copy-back is skipped
        /// when the array is null.
        /// </summary>
        static void n_AddEntry_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_entryPath, IntPtr native_uncompressed)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string entryPath = JNIEnv.GetString (native_entryPath, JniHandleOwnership.DoNotTransfer);
            byte[] uncompressed = (byte[]) JNIEnv.GetArray (native_uncompressed, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.AddEntry (entryPath, uncompressed);
            if (uncompressed != null)
                JNIEnv.CopyArray (uncompressed, native_uncompressed);
        }

        /// <summary>
        ///  Adds an entry to the archive.
        /// </summary>
        /// <param name="entryPath">
        /// Entry path name inside of archive
        /// </param>
        /// <param name="uncompressed">
        /// Uncompressed entry data
        /// </param>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/method[@name='addEntry' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
        [Register ("addEntry", "(Ljava/lang/String;[B)V", "GetAddEntry_Ljava_lang_String_arrayBHandler")]
        public virtual unsafe void AddEntry (string entryPath, byte[] uncompressed)
        {
            // The entry path becomes a Java string, and the bytes are placed in a new Java byte[]
            // by NewArray, because a managed array cannot be handed to JNI directly. Both are
            // local references that the finally block cleans up.
            if (id_addEntry_Ljava_lang_String_arrayB == IntPtr.Zero)
                id_addEntry_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "addEntry", "(Ljava/lang/String;[B)V");
            IntPtr native_entryPath = JNIEnv.NewString (entryPath);
            IntPtr native_uncompressed = JNIEnv.NewArray (uncompressed);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_entryPath);
                __args [1] = new JValue (native_uncompressed);
                // Both branches pass the same two arguments. Only the dispatch differs: virtual
                // for the wrapper type, non-virtual on ThresholdClass for a subclass.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addEntry_Ljava_lang_String_arrayB, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEntry", "(Ljava/lang/String;[B)V"), __args);
            } finally {
                // The string reference is always freed. For a non-null uncompressed array, the
                // Java copy is read back into the managed array before its reference is deleted,
                // so any change the Java method made to the bytes is visible to the managed
                // caller. KeepAlive holds the managed array reachable up to this point.
                JNIEnv.DeleteLocalRef (native_entryPath);
                if (uncompressed != null) {
                    JNIEnv.CopyArray (native_uncompressed, uncompressed);
                    JNIEnv.DeleteLocalRef (native_uncompressed);
                    System.GC.KeepAlive (uncompressed);
                }
            }
        }

        /// <summary>
        /// Supplies the native-method delegate for the three-argument addEntry that takes content
        /// bytes and zip extra bytes.
        /// </summary>
        static System.Delegate GetAddEntry_Ljava_lang_String_arrayBarrayBHandler ()
        {
            if (cb_addEntry_Ljava_lang_String_arrayBarrayB == null)
                cb_addEntry_Ljava_lang_String_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEntry_Ljava_lang_String_arrayBarrayB);
            return cb_addEntry_Ljava_lang_String_arrayBarrayB;
        }

        /// <summary>
        /// Forwards a Java call into a managed override, converting both Java arrays to managed
        /// ones. Each array is copied back into its Java original only when it is non-null, and the
        /// two are handled independently.
        /// </summary>
        static void n_AddEntry_Ljava_lang_String_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_entryPath, IntPtr native_uncompressed, IntPtr native_zipExtra)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string entryPath = JNIEnv.GetString (native_entryPath, JniHandleOwnership.DoNotTransfer);
            byte[] uncompressed = (byte[]) JNIEnv.GetArray (native_uncompressed, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] zipExtra = (byte[]) JNIEnv.GetArray (native_zipExtra, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.AddEntry (entryPath, uncompressed, zipExtra);
            if (uncompressed != null)
                JNIEnv.CopyArray (uncompressed, native_uncompressed);
            if (zipExtra != null)
                JNIEnv.CopyArray (zipExtra, native_zipExtra);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/method[@name='addEntry' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
        [Register ("addEntry", "(Ljava/lang/String;[B[B)V", "GetAddEntry_Ljava_lang_String_arrayBarrayBHandler")]
        public virtual unsafe void AddEntry (string entryPath, byte[] uncompressed, byte[] zipExtra)
        {
            // Marshals like the two-argument overload. The zip extra bytes travel as a second Java
            // byte[] placed third in the argument array, matching the [B[B order in the signature.
            if (id_addEntry_Ljava_lang_String_arrayBarrayB == IntPtr.Zero)
                id_addEntry_Ljava_lang_String_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "addEntry", "(Ljava/lang/String;[B[B)V");
            IntPtr native_entryPath = JNIEnv.NewString (entryPath);
            IntPtr native_uncompressed = JNIEnv.NewArray (uncompressed);
            IntPtr native_zipExtra = JNIEnv.NewArray (zipExtra);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_entryPath);
                __args [1] = new JValue (native_uncompressed);
                __args [2] = new JValue (native_zipExtra);
                // A managed subclass takes the non-virtual path, so the Java class's own
                // three-argument addEntry runs rather than an override.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addEntry_Ljava_lang_String_arrayBarrayB, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEntry", "(Ljava/lang/String;[B[B)V"), __args);
            } finally {
                // Each array is copied back and released on its own null check. For example, with
                // uncompressed set to null and zipExtra non-null, only the extra array is copied
                // back and freed.
                JNIEnv.DeleteLocalRef (native_entryPath);
                if (uncompressed != null) {
                    JNIEnv.CopyArray (native_uncompressed, uncompressed);
                    JNIEnv.DeleteLocalRef (native_uncompressed);
                }
                if (zipExtra != null) {
                    JNIEnv.CopyArray (native_zipExtra, zipExtra);
                    JNIEnv.DeleteLocalRef (native_zipExtra);
                    System.GC.KeepAlive (uncompressed);
                    System.GC.KeepAlive (zipExtra);
                }
            }
        }

        /// <summary>
        /// Supplies the native-method delegate for addEntry(String, File).
        /// </summary>
        static System.Delegate GetAddEntry_Ljava_lang_String_Ljava_io_File_Handler ()
        {
            if (cb_addEntry_Ljava_lang_String_Ljava_io_File_ == null)
                cb_addEntry_Ljava_lang_String_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEntry_Ljava_lang_String_Ljava_io_File_);
            return cb_addEntry_Ljava_lang_String_Ljava_io_File_;
        }

        /// <summary>
        /// Maps the Java File argument to its Java.IO.File wrapper without taking ownership. No
        /// copy-back is needed, because the override receives a wrapper around the same Java object
        /// rather than a converted value.
        /// </summary>
        static void n_AddEntry_Ljava_lang_String_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entryPath, IntPtr native_uncompressedFile)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string entryPath = JNIEnv.GetString (native_entryPath, JniHandleOwnership.DoNotTransfer);
            Java.IO.File uncompressedFile = Java.Lang.Object.GetObject<Java.IO.File> (native_uncompressedFile, JniHandleOwnership.DoNotTransfer);
            __this.AddEntry (entryPath, uncompressedFile);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/method[@name='addEntry' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.File']]"
        [Register ("addEntry", "(Ljava/lang/String;Ljava/io/File;)V", "GetAddEntry_Ljava_lang_String_Ljava_io_File_Handler")]
        public virtual unsafe void AddEntry (string entryPath, Java.IO.File uncompressedFile)
        {
            // Only the string needs a new local reference. The File is already a Java object, so
            // its handle goes into the JValue directly and nothing is deleted for it afterwards.
            if (id_addEntry_Ljava_lang_String_Ljava_io_File_ == IntPtr.Zero)
                id_addEntry_Ljava_lang_String_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "addEntry", "(Ljava/lang/String;Ljava/io/File;)V");
            IntPtr native_entryPath = JNIEnv.NewString (entryPath);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_entryPath);
                __args [1] = new JValue (uncompressedFile);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addEntry_Ljava_lang_String_Ljava_io_File_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEntry", "(Ljava/lang/String;Ljava/io/File;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_entryPath);
                // KeepAlive keeps the File wrapper reachable until the Java call has returned,
                // because only its raw handle was passed in the argument array.
                System.GC.KeepAlive (uncompressedFile);
            }
        }

        /// <summary>
        /// Supplies the native-method delegate for addEntry(String, File, byte[]).
        /// </summary>
        static System.Delegate GetAddEntry_Ljava_lang_String_Ljava_io_File_arrayBHandler ()
        {
            if (cb_addEntry_Ljava_lang_String_Ljava_io_File_arrayB == null)
                cb_addEntry_Ljava_lang_String_Ljava_io_File_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEntry_Ljava_lang_String_Ljava_io_File_arrayB);
            return cb_addEntry_Ljava_lang_String_Ljava_io_File_arrayB;
        }

        /// <summary>
        /// Forwards to the managed override with the file wrapper and a managed copy of the extra
        /// bytes. The extra bytes are written back to the Java array afterwards when they are
        /// non-null.
        /// </summary>
        static void n_AddEntry_Ljava_lang_String_Ljava_io_File_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_entryPath, IntPtr native_uncompressedFile, IntPtr native_zipExtra)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string entryPath = JNIEnv.GetString (native_entryPath, JniHandleOwnership.DoNotTransfer);
            Java.IO.File uncompressedFile = Java.Lang.Object.GetObject<Java.IO.File> (native_uncompressedFile, JniHandleOwnership.DoNotTransfer);
            byte[] zipExtra = (byte[]) JNIEnv.GetArray (native_zipExtra, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.AddEntry (entryPath, uncompressedFile, zipExtra);
            if (zipExtra != null)
                JNIEnv.CopyArray (zipExtra, native_zipExtra);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/method[@name='addEntry' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.File'] and parameter[3][@type='byte[]']]"
        [Register ("addEntry", "(Ljava/lang/String;Ljava/io/File;[B)V", "GetAddEntry_Ljava_lang_String_Ljava_io_File_arrayBHandler")]
        public virtual unsafe void AddEntry (string entryPath, Java.IO.File uncompressedFile, byte[] zipExtra)
        {
            // Combines the two earlier patterns: the File handle is passed as is, while the zip
            // extra bytes are placed in a new Java array and freed afterwards.
            if (id_addEntry_Ljava_lang_String_Ljava_io_File_arrayB == IntPtr.Zero)
                id_addEntry_Ljava_lang_String_Ljava_io_File_arrayB = JNIEnv.GetMethodID (class_ref, "addEntry", "(Ljava/lang/String;Ljava/io/File;[B)V");
            IntPtr native_entryPath = JNIEnv.NewString (entryPath);
            IntPtr native_zipExtra = JNIEnv.NewArray (zipExtra);
            try {
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_entryPath);
                __args [1] = new JValue (uncompressedFile);
                __args [2] = new JValue (native_zipExtra);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_addEntry_Ljava_lang_String_Ljava_io_File_arrayB, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addEntry", "(Ljava/lang/String;Ljava/io/File;[B)V"), __args);
            } finally {
                // The entry string reference is deleted unconditionally. The extra array is copied
                // back to the managed caller and released only when zipExtra is non-null.
                JNIEnv.DeleteLocalRef (native_entryPath);
                if (zipExtra != null) {
                    JNIEnv.CopyArray (native_zipExtra, zipExtra);
                    JNIEnv.DeleteLocalRef (native_zipExtra);
                    System.GC.KeepAlive (uncompressedFile);
                    System.GC.KeepAlive (zipExtra);
                }
            }
        }

        /// <summary>
        /// Supplies the native-method delegate for closeStreams.
        /// </summary>
        static System.Delegate GetCloseStreamsHandler ()
        {
            if (cb_closeStreams == null)
                cb_closeStreams = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseStreams);
            return cb_closeStreams;
        }

        /// <summary>
        /// Forwards a Java call of closeStreams to the managed override. There are no arguments to
        /// convert.
        /// </summary>
        static void n_CloseStreams (IntPtr jnienv, IntPtr native__this)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.CloseStreams ();
        }

        /// <summary>
        ///  Closes file streams that are held open during execution.
        /// </summary>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/method[@name='closeStreams' and count(parameter)=0]"
        [Register ("closeStreams", "()V", "GetCloseStreamsHandler")]
        public virtual void CloseStreams ()
        {
            // The method takes no arguments, so no argument array or local references are needed,
            // and the call is a plain void invocation on one of the two paths.
            if (id_closeStreams == IntPtr.Zero)
                id_closeStreams = JNIEnv.GetMethodID (class_ref, "closeStreams", "()V");

            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod  (Handle, id_closeStreams);
            else
                JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeStreams", "()V"));
        }

        /// <summary>
        /// Supplies the native-method delegate for containsEntry, whose delegate returns the bool
        /// directly to Java.
        /// </summary>
        static System.Delegate GetContainsEntry_Ljava_lang_String_Handler ()
        {
            if (cb_containsEntry_Ljava_lang_String_ == null)
                cb_containsEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ContainsEntry_Ljava_lang_String_);
            return cb_containsEntry_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java entry name to a managed string and returns the override's bool as the
        /// jboolean result of the Java call.
        /// </summary>
        static bool n_ContainsEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string entry = JNIEnv.GetString (native_entry, JniHandleOwnership.DoNotTransfer);
            return __this.ContainsEntry (entry);
        }

        /// <summary>
        /// Checks if a specific file exist in the zip file
        /// </summary>
        /// <param name="entry">Full path name of the desired file to extract from zip</param>
        /// <returns>True if the entry exists, false otherwise</returns>
        /// <exception cref = "Java.IO.IOException"> </exception>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/method[@name='containsEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("containsEntry", "(Ljava/lang/String;)Z", "GetContainsEntry_Ljava_lang_String_Handler")]
        public virtual unsafe bool ContainsEntry (string entry)
        {
            // The entry name is sent as a Java string, and the jboolean result comes back through
            // CallBooleanMethod or its non-virtual variant.
            if (id_containsEntry_Ljava_lang_String_ == IntPtr.Zero)
                id_containsEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "containsEntry", "(Ljava/lang/String;)Z");
            IntPtr native_entry = JNIEnv.NewString (entry);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_entry);
                bool __rm;
                if (GetType () == ThresholdType)
                    __rm = JNIEnv.CallBooleanMethod  (Handle, id_containsEntry_Ljava_lang_String_, __args);
                else
                    __rm = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "containsEntry", "(Ljava/lang/String;)Z"), __args);
                // The return happens inside try, so the finally block still deletes the entry
                // string reference after the result has been captured.
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_entry);
            }
        }

        /// <summary>
        /// Supplies the native-method delegate for extractEntry(String), which returns a byte
        /// array.
        /// </summary>
        static System.Delegate GetExtractEntry_Ljava_lang_String_Handler ()
        {
            if (cb_extractEntry_Ljava_lang_String_ == null)
                cb_extractEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractEntry_Ljava_lang_String_);
            return cb_extractEntry_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the byte[] that the managed override returns into a new Java byte[]. Its local
        /// reference becomes the value that Java receives.
        /// </summary>
        static IntPtr n_ExtractEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entryPath)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string entryPath = JNIEnv.GetString (native_entryPath, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.ExtractEntry (entryPath));
        }

        /// <summary>
        /// Extracts the specified file from the zip file.  This returns the contents in memory.
        /// </summary>
        /// <param name="entryPath">Full path name of the desired file to extract from zip</param>
        /// <returns>Uncompressed contents of the file</returns>
        /// <exception cref = "Java.IO.IOException"> </exception>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/method[@name='extractEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("extractEntry", "(Ljava/lang/String;)[B", "GetExtractEntry_Ljava_lang_String_Handler")]
        public virtual unsafe byte[] ExtractEntry (string entryPath)
        {
            // The Java byte[] that extractEntry returns is converted into a managed byte[].
            // Passing TransferLocalRef hands the returned local reference to GetArray, so no
            // separate delete is needed for it.
            if (id_extractEntry_Ljava_lang_String_ == IntPtr.Zero)
                id_extractEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "extractEntry", "(Ljava/lang/String;)[B");
            IntPtr native_entryPath = JNIEnv.NewString (entryPath);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_entryPath);
                byte[] __rm;
                if (GetType () == ThresholdType)
                    __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_extractEntry_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractEntry", "(Ljava/lang/String;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                // Returning from inside try still runs the finally block, which deletes the entry
                // path string.
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_entryPath);
            }
        }

        /// <summary>
        /// Supplies the native-method delegate for the two-string extractEntry overload.
        /// </summary>
        static System.Delegate GetExtractEntry_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_extractEntry_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_extractEntry_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractEntry_Ljava_lang_String_Ljava_lang_String_);
            return cb_extractEntry_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both Java strings to managed strings and calls the managed override. There is
        /// no value to return to Java.
        /// </summary>
        static void n_ExtractEntry_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entryPath, IntPtr native_outputPath)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string entryPath = JNIEnv.GetString (native_entryPath, JniHandleOwnership.DoNotTransfer);
            string outputPath = JNIEnv.GetString (native_outputPath, JniHandleOwnership.DoNotTransfer);
            __this.ExtractEntry (entryPath, outputPath);
        }

        /// <summary>
        /// Extracts the specified file from the zip file.  This causes the file to be opened and contents written
        /// to the file at the specified path.  This is a more memory-efficient call if working with large zip files.
        /// </summary>
        /// <param name="entryPath">Full path name of the desired file to extract from zip</param>
        /// <param name="outputPath">Path to output where the uncompressed file will reside</param>
        /// <exception cref = "Java.IO.IOException"> </exception>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/method[@name='extractEntry' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("extractEntry", "(Ljava/lang/String;Ljava/lang/String;)V", "GetExtractEntry_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void ExtractEntry (string entryPath, string outputPath)
        {
            // Both the entry path and the output path become Java strings. The finally block
            // deletes both local references, in the same way whether or not the call throws.
            if (id_extractEntry_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_extractEntry_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "extractEntry", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_entryPath = JNIEnv.NewString (entryPath);
            IntPtr native_outputPath = JNIEnv.NewString (outputPath);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_entryPath);
                __args [1] = new JValue (native_outputPath);
                // The method returns nothing, so the void call variants are used and nothing is
                // converted back.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_extractEntry_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractEntry", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_entryPath);
                JNIEnv.DeleteLocalRef (native_outputPath);
            }
        }

        /// <summary>
        /// Supplies the native-method delegate for extractExtraFromEntry.
        /// </summary>
        static System.Delegate GetExtractExtraFromEntry_Ljava_lang_String_Handler ()
        {
            if (cb_extractExtraFromEntry_Ljava_lang_String_ == null)
                cb_extractExtraFromEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ExtractExtraFromEntry_Ljava_lang_String_);
            return cb_extractExtraFromEntry_Ljava_lang_String_;
        }

        /// <summary>
        /// Turns the override's managed byte[] result into a new Java byte[] that is returned to
        /// the Java caller.
        /// </summary>
        static IntPtr n_ExtractExtraFromEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entryPath)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string entryPath = JNIEnv.GetString (native_entryPath, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.ExtractExtraFromEntry (entryPath));
        }

        /// <summary>
        ///  Extracts the zip extra from the specified entry inside of zip file
        /// </summary>
        /// <param name="entryPath">
        /// The entry path able to retrieve the zip extra from
        /// </param>
        /// <returns>
        /// The zip extra
        /// </returns>
        /// <exception cref="global::System.IO.IOException">
        /// </exception>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/method[@name='extractExtraFromEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("extractExtraFromEntry", "(Ljava/lang/String;)[B", "GetExtractExtraFromEntry_Ljava_lang_String_Handler")]
        public virtual unsafe byte[] ExtractExtraFromEntry (string entryPath)
        {
            // Marshals like the one-argument ExtractEntry: one Java string in and a Java byte[]
            // out, converted to a managed array with the returned reference transferred.
            if (id_extractExtraFromEntry_Ljava_lang_String_ == IntPtr.Zero)
                id_extractExtraFromEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "extractExtraFromEntry", "(Ljava/lang/String;)[B");
            IntPtr native_entryPath = JNIEnv.NewString (entryPath);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_entryPath);
                byte[] __rm;
                if (GetType () == ThresholdType)
                    __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_extractExtraFromEntry_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                else
                    __rm = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "extractExtraFromEntry", "(Ljava/lang/String;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
                // The captured array is returned after the finally block frees the entry path
                // reference.
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_entryPath);
            }
        }

        /// <summary>
        /// Supplies the native-method delegate for getEntryContents, which returns a string.
        /// </summary>
        static System.Delegate GetGetEntryContents_Ljava_lang_String_Handler ()
        {
            if (cb_getEntryContents_Ljava_lang_String_ == null)
                cb_getEntryContents_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEntryContents_Ljava_lang_String_);
            return cb_getEntryContents_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the managed string result of the override into a new Java string that Java
        /// receives as the return value.
        /// </summary>
        static IntPtr n_GetEntryContents_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string entry = JNIEnv.GetString (native_entry, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.GetEntryContents (entry));
        }

        /// <summary>
        /// Extracts the contents of the specified file from the zip file and returns as string.  This is intended for use with files that have text (UTF-8) contents.
        /// </summary>
        /// <param name="entry">Full path name of the desired file to extract from zip</param>
        /// <returns>Uncompressed contents of the file as string.  UTF-8 encoding is assumed.</returns>
        /// <exception cref = "Java.IO.IOException"> </exception>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/method[@name='getEntryContents' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getEntryContents", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetEntryContents_Ljava_lang_String_Handler")]
        public virtual unsafe string GetEntryContents (string entry)
        {
            // The Java string that getEntryContents returns is converted to a managed string by
            // JNIEnv.GetString. TransferLocalRef lets that call release the returned local
            // reference.
            if (id_getEntryContents_Ljava_lang_String_ == IntPtr.Zero)
                id_getEntryContents_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getEntryContents", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_entry = JNIEnv.NewString (entry);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_entry);
                string __rm;
                if (GetType () == ThresholdType)
                    __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEntryContents_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntryContents", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_entry);
            }
        }

        /// <summary>
        /// Supplies the native-method delegate for getEntryExtraContent.
        /// </summary>
        static System.Delegate GetGetEntryExtraContent_Ljava_lang_String_Handler ()
        {
            if (cb_getEntryExtraContent_Ljava_lang_String_ == null)
                cb_getEntryExtraContent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEntryExtraContent_Ljava_lang_String_);
            return cb_getEntryExtraContent_Ljava_lang_String_;
        }

        /// <summary>
        /// Forwards the entry path to the managed override and returns its string result to Java as
        /// a new Java string.
        /// </summary>
        static IntPtr n_GetEntryExtraContent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entryPath)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string entryPath = JNIEnv.GetString (native_entryPath, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.GetEntryExtraContent (entryPath));
        }

        /// <summary>
        ///  Retrieves string content of the zip extra from the specified entry inside of zip file.      This is intended for use with files that have text (UTF-8) contents
        /// </summary>
        /// <param name="entryPath">
        /// The entry path able to retrieve the zip extra string content from
        /// </param>
        /// <returns>
        /// The zip extra string content
        /// </returns>
        /// <exception cref="global::System.IO.IOException">
        /// </exception>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/method[@name='getEntryExtraContent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getEntryExtraContent", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetEntryExtraContent_Ljava_lang_String_Handler")]
        public virtual unsafe string GetEntryExtraContent (string entryPath)
        {
            // Follows the same string-in, string-out marshalling as GetEntryContents, against the
            // getEntryExtraContent method ID.
            if (id_getEntryExtraContent_Ljava_lang_String_ == IntPtr.Zero)
                id_getEntryExtraContent_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getEntryExtraContent", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_entryPath = JNIEnv.NewString (entryPath);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_entryPath);
                string __rm;
                if (GetType () == ThresholdType)
                    __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEntryExtraContent_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rm = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntryExtraContent", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_entryPath);
            }
        }

        /// <summary>
        /// Supplies the native-method delegate for getInputStreamToEntry.
        /// </summary>
        static System.Delegate GetGetInputStreamToEntry_Ljava_lang_String_Handler ()
        {
            if (cb_getInputStreamToEntry_Ljava_lang_String_ == null)
                cb_getInputStreamToEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetInputStreamToEntry_Ljava_lang_String_);
            return cb_getInputStreamToEntry_Ljava_lang_String_;
        }

        /// <summary>
        /// The override returns a managed System.IO.Stream. InputStreamAdapter.ToLocalJniHandle
        /// exposes it to Java as a java.io.InputStream local reference, which becomes the return
        /// value.
        /// </summary>
        static IntPtr n_GetInputStreamToEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string entry = JNIEnv.GetString (native_entry, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.GetInputStreamToEntry (entry));
        }

        /// <summary>
        /// Gets an input stream to the zip file entry.  This is intended for large files that can be streamed similar to calls to FileInputStream.
        /// </summary>
        /// <param name="entry">
        /// The zip entry to stream
        /// </param>
        /// <returns>
        /// The input stream to the zip file entry
        /// </returns>
        /// <exception cref="global::System.IO.IOException">
        /// </exception>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/method[@name='getInputStreamToEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("getInputStreamToEntry", "(Ljava/lang/String;)Ljava/io/InputStream;", "GetGetInputStreamToEntry_Ljava_lang_String_Handler")]
        public virtual unsafe global::System.IO.Stream GetInputStreamToEntry (string entry)
        {
            // The java.io.InputStream that getInputStreamToEntry returns is wrapped by
            // InputStreamInvoker as a System.IO.Stream. With TransferLocalRef, the wrapper takes
            // over the returned reference, and reads on the Stream go to the Java stream.
            if (id_getInputStreamToEntry_Ljava_lang_String_ == IntPtr.Zero)
                id_getInputStreamToEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getInputStreamToEntry", "(Ljava/lang/String;)Ljava/io/InputStream;");
            IntPtr native_entry = JNIEnv.NewString (entry);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_entry);
                global::System.IO.Stream __rm;
                if (GetType () == ThresholdType)
                    __rm = global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getInputStreamToEntry_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                else
                    __rm = global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInputStreamToEntry", "(Ljava/lang/String;)Ljava/io/InputStream;"), __args), JniHandleOwnership.TransferLocalRef);
                // Only the entry name reference is deleted in finally. The returned stream's
                // reference now belongs to the wrapper and stays open after this method returns.
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_entry);
            }
        }

        /// <summary>
        /// Supplies the native-method delegate for removeEntry.
        /// </summary>
        static System.Delegate GetRemoveEntry_Ljava_lang_String_Handler ()
        {
            if (cb_removeEntry_Ljava_lang_String_ == null)
                cb_removeEntry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveEntry_Ljava_lang_String_);
            return cb_removeEntry_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java entry name to a managed string and forwards it to the managed
        /// override.
        /// </summary>
        static void n_RemoveEntry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
        {
            ZipUtil __this = Java.Lang.Object.GetObject<ZipUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string entry = JNIEnv.GetString (native_entry, JniHandleOwnership.DoNotTransfer);
            __this.RemoveEntry (entry);
        }

        /// <summary>
        /// Removes an entry from the zip file
        /// </summary>
        /// <param name="entry">requested entry</param>
        /// <exception cref = "Java.IO.IOException"> </exception>
        // Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.util.internal']/class[@name='ZipUtil']/method[@name='removeEntry' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("removeEntry", "(Ljava/lang/String;)V", "GetRemoveEntry_Ljava_lang_String_Handler")]
        public virtual unsafe void RemoveEntry (string entry)
        {
            // Sends the entry name as a single Java string argument to the void removeEntry method
            // on one of the two call paths.
            if (id_removeEntry_Ljava_lang_String_ == IntPtr.Zero)
                id_removeEntry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeEntry", "(Ljava/lang/String;)V");
            IntPtr native_entry = JNIEnv.NewString (entry);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_entry);
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod  (Handle, id_removeEntry_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeEntry", "(Ljava/lang/String;)V"), __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_entry);
            }
        }

        /// <summary>
        /// Binds a Java inner class nested in ZipUtil. Only constructors are exposed, and each one
        /// passes the enclosing ZipUtil object as the first Java argument, as Java requires for an
        /// inner-class constructor.
        /// </summary>
        [Register ("com/zebra/sdk/util/internal/ZipUtil$EntryData", DoNotGenerateAcw=true)]
        public class EntryData : Java.Lang.Object
        {
            /// <summary>
            /// This class reference is separate from the outer class's handle. It is filled in on
            /// the first read of EntryData.class_ref.
            /// </summary>
            internal static IntPtr java_class_handle;
            static IntPtr id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_Ljava_io_File_arrayB;
            static IntPtr id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_Ljava_io_File_;
            static IntPtr id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_arrayBarrayB;
            static IntPtr id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_arrayB;
            /// <summary>
            /// These cached constructor IDs are used only when the exact EntryData type is built.
            /// Subclasses go through the signature-string path instead.
            /// </summary>
            static IntPtr id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_;

            internal static IntPtr class_ref {
                get { return JNIEnv.FindClass ("com/zebra/sdk/util/internal/ZipUtil$EntryData", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override System.Type ThresholdType {
                get { return typeof (ZipUtil.EntryData); }
            }

            /// <summary>
            /// The runtime uses this constructor to wrap an existing Java EntryData reference, with
            /// transfer deciding ownership.
            /// </summary>
            protected EntryData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Takes the enclosing ZipUtil, an entry path and a file. The Java handles of __self
            /// and uncompressedFile go straight into the argument array, and only the path needs a
            /// new local reference.
            /// </summary>
            [Register (".ctor", "(Lcom/zebra/sdk/util/internal/ZipUtil;Ljava/lang/String;Ljava/io/File;)V", "")]
            public unsafe EntryData (ZipUtil __self, string entryPath, Java.IO.File uncompressedFile) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The constructor stops when a Java peer is already bound, as the outer
                // constructor does.
                if (Handle != IntPtr.Zero)
                    return;
                IntPtr native_entryPath = JNIEnv.NewString (entryPath);
                try {
                    JValue* __args = stackalloc JValue [3];
                    __args [0] = new JValue (__self);
                    __args [1] = new JValue (native_entryPath);
                    __args [2] = new JValue (uncompressedFile);
                    // For a managed subclass, the signature is rebuilt with the JNI name of the
                    // subclass's declaring type as the first parameter type. For a subclass
                    // declared inside ZipUtil, this gives the same
                    // (L…ZipUtil;Ljava/lang/String;Ljava/io/File;)V signature as the registered
                    // constructor.
                    if (GetType () != typeof (ZipUtil.EntryData)) {
                        SetHandle (JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/io/File;)V", __args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;Ljava/io/File;)V", __args);
                        return;
                    }
                    if (id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_Ljava_io_File_ == IntPtr.Zero)
                        id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_Ljava_io_File_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/util/internal/ZipUtil;Ljava/lang/String;Ljava/io/File;)V");
                    // The exact type reuses the cached constructor ID. SetHandle takes the new
                    // local reference before FinishCreateInstance runs the Java constructor.
                    SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_Ljava_io_File_, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_Ljava_io_File_, __args);
                } finally {
                    // The path reference is freed. KeepAlive holds __self and the file wrapper
                    // reachable until the Java constructor has finished with their raw handles.
                    JNIEnv.DeleteLocalRef (native_entryPath);
                    System.GC.KeepAlive (__self);
                    System.GC.KeepAlive (uncompressedFile);
                }
            }

            /// <summary>
            /// Builds an entry from content bytes and zip extra bytes. Both arrays are placed in
            /// new Java arrays, which the finally block reads back and frees.
            /// </summary>
            [Register (".ctor", "(Lcom/zebra/sdk/util/internal/ZipUtil;Ljava/lang/String;[B[B)V", "")]
            public unsafe EntryData (ZipUtil __self, string entryPath, byte[] uncompressed, byte[] zipExtra) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                IntPtr native_entryPath = JNIEnv.NewString (entryPath);
                IntPtr native_uncompressed = JNIEnv.NewArray (uncompressed);
                IntPtr native_zipExtra = JNIEnv.NewArray (zipExtra);
                try {
                    // Four arguments in signature order: the enclosing instance, path, content
                    // bytes and extra bytes.
                    JValue* __args = stackalloc JValue [4];
                    __args [0] = new JValue (__self);
                    __args [1] = new JValue (native_entryPath);
                    __args [2] = new JValue (native_uncompressed);
                    __args [3] = new JValue (native_zipExtra);
                    // The same subclass path, with [B[B appended after the enclosing type and the
                    // string.
                    if (GetType () != typeof (ZipUtil.EntryData)) {
                        SetHandle (JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;[B[B)V", __args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;[B[B)V", __args);
                        return;
                    }
                    if (id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_arrayBarrayB == IntPtr.Zero)
                        id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/util/internal/ZipUtil;Ljava/lang/String;[B[B)V");
                    SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_arrayBarrayB, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_arrayBarrayB, __args);
                } finally {
                    // Each array is copied back into its managed source and released on its own
                    // null check, mirroring the three-argument AddEntry cleanup.
                    JNIEnv.DeleteLocalRef (native_entryPath);
                    if (uncompressed != null) {
                        JNIEnv.CopyArray (native_uncompressed, uncompressed);
                        JNIEnv.DeleteLocalRef (native_uncompressed);
                    }
                    if (zipExtra != null) {
                        JNIEnv.CopyArray (native_zipExtra, zipExtra);
                        JNIEnv.DeleteLocalRef (native_zipExtra);
                        System.GC.KeepAlive (__self);
                        System.GC.KeepAlive (uncompressed);
                        System.GC.KeepAlive (zipExtra);
                    }
                }
            }

            /// <summary>
            /// Builds an entry from the enclosing instance, a path and content bytes only, placed
            /// in one new Java array.
            /// </summary>
            [Register (".ctor", "(Lcom/zebra/sdk/util/internal/ZipUtil;Ljava/lang/String;[B)V", "")]
            public unsafe EntryData (ZipUtil __self, string entryPath, byte[] uncompressed) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                IntPtr native_entryPath = JNIEnv.NewString (entryPath);
                IntPtr native_uncompressed = JNIEnv.NewArray (uncompressed);
                try {
                    JValue* __args = stackalloc JValue [3];
                    __args [0] = new JValue (__self);
                    __args [1] = new JValue (native_entryPath);
                    __args [2] = new JValue (native_uncompressed);
                    // For a managed subclass, the signature ends in ;Ljava/lang/String;[B)V after
                    // the declaring type's JNI name.
                    if (GetType () != typeof (ZipUtil.EntryData)) {
                        SetHandle (JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;[B)V", __args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;[B)V", __args);
                        return;
                    }
                    if (id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_arrayB == IntPtr.Zero)
                        id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/util/internal/ZipUtil;Ljava/lang/String;[B)V");
                    SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_arrayB, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_arrayB, __args);
                } finally {
                    // The path reference is always freed. The content array is copied back into
                    // uncompressed and released only when it is non-null.
                    JNIEnv.DeleteLocalRef (native_entryPath);
                    if (uncompressed != null) {
                        JNIEnv.CopyArray (native_uncompressed, uncompressed);
                        JNIEnv.DeleteLocalRef (native_uncompressed);
                        System.GC.KeepAlive (__self);
                        System.GC.KeepAlive (uncompressed);
                    }
                }
            }

            /// <summary>
            /// Builds an entry from only the enclosing instance and a path, so the path string is
            /// the one local reference to clean up.
            /// </summary>
            [Register (".ctor", "(Lcom/zebra/sdk/util/internal/ZipUtil;Ljava/lang/String;)V", "")]
            public unsafe EntryData (ZipUtil __self, string entryPath) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;
                IntPtr native_entryPath = JNIEnv.NewString (entryPath);
                try {
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue (__self);
                    __args [1] = new JValue (native_entryPath);
                    // The signature built for a subclass ends in ;Ljava/lang/String;)V and has no
                    // array parameters.
                    if (GetType () != typeof (ZipUtil.EntryData)) {
                        SetHandle (JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";Ljava/lang/String;)V", __args);
                        return;
                    }
                    if (id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_ == IntPtr.Zero)
                        id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/util/internal/ZipUtil;Ljava/lang/String;)V");
                    SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_util_internal_ZipUtil_Ljava_lang_String_, __args);
                } finally {
                    // The path reference is deleted, and KeepAlive keeps __self reachable until
                    // the Java constructor has returned.
                    JNIEnv.DeleteLocalRef (native_entryPath);
                    System.GC.KeepAlive (__self);
                }
            }
        }
    }
}
