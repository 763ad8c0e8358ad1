/*
 * Exposes the Java class org/apache/sanselan/Sanselan to C# as an abstract binding whose public
 * static methods each forward one call across JNI. Every static method follows the same path. It
 * looks up its Java method ID once and caches it in its own static field. It turns managed
 * arguments (byte arrays, strings, streams, dictionaries) into JNI local references and invokes
 * the Java static method on class_ref. It then converts the returned reference into a managed
 * string, list, byte array or wrapper, copies byte arrays back and deletes the references it
 * created. The only shared state is the cached class handle and the per-overload method IDs.
 * InterfaceConsts holds string constants mirrored from Java fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Org.Apache.Sanselan.Common.ByteSources;

namespace Org.Apache.Sanselan {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']"
	[global::Android.Runtime.Register ("org/apache/sanselan/Sanselan", DoNotGenerateAcw=true)]
	public abstract class Sanselan : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI handle for the Java class; it starts at zero, is filled in through class_ref
		/// on first access, and is then shared by every method-ID lookup and static call in this
		/// class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Passing java_class_handle by ref lets FindClass resolve the class only while the handle
		/// is still zero and return the stored handle afterward, so each method can read class_ref
		/// on every call without repeating the class search.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/apache/sanselan/Sanselan", ref java_class_handle); }
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class this binding level stands for; the base
		/// uses it together with ThresholdType when dispatching calls on instances of managed
		/// subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; the pair must name the same class, here Sanselan
		/// and org/apache/sanselan/Sanselan.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Sanselan); }
		}

		/// <summary>
		/// Activation constructor that wraps an existing Java object reference; transfer decides
		/// whether this wrapper takes ownership of javaReference or leaves it with the caller.
		/// </summary>
		protected Sanselan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor; zero until the first construction that
		/// reaches the lookup below.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/constructor[@name='Sanselan' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Sanselan () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A non-zero Handle means this instance is already bound to a Java object, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the runtime type and the
			// constructor signature ()V, so the Java peer matches the subclass rather than this
			// class.
			if (GetType () != typeof (Sanselan)) {
				// TransferLocalRef hands the new local reference to this instance, which from then
				// on owns it as its Handle.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// SetHandle runs between StartCreateInstance and FinishCreateInstance, so the
				// instance already holds its handle when the Java constructor runs on the
				// allocated object.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up by the JNI name <init> and signature ()V only while
			// id_ctor is still zero, then reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Same two-step creation as the subclass branch, but keyed by the cached class handle
			// and constructor ID instead of by managed type.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction of the object allocated just above, using the same class and
			// constructor ID so the pair stays consistent.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}


		/// <summary>
		/// Cached method ID for the byte[] overload of dumpImageFile; each overload below keeps its
		/// own field because JNI IDs are per signature.
		/// </summary>
		static IntPtr id_dumpImageFile_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='dumpImageFile' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("dumpImageFile", "([B)Ljava/lang/String;", "")]
		public unsafe static string DumpImageFile (byte[] p0)
		{
			// A method ID stays valid while its class is loaded, so the lookup by name and JNI
			// signature ([B)Ljava/lang/String; happens only while the field is zero and later
			// calls skip it.
			if (id_dumpImageFile_arrayB == IntPtr.Zero)
				id_dumpImageFile_arrayB = JNIEnv.GetStaticMethodID (class_ref, "dumpImageFile", "([B)Ljava/lang/String;");
			// Creates a Java byte[] holding a copy of p0's contents; for a 4-byte p0 this is a new
			// Java array of length 4 passed as the single argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// GetString converts the returned java.lang.String into a managed string and, through
			// TransferLocalRef, releases the local reference the call returned.
			string __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_dumpImageFile_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Only a non-null p0 takes the copy-back and release steps; the copy must come before
			// DeleteLocalRef because native_p0 cannot be used once deleted.
			if (p0 != null) {
				// Copies the Java array back over p0, so any bytes changed on the Java side appear
				// in the caller's array; with 4 elements, all 4 are overwritten.
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rsval;
		}


		/// <summary>
		/// Cached method ID for the java.io.File overload of dumpImageFile.
		/// </summary>
		static IntPtr id_dumpImageFile_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='dumpImageFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("dumpImageFile", "(Ljava/io/File;)Ljava/lang/String;", "")]
		public unsafe static string DumpImageFile (global::Java.IO.File p0)
		{
			if (id_dumpImageFile_Ljava_io_File_ == IntPtr.Zero)
				id_dumpImageFile_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "dumpImageFile", "(Ljava/io/File;)Ljava/lang/String;");
			// The File argument is already a Java object, so it is passed as-is; no local
			// reference is created here and none is deleted, and the caller keeps ownership of p0.
			string __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_dumpImageFile_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}


		/// <summary>
		/// Cached method ID for the byte[] overload of getAllBufferedImages, whose Java signature
		/// returns java.util.ArrayList.
		/// </summary>
		static IntPtr id_getAllBufferedImages_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getAllBufferedImages' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("getAllBufferedImages", "([B)Ljava/util/ArrayList;", "")]
		public unsafe static global::System.Collections.IList GetAllBufferedImages (byte[] p0)
		{
			if (id_getAllBufferedImages_arrayB == IntPtr.Zero)
				id_getAllBufferedImages_arrayB = JNIEnv.GetStaticMethodID (class_ref, "getAllBufferedImages", "([B)Ljava/util/ArrayList;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// JavaList.FromJniHandle takes over the returned ArrayList reference
			// (TransferLocalRef) and presents it as a non-generic IList.
			global::System.Collections.IList __ret = JavaList.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAllBufferedImages_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Same copy-back as the other byte[] overloads: p0 receives the Java array's final
			// contents, then the temporary array reference is freed.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the File overload of getAllBufferedImages.
		/// </summary>
		static IntPtr id_getAllBufferedImages_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getAllBufferedImages' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("getAllBufferedImages", "(Ljava/io/File;)Ljava/util/ArrayList;", "")]
		public unsafe static global::System.Collections.IList GetAllBufferedImages (global::Java.IO.File p0)
		{
			if (id_getAllBufferedImages_Ljava_io_File_ == IntPtr.Zero)
				id_getAllBufferedImages_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "getAllBufferedImages", "(Ljava/io/File;)Ljava/util/ArrayList;");
			// The File is passed straight through, so the only reference to manage is the returned
			// list, which FromJniHandle takes ownership of.
			global::System.Collections.IList __ret = JavaList.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAllBufferedImages_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the overload taking a stream and a string, matching the Java
		/// signature (Ljava/io/InputStream;Ljava/lang/String;).
		/// </summary>
		static IntPtr id_getAllBufferedImages_Ljava_io_InputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getAllBufferedImages' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getAllBufferedImages", "(Ljava/io/InputStream;Ljava/lang/String;)Ljava/util/ArrayList;", "")]
		public unsafe static global::System.Collections.IList GetAllBufferedImages (global::System.IO.Stream p0, string p1)
		{
			if (id_getAllBufferedImages_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_getAllBufferedImages_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getAllBufferedImages", "(Ljava/io/InputStream;Ljava/lang/String;)Ljava/util/ArrayList;");
			// InputStreamAdapter.ToLocalJniHandle gives the managed Stream a java.io.InputStream
			// local reference that the Java method reads through.
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			// NewString builds a Java string local reference from p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Arguments go in the same order as the JNI signature: the stream first, then the
			// string.
			global::System.Collections.IList __ret = JavaList.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_getAllBufferedImages_Ljava_io_InputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Both argument references are deleted once the call has returned, so repeated calls
			// do not accumulate local references; neither has a copy-back step, unlike byte
			// arrays.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the byte[] overload of getFormatCompliance.
		/// </summary>
		static IntPtr id_getFormatCompliance_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getFormatCompliance' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("getFormatCompliance", "([B)Lorg/apache/sanselan/FormatCompliance;", "")]
		public unsafe static global::Org.Apache.Sanselan.FormatCompliance GetFormatCompliance (byte[] p0)
		{
			if (id_getFormatCompliance_arrayB == IntPtr.Zero)
				id_getFormatCompliance_arrayB = JNIEnv.GetStaticMethodID (class_ref, "getFormatCompliance", "([B)Lorg/apache/sanselan/FormatCompliance;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// GetObject wraps the returned reference in a managed FormatCompliance binding and
			// takes ownership of the local reference.
			global::Org.Apache.Sanselan.FormatCompliance __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFormatCompliance_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the File overload of getFormatCompliance.
		/// </summary>
		static IntPtr id_getFormatCompliance_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getFormatCompliance' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("getFormatCompliance", "(Ljava/io/File;)Lorg/apache/sanselan/FormatCompliance;", "")]
		public unsafe static global::Org.Apache.Sanselan.FormatCompliance GetFormatCompliance (global::Java.IO.File p0)
		{
			if (id_getFormatCompliance_Ljava_io_File_ == IntPtr.Zero)
				id_getFormatCompliance_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "getFormatCompliance", "(Ljava/io/File;)Lorg/apache/sanselan/FormatCompliance;");
			// No argument conversion is needed because p0 is already a Java File; only the
			// returned reference is handed to GetObject.
			global::Org.Apache.Sanselan.FormatCompliance __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.FormatCompliance> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getFormatCompliance_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for getICCProfileBytes taking and returning byte[], JNI signature
		/// ([B)[B.
		/// </summary>
		static IntPtr id_getICCProfileBytes_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getICCProfileBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("getICCProfileBytes", "([B)[B", "")]
		public unsafe static byte[] GetICCProfileBytes (byte[] p0)
		{
			if (id_getICCProfileBytes_arrayB == IntPtr.Zero)
				id_getICCProfileBytes_arrayB = JNIEnv.GetStaticMethodID (class_ref, "getICCProfileBytes", "([B)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// GetArray with typeof(byte) converts the returned Java byte[] into a managed array,
			// cast to byte[], and releases the returned reference; the copy-back below touches
			// only p0, never this result.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getICCProfileBytes_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the byte[]-plus-Map overload of getICCProfileBytes.
		/// </summary>
		static IntPtr id_getICCProfileBytes_arrayBLjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getICCProfileBytes", "([BLjava/util/Map;)[B", "")]
		public unsafe static byte[] GetICCProfileBytes (byte[] p0, global::System.Collections.IDictionary p1)
		{
			if (id_getICCProfileBytes_arrayBLjava_util_Map_ == IntPtr.Zero)
				id_getICCProfileBytes_arrayBLjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getICCProfileBytes", "([BLjava/util/Map;)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// JavaDictionary.ToLocalJniHandle supplies p1 as a java.util.Map local reference for
			// the second argument.
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getICCProfileBytes_arrayBLjava_util_Map_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The array's copy-back and release depend on p0 being non-null, while the map
			// reference below is released in every case.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Frees the map reference only after the call has returned, since the Java method
			// reads it during the call.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the File overload of getICCProfileBytes.
		/// </summary>
		static IntPtr id_getICCProfileBytes_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getICCProfileBytes' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("getICCProfileBytes", "(Ljava/io/File;)[B", "")]
		public unsafe static byte[] GetICCProfileBytes (global::Java.IO.File p0)
		{
			if (id_getICCProfileBytes_Ljava_io_File_ == IntPtr.Zero)
				id_getICCProfileBytes_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "getICCProfileBytes", "(Ljava/io/File;)[B");
			// The returned Java byte[] becomes a managed byte[] through GetArray; nothing else
			// needs releasing because p0 is passed as-is.
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getICCProfileBytes_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the File-plus-Map overload of getICCProfileBytes.
		/// </summary>
		static IntPtr id_getICCProfileBytes_Ljava_io_File_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getICCProfileBytes' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getICCProfileBytes", "(Ljava/io/File;Ljava/util/Map;)[B", "")]
		public unsafe static byte[] GetICCProfileBytes (global::Java.IO.File p0, global::System.Collections.IDictionary p1)
		{
			if (id_getICCProfileBytes_Ljava_io_File_Ljava_util_Map_ == IntPtr.Zero)
				id_getICCProfileBytes_Ljava_io_File_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getICCProfileBytes", "(Ljava/io/File;Ljava/util/Map;)[B");
			// Only the dictionary needs converting; the File goes into the call unchanged.
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			byte[] __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getICCProfileBytes_Ljava_io_File_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			// The map reference is deleted after the result has been converted, so it stays valid
			// for the whole Java call.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the byte[] overload of getImageInfo, which returns
		/// org/apache/sanselan/ImageInfo.
		/// </summary>
		static IntPtr id_getImageInfo_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getImageInfo' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("getImageInfo", "([B)Lorg/apache/sanselan/ImageInfo;", "")]
		public unsafe static global::Org.Apache.Sanselan.ImageInfo GetImageInfo (byte[] p0)
		{
			if (id_getImageInfo_arrayB == IntPtr.Zero)
				id_getImageInfo_arrayB = JNIEnv.GetStaticMethodID (class_ref, "getImageInfo", "([B)Lorg/apache/sanselan/ImageInfo;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// GetObject produces the managed ImageInfo binding for the returned reference and owns
			// that reference from here on.
			global::Org.Apache.Sanselan.ImageInfo __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getImageInfo_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Copy-back before release, as in every byte[] overload: for a 10-byte input, all 10
			// managed elements are rewritten from the Java array, then the Java array reference is
			// dropped.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the byte[]-plus-Map overload of getImageInfo.
		/// </summary>
		static IntPtr id_getImageInfo_arrayBLjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getImageInfo", "([BLjava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "")]
		public unsafe static global::Org.Apache.Sanselan.ImageInfo GetImageInfo (byte[] p0, global::System.Collections.IDictionary p1)
		{
			if (id_getImageInfo_arrayBLjava_util_Map_ == IntPtr.Zero)
				id_getImageInfo_arrayBLjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getImageInfo", "([BLjava/util/Map;)Lorg/apache/sanselan/ImageInfo;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The map is converted after the array, matching the argument order of the JNI
			// signature ([BLjava/util/Map;).
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.ImageInfo __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getImageInfo_arrayBLjava_util_Map_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The map reference is released whether or not p0 was null.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the File overload of getImageInfo.
		/// </summary>
		static IntPtr id_getImageInfo_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getImageInfo' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("getImageInfo", "(Ljava/io/File;)Lorg/apache/sanselan/ImageInfo;", "")]
		public unsafe static global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::Java.IO.File p0)
		{
			if (id_getImageInfo_Ljava_io_File_ == IntPtr.Zero)
				id_getImageInfo_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "getImageInfo", "(Ljava/io/File;)Lorg/apache/sanselan/ImageInfo;");
			// Single conversion step: the returned reference becomes an ImageInfo wrapper; p0 is
			// not copied or released here.
			global::Org.Apache.Sanselan.ImageInfo __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getImageInfo_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the File-plus-Map overload of getImageInfo.
		/// </summary>
		static IntPtr id_getImageInfo_Ljava_io_File_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getImageInfo", "(Ljava/io/File;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "")]
		public unsafe static global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::Java.IO.File p0, global::System.Collections.IDictionary p1)
		{
			if (id_getImageInfo_Ljava_io_File_Ljava_util_Map_ == IntPtr.Zero)
				id_getImageInfo_Ljava_io_File_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getImageInfo", "(Ljava/io/File;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;");
			// Only p1 needs a temporary Java reference, which is deleted right after the call.
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.ImageInfo __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getImageInfo_Ljava_io_File_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the stream-plus-string overload of getImageInfo.
		/// </summary>
		static IntPtr id_getImageInfo_Ljava_io_InputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getImageInfo", "(Ljava/io/InputStream;Ljava/lang/String;)Lorg/apache/sanselan/ImageInfo;", "")]
		public unsafe static global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::System.IO.Stream p0, string p1)
		{
			if (id_getImageInfo_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_getImageInfo_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getImageInfo", "(Ljava/io/InputStream;Ljava/lang/String;)Lorg/apache/sanselan/ImageInfo;");
			// The stream adapter and the Java string are both local references owned by this
			// method until the deletes after the call.
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Org.Apache.Sanselan.ImageInfo __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getImageInfo_Ljava_io_InputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Both temporaries are deleted after the result is wrapped; the returned ImageInfo
			// does not depend on these handles remaining alive on the managed side.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the stream, string and Map overload of getImageInfo.
		/// </summary>
		static IntPtr id_getImageInfo_Ljava_io_InputStream_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getImageInfo' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getImageInfo", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "")]
		public unsafe static global::Org.Apache.Sanselan.ImageInfo GetImageInfo (global::System.IO.Stream p0, string p1, global::System.Collections.IDictionary p2)
		{
			if (id_getImageInfo_Ljava_io_InputStream_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_getImageInfo_Ljava_io_InputStream_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getImageInfo", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/util/Map;)Lorg/apache/sanselan/ImageInfo;");
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The third argument becomes a java.util.Map reference; three temporary references now
			// exist and each is deleted below.
			IntPtr native_p2 = JavaDictionary.ToLocalJniHandle (p2);
			global::Org.Apache.Sanselan.ImageInfo __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getImageInfo_Ljava_io_InputStream_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			// Released in creation order: stream, string, then map; the releases are independent,
			// so their order does not affect the result.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the overload whose string comes before its byte array, matching the
		/// JNI signature (Ljava/lang/String;[B).
		/// </summary>
		static IntPtr id_getImageInfo_Ljava_lang_String_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getImageInfo' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("getImageInfo", "(Ljava/lang/String;[B)Lorg/apache/sanselan/ImageInfo;", "")]
		public unsafe static global::Org.Apache.Sanselan.ImageInfo GetImageInfo (string p0, byte[] p1)
		{
			if (id_getImageInfo_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_getImageInfo_Ljava_lang_String_arrayB = JNIEnv.GetStaticMethodID (class_ref, "getImageInfo", "(Ljava/lang/String;[B)Lorg/apache/sanselan/ImageInfo;");
			// Arguments are converted in signature order here too, so the string reference is
			// created first and the byte array second.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			global::Org.Apache.Sanselan.ImageInfo __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getImageInfo_Ljava_lang_String_arrayB, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// The string reference is freed before the array copy-back; the two handles are
			// unrelated, so this order is harmless.
			JNIEnv.DeleteLocalRef (native_p0);
			// Here the array is p1, not p0, so the null check and copy-back apply to the second
			// parameter.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the string, byte[] and Map overload of getImageInfo.
		/// </summary>
		static IntPtr id_getImageInfo_Ljava_lang_String_arrayBLjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getImageInfo' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getImageInfo", "(Ljava/lang/String;[BLjava/util/Map;)Lorg/apache/sanselan/ImageInfo;", "")]
		public unsafe static global::Org.Apache.Sanselan.ImageInfo GetImageInfo (string p0, byte[] p1, global::System.Collections.IDictionary p2)
		{
			if (id_getImageInfo_Ljava_lang_String_arrayBLjava_util_Map_ == IntPtr.Zero)
				id_getImageInfo_Ljava_lang_String_arrayBLjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getImageInfo", "(Ljava/lang/String;[BLjava/util/Map;)Lorg/apache/sanselan/ImageInfo;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Three temporaries are created: the string, the array copy and the map, in that
			// order.
			IntPtr native_p2 = JavaDictionary.ToLocalJniHandle (p2);
			global::Org.Apache.Sanselan.ImageInfo __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageInfo> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getImageInfo_Ljava_lang_String_arrayBLjava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			// Cleanup mirrors the two-argument version: string first, then the guarded array
			// copy-back, then the map.
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// The map is released regardless of whether p1 was null.
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}

		/// <summary>
		/// Compile-time string constants mirroring Java fields, so their values are built into
		/// callers and reading them needs no JNI call. BufferedImageFactory keeps its full field
		/// name as its value, while the PARAM_KEY_ constants drop that prefix; for example
		/// ParamKeyStrict is STRICT and ParamKeyXmpXml is XMP_XML.
		/// </summary>
		public static class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/interface[@name='Sanselan.InterfaceConsts']/field[@name='BUFFERED_IMAGE_FACTORY']"
			[Register ("BUFFERED_IMAGE_FACTORY")]
			public const string BufferedImageFactory = (string) "BUFFERED_IMAGE_FACTORY";
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/interface[@name='Sanselan.InterfaceConsts']/field[@name='PARAM_KEY_COMPRESSION']"
			[Register ("PARAM_KEY_COMPRESSION")]
			public const string ParamKeyCompression = (string) "COMPRESSION";
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/interface[@name='Sanselan.InterfaceConsts']/field[@name='PARAM_KEY_FILENAME']"
			[Register ("PARAM_KEY_FILENAME")]
			public const string ParamKeyFilename = (string) "FILENAME";
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/interface[@name='Sanselan.InterfaceConsts']/field[@name='PARAM_KEY_FORMAT']"
			[Register ("PARAM_KEY_FORMAT")]
			public const string ParamKeyFormat = (string) "FORMAT";
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/interface[@name='Sanselan.InterfaceConsts']/field[@name='PARAM_KEY_READ_THUMBNAILS']"
			[Register ("PARAM_KEY_READ_THUMBNAILS")]
			public const string ParamKeyReadThumbnails = (string) "READ_THUMBNAILS";
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/interface[@name='Sanselan.InterfaceConsts']/field[@name='PARAM_KEY_STRICT']"
			[Register ("PARAM_KEY_STRICT")]
			public const string ParamKeyStrict = (string) "STRICT";
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/interface[@name='Sanselan.InterfaceConsts']/field[@name='PARAM_KEY_VERBOSE']"
			[Register ("PARAM_KEY_VERBOSE")]
			public const string ParamKeyVerbose = (string) "VERBOSE";
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan']/interface[@name='Sanselan.InterfaceConsts']/field[@name='PARAM_KEY_XMP_XML']"
			[Register ("PARAM_KEY_XMP_XML")]
			public const string ParamKeyXmpXml = (string) "XMP_XML";
		}

		/// <summary>
		/// Cached method ID for the byte[] overload of getMetadata, which returns the
		/// IImageMetadata interface type from org.apache.sanselan.common.
		/// </summary>
		static IntPtr id_getMetadata_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getMetadata' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("getMetadata", "([B)Lorg/apache/sanselan/common/IImageMetadata;", "")]
		public unsafe static global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (byte[] p0)
		{
			if (id_getMetadata_arrayB == IntPtr.Zero)
				id_getMetadata_arrayB = JNIEnv.GetStaticMethodID (class_ref, "getMetadata", "([B)Lorg/apache/sanselan/common/IImageMetadata;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// GetObject is asked for the IImageMetadata interface binding, so callers get an
			// interface-typed wrapper rather than a concrete class.
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMetadata_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The input array is synchronised back and freed only when p0 was non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the byte[]-plus-Map overload of getMetadata.
		/// </summary>
		static IntPtr id_getMetadata_arrayBLjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getMetadata", "([BLjava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "")]
		public unsafe static global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (byte[] p0, global::System.Collections.IDictionary p1)
		{
			if (id_getMetadata_arrayBLjava_util_Map_ == IntPtr.Zero)
				id_getMetadata_arrayBLjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getMetadata", "([BLjava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;");
			// Array copy and map reference are created in argument order before the single static
			// call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMetadata_arrayBLjava_util_Map_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The map reference is released after the array handling, whether or not p0 was null.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the File overload of getMetadata.
		/// </summary>
		static IntPtr id_getMetadata_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getMetadata' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("getMetadata", "(Ljava/io/File;)Lorg/apache/sanselan/common/IImageMetadata;", "")]
		public unsafe static global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::Java.IO.File p0)
		{
			if (id_getMetadata_Ljava_io_File_ == IntPtr.Zero)
				id_getMetadata_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "getMetadata", "(Ljava/io/File;)Lorg/apache/sanselan/common/IImageMetadata;");
			// p0 is passed as-is; the returned reference is wrapped as IImageMetadata and owned by
			// that wrapper.
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMetadata_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the File-plus-Map overload of getMetadata.
		/// </summary>
		static IntPtr id_getMetadata_Ljava_io_File_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getMetadata", "(Ljava/io/File;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "")]
		public unsafe static global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::Java.IO.File p0, global::System.Collections.IDictionary p1)
		{
			if (id_getMetadata_Ljava_io_File_Ljava_util_Map_ == IntPtr.Zero)
				id_getMetadata_Ljava_io_File_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getMetadata", "(Ljava/io/File;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;");
			// Only the dictionary needs a temporary Java reference; it is released right after the
			// call.
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMetadata_Ljava_io_File_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the stream-plus-string overload of getMetadata.
		/// </summary>
		static IntPtr id_getMetadata_Ljava_io_InputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getMetadata' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getMetadata", "(Ljava/io/InputStream;Ljava/lang/String;)Lorg/apache/sanselan/common/IImageMetadata;", "")]
		public unsafe static global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::System.IO.Stream p0, string p1)
		{
			if (id_getMetadata_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_getMetadata_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getMetadata", "(Ljava/io/InputStream;Ljava/lang/String;)Lorg/apache/sanselan/common/IImageMetadata;");
			// The stream is adapted to java.io.InputStream and the string is copied into a Java
			// string, each as a local reference.
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMetadata_Ljava_io_InputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Both temporaries are released after the result has been wrapped.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the stream, string and Map overload of getMetadata.
		/// </summary>
		static IntPtr id_getMetadata_Ljava_io_InputStream_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getMetadata' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getMetadata", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;", "")]
		public unsafe static global::Org.Apache.Sanselan.Common.IImageMetadata GetMetadata (global::System.IO.Stream p0, string p1, global::System.Collections.IDictionary p2)
		{
			if (id_getMetadata_Ljava_io_InputStream_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_getMetadata_Ljava_io_InputStream_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getMetadata", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/util/Map;)Lorg/apache/sanselan/common/IImageMetadata;");
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The dictionary becomes the third argument, matching the JNI signature's
			// java.util.Map position.
			IntPtr native_p2 = JavaDictionary.ToLocalJniHandle (p2);
			global::Org.Apache.Sanselan.Common.IImageMetadata __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.IImageMetadata> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getMetadata_Ljava_io_InputStream_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			// Each of the three temporary references is deleted exactly once after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the byte[] overload of getXmpXml, which returns java.lang.String.
		/// </summary>
		static IntPtr id_getXmpXml_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getXmpXml' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("getXmpXml", "([B)Ljava/lang/String;", "")]
		public unsafe static string GetXmpXml (byte[] p0)
		{
			if (id_getXmpXml_arrayB == IntPtr.Zero)
				id_getXmpXml_arrayB = JNIEnv.GetStaticMethodID (class_ref, "getXmpXml", "([B)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The Java string result is converted to a managed string and its local reference
			// released in the same step.
			string __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getXmpXml_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The byte[] overloads of getXmpXml keep the same copy-back rule: p0 reflects the Java
			// array's contents after the call.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __rsval;
		}


		/// <summary>
		/// Cached method ID for the byte[]-plus-Map overload of getXmpXml.
		/// </summary>
		static IntPtr id_getXmpXml_arrayBLjava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getXmpXml' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getXmpXml", "([BLjava/util/Map;)Ljava/lang/String;", "")]
		public unsafe static string GetXmpXml (byte[] p0, global::System.Collections.IDictionary p1)
		{
			if (id_getXmpXml_arrayBLjava_util_Map_ == IntPtr.Zero)
				id_getXmpXml_arrayBLjava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getXmpXml", "([BLjava/util/Map;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The map is built after the array copy, in argument order.
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			string __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getXmpXml_arrayBLjava_util_Map_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The map reference is freed in every case, including a null p0.
			JNIEnv.DeleteLocalRef (native_p1);
			return __rsval;
		}


		/// <summary>
		/// Cached method ID for the File overload of getXmpXml.
		/// </summary>
		static IntPtr id_getXmpXml_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getXmpXml' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("getXmpXml", "(Ljava/io/File;)Ljava/lang/String;", "")]
		public unsafe static string GetXmpXml (global::Java.IO.File p0)
		{
			if (id_getXmpXml_Ljava_io_File_ == IntPtr.Zero)
				id_getXmpXml_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "getXmpXml", "(Ljava/io/File;)Ljava/lang/String;");
			// No temporaries are created; only the returned string reference is managed, by
			// GetString.
			string __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getXmpXml_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __rsval;
		}


		/// <summary>
		/// Cached method ID for the File-plus-Map overload of getXmpXml.
		/// </summary>
		static IntPtr id_getXmpXml_Ljava_io_File_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getXmpXml' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getXmpXml", "(Ljava/io/File;Ljava/util/Map;)Ljava/lang/String;", "")]
		public unsafe static string GetXmpXml (global::Java.IO.File p0, global::System.Collections.IDictionary p1)
		{
			if (id_getXmpXml_Ljava_io_File_Ljava_util_Map_ == IntPtr.Zero)
				id_getXmpXml_Ljava_io_File_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getXmpXml", "(Ljava/io/File;Ljava/util/Map;)Ljava/lang/String;");
			// The dictionary is the only argument converted, and its reference is deleted once the
			// string result is in hand.
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			string __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getXmpXml_Ljava_io_File_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rsval;
		}


		/// <summary>
		/// Cached method ID for the stream-plus-string overload of getXmpXml.
		/// </summary>
		static IntPtr id_getXmpXml_Ljava_io_InputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getXmpXml' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getXmpXml", "(Ljava/io/InputStream;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string GetXmpXml (global::System.IO.Stream p0, string p1)
		{
			if (id_getXmpXml_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_getXmpXml_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getXmpXml", "(Ljava/io/InputStream;Ljava/lang/String;)Ljava/lang/String;");
			// Stream adapter and Java string are created in signature order before the call.
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			string __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getXmpXml_Ljava_io_InputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Both argument references are released after GetString has taken the result.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return __rsval;
		}


		/// <summary>
		/// Cached method ID for the stream, string and Map overload of getXmpXml.
		/// </summary>
		static IntPtr id_getXmpXml_Ljava_io_InputStream_Ljava_lang_String_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getXmpXml' and count(parameter)=3 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getXmpXml", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "")]
		public unsafe static string GetXmpXml (global::System.IO.Stream p0, string p1, global::System.Collections.IDictionary p2)
		{
			if (id_getXmpXml_Ljava_io_InputStream_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
				id_getXmpXml_Ljava_io_InputStream_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getXmpXml", "(Ljava/io/InputStream;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;");
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// The third temporary reference carries the dictionary as a java.util.Map.
			IntPtr native_p2 = JavaDictionary.ToLocalJniHandle (p2);
			string __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getXmpXml_Ljava_io_InputStream_Ljava_lang_String_Ljava_util_Map_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2)), JniHandleOwnership.TransferLocalRef);
			// All three argument references are released in creation order after the call.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
			return __rsval;
		}


		/// <summary>
		/// Cached method ID for the overload taking a ByteSource and a Map; its signature names
		/// org/apache/sanselan/common/byteSources/ByteSource.
		/// </summary>
		static IntPtr id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='getXmpXml' and count(parameter)=2 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource'] and parameter[2][@type='java.util.Map']]"
		[global::Android.Runtime.Register ("getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;", "")]
		public unsafe static string GetXmpXml (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.Collections.IDictionary p1)
		{
			if (id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ == IntPtr.Zero)
				id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "getXmpXml", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/util/Map;)Ljava/lang/String;");
			// The ByteSource is already a bound Java object and is passed as-is; only the map
			// needs a temporary reference.
			IntPtr native_p1 = JavaDictionary.ToLocalJniHandle (p1);
			string __rsval = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_getXmpXml_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_util_Map_, new JValue (p0), new JValue (native_p1)), JniHandleOwnership.TransferLocalRef);
			// Releases the map reference; p0 is left to the caller.
			JNIEnv.DeleteLocalRef (native_p1);
			return __rsval;
		}


		/// <summary>
		/// Cached method ID for the byte[] overload of guessFormat, which returns
		/// org/apache/sanselan/ImageFormat.
		/// </summary>
		static IntPtr id_guessFormat_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='guessFormat' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("guessFormat", "([B)Lorg/apache/sanselan/ImageFormat;", "")]
		public unsafe static global::Org.Apache.Sanselan.ImageFormat GuessFormat (byte[] p0)
		{
			if (id_guessFormat_arrayB == IntPtr.Zero)
				id_guessFormat_arrayB = JNIEnv.GetStaticMethodID (class_ref, "guessFormat", "([B)Lorg/apache/sanselan/ImageFormat;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// GetObject wraps the returned reference as a managed ImageFormat and takes ownership
			// of it.
			global::Org.Apache.Sanselan.ImageFormat __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_guessFormat_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// As in the other byte[] overloads, p0 receives the Java array's contents before the
			// temporary array is freed.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the File overload of guessFormat.
		/// </summary>
		static IntPtr id_guessFormat_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='guessFormat' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("guessFormat", "(Ljava/io/File;)Lorg/apache/sanselan/ImageFormat;", "")]
		public unsafe static global::Org.Apache.Sanselan.ImageFormat GuessFormat (global::Java.IO.File p0)
		{
			if (id_guessFormat_Ljava_io_File_ == IntPtr.Zero)
				id_guessFormat_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "guessFormat", "(Ljava/io/File;)Lorg/apache/sanselan/ImageFormat;");
			// The File passes straight through; the returned ImageFormat wrapper owns the only
			// reference created by this call.
			global::Org.Apache.Sanselan.ImageFormat __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_guessFormat_Ljava_io_File_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the ByteSource overload of guessFormat.
		/// </summary>
		static IntPtr id_guessFormat_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='guessFormat' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.byteSources.ByteSource']]"
		[global::Android.Runtime.Register ("guessFormat", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/ImageFormat;", "")]
		public unsafe static global::Org.Apache.Sanselan.ImageFormat GuessFormat (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			if (id_guessFormat_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_guessFormat_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetStaticMethodID (class_ref, "guessFormat", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)Lorg/apache/sanselan/ImageFormat;");
			// The ByteSource is passed as-is, so this overload creates and deletes no temporary
			// references of its own.
			global::Org.Apache.Sanselan.ImageFormat __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.ImageFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_guessFormat_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the File overload of hasImageFileExtension, JNI signature
		/// (Ljava/io/File;)Z.
		/// </summary>
		static IntPtr id_hasImageFileExtension_Ljava_io_File_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='hasImageFileExtension' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[global::Android.Runtime.Register ("hasImageFileExtension", "(Ljava/io/File;)Z", "")]
		public unsafe static bool HasImageFileExtension (global::Java.IO.File p0)
		{
			if (id_hasImageFileExtension_Ljava_io_File_ == IntPtr.Zero)
				id_hasImageFileExtension_Ljava_io_File_ = JNIEnv.GetStaticMethodID (class_ref, "hasImageFileExtension", "(Ljava/io/File;)Z");
			// CallStaticBooleanMethod returns the Java boolean as a bool directly, so there is no
			// returned reference to convert or release.
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasImageFileExtension_Ljava_io_File_, new JValue (p0));
			return __ret;
		}


		/// <summary>
		/// Cached method ID for the string overload of hasImageFileExtension.
		/// </summary>
		static IntPtr id_hasImageFileExtension_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan']/class[@name='Sanselan']/method[@name='hasImageFileExtension' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hasImageFileExtension", "(Ljava/lang/String;)Z", "")]
		public unsafe static bool HasImageFileExtension (string p0)
		{
			if (id_hasImageFileExtension_Ljava_lang_String_ == IntPtr.Zero)
				id_hasImageFileExtension_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "hasImageFileExtension", "(Ljava/lang/String;)Z");
			// The string argument is copied into a Java string local reference for the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_hasImageFileExtension_Ljava_lang_String_, new JValue (native_p0));
			// The temporary string reference is released after the boolean result has been read,
			// leaving no references behind.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
	}
}
