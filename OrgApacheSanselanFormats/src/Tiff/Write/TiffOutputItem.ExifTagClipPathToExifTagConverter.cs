/*
 * Exposes the same run of Java static TagInfo fields, EXIF_TAG_CLIP_PATH through
 * EXIF_TAG_CONVERTER, as static properties of TiffOutputItem.InterfaceConsts, resolving every
 * lookup against TiffOutputItem.class_ref. Each property caches its JNI field ID on first use by
 * either accessor. It re-reads the Java field on every get and hands the local reference to the
 * wrapper, and on set it makes a local handle, stores it and deletes it. All names are fully
 * qualified with global::, so the file needs no using directives, and warning 1591 is turned off
 * so public members without XML doc comments raise no compiler warning.
 */
#pragma warning disable 1591

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	public abstract partial class TiffOutputItem : global::Java.Lang.Object {
		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register name ties this property to the Java static field EXIF_TAG_CLIP_PATH.
			/// Renaming the C# property is fine, but the string must keep matching the Java field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CLIP_PATH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagClipPath {
				// Each read creates a wrapper for the current Java value. Callers should not
				// assume two reads return the same managed instance, and a value set from Java is
				// picked up on the next read.
				get {
					// The comparison with IntPtr.Zero is the only state check. These accessors
					// never reset the ID, so once a lookup succeeds, every later get or set on any
					// thread goes straight to the field access.
					if (EXIF_TAG_CLIP_PATH_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CLIP_PATH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// TiffOutputItem.class_ref is named explicitly, so the lookup and the read
					// both use the outer class's JNI reference even though the property sits in
					// the nested InterfaceConsts class.
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_CLIP_PATH_jfieldId);
					// GetStaticObjectField returns a JNI local reference. TransferLocalRef hands
					// that reference to GetObject, which becomes responsible for releasing it, so
					// this getter must not delete __ret itself. Using DoNotTransfer here would
					// leak one local reference per read.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				// Assigning changes which object the Java field refers to. Anyone already holding
				// the previous TagInfo, in Java or in C#, keeps that old object and sees no
				// change.
				set {
					// The setter repeats the getter's lazy lookup so that either accessor can be
					// called first. Both share the same cached ID.
					if (EXIF_TAG_CLIP_PATH_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CLIP_PATH_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_CLIP_PATH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A local JNI handle is made for the managed wrapper so it can be passed to
					// SetStaticField. The handle belongs to this setter, not to the value object.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// This writes a static field of the Java class, so the new TagInfo is seen by
					// every Java and managed caller in the process, not just this wrapper.
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_CLIP_PATH_jfieldId, native_value);
					// The local reference is released only after SetStaticField has stored the
					// object. Java now holds its own reference through the static field, so
					// deleting ours does not drop the object. Skipping this leaks one
					// local-reference slot per assignment, and the per-thread local table can
					// overflow when a setter is called in a loop without returning to Java.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same lazy-lookup, transfer-on-read and delete-after-write pattern as
			/// ExifTagClipPath, bound to EXIF_TAG_CODING_METHODS.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CODING_METHODS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCodingMethods {
				// If the Java field holds null, GetStaticObjectField yields IntPtr.Zero and
				// GetObject returns null rather than a wrapper, so readers of this property must
				// allow for null.
				get {
					// If GetStaticFieldID throws because the name or type no longer matches, the
					// assignment never runs and the ID stays IntPtr.Zero, so the next access
					// retries the lookup.
					if (EXIF_TAG_CODING_METHODS_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CODING_METHODS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_CODING_METHODS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The field is read again on every call, so there is no managed copy that
					// could go stale after Java or another caller sets the field.
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_CODING_METHODS_jfieldId);
					// The returned local reference is owned by GetObject, as in the other getters.
					// Do not delete __ret here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CODING_METHODS_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CODING_METHODS_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_CODING_METHODS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// With a null value, ToLocalJniHandle gives IntPtr.Zero, and the store then
					// clears the Java field instead of throwing on the managed side.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The field ID is only meaningful with the class it was resolved against. Both
					// come from TiffOutputItem.class_ref, which keeps the pair consistent.
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_CODING_METHODS_jfieldId, native_value);
					// The reference is deleted after the store, never before it, since the handle
					// must still be valid when SetStaticField runs.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_COLOR_CHARACTERIZATION. The field name string must
			/// stay identical in the getter and the setter.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_CHARACTERIZATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorCharacterization {
				// Each property has its own jfieldId static, so this getter's first call costs one
				// GetStaticFieldID even if other properties have already been used.
				get {
					if (EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_CHARACTERIZATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// No lock guards the read, so a get racing with a set on another thread may
					// return either the old or the new descriptor.
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_CHARACTERIZATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The caller keeps ownership of value. The setter deletes only native_value,
					// the local handle it made, and never disposes the passed wrapper.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_COLOR_MAP.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_MAP")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMap {
				// Each get costs a JNI field read plus a wrapper lookup. A caller may keep the
				// result to avoid repeat reads, but that saved object will not follow a later set.
				get {
					// The type descriptor Lorg/apache/sanselan/formats/tiff/constants/TagInfo;
					// spells the Java type org.apache.sanselan.formats.tiff.constants.TagInfo as
					// an L, the dotted name with slashes, and a semicolon. The Java field must be
					// declared with exactly that type for the lookup to succeed.
					if (EXIF_TAG_COLOR_MAP_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_MAP_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_MAP_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_MAP_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_MAP_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_MAP", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Setting null here is allowed and simply stores null. Every later get of
					// ExifTagColorMap, from Java or C#, then yields null until a TagInfo is
					// assigned.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_MAP_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_COLOR_MATRIX_1. Matrix 1 and 2 use separate cached
			/// IDs, so looking one up does not resolve the other.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_MATRIX_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMatrix1 {
				// A JNI field ID stays valid while its class stays loaded, which is why the ID
				// found on the first call is reused without being checked again.
				get {
					if (EXIF_TAG_COLOR_MATRIX_1_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_MATRIX_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local reference in __ret belongs to the calling thread, and GetObject
					// takes it over on that same thread before the getter returns.
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_MATRIX_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_MATRIX_1_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_MATRIX_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_MATRIX_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle produces a reference that is valid only on this thread and
					// until it is deleted, so it is created and freed within this one setter call.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_MATRIX_1_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_COLOR_MATRIX_2, with its own cached field ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_MATRIX_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorMatrix2 {
				// ExifTagColorMatrix2 and ExifTagColorMatrix1 reach different Java fields, so a
				// set on one leaves the other unchanged.
				get {
					if (EXIF_TAG_COLOR_MATRIX_2_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_MATRIX_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_MATRIX_2_jfieldId);
					// GetObject<TagInfo> types the result as TagInfo, matching the type named in
					// the lookup descriptor, so callers get TagInfo members without a cast.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_MATRIX_2_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_MATRIX_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_MATRIX_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_MATRIX_2_jfieldId, native_value);
					// native_value must not be used again after this call, because JNI does not
					// allow a deleted handle to be passed to another JNI method.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_COLOR_RESPONSE_UNIT.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_RESPONSE_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorResponseUnit {
				get {
					// The C# name ExifTagColorResponseUnit is only the managed spelling. The
					// strings passed to JNI keep the Java name with underscores, and only they
					// decide which field is read.
					if (EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Writing back a TagInfo that a get returned leaves the Java field pointing at
					// the same object, though the store still runs and a local reference is still
					// created and deleted.
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_COLOR_SEQUENCE.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_SEQUENCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorSequence {
				// A get before any set returns whatever the Java class itself put in
				// EXIF_TAG_COLOR_SEQUENCE.
				get {
					if (EXIF_TAG_COLOR_SEQUENCE_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_SEQUENCE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_SEQUENCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_SEQUENCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_SEQUENCE_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_SEQUENCE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_SEQUENCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// If value is null, native_value is IntPtr.Zero and the same store and delete
					// steps still run.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_SEQUENCE_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_COLOR_SPACE.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_SPACE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorSpace {
				// Nothing is cached except the ID, so there is no managed field to reset when the
				// Java value changes.
				get {
					if (EXIF_TAG_COLOR_SPACE_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_SPACE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_SPACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_SPACE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_SPACE_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_SPACE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_SPACE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The store writes the static field of the Java class itself, so Java code
					// reading EXIF_TAG_COLOR_SPACE afterwards gets the new object as well.
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_SPACE_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_COLOR_TABLE.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COLOR_TABLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagColorTable {
				// EXIF_TAG_COLOR_TABLE and EXIF_TAG_COLOR_MAP are separate Java fields with
				// separate cached IDs, despite the similar names.
				get {
					if (EXIF_TAG_COLOR_TABLE_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_TABLE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_TABLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COLOR_TABLE_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COLOR_TABLE_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COLOR_TABLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is created only after the ID is known. If the lookup throws, it
					// does so before any local reference exists, and nothing is left to delete.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_COLOR_TABLE_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_COMPONENTS_CONFIGURATION.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COMPONENTS_CONFIGURATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagComponentsConfiguration {
				// Whichever accessor of ExifTagComponentsConfiguration runs first pays for the
				// GetStaticFieldID call, and every later call on any thread reuses the stored ID.
				get {
					if (EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COMPONENTS_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a fresh local reference on each call, even for
					// the same object, which is why each get hands its own reference to GetObject.
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COMPONENTS_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId, native_value);
					// Deleting the handle last leaves the per-thread local reference count the
					// same after the setter as before it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_COMPRESSED_BITS_PER_PIXEL.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COMPRESSED_BITS_PER_PIXEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCompressedBitsPerPixel {
				// The Register string, the two lookup strings and the ID field name all spell
				// EXIF_TAG_COMPRESSED_BITS_PER_PIXEL. A typo in a lookup string shows up only when
				// the property is first used, as a failed lookup.
				get {
					if (EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COMPRESSED_BITS_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COMPRESSED_BITS_PER_PIXEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A separate local reference is made for the store, so deleting it afterwards
					// leaves the caller's wrapper and its own handle untouched.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_COMPRESSION. This is a distinct field from
			/// EXIF_TAG_COMPRESSED_BITS_PER_PIXEL and has its own cached ID.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_COMPRESSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagCompression {
				// Nothing in these accessors resets the ID, so after the first successful lookup
				// this check stays false for both the getter and the setter.
				get {
					if (EXIF_TAG_COMPRESSION_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COMPRESSION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_COMPRESSION_jfieldId);
					// GetObject is the single point that produces the getter's result, a TagInfo
					// wrapper or null, and it also releases the local reference it receives.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The check repeats the getter's, with the same field name and descriptor
					// strings, so both accessors resolve the same field.
					if (EXIF_TAG_COMPRESSION_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_COMPRESSION_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_COMPRESSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_COMPRESSION_jfieldId, native_value);
					// Deleting before SetStaticField would pass a dangling handle to Java. Keep
					// this call last in the setter.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagConsecutiveBadFaxLines {
				// The getter changes no Java state. It only reads the field and, on first use,
				// resolves the ID.
				get {
					if (EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// Assigning replaces the object in EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES for the
					// whole process; it does not change the contents of the old TagInfo.
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_CONTRAST_1.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CONTRAST_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagContrast1 {
				// EXIF_TAG_CONTRAST_1 and EXIF_TAG_CONTRAST_2 are told apart only by the trailing
				// digit in every string, so an edit must keep the digits matched within each
				// property.
				get {
					if (EXIF_TAG_CONTRAST_1_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CONTRAST_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_CONTRAST_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_CONTRAST_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CONTRAST_1_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CONTRAST_1_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_CONTRAST_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// A set here changes only EXIF_TAG_CONTRAST_1; ExifTagContrast2 keeps its
					// current value.
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_CONTRAST_1_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_CONTRAST_2, cached separately from
			/// EXIF_TAG_CONTRAST_1.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CONTRAST_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagContrast2 {
				// Reading does not depend on any earlier set from C#; the value comes straight
				// from the Java field each time.
				get {
					if (EXIF_TAG_CONTRAST_2_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CONTRAST_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_CONTRAST_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_CONTRAST_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CONTRAST_2_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CONTRAST_2_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_CONTRAST_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					// The store takes effect at once for Java code too, since the Java field
					// itself is written rather than a managed copy.
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_CONTRAST_2_jfieldId, native_value);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern, bound to EXIF_TAG_CONVERTER.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_CONVERTER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagConverter {
				// The first access of ExifTagConverter, get or set, resolves
				// EXIF_TAG_CONVERTER_jfieldId, and all later ones skip the lookup.
				get {
					if (EXIF_TAG_CONVERTER_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CONVERTER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_CONVERTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					global::System.IntPtr __ret = global::Android.Runtime.JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_CONVERTER_jfieldId);
					// The returned wrapper owns the local reference from the line above, so the
					// getter has nothing to clean up itself.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_CONVERTER_jfieldId == global::System.IntPtr.Zero)
						EXIF_TAG_CONVERTER_jfieldId = global::Android.Runtime.JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_CONVERTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// native_value lives only for the two calls that follow; it is a local
					// reference made just for the store.
					global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
					global::Android.Runtime.JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_CONVERTER_jfieldId, native_value);
					// Every setter ends by releasing its local reference, so a long run of
					// assignments on one thread does not fill the local reference table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
