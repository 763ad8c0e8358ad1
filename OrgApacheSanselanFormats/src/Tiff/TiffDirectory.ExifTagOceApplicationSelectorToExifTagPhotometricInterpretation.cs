/*
 * Exposes Java static fields of TiffDirectory that hold TagInfo objects as C# static properties,
 * one per tag name, through JNI. Each property resolves its Java field ID on first use, by name
 * and type descriptor against class_ref, and caches it in its own jfieldId field. It then reads or
 * writes the Java static through that ID. Reads wrap the returned local reference in a managed
 * TagInfo and hand ownership over; writes create a temporary local reference, store it, then
 * release it. class_ref is the only state shared by all the properties.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffDirectory : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {
		public static partial class InterfaceConsts {
			
			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_OCE_APPLICATION_SELECTOR']"
			[Register ("EXIF_TAG_OCE_APPLICATION_SELECTOR")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceApplicationSelector {
				// The getter resolves the field ID if needed, reads the Java static, and turns the
				// raw handle into a managed TagInfo. A Java field holding null comes back as null.
				get {
					// IntPtr.Zero marks an ID not yet looked up. Once the lookup has run, the
					// stored value is reused, so later reads skip the search by name and
					// signature.
					if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The handle returned here is a JNI local reference. It is valid only on the
					// calling thread and only until released, so it goes straight to GetObject
					// below.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId);
					// TransferLocalRef gives the local reference to GetObject, which releases it
					// after wrapping. That is why this getter has no DeleteLocalRef, unlike the
					// setter.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The getter and setter share one cached ID, so whichever runs first does the
				// lookup. For example, a first set finds zero, looks the ID up and stores it, and
				// a later get then goes straight to the field read.
				set {
					if (EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_APPLICATION_SELECTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					// ToLocalJniHandle makes a fresh local reference to the Java object behind
					// value. A null value gives IntPtr.Zero, which stores null in the Java field.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId, __ptr);
					// Once set, the Java field holds its own reference, so the temporary one is
					// deleted here. Without this, each assignment would leave one more entry in
					// the thread's local reference table until the native frame returns.
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_OCE_IDNUMBER']"
			[Register ("EXIF_TAG_OCE_IDNUMBER")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceIdnumber {
				get {
					// The field name and descriptor must match the Java declaration exactly. A
					// misspelled name or a wrong type makes GetStaticFieldID fail with an
					// exception instead of returning an ID.
					if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					// The read goes through class_ref, so class_ref must already hold a valid
					// class reference before any property here is used.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OCE_IDNUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_IDNUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IDNUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					// Two statements share this line. The handle must exist before SetStaticField
					// and must outlive that call, which is why the delete comes only on the next
					// line.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IDNUMBER_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_OCE_IMAGE_LOGIC']"
			[Register ("EXIF_TAG_OCE_IMAGE_LOGIC")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceImageLogic {
				get {
					// The descriptor is the JNI form of an object field of type TagInfo: an L, the
					// class name with slashes for dots, then a semicolon.
					if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId);
					// Because of the generic argument, callers get the managed TagInfo binding
					// rather than a raw IntPtr they would have to release themselves.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_IMAGE_LOGIC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					// Storing a value here changes what every later read of this field returns,
					// from Java code as well as from these properties, since both use the same
					// static.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_OCE_SCANJOB_DESC']"
			[Register ("EXIF_TAG_OCE_SCANJOB_DESC")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOceScanjobDesc {
				// Each get does a fresh JNI field read. Only the field ID is cached, never the
				// TagInfo value, so changes made on the Java side show up on the next read.
				get {
					if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OCE_SCANJOB_DESC_jfieldId == IntPtr.Zero)
						EXIF_TAG_OCE_SCANJOB_DESC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OCE_SCANJOB_DESC", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					// The value passed to SetStaticField must be a reference to a TagInfo or null,
					// to match the declared field type in the descriptor.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OCE_SCANJOB_DESC_jfieldId, __ptr);
					// The order matters: releasing the handle before the store would pass a
					// dangling reference to SetStaticField.
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_OFFSET_SCHEMA']"
			[Register ("EXIF_TAG_OFFSET_SCHEMA")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOffsetSchema {
				get {
					// Only this property touches EXIF_TAG_OFFSET_SCHEMA_jfieldId, so a wrong
					// cached ID would affect this tag alone and no other.
					if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
						EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId);
					// GetObject takes over the local reference from the call above; deleting __ret
					// by hand as well would release it twice.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OFFSET_SCHEMA_jfieldId == IntPtr.Zero)
						EXIF_TAG_OFFSET_SCHEMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OFFSET_SCHEMA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OFFSET_SCHEMA_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_OLD_SUBFILE_TYPE']"
			[Register ("EXIF_TAG_OLD_SUBFILE_TYPE")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOldSubfileType {
				get {
					// The cached ID is tied to the class behind class_ref. It stays usable while
					// that class stays loaded, which is why it is looked up once rather than on
					// each access.
					if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId == IntPtr.Zero)
						EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OLD_SUBFILE_TYPE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					// SetStaticField writes the new reference into the Java static. Any TagInfo
					// that was stored there before is no longer reachable through this field.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_OPIPROXY']"
			[Register ("EXIF_TAG_OPIPROXY")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOpiproxy {
				get {
					// The same lazy lookup guards the getter and the setter separately, because
					// either one may be the first call made on this field.
					if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
						EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPIPROXY_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OPIPROXY_jfieldId == IntPtr.Zero)
						EXIF_TAG_OPIPROXY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPIPROXY", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					// The temporary handle is a local reference, so it must be created and deleted
					// on the thread that runs this setter.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPIPROXY_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR']"
			[Register ("EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOptoElectricConvFactor {
				get {
					// The doubled underscore in the Java field name has to be kept as written.
					// Only the C# property name drops it, and the lookup searches by the exact
					// string.
					if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId);
					// If the static is null on the Java side, __ret is IntPtr.Zero and the return
					// value is null, with no wrapper created.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId == IntPtr.Zero)
						EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_ORIENTATION']"
			[Register ("EXIF_TAG_ORIENTATION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOrientation {
				get {
					// For example, the first get of ExifTagOrientation finds the ID at zero, looks
					// it up and stores it. Every later get or set of this property then skips this
					// branch.
					if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIENTATION_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// This setter repeats the getter's check because it may run first. Without the
					// check, SetStaticField would receive a zero field ID.
					if (EXIF_TAG_ORIENTATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIENTATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIENTATION_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_ORIGINAL_RAW_FILE_DATA']"
			[Register ("EXIF_TAG_ORIGINAL_RAW_FILE_DATA")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileData {
				get {
					// The lookup runs at most until it succeeds. If it throws, the cache stays at
					// zero, and the next access tries again.
					if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_DATA", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					// value is converted to a handle before the call, because JNI calls take
					// references rather than managed objects.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_ORIGINAL_RAW_FILE_NAME']"
			[Register ("EXIF_TAG_ORIGINAL_RAW_FILE_NAME")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOriginalRawFileName {
				get {
					// The name passed here, not the C# property name, is what the lookup uses to
					// find the Java static.
					if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_ORIGINAL_RAW_FILE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					// After this store, a get of ExifTagOriginalRawFileName returns a wrapper for
					// the same Java object that value refers to.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_OTHER_IMAGE_LENGTH']"
			[Register ("EXIF_TAG_OTHER_IMAGE_LENGTH")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageLength {
				get {
					// Every property in this group caches its own ID separately. Touching one tag
					// therefore never resolves the IDs of the others.
					if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
						EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId, __ptr);
					// The temporary reference is released even though the Java field now points at
					// the object; the Java static's own reference keeps the object reachable.
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_OTHER_IMAGE_START']"
			[Register ("EXIF_TAG_OTHER_IMAGE_START")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOtherImageStart {
				get {
					// The check-then-assign pattern has no lock; the shown code depends only on
					// the lookup yielding an ID for this class and name.
					if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
						EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OTHER_IMAGE_START_jfieldId == IntPtr.Zero)
						EXIF_TAG_OTHER_IMAGE_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OTHER_IMAGE_START", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					// As with the other setters, the local handle lives only between its creation
					// and DeleteLocalRef on the next line.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OTHER_IMAGE_START_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_OWNER_NAME']"
			[Register ("EXIF_TAG_OWNER_NAME")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagOwnerName {
				get {
					// The lookup asks for a field typed as TagInfo. A Java field of another type
					// under this name would not match the descriptor.
					if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId);
					// The managed result is only a wrapper around the Java object; the Java static
					// remains where the value is actually stored.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_OWNER_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_OWNER_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_OWNER_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_OWNER_NAME_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_PAGE_NAME']"
			[Register ("EXIF_TAG_PAGE_NAME")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageName {
				get {
					// A zero cached ID means only that no lookup has succeeded yet. It says
					// nothing about whether the Java field is null.
					if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PAGE_NAME_jfieldId);
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PAGE_NAME_jfieldId == IntPtr.Zero)
						EXIF_TAG_PAGE_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					// Passing null stores null in the Java static, after which the getter returns
					// null for this tag.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_PAGE_NAME_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_PAGE_NUMBER']"
			[Register ("EXIF_TAG_PAGE_NUMBER")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPageNumber {
				get {
					// The ID looked up here is reused by both accessors, so the descriptor string
					// in this branch and the one in the setter must stay identical.
					if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId);
					// This is the only place the getter turns the raw handle into a typed object,
					// and ownership of the local reference passes to GetObject here.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PAGE_NUMBER_jfieldId == IntPtr.Zero)
						EXIF_TAG_PAGE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PAGE_NUMBER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_PAGE_NUMBER_jfieldId, __ptr);
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}

			
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffDirectory']/field[@name='EXIF_TAG_PHOTOMETRIC_INTERPRETATION']"
			[Register ("EXIF_TAG_PHOTOMETRIC_INTERPRETATION")]
			public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo ExifTagPhotometricInterpretation {
				get {
					// The same check appears in both accessors of every property, so each one can
					// run on its own without the other having run first.
					if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId);
					// Reading this property twice does two JNI reads; callers wanting one
					// consistent value should keep the returned TagInfo.
					return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId == IntPtr.Zero)
						EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_TAG_PHOTOMETRIC_INTERPRETATION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				
					// The handle is created and stored on one line, and the cleanup below must
					// stay paired with it.
					IntPtr __ptr = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (class_ref, EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId, __ptr);
					// Releasing here keeps repeated assignments from building up local references
					// on the calling thread.
					JNIEnv.DeleteLocalRef (__ptr);
				}
			}
		}
	}
}
