/*
 * Lets managed code call the abstract Java TiffImageData methods on a Java object that has no more
 * specific managed wrapper. Each override looks up its JNI method ID on first use, caches it in a
 * static field and then calls the Java method through Handle. Arguments are converted to JNI
 * references before the call, and any temporary references are released afterwards.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is generated, so this type only wraps
	/// Java instances that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffImageData", DoNotGenerateAcw=true)]
	internal class TiffImageDataInvoker : Org.Apache.Sanselan.Formats.Tiff.TiffImageData {

		/// <summary>
		/// Wraps an existing JNI reference; transfer tells the base class how to take ownership of
		/// that handle.
		/// </summary>
		public TiffImageDataInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Stays IntPtr.Zero until the first GetDataReader call resolves it against class_ref.
		/// </summary>
		static IntPtr id_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII;
		[global::Android.Runtime.Register ("getDataReader", "(Ljava/util/ArrayList;Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIII)Lorg/apache/sanselan/formats/tiff/datareaders/DataReader;", "GetGetDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIIHandler")]
		public override unsafe global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader GetDataReader (global::System.Collections.IList p0, global::Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter p1, int p2, int[] p3, int p4, int p5, int p6, int p7, int p8)
		{
			if (id_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII == IntPtr.Zero)
				id_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII = JNIEnv.GetMethodID (class_ref, "getDataReader", "(Ljava/util/ArrayList;Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIII)Lorg/apache/sanselan/formats/tiff/datareaders/DataReader;");
			// The list becomes a local JNI reference, which must be deleted after the call.
			IntPtr native_p0 = JavaList.ToLocalJniHandle (p0);
			// The managed int array is copied into a new Java int array.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			// TransferLocalRef hands the returned local reference to GetObject, so it is not
			// deleted here.
			global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader> (JNIEnv.CallObjectMethod (Handle, id_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7), new JValue (p8)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			// Copying back lets the caller's p3 see any writes the Java method made to the array;
			// this step is skipped when p3 is null.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
			global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader __rsval = __ret;
			// These calls keep the managed arguments reachable until the native call has finished.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p3);
			return __rsval;
		}

		static IntPtr id_getImageData;
		[global::Android.Runtime.Register ("getImageData", "()[Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;", "GetGetImageDataHandler")]
		public override unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement[] GetImageData ()
		{
			if (id_getImageData == IntPtr.Zero)
				id_getImageData = JNIEnv.GetMethodID (class_ref, "getImageData", "()[Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;");
			// GetArray takes over the returned local reference and builds a managed DataElement
			// array from it.
			return (global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getImageData), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement));
		}

		static IntPtr id_stripsNotTiles;
		[global::Android.Runtime.Register ("stripsNotTiles", "()Z", "GetStripsNotTilesHandler")]
		public override unsafe bool StripsNotTiles ()
		{
			if (id_stripsNotTiles == IntPtr.Zero)
				id_stripsNotTiles = JNIEnv.GetMethodID (class_ref, "stripsNotTiles", "()Z");
			return JNIEnv.CallBooleanMethod  (Handle, id_stripsNotTiles);
		}

		/// <summary>
		/// The binding runtime compares against this type when choosing how to dispatch overridden
		/// Java methods.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TiffImageDataInvoker); }
		}
	}
}
