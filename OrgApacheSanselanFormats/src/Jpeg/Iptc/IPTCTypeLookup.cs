/*
 * Exposes a Java class's static lookup method, its integer constants and its static IPTCType,
 * byte-array and int-array fields to managed code through JNI. Each member reaches the Java class
 * through class_ref, which resolves it once. It then resolves a method or field ID on first use
 * and keeps it in a static IntPtr, so later calls skip that lookup. Reads hand the returned local
 * reference to a managed wrapper with TransferLocalRef. Writes convert the managed value to a
 * local reference, store it in the Java static field and delete the local reference. The integer
 * constants are C# consts fixed at build time and never read from Java, while the field accessors
 * read and write process-wide Java state.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg.Iptc {

	/// <summary>
	/// Binds this managed class to the Java class at the given slash-separated path.
	/// DoNotGenerateAcw declares that the Java class already exists, so no Java wrapper is produced
	/// for it. The path must stay identical to the one class_ref passes to FindClass, or the two
	/// would name different classes.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/jpeg/iptc/IPTCTypeLookup", DoNotGenerateAcw=true)]
	public abstract class IPTCTypeLookup : global::Java.Lang.Object {


		/// <summary>
		/// Starts at IntPtr.Zero and is filled through class_ref on first use. Every static method
		/// ID and field ID in this file is resolved against the class held here, including those
		/// used from the nested InterfaceConsts class.
		/// </summary>
		internal static IntPtr java_class_handle;
		
		/// <summary>
		/// The JNI calls in this file read the class through this property rather than the raw
		/// field. Whichever member runs first triggers the class lookup, and later members reuse
		/// the stored handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass receives java_class_handle by ref, which lets it write the resolved
				// class into the shared field and return that same handle on later calls. The name
				// uses slashes, the JNI form of a Java class name, not dots.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/iptc/IPTCTypeLookup", ref java_class_handle);
			}
		}
		
        /// <summary>
        /// Returns class_ref rather than java_class_handle, so the class is resolved on demand even
        /// when this override is the first member touched on a fresh wrapper.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Stays typeof(IPTCTypeLookup) even for an instance of a managed subclass, because it
        /// names this binding's own type and does not call GetType().
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (IPTCTypeLookup); }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. The transfer argument states who
        /// owns javaReference: TransferLocalRef hands a local reference to this wrapper, while
        /// DoNotTransfer leaves the caller's reference alone. The base constructor does all the
        /// binding, so the body is empty.
        /// </summary>
        protected IPTCTypeLookup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/constructor[@name='IPTCTypeLookup' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public IPTCTypeLookup () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor ran with IntPtr.Zero, so a non-zero Handle here means a Java
			// object was bound to this wrapper before the body ran. Returning keeps that object
			// instead of creating and binding a second one.
			if (Handle != IntPtr.Zero)
				return;
			
			// A managed subclass needs an instance of its own Java counterpart. The object is
			// therefore created from GetType() with the no-argument descriptor ()V, not from the
			// cached class_ref and constructor ID used below.
			if (GetType () != typeof (IPTCTypeLookup)) {
				// StartCreateInstance allocates the Java object and returns a local reference.
				// With TransferLocalRef, SetHandle takes over that reference so this wrapper owns
				// it. The handle is set before the Java constructor runs, so the wrapper is
				// already bound during construction.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java no-argument constructor on the object whose
				// handle was just stored. Calling it before SetHandle would leave no handle to
				// construct.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				// Returning here keeps the code below from creating a second Java object for the
				// same wrapper.
				return;
			}

			// Resolves the no-argument constructor ID once and keeps it in id_ctor. <init> is the
			// JNI name shared by all Java constructors, and ()V selects the overload without
			// parameters.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Zero until the first GetIptcType call resolves the static method ID against class_ref.
		/// The ID is stored here and reused by every later call.
		/// </summary>
		static IntPtr id_getIptcType_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/method[@name='getIptcType' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.RegisterAttribute ("getIptcType", "(I)Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;", "")]
		public static unsafe global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType GetIptcType (int p0)
		{
			// GetStaticMethodID needs the exact Java name and descriptor. (I) is one Java int
			// parameter and the text after it is the IPTCType return type, so no other overload of
			// getIptcType can match.
			if (id_getIptcType_I == IntPtr.Zero)
				id_getIptcType_I = JNIEnv.GetStaticMethodID (class_ref, "getIptcType", "(I)Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			try {
				// One JValue holds the single argument. stackalloc keeps it on this call's stack,
				// which is enough because the JNI call reads it before returning. Taking its
				// pointer is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				// The managed int goes into the slot as a Java int. Both are 32-bit signed, so a
				// value such as -1 or 2147483647 reaches Java unchanged, and no range check is
				// needed.
				__args [0] = new JValue (p0);
				// CallStaticObjectMethod passes class_ref, the cached method ID and the argument
				// slot, and returns a local reference to the Java result. GetObject with
				// TransferLocalRef takes ownership of that reference, so this method neither keeps
				// nor deletes it.
				global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType __ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getIptcType_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Holds the Java class's integer constants as C# consts, followed by the static field
		/// accessors. As consts, values such as JPEGAPP0Marker 65504 (0xFFE0, which is 0xFF00 plus
		/// JpegApp0 224) are copied into calling assemblies at build time and never read from Java.
		/// A changed value reaches callers only after they are rebuilt. The SOF markers run from
		/// 65472 (0xFFC0) up to 65487 (0xFFCF). IptcNonExtendedRecordMaximumSize 32767 equals
		/// short.MaxValue, and MaxSegmentSize 65535 equals ushort.MaxValue.
		/// </summary>
		public static class InterfaceConsts {
		
			// The following are fields from: org.apache.sanselan.formats.jpeg.iptc.IPTCTypeLookup
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_ALPHA_CHANNELS_NAMES']"
			[Register ("IMAGE_RESOURCE_BLOCK_ALPHA_CHANNELS_NAMES")]
			public const int ImageResourceBlockAlphaChannelsNames = (int) 1006;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_ALPHA_IDENTIFIERS']"
			[Register ("IMAGE_RESOURCE_BLOCK_ALPHA_IDENTIFIERS")]
			public const int ImageResourceBlockAlphaIdentifiers = (int) 1053;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_ALTERNATE_DUOTONE_COLORS']"
			[Register ("IMAGE_RESOURCE_BLOCK_ALTERNATE_DUOTONE_COLORS")]
			public const int ImageResourceBlockAlternateDuotoneColors = (int) 1066;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_ALTERNATE_SPOT_COLORS']"
			[Register ("IMAGE_RESOURCE_BLOCK_ALTERNATE_SPOT_COLORS")]
			public const int ImageResourceBlockAlternateSpotColors = (int) 1067;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_BACKGROUND_COLOR']"
			[Register ("IMAGE_RESOURCE_BLOCK_BACKGROUND_COLOR")]
			public const int ImageResourceBlockBackgroundColor = (int) 1010;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_BORDER_INFORMATION']"
			[Register ("IMAGE_RESOURCE_BLOCK_BORDER_INFORMATION")]
			public const int ImageResourceBlockBorderInformation = (int) 1009;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_BW_HALFTONING_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_BW_HALFTONING_INFO")]
			public const int ImageResourceBlockBwHalftoningInfo = (int) 1012;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_BW_TRANSFER_FUNC']"
			[Register ("IMAGE_RESOURCE_BLOCK_BW_TRANSFER_FUNC")]
			public const int ImageResourceBlockBwTransferFunc = (int) 1015;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_CAPTION_DIGEST']"
			[Register ("IMAGE_RESOURCE_BLOCK_CAPTION_DIGEST")]
			public const int ImageResourceBlockCaptionDigest = (int) 1061;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_CLIPPING_PATH_NAME']"
			[Register ("IMAGE_RESOURCE_BLOCK_CLIPPING_PATH_NAME")]
			public const int ImageResourceBlockClippingPathName = (int) 2999;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_COLOR_HALFTONING_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_COLOR_HALFTONING_INFO")]
			public const int ImageResourceBlockColorHalftoningInfo = (int) 1013;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_COLOR_SAMPLERS_RESOURCE']"
			[Register ("IMAGE_RESOURCE_BLOCK_COLOR_SAMPLERS_RESOURCE")]
			public const int ImageResourceBlockColorSamplersResource = (int) 1038;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_COLOR_TRANSFER_FUNCS']"
			[Register ("IMAGE_RESOURCE_BLOCK_COLOR_TRANSFER_FUNCS")]
			public const int ImageResourceBlockColorTransferFuncs = (int) 1016;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_COPYRIGHT_FLAG']"
			[Register ("IMAGE_RESOURCE_BLOCK_COPYRIGHT_FLAG")]
			public const int ImageResourceBlockCopyrightFlag = (int) 1034;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_DISPLAY_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_DISPLAY_INFO")]
			public const int ImageResourceBlockDisplayInfo = (int) 1007;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_DUOTONE_HALFTONING_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_DUOTONE_HALFTONING_INFO")]
			public const int ImageResourceBlockDuotoneHalftoningInfo = (int) 1014;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_DUOTONE_IMAGE_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_DUOTONE_IMAGE_INFO")]
			public const int ImageResourceBlockDuotoneImageInfo = (int) 1018;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_DUOTONE_TRANSFER_FUNCS']"
			[Register ("IMAGE_RESOURCE_BLOCK_DUOTONE_TRANSFER_FUNCS")]
			public const int ImageResourceBlockDuotoneTransferFuncs = (int) 1017;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_EFFECTIVE_BW']"
			[Register ("IMAGE_RESOURCE_BLOCK_EFFECTIVE_BW")]
			public const int ImageResourceBlockEffectiveBw = (int) 1019;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_EFFECTS_VISIBLE']"
			[Register ("IMAGE_RESOURCE_BLOCK_EFFECTS_VISIBLE")]
			public const int ImageResourceBlockEffectsVisible = (int) 1042;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_EPS_OPTIONS']"
			[Register ("IMAGE_RESOURCE_BLOCK_EPS_OPTIONS")]
			public const int ImageResourceBlockEpsOptions = (int) 1021;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_EXIFINFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_EXIFINFO")]
			public const int ImageResourceBlockExifinfo = (int) 1058;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_EXIF_INFO2']"
			[Register ("IMAGE_RESOURCE_BLOCK_EXIF_INFO2")]
			public const int ImageResourceBlockExifInfo2 = (int) 1059;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_GLOBAL_ALTITUDE']"
			[Register ("IMAGE_RESOURCE_BLOCK_GLOBAL_ALTITUDE")]
			public const int ImageResourceBlockGlobalAltitude = (int) 1049;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_GLOBAL_ANGLE']"
			[Register ("IMAGE_RESOURCE_BLOCK_GLOBAL_ANGLE")]
			public const int ImageResourceBlockGlobalAngle = (int) 1037;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_GRID_GUIDES_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_GRID_GUIDES_INFO")]
			public const int ImageResourceBlockGridGuidesInfo = (int) 1032;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_ICC_PROFILE']"
			[Register ("IMAGE_RESOURCE_BLOCK_ICC_PROFILE")]
			public const int ImageResourceBlockIccProfile = (int) 1039;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_ICC_UNTAGGED']"
			[Register ("IMAGE_RESOURCE_BLOCK_ICC_UNTAGGED")]
			public const int ImageResourceBlockIccUntagged = (int) 1041;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_IDS_BASE_VALUE']"
			[Register ("IMAGE_RESOURCE_BLOCK_IDS_BASE_VALUE")]
			public const int ImageResourceBlockIdsBaseValue = (int) 1044;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_INDEXED_COLOUR_TABLE_COUNT']"
			[Register ("IMAGE_RESOURCE_BLOCK_INDEXED_COLOUR_TABLE_COUNT")]
			public const int ImageResourceBlockIndexedColourTableCount = (int) 1046;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_IPTC_DATA']"
			[Register ("IMAGE_RESOURCE_BLOCK_IPTC_DATA")]
			public const int ImageResourceBlockIptcData = (int) 1028;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_JPEG_QUALITY']"
			[Register ("IMAGE_RESOURCE_BLOCK_JPEG_QUALITY")]
			public const int ImageResourceBlockJpegQuality = (int) 1030;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_JUMP_TO_XPEP']"
			[Register ("IMAGE_RESOURCE_BLOCK_JUMP_TO_XPEP")]
			public const int ImageResourceBlockJumpToXpep = (int) 1052;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_LAYERS_GROUP_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_LAYERS_GROUP_INFO")]
			public const int ImageResourceBlockLayersGroupInfo = (int) 1026;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_LAYER_COMPS']"
			[Register ("IMAGE_RESOURCE_BLOCK_LAYER_COMPS")]
			public const int ImageResourceBlockLayerComps = (int) 1065;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_LAYER_STATE_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_LAYER_STATE_INFO")]
			public const int ImageResourceBlockLayerStateInfo = (int) 1024;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_MACINTOSH_PRINT_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_MACINTOSH_PRINT_INFO")]
			public const int ImageResourceBlockMacintoshPrintInfo = (int) 1001;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG1']"
			[Register ("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG1")]
			public const int ImageResourceBlockObsoletePhotoshopTag1 = (int) 1020;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG2']"
			[Register ("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG2")]
			public const int ImageResourceBlockObsoletePhotoshopTag2 = (int) 1023;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG3']"
			[Register ("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG3")]
			public const int ImageResourceBlockObsoletePhotoshopTag3 = (int) 1027;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_COLOR_TABLE']"
			[Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_COLOR_TABLE")]
			public const int ImageResourceBlockPhotoshop2ColorTable = (int) 1003;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_INFO")]
			public const int ImageResourceBlockPhotoshop2Info = (int) 1000;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_PHOTOSHOP_BGR_THUMBNAIL']"
			[Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP_BGR_THUMBNAIL")]
			public const int ImageResourceBlockPhotoshopBgrThumbnail = (int) 1033;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_PHOTOSHOP_THUMBNAIL']"
			[Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP_THUMBNAIL")]
			public const int ImageResourceBlockPhotoshopThumbnail = (int) 1036;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_PIXEL_ASPECT_RATIO']"
			[Register ("IMAGE_RESOURCE_BLOCK_PIXEL_ASPECT_RATIO")]
			public const int ImageResourceBlockPixelAspectRatio = (int) 1064;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_PRINT_FLAGS']"
			[Register ("IMAGE_RESOURCE_BLOCK_PRINT_FLAGS")]
			public const int ImageResourceBlockPrintFlags = (int) 1011;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_PRINT_FLAGS_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_PRINT_FLAGS_INFO")]
			public const int ImageResourceBlockPrintFlagsInfo = (int) 10000;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_PRINT_SCALE']"
			[Register ("IMAGE_RESOURCE_BLOCK_PRINT_SCALE")]
			public const int ImageResourceBlockPrintScale = (int) 1062;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_PSTRING_CAPTION']"
			[Register ("IMAGE_RESOURCE_BLOCK_PSTRING_CAPTION")]
			public const int ImageResourceBlockPstringCaption = (int) 1008;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_QUICK_MASK_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_QUICK_MASK_INFO")]
			public const int ImageResourceBlockQuickMaskInfo = (int) 1022;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_RAW_IMAGE_MODE']"
			[Register ("IMAGE_RESOURCE_BLOCK_RAW_IMAGE_MODE")]
			public const int ImageResourceBlockRawImageMode = (int) 1029;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_RESOLUTION_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_RESOLUTION_INFO")]
			public const int ImageResourceBlockResolutionInfo = (int) 1005;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_SLICES']"
			[Register ("IMAGE_RESOURCE_BLOCK_SLICES")]
			public const int ImageResourceBlockSlices = (int) 1050;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_SPOT_HALFTONE']"
			[Register ("IMAGE_RESOURCE_BLOCK_SPOT_HALFTONE")]
			public const int ImageResourceBlockSpotHalftone = (int) 1043;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_TRANSPARENT_INDEX']"
			[Register ("IMAGE_RESOURCE_BLOCK_TRANSPARENT_INDEX")]
			public const int ImageResourceBlockTransparentIndex = (int) 1047;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_UNICODE_ALPHA_NAMES']"
			[Register ("IMAGE_RESOURCE_BLOCK_UNICODE_ALPHA_NAMES")]
			public const int ImageResourceBlockUnicodeAlphaNames = (int) 1045;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_URL']"
			[Register ("IMAGE_RESOURCE_BLOCK_URL")]
			public const int ImageResourceBlockUrl = (int) 1035;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_URL_LIST']"
			[Register ("IMAGE_RESOURCE_BLOCK_URL_LIST")]
			public const int ImageResourceBlockUrlList = (int) 1054;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_VERSION_INFO']"
			[Register ("IMAGE_RESOURCE_BLOCK_VERSION_INFO")]
			public const int ImageResourceBlockVersionInfo = (int) 1057;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_WATERMARK']"
			[Register ("IMAGE_RESOURCE_BLOCK_WATERMARK")]
			public const int ImageResourceBlockWatermark = (int) 1040;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_WORKFLOW_URL']"
			[Register ("IMAGE_RESOURCE_BLOCK_WORKFLOW_URL")]
			public const int ImageResourceBlockWorkflowUrl = (int) 1051;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_WORKING_PATH']"
			[Register ("IMAGE_RESOURCE_BLOCK_WORKING_PATH")]
			public const int ImageResourceBlockWorkingPath = (int) 1025;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_XML_DATA']"
			[Register ("IMAGE_RESOURCE_BLOCK_XML_DATA")]
			public const int ImageResourceBlockXmlData = (int) 1002;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IMAGE_RESOURCE_BLOCK_XMP']"
			[Register ("IMAGE_RESOURCE_BLOCK_XMP")]
			public const int ImageResourceBlockXmp = (int) 1060;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_APPLICATION_2_RECORD_NUMBER']"
			[Register ("IPTC_APPLICATION_2_RECORD_NUMBER")]
			public const int IptcApplication2RecordNumber = (int) 2;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_ENVELOPE_RECORD_NUMBER']"
			[Register ("IPTC_ENVELOPE_RECORD_NUMBER")]
			public const int IptcEnvelopeRecordNumber = (int) 1;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_NON_EXTENDED_RECORD_MAXIMUM_SIZE']"
			[Register ("IPTC_NON_EXTENDED_RECORD_MAXIMUM_SIZE")]
			public const int IptcNonExtendedRecordMaximumSize = (int) 32767;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_RECORD_TAG_MARKER']"
			[Register ("IPTC_RECORD_TAG_MARKER")]
			public const int IptcRecordTagMarker = (int) 28;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='JFIFMarker']"
			[Register ("JFIFMarker")]
			public const int JFIFMarker = (int) 65504;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='JPEG_APP0']"
			[Register ("JPEG_APP0")]
			public const int JpegApp0 = (int) 224;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='JPEG_APP0_Marker']"
			[Register ("JPEG_APP0_Marker")]
			public const int JPEGAPP0Marker = (int) 65504;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='JPEG_APP13_Marker']"
			[Register ("JPEG_APP13_Marker")]
			public const int JPEGAPP13Marker = (int) 65517;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='JPEG_APP14_Marker']"
			[Register ("JPEG_APP14_Marker")]
			public const int JPEGAPP14Marker = (int) 65518;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='JPEG_APP15_Marker']"
			[Register ("JPEG_APP15_Marker")]
			public const int JPEGAPP15Marker = (int) 65519;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='JPEG_APP1_Marker']"
			[Register ("JPEG_APP1_Marker")]
			public const int JPEGAPP1Marker = (int) 65505;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='JPEG_APP2_Marker']"
			[Register ("JPEG_APP2_Marker")]
			public const int JPEGAPP2Marker = (int) 65506;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='MAX_SEGMENT_SIZE']"
			[Register ("MAX_SEGMENT_SIZE")]
			public const int MaxSegmentSize = (int) 65535;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF0Marker']"
			[Register ("SOF0Marker")]
			public const int SOF0Marker = (int) 65472;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF10Marker']"
			[Register ("SOF10Marker")]
			public const int SOF10Marker = (int) 65482;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF11Marker']"
			[Register ("SOF11Marker")]
			public const int SOF11Marker = (int) 65483;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF12Marker']"
			[Register ("SOF12Marker")]
			public const int SOF12Marker = (int) 65484;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF13Marker']"
			[Register ("SOF13Marker")]
			public const int SOF13Marker = (int) 65485;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF14Marker']"
			[Register ("SOF14Marker")]
			public const int SOF14Marker = (int) 65486;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF15Marker']"
			[Register ("SOF15Marker")]
			public const int SOF15Marker = (int) 65487;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF1Marker']"
			[Register ("SOF1Marker")]
			public const int SOF1Marker = (int) 65473;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF2Marker']"
			[Register ("SOF2Marker")]
			public const int SOF2Marker = (int) 65474;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF3Marker']"
			[Register ("SOF3Marker")]
			public const int SOF3Marker = (int) 65475;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF4Marker']"
			[Register ("SOF4Marker")]
			public const int SOF4Marker = (int) 65476;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF5Marker']"
			[Register ("SOF5Marker")]
			public const int SOF5Marker = (int) 65477;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF6Marker']"
			[Register ("SOF6Marker")]
			public const int SOF6Marker = (int) 65478;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF7Marker']"
			[Register ("SOF7Marker")]
			public const int SOF7Marker = (int) 65479;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF8Marker']"
			[Register ("SOF8Marker")]
			public const int SOF8Marker = (int) 65480;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOF9Marker']"
			[Register ("SOF9Marker")]
			public const int SOF9Marker = (int) 65481;
		
			// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOS_Marker']"
			[Register ("SOS_Marker")]
			public const int SOSMarker = (int) 65498;
		
		/// <summary>
		/// Each static IntPtr below caches one Java static field ID, and zero means the lookup has
		/// not run yet. Each is used only by the property whose Register name matches it, by both
		/// its getter and its setter.
		/// </summary>
		static IntPtr IPTC_PREFIX_jfieldId;

		/// <summary>
		/// Caches the ID of the Java IPTC_TYPES field. Its descriptor differs from the single
		/// IPTCType fields by the leading [ that marks an array.
		/// </summary>
		static IntPtr IPTC_TYPES_jfieldId;

		/// <summary>
		/// First of the IPTCType field IDs; like the rest, it is filled by whichever accessor of
		/// its property runs first.
		/// </summary>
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
		/// Start of the array field IDs from CONST_8BIM on. All of them are looked up with
		/// descriptor [B except MARKERS, which uses [I.
		/// </summary>
		static IntPtr CONST_8BIM_jfieldId;

		static IntPtr EOI_jfieldId;

		static IntPtr EXIF_IDENTIFIER_CODE_jfieldId;

		static IntPtr JFIF0_SIGNATURE_jfieldId;

		static IntPtr JFIF0_SIGNATURE_ALTERNATIVE_jfieldId;

		/// <summary>
		/// Caches the ID for the MARKERS int array, the only field in this file read as
		/// IList&lt;int&gt;.
		/// </summary>
		static IntPtr MARKERS_jfieldId;

		static IntPtr PHOTOSHOP_IDENTIFICATION_STRING_jfieldId;

		static IntPtr SOI_jfieldId;

		static IntPtr XMP_IDENTIFIER_jfieldId;

		/// <summary>
		/// Last cached ID. The lowercase name icc_profile_label is passed to Java exactly as
		/// written, since JNI field names are case-sensitive.
		/// </summary>
		static IntPtr icc_profile_label_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_PREFIX']"
		[Register ("IPTC_PREFIX")]
		public static IList<byte> IptcPrefix {
			// Each read fetches the Java array currently in the field; this class keeps no copy of
			// the value. A change made by Java code or by the setter therefore shows up on the
			// next read.
			get {
				// The ID lookup sits in both accessors so either one can run first. Descriptor [B
				// means a Java byte array, and the stored ID serves every later access.
				if (IPTC_PREFIX_jfieldId == IntPtr.Zero)
					IPTC_PREFIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_PREFIX", "[B");
				// GetStaticObjectField yields a local reference to the array. FromJniHandle, given
				// TransferLocalRef, takes ownership of it while turning it into an IList<byte>.
				// Java bytes are signed, so the same 8 bits that Java shows as -1 appear here as
				// 255.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IPTC_PREFIX_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java static field for the whole process. Any code still holding the old
			// array keeps it; only the field now points to the new one.
			set {
				if (IPTC_PREFIX_jfieldId == IntPtr.Zero)
					IPTC_PREFIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_PREFIX", "[B");
				// ToLocalJniHandle turns the managed list into a Java byte array reference and
				// returns a local reference that this setter must release.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				// SetStaticField stores the reference in the Java field. The field then keeps the
				// array reachable on its own, which is why the local reference can be dropped
				// next.
				JNIEnv.SetStaticField (class_ref, IPTC_PREFIX_jfieldId, native_value);
				// Deleting after the store, not before, keeps the reference valid for
				// SetStaticField. Without this call, each set would leave one local reference in
				// the current JNI frame until that frame ends.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPES']"
		[Register ("IPTC_TYPES")]
		public static IList<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> IptcTypes {
			// Reads the Java IPTC_TYPES array. Its elements are of the same Java type that
			// GetIptcType returns.
			get {
				// Descriptor [L...; asks for an array of IPTCType objects. The single-object form
				// would not match here, because the Java field is declared as an array.
				if (IPTC_TYPES_jfieldId == IntPtr.Zero)
					IPTC_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPES", "[Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				// FromJniHandle with TransferLocalRef takes over the array's local reference and
				// presents it as IList<IPTCType>, whose elements are managed IPTCType wrappers.
				return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Setting replaces the array reference held by the Java field as a whole, and every
			// managed or Java reader in the process sees the new array.
			set {
				if (IPTC_TYPES_jfieldId == IntPtr.Zero)
					IPTC_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPES", "[Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				// The element type argument makes ToLocalJniHandle produce a Java array of
				// IPTCType references from the managed list, returned as a local reference owned
				// by this setter.
				IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPES_jfieldId, native_value);
				// Releases the setter's local reference once the field holds the array. The order
				// matters, because the store must read a live reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_ACTION_ADVISED']"
		[Register ("IPTC_TYPE_ACTION_ADVISED")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeActionAdvised {
			// The field ID is resolved by whichever accessor of IptcTypeActionAdvised runs first.
			// It is stored in IPTC_TYPE_ACTION_ADVISED_jfieldId, so the name lookup happens once
			// rather than on each access.
			get {
				if (IPTC_TYPE_ACTION_ADVISED_jfieldId == IntPtr.Zero)
					IPTC_TYPE_ACTION_ADVISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ACTION_ADVISED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				// __ret is a raw local reference to whatever IPTCType object the Java field holds
				// right now. Nothing about the value is cached on the managed side.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_ACTION_ADVISED_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning stores a new object reference in the Java field; the IPTCType object
			// previously stored there is not modified.
			set {
				if (IPTC_TYPE_ACTION_ADVISED_jfieldId == IntPtr.Zero)
					IPTC_TYPE_ACTION_ADVISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ACTION_ADVISED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_ACTION_ADVISED_jfieldId, native_value);
				// The local reference from ToLocalJniHandle belongs to this setter, so it is
				// deleted once SetStaticField has copied it into the field.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_AUDIO_DURATION']"
		[Register ("IPTC_TYPE_AUDIO_DURATION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioDuration {
			// IptcTypeAudioDuration reads the Java field on every access, so a value written by
			// Java code after startup is visible here without any refresh step.
			get {
				// The name string must equal the Java field name exactly, case included. The
				// descriptor L...IPTCType; says the field holds a single IPTCType object
				// reference.
				if (IPTC_TYPE_AUDIO_DURATION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_DURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_DURATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_DURATION_jfieldId);
				// GetObject with TransferLocalRef takes ownership of __ret, so this getter does
				// not delete it itself.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the ID guard because a set may happen before any get, and the ID
			// is needed in either order.
			set {
				if (IPTC_TYPE_AUDIO_DURATION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_DURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_DURATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_DURATION_jfieldId, native_value);
				// Deleting here, after the store, keeps repeated sets in a loop from piling up
				// local references in the same JNI frame.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_AUDIO_OUTCUE']"
		[Register ("IPTC_TYPE_AUDIO_OUTCUE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioOutcue {
			// The getter for IptcTypeAudioOutcue resolves its field ID lazily, then reads the
			// static field through class_ref, the same class every other member uses.
			get {
				if (IPTC_TYPE_AUDIO_OUTCUE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_OUTCUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_OUTCUE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_OUTCUE_jfieldId);
				// The type argument IPTCType matches the field descriptor, so the wrapper is built
				// as that managed type for the returned Java object.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writes go straight to the Java static field, and since the field is static there is
			// one value for the whole process, not one per IPTCTypeLookup instance.
			set {
				if (IPTC_TYPE_AUDIO_OUTCUE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_OUTCUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_OUTCUE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				// ToLocalJniHandle yields the Java reference for the managed wrapper as a local
				// reference, which SetStaticField needs as its raw argument.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_OUTCUE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_AUDIO_SAMPLING_RATE']"
		[Register ("IPTC_TYPE_AUDIO_SAMPLING_RATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioSamplingRate {
			// Both accessors of IptcTypeAudioSamplingRate share
			// IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId. The first to run stores the ID, and the
			// other then finds it non-zero.
			get {
				if (IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId);
				// Ownership of the local reference passes to the wrapper here. If the raw handle
				// were used without wrapping, it would have to be deleted by hand instead.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setting changes what every later read of this field returns, whether the read comes
			// through this property or from Java code.
			set {
				if (IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// SetStaticField copies the reference into the Java field, so the field keeps the
				// object reachable after the local reference is gone.
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION']"
		[Register ("IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioSamplingResolution {
			// A cached field ID stays usable while the Java class stays loaded, so storing it in a
			// static is enough for later reads of IptcTypeAudioSamplingResolution.
			get {
				if (IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				// The read goes through class_ref rather than an instance handle because the Java
				// field is static and belongs to the class.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter converts, stores, then frees, and that order is required: freeing first
			// would hand SetStaticField a deleted reference.
			set {
				if (IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId, native_value);
				// Each set creates exactly one local reference and deletes it here, so the net
				// count of local references stays at zero per call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_AUDIO_TYPE']"
		[Register ("IPTC_TYPE_AUDIO_TYPE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioType {
			// IptcTypeAudioType fetches the current Java value on each get; two reads with a set
			// in between can return different objects.
			get {
				// Field IDs are looked up by name and descriptor together, so a field with the
				// same name but a different type would not match this lookup.
				if (IPTC_TYPE_AUDIO_TYPE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_TYPE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The new value is handed to Java as a reference, so the field points at the same Java
			// object the managed wrapper stands for.
			set {
				if (IPTC_TYPE_AUDIO_TYPE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_TYPE_jfieldId, native_value);
				// Freeing the local reference here does not affect the Java field, which now holds
				// its own reference to the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_BYLINE']"
		[Register ("IPTC_TYPE_BYLINE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeByline {
			// The first access of IptcTypeByline, get or set, performs the GetStaticFieldID lookup
			// and caches the result in IPTC_TYPE_BYLINE_jfieldId.
			get {
				if (IPTC_TYPE_BYLINE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_BYLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_BYLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_BYLINE_jfieldId);
				// TransferLocalRef means the wrapper takes over the local reference from
				// GetStaticObjectField, so no reference is left behind by this getter.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the static IPTC_TYPE_BYLINE value for all code in the process that
			// reads it.
			set {
				if (IPTC_TYPE_BYLINE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_BYLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_BYLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_BYLINE_jfieldId, native_value);
				// Releasing the local reference after the store prevents one reference per
				// assignment from accumulating in the current JNI frame.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_BYLINE_TITLE']"
		[Register ("IPTC_TYPE_BYLINE_TITLE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeBylineTitle {
			// IptcTypeBylineTitle uses its own cached ID, separate from IptcTypeByline's, because
			// each Java field has its own field ID even when the names overlap.
			get {
				if (IPTC_TYPE_BYLINE_TITLE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_BYLINE_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_BYLINE_TITLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_BYLINE_TITLE_jfieldId);
				// The returned object is whatever IPTCType the Java field holds when the getter
				// runs, with no managed-side copy kept between calls.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The guard is duplicated in the setter so an assignment made before any read still
			// has a valid field ID.
			set {
				if (IPTC_TYPE_BYLINE_TITLE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_BYLINE_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_BYLINE_TITLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The field takes the raw reference from native_value; after this call the object
				// stays reachable through the field alone.
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_BYLINE_TITLE_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_CAPTION_ABSTRACT']"
		[Register ("IPTC_TYPE_CAPTION_ABSTRACT")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCaptionAbstract {
			// Reads of IptcTypeCaptionAbstract look up the field ID once, then issue one
			// GetStaticObjectField per access.
			get {
				// The descriptor must be written with slashes and a trailing semicolon, L followed
				// by the class path and ;, as JNI expects for object types.
				if (IPTC_TYPE_CAPTION_ABSTRACT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CAPTION_ABSTRACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CAPTION_ABSTRACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CAPTION_ABSTRACT_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning a different IPTCType object leaves the previously stored object itself
			// untouched; only the field's reference changes.
			set {
				if (IPTC_TYPE_CAPTION_ABSTRACT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CAPTION_ABSTRACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CAPTION_ABSTRACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CAPTION_ABSTRACT_jfieldId, native_value);
				// The local reference is dropped once the store is done, so this setter leaves no
				// local reference behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_CATEGORY']"
		[Register ("IPTC_TYPE_CATEGORY")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCategory {
			// IptcTypeCategory resolves IPTC_TYPE_CATEGORY lazily, so nothing about this field is
			// looked up until the property is first used.
			get {
				if (IPTC_TYPE_CATEGORY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CATEGORY_jfieldId);
				// GetObject turns the raw handle into a managed IPTCType and takes ownership of
				// the local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes process-wide state: any Java or managed code reading
			// IPTC_TYPE_CATEGORY afterwards sees the new reference.
			set {
				if (IPTC_TYPE_CATEGORY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CATEGORY_jfieldId, native_value);
				// The setter deletes its local reference only after SetStaticField has run, since
				// the store still needs the reference to be valid.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_CITY']"
		[Register ("IPTC_TYPE_CITY")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCity {
			// IptcTypeCity shares the once-only ID pattern: a zero field ID triggers a lookup, and
			// a non-zero one is reused directly.
			get {
				if (IPTC_TYPE_CITY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CITY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				// The raw handle comes straight from the static field on the class behind
				// class_ref, not from any instance of this wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CITY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Because the Java field is static, assigning through this property replaces the
			// single shared value rather than a per-object one.
			set {
				if (IPTC_TYPE_CITY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CITY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CITY_jfieldId, native_value);
				// Deleting the local reference balances the one created by ToLocalJniHandle two
				// lines above.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_CONTACT']"
		[Register ("IPTC_TYPE_CONTACT")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContact {
			// IptcTypeContact is read fresh from Java on each access, with only the field ID kept
			// between calls.
			get {
				if (IPTC_TYPE_CONTACT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CONTACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CONTACT_jfieldId);
				// Ownership of __ret moves into the wrapper via TransferLocalRef, so this getter
				// leaves no local reference for the caller to release.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter resolves the field ID itself when needed, so it works even if
			// IptcTypeContact has never been read.
			set {
				if (IPTC_TYPE_CONTACT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CONTACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CONTACT_jfieldId, native_value);
				// The local reference is deleted after the store, keeping the JNI frame's
				// reference count unchanged by this setter.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_CONTENT_LOCATION_CODE']"
		[Register ("IPTC_TYPE_CONTENT_LOCATION_CODE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContentLocationCode {
			// IptcTypeContentLocationCode caches its field ID in
			// IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId on first use, by either accessor.
			get {
				if (IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTENT_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId);
				// The getter converts the Java object reference into a managed IPTCType and takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning changes the shared Java field IPTC_TYPE_CONTENT_LOCATION_CODE for every
			// reader in the process.
			set {
				if (IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTENT_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId, native_value);
				// Freeing the setter's local reference after SetStaticField avoids leaving one
				// reference behind per assignment.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_CONTENT_LOCATION_NAME']"
		[Register ("IPTC_TYPE_CONTENT_LOCATION_NAME")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContentLocationName {
			// IptcTypeContentLocationName has its own field ID, distinct from the CODE variant
			// above even though the names share a prefix.
			get {
				if (IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTENT_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId);
				// TransferLocalRef hands the reference from GetStaticObjectField to the new
				// wrapper, so nothing is left to delete here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The assignment goes to the Java static field directly; no managed copy of the value
			// is kept in this class.
			set {
				if (IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTENT_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId, native_value);
				// Releases the local reference only after the Java field has stored the object
				// reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_COPYRIGHT_NOTICE']"
		[Register ("IPTC_TYPE_COPYRIGHT_NOTICE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCopyrightNotice {
			// First use of IptcTypeCopyrightNotice, read or write, resolves the field by its
			// exact, case-sensitive Java name.
			get {
				if (IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COPYRIGHT_NOTICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId);
				// Each get returns a wrapper for the object the Java field holds right now; a
				// write from Java between two gets is reflected in the second.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the reference in the Java field; other references to the old object
			// keep it alive independently.
			set {
				if (IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COPYRIGHT_NOTICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId, native_value);
				// The setter's local reference is freed last, after ToLocalJniHandle created it
				// and SetStaticField consumed it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE']"
		[Register ("IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCountryPrimaryLocationCode {
			// IptcTypeCountryPrimaryLocationCode looks up its field ID lazily and stores it so
			// that later reads skip GetStaticFieldID.
			get {
				if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId);
				// The raw reference becomes a managed IPTCType here, and through TransferLocalRef
				// the wrapper owns that reference afterwards.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// An assignment made here is visible to Java code that reads the same static field,
			// since both sides share one field.
			set {
				if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId, native_value);
				// The local reference is deleted once the field holds the object, so repeated
				// assignments do not grow the JNI local table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME']"
		[Register ("IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCountryPrimaryLocationName {
			// IptcTypeCountryPrimaryLocationName uses a separate ID from the CODE field above,
			// since each static field is looked up by its own name.
			get {
				if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId);
				// GetObject wraps the object currently stored in the Java field; the managed class
				// keeps no copy of it between calls.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter's own ID check means assigning before any read still works.
			set {
				if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId, native_value);
				// Deleting after the store is required; deleting first would give SetStaticField a
				// reference that is no longer valid.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_CREDIT']"
		[Register ("IPTC_TYPE_CREDIT")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCredit {
			// IptcTypeCredit resolves its field ID on the first get or set and keeps it for the
			// rest of the process's use of this class.
			get {
				if (IPTC_TYPE_CREDIT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CREDIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CREDIT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CREDIT_jfieldId);
				// The wrapper takes ownership of the local reference, so this getter makes no
				// separate DeleteLocalRef call.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setting IptcTypeCredit rewrites the one static Java field shared by all code that
			// reads IPTC_TYPE_CREDIT.
			set {
				if (IPTC_TYPE_CREDIT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CREDIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CREDIT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CREDIT_jfieldId, native_value);
				// The local reference from ToLocalJniHandle is dropped after the store, balancing
				// create and delete within this setter.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_DATE_CREATED']"
		[Register ("IPTC_TYPE_DATE_CREATED")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDateCreated {
			// IptcTypeDateCreated caches its field ID, so repeated reads cost only one JNI field
			// access each.
			get {
				if (IPTC_TYPE_DATE_CREATED_jfieldId == IntPtr.Zero)
					IPTC_TYPE_DATE_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DATE_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_DATE_CREATED_jfieldId);
				// The returned IPTCType wraps the Java object in the field at this moment, and
				// ownership of the local reference passes to it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The assignment is shared process-wide, because the underlying Java field is static.
			set {
				if (IPTC_TYPE_DATE_CREATED_jfieldId == IntPtr.Zero)
					IPTC_TYPE_DATE_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DATE_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_DATE_CREATED_jfieldId, native_value);
				// Freeing here, after SetStaticField, means the field's own reference keeps the
				// object alive once this reference is gone.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_DIGITAL_CREATION_DATE']"
		[Register ("IPTC_TYPE_DIGITAL_CREATION_DATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDigitalCreationDate {
			// IptcTypeDigitalCreationDate resolves IPTC_TYPE_DIGITAL_CREATION_DATE on first access
			// and reuses that ID afterwards.
			get {
				if (IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DIGITAL_CREATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId);
				// With TransferLocalRef, the new wrapper owns __ret, so the getter leaves no local
				// reference for its caller.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes through class_ref to the static field, so there is no instance
			// state involved.
			set {
				if (IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DIGITAL_CREATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId, native_value);
				// The local reference is deleted right after it is stored, which keeps a loop of
				// assignments from exhausting local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_DIGITAL_CREATION_TIME']"
		[Register ("IPTC_TYPE_DIGITAL_CREATION_TIME")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDigitalCreationTime {
			// IptcTypeDigitalCreationTime is the TIME counterpart of the field above and has its
			// own cached ID.
			get {
				if (IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DIGITAL_CREATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId);
				// The getter reads the Java field anew on each call and wraps whatever IPTCType
				// object it currently holds.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the static value for every reader; the previous IPTCType object is
			// not changed by the assignment.
			set {
				if (IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DIGITAL_CREATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId, native_value);
				// The setter ends by deleting the local reference it created, after the Java field
				// has taken the object reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_EDITORIAL_UPDATE']"
		[Register ("IPTC_TYPE_EDITORIAL_UPDATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeEditorialUpdate {
			// IptcTypeEditorialUpdate looks up its field once, by exact name and IPTCType
			// descriptor, and caches the ID.
			get {
				if (IPTC_TYPE_EDITORIAL_UPDATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EDITORIAL_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EDITORIAL_UPDATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_EDITORIAL_UPDATE_jfieldId);
				// GetObject both wraps the handle and, through TransferLocalRef, takes over the
				// duty of releasing it.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The assignment changes shared Java state that later gets from any thread or from
			// Java code will observe.
			set {
				if (IPTC_TYPE_EDITORIAL_UPDATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EDITORIAL_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EDITORIAL_UPDATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_EDITORIAL_UPDATE_jfieldId, native_value);
				// Local reference cleanup follows the store, so the reference is still valid when
				// the field receives it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_EDIT_STATUS']"
		[Register ("IPTC_TYPE_EDIT_STATUS")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeEditStatus {
			// IptcTypeEditStatus caches IPTC_TYPE_EDIT_STATUS's ID on first use; the name differs
			// from EDITORIAL_UPDATE and must not be confused with it.
			get {
				if (IPTC_TYPE_EDIT_STATUS_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EDIT_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EDIT_STATUS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_EDIT_STATUS_jfieldId);
				// The Java object currently in IPTC_TYPE_EDIT_STATUS is wrapped and returned; the
				// managed side holds no copy between reads.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter resolves the ID itself when it is still zero, so the first access may be
			// a write.
			set {
				if (IPTC_TYPE_EDIT_STATUS_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EDIT_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EDIT_STATUS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_EDIT_STATUS_jfieldId, native_value);
				// The setter deletes its local reference after the store so that none is left
				// behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_EXPIRATION_DATE']"
		[Register ("IPTC_TYPE_EXPIRATION_DATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeExpirationDate {
			// IptcTypeExpirationDate performs its GetStaticFieldID call once and keeps the result
			// in its own static.
			get {
				if (IPTC_TYPE_EXPIRATION_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EXPIRATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EXPIRATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_EXPIRATION_DATE_jfieldId);
				// TransferLocalRef makes the wrapper responsible for the local reference obtained
				// just above.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning replaces the Java field's reference for the whole process rather than for
			// one wrapper instance.
			set {
				if (IPTC_TYPE_EXPIRATION_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EXPIRATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EXPIRATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_EXPIRATION_DATE_jfieldId, native_value);
				// Deleting after SetStaticField keeps the reference valid for the store and
				// releases it immediately afterwards.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_EXPIRATION_TIME']"
		[Register ("IPTC_TYPE_EXPIRATION_TIME")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeExpirationTime {
			// IptcTypeExpirationTime has its own cached ID, separate from the DATE field above.
			get {
				if (IPTC_TYPE_EXPIRATION_TIME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EXPIRATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EXPIRATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_EXPIRATION_TIME_jfieldId);
				// Each get wraps the current Java value, so a change made by Java between reads
				// shows up without any refresh.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing here changes what Java code sees in IPTC_TYPE_EXPIRATION_TIME as well, since
			// both sides share one static field.
			set {
				if (IPTC_TYPE_EXPIRATION_TIME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EXPIRATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EXPIRATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_EXPIRATION_TIME_jfieldId, native_value);
				// One local reference is created and deleted per call, so the setter is balanced.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_FIXTURE_IDENTIFIER']"
		[Register ("IPTC_TYPE_FIXTURE_IDENTIFIER")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeFixtureIdentifier {
			// IptcTypeFixtureIdentifier resolves its field ID lazily by exact name and IPTCType
			// descriptor.
			get {
				if (IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId == IntPtr.Zero)
					IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_FIXTURE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId);
				// The wrapper takes ownership of __ret via TransferLocalRef; no separate release
				// is needed here.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The assignment replaces the static reference; the object previously stored there is
			// not modified.
			set {
				if (IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId == IntPtr.Zero)
					IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_FIXTURE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId, native_value);
				// Freeing after the store leaves the Java field holding its own reference to the
				// new object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_HEADLINE']"
		[Register ("IPTC_TYPE_HEADLINE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeHeadline {
			// IptcTypeHeadline caches IPTC_TYPE_HEADLINE's ID on first use and reuses it for every
			// later get or set.
			get {
				if (IPTC_TYPE_HEADLINE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_HEADLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_HEADLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_HEADLINE_jfieldId);
				// The getter returns a managed IPTCType for whatever Java object the field holds
				// at the time of the call.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing IptcTypeHeadline updates the shared Java field for all readers in the
			// process.
			set {
				if (IPTC_TYPE_HEADLINE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_HEADLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_HEADLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_HEADLINE_jfieldId, native_value);
				// The local reference is released only after SetStaticField has stored it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_IMAGE_ORIENTATION']"
		[Register ("IPTC_TYPE_IMAGE_ORIENTATION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeImageOrientation {
			// IptcTypeImageOrientation resolves its field once and then reads it through the
			// cached ID.
			get {
				if (IPTC_TYPE_IMAGE_ORIENTATION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_IMAGE_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_IMAGE_ORIENTATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_IMAGE_ORIENTATION_jfieldId);
				// The raw handle is wrapped as IPTCType, and TransferLocalRef gives the wrapper
				// ownership of that reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter performs its own lazy lookup, so it works whether or not the getter has
			// run yet.
			set {
				if (IPTC_TYPE_IMAGE_ORIENTATION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_IMAGE_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_IMAGE_ORIENTATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_IMAGE_ORIENTATION_jfieldId, native_value);
				// Deleting the local reference last keeps this setter from leaking one reference
				// per call.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_IMAGE_TYPE']"
		[Register ("IPTC_TYPE_IMAGE_TYPE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeImageType {
			// IptcTypeImageType has an ID distinct from IMAGE_ORIENTATION's, since each static
			// field is looked up by its own name.
			get {
				if (IPTC_TYPE_IMAGE_TYPE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_IMAGE_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_IMAGE_TYPE_jfieldId);
				// Reads always go to the Java field, so the returned wrapper reflects the latest
				// stored object.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The assignment is process-wide, because the field is static on the Java class behind
			// class_ref.
			set {
				if (IPTC_TYPE_IMAGE_TYPE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_IMAGE_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_IMAGE_TYPE_jfieldId, native_value);
				// After the store, the field holds the reference on its own, so the setter's local
				// reference can go.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_KEYWORDS']"
		[Register ("IPTC_TYPE_KEYWORDS")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeKeywords {
			// IptcTypeKeywords looks up IPTC_TYPE_KEYWORDS once and reuses the cached ID for later
			// reads and writes.
			get {
				if (IPTC_TYPE_KEYWORDS_jfieldId == IntPtr.Zero)
					IPTC_TYPE_KEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_KEYWORDS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_KEYWORDS_jfieldId);
				// Ownership of the local reference moves to the wrapper, so this getter leaves
				// nothing for the caller to release.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setting replaces the one shared value of this Java static field.
			set {
				if (IPTC_TYPE_KEYWORDS_jfieldId == IntPtr.Zero)
					IPTC_TYPE_KEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_KEYWORDS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_KEYWORDS_jfieldId, native_value);
				// The local reference is freed after SetStaticField; freeing it earlier would pass
				// a dead reference to the store.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_LANGUAGE_IDENTIFIER']"
		[Register ("IPTC_TYPE_LANGUAGE_IDENTIFIER")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeLanguageIdentifier {
			// IptcTypeLanguageIdentifier caches its field ID on first use and keeps it while the
			// class stays loaded.
			get {
				if (IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId == IntPtr.Zero)
					IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_LANGUAGE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId);
				// The getter wraps the current Java object; no managed-side cache of the value
				// exists.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing changes what later reads of this field return, from this property or from
			// Java.
			set {
				if (IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId == IntPtr.Zero)
					IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_LANGUAGE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId, native_value);
				// The setter releases its local reference once the Java field has taken the
				// object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE']"
		[Register ("IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectAttributeReference {
			// IptcTypeObjectAttributeReference resolves its field ID lazily, by the exact,
			// case-sensitive Java name.
			get {
				if (IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId);
				// TransferLocalRef gives the wrapper ownership of the reference returned by
				// GetStaticObjectField.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter checks the ID itself, so a first access that is a write still resolves
			// it.
			set {
				if (IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId, native_value);
				// Deleting after the store keeps the JNI local reference count balanced for this
				// setter.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_OBJECT_CYCLE']"
		[Register ("IPTC_TYPE_OBJECT_CYCLE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectCycle {
			// IptcTypeObjectCycle stores its ID in IPTC_TYPE_OBJECT_CYCLE_jfieldId the first time
			// either accessor runs.
			get {
				if (IPTC_TYPE_OBJECT_CYCLE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_CYCLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_CYCLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_CYCLE_jfieldId);
				// The Java object in the field is wrapped as IPTCType each time the getter is
				// called.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Because the field is static, this assignment replaces the value for every reader in
			// the process.
			set {
				if (IPTC_TYPE_OBJECT_CYCLE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_CYCLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_CYCLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_CYCLE_jfieldId, native_value);
				// The setter's local reference is released after the store, once the field has its
				// own reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA']"
		[Register ("IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewData {
			// IptcTypeObjectDataPreviewData shares a name prefix with the two FILE_FORMAT fields
			// below but has its own cached ID.
			get {
				if (IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId);
				// The handle read from the field is handed to GetObject together with ownership of
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing updates the shared Java field; the earlier IPTCType object stays as it was.
			set {
				if (IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId, native_value);
				// Freeing last keeps the reference valid for SetStaticField and then releases it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT']"
		[Register ("IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewFileFormat {
			// IptcTypeObjectDataPreviewFileFormat resolves its field ID once, separately from the
			// VERSION field that follows.
			get {
				if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId);
				// The getter returns the IPTCType currently stored, wrapped with ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning changes the value seen by all Java and managed readers of this static
			// field.
			set {
				if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId, native_value);
				// Each set creates one local reference and deletes it here, after the store.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION']"
		[Register ("IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewFileFormatVersion {
			// IptcTypeObjectDataPreviewFileFormatVersion has the longest field name in this file;
			// it must still be passed to Java exactly as written.
			get {
				if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId);
				// TransferLocalRef passes the local reference to the wrapper, so the getter
				// releases nothing itself.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter resolves the field ID if no read has done so yet.
			set {
				if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId, native_value);
				// Deleting after the store prevents repeated writes from filling the local
				// reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_OBJECT_NAME']"
		[Register ("IPTC_TYPE_OBJECT_NAME")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectName {
			// IptcTypeObjectName caches its field ID once and reads the Java field on every get.
			get {
				if (IPTC_TYPE_OBJECT_NAME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_NAME_jfieldId);
				// The wrapper returned reflects the object stored in the field when this line
				// runs.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the static reference for the whole process.
			set {
				if (IPTC_TYPE_OBJECT_NAME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_NAME_jfieldId, native_value);
				// The setter deletes its local reference after SetStaticField has consumed it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_OBJECT_TYPE_REFERENCE']"
		[Register ("IPTC_TYPE_OBJECT_TYPE_REFERENCE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectTypeReference {
			// IptcTypeObjectTypeReference resolves its field lazily and keeps the ID for all later
			// accesses.
			get {
				if (IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_TYPE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId);
				// GetObject wraps the object and, via TransferLocalRef, owns the reference from
				// here on.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// This assignment is shared state, visible to Java code reading
			// IPTC_TYPE_OBJECT_TYPE_REFERENCE.
			set {
				if (IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_TYPE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId, native_value);
				// The local reference is freed once the field stores the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE']"
		[Register ("IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeOriginalTransmissionReference {
			// IptcTypeOriginalTransmissionReference looks up its field ID on first access by name
			// and descriptor.
			get {
				if (IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId);
				// Each call wraps the Java value currently in the field and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter replaces the reference; other holders of the previous object are
			// unaffected.
			set {
				if (IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId, native_value);
				// The delete follows the store, so the reference is valid when SetStaticField
				// reads it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_ORIGINATING_PROGRAM']"
		[Register ("IPTC_TYPE_ORIGINATING_PROGRAM")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeOriginatingProgram {
			// IptcTypeOriginatingProgram caches IPTC_TYPE_ORIGINATING_PROGRAM's ID on first use.
			get {
				if (IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId == IntPtr.Zero)
					IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ORIGINATING_PROGRAM", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId);
				// The returned IPTCType wraps the field's current object, with ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setting rewrites the process-wide static field on the Java class.
			set {
				if (IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId == IntPtr.Zero)
					IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ORIGINATING_PROGRAM", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId, native_value);
				// The setter frees its local reference last, after the Java field holds the
				// object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_PROGRAM_VERSION']"
		[Register ("IPTC_TYPE_PROGRAM_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeProgramVersion {
			// IptcTypeProgramVersion resolves its field ID once, by whichever accessor runs first.
			get {
				if (IPTC_TYPE_PROGRAM_VERSION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_PROGRAM_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_PROGRAM_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_PROGRAM_VERSION_jfieldId);
				// TransferLocalRef lets the wrapper own the reference read from the Java field.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing changes what every later read of IPTC_TYPE_PROGRAM_VERSION returns.
			set {
				if (IPTC_TYPE_PROGRAM_VERSION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_PROGRAM_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_PROGRAM_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_PROGRAM_VERSION_jfieldId, native_value);
				// Releasing after the store keeps the setter from leaving a local reference
				// behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_PROVINCE_STATE']"
		[Register ("IPTC_TYPE_PROVINCE_STATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeProvinceState {
			// IptcTypeProvinceState caches its field ID and then reads the static field on each
			// get.
			get {
				if (IPTC_TYPE_PROVINCE_STATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_PROVINCE_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_PROVINCE_STATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_PROVINCE_STATE_jfieldId);
				// The Java object in the field is wrapped fresh on each call, with no managed copy
				// held in between.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter has its own ID guard so it does not depend on a prior read.
			set {
				if (IPTC_TYPE_PROVINCE_STATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_PROVINCE_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_PROVINCE_STATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_PROVINCE_STATE_jfieldId, native_value);
				// Delete after store: the field keeps the object, and the local reference is no
				// longer needed.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_RASTERIZED_CAPTION']"
		[Register ("IPTC_TYPE_RASTERIZED_CAPTION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeRasterizedCaption {
			// IptcTypeRasterizedCaption resolves IPTC_TYPE_RASTERIZED_CAPTION by exact name on
			// first use.
			get {
				if (IPTC_TYPE_RASTERIZED_CAPTION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RASTERIZED_CAPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RASTERIZED_CAPTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_RASTERIZED_CAPTION_jfieldId);
				// Ownership of __ret transfers to the wrapper, so this getter leaves no local
				// reference for its caller.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning updates the single static value shared by all readers.
			set {
				if (IPTC_TYPE_RASTERIZED_CAPTION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RASTERIZED_CAPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RASTERIZED_CAPTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_RASTERIZED_CAPTION_jfieldId, native_value);
				// The local reference created for the store is deleted once SetStaticField
				// returns.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_RECORD_VERSION']"
		[Register ("IPTC_TYPE_RECORD_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeRecordVersion {
			// IptcTypeRecordVersion caches its field ID and reuses it for both get and set.
			get {
				if (IPTC_TYPE_RECORD_VERSION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RECORD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RECORD_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_RECORD_VERSION_jfieldId);
				// The getter wraps the IPTCType currently held by the Java field.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the static reference, so every later read sees the new object.
			set {
				if (IPTC_TYPE_RECORD_VERSION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RECORD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RECORD_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_RECORD_VERSION_jfieldId, native_value);
				// The setter frees its local reference after the Java field has stored the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_REFERENCE_DATE']"
		[Register ("IPTC_TYPE_REFERENCE_DATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceDate {
			// IptcTypeReferenceDate is one of three REFERENCE_ fields here, each with its own
			// cached ID.
			get {
				if (IPTC_TYPE_REFERENCE_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_REFERENCE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_REFERENCE_DATE_jfieldId);
				// TransferLocalRef moves ownership of the local reference to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The assignment goes to the Java static field, shared across the process.
			set {
				if (IPTC_TYPE_REFERENCE_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_REFERENCE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_REFERENCE_DATE_jfieldId, native_value);
				// Deleting the local reference after the store keeps the setter balanced.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_REFERENCE_NUMBER']"
		[Register ("IPTC_TYPE_REFERENCE_NUMBER")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceNumber {
			// IptcTypeReferenceNumber resolves its field ID lazily and stores it for later calls.
			get {
				if (IPTC_TYPE_REFERENCE_NUMBER_jfieldId == IntPtr.Zero)
					IPTC_TYPE_REFERENCE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_NUMBER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_REFERENCE_NUMBER_jfieldId);
				// Each get returns a wrapper for the object stored in the field at that moment.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter's guard resolves the ID when the first access is a write.
			set {
				if (IPTC_TYPE_REFERENCE_NUMBER_jfieldId == IntPtr.Zero)
					IPTC_TYPE_REFERENCE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_NUMBER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_REFERENCE_NUMBER_jfieldId, native_value);
				// The local reference is released only after the field holds the new reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_REFERENCE_SERVICE']"
		[Register ("IPTC_TYPE_REFERENCE_SERVICE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceService {
			// IptcTypeReferenceService caches its own ID, separate from the other REFERENCE_
			// fields.
			get {
				if (IPTC_TYPE_REFERENCE_SERVICE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_REFERENCE_SERVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_SERVICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_REFERENCE_SERVICE_jfieldId);
				// The wrapper takes ownership of __ret, so no DeleteLocalRef is needed in this
				// getter.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning changes the shared Java field for all readers, managed or Java.
			set {
				if (IPTC_TYPE_REFERENCE_SERVICE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_REFERENCE_SERVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_SERVICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_REFERENCE_SERVICE_jfieldId, native_value);
				// The delete comes after the store, so the reference is still valid for
				// SetStaticField.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_RELEASE_DATE']"
		[Register ("IPTC_TYPE_RELEASE_DATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReleaseDate {
			// IptcTypeReleaseDate looks up its field once and keeps the ID in
			// IPTC_TYPE_RELEASE_DATE_jfieldId.
			get {
				if (IPTC_TYPE_RELEASE_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RELEASE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RELEASE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_RELEASE_DATE_jfieldId);
				// The getter wraps the Java object currently in the field and owns its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the static value; the previous IPTCType object is left as it was.
			set {
				if (IPTC_TYPE_RELEASE_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RELEASE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RELEASE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_RELEASE_DATE_jfieldId, native_value);
				// The setter frees its local reference once SetStaticField has stored it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_RELEASE_TIME']"
		[Register ("IPTC_TYPE_RELEASE_TIME")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReleaseTime {
			// IptcTypeReleaseTime has its own cached ID, separate from RELEASE_DATE's.
			get {
				if (IPTC_TYPE_RELEASE_TIME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RELEASE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RELEASE_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_RELEASE_TIME_jfieldId);
				// TransferLocalRef hands the local reference to the wrapper, so the getter
				// releases nothing itself.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The assignment is process-wide, since the Java field is static.
			set {
				if (IPTC_TYPE_RELEASE_TIME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RELEASE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RELEASE_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_RELEASE_TIME_jfieldId, native_value);
				// Deleting after the store keeps repeated writes from piling up local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_SOURCE']"
		[Register ("IPTC_TYPE_SOURCE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSource {
			// IptcTypeSource resolves IPTC_TYPE_SOURCE on first access and reuses the ID
			// afterwards.
			get {
				if (IPTC_TYPE_SOURCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SOURCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SOURCE_jfieldId);
				// Each call wraps the object currently stored and takes ownership of the
				// reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter resolves the ID itself when no read has happened yet.
			set {
				if (IPTC_TYPE_SOURCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SOURCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SOURCE_jfieldId, native_value);
				// The local reference is freed after the field has stored the object reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_SPECIAL_INSTRUCTIONS']"
		[Register ("IPTC_TYPE_SPECIAL_INSTRUCTIONS")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSpecialInstructions {
			// IptcTypeSpecialInstructions caches its field ID once, by exact name and descriptor.
			get {
				if (IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SPECIAL_INSTRUCTIONS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId);
				// The returned wrapper reflects the field's value at the time of the call.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the one shared value of this static Java field.
			set {
				if (IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SPECIAL_INSTRUCTIONS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId, native_value);
				// The setter releases its local reference last, after the store.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_SUBJECT_REFERENCE']"
		[Register ("IPTC_TYPE_SUBJECT_REFERENCE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSubjectReference {
			// IptcTypeSubjectReference resolves its field lazily and stores the ID for later
			// calls.
			get {
				if (IPTC_TYPE_SUBJECT_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SUBJECT_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUBJECT_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SUBJECT_REFERENCE_jfieldId);
				// GetObject owns the local reference after this call, through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The assignment updates the field that Java code reads as well.
			set {
				if (IPTC_TYPE_SUBJECT_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SUBJECT_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUBJECT_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SUBJECT_REFERENCE_jfieldId, native_value);
				// Deleting after SetStaticField keeps the setter from leaking a local reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_SUBLOCATION']"
		[Register ("IPTC_TYPE_SUBLOCATION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSublocation {
			// IptcTypeSublocation caches IPTC_TYPE_SUBLOCATION's ID on first use.
			get {
				if (IPTC_TYPE_SUBLOCATION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SUBLOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUBLOCATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SUBLOCATION_jfieldId);
				// The getter wraps the object now in the field; the managed side keeps no copy.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Setting replaces the static reference for the whole process.
			set {
				if (IPTC_TYPE_SUBLOCATION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SUBLOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUBLOCATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SUBLOCATION_jfieldId, native_value);
				// The local reference is released once the Java field holds the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_SUPPLEMENTAL_CATEGORY']"
		[Register ("IPTC_TYPE_SUPPLEMENTAL_CATEGORY")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSupplementalCategory {
			// IptcTypeSupplementalCategory has an ID distinct from IptcTypeCategory's, since each
			// field is looked up by its own name.
			get {
				if (IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUPPLEMENTAL_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId);
				// TransferLocalRef gives the wrapper ownership of the reference from the field
				// read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter's own guard lets a write be the first access.
			set {
				if (IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUPPLEMENTAL_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId, native_value);
				// The delete follows the store, balancing the local reference created for it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_TIME_CREATED']"
		[Register ("IPTC_TYPE_TIME_CREATED")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeTimeCreated {
			// IptcTypeTimeCreated caches its field ID, separate from IptcTypeDateCreated's.
			get {
				if (IPTC_TYPE_TIME_CREATED_jfieldId == IntPtr.Zero)
					IPTC_TYPE_TIME_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_TIME_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_TIME_CREATED_jfieldId);
				// Each get wraps the current field value and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assigning changes the shared static field for every reader.
			set {
				if (IPTC_TYPE_TIME_CREATED_jfieldId == IntPtr.Zero)
					IPTC_TYPE_TIME_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_TIME_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_TIME_CREATED_jfieldId, native_value);
				// The setter frees its local reference after the Java field stores the object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_URGENCY']"
		[Register ("IPTC_TYPE_URGENCY")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeUrgency {
			// IptcTypeUrgency resolves its field ID on the first get or set and then reuses it.
			get {
				if (IPTC_TYPE_URGENCY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_URGENCY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_URGENCY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_URGENCY_jfieldId);
				// The returned IPTCType wraps the object currently held by IPTC_TYPE_URGENCY.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the reference; the old object is left unchanged.
			set {
				if (IPTC_TYPE_URGENCY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_URGENCY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_URGENCY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_URGENCY_jfieldId, native_value);
				// Releasing after the store keeps the reference valid for SetStaticField.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='IPTC_TYPE_WRITER_EDITOR']"
		[Register ("IPTC_TYPE_WRITER_EDITOR")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeWriterEditor {
			// IptcTypeWriterEditor is the last IPTCType field and follows the same lazy lookup,
			// stored in IPTC_TYPE_WRITER_EDITOR_jfieldId.
			get {
				if (IPTC_TYPE_WRITER_EDITOR_jfieldId == IntPtr.Zero)
					IPTC_TYPE_WRITER_EDITOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_WRITER_EDITOR", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_WRITER_EDITOR_jfieldId);
				// TransferLocalRef moves ownership of the local reference to the new wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The assignment updates process-wide Java state shared with Java code.
			set {
				if (IPTC_TYPE_WRITER_EDITOR_jfieldId == IntPtr.Zero)
					IPTC_TYPE_WRITER_EDITOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_WRITER_EDITOR", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_WRITER_EDITOR_jfieldId, native_value);
				// Deleting after the store leaves the field holding its own reference to the
				// object.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='CONST_8BIM']"
		[Register ("CONST_8BIM")]
		public static IList<byte> Const8bim {
			// Const8bim reads the Java byte array currently in CONST_8BIM on each access; only the
			// field ID is cached.
			get {
				if (CONST_8BIM_jfieldId == IntPtr.Zero)
					CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONST_8BIM", "[B");
				// FromJniHandle with TransferLocalRef owns the array reference and exposes it as
				// IList<byte>, with each Java signed byte seen as an unsigned managed byte.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, CONST_8BIM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Assigning replaces the array reference in the Java field for the whole process.
			set {
				if (CONST_8BIM_jfieldId == IntPtr.Zero)
					CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONST_8BIM", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CONST_8BIM_jfieldId, native_value);
				// The local array reference is deleted after the store, since the field now holds
				// its own reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='EOI']"
		[Register ("EOI")]
		public static IList<byte> Eoi {
			// Eoi resolves its [B field ID on first use by either accessor and reuses it
			// afterwards.
			get {
				if (EOI_jfieldId == IntPtr.Zero)
					EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
				// The getter converts the current Java array into an IList<byte> and takes
				// ownership of the local reference.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EOI_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Setting Eoi replaces the shared array that later reads of EOI return.
			set {
				if (EOI_jfieldId == IntPtr.Zero)
					EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EOI_jfieldId, native_value);
				// Freeing the local reference after SetStaticField keeps it valid for the store
				// and releases it right after.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='EXIF_IDENTIFIER_CODE']"
		[Register ("EXIF_IDENTIFIER_CODE")]
		public static IList<byte> ExifIdentifierCode {
			// ExifIdentifierCode looks up its byte-array field once and keeps the ID for later
			// reads and writes.
			get {
				if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
					EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_IDENTIFIER_CODE", "[B");
				// The returned list wraps the array currently held by the Java field, with
				// ownership of the local reference.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EXIF_IDENTIFIER_CODE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter resolves the ID itself, so a write may come before any read.
			set {
				if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
					EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_IDENTIFIER_CODE", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_IDENTIFIER_CODE_jfieldId, native_value);
				// The local reference from ToLocalJniHandle is deleted once the field has stored
				// the array.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='JFIF0_SIGNATURE']"
		[Register ("JFIF0_SIGNATURE")]
		public static IList<byte> Jfif0Signature {
			// Jfif0Signature caches its field ID, separate from the ALTERNATIVE field below, even
			// though the names share a prefix.
			get {
				if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
					JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE", "[B");
				// Each get turns the Java byte array now in the field into an IList<byte>.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, JFIF0_SIGNATURE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Assigning replaces the array reference for every reader of JFIF0_SIGNATURE.
			set {
				if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
					JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, JFIF0_SIGNATURE_jfieldId, native_value);
				// The setter frees its local reference after the store, so none is left behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='JFIF0_SIGNATURE_ALTERNATIVE']"
		[Register ("JFIF0_SIGNATURE_ALTERNATIVE")]
		public static IList<byte> Jfif0SignatureAlternative {
			// Jfif0SignatureAlternative resolves its own [B field by exact name on first use.
			get {
				if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
					JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
				// TransferLocalRef hands the array's local reference to FromJniHandle, which
				// presents it as IList<byte>.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the array the Java field points to; code holding the old array
			// keeps it.
			set {
				if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
					JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId, native_value);
				// The local reference is released after SetStaticField has stored the array.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='MARKERS']"
		[Register ("MARKERS")]
		public static IList<int> Markers {
			// Markers is the only int-array field here: descriptor [I, exposed as IList<int>.
			get {
				if (MARKERS_jfieldId == IntPtr.Zero)
					MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
				// Java int and C# int are both 32-bit signed, so elements such as 65504 or
				// negative values pass through as the same numbers.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, MARKERS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Assigning replaces the MARKERS array reference for the whole process.
			set {
				if (MARKERS_jfieldId == IntPtr.Zero)
					MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
				// The int type argument makes ToLocalJniHandle produce a Java int array reference,
				// owned by this setter until deleted.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MARKERS_jfieldId, native_value);
				// Deleting after the store keeps the reference valid for SetStaticField and avoids
				// leaving one behind.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='PHOTOSHOP_IDENTIFICATION_STRING']"
		[Register ("PHOTOSHOP_IDENTIFICATION_STRING")]
		public static IList<byte> PhotoshopIdentificationString {
			// PhotoshopIdentificationString is a byte array despite its name; the [B descriptor,
			// not a String type, is what the lookup must match.
			get {
				if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
					PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
				// The current Java array is wrapped as IList<byte>, and ownership of its local
				// reference passes with it.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Setting replaces the shared array that Java and managed readers see.
			set {
				if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
					PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId, native_value);
				// The setter frees its local reference once the field holds the array.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='SOI']"
		[Register ("SOI")]
		public static IList<byte> Soi {
			// Soi resolves its [B field ID on first use and stores it for later calls.
			get {
				if (SOI_jfieldId == IntPtr.Zero)
					SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
				// Each read converts the array currently in SOI; a value set earlier through this
				// property is what comes back.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, SOI_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter resolves the ID itself when no read has happened yet.
			set {
				if (SOI_jfieldId == IntPtr.Zero)
					SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SOI_jfieldId, native_value);
				// The local reference is deleted after the store, keeping the setter balanced.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='XMP_IDENTIFIER']"
		[Register ("XMP_IDENTIFIER")]
		public static IList<byte> XmpIdentifier {
			// XmpIdentifier caches its byte-array field ID once, by exact name and descriptor.
			get {
				if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
					XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
				// FromJniHandle owns the local reference via TransferLocalRef and returns the
				// array as IList<byte>.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, XMP_IDENTIFIER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Assigning changes the process-wide XMP_IDENTIFIER array reference.
			set {
				if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
					XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, XMP_IDENTIFIER_jfieldId, native_value);
				// Releasing after SetStaticField ensures the store reads a live reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='IPTCTypeLookup']/field[@name='icc_profile_label']"
		[Register ("icc_profile_label")]
		public static IList<byte> IccProfileLabel {
			// IccProfileLabel is bound to the lowercase Java field icc_profile_label, which must
			// be looked up exactly as written.
			get {
				if (icc_profile_label_jfieldId == IntPtr.Zero)
					icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
				// The getter wraps the array now in the field as IList<byte> and takes over its
				// local reference.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, icc_profile_label_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lazy lookup so that a write may be the first access to this
			// field.
			set {
				if (icc_profile_label_jfieldId == IntPtr.Zero)
					icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, icc_profile_label_jfieldId, native_value);
				// The last delete in this file, like the others, follows the store so the field
				// keeps the array after the local reference is gone.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		} /* class InterfaceConsts */
	}
}
