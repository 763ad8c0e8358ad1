/*
 * Wraps the abstract Java class TiffElement and its nested abstract DataElement so that .NET code
 * can hold them and call getElementDescription(boolean) through JNI. Each class resolves its own
 * Java class reference on first use. Each also reports that reference through ThresholdClass and
 * ThresholdType, which the base wrapper uses to tell its own type apart from .NET subclasses. When
 * Java returns an object typed only as the abstract DataElement, DataElementInvoker is the
 * concrete type that can wrap it. Its override always makes a virtual JNI call, so the Java
 * object's own implementation runs.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffElement']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffElement", DoNotGenerateAcw=true)]
	public abstract partial class TiffElement : global::Java.Lang.Object {
		/// <summary>
		/// FindClass fills this on the first read of class_ref and reuses it afterwards. It stays
		/// zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffElement", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TiffElement); }
		}

		protected TiffElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffElement.DataElement']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffElement$DataElement", DoNotGenerateAcw=true)]
		public abstract partial class DataElement : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {
			/// <summary>
			/// Declared new so that DataElement keeps its own handle. If it shared TiffElement's
			/// handle, FindClass would find that handle already filled and class_ref would return
			/// the outer Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffElement$DataElement", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (DataElement); }
			}

			protected DataElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffElement$DataElement", DoNotGenerateAcw=true)]
		internal partial class DataElementInvoker : DataElement {

			public DataElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			protected override global::System.Type ThresholdType {
				get { return typeof (DataElementInvoker); }
			}

			static IntPtr id_getElementDescription_Z;
			[Register ("getElementDescription", "(Z)Ljava/lang/String;", "GetGetElementDescription_ZHandler")]
			public override unsafe string GetElementDescription (bool p0)
			{
				// The method ID is looked up once against DataElement's class_ref, because inside
				// this nested subclass class_ref resolves to the inherited DataElement member.
				// Later calls reuse the cached ID.
				if (id_getElementDescription_Z == IntPtr.Zero)
					id_getElementDescription_Z = JNIEnv.GetMethodID (class_ref, "getElementDescription", "(Z)Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getElementDescription_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("getElementDescription", "(Z)Ljava/lang/String;", "GetGetElementDescription_ZHandler")]
		public abstract string GetElementDescription (bool p0);
	}
}
