using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']"
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/tiff/fieldtypes/FieldType", DoNotGenerateAcw=true)]
	public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {
		public static partial class InterfaceConsts {

			// Java field definition:
			//   public static final int DEFAULT_TIFF_BYTE_ORDER
			[Register ("DEFAULT_TIFF_BYTE_ORDER")]
			public const int DefaultTiffByteOrder = 73;

			// Java field definition:
			//   public static final int TIFF_COMPRESSION_CCITT_1D
			[Register ("TIFF_COMPRESSION_CCITT_1D")]
			public const int TiffCompressionCcitt1d = 2;

			// Java field definition:
			//   public static final int TIFF_COMPRESSION_CCITT_GROUP_3
			[Register ("TIFF_COMPRESSION_CCITT_GROUP_3")]
			public const int TiffCompressionCcittGroup3 = 3;

			// Java field definition:
			//   public static final int TIFF_COMPRESSION_CCITT_GROUP_4
			[Register ("TIFF_COMPRESSION_CCITT_GROUP_4")]
			public const int TiffCompressionCcittGroup4 = 4;

			// Java field definition:
			//   public static final int TIFF_COMPRESSION_JPEG
			[Register ("TIFF_COMPRESSION_JPEG")]
			public const int TiffCompressionJpeg = 6;

			// Java field definition:
			//   public static final int TIFF_COMPRESSION_LZW
			[Register ("TIFF_COMPRESSION_LZW")]
			public const int TiffCompressionLzw = 5;

			// Java field definition:
			//   public static final int TIFF_COMPRESSION_PACKBITS
			[Register ("TIFF_COMPRESSION_PACKBITS")]
			public const int TiffCompressionPackbits = 32773;

			// Java field definition:
			//   public static final int TIFF_COMPRESSION_UNCOMPRESSED
			[Register ("TIFF_COMPRESSION_UNCOMPRESSED")]
			public const int TiffCompressionUncompressed = 1;

			// Java field definition:
			//   public static final int TIFF_COMPRESSION_UNCOMPRESSED_1
			[Register ("TIFF_COMPRESSION_UNCOMPRESSED_1")]
			public const int TiffCompressionUncompressed1 = 1;

			// Java field definition:
			//   public static final int TIFF_COMPRESSION_UNCOMPRESSED_2
			[Register ("TIFF_COMPRESSION_UNCOMPRESSED_2")]
			public const int TiffCompressionUncompressed2 = 32771;

			// Java field definition:
			//   public static final int TIFF_DIRECTORY_FOOTER_LENGTH
			[Register ("TIFF_DIRECTORY_FOOTER_LENGTH")]
			public const int TiffDirectoryFooterLength = 4;

			// Java field definition:
			//   public static final int TIFF_DIRECTORY_HEADER_LENGTH
			[Register ("TIFF_DIRECTORY_HEADER_LENGTH")]
			public const int TiffDirectoryHeaderLength = 2;

			// Java field definition:
			//   public static final int TIFF_ENTRY_LENGTH
			[Register ("TIFF_ENTRY_LENGTH")]
			public const int TiffEntryLength = 12;

			// Java field definition:
			//   public static final int TIFF_ENTRY_MAX_VALUE_LENGTH
			[Register ("TIFF_ENTRY_MAX_VALUE_LENGTH")]
			public const int TiffEntryMaxValueLength = 4;

			// Java field definition:
			//   public static final int TIFF_HEADER_SIZE
			[Register ("TIFF_HEADER_SIZE")]
			public const int TiffHeaderSize = 8;

			// Java field definition:
			//   public static final java.lang.String BUFFERED_IMAGE_FACTORY
			[Register ("BUFFERED_IMAGE_FACTORY")]
			public const string BufferedImageFactory = "BUFFERED_IMAGE_FACTORY";

			// Java field definition:
			//   public static final java.lang.String PARAM_KEY_COMPRESSION
			[Register ("PARAM_KEY_COMPRESSION")]
			public const string ParamKeyCompression = "COMPRESSION";

			// Java field definition:
			//   public static final java.lang.String PARAM_KEY_FILENAME
			[Register ("PARAM_KEY_FILENAME")]
			public const string ParamKeyFilename = "FILENAME";

			// Java field definition:
			//   public static final java.lang.String PARAM_KEY_FORMAT
			[Register ("PARAM_KEY_FORMAT")]
			public const string ParamKeyFormat = "FORMAT";

			// Java field definition:
			//   public static final java.lang.String PARAM_KEY_READ_THUMBNAILS
			[Register ("PARAM_KEY_READ_THUMBNAILS")]
			public const string ParamKeyReadThumbnails = "READ_THUMBNAILS";

			// Java field definition:
			//   public static final java.lang.String PARAM_KEY_STRICT
			[Register ("PARAM_KEY_STRICT")]
			public const string ParamKeyStrict = "STRICT";

			// Java field definition:
			//   public static final java.lang.String PARAM_KEY_VERBOSE
			[Register ("PARAM_KEY_VERBOSE")]
			public const string ParamKeyVerbose = "VERBOSE";

			// Java field definition:
			//   public static final java.lang.String PARAM_KEY_XMP_XML
			[Register ("PARAM_KEY_XMP_XML")]
			public const string ParamKeyXmpXml = "XMP_XML";

			// Java field definition:
			//   public static final java.lang.Integer ALPHA_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED
			[Register ("ALPHA_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
			public const int AlphaDataDiscardValueFlexbitsDiscarded = 1;

			// Java field definition:
			//   public static final java.lang.Integer ALPHA_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED
			[Register ("ALPHA_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int AlphaDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = 3;

			// Java field definition:
			//   public static final java.lang.Integer ALPHA_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED
			[Register ("ALPHA_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int AlphaDataDiscardValueHighPassFrequencyDataDiscarded = 2;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_CLOUDY
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_CLOUDY")]
			public const int CalibrationIlluminant1ValueCloudy = 10;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_COOL_WHITE_FLUORESCENT
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueCoolWhiteFluorescent = 14;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_D50
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D50")]
			public const int CalibrationIlluminant1ValueD50 = 23;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_D55
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D55")]
			public const int CalibrationIlluminant1ValueD55 = 20;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_D65
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D65")]
			public const int CalibrationIlluminant1ValueD65 = 21;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_D75
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D75")]
			public const int CalibrationIlluminant1ValueD75 = 22;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_DAYLIGHT_FLUORESCENT
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueDaylightFluorescent = 12;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_DAY_WHITE_FLUORESCENT
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueDayWhiteFluorescent = 13;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_FINE_WEATHER
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_FINE_WEATHER")]
			public const int CalibrationIlluminant1ValueFineWeather = 9;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_FLASH
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_FLASH")]
			public const int CalibrationIlluminant1ValueFlash = 4;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_FLUORESCENT
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueFluorescent = 2;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_ISO_STUDIO_TUNGSTEN
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int CalibrationIlluminant1ValueIsoStudioTungsten = 24;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_OTHER
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_OTHER")]
			public const int CalibrationIlluminant1ValueOther = 255;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_SHADE
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_SHADE")]
			public const int CalibrationIlluminant1ValueShade = 11;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_A
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_A")]
			public const int CalibrationIlluminant1ValueStandardLightA = 17;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_B
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_B")]
			public const int CalibrationIlluminant1ValueStandardLightB = 18;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_C
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_C")]
			public const int CalibrationIlluminant1ValueStandardLightC = 19;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_TUNGSTEN
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_TUNGSTEN")]
			public const int CalibrationIlluminant1ValueTungsten = 3;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_1_VALUE_WHITE_FLUORESCENT
			[Register ("CALIBRATION_ILLUMINANT_1_VALUE_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueWhiteFluorescent = 15;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_CLOUDY
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_CLOUDY")]
			public const int CalibrationIlluminant2ValueCloudy = 10;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_COOL_WHITE_FLUORESCENT
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueCoolWhiteFluorescent = 14;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_D50
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D50")]
			public const int CalibrationIlluminant2ValueD50 = 23;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_D55
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D55")]
			public const int CalibrationIlluminant2ValueD55 = 20;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_D65
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D65")]
			public const int CalibrationIlluminant2ValueD65 = 21;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_D75
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D75")]
			public const int CalibrationIlluminant2ValueD75 = 22;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_DAYLIGHT_FLUORESCENT
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueDaylightFluorescent = 12;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_DAY_WHITE_FLUORESCENT
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueDayWhiteFluorescent = 13;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_FINE_WEATHER
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_FINE_WEATHER")]
			public const int CalibrationIlluminant2ValueFineWeather = 9;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_FLASH
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_FLASH")]
			public const int CalibrationIlluminant2ValueFlash = 4;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_FLUORESCENT
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueFluorescent = 2;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_ISO_STUDIO_TUNGSTEN
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int CalibrationIlluminant2ValueIsoStudioTungsten = 24;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_OTHER
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_OTHER")]
			public const int CalibrationIlluminant2ValueOther = 255;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_SHADE
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_SHADE")]
			public const int CalibrationIlluminant2ValueShade = 11;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_A
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_A")]
			public const int CalibrationIlluminant2ValueStandardLightA = 17;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_B
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_B")]
			public const int CalibrationIlluminant2ValueStandardLightB = 18;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_C
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_C")]
			public const int CalibrationIlluminant2ValueStandardLightC = 19;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_TUNGSTEN
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_TUNGSTEN")]
			public const int CalibrationIlluminant2ValueTungsten = 3;

			// Java field definition:
			//   public static final java.lang.Integer CALIBRATION_ILLUMINANT_2_VALUE_WHITE_FLUORESCENT
			[Register ("CALIBRATION_ILLUMINANT_2_VALUE_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueWhiteFluorescent = 15;

			// Java field definition:
			//   public static final java.lang.Integer CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_DOWN_1_2_ROW
			[Register ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_DOWN_1_2_ROW")]
			public const int CfalayoutValueEvenColumnsOffsetDown12Row = 2;

			// Java field definition:
			//   public static final java.lang.Integer CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_UP_1_2_ROW
			[Register ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_UP_1_2_ROW")]
			public const int CfalayoutValueEvenColumnsOffsetUp12Row = 3;

			// Java field definition:
			//   public static final java.lang.Integer CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_LEFT_1_2_COLUMN
			[Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_LEFT_1_2_COLUMN")]
			public const int CfalayoutValueEvenRowsOffsetLeft12Column = 5;

			// Java field definition:
			//   public static final java.lang.Integer CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_RIGHT_1_2_COLUMN
			[Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_RIGHT_1_2_COLUMN")]
			public const int CfalayoutValueEvenRowsOffsetRight12Column = 4;

			// Java field definition:
			//   public static final java.lang.Integer CLEAN_FAX_DATA_VALUE_REGENERATED
			[Register ("CLEAN_FAX_DATA_VALUE_REGENERATED")]
			public const int CleanFaxDataValueRegenerated = 1;

			// Java field definition:
			//   public static final java.lang.Integer CLEAN_FAX_DATA_VALUE_UNCLEAN
			[Register ("CLEAN_FAX_DATA_VALUE_UNCLEAN")]
			public const int CleanFaxDataValueUnclean = 2;

			// Java field definition:
			//   public static final java.lang.Integer COLOR_SPACE_VALUE_ADOBE_RGB
			[Register ("COLOR_SPACE_VALUE_ADOBE_RGB")]
			public const int ColorSpaceValueAdobeRgb = 2;

			// Java field definition:
			//   public static final java.lang.Integer COLOR_SPACE_VALUE_UNCALIBRATED
			[Register ("COLOR_SPACE_VALUE_UNCALIBRATED")]
			public const int ColorSpaceValueUncalibrated = 65535;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_ADOBE_DEFLATE
			[Register ("COMPRESSION_VALUE_ADOBE_DEFLATE")]
			public const int CompressionValueAdobeDeflate = 8;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_CCIRLEW
			[Register ("COMPRESSION_VALUE_CCIRLEW")]
			public const int CompressionValueCcirlew = 32771;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_CCITT_1D
			[Register ("COMPRESSION_VALUE_CCITT_1D")]
			public const int CompressionValueCcitt1d = 2;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_DCS
			[Register ("COMPRESSION_VALUE_DCS")]
			public const int CompressionValueDcs = 32947;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_DEFLATE
			[Register ("COMPRESSION_VALUE_DEFLATE")]
			public const int CompressionValueDeflate = 32946;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_EPSON_ERF_COMPRESSED
			[Register ("COMPRESSION_VALUE_EPSON_ERF_COMPRESSED")]
			public const int CompressionValueEpsonErfCompressed = 32769;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_IT8BL
			[Register ("COMPRESSION_VALUE_IT8BL")]
			public const int CompressionValueIt8bl = 32898;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_IT8CTPAD
			[Register ("COMPRESSION_VALUE_IT8CTPAD")]
			public const int CompressionValueIt8ctpad = 32895;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_IT8LW
			[Register ("COMPRESSION_VALUE_IT8LW")]
			public const int CompressionValueIt8lw = 32896;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_IT8MP
			[Register ("COMPRESSION_VALUE_IT8MP")]
			public const int CompressionValueIt8mp = 32897;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_JBIG
			[Register ("COMPRESSION_VALUE_JBIG")]
			public const int CompressionValueJbig = 34661;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_JBIG_B_AND_W
			[Register ("COMPRESSION_VALUE_JBIG_B_AND_W")]
			public const int CompressionValueJbigBAndW = 9;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_JBIG_COLOR
			[Register ("COMPRESSION_VALUE_JBIG_COLOR")]
			public const int CompressionValueJbigColor = 10;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_JPEG
			[Register ("COMPRESSION_VALUE_JPEG")]
			public const int CompressionValueJpeg = 7;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_JPEG_2000
			[Register ("COMPRESSION_VALUE_JPEG_2000")]
			public const int CompressionValueJpeg2000 = 34712;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_JPEG_OLD_STYLE
			[Register ("COMPRESSION_VALUE_JPEG_OLD_STYLE")]
			public const int CompressionValueJpegOldStyle = 6;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_KODAK_DCR_COMPRESSED
			[Register ("COMPRESSION_VALUE_KODAK_DCR_COMPRESSED")]
			public const int CompressionValueKodakDcrCompressed = 65000;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_LZW
			[Register ("COMPRESSION_VALUE_LZW")]
			public const int CompressionValueLzw = 5;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_NEXT
			[Register ("COMPRESSION_VALUE_NEXT")]
			public const int CompressionValueNext = 32766;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_NIKON_NEF_COMPRESSED
			[Register ("COMPRESSION_VALUE_NIKON_NEF_COMPRESSED")]
			public const int CompressionValueNikonNefCompressed = 34713;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_PACK_BITS
			[Register ("COMPRESSION_VALUE_PACK_BITS")]
			public const int CompressionValuePackBits = 32773;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_PENTAX_PEF_COMPRESSED
			[Register ("COMPRESSION_VALUE_PENTAX_PEF_COMPRESSED")]
			public const int CompressionValuePentaxPefCompressed = 65535;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_PIXAR_FILM
			[Register ("COMPRESSION_VALUE_PIXAR_FILM")]
			public const int CompressionValuePixarFilm = 32908;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_PIXAR_LOG
			[Register ("COMPRESSION_VALUE_PIXAR_LOG")]
			public const int CompressionValuePixarLog = 32909;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_SGILOG
			[Register ("COMPRESSION_VALUE_SGILOG")]
			public const int CompressionValueSgilog = 34676;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_SGILOG_24
			[Register ("COMPRESSION_VALUE_SGILOG_24")]
			public const int CompressionValueSgilog24 = 34677;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_T4_GROUP_3_FAX
			[Register ("COMPRESSION_VALUE_T4_GROUP_3_FAX")]
			public const int CompressionValueT4Group3Fax = 3;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_T6_GROUP_4_FAX
			[Register ("COMPRESSION_VALUE_T6_GROUP_4_FAX")]
			public const int CompressionValueT6Group4Fax = 4;

			// Java field definition:
			//   public static final java.lang.Integer COMPRESSION_VALUE_THUNDERSCAN
			[Register ("COMPRESSION_VALUE_THUNDERSCAN")]
			public const int CompressionValueThunderscan = 32809;

			// Java field definition:
			//   public static final java.lang.Integer CONTRAST_1_VALUE_HIGH
			[Register ("CONTRAST_1_VALUE_HIGH")]
			public const int Contrast1ValueHigh = 2;

			// Java field definition:
			//   public static final java.lang.Integer CONTRAST_1_VALUE_LOW
			[Register ("CONTRAST_1_VALUE_LOW")]
			public const int Contrast1ValueLow = 1;

			// Java field definition:
			//   public static final java.lang.Integer CUSTOM_RENDERED_VALUE_CUSTOM
			[Register ("CUSTOM_RENDERED_VALUE_CUSTOM")]
			public const int CustomRenderedValueCustom = 1;

			// Java field definition:
			//   public static final java.lang.Integer EXPOSURE_MODE_VALUE_AUTO_BRACKET
			[Register ("EXPOSURE_MODE_VALUE_AUTO_BRACKET")]
			public const int ExposureModeValueAutoBracket = 2;

			// Java field definition:
			//   public static final java.lang.Integer EXPOSURE_MODE_VALUE_MANUAL
			[Register ("EXPOSURE_MODE_VALUE_MANUAL")]
			public const int ExposureModeValueManual = 1;

			// Java field definition:
			//   public static final java.lang.Integer EXPOSURE_PROGRAM_VALUE_ACTION_HIGH_SPEED
			[Register ("EXPOSURE_PROGRAM_VALUE_ACTION_HIGH_SPEED")]
			public const int ExposureProgramValueActionHighSpeed = 6;

			// Java field definition:
			//   public static final java.lang.Integer EXPOSURE_PROGRAM_VALUE_APERTURE_PRIORITY_AE
			[Register ("EXPOSURE_PROGRAM_VALUE_APERTURE_PRIORITY_AE")]
			public const int ExposureProgramValueAperturePriorityAe = 3;

			// Java field definition:
			//   public static final java.lang.Integer EXPOSURE_PROGRAM_VALUE_CREATIVE_SLOW_SPEED
			[Register ("EXPOSURE_PROGRAM_VALUE_CREATIVE_SLOW_SPEED")]
			public const int ExposureProgramValueCreativeSlowSpeed = 5;

			// Java field definition:
			//   public static final java.lang.Integer EXPOSURE_PROGRAM_VALUE_LANDSCAPE
			[Register ("EXPOSURE_PROGRAM_VALUE_LANDSCAPE")]
			public const int ExposureProgramValueLandscape = 8;

			// Java field definition:
			//   public static final java.lang.Integer EXPOSURE_PROGRAM_VALUE_PORTRAIT
			[Register ("EXPOSURE_PROGRAM_VALUE_PORTRAIT")]
			public const int ExposureProgramValuePortrait = 7;

			// Java field definition:
			//   public static final java.lang.Integer EXPOSURE_PROGRAM_VALUE_PROGRAM_AE
			[Register ("EXPOSURE_PROGRAM_VALUE_PROGRAM_AE")]
			public const int ExposureProgramValueProgramAe = 2;

			// Java field definition:
			//   public static final java.lang.Integer EXPOSURE_PROGRAM_VALUE_SHUTTER_SPEED_PRIORITY_AE
			[Register ("EXPOSURE_PROGRAM_VALUE_SHUTTER_SPEED_PRIORITY_AE")]
			public const int ExposureProgramValueShutterSpeedPriorityAe = 4;

			// Java field definition:
			//   public static final java.lang.Integer FAX_PROFILE_VALUE_EXTENDED_B_AND_W_LOSSLESS_F
			[Register ("FAX_PROFILE_VALUE_EXTENDED_B_AND_W_LOSSLESS_F")]
			public const int FaxProfileValueExtendedBAndWLosslessF = 2;

			// Java field definition:
			//   public static final java.lang.Integer FAX_PROFILE_VALUE_LOSSLESS_COLOR_AND_GRAYSCALE_L
			[Register ("FAX_PROFILE_VALUE_LOSSLESS_COLOR_AND_GRAYSCALE_L")]
			public const int FaxProfileValueLosslessColorAndGrayscaleL = 5;

			// Java field definition:
			//   public static final java.lang.Integer FAX_PROFILE_VALUE_LOSSLESS_JBIG_B_AND_W_J
			[Register ("FAX_PROFILE_VALUE_LOSSLESS_JBIG_B_AND_W_J")]
			public const int FaxProfileValueLosslessJbigBAndWJ = 3;

			// Java field definition:
			//   public static final java.lang.Integer FAX_PROFILE_VALUE_LOSSY_COLOR_AND_GRAYSCALE_C
			[Register ("FAX_PROFILE_VALUE_LOSSY_COLOR_AND_GRAYSCALE_C")]
			public const int FaxProfileValueLossyColorAndGrayscaleC = 4;

			// Java field definition:
			//   public static final java.lang.Integer FAX_PROFILE_VALUE_MINIMAL_B_AND_W_LOSSLESS_S
			[Register ("FAX_PROFILE_VALUE_MINIMAL_B_AND_W_LOSSLESS_S")]
			public const int FaxProfileValueMinimalBAndWLosslessS = 1;

			// Java field definition:
			//   public static final java.lang.Integer FAX_PROFILE_VALUE_MIXED_RASTER_CONTENT_M
			[Register ("FAX_PROFILE_VALUE_MIXED_RASTER_CONTENT_M")]
			public const int FaxProfileValueMixedRasterContentM = 6;

			// Java field definition:
			//   public static final java.lang.Integer FILE_SOURCE_VALUE_DIGITAL_CAMERA
			[Register ("FILE_SOURCE_VALUE_DIGITAL_CAMERA")]
			public const int FileSourceValueDigitalCamera = 3;

			// Java field definition:
			//   public static final java.lang.Integer FILE_SOURCE_VALUE_REFLECTION_PRINT_SCANNER
			[Register ("FILE_SOURCE_VALUE_REFLECTION_PRINT_SCANNER")]
			public const int FileSourceValueReflectionPrintScanner = 2;

			// Java field definition:
			//   public static final java.lang.Integer FILL_ORDER_VALUE_REVERSED
			[Register ("FILL_ORDER_VALUE_REVERSED")]
			public const int FillOrderValueReversed = 2;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_AUTO_DID_NOT_FIRE
			[Register ("FLASH_VALUE_AUTO_DID_NOT_FIRE")]
			public const int FlashValueAutoDidNotFire = 24;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_AUTO_DID_NOT_FIRE_RED_EYE_REDUCTION
			[Register ("FLASH_VALUE_AUTO_DID_NOT_FIRE_RED_EYE_REDUCTION")]
			public const int FlashValueAutoDidNotFireRedEyeReduction = 88;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_AUTO_FIRED
			[Register ("FLASH_VALUE_AUTO_FIRED")]
			public const int FlashValueAutoFired = 25;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION
			[Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION")]
			public const int FlashValueAutoFiredRedEyeReduction = 89;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED
			[Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueAutoFiredRedEyeReductionReturnDetected = 95;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED
			[Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueAutoFiredRedEyeReductionReturnNotDetected = 93;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_AUTO_FIRED_RETURN_DETECTED
			[Register ("FLASH_VALUE_AUTO_FIRED_RETURN_DETECTED")]
			public const int FlashValueAutoFiredReturnDetected = 31;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_AUTO_FIRED_RETURN_NOT_DETECTED
			[Register ("FLASH_VALUE_AUTO_FIRED_RETURN_NOT_DETECTED")]
			public const int FlashValueAutoFiredReturnNotDetected = 29;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_FIRED
			[Register ("FLASH_VALUE_FIRED")]
			public const int FlashValueFired = 1;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_FIRED_RED_EYE_REDUCTION
			[Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION")]
			public const int FlashValueFiredRedEyeReduction = 65;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED
			[Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueFiredRedEyeReductionReturnDetected = 71;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED
			[Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueFiredRedEyeReductionReturnNotDetected = 69;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_FIRED_RETURN_DETECTED
			[Register ("FLASH_VALUE_FIRED_RETURN_DETECTED")]
			public const int FlashValueFiredReturnDetected = 7;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_FIRED_RETURN_NOT_DETECTED
			[Register ("FLASH_VALUE_FIRED_RETURN_NOT_DETECTED")]
			public const int FlashValueFiredReturnNotDetected = 5;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_NO_FLASH_FUNCTION
			[Register ("FLASH_VALUE_NO_FLASH_FUNCTION")]
			public const int FlashValueNoFlashFunction = 32;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_OFF
			[Register ("FLASH_VALUE_OFF")]
			public const int FlashValueOff = 16;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_OFF_DID_NOT_FIRE_RETURN_NOT_DETECTED
			[Register ("FLASH_VALUE_OFF_DID_NOT_FIRE_RETURN_NOT_DETECTED")]
			public const int FlashValueOffDidNotFireReturnNotDetected = 20;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_OFF_NO_FLASH_FUNCTION
			[Register ("FLASH_VALUE_OFF_NO_FLASH_FUNCTION")]
			public const int FlashValueOffNoFlashFunction = 48;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_OFF_RED_EYE_REDUCTION
			[Register ("FLASH_VALUE_OFF_RED_EYE_REDUCTION")]
			public const int FlashValueOffRedEyeReduction = 80;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_ON
			[Register ("FLASH_VALUE_ON")]
			public const int FlashValueOn = 9;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_ON_DID_NOT_FIRE
			[Register ("FLASH_VALUE_ON_DID_NOT_FIRE")]
			public const int FlashValueOnDidNotFire = 8;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_ON_RED_EYE_REDUCTION
			[Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION")]
			public const int FlashValueOnRedEyeReduction = 73;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_DETECTED
			[Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueOnRedEyeReductionReturnDetected = 79;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_NOT_DETECTED
			[Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueOnRedEyeReductionReturnNotDetected = 77;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_ON_RETURN_DETECTED
			[Register ("FLASH_VALUE_ON_RETURN_DETECTED")]
			public const int FlashValueOnReturnDetected = 15;

			// Java field definition:
			//   public static final java.lang.Integer FLASH_VALUE_ON_RETURN_NOT_DETECTED
			[Register ("FLASH_VALUE_ON_RETURN_NOT_DETECTED")]
			public const int FlashValueOnReturnNotDetected = 13;

			// Java field definition:
			//   public static final java.lang.Integer FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_CM
			[Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_CM")]
			public const int FocalPlaneResolutionUnitExifIfdValueCm = 3;

			// Java field definition:
			//   public static final java.lang.Integer FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_INCHES
			[Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_INCHES")]
			public const int FocalPlaneResolutionUnitExifIfdValueInches = 2;

			// Java field definition:
			//   public static final java.lang.Integer FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_MM
			[Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_MM")]
			public const int FocalPlaneResolutionUnitExifIfdValueMm = 4;

			// Java field definition:
			//   public static final java.lang.Integer FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_UM
			[Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_UM")]
			public const int FocalPlaneResolutionUnitExifIfdValueUm = 5;

			// Java field definition:
			//   public static final java.lang.Integer FOCAL_PLANE_RESOLUTION_UNIT_VALUE_CM
			[Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_CM")]
			public const int FocalPlaneResolutionUnitValueCm = 3;

			// Java field definition:
			//   public static final java.lang.Integer FOCAL_PLANE_RESOLUTION_UNIT_VALUE_INCHES
			[Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_INCHES")]
			public const int FocalPlaneResolutionUnitValueInches = 2;

			// Java field definition:
			//   public static final java.lang.Integer FOCAL_PLANE_RESOLUTION_UNIT_VALUE_MM
			[Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_MM")]
			public const int FocalPlaneResolutionUnitValueMm = 4;

			// Java field definition:
			//   public static final java.lang.Integer FOCAL_PLANE_RESOLUTION_UNIT_VALUE_UM
			[Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_UM")]
			public const int FocalPlaneResolutionUnitValueUm = 5;

			// Java field definition:
			//   public static final java.lang.Integer GAIN_CONTROL_VALUE_HIGH_GAIN_DOWN
			[Register ("GAIN_CONTROL_VALUE_HIGH_GAIN_DOWN")]
			public const int GainControlValueHighGainDown = 4;

			// Java field definition:
			//   public static final java.lang.Integer GAIN_CONTROL_VALUE_HIGH_GAIN_UP
			[Register ("GAIN_CONTROL_VALUE_HIGH_GAIN_UP")]
			public const int GainControlValueHighGainUp = 2;

			// Java field definition:
			//   public static final java.lang.Integer GAIN_CONTROL_VALUE_LOW_GAIN_DOWN
			[Register ("GAIN_CONTROL_VALUE_LOW_GAIN_DOWN")]
			public const int GainControlValueLowGainDown = 3;

			// Java field definition:
			//   public static final java.lang.Integer GAIN_CONTROL_VALUE_LOW_GAIN_UP
			[Register ("GAIN_CONTROL_VALUE_LOW_GAIN_UP")]
			public const int GainControlValueLowGainUp = 1;

			// Java field definition:
			//   public static final java.lang.Integer GRAY_RESPONSE_UNIT_VALUE_0_0001
			[Register ("GRAY_RESPONSE_UNIT_VALUE_0_0001")]
			public const int GrayResponseUnitValue00001 = 3;

			// Java field definition:
			//   public static final java.lang.Integer GRAY_RESPONSE_UNIT_VALUE_0_001
			[Register ("GRAY_RESPONSE_UNIT_VALUE_0_001")]
			public const int GrayResponseUnitValue0001 = 2;

			// Java field definition:
			//   public static final java.lang.Integer GRAY_RESPONSE_UNIT_VALUE_1E_05
			[Register ("GRAY_RESPONSE_UNIT_VALUE_1E_05")]
			public const int GrayResponseUnitValue1e05 = 4;

			// Java field definition:
			//   public static final java.lang.Integer GRAY_RESPONSE_UNIT_VALUE_1E_06
			[Register ("GRAY_RESPONSE_UNIT_VALUE_1E_06")]
			public const int GrayResponseUnitValue1e06 = 5;

			// Java field definition:
			//   public static final java.lang.Integer IMAGE_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED
			[Register ("IMAGE_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
			public const int ImageDataDiscardValueFlexbitsDiscarded = 1;

			// Java field definition:
			//   public static final java.lang.Integer IMAGE_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED
			[Register ("IMAGE_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int ImageDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = 3;

			// Java field definition:
			//   public static final java.lang.Integer IMAGE_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED
			[Register ("IMAGE_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int ImageDataDiscardValueHighPassFrequencyDataDiscarded = 2;

			// Java field definition:
			//   public static final java.lang.Integer INDEXED_VALUE_INDEXED
			[Register ("INDEXED_VALUE_INDEXED")]
			public const int IndexedValueIndexed = 1;

			// Java field definition:
			//   public static final java.lang.Integer INK_SET_VALUE_NOT_CMYK
			[Register ("INK_SET_VALUE_NOT_CMYK")]
			public const int InkSetValueNotCmyk = 2;

			// Java field definition:
			//   public static final java.lang.Integer JPEGPROC_VALUE_LOSSLESS
			[Register ("JPEGPROC_VALUE_LOSSLESS")]
			public const int JpegprocValueLossless = 14;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_CLOUDY
			[Register ("LIGHT_SOURCE_VALUE_CLOUDY")]
			public const int LightSourceValueCloudy = 10;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_COOL_WHITE_FLUORESCENT
			[Register ("LIGHT_SOURCE_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int LightSourceValueCoolWhiteFluorescent = 14;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_D50
			[Register ("LIGHT_SOURCE_VALUE_D50")]
			public const int LightSourceValueD50 = 23;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_D55
			[Register ("LIGHT_SOURCE_VALUE_D55")]
			public const int LightSourceValueD55 = 20;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_D65
			[Register ("LIGHT_SOURCE_VALUE_D65")]
			public const int LightSourceValueD65 = 21;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_D75
			[Register ("LIGHT_SOURCE_VALUE_D75")]
			public const int LightSourceValueD75 = 22;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_DAYLIGHT_FLUORESCENT
			[Register ("LIGHT_SOURCE_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int LightSourceValueDaylightFluorescent = 12;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_DAY_WHITE_FLUORESCENT
			[Register ("LIGHT_SOURCE_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int LightSourceValueDayWhiteFluorescent = 13;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_FINE_WEATHER
			[Register ("LIGHT_SOURCE_VALUE_FINE_WEATHER")]
			public const int LightSourceValueFineWeather = 9;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_FLASH
			[Register ("LIGHT_SOURCE_VALUE_FLASH")]
			public const int LightSourceValueFlash = 4;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_FLUORESCENT
			[Register ("LIGHT_SOURCE_VALUE_FLUORESCENT")]
			public const int LightSourceValueFluorescent = 2;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_ISO_STUDIO_TUNGSTEN
			[Register ("LIGHT_SOURCE_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int LightSourceValueIsoStudioTungsten = 24;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_OTHER
			[Register ("LIGHT_SOURCE_VALUE_OTHER")]
			public const int LightSourceValueOther = 255;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_SHADE
			[Register ("LIGHT_SOURCE_VALUE_SHADE")]
			public const int LightSourceValueShade = 11;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_STANDARD_LIGHT_A
			[Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_A")]
			public const int LightSourceValueStandardLightA = 17;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_STANDARD_LIGHT_B
			[Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_B")]
			public const int LightSourceValueStandardLightB = 18;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_STANDARD_LIGHT_C
			[Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_C")]
			public const int LightSourceValueStandardLightC = 19;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_TUNGSTEN
			[Register ("LIGHT_SOURCE_VALUE_TUNGSTEN")]
			public const int LightSourceValueTungsten = 3;

			// Java field definition:
			//   public static final java.lang.Integer LIGHT_SOURCE_VALUE_WHITE_FLUORESCENT
			[Register ("LIGHT_SOURCE_VALUE_WHITE_FLUORESCENT")]
			public const int LightSourceValueWhiteFluorescent = 15;

			// Java field definition:
			//   public static final java.lang.Integer MAKER_NOTE_SAFETY_VALUE_SAFE
			[Register ("MAKER_NOTE_SAFETY_VALUE_SAFE")]
			public const int MakerNoteSafetyValueSafe = 1;

			// Java field definition:
			//   public static final java.lang.Integer METERING_MODE_VALUE_CENTER_WEIGHTED_AVERAGE
			[Register ("METERING_MODE_VALUE_CENTER_WEIGHTED_AVERAGE")]
			public const int MeteringModeValueCenterWeightedAverage = 2;

			// Java field definition:
			//   public static final java.lang.Integer METERING_MODE_VALUE_MULTI_SEGMENT
			[Register ("METERING_MODE_VALUE_MULTI_SEGMENT")]
			public const int MeteringModeValueMultiSegment = 5;

			// Java field definition:
			//   public static final java.lang.Integer METERING_MODE_VALUE_MULTI_SPOT
			[Register ("METERING_MODE_VALUE_MULTI_SPOT")]
			public const int MeteringModeValueMultiSpot = 4;

			// Java field definition:
			//   public static final java.lang.Integer METERING_MODE_VALUE_OTHER
			[Register ("METERING_MODE_VALUE_OTHER")]
			public const int MeteringModeValueOther = 255;

			// Java field definition:
			//   public static final java.lang.Integer METERING_MODE_VALUE_PARTIAL
			[Register ("METERING_MODE_VALUE_PARTIAL")]
			public const int MeteringModeValuePartial = 6;

			// Java field definition:
			//   public static final java.lang.Integer METERING_MODE_VALUE_SPOT
			[Register ("METERING_MODE_VALUE_SPOT")]
			public const int MeteringModeValueSpot = 3;

			// Java field definition:
			//   public static final java.lang.Integer OLD_SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE
			[Register ("OLD_SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
			public const int OldSubfileTypeValueReducedResolutionImage = 2;

			// Java field definition:
			//   public static final java.lang.Integer OLD_SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE
			[Register ("OLD_SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
			public const int OldSubfileTypeValueSinglePageOfMultiPageImage = 3;

			// Java field definition:
			//   public static final java.lang.Integer OPIPROXY_VALUE_HIGHER_RESOLUTION_IMAGE_EXISTS
			[Register ("OPIPROXY_VALUE_HIGHER_RESOLUTION_IMAGE_EXISTS")]
			public const int OpiproxyValueHigherResolutionImageExists = 1;

			// Java field definition:
			//   public static final java.lang.Integer ORIENTATION_VALUE_MIRROR_HORIZONTAL
			[Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL")]
			public const int OrientationValueMirrorHorizontal = 2;

			// Java field definition:
			//   public static final java.lang.Integer ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW
			[Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
			public const int OrientationValueMirrorHorizontalAndRotate270Cw = 5;

			// Java field definition:
			//   public static final java.lang.Integer ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW
			[Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
			public const int OrientationValueMirrorHorizontalAndRotate90Cw = 7;

			// Java field definition:
			//   public static final java.lang.Integer ORIENTATION_VALUE_MIRROR_VERTICAL
			[Register ("ORIENTATION_VALUE_MIRROR_VERTICAL")]
			public const int OrientationValueMirrorVertical = 4;

			// Java field definition:
			//   public static final java.lang.Integer ORIENTATION_VALUE_ROTATE_180
			[Register ("ORIENTATION_VALUE_ROTATE_180")]
			public const int OrientationValueRotate180 = 3;

			// Java field definition:
			//   public static final java.lang.Integer ORIENTATION_VALUE_ROTATE_270_CW
			[Register ("ORIENTATION_VALUE_ROTATE_270_CW")]
			public const int OrientationValueRotate270Cw = 8;

			// Java field definition:
			//   public static final java.lang.Integer ORIENTATION_VALUE_ROTATE_90_CW
			[Register ("ORIENTATION_VALUE_ROTATE_90_CW")]
			public const int OrientationValueRotate90Cw = 6;

			// Java field definition:
			//   public static final java.lang.Integer PHOTOMETRIC_INTERPRETATION_VALUE_BLACK_IS_ZERO
			[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_BLACK_IS_ZERO")]
			public const int PhotometricInterpretationValueBlackIsZero = 1;

			// Java field definition:
			//   public static final java.lang.Integer PHOTOMETRIC_INTERPRETATION_VALUE_CIELAB
			[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_CIELAB")]
			public const int PhotometricInterpretationValueCielab = 8;

			// Java field definition:
			//   public static final java.lang.Integer PHOTOMETRIC_INTERPRETATION_VALUE_CMYK
			[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_CMYK")]
			public const int PhotometricInterpretationValueCmyk = 5;

			// Java field definition:
			//   public static final java.lang.Integer PHOTOMETRIC_INTERPRETATION_VALUE_COLOR_FILTER_ARRAY
			[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_COLOR_FILTER_ARRAY")]
			public const int PhotometricInterpretationValueColorFilterArray = 32803;

			// Java field definition:
			//   public static final java.lang.Integer PHOTOMETRIC_INTERPRETATION_VALUE_ICCLAB
			[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_ICCLAB")]
			public const int PhotometricInterpretationValueIcclab = 9;

			// Java field definition:
			//   public static final java.lang.Integer PHOTOMETRIC_INTERPRETATION_VALUE_ITULAB
			[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_ITULAB")]
			public const int PhotometricInterpretationValueItulab = 10;

			// Java field definition:
			//   public static final java.lang.Integer PHOTOMETRIC_INTERPRETATION_VALUE_LINEAR_RAW
			[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_LINEAR_RAW")]
			public const int PhotometricInterpretationValueLinearRaw = 34892;

			// Java field definition:
			//   public static final java.lang.Integer PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_L
			[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_L")]
			public const int PhotometricInterpretationValuePixarLogL = 32844;

			// Java field definition:
			//   public static final java.lang.Integer PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_LUV
			[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_LUV")]
			public const int PhotometricInterpretationValuePixarLogLuv = 32845;

			// Java field definition:
			//   public static final java.lang.Integer PHOTOMETRIC_INTERPRETATION_VALUE_RGB
			[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_RGB")]
			public const int PhotometricInterpretationValueRgb = 2;

			// Java field definition:
			//   public static final java.lang.Integer PHOTOMETRIC_INTERPRETATION_VALUE_RGB_PALETTE
			[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_RGB_PALETTE")]
			public const int PhotometricInterpretationValueRgbPalette = 3;

			// Java field definition:
			//   public static final java.lang.Integer PHOTOMETRIC_INTERPRETATION_VALUE_TRANSPARENCY_MASK
			[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_TRANSPARENCY_MASK")]
			public const int PhotometricInterpretationValueTransparencyMask = 4;

			// Java field definition:
			//   public static final java.lang.Integer PHOTOMETRIC_INTERPRETATION_VALUE_YCB_CR
			[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_YCB_CR")]
			public const int PhotometricInterpretationValueYcbCr = 6;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_112_BIT_6_CHANNELS_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_112_BIT_6_CHANNELS_ALPHA")]
			public const int PixelFormatValue112Bit6ChannelsAlpha = 55;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_112_BIT_7_CHANNELS
			[Register ("PIXEL_FORMAT_VALUE_112_BIT_7_CHANNELS")]
			public const int PixelFormatValue112Bit7Channels = 42;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_128_BIT_7_CHANNELS_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_128_BIT_7_CHANNELS_ALPHA")]
			public const int PixelFormatValue128Bit7ChannelsAlpha = 56;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_128_BIT_8_CHANNELS
			[Register ("PIXEL_FORMAT_VALUE_128_BIT_8_CHANNELS")]
			public const int PixelFormatValue128Bit8Channels = 43;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_128_BIT_PRGBA_FLOAT
			[Register ("PIXEL_FORMAT_VALUE_128_BIT_PRGBA_FLOAT")]
			public const int PixelFormatValue128BitPrgbaFloat = 26;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_128_BIT_RGBA_FIXED_POINT
			[Register ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FIXED_POINT")]
			public const int PixelFormatValue128BitRgbaFixedPoint = 30;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_128_BIT_RGBA_FLOAT
			[Register ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FLOAT")]
			public const int PixelFormatValue128BitRgbaFloat = 25;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_128_BIT_RGB_FLOAT
			[Register ("PIXEL_FORMAT_VALUE_128_BIT_RGB_FLOAT")]
			public const int PixelFormatValue128BitRgbFloat = 27;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_144_BIT_8_CHANNELS_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_144_BIT_8_CHANNELS_ALPHA")]
			public const int PixelFormatValue144Bit8ChannelsAlpha = 57;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_16_BIT_BGR555
			[Register ("PIXEL_FORMAT_VALUE_16_BIT_BGR555")]
			public const int PixelFormatValue16BitBgr555 = 9;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_16_BIT_BGR565
			[Register ("PIXEL_FORMAT_VALUE_16_BIT_BGR565")]
			public const int PixelFormatValue16BitBgr565 = 10;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_16_BIT_GRAY
			[Register ("PIXEL_FORMAT_VALUE_16_BIT_GRAY")]
			public const int PixelFormatValue16BitGray = 11;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_16_BIT_GRAY_HALF
			[Register ("PIXEL_FORMAT_VALUE_16_BIT_GRAY_HALF")]
			public const int PixelFormatValue16BitGrayHalf = 62;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_24_BIT_3_CHANNELS
			[Register ("PIXEL_FORMAT_VALUE_24_BIT_3_CHANNELS")]
			public const int PixelFormatValue24Bit3Channels = 32;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_24_BIT_BGR
			[Register ("PIXEL_FORMAT_VALUE_24_BIT_BGR")]
			public const int PixelFormatValue24BitBgr = 12;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_24_BIT_RGB
			[Register ("PIXEL_FORMAT_VALUE_24_BIT_RGB")]
			public const int PixelFormatValue24BitRgb = 13;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_32_BIT_3_CHANNELS_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_32_BIT_3_CHANNELS_ALPHA")]
			public const int PixelFormatValue32Bit3ChannelsAlpha = 46;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_32_BIT_4_CHANNELS
			[Register ("PIXEL_FORMAT_VALUE_32_BIT_4_CHANNELS")]
			public const int PixelFormatValue32Bit4Channels = 33;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_32_BIT_BGR
			[Register ("PIXEL_FORMAT_VALUE_32_BIT_BGR")]
			public const int PixelFormatValue32BitBgr = 14;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_32_BIT_BGR101010
			[Register ("PIXEL_FORMAT_VALUE_32_BIT_BGR101010")]
			public const int PixelFormatValue32BitBgr101010 = 19;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_32_BIT_BGRA
			[Register ("PIXEL_FORMAT_VALUE_32_BIT_BGRA")]
			public const int PixelFormatValue32BitBgra = 15;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_32_BIT_CMYK
			[Register ("PIXEL_FORMAT_VALUE_32_BIT_CMYK")]
			public const int PixelFormatValue32BitCmyk = 28;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_32_BIT_GRAY_FIXED_POINT
			[Register ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FIXED_POINT")]
			public const int PixelFormatValue32BitGrayFixedPoint = 63;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_32_BIT_GRAY_FLOAT
			[Register ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FLOAT")]
			public const int PixelFormatValue32BitGrayFloat = 17;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_32_BIT_PBGRA
			[Register ("PIXEL_FORMAT_VALUE_32_BIT_PBGRA")]
			public const int PixelFormatValue32BitPbgra = 16;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_32_BIT_RGBE
			[Register ("PIXEL_FORMAT_VALUE_32_BIT_RGBE")]
			public const int PixelFormatValue32BitRgbe = 61;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_40_BIT_4_CHANNELS_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_40_BIT_4_CHANNELS_ALPHA")]
			public const int PixelFormatValue40Bit4ChannelsAlpha = 47;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_40_BIT_5_CHANNELS
			[Register ("PIXEL_FORMAT_VALUE_40_BIT_5_CHANNELS")]
			public const int PixelFormatValue40Bit5Channels = 34;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_40_BIT_CMYK_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_40_BIT_CMYK_ALPHA")]
			public const int PixelFormatValue40BitCmykAlpha = 44;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_48_BIT_3_CHANNELS
			[Register ("PIXEL_FORMAT_VALUE_48_BIT_3_CHANNELS")]
			public const int PixelFormatValue48Bit3Channels = 38;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_48_BIT_5_CHANNELS_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_48_BIT_5_CHANNELS_ALPHA")]
			public const int PixelFormatValue48Bit5ChannelsAlpha = 48;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_48_BIT_6_CHANNELS
			[Register ("PIXEL_FORMAT_VALUE_48_BIT_6_CHANNELS")]
			public const int PixelFormatValue48Bit6Channels = 35;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_48_BIT_RGB
			[Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB")]
			public const int PixelFormatValue48BitRgb = 21;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_48_BIT_RGB_FIXED_POINT
			[Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB_FIXED_POINT")]
			public const int PixelFormatValue48BitRgbFixedPoint = 18;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_48_BIT_RGB_HALF
			[Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB_HALF")]
			public const int PixelFormatValue48BitRgbHalf = 59;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_56_BIT_6_CHANNELS_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_56_BIT_6_CHANNELS_ALPHA")]
			public const int PixelFormatValue56Bit6ChannelsAlpha = 49;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_56_BIT_7_CHANNELS
			[Register ("PIXEL_FORMAT_VALUE_56_BIT_7_CHANNELS")]
			public const int PixelFormatValue56Bit7Channels = 36;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_64_BIT_3_CHANNELS_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_64_BIT_3_CHANNELS_ALPHA")]
			public const int PixelFormatValue64Bit3ChannelsAlpha = 52;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_64_BIT_4_CHANNELS
			[Register ("PIXEL_FORMAT_VALUE_64_BIT_4_CHANNELS")]
			public const int PixelFormatValue64Bit4Channels = 39;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_64_BIT_7_CHANNELS_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_64_BIT_7_CHANNELS_ALPHA")]
			public const int PixelFormatValue64Bit7ChannelsAlpha = 50;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_64_BIT_8_CHANNELS
			[Register ("PIXEL_FORMAT_VALUE_64_BIT_8_CHANNELS")]
			public const int PixelFormatValue64Bit8Channels = 37;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_64_BIT_CMYK
			[Register ("PIXEL_FORMAT_VALUE_64_BIT_CMYK")]
			public const int PixelFormatValue64BitCmyk = 31;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_64_BIT_PRGBA
			[Register ("PIXEL_FORMAT_VALUE_64_BIT_PRGBA")]
			public const int PixelFormatValue64BitPrgba = 23;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_64_BIT_RGBA
			[Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA")]
			public const int PixelFormatValue64BitRgba = 22;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_64_BIT_RGBA_FIXED_POINT
			[Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_FIXED_POINT")]
			public const int PixelFormatValue64BitRgbaFixedPoint = 29;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_64_BIT_RGBA_HALF
			[Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_HALF")]
			public const int PixelFormatValue64BitRgbaHalf = 58;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_72_BIT_8_CHANNELS_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_72_BIT_8_CHANNELS_ALPHA")]
			public const int PixelFormatValue72Bit8ChannelsAlpha = 51;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_80_BIT_4_CHANNELS_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_80_BIT_4_CHANNELS_ALPHA")]
			public const int PixelFormatValue80Bit4ChannelsAlpha = 53;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_80_BIT_5_CHANNELS
			[Register ("PIXEL_FORMAT_VALUE_80_BIT_5_CHANNELS")]
			public const int PixelFormatValue80Bit5Channels = 40;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_80_BIT_CMYK_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_80_BIT_CMYK_ALPHA")]
			public const int PixelFormatValue80BitCmykAlpha = 45;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_8_BIT_GRAY
			[Register ("PIXEL_FORMAT_VALUE_8_BIT_GRAY")]
			public const int PixelFormatValue8BitGray = 8;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_96_BIT_5_CHANNELS_ALPHA
			[Register ("PIXEL_FORMAT_VALUE_96_BIT_5_CHANNELS_ALPHA")]
			public const int PixelFormatValue96Bit5ChannelsAlpha = 54;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_96_BIT_6_CHANNELS
			[Register ("PIXEL_FORMAT_VALUE_96_BIT_6_CHANNELS")]
			public const int PixelFormatValue96Bit6Channels = 41;

			// Java field definition:
			//   public static final java.lang.Integer PIXEL_FORMAT_VALUE_96_BIT_RGB_FIXED_POINT
			[Register ("PIXEL_FORMAT_VALUE_96_BIT_RGB_FIXED_POINT")]
			public const int PixelFormatValue96BitRgbFixedPoint = 24;

			// Java field definition:
			//   public static final java.lang.Integer PLANAR_CONFIGURATION_VALUE_PLANAR
			[Register ("PLANAR_CONFIGURATION_VALUE_PLANAR")]
			public const int PlanarConfigurationValuePlanar = 2;

			// Java field definition:
			//   public static final java.lang.Integer PREDICTOR_VALUE_HORIZONTAL_DIFFERENCING
			[Register ("PREDICTOR_VALUE_HORIZONTAL_DIFFERENCING")]
			public const int PredictorValueHorizontalDifferencing = 2;

			// Java field definition:
			//   public static final java.lang.Integer PROFILE_TYPE_VALUE_GROUP_3_FAX
			[Register ("PROFILE_TYPE_VALUE_GROUP_3_FAX")]
			public const int ProfileTypeValueGroup3Fax = 1;

			// Java field definition:
			//   public static final java.lang.Integer RESOLUTION_UNIT_VALUE_CM
			[Register ("RESOLUTION_UNIT_VALUE_CM")]
			public const int ResolutionUnitValueCm = 3;

			// Java field definition:
			//   public static final java.lang.Integer RESOLUTION_UNIT_VALUE_INCHES
			[Register ("RESOLUTION_UNIT_VALUE_INCHES")]
			public const int ResolutionUnitValueInches = 2;

			// Java field definition:
			//   public static final java.lang.Integer SAMPLE_FORMAT_VALUE_COMPLEX_INTEGER
			[Register ("SAMPLE_FORMAT_VALUE_COMPLEX_INTEGER")]
			public const int SampleFormatValueComplexInteger = 5;

			// Java field definition:
			//   public static final java.lang.Integer SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT
			[Register ("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT")]
			public const int SampleFormatValueIeeeFloatingPoint = 3;

			// Java field definition:
			//   public static final java.lang.Integer SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT_1
			[Register ("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT_1")]
			public const int SampleFormatValueIeeeFloatingPoint1 = 6;

			// Java field definition:
			//   public static final java.lang.Integer SAMPLE_FORMAT_VALUE_TWOS_COMPLEMENT_SIGNED_INTEGER
			[Register ("SAMPLE_FORMAT_VALUE_TWOS_COMPLEMENT_SIGNED_INTEGER")]
			public const int SampleFormatValueTwosComplementSignedInteger = 2;

			// Java field definition:
			//   public static final java.lang.Integer SAMPLE_FORMAT_VALUE_UNDEFINED
			[Register ("SAMPLE_FORMAT_VALUE_UNDEFINED")]
			public const int SampleFormatValueUndefined = 4;

			// Java field definition:
			//   public static final java.lang.Integer SATURATION_1_VALUE_HIGH
			[Register ("SATURATION_1_VALUE_HIGH")]
			public const int Saturation1ValueHigh = 2;

			// Java field definition:
			//   public static final java.lang.Integer SATURATION_1_VALUE_LOW
			[Register ("SATURATION_1_VALUE_LOW")]
			public const int Saturation1ValueLow = 1;

			// Java field definition:
			//   public static final java.lang.Integer SCENE_CAPTURE_TYPE_VALUE_LANDSCAPE
			[Register ("SCENE_CAPTURE_TYPE_VALUE_LANDSCAPE")]
			public const int SceneCaptureTypeValueLandscape = 1;

			// Java field definition:
			//   public static final java.lang.Integer SCENE_CAPTURE_TYPE_VALUE_NIGHT
			[Register ("SCENE_CAPTURE_TYPE_VALUE_NIGHT")]
			public const int SceneCaptureTypeValueNight = 3;

			// Java field definition:
			//   public static final java.lang.Integer SCENE_CAPTURE_TYPE_VALUE_PORTRAIT
			[Register ("SCENE_CAPTURE_TYPE_VALUE_PORTRAIT")]
			public const int SceneCaptureTypeValuePortrait = 2;

			// Java field definition:
			//   public static final java.lang.Integer SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_AREA
			[Register ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_AREA")]
			public const int SensingMethodExifIfdValueColorSequentialArea = 5;

			// Java field definition:
			//   public static final java.lang.Integer SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_LINEAR
			[Register ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
			public const int SensingMethodExifIfdValueColorSequentialLinear = 8;

			// Java field definition:
			//   public static final java.lang.Integer SENSING_METHOD_EXIF_IFD_VALUE_ONE_CHIP_COLOR_AREA
			[Register ("SENSING_METHOD_EXIF_IFD_VALUE_ONE_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueOneChipColorArea = 2;

			// Java field definition:
			//   public static final java.lang.Integer SENSING_METHOD_EXIF_IFD_VALUE_THREE_CHIP_COLOR_AREA
			[Register ("SENSING_METHOD_EXIF_IFD_VALUE_THREE_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueThreeChipColorArea = 4;

			// Java field definition:
			//   public static final java.lang.Integer SENSING_METHOD_EXIF_IFD_VALUE_TRILINEAR
			[Register ("SENSING_METHOD_EXIF_IFD_VALUE_TRILINEAR")]
			public const int SensingMethodExifIfdValueTrilinear = 7;

			// Java field definition:
			//   public static final java.lang.Integer SENSING_METHOD_EXIF_IFD_VALUE_TWO_CHIP_COLOR_AREA
			[Register ("SENSING_METHOD_EXIF_IFD_VALUE_TWO_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueTwoChipColorArea = 3;

			// Java field definition:
			//   public static final java.lang.Integer SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_AREA
			[Register ("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_AREA")]
			public const int SensingMethodValueColorSequentialArea = 5;

			// Java field definition:
			//   public static final java.lang.Integer SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_LINEAR
			[Register ("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
			public const int SensingMethodValueColorSequentialLinear = 8;

			// Java field definition:
			//   public static final java.lang.Integer SENSING_METHOD_VALUE_MONOCHROME_LINEAR
			[Register ("SENSING_METHOD_VALUE_MONOCHROME_LINEAR")]
			public const int SensingMethodValueMonochromeLinear = 6;

			// Java field definition:
			//   public static final java.lang.Integer SENSING_METHOD_VALUE_ONE_CHIP_COLOR_AREA
			[Register ("SENSING_METHOD_VALUE_ONE_CHIP_COLOR_AREA")]
			public const int SensingMethodValueOneChipColorArea = 2;

			// Java field definition:
			//   public static final java.lang.Integer SENSING_METHOD_VALUE_THREE_CHIP_COLOR_AREA
			[Register ("SENSING_METHOD_VALUE_THREE_CHIP_COLOR_AREA")]
			public const int SensingMethodValueThreeChipColorArea = 4;

			// Java field definition:
			//   public static final java.lang.Integer SENSING_METHOD_VALUE_TRILINEAR
			[Register ("SENSING_METHOD_VALUE_TRILINEAR")]
			public const int SensingMethodValueTrilinear = 7;

			// Java field definition:
			//   public static final java.lang.Integer SENSING_METHOD_VALUE_TWO_CHIP_COLOR_AREA
			[Register ("SENSING_METHOD_VALUE_TWO_CHIP_COLOR_AREA")]
			public const int SensingMethodValueTwoChipColorArea = 3;

			// Java field definition:
			//   public static final java.lang.Integer SHARPNESS_1_VALUE_HARD
			[Register ("SHARPNESS_1_VALUE_HARD")]
			public const int Sharpness1ValueHard = 2;

			// Java field definition:
			//   public static final java.lang.Integer SHARPNESS_1_VALUE_SOFT
			[Register ("SHARPNESS_1_VALUE_SOFT")]
			public const int Sharpness1ValueSoft = 1;

			// Java field definition:
			//   public static final java.lang.Integer SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE
			[Register ("SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueReducedResolutionImage = 1;

			// Java field definition:
			//   public static final java.lang.Integer SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE
			[Register ("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueSinglePageOfMultiPageImage = 2;

			// Java field definition:
			//   public static final java.lang.Integer SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_REDUCED_RESOLUTION_IMAGE
			[Register ("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueSinglePageOfMultiPageReducedResolutionImage = 3;

			// Java field definition:
			//   public static final java.lang.Integer SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK
			[Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK")]
			public const int SubfileTypeValueTransparencyMask = 4;

			// Java field definition:
			//   public static final java.lang.Integer SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_MULTI_PAGE_IMAGE
			[Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfMultiPageImage = 6;

			// Java field definition:
			//   public static final java.lang.Integer SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_IMAGE
			[Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfReducedResolutionImage = 5;

			// Java field definition:
			//   public static final java.lang.Integer SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_MULTI_PAGE_IMAGE
			[Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfReducedResolutionMultiPageImage = 7;

			// Java field definition:
			//   public static final java.lang.Integer SUBJECT_DISTANCE_RANGE_VALUE_CLOSE
			[Register ("SUBJECT_DISTANCE_RANGE_VALUE_CLOSE")]
			public const int SubjectDistanceRangeValueClose = 2;

			// Java field definition:
			//   public static final java.lang.Integer SUBJECT_DISTANCE_RANGE_VALUE_DISTANT
			[Register ("SUBJECT_DISTANCE_RANGE_VALUE_DISTANT")]
			public const int SubjectDistanceRangeValueDistant = 3;

			// Java field definition:
			//   public static final java.lang.Integer THRESHOLDING_VALUE_ORDERED_DITHER_OR_HALFTONE
			[Register ("THRESHOLDING_VALUE_ORDERED_DITHER_OR_HALFTONE")]
			public const int ThresholdingValueOrderedDitherOrHalftone = 2;

			// Java field definition:
			//   public static final java.lang.Integer THRESHOLDING_VALUE_RANDOMIZED_DITHER
			[Register ("THRESHOLDING_VALUE_RANDOMIZED_DITHER")]
			public const int ThresholdingValueRandomizedDither = 3;

			// Java field definition:
			//   public static final java.lang.Integer TRANSFOMATION_VALUE_MIRROR_HORIZONTAL
			[Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL")]
			public const int TransfomationValueMirrorHorizontal = 2;

			// Java field definition:
			//   public static final java.lang.Integer TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW
			[Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
			public const int TransfomationValueMirrorHorizontalAndRotate270Cw = 6;

			// Java field definition:
			//   public static final java.lang.Integer TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW
			[Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
			public const int TransfomationValueMirrorHorizontalAndRotate90Cw = 5;

			// Java field definition:
			//   public static final java.lang.Integer TRANSFOMATION_VALUE_MIRROR_VERTICAL
			[Register ("TRANSFOMATION_VALUE_MIRROR_VERTICAL")]
			public const int TransfomationValueMirrorVertical = 1;

			// Java field definition:
			//   public static final java.lang.Integer TRANSFOMATION_VALUE_ROTATE_180
			[Register ("TRANSFOMATION_VALUE_ROTATE_180")]
			public const int TransfomationValueRotate180 = 3;

			// Java field definition:
			//   public static final java.lang.Integer TRANSFOMATION_VALUE_ROTATE_270_CW
			[Register ("TRANSFOMATION_VALUE_ROTATE_270_CW")]
			public const int TransfomationValueRotate270Cw = 7;

			// Java field definition:
			//   public static final java.lang.Integer TRANSFOMATION_VALUE_ROTATE_90_CW
			[Register ("TRANSFOMATION_VALUE_ROTATE_90_CW")]
			public const int TransfomationValueRotate90Cw = 4;

			// Java field definition:
			//   public static final java.lang.Integer UNCOMPRESSED_VALUE_YES
			[Register ("UNCOMPRESSED_VALUE_YES")]
			public const int UncompressedValueYes = 1;

			// Java field definition:
			//   public static final java.lang.Integer WHITE_BALANCE_1_VALUE_MANUAL
			[Register ("WHITE_BALANCE_1_VALUE_MANUAL")]
			public const int WhiteBalance1ValueManual = 1;

			// Java field definition:
			//   public static final java.lang.Integer YCB_CR_POSITIONING_VALUE_CO_SITED
			[Register ("YCB_CR_POSITIONING_VALUE_CO_SITED")]
			public const int YcbCrPositioningValueCoSited = 2;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_DIR_0
			[Register ("DIRECTORY_TYPE_DIR_0")]
			public const int DirectoryTypeDir0 = 0;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_DIR_1
			[Register ("DIRECTORY_TYPE_DIR_1")]
			public const int DirectoryTypeDir1 = 1;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_DIR_2
			[Register ("DIRECTORY_TYPE_DIR_2")]
			public const int DirectoryTypeDir2 = 2;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_DIR_3
			[Register ("DIRECTORY_TYPE_DIR_3")]
			public const int DirectoryTypeDir3 = 3;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_DIR_4
			[Register ("DIRECTORY_TYPE_DIR_4")]
			public const int DirectoryTypeDir4 = 4;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_EXIF
			[Register ("DIRECTORY_TYPE_EXIF")]
			public const int DirectoryTypeExif = -2;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_GPS
			[Register ("DIRECTORY_TYPE_GPS")]
			public const int DirectoryTypeGps = -3;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_INTEROPERABILITY
			[Register ("DIRECTORY_TYPE_INTEROPERABILITY")]
			public const int DirectoryTypeInteroperability = -4;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_MAKER_NOTES
			[Register ("DIRECTORY_TYPE_MAKER_NOTES")]
			public const int DirectoryTypeMakerNotes = -5;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_ROOT
			[Register ("DIRECTORY_TYPE_ROOT")]
			public const int DirectoryTypeRoot = 0;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_SUB
			[Register ("DIRECTORY_TYPE_SUB")]
			public const int DirectoryTypeSub = 1;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_SUB0
			[Register ("DIRECTORY_TYPE_SUB0")]
			public const int DirectoryTypeSub0 = 1;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_SUB1
			[Register ("DIRECTORY_TYPE_SUB1")]
			public const int DirectoryTypeSub1 = 2;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_SUB2
			[Register ("DIRECTORY_TYPE_SUB2")]
			public const int DirectoryTypeSub2 = 3;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_THUMBNAIL
			[Register ("DIRECTORY_TYPE_THUMBNAIL")]
			public const int DirectoryTypeThumbnail = 2;

			// Java field definition:
			//   public static final int DIRECTORY_TYPE_UNKNOWN
			[Register ("DIRECTORY_TYPE_UNKNOWN")]
			public const int DirectoryTypeUnknown = -1;

			// Java field definition:
			//   public static final java.lang.Integer GPS_TAG_GPS_ALTITUDE_REF_VALUE_ABOVE_SEA_LEVEL
			[Register ("GPS_TAG_GPS_ALTITUDE_REF_VALUE_ABOVE_SEA_LEVEL")]
			public const int GpsTagGpsAltitudeRefValueAboveSeaLevel = 0;

			// Java field definition:
			//   public static final java.lang.Integer GPS_TAG_GPS_ALTITUDE_REF_VALUE_BELOW_SEA_LEVEL
			[Register ("GPS_TAG_GPS_ALTITUDE_REF_VALUE_BELOW_SEA_LEVEL")]
			public const int GpsTagGpsAltitudeRefValueBelowSeaLevel = 1;

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_DEST_BEARING_REF_VALUE_MAGNETIC_NORTH
			[Register ("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsDestBearingRefValueMagneticNorth = "M";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_DEST_BEARING_REF_VALUE_TRUE_NORTH
			[Register ("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsDestBearingRefValueTrueNorth = "T";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_KILOMETERS
			[Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_KILOMETERS")]
			public const string GpsTagGpsDestDistanceRefValueKilometers = "K";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_MILES
			[Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_MILES")]
			public const string GpsTagGpsDestDistanceRefValueMiles = "M";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_NAUTICAL_MILES
			[Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_NAUTICAL_MILES")]
			public const string GpsTagGpsDestDistanceRefValueNauticalMiles = "N";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_NORTH
			[Register ("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_NORTH")]
			public const string GpsTagGpsDestLatitudeRefValueNorth = "N";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_SOUTH
			[Register ("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_SOUTH")]
			public const string GpsTagGpsDestLatitudeRefValueSouth = "S";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_EAST
			[Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_EAST")]
			public const string GpsTagGpsDestLongitudeRefValueEast = "E";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_WEST
			[Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_WEST")]
			public const string GpsTagGpsDestLongitudeRefValueWest = "W";

			// Java field definition:
			//   public static final java.lang.Integer GPS_TAG_GPS_DIFFERENTIAL_VALUE_DIFFERENTIAL_CORRECTED
			[Register ("GPS_TAG_GPS_DIFFERENTIAL_VALUE_DIFFERENTIAL_CORRECTED")]
			public const int GpsTagGpsDifferentialValueDifferentialCorrected = 1;

			// Java field definition:
			//   public static final java.lang.Integer GPS_TAG_GPS_DIFFERENTIAL_VALUE_NO_CORRECTION
			[Register ("GPS_TAG_GPS_DIFFERENTIAL_VALUE_NO_CORRECTION")]
			public const int GpsTagGpsDifferentialValueNoCorrection = 0;

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_MAGNETIC_NORTH
			[Register ("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsImgDirectionRefValueMagneticNorth = "M";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_TRUE_NORTH
			[Register ("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsImgDirectionRefValueTrueNorth = "T";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_LATITUDE_REF_VALUE_NORTH
			[Register ("GPS_TAG_GPS_LATITUDE_REF_VALUE_NORTH")]
			public const string GpsTagGpsLatitudeRefValueNorth = "N";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_LATITUDE_REF_VALUE_SOUTH
			[Register ("GPS_TAG_GPS_LATITUDE_REF_VALUE_SOUTH")]
			public const string GpsTagGpsLatitudeRefValueSouth = "S";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_LONGITUDE_REF_VALUE_EAST
			[Register ("GPS_TAG_GPS_LONGITUDE_REF_VALUE_EAST")]
			public const string GpsTagGpsLongitudeRefValueEast = "E";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_LONGITUDE_REF_VALUE_WEST
			[Register ("GPS_TAG_GPS_LONGITUDE_REF_VALUE_WEST")]
			public const string GpsTagGpsLongitudeRefValueWest = "W";

			// Java field definition:
			//   public static final java.lang.Integer GPS_TAG_GPS_MEASURE_MODE_VALUE_2_DIMENSIONAL_MEASUREMENT
			[Register ("GPS_TAG_GPS_MEASURE_MODE_VALUE_2_DIMENSIONAL_MEASUREMENT")]
			public const int GpsTagGpsMeasureModeValue2DimensionalMeasurement = 2;

			// Java field definition:
			//   public static final java.lang.Integer GPS_TAG_GPS_MEASURE_MODE_VALUE_3_DIMENSIONAL_MEASUREMENT
			[Register ("GPS_TAG_GPS_MEASURE_MODE_VALUE_3_DIMENSIONAL_MEASUREMENT")]
			public const int GpsTagGpsMeasureModeValue3DimensionalMeasurement = 3;

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_SPEED_REF_VALUE_KMPH
			[Register ("GPS_TAG_GPS_SPEED_REF_VALUE_KMPH")]
			public const string GpsTagGpsSpeedRefValueKmph = "K";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_SPEED_REF_VALUE_KNOTS
			[Register ("GPS_TAG_GPS_SPEED_REF_VALUE_KNOTS")]
			public const string GpsTagGpsSpeedRefValueKnots = "N";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_SPEED_REF_VALUE_MPH
			[Register ("GPS_TAG_GPS_SPEED_REF_VALUE_MPH")]
			public const string GpsTagGpsSpeedRefValueMph = "M";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_INTEROPERABILITY
			[Register ("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_INTEROPERABILITY")]
			public const string GpsTagGpsStatusValueMeasurementInteroperability = "V";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_IN_PROGRESS
			[Register ("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_IN_PROGRESS")]
			public const string GpsTagGpsStatusValueMeasurementInProgress = "A";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_TRACK_REF_VALUE_MAGNETIC_NORTH
			[Register ("GPS_TAG_GPS_TRACK_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsTrackRefValueMagneticNorth = "M";

			// Java field definition:
			//   public static final java.lang.String GPS_TAG_GPS_TRACK_REF_VALUE_TRUE_NORTH
			[Register ("GPS_TAG_GPS_TRACK_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsTrackRefValueTrueNorth = "T";

			/// <summary>
			/// This field holds a JNI field ID as an IntPtr. Unlike the int and string constants
			/// above, no C# const is emitted for these Java fields, so their values have to be read
			/// from the Java side. A static IntPtr starts as IntPtr.Zero until something assigns
			/// it.
			/// </summary>
			static IntPtr ALL_TAGS_jfieldId;

			/// <summary>
			/// The EXIF tag field IDs begin here and run in the same alphabetical order as their
			/// Java field names. Keep that order when adding entries so a missing or duplicated
			/// name is easy to spot.
			/// </summary>
			static IntPtr ALL_EXIF_TAGS_jfieldId;

			static IntPtr EXIF_TAG_ACTIVE_AREA_jfieldId;

			static IntPtr EXIF_TAG_AFCP_IPTC_jfieldId;

			static IntPtr EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId;

			static IntPtr EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId;

			static IntPtr EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId;

			static IntPtr EXIF_TAG_ALPHA_OFFSET_jfieldId;

			static IntPtr EXIF_TAG_ANALOG_BALANCE_jfieldId;

			static IntPtr EXIF_TAG_ANNOTATIONS_jfieldId;

			static IntPtr EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId;

			static IntPtr EXIF_TAG_APERTURE_VALUE_jfieldId;

			static IntPtr EXIF_TAG_APPLICATION_NOTES_jfieldId;

			static IntPtr EXIF_TAG_ARTIST_jfieldId;

			static IntPtr EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId;

			static IntPtr EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId;

			static IntPtr EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId;

			static IntPtr EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId;

			static IntPtr EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId;

			static IntPtr EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId;

			static IntPtr EXIF_TAG_BAD_FAX_LINES_jfieldId;

			static IntPtr EXIF_TAG_BASELINE_EXPOSURE_jfieldId;

			static IntPtr EXIF_TAG_BASELINE_NOISE_jfieldId;

			static IntPtr EXIF_TAG_BASELINE_SHARPNESS_jfieldId;

			static IntPtr EXIF_TAG_BATTERY_LEVEL_jfieldId;

			static IntPtr EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId;

			static IntPtr EXIF_TAG_BEST_QUALITY_SCALE_jfieldId;

			static IntPtr EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId;

			static IntPtr EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId;

			static IntPtr EXIF_TAG_BITS_PER_SAMPLE_jfieldId;

			static IntPtr EXIF_TAG_BLACK_LEVEL_jfieldId;

			static IntPtr EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId;

			static IntPtr EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId;

			static IntPtr EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId;

			static IntPtr EXIF_TAG_BRIGHTNESS_jfieldId;

			static IntPtr EXIF_TAG_BRIGHTNESS_VALUE_jfieldId;

			static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId;

			static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId;

			static IntPtr EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId;

			static IntPtr EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId;

			static IntPtr EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId;

			static IntPtr EXIF_TAG_CELL_LENGTH_jfieldId;

			static IntPtr EXIF_TAG_CELL_WIDTH_jfieldId;

			static IntPtr EXIF_TAG_CFALAYOUT_jfieldId;

			static IntPtr EXIF_TAG_CFAPATTERN_jfieldId;

			static IntPtr EXIF_TAG_CFAPATTERN_2_jfieldId;

			static IntPtr EXIF_TAG_CFAPLANE_COLOR_jfieldId;

			static IntPtr EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId;

			static IntPtr EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId;

			static IntPtr EXIF_TAG_CLEAN_FAX_DATA_jfieldId;

			static IntPtr EXIF_TAG_CLIP_PATH_jfieldId;

			static IntPtr EXIF_TAG_CODING_METHODS_jfieldId;

			static IntPtr EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId;

			static IntPtr EXIF_TAG_COLOR_MAP_jfieldId;

			static IntPtr EXIF_TAG_COLOR_MATRIX_1_jfieldId;

			static IntPtr EXIF_TAG_COLOR_MATRIX_2_jfieldId;

			static IntPtr EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId;

			static IntPtr EXIF_TAG_COLOR_SEQUENCE_jfieldId;

			static IntPtr EXIF_TAG_COLOR_SPACE_jfieldId;

			static IntPtr EXIF_TAG_COLOR_TABLE_jfieldId;

			static IntPtr EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId;

			static IntPtr EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId;

			static IntPtr EXIF_TAG_COMPRESSION_jfieldId;

			static IntPtr EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId;

			static IntPtr EXIF_TAG_CONTRAST_1_jfieldId;

			static IntPtr EXIF_TAG_CONTRAST_2_jfieldId;

			static IntPtr EXIF_TAG_CONVERTER_jfieldId;

			static IntPtr EXIF_TAG_COPYRIGHT_jfieldId;

			static IntPtr EXIF_TAG_CREATE_DATE_jfieldId;

			static IntPtr EXIF_TAG_CURRENT_ICCPROFILE_jfieldId;

			static IntPtr EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId;

			static IntPtr EXIF_TAG_CUSTOM_RENDERED_jfieldId;

			static IntPtr EXIF_TAG_DATA_TYPE_jfieldId;

			static IntPtr EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId;

			static IntPtr EXIF_TAG_DECODE_jfieldId;

			static IntPtr EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId;

			static IntPtr EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId;

			static IntPtr EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId;

			static IntPtr EXIF_TAG_DEFAULT_SCALE_jfieldId;

			static IntPtr EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId;

			static IntPtr EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId;

			static IntPtr EXIF_TAG_DNG_ADOBE_DATA_jfieldId;

			static IntPtr EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId;

			static IntPtr EXIF_TAG_DNG_LENS_INFO_jfieldId;

			static IntPtr EXIF_TAG_DNG_PENTAX_DATA_jfieldId;

			static IntPtr EXIF_TAG_DNG_PRIVATE_DATA_jfieldId;

			static IntPtr EXIF_TAG_DNG_VERSION_jfieldId;

			static IntPtr EXIF_TAG_DOCUMENT_NAME_jfieldId;

			static IntPtr EXIF_TAG_DOT_RANGE_jfieldId;

			static IntPtr EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId;

			static IntPtr EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId;

			static IntPtr EXIF_TAG_EXIF_OFFSET_jfieldId;

			static IntPtr EXIF_TAG_EXIF_VERSION_jfieldId;

			static IntPtr EXIF_TAG_EXPOSURE_jfieldId;

			static IntPtr EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId;

			static IntPtr EXIF_TAG_EXPOSURE_INDEX_jfieldId;

			static IntPtr EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId;

			static IntPtr EXIF_TAG_EXPOSURE_MODE_jfieldId;

			static IntPtr EXIF_TAG_EXPOSURE_PROGRAM_jfieldId;

			static IntPtr EXIF_TAG_EXPOSURE_TIME_jfieldId;

			static IntPtr EXIF_TAG_EXTRA_SAMPLES_jfieldId;

			static IntPtr EXIF_TAG_FAX_PROFILE_jfieldId;

			static IntPtr EXIF_TAG_FAX_RECV_PARAMS_jfieldId;

			static IntPtr EXIF_TAG_FAX_RECV_TIME_jfieldId;

			static IntPtr EXIF_TAG_FAX_SUB_ADDRESS_jfieldId;

			static IntPtr EXIF_TAG_FILE_SOURCE_jfieldId;

			static IntPtr EXIF_TAG_FILL_ORDER_jfieldId;

			static IntPtr EXIF_TAG_FLASH_jfieldId;

			static IntPtr EXIF_TAG_FLASHPIX_VERSION_jfieldId;

			static IntPtr EXIF_TAG_FLASH_ENERGY_jfieldId;

			static IntPtr EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId;

			static IntPtr EXIF_TAG_FNUMBER_jfieldId;

			static IntPtr EXIF_TAG_FOCAL_LENGTH_jfieldId;

			static IntPtr EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId;

			static IntPtr EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId;

			static IntPtr EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId;

			static IntPtr EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId;

			static IntPtr EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId;

			static IntPtr EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId;

			static IntPtr EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId;

			static IntPtr EXIF_TAG_FREE_BYTE_COUNTS_jfieldId;

			static IntPtr EXIF_TAG_FREE_OFFSETS_jfieldId;

			static IntPtr EXIF_TAG_GAIN_CONTROL_jfieldId;

			static IntPtr EXIF_TAG_GAMMA_jfieldId;

			static IntPtr EXIF_TAG_GDALMETADATA_jfieldId;

			static IntPtr EXIF_TAG_GDALNO_DATA_jfieldId;

			static IntPtr EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId;

			static IntPtr EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId;

			static IntPtr EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId;

			static IntPtr EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId;

			static IntPtr EXIF_TAG_GPSINFO_jfieldId;

			static IntPtr EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId;

			static IntPtr EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId;

			static IntPtr EXIF_TAG_HALFTONE_HINTS_jfieldId;

			static IntPtr EXIF_TAG_HCUSAGE_jfieldId;

			static IntPtr EXIF_TAG_HEIGHT_RESOLUTION_jfieldId;

			static IntPtr EXIF_TAG_HOST_COMPUTER_jfieldId;

			static IntPtr EXIF_TAG_ICC_PROFILE_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_DEPTH_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_DESCRIPTION_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_HEIGHT_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_HISTORY_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_ID_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_LAYER_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_NUMBER_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_OFFSET_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_TYPE_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_WIDTH_jfieldId;

			static IntPtr EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId;

			static IntPtr EXIF_TAG_INDEXED_jfieldId;

			static IntPtr EXIF_TAG_INK_NAMES_jfieldId;

			static IntPtr EXIF_TAG_INK_SET_jfieldId;

			static IntPtr EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId;

			static IntPtr EXIF_TAG_INTERGRAPH_MATRIX_jfieldId;

			static IntPtr EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId;

			static IntPtr EXIF_TAG_INTERLACE_jfieldId;

			static IntPtr EXIF_TAG_INTEROP_INDEX_jfieldId;

			static IntPtr EXIF_TAG_INTEROP_OFFSET_jfieldId;

			static IntPtr EXIF_TAG_INTEROP_VERSION_jfieldId;

			static IntPtr EXIF_TAG_IPTC_NAA_jfieldId;

			static IntPtr EXIF_TAG_ISO_jfieldId;

			static IntPtr EXIF_TAG_IT8HEADER_jfieldId;

			static IntPtr EXIF_TAG_JPEGACTABLES_jfieldId;

			static IntPtr EXIF_TAG_JPEGDCTABLES_jfieldId;

			static IntPtr EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId;

			static IntPtr EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId;

			static IntPtr EXIF_TAG_JPEGPROC_jfieldId;

			static IntPtr EXIF_TAG_JPEGQTABLES_jfieldId;

			static IntPtr EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId;

			static IntPtr EXIF_TAG_JPEGTABLES_jfieldId;

			static IntPtr EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId;

			static IntPtr EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId;

			static IntPtr EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId;

			static IntPtr EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId;

			static IntPtr EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId;

			static IntPtr EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId;

			static IntPtr EXIF_TAG_LEAF_DATA_jfieldId;

			static IntPtr EXIF_TAG_LEAF_SUB_IFD_jfieldId;

			static IntPtr EXIF_TAG_LENS_jfieldId;

			static IntPtr EXIF_TAG_LIGHT_SOURCE_jfieldId;

			static IntPtr EXIF_TAG_LINEARIZATION_TABLE_jfieldId;

			static IntPtr EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId;

			static IntPtr EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId;

			static IntPtr EXIF_TAG_MAKE_jfieldId;

			static IntPtr EXIF_TAG_MAKER_NOTE_jfieldId;

			static IntPtr EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId;

			static IntPtr EXIF_TAG_MASKED_AREAS_jfieldId;

			static IntPtr EXIF_TAG_MATTEING_jfieldId;

			static IntPtr EXIF_TAG_MAX_APERTURE_VALUE_jfieldId;

			static IntPtr EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId;

			static IntPtr EXIF_TAG_MDCOLOR_TABLE_jfieldId;

			static IntPtr EXIF_TAG_MDFILE_TAG_jfieldId;

			static IntPtr EXIF_TAG_MDFILE_UNITS_jfieldId;

			static IntPtr EXIF_TAG_MDLAB_NAME_jfieldId;

			static IntPtr EXIF_TAG_MDPREP_DATE_jfieldId;

			static IntPtr EXIF_TAG_MDPREP_TIME_jfieldId;

			static IntPtr EXIF_TAG_MDSAMPLE_INFO_jfieldId;

			static IntPtr EXIF_TAG_MDSCALE_PIXEL_jfieldId;

			static IntPtr EXIF_TAG_METERING_MODE_jfieldId;

			static IntPtr EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId;

			static IntPtr EXIF_TAG_MODEL_jfieldId;

			static IntPtr EXIF_TAG_MODEL_2_jfieldId;

			static IntPtr EXIF_TAG_MODEL_TIE_POINT_jfieldId;

			static IntPtr EXIF_TAG_MODEL_TRANSFORM_jfieldId;

			static IntPtr EXIF_TAG_MODE_NUMBER_jfieldId;

			static IntPtr EXIF_TAG_MODIFY_DATE_jfieldId;

			static IntPtr EXIF_TAG_MOIRE_FILTER_jfieldId;

			static IntPtr EXIF_TAG_NOISE_1_jfieldId;

			static IntPtr EXIF_TAG_NOISE_2_jfieldId;

			static IntPtr EXIF_TAG_NUMBEROF_INKS_jfieldId;

			static IntPtr EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId;

			static IntPtr EXIF_TAG_OCE_IDNUMBER_jfieldId;

			static IntPtr EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId;

			static IntPtr EXIF_TAG_OCE_SCANJOB_DESC_jfieldId;

			static IntPtr EXIF_TAG_OFFSET_SCHEMA_jfieldId;

			static IntPtr EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId;

			static IntPtr EXIF_TAG_OPIPROXY_jfieldId;

			/// <summary>
			/// The double underscore is part of the name as it stands. A JNI field lookup matches
			/// names exactly, so the spelling must not be normalised.
			/// </summary>
			static IntPtr EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId;

			static IntPtr EXIF_TAG_ORIENTATION_jfieldId;

			static IntPtr EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId;

			static IntPtr EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId;

			static IntPtr EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId;

			static IntPtr EXIF_TAG_OTHER_IMAGE_START_jfieldId;

			static IntPtr EXIF_TAG_OWNER_NAME_jfieldId;

			static IntPtr EXIF_TAG_PAGE_NAME_jfieldId;

			static IntPtr EXIF_TAG_PAGE_NUMBER_jfieldId;

			static IntPtr EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId;

			static IntPtr EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId;

			static IntPtr EXIF_TAG_PIXEL_FORMAT_jfieldId;

			static IntPtr EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId;

			static IntPtr EXIF_TAG_PIXEL_SCALE_jfieldId;

			static IntPtr EXIF_TAG_PLANAR_CONFIGURATION_jfieldId;

			static IntPtr EXIF_TAG_PREDICTOR_jfieldId;

			static IntPtr EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId;

			static IntPtr EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId;

			static IntPtr EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId;

			static IntPtr EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId;

			static IntPtr EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId;

			static IntPtr EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId;

			static IntPtr EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId;

			static IntPtr EXIF_TAG_PRINT_IM_jfieldId;

			static IntPtr EXIF_TAG_PROCESSING_SOFTWARE_jfieldId;

			static IntPtr EXIF_TAG_PROFILE_TYPE_jfieldId;

			static IntPtr EXIF_TAG_RASTER_PADDING_jfieldId;

			static IntPtr EXIF_TAG_RATING_jfieldId;

			static IntPtr EXIF_TAG_RATING_PERCENT_jfieldId;

			static IntPtr EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId;

			static IntPtr EXIF_TAG_RAW_FILE_jfieldId;

			static IntPtr EXIF_TAG_REDUCTION_MATRIX_1_jfieldId;

			static IntPtr EXIF_TAG_REDUCTION_MATRIX_2_jfieldId;

			static IntPtr EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId;

			static IntPtr EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId;

			static IntPtr EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId;

			static IntPtr EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId;

			static IntPtr EXIF_TAG_RELATED_SOUND_FILE_jfieldId;

			static IntPtr EXIF_TAG_RESOLUTION_UNIT_jfieldId;

			static IntPtr EXIF_TAG_ROWS_PER_STRIP_jfieldId;

			static IntPtr EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId;

			static IntPtr EXIF_TAG_SAMPLE_FORMAT_jfieldId;

			static IntPtr EXIF_TAG_SATURATION_1_jfieldId;

			static IntPtr EXIF_TAG_SATURATION_2_jfieldId;

			static IntPtr EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId;

			static IntPtr EXIF_TAG_SCENE_TYPE_jfieldId;

			static IntPtr EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId;

			static IntPtr EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId;

			static IntPtr EXIF_TAG_SELF_TIMER_MODE_jfieldId;

			static IntPtr EXIF_TAG_SEMINFO_jfieldId;

			static IntPtr EXIF_TAG_SENSING_METHOD_jfieldId;

			static IntPtr EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId;

			static IntPtr EXIF_TAG_SERIAL_NUMBER_jfieldId;

			static IntPtr EXIF_TAG_SHADOWS_jfieldId;

			static IntPtr EXIF_TAG_SHADOW_SCALE_jfieldId;

			static IntPtr EXIF_TAG_SHARPNESS_1_jfieldId;

			static IntPtr EXIF_TAG_SHARPNESS_2_jfieldId;

			static IntPtr EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId;

			static IntPtr EXIF_TAG_SITE_jfieldId;

			static IntPtr EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId;

			static IntPtr EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId;

			static IntPtr EXIF_TAG_SMOOTHNESS_jfieldId;

			static IntPtr EXIF_TAG_SOFTWARE_jfieldId;

			static IntPtr EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId;

			static IntPtr EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId;

			static IntPtr EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId;

			static IntPtr EXIF_TAG_STO_NITS_jfieldId;

			static IntPtr EXIF_TAG_STRIP_ROW_COUNTS_jfieldId;

			static IntPtr EXIF_TAG_SUBFILE_TYPE_jfieldId;

			static IntPtr EXIF_TAG_SUBJECT_DISTANCE_jfieldId;

			static IntPtr EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId;

			static IntPtr EXIF_TAG_SUBJECT_LOCATION_1_jfieldId;

			static IntPtr EXIF_TAG_SUBJECT_LOCATION_2_jfieldId;

			static IntPtr EXIF_TAG_SUB_IFD_jfieldId;

			static IntPtr EXIF_TAG_SUB_SEC_TIME_jfieldId;

			static IntPtr EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId;

			static IntPtr EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId;

			static IntPtr EXIF_TAG_T4OPTIONS_jfieldId;

			static IntPtr EXIF_TAG_T6OPTIONS_jfieldId;

			static IntPtr EXIF_TAG_TARGET_PRINTER_jfieldId;

			static IntPtr EXIF_TAG_THRESHOLDING_jfieldId;

			static IntPtr EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId;

			static IntPtr EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId;

			static IntPtr EXIF_TAG_TILE_BYTE_COUNTS_jfieldId;

			static IntPtr EXIF_TAG_TILE_DEPTH_jfieldId;

			static IntPtr EXIF_TAG_TILE_LENGTH_jfieldId;

			static IntPtr EXIF_TAG_TILE_OFFSETS_jfieldId;

			static IntPtr EXIF_TAG_TILE_WIDTH_jfieldId;

			static IntPtr EXIF_TAG_TIME_ZONE_OFFSET_jfieldId;

			static IntPtr EXIF_TAG_TRANSFER_FUNCTION_jfieldId;

			static IntPtr EXIF_TAG_TRANSFER_RANGE_jfieldId;

			/// <summary>
			/// The spelling matches the TRANSFOMATION_VALUE_* constants above, which name the same
			/// Java spelling. Renaming one side alone would break the pairing.
			/// </summary>
			static IntPtr EXIF_TAG_TRANSFOMATION_jfieldId;

			static IntPtr EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId;

			static IntPtr EXIF_TAG_UNCOMPRESSED_jfieldId;

			static IntPtr EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId;

			static IntPtr EXIF_TAG_USER_COMMENT_jfieldId;

			static IntPtr EXIF_TAG_VERSION_YEAR_jfieldId;

			static IntPtr EXIF_TAG_WANG_ANNOTATION_jfieldId;

			static IntPtr EXIF_TAG_WHITE_BALANCE_1_jfieldId;

			static IntPtr EXIF_TAG_WHITE_BALANCE_2_jfieldId;

			static IntPtr EXIF_TAG_WHITE_LEVEL_jfieldId;

			static IntPtr EXIF_TAG_WHITE_POINT_jfieldId;

			static IntPtr EXIF_TAG_WIDTH_RESOLUTION_jfieldId;

			static IntPtr EXIF_TAG_XCLIP_PATH_UNITS_jfieldId;

			static IntPtr EXIF_TAG_XPAUTHOR_jfieldId;

			static IntPtr EXIF_TAG_XPCOMMENT_jfieldId;

			static IntPtr EXIF_TAG_XPKEYWORDS_jfieldId;

			static IntPtr EXIF_TAG_XPOSITION_jfieldId;

			static IntPtr EXIF_TAG_XPSUBJECT_jfieldId;

			static IntPtr EXIF_TAG_XPTITLE_jfieldId;

			static IntPtr EXIF_TAG_XRESOLUTION_jfieldId;

			static IntPtr EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId;

			static IntPtr EXIF_TAG_YCBCR_POSITIONING_jfieldId;

			static IntPtr EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId;

			static IntPtr EXIF_TAG_YCLIP_PATH_UNITS_jfieldId;

			static IntPtr EXIF_TAG_YPOSITION_jfieldId;

			static IntPtr EXIF_TAG_YRESOLUTION_jfieldId;

			/// <summary>
			/// The directory field IDs start here. They are kept separate from the integer
			/// DIRECTORY_TYPE_* constants, which are plain consts and need no lookup.
			/// </summary>
			static IntPtr EXIF_DIRECTORIES_jfieldId;

			static IntPtr EXIF_DIRECTORY_EXIF_IFD_jfieldId;

			static IntPtr EXIF_DIRECTORY_GPS_jfieldId;

			static IntPtr EXIF_DIRECTORY_IFD0_jfieldId;

			static IntPtr EXIF_DIRECTORY_IFD1_jfieldId;

			static IntPtr EXIF_DIRECTORY_IFD2_jfieldId;

			static IntPtr EXIF_DIRECTORY_IFD3_jfieldId;

			static IntPtr EXIF_DIRECTORY_INTEROP_IFD_jfieldId;

			static IntPtr EXIF_DIRECTORY_MAKER_NOTES_jfieldId;

			static IntPtr EXIF_DIRECTORY_SUB_IFD_jfieldId;

			static IntPtr EXIF_DIRECTORY_SUB_IFD1_jfieldId;

			static IntPtr EXIF_DIRECTORY_SUB_IFD2_jfieldId;

			static IntPtr EXIF_DIRECTORY_UNKNOWN_jfieldId;

			/// <summary>
			/// These TIFF directory entries sit beside the EXIF ones. TIFF_DIRECTORY_ROOT shares
			/// its role with DirectoryTypeRoot, and that constant has the same value, 0, as
			/// DirectoryTypeDir0.
			/// </summary>
			static IntPtr TIFF_DIRECTORY_IFD0_jfieldId;

			static IntPtr TIFF_DIRECTORY_IFD1_jfieldId;

			static IntPtr TIFF_DIRECTORY_IFD2_jfieldId;

			static IntPtr TIFF_DIRECTORY_IFD3_jfieldId;

			static IntPtr TIFF_DIRECTORY_ROOT_jfieldId;

			/// <summary>
			/// The field-type field IDs start here. The FIELD_TYPE_DESCRIPTION_* entries are a
			/// separate group from the single FIELD_TYPE_* entries that follow.
			/// </summary>
			static IntPtr FIELD_TYPES_jfieldId;

			static IntPtr FIELD_TYPE_ANY_jfieldId;

			static IntPtr FIELD_TYPE_ASCII_jfieldId;

			static IntPtr FIELD_TYPE_BYTE_jfieldId;

			static IntPtr FIELD_TYPE_DESCRIPTION_ANY_jfieldId;

			static IntPtr FIELD_TYPE_DESCRIPTION_ASCII_jfieldId;

			static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_jfieldId;

			static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId;

			static IntPtr FIELD_TYPE_DESCRIPTION_LONG_jfieldId;

			static IntPtr FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId;

			static IntPtr FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId;

			static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_jfieldId;

			static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId;

			static IntPtr FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId;

			static IntPtr FIELD_TYPE_DOUBLE_jfieldId;

			static IntPtr FIELD_TYPE_FLOAT_jfieldId;

			static IntPtr FIELD_TYPE_LONG_jfieldId;

			static IntPtr FIELD_TYPE_RATIONAL_jfieldId;

			static IntPtr FIELD_TYPE_SBYTE_jfieldId;

			static IntPtr FIELD_TYPE_SHORT_jfieldId;

			static IntPtr FIELD_TYPE_SLONG_jfieldId;

			static IntPtr FIELD_TYPE_SRATIONAL_jfieldId;

			static IntPtr FIELD_TYPE_SSHORT_jfieldId;

			static IntPtr FIELD_TYPE_UNDEFINED_jfieldId;

			static IntPtr FIELD_TYPE_UNKNOWN_jfieldId;

			/// <summary>
			/// The GPS tag field IDs start here. The matching *_REF values are the string and int
			/// constants above, for example "N" and "S" for latitude and 0 and 1 for altitude.
			/// </summary>
			static IntPtr ALL_GPS_TAGS_jfieldId;

			static IntPtr GPS_TAG_GPS_ALTITUDE_jfieldId;

			static IntPtr GPS_TAG_GPS_ALTITUDE_REF_jfieldId;

			static IntPtr GPS_TAG_GPS_AREA_INFORMATION_jfieldId;

			static IntPtr GPS_TAG_GPS_DATE_STAMP_jfieldId;

			static IntPtr GPS_TAG_GPS_DEST_BEARING_jfieldId;

			static IntPtr GPS_TAG_GPS_DEST_BEARING_REF_jfieldId;

			static IntPtr GPS_TAG_GPS_DEST_DISTANCE_jfieldId;

			static IntPtr GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId;

			static IntPtr GPS_TAG_GPS_DEST_LATITUDE_jfieldId;

			static IntPtr GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId;

			static IntPtr GPS_TAG_GPS_DEST_LONGITUDE_jfieldId;

			static IntPtr GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId;

			static IntPtr GPS_TAG_GPS_DIFFERENTIAL_jfieldId;

			static IntPtr GPS_TAG_GPS_DOP_jfieldId;

			static IntPtr GPS_TAG_GPS_IMG_DIRECTION_jfieldId;

			static IntPtr GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId;

			static IntPtr GPS_TAG_GPS_LATITUDE_jfieldId;

			static IntPtr GPS_TAG_GPS_LATITUDE_REF_jfieldId;

			static IntPtr GPS_TAG_GPS_LONGITUDE_jfieldId;

			static IntPtr GPS_TAG_GPS_LONGITUDE_REF_jfieldId;

			static IntPtr GPS_TAG_GPS_MAP_DATUM_jfieldId;

			static IntPtr GPS_TAG_GPS_MEASURE_MODE_jfieldId;

			static IntPtr GPS_TAG_GPS_PROCESSING_METHOD_jfieldId;

			static IntPtr GPS_TAG_GPS_SATELLITES_jfieldId;

			static IntPtr GPS_TAG_GPS_SPEED_jfieldId;

			static IntPtr GPS_TAG_GPS_SPEED_REF_jfieldId;

			static IntPtr GPS_TAG_GPS_STATUS_jfieldId;

			static IntPtr GPS_TAG_GPS_TIME_STAMP_jfieldId;

			static IntPtr GPS_TAG_GPS_TRACK_jfieldId;

			static IntPtr GPS_TAG_GPS_TRACK_REF_jfieldId;

			static IntPtr GPS_TAG_GPS_VERSION_ID_jfieldId;

			/// <summary>
			/// The TIFF tag field IDs start here. Several names repeat an EXIF_TAG_* entry with a
			/// TIFF_TAG_ prefix, and each one is a separate Java field with its own ID.
			/// </summary>
			static IntPtr ALL_TIFF_TAGS_jfieldId;

			static IntPtr TIFF_TAG_ARTIST_jfieldId;

			static IntPtr TIFF_TAG_BITS_PER_SAMPLE_jfieldId;

			static IntPtr TIFF_TAG_CELL_LENGTH_jfieldId;

			static IntPtr TIFF_TAG_CELL_WIDTH_jfieldId;

			static IntPtr TIFF_TAG_COLOR_MAP_jfieldId;

			static IntPtr TIFF_TAG_COMPRESSION_jfieldId;

			static IntPtr TIFF_TAG_COPYRIGHT_jfieldId;

			static IntPtr TIFF_TAG_DATE_TIME_jfieldId;

			static IntPtr TIFF_TAG_DOCUMENT_NAME_jfieldId;

			static IntPtr TIFF_TAG_DOT_RANGE_jfieldId;

			static IntPtr TIFF_TAG_EXTRA_SAMPLES_jfieldId;

			static IntPtr TIFF_TAG_FILL_ORDER_jfieldId;

			static IntPtr TIFF_TAG_FREE_BYTE_COUNTS_jfieldId;

			static IntPtr TIFF_TAG_FREE_OFFSETS_jfieldId;

			static IntPtr TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId;

			static IntPtr TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId;

			static IntPtr TIFF_TAG_HALFTONE_HINTS_jfieldId;

			static IntPtr TIFF_TAG_HOST_COMPUTER_jfieldId;

			static IntPtr TIFF_TAG_IMAGE_DESCRIPTION_jfieldId;

			static IntPtr TIFF_TAG_IMAGE_LENGTH_jfieldId;

			static IntPtr TIFF_TAG_IMAGE_WIDTH_jfieldId;

			static IntPtr TIFF_TAG_INK_NAMES_jfieldId;

			static IntPtr TIFF_TAG_INK_SET_jfieldId;

			static IntPtr TIFF_TAG_JPEG_ACTABLES_jfieldId;

			static IntPtr TIFF_TAG_JPEG_DCTABLES_jfieldId;

			static IntPtr TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId;

			static IntPtr TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId;

			static IntPtr TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId;

			static IntPtr TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId;

			static IntPtr TIFF_TAG_JPEG_PROC_jfieldId;

			static IntPtr TIFF_TAG_JPEG_QTABLES_jfieldId;

			static IntPtr TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId;

			static IntPtr TIFF_TAG_MAKE_jfieldId;

			static IntPtr TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId;

			static IntPtr TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId;

			static IntPtr TIFF_TAG_MODEL_jfieldId;

			static IntPtr TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId;

			static IntPtr TIFF_TAG_NUMBER_OF_INKS_jfieldId;

			static IntPtr TIFF_TAG_ORIENTATION_jfieldId;

			static IntPtr TIFF_TAG_PAGE_NAME_jfieldId;

			static IntPtr TIFF_TAG_PAGE_NUMBER_jfieldId;

			static IntPtr TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId;

			static IntPtr TIFF_TAG_PLANAR_CONFIGURATION_jfieldId;

			static IntPtr TIFF_TAG_PREDICTOR_jfieldId;

			static IntPtr TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId;

			static IntPtr TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId;

			static IntPtr TIFF_TAG_RESOLUTION_UNIT_jfieldId;

			static IntPtr TIFF_TAG_ROWS_PER_STRIP_jfieldId;

			static IntPtr TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId;

			static IntPtr TIFF_TAG_SAMPLE_FORMAT_jfieldId;

			static IntPtr TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId;

			static IntPtr TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId;

			static IntPtr TIFF_TAG_SOFTWARE_jfieldId;

			static IntPtr TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId;

			static IntPtr TIFF_TAG_STRIP_OFFSETS_jfieldId;

			static IntPtr TIFF_TAG_SUBFILE_TYPE_jfieldId;

			static IntPtr TIFF_TAG_T4_OPTIONS_jfieldId;

			static IntPtr TIFF_TAG_T6_OPTIONS_jfieldId;

			static IntPtr TIFF_TAG_TARGET_PRINTER_jfieldId;

			/// <summary>
			/// THRESHHOLDING is spelled as it stands. It differs from EXIF_TAG_THRESHOLDING and
			/// THRESHOLDING_VALUE_*, so the two cannot be merged by name.
			/// </summary>
			static IntPtr TIFF_TAG_THRESHHOLDING_jfieldId;

			static IntPtr TIFF_TAG_TILE_BYTE_COUNTS_jfieldId;

			static IntPtr TIFF_TAG_TILE_LENGTH_jfieldId;

			static IntPtr TIFF_TAG_TILE_OFFSETS_jfieldId;

			static IntPtr TIFF_TAG_TILE_WIDTH_jfieldId;

			static IntPtr TIFF_TAG_TRANSFER_FUNCTION_jfieldId;

			static IntPtr TIFF_TAG_TRANSFER_RANGE_jfieldId;

			static IntPtr TIFF_TAG_UNKNOWN_jfieldId;

			static IntPtr TIFF_TAG_WHITE_POINT_jfieldId;

			static IntPtr TIFF_TAG_XMP_jfieldId;

			static IntPtr TIFF_TAG_XPOSITION_jfieldId;

			static IntPtr TIFF_TAG_XRESOLUTION_jfieldId;

			static IntPtr TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId;

			static IntPtr TIFF_TAG_YCBCR_POSITIONING_jfieldId;

			static IntPtr TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId;

			static IntPtr TIFF_TAG_YPOSITION_jfieldId;

			static IntPtr TIFF_TAG_YRESOLUTION_jfieldId;
		}
	}
}
