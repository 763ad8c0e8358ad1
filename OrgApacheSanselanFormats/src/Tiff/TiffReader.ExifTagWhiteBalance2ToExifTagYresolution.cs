/*
 * Exposes a run of Java static fields, each holding a TagInfo, as static read-write properties on
 * the nested InterfaceConsts class of TiffReader, from the second white-balance tag through the
 * Y-resolution tag. Every accessor takes the same JNI path against class_ref. It first resolves
 * the field ID and caches it in a per-tag static. The getter then reads the field and wraps the
 * returned reference. The setter turns the managed TagInfo into a local handle, stores it and
 * frees the handle. The ID caches are the only state kept on the managed side, and whichever
 * accessor of a tag runs first fills its cache.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {

	public partial class TiffReader : global::Org.Apache.Sanselan.Common.BinaryFileParser {
		public static partial class InterfaceConsts {

			/// <summary>
			/// The Register attribute ties this property to the Java static field of the same name.
			/// The property name is only the managed spelling, and renaming it does not change
			/// which Java field is read or written.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_WHITE_BALANCE_2")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteBalance2 {
				// Any get or set here may be the first JNI use of the Java class. GetStaticFieldID
				// runs that class's static initialiser if it has not run yet, so the first call
				// can be slower than later ones and can throw if the initialiser fails.
				get {
					// The lazy lookup has no lock. Two threads can both see Zero and both resolve
					// the ID; they get the same value, so the race only repeats the lookup and
					// does no other harm.
					if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The value comes straight from the Java field on every call, so a TagInfo
					// stored by Java code or by the setter below is what the next read returns.
					// For example, after ExifTagWhiteBalance2 = null, this read gets a zero handle
					// and the getter returns null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId);
					// TransferLocalRef hands the local reference from GetStaticObjectField to the
					// managed wrapper, which then owns and releases it; the getter must not delete
					// it itself. A null Java field gives IntPtr.Zero here, which comes back as a
					// null TagInfo.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The setter resolves the field ID on its own, so a write that comes before any
				// read still works. The signature string here has to stay the same as the
				// getter's, because both paths fill one shared cache field.
				set {
					// If GetStaticFieldID throws, the assignment to the cache never completes and
					// it stays Zero, so the next get or set repeats the lookup. Because this
					// lookup runs before ToLocalJniHandle, a failed lookup throws before any local
					// reference exists and leaves nothing to free.
					if (EXIF_TAG_WHITE_BALANCE_2_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_WHITE_BALANCE_2_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_BALANCE_2", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A null value becomes IntPtr.Zero, so assigning null clears the Java static
					// field. Because the field is static on the Java class, the change is seen by
					// every caller in the process, Java code included.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					// SetStaticField stores the object reference itself into the Java field. From
					// then on the Java side keeps the TagInfo reachable, independent of the local
					// handle deleted below and of the caller's managed wrapper.
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_BALANCE_2_jfieldId, __ret);
					// ToLocalJniHandle created a new local reference that SetStaticField does not
					// take over, so it is released right after the store. Without this, each
					// assignment would leave a local reference behind, and repeated writes on one
					// native thread would fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Every property below repeats the pattern above: a lazy field-ID lookup, a read that
			/// gives ownership to the wrapper, and a write that frees its temporary local
			/// reference. When adding a tag, copy all three steps, including the DeleteLocalRef.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_WHITE_LEVEL")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhiteLevel {
				// The getter and setter of one tag share a single ID cache. For example, if the
				// first access to ExifTagWhiteLevel is a set, the cache is filled there, and a
				// later get finds a non-Zero ID and goes straight to GetStaticObjectField.
				get {
					if (EXIF_TAG_WHITE_LEVEL_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_WHITE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The cached field ID is only meaningful together with class_ref, the class it
					// was resolved against. Every call in this property passes that same
					// class_ref, so ID and class always match.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_LEVEL_jfieldId);
					// Disposing the returned wrapper drops only the managed side's reference. The
					// Java field still holds the object, so a later read of this property still
					// returns it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_WHITE_LEVEL_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_WHITE_LEVEL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_LEVEL", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// value is typed TagInfo, so only a TagInfo wrapper or null can reach
					// ToLocalJniHandle. The setter neither keeps nor disposes the caller's object,
					// which stays the caller's to manage.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_LEVEL_jfieldId, __ret);
					// DeleteLocalRef has to follow SetStaticField, because the store needs a live
					// handle. In the other order, JNI would be given a reference that had already
					// been deleted.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_WHITE_POINT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWhitePoint {
				// Trace of two reads of ExifTagWhitePoint: the first finds the cache at Zero,
				// resolves and stores the ID, then reads the field. The second skips the lookup
				// and only reads the field. Neither one keeps the TagInfo itself on the managed
				// side.
				get {
					if (EXIF_TAG_WHITE_POINT_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WHITE_POINT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_WHITE_POINT_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_WHITE_POINT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WHITE_POINT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Trace of ExifTagWhitePoint = null: the check above fills the ID if needed,
					// ToLocalJniHandle gives IntPtr.Zero, and SetStaticField writes null into the
					// Java field. The DeleteLocalRef step below still runs with that zero handle.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WHITE_POINT_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_WIDTH_RESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagWidthResolution {
				get {
					// The Register name above and this string literal are written out separately.
					// An edit to one has to be repeated in the other, and in the setter's lookup,
					// to keep all of them naming the same Java field.
					if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId);
					// Each call reads the field at that moment. Code that needs one consistent
					// TagInfo while another thread may assign this property should read it once
					// into a local and use that.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_WIDTH_RESOLUTION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_WIDTH_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_WIDTH_RESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_WIDTH_RESOLUTION_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_XCLIP_PATH_UNITS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXclipPathUnits {
				get {
					// The caches are per tag. Resolving the ID for ExifTagXclipPathUnits does
					// nothing for ExifTagYclipPathUnits, which still makes its own
					// GetStaticFieldID call on its first get or set.
					if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XCLIP_PATH_UNITS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XCLIP_PATH_UNITS_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// The XP properties map the Java fields named with the XP prefix (author, comment,
			/// keywords, subject and title). Only the TagInfo object is bridged here; how the tag's
			/// value is encoded is decided on the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_XPAUTHOR")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpauthor {
				get {
					// A field ID depends only on class_ref, the name and the signature, and stays
					// valid while the class is loaded. That is why a stored ID is never cleared or
					// looked up again in this code once the lookup has succeeded.
					if (EXIF_TAG_XPAUTHOR_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPAUTHOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XPAUTHOR_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XPAUTHOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPAUTHOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The setter does not compare value with what the field already holds.
					// Assigning the same TagInfo twice makes the same handle, store and delete
					// calls both times.
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPAUTHOR_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_XPCOMMENT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpcomment {
				get {
					if (EXIF_TAG_XPCOMMENT_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPCOMMENT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XPCOMMENT_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XPCOMMENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPCOMMENT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPCOMMENT_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_XPKEYWORDS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpkeywords {
				get {
					if (EXIF_TAG_XPKEYWORDS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPKEYWORDS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XPKEYWORDS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XPKEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPKEYWORDS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPKEYWORDS_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// XPOSITION and YPOSITION are separate Java fields from the XP tags, even though the
			/// managed names look alike. Each one has its own cache field, so mixing them up in a
			/// copy-paste would bind the wrong Java field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_XPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXposition {
				get {
					// A successful GetStaticFieldID never returns a null ID, which is what lets
					// IntPtr.Zero serve as the mark for a lookup that has not run yet.
					if (EXIF_TAG_XPOSITION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPOSITION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XPOSITION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPOSITION_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// Different tags share nothing but class_ref. Work on one tag never reads, fills or
			/// changes another tag's cache or Java field.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_XPSUBJECT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXpsubject {
				get {
					if (EXIF_TAG_XPSUBJECT_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPSUBJECT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XPSUBJECT_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XPSUBJECT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPSUBJECT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPSUBJECT_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_XPTITLE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXptitle {
				get {
					// The cached ID may be used from any thread once stored. The local references
					// made in each call belong only to the calling thread, which is why none of
					// them is kept in a static.
					if (EXIF_TAG_XPTITLE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XPTITLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XPTITLE_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XPTITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XPTITLE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XPTITLE_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_XRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagXresolution {
				get {
					if (EXIF_TAG_XRESOLUTION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// ExifTagXresolution and ExifTagYresolution, the last property, are distinct
					// Java fields with distinct caches. A read of one never returns the other's
					// TagInfo, even if the two hold similar objects.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_XRESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_XRESOLUTION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_XRESOLUTION_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			/// <summary>
			/// The YCbCr coefficients, positioning and subsampling properties are bound separately.
			/// Each property reads or writes only its own Java field and does not check the others
			/// for consistency.
			/// </summary>
			[global::Android.Runtime.Register ("EXIF_TAG_YCBCR_COEFFICIENTS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrCoefficients {
				get {
					if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_YCBCR_POSITIONING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrPositioning {
				get {
					if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Apart from filling the ID cache on the first call, a read has no side
					// effect. Repeated reads wrap the same Java object as long as nobody assigns
					// the property.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_POSITIONING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_YCBCR_POSITIONING_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_POSITIONING_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_YCBCR_SUB_SAMPLING")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYcbcrSubSampling {
				get {
					if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_YCLIP_PATH_UNITS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYclipPathUnits {
				get {
					if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YCLIP_PATH_UNITS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_YCLIP_PATH_UNITS_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_YCLIP_PATH_UNITS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YCLIP_PATH_UNITS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_YCLIP_PATH_UNITS_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_YPOSITION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYposition {
				get {
					if (EXIF_TAG_YPOSITION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YPOSITION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_YPOSITION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_YPOSITION_jfieldId, __ret);
					JNIEnv.DeleteLocalRef (__ret);
				}
			}

			[global::Android.Runtime.Register ("EXIF_TAG_YRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagYresolution {
				get {
					// A tag added after this one needs its own cache field named after its Java
					// field, like the ones used here. It also needs the same field name string in
					// the attribute, the getter lookup and the setter lookup.
					if (EXIF_TAG_YRESOLUTION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_YRESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_YRESOLUTION_jfieldId == System.IntPtr.Zero)
						EXIF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, EXIF_TAG_YRESOLUTION_jfieldId, __ret);
					// When this returns, the Java field holds the new value. The only managed
					// state changed is this tag's ID cache, and only if this was the tag's first
					// access.
					JNIEnv.DeleteLocalRef (__ret);
				}
			}
		}
	}
}
