#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	public abstract partial class FieldType {
		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register name must match the Java field name exactly. The signature string
			/// passed to GetStaticFieldID must also match the Java field's declared type. A
			/// mismatch makes the lookup fail when the property is first used, not at build time.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_SOURCE_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageSourceData {
				// Example: the first read runs GetStaticFieldID and then GetStaticObjectField,
				// which is two JNI calls. Every later read finds the ID non-zero and makes only
				// the GetStaticObjectField call, so a caller reading in a loop pays one JNI round
				// trip per read.
				get {
					// A zero ID means the lookup has not run yet. The ID stays valid for as long
					// as the class stays loaded, so it is looked up once and reused by both
					// accessors. Two threads racing here both store the same ID, so the race is
					// harmless.
					if (EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_SOURCE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each read goes back to the Java field rather than caching the object. This
					// way a value assigned from Java, or through the setter, is always seen.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId);
					// TransferLocalRef hands the local reference from GetStaticObjectField to the
					// wrapper, which releases it, so no DeleteLocalRef follows here. If the Java
					// field holds null, the handle is zero and the getter returns null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Example: if the first use is an assignment of null, the setter looks up the ID
				// and stores a zero handle into the Java field. From then on the getter returns
				// null until some code stores a TagInfo again.
				set {
					// The setter repeats the lazy lookup because it may run before the getter ever
					// has.
					if (EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_SOURCE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null value becomes a zero handle, so SetStaticField clears the Java field.
					// Deleting a zero handle afterwards does nothing.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						// The store is visible to Java code at once, since this is a field shared
						// by the whole process.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId, __value);
					// The handle from ToLocalJniHandle is a new local reference owned by this
					// setter. The static field keeps its own reference, so this one is released
					// right after the store. Without that, every assignment leaks a slot in the
					// thread's limited local reference table.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Same pattern as ExifTagImageSourceData. The Register name, both name strings passed
			/// to GetStaticFieldID and the ID field's prefix must all name EXIF_TAG_IMAGE_TYPE.
			/// Changing one without the others binds the property to a different or missing Java
			/// field.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageType {
				get {
					// Each property tests and fills its own ID field. Reusing another property's
					// ID field here would make this property read whichever Java field that one
					// looked up first.
					if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A field ID is only meaningful together with the class it was looked up on,
					// so the same class_ref must be passed here as in the GetStaticFieldID call
					// above.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						// SetStaticField must receive the handle while it is still live. Moving
						// the DeleteLocalRef above this call would pass JNI a reference that no
						// longer exists.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId, __value);
					// The local handle is released after the store, as in the first setter.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// The signature string is the JNI descriptor form of TagInfo: an L, the class name
			/// with slashes in place of dots, and a semicolon. It must name the field's exact
			/// declared type, so a superclass or subclass name would make the lookup fail.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_UNIQUE_ID")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageUniqueId {
				get {
					// The ID is kept in a static field, so once it is filled it serves every later
					// read and write of this property on any thread.
					if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId);
					// The property type, this type argument and the descriptor string all say
					// TagInfo. Changing one means changing all three together.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// value is typed TagInfo, so only a TagInfo wrapper or null can reach
					// ToLocalJniHandle here.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// ExifTagImageWidth and ExifTagImageWidthIfd0 bind two distinct Java fields whose
			/// names differ only by the _IFD0 suffix. That suffix must stay in both lookups of the
			/// second property and out of this one.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidth {
				get {
					if (EXIF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_WIDTH_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Digits in the Java name, as in IFD0, are part of the exact string. JNI compares
			/// field names character for character, so the casing of the C# property name has no
			/// effect on which field is read.
			/// </summary>
			[Register ("EXIF_TAG_IMAGE_WIDTH_IFD0")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagImageWidthIfd0 {
				get {
					if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// This lookup repeats the getter's word for word. If the Java name ever
					// changes, both copies and the Register attribute need the same edit.
					if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
						EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Like every property in this class, this one stands alone: using it triggers only its
			/// own ID lookup and touches no other property's state.
			/// </summary>
			[Register ("EXIF_TAG_INDEXED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIndexed {
				get {
					if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
						EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INDEXED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
						EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_INDEXED_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// ExifTagInkNames and ExifTagInkSet sit side by side and look alike, but each has its
			/// own Register name, ID field and lookup strings. An edit to one does not carry over
			/// to the other.
			/// </summary>
			[Register ("EXIF_TAG_INK_NAMES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkNames {
				get {
					if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_NAMES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_NAMES_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register ("EXIF_TAG_INK_SET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInkSet {
				get {
					if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_SET_jfieldId);
					// Ownership of the local reference passes into GetObject, so __ret must not be
					// used after this line. The returned wrapper is the only valid way to reach
					// the object.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_SET_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// The getter and setter each carry their own copy of
			/// EXIF_TAG_INTERGRAPH_FLAG_REGISTERS. A typo in only the setter's copy lets reads work
			/// while the first assignment fails, unless a read has already cached the correct ID.
			/// </summary>
			[Register ("EXIF_TAG_INTERGRAPH_FLAG_REGISTERS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphFlagRegisters {
				get {
					if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register ("EXIF_TAG_INTERGRAPH_MATRIX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphMatrix {
				get {
					if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter returns nothing and keeps no managed copy, so the Java static field
				// is the only place the value lives.
				set {
					if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Both accessors follow the same three steps as the ones above: make sure the ID is
			/// set, do exactly one JNI field access, then release any handle this code owns.
			/// </summary>
			[Register ("EXIF_TAG_INTERGRAPH_PACKET_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIntergraphPacketData {
				get {
					if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register ("EXIF_TAG_INTERLACE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInterlace {
				get {
					if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERLACE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Local references belong to the thread that created them. The handle is
					// therefore created, stored and deleted within this one setter call on the
					// calling thread.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERLACE_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// ExifTagInteropIndex, ExifTagInteropOffset and ExifTagInteropVersion differ only in
			/// the last word of their Java names. When editing one of them, check that word in
			/// every string.
			/// </summary>
			[Register ("EXIF_TAG_INTEROP_INDEX")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropIndex {
				get {
					if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register ("EXIF_TAG_INTEROP_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropOffset {
				get {
					if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register ("EXIF_TAG_INTEROP_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropVersion {
				get {
					if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Register holds EXIF_TAG_IPTC_NAA with its underscores, while the C# name drops them.
			/// The lookup strings must use the Java form, never the C# form.
			/// </summary>
			[Register ("EXIF_TAG_IPTC_NAA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIptcNaa {
				get {
					if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// EXIF_TAG_ISO must match exactly. A longer Java name that merely starts with it is a
			/// different field.
			/// </summary>
			[Register ("EXIF_TAG_ISO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIso {
				get {
					if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
						EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ISO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
						EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_ISO_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			[Register ("EXIF_TAG_IT8HEADER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIt8header {
				get {
					if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IT8HEADER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						// Assigning the TagInfo that the field already holds still performs the
						// full store and delete, because nothing compares the old and new values.
						JNIEnv.SetStaticField (class_ref, EXIF_TAG_IT8HEADER_jfieldId, __value);
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}
	}
}
