/*
 * Exposes a run of Java static fields of TiffOutputItem, each holding a TagInfo, as C# static
 * properties on the nested InterfaceConsts class. Every getter and setter follows the same JNI
 * sequence: resolve the field ID on first use and keep it in a per-field cache, then read or write
 * the static field through TiffOutputItem.class_ref. Reads hand the returned local reference to a
 * managed TagInfo wrapper. Writes build a temporary local reference for the value and release it
 * once the field is set. The properties share only the class reference, need no call order, and
 * each accessor resolves its own ID when needed.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']"
	public abstract partial class TiffOutputItem : global::Java.Lang.Object {
		public static partial class InterfaceConsts {
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FAX_PROFILE']"
			[global::Android.Runtime.Register ("EXIF_TAG_FAX_PROFILE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxProfile {
				// Reads the Java static field EXIF_TAG_FAX_PROFILE and returns it as a managed
				// TagInfo; each call goes to Java, so a value stored by the setter or by Java code
				// shows up on the next read.
				get {
					// IntPtr.Zero means the field ID has not been resolved yet; the lookup runs on
					// first use and later calls reuse the cached ID, skipping the search by name
					// and signature.
					if (EXIF_TAG_FAX_PROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FAX_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The JNI read yields a local reference to the Java object held in the static
					// field, not a managed object.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FAX_PROFILE_jfieldId);
					// TransferLocalRef hands the local reference to the wrapper machinery, which
					// takes over releasing it, so the getter has no DeleteLocalRef of its own.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the Java static field with the given TagInfo, so later reads of this
				// field from C# or Java see the new object.
				set {
					// The lookup is repeated here because the setter may be the first accessor to
					// run for this field; getter and setter share one cached ID.
					if (EXIF_TAG_FAX_PROFILE_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_PROFILE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FAX_PROFILE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converts the managed wrapper into a JNI local reference that SetStaticField
					// can accept.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					// Once stored, the Java field holds its own reference to the object, so the
					// temporary local handle is no longer needed after this call.
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FAX_PROFILE_jfieldId, __v);
					// Releasing the local reference here stops local references from piling up
					// when many values are set within one native frame, since the local reference
					// table is limited in size.
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FAX_RECV_PARAMS']"
			[global::Android.Runtime.Register ("EXIF_TAG_FAX_RECV_PARAMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxRecvParams {
				// Reads EXIF_TAG_FAX_RECV_PARAMS in the same way; the signature string fixes the
				// expected Java type to TagInfo, so a field of another type would make the lookup
				// fail.
				get {
					if (EXIF_TAG_FAX_RECV_PARAMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_RECV_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FAX_RECV_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The class reference is TiffOutputItem's, because these static fields are
					// declared on that Java class and InterfaceConsts only groups them on the C#
					// side.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FAX_RECV_PARAMS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_FAX_RECV_PARAMS; the handle is deleted only after the store,
				// because deleting it first would pass SetStaticField a dead reference.
				set {
					if (EXIF_TAG_FAX_RECV_PARAMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_RECV_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FAX_RECV_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FAX_RECV_PARAMS_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FAX_RECV_TIME']"
			[global::Android.Runtime.Register ("EXIF_TAG_FAX_RECV_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxRecvTime {
				// Reads EXIF_TAG_FAX_RECV_TIME, resolved by its literal Java name against
				// TiffOutputItem.class_ref.
				get {
					if (EXIF_TAG_FAX_RECV_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_RECV_TIME_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FAX_RECV_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// No null check follows: if the Java field holds null, the returned handle is
					// zero and it goes straight to GetObject.
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FAX_RECV_TIME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FAX_RECV_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_RECV_TIME_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FAX_RECV_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle is created fresh on each call and released within the same call;
					// it is not cached the way the field ID is.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FAX_RECV_TIME_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FAX_SUB_ADDRESS']"
			[global::Android.Runtime.Register ("EXIF_TAG_FAX_SUB_ADDRESS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxSubAddress {
				// EXIF_TAG_FAX_SUB_ADDRESS has its own cached ID; each property keeps a separate
				// ID because a field ID identifies exactly one Java field.
				get {
					if (EXIF_TAG_FAX_SUB_ADDRESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_SUB_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FAX_SUB_ADDRESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FAX_SUB_ADDRESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FAX_SUB_ADDRESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_SUB_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FAX_SUB_ADDRESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Builds the local handle for the value that will replace
					// EXIF_TAG_FAX_SUB_ADDRESS.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FAX_SUB_ADDRESS_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FILE_SOURCE']"
			[global::Android.Runtime.Register ("EXIF_TAG_FILE_SOURCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFileSource {
				// Reads EXIF_TAG_FILE_SOURCE; whichever of its getter or setter runs first pays
				// for the lookup, and the other reuses the cached ID.
				get {
					if (EXIF_TAG_FILE_SOURCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_FILE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FILE_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FILE_SOURCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores into EXIF_TAG_FILE_SOURCE with the same create, store, delete sequence as
				// the other setters.
				set {
					if (EXIF_TAG_FILE_SOURCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_FILE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FILE_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FILE_SOURCE_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FILL_ORDER']"
			[global::Android.Runtime.Register ("EXIF_TAG_FILL_ORDER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFillOrder {
				// Reads EXIF_TAG_FILL_ORDER; the object comes back typed as TagInfo because the
				// signature declares that type, and no other conversion is done here.
				get {
					if (EXIF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						EXIF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FILL_ORDER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						EXIF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// This local reference belongs to the setter alone, which is why the setter
					// deletes it, unlike the getter, whose reference is handed over to the
					// wrapper.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FILL_ORDER_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FLASH']"
			[global::Android.Runtime.Register ("EXIF_TAG_FLASH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlash {
				// Reads EXIF_TAG_FLASH; the property keeps no copy of the TagInfo itself, only the
				// field ID is kept between calls.
				get {
					if (EXIF_TAG_FLASH_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FLASH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FLASH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FLASH_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FLASH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FLASH_jfieldId, __v);
					// Deleting the local handle leaves the Java object reachable through the
					// static field just written.
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FLASHPIX_VERSION']"
			[global::Android.Runtime.Register ("EXIF_TAG_FLASHPIX_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashpixVersion {
				// Reads EXIF_TAG_FLASHPIX_VERSION; the string passed to GetStaticFieldID must
				// match the Java field name exactly, as the Register attribute above does.
				get {
					if (EXIF_TAG_FLASHPIX_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASHPIX_VERSION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FLASHPIX_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FLASHPIX_VERSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FLASHPIX_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASHPIX_VERSION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FLASHPIX_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// From here the setter matches the others: local handle, store, then release.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FLASHPIX_VERSION_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FLASH_ENERGY']"
			[global::Android.Runtime.Register ("EXIF_TAG_FLASH_ENERGY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashEnergy {
				// Reads EXIF_TAG_FLASH_ENERGY, a field separate from
				// EXIF_TAG_FLASH_ENERGY_EXIF_IFD below, with its own name, cache and Java field.
				get {
					if (EXIF_TAG_FLASH_ENERGY_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_ENERGY_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FLASH_ENERGY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FLASH_ENERGY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FLASH_ENERGY_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_ENERGY_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FLASH_ENERGY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The value's Java object, not the managed wrapper, is what ends up stored in
					// EXIF_TAG_FLASH_ENERGY.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FLASH_ENERGY_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FLASH_ENERGY_EXIF_IFD']"
			[global::Android.Runtime.Register ("EXIF_TAG_FLASH_ENERGY_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashEnergyExifIfd {
				// Reads EXIF_TAG_FLASH_ENERGY_EXIF_IFD; its longer name resolves to a different
				// Java field than the one above, so the two properties can return different
				// TagInfo objects.
				get {
					if (EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FLASH_ENERGY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FLASH_ENERGY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Writing this field leaves EXIF_TAG_FLASH_ENERGY untouched, since each setter
					// stores only through its own field ID.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FNUMBER']"
			[global::Android.Runtime.Register ("EXIF_TAG_FNUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFnumber {
				// Reads EXIF_TAG_FNUMBER; if the lookup fails, the cache is left at IntPtr.Zero,
				// so the next call tries the lookup again.
				get {
					if (EXIF_TAG_FNUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_FNUMBER_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FNUMBER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FNUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_FNUMBER_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The local handle made here lives only until the delete two steps below.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FNUMBER_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FOCAL_LENGTH']"
			[global::Android.Runtime.Register ("EXIF_TAG_FOCAL_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalLength {
				// Reads EXIF_TAG_FOCAL_LENGTH as a live value from Java on each call, not a
				// constant captured on the C# side.
				get {
					if (EXIF_TAG_FOCAL_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FOCAL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FOCAL_LENGTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FOCAL_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FOCAL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// A new local reference is made even when the same TagInfo was stored before;
					// each assignment creates and releases its own.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FOCAL_LENGTH_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT']"
			[global::Android.Runtime.Register ("EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalLengthIn35mmFormat {
				// Reads EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT; the C# name is bound to it through
				// the Register attribute, while the lookup itself uses the literal Java name.
				get {
					if (EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Prepares the handle for EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT; the store
					// below uses the cached or just-resolved ID.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT']"
			[global::Android.Runtime.Register ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneResolutionUnit {
				// Reads EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT, distinct from the _EXIF_IFD variant
				// that follows; each returns whatever object its own Java field holds.
				get {
					if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle goes to SetStaticField under this field's own cached ID.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD']"
			[global::Android.Runtime.Register ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneResolutionUnitExifIfd {
				// Reads EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD with its own cached ID and
				// the same read-then-wrap sequence.
				get {
					if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Same order as every setter here: make the handle, store it, then delete it.
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId, __v);
					JNIEnv.DeleteLocalRef (__v);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='EXIF_TAG_FOCAL_PLANE_XRESOLUTION']"
			[global::Android.Runtime.Register ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneXresolution {
				// Reads EXIF_TAG_FOCAL_PLANE_XRESOLUTION, the last field in this group, by the
				// same cached-ID, read and wrap sequence.
				get {
					if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes EXIF_TAG_FOCAL_PLANE_XRESOLUTION; the ID lookup is repeated in case no
				// getter has run yet.
				set {
					if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __v = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (TiffOutputItem.class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId, __v);
					// Without this delete, each assignment would leave one more local reference
					// alive until the native frame ends.
					JNIEnv.DeleteLocalRef (__v);
				}
			}

		}
	}
}
