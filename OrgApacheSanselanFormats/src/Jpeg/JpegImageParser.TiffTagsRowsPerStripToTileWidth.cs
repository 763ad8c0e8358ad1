/*
 * Exposes Java static fields of type TagInfo as C# static properties, so managed code can read and
 * replace them through JNI. Every property follows the same two steps. First it looks up the JNI
 * field ID once and caches it in its own *_jfieldId static. Then it reads or writes the field on
 * class_ref with that ID. The getters wrap the returned local reference in a managed TagInfo. The
 * setters turn the managed value into a temporary local reference, store it, and release it.
 */
using System;

using Android.Runtime;

using Org.Apache.Sanselan.Common;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Jpeg {
	public partial class JpegImageParser {
		public static partial class InterfaceConsts {
			/// <summary>
			/// The Register attribute ties this property to the Java field TIFF_TAG_ROWS_PER_STRIP,
			/// so the binding layer knows which Java member it stands for. The getter and setter
			/// share one cached field ID, so whichever runs first performs the lookup for both.
			/// </summary>
			[Register ("TIFF_TAG_ROWS_PER_STRIP")]
			public static TagInfo TiffTagRowsPerStrip { 
				// Reads the current Java value on every call, so a value assigned from Java or
				// through the setter is seen at once.
				get {
					// A zero ID means the field has not been resolved yet. The first access pays
					// for GetStaticFieldID, and later accesses skip it, because a JNI field ID
					// stays valid while its class is loaded.
					if (TIFF_TAG_ROWS_PER_STRIP_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_ROWS_PER_STRIP_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField hands back a JNI local reference, which must either be
					// released or given to an owner before native frames fill up.
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ROWS_PER_STRIP_jfieldId);
					// TransferLocalRef passes ownership of __ret to GetObject, so this code must
					// not call DeleteLocalRef on it afterwards.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				// Assigning replaces the object held by the Java static field itself, so Java code
				// reading TIFF_TAG_ROWS_PER_STRIP afterwards sees the new TagInfo.
				set {
					// The setter repeats the lazy lookup because it may be the first access to
					// this field in the process.
					if (TIFF_TAG_ROWS_PER_STRIP_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_ROWS_PER_STRIP_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle creates a local reference that this setter owns and must
					// free itself.
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The Java field keeps the object reachable from here on, so the temporary
					// local reference is no longer needed after this call.
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_ROWS_PER_STRIP_jfieldId, native_value);
					// Frees the local reference from ToLocalJniHandle. Without this, repeated
					// assignments from a long-running native frame would pile up local references.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_SAMPLES_PER_PIXEL with the same lookup-once pattern. It uses its own
			/// cached ID, so resolving one field never resolves another.
			/// </summary>
			[Register ("TIFF_TAG_SAMPLES_PER_PIXEL")]
			public static TagInfo TiffTagSamplesPerPixel { 
				get {
					if (TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The descriptor passed at lookup declares the field as an object of class
					// TagInfo, so GetStaticObjectField is the matching accessor and the wrapper
					// type matches it.
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is local to this call. It is released below once SetStaticField
					// has stored the object in the field.
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_SAMPLE_FORMAT. Get and set both go through
			/// TIFF_TAG_SAMPLE_FORMAT_jfieldId, which starts at zero and is filled on first use.
			/// </summary>
			[Register ("TIFF_TAG_SAMPLE_FORMAT")]
			public static TagInfo TiffTagSampleFormat { 
				get {
					if (TIFF_TAG_SAMPLE_FORMAT_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_SAMPLE_FORMAT_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each read fetches the field afresh rather than caching the object, so only
					// the field ID is cached between calls.
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SAMPLE_FORMAT_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_SAMPLE_FORMAT_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_SAMPLE_FORMAT_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SAMPLE_FORMAT_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_SMAX_SAMPLE_VALUE. The name string and the Register name must match
			/// the Java field exactly, or GetStaticFieldID cannot resolve it.
			/// </summary>
			[Register ("TIFF_TAG_SMAX_SAMPLE_VALUE")]
			public static TagInfo TiffTagSmaxSampleValue { 
				get {
					if (TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
					// The returned wrapper owns the reference from GetStaticObjectField under
					// TransferLocalRef, as in the other getters.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_SMIN_SAMPLE_VALUE, following the same read-through-JNI,
			/// write-through-JNI pattern as its neighbours.
			/// </summary>
			[Register ("TIFF_TAG_SMIN_SAMPLE_VALUE")]
			public static TagInfo TiffTagSminSampleValue { 
				get {
					if (TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId, native_value);
					// Deleting the local reference after storing is the step that balances
					// ToLocalJniHandle. Dropping it would leave one live local reference per
					// assignment.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_SOFTWARE. Its getter and setter share TIFF_TAG_SOFTWARE_jfieldId as
			/// cached state.
			/// </summary>
			[Register ("TIFF_TAG_SOFTWARE")]
			public static TagInfo TiffTagSoftware { 
				get {
					if (TIFF_TAG_SOFTWARE_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_SOFTWARE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SOFTWARE_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				// The order matters: resolve the ID, build the local handle, store, then delete.
				// Deleting before SetStaticField would pass a freed reference to the JVM.
				set {
					if (TIFF_TAG_SOFTWARE_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_SOFTWARE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SOFTWARE_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_STRIP_BYTE_COUNTS, which is looked up on class_ref like every field
			/// in this class.
			/// </summary>
			[Register ("TIFF_TAG_STRIP_BYTE_COUNTS")]
			public static TagInfo TiffTagStripByteCounts { 
				get {
					if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_STRIP_OFFSETS. On the first call the ID is found by name and type
			/// signature, and later calls go straight to the field access.
			/// </summary>
			[Register ("TIFF_TAG_STRIP_OFFSETS")]
			public static TagInfo TiffTagStripOffsets { 
				get {
					if (TIFF_TAG_STRIP_OFFSETS_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_STRIP_OFFSETS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_STRIP_OFFSETS_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_STRIP_OFFSETS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_SUBFILE_TYPE. Assigning here changes the value that every reader of
			/// this Java static field sees, not a copy held on the managed side.
			/// </summary>
			[Register ("TIFF_TAG_SUBFILE_TYPE")]
			public static TagInfo TiffTagSubfileType { 
				get {
					if (TIFF_TAG_SUBFILE_TYPE_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_SUBFILE_TYPE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_SUBFILE_TYPE_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_SUBFILE_TYPE_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_T4_OPTIONS with its own cached field ID.
			/// </summary>
			[Register ("TIFF_TAG_T4_OPTIONS")]
			public static TagInfo TiffTagT4Options { 
				get {
					if (TIFF_TAG_T4_OPTIONS_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_T4_OPTIONS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_T4_OPTIONS_jfieldId);
					// Ownership of __ret moves to the managed wrapper here, so the getter has no
					// cleanup of its own.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_T4_OPTIONS_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_T4_OPTIONS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_T4_OPTIONS_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_T6_OPTIONS, with the same getter and setter steps as TiffTagT4Options
			/// but a separate ID cache.
			/// </summary>
			[Register ("TIFF_TAG_T6_OPTIONS")]
			public static TagInfo TiffTagT6Options { 
				get {
					if (TIFF_TAG_T6_OPTIONS_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_T6_OPTIONS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T6_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_T6_OPTIONS_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_T6_OPTIONS_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_T6_OPTIONS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_T6_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_T6_OPTIONS_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_TARGET_PRINTER. Reads always reflect the current Java field,
			/// including changes made by Java code.
			/// </summary>
			[Register ("TIFF_TAG_TARGET_PRINTER")]
			public static TagInfo TiffTagTargetPrinter { 
				get {
					if (TIFF_TAG_TARGET_PRINTER_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_TARGET_PRINTER_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TARGET_PRINTER_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_TARGET_PRINTER_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_TARGET_PRINTER_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_TARGET_PRINTER_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds the Java field spelled TIFF_TAG_THRESHHOLDING. The lookup string must keep
			/// that exact spelling for GetStaticFieldID to find the field.
			/// </summary>
			[Register ("TIFF_TAG_THRESHHOLDING")]
			public static TagInfo TiffTagThreshholding { 
				get {
					if (TIFF_TAG_THRESHHOLDING_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_THRESHHOLDING_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_THRESHHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_THRESHHOLDING_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_THRESHHOLDING_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_THRESHHOLDING_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_THRESHHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_THRESHHOLDING_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_TILE_BYTE_COUNTS. The getter and setter resolve the same cached ID,
			/// whichever is called first.
			/// </summary>
			[Register ("TIFF_TAG_TILE_BYTE_COUNTS")]
			public static TagInfo TiffTagTileByteCounts { 
				get {
					if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_TILE_LENGTH, following the lazy lookup, access, and
			/// reference-handling steps described above.
			/// </summary>
			[Register ("TIFF_TAG_TILE_LENGTH")]
			public static TagInfo TiffTagTileLength { 
				get {
					if (TIFF_TAG_TILE_LENGTH_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_TILE_LENGTH_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_LENGTH_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_TILE_LENGTH_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_TILE_LENGTH_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_LENGTH_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_TILE_OFFSETS. The setter frees its temporary handle after storing,
			/// matching the other setters.
			/// </summary>
			[Register ("TIFF_TAG_TILE_OFFSETS")]
			public static TagInfo TiffTagTileOffsets { 
				get {
					if (TIFF_TAG_TILE_OFFSETS_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_TILE_OFFSETS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_TILE_OFFSETS_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_TILE_OFFSETS_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId, native_value);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
			/// <summary>
			/// Binds TIFF_TAG_TILE_WIDTH, the last field exposed this way. Its ID cache,
			/// TIFF_TAG_TILE_WIDTH_jfieldId, is shared only by this getter and setter.
			/// </summary>
			[Register ("TIFF_TAG_TILE_WIDTH")]
			public static TagInfo TiffTagTileWidth { 
				get {
					if (TIFF_TAG_TILE_WIDTH_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_TILE_WIDTH_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_TILE_WIDTH_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (TIFF_TAG_TILE_WIDTH_jfieldId == System.IntPtr.Zero)
						TIFF_TAG_TILE_WIDTH_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					Android.Runtime.JNIEnv.SetStaticField (class_ref, TIFF_TAG_TILE_WIDTH_jfieldId, native_value);
					// This release completes the setter's lifecycle for the handle. It is created
					// by ToLocalJniHandle, used once by SetStaticField, and then deleted.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			
		}
	}
}
