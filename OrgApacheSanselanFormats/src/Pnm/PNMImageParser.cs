/*
 * Lets .NET code call the Java class org/apache/sanselan/formats/pnm/PNMImageParser through JNI,
 * and lets Java call back into managed subclasses that override its members. Each wrapped Java
 * method has four cooperating pieces: a cached method ID, a lazily built delegate, a static n_
 * marshaler that Java invokes through that delegate, and the managed member itself. The managed
 * member turns arguments into JNI values, calls Java, converts the result back and releases any
 * local references it made. All IDs and delegates live in static fields that start empty and are
 * filled on first use, and the class reference in java_class_handle is shared by every member. The
 * string constants near the end are a parameter key with its two values.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Pnm {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/pnm/PNMImageParser", DoNotGenerateAcw=true)]
	public class PNMImageParser : global::Org.Apache.Sanselan.ImageParser {


		/// <summary>
		/// Holds the JNI class reference once it has been found. It stays IntPtr.Zero until
		/// class_ref is first read, and every method-ID lookup in this class depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passes java_class_handle by ref to JNIEnv.FindClass, so the result of the lookup can be
		/// kept there and reused by later reads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/pnm/PNMImageParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gives the Java class used as the fixed target of nonvirtual calls whenever the object's
		/// runtime type is a managed subclass rather than this wrapper itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		/// <summary>
		/// Every wrapper method compares this with GetType(). When they are equal the object is
		/// exactly a PNMImageParser and a plain virtual Java call is made; otherwise the nonvirtual
		/// branch is taken.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PNMImageParser); }
		}
	
		/// <summary>
		/// Wraps a Java object that already exists. The transfer value decides whether this wrapper
		/// takes over the JNI reference it is given or leaves it with the caller.
		/// </summary>
		protected PNMImageParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		/// <summary>
		/// Cached method ID of the Java no-argument constructor "&lt;init&gt;" "()V". It is looked
		/// up only on the exact-type path below and then reused by later constructions.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/constructor[@name='PNMImageParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PNMImageParser ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call can already leave a handle in place, for example when the object is
			// being created from the Java side. In that case no second Java object may be made, so
			// the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java instance is created from the type found by
			// GetType() and not from class_ref. This lets Java calls reach the subclass's
			// overrides through the registered handlers.
			if (GetType () != typeof (PNMImageParser)) {
				// StartCreateInstance allocates the Java object. SetHandle with TransferLocalRef
				// makes this wrapper the owner of the returned local reference.
				// FinishCreateInstance then runs the "()V" constructor on that handle, which is
				// why the handle has to be set first.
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
		/// Caches the delegate that Java uses to reach n_GetDefaultExtension. Each later request
		/// returns this one instance instead of building a new one.
		/// </summary>
		static Delegate cb_getDefaultExtension;
		/// <summary>
		/// Cached Java method ID for getDefaultExtension. It is filled by the getter on its first
		/// call.
		/// </summary>
		static IntPtr id_getDefaultExtension;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on the DefaultExtension getter. It builds
		/// the Func&lt;IntPtr, IntPtr, IntPtr&gt; wrapper around n_GetDefaultExtension the first
		/// time it is asked, then keeps returning that same delegate.
		/// </summary>
		static Delegate GetGetDefaultExtensionHandler ()
		{
			if (cb_getDefaultExtension == null)
				cb_getDefaultExtension = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefaultExtension);
			return cb_getDefaultExtension;
		}

		/// <summary>
		/// Entry point for calls coming from Java. It finds the managed wrapper behind native__this
		/// without taking ownership of the handle, reads DefaultExtension (which may be a subclass
		/// override), and returns the text to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetDefaultExtension (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DefaultExtension);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/method[@name='getDefaultExtension' and count(parameter)=0]"
		public override unsafe global::System.String DefaultExtension {
			// Binds this getter to the Java method getDefaultExtension. The signature
			// "()Ljava/lang/String;" means it takes no arguments and returns a java.lang.String.
			[Register ("getDefaultExtension", "()Ljava/lang/String;", "GetGetDefaultExtensionHandler")]
			get {
				// The method ID is looked up once and then reused for calls on exact-type
				// instances.
				if (id_getDefaultExtension == IntPtr.Zero)
					id_getDefaultExtension = JNIEnv.GetMethodID (class_ref, "getDefaultExtension", "()Ljava/lang/String;");

				// A subclass takes the nonvirtual branch so that Java's own implementation runs; a
				// virtual call there would dispatch back to the managed override. That branch
				// looks up its method ID on ThresholdClass at each call. GetString with
				// TransferLocalRef converts the returned reference to a .NET string and releases
				// that reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDefaultExtension), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDefaultExtension", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for n_GetName, used the same way as the getDefaultExtension
		/// delegate.
		/// </summary>
		static Delegate cb_getName;
		/// <summary>
		/// Cached Java method ID for getName, filled by the Name getter on its first call.
		/// </summary>
		static IntPtr id_getName;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of the Name getter. It creates the delegate once
		/// and then keeps returning it.
		/// </summary>
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Called from Java. It resolves the managed object behind native__this and returns its
		/// Name, converted with JNIEnv.NewString, as the Java result.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/method[@name='getName' and count(parameter)=0]"
		public override unsafe global::System.String Name {
			// The JNI signature "()Ljava/lang/String;" matches the Java getName, which takes no
			// arguments and returns a String.
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");

				// The dispatch choice is the same as in DefaultExtension: a virtual call on exact
				// instances, and a nonvirtual call through ThresholdClass for subclasses.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Caches the delegate for the two-byte-array form of embedICCProfile. Its name carries the
		/// parameter types, which keeps it apart from the File overload's cache below.
		/// </summary>
		static Delegate cb_embedICCProfile_arrayBarrayB;
		/// <summary>
		/// Cached method ID for the signature "([B[B)[B", which takes two byte arrays and returns a
		/// byte array.
		/// </summary>
		static IntPtr id_embedICCProfile_arrayBarrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Register. Its delegate type has four IntPtr inputs (env, this, and the
		/// two arrays) and an IntPtr result, the returned Java array.
		/// </summary>
		static Delegate GetEmbedICCProfile_arrayBarrayBHandler ()
		{
			if (cb_embedICCProfile_arrayBarrayB == null)
				cb_embedICCProfile_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EmbedICCProfile_arrayBarrayB);
			return cb_embedICCProfile_arrayBarrayB;
		}

		/// <summary>
		/// Called from Java. Both Java arrays are copied into new managed arrays before the managed
		/// EmbedICCProfile runs. Its result is turned into a new Java array with NewArray.
		/// </summary>
		static IntPtr n_EmbedICCProfile_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.NewArray (__this.EmbedICCProfile (p0, p1));
			// After the managed call, each non-null managed array is copied back into its Java
			// array, so changes an override makes to p0 or p1 can be seen by the Java caller. Null
			// arrays are skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/method[@name='embedICCProfile' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("embedICCProfile", "([B[B)[B", "GetEmbedICCProfile_arrayBarrayBHandler")]
		public virtual unsafe byte[] EmbedICCProfile (byte[] p0, byte[] p1)
		{
			// The method ID is filled once from class_ref and reused on the exact-type path.
			if (id_embedICCProfile_arrayBarrayB == IntPtr.Zero)
				id_embedICCProfile_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "embedICCProfile", "([B[B)[B");
			// NewArray builds Java arrays holding the contents of the managed arguments. They are
			// the references passed as the two JValue arguments.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			byte[] __ret;
			// The returned Java byte array is read into a new managed byte[]. TransferLocalRef
			// releases the Java result reference after the read.
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod  (Handle, id_embedICCProfile_arrayBarrayB, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "embedICCProfile", "([B[B)[B"), new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// Java may have written into the arrays it was given, so each non-null one is copied
			// back into the caller's managed array and its local reference is then deleted. For
			// example, a byte changed by Java at index 0 of native_p0 shows up in p0[0] after this
			// step.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// Keeps the managed arguments reachable until this point, so they cannot be collected
			// while the JNI call and the copy-back still use them.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for the overload of embedICCProfile that takes two Java files and a
		/// byte array.
		/// </summary>
		static Delegate cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
		/// <summary>
		/// Cached method ID for "(Ljava/io/File;Ljava/io/File;[B)Z", which takes two File objects
		/// and a byte array and returns a boolean.
		/// </summary>
		static IntPtr id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Register. Its delegate takes five IntPtr values and returns a bool,
		/// matching the Java boolean result.
		/// </summary>
		static Delegate GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler ()
		{
			if (cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB == null)
				cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB);
			return cb_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB;
		}

		/// <summary>
		/// Called from Java. Both File handles are wrapped as managed Java.IO.File objects without
		/// taking ownership, and the byte array is copied into a managed array. After the call, a
		/// non-null array is copied back into the Java array.
		/// </summary>
		static bool n_EmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p1 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p1, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			bool __ret = __this.EmbedICCProfile (p0, p1, p2);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/method[@name='embedICCProfile' and count(parameter)=3 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.File'] and parameter[3][@type='byte[]']]"
		[Register ("embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z", "GetEmbedICCProfile_Ljava_io_File_Ljava_io_File_arrayBHandler")]
		public override unsafe bool EmbedICCProfile (global::Java.IO.File p0, global::Java.IO.File p1, byte[] p2)
		{
			// The method ID for this overload is looked up once from class_ref.
			if (id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB == IntPtr.Zero)
				id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB = JNIEnv.GetMethodID (class_ref, "embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z");
			// Only the byte array needs a new Java array. The two File arguments are already Java
			// objects and go into their JValue arguments directly.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			bool __ret;
			// The boolean result comes back as a plain value, so there is no reference to release
			// for it; only native_p2 needs cleanup afterwards.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_embedICCProfile_Ljava_io_File_Ljava_io_File_arrayB, new JValue (p0), new JValue (p1), new JValue (native_p2));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "embedICCProfile", "(Ljava/io/File;Ljava/io/File;[B)Z"), new JValue (p0), new JValue (p1), new JValue (native_p2));
			// A non-null array is synchronised back from Java and its local reference is deleted.
			// The KeepAlive calls then hold all three arguments alive until the call has finished.
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			global::System.GC.KeepAlive (p2);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for getAcceptedExtensions, which returns a Java String array.
		/// </summary>
		static Delegate cb_getAcceptedExtensions;
		/// <summary>
		/// Cached method ID for "()[Ljava/lang/String;", filled on the first call.
		/// </summary>
		static IntPtr id_getAcceptedExtensions;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Register. It creates the delegate for n_GetAcceptedExtensions once and
		/// reuses it.
		/// </summary>
		static Delegate GetGetAcceptedExtensionsHandler ()
		{
			if (cb_getAcceptedExtensions == null)
				cb_getAcceptedExtensions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedExtensions);
			return cb_getAcceptedExtensions;
		}

		/// <summary>
		/// Called from Java. The managed string[] returned by GetAcceptedExtensions, which may be a
		/// subclass override, is converted into a new Java array and returned.
		/// </summary>
		static IntPtr n_GetAcceptedExtensions (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetAcceptedExtensions ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/method[@name='getAcceptedExtensions' and count(parameter)=0]"
		[Register ("getAcceptedExtensions", "()[Ljava/lang/String;", "GetGetAcceptedExtensionsHandler")]
		protected override unsafe string[] GetAcceptedExtensions ()
		{
			// Although this member is protected, it still calls through JNI; the method ID is
			// cached after the first lookup.
			if (id_getAcceptedExtensions == IntPtr.Zero)
				id_getAcceptedExtensions = JNIEnv.GetMethodID (class_ref, "getAcceptedExtensions", "()[Ljava/lang/String;");

			// GetArray with typeof(string) converts each element of the Java array into a .NET
			// string, and TransferLocalRef releases the array reference.
			if (GetType () == ThresholdType)
				return (string[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod  (Handle, id_getAcceptedExtensions), JniHandleOwnership.TransferLocalRef, typeof (string));
			else
				return (string[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcceptedExtensions", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Caches the delegate for getAcceptedTypes, whose result is an array of ImageFormat
		/// objects.
		/// </summary>
		static Delegate cb_getAcceptedTypes;
		/// <summary>
		/// Cached method ID for "()[Lorg/apache/sanselan/ImageFormat;".
		/// </summary>
		static IntPtr id_getAcceptedTypes;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Register. It creates the delegate for n_GetAcceptedTypes once and
		/// reuses it.
		/// </summary>
		static Delegate GetGetAcceptedTypesHandler ()
		{
			if (cb_getAcceptedTypes == null)
				cb_getAcceptedTypes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAcceptedTypes);
			return cb_getAcceptedTypes;
		}

		/// <summary>
		/// Called from Java. The managed ImageFormat[] is turned back into a Java array with the
		/// typed NewArray&lt;ImageFormat&gt;, so the Java side receives ImageFormat elements.
		/// </summary>
		static IntPtr n_GetAcceptedTypes (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray<global::Org.Apache.Sanselan.ImageFormat> (__this.GetAcceptedTypes ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/method[@name='getAcceptedTypes' and count(parameter)=0]"
		[Register ("getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;", "GetGetAcceptedTypesHandler")]
		protected override unsafe global::Org.Apache.Sanselan.ImageFormat[] GetAcceptedTypes ()
		{
			// The method ID is looked up once from class_ref.
			if (id_getAcceptedTypes == IntPtr.Zero)
				id_getAcceptedTypes = JNIEnv.GetMethodID (class_ref, "getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;");

			// Each element of the returned Java array is wrapped as a managed ImageFormat by
			// GetArray.
			if (GetType () == ThresholdType)
				return (global::Org.Apache.Sanselan.ImageFormat[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod (Handle, id_getAcceptedTypes), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.ImageFormat));
			else
				return (global::Org.Apache.Sanselan.ImageFormat[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAcceptedTypes", "()[Lorg/apache/sanselan/ImageFormat;")), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.ImageFormat));
		}

		/// <summary>
		/// Caches the delegate for getICCProfileBytes, which takes a ByteSource and a Map.
		/// </summary>
		static Delegate cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		/// <summary>
		/// Cached method ID for the signature that takes a ByteSource and a java.util.Map and
		/// returns a byte array.
		/// </summary>
		static IntPtr id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Register. It builds the delegate for the marshaler below on first
		/// request.
		/// </summary>
		static Delegate GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Called from Java. The ByteSource handle and the Map handle are wrapped without taking
		/// ownership, so Java keeps its references; the map is seen as an IDictionary. The managed
		/// result is returned as a new Java byte array.
		/// </summary>
		static IntPtr n_GetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewArray (__this.GetICCProfileBytes (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.Object, java.lang.Object&gt;']]"
		[Register ("getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B", "GetGetICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe byte[] GetICCProfileBytes (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			// The method ID is filled once from class_ref.
			if (id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B");
			// Turns the managed IDictionary into a local JNI reference to a Java Map. This
			// reference belongs to this method and is deleted after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);

			byte[] __ret;
			// p0 is already a Java-backed object and is passed as it is. The byte array result is
			// copied into a managed array and its reference released.
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray(JNIEnv.CallObjectMethod  (Handle, id_getICCProfileBytes_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray(JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getICCProfileBytes", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)[B"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The Map reference made at 293 is deleted only after both dispatch branches are done
			// with it. Deleting it earlier would leave Java holding a reference that is no longer
			// valid.
			JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

		/// <summary>
		/// Caches the delegate for getImageInfo, which reads image information from a ByteSource
		/// and a parameter map.
		/// </summary>
		static Delegate cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		/// <summary>
		/// Cached method ID for the signature returning org/apache/sanselan/ImageInfo.
		/// </summary>
		static IntPtr id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Register. It creates the delegate for n_GetImageInfo once and reuses
		/// it.
		/// </summary>
		static Delegate GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Called from Java. The arguments are wrapped the same way as for getICCProfileBytes. The
		/// managed ImageInfo result is handed back as a local JNI reference made by
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetImageInfo (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.Object, java.lang.Object&gt;']]"
		[Register ("getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "GetGetImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			// The method ID is looked up once from class_ref.
			if (id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getImageInfo_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getImageInfo", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;");
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);

			global::Org.Apache.Sanselan.ImageInfo __ret;
			// The returned Java object is wrapped as a managed ImageInfo with TransferLocalRef, so
			// the wrapper takes over the local reference.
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
		/// Caches the delegate for getMetadata, whose Java return type is the interface
		/// IImageMetadata.
		/// </summary>
		static Delegate cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		/// <summary>
		/// Cached method ID for the getMetadata signature taking a ByteSource and a Map.
		/// </summary>
		static IntPtr id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Register. It creates the delegate for n_GetMetadata once and reuses it.
		/// </summary>
		static Delegate GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Called from Java. The result of the managed GetMetadata is passed back to Java through
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.ToLocalJniHandle (__this.GetMetadata (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.Object, java.lang.Object&gt;']]"
		[Register ("getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "GetGetMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			// The method ID is filled once from class_ref.
			if (id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getMetadata_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getMetadata", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;");
			// The parameter map is handled as in the other ByteSource methods: a Java Map is built
			// from it and deleted after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);

			global::Org.Apache.Sanselan.Common.IImageMetadata __ret;
			// GetObject wraps the returned Java object as the IImageMetadata interface type and
			// takes ownership of the returned reference.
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
		/// Caches the delegate for getXmpXml, which returns a Java String.
		/// </summary>
		static Delegate cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		/// <summary>
		/// Cached method ID for the getXmpXml signature that takes a ByteSource and a Map and
		/// returns a String.
		/// </summary>
		static IntPtr id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by Register. It creates the delegate for n_GetXmpXml once and reuses it.
		/// </summary>
		static Delegate GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler ()
		{
			if (cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == null)
				cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_);
			return cb_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		}

		/// <summary>
		/// Called from Java. The string from the managed GetXmpXml is returned as a new Java string
		/// with JNIEnv.NewString.
		/// </summary>
		static IntPtr n_GetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Pnm.PNMImageParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p1 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			var __ret = JNIEnv.NewString (__this.GetXmpXml (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/method[@name='getXmpXml' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map&lt;java.lang.Object, java.lang.Object&gt;']]"
		[Register ("getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "GetGetXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_Handler")]
		public override unsafe global::System.String GetXmpXml (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			// The method ID is looked up once from class_ref.
			if (id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;");
			// The parameter map becomes a local Java Map reference, which is deleted at 417.
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p1);

			string __ret;
			// GetString converts the Java string result to .NET and releases its local reference.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;"), new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// The map reference is released first; the KeepAlive calls then keep p0 and p1
			// reachable until the native call has finished.
			JNIEnv.DeleteLocalRef (native_p1);
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p1);
			return __ret;
		}

		// The following are fields from: org.apache.sanselan.formats.pnm.PNMImageParser

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/field[@name='PARAM_KEY_PNM_RAWBITS']"
		[Register ("PARAM_KEY_PNM_RAWBITS")]
		public const string ParamKeyPnmRawbits = (string) "PNM_RAWBITS";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/field[@name='PARAM_VALUE_PNM_RAWBITS_NO']"
		[Register ("PARAM_VALUE_PNM_RAWBITS_NO")]
		public const string ParamValuePnmRawbitsNo = (string) "NO";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/field[@name='PARAM_VALUE_PNM_RAWBITS_YES']"
		[Register ("PARAM_VALUE_PNM_RAWBITS_YES")]
		public const string ParamValuePnmRawbitsYes = (string) "YES";
		
		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/interface[@name='InterfaceConsts']"
		public static class InterfaceConsts {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/interface[@name='InterfaceConsts']/field[@name='PBM_RAW_CODE']"
			[Register ("PBM_RAW_CODE")]
			public const sbyte PbmRawCode = (sbyte) 52;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/interface[@name='InterfaceConsts']/field[@name='PBM_TEXT_CODE']"
			[Register ("PBM_TEXT_CODE")]
			public const sbyte PbmTextCode = (sbyte) 49;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/interface[@name='InterfaceConsts']/field[@name='PGM_RAW_CODE']"
			[Register ("PGM_RAW_CODE")]
			public const sbyte PgmRawCode = (sbyte) 53;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/interface[@name='InterfaceConsts']/field[@name='PGM_TEXT_CODE']"
			[Register ("PGM_TEXT_CODE")]
			public const sbyte PgmTextCode = (sbyte) 50;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/interface[@name='InterfaceConsts']/field[@name='PNM_PREFIX_BYTE']"
			[Register ("PNM_PREFIX_BYTE")]
			public const sbyte PnmPrefixByte = (sbyte) 80;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/interface[@name='InterfaceConsts']/field[@name='PNM_SEPARATOR']"
			[Register ("PNM_SEPARATOR")]
			public const sbyte PnmSeparator = (sbyte) 32;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/interface[@name='InterfaceConsts']/field[@name='PPM_RAW_CODE']"
			[Register ("PPM_RAW_CODE")]
			public const sbyte PpmRawCode = (sbyte) 54;

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.pnm']/class[@name='PNMImageParser']/interface[@name='InterfaceConsts']/field[@name='PPM_TEXT_CODE']"
			[Register ("PPM_TEXT_CODE")]
			public const sbyte PpmTextCode = (sbyte) 51;
		}

	}
}
