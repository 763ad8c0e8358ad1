/*
 * Exposes seventeen static TagInfo fields of a Java class, reached through class_ref, as
 * read-write C# properties that go through JNI on every access. Each property resolves its JNI
 * field ID on the first get or set and caches it in its own static field, so later calls skip that
 * lookup. A get reads the Java field at call time and wraps the returned local reference in a
 * managed TagInfo, handing ownership of that reference to the wrapper. A set turns the managed
 * value into a local reference, stores it in the Java field and then releases that reference. Only
 * field IDs are cached here, so the next read sees a value written from either side.
 */
using System;
using Android.Runtime;
using Org.Apache.Sanselan.Formats.Tiff.Constants;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	public partial class TiffDirectory
	{
		public static partial class InterfaceConsts
		{
			/// <summary>
			/// The Register name ties this property to the Java field of the same name. That same
			/// string is passed to GetStaticFieldID in both accessors, so all three copies must
			/// match exactly, or the lookup fails when the property is first used rather than when
			/// the code is compiled.
			/// </summary>
			[Register("EXIF_TAG_SATURATION_2")]
			public static TagInfo ExifTagSaturation2
			{
				// The getter makes the JNI read on every call, so a value that Java code stores
				// after an earlier read shows up on the next get.
				get
				{
					// IntPtr.Zero marks a field ID that has not been resolved yet. The descriptor
					// is JNI's L...; form for an object of the TagInfo class, and it must match
					// the Java field's declared type for the lookup to succeed.
					if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// JNI returns a local reference to the object the field holds at this moment.
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SATURATION_2_jfieldId);
					// TransferLocalRef hands that local reference to the wrapper, which takes
					// charge of releasing it. That is why this getter deletes nothing itself,
					// unlike the setter below.
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				// Writes straight through to the Java static field, so the change is visible to
				// Java code and to the next get of this property.
				set
				{
					// The setter repeats the lazy lookup because either accessor may be the first
					// one called, and both store into the same cached ID.
					if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ToLocalJniHandle creates a local reference that this setter owns and must
					// delete.
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SATURATION_2_jfieldId, handle);
					// The Java field now holds its own reference to the object, so the local one
					// can go. Skipping this delete would leave one local reference per set
					// occupying JNI's limited local reference table.
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// Follows the same steps as ExifTagSaturation2. The managed name only drops
			/// underscores and changes case, while the JNI lookup uses the Java spelling
			/// EXIF_TAG_SCENE_CAPTURE_TYPE.
			/// </summary>
			[Register("EXIF_TAG_SCENE_CAPTURE_TYPE")]
			public static TagInfo ExifTagSceneCaptureType
			{
				get
				{
					if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// Each property keeps its own cached ID, so reading ExifTagSceneCaptureType does not
			/// resolve this one; its first access pays for a separate lookup.
			/// </summary>
			[Register("EXIF_TAG_SCENE_TYPE")]
			public static TagInfo ExifTagSceneType
			{
				get
				{
					if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SCENE_TYPE_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SCENE_TYPE_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// Every read calls into Java again. A caller using the value many times in a loop can
			/// keep the returned TagInfo in a local variable instead of reading the property
			/// repeatedly.
			/// </summary>
			[Register("EXIF_TAG_SECURITY_CLASSIFICATION")]
			public static TagInfo ExifTagSecurityClassification
			{
				get
				{
					if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// This is a separate Java field from EXIF_TAG_SECURITY_CLASSIFICATION just above. The
			/// two are looked up and cached independently, and setting one leaves the other
			/// untouched.
			/// </summary>
			[Register("EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD")]
			public static TagInfo ExifTagSecurityClassificationExifIfd
			{
				get
				{
					if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// Renaming the C# property is harmless to the JNI side. Changing the string in any one
			/// of its three places breaks the field lookup for this property.
			/// </summary>
			[Register("EXIF_TAG_SELF_TIMER_MODE")]
			public static TagInfo ExifTagSelfTimerMode
			{
				get
				{
					if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// Keep the spelling EXIF_TAG_SEMINFO exactly as written, because the name string is
			/// matched against the Java field with case included.
			/// </summary>
			[Register("EXIF_TAG_SEMINFO")]
			public static TagInfo ExifTagSeminfo
			{
				get
				{
					if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SEMINFO_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
						EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SEMINFO_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// The getter and setter share EXIF_TAG_SENSING_METHOD_jfieldId, so a set made before
			/// any get still leaves the ID cached for later reads.
			/// </summary>
			[Register("EXIF_TAG_SENSING_METHOD")]
			public static TagInfo ExifTagSensingMethod
			{
				get
				{
					if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SENSING_METHOD_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SENSING_METHOD_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// This property is tied to ExifTagSensingMethod above only by its name; the code does
			/// not link them, and each wraps its own Java field.
			/// </summary>
			[Register("EXIF_TAG_SENSING_METHOD_EXIF_IFD")]
			public static TagInfo ExifTagSensingMethodExifIfd
			{
				get
				{
					if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// The managed TagInfo passed to the setter keeps its own handle. It therefore stays
			/// usable after the setter deletes the extra local reference made for the JNI call.
			/// </summary>
			[Register("EXIF_TAG_SERIAL_NUMBER")]
			public static TagInfo ExifTagSerialNumber
			{
				get
				{
					if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// Uses the same lookup, read and write steps as the properties above; only the cached
			/// ID field and the Java name differ.
			/// </summary>
			[Register("EXIF_TAG_SHADOWS")]
			public static TagInfo ExifTagShadows
			{
				get
				{
					if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SHADOWS_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SHADOWS_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// EXIF_TAG_SHADOW_SCALE and EXIF_TAG_SHADOWS just above are distinct Java fields, each
			/// with its own cached ID.
			/// </summary>
			[Register("EXIF_TAG_SHADOW_SCALE")]
			public static TagInfo ExifTagShadowScale
			{
				get
				{
					if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// The numeric suffix is part of the Java field name, so EXIF_TAG_SHARPNESS_1 and
			/// EXIF_TAG_SHARPNESS_2 below are distinct fields with distinct cached IDs.
			/// </summary>
			[Register("EXIF_TAG_SHARPNESS_1")]
			public static TagInfo ExifTagSharpness1
			{
				get
				{
					if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SHARPNESS_1_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SHARPNESS_1_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// The suffix 2 must stay in the Register string and in both lookups, or this property
			/// would resolve no field or a different one.
			/// </summary>
			[Register("EXIF_TAG_SHARPNESS_2")]
			public static TagInfo ExifTagSharpness2
			{
				get
				{
					if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SHARPNESS_2_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SHARPNESS_2_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// This property returns the TagInfo object as the Java field holds it, with no
			/// conversion of the tag's value.
			/// </summary>
			[Register("EXIF_TAG_SHUTTER_SPEED_VALUE")]
			public static TagInfo ExifTagShutterSpeedValue
			{
				get
				{
					if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			[Register("EXIF_TAG_SITE")]
			public static TagInfo ExifTagSite
			{
				// As a worked example, the first get here makes two JNI calls, GetStaticFieldID
				// and then GetStaticObjectField. Each later get makes only one, because the zero
				// check then fails.
				get
				{
					if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SITE_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SITE_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}

			/// <summary>
			/// This is the last property in the group, and its accessors keep the same order as the
			/// rest: look up the ID, then read or write, and in the setter release the local
			/// reference last.
			/// </summary>
			[Register("EXIF_TAG_SMAX_SAMPLE_VALUE")]
			public static TagInfo ExifTagSmaxSampleValue
			{
				get
				{
					if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.GetStaticObjectField(class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
					return Java.Lang.Object.GetObject<TagInfo>(handle, JniHandleOwnership.TransferLocalRef);
				}
				set
				{
					if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
						EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr handle = JNIEnv.ToLocalJniHandle(value);
					// This overload of SetStaticField takes a JNI object handle, so the value must
					// first be converted by ToLocalJniHandle, as the line above does.
					JNIEnv.SetStaticField(class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId, handle);
					JNIEnv.DeleteLocalRef(handle);
				}
			}
		}
	}
}
