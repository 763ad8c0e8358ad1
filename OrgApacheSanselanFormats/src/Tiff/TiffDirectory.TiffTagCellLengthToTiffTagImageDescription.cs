/*
 * Exposes static Java fields that hold TagInfo objects as static C# properties, each reading or
 * writing its Java field through JNI on the class referenced by class_ref. Every property follows
 * one pattern. The first access from either accessor looks up the Java field ID by name and type
 * descriptor, caches it in a static field for that property, and later accesses reuse it. The
 * getter wraps the returned local reference in a managed TagInfo. The setter turns the managed
 * object into a local handle, stores it and then releases it. No property depends on another, so
 * they can be used in any order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	public partial class TiffDirectory : TiffElement
	{
		public static partial class InterfaceConsts
		{
			/// <summary>
			/// The Register name ties this managed property to the Java field TIFF_TAG_CELL_LENGTH.
			/// It must match the name string passed to GetStaticFieldID below, or the binding and
			/// the lookup would refer to different fields.
			/// </summary>
			[Register ("TIFF_TAG_CELL_LENGTH")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellLength
			{
				// Each read goes back to the Java field instead of keeping the TagInfo, so a value
				// stored later by Java code or by the setter is seen on the next read.
				get
				{
					// IntPtr.Zero marks an ID that has not been looked up yet. The descriptor
					// "L...TagInfo;" is the JNI form of the field's declared type, and the lookup
					// fails if it differs from the Java declaration. A resolved ID stays valid
					// while the class is loaded, so it is looked up once and reused.
					if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a new local reference, which this getter now
					// owns and must either hand over or release.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId);
					// TransferLocalRef hands ownership of that local reference to GetObject, which
					// releases it. That is why the getter does not call DeleteLocalRef, while the
					// setter does.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter repeats the lazy lookup because it may run before any get. Both
				// accessors fill and read the same cached ID.
				set
				{
					if (TIFF_TAG_CELL_LENGTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_CELL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle exists only to pass the object across JNI. Once the store
					// is done, the Java field holds its own reference to the object.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Writing a static field changes it for every Java caller that reads it, not
					// just for this managed property.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_LENGTH_jfieldId, __value);
					// Freeing the local reference right after the store keeps local references
					// from building up over repeated sets. The value already stored in the field
					// is not affected.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Same pattern as TiffTagCellLength, bound to TIFF_TAG_CELL_WIDTH. Its ID cache is a
			/// separate static field, so an ID resolved for one property does not serve the other.
			/// </summary>
			[Register ("TIFF_TAG_CELL_WIDTH")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCellWidth
			{
				get
				{
					// The zero check runs on every access, but the JNI lookup itself happens only
					// while the cached ID is still zero.
					if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_CELL_WIDTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_CELL_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_CELL_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_CELL_WIDTH_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_COLOR_MAP. The property type and the JNI descriptor both name
			/// TagInfo, so the getter's wrapper is created as that managed type.
			/// </summary>
			[Register ("TIFF_TAG_COLOR_MAP")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagColorMap
			{
				get
				{
					if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
						TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This raw handle cannot be used as an object from managed code until
					// GetObject wraps it.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_COLOR_MAP_jfieldId == IntPtr.Zero)
						TIFF_TAG_COLOR_MAP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle creates a handle that the setter owns, which is why it is
					// deleted right after the store.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_COLOR_MAP_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_COMPRESSION, with the same get and set rules as the properties
			/// above.
			/// </summary>
			[Register ("TIFF_TAG_COMPRESSION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCompression
			{
				get
				{
					if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
						TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COMPRESSION_jfieldId);
					// Ownership of __ret passes into GetObject here, so __ret must not be used or
					// deleted after this call.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_COMPRESSION_jfieldId == IntPtr.Zero)
						TIFF_TAG_COMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The ID used here is the one cached by whichever accessor ran first, so the
					// getter and the setter address the same Java field.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_COMPRESSION_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_COPYRIGHT. Renaming the Java field means changing the Register
			/// name and both lookup strings together.
			/// </summary>
			[Register ("TIFF_TAG_COPYRIGHT")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagCopyright
			{
				get
				{
					// The lookup string appears in both the getter and the setter. Both copies
					// must stay identical, because either accessor may be the one that fills the
					// cache.
					if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
						TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_COPYRIGHT_jfieldId == IntPtr.Zero)
						TIFF_TAG_COPYRIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_COPYRIGHT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_COPYRIGHT_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_DATE_TIME. The value is a TagInfo object, not the date text
			/// itself.
			/// </summary>
			[Register ("TIFF_TAG_DATE_TIME")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDateTime
			{
				get
				{
					if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
						TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DATE_TIME_jfieldId);
					// A new managed wrapper request is made on every get. Callers that read the
					// property repeatedly pay one JNI field read per access.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
						TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_DATE_TIME_jfieldId, __value);
					// Releasing here mirrors the getter's transfer of ownership. Each local
					// reference created in this property is released exactly once.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_DOCUMENT_NAME, using the same lazy ID cache and reference handling
			/// as the other properties.
			/// </summary>
			[Register ("TIFF_TAG_DOCUMENT_NAME")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDocumentName
			{
				get
				{
					if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
						TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
						TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The value is converted just before the store. Converting earlier would hold
					// a local reference across the ID lookup for no benefit.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_DOT_RANGE. The getter and setter are symmetric: what one stores,
			/// the other reads back from the same static field.
			/// </summary>
			[Register ("TIFF_TAG_DOT_RANGE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDotRange
			{
				get
				{
					if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
						TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId);
					// Unlike the setter, nothing here deletes a reference, because GetObject
					// becomes the owner of __ret.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
						TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_EXTRA_SAMPLES. Its cached ID starts as zero and is filled on the
			/// first get or set.
			/// </summary>
			[Register ("TIFF_TAG_EXTRA_SAMPLES")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagExtraSamples
			{
				get
				{
					if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// If the lookup failed, this line would still run with a zero ID. The
					// descriptor therefore has to match the Java field's type exactly.
					if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_FILL_ORDER under the same pattern. Only the field name and the
			/// cache variable differ from the neighbouring properties.
			/// </summary>
			[Register ("TIFF_TAG_FILL_ORDER")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFillOrder
			{
				get
				{
					if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId);
					// The generic argument fixes the wrapper type. Changing the property's
					// declared type would also require changing this argument and the JNI
					// descriptor.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId, __value);
					// Deleting the handle last matters. Deleting it before SetStaticField would
					// pass a released reference to JNI.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_FREE_BYTE_COUNTS, following the same lookup, read and write steps
			/// as above.
			/// </summary>
			[Register ("TIFF_TAG_FREE_BYTE_COUNTS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeByteCounts
			{
				get
				{
					if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The static field is read on the class itself, so no instance of the Java
					// class is needed.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_FREE_OFFSETS. Like every property here, it is static, so reads and
			/// writes affect the one shared Java field.
			/// </summary>
			[Register ("TIFF_TAG_FREE_OFFSETS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeOffsets
			{
				get
				{
					if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
						TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
						TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// The store uses the ID cached for TIFF_TAG_FREE_OFFSETS only. Mixing up cache
					// variables between properties would silently write the wrong field.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_GRAY_RESPONSE_CURVE, with the same lazy lookup shared by its
			/// getter and setter.
			/// </summary>
			[Register ("TIFF_TAG_GRAY_RESPONSE_CURVE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseCurve
			{
				get
				{
					if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
						TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
					// TransferLocalRef here, combined with DeleteLocalRef in the setter, keeps the
					// count of live local references unchanged after each accessor returns.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
						TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_GRAY_RESPONSE_UNIT. Its ID cache and lookup string are independent
			/// of the GRAY_RESPONSE_CURVE property just above, despite the similar names.
			/// </summary>
			[Register ("TIFF_TAG_GRAY_RESPONSE_UNIT")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseUnit
			{
				get
				{
					if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is a local reference, valid only for the current JNI call
					// sequence, so it is used immediately rather than kept.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_HALFTONE_HINTS, following the same pattern as the other
			/// properties.
			/// </summary>
			[Register ("TIFF_TAG_HALFTONE_HINTS")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHalftoneHints
			{
				get
				{
					if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId);
					// The returned wrapper refers to the Java object currently stored in the
					// field. Replacing the field later does not change wrappers already returned.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_HOST_COMPUTER. The first use triggers the field lookup, and later
			/// uses skip it.
			/// </summary>
			[Register ("TIFF_TAG_HOST_COMPUTER")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHostComputer
			{
				get
				{
					if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId);
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					// Both accessors may run the lookup if they race on first use. Each run stores
					// the ID of the same field.
					if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Bound to TIFF_TAG_IMAGE_DESCRIPTION, the last property in this part of
			/// InterfaceConsts, under the same get and set contract.
			/// </summary>
			[Register ("TIFF_TAG_IMAGE_DESCRIPTION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageDescription
			{
				get
				{
					if (TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_DESCRIPTION_jfieldId);
					// GetObject takes ownership of __ret, so this getter returns without any
					// cleanup of its own.
					return global::Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_DESCRIPTION_jfieldId, __value);
					// This is the last step of the setter. By this point the field already holds
					// the new object, and only the temporary local reference is released.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}
	}
}
