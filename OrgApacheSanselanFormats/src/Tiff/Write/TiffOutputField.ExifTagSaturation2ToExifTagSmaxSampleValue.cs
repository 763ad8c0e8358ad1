/*
 * Exposes a run of static TagInfo fields of the Java TiffOutputField class to managed code as
 * static properties of the nested InterfaceConsts class, each reading or writing the Java field
 * through JNI. Every property follows the same two-step path: it looks up the JNI field ID by Java
 * name and type descriptor, caches it in a matching static ID field, then uses that ID with the
 * class reference shared by all members. Getters wrap the returned local reference in a managed
 * TagInfo that takes over that reference. Setters create a temporary local reference from the
 * value and delete it after the write. No property depends on another, so they may be called in
 * any order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputField']"
	public partial class TiffOutputField : global::Java.Lang.Object {

		public static partial class InterfaceConsts {

			/// <summary>
			/// Register ties this property to the Java static field EXIF_TAG_SATURATION_2. The same
			/// string appears in both ID lookups below, so renaming one copy without the others
			/// would make the getter and setter address different Java fields.
			/// </summary>
			[Register ("EXIF_TAG_SATURATION_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSaturation2 {
				get {
					// A zero ID means the lookup has not yet succeeded. Once it has, the cached
					// value is reused, so later reads and writes skip the JNI search by name and
					// descriptor.
					if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The result is a JNI local reference to whatever TagInfo the Java field holds
					// right now. Nothing is cached on the managed side, so a value stored from
					// Java is seen on the next read.
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SATURATION_2_jfieldId);
					// TransferLocalRef hands ownership of the local reference to this call, so the
					// getter must not delete it itself; doing so as well would release the same
					// reference twice.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter repeats the lazy lookup because it may be the first accessor
					// used; getter and setter share one cached ID field.
					if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle makes a new local reference for the value. The finally
					// block deletes it whether or not SetStaticField throws, so repeated writes do
					// not accumulate local references, while the Java field keeps its own
					// reference to the stored object.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SATURATION_2_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Same get and set pattern as the previous property, bound to the Java field
			/// EXIF_TAG_SCENE_CAPTURE_TYPE through its own cached ID.
			/// </summary>
			[Register ("EXIF_TAG_SCENE_CAPTURE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSceneCaptureType {
				get {
					// The descriptor string is the JNI type signature of TagInfo. If the lookup
					// throws because the name or descriptor does not match a static field of the
					// class, nothing is assigned, the ID stays zero, and the next access tries the
					// lookup again.
					if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local reference is released only after SetStaticField returns, because
					// the call needs a live handle for the duration of the write.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SCENE_TYPE. Its ID cache is separate from the other
			/// properties, so looking up one field never fills in the ID of another.
			/// </summary>
			[Register ("EXIF_TAG_SCENE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSceneType {
				get {
					if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The class reference passed here must be the one the ID was obtained from,
					// because a static field ID is only meaningful together with its class.
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SCENE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Writing replaces the Java static field for every caller in the process,
					// since the field belongs to the class and not to an instance.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SCENE_TYPE_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SECURITY_CLASSIFICATION and handled exactly like
			/// the properties above.
			/// </summary>
			[Register ("EXIF_TAG_SECURITY_CLASSIFICATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSecurityClassification {
				get {
					if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId);
					// Each read creates a fresh managed wrapper call on a new local reference, so
					// two reads can be compared by their Java objects rather than by relying on
					// one stored reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the distinct Java field EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD, whose
			/// name shares a prefix with the previous one. Each property must pass its own full
			/// name, or it would read the other field.
			/// </summary>
			[Register ("EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSecurityClassificationExifIfd {
				get {
					if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The delete in finally pairs with ToLocalJniHandle above; moving the delete
					// before SetStaticField would write through an already released handle.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SELF_TIMER_MODE through its own lazily filled ID
			/// cache.
			/// </summary>
			[Register ("EXIF_TAG_SELF_TIMER_MODE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSelfTimerMode {
				get {
					if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId);
					// The generic argument fixes the managed type of the wrapper as TagInfo,
					// matching the descriptor used in the lookup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SEMINFO; the name is passed to JNI exactly as
			/// written, so its spelling must match the Java declaration.
			/// </summary>
			[Register ("EXIF_TAG_SEMINFO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSeminfo {
				get {
					if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SEMINFO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// As in every setter here, the write goes through JNI rather than any managed
					// copy, so a later getter call reads the new value back from Java.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SEMINFO_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SENSING_METHOD and kept separate from the field
			/// with the EXIF_IFD suffix that follows.
			/// </summary>
			[Register ("EXIF_TAG_SENSING_METHOD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethod {
				get {
					if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SENSING_METHOD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SENSING_METHOD_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SENSING_METHOD_EXIF_IFD; the getter and setter both
			/// use this full name, matching its Register attribute.
			/// </summary>
			[Register ("EXIF_TAG_SENSING_METHOD_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethodExifIfd {
				get {
					if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Local references are limited per JNI frame, which is why this setter
					// releases its handle at once instead of leaving it to the end of the native
					// call.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SERIAL_NUMBER with the same lazy ID lookup and
			/// reference handling as the other properties.
			/// </summary>
			[Register ("EXIF_TAG_SERIAL_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSerialNumber {
				get {
					if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SHADOWS; the following property,
			/// EXIF_TAG_SHADOW_SCALE, is a different field with its own cache.
			/// </summary>
			[Register ("EXIF_TAG_SHADOWS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadows {
				get {
					if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SHADOWS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SHADOWS_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SHADOW_SCALE through its own cached ID.
			/// </summary>
			[Register ("EXIF_TAG_SHADOW_SCALE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadowScale {
				get {
					if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SHARPNESS_1; the numeric suffix is part of the Java
			/// name and tells it apart from EXIF_TAG_SHARPNESS_2.
			/// </summary>
			[Register ("EXIF_TAG_SHARPNESS_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness1 {
				get {
					if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SHARPNESS_1_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SHARPNESS_1_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SHARPNESS_2, looked up and cached independently of
			/// the _1 field above.
			/// </summary>
			[Register ("EXIF_TAG_SHARPNESS_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness2 {
				get {
					if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SHARPNESS_2_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SHARPNESS_2_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SHUTTER_SPEED_VALUE and handled like the properties
			/// above.
			/// </summary>
			[Register ("EXIF_TAG_SHUTTER_SPEED_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShutterSpeedValue {
				get {
					if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SITE through its own lazily filled ID.
			/// </summary>
			[Register ("EXIF_TAG_SITE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSite {
				get {
					if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SITE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SITE_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}

			/// <summary>
			/// Bound to the Java field EXIF_TAG_SMAX_SAMPLE_VALUE, the last property in this group,
			/// with the same lookup, read and write steps as the others.
			/// </summary>
			[Register ("EXIF_TAG_SMAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSmaxSampleValue {
				get {
					if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.GetStaticObjectField (TiffOutputField.class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
					// Ownership of the local reference passes to the wrapper call here, just as in
					// every other getter, so no delete follows.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__v, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputField.class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The finally block releases the temporary handle even when the write fails,
					// leaving only the reference held by the Java static field.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value); try { JNIEnv.SetStaticField (TiffOutputField.class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId, __v); } finally { JNIEnv.DeleteLocalRef (__v); }
				}
			}
		}
	}
}
