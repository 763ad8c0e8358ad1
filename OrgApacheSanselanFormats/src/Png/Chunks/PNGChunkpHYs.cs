/*
 * Wraps a Java pHYs chunk for managed code. Three int properties read and write the Java fields
 * PixelsPerUnitXAxis, PixelsPerUnitYAxis and UnitSpecifier, and the constructor builds the Java
 * peer from three ints and a byte array. Field IDs, the constructor ID and the class handle are
 * looked up on first use and kept in static fields.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Png.Chunks
{
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/chunks/PNGChunkpHYs", DoNotGenerateAcw=true)]
	public class PNGChunkpHYs : global::Org.Apache.Sanselan.Formats.Png.Chunks.PNGChunk {

		/// <summary>
		/// Cached JNI field ID with the int signature I; it stays zero until the first access to
		/// PixelsPerUnitXAxis.
		/// </summary>
		static IntPtr PixelsPerUnitXAxis_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkpHYs']/field[@name='PixelsPerUnitXAxis']"
		[Register ("PixelsPerUnitXAxis")]
		public int PixelsPerUnitXAxis {
			get {
				if (PixelsPerUnitXAxis_jfieldId == IntPtr.Zero)
					PixelsPerUnitXAxis_jfieldId = JNIEnv.GetFieldID (class_ref, "PixelsPerUnitXAxis", "I");
				// The field is a primitive int, so the value comes back directly and no local
				// reference needs freeing, unlike the array and string fields in the PLTE and iTXt
				// wrappers.
				return JNIEnv.GetIntField (Handle, PixelsPerUnitXAxis_jfieldId);
			}
			set {
				if (PixelsPerUnitXAxis_jfieldId == IntPtr.Zero)
					PixelsPerUnitXAxis_jfieldId = JNIEnv.GetFieldID (class_ref, "PixelsPerUnitXAxis", "I");
				JNIEnv.SetField (Handle, PixelsPerUnitXAxis_jfieldId, value);
			}
		}

		/// <summary>
		/// Uses the same lazy ID lookup as the X axis field, for PixelsPerUnitYAxis.
		/// </summary>
		static IntPtr PixelsPerUnitYAxis_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkpHYs']/field[@name='PixelsPerUnitYAxis']"
		[Register ("PixelsPerUnitYAxis")]
		public int PixelsPerUnitYAxis {
			get {
				if (PixelsPerUnitYAxis_jfieldId == IntPtr.Zero)
					PixelsPerUnitYAxis_jfieldId = JNIEnv.GetFieldID (class_ref, "PixelsPerUnitYAxis", "I");
				return JNIEnv.GetIntField (Handle, PixelsPerUnitYAxis_jfieldId);
			}
			set {
				if (PixelsPerUnitYAxis_jfieldId == IntPtr.Zero)
					PixelsPerUnitYAxis_jfieldId = JNIEnv.GetFieldID (class_ref, "PixelsPerUnitYAxis", "I");
				JNIEnv.SetField (Handle, PixelsPerUnitYAxis_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for UnitSpecifier; the property passes the Java int through without
		/// checking its value.
		/// </summary>
		static IntPtr UnitSpecifier_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkpHYs']/field[@name='UnitSpecifier']"
		[Register ("UnitSpecifier")]
		public int UnitSpecifier {
			get {
				if (UnitSpecifier_jfieldId == IntPtr.Zero)
					UnitSpecifier_jfieldId = JNIEnv.GetFieldID (class_ref, "UnitSpecifier", "I");
				return JNIEnv.GetIntField (Handle, UnitSpecifier_jfieldId);
			}
			set {
				if (UnitSpecifier_jfieldId == IntPtr.Zero)
					UnitSpecifier_jfieldId = JNIEnv.GetFieldID (class_ref, "UnitSpecifier", "I");
				JNIEnv.SetField (Handle, UnitSpecifier_jfieldId, value);
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass caches the class handle in java_class_handle, and every field and constructor
		/// lookup here uses it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/png/chunks/PNGChunkpHYs", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PNGChunkpHYs); }
		}

		/// <summary>
		/// Wraps an existing Java object without running a Java constructor.
		/// </summary>
		protected PNGChunkpHYs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		static IntPtr id_ctor_IIIarrayB;// (III[B)V
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.png.chunks']/class[@name='PNGChunkpHYs']/constructor[@name='PNGChunkpHYs' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]']]"
		[Register (".ctor", "(III[B)V", "")]
		public PNGChunkpHYs (int p0, int p1, int p2, byte[] p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a peer is already bound, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p3 = JNIEnv.NewArray (p3);
			try {
				// A managed subclass gets its Java peer from its own type; the cached constructor
				// ID below serves only an exact PNGChunkpHYs.
				if (GetType () != typeof (PNGChunkpHYs)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(III[B)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(III[B)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
					// Copies any changes the Java constructor made to the array back into p3, then
					// frees the local array reference.
					if (p3 != null) {
						JNIEnv.CopyArray (native_p3, p3);
						JNIEnv.DeleteLocalRef (native_p3);
					}
					return;
				}

				if (id_ctor_IIIarrayB == IntPtr.Zero)
					id_ctor_IIIarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(III[B)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIIarrayB, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIIarrayB, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
					// Keeps p3 reachable until the Java constructor and the copy-back finish.
					GC.KeepAlive (p3);
				}
			} finally {
			}
		}
	}
}
