/*
 * Mirrors a Java TIFF constants class for .NET on Android. Each public const carries a Register
 * attribute naming the Java field it stands for. C# copies const values into every caller at
 * compile time, so an edited value takes effect only in code that is recompiled. Many numbers
 * repeat under several names, such as 73 and 77 for the byte orders, or 1 for both uncompressed
 * names, so code should compare values rather than names. The class is abstract, so it is only
 * used through its type name. The IntPtr fields at the end are static and are shared by every user
 * of the type.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']"
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/tiff/constants/TiffConstants")]
	public abstract partial class TiffConstants {
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DEFAULT_TIFF_BYTE_ORDER']"
		[Register ("DEFAULT_TIFF_BYTE_ORDER")]
		public const global::System.Int32 DefaultTiffByteOrder = 73;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_CCITT_1D']"
		[Register ("TIFF_COMPRESSION_CCITT_1D")]
		public const global::System.Int32 TiffCompressionCcitt1d = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_CCITT_GROUP_3']"
		[Register ("TIFF_COMPRESSION_CCITT_GROUP_3")]
		public const global::System.Int32 TiffCompressionCcittGroup3 = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_CCITT_GROUP_4']"
		[Register ("TIFF_COMPRESSION_CCITT_GROUP_4")]
		public const global::System.Int32 TiffCompressionCcittGroup4 = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_JPEG']"
		[Register ("TIFF_COMPRESSION_JPEG")]
		public const global::System.Int32 TiffCompressionJpeg = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_LZW']"
		[Register ("TIFF_COMPRESSION_LZW")]
		public const global::System.Int32 TiffCompressionLzw = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_PACKBITS']"
		[Register ("TIFF_COMPRESSION_PACKBITS")]
		public const global::System.Int32 TiffCompressionPackbits = 32773;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_UNCOMPRESSED']"
		[Register ("TIFF_COMPRESSION_UNCOMPRESSED")]
		public const global::System.Int32 TiffCompressionUncompressed = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_UNCOMPRESSED_1']"
		[Register ("TIFF_COMPRESSION_UNCOMPRESSED_1")]
		public const global::System.Int32 TiffCompressionUncompressed1 = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_COMPRESSION_UNCOMPRESSED_2']"
		[Register ("TIFF_COMPRESSION_UNCOMPRESSED_2")]
		public const global::System.Int32 TiffCompressionUncompressed2 = 32771;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_DIRECTORY_FOOTER_LENGTH']"
		[Register ("TIFF_DIRECTORY_FOOTER_LENGTH")]
		public const global::System.Int32 TiffDirectoryFooterLength = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_DIRECTORY_HEADER_LENGTH']"
		[Register ("TIFF_DIRECTORY_HEADER_LENGTH")]
		public const global::System.Int32 TiffDirectoryHeaderLength = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_ENTRY_LENGTH']"
		[Register ("TIFF_ENTRY_LENGTH")]
		public const global::System.Int32 TiffEntryLength = 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_ENTRY_MAX_VALUE_LENGTH']"
		[Register ("TIFF_ENTRY_MAX_VALUE_LENGTH")]
		public const global::System.Int32 TiffEntryMaxValueLength = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TIFF_HEADER_SIZE']"
		[Register ("TIFF_HEADER_SIZE")]
		public const global::System.Int32 TiffHeaderSize = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='BUFFERED_IMAGE_FACTORY']"
		[Register ("BUFFERED_IMAGE_FACTORY")]
		public const global::System.String BufferedImageFactory = "BUFFERED_IMAGE_FACTORY";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_COMPRESSION']"
		[Register ("PARAM_KEY_COMPRESSION")]
		public const global::System.String ParamKeyCompression = "COMPRESSION";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_FILENAME']"
		[Register ("PARAM_KEY_FILENAME")]
		public const global::System.String ParamKeyFilename = "FILENAME";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_FORMAT']"
		[Register ("PARAM_KEY_FORMAT")]
		public const global::System.String ParamKeyFormat = "FORMAT";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_READ_THUMBNAILS']"
		[Register ("PARAM_KEY_READ_THUMBNAILS")]
		public const global::System.String ParamKeyReadThumbnails = "READ_THUMBNAILS";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_STRICT']"
		[Register ("PARAM_KEY_STRICT")]
		public const global::System.String ParamKeyStrict = "STRICT";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_VERBOSE']"
		[Register ("PARAM_KEY_VERBOSE")]
		public const global::System.String ParamKeyVerbose = "VERBOSE";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PARAM_KEY_XMP_XML']"
		[Register ("PARAM_KEY_XMP_XML")]
		public const global::System.String ParamKeyXmpXml = "XMP_XML";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='BYTE_ORDER_BIG_ENDIAN']"
		[Register ("BYTE_ORDER_BIG_ENDIAN")]
		public const global::System.Int32 ByteOrderBigEndian = 77;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='BYTE_ORDER_INTEL']"
		[Register ("BYTE_ORDER_INTEL")]
		public const global::System.Int32 ByteOrderIntel = 73;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='BYTE_ORDER_LEAST_SIGNIFICANT_BYTE']"
		[Register ("BYTE_ORDER_LEAST_SIGNIFICANT_BYTE")]
		public const global::System.Int32 ByteOrderLeastSignificantByte = 73;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='BYTE_ORDER_LITTLE_ENDIAN']"
		[Register ("BYTE_ORDER_LITTLE_ENDIAN")]
		public const global::System.Int32 ByteOrderLittleEndian = 73;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='BYTE_ORDER_LSB']"
		[Register ("BYTE_ORDER_LSB")]
		public const global::System.Int32 ByteOrderLsb = 73;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='BYTE_ORDER_MOST_SIGNIFICANT_BYTE']"
		[Register ("BYTE_ORDER_MOST_SIGNIFICANT_BYTE")]
		public const global::System.Int32 ByteOrderMostSignificantByte = 77;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='BYTE_ORDER_MOTOROLA']"
		[Register ("BYTE_ORDER_MOTOROLA")]
		public const global::System.Int32 ByteOrderMotorola = 77;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='BYTE_ORDER_MSB']"
		[Register ("BYTE_ORDER_MSB")]
		public const global::System.Int32 ByteOrderMsb = 77;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='BYTE_ORDER_NETWORK']"
		[Register ("BYTE_ORDER_NETWORK")]
		public const global::System.Int32 ByteOrderNetwork = 77;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='ALPHA_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED']"
		[Register ("ALPHA_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
		public const global::System.Int32 AlphaDataDiscardValueFlexbitsDiscarded = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='ALPHA_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED']"
		[Register ("ALPHA_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
		public const global::System.Int32 AlphaDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='ALPHA_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED']"
		[Register ("ALPHA_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
		public const global::System.Int32 AlphaDataDiscardValueHighPassFrequencyDataDiscarded = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_CLOUDY']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_CLOUDY")]
		public const global::System.Int32 CalibrationIlluminant1ValueCloudy = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_COOL_WHITE_FLUORESCENT']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_COOL_WHITE_FLUORESCENT")]
		public const global::System.Int32 CalibrationIlluminant1ValueCoolWhiteFluorescent = 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_D50']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D50")]
		public const global::System.Int32 CalibrationIlluminant1ValueD50 = 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_D55']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D55")]
		public const global::System.Int32 CalibrationIlluminant1ValueD55 = 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_D65']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D65")]
		public const global::System.Int32 CalibrationIlluminant1ValueD65 = 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_D75']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D75")]
		public const global::System.Int32 CalibrationIlluminant1ValueD75 = 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_DAYLIGHT_FLUORESCENT']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_DAYLIGHT_FLUORESCENT")]
		public const global::System.Int32 CalibrationIlluminant1ValueDaylightFluorescent = 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_DAY_WHITE_FLUORESCENT']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_DAY_WHITE_FLUORESCENT")]
		public const global::System.Int32 CalibrationIlluminant1ValueDayWhiteFluorescent = 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_FINE_WEATHER']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_FINE_WEATHER")]
		public const global::System.Int32 CalibrationIlluminant1ValueFineWeather = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_FLASH']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_FLASH")]
		public const global::System.Int32 CalibrationIlluminant1ValueFlash = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_FLUORESCENT']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_FLUORESCENT")]
		public const global::System.Int32 CalibrationIlluminant1ValueFluorescent = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_ISO_STUDIO_TUNGSTEN']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_ISO_STUDIO_TUNGSTEN")]
		public const global::System.Int32 CalibrationIlluminant1ValueIsoStudioTungsten = 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_OTHER']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_OTHER")]
		public const global::System.Int32 CalibrationIlluminant1ValueOther = 255;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_SHADE']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_SHADE")]
		public const global::System.Int32 CalibrationIlluminant1ValueShade = 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_A']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_A")]
		public const global::System.Int32 CalibrationIlluminant1ValueStandardLightA = 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_B']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_B")]
		public const global::System.Int32 CalibrationIlluminant1ValueStandardLightB = 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_C']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_C")]
		public const global::System.Int32 CalibrationIlluminant1ValueStandardLightC = 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_TUNGSTEN']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_TUNGSTEN")]
		public const global::System.Int32 CalibrationIlluminant1ValueTungsten = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_1_VALUE_WHITE_FLUORESCENT']"
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_WHITE_FLUORESCENT")]
		public const global::System.Int32 CalibrationIlluminant1ValueWhiteFluorescent = 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_CLOUDY']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_CLOUDY")]
		public const global::System.Int32 CalibrationIlluminant2ValueCloudy = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_COOL_WHITE_FLUORESCENT']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_COOL_WHITE_FLUORESCENT")]
		public const global::System.Int32 CalibrationIlluminant2ValueCoolWhiteFluorescent = 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_D50']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D50")]
		public const global::System.Int32 CalibrationIlluminant2ValueD50 = 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_D55']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D55")]
		public const global::System.Int32 CalibrationIlluminant2ValueD55 = 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_D65']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D65")]
		public const global::System.Int32 CalibrationIlluminant2ValueD65 = 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_D75']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D75")]
		public const global::System.Int32 CalibrationIlluminant2ValueD75 = 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_DAYLIGHT_FLUORESCENT']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_DAYLIGHT_FLUORESCENT")]
		public const global::System.Int32 CalibrationIlluminant2ValueDaylightFluorescent = 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_DAY_WHITE_FLUORESCENT']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_DAY_WHITE_FLUORESCENT")]
		public const global::System.Int32 CalibrationIlluminant2ValueDayWhiteFluorescent = 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_FINE_WEATHER']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_FINE_WEATHER")]
		public const global::System.Int32 CalibrationIlluminant2ValueFineWeather = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_FLASH']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_FLASH")]
		public const global::System.Int32 CalibrationIlluminant2ValueFlash = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_FLUORESCENT']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_FLUORESCENT")]
		public const global::System.Int32 CalibrationIlluminant2ValueFluorescent = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_ISO_STUDIO_TUNGSTEN']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_ISO_STUDIO_TUNGSTEN")]
		public const global::System.Int32 CalibrationIlluminant2ValueIsoStudioTungsten = 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_OTHER']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_OTHER")]
		public const global::System.Int32 CalibrationIlluminant2ValueOther = 255;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_SHADE']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_SHADE")]
		public const global::System.Int32 CalibrationIlluminant2ValueShade = 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_A']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_A")]
		public const global::System.Int32 CalibrationIlluminant2ValueStandardLightA = 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_B']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_B")]
		public const global::System.Int32 CalibrationIlluminant2ValueStandardLightB = 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_C']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_C")]
		public const global::System.Int32 CalibrationIlluminant2ValueStandardLightC = 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_TUNGSTEN']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_TUNGSTEN")]
		public const global::System.Int32 CalibrationIlluminant2ValueTungsten = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CALIBRATION_ILLUMINANT_2_VALUE_WHITE_FLUORESCENT']"
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_WHITE_FLUORESCENT")]
		public const global::System.Int32 CalibrationIlluminant2ValueWhiteFluorescent = 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_DOWN_1_2_ROW']"
		[Register ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_DOWN_1_2_ROW")]
		public const global::System.Int32 CfalayoutValueEvenColumnsOffsetDown12Row = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_UP_1_2_ROW']"
		[Register ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_UP_1_2_ROW")]
		public const global::System.Int32 CfalayoutValueEvenColumnsOffsetUp12Row = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_LEFT_1_2_COLUMN']"
		[Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_LEFT_1_2_COLUMN")]
		public const global::System.Int32 CfalayoutValueEvenRowsOffsetLeft12Column = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_RIGHT_1_2_COLUMN']"
		[Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_RIGHT_1_2_COLUMN")]
		public const global::System.Int32 CfalayoutValueEvenRowsOffsetRight12Column = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CLEAN_FAX_DATA_VALUE_REGENERATED']"
		[Register ("CLEAN_FAX_DATA_VALUE_REGENERATED")]
		public const global::System.Int32 CleanFaxDataValueRegenerated = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CLEAN_FAX_DATA_VALUE_UNCLEAN']"
		[Register ("CLEAN_FAX_DATA_VALUE_UNCLEAN")]
		public const global::System.Int32 CleanFaxDataValueUnclean = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COLOR_SPACE_VALUE_ADOBE_RGB']"
		[Register ("COLOR_SPACE_VALUE_ADOBE_RGB")]
		public const global::System.Int32 ColorSpaceValueAdobeRgb = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COLOR_SPACE_VALUE_UNCALIBRATED']"
		[Register ("COLOR_SPACE_VALUE_UNCALIBRATED")]
		public const global::System.Int32 ColorSpaceValueUncalibrated = 65535;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_ADOBE_DEFLATE']"
		[Register ("COMPRESSION_VALUE_ADOBE_DEFLATE")]
		public const global::System.Int32 CompressionValueAdobeDeflate = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_CCIRLEW']"
		[Register ("COMPRESSION_VALUE_CCIRLEW")]
		public const global::System.Int32 CompressionValueCcirlew = 32771;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_CCITT_1D']"
		[Register ("COMPRESSION_VALUE_CCITT_1D")]
		public const global::System.Int32 CompressionValueCcitt1d = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_DCS']"
		[Register ("COMPRESSION_VALUE_DCS")]
		public const global::System.Int32 CompressionValueDcs = 32947;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_DEFLATE']"
		[Register ("COMPRESSION_VALUE_DEFLATE")]
		public const global::System.Int32 CompressionValueDeflate = 32946;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_EPSON_ERF_COMPRESSED']"
		[Register ("COMPRESSION_VALUE_EPSON_ERF_COMPRESSED")]
		public const global::System.Int32 CompressionValueEpsonErfCompressed = 32769;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_IT8BL']"
		[Register ("COMPRESSION_VALUE_IT8BL")]
		public const global::System.Int32 CompressionValueIt8bl = 32898;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_IT8CTPAD']"
		[Register ("COMPRESSION_VALUE_IT8CTPAD")]
		public const global::System.Int32 CompressionValueIt8ctpad = 32895;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_IT8LW']"
		[Register ("COMPRESSION_VALUE_IT8LW")]
		public const global::System.Int32 CompressionValueIt8lw = 32896;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_IT8MP']"
		[Register ("COMPRESSION_VALUE_IT8MP")]
		public const global::System.Int32 CompressionValueIt8mp = 32897;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_JBIG']"
		[Register ("COMPRESSION_VALUE_JBIG")]
		public const global::System.Int32 CompressionValueJbig = 34661;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_JBIG_B_AND_W']"
		[Register ("COMPRESSION_VALUE_JBIG_B_AND_W")]
		public const global::System.Int32 CompressionValueJbigBAndW = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_JBIG_COLOR']"
		[Register ("COMPRESSION_VALUE_JBIG_COLOR")]
		public const global::System.Int32 CompressionValueJbigColor = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_JPEG']"
		[Register ("COMPRESSION_VALUE_JPEG")]
		public const global::System.Int32 CompressionValueJpeg = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_JPEG_2000']"
		[Register ("COMPRESSION_VALUE_JPEG_2000")]
		public const global::System.Int32 CompressionValueJpeg2000 = 34712;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_JPEG_OLD_STYLE']"
		[Register ("COMPRESSION_VALUE_JPEG_OLD_STYLE")]
		public const global::System.Int32 CompressionValueJpegOldStyle = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_KODAK_DCR_COMPRESSED']"
		[Register ("COMPRESSION_VALUE_KODAK_DCR_COMPRESSED")]
		public const global::System.Int32 CompressionValueKodakDcrCompressed = 65000;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_LZW']"
		[Register ("COMPRESSION_VALUE_LZW")]
		public const global::System.Int32 CompressionValueLzw = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_NEXT']"
		[Register ("COMPRESSION_VALUE_NEXT")]
		public const global::System.Int32 CompressionValueNext = 32766;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_NIKON_NEF_COMPRESSED']"
		[Register ("COMPRESSION_VALUE_NIKON_NEF_COMPRESSED")]
		public const global::System.Int32 CompressionValueNikonNefCompressed = 34713;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_PACK_BITS']"
		[Register ("COMPRESSION_VALUE_PACK_BITS")]
		public const global::System.Int32 CompressionValuePackBits = 32773;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_PENTAX_PEF_COMPRESSED']"
		[Register ("COMPRESSION_VALUE_PENTAX_PEF_COMPRESSED")]
		public const global::System.Int32 CompressionValuePentaxPefCompressed = 65535;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_PIXAR_FILM']"
		[Register ("COMPRESSION_VALUE_PIXAR_FILM")]
		public const global::System.Int32 CompressionValuePixarFilm = 32908;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_PIXAR_LOG']"
		[Register ("COMPRESSION_VALUE_PIXAR_LOG")]
		public const global::System.Int32 CompressionValuePixarLog = 32909;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_SGILOG']"
		[Register ("COMPRESSION_VALUE_SGILOG")]
		public const global::System.Int32 CompressionValueSgilog = 34676;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_SGILOG_24']"
		[Register ("COMPRESSION_VALUE_SGILOG_24")]
		public const global::System.Int32 CompressionValueSgilog24 = 34677;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_T4_GROUP_3_FAX']"
		[Register ("COMPRESSION_VALUE_T4_GROUP_3_FAX")]
		public const global::System.Int32 CompressionValueT4Group3Fax = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_T6_GROUP_4_FAX']"
		[Register ("COMPRESSION_VALUE_T6_GROUP_4_FAX")]
		public const global::System.Int32 CompressionValueT6Group4Fax = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='COMPRESSION_VALUE_THUNDERSCAN']"
		[Register ("COMPRESSION_VALUE_THUNDERSCAN")]
		public const global::System.Int32 CompressionValueThunderscan = 32809;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CONTRAST_1_VALUE_HIGH']"
		[Register ("CONTRAST_1_VALUE_HIGH")]
		public const global::System.Int32 Contrast1ValueHigh = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CONTRAST_1_VALUE_LOW']"
		[Register ("CONTRAST_1_VALUE_LOW")]
		public const global::System.Int32 Contrast1ValueLow = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='CUSTOM_RENDERED_VALUE_CUSTOM']"
		[Register ("CUSTOM_RENDERED_VALUE_CUSTOM")]
		public const global::System.Int32 CustomRenderedValueCustom = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXPOSURE_MODE_VALUE_AUTO_BRACKET']"
		[Register ("EXPOSURE_MODE_VALUE_AUTO_BRACKET")]
		public const global::System.Int32 ExposureModeValueAutoBracket = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXPOSURE_MODE_VALUE_MANUAL']"
		[Register ("EXPOSURE_MODE_VALUE_MANUAL")]
		public const global::System.Int32 ExposureModeValueManual = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXPOSURE_PROGRAM_VALUE_ACTION_HIGH_SPEED']"
		[Register ("EXPOSURE_PROGRAM_VALUE_ACTION_HIGH_SPEED")]
		public const global::System.Int32 ExposureProgramValueActionHighSpeed = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXPOSURE_PROGRAM_VALUE_APERTURE_PRIORITY_AE']"
		[Register ("EXPOSURE_PROGRAM_VALUE_APERTURE_PRIORITY_AE")]
		public const global::System.Int32 ExposureProgramValueAperturePriorityAe = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXPOSURE_PROGRAM_VALUE_CREATIVE_SLOW_SPEED']"
		[Register ("EXPOSURE_PROGRAM_VALUE_CREATIVE_SLOW_SPEED")]
		public const global::System.Int32 ExposureProgramValueCreativeSlowSpeed = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXPOSURE_PROGRAM_VALUE_LANDSCAPE']"
		[Register ("EXPOSURE_PROGRAM_VALUE_LANDSCAPE")]
		public const global::System.Int32 ExposureProgramValueLandscape = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXPOSURE_PROGRAM_VALUE_PORTRAIT']"
		[Register ("EXPOSURE_PROGRAM_VALUE_PORTRAIT")]
		public const global::System.Int32 ExposureProgramValuePortrait = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXPOSURE_PROGRAM_VALUE_PROGRAM_AE']"
		[Register ("EXPOSURE_PROGRAM_VALUE_PROGRAM_AE")]
		public const global::System.Int32 ExposureProgramValueProgramAe = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='EXPOSURE_PROGRAM_VALUE_SHUTTER_SPEED_PRIORITY_AE']"
		[Register ("EXPOSURE_PROGRAM_VALUE_SHUTTER_SPEED_PRIORITY_AE")]
		public const global::System.Int32 ExposureProgramValueShutterSpeedPriorityAe = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FAX_PROFILE_VALUE_EXTENDED_B_AND_W_LOSSLESS_F']"
		[Register ("FAX_PROFILE_VALUE_EXTENDED_B_AND_W_LOSSLESS_F")]
		public const global::System.Int32 FaxProfileValueExtendedBAndWLosslessF = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FAX_PROFILE_VALUE_LOSSLESS_COLOR_AND_GRAYSCALE_L']"
		[Register ("FAX_PROFILE_VALUE_LOSSLESS_COLOR_AND_GRAYSCALE_L")]
		public const global::System.Int32 FaxProfileValueLosslessColorAndGrayscaleL = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FAX_PROFILE_VALUE_LOSSLESS_JBIG_B_AND_W_J']"
		[Register ("FAX_PROFILE_VALUE_LOSSLESS_JBIG_B_AND_W_J")]
		public const global::System.Int32 FaxProfileValueLosslessJbigBAndWJ = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FAX_PROFILE_VALUE_LOSSY_COLOR_AND_GRAYSCALE_C']"
		[Register ("FAX_PROFILE_VALUE_LOSSY_COLOR_AND_GRAYSCALE_C")]
		public const global::System.Int32 FaxProfileValueLossyColorAndGrayscaleC = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FAX_PROFILE_VALUE_MINIMAL_B_AND_W_LOSSLESS_S']"
		[Register ("FAX_PROFILE_VALUE_MINIMAL_B_AND_W_LOSSLESS_S")]
		public const global::System.Int32 FaxProfileValueMinimalBAndWLosslessS = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FAX_PROFILE_VALUE_MIXED_RASTER_CONTENT_M']"
		[Register ("FAX_PROFILE_VALUE_MIXED_RASTER_CONTENT_M")]
		public const global::System.Int32 FaxProfileValueMixedRasterContentM = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FILE_SOURCE_VALUE_DIGITAL_CAMERA']"
		[Register ("FILE_SOURCE_VALUE_DIGITAL_CAMERA")]
		public const global::System.Int32 FileSourceValueDigitalCamera = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FILE_SOURCE_VALUE_REFLECTION_PRINT_SCANNER']"
		[Register ("FILE_SOURCE_VALUE_REFLECTION_PRINT_SCANNER")]
		public const global::System.Int32 FileSourceValueReflectionPrintScanner = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FILL_ORDER_VALUE_REVERSED']"
		[Register ("FILL_ORDER_VALUE_REVERSED")]
		public const global::System.Int32 FillOrderValueReversed = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_AUTO_DID_NOT_FIRE']"
		[Register ("FLASH_VALUE_AUTO_DID_NOT_FIRE")]
		public const global::System.Int32 FlashValueAutoDidNotFire = 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_AUTO_DID_NOT_FIRE_RED_EYE_REDUCTION']"
		[Register ("FLASH_VALUE_AUTO_DID_NOT_FIRE_RED_EYE_REDUCTION")]
		public const global::System.Int32 FlashValueAutoDidNotFireRedEyeReduction = 88;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_AUTO_FIRED']"
		[Register ("FLASH_VALUE_AUTO_FIRED")]
		public const global::System.Int32 FlashValueAutoFired = 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION']"
		[Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION")]
		public const global::System.Int32 FlashValueAutoFiredRedEyeReduction = 89;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED']"
		[Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
		public const global::System.Int32 FlashValueAutoFiredRedEyeReductionReturnDetected = 95;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED']"
		[Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
		public const global::System.Int32 FlashValueAutoFiredRedEyeReductionReturnNotDetected = 93;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_AUTO_FIRED_RETURN_DETECTED']"
		[Register ("FLASH_VALUE_AUTO_FIRED_RETURN_DETECTED")]
		public const global::System.Int32 FlashValueAutoFiredReturnDetected = 31;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_AUTO_FIRED_RETURN_NOT_DETECTED']"
		[Register ("FLASH_VALUE_AUTO_FIRED_RETURN_NOT_DETECTED")]
		public const global::System.Int32 FlashValueAutoFiredReturnNotDetected = 29;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_FIRED']"
		[Register ("FLASH_VALUE_FIRED")]
		public const global::System.Int32 FlashValueFired = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_FIRED_RED_EYE_REDUCTION']"
		[Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION")]
		public const global::System.Int32 FlashValueFiredRedEyeReduction = 65;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED']"
		[Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
		public const global::System.Int32 FlashValueFiredRedEyeReductionReturnDetected = 71;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED']"
		[Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
		public const global::System.Int32 FlashValueFiredRedEyeReductionReturnNotDetected = 69;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_FIRED_RETURN_DETECTED']"
		[Register ("FLASH_VALUE_FIRED_RETURN_DETECTED")]
		public const global::System.Int32 FlashValueFiredReturnDetected = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_FIRED_RETURN_NOT_DETECTED']"
		[Register ("FLASH_VALUE_FIRED_RETURN_NOT_DETECTED")]
		public const global::System.Int32 FlashValueFiredReturnNotDetected = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_NO_FLASH_FUNCTION']"
		[Register ("FLASH_VALUE_NO_FLASH_FUNCTION")]
		public const global::System.Int32 FlashValueNoFlashFunction = 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_OFF']"
		[Register ("FLASH_VALUE_OFF")]
		public const global::System.Int32 FlashValueOff = 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_OFF_DID_NOT_FIRE_RETURN_NOT_DETECTED']"
		[Register ("FLASH_VALUE_OFF_DID_NOT_FIRE_RETURN_NOT_DETECTED")]
		public const global::System.Int32 FlashValueOffDidNotFireReturnNotDetected = 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_OFF_NO_FLASH_FUNCTION']"
		[Register ("FLASH_VALUE_OFF_NO_FLASH_FUNCTION")]
		public const global::System.Int32 FlashValueOffNoFlashFunction = 48;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_OFF_RED_EYE_REDUCTION']"
		[Register ("FLASH_VALUE_OFF_RED_EYE_REDUCTION")]
		public const global::System.Int32 FlashValueOffRedEyeReduction = 80;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_ON']"
		[Register ("FLASH_VALUE_ON")]
		public const global::System.Int32 FlashValueOn = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_ON_DID_NOT_FIRE']"
		[Register ("FLASH_VALUE_ON_DID_NOT_FIRE")]
		public const global::System.Int32 FlashValueOnDidNotFire = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_ON_RED_EYE_REDUCTION']"
		[Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION")]
		public const global::System.Int32 FlashValueOnRedEyeReduction = 73;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_DETECTED']"
		[Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_DETECTED")]
		public const global::System.Int32 FlashValueOnRedEyeReductionReturnDetected = 79;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_NOT_DETECTED']"
		[Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
		public const global::System.Int32 FlashValueOnRedEyeReductionReturnNotDetected = 77;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_ON_RETURN_DETECTED']"
		[Register ("FLASH_VALUE_ON_RETURN_DETECTED")]
		public const global::System.Int32 FlashValueOnReturnDetected = 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FLASH_VALUE_ON_RETURN_NOT_DETECTED']"
		[Register ("FLASH_VALUE_ON_RETURN_NOT_DETECTED")]
		public const global::System.Int32 FlashValueOnReturnNotDetected = 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_CM']"
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_CM")]
		public const global::System.Int32 FocalPlaneResolutionUnitExifIfdValueCm = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_INCHES']"
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_INCHES")]
		public const global::System.Int32 FocalPlaneResolutionUnitExifIfdValueInches = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_MM']"
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_MM")]
		public const global::System.Int32 FocalPlaneResolutionUnitExifIfdValueMm = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_UM']"
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_UM")]
		public const global::System.Int32 FocalPlaneResolutionUnitExifIfdValueUm = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FOCAL_PLANE_RESOLUTION_UNIT_VALUE_CM']"
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_CM")]
		public const global::System.Int32 FocalPlaneResolutionUnitValueCm = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FOCAL_PLANE_RESOLUTION_UNIT_VALUE_INCHES']"
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_INCHES")]
		public const global::System.Int32 FocalPlaneResolutionUnitValueInches = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FOCAL_PLANE_RESOLUTION_UNIT_VALUE_MM']"
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_MM")]
		public const global::System.Int32 FocalPlaneResolutionUnitValueMm = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='FOCAL_PLANE_RESOLUTION_UNIT_VALUE_UM']"
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_UM")]
		public const global::System.Int32 FocalPlaneResolutionUnitValueUm = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GAIN_CONTROL_VALUE_HIGH_GAIN_DOWN']"
		[Register ("GAIN_CONTROL_VALUE_HIGH_GAIN_DOWN")]
		public const global::System.Int32 GainControlValueHighGainDown = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GAIN_CONTROL_VALUE_HIGH_GAIN_UP']"
		[Register ("GAIN_CONTROL_VALUE_HIGH_GAIN_UP")]
		public const global::System.Int32 GainControlValueHighGainUp = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GAIN_CONTROL_VALUE_LOW_GAIN_DOWN']"
		[Register ("GAIN_CONTROL_VALUE_LOW_GAIN_DOWN")]
		public const global::System.Int32 GainControlValueLowGainDown = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GAIN_CONTROL_VALUE_LOW_GAIN_UP']"
		[Register ("GAIN_CONTROL_VALUE_LOW_GAIN_UP")]
		public const global::System.Int32 GainControlValueLowGainUp = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GRAY_RESPONSE_UNIT_VALUE_0_0001']"
		[Register ("GRAY_RESPONSE_UNIT_VALUE_0_0001")]
		public const global::System.Int32 GrayResponseUnitValue00001 = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GRAY_RESPONSE_UNIT_VALUE_0_001']"
		[Register ("GRAY_RESPONSE_UNIT_VALUE_0_001")]
		public const global::System.Int32 GrayResponseUnitValue0001 = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GRAY_RESPONSE_UNIT_VALUE_1E_05']"
		[Register ("GRAY_RESPONSE_UNIT_VALUE_1E_05")]
		public const global::System.Int32 GrayResponseUnitValue1e05 = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GRAY_RESPONSE_UNIT_VALUE_1E_06']"
		[Register ("GRAY_RESPONSE_UNIT_VALUE_1E_06")]
		public const global::System.Int32 GrayResponseUnitValue1e06 = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='IMAGE_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED']"
		[Register ("IMAGE_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
		public const global::System.Int32 ImageDataDiscardValueFlexbitsDiscarded = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='IMAGE_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED']"
		[Register ("IMAGE_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
		public const global::System.Int32 ImageDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='IMAGE_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED']"
		[Register ("IMAGE_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
		public const global::System.Int32 ImageDataDiscardValueHighPassFrequencyDataDiscarded = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='INDEXED_VALUE_INDEXED']"
		[Register ("INDEXED_VALUE_INDEXED")]
		public const global::System.Int32 IndexedValueIndexed = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='INK_SET_VALUE_NOT_CMYK']"
		[Register ("INK_SET_VALUE_NOT_CMYK")]
		public const global::System.Int32 InkSetValueNotCmyk = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='JPEGPROC_VALUE_LOSSLESS']"
		[Register ("JPEGPROC_VALUE_LOSSLESS")]
		public const global::System.Int32 JpegprocValueLossless = 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_CLOUDY']"
		[Register ("LIGHT_SOURCE_VALUE_CLOUDY")]
		public const global::System.Int32 LightSourceValueCloudy = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_COOL_WHITE_FLUORESCENT']"
		[Register ("LIGHT_SOURCE_VALUE_COOL_WHITE_FLUORESCENT")]
		public const global::System.Int32 LightSourceValueCoolWhiteFluorescent = 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_D50']"
		[Register ("LIGHT_SOURCE_VALUE_D50")]
		public const global::System.Int32 LightSourceValueD50 = 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_D55']"
		[Register ("LIGHT_SOURCE_VALUE_D55")]
		public const global::System.Int32 LightSourceValueD55 = 20;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_D65']"
		[Register ("LIGHT_SOURCE_VALUE_D65")]
		public const global::System.Int32 LightSourceValueD65 = 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_D75']"
		[Register ("LIGHT_SOURCE_VALUE_D75")]
		public const global::System.Int32 LightSourceValueD75 = 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_DAYLIGHT_FLUORESCENT']"
		[Register ("LIGHT_SOURCE_VALUE_DAYLIGHT_FLUORESCENT")]
		public const global::System.Int32 LightSourceValueDaylightFluorescent = 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_DAY_WHITE_FLUORESCENT']"
		[Register ("LIGHT_SOURCE_VALUE_DAY_WHITE_FLUORESCENT")]
		public const global::System.Int32 LightSourceValueDayWhiteFluorescent = 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_FINE_WEATHER']"
		[Register ("LIGHT_SOURCE_VALUE_FINE_WEATHER")]
		public const global::System.Int32 LightSourceValueFineWeather = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_FLASH']"
		[Register ("LIGHT_SOURCE_VALUE_FLASH")]
		public const global::System.Int32 LightSourceValueFlash = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_FLUORESCENT']"
		[Register ("LIGHT_SOURCE_VALUE_FLUORESCENT")]
		public const global::System.Int32 LightSourceValueFluorescent = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_ISO_STUDIO_TUNGSTEN']"
		[Register ("LIGHT_SOURCE_VALUE_ISO_STUDIO_TUNGSTEN")]
		public const global::System.Int32 LightSourceValueIsoStudioTungsten = 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_OTHER']"
		[Register ("LIGHT_SOURCE_VALUE_OTHER")]
		public const global::System.Int32 LightSourceValueOther = 255;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_SHADE']"
		[Register ("LIGHT_SOURCE_VALUE_SHADE")]
		public const global::System.Int32 LightSourceValueShade = 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_STANDARD_LIGHT_A']"
		[Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_A")]
		public const global::System.Int32 LightSourceValueStandardLightA = 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_STANDARD_LIGHT_B']"
		[Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_B")]
		public const global::System.Int32 LightSourceValueStandardLightB = 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_STANDARD_LIGHT_C']"
		[Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_C")]
		public const global::System.Int32 LightSourceValueStandardLightC = 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_TUNGSTEN']"
		[Register ("LIGHT_SOURCE_VALUE_TUNGSTEN")]
		public const global::System.Int32 LightSourceValueTungsten = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='LIGHT_SOURCE_VALUE_WHITE_FLUORESCENT']"
		[Register ("LIGHT_SOURCE_VALUE_WHITE_FLUORESCENT")]
		public const global::System.Int32 LightSourceValueWhiteFluorescent = 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='MAKER_NOTE_SAFETY_VALUE_SAFE']"
		[Register ("MAKER_NOTE_SAFETY_VALUE_SAFE")]
		public const global::System.Int32 MakerNoteSafetyValueSafe = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='METERING_MODE_VALUE_CENTER_WEIGHTED_AVERAGE']"
		[Register ("METERING_MODE_VALUE_CENTER_WEIGHTED_AVERAGE")]
		public const global::System.Int32 MeteringModeValueCenterWeightedAverage = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='METERING_MODE_VALUE_MULTI_SEGMENT']"
		[Register ("METERING_MODE_VALUE_MULTI_SEGMENT")]
		public const global::System.Int32 MeteringModeValueMultiSegment = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='METERING_MODE_VALUE_MULTI_SPOT']"
		[Register ("METERING_MODE_VALUE_MULTI_SPOT")]
		public const global::System.Int32 MeteringModeValueMultiSpot = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='METERING_MODE_VALUE_OTHER']"
		[Register ("METERING_MODE_VALUE_OTHER")]
		public const global::System.Int32 MeteringModeValueOther = 255;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='METERING_MODE_VALUE_PARTIAL']"
		[Register ("METERING_MODE_VALUE_PARTIAL")]
		public const global::System.Int32 MeteringModeValuePartial = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='METERING_MODE_VALUE_SPOT']"
		[Register ("METERING_MODE_VALUE_SPOT")]
		public const global::System.Int32 MeteringModeValueSpot = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='OLD_SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE']"
		[Register ("OLD_SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
		public const global::System.Int32 OldSubfileTypeValueReducedResolutionImage = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='OLD_SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE']"
		[Register ("OLD_SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
		public const global::System.Int32 OldSubfileTypeValueSinglePageOfMultiPageImage = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='OPIPROXY_VALUE_HIGHER_RESOLUTION_IMAGE_EXISTS']"
		[Register ("OPIPROXY_VALUE_HIGHER_RESOLUTION_IMAGE_EXISTS")]
		public const global::System.Int32 OpiproxyValueHigherResolutionImageExists = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='ORIENTATION_VALUE_MIRROR_HORIZONTAL']"
		[Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL")]
		public const global::System.Int32 OrientationValueMirrorHorizontal = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW']"
		[Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
		public const global::System.Int32 OrientationValueMirrorHorizontalAndRotate270Cw = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW']"
		[Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
		public const global::System.Int32 OrientationValueMirrorHorizontalAndRotate90Cw = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='ORIENTATION_VALUE_MIRROR_VERTICAL']"
		[Register ("ORIENTATION_VALUE_MIRROR_VERTICAL")]
		public const global::System.Int32 OrientationValueMirrorVertical = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='ORIENTATION_VALUE_ROTATE_180']"
		[Register ("ORIENTATION_VALUE_ROTATE_180")]
		public const global::System.Int32 OrientationValueRotate180 = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='ORIENTATION_VALUE_ROTATE_270_CW']"
		[Register ("ORIENTATION_VALUE_ROTATE_270_CW")]
		public const global::System.Int32 OrientationValueRotate270Cw = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='ORIENTATION_VALUE_ROTATE_90_CW']"
		[Register ("ORIENTATION_VALUE_ROTATE_90_CW")]
		public const global::System.Int32 OrientationValueRotate90Cw = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PHOTOMETRIC_INTERPRETATION_VALUE_BLACK_IS_ZERO']"
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_BLACK_IS_ZERO")]
		public const global::System.Int32 PhotometricInterpretationValueBlackIsZero = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PHOTOMETRIC_INTERPRETATION_VALUE_CIELAB']"
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_CIELAB")]
		public const global::System.Int32 PhotometricInterpretationValueCielab = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PHOTOMETRIC_INTERPRETATION_VALUE_CMYK']"
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_CMYK")]
		public const global::System.Int32 PhotometricInterpretationValueCmyk = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PHOTOMETRIC_INTERPRETATION_VALUE_COLOR_FILTER_ARRAY']"
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_COLOR_FILTER_ARRAY")]
		public const global::System.Int32 PhotometricInterpretationValueColorFilterArray = 32803;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PHOTOMETRIC_INTERPRETATION_VALUE_ICCLAB']"
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_ICCLAB")]
		public const global::System.Int32 PhotometricInterpretationValueIcclab = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PHOTOMETRIC_INTERPRETATION_VALUE_ITULAB']"
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_ITULAB")]
		public const global::System.Int32 PhotometricInterpretationValueItulab = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PHOTOMETRIC_INTERPRETATION_VALUE_LINEAR_RAW']"
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_LINEAR_RAW")]
		public const global::System.Int32 PhotometricInterpretationValueLinearRaw = 34892;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_L']"
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_L")]
		public const global::System.Int32 PhotometricInterpretationValuePixarLogL = 32844;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_LUV']"
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_LUV")]
		public const global::System.Int32 PhotometricInterpretationValuePixarLogLuv = 32845;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PHOTOMETRIC_INTERPRETATION_VALUE_RGB']"
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_RGB")]
		public const global::System.Int32 PhotometricInterpretationValueRgb = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PHOTOMETRIC_INTERPRETATION_VALUE_RGB_PALETTE']"
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_RGB_PALETTE")]
		public const global::System.Int32 PhotometricInterpretationValueRgbPalette = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PHOTOMETRIC_INTERPRETATION_VALUE_TRANSPARENCY_MASK']"
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_TRANSPARENCY_MASK")]
		public const global::System.Int32 PhotometricInterpretationValueTransparencyMask = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PHOTOMETRIC_INTERPRETATION_VALUE_YCB_CR']"
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_YCB_CR")]
		public const global::System.Int32 PhotometricInterpretationValueYcbCr = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_112_BIT_6_CHANNELS_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_112_BIT_6_CHANNELS_ALPHA")]
		public const global::System.Int32 PixelFormatValue112Bit6ChannelsAlpha = 55;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_112_BIT_7_CHANNELS']"
		[Register ("PIXEL_FORMAT_VALUE_112_BIT_7_CHANNELS")]
		public const global::System.Int32 PixelFormatValue112Bit7Channels = 42;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_128_BIT_7_CHANNELS_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_128_BIT_7_CHANNELS_ALPHA")]
		public const global::System.Int32 PixelFormatValue128Bit7ChannelsAlpha = 56;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_128_BIT_8_CHANNELS']"
		[Register ("PIXEL_FORMAT_VALUE_128_BIT_8_CHANNELS")]
		public const global::System.Int32 PixelFormatValue128Bit8Channels = 43;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_128_BIT_PRGBA_FLOAT']"
		[Register ("PIXEL_FORMAT_VALUE_128_BIT_PRGBA_FLOAT")]
		public const global::System.Int32 PixelFormatValue128BitPrgbaFloat = 26;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_128_BIT_RGBA_FIXED_POINT']"
		[Register ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FIXED_POINT")]
		public const global::System.Int32 PixelFormatValue128BitRgbaFixedPoint = 30;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_128_BIT_RGBA_FLOAT']"
		[Register ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FLOAT")]
		public const global::System.Int32 PixelFormatValue128BitRgbaFloat = 25;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_128_BIT_RGB_FLOAT']"
		[Register ("PIXEL_FORMAT_VALUE_128_BIT_RGB_FLOAT")]
		public const global::System.Int32 PixelFormatValue128BitRgbFloat = 27;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_144_BIT_8_CHANNELS_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_144_BIT_8_CHANNELS_ALPHA")]
		public const global::System.Int32 PixelFormatValue144Bit8ChannelsAlpha = 57;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_16_BIT_BGR555']"
		[Register ("PIXEL_FORMAT_VALUE_16_BIT_BGR555")]
		public const global::System.Int32 PixelFormatValue16BitBgr555 = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_16_BIT_BGR565']"
		[Register ("PIXEL_FORMAT_VALUE_16_BIT_BGR565")]
		public const global::System.Int32 PixelFormatValue16BitBgr565 = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_16_BIT_GRAY']"
		[Register ("PIXEL_FORMAT_VALUE_16_BIT_GRAY")]
		public const global::System.Int32 PixelFormatValue16BitGray = 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_16_BIT_GRAY_HALF']"
		[Register ("PIXEL_FORMAT_VALUE_16_BIT_GRAY_HALF")]
		public const global::System.Int32 PixelFormatValue16BitGrayHalf = 62;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_24_BIT_3_CHANNELS']"
		[Register ("PIXEL_FORMAT_VALUE_24_BIT_3_CHANNELS")]
		public const global::System.Int32 PixelFormatValue24Bit3Channels = 32;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_24_BIT_BGR']"
		[Register ("PIXEL_FORMAT_VALUE_24_BIT_BGR")]
		public const global::System.Int32 PixelFormatValue24BitBgr = 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_24_BIT_RGB']"
		[Register ("PIXEL_FORMAT_VALUE_24_BIT_RGB")]
		public const global::System.Int32 PixelFormatValue24BitRgb = 13;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_3_CHANNELS_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_3_CHANNELS_ALPHA")]
		public const global::System.Int32 PixelFormatValue32Bit3ChannelsAlpha = 46;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_4_CHANNELS']"
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_4_CHANNELS")]
		public const global::System.Int32 PixelFormatValue32Bit4Channels = 33;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_BGR']"
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_BGR")]
		public const global::System.Int32 PixelFormatValue32BitBgr = 14;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_BGR101010']"
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_BGR101010")]
		public const global::System.Int32 PixelFormatValue32BitBgr101010 = 19;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_BGRA']"
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_BGRA")]
		public const global::System.Int32 PixelFormatValue32BitBgra = 15;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_CMYK']"
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_CMYK")]
		public const global::System.Int32 PixelFormatValue32BitCmyk = 28;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_GRAY_FIXED_POINT']"
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FIXED_POINT")]
		public const global::System.Int32 PixelFormatValue32BitGrayFixedPoint = 63;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_GRAY_FLOAT']"
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FLOAT")]
		public const global::System.Int32 PixelFormatValue32BitGrayFloat = 17;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_PBGRA']"
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_PBGRA")]
		public const global::System.Int32 PixelFormatValue32BitPbgra = 16;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_32_BIT_RGBE']"
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_RGBE")]
		public const global::System.Int32 PixelFormatValue32BitRgbe = 61;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_40_BIT_4_CHANNELS_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_40_BIT_4_CHANNELS_ALPHA")]
		public const global::System.Int32 PixelFormatValue40Bit4ChannelsAlpha = 47;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_40_BIT_5_CHANNELS']"
		[Register ("PIXEL_FORMAT_VALUE_40_BIT_5_CHANNELS")]
		public const global::System.Int32 PixelFormatValue40Bit5Channels = 34;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_40_BIT_CMYK_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_40_BIT_CMYK_ALPHA")]
		public const global::System.Int32 PixelFormatValue40BitCmykAlpha = 44;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_48_BIT_3_CHANNELS']"
		[Register ("PIXEL_FORMAT_VALUE_48_BIT_3_CHANNELS")]
		public const global::System.Int32 PixelFormatValue48Bit3Channels = 38;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_48_BIT_5_CHANNELS_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_48_BIT_5_CHANNELS_ALPHA")]
		public const global::System.Int32 PixelFormatValue48Bit5ChannelsAlpha = 48;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_48_BIT_6_CHANNELS']"
		[Register ("PIXEL_FORMAT_VALUE_48_BIT_6_CHANNELS")]
		public const global::System.Int32 PixelFormatValue48Bit6Channels = 35;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_48_BIT_RGB']"
		[Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB")]
		public const global::System.Int32 PixelFormatValue48BitRgb = 21;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_48_BIT_RGB_FIXED_POINT']"
		[Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB_FIXED_POINT")]
		public const global::System.Int32 PixelFormatValue48BitRgbFixedPoint = 18;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_48_BIT_RGB_HALF']"
		[Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB_HALF")]
		public const global::System.Int32 PixelFormatValue48BitRgbHalf = 59;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_56_BIT_6_CHANNELS_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_56_BIT_6_CHANNELS_ALPHA")]
		public const global::System.Int32 PixelFormatValue56Bit6ChannelsAlpha = 49;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_56_BIT_7_CHANNELS']"
		[Register ("PIXEL_FORMAT_VALUE_56_BIT_7_CHANNELS")]
		public const global::System.Int32 PixelFormatValue56Bit7Channels = 36;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_3_CHANNELS_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_3_CHANNELS_ALPHA")]
		public const global::System.Int32 PixelFormatValue64Bit3ChannelsAlpha = 52;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_4_CHANNELS']"
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_4_CHANNELS")]
		public const global::System.Int32 PixelFormatValue64Bit4Channels = 39;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_7_CHANNELS_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_7_CHANNELS_ALPHA")]
		public const global::System.Int32 PixelFormatValue64Bit7ChannelsAlpha = 50;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_8_CHANNELS']"
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_8_CHANNELS")]
		public const global::System.Int32 PixelFormatValue64Bit8Channels = 37;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_CMYK']"
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_CMYK")]
		public const global::System.Int32 PixelFormatValue64BitCmyk = 31;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_PRGBA']"
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_PRGBA")]
		public const global::System.Int32 PixelFormatValue64BitPrgba = 23;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_RGBA']"
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA")]
		public const global::System.Int32 PixelFormatValue64BitRgba = 22;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_RGBA_FIXED_POINT']"
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_FIXED_POINT")]
		public const global::System.Int32 PixelFormatValue64BitRgbaFixedPoint = 29;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_64_BIT_RGBA_HALF']"
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_HALF")]
		public const global::System.Int32 PixelFormatValue64BitRgbaHalf = 58;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_72_BIT_8_CHANNELS_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_72_BIT_8_CHANNELS_ALPHA")]
		public const global::System.Int32 PixelFormatValue72Bit8ChannelsAlpha = 51;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_80_BIT_4_CHANNELS_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_80_BIT_4_CHANNELS_ALPHA")]
		public const global::System.Int32 PixelFormatValue80Bit4ChannelsAlpha = 53;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_80_BIT_5_CHANNELS']"
		[Register ("PIXEL_FORMAT_VALUE_80_BIT_5_CHANNELS")]
		public const global::System.Int32 PixelFormatValue80Bit5Channels = 40;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_80_BIT_CMYK_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_80_BIT_CMYK_ALPHA")]
		public const global::System.Int32 PixelFormatValue80BitCmykAlpha = 45;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_8_BIT_GRAY']"
		[Register ("PIXEL_FORMAT_VALUE_8_BIT_GRAY")]
		public const global::System.Int32 PixelFormatValue8BitGray = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_96_BIT_5_CHANNELS_ALPHA']"
		[Register ("PIXEL_FORMAT_VALUE_96_BIT_5_CHANNELS_ALPHA")]
		public const global::System.Int32 PixelFormatValue96Bit5ChannelsAlpha = 54;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_96_BIT_6_CHANNELS']"
		[Register ("PIXEL_FORMAT_VALUE_96_BIT_6_CHANNELS")]
		public const global::System.Int32 PixelFormatValue96Bit6Channels = 41;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PIXEL_FORMAT_VALUE_96_BIT_RGB_FIXED_POINT']"
		[Register ("PIXEL_FORMAT_VALUE_96_BIT_RGB_FIXED_POINT")]
		public const global::System.Int32 PixelFormatValue96BitRgbFixedPoint = 24;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PLANAR_CONFIGURATION_VALUE_PLANAR']"
		[Register ("PLANAR_CONFIGURATION_VALUE_PLANAR")]
		public const global::System.Int32 PlanarConfigurationValuePlanar = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PREDICTOR_VALUE_HORIZONTAL_DIFFERENCING']"
		[Register ("PREDICTOR_VALUE_HORIZONTAL_DIFFERENCING")]
		public const global::System.Int32 PredictorValueHorizontalDifferencing = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='PROFILE_TYPE_VALUE_GROUP_3_FAX']"
		[Register ("PROFILE_TYPE_VALUE_GROUP_3_FAX")]
		public const global::System.Int32 ProfileTypeValueGroup3Fax = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='RESOLUTION_UNIT_VALUE_CM']"
		[Register ("RESOLUTION_UNIT_VALUE_CM")]
		public const global::System.Int32 ResolutionUnitValueCm = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='RESOLUTION_UNIT_VALUE_INCHES']"
		[Register ("RESOLUTION_UNIT_VALUE_INCHES")]
		public const global::System.Int32 ResolutionUnitValueInches = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SAMPLE_FORMAT_VALUE_COMPLEX_INTEGER']"
		[Register ("SAMPLE_FORMAT_VALUE_COMPLEX_INTEGER")]
		public const global::System.Int32 SampleFormatValueComplexInteger = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT']"
		[Register ("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT")]
		public const global::System.Int32 SampleFormatValueIeeeFloatingPoint = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT_1']"
		[Register ("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT_1")]
		public const global::System.Int32 SampleFormatValueIeeeFloatingPoint1 = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SAMPLE_FORMAT_VALUE_TWOS_COMPLEMENT_SIGNED_INTEGER']"
		[Register ("SAMPLE_FORMAT_VALUE_TWOS_COMPLEMENT_SIGNED_INTEGER")]
		public const global::System.Int32 SampleFormatValueTwosComplementSignedInteger = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SAMPLE_FORMAT_VALUE_UNDEFINED']"
		[Register ("SAMPLE_FORMAT_VALUE_UNDEFINED")]
		public const global::System.Int32 SampleFormatValueUndefined = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SATURATION_1_VALUE_HIGH']"
		[Register ("SATURATION_1_VALUE_HIGH")]
		public const global::System.Int32 Saturation1ValueHigh = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SATURATION_1_VALUE_LOW']"
		[Register ("SATURATION_1_VALUE_LOW")]
		public const global::System.Int32 Saturation1ValueLow = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SCENE_CAPTURE_TYPE_VALUE_LANDSCAPE']"
		[Register ("SCENE_CAPTURE_TYPE_VALUE_LANDSCAPE")]
		public const global::System.Int32 SceneCaptureTypeValueLandscape = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SCENE_CAPTURE_TYPE_VALUE_NIGHT']"
		[Register ("SCENE_CAPTURE_TYPE_VALUE_NIGHT")]
		public const global::System.Int32 SceneCaptureTypeValueNight = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SCENE_CAPTURE_TYPE_VALUE_PORTRAIT']"
		[Register ("SCENE_CAPTURE_TYPE_VALUE_PORTRAIT")]
		public const global::System.Int32 SceneCaptureTypeValuePortrait = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_AREA']"
		[Register ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_AREA")]
		public const global::System.Int32 SensingMethodExifIfdValueColorSequentialArea = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_LINEAR']"
		[Register ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
		public const global::System.Int32 SensingMethodExifIfdValueColorSequentialLinear = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SENSING_METHOD_EXIF_IFD_VALUE_ONE_CHIP_COLOR_AREA']"
		[Register ("SENSING_METHOD_EXIF_IFD_VALUE_ONE_CHIP_COLOR_AREA")]
		public const global::System.Int32 SensingMethodExifIfdValueOneChipColorArea = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SENSING_METHOD_EXIF_IFD_VALUE_THREE_CHIP_COLOR_AREA']"
		[Register ("SENSING_METHOD_EXIF_IFD_VALUE_THREE_CHIP_COLOR_AREA")]
		public const global::System.Int32 SensingMethodExifIfdValueThreeChipColorArea = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SENSING_METHOD_EXIF_IFD_VALUE_TRILINEAR']"
		[Register ("SENSING_METHOD_EXIF_IFD_VALUE_TRILINEAR")]
		public const global::System.Int32 SensingMethodExifIfdValueTrilinear = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SENSING_METHOD_EXIF_IFD_VALUE_TWO_CHIP_COLOR_AREA']"
		[Register ("SENSING_METHOD_EXIF_IFD_VALUE_TWO_CHIP_COLOR_AREA")]
		public const global::System.Int32 SensingMethodExifIfdValueTwoChipColorArea = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_AREA']"
		[Register ("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_AREA")]
		public const global::System.Int32 SensingMethodValueColorSequentialArea = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_LINEAR']"
		[Register ("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
		public const global::System.Int32 SensingMethodValueColorSequentialLinear = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SENSING_METHOD_VALUE_MONOCHROME_LINEAR']"
		[Register ("SENSING_METHOD_VALUE_MONOCHROME_LINEAR")]
		public const global::System.Int32 SensingMethodValueMonochromeLinear = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SENSING_METHOD_VALUE_ONE_CHIP_COLOR_AREA']"
		[Register ("SENSING_METHOD_VALUE_ONE_CHIP_COLOR_AREA")]
		public const global::System.Int32 SensingMethodValueOneChipColorArea = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SENSING_METHOD_VALUE_THREE_CHIP_COLOR_AREA']"
		[Register ("SENSING_METHOD_VALUE_THREE_CHIP_COLOR_AREA")]
		public const global::System.Int32 SensingMethodValueThreeChipColorArea = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SENSING_METHOD_VALUE_TRILINEAR']"
		[Register ("SENSING_METHOD_VALUE_TRILINEAR")]
		public const global::System.Int32 SensingMethodValueTrilinear = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SENSING_METHOD_VALUE_TWO_CHIP_COLOR_AREA']"
		[Register ("SENSING_METHOD_VALUE_TWO_CHIP_COLOR_AREA")]
		public const global::System.Int32 SensingMethodValueTwoChipColorArea = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SHARPNESS_1_VALUE_HARD']"
		[Register ("SHARPNESS_1_VALUE_HARD")]
		public const global::System.Int32 Sharpness1ValueHard = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SHARPNESS_1_VALUE_SOFT']"
		[Register ("SHARPNESS_1_VALUE_SOFT")]
		public const global::System.Int32 Sharpness1ValueSoft = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE']"
		[Register ("SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
		public const global::System.Int32 SubfileTypeValueReducedResolutionImage = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE']"
		[Register ("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
		public const global::System.Int32 SubfileTypeValueSinglePageOfMultiPageImage = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_REDUCED_RESOLUTION_IMAGE']"
		[Register ("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_REDUCED_RESOLUTION_IMAGE")]
		public const global::System.Int32 SubfileTypeValueSinglePageOfMultiPageReducedResolutionImage = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK']"
		[Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK")]
		public const global::System.Int32 SubfileTypeValueTransparencyMask = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_MULTI_PAGE_IMAGE']"
		[Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_MULTI_PAGE_IMAGE")]
		public const global::System.Int32 SubfileTypeValueTransparencyMaskOfMultiPageImage = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_IMAGE']"
		[Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_IMAGE")]
		public const global::System.Int32 SubfileTypeValueTransparencyMaskOfReducedResolutionImage = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_MULTI_PAGE_IMAGE']"
		[Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_MULTI_PAGE_IMAGE")]
		public const global::System.Int32 SubfileTypeValueTransparencyMaskOfReducedResolutionMultiPageImage = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SUBJECT_DISTANCE_RANGE_VALUE_CLOSE']"
		[Register ("SUBJECT_DISTANCE_RANGE_VALUE_CLOSE")]
		public const global::System.Int32 SubjectDistanceRangeValueClose = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='SUBJECT_DISTANCE_RANGE_VALUE_DISTANT']"
		[Register ("SUBJECT_DISTANCE_RANGE_VALUE_DISTANT")]
		public const global::System.Int32 SubjectDistanceRangeValueDistant = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='THRESHOLDING_VALUE_ORDERED_DITHER_OR_HALFTONE']"
		[Register ("THRESHOLDING_VALUE_ORDERED_DITHER_OR_HALFTONE")]
		public const global::System.Int32 ThresholdingValueOrderedDitherOrHalftone = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='THRESHOLDING_VALUE_RANDOMIZED_DITHER']"
		[Register ("THRESHOLDING_VALUE_RANDOMIZED_DITHER")]
		public const global::System.Int32 ThresholdingValueRandomizedDither = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TRANSFOMATION_VALUE_MIRROR_HORIZONTAL']"
		[Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL")]
		public const global::System.Int32 TransfomationValueMirrorHorizontal = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW']"
		[Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
		public const global::System.Int32 TransfomationValueMirrorHorizontalAndRotate270Cw = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW']"
		[Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
		public const global::System.Int32 TransfomationValueMirrorHorizontalAndRotate90Cw = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TRANSFOMATION_VALUE_MIRROR_VERTICAL']"
		[Register ("TRANSFOMATION_VALUE_MIRROR_VERTICAL")]
		public const global::System.Int32 TransfomationValueMirrorVertical = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TRANSFOMATION_VALUE_ROTATE_180']"
		[Register ("TRANSFOMATION_VALUE_ROTATE_180")]
		public const global::System.Int32 TransfomationValueRotate180 = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TRANSFOMATION_VALUE_ROTATE_270_CW']"
		[Register ("TRANSFOMATION_VALUE_ROTATE_270_CW")]
		public const global::System.Int32 TransfomationValueRotate270Cw = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='TRANSFOMATION_VALUE_ROTATE_90_CW']"
		[Register ("TRANSFOMATION_VALUE_ROTATE_90_CW")]
		public const global::System.Int32 TransfomationValueRotate90Cw = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='UNCOMPRESSED_VALUE_YES']"
		[Register ("UNCOMPRESSED_VALUE_YES")]
		public const global::System.Int32 UncompressedValueYes = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='WHITE_BALANCE_1_VALUE_MANUAL']"
		[Register ("WHITE_BALANCE_1_VALUE_MANUAL")]
		public const global::System.Int32 WhiteBalance1ValueManual = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='YCB_CR_POSITIONING_VALUE_CO_SITED']"
		[Register ("YCB_CR_POSITIONING_VALUE_CO_SITED")]
		public const global::System.Int32 YcbCrPositioningValueCoSited = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_DIR_0']"
		[Register ("DIRECTORY_TYPE_DIR_0")]
		public const global::System.Int32 DirectoryTypeDir0 = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_DIR_1']"
		[Register ("DIRECTORY_TYPE_DIR_1")]
		public const global::System.Int32 DirectoryTypeDir1 = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_DIR_2']"
		[Register ("DIRECTORY_TYPE_DIR_2")]
		public const global::System.Int32 DirectoryTypeDir2 = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_DIR_3']"
		[Register ("DIRECTORY_TYPE_DIR_3")]
		public const global::System.Int32 DirectoryTypeDir3 = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_DIR_4']"
		[Register ("DIRECTORY_TYPE_DIR_4")]
		public const global::System.Int32 DirectoryTypeDir4 = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_EXIF']"
		[Register ("DIRECTORY_TYPE_EXIF")]
		public const global::System.Int32 DirectoryTypeExif = -2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_GPS']"
		[Register ("DIRECTORY_TYPE_GPS")]
		public const global::System.Int32 DirectoryTypeGps = -3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_INTEROPERABILITY']"
		[Register ("DIRECTORY_TYPE_INTEROPERABILITY")]
		public const global::System.Int32 DirectoryTypeInteroperability = -4;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_MAKER_NOTES']"
		[Register ("DIRECTORY_TYPE_MAKER_NOTES")]
		public const global::System.Int32 DirectoryTypeMakerNotes = -5;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_ROOT']"
		[Register ("DIRECTORY_TYPE_ROOT")]
		public const global::System.Int32 DirectoryTypeRoot = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_SUB']"
		[Register ("DIRECTORY_TYPE_SUB")]
		public const global::System.Int32 DirectoryTypeSub = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_SUB0']"
		[Register ("DIRECTORY_TYPE_SUB0")]
		public const global::System.Int32 DirectoryTypeSub0 = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_SUB1']"
		[Register ("DIRECTORY_TYPE_SUB1")]
		public const global::System.Int32 DirectoryTypeSub1 = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_SUB2']"
		[Register ("DIRECTORY_TYPE_SUB2")]
		public const global::System.Int32 DirectoryTypeSub2 = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_THUMBNAIL']"
		[Register ("DIRECTORY_TYPE_THUMBNAIL")]
		public const global::System.Int32 DirectoryTypeThumbnail = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='DIRECTORY_TYPE_UNKNOWN']"
		[Register ("DIRECTORY_TYPE_UNKNOWN")]
		public const global::System.Int32 DirectoryTypeUnknown = -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_ALTITUDE_REF_VALUE_ABOVE_SEA_LEVEL']"
		[Register ("GPS_TAG_GPS_ALTITUDE_REF_VALUE_ABOVE_SEA_LEVEL")]
		public const global::System.Int32 GpsTagGpsAltitudeRefValueAboveSeaLevel = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_ALTITUDE_REF_VALUE_BELOW_SEA_LEVEL']"
		[Register ("GPS_TAG_GPS_ALTITUDE_REF_VALUE_BELOW_SEA_LEVEL")]
		public const global::System.Int32 GpsTagGpsAltitudeRefValueBelowSeaLevel = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_BEARING_REF_VALUE_MAGNETIC_NORTH']"
		[Register ("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_MAGNETIC_NORTH")]
		public const global::System.String GpsTagGpsDestBearingRefValueMagneticNorth = "M";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_BEARING_REF_VALUE_TRUE_NORTH']"
		[Register ("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_TRUE_NORTH")]
		public const global::System.String GpsTagGpsDestBearingRefValueTrueNorth = "T";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_KILOMETERS']"
		[Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_KILOMETERS")]
		public const global::System.String GpsTagGpsDestDistanceRefValueKilometers = "K";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_MILES']"
		[Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_MILES")]
		public const global::System.String GpsTagGpsDestDistanceRefValueMiles = "M";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_NAUTICAL_MILES']"
		[Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_NAUTICAL_MILES")]
		public const global::System.String GpsTagGpsDestDistanceRefValueNauticalMiles = "N";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_NORTH']"
		[Register ("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_NORTH")]
		public const global::System.String GpsTagGpsDestLatitudeRefValueNorth = "N";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_SOUTH']"
		[Register ("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_SOUTH")]
		public const global::System.String GpsTagGpsDestLatitudeRefValueSouth = "S";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_EAST']"
		[Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_EAST")]
		public const global::System.String GpsTagGpsDestLongitudeRefValueEast = "E";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_WEST']"
		[Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_WEST")]
		public const global::System.String GpsTagGpsDestLongitudeRefValueWest = "W";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DIFFERENTIAL_VALUE_DIFFERENTIAL_CORRECTED']"
		[Register ("GPS_TAG_GPS_DIFFERENTIAL_VALUE_DIFFERENTIAL_CORRECTED")]
		public const global::System.Int32 GpsTagGpsDifferentialValueDifferentialCorrected = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_DIFFERENTIAL_VALUE_NO_CORRECTION']"
		[Register ("GPS_TAG_GPS_DIFFERENTIAL_VALUE_NO_CORRECTION")]
		public const global::System.Int32 GpsTagGpsDifferentialValueNoCorrection = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_MAGNETIC_NORTH']"
		[Register ("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_MAGNETIC_NORTH")]
		public const global::System.String GpsTagGpsImgDirectionRefValueMagneticNorth = "M";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_TRUE_NORTH']"
		[Register ("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_TRUE_NORTH")]
		public const global::System.String GpsTagGpsImgDirectionRefValueTrueNorth = "T";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_LATITUDE_REF_VALUE_NORTH']"
		[Register ("GPS_TAG_GPS_LATITUDE_REF_VALUE_NORTH")]
		public const global::System.String GpsTagGpsLatitudeRefValueNorth = "N";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_LATITUDE_REF_VALUE_SOUTH']"
		[Register ("GPS_TAG_GPS_LATITUDE_REF_VALUE_SOUTH")]
		public const global::System.String GpsTagGpsLatitudeRefValueSouth = "S";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_LONGITUDE_REF_VALUE_EAST']"
		[Register ("GPS_TAG_GPS_LONGITUDE_REF_VALUE_EAST")]
		public const global::System.String GpsTagGpsLongitudeRefValueEast = "E";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_LONGITUDE_REF_VALUE_WEST']"
		[Register ("GPS_TAG_GPS_LONGITUDE_REF_VALUE_WEST")]
		public const global::System.String GpsTagGpsLongitudeRefValueWest = "W";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_MEASURE_MODE_VALUE_2_DIMENSIONAL_MEASUREMENT']"
		[Register ("GPS_TAG_GPS_MEASURE_MODE_VALUE_2_DIMENSIONAL_MEASUREMENT")]
		public const global::System.Int32 GpsTagGpsMeasureModeValue2DimensionalMeasurement = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_MEASURE_MODE_VALUE_3_DIMENSIONAL_MEASUREMENT']"
		[Register ("GPS_TAG_GPS_MEASURE_MODE_VALUE_3_DIMENSIONAL_MEASUREMENT")]
		public const global::System.Int32 GpsTagGpsMeasureModeValue3DimensionalMeasurement = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_SPEED_REF_VALUE_KMPH']"
		[Register ("GPS_TAG_GPS_SPEED_REF_VALUE_KMPH")]
		public const global::System.String GpsTagGpsSpeedRefValueKmph = "K";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_SPEED_REF_VALUE_KNOTS']"
		[Register ("GPS_TAG_GPS_SPEED_REF_VALUE_KNOTS")]
		public const global::System.String GpsTagGpsSpeedRefValueKnots = "N";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_SPEED_REF_VALUE_MPH']"
		[Register ("GPS_TAG_GPS_SPEED_REF_VALUE_MPH")]
		public const global::System.String GpsTagGpsSpeedRefValueMph = "M";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_INTEROPERABILITY']"
		[Register ("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_INTEROPERABILITY")]
		public const global::System.String GpsTagGpsStatusValueMeasurementInteroperability = "V";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_IN_PROGRESS']"
		[Register ("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_IN_PROGRESS")]
		public const global::System.String GpsTagGpsStatusValueMeasurementInProgress = "A";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_TRACK_REF_VALUE_MAGNETIC_NORTH']"
		[Register ("GPS_TAG_GPS_TRACK_REF_VALUE_MAGNETIC_NORTH")]
		public const global::System.String GpsTagGpsTrackRefValueMagneticNorth = "M";

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffConstants']/field[@name='GPS_TAG_GPS_TRACK_REF_VALUE_TRUE_NORTH']"
		[Register ("GPS_TAG_GPS_TRACK_REF_VALUE_TRUE_NORTH")]
		public const global::System.String GpsTagGpsTrackRefValueTrueNorth = "T";

		/// <summary>
		/// Static and without an initializer, so it holds IntPtr.Zero until something assigns it,
		/// and every user of the type sees the same value; this holds for each IntPtr field from
		/// here to the end of the class. Each name is a Java field name with _jfieldId appended.
		/// Unlike the constants above, none of these fields carries a Register attribute or a const
		/// value.
		/// </summary>
		static IntPtr ALL_TAGS_jfieldId;
		static IntPtr ALL_EXIF_TAGS_jfieldId;
		/// <summary>
		/// Starts the EXIF_TAG_ run. Where a set of *_VALUE_ constants above shares a stem with one
		/// of these names, such as COMPRESSION, FLASH or ORIENTATION, those constants are the int
		/// codes declared under that stem.
		/// </summary>
		static IntPtr EXIF_TAG_ACTIVE_AREA_jfieldId;
		static IntPtr EXIF_TAG_AFCP_IPTC_jfieldId;
		static IntPtr EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId;
		static IntPtr EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId;
		/// <summary>
		/// The ALPHA_DATA_DISCARD_VALUE_ constants use exactly the same numbers as the
		/// IMAGE_DATA_DISCARD_VALUE_ set: FLEXBITS_DISCARDED 1, HIGH_PASS_FREQUENCY_DATA_DISCARDED
		/// 2, HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED 3. No constant is named for 0 in
		/// either set, so one decoding table serves both.
		/// </summary>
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
		/// <summary>
		/// The CALIBRATION_ILLUMINANT_1_VALUE_ and CALIBRATION_ILLUMINANT_2_VALUE_ constants repeat
		/// the LIGHT_SOURCE_VALUE_ numbers name for name. Examples are FLUORESCENT 2, TUNGSTEN 3,
		/// FLASH 4, D65 21, ISO_STUDIO_TUNGSTEN 24 and OTHER 255. A single table can decode all
		/// three sets. No name is given to 1, 5 through 8, or 16.
		/// </summary>
		static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId;
		/// <summary>
		/// Its value constants match those of CALIBRATION_ILLUMINANT_1 exactly, for example D50 is
		/// 23 in both sets.
		/// </summary>
		static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId;
		static IntPtr EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId;
		static IntPtr EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId;
		static IntPtr EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId;
		static IntPtr EXIF_TAG_CELL_LENGTH_jfieldId;
		static IntPtr EXIF_TAG_CELL_WIDTH_jfieldId;
		/// <summary>
		/// The CFALAYOUT_VALUE_ codes run 2 to 5: EVEN_COLUMNS_OFFSET_DOWN_1_2_ROW 2,
		/// EVEN_COLUMNS_OFFSET_UP_1_2_ROW 3, EVEN_ROWS_OFFSET_RIGHT_1_2_COLUMN 4,
		/// EVEN_ROWS_OFFSET_LEFT_1_2_COLUMN 5. RIGHT comes before LEFT in number, which is the
		/// reverse of the order in which the constants are declared.
		/// </summary>
		static IntPtr EXIF_TAG_CFALAYOUT_jfieldId;
		static IntPtr EXIF_TAG_CFAPATTERN_jfieldId;
		static IntPtr EXIF_TAG_CFAPATTERN_2_jfieldId;
		static IntPtr EXIF_TAG_CFAPLANE_COLOR_jfieldId;
		static IntPtr EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId;
		static IntPtr EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId;
		/// <summary>
		/// CLEAN_FAX_DATA_VALUE_REGENERATED is 1 and CLEAN_FAX_DATA_VALUE_UNCLEAN is 2; no constant
		/// is named for 0.
		/// </summary>
		static IntPtr EXIF_TAG_CLEAN_FAX_DATA_jfieldId;
		static IntPtr EXIF_TAG_CLIP_PATH_jfieldId;
		static IntPtr EXIF_TAG_CODING_METHODS_jfieldId;
		static IntPtr EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId;
		static IntPtr EXIF_TAG_COLOR_MAP_jfieldId;
		static IntPtr EXIF_TAG_COLOR_MATRIX_1_jfieldId;
		static IntPtr EXIF_TAG_COLOR_MATRIX_2_jfieldId;
		static IntPtr EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId;
		static IntPtr EXIF_TAG_COLOR_SEQUENCE_jfieldId;
		/// <summary>
		/// COLOR_SPACE_VALUE_ADOBE_RGB is 2 and COLOR_SPACE_VALUE_UNCALIBRATED is 65535, the
		/// largest unsigned 16-bit number. The same 65535 is also
		/// COMPRESSION_VALUE_PENTAX_PEF_COMPRESSED, so only the tag a value came from tells the two
		/// meanings apart.
		/// </summary>
		static IntPtr EXIF_TAG_COLOR_SPACE_jfieldId;
		static IntPtr EXIF_TAG_COLOR_TABLE_jfieldId;
		static IntPtr EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId;
		static IntPtr EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId;
		/// <summary>
		/// In the COMPRESSION_VALUE_ set, small codes run 2 to 10: CCITT_1D 2, T4_GROUP_3_FAX 3,
		/// T6_GROUP_4_FAX 4, LZW 5, JPEG_OLD_STYLE 6, JPEG 7, ADOBE_DEFLATE 8, JBIG_B_AND_W 9,
		/// JBIG_COLOR 10. The larger codes start at NEXT 32766 and reach KODAK_DCR_COMPRESSED 65000
		/// and PENTAX_PEF_COMPRESSED 65535. DEFLATE 32946 and ADOBE_DEFLATE 8 are separate codes.
		/// </summary>
		static IntPtr EXIF_TAG_COMPRESSION_jfieldId;
		static IntPtr EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId;
		/// <summary>
		/// CONTRAST_1_VALUE_LOW is 1 and CONTRAST_1_VALUE_HIGH is 2. SATURATION_1 uses the same LOW
		/// 1, HIGH 2 pattern, and SHARPNESS_1 uses SOFT 1, HARD 2. No value constants are declared
		/// for the _2 variants of these three names.
		/// </summary>
		static IntPtr EXIF_TAG_CONTRAST_1_jfieldId;
		static IntPtr EXIF_TAG_CONTRAST_2_jfieldId;
		static IntPtr EXIF_TAG_CONVERTER_jfieldId;
		static IntPtr EXIF_TAG_COPYRIGHT_jfieldId;
		static IntPtr EXIF_TAG_CREATE_DATE_jfieldId;
		static IntPtr EXIF_TAG_CURRENT_ICCPROFILE_jfieldId;
		static IntPtr EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId;
		/// <summary>
		/// CUSTOM_RENDERED_VALUE_CUSTOM, 1, is the only named code for this tag.
		/// </summary>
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
		/// <summary>
		/// EXPOSURE_MODE_VALUE_MANUAL is 1 and EXPOSURE_MODE_VALUE_AUTO_BRACKET is 2; no name is
		/// given to 0.
		/// </summary>
		static IntPtr EXIF_TAG_EXPOSURE_MODE_jfieldId;
		/// <summary>
		/// The EXPOSURE_PROGRAM_VALUE_ codes run from 2 to 8 without a gap: PROGRAM_AE 2,
		/// APERTURE_PRIORITY_AE 3, SHUTTER_SPEED_PRIORITY_AE 4, CREATIVE_SLOW_SPEED 5,
		/// ACTION_HIGH_SPEED 6, PORTRAIT 7, LANDSCAPE 8. Portrait and landscape here are 7 and 8,
		/// but SCENE_CAPTURE_TYPE_VALUE_ numbers them 2 and 1, so the two sets cannot be mixed.
		/// </summary>
		static IntPtr EXIF_TAG_EXPOSURE_PROGRAM_jfieldId;
		static IntPtr EXIF_TAG_EXPOSURE_TIME_jfieldId;
		static IntPtr EXIF_TAG_EXTRA_SAMPLES_jfieldId;
		/// <summary>
		/// The FAX_PROFILE_VALUE_ codes run from 1 to 6: MINIMAL_B_AND_W_LOSSLESS_S 1,
		/// EXTENDED_B_AND_W_LOSSLESS_F 2, LOSSLESS_JBIG_B_AND_W_J 3, LOSSY_COLOR_AND_GRAYSCALE_C 4,
		/// LOSSLESS_COLOR_AND_GRAYSCALE_L 5, MIXED_RASTER_CONTENT_M 6.
		/// </summary>
		static IntPtr EXIF_TAG_FAX_PROFILE_jfieldId;
		static IntPtr EXIF_TAG_FAX_RECV_PARAMS_jfieldId;
		static IntPtr EXIF_TAG_FAX_RECV_TIME_jfieldId;
		static IntPtr EXIF_TAG_FAX_SUB_ADDRESS_jfieldId;
		/// <summary>
		/// FILE_SOURCE_VALUE_REFLECTION_PRINT_SCANNER is 2 and FILE_SOURCE_VALUE_DIGITAL_CAMERA is
		/// 3; neither 0 nor 1 is named.
		/// </summary>
		static IntPtr EXIF_TAG_FILE_SOURCE_jfieldId;
		/// <summary>
		/// FILL_ORDER_VALUE_REVERSED, 2, is the only named fill order.
		/// </summary>
		static IntPtr EXIF_TAG_FILL_ORDER_jfieldId;
		/// <summary>
		/// The FLASH_VALUE_ numbers combine additively. AUTO_FIRED 25 is AUTO_DID_NOT_FIRE 24 plus
		/// FIRED 1, and FIRED_RED_EYE_REDUCTION 65 is FIRED 1 plus 64. Every shown name with FIRED
		/// or ON but without DID_NOT_FIRE has an odd value, and each DID_NOT_FIRE, OFF or
		/// NO_FLASH_FUNCTION value is even. A test for equality with FIRED therefore misses 25, 65,
		/// 89 and the others, while testing the lowest bit catches all of them.
		/// </summary>
		static IntPtr EXIF_TAG_FLASH_jfieldId;
		static IntPtr EXIF_TAG_FLASHPIX_VERSION_jfieldId;
		static IntPtr EXIF_TAG_FLASH_ENERGY_jfieldId;
		static IntPtr EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId;
		static IntPtr EXIF_TAG_FNUMBER_jfieldId;
		static IntPtr EXIF_TAG_FOCAL_LENGTH_jfieldId;
		static IntPtr EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId;
		/// <summary>
		/// Both FOCAL_PLANE_RESOLUTION_UNIT_VALUE_ sets map INCHES 2, CM 3, MM 4 and UM 5.
		/// RESOLUTION_UNIT_VALUE_ shares INCHES 2 and CM 3 but names no MM or UM, so a unit of 4 is
		/// decodable for the focal-plane tags only.
		/// </summary>
		static IntPtr EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId;
		/// <summary>
		/// The value set for this EXIF_IFD name is identical to the one without the suffix, so one
		/// check covers both.
		/// </summary>
		static IntPtr EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId;
		static IntPtr EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId;
		static IntPtr EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId;
		static IntPtr EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId;
		static IntPtr EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId;
		static IntPtr EXIF_TAG_FREE_BYTE_COUNTS_jfieldId;
		static IntPtr EXIF_TAG_FREE_OFFSETS_jfieldId;
		/// <summary>
		/// The GAIN_CONTROL_VALUE_ codes are LOW_GAIN_UP 1, HIGH_GAIN_UP 2, LOW_GAIN_DOWN 3,
		/// HIGH_GAIN_DOWN 4. In the shown values, odd codes are the LOW names and 1 and 2 are the
		/// UP names.
		/// </summary>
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
		/// <summary>
		/// The GRAY_RESPONSE_UNIT_VALUE_ codes are 2 to 5. Going by the names, each step up divides
		/// the unit by ten: 2 is 0.001 (0_001), 3 is 0.0001 (0_0001), 4 is 0.00001 (1E_05), 5 is
		/// 0.000001 (1E_06). No name is given to 1.
		/// </summary>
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
		/// <summary>
		/// INDEXED_VALUE_INDEXED, 1, is the only named code for this tag.
		/// </summary>
		static IntPtr EXIF_TAG_INDEXED_jfieldId;
		static IntPtr EXIF_TAG_INK_NAMES_jfieldId;
		/// <summary>
		/// INK_SET_VALUE_NOT_CMYK, 2, is the only named ink set.
		/// </summary>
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
		/// <summary>
		/// JPEGPROC_VALUE_LOSSLESS, 14, is the only named code for this tag.
		/// </summary>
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
		/// <summary>
		/// The LIGHT_SOURCE_VALUE_ numbers are the ones the calibration illuminant sets repeat;
		/// OTHER is 255, outside the 2 to 24 range of the rest.
		/// </summary>
		static IntPtr EXIF_TAG_LIGHT_SOURCE_jfieldId;
		static IntPtr EXIF_TAG_LINEARIZATION_TABLE_jfieldId;
		static IntPtr EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId;
		static IntPtr EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId;
		static IntPtr EXIF_TAG_MAKE_jfieldId;
		static IntPtr EXIF_TAG_MAKER_NOTE_jfieldId;
		/// <summary>
		/// MAKER_NOTE_SAFETY_VALUE_SAFE, 1, is the only named value.
		/// </summary>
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
		/// <summary>
		/// The METERING_MODE_VALUE_ codes are CENTER_WEIGHTED_AVERAGE 2, SPOT 3, MULTI_SPOT 4,
		/// MULTI_SEGMENT 5, PARTIAL 6 and OTHER 255. Neither 0 nor 1 is named.
		/// </summary>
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
		/// <summary>
		/// OLD_SUBFILE_TYPE_VALUE_ numbers REDUCED_RESOLUTION_IMAGE as 2 and
		/// SINGLE_PAGE_OF_MULTI_PAGE_IMAGE as 3. SUBFILE_TYPE_VALUE_ uses 1 and 2 for the same
		/// names, so a value read under one tag must not be checked against the other set.
		/// </summary>
		static IntPtr EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId;
		/// <summary>
		/// OPIPROXY_VALUE_HIGHER_RESOLUTION_IMAGE_EXISTS, 1, is the only named value.
		/// </summary>
		static IntPtr EXIF_TAG_OPIPROXY_jfieldId;
		static IntPtr EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId;
		/// <summary>
		/// The ORIENTATION_VALUE_ codes are MIRROR_HORIZONTAL 2, ROTATE_180 3, MIRROR_VERTICAL 4,
		/// MIRROR_HORIZONTAL_AND_ROTATE_270_CW 5, ROTATE_90_CW 6,
		/// MIRROR_HORIZONTAL_AND_ROTATE_90_CW 7, ROTATE_270_CW 8. No name is given to 1. The
		/// TRANSFOMATION_VALUE_ set agrees only on 2 and 3. For example, ROTATE_90_CW is 6 here but
		/// 4 there, so the two sets are not interchangeable.
		/// </summary>
		static IntPtr EXIF_TAG_ORIENTATION_jfieldId;
		static IntPtr EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId;
		static IntPtr EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId;
		static IntPtr EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId;
		static IntPtr EXIF_TAG_OTHER_IMAGE_START_jfieldId;
		static IntPtr EXIF_TAG_OWNER_NAME_jfieldId;
		static IntPtr EXIF_TAG_PAGE_NAME_jfieldId;
		static IntPtr EXIF_TAG_PAGE_NUMBER_jfieldId;
		/// <summary>
		/// The small PHOTOMETRIC_INTERPRETATION_VALUE_ codes are BLACK_IS_ZERO 1, RGB 2,
		/// RGB_PALETTE 3, TRANSPARENCY_MASK 4, CMYK 5, YCB_CR 6, CIELAB 8, ICCLAB 9 and ITULAB 10,
		/// with 0 and 7 unnamed. The large ones are COLOR_FILTER_ARRAY 32803, PIXAR_LOG_L 32844,
		/// PIXAR_LOG_LUV 32845 and LINEAR_RAW 34892, so the codes do not fit in a byte.
		/// </summary>
		static IntPtr EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId;
		static IntPtr EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId;
		/// <summary>
		/// The PIXEL_FORMAT_VALUE_ codes fill 8 through 63 except 20 and 60, 54 values in all. The
		/// bit count in each name is not the code. For example, 24_BIT_RGB is 13, 24_BIT_BGR is 12
		/// and 8_BIT_GRAY happens to be 8.
		/// </summary>
		static IntPtr EXIF_TAG_PIXEL_FORMAT_jfieldId;
		static IntPtr EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId;
		static IntPtr EXIF_TAG_PIXEL_SCALE_jfieldId;
		/// <summary>
		/// PLANAR_CONFIGURATION_VALUE_PLANAR, 2, is the only named configuration.
		/// </summary>
		static IntPtr EXIF_TAG_PLANAR_CONFIGURATION_jfieldId;
		/// <summary>
		/// PREDICTOR_VALUE_HORIZONTAL_DIFFERENCING, 2, is the only named predictor.
		/// </summary>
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
		/// <summary>
		/// PROFILE_TYPE_VALUE_GROUP_3_FAX, 1, is the only named profile type.
		/// </summary>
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
		/// <summary>
		/// RESOLUTION_UNIT_VALUE_INCHES is 2 and RESOLUTION_UNIT_VALUE_CM is 3; no other unit is
		/// named for this tag.
		/// </summary>
		static IntPtr EXIF_TAG_RESOLUTION_UNIT_jfieldId;
		static IntPtr EXIF_TAG_ROWS_PER_STRIP_jfieldId;
		static IntPtr EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId;
		/// <summary>
		/// The SAMPLE_FORMAT_VALUE_ codes are TWOS_COMPLEMENT_SIGNED_INTEGER 2, IEEE_FLOATING_POINT
		/// 3, UNDEFINED 4, COMPLEX_INTEGER 5 and IEEE_FLOATING_POINT_1 6. Two names describe
		/// floating point, so a floating-point check that uses these constants has to accept both 3
		/// and 6.
		/// </summary>
		static IntPtr EXIF_TAG_SAMPLE_FORMAT_jfieldId;
		static IntPtr EXIF_TAG_SATURATION_1_jfieldId;
		static IntPtr EXIF_TAG_SATURATION_2_jfieldId;
		/// <summary>
		/// SCENE_CAPTURE_TYPE_VALUE_LANDSCAPE is 1, PORTRAIT is 2 and NIGHT is 3, unlike the
		/// landscape and portrait codes of the EXPOSURE_PROGRAM_VALUE_ set.
		/// </summary>
		static IntPtr EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId;
		static IntPtr EXIF_TAG_SCENE_TYPE_jfieldId;
		static IntPtr EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId;
		static IntPtr EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId;
		static IntPtr EXIF_TAG_SELF_TIMER_MODE_jfieldId;
		static IntPtr EXIF_TAG_SEMINFO_jfieldId;
		/// <summary>
		/// The SENSING_METHOD_VALUE_ codes run 2 to 8: ONE_CHIP_COLOR_AREA 2, TWO_CHIP_COLOR_AREA
		/// 3, THREE_CHIP_COLOR_AREA 4, COLOR_SEQUENTIAL_AREA 5, MONOCHROME_LINEAR 6, TRILINEAR 7,
		/// COLOR_SEQUENTIAL_LINEAR 8.
		/// </summary>
		static IntPtr EXIF_TAG_SENSING_METHOD_jfieldId;
		/// <summary>
		/// The EXIF_IFD value set repeats the same numbers but has no MONOCHROME_LINEAR, so 6 has a
		/// name only in the set without the suffix.
		/// </summary>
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
		/// <summary>
		/// The SUBFILE_TYPE_VALUE_ numbers 1 to 7 add up from three base names:
		/// REDUCED_RESOLUTION_IMAGE 1, SINGLE_PAGE_OF_MULTI_PAGE_IMAGE 2 and TRANSPARENCY_MASK 4.
		/// For example, 3 is the single page of a reduced-resolution multi-page image (2 + 1), 5 is
		/// the mask of a reduced-resolution image (4 + 1), 6 is the mask of a multi-page image (4 +
		/// 2), and 7 combines all three.
		/// </summary>
		static IntPtr EXIF_TAG_SUBFILE_TYPE_jfieldId;
		static IntPtr EXIF_TAG_SUBJECT_DISTANCE_jfieldId;
		/// <summary>
		/// SUBJECT_DISTANCE_RANGE_VALUE_CLOSE is 2 and SUBJECT_DISTANCE_RANGE_VALUE_DISTANT is 3;
		/// neither 0 nor 1 is named.
		/// </summary>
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
		/// <summary>
		/// THRESHOLDING_VALUE_ORDERED_DITHER_OR_HALFTONE is 2 and
		/// THRESHOLDING_VALUE_RANDOMIZED_DITHER is 3.
		/// </summary>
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
		/// The TRANSFOMATION_VALUE_ codes run 1 to 7: MIRROR_VERTICAL 1, MIRROR_HORIZONTAL 2,
		/// ROTATE_180 3, ROTATE_90_CW 4, MIRROR_HORIZONTAL_AND_ROTATE_90_CW 5,
		/// MIRROR_HORIZONTAL_AND_ROTATE_270_CW 6, ROTATE_270_CW 7. Each value is one less than its
		/// ORIENTATION counterpart in some cases and different in others, for example ROTATE_270_CW
		/// is 7 here and 8 there.
		/// </summary>
		static IntPtr EXIF_TAG_TRANSFOMATION_jfieldId;
		static IntPtr EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId;
		/// <summary>
		/// UNCOMPRESSED_VALUE_YES, 1, is the only named value.
		/// </summary>
		static IntPtr EXIF_TAG_UNCOMPRESSED_jfieldId;
		static IntPtr EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId;
		static IntPtr EXIF_TAG_USER_COMMENT_jfieldId;
		static IntPtr EXIF_TAG_VERSION_YEAR_jfieldId;
		static IntPtr EXIF_TAG_WANG_ANNOTATION_jfieldId;
		/// <summary>
		/// WHITE_BALANCE_1_VALUE_MANUAL, 1, is the only named value; no constants are declared for
		/// WHITE_BALANCE_2.
		/// </summary>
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
		/// <summary>
		/// YCB_CR_POSITIONING_VALUE_CO_SITED, 2, is the only named positioning.
		/// </summary>
		static IntPtr EXIF_TAG_YCBCR_POSITIONING_jfieldId;
		static IntPtr EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId;
		static IntPtr EXIF_TAG_YCLIP_PATH_UNITS_jfieldId;
		static IntPtr EXIF_TAG_YPOSITION_jfieldId;
		static IntPtr EXIF_TAG_YRESOLUTION_jfieldId;

		/// <summary>
		/// The DIRECTORY_TYPE_ constants give the numbers that sit beside these directory names.
		/// The negative codes are UNKNOWN -1, EXIF -2, GPS -3, INTEROPERABILITY -4 and MAKER_NOTES
		/// -5, while the non-negative codes number the ordinary directories. Several names share a
		/// code. ROOT and DIR_0 are 0. SUB, SUB0 and DIR_1 are 1. THUMBNAIL, SUB1 and DIR_2 are 2.
		/// SUB2 and DIR_3 are 3. DIR_4 is 4. A test of type &lt; 0 therefore separates the named
		/// special directories from the numbered ones.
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
		/// <summary>
		/// DIRECTORY_TYPE_UNKNOWN is -1, the negative code closest to zero, next to the numbered
		/// range that starts at 0.
		/// </summary>
		static IntPtr EXIF_DIRECTORY_UNKNOWN_jfieldId;

		/// <summary>
		/// TIFF_HEADER_SIZE is 8 bytes. DEFAULT_TIFF_BYTE_ORDER is 73, the value shared by
		/// BYTE_ORDER_INTEL, LITTLE_ENDIAN, LSB and LEAST_SIGNIFICANT_BYTE, while the MOTOROLA,
		/// BIG_ENDIAN, MSB, MOST_SIGNIFICANT_BYTE and NETWORK names all hold 77. In the TIFF layout
		/// these sizes describe, a directory holds a TIFF_DIRECTORY_HEADER_LENGTH count of 2 bytes,
		/// TIFF_ENTRY_LENGTH bytes (12) per entry and a TIFF_DIRECTORY_FOOTER_LENGTH of 4 bytes. A
		/// directory of 10 entries therefore spans 2 + 120 + 4 = 126 bytes.
		/// </summary>
		static IntPtr TIFF_DIRECTORY_IFD0_jfieldId;
		static IntPtr TIFF_DIRECTORY_IFD1_jfieldId;
		static IntPtr TIFF_DIRECTORY_IFD2_jfieldId;
		static IntPtr TIFF_DIRECTORY_IFD3_jfieldId;
		/// <summary>
		/// DIRECTORY_TYPE_ROOT and DIRECTORY_TYPE_DIR_0 are both 0, so a root directory and the
		/// first numbered directory have the same type code.
		/// </summary>
		static IntPtr TIFF_DIRECTORY_ROOT_jfieldId;

		/// <summary>
		/// A 12-byte entry leaves TIFF_ENTRY_MAX_VALUE_LENGTH, 4 bytes, for the value. Under the
		/// TIFF layout, a value whose count times its field-type size is at most 4 is stored
		/// inline, and a larger value is stored elsewhere with the 4 bytes holding its offset. For
		/// example, two SHORTs (2 × 2 = 4 bytes) fit inline, while one RATIONAL (8 bytes) does not.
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
		/// The GPS reference constants are one-character strings, not chars, and the same letter
		/// means different things under different tags. M is magnetic north for the bearing, image
		/// direction and track refs, miles for the distance ref and mph for the speed ref. N is
		/// north for the latitude refs, nautical miles for the distance ref and knots for the speed
		/// ref. A letter can only be decoded together with the tag it came from.
		/// </summary>
		static IntPtr ALL_GPS_TAGS_jfieldId;
		static IntPtr GPS_TAG_GPS_ALTITUDE_jfieldId;
		/// <summary>
		/// GPS_TAG_GPS_ALTITUDE_REF_VALUE_ABOVE_SEA_LEVEL is 0 and BELOW_SEA_LEVEL is 1, so here 0
		/// is a named value rather than an absent one.
		/// </summary>
		static IntPtr GPS_TAG_GPS_ALTITUDE_REF_jfieldId;
		static IntPtr GPS_TAG_GPS_AREA_INFORMATION_jfieldId;
		static IntPtr GPS_TAG_GPS_DATE_STAMP_jfieldId;
		static IntPtr GPS_TAG_GPS_DEST_BEARING_jfieldId;
		/// <summary>
		/// The bearing ref uses T for true north and M for magnetic north, the same pair of letters
		/// as the image direction and track refs.
		/// </summary>
		static IntPtr GPS_TAG_GPS_DEST_BEARING_REF_jfieldId;
		static IntPtr GPS_TAG_GPS_DEST_DISTANCE_jfieldId;
		/// <summary>
		/// The distance ref uses K for kilometres, M for miles and N for nautical miles.
		/// </summary>
		static IntPtr GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId;
		static IntPtr GPS_TAG_GPS_DEST_LATITUDE_jfieldId;
		/// <summary>
		/// The destination latitude ref uses N or S, the same letters as the plain latitude ref.
		/// </summary>
		static IntPtr GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId;
		static IntPtr GPS_TAG_GPS_DEST_LONGITUDE_jfieldId;
		/// <summary>
		/// The destination longitude ref uses E or W, the same letters as the plain longitude ref.
		/// </summary>
		static IntPtr GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId;
		/// <summary>
		/// GPS_TAG_GPS_DIFFERENTIAL_VALUE_NO_CORRECTION is 0 and DIFFERENTIAL_CORRECTED is 1.
		/// </summary>
		static IntPtr GPS_TAG_GPS_DIFFERENTIAL_jfieldId;
		static IntPtr GPS_TAG_GPS_DOP_jfieldId;
		static IntPtr GPS_TAG_GPS_IMG_DIRECTION_jfieldId;
		static IntPtr GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId;
		static IntPtr GPS_TAG_GPS_LATITUDE_jfieldId;
		static IntPtr GPS_TAG_GPS_LATITUDE_REF_jfieldId;
		static IntPtr GPS_TAG_GPS_LONGITUDE_jfieldId;
		static IntPtr GPS_TAG_GPS_LONGITUDE_REF_jfieldId;
		static IntPtr GPS_TAG_GPS_MAP_DATUM_jfieldId;
		/// <summary>
		/// GPS_TAG_GPS_MEASURE_MODE_VALUE_2_DIMENSIONAL_MEASUREMENT is 2 and
		/// 3_DIMENSIONAL_MEASUREMENT is 3, so each code equals the dimension count in its name.
		/// </summary>
		static IntPtr GPS_TAG_GPS_MEASURE_MODE_jfieldId;
		static IntPtr GPS_TAG_GPS_PROCESSING_METHOD_jfieldId;
		static IntPtr GPS_TAG_GPS_SATELLITES_jfieldId;
		static IntPtr GPS_TAG_GPS_SPEED_jfieldId;
		/// <summary>
		/// The speed ref uses K for km per hour, M for mph and N for knots.
		/// </summary>
		static IntPtr GPS_TAG_GPS_SPEED_REF_jfieldId;
		/// <summary>
		/// The status uses A for a measurement in progress and V for measurement interoperability.
		/// </summary>
		static IntPtr GPS_TAG_GPS_STATUS_jfieldId;
		static IntPtr GPS_TAG_GPS_TIME_STAMP_jfieldId;
		static IntPtr GPS_TAG_GPS_TRACK_jfieldId;
		static IntPtr GPS_TAG_GPS_TRACK_REF_jfieldId;
		static IntPtr GPS_TAG_GPS_VERSION_ID_jfieldId;

		/// <summary>
		/// The TIFF_TAG_ run repeats many stems of the EXIF_TAG_ run, such as ARTIST, COMPRESSION
		/// and ORIENTATION, but some spellings differ. Examples are JPEG_PROC against JPEGPROC,
		/// NUMBER_OF_INKS against NUMBEROF_INKS, and T4_OPTIONS against T4OPTIONS, so a search for
		/// one spelling can miss the other field.
		/// </summary>
		static IntPtr ALL_TIFF_TAGS_jfieldId;
		static IntPtr TIFF_TAG_ARTIST_jfieldId;
		static IntPtr TIFF_TAG_BITS_PER_SAMPLE_jfieldId;
		static IntPtr TIFF_TAG_CELL_LENGTH_jfieldId;
		static IntPtr TIFF_TAG_CELL_WIDTH_jfieldId;
		static IntPtr TIFF_TAG_COLOR_MAP_jfieldId;
		/// <summary>
		/// The TIFF_COMPRESSION_ constants agree with COMPRESSION_VALUE_ on CCITT_1D 2, group 3 at
		/// 3, group 4 at 4, LZW 5 and PACKBITS 32773. TIFF_COMPRESSION_JPEG, however, is 6, equal
		/// to COMPRESSION_VALUE_JPEG_OLD_STYLE rather than COMPRESSION_VALUE_JPEG 7.
		/// TIFF_COMPRESSION_UNCOMPRESSED and UNCOMPRESSED_1 are both 1, and UNCOMPRESSED_2 is
		/// 32771, the same number as COMPRESSION_VALUE_CCIRLEW.
		/// </summary>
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
		/// <summary>
		/// JPEGPROC_VALUE_LOSSLESS, 14, is the only named code for this tag.
		/// </summary>
		static IntPtr TIFF_TAG_JPEG_PROC_jfieldId;
		static IntPtr TIFF_TAG_JPEG_QTABLES_jfieldId;
		static IntPtr TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId;
		static IntPtr TIFF_TAG_MAKE_jfieldId;
		static IntPtr TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId;
		static IntPtr TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId;
		static IntPtr TIFF_TAG_MODEL_jfieldId;
		/// <summary>
		/// TIFF_TAG_ names NEW_SUBFILE_TYPE and SUBFILE_TYPE, while EXIF_TAG_ names SUBFILE_TYPE
		/// and OLD_SUBFILE_TYPE. The SUBFILE_TYPE_VALUE_ and OLD_SUBFILE_TYPE_VALUE_ sets number
		/// the same meanings differently.
		/// </summary>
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
		/// Spelled THRESHHOLDING with a doubled H, unlike EXIF_TAG_THRESHOLDING and the
		/// THRESHOLDING_VALUE_ constants, so a text search for one spelling does not find the
		/// other.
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
		/// <summary>
		/// Each PARAM_KEY_ string constant equals its own Java name with the PARAM_KEY_ prefix
		/// removed; for example, PARAM_KEY_XMP_XML is "XMP_XML". BUFFERED_IMAGE_FACTORY, by
		/// contrast, equals its whole name.
		/// </summary>
		static IntPtr TIFF_TAG_XMP_jfieldId;
		static IntPtr TIFF_TAG_XPOSITION_jfieldId;
		static IntPtr TIFF_TAG_XRESOLUTION_jfieldId;
		static IntPtr TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId;
		static IntPtr TIFF_TAG_YCBCR_POSITIONING_jfieldId;
		static IntPtr TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId;
		static IntPtr TIFF_TAG_YPOSITION_jfieldId;
		static IntPtr TIFF_TAG_YRESOLUTION_jfieldId;
	} // Org.Apache.Sanselan.Formats.Tiff.Constants.TiffConstants
} // Org.Apache.Sanselan.Formats.Tiff.Constants
