/*
 * Exposes a set of Java collector listeners of the TIFF reader to managed code over JNI, in two
 * directions. Outward, each public member looks up the matching Java method once, keeps its ID in
 * a static field, and invokes it on the Java object held in Handle. Inward, each n_ static method
 * turns a call arriving from Java into a call on the managed virtual member, so managed overrides
 * run. Collector carries setTiffHeader, addDirectory, addField, readImageData,
 * readOffsetDirectories and getContents; DirectoryCollector and FirstDirectoryCollector derive
 * from it, bind to their own Java classes and override addDirectory and readImageData. A
 * constructor must set Handle before any member is used, since every member dispatches through it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Org.Apache.Sanselan.Common;

namespace Org.Apache.Sanselan.Formats.Tiff
{
    public partial class TiffReader : global::Org.Apache.Sanselan.Common.BinaryFileParser
    {
        public partial class Collector : global::Java.Lang.Object, global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.IListener
        {
            /// <summary>
            /// Creates a Java collector through its constructor taking a java.util.Map. The base
            /// call passes a zero handle, so the wrapper starts unbound and this body creates and
            /// binds the Java object.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute(".ctor", "(Ljava/util/Map;)V", "")]
            public unsafe Collector (global::System.Collections.IDictionary p0)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero Handle means the base constructor already bound this wrapper to an
                // existing Java object, and creating another one here would leave two Java objects
                // for one wrapper.
                if (Handle != IntPtr.Zero)
                    return;

                // The managed dictionary becomes a Java Map local reference, which both creation
                // paths below pass as the only constructor argument.
                IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
                // A managed subclass needs a Java peer of its own class, so creation goes by the
                // runtime type and the JNI signature instead of Collector's cached constructor ID;
                // for a class MyCollector deriving from Collector, GetType() is MyCollector and
                // this branch runs.
                if (GetType () != typeof (Collector)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", new JValue (native_p0)),
                        JniHandleOwnership.TransferLocalRef);
                    // Creation is split in two: StartCreateInstance allocates the object, the
                    // handle is stored, then FinishCreateInstance runs the constructor, so the
                    // wrapper already maps to the new object while the Java constructor executes.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", new JValue (native_p0));
                    // The Map reference is needed only for the constructor call; deleting it stops
                    // local references from piling up in the current JNI frame.
                    JNIEnv.DeleteLocalRef (native_p0);
                    return;
                }

                // The constructor ID is resolved once and stored in a static field; a zero value
                // means it has not been looked up yet.
                if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
                    id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
                // TransferLocalRef gives the wrapper ownership of the local reference returned by
                // StartCreateInstance.
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, new JValue (native_p0)),
                        JniHandleOwnership.TransferLocalRef);

                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, new JValue (native_p0));
                // Releases the Map local reference once the Java constructor has consumed it.
                JNIEnv.DeleteLocalRef (native_p0);

                // Keeps the managed dictionary reachable until the JNI calls that used its
                // converted Map have finished.
                GC.KeepAlive (p0);
            }

            /// <summary>
            /// Creates a Java collector through its no-argument constructor, taking the same two
            /// paths as the Map constructor but with no argument to convert or release.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
            public unsafe Collector ()
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when the wrapper is already bound to a Java object.
                if (Handle != IntPtr.Zero)
                    return;

                // Chooses type-based creation for any managed subclass, exactly as in the Map
                // constructor.
                if (GetType () != typeof (Collector)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // Resolves the no-argument constructor ID on first use only.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);

                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            }

#pragma warning disable 0169
            /// <summary>
            /// Supplies the delegate that the runtime registers as the native body of getContents;
            /// the Register attribute on Contents names this method. The delegate is built on the
            /// first request and cached, so every registration uses the same instance.
            /// </summary>
            static Delegate GetGetContentsHandler ()
            {
                if (cb_getContents == null)
                    cb_getContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContents);
                return cb_getContents;
            }

            /// <summary>
            /// Entry for Java calls to getContents on a managed subclass instance: it finds the
            /// managed wrapper for the Java this without taking ownership of the reference, then
            /// reads the virtual Contents so a subclass override supplies the value.
            /// </summary>
            static IntPtr n_GetContents (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The managed result goes back to Java as a new local reference, which Java then
                // owns.
                return JNIEnv.ToLocalJniHandle (__this.Contents);
            }
#pragma warning restore 0169

            /// <summary>
            /// Reads Java getContents; the returned local reference is handed to the wrapper with
            /// TransferLocalRef, so the wrapper owns it.
            /// </summary>
            public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffContents Contents {
                [global::Android.Runtime.RegisterAttribute ("getContents", "()Lorg/apache/sanselan/formats/tiff/TiffContents;", "GetGetContentsHandler")]
                get {
                    // The getContents ID is looked up against Collector's Java class on the first
                    // read and reused afterwards.
                    if (id_getContents == IntPtr.Zero)
                        id_getContents = JNIEnv.GetMethodID (class_ref, "getContents", "()Lorg/apache/sanselan/formats/tiff/TiffContents;");

                    global::Org.Apache.Sanselan.Formats.Tiff.TiffContents __ret;
                    // When the instance is exactly the class that binds this member, a virtual JNI
                    // call lets Java choose the implementation. For a managed subclass, a
                    // nonvirtual call on ThresholdClass runs the Java body of this class instead,
                    // because a virtual call would land back in the managed override; an override
                    // calling base.Contents would then loop without end.
                    if (GetType () == ThresholdType)
                        __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (JNIEnv.CallObjectMethod (Handle, id_getContents), JniHandleOwnership.TransferLocalRef);
                    else
                        __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContents", "()Lorg/apache/sanselan/formats/tiff/TiffContents;")), JniHandleOwnership.TransferLocalRef);
                    return __ret;
                }
            }

#pragma warning disable 0169
            /// <summary>
            /// Supplies and caches the delegate registered for addDirectory, named in the Register
            /// attribute of AddDirectory.
            /// </summary>
            static Delegate GetAddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_Handler ()
            {
                if (cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ == null)
                    cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_);
                return cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
            }

            /// <summary>
            /// Java-to-managed path for addDirectory: both handles are wrapped without taking
            /// ownership, then the virtual AddDirectory runs so an override receives the directory,
            /// and its boolean goes back to Java.
            /// </summary>
            static bool n_AddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // DoNotTransfer leaves the argument reference with the Java caller, which still
                // owns it for the duration of the callback.
                global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.AddDirectory (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Forwards to Java addDirectory and returns its boolean result unchanged.
            /// </summary>
            [global::Android.Runtime.Register ("addDirectory", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)Z", "GetAddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_Handler")]
            public virtual unsafe bool AddDirectory (global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0)
            {
                if (id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ == IntPtr.Zero)
                    id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ = JNIEnv.GetMethodID (class_ref, "addDirectory", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)Z");

                bool __ret;
                // The nonvirtual path resolves the method ID on every call instead of using the
                // cached field, because the cached ID belongs to Collector's class while
                // ThresholdClass can differ per subclass.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_, new JValue (p0));
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addDirectory", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)Z"), new JValue (p0));
                // Keeps the directory wrapper alive until the Java call that received its handle
                // has returned.
                GC.KeepAlive (p0);
                return __ret;
            }

#pragma warning disable 0169
            /// <summary>
            /// Supplies and caches the delegate registered for addField.
            /// </summary>
            static Delegate GetAddField_Lorg_apache_sanselan_formats_tiff_TiffField_Handler ()
            {
                if (cb_addField_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
                    cb_addField_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddField_Lorg_apache_sanselan_formats_tiff_TiffField_);
                return cb_addField_Lorg_apache_sanselan_formats_tiff_TiffField_;
            }

            /// <summary>
            /// Java-to-managed path for addField: it wraps this and the field without ownership and
            /// calls the virtual AddField, so subclasses that override it see every field Java
            /// passes in.
            /// </summary>
            static bool n_AddField_Lorg_apache_sanselan_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.AddField (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Forwards to Java addField and returns its boolean result as is.
            /// </summary>
            [global::Android.Runtime.Register ("addField", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Z", "GetAddField_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
            public virtual unsafe bool AddField (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
            {
                // Resolves the addField ID against Collector's class on first use.
                if (id_addField_Lorg_apache_sanselan_formats_tiff_TiffField_ == IntPtr.Zero)
                    id_addField_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNIEnv.GetMethodID (class_ref, "addField", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Z");

                bool __ret;
                // Example: a DirectoryCollector calling AddField reaches this inherited method;
                // DirectoryCollector overrides ThresholdType to its own type, which equals
                // GetType(), so the virtual call runs with the ID resolved on Collector's class
                // and Java dispatches to the subclass implementation.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_addField_Lorg_apache_sanselan_formats_tiff_TiffField_, new JValue (p0));
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addField", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Z"), new JValue (p0));
                // Keeps the field wrapper reachable until the Java call returns.
                GC.KeepAlive (p0);
                return __ret;
            }

#pragma warning disable 0169
            /// <summary>
            /// Supplies and caches the delegate registered for readImageData in Collector.
            /// </summary>
            static Delegate GetReadImageDataHandler ()
            {
                if (cb_readImageData == null)
                    cb_readImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ReadImageData);
                return cb_readImageData;
            }

            /// <summary>
            /// Java-to-managed path for readImageData; it takes no argument, so only the this
            /// reference is wrapped before the virtual call.
            /// </summary>
            static bool n_ReadImageData (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.ReadImageData ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Asks the Java collector readImageData and returns its boolean result.
            /// </summary>
            [global::Android.Runtime.Register ("readImageData", "()Z", "GetReadImageDataHandler")]
            public virtual unsafe bool ReadImageData ()
            {
                if (id_readImageData == IntPtr.Zero)
                    id_readImageData = JNIEnv.GetMethodID (class_ref, "readImageData", "()Z");

                bool __ret;
                // Same dispatch choice as the other members: a virtual call for an exact instance,
                // a nonvirtual call on ThresholdClass for a managed subclass.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_readImageData);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readImageData", "()Z"));
                return __ret;
            }

#pragma warning disable 0169
            /// <summary>
            /// Supplies and caches the delegate registered for readOffsetDirectories.
            /// </summary>
            static Delegate GetReadOffsetDirectoriesHandler ()
            {
                if (cb_readOffsetDirectories == null)
                    cb_readOffsetDirectories = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ReadOffsetDirectories);
                return cb_readOffsetDirectories;
            }

            /// <summary>
            /// Java-to-managed path for readOffsetDirectories, routing the call to the virtual
            /// managed member.
            /// </summary>
            static bool n_ReadOffsetDirectories (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.ReadOffsetDirectories ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Asks the Java collector readOffsetDirectories and returns its boolean result; no
            /// subclass in this file overrides it.
            /// </summary>
            [global::Android.Runtime.Register ("readOffsetDirectories", "()Z", "GetReadOffsetDirectoriesHandler")]
            public virtual unsafe bool ReadOffsetDirectories ()
            {
                if (id_readOffsetDirectories == IntPtr.Zero)
                    id_readOffsetDirectories = JNIEnv.GetMethodID (class_ref, "readOffsetDirectories", "()Z");

                bool __ret;
                // Picks virtual or nonvirtual dispatch by comparing the runtime type with
                // ThresholdType.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_readOffsetDirectories);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readOffsetDirectories", "()Z"));
                return __ret;
            }

#pragma warning disable 0169
            /// <summary>
            /// Supplies and caches the delegate registered for setTiffHeader.
            /// </summary>
            static Delegate GetSetTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_Handler ()
            {
                if (cb_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ == null)
                    cb_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_);
                return cb_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_;
            }

            /// <summary>
            /// Java-to-managed path for setTiffHeader: it wraps the header without ownership and
            /// returns the boolean from the virtual SetTiffHeader.
            /// </summary>
            static bool n_SetTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.SetTiffHeader (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Forwards the header to Java setTiffHeader and returns its result.
            /// </summary>
            [global::Android.Runtime.Register ("setTiffHeader", "(Lorg/apache/sanselan/formats/tiff/TiffHeader;)Z", "GetSetTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_Handler")]
            public virtual unsafe bool SetTiffHeader (global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0)
            {
                if (id_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ == IntPtr.Zero)
                    id_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ = JNIEnv.GetMethodID (class_ref, "setTiffHeader", "(Lorg/apache/sanselan/formats/tiff/TiffHeader;)Z");

                bool __ret;
                // For a managed subclass the method ID comes from ThresholdClass, so the Java body
                // of the binding class runs and not the managed override.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_, new JValue (p0));
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTiffHeader", "(Lorg/apache/sanselan/formats/tiff/TiffHeader;)Z"), new JValue (p0));
                // Keeps the header wrapper alive until the Java call has returned.
                GC.KeepAlive (p0);
                return __ret;
            }
        }

        /// <summary>
        /// Binds to the Java TiffReader$DirectoryCollector; DoNotGenerateAcw means no extra Java
        /// class is emitted for this type, so it wraps the existing Java class. It adds its own
        /// boolean constructor and overrides AddDirectory and ReadImageData.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("org/apache/sanselan/formats/tiff/TiffReader$DirectoryCollector", DoNotGenerateAcw=true)]
        public class DirectoryCollector : global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector
        {
            /// <summary>
            /// Cache for this type's Java class handle; new hides Collector's field so each type
            /// keeps its own class.
            /// </summary>
            internal static new IntPtr java_class_handle;
            /// <summary>
            /// FindClass looks the class up on first access and stores it through the ref argument,
            /// so later reads reuse the handle.
            /// </summary>
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffReader$DirectoryCollector", ref java_class_handle);
                }
            }

            /// <summary>
            /// Makes nonvirtual calls from inherited members target DirectoryCollector's Java
            /// class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Makes the dispatch checks in inherited members treat an exact DirectoryCollector as
            /// the binding class, so it takes the virtual path.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (DirectoryCollector); }
            }

            /// <summary>
            /// Wraps an already existing Java object from its handle; transfer says whether the
            /// wrapper takes ownership of that reference.
            /// </summary>
            protected DirectoryCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Constructor ID kept apart from Collector's because it belongs to a different class
            /// and signature.
            /// </summary>
            static IntPtr id_ctor_Z;
            /// <summary>
            /// Creates a Java DirectoryCollector, passing the boolean unchanged to its (Z)V
            /// constructor.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute(".ctor", "(Z)V", "")]
            public unsafe DirectoryCollector (bool p0)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Returns early when the wrapper is already bound to a Java object.
                if (Handle != IntPtr.Zero)
                    return;

                // Example: for a managed class deriving from DirectoryCollector, GetType()
                // differs, so the Java peer is created by runtime type with the same signature.
                if (GetType () != typeof (DirectoryCollector)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Z)V", new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Z)V", new JValue (p0));
                    return;
                }

                // Resolves the (Z)V constructor ID on DirectoryCollector's class the first time an
                // exact instance is created.
                if (id_ctor_Z == IntPtr.Zero)
                    id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);

                // Runs the Java constructor after the handle is stored, completing the two-step
                // creation.
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, new JValue (p0));
            }

            /// <summary>
            /// Own caches for addDirectory, hiding Collector's, because this ID must be resolved
            /// against DirectoryCollector's class and the delegate must call this type's callback.
            /// </summary>
            static Delegate cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
            static IntPtr id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies and caches the delegate named by this override's Register attribute.
            /// </summary>
            static Delegate GetAddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_Handler ()
            {
                if (cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ == null)
                    cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_);
                return cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
            }

            /// <summary>
            /// Java-to-managed path for this class's addDirectory: it wraps this as
            /// DirectoryCollector and calls the virtual AddDirectory, reaching any further managed
            /// override.
            /// </summary>
            static bool n_AddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.DirectoryCollector __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.DirectoryCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.AddDirectory (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Overrides the inherited member so calls use the ID and dispatch rules of
            /// DirectoryCollector.
            /// </summary>
            [global::Android.Runtime.Register ("addDirectory", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)Z", "GetAddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_Handler")]
            public override unsafe bool AddDirectory (global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0)
            {
                if (id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ == IntPtr.Zero)
                    id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ = JNIEnv.GetMethodID (class_ref, "addDirectory", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)Z");

                bool __ret;
                // An exact DirectoryCollector calls virtually; a managed subclass calls the Java
                // body of DirectoryCollector nonvirtually.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_, new JValue (p0));
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addDirectory", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)Z"), new JValue (p0));
                // Keeps the directory wrapper reachable until Java has returned.
                GC.KeepAlive (p0);
                return __ret;
            }

            /// <summary>
            /// Own readImageData caches, hiding Collector's, resolved against DirectoryCollector's
            /// class.
            /// </summary>
            static Delegate cb_readImageData;
            static IntPtr id_readImageData;
#pragma warning disable 0169
            /// <summary>
            /// Supplies and caches the readImageData delegate for this class.
            /// </summary>
            static Delegate GetReadImageDataHandler ()
            {
                if (cb_readImageData == null)
                    cb_readImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ReadImageData);
                return cb_readImageData;
            }

            /// <summary>
            /// Routes Java readImageData calls on a managed subclass to the virtual ReadImageData.
            /// </summary>
            static bool n_ReadImageData (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.DirectoryCollector __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.DirectoryCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.ReadImageData ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Asks the Java DirectoryCollector readImageData and returns its boolean result
            /// unchanged.
            /// </summary>
            [global::Android.Runtime.Register ("readImageData", "()Z", "GetReadImageDataHandler")]
            public override unsafe bool ReadImageData ()
            {
                if (id_readImageData == IntPtr.Zero)
                    id_readImageData = JNIEnv.GetMethodID (class_ref, "readImageData", "()Z");

                bool __ret;
                // Picks virtual or nonvirtual dispatch by whether the runtime type is exactly
                // DirectoryCollector.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_readImageData);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readImageData", "()Z"));
                return __ret;
            }

        }

        /// <summary>
        /// Binds to the Java TiffReader$FirstDirectoryCollector and mirrors DirectoryCollector: a
        /// boolean constructor and overrides of AddDirectory and ReadImageData, each resolved
        /// against its own Java class.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("org/apache/sanselan/formats/tiff/TiffReader$FirstDirectoryCollector", DoNotGenerateAcw=true)]
        public class FirstDirectoryCollector : global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.Collector
        {
            /// <summary>
            /// Hides Collector's class handle cache so this type looks up and keeps its own Java
            /// class.
            /// </summary>
            internal static new IntPtr java_class_handle;
            internal static new IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffReader$FirstDirectoryCollector", ref java_class_handle);
                }
            }

            /// <summary>
            /// Points nonvirtual calls from inherited members at FirstDirectoryCollector's Java
            /// class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Lets an exact FirstDirectoryCollector instance take the virtual path in every
            /// inherited member.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (FirstDirectoryCollector); }
            }

            /// <summary>
            /// Wraps an existing Java object; used when a Java reference must surface as this
            /// managed type.
            /// </summary>
            protected FirstDirectoryCollector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Constructor ID separate from DirectoryCollector's, since the two belong to different
            /// Java classes.
            /// </summary>
            static IntPtr id_ctor_Z;
            /// <summary>
            /// Creates a Java FirstDirectoryCollector, passing the boolean unchanged to its (Z)V
            /// constructor.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute(".ctor", "(Z)V", "")]
            public unsafe FirstDirectoryCollector (bool p0)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // A managed subclass gets a Java peer of its own runtime type, created through the
                // (Z)V signature.
                if (GetType () != typeof (FirstDirectoryCollector)) {
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Z)V", new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Z)V", new JValue (p0));
                    return;
                }

                // Resolves the constructor ID once, for exact FirstDirectoryCollector instances
                // only.
                if (id_ctor_Z == IntPtr.Zero)
                    id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
                SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, new JValue (p0)),
                        JniHandleOwnership.TransferLocalRef);

                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, new JValue (p0));
            }

            /// <summary>
            /// Own addDirectory caches for this class, kept separate from those of Collector and
            /// DirectoryCollector.
            /// </summary>
            static Delegate cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
            static IntPtr id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
#pragma warning disable 0169
            /// <summary>
            /// Supplies and caches the addDirectory delegate for FirstDirectoryCollector.
            /// </summary>
            static Delegate GetAddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_Handler ()
            {
                if (cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ == null)
                    cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_);
                return cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
            }

            /// <summary>
            /// Routes Java addDirectory calls to the virtual AddDirectory of the managed wrapper,
            /// whose boolean goes back to Java.
            /// </summary>
            static bool n_AddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.FirstDirectoryCollector __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.FirstDirectoryCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (native_p0, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.AddDirectory (p0);
                return __ret;
            }
#pragma warning restore 0169

            /// <summary>
            /// Overrides AddDirectory so the Java call targets FirstDirectoryCollector's class.
            /// </summary>
            [global::Android.Runtime.Register ("addDirectory", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)Z", "GetAddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_Handler")]
            public override unsafe bool AddDirectory (global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0)
            {
                if (id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ == IntPtr.Zero)
                    id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ = JNIEnv.GetMethodID (class_ref, "addDirectory", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)Z");

                bool __ret;
                // Virtual call for an exact instance, nonvirtual call on this class for a managed
                // subclass, so an override calling base does not loop.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_, new JValue (p0));
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addDirectory", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)Z"), new JValue (p0));
                // Holds the directory wrapper until the Java call returns.
                GC.KeepAlive (p0);
                return __ret;
            }

            /// <summary>
            /// Own readImageData caches for FirstDirectoryCollector.
            /// </summary>
            static Delegate cb_readImageData;
            static IntPtr id_readImageData;
#pragma warning disable 0169
            /// <summary>
            /// Supplies and caches the readImageData delegate for this class.
            /// </summary>
            static Delegate GetReadImageDataHandler ()
            {
                if (cb_readImageData == null)
                    cb_readImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ReadImageData);
                return cb_readImageData;
            }

            /// <summary>
            /// Java-to-managed path for readImageData on a managed subclass of
            /// FirstDirectoryCollector.
            /// </summary>
            static bool n_ReadImageData (IntPtr jnienv, IntPtr native__this)
            {
                global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.FirstDirectoryCollector __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.FirstDirectoryCollector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.ReadImageData ();
            }
#pragma warning restore 0169

            /// <summary>
            /// Asks the Java FirstDirectoryCollector readImageData and returns its boolean result.
            /// </summary>
            [global::Android.Runtime.Register ("readImageData", "()Z", "GetReadImageDataHandler")]
            public override unsafe bool ReadImageData ()
            {
                if (id_readImageData == IntPtr.Zero)
                    id_readImageData = JNIEnv.GetMethodID (class_ref, "readImageData", "()Z");

                bool __ret;
                // Same dispatch rule as the other overrides, keyed on FirstDirectoryCollector.
                if (GetType () == ThresholdType)
                    __ret = JNIEnv.CallBooleanMethod  (Handle, id_readImageData);
                else
                    __ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readImageData", "()Z"));
                return __ret;
            }

        }
    }
}
