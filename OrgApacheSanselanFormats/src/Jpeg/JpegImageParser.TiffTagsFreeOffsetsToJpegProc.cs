/*
 * Exposes the Java static fields of JpegImageParser that hold TagInfo objects as C# static
 * properties on the nested InterfaceConsts class, so managed code can read or replace them. Every
 * property follows one pattern. On first use, either accessor looks up the JNI field ID by name
 * and type descriptor against class_ref and stores it in that property's own cache field. The
 * getter then pulls the current object reference out of Java and wraps it, while the setter turns
 * the managed value into a local JNI handle, stores it and releases the handle. Values are never
 * cached on the managed side, so each read reflects the Java field at that moment, and the
 * accessors can be called in any order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg {
	public partial class JpegImageParser : global::Org.Apache.Sanselan.ImageParser {

		public static partial class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_FREE_OFFSETS']"
			[Register ("TIFF_TAG_FREE_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeOffsets {
				// Reads the Java static field TIFF_TAG_FREE_OFFSETS on every call and wraps the
				// reference as a managed TagInfo. Only the field ID is kept between calls, never
				// the value, so a change made from Java shows up on the next read.
				get {
					// IntPtr.Zero marks the ID as not yet looked up. The first access through
					// either accessor pays for the lookup by name and descriptor, and later calls
					// reuse the stored ID.
					if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
						TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Yields a JNI local reference to whatever object the Java field holds right
					// now, resolved through class_ref with the cached ID.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId);
					// TransferLocalRef hands ownership of __ret to GetObject, so the getter must
					// not delete that reference itself; deleting it here as well would release it
					// twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes through to the Java static field, so the new TagInfo is what every later
				// Java or managed reader of TIFF_TAG_FREE_OFFSETS gets, not only readers of this
				// property.
				set {
					// Repeats the getter's lazy lookup so that a set made before any get still has
					// a valid field ID to use.
					if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
						TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// The cast picks the Java.Lang.Object overload, and the call creates a
						// fresh local reference that this setter owns and must free.
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					// Once stored, the Java field keeps the object reachable on its own, which is
					// why the local handle can be dropped right after this call.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId, local_value);
					// Local references count against a limit per native frame; without this
					// delete, each set would leave one handle behind until control returns to
					// Java.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_GRAY_RESPONSE_CURVE']"
			[Register ("TIFF_TAG_GRAY_RESPONSE_CURVE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseCurve {
				// Same read-through pattern as the other properties, bound to
				// TIFF_TAG_GRAY_RESPONSE_CURVE.
				get {
					// The descriptor "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;" is the
					// JNI form of the type. It takes the package
					// org.apache.sanselan.formats.tiff.constants, turns the dots into slashes,
					// adds L in front and a semicolon at the end. If it disagrees with the Java
					// field's declared type, the lookup fails.
					if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
						TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
					// Each get is a separate round trip into Java, so reading this property in a
					// tight loop costs one JNI call per iteration.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
						TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					// Passing the cached ID together with class_ref matters, because a static
					// field ID belongs to the class it was looked up in.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_GRAY_RESPONSE_UNIT']"
			[Register ("TIFF_TAG_GRAY_RESPONSE_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseUnit {
				// Bound to the Java field TIFF_TAG_GRAY_RESPONSE_UNIT through the name string
				// below.
				get {
					// This name string must equal the Java field name exactly, as must the one in
					// the Register attribute. The C# property name can change freely, but changing
					// either string points the binding at another field or at none.
					if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
					// The generic argument fixes the managed type as TagInfo, which matches the
					// descriptor used in the lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
						TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					// Stores the handle made just above; the handle is freed only after this call
					// returns, so it stays valid for the store.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_HALFTONE_HINTS']"
			[Register ("TIFF_TAG_HALFTONE_HINTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHalftoneHints {
				// Getter and setter share one cached ID, so whichever runs first resolves it for
				// both.
				get {
					// Each property has its own ID cache, here TIFF_TAG_HALFTONE_HINTS_jfieldId. A
					// copy of this block for another field has to change every occurrence of the
					// field name and the cache variable together, or the property reads and writes
					// some other tag.
					if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					// Replaces the object held by TIFF_TAG_HALFTONE_HINTS for the whole process,
					// since the target is a static field rather than an instance field.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_HOST_COMPUTER']"
			[Register ("TIFF_TAG_HOST_COMPUTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHostComputer {
				// Mirrors TIFF_TAG_HOST_COMPUTER on the Java side; nothing is stored in managed
				// code except the field ID.
				get {
					if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The returned handle is local, so it is only valid on this thread and within
					// the current native frame; it is handed straight to GetObject for that
					// reason.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
						TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId, local_value);
					// Must come after SetStaticField: deleting the handle first would leave the
					// store with a reference that is no longer valid.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_IMAGE_DESCRIPTION']"
			[Register ("TIFF_TAG_IMAGE_DESCRIPTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageDescription {
				// Exposes TIFF_TAG_IMAGE_DESCRIPTION; two reads can return wrappers for different
				// objects if the field is set in between.
				get {
					// The ID cache is a plain static field with no locking, so a first access from
					// two threads at once can run the lookup twice, each storing an ID for the
					// same field.
					if (TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_DESCRIPTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
						TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// Converts the managed TagInfo into a handle Java can store; the handle is
						// released three lines later.
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_DESCRIPTION_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_IMAGE_LENGTH']"
			[Register ("TIFF_TAG_IMAGE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageLength {
				// Bound to TIFF_TAG_IMAGE_LENGTH, using the same lookup, read and wrap sequence as
				// the other getters.
				get {
					if (TIFF_TAG_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_LENGTH_jfieldId);
					// GetObject turns the raw handle into a usable managed object and takes charge
					// of freeing the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					// After this call, a read through the getter returns the value just stored,
					// because the getter always asks Java.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_LENGTH_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_IMAGE_WIDTH']"
			[Register ("TIFF_TAG_IMAGE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageWidth {
				// Bound to TIFF_TAG_IMAGE_WIDTH; the lookup string and the Register attribute name
				// the same Java field.
				get {
					if (TIFF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_WIDTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					// Assigns the new reference to the Java static field in one JNI call through
					// the cached ID.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_WIDTH_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_INK_NAMES']"
			[Register ("TIFF_TAG_INK_NAMES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagInkNames {
				// Reads TIFF_TAG_INK_NAMES through the cached ID; the cache is filled once and
				// then never reset.
				get {
					if (TIFF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
						TIFF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_INK_NAMES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
						TIFF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					// The value written here is shared with Java code that reads
					// JpegImageParser.TIFF_TAG_INK_NAMES directly.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_INK_NAMES_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_INK_SET']"
			[Register ("TIFF_TAG_INK_SET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagInkSet {
				// Bound to TIFF_TAG_INK_SET; same accessor pair and ownership rules as the other
				// properties.
				get {
					if (TIFF_TAG_INK_SET_jfieldId == IntPtr.Zero)
						TIFF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_INK_SET_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_INK_SET_jfieldId == IntPtr.Zero)
						TIFF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_INK_SET_jfieldId, local_value);
					// Frees only the temporary local handle; the object itself stays alive through
					// the static field.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_JPEG_ACTABLES']"
			[Register ("TIFF_TAG_JPEG_ACTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegActables {
				// Exposes TIFF_TAG_JPEG_ACTABLES and reads the current value on every call.
				get {
					if (TIFF_TAG_JPEG_ACTABLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_ACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_ACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_ACTABLES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_JPEG_ACTABLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_ACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_ACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					// Writes the new TagInfo into TIFF_TAG_JPEG_ACTABLES, using the ID that the
					// check above resolved if it was still zero.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_ACTABLES_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_JPEG_DCTABLES']"
			[Register ("TIFF_TAG_JPEG_DCTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegDctables {
				// Exposes TIFF_TAG_JPEG_DCTABLES with the same lazy lookup and read-through
				// behaviour.
				get {
					if (TIFF_TAG_JPEG_DCTABLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_DCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_DCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_DCTABLES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_JPEG_DCTABLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_DCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_DCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_DCTABLES_jfieldId, local_value);
					// Keeps the local reference table from growing when the setter is called many
					// times from one native frame.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_JPEG_INTERCHANGE_FORMAT']"
			[Register ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegInterchangeFormat {
				// Bound to TIFF_TAG_JPEG_INTERCHANGE_FORMAT; the JNI name and the Register name
				// must stay identical.
				get {
					if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId, local_value);
					// Releases the handle made for this set; the getter's references are freed by
					// GetObject instead.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH']"
			[Register ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegInterchangeFormatLength {
				// Bound to TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH, the longest field name here,
				// which appears in full in both lookup strings.
				get {
					if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					// Stores the value into TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH for every
					// reader of the Java class.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_JPEG_LOSSLESS_PREDICTORS']"
			[Register ("TIFF_TAG_JPEG_LOSSLESS_PREDICTORS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegLosslessPredictors {
				// Exposes TIFF_TAG_JPEG_LOSSLESS_PREDICTORS; every get makes a fresh JNI read.
				get {
					if (TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_LOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_LOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId, local_value);
					// Frees the local handle after the store, following the same order as every
					// other setter.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_JPEG_POINT_TRANSFORMS']"
			[Register ("TIFF_TAG_JPEG_POINT_TRANSFORMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegPointTransforms {
				// Exposes TIFF_TAG_JPEG_POINT_TRANSFORMS through the shared getter pattern.
				get {
					if (TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_POINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_POINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId, local_value);
					// Deletes the temporary handle once TIFF_TAG_JPEG_POINT_TRANSFORMS holds its
					// own reference.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg']/class[@name='JpegImageParser']/field[@name='TIFF_TAG_JPEG_PROC']"
			[Register ("TIFF_TAG_JPEG_PROC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegProc {
				// Exposes TIFF_TAG_JPEG_PROC and resolves its ID on first use, like the other
				// properties.
				get {
					if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId);
					// Ownership of the local reference passes to GetObject, so no delete follows
					// in the getter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_JPEG_PROC_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_PROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_PROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr local_value = JNIEnv.ToLocalJniHandle ((global::Java.Lang.Object) value);
					// Writes into TIFF_TAG_JPEG_PROC; the cached ID must belong to this field, or
					// another static would be overwritten.
					JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_PROC_jfieldId, local_value);
					// The setter ends by releasing its local handle, leaving only the Java field's
					// own reference in place.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
	}
}
