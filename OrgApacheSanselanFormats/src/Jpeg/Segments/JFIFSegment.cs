/*
 * Lets C# code use a Java JPEG segment object through JNI. Eight int properties read and write
 * fields on the Java instance by name. Two constructors create the Java peer, one from an int and
 * a byte array and one from two ints and a stream. Description calls the Java getDescription
 * method, and a nested static class exposes constants and static array fields of the same Java
 * class. Every member resolves the Java class through class_ref first. It then caches the needed
 * field or method ID in a static IntPtr that stays zero until first use.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;
using System.Collections;

namespace Org.Apache.Sanselan.Formats.Jpeg.Segments {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/segments/JFIFSegment", DoNotGenerateAcw=true)]
	public class JFIFSegment : global::Org.Apache.Sanselan.Formats.Jpeg.Segments.Segment {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='densityUnits']"
		[Register ("densityUnits")]
		public int DensityUnits {
			// Looks up the field ID on the first read only, using the JNI signature "I" for a Java
			// int. It then reads the value from the Java object behind Handle, so the value is
			// never kept on the managed side.
			get {
				if (densityUnits_jfieldId == IntPtr.Zero)
					densityUnits_jfieldId = JNIEnv.GetFieldID (class_ref, "densityUnits", "I");
				return JNIEnv.GetIntField (Handle, densityUnits_jfieldId);
			}
			// Writes go straight to the Java field, so a read after this set returns whatever the
			// Java object now holds, including changes made by Java code.
			set {
				if (densityUnits_jfieldId == IntPtr.Zero)
					densityUnits_jfieldId = JNIEnv.GetFieldID (class_ref, "densityUnits", "I");
				JNIEnv.SetField (Handle, densityUnits_jfieldId, value);
			}
		}

		/// <summary>
		/// JNI field IDs belong to the class, not to an instance, so this one static cache serves
		/// every JFIFSegment object and subclass instance.
		/// </summary>
		static IntPtr densityUnits_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='jfifMajorVersion']"
		[Register ("jfifMajorVersion")]
		public int JfifMajorVersion {
			// Uses the same lazy lookup as DensityUnits. A zero ID means the lookup has not
			// happened yet.
			get {
				if (jfifMajorVersion_jfieldId == IntPtr.Zero)
					jfifMajorVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "jfifMajorVersion", "I");
				return JNIEnv.GetIntField (Handle, jfifMajorVersion_jfieldId);
			}
			// Writes through to the Java field. No managed copy exists to keep in step.
			set {
				if (jfifMajorVersion_jfieldId == IntPtr.Zero)
					jfifMajorVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "jfifMajorVersion", "I");
				JNIEnv.SetField (Handle, jfifMajorVersion_jfieldId, value);
			}
		}

		static IntPtr jfifMajorVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='jfifMinorVersion']"
		[Register ("jfifMinorVersion")]
		public int JfifMinorVersion {
			// Reads the Java int field on each access, so two reads can differ if Java code
			// changes the field in between.
			get {
				if (jfifMinorVersion_jfieldId == IntPtr.Zero)
					jfifMinorVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "jfifMinorVersion", "I");
				return JNIEnv.GetIntField (Handle, jfifMinorVersion_jfieldId);
			}
			// Sets the Java int field directly on the instance referenced by Handle.
			set {
				if (jfifMinorVersion_jfieldId == IntPtr.Zero)
					jfifMinorVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "jfifMinorVersion", "I");
				JNIEnv.SetField (Handle, jfifMinorVersion_jfieldId, value);
			}
		}

		static IntPtr jfifMinorVersion_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='thumbnailSize']"
		[Register ("thumbnailSize")]
		public int ThumbnailSize {
			// Reads the Java field through the cached ID, looking it up first if it is still zero.
			get {
				if (thumbnailSize_jfieldId == IntPtr.Zero)
					thumbnailSize_jfieldId = JNIEnv.GetFieldID (class_ref, "thumbnailSize", "I");
				return JNIEnv.GetIntField (Handle, thumbnailSize_jfieldId);
			}
			// Assigns the Java field. The stored value is whatever int is passed; nothing is
			// checked on this side.
			set {
				if (thumbnailSize_jfieldId == IntPtr.Zero)
					thumbnailSize_jfieldId = JNIEnv.GetFieldID (class_ref, "thumbnailSize", "I");
				JNIEnv.SetField (Handle, thumbnailSize_jfieldId, value);
			}
		}

		static IntPtr thumbnailSize_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='xDensity']"
		[Register ("xDensity")]
		public int XDensity {
			// Reads the Java int field through the lazily cached ID.
			get {
				if (xDensity_jfieldId == IntPtr.Zero)
					xDensity_jfieldId = JNIEnv.GetFieldID (class_ref, "xDensity", "I");
				return JNIEnv.GetIntField (Handle, xDensity_jfieldId);
			}
			// Writes the Java field through the lazily cached ID.
			set {
				if (xDensity_jfieldId == IntPtr.Zero)
					xDensity_jfieldId = JNIEnv.GetFieldID (class_ref, "xDensity", "I");
				JNIEnv.SetField (Handle, xDensity_jfieldId, value);
			}
		}

		static IntPtr xDensity_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='xThumbnail']"
		[Register ("xThumbnail")]
		public int XThumbnail {
			// Reads the Java int field through the lazily cached ID.
			get {
				if (xThumbnail_jfieldId == IntPtr.Zero)
					xThumbnail_jfieldId = JNIEnv.GetFieldID (class_ref, "xThumbnail", "I");
				return JNIEnv.GetIntField (Handle, xThumbnail_jfieldId);
			}
			// Writes the Java field through the lazily cached ID.
			set {
				if (xThumbnail_jfieldId == IntPtr.Zero)
					xThumbnail_jfieldId = JNIEnv.GetFieldID (class_ref, "xThumbnail", "I");
				JNIEnv.SetField (Handle, xThumbnail_jfieldId, value);
			}
		}

		static IntPtr xThumbnail_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='yDensity']"
		[Register ("yDensity")]
		public int YDensity {
			// Reads the Java int field through the lazily cached ID.
			get {
				if (yDensity_jfieldId == IntPtr.Zero)
					yDensity_jfieldId = JNIEnv.GetFieldID (class_ref, "yDensity", "I");
				return JNIEnv.GetIntField (Handle, yDensity_jfieldId);
			}
			// Writes the Java field through the lazily cached ID.
			set {
				if (yDensity_jfieldId == IntPtr.Zero)
					yDensity_jfieldId = JNIEnv.GetFieldID (class_ref, "yDensity", "I");
				JNIEnv.SetField (Handle, yDensity_jfieldId, value);
			}
		}

		static IntPtr yDensity_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='yThumbnail']"
		[Register ("yThumbnail")]
		public int YThumbnail {
			// Reads the Java int field through the lazily cached ID.
			get {
				if (yThumbnail_jfieldId == IntPtr.Zero)
					yThumbnail_jfieldId = JNIEnv.GetFieldID (class_ref, "yThumbnail", "I");
				return JNIEnv.GetIntField (Handle, yThumbnail_jfieldId);
			}
			// Writes the Java field through the lazily cached ID.
			set {
				if (yThumbnail_jfieldId == IntPtr.Zero)
					yThumbnail_jfieldId = JNIEnv.GetFieldID (class_ref, "yThumbnail", "I");
				JNIEnv.SetField (Handle, yThumbnail_jfieldId, value);
			}
		}

		static IntPtr yThumbnail_jfieldId;

		/// <summary>
		/// Passes java_class_handle by reference, so the resolved class handle is kept there and
		/// reused by every field, method and static lookup in this type and in InterfaceConsts.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/segments/JFIFSegment", ref java_class_handle);
			}
		}

		/// <summary>
		/// Description compares the runtime type with ThresholdType. When they differ, it calls
		/// through ThresholdClass to reach this class's own Java method.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (JFIFSegment); }
		}

		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// decides whether this wrapper takes over the given JNI reference.
		/// </summary>
		protected JFIFSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java (int, byte[]) constructor. It is used only when the exact
		/// type JFIFSegment is built, not a subclass.
		/// </summary>
		static IntPtr id_ctor_IarrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/constructor[@name='JFIFSegment' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(I[B)V", "")]
		public unsafe JFIFSegment (int p0, byte[] p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle. If a handle is present anyway, a Java object
			// already backs this instance, and creating another would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;
			// Copies the managed bytes into a new Java byte array held by a local reference, which
			// the Java constructor receives in place of p1.
			var __p1 = JNIEnv.NewArray (p1);
			// A managed subclass creates its instance from the runtime type and the signature.
			// This makes the Java side construct the subclass's own Java counterpart rather than a
			// plain JFIFSegment.
			if (GetType () != typeof (JFIFSegment)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(I[B)V", new JValue (p0), new JValue (__p1)),
						JniHandleOwnership.TransferLocalRef);
				// Instance creation is split into start and finish. Handle is set between them, so
				// the Java constructor runs only after the managed object is linked to its Java
				// object.
				JNIEnv.FinishCreateInstance (Handle, "(I[B)V", new JValue (p0), new JValue (__p1));
				// Copies the Java array back into p1, so any changes the Java constructor made to
				// the bytes show up in the caller's array. The local reference is then released. A
				// null p1 skips both steps.
				if (p1 != null) {
					JNIEnv.CopyArray (__p1, p1);
					JNIEnv.DeleteLocalRef (__p1);
				}
				return;
			}

			// Exact-type path: looks up the constructor ID once by the name "<init>" and the
			// signature "(I[B)V", then reuses it on later constructions.
			if (id_ctor_IarrayB == IntPtr.Zero)
				id_ctor_IarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(I[B)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IarrayB, new JValue (p0), new JValue (__p1)),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object created just above, passing the same two
			// arguments.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IarrayB, new JValue (p0), new JValue (__p1));
			if (p1 != null) {
				JNIEnv.CopyArray (__p1, p1);
				JNIEnv.DeleteLocalRef (__p1);
				// Keeps p1 reachable until after the copy-back, so the collector cannot reclaim
				// the managed array while the Java array is still being read into it.
				GC.KeepAlive (p1);
			}
		}

		static IntPtr id_ctor_IILjava_io_InputStream_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/constructor[@name='JFIFSegment' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.io.InputStream']]"
		[Register (".ctor", "(IILjava/io/InputStream;)V", "")]
		public unsafe JFIFSegment (int p0, int p1, global::System.IO.Stream p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			// Wraps the managed stream as a Java InputStream local reference, because the Java
			// constructor takes that type and not a System.IO.Stream.
			var __p2 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p2);
			if (GetType () != typeof (JFIFSegment)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IILjava/io/InputStream;)V", new JValue (p0), new JValue (p1), new JValue (__p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(IILjava/io/InputStream;)V", new JValue (p0), new JValue (p1), new JValue (__p2));
				// Releases the adapter's local reference once the subclass construction is done.
				// Unlike the byte-array constructor, nothing is copied back.
				JNIEnv.DeleteLocalRef (__p2);
				return;
			}

			// The ID is cached under the three-argument signature so it cannot be confused with
			// the byte-array constructor's ID.
			if (id_ctor_IILjava_io_InputStream_ == IntPtr.Zero)
				id_ctor_IILjava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IILjava/io/InputStream;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IILjava_io_InputStream_, new JValue (p0), new JValue (p1), new JValue (__p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IILjava_io_InputStream_, new JValue (p0), new JValue (p1), new JValue (__p2));
			JNIEnv.DeleteLocalRef (__p2);
			// Keeps the managed stream alive until construction returns, since the Java object was
			// built from a wrapper around it.
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Holds the callback delegate once it exists, so every registration reuses the same
		/// instance.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		/// <summary>
		/// Its name appears in the Register attribute on Description. It builds the delegate on
		/// first request, so Java calls to getDescription on a managed subclass arrive at
		/// n_GetDescription.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Entry point used when Java calls getDescription. It finds the managed object for
		/// native__this without taking over the reference, reads Description, which may be a
		/// managed override, and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Jpeg.Segments.JFIFSegment __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Segments.JFIFSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the virtual getDescription call. The non-virtual branch looks up its own
		/// ID against ThresholdClass.
		/// </summary>
		static IntPtr id_getDescription;
		public override unsafe string Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");

				// For an exact JFIFSegment, a normal virtual call is enough. For a subclass, a
				// non-virtual call on ThresholdClass reaches this class's Java method directly. A
				// virtual call there could dispatch back into a managed override and recurse
				// through n_GetDescription. Either way, the returned local string reference is
				// converted and released.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Mirrors the static members of the Java class. The int values below are fixed in this
		/// assembly, while each array property reads or replaces the live static field on the Java
		/// class at every access.
		/// </summary>
		public static class InterfaceConsts {

			[Register ("JFIFMarker")]
			public const int JFIFMarker = 65504;

			[Register ("JPEG_APP0")]
			public const int JpegApp0 = 224;

			[Register ("JPEG_APP0_Marker")]
			public const int JPEGAPP0Marker = 65504;

			/// <summary>
			/// The APPn markers follow JPEGAPP0Marker + n. For example, 65504 + 13 = 65517 for
			/// APP13 and 65504 + 15 = 65519 for APP15.
			/// </summary>
			[Register ("JPEG_APP13_Marker")]
			public const int JPEGAPP13Marker = 65517;

			[Register ("JPEG_APP14_Marker")]
			public const int JPEGAPP14Marker = 65518;

			[Register ("JPEG_APP15_Marker")]
			public const int JPEGAPP15Marker = 65519;

			[Register ("JPEG_APP1_Marker")]
			public const int JPEGAPP1Marker = 65505;

			[Register ("JPEG_APP2_Marker")]
			public const int JPEGAPP2Marker = 65506;

			/// <summary>
			/// 65535 is 0xFFFF, the largest value an unsigned 16-bit count can hold.
			/// </summary>
			[Register ("MAX_SEGMENT_SIZE")]
			public const int MaxSegmentSize = 65535;

			/// <summary>
			/// The SOF markers follow SOF0Marker + n for n from 0 to 15. For example, 65472 + 10 =
			/// 65482 for SOF10 and 65472 + 15 = 65487 for SOF15.
			/// </summary>
			[Register ("SOF0Marker")]
			public const int SOF0Marker = 65472;

			[Register ("SOF10Marker")]
			public const int SOF10Marker = 65482;

			[Register ("SOF11Marker")]
			public const int SOF11Marker = 65483;

			[Register ("SOF12Marker")]
			public const int SOF12Marker = 65484;

			[Register ("SOF13Marker")]
			public const int SOF13Marker = 65485;

			[Register ("SOF14Marker")]
			public const int SOF14Marker = 65486;

			[Register ("SOF15Marker")]
			public const int SOF15Marker = 65487;

			[Register ("SOF1Marker")]
			public const int SOF1Marker = 65473;

			[Register ("SOF2Marker")]
			public const int SOF2Marker = 65474;

			[Register ("SOF3Marker")]
			public const int SOF3Marker = 65475;

			[Register ("SOF4Marker")]
			public const int SOF4Marker = 65476;

			[Register ("SOF5Marker")]
			public const int SOF5Marker = 65477;

			[Register ("SOF6Marker")]
			public const int SOF6Marker = 65478;

			[Register ("SOF7Marker")]
			public const int SOF7Marker = 65479;

			[Register ("SOF8Marker")]
			public const int SOF8Marker = 65480;

			[Register ("SOF9Marker")]
			public const int SOF9Marker = 65481;

			[Register ("SOS_Marker")]
			public const int SOSMarker = 65498;

			/// <summary>
			/// Static field IDs are cached per field the same way as the instance ones, but each is
			/// looked up through JFIFSegment.class_ref because this nested class has no Java class
			/// of its own.
			/// </summary>
			static IntPtr CONST_8BIM_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='CONST_8BIM']"
			[Register ("CONST_8BIM")]
			public static IList<byte> Const8bim {
				get {
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "CONST_8BIM", "[B");
					// Each read fetches the Java array again and wraps it as a list that takes
					// over the local reference. Two reads therefore return two separate wrappers.
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JFIFSegment.class_ref, CONST_8BIM_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "CONST_8BIM", "[B");
					// Converts the list into a new Java byte array, stores it in the static field,
					// and then frees the local reference. The field itself keeps the array
					// reachable on the Java side.
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					// The static field belongs to the Java class, so the new array replaces the
					// old one for every user of that class, not just this caller.
					JNIEnv.SetStaticField (JFIFSegment.class_ref, CONST_8BIM_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			static IntPtr EOI_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='EOI']"
			[Register ("EOI")]
			public static IList<byte> Eoi {
				get {
					if (EOI_jfieldId == IntPtr.Zero)
						EOI_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "EOI", "[B");
					// Reads the static byte array with the same wrap-and-own pattern as Const8bim.
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JFIFSegment.class_ref, EOI_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EOI_jfieldId == IntPtr.Zero)
						EOI_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "EOI", "[B");
					// Builds a fresh Java array from the list before storing it. Changing the list
					// afterwards does not alter the field.
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JFIFSegment.class_ref, EOI_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			static IntPtr EXIF_IDENTIFIER_CODE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='EXIF_IDENTIFIER_CODE']"
			[Register ("EXIF_IDENTIFIER_CODE")]
			public static IList<byte> ExifIdentifierCode {
				get {
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "EXIF_IDENTIFIER_CODE", "[B");
					// Reads the static byte array and wraps it as a list that owns the returned
					// local reference.
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JFIFSegment.class_ref, EXIF_IDENTIFIER_CODE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "EXIF_IDENTIFIER_CODE", "[B");
					// Converts, stores, and then deletes the temporary local reference, as in the
					// other array setters.
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JFIFSegment.class_ref, EXIF_IDENTIFIER_CODE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			static IntPtr JFIF0_SIGNATURE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='JFIF0_SIGNATURE']"
			[Register ("JFIF0_SIGNATURE")]
			public static IList<byte> Jfif0Signature {
				get {
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "JFIF0_SIGNATURE", "[B");
					// Fetches the static array again on each read instead of caching its contents
					// here.
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JFIFSegment.class_ref, JFIF0_SIGNATURE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "JFIF0_SIGNATURE", "[B");
					// Replaces the class-wide static array with a copy built from the given list.
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JFIFSegment.class_ref, JFIF0_SIGNATURE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			static IntPtr JFIF0_SIGNATURE_ALTERNATIVE_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='JFIF0_SIGNATURE_ALTERNATIVE']"
			[Register ("JFIF0_SIGNATURE_ALTERNATIVE")]
			public static IList<byte> Jfif0SignatureAlternative {
				get {
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
					// Reads the static byte array through the cached static field ID.
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JFIFSegment.class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
					// Stores a new Java array built from the list, then releases the local
					// reference.
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JFIFSegment.class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			static IntPtr MARKERS_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='MARKERS']"
			[Register ("MARKERS")]
			public static IList<int> Markers {
				get {
					if (MARKERS_jfieldId == IntPtr.Zero)
						MARKERS_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "MARKERS", "[I");
					// Uses the signature "[I" because this field is a Java int array, unlike the
					// byte-array fields that use "[B".
					return JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (JFIFSegment.class_ref, MARKERS_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (MARKERS_jfieldId == IntPtr.Zero)
						MARKERS_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "MARKERS", "[I");
					// Converts the list to a Java int array before storing it. The local reference
					// is released after the set.
					IntPtr local_value = JavaArray<int>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JFIFSegment.class_ref, MARKERS_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			static IntPtr PHOTOSHOP_IDENTIFICATION_STRING_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='PHOTOSHOP_IDENTIFICATION_STRING']"
			[Register ("PHOTOSHOP_IDENTIFICATION_STRING")]
			public static IList<byte> PhotoshopIdentificationString {
				get {
					if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
						PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
					// Reads the static byte array and wraps it as a list that owns the returned
					// local reference.
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JFIFSegment.class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
						PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
					// Replaces the class-wide static array with one built from the given list.
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JFIFSegment.class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			static IntPtr SOI_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='SOI']"
			[Register ("SOI")]
			public static IList<byte> Soi {
				get {
					if (SOI_jfieldId == IntPtr.Zero)
						SOI_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "SOI", "[B");
					// Reads the static byte array through the cached ID, fetching it fresh each
					// time.
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JFIFSegment.class_ref, SOI_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (SOI_jfieldId == IntPtr.Zero)
						SOI_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "SOI", "[B");
					// Stores a new Java array built from the list. The temporary local reference
					// is then deleted.
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JFIFSegment.class_ref, SOI_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			static IntPtr XMP_IDENTIFIER_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='XMP_IDENTIFIER']"
			[Register ("XMP_IDENTIFIER")]
			public static IList<byte> XmpIdentifier {
				get {
					if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
						XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "XMP_IDENTIFIER", "[B");
					// Reads the static byte array and returns a list over it.
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JFIFSegment.class_ref, XMP_IDENTIFIER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
						XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "XMP_IDENTIFIER", "[B");
					// Replaces the static array for the whole Java class.
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JFIFSegment.class_ref, XMP_IDENTIFIER_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

			static IntPtr icc_profile_label_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.segments']/class[@name='JFIFSegment']/field[@name='icc_profile_label']"
			[Register ("icc_profile_label")]
			public static IList<byte> IccProfileLabel {
				get {
					// The Java field name is lower-case here, and the lookup string must match it
					// exactly or no field ID is found.
					if (icc_profile_label_jfieldId == IntPtr.Zero)
						icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "icc_profile_label", "[B");
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (JFIFSegment.class_ref, icc_profile_label_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (icc_profile_label_jfieldId == IntPtr.Zero)
						icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (JFIFSegment.class_ref, "icc_profile_label", "[B");
					// Converts, stores, and frees the local reference, like every other array
					// setter in this class.
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (JFIFSegment.class_ref, icc_profile_label_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}

		}
	}
}
