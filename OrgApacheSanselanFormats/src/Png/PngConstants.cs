/*
 * Exposes the Java PNG constants interface and the PngCrc class to managed code over JNI.
 * PngConstants has two kinds of members. Values fixed at build time are plain C# constants that
 * never touch Java. Static properties cache a JNI field ID on first use and then read or write the
 * live Java static field on every access, all through the one class_ref resolved when the type
 * initializes. PngCrc wraps a Java object: its constructor binds a new Java instance to the
 * managed object, and each method packs its arguments into a JValue array, calls Java through a
 * cached method ID, and copies byte-array arguments back afterwards.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android;

namespace Org.Apache.Sanselan.Formats.Png {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/PngConstants")]
	public abstract class PngConstants {


		/// <summary>
		/// Resolved once by the static initializer, before any member here runs, and shared by
		/// every field-ID lookup and every static field read or write below; unlike PngCrc, nothing
		/// in this class looks the class up again later.
		/// </summary>
		static IntPtr class_ref = JNIEnv.FindClass ("org/apache/sanselan/formats/png/PngConstants");
	
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='COLOR_TYPE_GREYSCALE']"
		[Register ("COLOR_TYPE_GREYSCALE")]
		public const int ColorTypeGreyscale = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='COLOR_TYPE_GREYSCALE_WITH_ALPHA']"
		[Register ("COLOR_TYPE_GREYSCALE_WITH_ALPHA")]
		public const int ColorTypeGreyscaleWithAlpha = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='COLOR_TYPE_INDEXED_COLOR']"
		[Register ("COLOR_TYPE_INDEXED_COLOR")]
		public const int ColorTypeIndexedColor = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='COLOR_TYPE_TRUE_COLOR']"
		[Register ("COLOR_TYPE_TRUE_COLOR")]
		public const int ColorTypeTrueColor = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='COLOR_TYPE_TRUE_COLOR_WITH_ALPHA']"
		[Register ("COLOR_TYPE_TRUE_COLOR_WITH_ALPHA")]
		public const int ColorTypeTrueColorWithAlpha = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='COMPRESSION_DEFLATE_INFLATE']"
		[Register ("COMPRESSION_DEFLATE_INFLATE")]
		public const int CompressionDeflateInflate = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='COMPRESSION_TYPE_INFLATE_DEFLATE']"
		[Register ("COMPRESSION_TYPE_INFLATE_DEFLATE")]
		public const sbyte CompressionTypeInflateDeflate = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='FILTER_METHOD_ADAPTIVE']"
		[Register ("FILTER_METHOD_ADAPTIVE")]
		public const sbyte FilterMethodAdaptive = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='FILTER_TYPE_AVERAGE']"
		[Register ("FILTER_TYPE_AVERAGE")]
		public const sbyte FilterTypeAverage = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='FILTER_TYPE_NONE']"
		[Register ("FILTER_TYPE_NONE")]
		public const sbyte FilterTypeNone = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='FILTER_TYPE_PAETH']"
		[Register ("FILTER_TYPE_PAETH")]
		public const sbyte FilterTypePaeth = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='FILTER_TYPE_SUB']"
		[Register ("FILTER_TYPE_SUB")]
		public const sbyte FilterTypeSub = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='FILTER_TYPE_UP']"
		[Register ("FILTER_TYPE_UP")]
		public const sbyte FilterTypeUp = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='INTERLACE_METHOD_ADAM7']"
		[Register ("INTERLACE_METHOD_ADAM7")]
		public const sbyte InterlaceMethodAdam7 = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='INTERLACE_METHOD_NONE']"
		[Register ("INTERLACE_METHOD_NONE")]
		public const sbyte InterlaceMethodNone = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PARAM_KEY_PNG_BIT_DEPTH']"
		[Register ("PARAM_KEY_PNG_BIT_DEPTH")]
		public const string ParamKeyPngBitDepth = "PNG_BIT_DEPTH";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PARAM_KEY_PNG_FORCE_INDEXED_COLOR']"
		[Register ("PARAM_KEY_PNG_FORCE_INDEXED_COLOR")]
		public const string ParamKeyPngForceIndexedColor = "PNG_FORCE_INDEXED_COLOR";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PARAM_KEY_PNG_FORCE_TRUE_COLOR']"
		[Register ("PARAM_KEY_PNG_FORCE_TRUE_COLOR")]
		public const string ParamKeyPngForceTrueColor = "PNG_FORCE_TRUE_COLOR";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PARAM_KEY_PNG_TEXT_CHUNKS']"
		[Register ("PARAM_KEY_PNG_TEXT_CHUNKS")]
		public const string ParamKeyPngTextChunks = "PNG_TEXT_CHUNKS";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='XMP_KEYWORD']"
		[Register ("XMP_KEYWORD")]
		public const string XmpKeyword = "XML:com.adobe.xmp";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='BUFFERED_IMAGE_FACTORY']"
		[Register ("BUFFERED_IMAGE_FACTORY")]
		public const string BufferedImageFactory = "BUFFERED_IMAGE_FACTORY";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PARAM_KEY_COMPRESSION']"
		[Register ("PARAM_KEY_COMPRESSION")]
		public const string ParamKeyCompression = "COMPRESSION";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PARAM_KEY_FILENAME']"
		[Register ("PARAM_KEY_FILENAME")]
		public const string ParamKeyFilename = "FILENAME";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PARAM_KEY_FORMAT']"
		[Register ("PARAM_KEY_FORMAT")]
		public const string ParamKeyFormat = "FORMAT";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PARAM_KEY_READ_THUMBNAILS']"
		[Register ("PARAM_KEY_READ_THUMBNAILS")]
		public const string ParamKeyReadThumbnails = "READ_THUMBNAILS";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PARAM_KEY_STRICT']"
		[Register ("PARAM_KEY_STRICT")]
		public const string ParamKeyStrict = "STRICT";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PARAM_KEY_VERBOSE']"
		[Register ("PARAM_KEY_VERBOSE")]
		public const string ParamKeyVerbose = "VERBOSE";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PARAM_KEY_XMP_XML']"
		[Register ("PARAM_KEY_XMP_XML")]
		public const string ParamKeyXmpXml = "XMP_XML";

		/// <summary>
		/// Internal and parameterless on an abstract class, so the type can never be instantiated
		/// and only code in this assembly, such as PngConstantsConsts below, can derive from it;
		/// every member that matters is static.
		/// </summary>
		internal PngConstants ()
		{
		}

		/// <summary>
		/// Stays IntPtr.Zero until the first Idat access in either direction, then holds the JNI
		/// field ID reused by both accessors. Two threads racing through the check would each look
		/// up and store the same ID, so the race only costs a repeated lookup.
		/// </summary>
		static IntPtr IDAT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='IDAT']"
		[Register ("IDAT")]
		public static int Idat {
			// Only the field ID is cached, never the value, so each call asks Java for the current
			// int and sees any change made on the Java side since the last read.
			get {
				// The signature "I" asks for a Java int field named IDAT; the name and the type
				// must both match for the lookup to succeed.
				if (IDAT_jfieldId == IntPtr.Zero)
					IDAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDAT", "I");
				// The cached ID is valid only for class_ref, which is why the same class handle is
				// passed for the lookup and for the read.
				return JNIEnv.GetStaticIntField (class_ref, IDAT_jfieldId);
			}
			// Writes the managed int straight into the Java static field, so the next get, from C#
			// or from Java code reading the field, returns this value.
			set {
				// The setter repeats the lazy lookup because it may be the first accessor ever
				// called for this field.
				if (IDAT_jfieldId == IntPtr.Zero)
					IDAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDAT", "I");
				JNIEnv.SetStaticField (class_ref, IDAT_jfieldId, value);
			}
		}

		/// <summary>
		/// Separate ID cache for the byte-array counterpart of IDAT; the "[B" signature used below
		/// marks the Java field as byte[].
		/// </summary>
		static IntPtr IDAT_CHUNK_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='IDAT_CHUNK_TYPE']"
		[Register ("IDAT_CHUNK_TYPE")]
		public static global::System.Collections.Generic.IList<byte> IdatChunkType {
			// Returns the Java array as an IList<byte>, built from the reference that
			// GetStaticObjectField returns.
			get {
				if (IDAT_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					IDAT_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDAT_CHUNK_TYPE", "[B");
				// TransferLocalRef passes ownership of the local reference from
				// GetStaticObjectField to FromJniHandle, so the getter itself leaves no local
				// reference behind.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IDAT_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Assigning replaces the Java static field's array reference with a Java array built
			// from value.
			set {
				if (IDAT_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					IDAT_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IDAT_CHUNK_TYPE", "[B");
				// ToLocalJniHandle builds a Java byte array from the managed list and returns a
				// local reference that this setter owns.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				// After this call the Java static field holds its own reference to the new array,
				// so the array stays alive once the local reference is gone.
				JNIEnv.SetStaticField (class_ref, IDAT_CHUNK_TYPE_jfieldId, native_value);
				// Releases the local reference straight after the store; without it every
				// assignment would keep one more local reference until the current JNI frame ends.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Field-ID cache for the IEND int field, filled on first use exactly as for IDAT.
		/// </summary>
		static IntPtr IEND_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='IEND']"
		[Register ("IEND")]
		public static int Iend {
			// Fetches the current Java int on each call; only the ID is remembered.
			get {
				if (IEND_jfieldId == IntPtr.Zero)
					IEND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IEND", "I");
				return JNIEnv.GetStaticIntField (class_ref, IEND_jfieldId);
			}
			// Stores the value into the Java static IEND field, visible to Java readers at once.
			set {
				if (IEND_jfieldId == IntPtr.Zero)
					IEND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IEND", "I");
				JNIEnv.SetStaticField (class_ref, IEND_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the IEND byte[] field, separate from the int field of the same base name.
		/// </summary>
		static IntPtr IEND_CHUNK_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='IEND_CHUNK_TYPE']"
		[Register ("IEND_CHUNK_TYPE")]
		public static global::System.Collections.Generic.IList<byte> IendChunkType {
			// The local reference from the field read is handed over with TransferLocalRef, as for
			// every array getter here.
			get {
				if (IEND_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					IEND_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IEND_CHUNK_TYPE", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IEND_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Builds a Java array from value, stores it, then releases the local reference; the
			// field keeps the array reachable.
			set {
				if (IEND_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					IEND_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IEND_CHUNK_TYPE", "[B");
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IEND_CHUNK_TYPE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Lazily filled ID for the IHDR int field, looked up with signature "I".
		/// </summary>
		static IntPtr IHDR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='IHDR']"
		[Register ("IHDR")]
		public static int Ihdr {
			// Returns the live Java value; nothing but the field ID is cached here.
			get {
				if (IHDR_jfieldId == IntPtr.Zero)
					IHDR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IHDR", "I");
				return JNIEnv.GetStaticIntField (class_ref, IHDR_jfieldId);
			}
			// Sets the Java static IHDR int; later reads from either side see this value.
			set {
				if (IHDR_jfieldId == IntPtr.Zero)
					IHDR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IHDR", "I");
				JNIEnv.SetStaticField (class_ref, IHDR_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the IHDR byte[] field, looked up by the "[B" signature.
		/// </summary>
		static IntPtr IHDR_CHUNK_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='IHDR_CHUNK_TYPE']"
		[Register ("IHDR_CHUNK_TYPE")]
		public static global::System.Collections.Generic.IList<byte> IhdrChunkType {
			// Reads the array field and lets FromJniHandle take ownership of the local reference.
			get {
				if (IHDR_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					IHDR_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IHDR_CHUNK_TYPE", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IHDR_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The order matters here too: create the local array, store it, and only then delete
			// the local reference.
			set {
				if (IHDR_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					IHDR_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IHDR_CHUNK_TYPE", "[B");
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IHDR_CHUNK_TYPE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Lazily filled ID for the PLTE int field.
		/// </summary>
		static IntPtr PLTE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PLTE']"
		[Register ("PLTE")]
		public static int Plte {
			// Returns the current Java PLTE value on each call.
			get {
				if (PLTE_jfieldId == IntPtr.Zero)
					PLTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLTE", "I");
				return JNIEnv.GetStaticIntField (class_ref, PLTE_jfieldId);
			}
			// Writes the managed value through to the Java static PLTE field.
			set {
				if (PLTE_jfieldId == IntPtr.Zero)
					PLTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLTE", "I");
				JNIEnv.SetStaticField (class_ref, PLTE_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the PLTE byte[] field.
		/// </summary>
		static IntPtr PLTE_CHUNK_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PLTE_CHUNK_TYPE']"
		[Register ("PLTE_CHUNK_TYPE")]
		public static global::System.Collections.Generic.IList<byte> PlteChunkType {
			// Wraps the Java array, with ownership of the local reference transferred to the
			// wrapper.
			get {
				if (PLTE_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					PLTE_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLTE_CHUNK_TYPE", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, PLTE_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Copies value into a new Java array and stores it, then drops the local reference
			// once the field holds its own.
			set {
				if (PLTE_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					PLTE_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLTE_CHUNK_TYPE", "[B");
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PLTE_CHUNK_TYPE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// ID cache for the PNG_Signature byte[] field; the Java field name keeps its mixed case,
		/// and the lookup uses it as written.
		/// </summary>
		static IntPtr PNG_Signature_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='PNG_Signature']"
		[Register ("PNG_Signature")]
		public static global::System.Collections.Generic.IList<byte> PNGSignature {
			// Returns the Java byte array stored in PNG_Signature.
			get {
				if (PNG_Signature_jfieldId == IntPtr.Zero)
					PNG_Signature_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PNG_Signature", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, PNG_Signature_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Replacing the array changes what any later reader of PNG_Signature gets, from C# or
			// Java, because the field is global to the class.
			set {
				if (PNG_Signature_jfieldId == IntPtr.Zero)
					PNG_Signature_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PNG_Signature", "[B");
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PNG_Signature_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// ID cache for the int field named gAMA; JNI field names are case-sensitive, so the lookup
		/// string must keep that exact spelling.
		/// </summary>
		static IntPtr gAMA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='gAMA']"
		[Register ("gAMA")]
		public static int GAMA {
			// Reads the Java gAMA value fresh on each call.
			get {
				if (gAMA_jfieldId == IntPtr.Zero)
					gAMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gAMA", "I");
				return JNIEnv.GetStaticIntField (class_ref, gAMA_jfieldId);
			}
			// Writes through to the Java static gAMA field.
			set {
				if (gAMA_jfieldId == IntPtr.Zero)
					gAMA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gAMA", "I");
				JNIEnv.SetStaticField (class_ref, gAMA_jfieldId, value);
			}
		}
		/// <summary>
		/// ID cache for the int field named iCCP, looked up by that exact case.
		/// </summary>
		static IntPtr iCCP_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='iCCP']"
		[Register ("iCCP")]
		public static int ICCP {
			// Returns the live Java iCCP int.
			get {
				if (iCCP_jfieldId == IntPtr.Zero)
					iCCP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iCCP", "I");
				return JNIEnv.GetStaticIntField (class_ref, iCCP_jfieldId);
			}
			// Stores value into the Java iCCP field.
			set {
				if (iCCP_jfieldId == IntPtr.Zero)
					iCCP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iCCP", "I");
				JNIEnv.SetStaticField (class_ref, iCCP_jfieldId, value);
			}
		}
		/// <summary>
		/// ID cache for the int field named iTXt.
		/// </summary>
		static IntPtr iTXt_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='iTXt']"
		[Register ("iTXt")]
		public static int ITXt {
			// Returns the live Java iTXt int.
			get {
				if (iTXt_jfieldId == IntPtr.Zero)
					iTXt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iTXt", "I");
				return JNIEnv.GetStaticIntField (class_ref, iTXt_jfieldId);
			}
			// Stores value into the Java iTXt field.
			set {
				if (iTXt_jfieldId == IntPtr.Zero)
					iTXt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iTXt", "I");
				JNIEnv.SetStaticField (class_ref, iTXt_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the iTXt_CHUNK_TYPE byte[] field.
		/// </summary>
		static IntPtr iTXt_CHUNK_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='iTXt_CHUNK_TYPE']"
		[Register ("iTXt_CHUNK_TYPE")]
		public static global::System.Collections.Generic.IList<byte> ITXtCHUNKTYPE {
			// Wraps the Java array from iTXt_CHUNK_TYPE, taking over its local reference.
			get {
				if (iTXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					iTXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iTXt_CHUNK_TYPE", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, iTXt_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Builds, stores and then releases a local Java array, as in the other array setters.
			set {
				if (iTXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					iTXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "iTXt_CHUNK_TYPE", "[B");
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, iTXt_CHUNK_TYPE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// ID cache for the int field named pHYs.
		/// </summary>
		static IntPtr pHYs_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='pHYs']"
		[Register ("pHYs")]
		public static int PHYs {
			// Returns the live Java pHYs int.
			get {
				if (pHYs_jfieldId == IntPtr.Zero)
					pHYs_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pHYs", "I");
				return JNIEnv.GetStaticIntField (class_ref, pHYs_jfieldId);
			}
			// Stores value into the Java pHYs field.
			set {
				if (pHYs_jfieldId == IntPtr.Zero)
					pHYs_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "pHYs", "I");
				JNIEnv.SetStaticField (class_ref, pHYs_jfieldId, value);
			}
		}
		/// <summary>
		/// ID cache for the int field named sRGB.
		/// </summary>
		static IntPtr sRGB_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='sRGB']"
		[Register ("sRGB")]
		public static int SRGB {
			// Returns the live Java sRGB int.
			get {
				if (sRGB_jfieldId == IntPtr.Zero)
					sRGB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sRGB", "I");
				return JNIEnv.GetStaticIntField (class_ref, sRGB_jfieldId);
			}
			// Stores value into the Java sRGB field.
			set {
				if (sRGB_jfieldId == IntPtr.Zero)
					sRGB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "sRGB", "I");
				JNIEnv.SetStaticField (class_ref, sRGB_jfieldId, value);
			}
		}
		/// <summary>
		/// ID cache for the int field named tEXt.
		/// </summary>
		static IntPtr tEXt_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='tEXt']"
		[Register ("tEXt")]
		public static int TEXt {
			// Returns the live Java tEXt int.
			get {
				if (tEXt_jfieldId == IntPtr.Zero)
					tEXt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tEXt", "I");
				return JNIEnv.GetStaticIntField (class_ref, tEXt_jfieldId);
			}
			// Stores value into the Java tEXt field.
			set {
				if (tEXt_jfieldId == IntPtr.Zero)
					tEXt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tEXt", "I");
				JNIEnv.SetStaticField (class_ref, tEXt_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the tEXt_CHUNK_TYPE byte[] field.
		/// </summary>
		static IntPtr tEXt_CHUNK_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='tEXt_CHUNK_TYPE']"
		[Register ("tEXt_CHUNK_TYPE")]
		public static global::System.Collections.Generic.IList<byte> TEXtCHUNKTYPE {
			// Wraps the Java array from tEXt_CHUNK_TYPE, taking over its local reference.
			get {
				if (tEXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					tEXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tEXt_CHUNK_TYPE", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, tEXt_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Builds, stores and then releases a local Java array for tEXt_CHUNK_TYPE.
			set {
				if (tEXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					tEXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tEXt_CHUNK_TYPE", "[B");
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, tEXt_CHUNK_TYPE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// ID cache for the int field named tRNS.
		/// </summary>
		static IntPtr tRNS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='tRNS']"
		[Register ("tRNS")]
		public static int TRNS {
			// Returns the live Java tRNS int.
			get {
				if (tRNS_jfieldId == IntPtr.Zero)
					tRNS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tRNS", "I");
				return JNIEnv.GetStaticIntField (class_ref, tRNS_jfieldId);
			}
			// Stores value into the Java tRNS field.
			set {
				if (tRNS_jfieldId == IntPtr.Zero)
					tRNS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "tRNS", "I");
				JNIEnv.SetStaticField (class_ref, tRNS_jfieldId, value);
			}
		}
		/// <summary>
		/// ID cache for the int field named zTXt.
		/// </summary>
		static IntPtr zTXt_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='zTXt']"
		[Register ("zTXt")]
		public static int ZTXt {
			// Returns the live Java zTXt int.
			get {
				if (zTXt_jfieldId == IntPtr.Zero)
					zTXt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "zTXt", "I");
				return JNIEnv.GetStaticIntField (class_ref, zTXt_jfieldId);
			}
			// Stores value into the Java zTXt field.
			set {
				if (zTXt_jfieldId == IntPtr.Zero)
					zTXt_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "zTXt", "I");
				JNIEnv.SetStaticField (class_ref, zTXt_jfieldId, value);
			}
		}

		/// <summary>
		/// ID cache for the zTXt_CHUNK_TYPE byte[] field.
		/// </summary>
		static IntPtr zTXt_CHUNK_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.png']/interface[@name='PngConstants']/field[@name='zTXt_CHUNK_TYPE']"
		[Register ("zTXt_CHUNK_TYPE")]
		public static global::System.Collections.Generic.IList<byte> ZTXtCHUNKTYPE {
			// Wraps the Java array from zTXt_CHUNK_TYPE, taking over its local reference.
			get {
				if (zTXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					zTXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "zTXt_CHUNK_TYPE", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, zTXt_CHUNK_TYPE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Builds, stores and then releases a local Java array for zTXt_CHUNK_TYPE.
			set {
				if (zTXt_CHUNK_TYPE_jfieldId == IntPtr.Zero)
					zTXt_CHUNK_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "zTXt_CHUNK_TYPE", "[B");
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, zTXt_CHUNK_TYPE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Inherits every constant and static property of PngConstants, so existing references through
	/// this name still reach the same values, while the attribute makes the compiler warn at each
	/// use.
	/// </summary>
	[global::System.ObsoleteAttribute ("Use the 'PngConstants' type. This type will be removed in Mono for Android 5.0.")]
	public abstract class PngConstantsConsts : PngConstants {

		/// <summary>
		/// Private, so this type cannot be instantiated or derived from; it exists only as a name
		/// through which the inherited static members can be reached.
		/// </summary>
		private PngConstantsConsts ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngCrc']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/PngCrc", DoNotGenerateAcw=true)]
	public class PngCrc : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class handle once FindClass has resolved it; starts at zero.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Unlike PngConstants, the class is resolved on demand through this property rather than
		/// in a static initializer.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// Passing the handle by ref lets FindClass fill it on the first call and reuse it
				// afterwards, so later accesses skip the lookup by name.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/png/PngCrc", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the Java class this wrapper stands for to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass: the base compares the runtime managed type with this one to
		/// tell a plain PngCrc from a subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PngCrc); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the given
		/// reference or leaves it with the caller.
		/// </summary>
		protected PngCrc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the no-argument Java constructor, used only when the exact PngCrc type
		/// is being built.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngCrc']/constructor[@name='PngCrc' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public PngCrc ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set by the base constructor when the managed object is being
			// created for an existing Java instance; in that case no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own peer class, so the instance is
			// created from GetType() and its "()V" signature rather than from the cached PngCrc
			// constructor ID.
			if (GetType () != typeof (PngCrc)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				// The handle is set before FinishCreateInstance runs the Java constructor, so the
				// managed object is already bound when the constructor executes.
				JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
				return;
			}

			// For exactly PngCrc, the constructor ID is looked up once and reused by every later
			// instance.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// StartCreateInstance yields a local reference, which TransferLocalRef hands to
			// SetHandle to own.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object created above, completing the two-step
			// creation.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
		}

		/// <summary>
		/// Cached ID for continue_partial_crc; signature "(J[BI)J" means a long, a byte[] and an
		/// int in, a long out.
		/// </summary>
		static IntPtr id_continue_partial_crc_JarrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngCrc']/method[@name='continue_partial_crc' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[Register ("continue_partial_crc", "(J[BI)J", "")]
		public long Continue_partial_crc (long p0, byte[] p1, int p2)
		{
			// The method ID is looked up by name and exact signature only on the first call.
			if (id_continue_partial_crc_JarrayBI == IntPtr.Zero)
				id_continue_partial_crc_JarrayBI = JNIEnv.GetMethodID (class_ref, "continue_partial_crc", "(J[BI)J");
			// The managed bytes are copied into a new Java array, since Java code cannot read the
			// managed array directly.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Argument order must match the JNI signature exactly: long first, then the array
			// reference, then the int.
			JValue[] __args = new JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (p2);
			// Calls the Java instance method on this object's handle and keeps its long result.
			long __ret = JNIEnv.CallLongMethod (Handle, id_continue_partial_crc_JarrayBI, __args);
			// When p1 is null no Java array is copied back or deleted, and the call result is
			// returned unchanged.
			if (p1 != null) {
				// Copies the Java array back into p1 so any bytes the Java side changed show up in
				// the caller's array; for a 13-byte p1 all 13 bytes are copied back, then the
				// local reference is freed.
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			// Keeps p1 reachable until the copy-back above has finished.
			GC.KeepAlive (p1);
			// The long returned here has the same type as the first parameter of
			// continue_partial_crc and the parameter of finish_partial_crc, so results can be
			// passed along the chain.
			return __ret;
		}

		/// <summary>
		/// Cached ID for crc; signature "([BI)I" takes a byte[] and an int and returns an int.
		/// </summary>
		static IntPtr id_crc_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngCrc']/method[@name='crc' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("crc", "([BI)I", "")]
		public int Crc (byte[] p0, int p1)
		{
			if (id_crc_arrayBI == IntPtr.Zero)
				id_crc_arrayBI = JNIEnv.GetMethodID (class_ref, "crc", "([BI)I");
			// Builds a Java copy of p0 to pass in place of the managed array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// The result is a Java int, read with CallIntMethod to match the "I" return type in
			// the signature.
			int __ret = JNIEnv.CallIntMethod (Handle, id_crc_arrayBI, __args);
			// Copy-back and cleanup run only for a non-null p0, as in Continue_partial_crc.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Holds p0 alive until the copy-back is done.
			GC.KeepAlive (p0);
			return __ret;
		}

		/// <summary>
		/// Cached ID for finish_partial_crc, whose signature "(J)J" takes and returns a long.
		/// </summary>
		static IntPtr id_finish_partial_crc_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngCrc']/method[@name='finish_partial_crc' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("finish_partial_crc", "(J)J", "")]
		public long Finish_partial_crc (long p0)
		{
			if (id_finish_partial_crc_J == IntPtr.Zero)
				id_finish_partial_crc_J = JNIEnv.GetMethodID (class_ref, "finish_partial_crc", "(J)J");
			// Only a primitive is passed, so there is no array to build, copy back or release.
			JValue[] __args = new JValue [1];
			__args [0] = new JValue (p0);
			// Returns the Java long directly; no local reference is created on this path.
			return JNIEnv.CallLongMethod (Handle, id_finish_partial_crc_J, __args);
		}

		/// <summary>
		/// Cached ID for start_partial_crc, signature "([BI)J": a byte[] and an int in, a long out.
		/// </summary>
		static IntPtr id_start_partial_crc_arrayBI;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.png']/class[@name='PngCrc']/method[@name='start_partial_crc' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[Register ("start_partial_crc", "([BI)J", "")]
		public long Start_partial_crc (byte[] p0, int p1)
		{
			if (id_start_partial_crc_arrayBI == IntPtr.Zero)
				id_start_partial_crc_arrayBI = JNIEnv.GetMethodID (class_ref, "start_partial_crc", "([BI)J");
			// The Java array copy of p0 is made before the call, because Java reads the Java array
			// and not p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			// Its long result matches the first parameter of continue_partial_crc and the
			// parameter of finish_partial_crc.
			long __ret = JNIEnv.CallLongMethod (Handle, id_start_partial_crc_arrayBI, __args);
			// Bytes changed on the Java side are written back to p0, and the local array reference
			// is released.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Holds p0 alive until the copy-back has finished.
			GC.KeepAlive (p0);
			return __ret;
		}

	}
}
