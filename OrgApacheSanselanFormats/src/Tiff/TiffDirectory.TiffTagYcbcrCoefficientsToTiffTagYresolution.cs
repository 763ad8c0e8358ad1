/*
 * Exposes static TagInfo fields of the Java TiffDirectory constants as C# static properties, and
 * wraps the Java inner class TiffDirectory$ImageDataElement. Each property and method reaches Java
 * through JNI. It looks up a field or method ID once, caches it in a static IntPtr and reuses it
 * on later calls. Getters and calls turn the returned local JNI reference into a managed object or
 * string and hand over its ownership. Setters make a temporary local reference for the value and
 * delete it once the field is written.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	public partial class TiffDirectory : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement
	{
		public static partial class InterfaceConsts
		{
			/// <summary>
			/// Reads or writes the Java static field TIFF_TAG_YCBCR_COEFFICIENTS; the descriptor
			/// string must name the field's exact Java type, TagInfo, or the ID lookup fails.
			/// </summary>
			[Register ("TIFF_TAG_YCBCR_COEFFICIENTS")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrCoefficients {
				get {
					// The ID is resolved only while the cached value is still IntPtr.Zero, so the
					// lookup by name and signature runs on first access and later accesses skip
					// it.
					if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId);
					// TransferLocalRef gives ownership of the local reference from
					// GetStaticObjectField to GetObject, so this getter does not release it
					// itself.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter repeats the same lazy lookup because either accessor may be the
					// first one used.
					if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId, native_value);
					// The local reference made for value is needed only for the SetStaticField
					// call, so it is deleted right after; otherwise repeated sets would pile up
					// local references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern as above, bound to TIFF_TAG_YCBCR_POSITIONING with its own cached field
			/// ID.
			/// </summary>
			[Register ("TIFF_TAG_YCBCR_POSITIONING")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrPositioning {
				get {
					if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to TIFF_TAG_YCBCR_SUB_SAMPLING with its own cached field ID.
			/// </summary>
			[Register ("TIFF_TAG_YCBCR_SUB_SAMPLING")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrSubSampling {
				get {
					if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to TIFF_TAG_YPOSITION with its own cached field ID.
			/// </summary>
			[Register ("TIFF_TAG_YPOSITION")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYposition {
				get {
					if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
						TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YPOSITION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
						TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_YPOSITION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to TIFF_TAG_YRESOLUTION with its own cached field ID.
			/// </summary>
			[Register ("TIFF_TAG_YRESOLUTION")]
			public static unsafe global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYresolution {
				get {
					if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_YRESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_YRESOLUTION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Wrapper for the Java inner class TiffDirectory$ImageDataElement; DoNotGenerateAcw means
		/// no Java callable wrapper is generated for it.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffDirectory$ImageDataElement", DoNotGenerateAcw=true)]
		public sealed class ImageDataElement : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {
			internal new static IntPtr java_class_handle;
			/// <summary>
			/// FindClass stores the class handle in java_class_handle, so later reads reuse it
			/// instead of searching again.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffDirectory$ImageDataElement", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the binding runtime which Java class and
			/// managed type this wrapper matches.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ImageDataElement); }
			}

			/// <summary>
			/// Wraps an existing Java object handle; transfer states whether the wrapper takes
			/// ownership of that reference.
			/// </summary>
			internal ImageDataElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lorg_apache_sanselan_formats_tiff_TiffDirectory_II;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory.ImageDataElement']/constructor[@name='TiffDirectory.ImageDataElement' and count(parameter)=3 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffDirectory'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register (".ctor", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;II)V", "")]
			public unsafe ImageDataElement (global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __self, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set, the Java object exists and no second instance is
				// created.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (ImageDataElement)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";II)V", new JValue (__self), new JValue (p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";II)V", new JValue (__self), new JValue (p1), new JValue (p2));
					return;
				}

				// The constructor signature takes the enclosing TiffDirectory first, then the two
				// ints, matching how a Java inner class constructor receives its outer instance.
				if (id_ctor_Lorg_apache_sanselan_formats_tiff_TiffDirectory_II == IntPtr.Zero)
					id_ctor_Lorg_apache_sanselan_formats_tiff_TiffDirectory_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;II)V");
				// StartCreateInstance allocates the Java object and SetHandle takes over its local
				// reference; FinishCreateInstance then runs the Java constructor on it with the
				// same three arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_formats_tiff_TiffDirectory_II, new JValue (__self), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_tiff_TiffDirectory_II, new JValue (__self), new JValue (p1), new JValue (p2));
				// Keeps the outer directory wrapper reachable until the JNI calls above are done,
				// so its handle stays valid while passed as an argument.
				GC.KeepAlive (__self);
			}

			static IntPtr id_getElementDescription_Z;
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory.ImageDataElement']/method[@name='getElementDescription' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("getElementDescription", "(Z)Ljava/lang/String;", "")]
			public override unsafe string GetElementDescription (bool p0)
			{
				// The method ID is cached after the first call; GetMethodID with CallObjectMethod
				// dispatches virtually, so a Java subclass override runs.
				if (id_getElementDescription_Z == IntPtr.Zero)
					id_getElementDescription_Z = JNIEnv.GetMethodID (class_ref, "getElementDescription", "(Z)Ljava/lang/String;");
				// GetString converts the returned java.lang.String to a C# string and, through
				// TransferLocalRef, takes over its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((IJavaObject) this).Handle, id_getElementDescription_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}

		}

	}
}
