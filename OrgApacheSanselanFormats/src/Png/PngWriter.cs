/*
 * Exposes the Java PNG writer class of the Sanselan library and its nested image-header class to
 * C# through JNI. The two constructors create the Java object, InterfaceConsts mirrors the Java
 * class's constants and its static chunk fields, and ImageHeader reads and writes the fields of a
 * Java header object. Each constructor and property first resolves the Java class through
 * class_ref, then caches the method or field ID it needs in a static on first use, so later calls
 * skip the lookup. Constructors create the Java peer of a managed subclass by signature, or call
 * this class's own constructor by cached ID. Local references made for object arguments are
 * deleted once the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Png {

	/// <summary>
	/// Java class <c>org/apache/sanselan/formats/png/PngWriter</c>.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("org/apache/sanselan/formats/png/PngWriter", DoNotGenerateAcw=true)]
	public partial class PngWriter : global::Java.Lang.Object {
		/// <summary>
		/// JNI class reference that FindClass fills in through the ref argument on the first lookup
		/// and reuses afterwards; it stays zero until some member first touches class_ref, and all
		/// instances share it.
		/// </summary>
		internal static nint java_class_handle;

		/// <summary>
		/// Every JNI call in PngWriter and InterfaceConsts goes through this class reference, so
		/// the first use of any member pays for the class lookup once.
		/// </summary>
		internal static nint class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/png/PngWriter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper binds to, so the base class can tell this binding's
		/// class apart from a subclass's.
		/// </summary>
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; the base class compares it with the runtime type
		/// of the instance.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PngWriter); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		protected PngWriter (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Builds a Java PngWriter from a managed dictionary, which crosses to Java as a
		/// java.util.Map handle matching the "(Ljava/util/Map;)V" signature.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/Map;)V", "")]
		public unsafe PngWriter (global::System.Collections.IDictionary p0) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this wrapper, so creating a
			// second one would leak it and replace the binding.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// The dictionary is turned into a local JNI reference that is valid only until it is
			// deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (p0);
			try {

				// For a managed subclass, the object must be created as the subclass's own Java
				// type, found from GetType and the signature, and not as a plain PngWriter.
				if (GetType () != typeof (PngWriter)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/Map;)V", new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
					// Start creates the object and hands the local reference to SetHandle; Finish
					// then runs the constructor with the same argument, so both calls must get
					// identical values.
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/Map;)V", new JValue (native_p0));
					return;
				}

				// The constructor ID is looked up on first use only; if two threads race here,
				// both look up the same ID and one write wins with the same value.
				if (id_ctor_Ljava_util_Map_ == IntPtr.Zero)
					id_ctor_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/Map;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_Map_, new JValue (native_p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_Map_, new JValue (native_p0));
			} finally {
				// Runs after the Java constructor has returned or thrown, so the local reference
				// never outlives the call and no JNI local slots leak on failure.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Keeps the dictionary reachable until after the native calls that read its converted
			// form.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Builds a Java PngWriter from a flag passed as a Java boolean; a primitive needs no local
		/// reference, so there is no cleanup block here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Z)V", "")]
		public unsafe PngWriter (bool p0) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Same subclass split as the dictionary constructor: a derived managed type gets its
			// own Java peer created by signature.
			if (GetType () != typeof (PngWriter)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Z)V", new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Z)V", new JValue (p0));
				return;
			}

			// The "(Z)V" ID is cached separately from the map constructor's ID because each Java
			// overload has its own method ID.
			if (id_ctor_Z == IntPtr.Zero)
				id_ctor_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(Z)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Z, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Z, new JValue (p0));
		}

		/// <summary>
		/// Constructor method IDs, zero until their constructor first runs on the base type; a JNI
		/// method ID stays valid for the class, so one lookup serves every later instance.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_Map_;
		static IntPtr id_ctor_Z;

		/// <summary>
		/// Holds the Java class's constants and static fields. The const members are copied into
		/// every caller when it is compiled, so a changed Java value reaches callers only after
		/// they are rebuilt. The properties instead read and write the live Java static fields on
		/// each access.
		/// </summary>
		public static class InterfaceConsts {
			
			// The following are fields from: org/apache/sanselan/formats/png/PngWriter

			/// <summary>
			/// Java field <c>COLOR_TYPE_GREYSCALE</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COLOR_TYPE_GREYSCALE")]
			public const int ColorTypeGreyscale = (int) 0;

			/// <summary>
			/// Java field <c>COLOR_TYPE_GREYSCALE_WITH_ALPHA</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COLOR_TYPE_GREYSCALE_WITH_ALPHA")]
			public const int ColorTypeGreyscaleWithAlpha = (int) 4;

			/// <summary>
			/// Java field <c>COLOR_TYPE_INDEXED_COLOR</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COLOR_TYPE_INDEXED_COLOR")]
			public const int ColorTypeIndexedColor = (int) 3;

			/// <summary>
			/// Java field <c>COLOR_TYPE_TRUE_COLOR</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COLOR_TYPE_TRUE_COLOR")]
			public const int ColorTypeTrueColor = (int) 2;

			/// <summary>
			/// Java field <c>COLOR_TYPE_TRUE_COLOR_WITH_ALPHA</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COLOR_TYPE_TRUE_COLOR_WITH_ALPHA")]
			public const int ColorTypeTrueColorWithAlpha = (int) 6;


			/// <summary>
			/// Java field <c>COMPRESSION_DEFLATE_INFLATE</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_DEFLATE_INFLATE")]
			public const int CompressionDeflateInflate = (int) 0;


			/// <summary>
			/// Java field <c>COMPRESSION_TYPE_INFLATE_DEFLATE</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_TYPE_INFLATE_DEFLATE")]
			public const sbyte CompressionTypeInflateDeflate = (sbyte) 0;


			/// <summary>
			/// Java field <c>FILTER_METHOD_ADAPTIVE</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FILTER_METHOD_ADAPTIVE")]
			public const sbyte FilterMethodAdaptive = (sbyte) 0;

			/// <summary>
			/// Java field <c>FILTER_TYPE_AVERAGE</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FILTER_TYPE_AVERAGE")]
			public const sbyte FilterTypeAverage = (sbyte) 3;

			/// <summary>
			/// Java field <c>FILTER_TYPE_NONE</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FILTER_TYPE_NONE")]
			public const sbyte FilterTypeNone = (sbyte) 0;

			/// <summary>
			/// Java field <c>FILTER_TYPE_PAETH</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FILTER_TYPE_PAETH")]
			public const sbyte FilterTypePaeth = (sbyte) 4;

			/// <summary>
			/// Java field <c>FILTER_TYPE_SUB</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FILTER_TYPE_SUB")]
			public const sbyte FilterTypeSub = (sbyte) 1;

			/// <summary>
			/// Java field <c>FILTER_TYPE_UP</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FILTER_TYPE_UP")]
			public const sbyte FilterTypeUp = (sbyte) 2;


			/// <summary>
			/// Java field <c>INTERLACE_METHOD_ADAM7</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("INTERLACE_METHOD_ADAM7")]
			public const sbyte InterlaceMethodAdam7 = (sbyte) 1;

			/// <summary>
			/// Java field <c>INTERLACE_METHOD_NONE</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("INTERLACE_METHOD_NONE")]
			public const sbyte InterlaceMethodNone = (sbyte) 0;


			/// <summary>
			/// Java field <c>PARAM_KEY_PNG_BIT_DEPTH</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_PNG_BIT_DEPTH")]
			public const string ParamKeyPngBitDepth = (string) "PNG_BIT_DEPTH";

			/// <summary>
			/// Java field <c>PARAM_KEY_PNG_FORCE_INDEXED_COLOR</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_PNG_FORCE_INDEXED_COLOR")]
			public const string ParamKeyPngForceIndexedColor = (string) "PNG_FORCE_INDEXED_COLOR";

			/// <summary>
			/// Java field <c>PARAM_KEY_PNG_FORCE_TRUE_COLOR</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_PNG_FORCE_TRUE_COLOR")]
			public const string ParamKeyPngForceTrueColor = (string) "PNG_FORCE_TRUE_COLOR";

			/// <summary>
			/// Java field <c>PARAM_KEY_PNG_TEXT_CHUNKS</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_PNG_TEXT_CHUNKS")]
			public const string ParamKeyPngTextChunks = (string) "PNG_TEXT_CHUNKS";

			/// <summary>
			/// Java field <c>XMP_KEYWORD</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("XMP_KEYWORD")]
			public const string XmpKeyword = (string) "XML:com.adobe.xmp";

			/// <summary>
			/// Java field <c>BUFFERED_IMAGE_FACTORY</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BUFFERED_IMAGE_FACTORY")]
			public const string BufferedImageFactory = (string) "BUFFERED_IMAGE_FACTORY";

			/// <summary>
			/// Java field <c>PARAM_KEY_COMPRESSION</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_COMPRESSION")]
			public const string ParamKeyCompression = (string) "COMPRESSION";

			/// <summary>
			/// Java field <c>PARAM_KEY_FILENAME</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_FILENAME")]
			public const string ParamKeyFilename = (string) "FILENAME";

			/// <summary>
			/// Java field <c>PARAM_KEY_FORMAT</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_FORMAT")]
			public const string ParamKeyFormat = (string) "FORMAT";

			/// <summary>
			/// Java field <c>PARAM_KEY_READ_THUMBNAILS</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_READ_THUMBNAILS")]
			public const string ParamKeyReadThumbnails = (string) "READ_THUMBNAILS";

			/// <summary>
			/// Java field <c>PARAM_KEY_STRICT</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_STRICT")]
			public const string ParamKeyStrict = (string) "STRICT";

			/// <summary>
			/// Java field <c>PARAM_KEY_VERBOSE</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_VERBOSE")]
			public const string ParamKeyVerbose = (string) "VERBOSE";

			/// <summary>
			/// Java field <c>PARAM_KEY_XMP_XML</c>.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PARAM_KEY_XMP_XML")]
			public const string ParamKeyXmpXml = (string) "XMP_XML";

			/// <summary>
			/// Field ID for the Java static int IDAT; it is shared by the getter and setter, and
			/// whichever runs first fills it in.
			/// </summary>
			static IntPtr IDAT_jfieldId;

			/// <summary>
			/// Reads and writes the Java static int field IDAT directly, so the value always comes
			/// from the running JVM and never from a managed copy.
			/// </summary>
			[global::Android.Runtime.Register ("IDAT")]
			public static unsafe int Idat {
				get {
					// A field ID depends only on class, name and type signature ("I" for int), so
					// one lookup per process is enough.
					if (IDAT_jfieldId == IntPtr.Zero)
						IDAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDAT", "I");
					// Each read is a JNI round trip; a caller that reads this value in a loop can
					// keep it in a local variable.
					return JNIEnv.GetStaticIntField (class_ref, IDAT_jfieldId);
				}
				set {
					if (IDAT_jfieldId == IntPtr.Zero)
						IDAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDAT", "I");
					try {
						// Writing changes the static field for every Java user of the class, not
						// only for managed code.
						JNIEnv.SetStaticField (class_ref, IDAT_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for the static byte array IDAT_CHUNK_TYPE, looked up with the "[B" array
			/// signature.
			/// </summary>
			static IntPtr IDAT_CHUNK_TYPE_jfieldId;

			/// <summary>
			/// Exposes a Java byte[] static field as a managed list that wraps the Java array.
			/// </summary>
			[global::Android.Runtime.Register ("IDAT_CHUNK_TYPE")]
			public static unsafe global::System.Collections.Generic.IList<byte> IdatChunkType {
				get {
					if (IDAT_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						IDAT_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDAT_CHUNK_TYPE", "[B");
					try {
						// TransferLocalRef gives the returned wrapper ownership of the local
						// reference that GetStaticObjectField created, so no separate delete is
						// needed here.
						return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IDAT_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (IDAT_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						IDAT_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDAT_CHUNK_TYPE", "[B");
					// The managed list is turned into a local Java array reference before it is
					// stored in the field.
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, IDAT_CHUNK_TYPE_jfieldId, native_value);
					} finally {
						// The Java field holds its own reference to the stored array, so the local
						// one can be dropped; deleting it in finally keeps repeated sets from
						// filling the local reference table.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the static int IEND; the pattern matches Idat, with only the field name
			/// changed.
			/// </summary>
			static IntPtr IEND_jfieldId;

			[global::Android.Runtime.Register ("IEND")]
			public static unsafe int Iend {
				// Read live from the JVM on every access, with the ID cached after the first call.
				get {
					if (IEND_jfieldId == IntPtr.Zero)
						IEND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IEND", "I");
					return JNIEnv.GetStaticIntField (class_ref, IEND_jfieldId);
				}
				set {
					if (IEND_jfieldId == IntPtr.Zero)
						IEND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IEND", "I");
					try {
						JNIEnv.SetStaticField (class_ref, IEND_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for IEND_CHUNK_TYPE, kept apart from IEND_jfieldId because the int field
			/// and the array field are separate Java fields.
			/// </summary>
			static IntPtr IEND_CHUNK_TYPE_jfieldId;

			[global::Android.Runtime.Register ("IEND_CHUNK_TYPE")]
			public static unsafe global::System.Collections.Generic.IList<byte> IendChunkType {
				get {
					if (IEND_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						IEND_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IEND_CHUNK_TYPE", "[B");
					try {
						return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IEND_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (IEND_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						IEND_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IEND_CHUNK_TYPE", "[B");
					// The same convert, store and delete sequence as the IDAT_CHUNK_TYPE setter.
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, IEND_CHUNK_TYPE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the static int IHDR.
			/// </summary>
			static IntPtr IHDR_jfieldId;

			[global::Android.Runtime.Register ("IHDR")]
			public static unsafe int Ihdr {
				get {
					if (IHDR_jfieldId == IntPtr.Zero)
						IHDR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IHDR", "I");
					return JNIEnv.GetStaticIntField (class_ref, IHDR_jfieldId);
				}
				set {
					if (IHDR_jfieldId == IntPtr.Zero)
						IHDR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IHDR", "I");
					try {
						JNIEnv.SetStaticField (class_ref, IHDR_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for the static byte array IHDR_CHUNK_TYPE.
			/// </summary>
			static IntPtr IHDR_CHUNK_TYPE_jfieldId;

			[global::Android.Runtime.Register ("IHDR_CHUNK_TYPE")]
			public static unsafe global::System.Collections.Generic.IList<byte> IhdrChunkType {
				get {
					if (IHDR_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						IHDR_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IHDR_CHUNK_TYPE", "[B");
					try {
						// Ownership of the local reference passes to the wrapper, as in the other
						// array getters.
						return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IHDR_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (IHDR_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						IHDR_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IHDR_CHUNK_TYPE", "[B");
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, IHDR_CHUNK_TYPE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the static int PLTE.
			/// </summary>
			static IntPtr PLTE_jfieldId;

			[global::Android.Runtime.Register ("PLTE")]
			public static unsafe int Plte {
				get {
					if (PLTE_jfieldId == IntPtr.Zero)
						PLTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLTE", "I");
					return JNIEnv.GetStaticIntField (class_ref, PLTE_jfieldId);
				}
				set {
					if (PLTE_jfieldId == IntPtr.Zero)
						PLTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLTE", "I");
					try {
						JNIEnv.SetStaticField (class_ref, PLTE_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for the static byte array PLTE_CHUNK_TYPE.
			/// </summary>
			static IntPtr PLTE_CHUNK_TYPE_jfieldId;

			[global::Android.Runtime.Register ("PLTE_CHUNK_TYPE")]
			public static unsafe global::System.Collections.Generic.IList<byte> PlteChunkType {
				get {
					if (PLTE_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						PLTE_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLTE_CHUNK_TYPE", "[B");
					try {
						return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, PLTE_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (PLTE_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						PLTE_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLTE_CHUNK_TYPE", "[B");
					// A local array reference is created for each set and released in the finally
					// block below.
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, PLTE_CHUNK_TYPE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the static byte array PNG_Signature; the Java field name keeps its
			/// mixed case, which the lookup string must match exactly.
			/// </summary>
			static IntPtr PNG_Signature_jfieldId;

			/// <summary>
			/// Exposes the Java PNG_Signature array; assigning a new list replaces the array that
			/// Java code sees.
			/// </summary>
			[global::Android.Runtime.Register ("PNG_Signature")]
			public static unsafe global::System.Collections.Generic.IList<byte> PNGSignature {
				get {
					if (PNG_Signature_jfieldId == IntPtr.Zero)
						PNG_Signature_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PNG_Signature", "[B");
					try {
						return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, PNG_Signature_jfieldId), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (PNG_Signature_jfieldId == IntPtr.Zero)
						PNG_Signature_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PNG_Signature", "[B");
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, PNG_Signature_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the static int gAMA. The JNI name is case-sensitive and differs from
			/// the C# property name, so a rename on the Java side must change the string, not the
			/// property.
			/// </summary>
			static IntPtr gAMA_jfieldId;

			[global::Android.Runtime.Register ("gAMA")]
			public static unsafe int GAMA {
				get {
					if (gAMA_jfieldId == IntPtr.Zero)
						gAMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gAMA", "I");
					return JNIEnv.GetStaticIntField (class_ref, gAMA_jfieldId);
				}
				set {
					if (gAMA_jfieldId == IntPtr.Zero)
						gAMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gAMA", "I");
					try {
						JNIEnv.SetStaticField (class_ref, gAMA_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for the static int iCCP, looked up by its exact Java spelling.
			/// </summary>
			static IntPtr iCCP_jfieldId;

			[global::Android.Runtime.Register ("iCCP")]
			public static unsafe int ICCP {
				get {
					if (iCCP_jfieldId == IntPtr.Zero)
						iCCP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iCCP", "I");
					return JNIEnv.GetStaticIntField (class_ref, iCCP_jfieldId);
				}
				set {
					if (iCCP_jfieldId == IntPtr.Zero)
						iCCP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iCCP", "I");
					try {
						JNIEnv.SetStaticField (class_ref, iCCP_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for the static int iTXt.
			/// </summary>
			static IntPtr iTXt_jfieldId;

			[global::Android.Runtime.Register ("iTXt")]
			public static unsafe int ITXt {
				get {
					if (iTXt_jfieldId == IntPtr.Zero)
						iTXt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iTXt", "I");
					return JNIEnv.GetStaticIntField (class_ref, iTXt_jfieldId);
				}
				set {
					if (iTXt_jfieldId == IntPtr.Zero)
						iTXt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iTXt", "I");
					try {
						JNIEnv.SetStaticField (class_ref, iTXt_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for the static byte array iTXt_CHUNK_TYPE.
			/// </summary>
			static IntPtr iTXt_CHUNK_TYPE_jfieldId;

			[global::Android.Runtime.Register ("iTXt_CHUNK_TYPE")]
			public static unsafe global::System.Collections.Generic.IList<byte> ITXtCHUNKTYPE {
				get {
					if (iTXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						iTXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iTXt_CHUNK_TYPE", "[B");
					try {
						return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, iTXt_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (iTXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						iTXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iTXt_CHUNK_TYPE", "[B");
					// Converts the list for the iTXt array field; the local reference is deleted
					// after the store.
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, iTXt_CHUNK_TYPE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the static int pHYs.
			/// </summary>
			static IntPtr pHYs_jfieldId;

			[global::Android.Runtime.Register ("pHYs")]
			public static unsafe int PHYs {
				get {
					if (pHYs_jfieldId == IntPtr.Zero)
						pHYs_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pHYs", "I");
					return JNIEnv.GetStaticIntField (class_ref, pHYs_jfieldId);
				}
				set {
					if (pHYs_jfieldId == IntPtr.Zero)
						pHYs_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pHYs", "I");
					try {
						JNIEnv.SetStaticField (class_ref, pHYs_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for the static int sRGB.
			/// </summary>
			static IntPtr sRGB_jfieldId;

			[global::Android.Runtime.Register ("sRGB")]
			public static unsafe int SRGB {
				get {
					if (sRGB_jfieldId == IntPtr.Zero)
						sRGB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sRGB", "I");
					return JNIEnv.GetStaticIntField (class_ref, sRGB_jfieldId);
				}
				set {
					if (sRGB_jfieldId == IntPtr.Zero)
						sRGB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sRGB", "I");
					try {
						JNIEnv.SetStaticField (class_ref, sRGB_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for the static int tEXt.
			/// </summary>
			static IntPtr tEXt_jfieldId;

			[global::Android.Runtime.Register ("tEXt")]
			public static unsafe int TEXt {
				get {
					if (tEXt_jfieldId == IntPtr.Zero)
						tEXt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tEXt", "I");
					return JNIEnv.GetStaticIntField (class_ref, tEXt_jfieldId);
				}
				set {
					if (tEXt_jfieldId == IntPtr.Zero)
						tEXt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tEXt", "I");
					try {
						JNIEnv.SetStaticField (class_ref, tEXt_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for the static byte array tEXt_CHUNK_TYPE.
			/// </summary>
			static IntPtr tEXt_CHUNK_TYPE_jfieldId;

			[global::Android.Runtime.Register ("tEXt_CHUNK_TYPE")]
			public static unsafe global::System.Collections.Generic.IList<byte> TEXtCHUNKTYPE {
				get {
					if (tEXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						tEXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tEXt_CHUNK_TYPE", "[B");
					try {
						return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, tEXt_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (tEXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						tEXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tEXt_CHUNK_TYPE", "[B");
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, tEXt_CHUNK_TYPE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the static int tRNS.
			/// </summary>
			static IntPtr tRNS_jfieldId;

			[global::Android.Runtime.Register ("tRNS")]
			public static unsafe int TRNS {
				get {
					if (tRNS_jfieldId == IntPtr.Zero)
						tRNS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tRNS", "I");
					return JNIEnv.GetStaticIntField (class_ref, tRNS_jfieldId);
				}
				set {
					if (tRNS_jfieldId == IntPtr.Zero)
						tRNS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tRNS", "I");
					try {
						JNIEnv.SetStaticField (class_ref, tRNS_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for the static int zTXt.
			/// </summary>
			static IntPtr zTXt_jfieldId;

			[global::Android.Runtime.Register ("zTXt")]
			public static unsafe int ZTXt {
				get {
					if (zTXt_jfieldId == IntPtr.Zero)
						zTXt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "zTXt", "I");
					return JNIEnv.GetStaticIntField (class_ref, zTXt_jfieldId);
				}
				set {
					if (zTXt_jfieldId == IntPtr.Zero)
						zTXt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "zTXt", "I");
					try {
						JNIEnv.SetStaticField (class_ref, zTXt_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for the static byte array zTXt_CHUNK_TYPE.
			/// </summary>
			static IntPtr zTXt_CHUNK_TYPE_jfieldId;

			[global::Android.Runtime.Register ("zTXt_CHUNK_TYPE")]
			public static unsafe global::System.Collections.Generic.IList<byte> ZTXtCHUNKTYPE {
				get {
					if (zTXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						zTXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "zTXt_CHUNK_TYPE", "[B");
					try {
						return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, zTXt_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (zTXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
						zTXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "zTXt_CHUNK_TYPE", "[B");
					// The last array setter follows the same sequence: convert, store, then
					// release the local reference in finally.
					IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (class_ref, zTXt_CHUNK_TYPE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/png/PngWriter$ImageHeader", DoNotGenerateAcw=true)]
		public partial class ImageHeader : global::Java.Lang.Object {
			/// <summary>
			/// JNI class reference for the nested Java class PngWriter$ImageHeader; it is separate
			/// from the outer class's cache because JNI treats a nested class as its own class.
			/// </summary>
			internal static nint java_class_handle;

			/// <summary>
			/// Every constructor and field access of ImageHeader resolves against this nested
			/// class, not against PngWriter.
			/// </summary>
			internal static nint class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/png/PngWriter$ImageHeader", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the nested Java class to the base class, in the same way as the outer
			/// wrapper.
			/// </summary>
			protected override nint ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PngWriter.ImageHeader); }
			}

			/// <summary>
			/// Wraps an existing Java ImageHeader under the given ownership rule.
			/// </summary>
			protected ImageHeader (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a Java ImageHeader from two ints followed by five bytes, in the order of the
			/// "(IIBBBBB)V" signature. The bytes are C# sbyte because Java byte is signed, so each
			/// of them must lie in -128 to 127.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "(IIBBBBB)V", "")]
			public unsafe ImageHeader (int p0, int p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5, sbyte p6) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java object is already bound, as in the outer
				// constructors.
				if (Handle != global::System.IntPtr.Zero)
					return;

				// A managed subclass gets its own Java peer, and all seven arguments are passed
				// both to Start and to Finish.
				if (GetType () != typeof (PngWriter.ImageHeader)) {
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IIBBBBB)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6)),
						JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(IIBBBBB)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6));
					return;
				}

				// The ID is cached on first construction of the base type and reused for every
				// later header.
				if (id_ctor_IIBBBBB == IntPtr.Zero)
					id_ctor_IIBBBBB = JNIEnv.GetMethodID (class_ref, "<init>", "(IIBBBBB)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_IIBBBBB, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIBBBBB, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6));
			}

			static IntPtr id_ctor_IIBBBBB;

			/// <summary>
			/// An instance field ID is valid for every object of the class, so one static ID serves
			/// all ImageHeader wrappers.
			/// </summary>
			static IntPtr bit_depth_jfieldId;

			[global::Android.Runtime.Register ("bit_depth")]
			public sbyte BitDepth {
				// Each property reads its field from the Java object behind Handle on every
				// access, so a change made from Java shows up on the next read.
				get {
					if (bit_depth_jfieldId == IntPtr.Zero)
						bit_depth_jfieldId = JNIEnv.GetFieldID (class_ref, "bit_depth", "B");
					// Uses the "B" signature, so the Java byte comes back as sbyte without
					// conversion.
					return JNIEnv.GetByteField (Handle, bit_depth_jfieldId);
				}
				set {
					if (bit_depth_jfieldId == IntPtr.Zero)
						bit_depth_jfieldId = JNIEnv.GetFieldID (class_ref, "bit_depth", "B");
					// Writes straight into the Java object; nothing is cached on the managed side.
					JNIEnv.SetField (Handle, bit_depth_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for the Java byte field colorType; the PNG color-type constants in
			/// InterfaceConsts are ints and need a cast to sbyte before they are assigned here.
			/// </summary>
			static IntPtr colorType_jfieldId;

			[global::Android.Runtime.Register ("colorType")]
			public sbyte ColorType {
				get {
					if (colorType_jfieldId == IntPtr.Zero)
						colorType_jfieldId = JNIEnv.GetFieldID (class_ref, "colorType", "B");
					return JNIEnv.GetByteField (Handle, colorType_jfieldId);
				}
				set {
					if (colorType_jfieldId == IntPtr.Zero)
						colorType_jfieldId = JNIEnv.GetFieldID (class_ref, "colorType", "B");
					JNIEnv.SetField (Handle, colorType_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for compressionMethod, a byte field set the same way as bit_depth.
			/// </summary>
			static IntPtr compressionMethod_jfieldId;

			[global::Android.Runtime.Register ("compressionMethod")]
			public sbyte CompressionMethod {
				get {
					if (compressionMethod_jfieldId == IntPtr.Zero)
						compressionMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "compressionMethod", "B");
					return JNIEnv.GetByteField (Handle, compressionMethod_jfieldId);
				}
				set {
					if (compressionMethod_jfieldId == IntPtr.Zero)
						compressionMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "compressionMethod", "B");
					JNIEnv.SetField (Handle, compressionMethod_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for filterMethod; the sbyte filter constants in InterfaceConsts fit it
			/// without a cast.
			/// </summary>
			static IntPtr filterMethod_jfieldId;

			[global::Android.Runtime.Register ("filterMethod")]
			public sbyte FilterMethod {
				get {
					if (filterMethod_jfieldId == IntPtr.Zero)
						filterMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "filterMethod", "B");
					return JNIEnv.GetByteField (Handle, filterMethod_jfieldId);
				}
				set {
					if (filterMethod_jfieldId == IntPtr.Zero)
						filterMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "filterMethod", "B");
					JNIEnv.SetField (Handle, filterMethod_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for the int field height, looked up with the "I" signature instead of "B".
			/// </summary>
			static IntPtr height_jfieldId;

			[global::Android.Runtime.Register ("height")]
			public int Height {
				get {
					if (height_jfieldId == IntPtr.Zero)
						height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
					// Reads the full 32-bit Java int, so no sign range narrower than int applies
					// here.
					return JNIEnv.GetIntField (Handle, height_jfieldId);
				}
				set {
					if (height_jfieldId == IntPtr.Zero)
						height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
					JNIEnv.SetField (Handle, height_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for interlaceMethod; the sbyte interlace constants in InterfaceConsts match
			/// its type.
			/// </summary>
			static IntPtr interlaceMethod_jfieldId;

			[global::Android.Runtime.Register ("interlaceMethod")]
			public sbyte InterlaceMethod {
				get {
					if (interlaceMethod_jfieldId == IntPtr.Zero)
						interlaceMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "interlaceMethod", "B");
					return JNIEnv.GetByteField (Handle, interlaceMethod_jfieldId);
				}
				set {
					if (interlaceMethod_jfieldId == IntPtr.Zero)
						interlaceMethod_jfieldId = JNIEnv.GetFieldID (class_ref, "interlaceMethod", "B");
					JNIEnv.SetField (Handle, interlaceMethod_jfieldId, value);
				}
			}

			/// <summary>
			/// Field ID for the int field width, the last of the header's seven fields.
			/// </summary>
			static IntPtr width_jfieldId;

			[global::Android.Runtime.Register ("width")]
			public int Width {
				get {
					if (width_jfieldId == IntPtr.Zero)
						width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
					// Read live from the Java header object on each access, like height.
					return JNIEnv.GetIntField (Handle, width_jfieldId);
				}
				set {
					if (width_jfieldId == IntPtr.Zero)
						width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
					// Stores the new width in the Java object at once; any Java code holding the
					// same header sees the change.
					JNIEnv.SetField (Handle, width_jfieldId, value);
				}
			}
		}
	}
}
