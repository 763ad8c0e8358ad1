/*
 * Exposes the Java static TagInfo fields from EXIF_TAG_TILE_BYTE_COUNTS through
 * EXIF_TAG_WHITE_LEVEL as static read-write properties of DataReader.InterfaceConsts. Each getter
 * checks its own _jfieldId cache and resolves the field ID against class_ref by name and
 * descriptor when the cache is IntPtr.Zero. It then passes the result of GetStaticObjectField
 * straight into GetObject with no local variable in between. Each setter runs the same check,
 * makes a local reference from the TagInfo, stores it and deletes the reference. The getter and
 * setter of one property share that one cached ID, and nothing else is kept, so every access reads
 * or writes the live Java field.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Datareaders {


	public abstract partial class DataReader : global::Java.Lang.Object {


		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register name must be exactly the Java field name. The binding uses it to match
			/// this property to EXIF_TAG_TILE_BYTE_COUNTS on the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_TILE_BYTE_COUNTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileByteCounts {
				// Worked case: the first get finds IntPtr.Zero, looks up the ID and stores it. The
				// second get finds a nonzero ID and goes straight to the field read, so the name
				// lookup happens once.
				get {
					// The ID is resolved by name and by the type signature string. If either
					// differs from the Java declaration, the lookup fails on the Java side and no
					// ID is cached.
					if (EXIF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// TransferLocalRef hands the local reference returned by GetStaticObjectField
					// to the managed wrapper. That is why the getter does not call DeleteLocalRef
					// itself, and deleting it here would leave the wrapper holding a dead handle.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_BYTE_COUNTS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Writing this property replaces the Java static field for every caller in the
				// process, including Java code that reads the constant directly.
				set {
					// Whichever accessor runs first fills the one cache that both share, and the
					// other accessor then skips the lookup.
					if (EXIF_TAG_TILE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
						EXIF_TAG_TILE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle makes a new local reference that this setter owns. A null
					// value gives IntPtr.Zero, which stores a Java null in the field.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// SetStaticField makes the field hold its own reference to the object, so the
					// local handle is no longer needed once this call returns.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_BYTE_COUNTS_jfieldId, native_value);
					// The local reference is released right away because local references are
					// limited per native frame. Without this, repeated sets from a long-running
					// thread would use them up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Binds to EXIF_TAG_TILE_DEPTH. Each tile field here has its own cache, so resolving
			/// one tile ID does nothing for the others.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_TILE_DEPTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileDepth {
				// The read is one nested expression, evaluated inside out: first the field is
				// read, then the handle goes directly into GetObject.
				get {
					if (EXIF_TAG_TILE_DEPTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The returned local reference is owned by the wrapper, as in the other
					// getters.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_DEPTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TILE_DEPTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_TILE_DEPTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_DEPTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter owns this local handle until the matching DeleteLocalRef below.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// After this store, Java code that reads EXIF_TAG_TILE_DEPTH sees the new
					// object, or null if value was null.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_DEPTH_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_TILE_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileLength {
				get {
					// If the lookup throws, no ID is stored and the exception leaves the getter
					// before any field read.
					if (EXIF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The object returned reflects the field at the time of the call. A later set
					// does not change a TagInfo that has already been returned.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_LENGTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Storing the object read from ExifTagTileWidth here makes both fields refer to
				// one instance until either is set again.
				set {
					if (EXIF_TAG_TILE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_TILE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This converts the value to a local JNI handle, and a null value becomes
					// IntPtr.Zero.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_LENGTH_jfieldId, native_value);
					// This frees the local handle after the field keeps its own reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_TILE_OFFSETS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileOffsets {
				get {
					// Field IDs remain valid while the declaring class stays loaded, which is why
					// the cached ID is kept rather than looked up on every call.
					if (EXIF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
						EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The wrapper takes ownership of the local reference, so no delete follows.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_OFFSETS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Until the next set, Java code that reads EXIF_TAG_TILE_OFFSETS gets whatever
				// object this setter stores.
				set {
					if (EXIF_TAG_TILE_OFFSETS_jfieldId == IntPtr.Zero)
						EXIF_TAG_TILE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_OFFSETS_jfieldId, native_value);
					// Deleting right after the store keeps each call to the setter from holding
					// more than one local reference at a time.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Like EXIF_TAG_TILE_LENGTH above, but a separate Java field with its own cache. Names
			/// this close must each be spelled out in full in the attribute and in both lookups.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_TILE_WIDTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTileWidth {
				get {
					if (EXIF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// No intermediate variable holds the handle, so no code here can release it
					// before GetObject takes it over.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TILE_WIDTH_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TILE_WIDTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_TILE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TILE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TILE_WIDTH_jfieldId, native_value);
					// This releases the setter's local reference so that local reference slots do
					// not build up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_TIME_ZONE_OFFSET")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTimeZoneOffset {
				get {
					// The descriptor after the name must describe TagInfo exactly. With a
					// different class there, the lookup would fail even with the right field name.
					if (EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The wrapper returned here owns the local reference from
					// GetStaticObjectField.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TIME_ZONE_OFFSET_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TIME_ZONE_OFFSET_jfieldId == IntPtr.Zero)
						EXIF_TAG_TIME_ZONE_OFFSET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TIME_ZONE_OFFSET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// If two threads set this at once, the field ends up holding whichever object
					// was stored last.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TIME_ZONE_OFFSET_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_TRANSFER_FUNCTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferFunction {
				get {
					// Only EXIF_TAG_TRANSFER_FUNCTION_jfieldId is checked here, so this says
					// nothing about whether EXIF_TAG_TRANSFER_RANGE has been resolved yet.
					if (EXIF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Each call wraps a new local reference, so repeated reads mean repeated JNI
					// calls.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFER_FUNCTION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TRANSFER_FUNCTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_TRANSFER_FUNCTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_FUNCTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null value stores Java null, as IntPtr.Zero stands for a null reference.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Once this returns, the field holds its own reference to the new object. The
					// earlier object, if any, is no longer held by the field.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFER_FUNCTION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_TRANSFER_RANGE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransferRange {
				get {
					// Example: a set of ExifTagTransferRange followed by a get does one lookup in
					// the setter, and the getter then reuses the ID it stored.
					if (EXIF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetObject is asked for a TagInfo, which matches the type named in the
					// descriptor passed to the lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFER_RANGE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TRANSFER_RANGE_jfieldId == IntPtr.Zero)
						EXIF_TAG_TRANSFER_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFER_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFER_RANGE_jfieldId, native_value);
					// The release comes only after SetStaticField, so the reference is still live
					// when the store reads it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The Register name must keep the same spelling as the Java field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_TRANSFOMATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransfomation {
				get {
					// Both lookup strings match the attribute's spelling, so the lookup finds the
					// field named there. Changing one of the three alone breaks that match.
					if (EXIF_TAG_TRANSFOMATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null field here gives a null TagInfo, just as for the properties above.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSFOMATION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TRANSFOMATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_TRANSFOMATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSFOMATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null value gives IntPtr.Zero, so the store below leaves
					// EXIF_TAG_TRANSFOMATION holding Java null.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSFOMATION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_TRANSPARENCY_INDICATOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagTransparencyIndicator {
				get {
					// The check runs on every access, but only the first successful one pays for
					// the name lookup.
					if (EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reading this tag needs only class_ref and the cached ID, not any DataReader
					// object.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_TRANSPARENCY_INDICATOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle made here is the only reference this setter owns, and it is
					// released two lines down.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId, native_value);
					// This frees the local handle created for the set.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_UNCOMPRESSED")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUncompressed {
				get {
					// If EXIF_TAG_UNCOMPRESSED is missing from the Java class, the lookup throws
					// on first use, and every later access throws again because the cache stays
					// IntPtr.Zero.
					if (EXIF_TAG_UNCOMPRESSED_jfieldId == IntPtr.Zero)
						EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The wrapper gets the local reference from the field read, so the getter has
					// nothing left to release.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_UNCOMPRESSED_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_UNCOMPRESSED_jfieldId == IntPtr.Zero)
						EXIF_TAG_UNCOMPRESSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNCOMPRESSED", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The store replaces the field's value for Java and .NET callers alike.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_UNCOMPRESSED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_UNIQUE_CAMERA_MODEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUniqueCameraModel {
				get {
					// This property's ID is independent of every other tag, so resolving
					// ExifTagUserComment first does not speed up this lookup.
					if (EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNIQUE_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Two reads with no set in between return wrappers for the same Java object,
					// because the field still points to it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_UNIQUE_CAMERA_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Storing null here makes later reads of ExifTagUniqueCameraModel return null
					// until something sets the field again.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_USER_COMMENT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagUserComment {
				get {
					// Worked case: a get on a thread where no access has happened yet still finds
					// the ID already filled in if another thread resolved it earlier, since the
					// cache is shared.
					if (EXIF_TAG_USER_COMMENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_USER_COMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_USER_COMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Ownership of the local reference passes to the returned wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_USER_COMMENT_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_USER_COMMENT_jfieldId == IntPtr.Zero)
						EXIF_TAG_USER_COMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_USER_COMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The setter returns after three JNI calls at most: the lookup on first use,
					// the store and the release.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_USER_COMMENT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_VERSION_YEAR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagVersionYear {
				get {
					// The name string must stay EXIF_TAG_VERSION_YEAR exactly, or the lookup fails
					// on first access.
					if (EXIF_TAG_VERSION_YEAR_jfieldId == IntPtr.Zero)
						EXIF_TAG_VERSION_YEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_VERSION_YEAR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_VERSION_YEAR_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_VERSION_YEAR_jfieldId == IntPtr.Zero)
						EXIF_TAG_VERSION_YEAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_VERSION_YEAR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// A TagInfo read from any other property here may be stored, and then both
					// fields refer to the same instance.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_VERSION_YEAR_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_WANG_ANNOTATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWangAnnotation {
				get {
					// The check and the assignment are only ever reached through this property, so
					// the ID cannot be filled with another field's ID by code here.
					if (EXIF_TAG_WANG_ANNOTATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_WANG_ANNOTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WANG_ANNOTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WANG_ANNOTATION_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_WANG_ANNOTATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_WANG_ANNOTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WANG_ANNOTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// After this call, Java readers of EXIF_TAG_WANG_ANNOTATION see the new
					// object.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WANG_ANNOTATION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// EXIF_TAG_WHITE_BALANCE_1 and EXIF_TAG_WHITE_BALANCE_2 differ only in the last digit.
			/// Each lookup string and ID variable must keep its own digit, or this property would
			/// reach the other field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_WHITE_BALANCE_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteBalance1 {
				get {
					if (EXIF_TAG_WHITE_BALANCE_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_BALANCE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The getter returns a new wrapper around the field's current object, or null
					// if the field is null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_BALANCE_1_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_WHITE_BALANCE_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_BALANCE_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Setting this field leaves EXIF_TAG_WHITE_BALANCE_2 unchanged, since each has
					// its own ID and its own SetStaticField call.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_BALANCE_1_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_WHITE_BALANCE_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteBalance2 {
				get {
					// This cache belongs to WHITE_BALANCE_2 alone, so a lookup done for
					// WHITE_BALANCE_1 does not fill it.
					if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The stored object is the one value wraps, so later reads of this property
					// return it until the next set.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_WHITE_LEVEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteLevel {
				get {
					// The first access of any kind to ExifTagWhiteLevel pays for the lookup, and
					// every access after it reuses the stored ID.
					if (EXIF_TAG_WHITE_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A Java null in EXIF_TAG_WHITE_LEVEL comes back as a C# null, so callers must
					// check before using it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_LEVEL_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_WHITE_LEVEL_jfieldId == IntPtr.Zero)
						EXIF_TAG_WHITE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// The store happens before the release that follows, so the field takes its
					// own reference while the local one is still valid.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_LEVEL_jfieldId, native_value);
					// This releases the setter's local reference, as every setter in this class
					// does after SetStaticField.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
