/*
 * Wraps a Java-side TIFF data reader so that C# code can read and write its protected fields and
 * call or override three of its protected methods. Each field property and each method finds its
 * Java field or method ID on first use, caches it in a static, and then calls through JNIEnv.
 * Array arguments are copied into temporary Java arrays before each call and copied back
 * afterwards. The static Get…Handler and n_… pairs let Java call C# overrides. C#-to-Java calls
 * use ThresholdType to choose virtual or non-virtual dispatch.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']"
	public abstract partial class DataReader : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='bitsPerSample']"
		[Register ("bitsPerSample")]
		protected IList<int> BitsPerSample {
			// The field ID is looked up by name and JNI signature "[I" (int array) only while the
			// cached static is still zero; later reads and writes on any instance reuse it.
			get {
				if (bitsPerSample_jfieldId == IntPtr.Zero)
					bitsPerSample_jfieldId = JNIEnv.GetFieldID (class_ref, "bitsPerSample", "[I");
				// GetObjectField returns a fresh local reference, and TransferLocalRef hands its
				// ownership to the wrapper, so the caller must not delete it.
				return JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, bitsPerSample_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bitsPerSample_jfieldId == IntPtr.Zero)
					bitsPerSample_jfieldId = JNIEnv.GetFieldID (class_ref, "bitsPerSample", "[I");
				// A temporary local Java array is built from the list; once SetField has stored it
				// into the Java object, the field keeps the array alive on its own, so the local
				// reference can be deleted at once.
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, bitsPerSample_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='last']"
		[Register ("last")]
		protected IList<int> Last {
			// Follows the same lazy-ID, wrap-and-own pattern as BitsPerSample, with its own cached
			// field ID.
			get {
				if (last_jfieldId == IntPtr.Zero)
					last_jfieldId = JNIEnv.GetFieldID (class_ref, "last", "[I");
				return JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, last_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (last_jfieldId == IntPtr.Zero)
					last_jfieldId = JNIEnv.GetFieldID (class_ref, "last", "[I");
				// As in BitsPerSample, the local array handle is released right after the store so
				// that repeated sets do not pile up local references.
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, last_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='photometricInterpreter']"
		[Register ("photometricInterpreter")]
		protected PhotometricInterpreter PhotometricInterpreter {
			get {
				if (photometricInterpreter_jfieldId == IntPtr.Zero)
					photometricInterpreter_jfieldId = JNIEnv.GetFieldID (class_ref, "photometricInterpreter", "Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;");
				// The object field is read as a raw local reference. GetObject then returns the C#
				// peer for that Java instance and takes over the local reference.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, photometricInterpreter_jfieldId);
				return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (photometricInterpreter_jfieldId == IntPtr.Zero)
					photometricInterpreter_jfieldId = JNIEnv.GetFieldID (class_ref, "photometricInterpreter", "Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;");
				// Converts the C# peer to a local handle that is valid only for this call.
				// Deleting it after SetField does not affect the stored field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, photometricInterpreter_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Zero means "not looked up yet". These IDs are static, so they are shared by every
		/// instance and resolved at most once per field in the normal case.
		/// </summary>
		static IntPtr bitsPerSample_jfieldId;
		static IntPtr last_jfieldId;
		static IntPtr photometricInterpreter_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='predictor']"
		[Register ("predictor")]
		protected int Predictor {
			get {
				if (predictor_jfieldId == IntPtr.Zero)
					predictor_jfieldId = JNIEnv.GetFieldID (class_ref, "predictor", "I");
				// Primitive int fields need no handle conversion or reference cleanup, unlike the
				// array and object properties above.
				return JNIEnv.GetIntField (Handle, predictor_jfieldId);
			}
			set {
				if (predictor_jfieldId == IntPtr.Zero)
					predictor_jfieldId = JNIEnv.GetFieldID (class_ref, "predictor", "I");
				JNIEnv.SetField (Handle, predictor_jfieldId, value);
			}
		}
		static IntPtr predictor_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/field[@name='samplesPerPixel']"
		[Register ("samplesPerPixel")]
		protected int SamplesPerPixel {
			get {
				if (samplesPerPixel_jfieldId == IntPtr.Zero)
					samplesPerPixel_jfieldId = JNIEnv.GetFieldID (class_ref, "samplesPerPixel", "I");
				return JNIEnv.GetIntField (Handle, samplesPerPixel_jfieldId);
			}
			set {
				if (samplesPerPixel_jfieldId == IntPtr.Zero)
					samplesPerPixel_jfieldId = JNIEnv.GetFieldID (class_ref, "samplesPerPixel", "I");
				JNIEnv.SetField (Handle, samplesPerPixel_jfieldId, value);
			}
		}
		static IntPtr samplesPerPixel_jfieldId;


		/// <summary>
		/// FindClass fills java_class_handle through the ref parameter, so later reads reuse the
		/// cached class handle instead of searching again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/datareaders/DataReader", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose implementations are reached with non-virtual calls when a C#
		/// subclass calls the base method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in each method wrapper to tell an exact DataReader from a C#
		/// subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DataReader); }
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used when a Java object already exists and only needs a C# peer; transfer says whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		protected DataReader (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{}

		static IntPtr id_ctor_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_arrayIII;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/constructor[@name='DataReader' and count(parameter)=4 and parameter[1][@type='org.apache.sanselan.formats.tiff.photometricinterpreters.PhotometricInterpreter'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;[III)V", "")]
		public unsafe DataReader (Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter p0, int[] p1, int p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object was already created, for example by Java
			// constructing this peer. Creating a second Java instance would then be wrong, so the
			// constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// p1 is copied into a new local Java int array, which is passed to the Java
			// constructor in place of the C# array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// For a C# subclass, the instance is created from the runtime type. This lets the Java
			// side build the matching subclass, so overrides registered for that type receive
			// callbacks.
			if (GetType () != typeof (DataReader)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;[III)V", new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;[III)V", new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
				// The Java constructor may change the array in place, so its contents are copied
				// back into p1 before the temporary is freed. For example, if Java sets element 0
				// from 5 to 7, p1[0] reads 7 afterwards.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				return;
			}

			// Exact DataReader path: the <init> method ID is cached once and used with class_ref
			// directly, avoiding the type-based lookup above.
			if (id_ctor_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_arrayIII == IntPtr.Zero)
				id_ctor_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_arrayIII = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;[III)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_arrayIII, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_arrayIII, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-C# calls. The name of the static getter below is the third
		/// argument of the Register attribute on ApplyPredictor.
		/// </summary>
		static Delegate cb_applyPredictor_arrayII;
#pragma warning disable 0169
		static Delegate GetApplyPredictor_arrayIIHandler ()
		{
			if (cb_applyPredictor_arrayII == null)
				cb_applyPredictor_arrayII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ApplyPredictor_arrayII);
			return cb_applyPredictor_arrayII;
		}

		/// <summary>
		/// Entry point when Java invokes applyPredictor on a Java object whose C# peer is a
		/// subclass. It finds the C# peer, converts the arguments, runs the virtual C# method and
		/// returns its result as a new Java array.
		/// </summary>
		static IntPtr n_ApplyPredictor_arrayII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			DataReader __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because Java still owns the incoming references; this method
			// only reads from them.
			int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr __ret = JNIEnv.NewArray (__this.ApplyPredictor (p0, p1));
			// Mirrors in-place edits made by the C# method back into the caller's Java array, so
			// the Java side sees the same contents it would see after a pure-Java call.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_applyPredictor_arrayII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/method[@name='applyPredictor' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("applyPredictor", "([II)[I", "GetApplyPredictor_arrayIIHandler")]
		protected virtual unsafe int[] ApplyPredictor (int[] p0, int p1)
		{
			if (id_applyPredictor_arrayII == IntPtr.Zero)
				id_applyPredictor_arrayII = JNIEnv.GetMethodID (class_ref, "applyPredictor", "([II)[I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			int[] __ret;
			// An exact DataReader uses ordinary virtual dispatch with the cached ID. A subclass
			// calls the Java base implementation non-virtually instead, so a base call from a C#
			// override reaches Java code rather than bouncing back into the override through
			// n_ApplyPredictor_arrayII. In that branch the method ID is looked up on each call
			// rather than cached.
			if (GetType () == ThresholdType)
				__ret = (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_applyPredictor_arrayII, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				__ret = (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "applyPredictor", "([II)[I"), new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef, typeof (int));
			// The Java method may alter the input array, so its contents are copied back into p0
			// before the local reference is released. The result, by contrast, is a separate
			// managed array made from the returned Java array.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_decompress_arrayBII;
#pragma warning disable 0169
		static Delegate GetDecompress_arrayBIIHandler ()
		{
			if (cb_decompress_arrayBII == null)
				cb_decompress_arrayBII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Decompress_arrayBII);
			return cb_decompress_arrayBII;
		}

		/// <summary>
		/// Same callback shape as n_ApplyPredictor_arrayII, with a byte array and two int arguments
		/// passed through unchanged to the C# Decompress.
		/// </summary>
		static IntPtr n_Decompress_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			DataReader __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			IntPtr __ret = JNIEnv.NewArray (__this.Decompress (p0, p1, p2));
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_decompress_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/method[@name='decompress' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("decompress", "([BII)[B", "GetDecompress_arrayBIIHandler")]
		protected virtual unsafe byte[] Decompress (byte[] p0, int p1, int p2)
		{
			if (id_decompress_arrayBII == IntPtr.Zero)
				id_decompress_arrayBII = JNIEnv.GetMethodID (class_ref, "decompress", "([BII)[B");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			byte[] __ret;
			// Same virtual versus non-virtual choice as ApplyPredictor. The byte[] input is
			// converted, passed and synchronised back the same way as the int[] input there.
			if (GetType () == ThresholdType)
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_decompress_arrayBII, new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "decompress", "([BII)[B"), new JValue (native_p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			return __ret;
		}

		static Delegate cb_getSamplesAsBytes_Lorg_apache_sanselan_common_BitInputStream_;
#pragma warning disable 0169
		static Delegate GetGetSamplesAsBytes_Lorg_apache_sanselan_common_BitInputStream_Handler ()
		{
			if (cb_getSamplesAsBytes_Lorg_apache_sanselan_common_BitInputStream_ == null)
				cb_getSamplesAsBytes_Lorg_apache_sanselan_common_BitInputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSamplesAsBytes_Lorg_apache_sanselan_common_BitInputStream_);
			return cb_getSamplesAsBytes_Lorg_apache_sanselan_common_BitInputStream_;
		}

		/// <summary>
		/// BitInputStream is an object rather than an array, so the peer is fetched without
		/// ownership and no copy-back step is needed after the C# call.
		/// </summary>
		static IntPtr n_GetSamplesAsBytes_Lorg_apache_sanselan_common_BitInputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DataReader __this = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Org.Apache.Sanselan.Common.BitInputStream p0 = global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Common.BitInputStream> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewArray (__this.GetSamplesAsBytes (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getSamplesAsBytes_Lorg_apache_sanselan_common_BitInputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.datareaders']/class[@name='DataReader']/method[@name='getSamplesAsBytes' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.BitInputStream']]"
		[Register ("getSamplesAsBytes", "(Lorg/apache/sanselan/common/BitInputStream;)[I", "GetGetSamplesAsBytes_Lorg_apache_sanselan_common_BitInputStream_Handler")]
		protected virtual unsafe int[] GetSamplesAsBytes (Org.Apache.Sanselan.Common.BitInputStream p0)
		{
			if (id_getSamplesAsBytes_Lorg_apache_sanselan_common_BitInputStream_ == IntPtr.Zero)
				id_getSamplesAsBytes_Lorg_apache_sanselan_common_BitInputStream_ = JNIEnv.GetMethodID (class_ref, "getSamplesAsBytes", "(Lorg/apache/sanselan/common/BitInputStream;)[I");
			int[] __ret;
			// Only the stream's handle is passed to Java; the returned int array is the only value
			// converted, and GetArray takes ownership of its local reference.
			if (GetType () == ThresholdType)
				__ret = (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getSamplesAsBytes_Lorg_apache_sanselan_common_BitInputStream_, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				__ret = (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSamplesAsBytes", "(Lorg/apache/sanselan/common/BitInputStream;)[I"), new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (int));
			return __ret;
		}

	}
}
