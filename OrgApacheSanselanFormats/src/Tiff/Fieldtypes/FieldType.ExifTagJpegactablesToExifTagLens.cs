/*
 * Exposes a further run of Java static TagInfo fields of the Java FieldType class as static C#
 * properties on the nested InterfaceConsts class. Each property uses its own cached field ID and
 * the same JNI read and write path. Every JNI call here names the class as FieldType.class_ref,
 * which from inside the nested class resolves to the same member a bare class_ref would. This part
 * also declares BinaryFileFunctions as FieldType's base class. All partial declarations form one
 * class, so that base applies to every part, and another part naming a different base would not
 * compile.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {

		public static partial class InterfaceConsts {
			/// <summary>
			/// RegisterAttribute carries the exact Java field name. That name must match the string
			/// passed to GetStaticFieldID below, or the binding and the lookup will refer to
			/// different fields.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPEGACTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegactables {
				// Each read returns a managed wrapper over whatever the Java field holds at that
				// moment. A value set from Java or through the setter shows up on the next read.
				get {
					// The getter and setter each check for a missing ID, because either one may be
					// the first to touch this field. Removing the check from one of them would
					// leave that accessor using IntPtr.Zero as a field ID.
					if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// GetStaticObjectField returns a new JNI local reference to the Java object
					// stored in the field, or a null handle if the field is null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPEGACTABLES_jfieldId);
					// TransferLocalRef hands ownership of the local reference to GetObject, which
					// releases it. A null handle yields null, so a null Java field reads as null
					// here. Adding a DeleteLocalRef after this call would free the reference
					// twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter writes straight into the Java static field. Since TagInfo values are
				// shared constants, replacing one here changes what every reader of that tag sees,
				// including the Java library itself.
				set {
					// Example: if code assigns this property before ever reading it, the ID is
					// resolved here. A later read then finds the ID non-zero and makes no
					// GetStaticFieldID call of its own.
					if (EXIF_TAG_JPEGACTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGACTABLES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle creates a local reference that this setter owns. Assigning
					// null passes a null handle, which clears the Java static field.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		// SetStaticField stores the object in the Java static field, and the Java side
			  		// keeps its own reference from then on. The assignment replaces the value for
			  		// every caller in the process, not just this wrapper.
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPEGACTABLES_jfieldId, __value);
			  		// The local reference must be deleted once the store is done. Local references
			  		// pile up until the thread returns to Java, so repeated sets without this
			  		// delete could overflow the local reference table.
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// This property copies the ExifTagJpegactables pattern with EXIF_TAG_JPEGDCTABLES in
			/// every place. The two names differ by one letter, so mixing them up binds the
			/// property to the other Java field without raising any error.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPEGDCTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegdctables {
				get {
					if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The ID passed here is the one cached for this property. It is valid only
					// together with FieldType.class_ref, the class it was looked up on.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId);
					// The type argument makes GetObject return a TagInfo, which the descriptor
					// given to GetStaticFieldID above declared as the field's type.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGDCTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGDCTABLES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGDCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle gives a fresh local reference on each call, so each
					// assignment must be balanced by exactly one DeleteLocalRef below.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPEGDCTABLES_jfieldId, __value);
			  		// The release comes after the store and never before it, because
			  		// SetStaticField needs a live reference.
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// The Java name EXIF_TAG_JPEGLOSSLESS_PREDICTORS has no underscore between JPEG and
			/// LOSSLESS. JNI matches names exactly, so the strings must keep that spelling.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPEGLOSSLESS_PREDICTORS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpeglosslessPredictors {
				get {
					if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The ID and class_ref stay the same across reads, so repeated gets always
					// read the same Java field; only what the field holds can change between them.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGLOSSLESS_PREDICTORS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		// The handle made just above is stored here and deleted on the next line, so
			  		// the setter ends with no local reference outstanding.
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// To add a new tag, copy one whole property, then change the Register name, both
			/// lookup strings and the ID field name together, and declare that new ID field.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPEGPOINT_TRANSFORMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegpointTransforms {
				get {
					if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId);
					// The Java field holds a single reference, so a read that races with a store
					// gets either the old TagInfo or the new one.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGPOINT_TRANSFORMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		// The store replaces whatever the field held. This setter neither returns nor
			  		// keeps the previous TagInfo.
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Once the ID is cached, each read costs one JNI field access. Code that needs the tag
			/// repeatedly can hold the returned value in a local.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPEGPROC")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegproc {
				get {
					if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPEGPROC_jfieldId);
					// The getter does not change the Java field, so calling it any number of times
					// leaves EXIF_TAG_JPEGPROC as it was.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGPROC_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGPROC_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGPROC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPEGPROC_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// EXIF_TAG_JPEGQTABLES and EXIF_TAG_JPEGTABLES differ by one letter, and
			/// EXIF_TAG_JPEGRESTART_INTERVAL sits between them. Check each lookup string against
			/// its own Register name.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPEGQTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegqtables {
				get {
					if (EXIF_TAG_JPEGQTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGQTABLES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGQTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPEGQTABLES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGQTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGQTABLES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGQTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPEGQTABLES_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPEGRESTART_INTERVAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegrestartInterval {
				get {
					if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId);
					// The returned wrapper refers to the object the field held at the moment of
					// the read. A later set replaces the field's reference but does not change
					// which object an already returned wrapper points to.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGRESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// The property type, the setter's value type, the GetObject type argument and the
			/// descriptor string all name TagInfo. The descriptor governs the JNI lookup, and the
			/// others govern the managed side.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPEGTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpegtables {
				get {
					if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPEGTABLES_jfieldId);
					// Neither accessor checks the TagInfo: whatever the Java field holds, or null,
					// is passed straight back to the caller.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPEGTABLES_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPEGTABLES_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPEGTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Assigning the same TagInfo the field already holds still goes through the
					// full handle, store and delete sequence.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPEGTABLES_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Six properties follow whose Java names combine LENGTH or START with IFD2, SUB_IFD or
			/// SUB_IFD2. Each must keep its own combination in its Register name, both lookups and
			/// its ID field name.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthIfd2 {
				get {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Whichever accessor runs first does the lookup with the IFD2 name. After
					// that, the cached ID alone decides which Java field is read.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd {
				get {
					// EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD is a prefix of the next property's Java
					// name. JNI compares whole names, so the trailing 2 is what tells the two
					// fields apart.
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId, __value);
			  		// Example: two assignments in a row create two local references and delete
			  		// both, one per call. After each set the thread's local reference count is
			  		// back where it started.
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawLengthSubIfd2 {
				get {
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Example: after ExifTagJpgFromRawLengthSubIfd2 is set, a read of
					// ExifTagJpgFromRawLengthSubIfd still returns its own field, because the two
					// use separate IDs and separate Java names.
					if (EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// The START properties mirror the LENGTH ones above field for field but bind separate
			/// Java fields, so a value set on one group does not show up in the other.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPG_FROM_RAW_START_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartIfd2 {
				get {
					if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartSubIfd {
				get {
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagJpgFromRawStartSubIfd2 {
				get {
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId);
					// Once the lookup has succeeded, this getter has two outcomes: null for a zero
					// handle, or a TagInfo wrapper for a non-zero one.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId == IntPtr.Zero)
						EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// ExifTagLeafData and ExifTagLeafSubIfd share a prefix but map to separate Java fields
			/// and separate ID fields. Each can be read or replaced without affecting the other.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_LEAF_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLeafData {
				get {
					if (EXIF_TAG_LEAF_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_LEAF_DATA_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_LEAF_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_LEAF_DATA_jfieldId);
					// The property adds nothing beyond reading its Java field. The returned value
					// is exactly what the field currently holds, wrapped as TagInfo.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LEAF_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_LEAF_DATA_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_LEAF_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_LEAF_DATA_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_LEAF_SUB_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLeafSubIfd {
				get {
					if (EXIF_TAG_LEAF_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_LEAF_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_LEAF_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_LEAF_SUB_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LEAF_SUB_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_LEAF_SUB_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_LEAF_SUB_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_LEAF_SUB_IFD_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}

			/// <summary>
			/// Same getter and setter steps as every property above: a non-zero cached ID is
			/// reused, reads wrap the current Java value, and writes store and then release a local
			/// handle.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXIF_TAG_LENS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagLens {
				get {
					if (EXIF_TAG_LENS_jfieldId == IntPtr.Zero)
						EXIF_TAG_LENS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_LENS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Example: after ExifTagLens is set to null, this read gets a zero handle and
					// the getter returns null. After storing a TagInfo t, it returns a wrapper for
					// t's Java object.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_LENS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_LENS_jfieldId == IntPtr.Zero)
						EXIF_TAG_LENS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_LENS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
			  		JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_LENS_jfieldId, __value);
			  		JNIEnv.DeleteLocalRef (__value);
				}
			}
		}
	}
}
