/*
 * Exposes the Java class org.apache.sanselan.formats.jpeg.iptc.IPTCType to C# through JNI, so
 * managed code can create, read and change its Java objects and static fields. Each instance
 * member reads or writes a field on the Java object behind Handle. Each static member resolves the
 * Java class through class_ref and caches a JNI field or method ID in a static IntPtr the first
 * time it is used. InterfaceConsts exposes the class's static fields as C# properties. These
 * include byte and int arrays, an array of IPTCType, and many single IPTCType values, alongside
 * plain integer constants. No value is cached on the managed side, so every property access is a
 * live JNI call against the Java state.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Jpeg.Iptc {
	/// <summary>
	/// Binds this C# type to the Java class by its slash-separated JNI name. DoNotGenerateAcw=true
	/// tells the Android build not to emit a Java callable wrapper, because the Java class already
	/// exists and this type only wraps it.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/iptc/IPTCType", DoNotGenerateAcw=true)]
	public class IPTCType : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for the Java instance field "name". It stays IntPtr.Zero until the first
		/// get or set of Name and is reused afterwards, because an ID is fixed for as long as the
		/// class stays loaded.
		/// </summary>
		static IntPtr name_jfieldId;

		/// <summary>
		/// Reads and writes the Java object's "name" String field directly, so changes made from
		/// Java code are visible here on the next read, and the other way round.
		/// </summary>
		[Register ("name")]
		public global::System.String Name {
			get {
				// Lazy lookup of the field ID. The descriptor "Ljava/lang/String;" must match the
				// Java field's declared type exactly, or GetFieldID fails. If two threads arrive
				// together, both may look it up, but both store an ID for the same field.
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				// GetObjectField returns a new local JNI reference to the Java string, or
				// IntPtr.Zero when the Java field holds null.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, name_jfieldId);
				// GetString builds a managed string from the Java string. TransferLocalRef hands
				// the local reference over to be released, which is why the getter has no
				// DeleteLocalRef of its own.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes a managed string into the Java field. The order is field ID, then Java
			// string, then store, then release.
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
// NewString creates a Java string holding the characters of value and returns a local reference
// that this frame owns.
IntPtr native_value = JNIEnv.NewString (value);
				// Storing the reference in the field makes the Java object hold the string on its
				// own, so the local handle can be dropped right afterwards.
				JNIEnv.SetField (Handle, name_jfieldId, native_value);
				// Releases only this method's local reference. Without it, every set would leave
				// one more local reference in the current JNI frame. Deleting it before SetField
				// would pass a dead handle instead.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached JNI field ID for the Java int field "type", filled on first use by either
		/// accessor of Type.
		/// </summary>
		static IntPtr type_jfieldId;

		/// <summary>
		/// Exposes the Java object's primitive int field "type". As a primitive, it crosses JNI by
		/// value, so no references need to be managed.
		/// </summary>
		[Register ("type")]
		public int Type {
			get {
				// "I" is the JNI descriptor for a Java int. The lookup happens once, and the
				// getter and setter share the cached ID.
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				// Returns the field's current value from the Java object each time, with no
				// managed copy. For example, after Type = 5, the next read returns 5 unless Java
				// code has changed it in between.
				return JNIEnv.GetIntField (Handle, type_jfieldId);
			}
			// The setter mirrors the getter: it resolves the shared field ID if needed and then
			// writes the int straight into the Java object.
			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				// The SetField overload for int writes the primitive directly, so there is no
				// local reference to create or delete, unlike the Name setter.
				JNIEnv.SetField (Handle, type_jfieldId, value);
			}
		}

		/// <summary>
		/// Holds the JNI class reference that FindClass stores through its ref argument. Once it is
		/// set, later calls to class_ref return it without looking the class up again. Every field
		/// and method lookup in this file, including those in InterfaceConsts, goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Used as the class argument for every GetFieldID, GetStaticFieldID, GetMethodID and
		/// GetStaticMethodID call in this file, and for the static field reads and writes in
		/// InterfaceConsts.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The class name uses JNI slash form, not dots. It must match the name in the
				// Register attribute, or the field and method lookups would run against a
				// different class.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/iptc/IPTCType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this Java class to the Java.Lang.Object base as the class at this level of the
		/// binding. A subclass overrides it to report its own class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass. Paired with it, it tells the base which
		/// managed type corresponds to the Java class reported there.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IPTCType); }
		}

		/// <summary>
		/// Wrapping constructor. It attaches this wrapper to an existing Java object instead of
		/// creating one. GetObject relies on it when it turns references returned by GetUnknown or
		/// the InterfaceConsts getters into IPTCType instances. transfer states whether the wrapper
		/// takes over the given reference.
		/// </summary>
		protected IPTCType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java constructor taking (int, String). It is filled only on the
		/// path where the object's exact type is IPTCType.
		/// </summary>
		static IntPtr id_ctor_ILjava_lang_String_;

		/// <summary>
		/// Creates a new Java IPTCType by calling its (int, String) constructor. The descriptor
		/// "(ILjava/lang/String;)V" reads as: takes an int and a String, returns void, which is how
		/// JNI describes every constructor. p0 and p1 are passed in that order.
		/// </summary>
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public IPTCType (int p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached to this wrapper, the Java object exists and
			// creating a second one here would replace its handle, so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string for p1 must exist before the argument array is built, because JValue
			// holds the raw reference, not the managed string.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Argument order must follow the descriptor: the int first, then the String reference.
			// Swapping them would pass values of the wrong JNI types to the constructor.
			JValue[] __args = new JValue[] { new JValue (p0), new JValue (native_p1) };
			// A managed subclass of IPTCType needs a Java object of its own Java class. For that
			// case, StartCreateInstance is given the managed type and the signature string instead
			// of this class's cached method ID.
			if (GetType () != typeof (IPTCType)) {
				// StartCreateInstance allocates the Java object and returns a local reference.
				// SetHandle with TransferLocalRef makes this wrapper take ownership, so Handle is
				// valid before the constructor body runs.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;)V", __args), JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the object now referenced by
				// Handle, using the same arguments. The two-step split lets the handle be bound
				// before Java code in the constructor can call back into managed code.
				JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;)V", __args);
			} else {
				// Exact IPTCType path: the constructor's method ID is looked up once by name
				// "<init>", JNI's name for constructors, and kept in id_ctor_ILjava_lang_String_.
				if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
				// Same two-phase creation as in the subclass branch, but against class_ref with
				// the cached constructor ID, which avoids resolving the signature on every
				// construction.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with (p0, p1) on the freshly bound handle.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
			}
			// Releases the local reference to the temporary Java string once both creation paths
			// are done. The constructed object keeps its own reference if it stored the string.
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached method ID for the static Java method getUnknown(int), filled on the first call to
		/// GetUnknown.
		/// </summary>
		static IntPtr id_getUnknown_I;

		/// <summary>
		/// Calls the static Java method getUnknown with p0 and wraps the IPTCType it returns. The
		/// descriptor "(I)Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;" reads as: one int in,
		/// an IPTCType reference out.
		/// </summary>
		[Register ("getUnknown", "(I)Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;", "")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType GetUnknown (int p0)
		{
			// GetStaticMethodID is used rather than GetMethodID because the Java method is static.
			// The wrong kind of lookup would fail even with a correct name and descriptor.
			if (id_getUnknown_I == IntPtr.Zero)
				id_getUnknown_I = JNIEnv.GetStaticMethodID (class_ref, "getUnknown", "(I)Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// The call is made on the class itself, not on any instance. The int argument is boxed
			// into a one-element JValue array in declaration order.
			IntPtr __ret = JNIEnv.CallStaticObjectMethod (class_ref, id_getUnknown_I, new JValue[] { new JValue (p0) });
			// GetObject turns the returned local reference into an IPTCType wrapper through the
			// protected wrapping constructor. TransferLocalRef lets it release that local
			// reference, so the caller does not have to.
			return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Exposes the Java class's static fields as static C# properties, each backed by its own
		/// cached field ID, plus a set of integer constants. Every property reads or writes the
		/// static field on IPTCType.class_ref, so all callers in the process, managed or Java,
		/// share the same values.
		/// </summary>
		public static class InterfaceConsts {
			/// <summary>
			/// Each IntPtr below caches the JNI static field ID for one property of the same name
			/// further down. Each starts at IntPtr.Zero and is set on the first get or set of its
			/// property. A property and its ID field must name the same Java field, and the
			/// descriptor must match.
			/// </summary>
			static IntPtr CONST_8BIM_jfieldId;
			static IntPtr EOI_jfieldId;
			static IntPtr EXIF_IDENTIFIER_CODE_jfieldId;
			static IntPtr JFIF0_SIGNATURE_jfieldId;
			static IntPtr JFIF0_SIGNATURE_ALTERNATIVE_jfieldId;
			static IntPtr MARKERS_jfieldId;
			static IntPtr PHOTOSHOP_IDENTIFICATION_STRING_jfieldId;
			static IntPtr SOI_jfieldId;
			static IntPtr XMP_IDENTIFIER_jfieldId;
			static IntPtr icc_profile_label_jfieldId;
			static IntPtr IPTC_PREFIX_jfieldId;
			static IntPtr IPTC_TYPES_jfieldId;
			static IntPtr IPTC_TYPE_ACTION_ADVISED_jfieldId;
			static IntPtr IPTC_TYPE_AUDIO_DURATION_jfieldId;
			static IntPtr IPTC_TYPE_AUDIO_OUTCUE_jfieldId;
			static IntPtr IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId;
			static IntPtr IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId;
			static IntPtr IPTC_TYPE_AUDIO_TYPE_jfieldId;
			static IntPtr IPTC_TYPE_BYLINE_jfieldId;
			static IntPtr IPTC_TYPE_BYLINE_TITLE_jfieldId;
			static IntPtr IPTC_TYPE_CAPTION_ABSTRACT_jfieldId;
			static IntPtr IPTC_TYPE_CATEGORY_jfieldId;
			static IntPtr IPTC_TYPE_CITY_jfieldId;
			static IntPtr IPTC_TYPE_CONTACT_jfieldId;
			static IntPtr IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId;
			static IntPtr IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId;
			static IntPtr IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId;
			static IntPtr IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId;
			static IntPtr IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId;
			static IntPtr IPTC_TYPE_CREDIT_jfieldId;
			static IntPtr IPTC_TYPE_DATE_CREATED_jfieldId;
			static IntPtr IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId;
			static IntPtr IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId;
			static IntPtr IPTC_TYPE_EDITORIAL_UPDATE_jfieldId;
			static IntPtr IPTC_TYPE_EDIT_STATUS_jfieldId;
			static IntPtr IPTC_TYPE_EXPIRATION_DATE_jfieldId;
			static IntPtr IPTC_TYPE_EXPIRATION_TIME_jfieldId;
			static IntPtr IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId;
			static IntPtr IPTC_TYPE_HEADLINE_jfieldId;
			static IntPtr IPTC_TYPE_IMAGE_ORIENTATION_jfieldId;
			static IntPtr IPTC_TYPE_IMAGE_TYPE_jfieldId;
			static IntPtr IPTC_TYPE_KEYWORDS_jfieldId;
			static IntPtr IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId;
			static IntPtr IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId;
			static IntPtr IPTC_TYPE_OBJECT_CYCLE_jfieldId;
			static IntPtr IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId;
			static IntPtr IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId;
			static IntPtr IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId;
			static IntPtr IPTC_TYPE_OBJECT_NAME_jfieldId;
			static IntPtr IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId;
			static IntPtr IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId;
			static IntPtr IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId;
			static IntPtr IPTC_TYPE_PROGRAM_VERSION_jfieldId;
			static IntPtr IPTC_TYPE_PROVINCE_STATE_jfieldId;
			static IntPtr IPTC_TYPE_RASTERIZED_CAPTION_jfieldId;
			static IntPtr IPTC_TYPE_RECORD_VERSION_jfieldId;
			static IntPtr IPTC_TYPE_REFERENCE_DATE_jfieldId;
			static IntPtr IPTC_TYPE_REFERENCE_NUMBER_jfieldId;
			static IntPtr IPTC_TYPE_REFERENCE_SERVICE_jfieldId;
			static IntPtr IPTC_TYPE_RELEASE_DATE_jfieldId;
			static IntPtr IPTC_TYPE_RELEASE_TIME_jfieldId;
			static IntPtr IPTC_TYPE_SOURCE_jfieldId;
			static IntPtr IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId;
			static IntPtr IPTC_TYPE_SUBJECT_REFERENCE_jfieldId;
			static IntPtr IPTC_TYPE_SUBLOCATION_jfieldId;
			static IntPtr IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId;
			static IntPtr IPTC_TYPE_TIME_CREATED_jfieldId;
			static IntPtr IPTC_TYPE_URGENCY_jfieldId;
			static IntPtr IPTC_TYPE_WRITER_EDITOR_jfieldId;
			/// <summary>
			/// Binds the Java static field CONST_8BIM, a byte array ("[B" in JNI notation). The
			/// value lives in the Java class, not in C#, so every read goes through JNI.
			/// </summary>
			[Register ("CONST_8BIM")]
			public static global::System.Collections.Generic.IList<byte> Const8bim {
				get {
					// First use of either accessor resolves the static field ID. Later uses skip
					// straight to the read or write.
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "CONST_8BIM", "[B");
					// GetStaticObjectField returns a local reference to the Java array currently
					// stored in the field, or IntPtr.Zero when the field is null.
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, CONST_8BIM_jfieldId);
					// JavaArray<byte>.FromJniHandle turns the Java byte[] into an IList<byte>.
					// TransferLocalRef hands it the local reference to release, so nothing is left
					// to delete here.
					return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);				}
				// Replaces the Java static field with a Java array built from value. Every later
				// read, from Java or from C#, sees the new array.
				set {
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "CONST_8BIM", "[B");
// ToLocalJniHandle produces a local reference to a Java byte[] for the list. It must be released
// after the store below, which the next two lines do in that order.
IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, CONST_8BIM_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static byte-array field EOI. Its contents are whatever the Java class holds at the
			/// moment of the read, with no C# copy of the value.
			/// </summary>
			[Register ("EOI")]
			public static global::System.Collections.Generic.IList<byte> Eoi {
				get {
					if (EOI_jfieldId == IntPtr.Zero)
						EOI_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "EOI", "[B");
					// Reads the current array reference. Two reads can return different arrays if
					// something assigned the field in between.
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, EOI_jfieldId);
					return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);				}
				// The setter needs the same field ID as the getter and shares one cache with it,
				// so whichever runs first performs the lookup.
				set {
					if (EOI_jfieldId == IntPtr.Zero)
						EOI_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "EOI", "[B");
IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, EOI_jfieldId, native_value);
					// Deleting the local reference after SetStaticField is what keeps repeated
					// assignments from piling up handles in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static byte-array field EXIF_IDENTIFIER_CODE, read and written the same way as the
			/// other "[B" fields in this class.
			/// </summary>
			[Register ("EXIF_IDENTIFIER_CODE")]
			public static global::System.Collections.Generic.IList<byte> ExifIdentifierCode {
				get {
					// The field name in quotes is the Java name, case-sensitive, and differs from
					// the C# property name ExifIdentifierCode. A typo here makes the lookup fail
					// at runtime, not at compile time.
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "EXIF_IDENTIFIER_CODE", "[B");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, EXIF_IDENTIFIER_CODE_jfieldId);
					// Converts the returned array reference into a managed list and gives up
					// ownership of the local reference in the same call.
					return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "EXIF_IDENTIFIER_CODE", "[B");
// The Java array handed to the field is created from value here, so the field receives a Java
// array holding value's elements.
IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, EXIF_IDENTIFIER_CODE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static byte-array field JFIF0_SIGNATURE on the Java class.
			/// </summary>
			[Register ("JFIF0_SIGNATURE")]
			public static global::System.Collections.Generic.IList<byte> Jfif0Signature {
				get {
					// Lazy ID lookup: on the first access the ID is Zero and GetStaticFieldID
					// runs; on every later access the cached ID is used.
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "JFIF0_SIGNATURE", "[B");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, JFIF0_SIGNATURE_jfieldId);
					// Wraps the current Java array as IList<byte>, taking over the local reference
					// from GetStaticObjectField.
					return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "JFIF0_SIGNATURE", "[B");
IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					// Stores the new array in the class's static field. No instance is involved,
					// so the class reference is passed instead of a Handle.
					JNIEnv.SetStaticField (IPTCType.class_ref, JFIF0_SIGNATURE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static byte-array field JFIF0_SIGNATURE_ALTERNATIVE, kept separately from
			/// JFIF0_SIGNATURE with its own field ID cache.
			/// </summary>
			[Register ("JFIF0_SIGNATURE_ALTERNATIVE")]
			public static global::System.Collections.Generic.IList<byte> Jfif0SignatureAlternative {
				get {
					// Uses a cache separate from JFIF0_SIGNATURE, since the two are different Java
					// fields with different IDs.
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId);
					return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
// Builds a local Java byte[] from value for the store below.
IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static int-array field MARKERS. Its descriptor is "[I" instead of "[B", so the
			/// accessors use JavaArray&lt;int&gt; and return IList&lt;int&gt;.
			/// </summary>
			[Register ("MARKERS")]
			public static global::System.Collections.Generic.IList<int> Markers {
				get {
					// The descriptor "[I" must match a Java int[]. Looking it up as "[B" would
					// fail even though the name is right.
					if (MARKERS_jfieldId == IntPtr.Zero)
						MARKERS_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "MARKERS", "[I");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, MARKERS_jfieldId);
					// JavaArray<int>.FromJniHandle performs the same conversion as the byte-array
					// properties, for ints.
					return JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (MARKERS_jfieldId == IntPtr.Zero)
						MARKERS_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "MARKERS", "[I");
// Builds a Java int[] from the managed list, the form the "[I" field expects.
IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, MARKERS_jfieldId, native_value);
					// Frees the temporary local reference to the new int array once the class
					// holds its own reference to it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static byte-array field PHOTOSHOP_IDENTIFICATION_STRING. Although the name says
			/// String, the descriptor "[B" means the Java field holds bytes, and it is exposed here
			/// as IList&lt;byte&gt;.
			/// </summary>
			[Register ("PHOTOSHOP_IDENTIFICATION_STRING")]
			public static global::System.Collections.Generic.IList<byte> PhotoshopIdentificationString {
				get {
					// The lookup uses "[B", matching the byte-array type, not
					// "Ljava/lang/String;".
					if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
						PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId);
					// Returns the field's bytes as IList<byte>, taking over the local reference.
					return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
						PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
// The replacement value travels as a Java byte[] created from the managed list.
IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static byte-array field SOI, with the same get and set mechanics as EOI.
			/// </summary>
			[Register ("SOI")]
			public static global::System.Collections.Generic.IList<byte> Soi {
				get {
					// SOI and EOI each keep their own cached field ID, so resolving one does not
					// resolve the other.
					if (SOI_jfieldId == IntPtr.Zero)
						SOI_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "SOI", "[B");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, SOI_jfieldId);
					// Turns the array reference into IList<byte>, and the local reference is
					// released by that wrapper.
					return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (SOI_jfieldId == IntPtr.Zero)
						SOI_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "SOI", "[B");
IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					// Overwrites the Java class's SOI field for every user of the class in this
					// process.
					JNIEnv.SetStaticField (IPTCType.class_ref, SOI_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static byte-array field XMP_IDENTIFIER on the Java class.
			/// </summary>
			[Register ("XMP_IDENTIFIER")]
			public static global::System.Collections.Generic.IList<byte> XmpIdentifier {
				get {
					// Resolved once per process run and then reused by both accessors.
					if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
						XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "XMP_IDENTIFIER", "[B");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, XMP_IDENTIFIER_jfieldId);
					// The getter returns what Java holds right now. Nothing is copied into C#
					// state between calls.
					return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
						XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "XMP_IDENTIFIER", "[B");
IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					// Assigns the array created from value to the Java static field. The local
					// reference is deleted on the next line.
					JNIEnv.SetStaticField (IPTCType.class_ref, XMP_IDENTIFIER_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static byte-array field named icc_profile_label in lowercase. The quoted Java name
			/// keeps that case while the C# property is IccProfileLabel.
			/// </summary>
			[Register ("icc_profile_label")]
			public static global::System.Collections.Generic.IList<byte> IccProfileLabel {
				get {
					// The lowercase string must stay lowercase. JNI field lookup is
					// case-sensitive.
					if (icc_profile_label_jfieldId == IntPtr.Zero)
						icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "icc_profile_label", "[B");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, icc_profile_label_jfieldId);
					// Wraps the current Java array, or IntPtr.Zero if the field is null, and takes
					// ownership of the local reference.
					return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (icc_profile_label_jfieldId == IntPtr.Zero)
						icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "icc_profile_label", "[B");
// Turns value into a Java byte[] local reference ahead of the store.
IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, icc_profile_label_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static byte-array field IPTC_PREFIX, read live from and written back to the Java
			/// class.
			/// </summary>
			[Register ("IPTC_PREFIX")]
			public static global::System.Collections.Generic.IList<byte> IptcPrefix {
				get {
					// The first use of either accessor performs the only GetStaticFieldID call for
					// this field.
					if (IPTC_PREFIX_jfieldId == IntPtr.Zero)
						IPTC_PREFIX_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_PREFIX", "[B");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_PREFIX_jfieldId);
					// Returns the prefix bytes as an IList<byte> over the Java array reference
					// just read.
					return JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_PREFIX_jfieldId == IntPtr.Zero)
						IPTC_PREFIX_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_PREFIX", "[B");
IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					// After this store, Java code reading IPTC_PREFIX sees the new array.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_PREFIX_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static array of IPTCType objects, IPTC_TYPES. The descriptor
			/// "[Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;" is an array ('[') whose elements
			/// are object references ('L'…';') to this very class.
			/// </summary>
			[Register ("IPTC_TYPES")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> IptcTypes {
				get {
					// The array descriptor differs from the single-object descriptor used below
					// only by the leading '['. Dropping it would look up a field of the wrong
					// type.
					if (IPTC_TYPES_jfieldId == IntPtr.Zero)
						IPTC_TYPES_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPES", "[Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPES_jfieldId);
					// JavaArray<IPTCType>.FromJniHandle exposes the Java object array as
					// IList<IPTCType>, and takes over the local reference.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPES_jfieldId == IntPtr.Zero)
						IPTC_TYPES_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPES", "[Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Builds a Java array of IPTCType references from the managed list for assignment to the static
// field.
IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPES_jfieldId, native_value);
					// Releases the local reference to the temporary array. The class field now
					// holds its own reference to the array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// A single static IPTCType field, IPTC_TYPE_ACTION_ADVISED. It and each IptcType…
			/// property after it follow one pattern: lazy field-ID lookup, a live read wrapped by
			/// GetObject, and a write through ToLocalJniHandle.
			/// </summary>
			[Register ("IPTC_TYPE_ACTION_ADVISED")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeActionAdvised {
				get {
					// The descriptor "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;" is JNI's
					// form for one object reference: 'L', the slash-separated class name, then
					// ';'.
					if (IPTC_TYPE_ACTION_ADVISED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ACTION_ADVISED_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_ACTION_ADVISED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Reads the Java object currently stored in the static field as a local
					// reference.
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_ACTION_ADVISED_jfieldId);
					// GetObject<IPTCType> wraps the reference in an IPTCType, using the protected
					// wrapping constructor when a new wrapper is needed. TransferLocalRef lets it
					// release the local reference afterwards.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				// The setter replaces which IPTCType object the Java static field refers to. It
				// does not change the fields of the object previously stored there.
				set {
					if (IPTC_TYPE_ACTION_ADVISED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ACTION_ADVISED_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_ACTION_ADVISED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// JNIEnv.ToLocalJniHandle yields a local reference to value's Java object, the form SetStaticField
// needs.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_ACTION_ADVISED_jfieldId, native_value);
					// Drops the temporary local reference. The static field keeps its own
					// reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_AUDIO_DURATION, read from and written to the Java
			/// class on each access.
			/// </summary>
			[Register ("IPTC_TYPE_AUDIO_DURATION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioDuration {
				get {
					// Own field-ID cache, resolved on first touch by either accessor and then
					// shared by both.
					if (IPTC_TYPE_AUDIO_DURATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_DURATION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_AUDIO_DURATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_AUDIO_DURATION_jfieldId);
					// Wraps the stored Java object, taking ownership of the local reference
					// returned just before.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_AUDIO_DURATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_DURATION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_AUDIO_DURATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Converts the managed wrapper back into a local JNI reference for the store.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_AUDIO_DURATION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_AUDIO_OUTCUE.
			/// </summary>
			[Register ("IPTC_TYPE_AUDIO_OUTCUE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioOutcue {
				get {
					// The quoted Java name and the descriptor must both match the Java
					// declaration. A mismatch in either surfaces only when this line runs.
					if (IPTC_TYPE_AUDIO_OUTCUE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_OUTCUE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_AUDIO_OUTCUE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_AUDIO_OUTCUE_jfieldId);
					// No value is cached in C#: the getter goes to Java every time, so a later
					// assignment from either side is picked up on the next read.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_AUDIO_OUTCUE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_OUTCUE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_AUDIO_OUTCUE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Class-level store. Every reader of IPTC_TYPE_AUDIO_OUTCUE in the process
					// sees the new object.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_AUDIO_OUTCUE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_AUDIO_SAMPLING_RATE.
			/// </summary>
			[Register ("IPTC_TYPE_AUDIO_SAMPLING_RATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioSamplingRate {
				get {
					// Lazy lookup: the ID is Zero only until the first access of this property.
					if (IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId);
					// GetObject converts the raw reference into a typed IPTCType wrapper and
					// releases the local reference.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Gets a local reference to the Java object behind value so it can be written into the static
// field.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION, kept separately from the
			/// sampling-rate field above with its own ID.
			/// </summary>
			[Register ("IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioSamplingResolution {
				get {
					// Resolved once and then reused for both reads and writes of this field.
					if (IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId);
					// Returns a wrapper around the Java object the field refers to at the moment
					// of the call.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId, native_value);
					// Releasing the local reference after the store keeps the JNI frame from
					// filling up when the setter is called repeatedly.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_AUDIO_TYPE.
			/// </summary>
			[Register ("IPTC_TYPE_AUDIO_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioType {
				get {
					// Static field IDs are looked up against IPTCType.class_ref, the same class
					// used by the outer type's instance members.
					if (IPTC_TYPE_AUDIO_TYPE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_TYPE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_AUDIO_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_AUDIO_TYPE_jfieldId);
					// Takes over the local reference from GetStaticObjectField, so the getter
					// needs no DeleteLocalRef.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_AUDIO_TYPE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_TYPE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_AUDIO_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// value's Java object is referenced through a fresh local handle for the store below.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_AUDIO_TYPE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_BYLINE.
			/// </summary>
			[Register ("IPTC_TYPE_BYLINE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeByline {
				get {
					// The first call does the name lookup; afterwards only the cached ID is used.
					if (IPTC_TYPE_BYLINE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_BYLINE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_BYLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_BYLINE_jfieldId);
					// Wraps the Java object currently held by the static field.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_BYLINE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_BYLINE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_BYLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Writes the new reference into the class's static field, with the same
					// ordering as every other setter here: ID, handle, store, release.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_BYLINE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_BYLINE_TITLE, separate from IPTC_TYPE_BYLINE with
			/// its own cached ID.
			/// </summary>
			[Register ("IPTC_TYPE_BYLINE_TITLE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeBylineTitle {
				get {
					// Distinct cache from the byline field. The two IDs are never shared.
					if (IPTC_TYPE_BYLINE_TITLE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_BYLINE_TITLE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_BYLINE_TITLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_BYLINE_TITLE_jfieldId);
					// Wraps the stored object and releases the local reference as part of the
					// conversion.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_BYLINE_TITLE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_BYLINE_TITLE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_BYLINE_TITLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Replaces the class-wide reference for this field.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_BYLINE_TITLE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_CAPTION_ABSTRACT.
			/// </summary>
			[Register ("IPTC_TYPE_CAPTION_ABSTRACT")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCaptionAbstract {
				get {
					// Resolves the static field ID on the first access only.
					if (IPTC_TYPE_CAPTION_ABSTRACT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CAPTION_ABSTRACT_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CAPTION_ABSTRACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_CAPTION_ABSTRACT_jfieldId);
					// Returns the current Java object in this field as an IPTCType wrapper.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_CAPTION_ABSTRACT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CAPTION_ABSTRACT_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CAPTION_ABSTRACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Local reference for value, needed because JNI stores references, not managed objects.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_CAPTION_ABSTRACT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_CATEGORY.
			/// </summary>
			[Register ("IPTC_TYPE_CATEGORY")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCategory {
				get {
					// Looked up by its exact Java name and descriptor, then cached for both
					// accessors.
					if (IPTC_TYPE_CATEGORY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_CATEGORY_jfieldId);
					// The getter reflects the Java field's state at the moment of the call.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_CATEGORY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// After this store, Java and C# readers alike see value as IPTC_TYPE_CATEGORY.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_CATEGORY_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_CITY.
			/// </summary>
			[Register ("IPTC_TYPE_CITY")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCity {
				get {
					// The C# name IptcTypeCity maps to the Java name IPTC_TYPE_CITY only through
					// this string and the Register attribute above.
					if (IPTC_TYPE_CITY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CITY_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CITY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_CITY_jfieldId);
					// Converts the reference into a typed wrapper and takes ownership of the local
					// reference.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_CITY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CITY_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CITY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_CITY_jfieldId, native_value);
					// Frees the temporary local handle created for value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_CONTACT.
			/// </summary>
			[Register ("IPTC_TYPE_CONTACT")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContact {
				get {
					// The ID cache is filled once and never cleared.
					if (IPTC_TYPE_CONTACT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTACT_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CONTACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_CONTACT_jfieldId);
					// Reads live from the Java class. Nothing is stored in managed memory between
					// calls.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_CONTACT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTACT_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CONTACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Converts value to a local JNI reference for SetStaticField.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_CONTACT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_CONTENT_LOCATION_CODE.
			/// </summary>
			[Register ("IPTC_TYPE_CONTENT_LOCATION_CODE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContentLocationCode {
				get {
					// The descriptor names this class, so the Java field must hold an IPTCType,
					// not a string or number.
					if (IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CONTENT_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId);
					// Returns the Java object behind the field, wrapped.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CONTENT_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Class-level assignment, shared by every user of the Java class.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_CONTENT_LOCATION_NAME, paired in name with the
			/// location-code field but stored and cached independently.
			/// </summary>
			[Register ("IPTC_TYPE_CONTENT_LOCATION_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContentLocationName {
				get {
					// Resolved once, on first use by either accessor.
					if (IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CONTENT_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId);
					// GetObject wraps the reference and releases the local one.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CONTENT_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId, native_value);
					// Deletes the local reference only after the static field holds its own
					// reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_COPYRIGHT_NOTICE.
			/// </summary>
			[Register ("IPTC_TYPE_COPYRIGHT_NOTICE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCopyrightNotice {
				get {
					// First access resolves the ID; later ones reuse it.
					if (IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_COPYRIGHT_NOTICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId);
					// Current Java value, wrapped as IPTCType.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_COPYRIGHT_NOTICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Creates the local reference for value that the store below consumes.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE.
			/// </summary>
			[Register ("IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCountryPrimaryLocationCode {
				get {
					// Exact Java name and type descriptor, resolved once and cached in the
					// matching static IntPtr.
					if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId);
					// Takes over the local reference and returns the typed wrapper.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Replaces the class's reference for this field.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME.
			/// </summary>
			[Register ("IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCountryPrimaryLocationName {
				get {
					// Own cache, distinct from the country code field above.
					if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId);
					// Reads what the Java class holds at this moment and wraps it.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId, native_value);
					// Releases the temporary handle after the store.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_CREDIT.
			/// </summary>
			[Register ("IPTC_TYPE_CREDIT")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCredit {
				get {
					// The field lookup happens once, then only the cached ID is used.
					if (IPTC_TYPE_CREDIT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CREDIT_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CREDIT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_CREDIT_jfieldId);
					// Wraps the stored object, with the local reference released by GetObject.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_CREDIT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CREDIT_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_CREDIT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Obtains a local JNI reference for value.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_CREDIT_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_DATE_CREATED.
			/// </summary>
			[Register ("IPTC_TYPE_DATE_CREATED")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDateCreated {
				get {
					// Resolved on first access by name and descriptor.
					if (IPTC_TYPE_DATE_CREATED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DATE_CREATED_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_DATE_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_DATE_CREATED_jfieldId);
					// Live read, with no managed caching of the IPTCType value itself, only of the
					// field ID.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_DATE_CREATED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DATE_CREATED_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_DATE_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Writes the new object reference into the class's static field.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_DATE_CREATED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_DIGITAL_CREATION_DATE.
			/// </summary>
			[Register ("IPTC_TYPE_DIGITAL_CREATION_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDigitalCreationDate {
				get {
					// Lazy, one-time ID lookup shared by getter and setter.
					if (IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_DIGITAL_CREATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId);
					// Converts the returned reference into an IPTCType and releases the local
					// reference.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_DIGITAL_CREATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId, native_value);
					// Drops the local handle once the field holds the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_DIGITAL_CREATION_TIME, separate from the
			/// creation-date field with its own ID.
			/// </summary>
			[Register ("IPTC_TYPE_DIGITAL_CREATION_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDigitalCreationTime {
				get {
					// Its own cache, unrelated to the DATE field's cache.
					if (IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_DIGITAL_CREATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId);
					// Returns the Java object currently in this field.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_DIGITAL_CREATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// value is passed to Java as a fresh local reference.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_EDITORIAL_UPDATE.
			/// </summary>
			[Register ("IPTC_TYPE_EDITORIAL_UPDATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeEditorialUpdate {
				get {
					// First use performs GetStaticFieldID; every later use reads the cached ID.
					if (IPTC_TYPE_EDITORIAL_UPDATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EDITORIAL_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_EDITORIAL_UPDATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_EDITORIAL_UPDATE_jfieldId);
					// Wraps the live Java value and takes ownership of the local reference.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_EDITORIAL_UPDATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EDITORIAL_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_EDITORIAL_UPDATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Assigns the class-wide reference.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_EDITORIAL_UPDATE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_EDIT_STATUS.
			/// </summary>
			[Register ("IPTC_TYPE_EDIT_STATUS")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeEditStatus {
				get {
					// Name and descriptor must match the Java field exactly for the lookup to
					// succeed.
					if (IPTC_TYPE_EDIT_STATUS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EDIT_STATUS_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_EDIT_STATUS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_EDIT_STATUS_jfieldId);
					// Returns a wrapper for whatever object the field holds now.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_EDIT_STATUS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EDIT_STATUS_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_EDIT_STATUS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_EDIT_STATUS_jfieldId, native_value);
					// Frees the temporary local reference after the assignment.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_EXPIRATION_DATE.
			/// </summary>
			[Register ("IPTC_TYPE_EXPIRATION_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeExpirationDate {
				get {
					// Resolves the ID once and stores it for later accesses.
					if (IPTC_TYPE_EXPIRATION_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EXPIRATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_EXPIRATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_EXPIRATION_DATE_jfieldId);
					// Takes the local reference from the read and returns it wrapped.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_EXPIRATION_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EXPIRATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_EXPIRATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Creates a local reference to value's Java object.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_EXPIRATION_DATE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_EXPIRATION_TIME.
			/// </summary>
			[Register ("IPTC_TYPE_EXPIRATION_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeExpirationTime {
				get {
					// Separate cache from the expiration-date field.
					if (IPTC_TYPE_EXPIRATION_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EXPIRATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_EXPIRATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_EXPIRATION_TIME_jfieldId);
					// Reads the field live from the Java class.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_EXPIRATION_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EXPIRATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_EXPIRATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Stores the reference so that all readers see the new value.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_EXPIRATION_TIME_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_FIXTURE_IDENTIFIER.
			/// </summary>
			[Register ("IPTC_TYPE_FIXTURE_IDENTIFIER")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeFixtureIdentifier {
				get {
					// One-time lookup, then cached.
					if (IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_FIXTURE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId);
					// Wraps the returned reference, with ownership passed to GetObject.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_FIXTURE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId, native_value);
					// Deletes the local handle made for value, now that the field holds the
					// object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_HEADLINE.
			/// </summary>
			[Register ("IPTC_TYPE_HEADLINE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeHeadline {
				get {
					// Field ID resolved lazily by the first accessor to run.
					if (IPTC_TYPE_HEADLINE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_HEADLINE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_HEADLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_HEADLINE_jfieldId);
					// Returns the Java object stored in the field, wrapped.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_HEADLINE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_HEADLINE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_HEADLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Local reference for the new value.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_HEADLINE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_IMAGE_ORIENTATION.
			/// </summary>
			[Register ("IPTC_TYPE_IMAGE_ORIENTATION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeImageOrientation {
				get {
					// Looked up against IPTCType.class_ref, then reused.
					if (IPTC_TYPE_IMAGE_ORIENTATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_IMAGE_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_IMAGE_ORIENTATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_IMAGE_ORIENTATION_jfieldId);
					// Current value, converted to an IPTCType wrapper.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_IMAGE_ORIENTATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_IMAGE_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_IMAGE_ORIENTATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Writes the class-level reference.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_IMAGE_ORIENTATION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_IMAGE_TYPE.
			/// </summary>
			[Register ("IPTC_TYPE_IMAGE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeImageType {
				get {
					// Its own cached ID, resolved on first use.
					if (IPTC_TYPE_IMAGE_TYPE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_IMAGE_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_IMAGE_TYPE_jfieldId);
					// Wraps the stored Java object and releases the local reference.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_IMAGE_TYPE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_IMAGE_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_IMAGE_TYPE_jfieldId, native_value);
					// Frees the temporary local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_KEYWORDS.
			/// </summary>
			[Register ("IPTC_TYPE_KEYWORDS")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeKeywords {
				get {
					// The lookup runs once. The cached ID serves later reads and writes.
					if (IPTC_TYPE_KEYWORDS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_KEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_KEYWORDS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_KEYWORDS_jfieldId);
					// Live read of the static field, wrapped as IPTCType.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_KEYWORDS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_KEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_KEYWORDS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Turns value into a local JNI reference.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_KEYWORDS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_LANGUAGE_IDENTIFIER.
			/// </summary>
			[Register ("IPTC_TYPE_LANGUAGE_IDENTIFIER")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeLanguageIdentifier {
				get {
					// Lazy ID resolution by exact name and descriptor.
					if (IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_LANGUAGE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId);
					// Returns the object the Java field holds right now.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_LANGUAGE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Replaces the reference held by the class.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE.
			/// </summary>
			[Register ("IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectAttributeReference {
				get {
					// First access looks the ID up; the rest reuse it.
					if (IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId);
					// Wraps the reference, with GetObject releasing the local one.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId, native_value);
					// Releases the local reference after the class stores its own.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_OBJECT_CYCLE.
			/// </summary>
			[Register ("IPTC_TYPE_OBJECT_CYCLE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectCycle {
				get {
					// Resolved once per run and kept in the matching static IntPtr.
					if (IPTC_TYPE_OBJECT_CYCLE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_CYCLE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_CYCLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_OBJECT_CYCLE_jfieldId);
					// Reads and wraps the current Java value.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_OBJECT_CYCLE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_CYCLE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_CYCLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Creates the local handle for value.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_OBJECT_CYCLE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA.
			/// </summary>
			[Register ("IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewData {
				get {
					// Separate cache from the two preview-format fields that follow.
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId);
					// Returns the stored IPTCType, wrapped.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Writes the new reference into the class's static field.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT.
			/// </summary>
			[Register ("IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewFileFormat {
				get {
					// Its own ID, distinct from the _VERSION field below, even though its name is
					// a prefix of that field's name.
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId);
					// Wraps the current value, taking over the local reference.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId, native_value);
					// Drops the temporary handle.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION.
			/// </summary>
			[Register ("IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewFileFormatVersion {
				get {
					// The full Java name is needed. JNI matches names exactly, never by prefix.
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId);
					// Returns the Java object this field holds now.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Local reference for value, consumed by the store below.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_OBJECT_NAME.
			/// </summary>
			[Register ("IPTC_TYPE_OBJECT_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectName {
				get {
					// One-time lookup with the cached ID reused afterwards.
					if (IPTC_TYPE_OBJECT_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_NAME_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_OBJECT_NAME_jfieldId);
					// Wraps the live value returned from Java.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_OBJECT_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_NAME_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Assigns the class-level reference.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_OBJECT_NAME_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_OBJECT_TYPE_REFERENCE.
			/// </summary>
			[Register ("IPTC_TYPE_OBJECT_TYPE_REFERENCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectTypeReference {
				get {
					// Resolved on first access by either accessor.
					if (IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_TYPE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId);
					// Converts and wraps the reference, releasing the local one.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_OBJECT_TYPE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId, native_value);
					// Frees the local reference after the assignment.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE.
			/// </summary>
			[Register ("IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeOriginalTransmissionReference {
				get {
					// Lazy field-ID lookup, done once.
					if (IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId);
					// Returns the current object, wrapped as IPTCType.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Creates a local JNI reference to value's Java object.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_ORIGINATING_PROGRAM.
			/// </summary>
			[Register ("IPTC_TYPE_ORIGINATING_PROGRAM")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeOriginatingProgram {
				get {
					// Exact Java name and descriptor, cached after the first lookup.
					if (IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_ORIGINATING_PROGRAM", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId);
					// Live read, wrapped.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_ORIGINATING_PROGRAM", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Stores value's object as the new class-wide reference.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_PROGRAM_VERSION.
			/// </summary>
			[Register ("IPTC_TYPE_PROGRAM_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeProgramVersion {
				get {
					// Separate ID cache from ORIGINATING_PROGRAM.
					if (IPTC_TYPE_PROGRAM_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_PROGRAM_VERSION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_PROGRAM_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_PROGRAM_VERSION_jfieldId);
					// Wraps the reference and releases the local one.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_PROGRAM_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_PROGRAM_VERSION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_PROGRAM_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_PROGRAM_VERSION_jfieldId, native_value);
					// Releases the temporary handle once the field holds the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_PROVINCE_STATE.
			/// </summary>
			[Register ("IPTC_TYPE_PROVINCE_STATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeProvinceState {
				get {
					// Resolved on first use only.
					if (IPTC_TYPE_PROVINCE_STATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_PROVINCE_STATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_PROVINCE_STATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_PROVINCE_STATE_jfieldId);
					// Returns what the Java field holds at call time.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_PROVINCE_STATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_PROVINCE_STATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_PROVINCE_STATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Local reference for value ahead of the store.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_PROVINCE_STATE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_RASTERIZED_CAPTION.
			/// </summary>
			[Register ("IPTC_TYPE_RASTERIZED_CAPTION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeRasterizedCaption {
				get {
					// Single lookup, cached for both accessors.
					if (IPTC_TYPE_RASTERIZED_CAPTION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RASTERIZED_CAPTION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_RASTERIZED_CAPTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_RASTERIZED_CAPTION_jfieldId);
					// Wraps the stored object.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_RASTERIZED_CAPTION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RASTERIZED_CAPTION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_RASTERIZED_CAPTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Writes the reference into the class's static field.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_RASTERIZED_CAPTION_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_RECORD_VERSION.
			/// </summary>
			[Register ("IPTC_TYPE_RECORD_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeRecordVersion {
				get {
					// Lazy ID resolution by name and descriptor.
					if (IPTC_TYPE_RECORD_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RECORD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_RECORD_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_RECORD_VERSION_jfieldId);
					// Converts the live reference into an IPTCType.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_RECORD_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RECORD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_RECORD_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_RECORD_VERSION_jfieldId, native_value);
					// Deletes the local handle after the store.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_REFERENCE_DATE, one of three REFERENCE_ fields, each
			/// with its own ID.
			/// </summary>
			[Register ("IPTC_TYPE_REFERENCE_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceDate {
				get {
					// This cache belongs only to REFERENCE_DATE.
					if (IPTC_TYPE_REFERENCE_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_DATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_REFERENCE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_REFERENCE_DATE_jfieldId);
					// Returns the Java value, wrapped.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_REFERENCE_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_DATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_REFERENCE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Local reference for value.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_REFERENCE_DATE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_REFERENCE_NUMBER.
			/// </summary>
			[Register ("IPTC_TYPE_REFERENCE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceNumber {
				get {
					// Own lookup, independent of the other REFERENCE_ fields.
					if (IPTC_TYPE_REFERENCE_NUMBER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_REFERENCE_NUMBER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_REFERENCE_NUMBER_jfieldId);
					// Wraps the current value and takes over the local reference.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_REFERENCE_NUMBER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_REFERENCE_NUMBER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Assigns the class-level reference.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_REFERENCE_NUMBER_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_REFERENCE_SERVICE.
			/// </summary>
			[Register ("IPTC_TYPE_REFERENCE_SERVICE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceService {
				get {
					// Resolved once, then cached.
					if (IPTC_TYPE_REFERENCE_SERVICE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_SERVICE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_REFERENCE_SERVICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_REFERENCE_SERVICE_jfieldId);
					// Live read of the static field, wrapped.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_REFERENCE_SERVICE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_SERVICE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_REFERENCE_SERVICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_REFERENCE_SERVICE_jfieldId, native_value);
					// Releases the local reference after the assignment.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_RELEASE_DATE.
			/// </summary>
			[Register ("IPTC_TYPE_RELEASE_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReleaseDate {
				get {
					// First access looks up the ID; later accesses reuse it.
					if (IPTC_TYPE_RELEASE_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RELEASE_DATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_RELEASE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_RELEASE_DATE_jfieldId);
					// Returns the current Java object as IPTCType.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_RELEASE_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RELEASE_DATE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_RELEASE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Creates a local handle for value.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_RELEASE_DATE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_RELEASE_TIME, separate from RELEASE_DATE with its
			/// own cache.
			/// </summary>
			[Register ("IPTC_TYPE_RELEASE_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReleaseTime {
				get {
					// Distinct ID from the release-date field.
					if (IPTC_TYPE_RELEASE_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RELEASE_TIME_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_RELEASE_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_RELEASE_TIME_jfieldId);
					// Wraps the live reference.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_RELEASE_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RELEASE_TIME_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_RELEASE_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Stores the new reference for every reader of the class.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_RELEASE_TIME_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_SOURCE.
			/// </summary>
			[Register ("IPTC_TYPE_SOURCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSource {
				get {
					// Lazy, one-time lookup.
					if (IPTC_TYPE_SOURCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_SOURCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_SOURCE_jfieldId);
					// Returns the wrapped Java value, with GetObject releasing the local
					// reference.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_SOURCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_SOURCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_SOURCE_jfieldId, native_value);
					// Drops the local handle after the store.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_SPECIAL_INSTRUCTIONS.
			/// </summary>
			[Register ("IPTC_TYPE_SPECIAL_INSTRUCTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSpecialInstructions {
				get {
					// Resolved on first access by exact name.
					if (IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_SPECIAL_INSTRUCTIONS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId);
					// Reads the field live and wraps it.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_SPECIAL_INSTRUCTIONS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Local reference to value's Java object.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_SUBJECT_REFERENCE.
			/// </summary>
			[Register ("IPTC_TYPE_SUBJECT_REFERENCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSubjectReference {
				get {
					// Own cached ID, filled once.
					if (IPTC_TYPE_SUBJECT_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUBJECT_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_SUBJECT_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_SUBJECT_REFERENCE_jfieldId);
					// Returns the current object, wrapped.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_SUBJECT_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUBJECT_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_SUBJECT_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Writes the class-wide reference.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_SUBJECT_REFERENCE_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_SUBLOCATION.
			/// </summary>
			[Register ("IPTC_TYPE_SUBLOCATION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSublocation {
				get {
					// One lookup, then reuse.
					if (IPTC_TYPE_SUBLOCATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUBLOCATION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_SUBLOCATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_SUBLOCATION_jfieldId);
					// Wraps the reference read from the class.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_SUBLOCATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUBLOCATION_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_SUBLOCATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_SUBLOCATION_jfieldId, native_value);
					// Frees the temporary local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_SUPPLEMENTAL_CATEGORY, separate from
			/// IPTC_TYPE_CATEGORY with its own ID.
			/// </summary>
			[Register ("IPTC_TYPE_SUPPLEMENTAL_CATEGORY")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSupplementalCategory {
				get {
					// Distinct cache from the CATEGORY field above.
					if (IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_SUPPLEMENTAL_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId);
					// Live value, converted to IPTCType.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_SUPPLEMENTAL_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Local handle for value.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_TIME_CREATED, the counterpart by name of
			/// DATE_CREATED, with its own field ID.
			/// </summary>
			[Register ("IPTC_TYPE_TIME_CREATED")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeTimeCreated {
				get {
					// Resolved lazily, independently of DATE_CREATED.
					if (IPTC_TYPE_TIME_CREATED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_TIME_CREATED_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_TIME_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_TIME_CREATED_jfieldId);
					// Returns the Java object in the field now.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_TIME_CREATED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_TIME_CREATED_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_TIME_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					// Assigns the new reference at class level.
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_TIME_CREATED_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_URGENCY.
			/// </summary>
			[Register ("IPTC_TYPE_URGENCY")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeUrgency {
				get {
					// First access resolves the ID for both accessors.
					if (IPTC_TYPE_URGENCY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_URGENCY_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_URGENCY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_URGENCY_jfieldId);
					// Wraps the current reference and releases the local one.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_URGENCY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_URGENCY_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_URGENCY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_URGENCY_jfieldId, native_value);
					// Releases the temporary handle after the store.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Static IPTCType field IPTC_TYPE_WRITER_EDITOR, the last of the object-valued static
			/// fields. The integer constants that follow are C# compile-time constants, read
			/// without any JNI call.
			/// </summary>
			[Register ("IPTC_TYPE_WRITER_EDITOR")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeWriterEditor {
				get {
					// Resolved once by name and descriptor, then cached.
					if (IPTC_TYPE_WRITER_EDITOR_jfieldId == IntPtr.Zero)
						IPTC_TYPE_WRITER_EDITOR_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_WRITER_EDITOR", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (IPTCType.class_ref, IPTC_TYPE_WRITER_EDITOR_jfieldId);
					// Returns the live Java value, wrapped as IPTCType.
					return GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);				}
				set {
					if (IPTC_TYPE_WRITER_EDITOR_jfieldId == IntPtr.Zero)
						IPTC_TYPE_WRITER_EDITOR_jfieldId = JNIEnv.GetStaticFieldID (IPTCType.class_ref, "IPTC_TYPE_WRITER_EDITOR", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
// Local reference for value, consumed by SetStaticField and deleted right after.
IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (IPTCType.class_ref, IPTC_TYPE_WRITER_EDITOR_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			// MCW @IntConstant(value=65504)
			[Register ("JFIFMarker")]
			public const int JFIFMarker = 65504;

			// MCW @IntConstant(value=224)
			[Register ("JPEG_APP0")]
			public const int JpegApp0 = 224;

			// MCW @IntConstant(value=65504)
			[Register ("JPEG_APP0_Marker")]
			public const int JPEGAPP0Marker = 65504;

			// MCW @IntConstant(value=65517)
			[Register ("JPEG_APP13_Marker")]
			public const int JPEGAPP13Marker = 65517;

			// MCW @IntConstant(value=65518)
			[Register ("JPEG_APP14_Marker")]
			public const int JPEGAPP14Marker = 65518;

			// MCW @IntConstant(value=65519)
			[Register ("JPEG_APP15_Marker")]
			public const int JPEGAPP15Marker = 65519;

			// MCW @IntConstant(value=65505)
			[Register ("JPEG_APP1_Marker")]
			public const int JPEGAPP1Marker = 65505;

			// MCW @IntConstant(value=65506)
			[Register ("JPEG_APP2_Marker")]
			public const int JPEGAPP2Marker = 65506;

			// MCW @IntConstant(value=65535)
			[Register ("MAX_SEGMENT_SIZE")]
			public const int MaxSegmentSize = 65535;

			// MCW @IntConstant(value=65472)
			[Register ("SOF0Marker")]
			public const int SOF0Marker = 65472;

			// MCW @IntConstant(value=65482)
			[Register ("SOF10Marker")]
			public const int SOF10Marker = 65482;

			// MCW @IntConstant(value=65483)
			[Register ("SOF11Marker")]
			public const int SOF11Marker = 65483;

			// MCW @IntConstant(value=65484)
			[Register ("SOF12Marker")]
			public const int SOF12Marker = 65484;

			// MCW @IntConstant(value=65485)
			[Register ("SOF13Marker")]
			public const int SOF13Marker = 65485;

			// MCW @IntConstant(value=65486)
			[Register ("SOF14Marker")]
			public const int SOF14Marker = 65486;

			// MCW @IntConstant(value=65487)
			[Register ("SOF15Marker")]
			public const int SOF15Marker = 65487;

			// MCW @IntConstant(value=65473)
			[Register ("SOF1Marker")]
			public const int SOF1Marker = 65473;

			// MCW @IntConstant(value=65474)
			[Register ("SOF2Marker")]
			public const int SOF2Marker = 65474;

			// MCW @IntConstant(value=65475)
			[Register ("SOF3Marker")]
			public const int SOF3Marker = 65475;

			// MCW @IntConstant(value=65476)
			[Register ("SOF4Marker")]
			public const int SOF4Marker = 65476;

			// MCW @IntConstant(value=65477)
			[Register ("SOF5Marker")]
			public const int SOF5Marker = 65477;

			// MCW @IntConstant(value=65478)
			[Register ("SOF6Marker")]
			public const int SOF6Marker = 65478;

			// MCW @IntConstant(value=65479)
			[Register ("SOF7Marker")]
			public const int SOF7Marker = 65479;

			// MCW @IntConstant(value=65480)
			[Register ("SOF8Marker")]
			public const int SOF8Marker = 65480;

			// MCW @IntConstant(value=65481)
			[Register ("SOF9Marker")]
			public const int SOF9Marker = 65481;

			// MCW @IntConstant(value=65498)
			[Register ("SOS_Marker")]
			public const int SOSMarker = 65498;

			// MCW @IntConstant(value=28)
			[Register ("IPTC_RECORD_TAG_MARKER")]
			public const int IptcRecordTagMarker = 28;

			// MCW @IntConstant(value=1)
			[Register ("IPTC_ENVELOPE_RECORD_NUMBER")]
			public const int IptcEnvelopeRecordNumber = 1;

			// MCW @IntConstant(value=2)
			[Register ("IPTC_APPLICATION_2_RECORD_NUMBER")]
			public const int IptcApplication2RecordNumber = 2;

			// MCW @IntConstant(value=32767)
			[Register ("IPTC_NON_EXTENDED_RECORD_MAXIMUM_SIZE")]
			public const int IptcNonExtendedRecordMaximumSize = 32767;

			// MCW @IntConstant(value=1000)
			[Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_INFO")]
			public const int ImageResourceBlockPhotoshop2Info = 1000;

			// MCW @IntConstant(value=1001)
			[Register ("IMAGE_RESOURCE_BLOCK_MACINTOSH_PRINT_INFO")]
			public const int ImageResourceBlockMacintoshPrintInfo = 1001;

			// MCW @IntConstant(value=1002)
			[Register ("IMAGE_RESOURCE_BLOCK_XML_DATA")]
			public const int ImageResourceBlockXmlData = 1002;

			// MCW @IntConstant(value=1003)
			[Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_COLOR_TABLE")]
			public const int ImageResourceBlockPhotoshop2ColorTable = 1003;

			// MCW @IntConstant(value=1005)
			[Register ("IMAGE_RESOURCE_BLOCK_RESOLUTION_INFO")]
			public const int ImageResourceBlockResolutionInfo = 1005;

			// MCW @IntConstant(value=1006)
			[Register ("IMAGE_RESOURCE_BLOCK_ALPHA_CHANNELS_NAMES")]
			public const int ImageResourceBlockAlphaChannelsNames = 1006;

			// MCW @IntConstant(value=1007)
			[Register ("IMAGE_RESOURCE_BLOCK_DISPLAY_INFO")]
			public const int ImageResourceBlockDisplayInfo = 1007;

			// MCW @IntConstant(value=1008)
			[Register ("IMAGE_RESOURCE_BLOCK_PSTRING_CAPTION")]
			public const int ImageResourceBlockPstringCaption = 1008;

			// MCW @IntConstant(value=1009)
			[Register ("IMAGE_RESOURCE_BLOCK_BORDER_INFORMATION")]
			public const int ImageResourceBlockBorderInformation = 1009;

			// MCW @IntConstant(value=1010)
			[Register ("IMAGE_RESOURCE_BLOCK_BACKGROUND_COLOR")]
			public const int ImageResourceBlockBackgroundColor = 1010;

			// MCW @IntConstant(value=1011)
			[Register ("IMAGE_RESOURCE_BLOCK_PRINT_FLAGS")]
			public const int ImageResourceBlockPrintFlags = 1011;

			// MCW @IntConstant(value=1012)
			[Register ("IMAGE_RESOURCE_BLOCK_BW_HALFTONING_INFO")]
			public const int ImageResourceBlockBwHalftoningInfo = 1012;

			// MCW @IntConstant(value=1013)
			[Register ("IMAGE_RESOURCE_BLOCK_COLOR_HALFTONING_INFO")]
			public const int ImageResourceBlockColorHalftoningInfo = 1013;

			// MCW @IntConstant(value=1014)
			[Register ("IMAGE_RESOURCE_BLOCK_DUOTONE_HALFTONING_INFO")]
			public const int ImageResourceBlockDuotoneHalftoningInfo = 1014;

			// MCW @IntConstant(value=1015)
			[Register ("IMAGE_RESOURCE_BLOCK_BW_TRANSFER_FUNC")]
			public const int ImageResourceBlockBwTransferFunc = 1015;

			// MCW @IntConstant(value=1016)
			[Register ("IMAGE_RESOURCE_BLOCK_COLOR_TRANSFER_FUNCS")]
			public const int ImageResourceBlockColorTransferFuncs = 1016;

			// MCW @IntConstant(value=1017)
			[Register ("IMAGE_RESOURCE_BLOCK_DUOTONE_TRANSFER_FUNCS")]
			public const int ImageResourceBlockDuotoneTransferFuncs = 1017;

			// MCW @IntConstant(value=1018)
			[Register ("IMAGE_RESOURCE_BLOCK_DUOTONE_IMAGE_INFO")]
			public const int ImageResourceBlockDuotoneImageInfo = 1018;

			// MCW @IntConstant(value=1019)
			[Register ("IMAGE_RESOURCE_BLOCK_EFFECTIVE_BW")]
			public const int ImageResourceBlockEffectiveBw = 1019;

			// MCW @IntConstant(value=1020)
			[Register ("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG1")]
			public const int ImageResourceBlockObsoletePhotoshopTag1 = 1020;

			// MCW @IntConstant(value=1021)
			[Register ("IMAGE_RESOURCE_BLOCK_EPS_OPTIONS")]
			public const int ImageResourceBlockEpsOptions = 1021;

			// MCW @IntConstant(value=1022)
			[Register ("IMAGE_RESOURCE_BLOCK_QUICK_MASK_INFO")]
			public const int ImageResourceBlockQuickMaskInfo = 1022;

			// MCW @IntConstant(value=1023)
			[Register ("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG2")]
			public const int ImageResourceBlockObsoletePhotoshopTag2 = 1023;

			// MCW @IntConstant(value=1024)
			[Register ("IMAGE_RESOURCE_BLOCK_LAYER_STATE_INFO")]
			public const int ImageResourceBlockLayerStateInfo = 1024;

			// MCW @IntConstant(value=1025)
			[Register ("IMAGE_RESOURCE_BLOCK_WORKING_PATH")]
			public const int ImageResourceBlockWorkingPath = 1025;

			// MCW @IntConstant(value=1026)
			[Register ("IMAGE_RESOURCE_BLOCK_LAYERS_GROUP_INFO")]
			public const int ImageResourceBlockLayersGroupInfo = 1026;

			// MCW @IntConstant(value=1027)
			[Register ("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG3")]
			public const int ImageResourceBlockObsoletePhotoshopTag3 = 1027;

			// MCW @IntConstant(value=1028)
			[Register ("IMAGE_RESOURCE_BLOCK_IPTC_DATA")]
			public const int ImageResourceBlockIptcData = 1028;

			// MCW @IntConstant(value=1029)
			[Register ("IMAGE_RESOURCE_BLOCK_RAW_IMAGE_MODE")]
			public const int ImageResourceBlockRawImageMode = 1029;

			// MCW @IntConstant(value=1030)
			[Register ("IMAGE_RESOURCE_BLOCK_JPEG_QUALITY")]
			public const int ImageResourceBlockJpegQuality = 1030;

			// MCW @IntConstant(value=1032)
			[Register ("IMAGE_RESOURCE_BLOCK_GRID_GUIDES_INFO")]
			public const int ImageResourceBlockGridGuidesInfo = 1032;

			// MCW @IntConstant(value=1033)
			[Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP_BGR_THUMBNAIL")]
			public const int ImageResourceBlockPhotoshopBgrThumbnail = 1033;

			// MCW @IntConstant(value=1034)
			[Register ("IMAGE_RESOURCE_BLOCK_COPYRIGHT_FLAG")]
			public const int ImageResourceBlockCopyrightFlag = 1034;

			// MCW @IntConstant(value=1035)
			[Register ("IMAGE_RESOURCE_BLOCK_URL")]
			public const int ImageResourceBlockUrl = 1035;

			// MCW @IntConstant(value=1036)
			[Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP_THUMBNAIL")]
			public const int ImageResourceBlockPhotoshopThumbnail = 1036;

			// MCW @IntConstant(value=1037)
			[Register ("IMAGE_RESOURCE_BLOCK_GLOBAL_ANGLE")]
			public const int ImageResourceBlockGlobalAngle = 1037;

			// MCW @IntConstant(value=1038)
			[Register ("IMAGE_RESOURCE_BLOCK_COLOR_SAMPLERS_RESOURCE")]
			public const int ImageResourceBlockColorSamplersResource = 1038;

			// MCW @IntConstant(value=1039)
			[Register ("IMAGE_RESOURCE_BLOCK_ICC_PROFILE")]
			public const int ImageResourceBlockIccProfile = 1039;

			// MCW @IntConstant(value=1040)
			[Register ("IMAGE_RESOURCE_BLOCK_WATERMARK")]
			public const int ImageResourceBlockWatermark = 1040;

			// MCW @IntConstant(value=1041)
			[Register ("IMAGE_RESOURCE_BLOCK_ICC_UNTAGGED")]
			public const int ImageResourceBlockIccUntagged = 1041;

			// MCW @IntConstant(value=1042)
			[Register ("IMAGE_RESOURCE_BLOCK_EFFECTS_VISIBLE")]
			public const int ImageResourceBlockEffectsVisible = 1042;

			// MCW @IntConstant(value=1043)
			[Register ("IMAGE_RESOURCE_BLOCK_SPOT_HALFTONE")]
			public const int ImageResourceBlockSpotHalftone = 1043;

			// MCW @IntConstant(value=1044)
			[Register ("IMAGE_RESOURCE_BLOCK_IDS_BASE_VALUE")]
			public const int ImageResourceBlockIdsBaseValue = 1044;

			// MCW @IntConstant(value=1045)
			[Register ("IMAGE_RESOURCE_BLOCK_UNICODE_ALPHA_NAMES")]
			public const int ImageResourceBlockUnicodeAlphaNames = 1045;

			// MCW @IntConstant(value=1046)
			[Register ("IMAGE_RESOURCE_BLOCK_INDEXED_COLOUR_TABLE_COUNT")]
			public const int ImageResourceBlockIndexedColourTableCount = 1046;

			// MCW @IntConstant(value=1047)
			[Register ("IMAGE_RESOURCE_BLOCK_TRANSPARENT_INDEX")]
			public const int ImageResourceBlockTransparentIndex = 1047;

			// MCW @IntConstant(value=1049)
			[Register ("IMAGE_RESOURCE_BLOCK_GLOBAL_ALTITUDE")]
			public const int ImageResourceBlockGlobalAltitude = 1049;

			// MCW @IntConstant(value=1050)
			[Register ("IMAGE_RESOURCE_BLOCK_SLICES")]
			public const int ImageResourceBlockSlices = 1050;

			// MCW @IntConstant(value=1051)
			[Register ("IMAGE_RESOURCE_BLOCK_WORKFLOW_URL")]
			public const int ImageResourceBlockWorkflowUrl = 1051;

			// MCW @IntConstant(value=1052)
			[Register ("IMAGE_RESOURCE_BLOCK_JUMP_TO_XPEP")]
			public const int ImageResourceBlockJumpToXpep = 1052;

			// MCW @IntConstant(value=1053)
			[Register ("IMAGE_RESOURCE_BLOCK_ALPHA_IDENTIFIERS")]
			public const int ImageResourceBlockAlphaIdentifiers = 1053;

			// MCW @IntConstant(value=1054)
			[Register ("IMAGE_RESOURCE_BLOCK_URL_LIST")]
			public const int ImageResourceBlockUrlList = 1054;

			// MCW @IntConstant(value=1057)
			[Register ("IMAGE_RESOURCE_BLOCK_VERSION_INFO")]
			public const int ImageResourceBlockVersionInfo = 1057;

			// MCW @IntConstant(value=1058)
			[Register ("IMAGE_RESOURCE_BLOCK_EXIFINFO")]
			public const int ImageResourceBlockExifinfo = 1058;

			// MCW @IntConstant(value=1059)
			[Register ("IMAGE_RESOURCE_BLOCK_EXIF_INFO2")]
			public const int ImageResourceBlockExifInfo2 = 1059;

			// MCW @IntConstant(value=1060)
			[Register ("IMAGE_RESOURCE_BLOCK_XMP")]
			public const int ImageResourceBlockXmp = 1060;

			// MCW @IntConstant(value=1061)
			[Register ("IMAGE_RESOURCE_BLOCK_CAPTION_DIGEST")]
			public const int ImageResourceBlockCaptionDigest = 1061;

			// MCW @IntConstant(value=1062)
			[Register ("IMAGE_RESOURCE_BLOCK_PRINT_SCALE")]
			public const int ImageResourceBlockPrintScale = 1062;

			// MCW @IntConstant(value=1064)
			[Register ("IMAGE_RESOURCE_BLOCK_PIXEL_ASPECT_RATIO")]
			public const int ImageResourceBlockPixelAspectRatio = 1064;

			// MCW @IntConstant(value=1065)
			[Register ("IMAGE_RESOURCE_BLOCK_LAYER_COMPS")]
			public const int ImageResourceBlockLayerComps = 1065;

			// MCW @IntConstant(value=1066)
			[Register ("IMAGE_RESOURCE_BLOCK_ALTERNATE_DUOTONE_COLORS")]
			public const int ImageResourceBlockAlternateDuotoneColors = 1066;

			// MCW @IntConstant(value=1067)
			[Register ("IMAGE_RESOURCE_BLOCK_ALTERNATE_SPOT_COLORS")]
			public const int ImageResourceBlockAlternateSpotColors = 1067;

			// MCW @IntConstant(value=2999)
			[Register ("IMAGE_RESOURCE_BLOCK_CLIPPING_PATH_NAME")]
			public const int ImageResourceBlockClippingPathName = 2999;

			// MCW @IntConstant(value=10000)
			[Register ("IMAGE_RESOURCE_BLOCK_PRINT_FLAGS_INFO")]
			public const int ImageResourceBlockPrintFlagsInfo = 10000;
		}

	}
}
