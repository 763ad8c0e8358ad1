/*
 * Exposes a set of Java static fields, each typed as TagInfo, as C# static properties, reading and
 * writing them through JNI on the class that class_ref refers to. Each property keeps its own
 * cached field ID and resolves it lazily on whichever accessor runs first, then uses it for every
 * later get or set. A get reads the current Java reference and wraps it as a managed TagInfo. A
 * set turns the managed object into a local handle, stores it and frees the handle. No call order
 * is required, since each accessor resolves its ID itself.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg {
	public partial class JpegImageParser : ImageParser {

		public static partial class InterfaceConsts {

			/// <summary>
			/// Register ties the property to the Java static field named TIFF_TAG_JPEG_QTABLES. The
			/// accessors pass the same name string to JNI, so the two must stay equal when editing.
			/// Both accessors go to the Java field on each call, so no managed copy of the value
			/// exists to go stale.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_JPEG_QTABLES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegQtables {
				get {
					// The field ID is looked up only while the cached value is still IntPtr.Zero,
					// so later gets and sets skip the search by name and descriptor. The
					// descriptor is the JNI type signature of the field, so a field of another
					// type with this name would not match.
					if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Reads the object reference currently stored in the Java static field as a
					// raw JNI local reference; the cached ID must already be resolved at this
					// point.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId);
					// TransferLocalRef hands the local reference over to the wrapper, which then
					// owns its release. That is why the getter has no DeleteLocalRef of its own,
					// unlike the setter.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter repeats the lazy lookup because a set may run before any get has
					// filled the shared ID field. Whichever accessor runs first resolves the ID
					// for both.
					if (TIFF_TAG_JPEG_QTABLES_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_QTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_QTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The managed value must become a JNI handle before it can be stored. After
					// SetStaticField, the Java field holds its own reference to the object,
					// independent of this handle.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_QTABLES_jfieldId, __ptr);
					// The handle is needed only for the store above, so it is freed at once.
					// Freeing it before SetStaticField would pass a dead handle; never freeing it
					// would keep a slot in the JNI local reference table in use.
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// Same pattern as TiffTagJpegQtables, but with its own ID field,
			/// TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId. Resolving this property's ID fills in
			/// nothing for the other properties.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_JPEG_RESTART_INTERVAL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegRestartInterval {
				get {
					if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId);
					// Each get performs a fresh JNI read, so a value set from Java between two
					// gets is seen by the second one.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId == IntPtr.Zero)
						TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_RESTART_INTERVAL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// A set on this property replaces the reference inside the Java static field itself.
			/// Java code reading TIFF_TAG_MAKE afterwards sees the new object too, not only C#
			/// callers.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_MAKE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMake {
				get {
					if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
						TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAKE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_MAKE_jfieldId == IntPtr.Zero)
						TIFF_TAG_MAKE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAKE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAKE_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// The ID is stored only after GetStaticFieldID returns. A lookup that throws therefore
			/// leaves the cache at IntPtr.Zero, and the next access tries the lookup again.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_MAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMaxSampleValue {
				get {
					if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// On first use, an accessor makes two JNI calls: one to resolve the ID and one to read
			/// or write. After that, each access makes one call for the field itself.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_MIN_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagMinSampleValue {
				get {
					if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MIN_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// The setter takes only a TagInfo because the property is typed that way.
			/// ToLocalJniHandle then works on that wrapper's underlying Java object.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_MODEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagModel {
				get {
					if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero)
						TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_MODEL_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_MODEL_jfieldId == IntPtr.Zero)
						TIFF_TAG_MODEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_MODEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_MODEL_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// All lookups here pass class_ref, the same class reference used by every property in
			/// this file. It must refer to a Java class that has these static fields, or none of
			/// the lookups can succeed.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_NEW_SUBFILE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNewSubfileType {
				get {
					if (TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NEW_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NEW_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// If two threads both see a zero ID, both perform the lookup and both store an ID for
			/// the same name and descriptor. The second store overwrites the first with a lookup of
			/// the identical field.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_NUMBER_OF_INKS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagNumberOfInks {
				get {
					if (TIFF_TAG_NUMBER_OF_INKS_jfieldId == IntPtr.Zero)
						TIFF_TAG_NUMBER_OF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NUMBER_OF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_NUMBER_OF_INKS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_NUMBER_OF_INKS_jfieldId == IntPtr.Zero)
						TIFF_TAG_NUMBER_OF_INKS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_NUMBER_OF_INKS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_NUMBER_OF_INKS_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// The getter's ID check must come before GetStaticObjectField, because the read uses
			/// the cached ID directly and has no other source for it.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_ORIENTATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagOrientation {
				get {
					if (TIFF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
						TIFF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_ORIENTATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
						TIFF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_ORIENTATION_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// Renaming the Java field means changing three strings together: the Register name and
			/// the two name arguments in the getter's and setter's lookups.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_PAGE_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageName {
				get {
					if (TIFF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
						TIFF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PAGE_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
						TIFF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_PAGE_NAME_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// Setting this property drops the Java field's earlier reference. The earlier object
			/// stays reachable from here only through managed wrappers that callers already hold.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_PAGE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPageNumber {
				get {
					if (TIFF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
						TIFF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PAGE_NUMBER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
						TIFF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_PAGE_NUMBER_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// The wrapper returned by the getter is typed as TagInfo through
			/// GetObject&lt;TagInfo&gt;, so callers get the TagInfo binding, not a plain Java
			/// object.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_PHOTOMETRIC_INTERPRETATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPhotometricInterpretation {
				get {
					if (TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
						TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
						TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// The descriptor string must describe TagInfo exactly, package path included. A field
			/// declared with a subclass or superclass type would not be found under this signature.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_PLANAR_CONFIGURATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPlanarConfiguration {
				get {
					if (TIFF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
						TIFF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PLANAR_CONFIGURATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_PLANAR_CONFIGURATION_jfieldId == IntPtr.Zero)
						TIFF_TAG_PLANAR_CONFIGURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PLANAR_CONFIGURATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_PLANAR_CONFIGURATION_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// Like the other setters, this one frees its handle right after the store, so repeated
			/// sets in a loop do not build up local references.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_PREDICTOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPredictor {
				get {
					if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						TIFF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PREDICTOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_PREDICTOR_jfieldId == IntPtr.Zero)
						TIFF_TAG_PREDICTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PREDICTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_PREDICTOR_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// Both accessors read and write the single cached ID field
			/// TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId. Resetting it to IntPtr.Zero would only
			/// force a fresh lookup on the next access.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_PRIMARY_CHROMATICITIES")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagPrimaryChromaticities {
				get {
					if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId == IntPtr.Zero)
						TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_PRIMARY_CHROMATICITIES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// The getter adds no caching of its own. Two gets with no set in between still each
			/// cross into JNI to fetch the reference.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_REFERENCE_BLACK_WHITE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagReferenceBlackWhite {
				get {
					if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
						TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId == IntPtr.Zero)
						TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_REFERENCE_BLACK_WHITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}


			/// <summary>
			/// Follows the same lazy-lookup, read, and write sequence as the properties above,
			/// using the field named TIFF_TAG_RESOLUTION_UNIT.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_TAG_RESOLUTION_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagResolutionUnit {
				get {
					if (TIFF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						TIFF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_RESOLUTION_UNIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (TIFF_TAG_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						TIFF_TAG_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The store and the release share one handle: the handle is created on the
					// line above and freed on the next line, so it lives only for this one set.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, TIFF_TAG_RESOLUTION_UNIT_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
	}
}
