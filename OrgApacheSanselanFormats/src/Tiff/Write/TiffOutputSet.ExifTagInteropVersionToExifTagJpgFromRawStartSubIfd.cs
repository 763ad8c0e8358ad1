/*
 * Exposes a run of Java static fields, each holding a TagInfo descriptor, as managed static
 * properties that read and write the Java field directly through JNI, with no managed copy kept.
 * Every property follows one pattern. Its getter and setter share a cached field ID that starts as
 * zero, and the first accessor to run resolves it against class_ref by name and type descriptor;
 * later calls reuse it. Reads wrap the returned local reference in a managed TagInfo, and writes
 * turn the value into a temporary local reference, store it and release it. No call order is
 * needed between properties, since each resolves its own ID on first use.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	public sealed partial class TiffOutputSet {
		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register name must match the Java field name exactly, because the binding tools
			/// use it to tie this property to the Java member.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_INTEROP_VERSION")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagInteropVersion {
				// The getter and the setter test the same cached ID. Whichever runs first pays for
				// the lookup, and the other reuses the result.
				get {
					// The name and the type signature passed to GetStaticFieldID must match the
					// Java declaration exactly; a mismatch makes the lookup fail at runtime, not
					// at compile time.
					if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField hands back a new local reference. Ownership passes to
					// GetObject below through TransferLocalRef, so this method must not delete it
					// as well; doing so would free the reference twice.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId);
					// TransferLocalRef makes the wrapper responsible for releasing the local
					// reference. A null Java field comes back as a null handle, and that maps to a
					// null TagInfo, so callers must be ready for null.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Assigning null is accepted and clears the Java field. From then on every read of
				// this property returns null until a non-null descriptor is stored again, from
				// managed or Java code.
				set {
					// The setter repeats the getter's check so that a write made before any read
					// still has a valid ID. Two threads that both see zero each store the same ID,
					// so a race only repeats the lookup.
					if (EXIF_TAG_INTEROP_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_INTEROP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_INTEROP_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle makes a local reference that this setter owns. A null value
					// gives a null handle, which stores a Java null into the static field.
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					// This writes the shared Java static field, not a managed copy, so every Java
					// and managed reader of the constant sees the new descriptor from now on.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_INTEROP_VERSION_jfieldId, __val);
					// The local reference is released only after SetStaticField has run; the Java
					// field keeps its own reference to the object. Skipping this would leak one
					// local reference per assignment, and in a long loop that can overflow the
					// local reference table.
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// Same pattern as the property above, bound to another Java field. Only the Register
			/// string and the two GetStaticFieldID strings tie this property to Java, so all three
			/// must name the same field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IPTC_NAA")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIptcNaa {
				// Every call reads the Java field afresh. A value stored from Java code after an
				// earlier read is seen here, because no managed cache needs refreshing.
				get {
					// Zero marks an ID that has not been resolved, and a successful JNI lookup
					// never yields zero, so this test only triggers a lookup until the first
					// success. If the lookup throws, nothing is assigned and the next access tries
					// again.
					if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local reference from this read goes to the wrapper; do not delete it
					// here.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId);
					// The type descriptor in the lookup fixes the field's declared type as
					// TagInfo, which is what lets this typed wrap match the object read from Java.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing through this setter changes what the Java side reads from the same
				// static field, because both sides share one storage location.
				set {
					if (EXIF_TAG_IPTC_NAA_jfieldId == IntPtr.Zero)
						EXIF_TAG_IPTC_NAA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IPTC_NAA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The conversion must come before the store, since SetStaticField takes a JNI
					// handle and not a managed object.
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IPTC_NAA_jfieldId, __val);
					// Release the handle only after the store, as in the other setters.
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// Resolving this property's ID does not resolve any other. Each of the seventeen
			/// properties performs its own single lookup. For example, reading all of them once
			/// costs seventeen lookups, and reading them all again costs none.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_ISO")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIso {
				get {
					if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
						EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local reference is only valid within the current JNI frame, so __ret
					// must be wrapped at once and never kept for later use as a raw handle.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ISO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ISO_jfieldId == IntPtr.Zero)
						EXIF_TAG_ISO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ISO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter owns this local reference, so deleting it below releases only
					// this handle. The caller's TagInfo object stays usable after the assignment.
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					// Assigning here replaces the shared descriptor for the whole process, not
					// only for this caller.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_ISO_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// The managed name can differ freely from the Java one. Renaming the property affects
			/// only managed callers, while renaming any of the three Java name strings breaks the
			/// lookup at runtime.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_IT8HEADER")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagIt8header {
				get {
					// The cached ID is a static field of the enclosing class, so it is shared by
					// every caller in the process and is resolved at most once per successful
					// lookup.
					if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_IT8HEADER_jfieldId);
					// Each call performs a JNI field read. Code that needs the descriptor many
					// times can hold the returned TagInfo instead of reading the property in a
					// loop.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_IT8HEADER_jfieldId == IntPtr.Zero)
						EXIF_TAG_IT8HEADER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_IT8HEADER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					// The store takes effect at once for all readers. Nothing here snapshots the
					// old value, so a caller that wants to restore it must read it first.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_IT8HEADER_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// The Java name is split into words only at its underscores. For example,
			/// EXIF_TAG_JPEGACTABLES gives the three words Exif, Tag and Jpegactables, so the run
			/// of letters after the last underscore stays one word.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_JPEGACTABLES")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegactables {
				get {
					// As in the other getters, the check and the assignment are separate steps
					// without a lock. This is harmless only because every thread resolves the same
					// ID.
					if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGACTABLES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null value yields a null handle here, and the later delete call receives
					// that same null handle.
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGACTABLES_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// Same pattern; only the field name differs from the neighbouring properties.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_JPEGDCTABLES")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegdctables {
				get {
					if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The value read here is whatever object the Java field holds at this moment,
					// including one set through the setter below or from Java code.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					// class_ref must be the class that declares the field, because the static
					// store goes through that class and the ID cached for it.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// The underscore before PREDICTORS makes it a separate word in the managed name, while
			/// JPEGLOSSLESS stays one word, giving ExifTagJpeglosslessPredictors.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_JPEGLOSSLESS_PREDICTORS")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpeglosslessPredictors {
				get {
					if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId);
					// The wrapper takes over the local reference, so no DeleteLocalRef follows the
					// read, unlike the setter path.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					// The store replaces the field's value for every later reader on both sides of
					// the bridge.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// Same pattern; the lookup strings and the Register string must all read
			/// EXIF_TAG_JPEGPOINT_TRANSFORMS.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_JPEGPOINT_TRANSFORMS")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegpointTransforms {
				get {
					if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					// Store first, then release. Reversing the two calls would hand SetStaticField
					// a handle that has already been freed.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// Same pattern, with its own cached ID that is resolved independently of the others.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_JPEGPROC")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegproc {
				get {
					if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGPROC_jfieldId);
					// A null Java field gives a null result here, so code that reads this property
					// must handle null before using the descriptor.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGPROC_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// Same pattern; nothing links this property to the ones that share the JPEG prefix,
			/// and each has separate storage on the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_JPEGQTABLES")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegqtables {
				get {
					if (EXIF_TAG_JPEGQTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGQTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGQTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGQTABLES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGQTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGQTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGQTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// value may be any TagInfo reference or null; the setter does no further check
					// before storing it.
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGQTABLES_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// Same pattern; the Java name's underscore before INTERVAL yields the separate word
			/// Interval.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_JPEGRESTART_INTERVAL")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegrestartInterval {
				get {
					if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId);
					// Reading is side-effect free apart from the one-time ID lookup, so the getter
					// can be called in any order with the other properties.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// Same pattern as above; the cached ID starts at zero until the first getter or setter
			/// call.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_JPEGTABLES")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegtables {
				get {
					if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPEGTABLES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					// After this call, a read through the getter above returns a wrapper for the
					// stored object, or null if null was assigned.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPEGTABLES_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// The five JPG_FROM_RAW properties share a name prefix but are separate fields.
			/// Copying one block to make another means changing three string literals and six uses
			/// of the cached ID field: the check, assignment and read in the getter, and the check,
			/// assignment and store in the setter.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthIfd2 {
				get {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId);
					// The wrap takes ownership of __ret, so the getter leaves no local reference
					// behind once it returns.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// Same pattern, bound to EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD. The SUB_IFD2 field
			/// below has its own ID, even though one name begins with the other.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd {
				get {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					// The write goes to the field resolved for this exact name. A mistyped literal
					// is only caught at runtime, when the lookup above fails.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// Same pattern; the trailing 2 is part of the Java field name and must appear in all
			/// three strings.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd2 {
				get {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// Same pattern for EXIF_TAG_JPG_FROM_RAW_START_IFD2, which pairs in name with the
			/// LENGTH_IFD2 property above but shares no state with it.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_JPG_FROM_RAW_START_IFD2")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartIfd2 {
				get {
					if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId);
					// Nothing here checks the read value against the LENGTH properties; any
					// relation between them is up to the callers.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId, __val);
					JNIEnv.DeleteLocalRef (__val);
				}
			}


			/// <summary>
			/// Last property in the run, following the same lookup, wrap, store and release steps
			/// as the others.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD")]
			public unsafe static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartSubIfd {
				get {
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __val = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId, __val);
					// As in every setter here, the local reference is released right after the
					// store, so each assignment leaves the local reference count as it found it.
					JNIEnv.DeleteLocalRef (__val);
				}
			}
		}
	}
}
