/*
 * Exposes a run of Java static fields, each holding a TagInfo, as C# static properties with a
 * getter and a setter, reaching the Java class through JNI via the shared class_ref handle. Each
 * property keeps its own cached field ID, which is looked up by name and type signature the first
 * time either accessor runs and reused afterwards. Getters read the field's current object
 * reference from Java and wrap it in a managed TagInfo that takes over that reference. Setters
 * turn the managed value into a temporary JNI handle, store it in the field and then free the
 * handle. No tag value is held on the managed side, so every read reflects the Java field as it
 * currently stands.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	/// <java-name>org/apache/sanselan/formats/tiff/write/TiffOutputItem</java-name>
	public abstract partial class TiffOutputItem : global::Java.Lang.Object {
		
		
		
		public static partial class InterfaceConsts {
			
			/// <java-name>EXIF_TAG_SATURATION_2</java-name>
			[Register ("EXIF_TAG_SATURATION_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSaturation2 {
				// Every read goes back to Java through JNI; only the field ID is cached, never the
				// TagInfo itself, so a value stored by Java or C# code shows up on the next read.
				get {
					unsafe {
						// A zero ID means the lookup has not happened yet. Whichever accessor runs
						// first, getter or setter, fills EXIF_TAG_SATURATION_2_jfieldId, and both
						// accessors share it from then on.
						if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
							EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// GetStaticObjectField returns a JNI local reference, or IntPtr.Zero when
						// the Java field holds null.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SATURATION_2_jfieldId);
						// TransferLocalRef hands the local reference to the wrapper, which is why
						// no DeleteLocalRef follows here; deleting it as well would release it
						// twice. For a zero handle GetObject yields null.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				// Writing replaces the Java static field itself, so the new TagInfo is what every
				// later reader of EXIF_TAG_SATURATION_2 sees, from either side of the bridge.
				set {
					unsafe {
						if (EXIF_TAG_SATURATION_2_jfieldId == IntPtr.Zero)
							EXIF_TAG_SATURATION_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SATURATION_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// JNI calls work on handles rather than managed objects, so the value is
						// first turned into a local reference to the Java object behind it.
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SATURATION_2_jfieldId, __value);
						// The Java field now keeps its own reference, so this temporary one is
						// released to stop local references from piling up across repeated calls.
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SCENE_CAPTURE_TYPE</java-name>
			[Register ("EXIF_TAG_SCENE_CAPTURE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSceneCaptureType {
				// This property follows the same pattern as the one above but has its own ID
				// field, so looking up one tag never fills in another tag's cache.
				get {
					unsafe {
						// The name string and the signature
						// Lorg/apache/sanselan/formats/tiff/constants/TagInfo; must both match the
						// Java declaration, because the JNI lookup matches on name and type
						// together.
						if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// The call reads through class_ref, the Java class handle shared by every
						// property in this group, paired with this property's own field ID.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				// The setter reuses any ID the getter already cached, and the reverse also holds.
				set {
					unsafe {
						if (EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_CAPTURE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// The handle has to stay alive until SetStaticField has run; deleting it
						// earlier would hand Java a reference that has already been freed.
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SCENE_TYPE</java-name>
			[Register ("EXIF_TAG_SCENE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSceneType {
				// Trace: the first read of ExifTagSceneType finds the ID at zero, performs the
				// lookup and stores the result; a later set finds it non-zero and goes straight to
				// the write.
				get {
					unsafe {
						// The check and the assignment are two separate steps, so two threads
						// arriving together may both perform the lookup; each then stores the same
						// ID for the same field.
						if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SCENE_TYPE_jfieldId);
						// The local reference from the line above is consumed here, so nothing
						// else in this getter may touch __ret afterwards.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						// The lookup is repeated in the setter because a write can be the first
						// access to this property.
						if (EXIF_TAG_SCENE_TYPE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SCENE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SCENE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						// The field is written through the same class_ref and field ID pair that
						// the getter reads from.
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SCENE_TYPE_jfieldId, __value);
						// Releasing the local handle changes nothing in Java; the field still
						// refers to the stored object.
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SECURITY_CLASSIFICATION</java-name>
			[Register ("EXIF_TAG_SECURITY_CLASSIFICATION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSecurityClassification {
				// The getter returns whatever object the Java field currently refers to, typed as
				// TagInfo.
				get {
					unsafe {
						// The cache is written only while the ID is zero and is never cleared, so
						// after the first access every later call skips the lookup.
						if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
							EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId);
						// GetObject produces the managed TagInfo peer for the Java object, so
						// callers get a usable wrapper rather than a raw handle.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId == IntPtr.Zero)
							EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// For a null value this handle is zero, so null is stored in the Java
						// field.
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD</java-name>
			[Register ("EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSecurityClassificationExifIfd {
				// The Java field name repeats the SECURITY_CLASSIFICATION tag with an _EXIF_IFD
				// suffix, so it is a separate field with its own ID cache and is not a second view
				// of the property above.
				get {
					unsafe {
						if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
							EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// Read and wrap stay in one block so that the local reference passes
						// straight to its new owner.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId == IntPtr.Zero)
							EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						// Once the field has been replaced, the TagInfo it held before is no
						// longer referenced by it.
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SELF_TIMER_MODE</java-name>
			[Register ("EXIF_TAG_SELF_TIMER_MODE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSelfTimerMode {
				// This getter is built exactly like the rest; only the field name and the ID
				// variable differ.
				get {
					unsafe {
						if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SELF_TIMER_MODE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SELF_TIMER_MODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SELF_TIMER_MODE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// A conversion step is needed because SetStaticField expects a JNI handle,
						// not a managed TagInfo.
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SELF_TIMER_MODE_jfieldId, __value);
						// The cleanup runs right after the store rather than at some later point,
						// which keeps each setter self-contained.
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SEMINFO</java-name>
			[Register ("EXIF_TAG_SEMINFO")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSeminfo {
				// Returns the TagInfo stored in the EXIF_TAG_SEMINFO Java field, taken as that
				// Java field stands at the moment of the call.
				get {
					unsafe {
						if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
							EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						// If the Java field has never been set, the zero handle from this call
						// leads the next line to return null.
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SEMINFO_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SEMINFO_jfieldId == IntPtr.Zero)
							EXIF_TAG_SEMINFO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SEMINFO", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SEMINFO_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SENSING_METHOD</java-name>
			[Register ("EXIF_TAG_SENSING_METHOD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethod {
				// Only the reference is read, so no TagInfo contents cross the bridge until the
				// wrapper's own members are used.
				get {
					unsafe {
						if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
							EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SENSING_METHOD_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SENSING_METHOD_jfieldId == IntPtr.Zero)
							EXIF_TAG_SENSING_METHOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						// The store is immediate: it is not batched or deferred, and it is visible
						// to the next reader straight away.
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SENSING_METHOD_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SENSING_METHOD_EXIF_IFD</java-name>
			[Register ("EXIF_TAG_SENSING_METHOD_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSensingMethodExifIfd {
				// This is the EXIF_IFD variant of the sensing method tag, with its own ID, so a
				// read of one field never returns the other's value.
				get {
					unsafe {
						if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
							EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId == IntPtr.Zero)
							EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SENSING_METHOD_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						// Writing through this variant leaves the plain SENSING_METHOD field above
						// untouched.
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SERIAL_NUMBER</java-name>
			[Register ("EXIF_TAG_SERIAL_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSerialNumber {
				// The getter follows the same lazy lookup, read and wrap sequence as the
				// properties above it.
				get {
					unsafe {
						if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
							EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
							EXIF_TAG_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SERIAL_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SERIAL_NUMBER_jfieldId, __value);
						// Skipping this delete would leave one stray local reference behind for
						// every call to the setter.
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SHADOWS</java-name>
			[Register ("EXIF_TAG_SHADOWS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadows {
				// Each access costs a JNI read, so code that uses the same tag in a tight loop can
				// read the property once and hold on to the result.
				get {
					unsafe {
						if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
							EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHADOWS_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SHADOWS_jfieldId == IntPtr.Zero)
							EXIF_TAG_SHADOWS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOWS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						// Both accessors of this property use the single
						// EXIF_TAG_SHADOWS_jfieldId, so both the read and the write reach the same
						// Java field.
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SHADOWS_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SHADOW_SCALE</java-name>
			[Register ("EXIF_TAG_SHADOW_SCALE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShadowScale {
				// SHADOW_SCALE is a separate Java field from SHADOWS above, each with its own ID
				// variable.
				get {
					unsafe {
						if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SHADOW_SCALE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SHADOW_SCALE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHADOW_SCALE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						// After this call the Java field holds the value, and the managed caller
						// keeps its own wrapper as it was.
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SHADOW_SCALE_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SHARPNESS_1</java-name>
			[Register ("EXIF_TAG_SHARPNESS_1")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness1 {
				// This property and SHARPNESS_2 below name two distinct Java fields, each cached
				// under its own ID.
				get {
					unsafe {
						if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
							EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHARPNESS_1_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SHARPNESS_1_jfieldId == IntPtr.Zero)
							EXIF_TAG_SHARPNESS_1_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_1", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SHARPNESS_1_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SHARPNESS_2</java-name>
			[Register ("EXIF_TAG_SHARPNESS_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSharpness2 {
				// The suffix 2 selects a different Java field from the one above, and the lookup
				// string must keep that suffix exactly.
				get {
					unsafe {
						if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
							EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHARPNESS_2_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SHARPNESS_2_jfieldId == IntPtr.Zero)
							EXIF_TAG_SHARPNESS_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHARPNESS_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SHARPNESS_2_jfieldId, __value);
						// This releases only the temporary handle made on the line with
						// ToLocalJniHandle, not the value the caller passed in.
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SHUTTER_SPEED_VALUE</java-name>
			[Register ("EXIF_TAG_SHUTTER_SPEED_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagShutterSpeedValue {
				// Returns the tag description object for this field, never a numeric reading.
				get {
					unsafe {
						if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SHUTTER_SPEED_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						// Because the field is static, the new value is shared by all users of the
						// Java class rather than kept per instance.
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SITE</java-name>
			[Register ("EXIF_TAG_SITE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSite {
				// The EXIF_TAG_SITE field is read and written through the same lazy, cached lookup
				// as every other property here.
				get {
					unsafe {
						if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SITE_jfieldId);
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SITE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SITE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SITE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SITE_jfieldId, __value);
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
			
			/// <java-name>EXIF_TAG_SMAX_SAMPLE_VALUE</java-name>
			[Register ("EXIF_TAG_SMAX_SAMPLE_VALUE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagSmaxSampleValue {
				// This is the last property in the group and is built the same way as the rest,
				// with its own EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId cache.
				get {
					unsafe {
						if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId);
						// Ownership of the returned reference passes to the wrapper, which closes
						// the read path.
						return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo>(__ret, JniHandleOwnership.TransferLocalRef);
					}
				}
				set {
					unsafe {
						if (EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId == IntPtr.Zero)
							EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_SMAX_SAMPLE_VALUE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
						IntPtr __value = JNIEnv.ToLocalJniHandle (value);
						JNIEnv.SetStaticField(class_ref, EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId, __value);
						// This final delete balances the ToLocalJniHandle call above, leaving no
						// JNI reference held once the setter returns.
						JNIEnv.DeleteLocalRef (__value);
					}
				}
			}
		}
	}
}
