/*
 * Exposes twenty static TagInfo fields of the Java class TiffConstants to managed code as static
 * properties, each reading and writing the live Java field through JNI. Every property takes the
 * same path: on first use it looks up the field's JNI ID by name and type descriptor and keeps it
 * in that field's own static slot. A read then fetches the object handle and wraps it; a write
 * makes a temporary local handle, stores it in the field and deletes the handle. All lookups and
 * accesses go through class_ref. Each property has its own ID slot, so the properties can be used
 * in any order, and the getter and setter of one property share their slot.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	public abstract partial class TiffConstants {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_DATE_TIME']"
		[Register ("TIFF_TAG_DATE_TIME")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDateTime {
			// Reads the Java static field anew on every call, so a change made by Java code or by
			// the setter shows up at once; only the field ID is kept between calls.
			get {
				// A zero ID means the field has not been looked up yet. On the first access the
				// lookup runs and its result is stored, so a later get or set skips it: the first
				// read finds zero and looks up, and the second reuses the stored ID.
				if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
					TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Gives back a JNI local reference to the object the field holds at this moment.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DATE_TIME_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, so the getter never
				// deletes it; deleting it here as well would release the same reference twice.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java static field itself, so every Java reader of TIFF_TAG_DATE_TIME
			// sees the new TagInfo, not just managed callers.
			set {
				// Uses the same ID slot as the getter, so whichever accessor runs first pays for
				// the lookup.
				if (TIFF_TAG_DATE_TIME_jfieldId == IntPtr.Zero)
					TIFF_TAG_DATE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DATE_TIME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Makes a local reference to value's Java object that lives only for this call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// After this store the Java field keeps its own reference to the object, so the
				// local handle is no longer needed.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_DATE_TIME_jfieldId, native_value);
				// Frees the temporary handle. Without this, each assignment would add an entry to
				// the thread's local reference table, and repeated sets on a thread that does not
				// return to Java could fill the table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_DOCUMENT_NAME']"
		[Register ("TIFF_TAG_DOCUMENT_NAME")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDocumentName {
			// Same read path as TiffTagDateTime, bound to TIFF_TAG_DOCUMENT_NAME.
			get {
				// The name string and the descriptor must both match the Java declaration exactly.
				// If either is wrong, the lookup fails at first access, not at build time.
				if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
					TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId);
				// A null Java field comes back as a zero handle, and GetObject then returns null
				// rather than a wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The write goes to the shared Java field and lasts for the life of the loaded class.
			set {
				// Two threads may both see zero here and both do the lookup. They ask for the same
				// name and signature, so the slot ends up holding the same ID either way.
				if (TIFF_TAG_DOCUMENT_NAME_jfieldId == IntPtr.Zero)
					TIFF_TAG_DOCUMENT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOCUMENT_NAME", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOCUMENT_NAME_jfieldId, native_value);
				// Frees the handle made for the call, whether or not the field already held an
				// equal object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_DOT_RANGE']"
		[Register ("TIFF_TAG_DOT_RANGE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagDotRange {
			// Each get returns a managed object for whatever TagInfo the field holds now, so two
			// gets with a set between them can return different objects.
			get {
				if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
					TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The ID is only meaningful together with the class it was looked up on, which is
				// why class_ref is passed as well.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter returns nothing and checks nothing; any TagInfo is stored as given.
			set {
				if (TIFF_TAG_DOT_RANGE_jfieldId == IntPtr.Zero)
					TIFF_TAG_DOT_RANGE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_DOT_RANGE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// Stores the handle made just above. The handle must still be live at this point,
				// which is why the delete comes after the store and not before it.
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_DOT_RANGE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_EXTRA_SAMPLES']"
		[Register ("TIFF_TAG_EXTRA_SAMPLES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagExtraSamples {
			// Looking up one property's ID does not resolve any other; reading TiffTagDateTime
			// leaves this slot at zero.
			get {
				if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The object handle is fetched only after the ID check above has made sure the ID
				// is nonzero.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId);
				// The getter deletes nothing itself, because ownership of the reference passes to
				// the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_EXTRA_SAMPLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_EXTRA_SAMPLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_EXTRA_SAMPLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle stands for value only during this set and is not kept anywhere.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_EXTRA_SAMPLES_jfieldId, native_value);
				// Releases the handle after the store, so repeated sets do not leave a local
				// reference behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_FILL_ORDER']"
		[Register ("TIFF_TAG_FILL_ORDER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFillOrder {
			// Same getter shape: the ID check, then the read, then wrapping the result.
			get {
				// The ID is looked up lazily, so a mistake in the name or descriptor shows up on
				// the first get or set of this property, not when the class is first used.
				if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
					TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId);
				// The returned wrapper owns the reference it was given, so the caller does not
				// have to release a JNI handle.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning here changes what every later get returns, including gets from other
			// threads, because the value lives in the Java field.
			set {
				if (TIFF_TAG_FILL_ORDER_jfieldId == IntPtr.Zero)
					TIFF_TAG_FILL_ORDER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FILL_ORDER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_FILL_ORDER_jfieldId, native_value);
				// The delete runs only if the two calls above return normally.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_FREE_BYTE_COUNTS']"
		[Register ("TIFF_TAG_FREE_BYTE_COUNTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeByteCounts {
			// The Java field name, the Register name and the string in the lookup below are all
			// the same text; they must be kept that way if the Java field is renamed.
			get {
				// After the first access the stored ID makes each later access one JNI field read.
				if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId);
				// Wraps the handle as TagInfo, which is the class named in the descriptor string
				// above.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes through to Java and keeps no managed copy, so the getter is the
			// only way to read the value back.
			set {
				if (TIFF_TAG_FREE_BYTE_COUNTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_FREE_BYTE_COUNTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_BYTE_COUNTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_BYTE_COUNTS_jfieldId, native_value);
				// Releasing the local handle does not affect the object, because the static field
				// now refers to it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_FREE_OFFSETS']"
		[Register ("TIFF_TAG_FREE_OFFSETS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagFreeOffsets {
			// Reading this property twice costs two JNI field reads; a caller that needs the value
			// often can hold on to the returned object.
			get {
				// The check and store on the ID slot are not locked. A race can only cause an
				// extra lookup, because each lookup stores the same ID.
				if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId);
				// Wraps the handle returned by the read just above; that handle is not used again
				// after this line.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The write follows the same three steps as every setter here: make a handle, store
			// it, free it.
			set {
				if (TIFF_TAG_FREE_OFFSETS_jfieldId == IntPtr.Zero)
					TIFF_TAG_FREE_OFFSETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_FREE_OFFSETS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_FREE_OFFSETS_jfieldId, native_value);
				// Frees the handle so that it does not build up in a loop of assignments.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_GRAY_RESPONSE_CURVE']"
		[Register ("TIFF_TAG_GRAY_RESPONSE_CURVE")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseCurve {
			// Reads TIFF_TAG_GRAY_RESPONSE_CURVE as it is now, not as it was when the class was
			// loaded.
			get {
				// The descriptor has the form L, then the class path with slashes, then a
				// semicolon; this tells JNI the field is of object type TagInfo.
				if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
					TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId);
				// The wrapper takes over the local reference, so nothing is left for this getter
				// to release.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// A new value becomes visible to every reader of this field, whether managed or Java.
			set {
				if (TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId == IntPtr.Zero)
					TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_CURVE", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId, native_value);
				// The delete is the last step, after the store.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_GRAY_RESPONSE_UNIT']"
		[Register ("TIFF_TAG_GRAY_RESPONSE_UNIT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagGrayResponseUnit {
			// Shares no state with the neighbouring properties except class_ref.
			get {
				// Resolved once on first use; from then on the ID in the slot stays nonzero.
				if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId);
				// The returned object stands for the Java TagInfo and does not copy its contents.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId == IntPtr.Zero)
					TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_GRAY_RESPONSE_UNIT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Makes a handle only for the next call; it is freed right after.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId, native_value);
				// Releasing this local handle leaves the newly stored field value untouched.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_HALFTONE_HINTS']"
		[Register ("TIFF_TAG_HALFTONE_HINTS")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHalftoneHints {
			// Same read path as above, bound to TIFF_TAG_HALFTONE_HINTS.
			get {
				if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The read is made with the ID that the check above has made sure is set.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Nothing here checks value; whatever TagInfo the caller passes becomes the field's
			// content.
			set {
				if (TIFF_TAG_HALFTONE_HINTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_HALFTONE_HINTS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HALFTONE_HINTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_HALFTONE_HINTS_jfieldId, native_value);
				// The delete keeps the number of local references for this thread unchanged from
				// before the set.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_HOST_COMPUTER']"
		[Register ("TIFF_TAG_HOST_COMPUTER")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagHostComputer {
			// Reads TIFF_TAG_HOST_COMPUTER; the lookup string below must name this same field.
			get {
				// A zero slot starts the one lookup; every later access reuses the stored ID.
				if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
					TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId);
				// Ownership of the local reference passes to the wrapper along with the handle.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes to TIFF_TAG_HOST_COMPUTER in Java; a stale name in the lookup string would
			// write to the wrong field or fail.
			set {
				if (TIFF_TAG_HOST_COMPUTER_jfieldId == IntPtr.Zero)
					TIFF_TAG_HOST_COMPUTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_HOST_COMPUTER", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_HOST_COMPUTER_jfieldId, native_value);
				// Frees the temporary handle once the field holds its own reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_IMAGE_DESCRIPTION']"
		[Register ("TIFF_TAG_IMAGE_DESCRIPTION")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageDescription {
			// Each get is one JNI read once the ID has been resolved.
			get {
				if (TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The local reference returned here is handed over on the next line and not
				// released by this getter.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_DESCRIPTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter and getter use the same ID, so a value written here is exactly what the
			// next get reads.
			set {
				if (TIFF_TAG_IMAGE_DESCRIPTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_DESCRIPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_DESCRIPTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_DESCRIPTION_jfieldId, native_value);
				// Freed after use, as in every setter here.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_IMAGE_LENGTH']"
		[Register ("TIFF_TAG_IMAGE_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageLength {
			// Same read path as the other properties, bound to TIFF_TAG_IMAGE_LENGTH.
			get {
				if (TIFF_TAG_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle refers to whatever object the Java field holds at this moment.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_LENGTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The store affects every later reader, whichever thread it runs on.
			set {
				if (TIFF_TAG_IMAGE_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_LENGTH_jfieldId, native_value);
				// The handle is released only after SetStaticField has returned.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_IMAGE_WIDTH']"
		[Register ("TIFF_TAG_IMAGE_WIDTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagImageWidth {
			// Reads TIFF_TAG_IMAGE_WIDTH; this property and TiffTagImageLength have separate ID
			// slots.
			get {
				if (TIFF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Reads with the ID stored in this property's own slot.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_IMAGE_WIDTH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the field's content for every user of TiffConstants.
			set {
				if (TIFF_TAG_IMAGE_WIDTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_IMAGE_WIDTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_IMAGE_WIDTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_IMAGE_WIDTH_jfieldId, native_value);
				// The local handle is no longer needed once the store is done.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_INK_NAMES']"
		[Register ("TIFF_TAG_INK_NAMES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagInkNames {
			// Same read path, bound to TIFF_TAG_INK_NAMES.
			get {
				if (TIFF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
					TIFF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// Comes back as a local reference, valid until it is released or the thread
				// returns to Java.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_INK_NAMES_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_INK_NAMES_jfieldId == IntPtr.Zero)
					TIFF_TAG_INK_NAMES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_NAMES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// This handle exists only so that SetStaticField has a JNI reference to store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_INK_NAMES_jfieldId, native_value);
				// Freed as soon as the field keeps its own reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_INK_SET']"
		[Register ("TIFF_TAG_INK_SET")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagInkSet {
			// Reads TIFF_TAG_INK_SET; its ID is resolved on the first get or set of this property.
			get {
				if (TIFF_TAG_INK_SET_jfieldId == IntPtr.Zero)
					TIFF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_INK_SET_jfieldId);
				// The wrapper owns the handle from here on.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_INK_SET_jfieldId == IntPtr.Zero)
					TIFF_TAG_INK_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_INK_SET", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// The handle made here is released three lines down.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_INK_SET_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_JPEG_ACTABLES']"
		[Register ("TIFF_TAG_JPEG_ACTABLES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegActables {
			// Reads TIFF_TAG_JPEG_ACTABLES from Java on each call.
			get {
				if (TIFF_TAG_JPEG_ACTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_ACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_ACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_ACTABLES_jfieldId);
				// Ownership of the reference passes with the handle to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Stores value in the Java field so that Java readers see it too.
			set {
				if (TIFF_TAG_JPEG_ACTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_ACTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_ACTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_ACTABLES_jfieldId, native_value);
				// Freeing the handle here keeps repeated sets from filling the local reference
				// table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_JPEG_DCTABLES']"
		[Register ("TIFF_TAG_JPEG_DCTABLES")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegDctables {
			// Same read path, bound to TIFF_TAG_JPEG_DCTABLES.
			get {
				if (TIFF_TAG_JPEG_DCTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_DCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_DCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_DCTABLES_jfieldId);
				// Wraps the local reference read just above and hands its ownership to the
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_DCTABLES_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_DCTABLES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_DCTABLES", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_DCTABLES_jfieldId, native_value);
				// Released after the store, so only the field keeps the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_JPEG_INTERCHANGE_FORMAT']"
		[Register ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegInterchangeFormat {
			// Reads TIFF_TAG_JPEG_INTERCHANGE_FORMAT; this is a separate field and ID slot from
			// TiffTagJpegInterchangeFormatLength below.
			get {
				if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId);
				// The wrapper takes the local reference, so the getter releases nothing.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId, native_value);
				// Frees the handle made for this assignment.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH']"
		[Register ("TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH")]
		public static global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagJpegInterchangeFormatLength {
			// Reads TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH on every call, the same way as the
			// properties above.
			get {
				// The lookup string is the longest name here; it must still match the Java field
				// exactly, or the first access fails.
				if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId);
				// The reference is handed to the wrapper, as in every getter in this class.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes straight to the Java field, with no managed copy kept.
			set {
				if (TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId == IntPtr.Zero)
					TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId, native_value);
				// Frees the temporary handle once the Java field keeps its own reference to value.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
