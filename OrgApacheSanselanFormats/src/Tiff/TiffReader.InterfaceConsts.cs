/*
 * Holds the numeric and string constants that TIFF and Exif handling code compares against, nested
 * as InterfaceConsts inside the partial TiffReader class so callers reach them as
 * TiffReader.InterfaceConsts.Name. The public members are const values, each tagged with
 * Android.Runtime.Register and the Java-style name it binds to, and they fall into groups by name
 * stem: byte-order markers, sizes of the header and directory pieces, parameter keys, and the
 * allowed values of single tags such as flash, orientation or compression. Within each group the
 * members are ordered by Java name, not by value, and many numbers repeat within and across
 * groups, so a bare number only has a meaning once the tag it came from is known. The rest of the
 * class declares static IntPtr fields, one per tag, directory or field-type name, which get no
 * initial value here and are shared by every user of the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffReader : global::Org.Apache.Sanselan.Common.BinaryFileParser {

		public static partial class InterfaceConsts {

			/// <summary>
			/// Shares the value 73 with ByteOrderIntel, ByteOrderLittleEndian, ByteOrderLsb and
			/// ByteOrderLeastSignificantByte, so the default is the little-endian order and a test
			/// against any of those names passes for it. Because every member in this group is a
			/// public const, C# copies its value into each compiled caller, so editing a number
			/// reaches other assemblies only after they are rebuilt. The string in each Register
			/// attribute is the Java name the member binds to and must stay as written even if the
			/// C# name is changed.
			/// </summary>
			[global::Android.Runtime.Register ("DEFAULT_TIFF_BYTE_ORDER")]
			public const int DefaultTiffByteOrder = (int) (73);

			/// <summary>
			/// The TiffCompression names form a short set beside the longer CompressionValue set
			/// further down, and where the words agree the numbers agree too: CCITT 1D is 2 in
			/// both, Group 3 is 3, Group 4 is 4, LZW is 5 and PackBits is 32773. A code read from a
			/// file therefore compares equal against either spelling of these five.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_CCITT_1D")]
			public const int TiffCompressionCcitt1d = (int) (2);

			[global::Android.Runtime.Register ("TIFF_COMPRESSION_CCITT_GROUP_3")]
			public const int TiffCompressionCcittGroup3 = (int) (3);

			[global::Android.Runtime.Register ("TIFF_COMPRESSION_CCITT_GROUP_4")]
			public const int TiffCompressionCcittGroup4 = (int) (4);

			/// <summary>
			/// Set to 6, which equals CompressionValueJpegOldStyle and not CompressionValueJpeg
			/// (7); a test made with this name matches only 6, and a stored 7 does not match it.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_JPEG")]
			public const int TiffCompressionJpeg = (int) (6);

			[global::Android.Runtime.Register ("TIFF_COMPRESSION_LZW")]
			public const int TiffCompressionLzw = (int) (5);

			/// <summary>
			/// 32773 is above 32767, the largest signed 16-bit value, so a two-byte code held in a
			/// C# short would read as 32773 - 65536 = -32763 and never equal this constant. Keeping
			/// the constant as int gives an exact comparison only when the raw code has been
			/// widened as unsigned.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_PACKBITS")]
			public const int TiffCompressionPackbits = (int) (32773);

			/// <summary>
			/// TiffCompressionUncompressed and TiffCompressionUncompressed1 are both 1. In a C#
			/// switch the two names cannot label separate cases, because two case labels with the
			/// same constant value are a compile error; either name works alone and they compare
			/// equal.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_UNCOMPRESSED")]
			public const int TiffCompressionUncompressed = (int) (1);

			[global::Android.Runtime.Register ("TIFF_COMPRESSION_UNCOMPRESSED_1")]
			public const int TiffCompressionUncompressed1 = (int) (1);

			/// <summary>
			/// 32771 here is the same number as CompressionValueCcirlew, so with only the number in
			/// hand these two names cannot be told apart; which word applies depends on which set
			/// of names the caller is testing against.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_UNCOMPRESSED_2")]
			public const int TiffCompressionUncompressed2 = (int) (32771);

			/// <summary>
			/// These sizes describe the TIFF layout: an 8-byte header, then each directory as a
			/// 2-byte entry count, that many 12-byte entries and a 4-byte link at the end that
			/// gives the position of the next directory. A directory with 3 entries therefore spans
			/// 2 + 3 × 12 + 4 = 42 bytes, and the link occupies the last 4 of them.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_DIRECTORY_FOOTER_LENGTH")]
			public const int TiffDirectoryFooterLength = (int) (4);

			[global::Android.Runtime.Register ("TIFF_DIRECTORY_HEADER_LENGTH")]
			public const int TiffDirectoryHeaderLength = (int) (2);

			/// <summary>
			/// Each 12-byte entry is a 2-byte tag, a 2-byte type, a 4-byte count and a 4-byte value
			/// slot, which adds up as 2 + 2 + 4 + 4 = 12 and is why TiffEntryMaxValueLength is 4.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_ENTRY_LENGTH")]
			public const int TiffEntryLength = (int) (12);

			/// <summary>
			/// A value whose total size is at most 4 bytes is stored in the entry's own slot; a
			/// larger one is stored elsewhere and the slot holds its offset. For example three
			/// 2-byte values need 6 bytes, more than 4, so they are out of line, while two 2-byte
			/// values need exactly 4 and sit inline.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_ENTRY_MAX_VALUE_LENGTH")]
			public const int TiffEntryMaxValueLength = (int) (4);

			/// <summary>
			/// The header is a 2-byte byte-order marker, a 2-byte fixed version number and the
			/// 4-byte offset of the first directory, 2 + 2 + 4 = 8; offsets read from the header
			/// and from directory links count from the start of the file.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_HEADER_SIZE")]
			public const int TiffHeaderSize = (int) (8);

			/// <summary>
			/// Unlike the PARAM_KEY strings below, whose values drop the PARAM_KEY_ prefix, this
			/// key's value is its full name, so a lookup has to use exactly BUFFERED_IMAGE_FACTORY.
			/// </summary>
			[global::Android.Runtime.Register ("BUFFERED_IMAGE_FACTORY")]
			public const string BufferedImageFactory = (string) ("BUFFERED_IMAGE_FACTORY");

			/// <summary>
			/// Each PARAM_KEY value is the member's Java name with the leading PARAM_KEY_ removed,
			/// for example COMPRESSION for PARAM_KEY_COMPRESSION. As string keys they match by
			/// ordinary string equality, which is case-sensitive, so a literal "compression" would
			/// be a different key from this one while a literal "COMPRESSION" would be the same.
			/// </summary>
			[global::Android.Runtime.Register ("PARAM_KEY_COMPRESSION")]
			public const string ParamKeyCompression = (string) ("COMPRESSION");

			[global::Android.Runtime.Register ("PARAM_KEY_FILENAME")]
			public const string ParamKeyFilename = (string) ("FILENAME");

			[global::Android.Runtime.Register ("PARAM_KEY_FORMAT")]
			public const string ParamKeyFormat = (string) ("FORMAT");

			[global::Android.Runtime.Register ("PARAM_KEY_READ_THUMBNAILS")]
			public const string ParamKeyReadThumbnails = (string) ("READ_THUMBNAILS");

			[global::Android.Runtime.Register ("PARAM_KEY_STRICT")]
			public const string ParamKeyStrict = (string) ("STRICT");

			[global::Android.Runtime.Register ("PARAM_KEY_VERBOSE")]
			public const string ParamKeyVerbose = (string) ("VERBOSE");

			/// <summary>
			/// Only the leading PARAM_KEY_ part is removed, so XMP_XML, like READ_THUMBNAILS above,
			/// keeps the underscore inside it.
			/// </summary>
			[global::Android.Runtime.Register ("PARAM_KEY_XMP_XML")]
			public const string ParamKeyXmpXml = (string) ("XMP_XML");

			/// <summary>
			/// The byte-order names are two families of aliases: BigEndian, Motorola, Msb,
			/// MostSignificantByte and Network are all 77, and Intel, LittleEndian, Lsb and
			/// LeastSignificantByte are all 73. With only two distinct numbers, one comparison
			/// settles the order, and as with the duplicate compression names, two aliases cannot
			/// label separate switch cases.
			/// </summary>
			[global::Android.Runtime.Register ("BYTE_ORDER_BIG_ENDIAN")]
			public const int ByteOrderBigEndian = (int) (77);

			[global::Android.Runtime.Register ("BYTE_ORDER_INTEL")]
			public const int ByteOrderIntel = (int) (73);

			[global::Android.Runtime.Register ("BYTE_ORDER_LEAST_SIGNIFICANT_BYTE")]
			public const int ByteOrderLeastSignificantByte = (int) (73);

			[global::Android.Runtime.Register ("BYTE_ORDER_LITTLE_ENDIAN")]
			public const int ByteOrderLittleEndian = (int) (73);

			[global::Android.Runtime.Register ("BYTE_ORDER_LSB")]
			public const int ByteOrderLsb = (int) (73);

			[global::Android.Runtime.Register ("BYTE_ORDER_MOST_SIGNIFICANT_BYTE")]
			public const int ByteOrderMostSignificantByte = (int) (77);

			[global::Android.Runtime.Register ("BYTE_ORDER_MOTOROLA")]
			public const int ByteOrderMotorola = (int) (77);

			[global::Android.Runtime.Register ("BYTE_ORDER_MSB")]
			public const int ByteOrderMsb = (int) (77);

			[global::Android.Runtime.Register ("BYTE_ORDER_NETWORK")]
			public const int ByteOrderNetwork = (int) (77);

			/// <summary>
			/// The three ALPHA_DATA_DISCARD values run 1, 2, 3 and use the same numbers for the
			/// same words as the IMAGE_DATA_DISCARD group, so a value tested against either group
			/// gives the same answer.
			/// </summary>
			[global::Android.Runtime.Register ("ALPHA_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
			public const int AlphaDataDiscardValueFlexbitsDiscarded = (int) (1);

			[global::Android.Runtime.Register ("ALPHA_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int AlphaDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = (int) (3);

			[global::Android.Runtime.Register ("ALPHA_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int AlphaDataDiscardValueHighPassFrequencyDataDiscarded = (int) (2);

			/// <summary>
			/// The CALIBRATION_ILLUMINANT_1, CALIBRATION_ILLUMINANT_2 and LIGHT_SOURCE groups give
			/// each shared word the same number, for instance D65 is 21 and Tungsten is 3 in all
			/// three, so one table built from any of them decodes the others. The members are
			/// sorted by name; in numeric order the values are 2, 3, 4, 9 through 15, 17 through 24
			/// and then 255.
			/// </summary>
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_CLOUDY")]
			public const int CalibrationIlluminant1ValueCloudy = (int) (10);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueCoolWhiteFluorescent = (int) (14);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_D50")]
			public const int CalibrationIlluminant1ValueD50 = (int) (23);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_D55")]
			public const int CalibrationIlluminant1ValueD55 = (int) (20);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_D65")]
			public const int CalibrationIlluminant1ValueD65 = (int) (21);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_D75")]
			public const int CalibrationIlluminant1ValueD75 = (int) (22);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueDaylightFluorescent = (int) (12);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueDayWhiteFluorescent = (int) (13);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_FINE_WEATHER")]
			public const int CalibrationIlluminant1ValueFineWeather = (int) (9);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_FLASH")]
			public const int CalibrationIlluminant1ValueFlash = (int) (4);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueFluorescent = (int) (2);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int CalibrationIlluminant1ValueIsoStudioTungsten = (int) (24);

			/// <summary>
			/// Other is 255, far above the rest of the group, so a range test such as value &lt;=
			/// 24 would reject it even though it is a named value.
			/// </summary>
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_OTHER")]
			public const int CalibrationIlluminant1ValueOther = (int) (255);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_SHADE")]
			public const int CalibrationIlluminant1ValueShade = (int) (11);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_A")]
			public const int CalibrationIlluminant1ValueStandardLightA = (int) (17);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_B")]
			public const int CalibrationIlluminant1ValueStandardLightB = (int) (18);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_C")]
			public const int CalibrationIlluminant1ValueStandardLightC = (int) (19);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_TUNGSTEN")]
			public const int CalibrationIlluminant1ValueTungsten = (int) (3);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueWhiteFluorescent = (int) (15);

			/// <summary>
			/// A second copy of the same word-to-number pairs under its own names; a const in one
			/// group is independent of the others, so the three groups stay equal only if they are
			/// edited together.
			/// </summary>
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_CLOUDY")]
			public const int CalibrationIlluminant2ValueCloudy = (int) (10);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueCoolWhiteFluorescent = (int) (14);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_D50")]
			public const int CalibrationIlluminant2ValueD50 = (int) (23);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_D55")]
			public const int CalibrationIlluminant2ValueD55 = (int) (20);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_D65")]
			public const int CalibrationIlluminant2ValueD65 = (int) (21);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_D75")]
			public const int CalibrationIlluminant2ValueD75 = (int) (22);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueDaylightFluorescent = (int) (12);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueDayWhiteFluorescent = (int) (13);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_FINE_WEATHER")]
			public const int CalibrationIlluminant2ValueFineWeather = (int) (9);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_FLASH")]
			public const int CalibrationIlluminant2ValueFlash = (int) (4);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueFluorescent = (int) (2);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int CalibrationIlluminant2ValueIsoStudioTungsten = (int) (24);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_OTHER")]
			public const int CalibrationIlluminant2ValueOther = (int) (255);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_SHADE")]
			public const int CalibrationIlluminant2ValueShade = (int) (11);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_A")]
			public const int CalibrationIlluminant2ValueStandardLightA = (int) (17);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_B")]
			public const int CalibrationIlluminant2ValueStandardLightB = (int) (18);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_C")]
			public const int CalibrationIlluminant2ValueStandardLightC = (int) (19);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_TUNGSTEN")]
			public const int CalibrationIlluminant2ValueTungsten = (int) (3);

			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueWhiteFluorescent = (int) (15);

			/// <summary>
			/// The four CFA layout values are 2 to 5, declared by name as EvenColumnsOffsetDown 2,
			/// EvenColumnsOffsetUp 3, EvenRowsOffsetLeft 5 and EvenRowsOffsetRight 4.
			/// </summary>
			[global::Android.Runtime.Register ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_DOWN_1_2_ROW")]
			public const int CfalayoutValueEvenColumnsOffsetDown12Row = (int) (2);

			[global::Android.Runtime.Register ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_UP_1_2_ROW")]
			public const int CfalayoutValueEvenColumnsOffsetUp12Row = (int) (3);

			[global::Android.Runtime.Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_LEFT_1_2_COLUMN")]
			public const int CfalayoutValueEvenRowsOffsetLeft12Column = (int) (5);

			[global::Android.Runtime.Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_RIGHT_1_2_COLUMN")]
			public const int CfalayoutValueEvenRowsOffsetRight12Column = (int) (4);

			/// <summary>
			/// Clean fax data names only Regenerated (1) and Unclean (2).
			/// </summary>
			[global::Android.Runtime.Register ("CLEAN_FAX_DATA_VALUE_REGENERATED")]
			public const int CleanFaxDataValueRegenerated = (int) (1);

			[global::Android.Runtime.Register ("CLEAN_FAX_DATA_VALUE_UNCLEAN")]
			public const int CleanFaxDataValueUnclean = (int) (2);

			/// <summary>
			/// Uncalibrated is 65535, the largest unsigned 16-bit value and the same number as
			/// CompressionValuePentaxPefCompressed. Read as a signed short the same two bytes give
			/// -1, so the raw value must be widened as unsigned to equal this constant.
			/// </summary>
			[global::Android.Runtime.Register ("COLOR_SPACE_VALUE_ADOBE_RGB")]
			public const int ColorSpaceValueAdobeRgb = (int) (2);

			[global::Android.Runtime.Register ("COLOR_SPACE_VALUE_UNCALIBRATED")]
			public const int ColorSpaceValueUncalibrated = (int) (65535);

			/// <summary>
			/// The CompressionValue names cover far more codes than the TiffCompression set, from 2
			/// up to 65535. Codes above 32767, such as 32769 or 34661, compare equal only when the
			/// stored two-byte code is widened as unsigned.
			/// </summary>
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_ADOBE_DEFLATE")]
			public const int CompressionValueAdobeDeflate = (int) (8);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_CCIRLEW")]
			public const int CompressionValueCcirlew = (int) (32771);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_CCITT_1D")]
			public const int CompressionValueCcitt1d = (int) (2);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_DCS")]
			public const int CompressionValueDcs = (int) (32947);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_DEFLATE")]
			public const int CompressionValueDeflate = (int) (32946);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_EPSON_ERF_COMPRESSED")]
			public const int CompressionValueEpsonErfCompressed = (int) (32769);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_IT8BL")]
			public const int CompressionValueIt8bl = (int) (32898);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_IT8CTPAD")]
			public const int CompressionValueIt8ctpad = (int) (32895);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_IT8LW")]
			public const int CompressionValueIt8lw = (int) (32896);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_IT8MP")]
			public const int CompressionValueIt8mp = (int) (32897);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_JBIG")]
			public const int CompressionValueJbig = (int) (34661);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_JBIG_B_AND_W")]
			public const int CompressionValueJbigBAndW = (int) (9);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_JBIG_COLOR")]
			public const int CompressionValueJbigColor = (int) (10);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_JPEG")]
			public const int CompressionValueJpeg = (int) (7);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_JPEG_2000")]
			public const int CompressionValueJpeg2000 = (int) (34712);

			/// <summary>
			/// JpegOldStyle is 6 and Jpeg is 7, so the 6 in TiffCompressionJpeg lines up with the
			/// old-style name here; a test meant to accept both JPEG names has to check both
			/// numbers.
			/// </summary>
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_JPEG_OLD_STYLE")]
			public const int CompressionValueJpegOldStyle = (int) (6);

			/// <summary>
			/// KodakDcrCompressed (65000) and PentaxPefCompressed (65535) are the two largest
			/// compression codes; both need the raw value treated as unsigned 16-bit to match.
			/// </summary>
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_KODAK_DCR_COMPRESSED")]
			public const int CompressionValueKodakDcrCompressed = (int) (65000);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_LZW")]
			public const int CompressionValueLzw = (int) (5);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_NEXT")]
			public const int CompressionValueNext = (int) (32766);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_NIKON_NEF_COMPRESSED")]
			public const int CompressionValueNikonNefCompressed = (int) (34713);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_PACK_BITS")]
			public const int CompressionValuePackBits = (int) (32773);

			/// <summary>
			/// Shares 65535 with ColorSpaceValueUncalibrated, so the number is only meaningful
			/// against the tag it was read from.
			/// </summary>
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_PENTAX_PEF_COMPRESSED")]
			public const int CompressionValuePentaxPefCompressed = (int) (65535);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_PIXAR_FILM")]
			public const int CompressionValuePixarFilm = (int) (32908);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_PIXAR_LOG")]
			public const int CompressionValuePixarLog = (int) (32909);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_SGILOG")]
			public const int CompressionValueSgilog = (int) (34676);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_SGILOG_24")]
			public const int CompressionValueSgilog24 = (int) (34677);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_T4_GROUP_3_FAX")]
			public const int CompressionValueT4Group3Fax = (int) (3);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_T6_GROUP_4_FAX")]
			public const int CompressionValueT6Group4Fax = (int) (4);

			[global::Android.Runtime.Register ("COMPRESSION_VALUE_THUNDERSCAN")]
			public const int CompressionValueThunderscan = (int) (32809);

			/// <summary>
			/// Contrast, Saturation and Sharpness each name only 1 and 2 (Low and High, Low and
			/// High, Soft and Hard); matching against these constants alone leaves any other
			/// number, 0 included, unmatched.
			/// </summary>
			[global::Android.Runtime.Register ("CONTRAST_1_VALUE_HIGH")]
			public const int Contrast1ValueHigh = (int) (2);

			[global::Android.Runtime.Register ("CONTRAST_1_VALUE_LOW")]
			public const int Contrast1ValueLow = (int) (1);

			/// <summary>
			/// CustomRendered names only 1, and ExposureMode below names Manual 1 and AutoBracket
			/// 2.
			/// </summary>
			[global::Android.Runtime.Register ("CUSTOM_RENDERED_VALUE_CUSTOM")]
			public const int CustomRenderedValueCustom = (int) (1);

			[global::Android.Runtime.Register ("EXPOSURE_MODE_VALUE_AUTO_BRACKET")]
			public const int ExposureModeValueAutoBracket = (int) (2);

			[global::Android.Runtime.Register ("EXPOSURE_MODE_VALUE_MANUAL")]
			public const int ExposureModeValueManual = (int) (1);

			/// <summary>
			/// Exposure program values run 2 to 8 but appear as 6, 3, 5, 8, 7, 2, 4 because the
			/// names are sorted as text; in numeric order they are ProgramAe 2, AperturePriorityAe
			/// 3, ShutterSpeedPriorityAe 4, CreativeSlowSpeed 5, ActionHighSpeed 6, Portrait 7,
			/// Landscape 8.
			/// </summary>
			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_ACTION_HIGH_SPEED")]
			public const int ExposureProgramValueActionHighSpeed = (int) (6);

			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_APERTURE_PRIORITY_AE")]
			public const int ExposureProgramValueAperturePriorityAe = (int) (3);

			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_CREATIVE_SLOW_SPEED")]
			public const int ExposureProgramValueCreativeSlowSpeed = (int) (5);

			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_LANDSCAPE")]
			public const int ExposureProgramValueLandscape = (int) (8);

			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_PORTRAIT")]
			public const int ExposureProgramValuePortrait = (int) (7);

			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_PROGRAM_AE")]
			public const int ExposureProgramValueProgramAe = (int) (2);

			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_SHUTTER_SPEED_PRIORITY_AE")]
			public const int ExposureProgramValueShutterSpeedPriorityAe = (int) (4);

			/// <summary>
			/// The six fax profile values are 1 to 6, declared by name so they appear as 2, 5, 3,
			/// 4, 1, 6; the trailing letter of each name is part of the identifier only.
			/// </summary>
			[global::Android.Runtime.Register ("FAX_PROFILE_VALUE_EXTENDED_B_AND_W_LOSSLESS_F")]
			public const int FaxProfileValueExtendedBAndWLosslessF = (int) (2);

			[global::Android.Runtime.Register ("FAX_PROFILE_VALUE_LOSSLESS_COLOR_AND_GRAYSCALE_L")]
			public const int FaxProfileValueLosslessColorAndGrayscaleL = (int) (5);

			[global::Android.Runtime.Register ("FAX_PROFILE_VALUE_LOSSLESS_JBIG_B_AND_W_J")]
			public const int FaxProfileValueLosslessJbigBAndWJ = (int) (3);

			[global::Android.Runtime.Register ("FAX_PROFILE_VALUE_LOSSY_COLOR_AND_GRAYSCALE_C")]
			public const int FaxProfileValueLossyColorAndGrayscaleC = (int) (4);

			[global::Android.Runtime.Register ("FAX_PROFILE_VALUE_MINIMAL_B_AND_W_LOSSLESS_S")]
			public const int FaxProfileValueMinimalBAndWLosslessS = (int) (1);

			[global::Android.Runtime.Register ("FAX_PROFILE_VALUE_MIXED_RASTER_CONTENT_M")]
			public const int FaxProfileValueMixedRasterContentM = (int) (6);

			/// <summary>
			/// FileSource names ReflectionPrintScanner 2 and DigitalCamera 3, and FillOrder below
			/// names only Reversed 2.
			/// </summary>
			[global::Android.Runtime.Register ("FILE_SOURCE_VALUE_DIGITAL_CAMERA")]
			public const int FileSourceValueDigitalCamera = (int) (3);

			[global::Android.Runtime.Register ("FILE_SOURCE_VALUE_REFLECTION_PRINT_SCANNER")]
			public const int FileSourceValueReflectionPrintScanner = (int) (2);

			[global::Android.Runtime.Register ("FILL_ORDER_VALUE_REVERSED")]
			public const int FillOrderValueReversed = (int) (2);

			/// <summary>
			/// The flash values are built from bit flags, as their differences show: every
			/// RED_EYE_REDUCTION name is 64 above the name without it (Fired 1 to 65, On 9 to 73,
			/// AutoFired 25 to 89, Off 16 to 80, AutoDidNotFire 24 to 88), RETURN_NOT_DETECTED adds
			/// 4 and RETURN_DETECTED adds 6 (Fired 1 to 5 and 7, AutoFired 25 to 29 and 31).
			/// Masking a value with one of these bits answers one question at a time, whereas
			/// equality with a single constant needs the whole combination to match.
			/// </summary>
			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_DID_NOT_FIRE")]
			public const int FlashValueAutoDidNotFire = (int) (24);

			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_DID_NOT_FIRE_RED_EYE_REDUCTION")]
			public const int FlashValueAutoDidNotFireRedEyeReduction = (int) (88);

			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_FIRED")]
			public const int FlashValueAutoFired = (int) (25);

			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION")]
			public const int FlashValueAutoFiredRedEyeReduction = (int) (89);

			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueAutoFiredRedEyeReductionReturnDetected = (int) (95);

			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueAutoFiredRedEyeReductionReturnNotDetected = (int) (93);

			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_FIRED_RETURN_DETECTED")]
			public const int FlashValueAutoFiredReturnDetected = (int) (31);

			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_FIRED_RETURN_NOT_DETECTED")]
			public const int FlashValueAutoFiredReturnNotDetected = (int) (29);

			/// <summary>
			/// The lowest bit is set in every listed value whose name contains FIRED and in On,
			/// OnRedEyeReduction and the On return names, and clear in every name with OFF,
			/// DID_NOT_FIRE or NO_FLASH_FUNCTION, so value &amp; 1 separates those two groups for
			/// each value here. For example 89 is 1011001 in binary, odd, and its name is
			/// AutoFiredRedEyeReduction; 88 is even and its name is AutoDidNotFireRedEyeReduction.
			/// </summary>
			[global::Android.Runtime.Register ("FLASH_VALUE_FIRED")]
			public const int FlashValueFired = (int) (1);

			[global::Android.Runtime.Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION")]
			public const int FlashValueFiredRedEyeReduction = (int) (65);

			[global::Android.Runtime.Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueFiredRedEyeReductionReturnDetected = (int) (71);

			[global::Android.Runtime.Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueFiredRedEyeReductionReturnNotDetected = (int) (69);

			[global::Android.Runtime.Register ("FLASH_VALUE_FIRED_RETURN_DETECTED")]
			public const int FlashValueFiredReturnDetected = (int) (7);

			[global::Android.Runtime.Register ("FLASH_VALUE_FIRED_RETURN_NOT_DETECTED")]
			public const int FlashValueFiredReturnNotDetected = (int) (5);

			/// <summary>
			/// NoFlashFunction is 32 and OffNoFlashFunction is 48 = 32 + 16, this value plus Off;
			/// OffDidNotFireReturnNotDetected is 20 = 16 + 4, Off plus the return-not-detected
			/// step. The AUTO names start from 24, which is Off 16 plus OnDidNotFire 8.
			/// </summary>
			[global::Android.Runtime.Register ("FLASH_VALUE_NO_FLASH_FUNCTION")]
			public const int FlashValueNoFlashFunction = (int) (32);

			[global::Android.Runtime.Register ("FLASH_VALUE_OFF")]
			public const int FlashValueOff = (int) (16);

			[global::Android.Runtime.Register ("FLASH_VALUE_OFF_DID_NOT_FIRE_RETURN_NOT_DETECTED")]
			public const int FlashValueOffDidNotFireReturnNotDetected = (int) (20);

			[global::Android.Runtime.Register ("FLASH_VALUE_OFF_NO_FLASH_FUNCTION")]
			public const int FlashValueOffNoFlashFunction = (int) (48);

			[global::Android.Runtime.Register ("FLASH_VALUE_OFF_RED_EYE_REDUCTION")]
			public const int FlashValueOffRedEyeReduction = (int) (80);

			/// <summary>
			/// On is 9 and OnDidNotFire is 8, so On is the did-not-fire value with the lowest bit
			/// added; the On return names add 4 and 6 to 9 (13 and 15), and the OnRedEyeReduction
			/// return names add them to 73 (77 and 79).
			/// </summary>
			[global::Android.Runtime.Register ("FLASH_VALUE_ON")]
			public const int FlashValueOn = (int) (9);

			[global::Android.Runtime.Register ("FLASH_VALUE_ON_DID_NOT_FIRE")]
			public const int FlashValueOnDidNotFire = (int) (8);

			[global::Android.Runtime.Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION")]
			public const int FlashValueOnRedEyeReduction = (int) (73);

			[global::Android.Runtime.Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueOnRedEyeReductionReturnDetected = (int) (79);

			[global::Android.Runtime.Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueOnRedEyeReductionReturnNotDetected = (int) (77);

			[global::Android.Runtime.Register ("FLASH_VALUE_ON_RETURN_DETECTED")]
			public const int FlashValueOnReturnDetected = (int) (15);

			[global::Android.Runtime.Register ("FLASH_VALUE_ON_RETURN_NOT_DETECTED")]
			public const int FlashValueOnReturnNotDetected = (int) (13);

			/// <summary>
			/// The EXIF_IFD and plain focal-plane resolution unit groups give the same numbers to
			/// the same units, inches 2, cm 3, mm 4 and um 5, and ResolutionUnitValueInches and
			/// ResolutionUnitValueCm further down use the same 2 and 3.
			/// </summary>
			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_CM")]
			public const int FocalPlaneResolutionUnitExifIfdValueCm = (int) (3);

			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_INCHES")]
			public const int FocalPlaneResolutionUnitExifIfdValueInches = (int) (2);

			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_MM")]
			public const int FocalPlaneResolutionUnitExifIfdValueMm = (int) (4);

			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_UM")]
			public const int FocalPlaneResolutionUnitExifIfdValueUm = (int) (5);

			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_CM")]
			public const int FocalPlaneResolutionUnitValueCm = (int) (3);

			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_INCHES")]
			public const int FocalPlaneResolutionUnitValueInches = (int) (2);

			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_MM")]
			public const int FocalPlaneResolutionUnitValueMm = (int) (4);

			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_UM")]
			public const int FocalPlaneResolutionUnitValueUm = (int) (5);

			/// <summary>
			/// Gain control pairs low or high with up or down: LowGainUp 1, HighGainUp 2,
			/// LowGainDown 3, HighGainDown 4, so by these names 1 and 2 are the up pair and 3 and 4
			/// the down pair.
			/// </summary>
			[global::Android.Runtime.Register ("GAIN_CONTROL_VALUE_HIGH_GAIN_DOWN")]
			public const int GainControlValueHighGainDown = (int) (4);

			[global::Android.Runtime.Register ("GAIN_CONTROL_VALUE_HIGH_GAIN_UP")]
			public const int GainControlValueHighGainUp = (int) (2);

			[global::Android.Runtime.Register ("GAIN_CONTROL_VALUE_LOW_GAIN_DOWN")]
			public const int GainControlValueLowGainDown = (int) (3);

			[global::Android.Runtime.Register ("GAIN_CONTROL_VALUE_LOW_GAIN_UP")]
			public const int GainControlValueLowGainUp = (int) (1);

			/// <summary>
			/// The gray response unit names read as powers of ten, and by them the unit is 10 to
			/// the power of -(value + 1): 2 gives 0.001, 3 gives 0.0001, 4 gives 1e-5 and 5 gives
			/// 1e-6. Sorted by name, they appear here as 3, 2, 4, 5.
			/// </summary>
			[global::Android.Runtime.Register ("GRAY_RESPONSE_UNIT_VALUE_0_0001")]
			public const int GrayResponseUnitValue00001 = (int) (3);

			[global::Android.Runtime.Register ("GRAY_RESPONSE_UNIT_VALUE_0_001")]
			public const int GrayResponseUnitValue0001 = (int) (2);

			[global::Android.Runtime.Register ("GRAY_RESPONSE_UNIT_VALUE_1E_05")]
			public const int GrayResponseUnitValue1e05 = (int) (4);

			[global::Android.Runtime.Register ("GRAY_RESPONSE_UNIT_VALUE_1E_06")]
			public const int GrayResponseUnitValue1e06 = (int) (5);

			/// <summary>
			/// Same 1, 2, 3 numbering as the ALPHA_DATA_DISCARD group, word for word.
			/// </summary>
			[global::Android.Runtime.Register ("IMAGE_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
			public const int ImageDataDiscardValueFlexbitsDiscarded = (int) (1);

			[global::Android.Runtime.Register ("IMAGE_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int ImageDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = (int) (3);

			[global::Android.Runtime.Register ("IMAGE_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int ImageDataDiscardValueHighPassFrequencyDataDiscarded = (int) (2);

			/// <summary>
			/// Indexed, InkSet, Jpegproc and MakerNoteSafety each name one value: Indexed 1,
			/// NotCmyk 2, Lossless 14 and Safe 1.
			/// </summary>
			[global::Android.Runtime.Register ("INDEXED_VALUE_INDEXED")]
			public const int IndexedValueIndexed = (int) (1);

			[global::Android.Runtime.Register ("INK_SET_VALUE_NOT_CMYK")]
			public const int InkSetValueNotCmyk = (int) (2);

			[global::Android.Runtime.Register ("JPEGPROC_VALUE_LOSSLESS")]
			public const int JpegprocValueLossless = (int) (14);

			/// <summary>
			/// The LIGHT_SOURCE group repeats the illuminant numbering exactly, so D65 is 21 and
			/// Other is 255 here as well.
			/// </summary>
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_CLOUDY")]
			public const int LightSourceValueCloudy = (int) (10);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int LightSourceValueCoolWhiteFluorescent = (int) (14);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_D50")]
			public const int LightSourceValueD50 = (int) (23);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_D55")]
			public const int LightSourceValueD55 = (int) (20);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_D65")]
			public const int LightSourceValueD65 = (int) (21);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_D75")]
			public const int LightSourceValueD75 = (int) (22);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int LightSourceValueDaylightFluorescent = (int) (12);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int LightSourceValueDayWhiteFluorescent = (int) (13);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_FINE_WEATHER")]
			public const int LightSourceValueFineWeather = (int) (9);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_FLASH")]
			public const int LightSourceValueFlash = (int) (4);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_FLUORESCENT")]
			public const int LightSourceValueFluorescent = (int) (2);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int LightSourceValueIsoStudioTungsten = (int) (24);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_OTHER")]
			public const int LightSourceValueOther = (int) (255);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_SHADE")]
			public const int LightSourceValueShade = (int) (11);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_A")]
			public const int LightSourceValueStandardLightA = (int) (17);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_B")]
			public const int LightSourceValueStandardLightB = (int) (18);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_C")]
			public const int LightSourceValueStandardLightC = (int) (19);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_TUNGSTEN")]
			public const int LightSourceValueTungsten = (int) (3);

			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_WHITE_FLUORESCENT")]
			public const int LightSourceValueWhiteFluorescent = (int) (15);

			[global::Android.Runtime.Register ("MAKER_NOTE_SAFETY_VALUE_SAFE")]
			public const int MakerNoteSafetyValueSafe = (int) (1);

			/// <summary>
			/// Metering mode names 2 to 6 and 255, declared by name as CenterWeightedAverage 2,
			/// MultiSegment 5, MultiSpot 4, Other 255, Partial 6, Spot 3.
			/// </summary>
			[global::Android.Runtime.Register ("METERING_MODE_VALUE_CENTER_WEIGHTED_AVERAGE")]
			public const int MeteringModeValueCenterWeightedAverage = (int) (2);

			[global::Android.Runtime.Register ("METERING_MODE_VALUE_MULTI_SEGMENT")]
			public const int MeteringModeValueMultiSegment = (int) (5);

			[global::Android.Runtime.Register ("METERING_MODE_VALUE_MULTI_SPOT")]
			public const int MeteringModeValueMultiSpot = (int) (4);

			[global::Android.Runtime.Register ("METERING_MODE_VALUE_OTHER")]
			public const int MeteringModeValueOther = (int) (255);

			[global::Android.Runtime.Register ("METERING_MODE_VALUE_PARTIAL")]
			public const int MeteringModeValuePartial = (int) (6);

			[global::Android.Runtime.Register ("METERING_MODE_VALUE_SPOT")]
			public const int MeteringModeValueSpot = (int) (3);

			/// <summary>
			/// The OLD_SUBFILE_TYPE numbers differ from the SUBFILE_TYPE ones for the same words:
			/// reduced resolution is 2 here but 1 there, and single page of a multi-page image is 3
			/// here but 2 there, so a value has to be tested against the group that belongs to the
			/// tag it came from.
			/// </summary>
			[global::Android.Runtime.Register ("OLD_SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
			public const int OldSubfileTypeValueReducedResolutionImage = (int) (2);

			[global::Android.Runtime.Register ("OLD_SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
			public const int OldSubfileTypeValueSinglePageOfMultiPageImage = (int) (3);

			/// <summary>
			/// OPI proxy names only HigherResolutionImageExists, with the value 1.
			/// </summary>
			[global::Android.Runtime.Register ("OPIPROXY_VALUE_HIGHER_RESOLUTION_IMAGE_EXISTS")]
			public const int OpiproxyValueHigherResolutionImageExists = (int) (1);

			/// <summary>
			/// Orientation names values 2 to 8: MirrorHorizontal 2, Rotate180 3, MirrorVertical 4,
			/// MirrorHorizontalAndRotate270Cw 5, Rotate90Cw 6, MirrorHorizontalAndRotate90Cw 7,
			/// Rotate270Cw 8. The TRANSFOMATION group further down gives other numbers to most of
			/// the same words, so the two groups cannot be swapped.
			/// </summary>
			[global::Android.Runtime.Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL")]
			public const int OrientationValueMirrorHorizontal = (int) (2);

			[global::Android.Runtime.Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
			public const int OrientationValueMirrorHorizontalAndRotate270Cw = (int) (5);

			[global::Android.Runtime.Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
			public const int OrientationValueMirrorHorizontalAndRotate90Cw = (int) (7);

			[global::Android.Runtime.Register ("ORIENTATION_VALUE_MIRROR_VERTICAL")]
			public const int OrientationValueMirrorVertical = (int) (4);

			[global::Android.Runtime.Register ("ORIENTATION_VALUE_ROTATE_180")]
			public const int OrientationValueRotate180 = (int) (3);

			[global::Android.Runtime.Register ("ORIENTATION_VALUE_ROTATE_270_CW")]
			public const int OrientationValueRotate270Cw = (int) (8);

			[global::Android.Runtime.Register ("ORIENTATION_VALUE_ROTATE_90_CW")]
			public const int OrientationValueRotate90Cw = (int) (6);

			/// <summary>
			/// Photometric interpretation names 1 to 6, 8, 9 and 10, plus 32803, 32844, 32845 and
			/// 34892; those four exceed 32767 and, like the large compression codes, need the
			/// stored code read as unsigned to match.
			/// </summary>
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_BLACK_IS_ZERO")]
			public const int PhotometricInterpretationValueBlackIsZero = (int) (1);

			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_CIELAB")]
			public const int PhotometricInterpretationValueCielab = (int) (8);

			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_CMYK")]
			public const int PhotometricInterpretationValueCmyk = (int) (5);

			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_COLOR_FILTER_ARRAY")]
			public const int PhotometricInterpretationValueColorFilterArray = (int) (32803);

			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_ICCLAB")]
			public const int PhotometricInterpretationValueIcclab = (int) (9);

			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_ITULAB")]
			public const int PhotometricInterpretationValueItulab = (int) (10);

			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_LINEAR_RAW")]
			public const int PhotometricInterpretationValueLinearRaw = (int) (34892);

			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_L")]
			public const int PhotometricInterpretationValuePixarLogL = (int) (32844);

			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_LUV")]
			public const int PhotometricInterpretationValuePixarLogLuv = (int) (32845);

			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_RGB")]
			public const int PhotometricInterpretationValueRgb = (int) (2);

			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_RGB_PALETTE")]
			public const int PhotometricInterpretationValueRgbPalette = (int) (3);

			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_TRANSPARENCY_MASK")]
			public const int PhotometricInterpretationValueTransparencyMask = (int) (4);

			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_YCB_CR")]
			public const int PhotometricInterpretationValueYcbCr = (int) (6);

			/// <summary>
			/// The pixel format values are all distinct and lie between 8 and 63, so every one of
			/// them can label its own case in one switch. The names are sorted as text, which puts
			/// the 112-bit and 128-bit formats before the 16-bit ones and 8_BIT_GRAY near the end.
			/// </summary>
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_112_BIT_6_CHANNELS_ALPHA")]
			public const int PixelFormatValue112Bit6ChannelsAlpha = (int) (55);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_112_BIT_7_CHANNELS")]
			public const int PixelFormatValue112Bit7Channels = (int) (42);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_128_BIT_7_CHANNELS_ALPHA")]
			public const int PixelFormatValue128Bit7ChannelsAlpha = (int) (56);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_128_BIT_8_CHANNELS")]
			public const int PixelFormatValue128Bit8Channels = (int) (43);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_128_BIT_PRGBA_FLOAT")]
			public const int PixelFormatValue128BitPrgbaFloat = (int) (26);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FIXED_POINT")]
			public const int PixelFormatValue128BitRgbaFixedPoint = (int) (30);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FLOAT")]
			public const int PixelFormatValue128BitRgbaFloat = (int) (25);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_128_BIT_RGB_FLOAT")]
			public const int PixelFormatValue128BitRgbFloat = (int) (27);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_144_BIT_8_CHANNELS_ALPHA")]
			public const int PixelFormatValue144Bit8ChannelsAlpha = (int) (57);

			/// <summary>
			/// The value says nothing about bit width on its own: the 16-bit names take 9, 10 and
			/// 11, but 16-bit Gray Half is 62, so widths have to come from the name, not from the
			/// number.
			/// </summary>
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_16_BIT_BGR555")]
			public const int PixelFormatValue16BitBgr555 = (int) (9);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_16_BIT_BGR565")]
			public const int PixelFormatValue16BitBgr565 = (int) (10);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_16_BIT_GRAY")]
			public const int PixelFormatValue16BitGray = (int) (11);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_16_BIT_GRAY_HALF")]
			public const int PixelFormatValue16BitGrayHalf = (int) (62);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_24_BIT_3_CHANNELS")]
			public const int PixelFormatValue24Bit3Channels = (int) (32);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_24_BIT_BGR")]
			public const int PixelFormatValue24BitBgr = (int) (12);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_24_BIT_RGB")]
			public const int PixelFormatValue24BitRgb = (int) (13);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_3_CHANNELS_ALPHA")]
			public const int PixelFormatValue32Bit3ChannelsAlpha = (int) (46);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_4_CHANNELS")]
			public const int PixelFormatValue32Bit4Channels = (int) (33);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_BGR")]
			public const int PixelFormatValue32BitBgr = (int) (14);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_BGR101010")]
			public const int PixelFormatValue32BitBgr101010 = (int) (19);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_BGRA")]
			public const int PixelFormatValue32BitBgra = (int) (15);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_CMYK")]
			public const int PixelFormatValue32BitCmyk = (int) (28);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FIXED_POINT")]
			public const int PixelFormatValue32BitGrayFixedPoint = (int) (63);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FLOAT")]
			public const int PixelFormatValue32BitGrayFloat = (int) (17);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_PBGRA")]
			public const int PixelFormatValue32BitPbgra = (int) (16);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_RGBE")]
			public const int PixelFormatValue32BitRgbe = (int) (61);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_40_BIT_4_CHANNELS_ALPHA")]
			public const int PixelFormatValue40Bit4ChannelsAlpha = (int) (47);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_40_BIT_5_CHANNELS")]
			public const int PixelFormatValue40Bit5Channels = (int) (34);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_40_BIT_CMYK_ALPHA")]
			public const int PixelFormatValue40BitCmykAlpha = (int) (44);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_48_BIT_3_CHANNELS")]
			public const int PixelFormatValue48Bit3Channels = (int) (38);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_48_BIT_5_CHANNELS_ALPHA")]
			public const int PixelFormatValue48Bit5ChannelsAlpha = (int) (48);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_48_BIT_6_CHANNELS")]
			public const int PixelFormatValue48Bit6Channels = (int) (35);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB")]
			public const int PixelFormatValue48BitRgb = (int) (21);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB_FIXED_POINT")]
			public const int PixelFormatValue48BitRgbFixedPoint = (int) (18);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB_HALF")]
			public const int PixelFormatValue48BitRgbHalf = (int) (59);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_56_BIT_6_CHANNELS_ALPHA")]
			public const int PixelFormatValue56Bit6ChannelsAlpha = (int) (49);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_56_BIT_7_CHANNELS")]
			public const int PixelFormatValue56Bit7Channels = (int) (36);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_3_CHANNELS_ALPHA")]
			public const int PixelFormatValue64Bit3ChannelsAlpha = (int) (52);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_4_CHANNELS")]
			public const int PixelFormatValue64Bit4Channels = (int) (39);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_7_CHANNELS_ALPHA")]
			public const int PixelFormatValue64Bit7ChannelsAlpha = (int) (50);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_8_CHANNELS")]
			public const int PixelFormatValue64Bit8Channels = (int) (37);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_CMYK")]
			public const int PixelFormatValue64BitCmyk = (int) (31);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_PRGBA")]
			public const int PixelFormatValue64BitPrgba = (int) (23);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA")]
			public const int PixelFormatValue64BitRgba = (int) (22);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_FIXED_POINT")]
			public const int PixelFormatValue64BitRgbaFixedPoint = (int) (29);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_HALF")]
			public const int PixelFormatValue64BitRgbaHalf = (int) (58);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_72_BIT_8_CHANNELS_ALPHA")]
			public const int PixelFormatValue72Bit8ChannelsAlpha = (int) (51);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_80_BIT_4_CHANNELS_ALPHA")]
			public const int PixelFormatValue80Bit4ChannelsAlpha = (int) (53);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_80_BIT_5_CHANNELS")]
			public const int PixelFormatValue80Bit5Channels = (int) (40);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_80_BIT_CMYK_ALPHA")]
			public const int PixelFormatValue80BitCmykAlpha = (int) (45);

			/// <summary>
			/// 8 is the smallest value in the pixel format group.
			/// </summary>
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_8_BIT_GRAY")]
			public const int PixelFormatValue8BitGray = (int) (8);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_96_BIT_5_CHANNELS_ALPHA")]
			public const int PixelFormatValue96Bit5ChannelsAlpha = (int) (54);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_96_BIT_6_CHANNELS")]
			public const int PixelFormatValue96Bit6Channels = (int) (41);

			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_96_BIT_RGB_FIXED_POINT")]
			public const int PixelFormatValue96BitRgbFixedPoint = (int) (24);

			/// <summary>
			/// PlanarConfiguration names only Planar (2), Predictor only HorizontalDifferencing (2)
			/// and ProfileType only Group3Fax (1).
			/// </summary>
			[global::Android.Runtime.Register ("PLANAR_CONFIGURATION_VALUE_PLANAR")]
			public const int PlanarConfigurationValuePlanar = (int) (2);

			[global::Android.Runtime.Register ("PREDICTOR_VALUE_HORIZONTAL_DIFFERENCING")]
			public const int PredictorValueHorizontalDifferencing = (int) (2);

			[global::Android.Runtime.Register ("PROFILE_TYPE_VALUE_GROUP_3_FAX")]
			public const int ProfileTypeValueGroup3Fax = (int) (1);

			/// <summary>
			/// ResolutionUnit uses inches 2 and cm 3, the same numbers as the focal-plane unit
			/// groups above.
			/// </summary>
			[global::Android.Runtime.Register ("RESOLUTION_UNIT_VALUE_CM")]
			public const int ResolutionUnitValueCm = (int) (3);

			[global::Android.Runtime.Register ("RESOLUTION_UNIT_VALUE_INCHES")]
			public const int ResolutionUnitValueInches = (int) (2);

			/// <summary>
			/// Sample format names 2 to 6: TwosComplementSignedInteger 2, IeeeFloatingPoint 3,
			/// Undefined 4, ComplexInteger 5 and IeeeFloatingPoint1 6, a second floating-point name
			/// with its own number, so a test meant to accept both floating-point names has to
			/// check 3 and 6.
			/// </summary>
			[global::Android.Runtime.Register ("SAMPLE_FORMAT_VALUE_COMPLEX_INTEGER")]
			public const int SampleFormatValueComplexInteger = (int) (5);

			[global::Android.Runtime.Register ("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT")]
			public const int SampleFormatValueIeeeFloatingPoint = (int) (3);

			[global::Android.Runtime.Register ("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT_1")]
			public const int SampleFormatValueIeeeFloatingPoint1 = (int) (6);

			[global::Android.Runtime.Register ("SAMPLE_FORMAT_VALUE_TWOS_COMPLEMENT_SIGNED_INTEGER")]
			public const int SampleFormatValueTwosComplementSignedInteger = (int) (2);

			[global::Android.Runtime.Register ("SAMPLE_FORMAT_VALUE_UNDEFINED")]
			public const int SampleFormatValueUndefined = (int) (4);

			[global::Android.Runtime.Register ("SATURATION_1_VALUE_HIGH")]
			public const int Saturation1ValueHigh = (int) (2);

			[global::Android.Runtime.Register ("SATURATION_1_VALUE_LOW")]
			public const int Saturation1ValueLow = (int) (1);

			/// <summary>
			/// Scene capture type names Landscape 1, Portrait 2 and Night 3.
			/// </summary>
			[global::Android.Runtime.Register ("SCENE_CAPTURE_TYPE_VALUE_LANDSCAPE")]
			public const int SceneCaptureTypeValueLandscape = (int) (1);

			[global::Android.Runtime.Register ("SCENE_CAPTURE_TYPE_VALUE_NIGHT")]
			public const int SceneCaptureTypeValueNight = (int) (3);

			[global::Android.Runtime.Register ("SCENE_CAPTURE_TYPE_VALUE_PORTRAIT")]
			public const int SceneCaptureTypeValuePortrait = (int) (2);

			/// <summary>
			/// The EXIF_IFD sensing method names match the plain ones below number for number:
			/// OneChipColorArea 2, TwoChipColorArea 3, ThreeChipColorArea 4, ColorSequentialArea 5,
			/// Trilinear 7, ColorSequentialLinear 8.
			/// </summary>
			[global::Android.Runtime.Register ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_AREA")]
			public const int SensingMethodExifIfdValueColorSequentialArea = (int) (5);

			[global::Android.Runtime.Register ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
			public const int SensingMethodExifIfdValueColorSequentialLinear = (int) (8);

			[global::Android.Runtime.Register ("SENSING_METHOD_EXIF_IFD_VALUE_ONE_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueOneChipColorArea = (int) (2);

			[global::Android.Runtime.Register ("SENSING_METHOD_EXIF_IFD_VALUE_THREE_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueThreeChipColorArea = (int) (4);

			[global::Android.Runtime.Register ("SENSING_METHOD_EXIF_IFD_VALUE_TRILINEAR")]
			public const int SensingMethodExifIfdValueTrilinear = (int) (7);

			[global::Android.Runtime.Register ("SENSING_METHOD_EXIF_IFD_VALUE_TWO_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueTwoChipColorArea = (int) (3);

			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_AREA")]
			public const int SensingMethodValueColorSequentialArea = (int) (5);

			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
			public const int SensingMethodValueColorSequentialLinear = (int) (8);

			/// <summary>
			/// MonochromeLinear (6) appears only in the plain group; no EXIF_IFD sensing method
			/// name takes 6.
			/// </summary>
			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_MONOCHROME_LINEAR")]
			public const int SensingMethodValueMonochromeLinear = (int) (6);

			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_ONE_CHIP_COLOR_AREA")]
			public const int SensingMethodValueOneChipColorArea = (int) (2);

			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_THREE_CHIP_COLOR_AREA")]
			public const int SensingMethodValueThreeChipColorArea = (int) (4);

			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_TRILINEAR")]
			public const int SensingMethodValueTrilinear = (int) (7);

			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_TWO_CHIP_COLOR_AREA")]
			public const int SensingMethodValueTwoChipColorArea = (int) (3);

			[global::Android.Runtime.Register ("SHARPNESS_1_VALUE_HARD")]
			public const int Sharpness1ValueHard = (int) (2);

			[global::Android.Runtime.Register ("SHARPNESS_1_VALUE_SOFT")]
			public const int Sharpness1ValueSoft = (int) (1);

			/// <summary>
			/// Subfile type values combine three bits, ReducedResolution 1, SinglePageOfMultiPage 2
			/// and TransparencyMask 4, and each longer name is their sum, e.g.
			/// SinglePageOfMultiPageReducedResolution 3 = 1 + 2 and
			/// TransparencyMaskOfReducedResolutionMultiPage 7 = 4 + 2 + 1. A test such as (value
			/// &amp; 4) != 0 picks out all four TRANSPARENCY_MASK names, while equality with one
			/// constant matches only that exact mix.
			/// </summary>
			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueReducedResolutionImage = (int) (1);

			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueSinglePageOfMultiPageImage = (int) (2);

			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueSinglePageOfMultiPageReducedResolutionImage = (int) (3);

			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK")]
			public const int SubfileTypeValueTransparencyMask = (int) (4);

			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfMultiPageImage = (int) (6);

			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfReducedResolutionImage = (int) (5);

			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfReducedResolutionMultiPageImage = (int) (7);

			/// <summary>
			/// Subject distance range names Close 2 and Distant 3, and Thresholding below names
			/// OrderedDitherOrHalftone 2 and RandomizedDither 3.
			/// </summary>
			[global::Android.Runtime.Register ("SUBJECT_DISTANCE_RANGE_VALUE_CLOSE")]
			public const int SubjectDistanceRangeValueClose = (int) (2);

			[global::Android.Runtime.Register ("SUBJECT_DISTANCE_RANGE_VALUE_DISTANT")]
			public const int SubjectDistanceRangeValueDistant = (int) (3);

			[global::Android.Runtime.Register ("THRESHOLDING_VALUE_ORDERED_DITHER_OR_HALFTONE")]
			public const int ThresholdingValueOrderedDitherOrHalftone = (int) (2);

			[global::Android.Runtime.Register ("THRESHOLDING_VALUE_RANDOMIZED_DITHER")]
			public const int ThresholdingValueRandomizedDither = (int) (3);

			/// <summary>
			/// The TRANSFOMATION numbers follow a different order from ORIENTATION: MirrorVertical
			/// 1, MirrorHorizontal 2, Rotate180 3, Rotate90Cw 4, MirrorHorizontalAndRotate90Cw 5,
			/// MirrorHorizontalAndRotate270Cw 6, Rotate270Cw 7. Only MirrorHorizontal (2) and
			/// Rotate180 (3) agree with the orientation group; Rotate90Cw, for example, is 4 here
			/// but 6 there.
			/// </summary>
			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL")]
			public const int TransfomationValueMirrorHorizontal = (int) (2);

			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
			public const int TransfomationValueMirrorHorizontalAndRotate270Cw = (int) (6);

			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
			public const int TransfomationValueMirrorHorizontalAndRotate90Cw = (int) (5);

			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_MIRROR_VERTICAL")]
			public const int TransfomationValueMirrorVertical = (int) (1);

			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_ROTATE_180")]
			public const int TransfomationValueRotate180 = (int) (3);

			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_ROTATE_270_CW")]
			public const int TransfomationValueRotate270Cw = (int) (7);

			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_ROTATE_90_CW")]
			public const int TransfomationValueRotate90Cw = (int) (4);

			/// <summary>
			/// UncompressedValueYes and WhiteBalance1ValueManual are both 1, and
			/// YcbCrPositioningValueCoSited is 2.
			/// </summary>
			[global::Android.Runtime.Register ("UNCOMPRESSED_VALUE_YES")]
			public const int UncompressedValueYes = (int) (1);

			[global::Android.Runtime.Register ("WHITE_BALANCE_1_VALUE_MANUAL")]
			public const int WhiteBalance1ValueManual = (int) (1);

			[global::Android.Runtime.Register ("YCB_CR_POSITIONING_VALUE_CO_SITED")]
			public const int YcbCrPositioningValueCoSited = (int) (2);

			/// <summary>
			/// Directory types give the numbered directories 0 and up and the named special ones
			/// negative numbers, Unknown -1, Exif -2, Gps -3, Interoperability -4 and MakerNotes
			/// -5, so the two sets never share a value and the sign alone tells them apart.
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_0")]
			public const int DirectoryTypeDir0 = (int) (0);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_1")]
			public const int DirectoryTypeDir1 = (int) (1);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_2")]
			public const int DirectoryTypeDir2 = (int) (2);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_3")]
			public const int DirectoryTypeDir3 = (int) (3);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_4")]
			public const int DirectoryTypeDir4 = (int) (4);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_EXIF")]
			public const int DirectoryTypeExif = (int) (-2);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_GPS")]
			public const int DirectoryTypeGps = (int) (-3);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_INTEROPERABILITY")]
			public const int DirectoryTypeInteroperability = (int) (-4);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_MAKER_NOTES")]
			public const int DirectoryTypeMakerNotes = (int) (-5);

			/// <summary>
			/// Root is another name for Dir0 (0); Sub and Sub0 equal Dir1 (1), Thumbnail and Sub1
			/// equal Dir2 (2), and Sub2 equals Dir3 (3). Dir4 (4) has no alias, and any two aliases
			/// compare equal and cannot label separate switch cases.
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_ROOT")]
			public const int DirectoryTypeRoot = (int) (0);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB")]
			public const int DirectoryTypeSub = (int) (1);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB0")]
			public const int DirectoryTypeSub0 = (int) (1);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB1")]
			public const int DirectoryTypeSub1 = (int) (2);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB2")]
			public const int DirectoryTypeSub2 = (int) (3);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_THUMBNAIL")]
			public const int DirectoryTypeThumbnail = (int) (2);

			[global::Android.Runtime.Register ("DIRECTORY_TYPE_UNKNOWN")]
			public const int DirectoryTypeUnknown = (int) (-1);

			/// <summary>
			/// Altitude reference is 0 above sea level and 1 below, and differential further down
			/// is 0 for no correction and 1 for corrected; these are among the few groups here that
			/// give 0 a name.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_ALTITUDE_REF_VALUE_ABOVE_SEA_LEVEL")]
			public const int GpsTagGpsAltitudeRefValueAboveSeaLevel = (int) (0);

			[global::Android.Runtime.Register ("GPS_TAG_GPS_ALTITUDE_REF_VALUE_BELOW_SEA_LEVEL")]
			public const int GpsTagGpsAltitudeRefValueBelowSeaLevel = (int) (1);

			/// <summary>
			/// The GPS reference values are one-letter strings and the letters repeat across tags:
			/// "M" is magnetic north for bearing, image direction and track, but miles for distance
			/// and mph for speed; "N" is north for latitude, nautical miles for distance and knots
			/// for speed; "K" is kilometers and kmph. A letter only has a meaning once the GPS tag
			/// it was read from is known, and comparisons are by string value.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsDestBearingRefValueMagneticNorth = (string) ("M");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsDestBearingRefValueTrueNorth = (string) ("T");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_KILOMETERS")]
			public const string GpsTagGpsDestDistanceRefValueKilometers = (string) ("K");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_MILES")]
			public const string GpsTagGpsDestDistanceRefValueMiles = (string) ("M");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_NAUTICAL_MILES")]
			public const string GpsTagGpsDestDistanceRefValueNauticalMiles = (string) ("N");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_NORTH")]
			public const string GpsTagGpsDestLatitudeRefValueNorth = (string) ("N");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_SOUTH")]
			public const string GpsTagGpsDestLatitudeRefValueSouth = (string) ("S");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_EAST")]
			public const string GpsTagGpsDestLongitudeRefValueEast = (string) ("E");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_WEST")]
			public const string GpsTagGpsDestLongitudeRefValueWest = (string) ("W");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_DIFFERENTIAL_VALUE_DIFFERENTIAL_CORRECTED")]
			public const int GpsTagGpsDifferentialValueDifferentialCorrected = (int) (1);

			[global::Android.Runtime.Register ("GPS_TAG_GPS_DIFFERENTIAL_VALUE_NO_CORRECTION")]
			public const int GpsTagGpsDifferentialValueNoCorrection = (int) (0);

			[global::Android.Runtime.Register ("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsImgDirectionRefValueMagneticNorth = (string) ("M");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsImgDirectionRefValueTrueNorth = (string) ("T");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_LATITUDE_REF_VALUE_NORTH")]
			public const string GpsTagGpsLatitudeRefValueNorth = (string) ("N");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_LATITUDE_REF_VALUE_SOUTH")]
			public const string GpsTagGpsLatitudeRefValueSouth = (string) ("S");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_LONGITUDE_REF_VALUE_EAST")]
			public const string GpsTagGpsLongitudeRefValueEast = (string) ("E");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_LONGITUDE_REF_VALUE_WEST")]
			public const string GpsTagGpsLongitudeRefValueWest = (string) ("W");

			/// <summary>
			/// Measure mode names 2 and 3, each value matching the number of dimensions in its
			/// name.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_MEASURE_MODE_VALUE_2_DIMENSIONAL_MEASUREMENT")]
			public const int GpsTagGpsMeasureModeValue2DimensionalMeasurement = (int) (2);

			[global::Android.Runtime.Register ("GPS_TAG_GPS_MEASURE_MODE_VALUE_3_DIMENSIONAL_MEASUREMENT")]
			public const int GpsTagGpsMeasureModeValue3DimensionalMeasurement = (int) (3);

			[global::Android.Runtime.Register ("GPS_TAG_GPS_SPEED_REF_VALUE_KMPH")]
			public const string GpsTagGpsSpeedRefValueKmph = (string) ("K");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_SPEED_REF_VALUE_KNOTS")]
			public const string GpsTagGpsSpeedRefValueKnots = (string) ("N");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_SPEED_REF_VALUE_MPH")]
			public const string GpsTagGpsSpeedRefValueMph = (string) ("M");

			/// <summary>
			/// GPS status names only "A" for measurement in progress and "V" for measurement
			/// interoperability.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_INTEROPERABILITY")]
			public const string GpsTagGpsStatusValueMeasurementInteroperability = (string) ("V");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_IN_PROGRESS")]
			public const string GpsTagGpsStatusValueMeasurementInProgress = (string) ("A");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_TRACK_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsTrackRefValueMagneticNorth = (string) ("M");

			[global::Android.Runtime.Register ("GPS_TAG_GPS_TRACK_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsTrackRefValueTrueNorth = (string) ("T");

			/// <summary>
			/// From here on the members are static IntPtr fields with no initializer, so each
			/// starts as IntPtr.Zero, and with no access modifier they are private to
			/// InterfaceConsts. They are not const, so nothing is copied into callers and their
			/// values can change at run time; being static, one copy of each is shared by every
			/// thread and every TiffReader. Each name is a Java-style constant name followed by
			/// _jfieldId.
			/// </summary>
			static IntPtr ALL_TAGS_jfieldId;
			/// <summary>
			/// ALL_EXIF_TAGS, like ALL_TAGS above and ALL_GPS_TAGS and ALL_TIFF_TAGS further down,
			/// names a whole collection rather than one tag and sits at the head of its group of
			/// single-tag handles.
			/// </summary>
			static IntPtr ALL_EXIF_TAGS_jfieldId;
			/// <summary>
			/// The EXIF_TAG handles run in name order, and several share a stem with a const group
			/// above, for example EXIF_TAG_ALPHA_DATA_DISCARD with the ALPHA_DATA_DISCARD_VALUE
			/// constants, which is how a tag handle and its listed values line up by name.
			/// </summary>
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
			/// <summary>
			/// CALIBRATION_ILLUMINANT_1 and CALIBRATION_ILLUMINANT_2 are separate handles even
			/// though their VALUE constants hold identical numbers.
			/// </summary>
			static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId;
			static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId;
			static IntPtr EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId;
			static IntPtr EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId;
			static IntPtr EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId;
			static IntPtr EXIF_TAG_CELL_LENGTH_jfieldId;
			static IntPtr EXIF_TAG_CELL_WIDTH_jfieldId;
			/// <summary>
			/// EXIF_TAG_CFALAYOUT shares its stem with the four CFALAYOUT_VALUE constants (2 to 5).
			/// </summary>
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
			/// <summary>
			/// EXIF_TAG_COMPRESSION shares its stem with the COMPRESSION_VALUE constants, and
			/// TIFF_TAG_COMPRESSION further down is a separate field under the same stem.
			/// </summary>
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
			/// <summary>
			/// Handles ending in _EXIF_IFD sit beside a plain twin: EXPOSURE_INDEX here, and
			/// likewise FLASH_ENERGY, the three FOCAL_PLANE handles, IMAGE_HISTORY, IMAGE_NUMBER,
			/// SECURITY_CLASSIFICATION and SENSING_METHOD. Each twin is its own field, so assigning
			/// one leaves the other unchanged.
			/// </summary>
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
			/// <summary>
			/// EXIF_TAG_FLASH shares its stem with the bit-combined FLASH_VALUE constants above.
			/// </summary>
			static IntPtr EXIF_TAG_FLASH_jfieldId;
			static IntPtr EXIF_TAG_FLASHPIX_VERSION_jfieldId;
			static IntPtr EXIF_TAG_FLASH_ENERGY_jfieldId;
			static IntPtr EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId;
			static IntPtr EXIF_TAG_FNUMBER_jfieldId;
			static IntPtr EXIF_TAG_FOCAL_LENGTH_jfieldId;
			static IntPtr EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId;
			/// <summary>
			/// Both FOCAL_PLANE_RESOLUTION_UNIT handles have a VALUE group above, and the two
			/// groups hold the same numbers.
			/// </summary>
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
			/// <summary>
			/// IMAGE_HEIGHT_IFD0 and IMAGE_WIDTH_IFD0 are fields apart from IMAGE_HEIGHT and
			/// IMAGE_WIDTH, just as EXIF_IMAGE_LENGTH and EXIF_IMAGE_WIDTH above are.
			/// </summary>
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
			/// <summary>
			/// The JPG_FROM_RAW handles come as START and LENGTH pairs for IFD2, SUB_IFD and
			/// SUB_IFD2, and the PREVIEW_IMAGE handles further down pair START with LENGTH for
			/// IFD0, MAKER_NOTES and SUB_IFD1.
			/// </summary>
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
			/// EXIF_TAG_LIGHT_SOURCE shares its stem with the LIGHT_SOURCE_VALUE constants, whose
			/// numbers equal the two calibration illuminant groups.
			/// </summary>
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
			/// <summary>
			/// EXIF_TAG_OLD_SUBFILE_TYPE and EXIF_TAG_SUBFILE_TYPE further down each have their own
			/// VALUE group, and those groups number the same words differently.
			/// </summary>
			static IntPtr EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId;
			static IntPtr EXIF_TAG_OPIPROXY_jfieldId;
			static IntPtr EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId;
			/// <summary>
			/// EXIF_TAG_ORIENTATION goes with the ORIENTATION_VALUE constants, and
			/// EXIF_TAG_TRANSFOMATION further down with the TRANSFOMATION_VALUE ones; the two use
			/// different numbers for most of the same words.
			/// </summary>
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
			/// <summary>
			/// SATURATION and SHARPNESS, like CONTRAST and WHITE_BALANCE, each come as _1 and _2
			/// handles; only the _1 stems have VALUE constants above.
			/// </summary>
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
			/// <summary>
			/// EXIF_TAG_SUBFILE_TYPE shares its stem with the bit-combined SUBFILE_TYPE_VALUE
			/// constants (1, 2 and 4 and their sums).
			/// </summary>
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
			/// EXIF_DIRECTORIES names a collection, and the EXIF_DIRECTORY handles that follow
			/// cover IFD0 to IFD3, SUB_IFD, SUB_IFD1, SUB_IFD2, EXIF_IFD, GPS, INTEROP_IFD,
			/// MAKER_NOTES and UNKNOWN, largely the same words the DIRECTORY_TYPE constants give
			/// numbers to.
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
			/// The TIFF_DIRECTORY handles name only ROOT and IFD0 to IFD3; among the DIRECTORY_TYPE
			/// constants, ROOT and DIR_0 share the number 0.
			/// </summary>
			static IntPtr TIFF_DIRECTORY_IFD0_jfieldId;
			static IntPtr TIFF_DIRECTORY_IFD1_jfieldId;
			static IntPtr TIFF_DIRECTORY_IFD2_jfieldId;
			static IntPtr TIFF_DIRECTORY_IFD3_jfieldId;
			static IntPtr TIFF_DIRECTORY_ROOT_jfieldId;
			/// <summary>
			/// FIELD_TYPES names a collection; the plain FIELD_TYPE handles that follow cover the
			/// twelve TIFF element types BYTE, ASCII, SHORT, LONG, RATIONAL, SBYTE, UNDEFINED,
			/// SSHORT, SLONG, SRATIONAL, FLOAT and DOUBLE, plus ANY and UNKNOWN.
			/// </summary>
			static IntPtr FIELD_TYPES_jfieldId;
			static IntPtr FIELD_TYPE_ANY_jfieldId;
			static IntPtr FIELD_TYPE_ASCII_jfieldId;
			static IntPtr FIELD_TYPE_BYTE_jfieldId;
			/// <summary>
			/// The FIELD_TYPE_DESCRIPTION handles are a group apart from the plain type handles,
			/// and some name a choice of two types, such as BYTE_OR_SHORT.
			/// </summary>
			static IntPtr FIELD_TYPE_DESCRIPTION_ANY_jfieldId;
			static IntPtr FIELD_TYPE_DESCRIPTION_ASCII_jfieldId;
			static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_jfieldId;
			static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId;
			/// <summary>
			/// LONG_OR_SHORT here and SHORT_OR_LONG below are two separate fields naming the same
			/// two types in opposite order.
			/// </summary>
			static IntPtr FIELD_TYPE_DESCRIPTION_LONG_jfieldId;
			static IntPtr FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId;
			static IntPtr FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId;
			static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_jfieldId;
			static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId;
			static IntPtr FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId;
			/// <summary>
			/// Element sizes decide whether a value fits the 4-byte slot of an entry: BYTE, SBYTE,
			/// ASCII and UNDEFINED take 1 byte, SHORT and SSHORT 2, LONG, SLONG and FLOAT 4, and
			/// RATIONAL, SRATIONAL and DOUBLE 8. So up to four bytes, two shorts or one long sit
			/// inline, while even a single rational is stored out of line.
			/// </summary>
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
			/// The GPS_TAG handles pair by stem with the constants above, e.g.
			/// GPS_TAG_GPS_LATITUDE_REF with the "N" and "S" strings and GPS_TAG_GPS_SPEED_REF with
			/// "K", "M" and "N".
			/// </summary>
			static IntPtr ALL_GPS_TAGS_jfieldId;
			static IntPtr GPS_TAG_GPS_ALTITUDE_jfieldId;
			/// <summary>
			/// GPS_TAG_GPS_ALTITUDE_REF goes with integer constants (0 and 1), not letters, unlike
			/// the other REF handles in this group.
			/// </summary>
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
			/// <summary>
			/// GPS_TAG_GPS_MEASURE_MODE goes with the integers 2 and 3, and GPS_TAG_GPS_STATUS
			/// below with the strings "A" and "V".
			/// </summary>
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
			/// ALL_TIFF_TAGS names a collection; several TIFF_TAG handles after it share a stem
			/// with an EXIF_TAG handle, such as COMPRESSION and ORIENTATION, but each is a separate
			/// field.
			/// </summary>
			static IntPtr ALL_TIFF_TAGS_jfieldId;
			static IntPtr TIFF_TAG_ARTIST_jfieldId;
			static IntPtr TIFF_TAG_BITS_PER_SAMPLE_jfieldId;
			static IntPtr TIFF_TAG_CELL_LENGTH_jfieldId;
			static IntPtr TIFF_TAG_CELL_WIDTH_jfieldId;
			/// <summary>
			/// In TIFF a color map holds 3 × 2^BitsPerSample SHORT values, so with 8 bits per
			/// sample it has 3 × 256 = 768 values or 1536 bytes, far over the 4-byte slot and
			/// always stored out of line; it goes with PhotometricInterpretationValueRgbPalette
			/// (3).
			/// </summary>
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
			/// <summary>
			/// JPEG_INTERCHANGE_FORMAT and JPEG_INTERCHANGE_FORMAT_LENGTH name a start and a length
			/// as a pair, like the JPG_FROM_RAW and PREVIEW_IMAGE handles above.
			/// </summary>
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
			/// <summary>
			/// NEW_SUBFILE_TYPE and SUBFILE_TYPE are separate fields; the SUBFILE_TYPE_VALUE
			/// constants share their stem with the second only.
			/// </summary>
			static IntPtr TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId;
			static IntPtr TIFF_TAG_NUMBER_OF_INKS_jfieldId;
			static IntPtr TIFF_TAG_ORIENTATION_jfieldId;
			static IntPtr TIFF_TAG_PAGE_NAME_jfieldId;
			static IntPtr TIFF_TAG_PAGE_NUMBER_jfieldId;
			static IntPtr TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId;
			static IntPtr TIFF_TAG_PLANAR_CONFIGURATION_jfieldId;
			/// <summary>
			/// With PredictorValueHorizontalDifferencing (2), each sample in a row is stored as its
			/// difference from the sample to its left, so a row 10, 12, 15 is stored as 10, 2, 3
			/// and rebuilt by a running sum.
			/// </summary>
			static IntPtr TIFF_TAG_PREDICTOR_jfieldId;
			static IntPtr TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId;
			static IntPtr TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId;
			static IntPtr TIFF_TAG_RESOLUTION_UNIT_jfieldId;
			static IntPtr TIFF_TAG_ROWS_PER_STRIP_jfieldId;
			/// <summary>
			/// For chunky (non-planar) data an uncompressed row takes width × samples per pixel ×
			/// bits per sample / 8 bytes, e.g. 640 × 3 × 8 / 8 = 1920; with
			/// PlanarConfigurationValuePlanar (2) each sample is stored in its own plane instead.
			/// </summary>
			static IntPtr TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId;
			static IntPtr TIFF_TAG_SAMPLE_FORMAT_jfieldId;
			static IntPtr TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId;
			static IntPtr TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId;
			static IntPtr TIFF_TAG_SOFTWARE_jfieldId;
			/// <summary>
			/// Strip offsets and strip byte counts list one number per strip, so the two tags these
			/// handles name hold the same count of values; an image 100 rows high with 16 rows per
			/// strip has (100 + 16 - 1) / 16 = 7 strips in integer division, the last one holding
			/// only 4 rows.
			/// </summary>
			static IntPtr TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId;
			static IntPtr TIFF_TAG_STRIP_OFFSETS_jfieldId;
			static IntPtr TIFF_TAG_SUBFILE_TYPE_jfieldId;
			static IntPtr TIFF_TAG_T4_OPTIONS_jfieldId;
			static IntPtr TIFF_TAG_T6_OPTIONS_jfieldId;
			static IntPtr TIFF_TAG_TARGET_PRINTER_jfieldId;
			static IntPtr TIFF_TAG_THRESHHOLDING_jfieldId;
			/// <summary>
			/// Tiles are counted across and down separately: an image 1000 by 600 with 256 by 256
			/// tiles needs (1000 + 255) / 256 = 4 tiles across and (600 + 255) / 256 = 3 down, so
			/// 12 offsets and 12 byte counts.
			/// </summary>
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
			/// <summary>
			/// X and Y resolution count pixels per unit named by RESOLUTION_UNIT, where 2 is inches
			/// and 3 is cm; 300 per inch is 300 / 2.54 ≈ 118.11 per cm.
			/// </summary>
			static IntPtr TIFF_TAG_XRESOLUTION_jfieldId;
			static IntPtr TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId;
			static IntPtr TIFF_TAG_YCBCR_POSITIONING_jfieldId;
			static IntPtr TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId;
			static IntPtr TIFF_TAG_YPOSITION_jfieldId;
			/// <summary>
			/// YRESOLUTION pairs with XRESOLUTION under the same unit and may differ from it, e.g.
			/// 300 across and 150 down for pixels twice as tall as they are wide.
			/// </summary>
			static IntPtr TIFF_TAG_YRESOLUTION_jfieldId;
		}
	}
}
