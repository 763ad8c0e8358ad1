/*
 * Exposes a run of Java static fields of type TagInfo, held by FieldType's InterfaceConsts on the
 * Java side, as read-write static C# properties that read and write them through JNI. Every
 * property follows one pattern. On first use it resolves the JNI field ID by Java field name and
 * type descriptor against FieldType.class_ref, caches it in its own _jfieldId static, and reuses
 * that ID for each later get or set. Getters wrap the returned local reference in a managed
 * TagInfo that takes ownership of it. Setters make a temporary local reference to the value, store
 * it in the Java field and delete it. No property depends on another, so they may be used in any
 * order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {

		public static partial class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FAX_RECV_PARAMS']"
			[Register ("EXIF_TAG_FAX_RECV_PARAMS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxRecvParams {
				// Reads the Java static field EXIF_TAG_FAX_RECV_PARAMS and returns it as a managed
				// TagInfo wrapper, so each read reflects the current Java value rather than a copy
				// cached on the C# side.
				get {
					// IntPtr.Zero marks an ID that has not been looked up yet. The lookup runs
					// once, and later calls skip it. Two threads arriving first may both look it
					// up, but they store the same ID for the loaded class. The name and the
					// descriptor "L…/TagInfo;" must match the Java field exactly, or the lookup
					// fails with a Java error instead of returning an ID.
					if (EXIF_TAG_FAX_RECV_PARAMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_RECV_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FAX_RECV_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The JNI call returns a new local reference, or zero if the Java field holds
					// null. Local references are only valid on this thread until the native frame
					// returns, so the result must be wrapped or released here.
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FAX_RECV_PARAMS_jfieldId);
					// TransferLocalRef hands the local reference to the wrapper, which releases it
					// itself. That is why the getter has no DeleteLocalRef, unlike the setter.
					// Adding one here would free a reference the wrapper still owns.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writes a managed TagInfo into the Java static field. The change is seen by all
				// Java code that reads the field afterwards, not just by this binding.
				set {
					// The getter and setter share one cached ID, so whichever runs first performs
					// the lookup for both.
					if (EXIF_TAG_FAX_RECV_PARAMS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_RECV_PARAMS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FAX_RECV_PARAMS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// Converts the managed object to a fresh local JNI reference owned by this
					// setter. The Java field stores its own reference to the object, so this local
					// handle is only needed for the call below.
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					// Stores the object in the static field using the class handle and the cached
					// ID. The ID must belong to FieldType.class_ref, the class it was resolved
					// against.
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FAX_RECV_PARAMS_jfieldId, __value);
					// Releases the temporary local reference straight away. Without this, repeated
					// sets from one native frame would pile up local references and could exhaust
					// the JNI local reference table.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FAX_RECV_TIME']"
			[Register ("EXIF_TAG_FAX_RECV_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxRecvTime {
				// Getter for EXIF_TAG_FAX_RECV_TIME. It follows the same lazy-ID, read and wrap
				// steps as ExifTagFaxRecvParams, but keeps its own cached field ID.
				get {
					// Resolved once per field name, and never shared with the other properties,
					// because every Java field has a distinct ID.
					if (EXIF_TAG_FAX_RECV_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_RECV_TIME_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FAX_RECV_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FAX_RECV_TIME_jfieldId);
					// The wrapper takes ownership of the local reference, so nothing is deleted
					// here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FAX_RECV_TIME. It creates a local handle, stores it, then
				// deletes the handle, as the other setters do.
				set {
					if (EXIF_TAG_FAX_RECV_TIME_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_RECV_TIME_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FAX_RECV_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FAX_RECV_TIME_jfieldId, __value);
					// Needed so the handle made by ToLocalJniHandle does not outlive this call.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FAX_SUB_ADDRESS']"
			[Register ("EXIF_TAG_FAX_SUB_ADDRESS")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFaxSubAddress {
				// Getter for EXIF_TAG_FAX_SUB_ADDRESS. Each read goes back to the Java field, so a
				// value set from Java is seen at once.
				get {
					// Zero means not yet resolved. A wrong name or descriptor string surfaces here
					// on first access, not at startup.
					if (EXIF_TAG_FAX_SUB_ADDRESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_SUB_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FAX_SUB_ADDRESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FAX_SUB_ADDRESS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FAX_SUB_ADDRESS. It overwrites the shared Java static for
				// every user of the class.
				set {
					if (EXIF_TAG_FAX_SUB_ADDRESS_jfieldId == IntPtr.Zero)
						EXIF_TAG_FAX_SUB_ADDRESS_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FAX_SUB_ADDRESS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FAX_SUB_ADDRESS_jfieldId, __value);
					// Frees the temporary local reference. The Java field keeps the object
					// reachable on its own.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FILE_SOURCE']"
			[Register ("EXIF_TAG_FILE_SOURCE")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFileSource {
				// Getter for EXIF_TAG_FILE_SOURCE. It resolves the field ID lazily and wraps the
				// returned local reference.
				get {
					if (EXIF_TAG_FILE_SOURCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_FILE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FILE_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FILE_SOURCE_jfieldId);
					// A zero handle from an unset Java field is passed straight to GetObject
					// rather than being checked here.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FILE_SOURCE. It uses the same ID cache as the getter above.
				set {
					if (EXIF_TAG_FILE_SOURCE_jfieldId == IntPtr.Zero)
						EXIF_TAG_FILE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FILE_SOURCE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FILE_SOURCE_jfieldId, __value);
					// This DeleteLocalRef must stay paired with the ToLocalJniHandle call above
					// it.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FILL_ORDER']"
			[Register ("EXIF_TAG_FILL_ORDER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFillOrder {
				// Getter for EXIF_TAG_FILL_ORDER. It follows the same pattern as the other
				// getters, with its own cached ID.
				get {
					if (EXIF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						EXIF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FILL_ORDER_jfieldId);
					// Ownership of the JNI reference moves to the returned TagInfo wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FILL_ORDER. It replaces the Java static field's value.
				set {
					if (EXIF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
						EXIF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FILL_ORDER_jfieldId, __value);
					// Releases the local handle so repeated sets do not grow the local reference
					// table.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FLASH']"
			[Register ("EXIF_TAG_FLASH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlash {
				// Getter for EXIF_TAG_FLASH, resolved by name and TagInfo descriptor on first use.
				get {
					if (EXIF_TAG_FLASH_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FLASH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FLASH_jfieldId);
					// The local reference is consumed by the wrapper, so it needs no separate
					// delete.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FLASH.
				set {
					if (EXIF_TAG_FLASH_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FLASH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FLASH_jfieldId, __value);
					// Releases the temporary handle created for the value.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FLASHPIX_VERSION']"
			[Register ("EXIF_TAG_FLASHPIX_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashpixVersion {
				// Getter for EXIF_TAG_FLASHPIX_VERSION. Its cached ID is separate from the
				// EXIF_TAG_FLASH one despite the similar name.
				get {
					if (EXIF_TAG_FLASHPIX_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASHPIX_VERSION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FLASHPIX_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FLASHPIX_VERSION_jfieldId);
					// The returned wrapper owns the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FLASHPIX_VERSION. It writes through JNI into the Java
				// static.
				set {
					if (EXIF_TAG_FLASHPIX_VERSION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASHPIX_VERSION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FLASHPIX_VERSION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FLASHPIX_VERSION_jfieldId, __value);
					// Releases the setter's local handle.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FLASH_ENERGY']"
			[Register ("EXIF_TAG_FLASH_ENERGY")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashEnergy {
				// Getter for EXIF_TAG_FLASH_ENERGY.
				get {
					// The ID is looked up once and cached for both accessors of this property.
					if (EXIF_TAG_FLASH_ENERGY_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_ENERGY_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FLASH_ENERGY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FLASH_ENERGY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FLASH_ENERGY.
				set {
					if (EXIF_TAG_FLASH_ENERGY_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_ENERGY_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FLASH_ENERGY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FLASH_ENERGY_jfieldId, __value);
					// Frees the local reference made for the value.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FLASH_ENERGY_EXIF_IFD']"
			[Register ("EXIF_TAG_FLASH_ENERGY_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFlashEnergyExifIfd {
				// Getter for EXIF_TAG_FLASH_ENERGY_EXIF_IFD. This is a distinct Java field from
				// EXIF_TAG_FLASH_ENERGY, so it gets its own lookup and cached ID.
				get {
					if (EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FLASH_ENERGY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId);
					// The wrapper takes the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FLASH_ENERGY_EXIF_IFD. Writing it leaves
				// EXIF_TAG_FLASH_ENERGY unchanged.
				set {
					if (EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FLASH_ENERGY_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId, __value);
					// Releases the local handle.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FNUMBER']"
			[Register ("EXIF_TAG_FNUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFnumber {
				// Getter for EXIF_TAG_FNUMBER.
				get {
					if (EXIF_TAG_FNUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_FNUMBER_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FNUMBER_jfieldId);
					// Ownership of the local reference moves to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FNUMBER.
				set {
					if (EXIF_TAG_FNUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_FNUMBER_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FNUMBER_jfieldId, __value);
					// Releases the temporary local reference.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FOCAL_LENGTH']"
			[Register ("EXIF_TAG_FOCAL_LENGTH")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalLength {
				// Getter for EXIF_TAG_FOCAL_LENGTH.
				get {
					if (EXIF_TAG_FOCAL_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FOCAL_LENGTH_jfieldId);
					// The wrapper owns and later frees the returned reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FOCAL_LENGTH.
				set {
					if (EXIF_TAG_FOCAL_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FOCAL_LENGTH_jfieldId, __value);
					// Releases the local handle after the store.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT']"
			[Register ("EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalLengthIn35mmFormat {
				// Getter for EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT. The Java name string must match
				// the field exactly, digits included.
				get {
					if (EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId);
					// The wrapper takes the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT.
				set {
					if (EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId, __value);
					// Frees the local handle.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT']"
			[Register ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneResolutionUnit {
				// Getter for EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT.
				get {
					if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId);
					// Ownership moves to the returned wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT.
				set {
					if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId, __value);
					// Releases the temporary local reference.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD']"
			[Register ("EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneResolutionUnitExifIfd {
				// Getter for EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD. It is a separate Java
				// field with its own cached ID.
				get {
					if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId);
					// The wrapper takes the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD. It does not touch the
				// field without the _EXIF_IFD suffix.
				set {
					if (EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId, __value);
					// Releases the local handle.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FOCAL_PLANE_XRESOLUTION']"
			[Register ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneXresolution {
				// Getter for EXIF_TAG_FOCAL_PLANE_XRESOLUTION.
				get {
					if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId);
					// Ownership of the reference moves to the wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FOCAL_PLANE_XRESOLUTION.
				set {
					if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId, __value);
					// Frees the local handle.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD']"
			[Register ("EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneXresolutionExifIfd {
				// Getter for EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD, resolved and cached
				// independently of the plain XRESOLUTION field.
				get {
					if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId);
					// The wrapper takes the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD.
				set {
					if (EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId, __value);
					// Releases the temporary handle.
					JNIEnv.DeleteLocalRef (__value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/interface[@name='InterfaceConsts']/field[@name='EXIF_TAG_FOCAL_PLANE_YRESOLUTION']"
			[Register ("EXIF_TAG_FOCAL_PLANE_YRESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagFocalPlaneYresolution {
				// Getter for EXIF_TAG_FOCAL_PLANE_YRESOLUTION. It uses the same lazy-ID read as
				// every getter in this class.
				get {
					if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (FieldType.class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId);
					// The wrapper owns the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Setter for EXIF_TAG_FOCAL_PLANE_YRESOLUTION.
				set {
					if (EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId == IntPtr.Zero)
						EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (FieldType.class_ref, "EXIF_TAG_FOCAL_PLANE_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (FieldType.class_ref, EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId, __value);
					// Releases the local handle made for the value. Dropping this would leak one
					// local reference per set within the current native frame.
					JNIEnv.DeleteLocalRef (__value);
				}
			}
		}
	}
}
