/*
 * Exposes a run of Java static fields, each holding a TagInfo object, as static C# properties that
 * read and write them through JNI. Every property follows the same path: its getter or setter
 * first resolves the Java field ID by name and type signature against class_ref, caching it in a
 * static IntPtr of its own, then reads or writes the field's current value. The getter wraps the
 * returned reference as a managed TagInfo. The setter turns the managed value into a temporary
 * local reference, stores it and releases it. A property's getter and setter share one cached ID,
 * so whichever runs first does the lookup.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class AllTagConstants {
		/// <summary>
		/// Cached JNI field ID for EXIF_TAG_IMAGE_TYPE; IntPtr.Zero means it has not been looked up
		/// yet. A JNI field ID stays valid while its class stays loaded, so one lookup serves every
		/// later get and set.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_TYPE_jfieldId;
		/// <summary>
		/// Register ties the property to the Java field name for the binding runtime; the same name
		/// string reappears in both lookups below, and all three must agree.
		/// </summary>
		[Register ("EXIF_TAG_IMAGE_TYPE")]
		public static TagInfo ExifTagImageType	{
			get {
				// Lazy lookup on first access. The signature string is a JNI type descriptor: "L",
				// the class path with slashes, then ";" denotes a reference of type TagInfo, and
				// GetStaticFieldID needs it to match the Java field's declared type.
				if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads the field afresh on every get, so the property never serves a stale value:
				// a change made by Java code or by the setter shows up on the next read. The call
				// yields a new local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId);
				// TransferLocalRef hands that local reference to the wrapper, which is why the
				// getter, unlike the setter, has no DeleteLocalRef of its own. The trailing ! only
				// quiets the nullable warning and adds no runtime check.
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// The setter repeats the lookup because it may be the first access to this field;
				// both accessors write the same cache.
				if (EXIF_TAG_IMAGE_TYPE_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Makes a local JNI reference to the Java object behind value, which
				// SetStaticField takes as its argument.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Stores the reference in the Java static field; from then on the field keeps the
				// object reachable by itself, apart from the local reference.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_TYPE_jfieldId, __value);
				// Releases the temporary local reference only after the store. Deleting it first
				// would hand a dead handle to SetStaticField, and skipping it would leave one more
				// live local reference behind on every set.
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// Separate cache for EXIF_TAG_IMAGE_UNIQUE_ID; each Java field has its own ID, so no cache
		/// is shared between properties even though their code is the same.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId;
		[Register ("EXIF_TAG_IMAGE_UNIQUE_ID")]
		public static TagInfo ExifTagImageUniqueId	{
			get {
				if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId);
				// Each call returns a wrapper for whatever TagInfo the field holds at that moment;
				// a wrapper kept by the caller still points at that object after a later set
				// replaces the field's value.
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_UNIQUE_ID", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				// Assigning the property replaces the Java static field itself, so every reader of
				// EXIF_TAG_IMAGE_UNIQUE_ID, Java or managed, sees the new TagInfo from then on.
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_IMAGE_WIDTH_jfieldId;
		[Register ("EXIF_TAG_IMAGE_WIDTH")]
		public static TagInfo ExifTagImageWidth	{
			get {
				if (EXIF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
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
		/// EXIF_TAG_IMAGE_WIDTH_IFD0 is a distinct Java field from EXIF_TAG_IMAGE_WIDTH above, with
		/// its own name string, cached ID and property; the two are resolved and read
		/// independently.
		/// </summary>
		static IntPtr EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId;
		[Register ("EXIF_TAG_IMAGE_WIDTH_IFD0")]
		public static TagInfo ExifTagImageWidthIfd0	{
			get {
				// A mismatch between this name string and the Java field, or between the
				// descriptor and the field's type, makes the ID lookup fail instead of returning a
				// field.
				if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId == IntPtr.Zero)
					EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IMAGE_WIDTH_IFD0", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_INDEXED_jfieldId;
		[Register ("EXIF_TAG_INDEXED")]
		public static TagInfo ExifTagIndexed	{
			get {
				// Example trace: the first get of ExifTagIndexed finds the cache at IntPtr.Zero,
				// runs GetStaticFieldID and stores a non-zero ID; the second get sees that
				// non-zero ID, skips straight to GetStaticObjectField and pays only for the read.
				if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
					EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INDEXED_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_INDEXED_jfieldId == IntPtr.Zero)
					EXIF_TAG_INDEXED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INDEXED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INDEXED_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_INK_NAMES_jfieldId;
		[Register ("EXIF_TAG_INK_NAMES")]
		public static TagInfo ExifTagInkNames	{
			get {
				// The check and the store are separate steps, so two threads reaching this point
				// together can both do the lookup; each gets the same ID for the same field, and
				// the later store writes an equal value over the earlier one.
				if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
					EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_NAMES_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
					EXIF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_NAMES_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_INK_SET_jfieldId;
		[Register ("EXIF_TAG_INK_SET")]
		public static TagInfo ExifTagInkSet	{
			get {
				if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
					EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The read goes through class_ref rather than an object handle because the field
				// is static, so no instance is needed on either side.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INK_SET_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_INK_SET_jfieldId == IntPtr.Zero)
					EXIF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INK_SET_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId;
		[Register ("EXIF_TAG_INTERGRAPH_FLAG_REGISTERS")]
		public static TagInfo ExifTagIntergraphFlagRegisters	{
			get {
				if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_FLAG_REGISTERS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Example: assigning a TagInfo t to ExifTagIntergraphFlagRegisters fills the cache
				// if it is empty, creates a handle h for t, writes h into
				// EXIF_TAG_INTERGRAPH_FLAG_REGISTERS and deletes h; a following get then returns a
				// wrapper for that same Java object t.
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_INTERGRAPH_MATRIX_jfieldId;
		[Register ("EXIF_TAG_INTERGRAPH_MATRIX")]
		public static TagInfo ExifTagIntergraphMatrix	{
			get {
				if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_INTERGRAPH_MATRIX_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_MATRIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_MATRIX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_MATRIX_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId;
		[Register ("EXIF_TAG_INTERGRAPH_PACKET_DATA")]
		public static TagInfo ExifTagIntergraphPacketData	{
			get {
				if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERGRAPH_PACKET_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_INTERLACE_jfieldId;
		[Register ("EXIF_TAG_INTERLACE")]
		public static TagInfo ExifTagInterlace	{
			get {
				if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTERLACE_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_INTERLACE_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTERLACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTERLACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTERLACE_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_INTEROP_INDEX_jfieldId;
		[Register ("EXIF_TAG_INTEROP_INDEX")]
		public static TagInfo ExifTagInteropIndex	{
			get {
				if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_INTEROP_INDEX_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_INDEX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_INDEX", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_INDEX_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_INTEROP_OFFSET_jfieldId;
		[Register ("EXIF_TAG_INTEROP_OFFSET")]
		public static TagInfo ExifTagInteropOffset	{
			get {
				if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_INTEROP_OFFSET_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_OFFSET_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_INTEROP_VERSION_jfieldId;
		[Register ("EXIF_TAG_INTEROP_VERSION")]
		public static TagInfo ExifTagInteropVersion	{
			get {
				if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
					EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_IPTC_NAA_jfieldId;
		[Register ("EXIF_TAG_IPTC_NAA")]
		public static TagInfo ExifTagIptcNaa	{
			get {
				if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
					EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
					EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_ISO_jfieldId;
		[Register ("EXIF_TAG_ISO")]
		public static TagInfo ExifTagIso	{
			get {
				if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
					EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ISO_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
					EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_ISO_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// The property name only restates the field name in Pascal case. Both accessors depend on
		/// the string literals alone, so renaming the property leaves the JNI binding as it is,
		/// while editing a literal changes which Java field is reached.
		/// </summary>
		static IntPtr EXIF_TAG_IT8HEADER_jfieldId;
		[Register ("EXIF_TAG_IT8HEADER")]
		public static TagInfo ExifTagIt8header	{
			get {
				if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IT8HEADER_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
					EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_IT8HEADER_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// EXIF_TAG_JPEGACTABLES and EXIF_TAG_JPEGDCTABLES below differ in one letter. Each literal
		/// must keep its own spelling, or one property would read and write the other's field.
		/// </summary>
		static IntPtr EXIF_TAG_JPEGACTABLES_jfieldId;
		[Register ("EXIF_TAG_JPEGACTABLES")]
		public static TagInfo ExifTagJpegactables	{
			get {
				if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGACTABLES_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGACTABLES_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		static IntPtr EXIF_TAG_JPEGDCTABLES_jfieldId;
		[Register ("EXIF_TAG_JPEGDCTABLES")]
		public static TagInfo ExifTagJpegdctables	{
			get {
				if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
		/// <summary>
		/// A new field added in this style needs its own static ID cache, a Register name, and
		/// matching name strings in both accessors. Otherwise it would resolve or reuse the ID of a
		/// different field.
		/// </summary>
		static IntPtr EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId;
		[Register ("EXIF_TAG_JPEGLOSSLESS_PREDICTORS")]
		public static TagInfo ExifTagJpeglosslessPredictors	{
			get {
				if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId);
				return Java.Lang.Object.GetObject<TagInfo>(__ret, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
					EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId, __value);
				JNIEnv.DeleteLocalRef (__value);
			}
		}
	}
}
