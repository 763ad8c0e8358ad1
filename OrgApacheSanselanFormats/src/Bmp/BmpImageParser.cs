/*
 * Wraps a Java BMP image parser object so managed code can call it, and lets managed subclasses
 * override its methods for Java callers. Each public member caches a JNI method ID, converts
 * managed arguments to JNI values, calls the Java method on Handle, converts the result back and
 * releases the temporary local references it made. The reverse path runs through the static n_
 * methods: Java reaches the delegate that the matching Get...Handler supplies, and the n_ method
 * resolves the managed instance, converts the JNI arguments, calls the managed member and turns
 * its result into a JNI value. When the runtime type is exactly BmpImageParser, calls dispatch
 * virtually; when it is a subclass, they go nonvirtually to the Java class so a managed override
 * does not loop back into itself. The class handle, method IDs and delegates are lazily filled
 * static fields shared by every instance.
 */
using System;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Bmp
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp']/class[@name='BmpImageParser']"
	[Register ("org/apache/sanselan/formats/bmp/BmpImageParser", DoNotGenerateAcw=true)]
	public partial class BmpImageParser : global::Org.Apache.Sanselan.ImageParser {
		/// <summary>
		/// Holds the Java class handle once class_ref has looked it up; every instance shares it.
		/// The new modifier hides the base class field of the same name, so this type resolves its
		/// own Java class rather than the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		            
		/// <summary>
		/// Passes the cached handle by reference so FindClass can store its lookup result in
		/// java_class_handle. Method IDs below are looked up against this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/bmp/BmpImageParser", ref java_class_handle);    
			}
		}
		            
		/// <summary>
		/// The Java class that the nonvirtual branch of each member targets when the object is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
            
		/// <summary>
		/// Every member compares GetType() with this value; equality means the object is exactly
		/// BmpImageParser, so a plain virtual Java call cannot reach a managed override.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BmpImageParser); } 
		}
            
		/// <summary>
		/// Wraps an existing Java object. transfer decides whether the wrapper takes over the given
		/// reference or leaves the caller's reference in place.
		/// </summary>
		protected BmpImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		/// <summary>
		/// Method ID of the no-argument Java constructor, resolved on first use and then reused by
		/// all instances.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.bmp']/class[@name='BmpImageParser']/constructor[@name='BmpImageParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BmpImageParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero, so a non-zero Handle here means a Java object
			// is already attached to this instance, and creating a second one would replace it.
			if (Handle != IntPtr.Zero)
				return;
			            
			// For a managed subclass, the Java object is created from the managed type, so the
			// Java side is the subclass's own class and Java calls to overridden methods can route
			// back through the n_ callbacks. Creating it from class_ref would give a plain
			// BmpImageParser with no path back to the overrides.
			if (GetType () != typeof (BmpImageParser)) {
				// TransferLocalRef hands the new local reference to the wrapper, which takes
				// ownership of it.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [] {  }), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [] {  });
				return;
			}
			                
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Creation happens in two steps. Start allocates the Java object, and SetHandle binds
			// it before Finish runs the Java constructor, so any callback made during construction
			// already finds this managed instance.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [] {  }), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [] {  });
		}
		
		/// <summary>
		/// Caches the callback delegate so only one is created and it stays referenced for as long
		/// as Java may call it.
		/// </summary>
		static Delegate cb_getDefaultExtension;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on DefaultExtension. The runtime
		/// asks it for the native callback when it registers the Java method.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Runs when Java calls getDefaultExtension on a Java object backed by a managed instance.
		/// GetObject with DoNotTransfer finds the managed wrapper for native__this without taking
		/// over the caller's reference.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the managed property, so a subclass override answers the Java caller.
			// NewString makes a fresh Java string reference that becomes the callback's return
			// value.
			return JNIEnv.NewString (__this.DefaultExtension);
		}
#pragma warning restore 0169
		
		static IntPtr id_getDefaultExtension;
		public override string DefaultExtension {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp']/class[@name='BmpImageParser']/method[@name='getDefaultExtension' and count(parameter)=0]"
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				// The ID is resolved against class_ref rather than the runtime class, so one
				// cached value serves every instance.
				if (id_getDefaultExtension == IntPtr.Zero)
					id_getDefaultExtension = JNIEnv.GetMethodID (class_ref, "getDefaultExtension", "()Ljava/lang/String;");
				// Chooses the dispatch. Exact type uses a virtual call. A subclass uses a
				// nonvirtual call on ThresholdClass so the Java implementation runs instead of
				// going back through n_GetDefaultExtension into the override. That branch resolves
				// its method ID on every call instead of caching it. GetString with
				// TransferLocalRef copies the result into a managed string and releases the
				// returned local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDefaultExtension), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultExtension", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		static Delegate cb_getName;
		#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Same callback shape as n_GetDefaultExtension, serving the Name property to Java callers.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169
		
		static IntPtr id_getName;
		public override string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp']/class[@name='BmpImageParser']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				// Caches the getName ID on first access; later reads skip the lookup.
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Exact type dispatches virtually; a subclass calls the Java implementation
				// nonvirtually so base behaviour is reached without recursion.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Delegate for Java calls to the two-array embedICCProfile. It is kept separate from the
		/// File overload's delegate because the two JNI signatures differ.
		/// </summary>
		static Delegate cb_embedICCProfile_arrayBarrayB;
		#pragma warning disable 0169
		static Delegate GetEmbedICCProfile_arrayBarrayBHandler ()
		{
			if (cb_embedICCProfile_arrayBarrayB == null)
				cb_embedICCProfile_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EmbedICCProfile_arrayBarrayB);
			return cb_embedICCProfile_arrayBarrayB;
		}

		/// <summary>
		/// Both array arguments cross the boundary as copies in each direction, so the two sides
		/// behave as if they shared the arrays.
		/// </summary>
		static IntPtr n_EmbedICCProfile_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's contents into a new managed array. DoNotTransfer
			// leaves the Java caller's reference alone.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The managed result is copied into a new Java byte array, whose local reference is
			// what the Java caller receives.
			var __ret = JNIEnv.NewArray (__this.EmbedICCProfile (p0, p1));
			// Writes any changes the managed override made to the input arrays back into the Java
			// arrays, so the Java caller sees them as it would with a Java implementation. A null
			// argument has no array and is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Unlike the File overload, this method is declared virtual here rather than overriding a
		/// base member, so subclasses can override it and Java callers reach the override through
		/// n_EmbedICCProfile_arrayBarrayB.
		/// </summary>
		static IntPtr id_embedICCProfile_arrayBarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp']/class[@name='BmpImageParser']/method[@name='embedICCProfile' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("embedICCProfile", "([B[B)[B", "GetEmbedICCProfile_arrayBarrayBHandler")]
		public virtual unsafe byte[] EmbedICCProfile (byte[] p0, byte[] p1)
		{
			if (id_embedICCProfile_arrayBarrayB == IntPtr.Zero)
				id_embedICCProfile_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "embedICCProfile", "([B[B)[B");
			// Java cannot read managed memory, so each argument is copied into a new Java array
			// first. These local references must be deleted after the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			byte[] __ret;
			// Both branches pass the Java array copies; the result array is copied back into a new
			// managed byte array, and its local reference is released.
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_embedICCProfile_arrayBarrayB, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "embedICCProfile", "([B[B)[B"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Copies whatever the Java method wrote into the array back into the caller's managed
			// array before the local reference is deleted. For example, if Java sets the first
			// element to 7, p0[0] reads 7 afterwards. The null check pairs with the null argument
			// that produced no array.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// Keeps the managed argument arrays reachable until this point, so the garbage
			// collector cannot reclaim them while the call and copy-back are still using them.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}
		
		/// <summary>
		/// Delegate for Java calls to the File-based embedICCProfile, which returns a boolean
		/// instead of an array.
		/// </summary>
		static Delegate cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
		#pragma warning disable 0169
		static Delegate GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler ()
		{
			if (cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB == null)
				cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB);
			return cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
		}

		/// <summary>
		/// The boolean result needs no conversion and goes straight back to Java; only the array
		/// argument is marshalled.
		/// </summary>
		static bool n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The two File arguments resolve to managed wrappers without taking over the Java
			// caller's references.
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.EmbedICCProfile (p0, p1, p2);
			// Copies the managed override's changes to p2 back into the Java array. No copy is
			// made for the File arguments, since they are the same Java objects on both sides.
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// This overload overrides a base member, so calls made through the base type also land
		/// here.
		/// </summary>
		static IntPtr id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp']/class[@name='BmpImageParser']/method[@name='embedICCProfile' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.File'] and parameter[3][@type='byte[]']]"
		[Register ("embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z", "GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler")]
		public override unsafe bool EmbedICCProfile (global::Java.IO.File p0, global::Java.IO.File p1, byte[] p2)
		{
			if (id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB == IntPtr.Zero)
				id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB = JNIEnv.GetMethodID (class_ref, "embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z");
			// Only the byte array needs a temporary Java copy. The File arguments are already Java
			// objects and go into JValue as their own handles.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB, new JValue (p0), new JValue (p1), new JValue (native_p2));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z"), new JValue (p0), new JValue (p1), new JValue (native_p2));
			// Copy-back and release happen for the array only; the File arguments created no local
			// references here.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// Keeping the File wrappers alive also keeps their Java references valid for the whole
			// call, since a collected wrapper could release the object it refers to.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __ret;
		}
		
		/// <summary>
		/// Delegate for Java calls to getAcceptedExtensions.
		/// </summary>
		static Delegate cb_getAcceptedExtensions;
		#pragma warning disable 0169
		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed string array into a new Java String array that becomes the
			// callback's return value.
			return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached ID for getAcceptedExtensions. The member is protected, so managed callers reach
		/// it only from within the class hierarchy, while Java still reaches overrides through the
		/// callback above.
		/// </summary>
		static IntPtr id_getAcceptedExtensions;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp']/class[@name='BmpImageParser']/method[@name='getAcceptedExtensions' and count(parameter)=0]"
		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions ()
		{
			if (id_getAcceptedExtensions == IntPtr.Zero)
				id_getAcceptedExtensions = JNIEnv.GetMethodID (class_ref, "getAcceptedExtensions", "()[Ljava/lang/String;");
			// GetArray with typeof(string) converts every Java string element into a managed
			// string and releases the returned array reference.
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAcceptedExtensions), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcceptedExtensions", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
		}
		
		/// <summary>
		/// Delegate for Java calls to getAcceptedTypes.
		/// </summary>
		static Delegate cb_getAcceptedTypes;
		#pragma warning disable 0169
		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each ImageFormat wrapper in the managed result becomes an element of a new Java
			// array handed back to the caller.
			return JNIEnv.NewArray (__this.GetAcceptedTypes ());
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached ID for getAcceptedTypes, resolved against class_ref on first call.
		/// </summary>
		static IntPtr id_getAcceptedTypes;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp']/class[@name='BmpImageParser']/method[@name='getAcceptedTypes' and count(parameter)=0]"
		[Register ("getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe global::Org.Apache.Sanselan.ImageFormat[] GetAcceptedTypes ()
		{
			if (id_getAcceptedTypes == IntPtr.Zero)
				id_getAcceptedTypes = JNIEnv.GetMethodID (class_ref, "getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;");
			// Elements come back as ImageFormat wrappers; TransferLocalRef releases the array
			// reference once conversion is done.
			if (GetType () == ThresholdType)
				return (global::Org.Apache.Sanselan.ImageFormat[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getAcceptedTypes), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.ImageFormat));
			else
				return (global::Org.Apache.Sanselan.ImageFormat[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;")), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.ImageFormat));
		}
		
		/// <summary>
		/// Delegate for Java calls to getICCProfileBytes, taking a byte source and a Map of
		/// options.
		/// </summary>
		static Delegate cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java Map as an IDictionary for the managed override;
			// DoNotTransfer leaves the caller's reference untouched.
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// No copy-back step follows, unlike the array callbacks; only the returned bytes are
			// converted into a new Java array.
			var __ret = JNIEnv.NewArray (__this.GetICCProfileBytes (p0, p1));
			return __ret;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached ID for getICCProfileBytes, shared by all instances.
		/// </summary>
		static IntPtr id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp']/class[@name='BmpImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[] GetICCProfileBytes (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			if (id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B");
			// Converts the IDictionary into a local Java Map reference that can be passed as a
			// JValue. The ByteSource is already a Java object and passes as its own handle.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			byte[] __ret;
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Releases the Map reference after either branch. The code has no null check here and
			// no copy of Map changes back into p1.
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps both argument wrappers reachable until the Java call has returned.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}
		
		/// <summary>
		/// Delegate for Java calls to getImageInfo.
		/// </summary>
		static Delegate cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives the Java caller a new local reference to the returned
			// ImageInfo's Java object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetImageInfo (p0, p1));
			return __ret;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached ID for getImageInfo; its signature fixes the return type as a Java ImageInfo.
		/// </summary>
		static IntPtr id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp']/class[@name='BmpImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			if (id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;");
			// Same Map conversion as in GetICCProfileBytes; the reference is deleted once the call
			// returns.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.ImageInfo __ret;
			// GetObject with TransferLocalRef wraps the returned object in an ImageInfo that owns
			// the returned reference.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallObjectMethod  (Handle, id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}
		
		/// <summary>
		/// Delegate for Java calls to getMetadata, whose result is the IImageMetadata interface
		/// type.
		/// </summary>
		static Delegate cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed interface result is turned back into a local Java reference for the
			// caller.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetMetadata (p0, p1));
			return __ret;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached ID for getMetadata; the JNI return type names the interface, not a concrete
		/// class.
		/// </summary>
		static IntPtr id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp']/class[@name='BmpImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			if (id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;");
			// Converts the option map as in the other ByteSource-and-Map members.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret;
			// The result is wrapped through the IImageMetadata interface type, so callers see only
			// that interface, whatever Java class implements it.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallObjectMethod  (Handle, id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}
		
		/// <summary>
		/// Delegate for Java calls to getXmpXml.
		/// </summary>
		static Delegate cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		#pragma warning disable 0169
		static Delegate GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		static IntPtr n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.BmpImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed string result becomes a new Java string reference returned to the
			// caller.
			var __ret = JNIEnv.NewString (__this.GetXmpXml (p0, p1));
			return __ret;
		}
#pragma warning restore 0169
		
		/// <summary>
		/// Cached ID for getXmpXml, resolved once against class_ref.
		/// </summary>
		static IntPtr id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp']/class[@name='BmpImageParser']/method[@name='getXmpXml' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[Register ("getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe string GetXmpXml (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			if (id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;");
			// Builds the Map reference that is released below, after the string result has been
			// read.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);
			string __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// The Map reference is deleted only after GetString has copied the result, so both
			// references are live during the call.
			JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}
	}
}
