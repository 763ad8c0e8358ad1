/*
 * Exposes a Java JPEG IPTC rewriter class to .NET code through JNI, so managed callers can
 * construct it, read and write its static constants and fields, and call its removeIPTC and
 * writeIPTC overloads. Each overload takes one input form: a byte array, a java.io.File, a .NET
 * Stream presented as a Java InputStream, or a ByteSource. It also takes an output Stream, and
 * writeIPTC takes a PhotoshopApp13Data as well. Each overload converts its arguments into JNI
 * handles, invokes the Java method, and then releases the local references it created. Static n_
 * callbacks and their handler getters route calls made on the Java side back into managed
 * overrides when a .NET subclass overrides these methods. All members share the class handle
 * cached through class_ref, and each member keeps its own field or method ID in a static IntPtr
 * that is filled on first use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;


namespace Org.Apache.Sanselan.Formats.Jpeg.Iptc {
	/// <java-name>
	/// org/apache/sanselan/formats/jpeg/iptc/JpegIptcRewriter
	/// </java-name>
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/iptc/JpegIptcRewriter", DoNotGenerateAcw=true)]
	public class JpegIptcRewriter : global::Org.Apache.Sanselan.Formats.Jpeg.Xmp.JpegRewriter {
		/// <summary>
		/// Holds the global reference to the Java class once class_ref has resolved it; zero means
		/// it has not been looked up yet. The new modifier hides the base class field of the same
		/// name, so this type caches its own Java class instead of reusing the base class's handle.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every static lookup in this type goes through this property, including field IDs, method
		/// IDs, instance creation and the accessors in InterfaceConsts. The first access to any of
		/// them pays for the class lookup, and later accesses reuse the cached handle.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				// FindClass resolves the class from its slash-separated JNI name and stores the
				// result in java_class_handle through the ref parameter. Later calls get the
				// stored handle back instead of searching again.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/iptc/JpegIptcRewriter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Gathers the Java class's static values in one place. The int members are C# const
		/// values, so the compiler copies their numbers into each calling assembly, and a changed
		/// value only takes effect once callers are rebuilt. The object-valued members below are
		/// properties that read or write the live Java static field through JNI on every access, so
		/// they always reflect the current Java value.
		/// </summary>
		public static class InterfaceConsts {

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_ALPHA_CHANNELS_NAMES
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_ALPHA_CHANNELS_NAMES")]
			public const int ImageResourceBlockAlphaChannelsNames = 1006;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_ALPHA_IDENTIFIERS
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_ALPHA_IDENTIFIERS")]
			public const int ImageResourceBlockAlphaIdentifiers = 1053;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_ALTERNATE_DUOTONE_COLORS
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_ALTERNATE_DUOTONE_COLORS")]
			public const int ImageResourceBlockAlternateDuotoneColors = 1066;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_ALTERNATE_SPOT_COLORS
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_ALTERNATE_SPOT_COLORS")]
			public const int ImageResourceBlockAlternateSpotColors = 1067;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_BACKGROUND_COLOR
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_BACKGROUND_COLOR")]
			public const int ImageResourceBlockBackgroundColor = 1010;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_BORDER_INFORMATION
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_BORDER_INFORMATION")]
			public const int ImageResourceBlockBorderInformation = 1009;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_BW_HALFTONING_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_BW_HALFTONING_INFO")]
			public const int ImageResourceBlockBwHalftoningInfo = 1012;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_BW_TRANSFER_FUNC
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_BW_TRANSFER_FUNC")]
			public const int ImageResourceBlockBwTransferFunc = 1015;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_CAPTION_DIGEST
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_CAPTION_DIGEST")]
			public const int ImageResourceBlockCaptionDigest = 1061;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_CLIPPING_PATH_NAME
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_CLIPPING_PATH_NAME")]
			public const int ImageResourceBlockClippingPathName = 2999;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_COLOR_HALFTONING_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_COLOR_HALFTONING_INFO")]
			public const int ImageResourceBlockColorHalftoningInfo = 1013;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_COLOR_SAMPLERS_RESOURCE
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_COLOR_SAMPLERS_RESOURCE")]
			public const int ImageResourceBlockColorSamplersResource = 1038;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_COLOR_TRANSFER_FUNCS
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_COLOR_TRANSFER_FUNCS")]
			public const int ImageResourceBlockColorTransferFuncs = 1016;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_COPYRIGHT_FLAG
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_COPYRIGHT_FLAG")]
			public const int ImageResourceBlockCopyrightFlag = 1034;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_DISPLAY_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_DISPLAY_INFO")]
			public const int ImageResourceBlockDisplayInfo = 1007;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_DUOTONE_HALFTONING_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_DUOTONE_HALFTONING_INFO")]
			public const int ImageResourceBlockDuotoneHalftoningInfo = 1014;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_DUOTONE_IMAGE_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_DUOTONE_IMAGE_INFO")]
			public const int ImageResourceBlockDuotoneImageInfo = 1018;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_DUOTONE_TRANSFER_FUNCS
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_DUOTONE_TRANSFER_FUNCS")]
			public const int ImageResourceBlockDuotoneTransferFuncs = 1017;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_EFFECTIVE_BW
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_EFFECTIVE_BW")]
			public const int ImageResourceBlockEffectiveBw = 1019;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_EFFECTS_VISIBLE
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_EFFECTS_VISIBLE")]
			public const int ImageResourceBlockEffectsVisible = 1042;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_EPS_OPTIONS
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_EPS_OPTIONS")]
			public const int ImageResourceBlockEpsOptions = 1021;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_EXIFINFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_EXIFINFO")]
			public const int ImageResourceBlockExifinfo = 1058;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_EXIF_INFO2
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_EXIF_INFO2")]
			public const int ImageResourceBlockExifInfo2 = 1059;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_GLOBAL_ALTITUDE
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_GLOBAL_ALTITUDE")]
			public const int ImageResourceBlockGlobalAltitude = 1049;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_GLOBAL_ANGLE
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_GLOBAL_ANGLE")]
			public const int ImageResourceBlockGlobalAngle = 1037;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_GRID_GUIDES_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_GRID_GUIDES_INFO")]
			public const int ImageResourceBlockGridGuidesInfo = 1032;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_ICC_PROFILE
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_ICC_PROFILE")]
			public const int ImageResourceBlockIccProfile = 1039;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_ICC_UNTAGGED
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_ICC_UNTAGGED")]
			public const int ImageResourceBlockIccUntagged = 1041;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_IDS_BASE_VALUE
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_IDS_BASE_VALUE")]
			public const int ImageResourceBlockIdsBaseValue = 1044;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_INDEXED_COLOUR_TABLE_COUNT
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_INDEXED_COLOUR_TABLE_COUNT")]
			public const int ImageResourceBlockIndexedColourTableCount = 1046;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_IPTC_DATA
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_IPTC_DATA")]
			public const int ImageResourceBlockIptcData = 1028;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_JPEG_QUALITY
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_JPEG_QUALITY")]
			public const int ImageResourceBlockJpegQuality = 1030;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_JUMP_TO_XPEP
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_JUMP_TO_XPEP")]
			public const int ImageResourceBlockJumpToXpep = 1052;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_LAYERS_GROUP_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_LAYERS_GROUP_INFO")]
			public const int ImageResourceBlockLayersGroupInfo = 1026;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_LAYER_COMPS
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_LAYER_COMPS")]
			public const int ImageResourceBlockLayerComps = 1065;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_LAYER_STATE_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_LAYER_STATE_INFO")]
			public const int ImageResourceBlockLayerStateInfo = 1024;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_MACINTOSH_PRINT_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_MACINTOSH_PRINT_INFO")]
			public const int ImageResourceBlockMacintoshPrintInfo = 1001;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG1
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG1")]
			public const int ImageResourceBlockObsoletePhotoshopTag1 = 1020;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG2
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG2")]
			public const int ImageResourceBlockObsoletePhotoshopTag2 = 1023;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG3
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG3")]
			public const int ImageResourceBlockObsoletePhotoshopTag3 = 1027;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_COLOR_TABLE
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_COLOR_TABLE")]
			public const int ImageResourceBlockPhotoshop2ColorTable = 1003;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_INFO")]
			public const int ImageResourceBlockPhotoshop2Info = 1000;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_PHOTOSHOP_BGR_THUMBNAIL
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP_BGR_THUMBNAIL")]
			public const int ImageResourceBlockPhotoshopBgrThumbnail = 1033;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_PHOTOSHOP_THUMBNAIL
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP_THUMBNAIL")]
			public const int ImageResourceBlockPhotoshopThumbnail = 1036;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_PIXEL_ASPECT_RATIO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_PIXEL_ASPECT_RATIO")]
			public const int ImageResourceBlockPixelAspectRatio = 1064;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_PRINT_FLAGS
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_PRINT_FLAGS")]
			public const int ImageResourceBlockPrintFlags = 1011;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_PRINT_FLAGS_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_PRINT_FLAGS_INFO")]
			public const int ImageResourceBlockPrintFlagsInfo = 10000;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_PRINT_SCALE
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_PRINT_SCALE")]
			public const int ImageResourceBlockPrintScale = 1062;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_PSTRING_CAPTION
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_PSTRING_CAPTION")]
			public const int ImageResourceBlockPstringCaption = 1008;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_QUICK_MASK_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_QUICK_MASK_INFO")]
			public const int ImageResourceBlockQuickMaskInfo = 1022;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_RAW_IMAGE_MODE
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_RAW_IMAGE_MODE")]
			public const int ImageResourceBlockRawImageMode = 1029;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_RESOLUTION_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_RESOLUTION_INFO")]
			public const int ImageResourceBlockResolutionInfo = 1005;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_SLICES
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_SLICES")]
			public const int ImageResourceBlockSlices = 1050;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_SPOT_HALFTONE
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_SPOT_HALFTONE")]
			public const int ImageResourceBlockSpotHalftone = 1043;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_TRANSPARENT_INDEX
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_TRANSPARENT_INDEX")]
			public const int ImageResourceBlockTransparentIndex = 1047;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_UNICODE_ALPHA_NAMES
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_UNICODE_ALPHA_NAMES")]
			public const int ImageResourceBlockUnicodeAlphaNames = 1045;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_URL
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_URL")]
			public const int ImageResourceBlockUrl = 1035;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_URL_LIST
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_URL_LIST")]
			public const int ImageResourceBlockUrlList = 1054;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_VERSION_INFO
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_VERSION_INFO")]
			public const int ImageResourceBlockVersionInfo = 1057;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_WATERMARK
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_WATERMARK")]
			public const int ImageResourceBlockWatermark = 1040;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_WORKFLOW_URL
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_WORKFLOW_URL")]
			public const int ImageResourceBlockWorkflowUrl = 1051;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_WORKING_PATH
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_WORKING_PATH")]
			public const int ImageResourceBlockWorkingPath = 1025;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_XML_DATA
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_XML_DATA")]
			public const int ImageResourceBlockXmlData = 1002;

			/// <java-name>
			/// IMAGE_RESOURCE_BLOCK_XMP
			/// </java-name>
			[global::Android.Runtime.Register ("IMAGE_RESOURCE_BLOCK_XMP")]
			public const int ImageResourceBlockXmp = 1060;

			/// <java-name>
			/// IPTC_APPLICATION_2_RECORD_NUMBER
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_APPLICATION_2_RECORD_NUMBER")]
			public const int IptcApplication2RecordNumber = 2;

			/// <java-name>
			/// IPTC_ENVELOPE_RECORD_NUMBER
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_ENVELOPE_RECORD_NUMBER")]
			public const int IptcEnvelopeRecordNumber = 1;

			/// <java-name>
			/// IPTC_NON_EXTENDED_RECORD_MAXIMUM_SIZE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_NON_EXTENDED_RECORD_MAXIMUM_SIZE")]
			public const int IptcNonExtendedRecordMaximumSize = 32767;

			/// <java-name>
			/// IPTC_PREFIX
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_PREFIX")]
			public static IList<byte> IptcPrefix {
				// Each read fetches the current IPTC_PREFIX byte array from the Java static field
				// and wraps it as an IList<byte>. The value is not cached on the managed side, so
				// two reads can see different arrays if the field was reassigned between them.
				get {
					// The field ID is resolved once and reused by both the getter and the setter.
					// The "[B" descriptor means a Java byte array, and a descriptor that does not
					// match the declared field type makes this lookup fail on first access.
					// Resolving a static field ID also initializes the Java class if it is not
					// initialized yet.
					if (IPTC_PREFIX_jfieldId == IntPtr.Zero)
						IPTC_PREFIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_PREFIX", "[B");
					// TransferLocalRef hands ownership of the local reference returned by
					// GetStaticObjectField to the returned wrapper, so this getter does not delete
					// it. Deleting it here as well would release a reference the wrapper still
					// uses.
					return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IPTC_PREFIX_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Assigning replaces the Java static field itself. Every reader of IPTC_PREFIX in
				// the process, Java or managed, sees the new array afterwards.
				set {
					if (IPTC_PREFIX_jfieldId == IntPtr.Zero)
						IPTC_PREFIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_PREFIX", "[B");
					// Converts the managed list into a local JNI array handle that SetStaticField
					// can store.
					IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
					// Once the array is stored, the Java field keeps its own reference to it. That
					// is why the local handle can be released on the next line without clearing
					// the field.
					JNIEnv.SetStaticField (class_ref, IPTC_PREFIX_jfieldId, local_value);
					// JNI local references are limited per frame. Releasing this one immediately
					// keeps repeated assignments inside one long native call from accumulating
					// them.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached field ID for IPTC_PREFIX; zero means not yet resolved. If two threads race on
			/// the first access, both store the same ID, so the race only costs an extra lookup.
			/// </summary>
			static IntPtr IPTC_PREFIX_jfieldId;

			/// <java-name>
			/// IPTC_RECORD_TAG_MARKER
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_RECORD_TAG_MARKER")]
			public const int IptcRecordTagMarker = 28;

			/// <java-name>
			/// IPTC_TYPES
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPES")]
			public static IList<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> IptcTypes {
				// Returns the IPTC_TYPES array as a managed list whose elements are wrapped as
				// IPTCType instances. The list reflects whatever array the Java field holds at the
				// moment of the read.
				get {
					// The descriptor begins with "[L" and ends with ";", naming an array of the
					// fully qualified IPTCType class. It must match the Java declaration exactly,
					// or the lookup fails on first access.
					if (IPTC_TYPES_jfieldId == IntPtr.Zero)
						IPTC_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPES", "[Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Ownership of the local array reference passes to the returned wrapper
					// through TransferLocalRef, so nothing is deleted here.
					return JavaArray<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPES_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPES_jfieldId == IntPtr.Zero)
						IPTC_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPES", "[Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Turns the managed list into a local handle to a Java IPTCType array so it
					// can be stored in the static field.
					IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType>.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPES_jfieldId, local_value);
					// Only the local handle is released; the array stays reachable through the
					// static field it was just stored in.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Shared by the getter and setter of IptcTypes, so whichever runs first performs the
			/// one-time lookup of IPTC_TYPES.
			/// </summary>
			static IntPtr IPTC_TYPES_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_ACTION_ADVISED
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_ACTION_ADVISED")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeActionAdvised {
				// Reads the IPTC_TYPE_ACTION_ADVISED static field and returns it as an IPTCType
				// wrapper. The Java field is read again on every access, so a reassignment by any
				// code shows up on the next read.
				get {
					if (IPTC_TYPE_ACTION_ADVISED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ACTION_ADVISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ACTION_ADVISED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// GetStaticObjectField returns a new local reference to the stored object. If
					// the Java field holds null, the handle is zero and GetObject on the next line
					// returns null instead of a wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_ACTION_ADVISED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_ACTION_ADVISED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ACTION_ADVISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ACTION_ADVISED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_ACTION_ADVISED_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_ACTION_ADVISED_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_AUDIO_DURATION
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_AUDIO_DURATION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioDuration {
				get {
					// After the first lookup, the ID is kept in IPTC_TYPE_AUDIO_DURATION_jfieldId.
					// The getter and setter share it, so whichever is used first pays for
					// GetStaticFieldID and the other reuses the result.
					if (IPTC_TYPE_AUDIO_DURATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_DURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_DURATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_DURATION_jfieldId);
					// TransferLocalRef lets the IPTCType wrapper take over the local reference, so
					// the getter must not delete it. Without the transfer, each read would leave
					// one local reference behind in the current JNI frame.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_AUDIO_DURATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_DURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_DURATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_DURATION_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_AUDIO_DURATION_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_AUDIO_OUTCUE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_AUDIO_OUTCUE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioOutcue {
				get {
					if (IPTC_TYPE_AUDIO_OUTCUE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_OUTCUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_OUTCUE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_OUTCUE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Writing IptcTypeAudioOutcue overwrites the Java static IPTC_TYPE_AUDIO_OUTCUE
				// for the whole process, not just for one rewriter instance, so later reads from
				// any code see the assigned IPTCType.
				set {
					if (IPTC_TYPE_AUDIO_OUTCUE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_OUTCUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_OUTCUE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// ToLocalJniHandle makes a fresh local reference to the Java object behind
					// value. SetStaticField needs this reference, and DeleteLocalRef releases it
					// two lines later.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_OUTCUE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_AUDIO_OUTCUE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_AUDIO_SAMPLING_RATE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_AUDIO_SAMPLING_RATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioSamplingRate {
				get {
					// The IPTCType descriptor must name exactly the declared type of
					// IPTC_TYPE_AUDIO_SAMPLING_RATE. A mismatch is only detected here, on the
					// first get or set, not when the assembly loads.
					if (IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Zero until the first getter or setter call resolves IPTC_TYPE_AUDIO_SAMPLING_RATE.
			/// After that it stays usable because the global class reference held through class_ref
			/// keeps the Java class loaded.
			/// </summary>
			static IntPtr IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioSamplingResolution {
				get {
					if (IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// The read goes through class_ref, so if this is the first use of anything in
					// the type, it also triggers the class lookup before
					// IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION is fetched.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId, local_value);
					// Releasing the local handle after SetStaticField leaves the field intact,
					// because the Java static field now holds its own reference to the IPTCType
					// object.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_AUDIO_TYPE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_AUDIO_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioType {
				get {
					// The lookup is made on the rewriter class. JNI static field resolution also
					// searches the interfaces a class implements, so IPTC_TYPE_AUDIO_TYPE is found
					// whether the Java class declares it or inherits it.
					if (IPTC_TYPE_AUDIO_TYPE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_AUDIO_TYPE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_TYPE_jfieldId, local_value);
					// Deleting the local reference immediately keeps the per-frame local reference
					// count flat when this setter runs many times inside one native call.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_AUDIO_TYPE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_BYLINE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_BYLINE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeByline {
				// Returns the current IPTC_TYPE_BYLINE value in three steps: resolve the field ID
				// if needed, read the object reference, and wrap it as an IPTCType that owns that
				// reference.
				get {
					if (IPTC_TYPE_BYLINE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_BYLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_BYLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_BYLINE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_BYLINE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_BYLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_BYLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_BYLINE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached JNI field ID for IPTC_TYPE_BYLINE. A race between threads on first use is
			/// harmless because both resolve and store the same ID.
			/// </summary>
			static IntPtr IPTC_TYPE_BYLINE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_BYLINE_TITLE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_BYLINE_TITLE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeBylineTitle {
				get {
					// Resolving a static field ID initializes the Java class if needed. The very
					// first read of IptcTypeBylineTitle can therefore run the Java class's static
					// initializers before any value comes back.
					if (IPTC_TYPE_BYLINE_TITLE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_BYLINE_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_BYLINE_TITLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_BYLINE_TITLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_BYLINE_TITLE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_BYLINE_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_BYLINE_TITLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// The handle refers to the Java object already behind the assigned IPTCType
					// wrapper, so the static field ends up pointing at that same object.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_BYLINE_TITLE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_BYLINE_TITLE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_CAPTION_ABSTRACT
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_CAPTION_ABSTRACT")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCaptionAbstract {
				get {
					if (IPTC_TYPE_CAPTION_ABSTRACT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CAPTION_ABSTRACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CAPTION_ABSTRACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// The local reference read here is handed straight to GetObject. No managed
					// state is kept, so concurrent readers each perform their own read of
					// IPTC_TYPE_CAPTION_ABSTRACT.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CAPTION_ABSTRACT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_CAPTION_ABSTRACT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CAPTION_ABSTRACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CAPTION_ABSTRACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Converts the assigned IPTCType into a JNI handle. SetStaticField then stores
					// it into IPTC_TYPE_CAPTION_ABSTRACT for every user of the Java class.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CAPTION_ABSTRACT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_CAPTION_ABSTRACT_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_CATEGORY
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_CATEGORY")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCategory {
				get {
					// Shares IPTC_TYPE_CATEGORY_jfieldId with the setter below. Testing for zero
					// before every access means the name lookup normally happens once per process.
					if (IPTC_TYPE_CATEGORY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CATEGORY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_CATEGORY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CATEGORY_jfieldId, local_value);
					// Only the temporary local handle is released. The IPTCType object stays
					// reachable through the static field that now refers to it.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_CATEGORY_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_CITY
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_CITY")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCity {
				get {
					// On the first call, IPTC_TYPE_CITY_jfieldId is zero, so the ID is looked up
					// and stored. On the second call the test is false and the stored ID is
					// reused, so only GetStaticObjectField crosses into Java.
					if (IPTC_TYPE_CITY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CITY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CITY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_CITY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CITY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Storing into IPTC_TYPE_CITY replaces the previous reference. The old
					// IPTCType object is then reachable only if something else still refers to it.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CITY_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_CITY_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_CONTACT
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_CONTACT")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContact {
				get {
					if (IPTC_TYPE_CONTACT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Reads IPTC_TYPE_CONTACT. Because this is an object field, a null Java value
					// arrives as a zero handle and the property returns null rather than throwing.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CONTACT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter tests the cached ID on its own, so assigning IptcTypeContact
					// before it has ever been read still resolves the field correctly.
					if (IPTC_TYPE_CONTACT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CONTACT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_CONTACT_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_CONTENT_LOCATION_CODE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_CONTENT_LOCATION_CODE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContentLocationCode {
				// The first read performs both the class lookup and the
				// IPTC_TYPE_CONTENT_LOCATION_CODE field-ID lookup. Later reads only perform the
				// field fetch.
				get {
					if (IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTENT_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTENT_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Writes into IPTC_TYPE_CONTENT_LOCATION_CODE. Because the field is static,
					// there is one value shared by every JpegIptcRewriter instance.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_CONTENT_LOCATION_NAME
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_CONTENT_LOCATION_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContentLocationName {
				get {
					if (IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTENT_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId);
					// TransferLocalRef passes the reference from GetStaticObjectField to the
					// wrapper, which becomes responsible for releasing it.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTENT_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Field ID for IPTC_TYPE_CONTENT_LOCATION_NAME, kept in a static so one lookup serves
			/// every instance and every call.
			/// </summary>
			static IntPtr IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_COPYRIGHT_NOTICE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_COPYRIGHT_NOTICE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCopyrightNotice {
				get {
					// GetStaticFieldID needs both the name IPTC_TYPE_COPYRIGHT_NOTICE and the JNI
					// class descriptor. In that descriptor, slashes separate packages, a leading L
					// marks an object type and a semicolon ends it.
					if (IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COPYRIGHT_NOTICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COPYRIGHT_NOTICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId, local_value);
					// Pairs with ToLocalJniHandle two lines up, so every local handle this setter
					// creates is deleted before it returns.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCountryPrimaryLocationCode {
				get {
					if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Fetches the reference currently held in
					// IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE. Nothing about the object is checked
					// here, so the caller receives whatever IPTCType the Java field holds.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Creates the local handle for value. After SetStaticField, the Java field
					// references the object independently of this handle.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCountryPrimaryLocationName {
				// A JNI field ID names one field only. This ID for
				// IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME cannot be reused for any sibling
				// property, which is why each property has its own cache.
				get {
					if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId, local_value);
					// Releases the temporary handle so the calling JNI frame does not hold it
					// until the frame ends.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_CREDIT
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_CREDIT")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCredit {
				get {
					// The zero test makes only the first access perform the lookup. After that,
					// the ID for IPTC_TYPE_CREDIT stays valid while the class stays loaded.
					if (IPTC_TYPE_CREDIT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CREDIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CREDIT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CREDIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_CREDIT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CREDIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CREDIT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Assigning changes the static IPTC_TYPE_CREDIT seen by all rewriter instances
					// and by any other code that reads the Java field.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CREDIT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_CREDIT_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_DATE_CREATED
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_DATE_CREATED")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDateCreated {
				get {
					if (IPTC_TYPE_DATE_CREATED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DATE_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DATE_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// The handle is a local reference valid only in the current JNI frame. That is
					// why it is wrapped immediately instead of being stored anywhere.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_DATE_CREATED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_DATE_CREATED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DATE_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DATE_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_DATE_CREATED_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached ID for IPTC_TYPE_DATE_CREATED, shared by the getter and setter of
			/// IptcTypeDateCreated.
			/// </summary>
			static IntPtr IPTC_TYPE_DATE_CREATED_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_DIGITAL_CREATION_DATE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_DIGITAL_CREATION_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDigitalCreationDate {
				get {
					// While IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId is zero, the name and
					// descriptor are resolved against class_ref and the result is stored for later
					// calls.
					if (IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DIGITAL_CREATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DIGITAL_CREATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// This local handle for value is needed only for the duration of
					// SetStaticField on the next line.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_DIGITAL_CREATION_TIME
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_DIGITAL_CREATION_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDigitalCreationTime {
				get {
					if (IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DIGITAL_CREATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId);
					// Wraps the raw reference from IPTC_TYPE_DIGITAL_CREATION_TIME as an IPTCType.
					// A null field gives a null result.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DIGITAL_CREATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId, local_value);
					// The handle is released after the store; the field itself keeps the object
					// reachable on the Java side.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_EDITORIAL_UPDATE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_EDITORIAL_UPDATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeEditorialUpdate {
				// Each get reads IPTC_TYPE_EDITORIAL_UPDATE again from Java. Only the field ID is
				// cached on the managed side, never the value.
				get {
					if (IPTC_TYPE_EDITORIAL_UPDATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EDITORIAL_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EDITORIAL_UPDATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_EDITORIAL_UPDATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_EDITORIAL_UPDATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EDITORIAL_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EDITORIAL_UPDATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Overwrites the shared static IPTC_TYPE_EDITORIAL_UPDATE for every user of
					// the Java class.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_EDITORIAL_UPDATE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_EDITORIAL_UPDATE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_EDIT_STATUS
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_EDIT_STATUS")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeEditStatus {
				get {
					// If the name IPTC_TYPE_EDIT_STATUS or the descriptor did not match the Java
					// class, this lookup would fail on first access and no value would be
					// returned.
					if (IPTC_TYPE_EDIT_STATUS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EDIT_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EDIT_STATUS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_EDIT_STATUS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_EDIT_STATUS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EDIT_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EDIT_STATUS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Local handle to the assigned IPTCType; it is released right after the store.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_EDIT_STATUS_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_EDIT_STATUS_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_EXPIRATION_DATE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_EXPIRATION_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeExpirationDate {
				get {
					if (IPTC_TYPE_EXPIRATION_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EXPIRATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EXPIRATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Getting a static object field yields a new local reference on every call.
					// TransferLocalRef on the next line keeps these from piling up across repeated
					// reads.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_EXPIRATION_DATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_EXPIRATION_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EXPIRATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EXPIRATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_EXPIRATION_DATE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Zero until IPTC_TYPE_EXPIRATION_DATE is first looked up by either accessor.
			/// </summary>
			static IntPtr IPTC_TYPE_EXPIRATION_DATE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_EXPIRATION_TIME
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_EXPIRATION_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeExpirationTime {
				// The first use may also trigger the class lookup through class_ref and the Java
				// class's initialization before IPTC_TYPE_EXPIRATION_TIME is read.
				get {
					if (IPTC_TYPE_EXPIRATION_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EXPIRATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EXPIRATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_EXPIRATION_TIME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_EXPIRATION_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EXPIRATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EXPIRATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Converts value into a handle that the Java side can store in
					// IPTC_TYPE_EXPIRATION_TIME.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_EXPIRATION_TIME_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_EXPIRATION_TIME_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_FIXTURE_IDENTIFIER
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_FIXTURE_IDENTIFIER")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeFixtureIdentifier {
				get {
					if (IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_FIXTURE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId);
					// The IPTCType wrapper takes over the local reference read from
					// IPTC_TYPE_FIXTURE_IDENTIFIER.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_FIXTURE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Stores the handle in IPTC_TYPE_FIXTURE_IDENTIFIER, after which the Java
					// field holds its own reference to the object.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_HEADLINE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_HEADLINE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeHeadline {
				get {
					// Shares IPTC_TYPE_HEADLINE_jfieldId with the setter. If first calls race,
					// both resolve and store the same ID.
					if (IPTC_TYPE_HEADLINE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_HEADLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_HEADLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_HEADLINE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_HEADLINE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_HEADLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_HEADLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Replaces the process-wide IPTC_TYPE_HEADLINE value.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_HEADLINE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_HEADLINE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_IMAGE_ORIENTATION
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_IMAGE_ORIENTATION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeImageOrientation {
				get {
					if (IPTC_TYPE_IMAGE_ORIENTATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_IMAGE_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_IMAGE_ORIENTATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Reads the object reference held in IPTC_TYPE_IMAGE_ORIENTATION at this
					// moment; a later assignment is not reflected in an IPTCType already returned.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_IMAGE_ORIENTATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_IMAGE_ORIENTATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_IMAGE_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_IMAGE_ORIENTATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_IMAGE_ORIENTATION_jfieldId, local_value);
					// Frees the temporary handle. Keeping it would leave one local reference per
					// assignment until the JNI frame ends.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_IMAGE_ORIENTATION_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_IMAGE_TYPE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_IMAGE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeImageType {
				get {
					// Resolves IPTC_TYPE_IMAGE_TYPE against the rewriter class, which also finds
					// the name if the Java class inherits it from an interface.
					if (IPTC_TYPE_IMAGE_TYPE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_IMAGE_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_IMAGE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_IMAGE_TYPE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_IMAGE_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Local handle to value for use by SetStaticField.
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_IMAGE_TYPE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_IMAGE_TYPE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_KEYWORDS
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_KEYWORDS")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeKeywords {
				get {
					if (IPTC_TYPE_KEYWORDS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_KEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_KEYWORDS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_KEYWORDS_jfieldId);
					// A null Java IPTC_TYPE_KEYWORDS comes back as null here instead of an
					// IPTCType wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_KEYWORDS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_KEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_KEYWORDS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Stores into IPTC_TYPE_KEYWORDS, a single value shared by all instances of
					// the Java class.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_KEYWORDS_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_KEYWORDS_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_LANGUAGE_IDENTIFIER
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_LANGUAGE_IDENTIFIER")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeLanguageIdentifier {
				get {
					// The ID for IPTC_TYPE_LANGUAGE_IDENTIFIER is resolved lazily here and then
					// reused by both accessors.
					if (IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_LANGUAGE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_LANGUAGE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId, local_value);
					// Releases the local handle created for the assignment.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectAttributeReference {
				get {
					if (IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId);
					// The returned wrapper owns the reference read from
					// IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE, so the getter deletes nothing.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Writes the new IPTCType into IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE for every
					// reader of the Java class.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_OBJECT_CYCLE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_OBJECT_CYCLE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectCycle {
				get {
					// The zero test on IPTC_TYPE_OBJECT_CYCLE_jfieldId makes repeat calls skip
					// GetStaticFieldID entirely.
					if (IPTC_TYPE_OBJECT_CYCLE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_CYCLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_CYCLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_CYCLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_OBJECT_CYCLE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_CYCLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_CYCLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_CYCLE_jfieldId, local_value);
					// Deleting the local reference does not affect the stored field value.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_OBJECT_CYCLE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewData {
				get {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Each access crosses into Java to read IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA.
					// Callers that need the value many times can keep the returned IPTCType in a
					// local variable.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Field ID cache for IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA; zero means unresolved.
			/// </summary>
			static IntPtr IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewFileFormat {
				get {
					// This name differs from the next property's only by the _VERSION suffix.
					// GetStaticFieldID matches the full name exactly, so the two never resolve to
					// the same field.
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Sets IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT, replacing the reference for
					// every user of the class.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewFileFormatVersion {
				get {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId);
					// The wrapper for IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION takes
					// ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached ID for IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION, shared by both
			/// accessors.
			/// </summary>
			static IntPtr IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_OBJECT_NAME
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_OBJECT_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectName {
				get {
					// On first access the IPTC_TYPE_OBJECT_NAME lookup also brings in class_ref,
					// so this single line may perform two JNI lookups.
					if (IPTC_TYPE_OBJECT_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_OBJECT_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_NAME_jfieldId, local_value);
					// Releases the temporary reference so repeated assignments do not accumulate
					// local references.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_OBJECT_NAME_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_OBJECT_TYPE_REFERENCE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_OBJECT_TYPE_REFERENCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectTypeReference {
				get {
					if (IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_TYPE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId);
					// GetObject turns the handle from IPTC_TYPE_OBJECT_TYPE_REFERENCE into an
					// IPTCType, or returns null for a zero handle.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_TYPE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Stores into IPTC_TYPE_OBJECT_TYPE_REFERENCE; the Java field then keeps the
					// object alive on its own.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeOriginalTransmissionReference {
				get {
					if (IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Reads IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE afresh on every access; the
					// managed side does not remember the value.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Field ID for IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE, filled on first use by the
			/// getter or setter.
			/// </summary>
			static IntPtr IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_ORIGINATING_PROGRAM
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_ORIGINATING_PROGRAM")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeOriginatingProgram {
				get {
					// The descriptor fixes the field type to IPTCType, so
					// IPTC_TYPE_ORIGINATING_PROGRAM only resolves if the Java field is declared
					// with exactly that class.
					if (IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ORIGINATING_PROGRAM", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ORIGINATING_PROGRAM", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId, local_value);
					// The local handle is freed after the field takes its own reference.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_PROGRAM_VERSION
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_PROGRAM_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeProgramVersion {
				get {
					if (IPTC_TYPE_PROGRAM_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_PROGRAM_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_PROGRAM_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_PROGRAM_VERSION_jfieldId);
					// Ownership of the local reference moves into the returned IPTCType through
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_PROGRAM_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_PROGRAM_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_PROGRAM_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Replaces IPTC_TYPE_PROGRAM_VERSION for the whole process.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_PROGRAM_VERSION_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_PROGRAM_VERSION_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_PROVINCE_STATE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_PROVINCE_STATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeProvinceState {
				get {
					// Lazy resolution of IPTC_TYPE_PROVINCE_STATE: the first caller performs the
					// lookup, and everyone after reuses the stored ID.
					if (IPTC_TYPE_PROVINCE_STATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_PROVINCE_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_PROVINCE_STATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_PROVINCE_STATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_PROVINCE_STATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_PROVINCE_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_PROVINCE_STATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_PROVINCE_STATE_jfieldId, local_value);
					// Release step that matches the ToLocalJniHandle call above.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_PROVINCE_STATE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_RASTERIZED_CAPTION
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_RASTERIZED_CAPTION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeRasterizedCaption {
				get {
					if (IPTC_TYPE_RASTERIZED_CAPTION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RASTERIZED_CAPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RASTERIZED_CAPTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Fetches IPTC_TYPE_RASTERIZED_CAPTION as a local reference that is wrapped at
					// once, because it would become invalid when the frame ends.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_RASTERIZED_CAPTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_RASTERIZED_CAPTION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RASTERIZED_CAPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RASTERIZED_CAPTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_RASTERIZED_CAPTION_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached ID for IPTC_TYPE_RASTERIZED_CAPTION; a benign duplicate lookup is the only
			/// cost of a first-use race.
			/// </summary>
			static IntPtr IPTC_TYPE_RASTERIZED_CAPTION_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_RECORD_VERSION
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_RECORD_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeRecordVersion {
				// Returns IPTC_TYPE_RECORD_VERSION by lazy ID resolution, a static read and
				// wrapping, in that order. The ID must exist before the read can run.
				get {
					if (IPTC_TYPE_RECORD_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RECORD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RECORD_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_RECORD_VERSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_RECORD_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RECORD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RECORD_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Stores the assigned IPTCType into IPTC_TYPE_RECORD_VERSION, visible to every
					// reader afterwards.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_RECORD_VERSION_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_RECORD_VERSION_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_REFERENCE_DATE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_REFERENCE_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceDate {
				get {
					if (IPTC_TYPE_REFERENCE_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_REFERENCE_DATE_jfieldId);
					// A null IPTC_TYPE_REFERENCE_DATE yields null; otherwise the wrapper owns the
					// reference it is given.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_REFERENCE_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// SetStaticField on IPTC_TYPE_REFERENCE_DATE; the assigned object is then
					// shared by every instance.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_REFERENCE_DATE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_REFERENCE_DATE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_REFERENCE_NUMBER
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_REFERENCE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceNumber {
				get {
					// The shared ID cache means the setter of IptcTypeReferenceNumber benefits
					// from a lookup done here, and the reverse.
					if (IPTC_TYPE_REFERENCE_NUMBER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_NUMBER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_REFERENCE_NUMBER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_REFERENCE_NUMBER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_NUMBER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_REFERENCE_NUMBER_jfieldId, local_value);
					// Removes the local handle once the field holds the object.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_REFERENCE_NUMBER_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_REFERENCE_SERVICE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_REFERENCE_SERVICE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceService {
				get {
					if (IPTC_TYPE_REFERENCE_SERVICE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_SERVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_SERVICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_REFERENCE_SERVICE_jfieldId);
					// Reads IPTC_TYPE_REFERENCE_SERVICE through class_ref and the cached ID; no
					// state besides the ID is kept between calls.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_REFERENCE_SERVICE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_SERVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_SERVICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_REFERENCE_SERVICE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Field ID for IPTC_TYPE_REFERENCE_SERVICE, resolved once per process.
			/// </summary>
			static IntPtr IPTC_TYPE_REFERENCE_SERVICE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_RELEASE_DATE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_RELEASE_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReleaseDate {
				get {
					// The first access resolves IPTC_TYPE_RELEASE_DATE and may initialize the Java
					// class as part of that.
					if (IPTC_TYPE_RELEASE_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RELEASE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RELEASE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_RELEASE_DATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_RELEASE_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RELEASE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RELEASE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_RELEASE_DATE_jfieldId, local_value);
					// Releases the local handle made for the assignment.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_RELEASE_DATE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_RELEASE_TIME
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_RELEASE_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReleaseTime {
				get {
					if (IPTC_TYPE_RELEASE_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RELEASE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RELEASE_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_RELEASE_TIME_jfieldId);
					// The IPTCType wrapper becomes the owner of the local reference read from
					// IPTC_TYPE_RELEASE_TIME.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_RELEASE_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RELEASE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RELEASE_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Assigning changes IPTC_TYPE_RELEASE_TIME for all users of the Java class.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_RELEASE_TIME_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_RELEASE_TIME_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_SOURCE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_SOURCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSource {
				get {
					// IPTC_TYPE_SOURCE is looked up by its exact name and IPTCType descriptor, and
					// the ID is kept for later calls.
					if (IPTC_TYPE_SOURCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SOURCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SOURCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_SOURCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SOURCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SOURCE_jfieldId, local_value);
					// The local reference can be deleted now because the static field keeps its
					// own.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_SOURCE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_SPECIAL_INSTRUCTIONS
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_SPECIAL_INSTRUCTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSpecialInstructions {
				get {
					if (IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SPECIAL_INSTRUCTIONS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Each read returns what IPTC_TYPE_SPECIAL_INSTRUCTIONS holds at that instant;
					// a concurrent assignment may change what the next read sees.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SPECIAL_INSTRUCTIONS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached ID for IPTC_TYPE_SPECIAL_INSTRUCTIONS, shared by the getter and setter.
			/// </summary>
			static IntPtr IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_SUBJECT_REFERENCE
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_SUBJECT_REFERENCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSubjectReference {
				get {
					if (IPTC_TYPE_SUBJECT_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUBJECT_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUBJECT_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SUBJECT_REFERENCE_jfieldId);
					// Wraps the handle from IPTC_TYPE_SUBJECT_REFERENCE, handing ownership to the
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_SUBJECT_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUBJECT_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUBJECT_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Stores into the process-wide IPTC_TYPE_SUBJECT_REFERENCE.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SUBJECT_REFERENCE_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_SUBJECT_REFERENCE_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_SUBLOCATION
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_SUBLOCATION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSublocation {
				get {
					// The first use resolves IPTC_TYPE_SUBLOCATION, and later uses skip straight
					// to the field access.
					if (IPTC_TYPE_SUBLOCATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUBLOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUBLOCATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SUBLOCATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_SUBLOCATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUBLOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUBLOCATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SUBLOCATION_jfieldId, local_value);
					// Releases the assignment's local handle.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_SUBLOCATION_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_SUPPLEMENTAL_CATEGORY
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_SUPPLEMENTAL_CATEGORY")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSupplementalCategory {
				get {
					if (IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUPPLEMENTAL_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Reads IPTC_TYPE_SUPPLEMENTAL_CATEGORY as a new local reference that the next
					// line hands to the wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUPPLEMENTAL_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Field ID for IPTC_TYPE_SUPPLEMENTAL_CATEGORY; zero means not yet looked up.
			/// </summary>
			static IntPtr IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_TIME_CREATED
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_TIME_CREATED")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeTimeCreated {
				get {
					// Shared lazy lookup for IPTC_TYPE_TIME_CREATED; a race between threads only
					// repeats the lookup.
					if (IPTC_TYPE_TIME_CREATED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_TIME_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_TIME_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_TIME_CREATED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_TIME_CREATED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_TIME_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_TIME_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_TIME_CREATED_jfieldId, local_value);
					// Deletes the local reference without touching the stored value.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_TIME_CREATED_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_URGENCY
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_URGENCY")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeUrgency {
				get {
					if (IPTC_TYPE_URGENCY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_URGENCY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_URGENCY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_URGENCY_jfieldId);
					// GetObject gives null for a null IPTC_TYPE_URGENCY, otherwise an IPTCType
					// that owns the reference.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_URGENCY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_URGENCY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_URGENCY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					// Replaces IPTC_TYPE_URGENCY for every user of the Java class.
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_URGENCY_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			static IntPtr IPTC_TYPE_URGENCY_jfieldId;

			/// <java-name>
			/// IPTC_TYPE_WRITER_EDITOR
			/// </java-name>
			[global::Android.Runtime.Register ("IPTC_TYPE_WRITER_EDITOR")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeWriterEditor {
				get {
					// Resolves IPTC_TYPE_WRITER_EDITOR once, for both accessors.
					if (IPTC_TYPE_WRITER_EDITOR_jfieldId == IntPtr.Zero)
						IPTC_TYPE_WRITER_EDITOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_WRITER_EDITOR", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_WRITER_EDITOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IPTC_TYPE_WRITER_EDITOR_jfieldId == IntPtr.Zero)
						IPTC_TYPE_WRITER_EDITOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_WRITER_EDITOR", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetStaticField (class_ref, IPTC_TYPE_WRITER_EDITOR_jfieldId, local_value);
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
			/// <summary>
			/// Cached ID for IPTC_TYPE_WRITER_EDITOR, the last of the object-valued fields in
			/// InterfaceConsts.
			/// </summary>
			static IntPtr IPTC_TYPE_WRITER_EDITOR_jfieldId;
		}

		/// <summary>
		/// Returns the Java class of this type. The method wrappers pass it to
		/// CallNonvirtualVoidMethod when the runtime type is a managed subclass, so the Java
		/// implementation declared on this class runs instead of the subclass's override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method wrapper compares this with GetType(). Equality means the object is exactly a
		/// JpegIptcRewriter, so a normal virtual Java call is made; any other runtime type selects
		/// the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (JpegIptcRewriter); }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The transfer argument says whether the
		/// wrapper takes over the given reference or makes its own.
		/// </summary>
		protected JpegIptcRewriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached method ID of the Java no-argument constructor, looked up on the first direct
		/// construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		/// <summary>
		/// Maps this constructor to the Java constructor with descriptor "()V", which takes no
		/// arguments and returns void.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public JpegIptcRewriter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor receives a zero handle. A non-zero Handle here means a Java
			// object is already attached to this instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own registered Java type rather than
			// of the rewriter class, so that its overrides can be reached from Java. The instance
			// is therefore created from GetType().
			if (GetType () != typeof (JpegIptcRewriter)) {
				// StartCreateInstance allocates the Java object and returns a local reference,
				// which SetHandle takes over. The handle is attached before the Java constructor
				// runs, so calls made during construction can find this managed instance.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the object that was allocated above.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact JpegIptcRewriter: the constructor ID is resolved once and then reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocates an instance of the rewriter class itself and hands its local reference to
			// SetHandle.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			// Runs the constructor identified by id_ctor on the new object, completing
			// construction.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of removeIPTC(byte[], OutputStream). It is
		/// held in a static so it stays alive while native code may call it.
		/// </summary>
		static Delegate cb_removeIPTC_arrayBLjava_io_OutputStream_;
		#pragma warning disable 0169
		/// <summary>
		/// Named in the third argument of the Register attribute on RemoveIPTC(byte[], Stream). It
		/// returns the delegate used as the native implementation when a managed subclass overrides
		/// that method, creating it on first request and reusing it afterwards.
		/// </summary>
		static Delegate GetRemoveIPTC_arrayBLjava_io_OutputStream_Handler ()
		{
			// The Action signature lists the JNI environment, the Java this reference and the two
			// argument handles, matching n_RemoveIPTC_arrayBLjava_io_OutputStream_. CreateDelegate
			// wraps it for calls coming from native code.
			if (cb_removeIPTC_arrayBLjava_io_OutputStream_ == null)
				cb_removeIPTC_arrayBLjava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveIPTC_arrayBLjava_io_OutputStream_);
			return cb_removeIPTC_arrayBLjava_io_OutputStream_;
		}

		/// <summary>
		/// Entry point reached from Java when removeIPTC(byte[], OutputStream) runs on the Java
		/// peer of a managed object. Every handle is borrowed from the Java caller's frame, which
		/// is why DoNotTransfer is used throughout.
		/// </summary>
		static void n_RemoveIPTC_arrayBLjava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Finds the managed object that belongs to native__this without taking ownership of
			// the caller's reference.
			JpegIptcRewriter __this = global::Java.Lang.Object.GetObject<JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a separate managed byte[] from the Java array. The null test below allows for
			// a null array from the caller.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Presents the Java OutputStream as a .NET Stream so the managed override can write to
			// it.
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so the subclass override runs with the converted arguments.
			__this.RemoveIPTC (p0, p1);
			// The managed array is a separate copy, so any changes the override made are written
			// back into the Java array the caller still holds.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for removeIPTC taking a byte array and an OutputStream.
		/// </summary>
		static IntPtr id_removeIPTC_arrayBLjava_io_OutputStream_;
		/// <java-name>
		/// removeIPTC
		/// </java-name>
		[global::Android.Runtime.Register ("removeIPTC", "([BLjava/io/OutputStream;)V", "GetRemoveIPTC_arrayBLjava_io_OutputStream_Handler")]
		public virtual unsafe void RemoveIPTC (byte[] p0, global::System.IO.Stream p1)
		{
			// The descriptor "([BLjava/io/OutputStream;)V" selects this one among the four
			// removeIPTC overloads: a byte array, an OutputStream and a void return.
			if (id_removeIPTC_arrayBLjava_io_OutputStream_ == IntPtr.Zero)
				id_removeIPTC_arrayBLjava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "removeIPTC", "([BLjava/io/OutputStream;)V");
			// Copies p0 into a new Java byte array and returns a local reference to it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// Presents the .NET Stream p1 to Java as an OutputStream so the Java method can write
			// its output there.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// For the exact type, a virtual Java call lets any Java-side override apply. For a
			// managed subclass, the nonvirtual call runs the rewriter class's own implementation;
			// a virtual call would reach the subclass's Java peer and come back into the managed
			// override, so an override that calls base would loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (  Handle, id_removeIPTC_arrayBLjava_io_OutputStream_, new JValue (native_p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeIPTC", "([BLjava/io/OutputStream;)V"), new JValue (native_p0), new JValue (native_p1));
			// Copies the Java array back into p0, so changes Java made are visible to the caller,
			// and then frees the array reference. Both steps are skipped when p0 is null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// The stream handle is released whether or not p0 was null.
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps p0 and p1 reachable until the native call has finished, so they are not
			// collected while Java is still using their handles.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached callback delegate for removeIPTC(File, OutputStream).
		/// </summary>
		static Delegate cb_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_;
		#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of RemoveIPTC(File, Stream). It builds the
		/// callback delegate on first request and returns the cached one after that.
		/// </summary>
		static Delegate GetRemoveIPTC_Ljava_io_File_Ljava_io_OutputStream_Handler ()
		{
			if (cb_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_ == null)
				cb_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveIPTC_Ljava_io_File_Ljava_io_OutputStream_);
			return cb_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java-to-managed entry for removeIPTC(File, OutputStream). Neither argument is a managed
		/// copy of Java data, so unlike the byte-array path there is nothing to write back after
		/// the managed call.
		/// </summary>
		static void n_RemoveIPTC_Ljava_io_File_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			JpegIptcRewriter __this = global::Java.Lang.Object.GetObject<JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The File is already a Java object, so GetObject only wraps the existing reference.
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveIPTC (p0, p1);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Cached method ID for the File overload of removeIPTC.
		/// </summary>
		static IntPtr id_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_;
		/// <java-name>
		/// removeIPTC
		/// </java-name>
		[global::Android.Runtime.Register ("removeIPTC", "(Ljava/io/File;Ljava/io/OutputStream;)V", "GetRemoveIPTC_Ljava_io_File_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void RemoveIPTC (global::Java.IO.File p0, global::System.IO.Stream p1)
		{
			// The descriptor "(Ljava/io/File;Ljava/io/OutputStream;)V" selects the removeIPTC
			// overload that takes a File and an OutputStream.
			if (id_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "removeIPTC", "(Ljava/io/File;Ljava/io/OutputStream;)V");
			// Only the stream needs converting. p0 is a Java.IO.File wrapper and goes into JValue
			// with its own handle.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// Same dispatch rule as the byte-array overload: virtual for the exact type,
			// nonvirtual on the rewriter class for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (  Handle, id_removeIPTC_Ljava_io_File_Ljava_io_OutputStream_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeIPTC", "(Ljava/io/File;Ljava/io/OutputStream;)V"), new JValue (p0), new JValue (native_p1));
			// Releases only the stream adapter handle. p0's handle belongs to its wrapper and is
			// not deleted here.
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps both arguments alive across the JNI call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached callback delegate for removeIPTC(InputStream, OutputStream).
		/// </summary>
		static Delegate cb_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_;
		#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate registered for overrides of the stream-to-stream removeIPTC,
		/// creating it on first use.
		/// </summary>
		static Delegate GetRemoveIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_ == null)
				cb_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_);
			return cb_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Reached from Java for removeIPTC(InputStream, OutputStream). Both Java streams are
		/// wrapped as .NET Streams, one readable and one writable, before the managed method is
		/// called.
		/// </summary>
		static void n_RemoveIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			JpegIptcRewriter __this = global::Java.Lang.Object.GetObject<JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker presents the Java InputStream as a readable .NET Stream.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveIPTC (p0, p1);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Method ID cache for the stream-to-stream removeIPTC.
		/// </summary>
		static IntPtr id_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_;
		/// <java-name>
		/// removeIPTC
		/// </java-name>
		[global::Android.Runtime.Register ("removeIPTC", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "GetRemoveIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void RemoveIPTC (global::System.IO.Stream p0, global::System.IO.Stream p1)
		{
			if (id_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "removeIPTC", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V");
			// p0 becomes an InputStream handle for the Java method to read from, and p1 an
			// OutputStream handle for it to write to. Both are local references created here.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// Dispatch follows the same exact-type test as the other wrappers.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (  Handle, id_removeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_, new JValue (native_p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeIPTC", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V"), new JValue (native_p0), new JValue (native_p1));
			// Both adapter handles were created in this method, so both are released.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps both streams alive until Java has finished with them.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached callback delegate for removeIPTC(ByteSource, OutputStream).
		/// </summary>
		static Delegate cb_removeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the ByteSource overload on first request.
		/// </summary>
		static Delegate GetRemoveIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Handler ()
		{
			if (cb_removeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ == null)
				cb_removeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_);
			return cb_removeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Java-to-managed entry for the ByteSource overload. The ByteSource reference is wrapped
		/// with GetObject and the output stream with OutputStreamInvoker.
		/// </summary>
		static void n_RemoveIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			JpegIptcRewriter __this = global::Java.Lang.Object.GetObject<JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.RemoveIPTC (p0, p1);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Method ID cache for removeIPTC(ByteSource, OutputStream).
		/// </summary>
		static IntPtr id_removeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_;
		/// <java-name>
		/// removeIPTC
		/// </java-name>
		[global::Android.Runtime.Register ("removeIPTC", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;)V", "GetRemoveIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void RemoveIPTC (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.IO.Stream p1)
		{
			// The descriptor names ByteSource by its full package path with slashes, which keeps
			// this overload apart from the other three.
			if (id_removeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_removeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "removeIPTC", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;)V");
			// ByteSource is already a Java object wrapper, so only the output stream needs an
			// adapter handle.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// Virtual call for the exact type; nonvirtual on ThresholdClass for managed
			// subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (  Handle, id_removeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeIPTC", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;)V"), new JValue (p0), new JValue (native_p1));
			// Frees the output stream handle created above.
			JNIEnv.DeleteLocalRef (native_p1);
			// Holds p0 and p1 reachable until the JNI call returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached callback delegate for writeIPTC(byte[], OutputStream, PhotoshopApp13Data).
		/// </summary>
		static Delegate cb_writeIPTC_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_;
		#pragma warning disable 0169
		/// <summary>
		/// On first request, builds a delegate over five handles: the environment, this, and the
		/// three arguments.
		/// </summary>
		static Delegate GetWriteIPTC_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_Handler ()
		{
			if (cb_writeIPTC_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ == null)
				cb_writeIPTC_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteIPTC_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_);
			return cb_writeIPTC_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_;
		}

		/// <summary>
		/// Reached from Java for writeIPTC with a byte array. It turns the array into a managed
		/// copy, the stream into a .NET Stream and the data reference into its wrapper, calls the
		/// managed method, and then copies the array back.
		/// </summary>
		static void n_WriteIPTC_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			JpegIptcRewriter __this = global::Java.Lang.Object.GetObject<JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The PhotoshopApp13Data handle is wrapped without taking ownership, like the other
			// arguments.
			global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.WriteIPTC (p0, p1, p2);
			// Writes the managed array's contents back into the Java array. This is skipped when
			// the Java caller passed null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Method ID cache for writeIPTC(byte[], OutputStream, PhotoshopApp13Data).
		/// </summary>
		static IntPtr id_writeIPTC_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_;
		/// <java-name>
		/// writeIPTC
		/// </java-name>
		[global::Android.Runtime.Register ("writeIPTC", "([BLjava/io/OutputStream;Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V", "GetWriteIPTC_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_Handler")]
		public virtual unsafe void WriteIPTC (byte[] p0, global::System.IO.Stream p1, global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data p2)
		{
			// The descriptor lists a byte array, an OutputStream and a PhotoshopApp13Data with a
			// void return, which separates this overload from the other three writeIPTC methods.
			if (id_writeIPTC_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ == IntPtr.Zero)
				id_writeIPTC_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ = JNIEnv.GetMethodID (class_ref, "writeIPTC", "([BLjava/io/OutputStream;Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V");
			// Copies p0 into a new Java byte array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// Wraps p1 as a Java OutputStream for the Java method to write to.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// p2 is already a Java object wrapper and is passed directly. The virtual or
			// nonvirtual choice follows the exact-type test.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (  Handle, id_writeIPTC_arrayBLjava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeIPTC", "([BLjava/io/OutputStream;Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			// Copies the array back into p0 and frees it, only when p0 was not null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Releases the stream handle in every case.
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps all three arguments reachable through the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached callback delegate for writeIPTC(File, OutputStream, PhotoshopApp13Data).
		/// </summary>
		static Delegate cb_writeIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for the File overload of writeIPTC on first request.
		/// </summary>
		static Delegate GetWriteIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_Handler ()
		{
			if (cb_writeIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ == null)
				cb_writeIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_);
			return cb_writeIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_;
		}

		/// <summary>
		/// Java-to-managed entry for writeIPTC with a File. All three arguments are wrapped without
		/// taking ownership, and nothing needs copying back afterwards.
		/// </summary>
		static void n_WriteIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			JpegIptcRewriter __this = global::Java.Lang.Object.GetObject<JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.File p0 = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.WriteIPTC (p0, p1, p2);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Method ID cache for the File overload of writeIPTC.
		/// </summary>
		static IntPtr id_writeIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_;
		/// <java-name>
		/// writeIPTC
		/// </java-name>
		[global::Android.Runtime.Register ("writeIPTC", "(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V", "GetWriteIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_Handler")]
		public virtual unsafe void WriteIPTC (global::Java.IO.File p0, global::System.IO.Stream p1, global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data p2)
		{
			// Looked up by name together with the full descriptor, because writeIPTC has four
			// overloads.
			if (id_writeIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ == IntPtr.Zero)
				id_writeIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ = JNIEnv.GetMethodID (class_ref, "writeIPTC", "(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V");
			// Only p1 needs an adapter; p0 and p2 carry their own Java handles.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// Same dispatch rule as the other wrappers. In the nonvirtual branch the method ID is
			// looked up on each call instead of taken from the cache.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (  Handle, id_writeIPTC_Ljava_io_File_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeIPTC", "(Ljava/io/File;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			// Releases the stream handle created above.
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps the arguments alive across the call.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached callback delegate for writeIPTC(InputStream, OutputStream, PhotoshopApp13Data).
		/// </summary>
		static Delegate cb_writeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates that delegate on first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetWriteIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_Handler ()
		{
			if (cb_writeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ == null)
				cb_writeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_);
			return cb_writeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_;
		}

		/// <summary>
		/// Java-to-managed entry for the stream overload. It wraps the input and output Java
		/// streams as .NET Streams and the data object as PhotoshopApp13Data, then calls the
		/// managed method.
		/// </summary>
		static void n_WriteIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			JpegIptcRewriter __this = global::Java.Lang.Object.GetObject<JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.WriteIPTC (p0, p1, p2);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Method ID cache for the stream overload of writeIPTC.
		/// </summary>
		static IntPtr id_writeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_;
		/// <java-name>
		/// writeIPTC
		/// </java-name>
		[global::Android.Runtime.Register ("writeIPTC", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V", "GetWriteIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_Handler")]
		public virtual unsafe void WriteIPTC (global::System.IO.Stream p0, global::System.IO.Stream p1, global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data p2)
		{
			// The descriptor for the stream-to-stream writeIPTC, with a PhotoshopApp13Data as the
			// third parameter.
			if (id_writeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ == IntPtr.Zero)
				id_writeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ = JNIEnv.GetMethodID (class_ref, "writeIPTC", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V");
			// Both streams get local adapter handles here, and both are released after the call.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// Virtual for the exact type, nonvirtual for managed subclasses.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (  Handle, id_writeIPTC_Ljava_io_InputStream_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeIPTC", "(Ljava/io/InputStream;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			// Releases both adapter handles. The order between them does not matter, only that
			// neither is left behind.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps all three arguments reachable until the Java method returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached callback delegate for writeIPTC(ByteSource, OutputStream, PhotoshopApp13Data).
		/// </summary>
		static Delegate cb_writeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_;
		#pragma warning disable 0169
		/// <summary>
		/// Creates that delegate lazily for the ByteSource overload.
		/// </summary>
		static Delegate GetWriteIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_Handler ()
		{
			if (cb_writeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ == null)
				cb_writeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_WriteIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_);
			return cb_writeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_;
		}

		/// <summary>
		/// Java-to-managed entry for the ByteSource overload of writeIPTC. Each handle is wrapped
		/// without ownership before the managed method runs.
		/// </summary>
		static void n_WriteIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			JpegIptcRewriter __this = global::Java.Lang.Object.GetObject<JpegIptcRewriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data p2 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.WriteIPTC (p0, p1, p2);
		}
		#pragma warning restore 0169
		/// <summary>
		/// Method ID cache for the ByteSource overload of writeIPTC.
		/// </summary>
		static IntPtr id_writeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_;
		/// <java-name>
		/// writeIPTC
		/// </java-name>
		[global::Android.Runtime.Register ("writeIPTC", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V", "GetWriteIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_Handler")]
		public virtual unsafe void WriteIPTC (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0, global::System.IO.Stream p1, global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data p2)
		{
			// Resolved with the full descriptor, since several writeIPTC overloads share the name.
			if (id_writeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ == IntPtr.Zero)
				id_writeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ = JNIEnv.GetMethodID (class_ref, "writeIPTC", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V");
			// Only the output stream needs an adapter; p0 and p2 are passed with their own
			// handles.
			IntPtr native_p1 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			// Dispatch uses the same exact-type test as every other wrapper in this type.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (  Handle, id_writeIPTC_Lorg_apache_sanselan_common_byteSources_ByteSource_Ljava_io_OutputStream_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_, new JValue (p0), new JValue (native_p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod  (  Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeIPTC", "(Lorg/apache/sanselan/common/byteSources/ByteSource;Ljava/io/OutputStream;Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V"), new JValue (p0), new JValue (native_p1), new JValue (p2));
			// Releases the output stream handle.
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps p0, p1 and p2 alive until the JNI call returns.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

	}
}
