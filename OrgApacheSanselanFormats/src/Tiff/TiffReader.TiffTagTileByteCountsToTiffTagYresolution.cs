/*
 * Exposes the Java static fields of the TiffReader class as static C# properties, each typed
 * TagInfo. It also declares the managed wrapper for the nested Java class TiffReader$Collector.
 * Every getter and setter resolves a JNI field ID on demand and caches it in a per-field static.
 * It then reads or writes the Java static field through TiffReader.class_ref, converting between a
 * raw JNI handle and a TagInfo wrapper. Getters hand the returned local reference to the wrapper,
 * while setters create and then delete their own local reference. Collector carries its own cached
 * class handle, the type hooks the runtime uses, a constructor that adopts an existing Java
 * handle, and static slots for method IDs and callback delegates shared by all instances.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffReader : BinaryFileParser {
		public static partial class InterfaceConsts {
			/// <summary>
			/// Register ties this property to the Java static field TIFF_TAG_TILE_BYTE_COUNTS. The
			/// same name is passed as a string to GetStaticFieldID in both accessors, so a rename
			/// has to change all three places together. Every property below follows this same get
			/// and set pattern.
			/// </summary>
			[Register ("TIFF_TAG_TILE_BYTE_COUNTS")]
			public static TagInfo TiffTagTileByteCounts {
				get {
					// The field ID is looked up only while the cached value is still IntPtr.Zero.
					// The first access pays for the JNI lookup and later ones reuse the result.
					// The getter and setter share one cache field, so whichever runs first fills
					// it for both.
					if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
							TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// The descriptor in the lookup is the JNI type signature of TagInfo.
						// GetStaticObjectField returns a new local reference to the object the
						// Java field holds at this moment, and it is read fresh on every get with
						// no managed-side caching of the value.
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId);
					// TransferLocalRef hands the local reference to GetObject, which takes over
					// releasing it, so the getter must not call DeleteLocalRef on __ret itself.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter repeats the lazy lookup because it may run before any get has
					// filled the cached ID.
					if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
							TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					// ToLocalJniHandle turns the managed TagInfo into a local JNI reference that
					// this setter owns and must release.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				// SetStaticField stores the referenced object into the Java static field. From
				// then on the field keeps the object reachable on its own, independent of the
				// local reference.
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId, __ret);
				// Deleting the local reference right after the store keeps repeated assignments
				// from piling up local references. The stored object stays reachable through the
				// field.
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_TILE_LENGTH, with its own cached field ID used by both accessors.
			/// </summary>
			[Register ("TIFF_TAG_TILE_LENGTH")]
			public static TagInfo TiffTagTileLength {
				get {
					if (TIFF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
							TIFF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// Each get issues a fresh JNI read, so a value assigned from Java code or
						// through the setter is returned on the next get.
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_TILE_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
							TIFF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_TILE_LENGTH_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_TILE_OFFSETS. Because the lookup is deferred, a mistyped field
			/// name or descriptor shows up only when this property is first read or written, not
			/// when the type is loaded.
			/// </summary>
			[Register ("TIFF_TAG_TILE_OFFSETS")]
			public static TagInfo TiffTagTileOffsets {
				get {
					if (TIFF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
							TIFF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
							TIFF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_TILE_WIDTH. The cached ID belongs to this property alone, so a
			/// lookup here does not fill the IDs of the neighbouring properties.
			/// </summary>
			[Register ("TIFF_TAG_TILE_WIDTH")]
			public static TagInfo TiffTagTileWidth {
				get {
					if (TIFF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
							TIFF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_TILE_WIDTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
							TIFF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_TILE_WIDTH_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_TRANSFER_FUNCTION. The field is looked up on TiffReader.class_ref
			/// even though the property sits in the nested InterfaceConsts class.
			/// </summary>
			[Register ("TIFF_TAG_TRANSFER_FUNCTION")]
			public static TagInfo TiffTagTransferFunction {
				get {
					if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
							TIFF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
							TIFF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					// The handle has to exist before SetStaticField runs and may be deleted only
					// after it, since the store reads the object through this handle.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_TRANSFER_FUNCTION_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_TRANSFER_RANGE.
			/// </summary>
			[Register ("TIFF_TAG_TRANSFER_RANGE")]
			public static TagInfo TiffTagTransferRange {
				get {
					if (TIFF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
							TIFF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
							TIFF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_TRANSFER_RANGE_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_UNKNOWN, and it is read and written like the other tag fields with
			/// no special handling on the managed side.
			/// </summary>
			[Register ("TIFF_TAG_UNKNOWN")]
			public static TagInfo TiffTagUnknown {
				get {
					if (TIFF_TAG_UNKNOWN_jfieldId == IntPtr.Zero)
							TIFF_TAG_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_UNKNOWN_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_UNKNOWN_jfieldId == IntPtr.Zero)
							TIFF_TAG_UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_UNKNOWN", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				// Assigning a new TagInfo replaces the Java static field for every caller in the
				// process, Java code included. The storage is the Java field itself, not a managed
				// copy.
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_UNKNOWN_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_WHITE_POINT.
			/// </summary>
			[Register ("TIFF_TAG_WHITE_POINT")]
			public static TagInfo TiffTagWhitePoint {
				get {
					if (TIFF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
							TIFF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_WHITE_POINT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_WHITE_POINT_jfieldId == IntPtr.Zero)
							TIFF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_WHITE_POINT_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_XMP.
			/// </summary>
			[Register ("TIFF_TAG_XMP")]
			public static TagInfo TiffTagXmp {
				get {
					if (TIFF_TAG_XMP_jfieldId == IntPtr.Zero)
							TIFF_TAG_XMP_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_XMP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_XMP_jfieldId == IntPtr.Zero)
							TIFF_TAG_XMP_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_XMP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_XMP_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_XPOSITION.
			/// </summary>
			[Register ("TIFF_TAG_XPOSITION")]
			public static TagInfo TiffTagXposition {
				get {
					if (TIFF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
							TIFF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_XPOSITION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_XPOSITION_jfieldId == IntPtr.Zero)
							TIFF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_XPOSITION_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_XRESOLUTION.
			/// </summary>
			[Register ("TIFF_TAG_XRESOLUTION")]
			public static TagInfo TiffTagXresolution {
				get {
					if (TIFF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
							TIFF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_XRESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
							TIFF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_XRESOLUTION_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_YCBCR_COEFFICIENTS.
			/// </summary>
			[Register ("TIFF_TAG_YCBCR_COEFFICIENTS")]
			public static TagInfo TiffTagYcbcrCoefficients {
				get {
					if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
							TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
							TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_YCBCR_POSITIONING.
			/// </summary>
			[Register ("TIFF_TAG_YCBCR_POSITIONING")]
			public static TagInfo TiffTagYcbcrPositioning {
				get {
					if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
							TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
							TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_YCBCR_SUB_SAMPLING.
			/// </summary>
			[Register ("TIFF_TAG_YCBCR_SUB_SAMPLING")]
			public static TagInfo TiffTagYcbcrSubSampling {
				get {
					if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
							TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
							TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_YPOSITION.
			/// </summary>
			[Register ("TIFF_TAG_YPOSITION")]
			public static TagInfo TiffTagYposition {
				get {
					if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
							TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_YPOSITION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
							TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_YPOSITION_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_YRESOLUTION, the last of the tag properties. Its getter and setter
			/// follow the same lookup, ownership and release steps as the others.
			/// </summary>
			[Register ("TIFF_TAG_YRESOLUTION")]
			public static TagInfo TiffTagYresolution {
				get {
					if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
							TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (TiffReader.class_ref, TIFF_TAG_YRESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
							TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffReader.class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				try {
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (TiffReader.class_ref, TIFF_TAG_YRESOLUTION_jfieldId, __ret);
				JNIEnv.DeleteLocalRef (__ret);
	} finally {
	}
				}
			}
		}
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffReader$Collector", DoNotGenerateAcw=true)]
		public partial class Collector : global::Java.Lang.Object, global::Org.Apache.Sanselan.Formats.Tiff.TiffReader.IListener {
			/// <summary>
			/// Cache for the Java class handle of Collector. It starts as IntPtr.Zero and is filled
			/// in by FindClass through the ref argument the first time class_ref is read.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The dollar sign is the JNI spelling of a nested Java class, so this resolves
					// TiffReader$Collector rather than TiffReader itself. Once the handle is
					// cached, later reads of class_ref reuse it instead of searching again.
					return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffReader$Collector", ref java_class_handle);
				}
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
			/// type this wrapper stands for. The runtime compares an instance against them to tell
			/// the exact wrapper apart from a managed subclass.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Collector); }
			}

			/// <summary>
			/// Adopts an existing Java object handle instead of creating a new Java object. The
			/// transfer argument tells the base class how to treat ownership of javaReference.
			/// </summary>
			protected Collector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Two constructor method ID slots. Going by the suffixes, one is for a constructor
			/// taking a java.util.Map and one is for the parameterless constructor. Both are
			/// static, so every instance shares the cache.
			/// </summary>
			static IntPtr id_ctor_Ljava_util_Map_;
			static IntPtr id_ctor;
			/// <summary>
			/// Each Delegate field pairs with the IntPtr field after it for the same Java method:
			/// the IntPtr holds a JNI method ID and the Delegate a callback. As static fields they
			/// start as IntPtr.Zero and null.
			/// </summary>
			static Delegate cb_getContents;
			static IntPtr id_getContents;
			/// <summary>
			/// The suffix spells the parameter type in JNI form with separators turned into
			/// underscores. This keeps overloads of one method name in separate fields.
			/// </summary>
			static Delegate cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
			static IntPtr id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
			static Delegate cb_addField_Lorg_apache_sanselan_formats_tiff_TiffField_;
			static IntPtr id_addField_Lorg_apache_sanselan_formats_tiff_TiffField_;
			/// <summary>
			/// readImageData and readOffsetDirectories take no parameters, so their fields carry no
			/// type suffix.
			/// </summary>
			static Delegate cb_readImageData;
			static IntPtr id_readImageData;
			static Delegate cb_readOffsetDirectories;
			static IntPtr id_readOffsetDirectories;
			/// <summary>
			/// The final pair, for setTiffHeader with a TiffHeader parameter. Like the others, it
			/// holds nothing until it is assigned.
			/// </summary>
			static Delegate cb_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_;
			static IntPtr id_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_;
		}
	}
}
