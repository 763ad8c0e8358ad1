/*
 * Exposes static TagInfo fields of the Java class TiffField to C# as static properties, reading
 * and writing the Java values through JNI on each access. Each property keeps its own cached JNI
 * field ID in a private static IntPtr that starts at zero. The getter and the setter share that
 * cache, so whichever runs first does the lookup. Values are never cached on the managed side: a
 * get fetches the live Java object and a set stores straight into the Java field. Local JNI
 * references made along the way are either handed to the returned wrapper or deleted right after
 * use.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']"
	public partial class TiffField : global::Java.Lang.Object {


		public static partial class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_RESOLUTION_UNIT']"
			static IntPtr TIFF_TAG_RESOLUTION_UNIT_jfieldId;
			/// <summary>
			/// The Register attribute links this managed property to the Java field name, so that
			/// name has to match the string passed to the field lookup below.
			/// </summary>
			[Register ("TIFF_TAG_RESOLUTION_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagResolutionUnit {
				// Reads the Java static field on every call rather than keeping the returned
				// object, so a value assigned from Java code or through the setter is seen on the
				// next read.
				get {
					// A zero ID means the lookup has not run yet. For example, the first read
					// finds zero, looks up and stores the ID, and a second read skips straight to
					// the field fetch with one JNI call. Per JNI rules the ID stays valid while
					// the class is loaded.
					if (TIFF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						TIFF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The ID must already be set here, because a zero field ID is not a valid
					// argument to the JNI get call. The call returns a new local reference to the
					// stored TagInfo object, or a zero handle if the Java field holds null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_RESOLUTION_UNIT_jfieldId);
					// TransferLocalRef hands the local reference to the wrapper lookup, which
					// releases it, so this getter must not delete it. A zero handle comes back as
					// null rather than a wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores a new object into the Java static field. Because it writes Java state
				// shared by every caller, later reads anywhere in the process return the new
				// value.
				set {
					// The setter repeats the lazy lookup because it may be the first member of
					// this property to run, before any read has filled the cached ID.
					if (TIFF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						TIFF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Turns the managed wrapper into a fresh local JNI reference for the call. A
					// null value gives a zero handle, which JNI stores as a Java null.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The Java field takes its own reference to the object when this call stores
					// it, so it does not depend on the local handle made above staying alive.
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_RESOLUTION_UNIT_jfieldId, native_value);
					// The local reference is freed at once after the store. Otherwise each set
					// would leave one entry in the thread's local reference table until control
					// returns to Java, and a loop of sets on a long-running thread could fill it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_ROWS_PER_STRIP']"
			static IntPtr TIFF_TAG_ROWS_PER_STRIP_jfieldId;
			/// <summary>
			/// The registered name and the lookup string both read TIFF_TAG_ROWS_PER_STRIP.
			/// Renaming one without the other would break the mapping between the property and the
			/// Java field.
			/// </summary>
			[Register ("TIFF_TAG_ROWS_PER_STRIP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagRowsPerStrip {
				get {
					// The cache field is a plain static with no lock. Two threads reading first at
					// the same moment may both do the lookup, but JNI hands back the same ID for
					// the same field, so both store an equal value.
					if (TIFF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
						TIFF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The class handle used here and in the lookup must refer to the class that
					// declares the field. Otherwise the lookup in the previous step would fail
					// before this fetch runs.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_ROWS_PER_STRIP_jfieldId);
					// Each read builds or finds a managed wrapper for the returned Java object, so
					// callers should read once into a local if they need the value many times in a
					// tight loop.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_ROWS_PER_STRIP_jfieldId == IntPtr.Zero)
						TIFF_TAG_ROWS_PER_STRIP_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_ROWS_PER_STRIP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The conversion runs after the ID check so that a failed lookup throws before
					// any local reference is created that would then need freeing.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_ROWS_PER_STRIP_jfieldId, native_value);
					// The delete comes after the store because freeing the handle first would pass
					// a dead reference to the JNI set call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_SAMPLES_PER_PIXEL']"
			static IntPtr TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId;
			[Register ("TIFF_TAG_SAMPLES_PER_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSamplesPerPixel {
				get {
					// The descriptor string is the JNI type signature of the field. If the Java
					// field is not of exactly this object type, the lookup fails with
					// NoSuchFieldError instead of returning an ID.
					if (TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
						TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Looking up a static field ID makes JNI initialize the class if it is not
					// initialized yet, so by this fetch the field holds whatever the Java static
					// initializer assigned.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId == IntPtr.Zero)
						TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_SAMPLES_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Writing an object of another Java type is not checked on the managed side.
					// The C# property type, TagInfo, is what limits which values reach this call.
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_SAMPLE_FORMAT']"
			static IntPtr TIFF_TAG_SAMPLE_FORMAT_jfieldId;
			[Register ("TIFF_TAG_SAMPLE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSampleFormat {
				get {
					// As in the other properties, this ID field belongs to this property alone.
					// Copying a property block without giving it its own ID field would let two
					// properties share the wrong field ID.
					if (TIFF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
						TIFF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_SAMPLE_FORMAT_jfieldId);
					// The returned wrapper refers to the same Java object that the static field
					// holds. Changes made through it show up wherever else that field is read.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_SAMPLE_FORMAT_jfieldId == IntPtr.Zero)
						TIFF_TAG_SAMPLE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_SAMPLE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_SAMPLE_FORMAT_jfieldId, native_value);
					// Freeing the local handle does not free the Java object, which stays
					// reachable from the static field for as long as the field refers to it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_SMAX_SAMPLE_VALUE']"
			static IntPtr TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId;
			[Register ("TIFF_TAG_SMAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSmaxSampleValue {
				get {
					// Here, as with every property, the lookup cost is paid once per field. After
					// that each access is a single JNI get or set plus the wrapper handling.
					if (TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
					// If the Java field was never assigned, the JNI call returns a zero handle and
					// this property yields null, so callers should test for null before using the
					// TagInfo.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle made here is a local reference. It is valid only on the current
					// thread and only until it is deleted two steps later, so it must not be kept
					// in a field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_SMIN_SAMPLE_VALUE']"
			static IntPtr TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId;
			[Register ("TIFF_TAG_SMIN_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSminSampleValue {
				get {
					// A first read and a first write may arrive in either order. Both paths check
					// the same cached ID field, so the lookup runs in whichever one comes first.
					if (TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_SMIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Passing null clears the Java field. After that, this property's getter
					// returns null until some code stores a new TagInfo.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_SOFTWARE']"
			static IntPtr TIFF_TAG_SOFTWARE_jfieldId;
			[Register ("TIFF_TAG_SOFTWARE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSoftware {
				get {
					// The field-name string must be spelled exactly as the Java field is declared,
					// since JNI matches names literally and a mismatch makes the lookup fail.
					if (TIFF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
						TIFF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_SOFTWARE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_SOFTWARE_jfieldId == IntPtr.Zero)
						TIFF_TAG_SOFTWARE_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_SOFTWARE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Creating, using and deleting the handle all happen inside this one setter
					// call, which keeps local reference use at a constant one per set.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_SOFTWARE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_STRIP_BYTE_COUNTS']"
			static IntPtr TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId;
			[Register ("TIFF_TAG_STRIP_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripByteCounts {
				get {
					// The cached ID is tied to this one field of this one class, so it cannot be
					// reused for another TagInfo field even though the descriptor string is the
					// same.
					if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId);
					// TransferLocalRef is right here because the handle came from a fresh JNI get
					// that this code owns. Passing a handle owned elsewhere with this option would
					// free it twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_STRIP_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId, native_value);
					// Skipping this delete would not change the stored value, but the local
					// references would grow by one per call, as described for the first property.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_STRIP_OFFSETS']"
			static IntPtr TIFF_TAG_STRIP_OFFSETS_jfieldId;
			[Register ("TIFF_TAG_STRIP_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagStripOffsets {
				get {
					// Strip offsets and strip byte counts are separate fields with separate cached
					// IDs. Reading one never fills the ID cache of the other.
					if (TIFF_TAG_STRIP_OFFSETS_jfieldId == IntPtr.Zero)
						TIFF_TAG_STRIP_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_STRIP_OFFSETS_jfieldId == IntPtr.Zero)
						TIFF_TAG_STRIP_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_STRIP_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_STRIP_OFFSETS_jfieldId, native_value);
					// The store is final once the JNI set returns, so a getter called right after
					// this one sees the new object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_SUBFILE_TYPE']"
			static IntPtr TIFF_TAG_SUBFILE_TYPE_jfieldId;
			[Register ("TIFF_TAG_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagSubfileType {
				get {
					// If the lookup throws, the ID field stays zero, and the next access tries the
					// lookup again instead of using a bad ID.
					if (TIFF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						TIFF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						TIFF_TAG_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_SUBFILE_TYPE_jfieldId, native_value);
					// As in the other setters, this ends the only local reference the setter made.
					// The getter's reference was handed to its wrapper instead.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_T4_OPTIONS']"
			static IntPtr TIFF_TAG_T4_OPTIONS_jfieldId;
			[Register ("TIFF_TAG_T4_OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT4Options {
				get {
					// The Java field name contains a digit but is still matched as a literal
					// string. Nothing here takes part of the name apart or changes it.
					if (TIFF_TAG_T4_OPTIONS_jfieldId == IntPtr.Zero)
						TIFF_TAG_T4_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_T4_OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_T4_OPTIONS_jfieldId == IntPtr.Zero)
						TIFF_TAG_T4_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_T4_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_T4_OPTIONS_jfieldId, native_value);
					// The local handle is deleted on the normal path only. An exception thrown by
					// the JNI set call would skip this line.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_T6_OPTIONS']"
			static IntPtr TIFF_TAG_T6_OPTIONS_jfieldId;
			[Register ("TIFF_TAG_T6_OPTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagT6Options {
				get {
					// The ID lookup sits in both accessors instead of a shared helper, so a change
					// to the name or descriptor must be made in both copies.
					if (TIFF_TAG_T6_OPTIONS_jfieldId == IntPtr.Zero)
						TIFF_TAG_T6_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_T6_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_T6_OPTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_T6_OPTIONS_jfieldId == IntPtr.Zero)
						TIFF_TAG_T6_OPTIONS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_T6_OPTIONS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_T6_OPTIONS_jfieldId, native_value);
					// The same local-reference cleanup applies here as in every setter. The
					// deleted handle was made only to pass the value into the JNI set call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_TARGET_PRINTER']"
			static IntPtr TIFF_TAG_TARGET_PRINTER_jfieldId;
			[Register ("TIFF_TAG_TARGET_PRINTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTargetPrinter {
				get {
					// The lazy lookup keeps JNI work out of class setup: no field IDs are looked
					// up until one of these properties is first used.
					if (TIFF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
						TIFF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_TARGET_PRINTER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TARGET_PRINTER_jfieldId == IntPtr.Zero)
						TIFF_TAG_TARGET_PRINTER_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TARGET_PRINTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_TARGET_PRINTER_jfieldId, native_value);
					// Freeing the handle right after the set keeps this property's writes from
					// adding to local reference use on the calling thread.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_THRESHHOLDING']"
			static IntPtr TIFF_TAG_THRESHHOLDING_jfieldId;
			[Register ("TIFF_TAG_THRESHHOLDING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagThreshholding {
				get {
					// The spelling THRESHHOLDING must match the Java field name as declared. Both
					// the attribute and the lookup use this exact string.
					if (TIFF_TAG_THRESHHOLDING_jfieldId == IntPtr.Zero)
						TIFF_TAG_THRESHHOLDING_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_THRESHHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_THRESHHOLDING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_THRESHHOLDING_jfieldId == IntPtr.Zero)
						TIFF_TAG_THRESHHOLDING_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_THRESHHOLDING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_THRESHHOLDING_jfieldId, native_value);
					// The Java field holds its own reference to the value after the store, so
					// deleting the local handle leaves the stored value unchanged.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_TILE_BYTE_COUNTS']"
			static IntPtr TIFF_TAG_TILE_BYTE_COUNTS_jfieldId;
			[Register ("TIFF_TAG_TILE_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileByteCounts {
				get {
					// Tile byte counts and tile offsets each have their own ID cache, so the first
					// use of either property pays for its own lookup.
					if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						TIFF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_TILE_BYTE_COUNTS_jfieldId, native_value);
					// This setter follows the same convert, store and delete order as the others,
					// and changing that order would cause the problems noted at the first
					// property.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_TILE_LENGTH']"
			static IntPtr TIFF_TAG_TILE_LENGTH_jfieldId;
			[Register ("TIFF_TAG_TILE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileLength {
				get {
					// The ID is stored only after a successful lookup. The zero test is the only
					// signal that a lookup is still needed.
					if (TIFF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_TILE_LENGTH_jfieldId);
					// The getter never stores the wrapper it returns. Each read asks the Java
					// field again, so a later set from Java is seen.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
						TIFF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_TILE_LENGTH_jfieldId, native_value);
					// Deleting the local reference here ends the handle's life. The Java object
					// stays alive through the static field it was stored in.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffField']/field[@name='TIFF_TAG_TILE_OFFSETS']"
			static IntPtr TIFF_TAG_TILE_OFFSETS_jfieldId;
			[Register ("TIFF_TAG_TILE_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagTileOffsets {
				get {
					// This is the last cached lookup in the group. Like the others, it runs at
					// most once per successful lookup no matter how many reads and writes follow.
					if (TIFF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
						TIFF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffField.class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId);
					// The wrapper returned here may be shared by other callers that read the same
					// Java object, since each read returns the object the field currently holds.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
						TIFF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (TiffField.class_ref, "TIFF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffField.class_ref, TIFF_TAG_TILE_OFFSETS_jfieldId, native_value);
					// Freeing the handle finishes the write. The new TileOffsets value is now held
					// only by the Java field and by any managed wrapper the caller still has.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
