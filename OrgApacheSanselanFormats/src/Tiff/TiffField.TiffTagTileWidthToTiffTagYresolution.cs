/*
 * Exposes the Java TiffField class's static TagInfo fields to C# and wraps the Java class
 * OversizeValueElement, which is nested inside TiffField. Each InterfaceConsts property looks up
 * its Java static field ID on first use and caches it in its own static IntPtr. The property then
 * reads or writes that field on TiffField.class_ref through JNI, wrapping the reference it gets
 * back and deleting the temporary references it creates. OversizeValueElement binds one
 * constructor and one method, and resolves each JNI method ID lazily into a static field. Its
 * constructor needs an existing TiffField instance, because the Java signature takes the outer
 * object as its first argument.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	public partial class TiffField : global::Java.Lang.Object
	{
		public static partial class InterfaceConsts
		{
			/// <summary>
			/// Cached JNI field ID for TIFF_TAG_TILE_WIDTH. IntPtr.Zero means it has not been
			/// looked up yet. The getter and setter share it, so whichever runs first does the
			/// lookup and the other reuses the result.
			/// </summary>
			static IntPtr TIFF_TAG_TILE_WIDTH_jfieldId;
			/// <summary>
			/// The field lives on the Java TiffField class, not on InterfaceConsts. Both accessors
			/// therefore go through TiffField.class_ref, and need that class reference to resolve.
			/// </summary>
			[Register ("TIFF_TAG_TILE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileWidth {
				get {
					// The lookup needs the Java field name and the TagInfo type descriptor to
					// match the Java declaration exactly. Once found, the ID stays usable for as
					// long as the class stays loaded, which is why caching it is enough.
					if (TIFF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a fresh local reference. Passing
					// TransferLocalRef hands that reference to GetObject, so the getter must not
					// delete it as well.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_TILE_WIDTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter creates its own local reference to the managed wrapper's Java
					// object so it can pass it to JNI.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_TILE_WIDTH_jfieldId, native_value);
					// After SetStaticField the Java field holds the object itself. The temporary
					// local reference is deleted so that repeated sets do not pile up local
					// references in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID for TIFF_TAG_TRANSFER_FUNCTION, filled on first access by either
			/// accessor and then reused.
			/// </summary>
			static IntPtr TIFF_TAG_TRANSFER_FUNCTION_jfieldId;
			[Register ("TIFF_TAG_TRANSFER_FUNCTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferFunction {
				get {
					if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The returned local reference is owned by the wrapper from GetObject, as in
					// the other getters.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID for TIFF_TAG_TRANSFER_RANGE; zero until the first get or set looks
			/// it up.
			/// </summary>
			static IntPtr TIFF_TAG_TRANSFER_RANGE_jfieldId;
			[Register ("TIFF_TAG_TRANSFER_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTransferRange {
				get {
					if (TIFF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
						TIFF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
						TIFF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A temporary local handle to the assigned value is created here and deleted
					// right after the store below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID for TIFF_TAG_UNKNOWN, resolved lazily by name and TagInfo
			/// descriptor.
			/// </summary>
			static IntPtr TIFF_TAG_UNKNOWN_jfieldId;
			[Register ("TIFF_TAG_UNKNOWN")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagUnknown {
				get {
					if (TIFF_TAG_UNKNOWN_jfieldId == IntPtr.Zero)
						TIFF_TAG_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each read fetches the current Java value again instead of keeping a managed
					// copy. Therefore a write made from Java is seen by the next read here.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_UNKNOWN_jfieldId == IntPtr.Zero)
						TIFF_TAG_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_UNKNOWN_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID for TIFF_TAG_WHITE_POINT, shared by both accessors below.
			/// </summary>
			static IntPtr TIFF_TAG_WHITE_POINT_jfieldId;
			[Register ("TIFF_TAG_WHITE_POINT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagWhitePoint {
				get {
					if (TIFF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
						TIFF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_WHITE_POINT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
						TIFF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_WHITE_POINT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID for TIFF_TAG_XMP; zero means not yet resolved.
			/// </summary>
			static IntPtr TIFF_TAG_XMP_jfieldId;
			[Register ("TIFF_TAG_XMP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXmp {
				get {
					if (TIFF_TAG_XMP_jfieldId == IntPtr.Zero)
						TIFF_TAG_XMP_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_XMP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_XMP_jfieldId == IntPtr.Zero)
						TIFF_TAG_XMP_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Assigning writes straight into the Java static field, so every Java or C#
					// reader of TIFF_TAG_XMP sees the new TagInfo afterwards.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_XMP_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID for TIFF_TAG_XPOSITION, looked up on first use.
			/// </summary>
			static IntPtr TIFF_TAG_XPOSITION_jfieldId;
			[Register ("TIFF_TAG_XPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXposition {
				get {
					if (TIFF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
						TIFF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_XPOSITION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
						TIFF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_XPOSITION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID for TIFF_TAG_XRESOLUTION, looked up on first use and kept for later
			/// calls.
			/// </summary>
			static IntPtr TIFF_TAG_XRESOLUTION_jfieldId;
			[Register ("TIFF_TAG_XRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXresolution {
				get {
					if (TIFF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_XRESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_XRESOLUTION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID for TIFF_TAG_YCBCR_COEFFICIENTS; the name string passed to the
			/// lookup must stay identical to the Java field name.
			/// </summary>
			static IntPtr TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId;
			[Register ("TIFF_TAG_YCBCR_COEFFICIENTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrCoefficients {
				get {
					if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID for TIFF_TAG_YCBCR_POSITIONING, shared by get and set.
			/// </summary>
			static IntPtr TIFF_TAG_YCBCR_POSITIONING_jfieldId;
			[Register ("TIFF_TAG_YCBCR_POSITIONING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrPositioning {
				get {
					if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID for TIFF_TAG_YCBCR_SUB_SAMPLING, resolved once and reused.
			/// </summary>
			static IntPtr TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId;
			[Register ("TIFF_TAG_YCBCR_SUB_SAMPLING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrSubSampling {
				get {
					if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
						TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID for TIFF_TAG_YPOSITION, resolved lazily like the others.
			/// </summary>
			static IntPtr TIFF_TAG_YPOSITION_jfieldId;
			[Register ("TIFF_TAG_YPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYposition {
				get {
					if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
						TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_YPOSITION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
						TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_YPOSITION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Cached field ID for TIFF_TAG_YRESOLUTION, the last of these bound constants.
			/// </summary>
			static IntPtr TIFF_TAG_YRESOLUTION_jfieldId;
			[Register ("TIFF_TAG_YRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYresolution {
				get {
					if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_YRESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_YRESOLUTION_jfieldId, native_value);
					// The local reference is released once the field holds the value, matching
					// every other setter here.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Binds the Java class named with the $ separator, i.e. nested in TiffField.
		/// DoNotGenerateAcw tells the build not to create a Java wrapper for this managed type,
		/// because the Java class already exists.
		/// </summary>
		[Register ("org/apache/sanselan/formats/tiff/TiffField$OversizeValueElement", DoNotGenerateAcw=true)]
		public sealed class OversizeValueElement : Org.Apache.Sanselan.Formats.Tiff.TiffElement
		{
			/// <summary>
			/// Global class handle filled by FindClass through the ref argument, so later class_ref
			/// reads reuse it instead of searching again.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffField$OversizeValueElement", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
			/// managed type this binding stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (OversizeValueElement); }
			}

			/// <summary>
			/// Wraps a Java object that already exists. The transfer argument decides whether this
			/// wrapper takes ownership of the given reference.
			/// </summary>
			internal OversizeValueElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached constructor ID for the (TiffField, int, int) Java constructor.
			/// </summary>
			static IntPtr id_ctor_Lorg_apache_sanselan_formats_tiff_TiffField_II;
			/// <summary>
			/// The Java signature takes the outer TiffField first, then the two ints passed through
			/// unchanged as p1 and p2.
			/// </summary>
			[Register (".ctor", "(Lorg/apache/sanselan/formats/tiff/TiffField;II)V", "")]
			public OversizeValueElement (global::Org.Apache.Sanselan.Formats.Tiff.TiffField __self, int p1, int p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero handle means the base constructor already attached a Java object, so
				// creating another one here would be redundant.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (OversizeValueElement)) {
					string __signature = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";II)V";
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), __signature, new JValue (__self), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __signature, new JValue (__self), new JValue (p1), new JValue (p2));
					return;
				}

				// Resolve the constructor ID once, using the special <init> name that JNI uses for
				// constructors.
				if (id_ctor_Lorg_apache_sanselan_formats_tiff_TiffField_II == IntPtr.Zero)
					id_ctor_Lorg_apache_sanselan_formats_tiff_TiffField_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/formats/tiff/TiffField;II)V");
				// Creation is split into two steps: allocate the Java object, set this wrapper's
				// handle, then run the Java constructor. That way the handle is already in place
				// while the constructor body runs.
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_formats_tiff_TiffField_II, new JValue (__self), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_tiff_TiffField_II, new JValue (__self), new JValue (p1), new JValue (p2));
				// Keeps the managed TiffField wrapper reachable until the JNI calls above are
				// done, so its handle stays valid while Java still uses it as an argument.
				GC.KeepAlive (__self);
			}

			/// <summary>
			/// Cached method ID for getElementDescription(boolean).
			/// </summary>
			static IntPtr id_getElementDescription_Z;
			[Register ("getElementDescription", "(Z)Ljava/lang/String;", "")]
			public override string GetElementDescription (bool p0)
			{
				if (id_getElementDescription_Z == IntPtr.Zero)
					id_getElementDescription_Z = JNIEnv.GetMethodID (class_ref, "getElementDescription", "(Z)Ljava/lang/String;");
				// CallObjectMethod dispatches virtually on the Java object and returns a local
				// reference to a Java string. GetString converts it and, through TransferLocalRef,
				// releases that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getElementDescription_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
