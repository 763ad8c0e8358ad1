/*
 * Gives managed code read and write access to a set of static TagInfo fields on a Java class, with
 * one C# static property for each field. Every accessor goes through the shared class_ref handle
 * and a cached JNI field ID that belongs to that field alone. The ID starts as IntPtr.Zero, and
 * whichever of the getter or setter runs first looks it up; later calls reuse it. Reads fetch the
 * field's current Java object and wrap it as TagInfo. Writes turn the managed wrapper into a local
 * JNI reference, store it, then release that reference. Nothing is cached on the managed side
 * except the field IDs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders {

	public abstract partial class DataReader : global::Java.Lang.Object {

		static public partial class InterfaceConsts {
			/// <summary>
			/// The attribute binds this property to the Java field name. That name must match the
			/// string given to GetStaticFieldID in both accessors, or the lookup fails at first use
			/// rather than at build time.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_SOURCE_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageSourceData {
				// Each read goes back to the Java field instead of keeping a managed copy, so the
				// value returned is whatever Java code or the setter last stored.
				get {
					// IntPtr.Zero means the ID has not been looked up yet. A valid JNI field ID is
					// never zero, so once the lookup succeeds this branch is skipped from then on.
					if (EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_SOURCE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a new local reference. TransferLocalRef hands
					// ownership of it to GetObject, which releases it once the wrapper exists, so
					// this getter needs no DeleteLocalRef, unlike the setter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// The setter writes straight into the Java static field, so the new value is seen
				// by Java callers as well as by every later read of this property.
				set {
					// The lookup is repeated here so that a write made before any read still has a
					// valid field ID.
					if (EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_SOURCE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The result is a fresh local JNI reference that this setter owns and must
					// free before it returns.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// This call must come before DeleteLocalRef. Once stored, the static field
					// keeps its own reference to the object, but freeing the local handle first
					// would pass a dead handle here.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId, local_value);
					// A local reference lives until its JNI frame ends, and a managed thread may
					// stay in one frame for a long time. Without this call, each assignment would
					// leave one more reference behind.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Same pattern as the property above, but with a separate cached ID. Lookups for
			/// different fields never share state.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageType {
				get {
					// Trace: on the first get the ID is Zero, so GetStaticFieldID runs and its
					// result is stored. On the second get the ID is nonzero and control goes
					// straight to the field read.
					if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The third argument is the JNI type descriptor: L, then the class name with
					// slashes, then a semicolon. It must name TagInfo exactly, or the field will
					// not be found.
					if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId, local_value);
					// Only the local handle is released here; the Java object stays reachable
					// through the static field.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// The Java field name appears three times in this property, once in the attribute and
			/// once in each lookup. All three must change together if the field is renamed.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_UNIQUE_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageUniqueId {
				get {
					// If two threads both read before the first lookup, both may call
					// GetStaticFieldID. Each gets the same ID for the loaded class, so storing it
					// twice is harmless.
					if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// ExifTagImageWidth and ExifTagImageWidthIfd0 map to two separate Java fields with
			/// separate IDs. Reading one never resolves or touches the other.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidth {
				get {
					if (EXIF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Every accessor reads through class_ref, so that handle must refer to the
					// loaded Java class before any of these properties is used.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_WIDTH_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IMAGE_WIDTH_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidthIfd0 {
				// Each get makes one JNI field read and wraps the result. Code that reads in a
				// tight loop can keep the TagInfo in a local variable.
				get {
					if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// The value stored is the Java object behind the managed wrapper, not a copy.
					// Later changes made through that object are visible through the field.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// The setter stores whatever TagInfo it is given. That object then replaces the
			/// field's value for all code that reads it, in Java or in managed code.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INDEXED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIndexed {
				get {
					if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
						EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INDEXED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					// A setter that runs first fills the same ID variable the getter checks, so a
					// later get skips its own lookup.
					if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
						EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INDEXED_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Like the rest, this property is static on a static nested class, so there is one
			/// Java field value per loaded class, shared by every caller.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INK_NAMES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkNames {
				get {
					if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_NAMES_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// The field ID and class_ref are reused here without being re-checked. Only
					// the ID is ever lazily filled.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_NAMES_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// Each property owns exactly one ID variable, and its getter and setter must both use
			/// that same variable, or the cache would be split in two.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INK_SET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkSet {
				get {
					if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_SET_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_SET_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// The three neighbouring properties each have their own ID. First use of any one of
			/// them costs a lookup even if the other two are already resolved.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INTERGRAPH_FLAG_REGISTERS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphFlagRegisters {
				get {
					if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Trace: a set before any get finds Zero here and does the lookup. A later get
					// at the getter's check sees the nonzero ID and reads at once.
					if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// The getter and setter of this property repeat the lookup line word for word. If the
			/// Java name or descriptor changes, both copies must be edited.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INTERGRAPH_MATRIX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphMatrix {
				get {
					if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// The getter's GetObject call converts the raw handle into a TagInfo wrapper typed as
			/// the managed binding class, as for every property here.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INTERGRAPH_PACKET_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphPacketData {
				get {
					if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// A write here affects only this one Java field. Other TagInfo fields on the class
			/// keep their own values.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INTERLACE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInterlace {
				get {
					if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERLACE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERLACE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// The three neighbouring properties differ only in the field name and their ID
			/// variable. Copying one to add another means changing both the name and the ID
			/// variable.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INTEROP_INDEX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropIndex {
				get {
					if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// After the first successful lookup, a get costs one JNI call for the field read plus
			/// the wrapping step.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INTEROP_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropOffset {
				get {
					if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// If GetStaticFieldID fails, no ID is stored. The ID stays Zero, so the next access
			/// tries the lookup again.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_INTEROP_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropVersion {
				get {
					if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// The field name in the attribute is the exact Java identifier and is used in place of
			/// the C# property name whenever the binding refers to this member.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IPTC_NAA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIptcNaa {
				get {
					if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// The setter both converts and releases a handle, so the number of local references
			/// held is the same before and after each assignment.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_ISO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIso {
				get {
					if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
						EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ISO_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
						EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ISO_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			/// <summary>
			/// This property follows the same lazy-ID pattern as all the properties before it, with
			/// its own cached ID variable.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_IT8HEADER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIt8header {
				get {
					if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Ownership of the local reference passes to GetObject here, so no local
					// reference is left open when the getter returns.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (global::Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IT8HEADER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// The store must come before the following DeleteLocalRef; otherwise the
					// handle passed to SetStaticField would already be freed.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IT8HEADER_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
	}
}
