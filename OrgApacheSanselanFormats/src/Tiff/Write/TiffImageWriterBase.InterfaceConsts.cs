/*
 * Defines the numeric and string constants used when writing TIFF and EXIF data, all inside the
 * nested static class InterfaceConsts of TiffImageWriterBase. They cover byte orders, compression
 * codes, directory layout sizes, parameter-map keys, per-tag value tables and directory types.
 * Each const carries an Android.Runtime Register attribute that ties the managed member to the
 * Java field name it binds to. Because these are C# const fields, the compiler copies their values
 * into every calling assembly, so an edited value takes effect in a caller only after that caller
 * is rebuilt. Many names share one value, so code that reads a tag must compare numbers against
 * the table for that same tag. The file ends with a long run of private static IntPtr slots named
 * after Java static fields; none has an initializer here, so each starts at its default value.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	partial class TiffImageWriterBase
	{
		public static partial class InterfaceConsts
		{
			/// <summary>
			/// The nine byte-order names resolve to two values. The big-endian group uses 77 and
			/// includes MostSignificantByte, Motorola, Msb and Network. The little-endian group
			/// uses 73 and includes Intel, LeastSignificantByte, LittleEndian and Lsb. Aliases are
			/// equal constants, so a C# switch may hold only one case label per value: separate
			/// cases for ByteOrderIntel and ByteOrderLsb fail to compile with a duplicate-label
			/// error.
			/// </summary>
			[Register("BYTE_ORDER_BIG_ENDIAN")]
			public const int ByteOrderBigEndian = 77;
			/// <summary>
			/// Equal to ByteOrderLittleEndian, ByteOrderLsb and ByteOrderLeastSignificantByte. A
			/// test such as order == ByteOrderIntel therefore also matches a value that was set
			/// through any of those names.
			/// </summary>
			[Register("BYTE_ORDER_INTEL")]
			public const int ByteOrderIntel = 73;
			[Register("BYTE_ORDER_LEAST_SIGNIFICANT_BYTE")]
			public const int ByteOrderLeastSignificantByte = 73;
			[Register("BYTE_ORDER_LITTLE_ENDIAN")]
			public const int ByteOrderLittleEndian = 73;
			[Register("BYTE_ORDER_LSB")]
			public const int ByteOrderLsb = 73;
			/// <summary>
			/// Equal to ByteOrderBigEndian, ByteOrderMotorola, ByteOrderMsb and ByteOrderNetwork.
			/// Any check against one of these names succeeds for all five.
			/// </summary>
			[Register("BYTE_ORDER_MOST_SIGNIFICANT_BYTE")]
			public const int ByteOrderMostSignificantByte = 77;
			[Register("BYTE_ORDER_MOTOROLA")]
			public const int ByteOrderMotorola = 77;
			[Register("BYTE_ORDER_MSB")]
			public const int ByteOrderMsb = 77;
			[Register("BYTE_ORDER_NETWORK")]
			public const int ByteOrderNetwork = 77;
			/// <summary>
			/// The default equals the little-endian value 73, not the big-endian 77. Code that
			/// falls back to this constant gets the same number as ByteOrderIntel.
			/// </summary>
			[Register("DEFAULT_TIFF_BYTE_ORDER")]
			public const int DefaultTiffByteOrder = 73;
			/// <summary>
			/// Writer compression codes. CCITT 1D, Group 3 and Group 4 take 2, 3 and 4, and LZW
			/// takes 5. These are the same numbers as CompressionValueCcitt1d,
			/// CompressionValueT4Group3Fax, CompressionValueT6Group4Fax and CompressionValueLzw
			/// further down, so values from either set compare equal for these four schemes.
			/// </summary>
			[Register("TIFF_COMPRESSION_CCITT_1D")]
			public const int TiffCompressionCcitt1d = 2;
			[Register("TIFF_COMPRESSION_CCITT_GROUP_3")]
			public const int TiffCompressionCcittGroup3 = 3;
			[Register("TIFF_COMPRESSION_CCITT_GROUP_4")]
			public const int TiffCompressionCcittGroup4 = 4;
			/// <summary>
			/// TiffCompressionJpeg is 6, which equals CompressionValueJpegOldStyle, not
			/// CompressionValueJpeg (7). A number taken from one set and compared with the other
			/// set's plain JPEG name will not match.
			/// </summary>
			[Register("TIFF_COMPRESSION_JPEG")]
			public const int TiffCompressionJpeg = 6;
			[Register("TIFF_COMPRESSION_LZW")]
			public const int TiffCompressionLzw = 5;
			/// <summary>
			/// 32773 is the same number as CompressionValuePackBits. It is above 32767, so it must
			/// be handled as an unsigned 16-bit quantity; cast to a signed short it reads as
			/// -32763.
			/// </summary>
			[Register("TIFF_COMPRESSION_PACKBITS")]
			public const int TiffCompressionPackbits = 32773;
			/// <summary>
			/// Uncompressed and Uncompressed1 are both 1. Uncompressed2 is 32771, the same number
			/// as CompressionValueCcirlew, so a check against 1 alone does not cover 32771.
			/// </summary>
			[Register("TIFF_COMPRESSION_UNCOMPRESSED")]
			public const int TiffCompressionUncompressed = 1;
			[Register("TIFF_COMPRESSION_UNCOMPRESSED_1")]
			public const int TiffCompressionUncompressed1 = 1;
			[Register("TIFF_COMPRESSION_UNCOMPRESSED_2")]
			public const int TiffCompressionUncompressed2 = 32771;
			/// <summary>
			/// These sizes combine into the byte length of one directory: header + entries × entry
			/// length + footer, which is 2 + 12n + 4. A directory with 10 entries takes 2 + 120 + 4
			/// = 126 bytes, and one with no entries takes 6.
			/// </summary>
			[Register("TIFF_DIRECTORY_FOOTER_LENGTH")]
			public const int TiffDirectoryFooterLength = 4;
			/// <summary>
			/// In TIFF this is the 2-byte entry count at the start of a directory, so one directory
			/// can list at most 65535 entries.
			/// </summary>
			[Register("TIFF_DIRECTORY_HEADER_LENGTH")]
			public const int TiffDirectoryHeaderLength = 2;
			/// <summary>
			/// In TIFF each 12-byte entry holds a 2-byte tag, a 2-byte field type, a 4-byte count
			/// and a final 4-byte slot that carries either the value or an offset to it.
			/// </summary>
			[Register("TIFF_ENTRY_LENGTH")]
			public const int TiffEntryLength = 12;
			/// <summary>
			/// This matches the final 4-byte slot of an entry. A value of at most 4 bytes, such as
			/// two SHORTs (2 × 2 = 4), fits inside the entry. A longer one, such as a 5-character
			/// ASCII string with its terminating zero (6 bytes), must be stored elsewhere and
			/// referenced by offset.
			/// </summary>
			[Register("TIFF_ENTRY_MAX_VALUE_LENGTH")]
			public const int TiffEntryMaxValueLength = 4;
			/// <summary>
			/// In TIFF the header is 2 bytes of byte order, a 2-byte identifier and a 4-byte offset
			/// to the first directory. The earliest a directory can start is offset 8, and a single
			/// directory of 10 entries placed there ends at 8 + 126 = 134.
			/// </summary>
			[Register("TIFF_HEADER_SIZE")]
			public const int TiffHeaderSize = 8;
			/// <summary>
			/// Unlike the PARAM_KEY constants below, this key's string is exactly its Java field
			/// name. The others drop the PARAM_KEY_ prefix, so ParamKeyFilename is "FILENAME", not
			/// "PARAM_KEY_FILENAME".
			/// </summary>
			[Register("BUFFERED_IMAGE_FACTORY")]
			public const string BufferedImageFactory = "BUFFERED_IMAGE_FACTORY";
			/// <summary>
			/// Parameter keys are plain strings. Under ordinal comparison, the default for string
			/// equality, "Compression" or "compression" does not find an entry stored under
			/// "COMPRESSION".
			/// </summary>
			[Register("PARAM_KEY_COMPRESSION")]
			public const string ParamKeyCompression = "COMPRESSION";
			[Register("PARAM_KEY_FILENAME")]
			public const string ParamKeyFilename = "FILENAME";
			[Register("PARAM_KEY_FORMAT")]
			public const string ParamKeyFormat = "FORMAT";
			/// <summary>
			/// Like every key here, this is an upper-case string. Its text differs from the
			/// Register name only by the missing PARAM_KEY_ prefix.
			/// </summary>
			[Register("PARAM_KEY_READ_THUMBNAILS")]
			public const string ParamKeyReadThumbnails = "READ_THUMBNAILS";
			[Register("PARAM_KEY_STRICT")]
			public const string ParamKeyStrict = "STRICT";
			[Register("PARAM_KEY_VERBOSE")]
			public const string ParamKeyVerbose = "VERBOSE";
			/// <summary>
			/// The key text keeps the underscore from its name, XMP_XML. A lookup written as
			/// "XMPXML" or "XMP" does not match it.
			/// </summary>
			[Register("PARAM_KEY_XMP_XML")]
			public const string ParamKeyXmpXml = "XMP_XML";
			/// <summary>
			/// Alpha and image data discard use the same three codes, repeated under
			/// ImageDataDiscard further down: 1 for flexbits only, 2 for high-pass data only, 3 for
			/// both high-pass and low-pass data.
			/// </summary>
			[Register("ALPHA_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
			public const int AlphaDataDiscardValueFlexbitsDiscarded = 1;
			[Register("ALPHA_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int AlphaDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = 3;
			[Register("ALPHA_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int AlphaDataDiscardValueHighPassFrequencyDataDiscarded = 2;
			/// <summary>
			/// The CalibrationIlluminant1, CalibrationIlluminant2 and LightSource groups map names
			/// to numbers identically; D65 is 21 and Tungsten is 3 in all three. A value read for
			/// one of those tags can therefore be compared against constants from another group.
			/// The numbers are not in name order and are not contiguous: they run 2–4, 9–15 and
			/// 17–24, then Other at 255.
			/// </summary>
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_CLOUDY")]
			public const int CalibrationIlluminant1ValueCloudy = 10;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueCoolWhiteFluorescent = 14;
			/// <summary>
			/// D50 is 23, higher than D55 (20), D65 (21) and D75 (22). A range test such as value
			/// &gt;= 20 &amp;&amp; value &lt;= 22 covers D55, D65 and D75 but leaves out D50.
			/// </summary>
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_D50")]
			public const int CalibrationIlluminant1ValueD50 = 23;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_D55")]
			public const int CalibrationIlluminant1ValueD55 = 20;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_D65")]
			public const int CalibrationIlluminant1ValueD65 = 21;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_D75")]
			public const int CalibrationIlluminant1ValueD75 = 22;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueDaylightFluorescent = 12;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueDayWhiteFluorescent = 13;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_FINE_WEATHER")]
			public const int CalibrationIlluminant1ValueFineWeather = 9;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_FLASH")]
			public const int CalibrationIlluminant1ValueFlash = 4;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueFluorescent = 2;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int CalibrationIlluminant1ValueIsoStudioTungsten = 24;
			/// <summary>
			/// Other sits at 255, far above the rest. A range check that stops at 24 excludes it,
			/// and it still fits in one unsigned byte.
			/// </summary>
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_OTHER")]
			public const int CalibrationIlluminant1ValueOther = 255;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_SHADE")]
			public const int CalibrationIlluminant1ValueShade = 11;
			/// <summary>
			/// Standard lights A, B and C take the consecutive codes 17, 18 and 19, so value - 17
			/// gives 0, 1 or 2 for these three.
			/// </summary>
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_A")]
			public const int CalibrationIlluminant1ValueStandardLightA = 17;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_B")]
			public const int CalibrationIlluminant1ValueStandardLightB = 18;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_C")]
			public const int CalibrationIlluminant1ValueStandardLightC = 19;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_TUNGSTEN")]
			public const int CalibrationIlluminant1ValueTungsten = 3;
			[Register("CALIBRATION_ILLUMINANT_1_VALUE_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueWhiteFluorescent = 15;
			/// <summary>
			/// Second illuminant table, number for number the same as the first, so
			/// CalibrationIlluminant2ValueD65 == CalibrationIlluminant1ValueD65 is true at compile
			/// time.
			/// </summary>
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_CLOUDY")]
			public const int CalibrationIlluminant2ValueCloudy = 10;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueCoolWhiteFluorescent = 14;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_D50")]
			public const int CalibrationIlluminant2ValueD50 = 23;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_D55")]
			public const int CalibrationIlluminant2ValueD55 = 20;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_D65")]
			public const int CalibrationIlluminant2ValueD65 = 21;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_D75")]
			public const int CalibrationIlluminant2ValueD75 = 22;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueDaylightFluorescent = 12;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueDayWhiteFluorescent = 13;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_FINE_WEATHER")]
			public const int CalibrationIlluminant2ValueFineWeather = 9;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_FLASH")]
			public const int CalibrationIlluminant2ValueFlash = 4;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueFluorescent = 2;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int CalibrationIlluminant2ValueIsoStudioTungsten = 24;
			/// <summary>
			/// As in the first table and LightSource, Other is 255 here too.
			/// </summary>
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_OTHER")]
			public const int CalibrationIlluminant2ValueOther = 255;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_SHADE")]
			public const int CalibrationIlluminant2ValueShade = 11;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_A")]
			public const int CalibrationIlluminant2ValueStandardLightA = 17;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_B")]
			public const int CalibrationIlluminant2ValueStandardLightB = 18;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_C")]
			public const int CalibrationIlluminant2ValueStandardLightC = 19;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_TUNGSTEN")]
			public const int CalibrationIlluminant2ValueTungsten = 3;
			[Register("CALIBRATION_ILLUMINANT_2_VALUE_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueWhiteFluorescent = 15;
			/// <summary>
			/// The four CFA layout codes run 2–5. The order is not symmetric: offset down (2) comes
			/// before up (3), but offset right (4) comes before left (5).
			/// </summary>
			[Register("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_DOWN_1_2_ROW")]
			public const int CfalayoutValueEvenColumnsOffsetDown12Row = 2;
			[Register("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_UP_1_2_ROW")]
			public const int CfalayoutValueEvenColumnsOffsetUp12Row = 3;
			[Register("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_LEFT_1_2_COLUMN")]
			public const int CfalayoutValueEvenRowsOffsetLeft12Column = 5;
			[Register("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_RIGHT_1_2_COLUMN")]
			public const int CfalayoutValueEvenRowsOffsetRight12Column = 4;
			/// <summary>
			/// Clean fax data uses 1 for regenerated lines and 2 for unclean data.
			/// </summary>
			[Register("CLEAN_FAX_DATA_VALUE_REGENERATED")]
			public const int CleanFaxDataValueRegenerated = 1;
			[Register("CLEAN_FAX_DATA_VALUE_UNCLEAN")]
			public const int CleanFaxDataValueUnclean = 2;
			/// <summary>
			/// Adobe RGB is 2. Uncalibrated is 65535, the largest unsigned 16-bit number; kept in a
			/// signed 16-bit short it reads as -1, so the comparison must use the unsigned form.
			/// </summary>
			[Register("COLOR_SPACE_VALUE_ADOBE_RGB")]
			public const int ColorSpaceValueAdobeRgb = 2;
			[Register("COLOR_SPACE_VALUE_UNCALIBRATED")]
			public const int ColorSpaceValueUncalibrated = 65535;
			/// <summary>
			/// The CompressionValue table lists more schemes than the TiffCompression constants
			/// above. Every entry is at most 65535, so each fits an unsigned 16-bit field. Two
			/// codes are shared with that earlier set: 32771 with TiffCompressionUncompressed2 and
			/// 32773 with TiffCompressionPackbits.
			/// </summary>
			[Register("COMPRESSION_VALUE_ADOBE_DEFLATE")]
			public const int CompressionValueAdobeDeflate = 8;
			[Register("COMPRESSION_VALUE_CCIRLEW")]
			public const int CompressionValueCcirlew = 32771;
			[Register("COMPRESSION_VALUE_CCITT_1D")]
			public const int CompressionValueCcitt1d = 2;
			[Register("COMPRESSION_VALUE_DCS")]
			public const int CompressionValueDcs = 32947;
			/// <summary>
			/// Deflate is 32946 while Adobe deflate is 8, so a check for either deflate form has to
			/// test both numbers.
			/// </summary>
			[Register("COMPRESSION_VALUE_DEFLATE")]
			public const int CompressionValueDeflate = 32946;
			[Register("COMPRESSION_VALUE_EPSON_ERF_COMPRESSED")]
			public const int CompressionValueEpsonErfCompressed = 32769;
			/// <summary>
			/// The four IT8 codes are consecutive, but their order does not follow the names: CTPAD
			/// 32895, LW 32896, MP 32897, BL 32898.
			/// </summary>
			[Register("COMPRESSION_VALUE_IT8BL")]
			public const int CompressionValueIt8bl = 32898;
			[Register("COMPRESSION_VALUE_IT8CTPAD")]
			public const int CompressionValueIt8ctpad = 32895;
			[Register("COMPRESSION_VALUE_IT8LW")]
			public const int CompressionValueIt8lw = 32896;
			[Register("COMPRESSION_VALUE_IT8MP")]
			public const int CompressionValueIt8mp = 32897;
			/// <summary>
			/// JBIG has three codes: 34661 here, 9 for black-and-white and 10 for colour. Testing
			/// one does not cover the others.
			/// </summary>
			[Register("COMPRESSION_VALUE_JBIG")]
			public const int CompressionValueJbig = 34661;
			[Register("COMPRESSION_VALUE_JBIG_B_AND_W")]
			public const int CompressionValueJbigBAndW = 9;
			[Register("COMPRESSION_VALUE_JBIG_COLOR")]
			public const int CompressionValueJbigColor = 10;
			/// <summary>
			/// Plain JPEG is 7 and old-style JPEG is 6. The writer's TiffCompressionJpeg matches
			/// the old-style code.
			/// </summary>
			[Register("COMPRESSION_VALUE_JPEG")]
			public const int CompressionValueJpeg = 7;
			/// <summary>
			/// JPEG 2000 (34712) and Nikon NEF (34713) are adjacent numbers for unrelated schemes,
			/// so an off-by-one in a lookup lands on the wrong one silently.
			/// </summary>
			[Register("COMPRESSION_VALUE_JPEG_2000")]
			public const int CompressionValueJpeg2000 = 34712;
			[Register("COMPRESSION_VALUE_JPEG_OLD_STYLE")]
			public const int CompressionValueJpegOldStyle = 6;
			/// <summary>
			/// 65000 is below 65535 and above every other non-maximal code here, so it still fits
			/// an unsigned 16-bit field.
			/// </summary>
			[Register("COMPRESSION_VALUE_KODAK_DCR_COMPRESSED")]
			public const int CompressionValueKodakDcrCompressed = 65000;
			[Register("COMPRESSION_VALUE_LZW")]
			public const int CompressionValueLzw = 5;
			[Register("COMPRESSION_VALUE_NEXT")]
			public const int CompressionValueNext = 32766;
			[Register("COMPRESSION_VALUE_NIKON_NEF_COMPRESSED")]
			public const int CompressionValueNikonNefCompressed = 34713;
			[Register("COMPRESSION_VALUE_PACK_BITS")]
			public const int CompressionValuePackBits = 32773;
			/// <summary>
			/// Pentax PEF uses 65535, the same number as ColorSpaceValueUncalibrated. The two mean
			/// different things and only the tag being read tells them apart.
			/// </summary>
			[Register("COMPRESSION_VALUE_PENTAX_PEF_COMPRESSED")]
			public const int CompressionValuePentaxPefCompressed = 65535;
			[Register("COMPRESSION_VALUE_PIXAR_FILM")]
			public const int CompressionValuePixarFilm = 32908;
			/// <summary>
			/// Pixar film (32908) and Pixar log (32909) are consecutive, as are SGI log (34676) and
			/// SGI log 24 (34677).
			/// </summary>
			[Register("COMPRESSION_VALUE_PIXAR_LOG")]
			public const int CompressionValuePixarLog = 32909;
			[Register("COMPRESSION_VALUE_SGILOG")]
			public const int CompressionValueSgilog = 34676;
			[Register("COMPRESSION_VALUE_SGILOG_24")]
			public const int CompressionValueSgilog24 = 34677;
			/// <summary>
			/// T4 Group 3 fax (3) and T6 Group 4 fax (4) equal TiffCompressionCcittGroup3 and
			/// TiffCompressionCcittGroup4 above.
			/// </summary>
			[Register("COMPRESSION_VALUE_T4_GROUP_3_FAX")]
			public const int CompressionValueT4Group3Fax = 3;
			[Register("COMPRESSION_VALUE_T6_GROUP_4_FAX")]
			public const int CompressionValueT6Group4Fax = 4;
			[Register("COMPRESSION_VALUE_THUNDERSCAN")]
			public const int CompressionValueThunderscan = 32809;
			/// <summary>
			/// Contrast1, Saturation1 and Sharpness1 share one shape: 1 for the low or soft setting
			/// and 2 for the high or hard one.
			/// </summary>
			[Register("CONTRAST_1_VALUE_HIGH")]
			public const int Contrast1ValueHigh = 2;
			[Register("CONTRAST_1_VALUE_LOW")]
			public const int Contrast1ValueLow = 1;
			/// <summary>
			/// Custom rendering is 1.
			/// </summary>
			[Register("CUSTOM_RENDERED_VALUE_CUSTOM")]
			public const int CustomRenderedValueCustom = 1;
			/// <summary>
			/// Exposure mode uses 1 for manual and 2 for auto bracket.
			/// </summary>
			[Register("EXPOSURE_MODE_VALUE_AUTO_BRACKET")]
			public const int ExposureModeValueAutoBracket = 2;
			[Register("EXPOSURE_MODE_VALUE_MANUAL")]
			public const int ExposureModeValueManual = 1;
			/// <summary>
			/// The seven exposure-program codes fill 2 through 8 with no gaps, so a value outside
			/// 2–8 matches none of these names. The order runs program AE 2, aperture priority 3,
			/// shutter priority 4, creative 5, action 6, portrait 7, landscape 8.
			/// </summary>
			[Register("EXPOSURE_PROGRAM_VALUE_ACTION_HIGH_SPEED")]
			public const int ExposureProgramValueActionHighSpeed = 6;
			[Register("EXPOSURE_PROGRAM_VALUE_APERTURE_PRIORITY_AE")]
			public const int ExposureProgramValueAperturePriorityAe = 3;
			[Register("EXPOSURE_PROGRAM_VALUE_CREATIVE_SLOW_SPEED")]
			public const int ExposureProgramValueCreativeSlowSpeed = 5;
			[Register("EXPOSURE_PROGRAM_VALUE_LANDSCAPE")]
			public const int ExposureProgramValueLandscape = 8;
			[Register("EXPOSURE_PROGRAM_VALUE_PORTRAIT")]
			public const int ExposureProgramValuePortrait = 7;
			[Register("EXPOSURE_PROGRAM_VALUE_PROGRAM_AE")]
			public const int ExposureProgramValueProgramAe = 2;
			[Register("EXPOSURE_PROGRAM_VALUE_SHUTTER_SPEED_PRIORITY_AE")]
			public const int ExposureProgramValueShutterSpeedPriorityAe = 4;
			/// <summary>
			/// Fax profile codes run 1–6 in the order S, F, J, C, L, M given by the trailing letter
			/// of each name. That is not the alphabetical order of those letters, so sorting by
			/// name does not sort by value.
			/// </summary>
			[Register("FAX_PROFILE_VALUE_EXTENDED_B_AND_W_LOSSLESS_F")]
			public const int FaxProfileValueExtendedBAndWLosslessF = 2;
			[Register("FAX_PROFILE_VALUE_LOSSLESS_COLOR_AND_GRAYSCALE_L")]
			public const int FaxProfileValueLosslessColorAndGrayscaleL = 5;
			[Register("FAX_PROFILE_VALUE_LOSSLESS_JBIG_B_AND_W_J")]
			public const int FaxProfileValueLosslessJbigBAndWJ = 3;
			[Register("FAX_PROFILE_VALUE_LOSSY_COLOR_AND_GRAYSCALE_C")]
			public const int FaxProfileValueLossyColorAndGrayscaleC = 4;
			[Register("FAX_PROFILE_VALUE_MINIMAL_B_AND_W_LOSSLESS_S")]
			public const int FaxProfileValueMinimalBAndWLosslessS = 1;
			[Register("FAX_PROFILE_VALUE_MIXED_RASTER_CONTENT_M")]
			public const int FaxProfileValueMixedRasterContentM = 6;
			/// <summary>
			/// File source uses 2 for a reflection print scanner and 3 for a digital camera.
			/// </summary>
			[Register("FILE_SOURCE_VALUE_DIGITAL_CAMERA")]
			public const int FileSourceValueDigitalCamera = 3;
			[Register("FILE_SOURCE_VALUE_REFLECTION_PRINT_SCANNER")]
			public const int FileSourceValueReflectionPrintScanner = 2;
			/// <summary>
			/// Reversed fill order is 2.
			/// </summary>
			[Register("FILL_ORDER_VALUE_REVERSED")]
			public const int FillOrderValueReversed = 2;
			/// <summary>
			/// Every Flash value is a sum of parts that the constants themselves show. Fired adds
			/// 1. The On, Off and Auto modes add 8, 16 and 24. A return not detected adds 4 and a
			/// return detected adds 6. No flash function adds 32 and red-eye reduction adds 64. For
			/// example, AutoFiredRedEyeReductionReturnDetected is 64 + 24 + 6 + 1 = 95, and
			/// OffNoFlashFunction is 16 + 32 = 48.
			/// </summary>
			[Register("FLASH_VALUE_AUTO_DID_NOT_FIRE")]
			public const int FlashValueAutoDidNotFire = 24;
			[Register("FLASH_VALUE_AUTO_DID_NOT_FIRE_RED_EYE_REDUCTION")]
			public const int FlashValueAutoDidNotFireRedEyeReduction = 88;
			[Register("FLASH_VALUE_AUTO_FIRED")]
			public const int FlashValueAutoFired = 25;
			[Register("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION")]
			public const int FlashValueAutoFiredRedEyeReduction = 89;
			[Register("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueAutoFiredRedEyeReductionReturnDetected = 95;
			[Register("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueAutoFiredRedEyeReductionReturnNotDetected = 93;
			[Register("FLASH_VALUE_AUTO_FIRED_RETURN_DETECTED")]
			public const int FlashValueAutoFiredReturnDetected = 31;
			[Register("FLASH_VALUE_AUTO_FIRED_RETURN_NOT_DETECTED")]
			public const int FlashValueAutoFiredReturnNotDetected = 29;
			/// <summary>
			/// Because the parts sit in separate bits, (value &amp; 1) != 0 says whether the flash
			/// fired: every Fired, AutoFired and On name here that did not say DidNotFire is odd,
			/// and every DidNotFire, Off and NoFlashFunction name is even. (value &amp; 24) gives
			/// 8, 16 or 24 for the On, Off and Auto names and 0 for the plain Fired ones and
			/// NoFlashFunction.
			/// </summary>
			[Register("FLASH_VALUE_FIRED")]
			public const int FlashValueFired = 1;
			/// <summary>
			/// Plain Fired (1) plus the red-eye part 64 gives 65. Adding the return parts gives 69
			/// (return not detected, +4) and 71 (return detected, +6).
			/// </summary>
			[Register("FLASH_VALUE_FIRED_RED_EYE_REDUCTION")]
			public const int FlashValueFiredRedEyeReduction = 65;
			[Register("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueFiredRedEyeReductionReturnDetected = 71;
			[Register("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueFiredRedEyeReductionReturnNotDetected = 69;
			[Register("FLASH_VALUE_FIRED_RETURN_DETECTED")]
			public const int FlashValueFiredReturnDetected = 7;
			[Register("FLASH_VALUE_FIRED_RETURN_NOT_DETECTED")]
			public const int FlashValueFiredReturnNotDetected = 5;
			/// <summary>
			/// 32 carries no fired bit and no mode bits, so it tests false for (value &amp; 1) and
			/// gives 0 for (value &amp; 24).
			/// </summary>
			[Register("FLASH_VALUE_NO_FLASH_FUNCTION")]
			public const int FlashValueNoFlashFunction = 32;
			[Register("FLASH_VALUE_OFF")]
			public const int FlashValueOff = 16;
			/// <summary>
			/// 16 for Off plus 4 for return not detected gives 20, so the return part can appear
			/// even with the flash off.
			/// </summary>
			[Register("FLASH_VALUE_OFF_DID_NOT_FIRE_RETURN_NOT_DETECTED")]
			public const int FlashValueOffDidNotFireReturnNotDetected = 20;
			[Register("FLASH_VALUE_OFF_NO_FLASH_FUNCTION")]
			public const int FlashValueOffNoFlashFunction = 48;
			[Register("FLASH_VALUE_OFF_RED_EYE_REDUCTION")]
			public const int FlashValueOffRedEyeReduction = 80;
			/// <summary>
			/// 9 is the On mode 8 plus fired 1. The On variants then add return parts (13 = 9 + 4,
			/// 15 = 9 + 6) and red-eye (73 = 9 + 64, 77 = 73 + 4, 79 = 73 + 6).
			/// </summary>
			[Register("FLASH_VALUE_ON")]
			public const int FlashValueOn = 9;
			[Register("FLASH_VALUE_ON_DID_NOT_FIRE")]
			public const int FlashValueOnDidNotFire = 8;
			[Register("FLASH_VALUE_ON_RED_EYE_REDUCTION")]
			public const int FlashValueOnRedEyeReduction = 73;
			[Register("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueOnRedEyeReductionReturnDetected = 79;
			[Register("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueOnRedEyeReductionReturnNotDetected = 77;
			[Register("FLASH_VALUE_ON_RETURN_DETECTED")]
			public const int FlashValueOnReturnDetected = 15;
			[Register("FLASH_VALUE_ON_RETURN_NOT_DETECTED")]
			public const int FlashValueOnReturnNotDetected = 13;
			/// <summary>
			/// The ExifIfd and plain focal-plane resolution units use identical numbers: inches 2,
			/// cm 3, mm 4, um 5. Inches and cm also match ResolutionUnitValueInches and
			/// ResolutionUnitValueCm further down.
			/// </summary>
			[Register("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_CM")]
			public const int FocalPlaneResolutionUnitExifIfdValueCm = 3;
			[Register("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_INCHES")]
			public const int FocalPlaneResolutionUnitExifIfdValueInches = 2;
			[Register("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_MM")]
			public const int FocalPlaneResolutionUnitExifIfdValueMm = 4;
			[Register("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_UM")]
			public const int FocalPlaneResolutionUnitExifIfdValueUm = 5;
			[Register("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_CM")]
			public const int FocalPlaneResolutionUnitValueCm = 3;
			[Register("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_INCHES")]
			public const int FocalPlaneResolutionUnitValueInches = 2;
			[Register("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_MM")]
			public const int FocalPlaneResolutionUnitValueMm = 4;
			[Register("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_UM")]
			public const int FocalPlaneResolutionUnitValueUm = 5;
			/// <summary>
			/// Gain control codes: 1 low gain up, 2 high gain up, 3 low gain down, 4 high gain
			/// down. Odd codes are low gain and codes above 2 are the down direction, so (value
			/// &amp; 1) and (value &gt; 2) split the four cases.
			/// </summary>
			[Register("GAIN_CONTROL_VALUE_HIGH_GAIN_DOWN")]
			public const int GainControlValueHighGainDown = 4;
			[Register("GAIN_CONTROL_VALUE_HIGH_GAIN_UP")]
			public const int GainControlValueHighGainUp = 2;
			[Register("GAIN_CONTROL_VALUE_LOW_GAIN_DOWN")]
			public const int GainControlValueLowGainDown = 3;
			[Register("GAIN_CONTROL_VALUE_LOW_GAIN_UP")]
			public const int GainControlValueLowGainUp = 1;
			/// <summary>
			/// Gray response unit code n stands for a unit of 10 to the power -(n + 1). So 2 gives
			/// 0.001, 3 gives 0.0001, 4 gives 1e-05 and 5 gives 1e-06; the names write the decimal
			/// point as an underscore.
			/// </summary>
			[Register("GRAY_RESPONSE_UNIT_VALUE_0_0001")]
			public const int GrayResponseUnitValue00001 = 3;
			[Register("GRAY_RESPONSE_UNIT_VALUE_0_001")]
			public const int GrayResponseUnitValue0001 = 2;
			[Register("GRAY_RESPONSE_UNIT_VALUE_1E_05")]
			public const int GrayResponseUnitValue1e05 = 4;
			[Register("GRAY_RESPONSE_UNIT_VALUE_1E_06")]
			public const int GrayResponseUnitValue1e06 = 5;
			/// <summary>
			/// Same three codes as the AlphaDataDiscard group: 1 flexbits, 2 high-pass, 3 high-pass
			/// and low-pass.
			/// </summary>
			[Register("IMAGE_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
			public const int ImageDataDiscardValueFlexbitsDiscarded = 1;
			[Register("IMAGE_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int ImageDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = 3;
			[Register("IMAGE_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int ImageDataDiscardValueHighPassFrequencyDataDiscarded = 2;
			/// <summary>
			/// Indexed is 1, ink set not-CMYK is 2 and lossless JPEG process is 14. Each of these
			/// tags has only one named value here.
			/// </summary>
			[Register("INDEXED_VALUE_INDEXED")]
			public const int IndexedValueIndexed = 1;
			[Register("INK_SET_VALUE_NOT_CMYK")]
			public const int InkSetValueNotCmyk = 2;
			[Register("JPEGPROC_VALUE_LOSSLESS")]
			public const int JpegprocValueLossless = 14;
			/// <summary>
			/// Same name-to-number table as both CalibrationIlluminant groups, so
			/// LightSourceValueD65, CalibrationIlluminant1ValueD65 and
			/// CalibrationIlluminant2ValueD65 are all 21.
			/// </summary>
			[Register("LIGHT_SOURCE_VALUE_CLOUDY")]
			public const int LightSourceValueCloudy = 10;
			[Register("LIGHT_SOURCE_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int LightSourceValueCoolWhiteFluorescent = 14;
			[Register("LIGHT_SOURCE_VALUE_D50")]
			public const int LightSourceValueD50 = 23;
			[Register("LIGHT_SOURCE_VALUE_D55")]
			public const int LightSourceValueD55 = 20;
			[Register("LIGHT_SOURCE_VALUE_D65")]
			public const int LightSourceValueD65 = 21;
			[Register("LIGHT_SOURCE_VALUE_D75")]
			public const int LightSourceValueD75 = 22;
			[Register("LIGHT_SOURCE_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int LightSourceValueDaylightFluorescent = 12;
			[Register("LIGHT_SOURCE_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int LightSourceValueDayWhiteFluorescent = 13;
			[Register("LIGHT_SOURCE_VALUE_FINE_WEATHER")]
			public const int LightSourceValueFineWeather = 9;
			[Register("LIGHT_SOURCE_VALUE_FLASH")]
			public const int LightSourceValueFlash = 4;
			[Register("LIGHT_SOURCE_VALUE_FLUORESCENT")]
			public const int LightSourceValueFluorescent = 2;
			[Register("LIGHT_SOURCE_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int LightSourceValueIsoStudioTungsten = 24;
			[Register("LIGHT_SOURCE_VALUE_OTHER")]
			public const int LightSourceValueOther = 255;
			[Register("LIGHT_SOURCE_VALUE_SHADE")]
			public const int LightSourceValueShade = 11;
			[Register("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_A")]
			public const int LightSourceValueStandardLightA = 17;
			[Register("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_B")]
			public const int LightSourceValueStandardLightB = 18;
			[Register("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_C")]
			public const int LightSourceValueStandardLightC = 19;
			[Register("LIGHT_SOURCE_VALUE_TUNGSTEN")]
			public const int LightSourceValueTungsten = 3;
			[Register("LIGHT_SOURCE_VALUE_WHITE_FLUORESCENT")]
			public const int LightSourceValueWhiteFluorescent = 15;
			/// <summary>
			/// The safe maker-note value is 1.
			/// </summary>
			[Register("MAKER_NOTE_SAFETY_VALUE_SAFE")]
			public const int MakerNoteSafetyValueSafe = 1;
			/// <summary>
			/// Metering codes: center-weighted average 2, spot 3, multi-spot 4, multi-segment 5,
			/// partial 6, and Other at 255, far outside that run.
			/// </summary>
			[Register("METERING_MODE_VALUE_CENTER_WEIGHTED_AVERAGE")]
			public const int MeteringModeValueCenterWeightedAverage = 2;
			[Register("METERING_MODE_VALUE_MULTI_SEGMENT")]
			public const int MeteringModeValueMultiSegment = 5;
			[Register("METERING_MODE_VALUE_MULTI_SPOT")]
			public const int MeteringModeValueMultiSpot = 4;
			[Register("METERING_MODE_VALUE_OTHER")]
			public const int MeteringModeValueOther = 255;
			[Register("METERING_MODE_VALUE_PARTIAL")]
			public const int MeteringModeValuePartial = 6;
			[Register("METERING_MODE_VALUE_SPOT")]
			public const int MeteringModeValueSpot = 3;
			/// <summary>
			/// The old subfile numbering differs from SubfileType further down. Reduced resolution
			/// is 2 here but 1 there, and single page of a multi-page image is 3 here but 2 there,
			/// so a number must be read against the tag it came from.
			/// </summary>
			[Register("OLD_SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
			public const int OldSubfileTypeValueReducedResolutionImage = 2;
			[Register("OLD_SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
			public const int OldSubfileTypeValueSinglePageOfMultiPageImage = 3;
			/// <summary>
			/// OPI proxy uses 1 to say a higher-resolution image exists.
			/// </summary>
			[Register("OPIPROXY_VALUE_HIGHER_RESOLUTION_IMAGE_EXISTS")]
			public const int OpiproxyValueHigherResolutionImageExists = 1;
			/// <summary>
			/// Orientation codes 2–8 name transforms. 5 and 7 combine a horizontal mirror with a
			/// rotation, 5 with 270 CW and 7 with 90 CW. The Transfomation table further down names
			/// the same operations with different numbers: 4 is MirrorVertical here but Rotate90Cw
			/// there.
			/// </summary>
			[Register("ORIENTATION_VALUE_MIRROR_HORIZONTAL")]
			public const int OrientationValueMirrorHorizontal = 2;
			[Register("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
			public const int OrientationValueMirrorHorizontalAndRotate270Cw = 5;
			[Register("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
			public const int OrientationValueMirrorHorizontalAndRotate90Cw = 7;
			[Register("ORIENTATION_VALUE_MIRROR_VERTICAL")]
			public const int OrientationValueMirrorVertical = 4;
			[Register("ORIENTATION_VALUE_ROTATE_180")]
			public const int OrientationValueRotate180 = 3;
			[Register("ORIENTATION_VALUE_ROTATE_270_CW")]
			public const int OrientationValueRotate270Cw = 8;
			/// <summary>
			/// Rotate90Cw is 6 and Rotate270Cw is 8, while Rotate180 is 3. The rotation codes are
			/// not in angle order.
			/// </summary>
			[Register("ORIENTATION_VALUE_ROTATE_90_CW")]
			public const int OrientationValueRotate90Cw = 6;
			/// <summary>
			/// Photometric interpretations use 1–10, plus four codes above 32767: 32803, 32844,
			/// 32845 and 34892. Those four must be read as unsigned 16-bit values; a signed short
			/// would turn them negative.
			/// </summary>
			[Register("PHOTOMETRIC_INTERPRETATION_VALUE_BLACK_IS_ZERO")]
			public const int PhotometricInterpretationValueBlackIsZero = 1;
			[Register("PHOTOMETRIC_INTERPRETATION_VALUE_CIELAB")]
			public const int PhotometricInterpretationValueCielab = 8;
			[Register("PHOTOMETRIC_INTERPRETATION_VALUE_CMYK")]
			public const int PhotometricInterpretationValueCmyk = 5;
			[Register("PHOTOMETRIC_INTERPRETATION_VALUE_COLOR_FILTER_ARRAY")]
			public const int PhotometricInterpretationValueColorFilterArray = 32803;
			[Register("PHOTOMETRIC_INTERPRETATION_VALUE_ICCLAB")]
			public const int PhotometricInterpretationValueIcclab = 9;
			[Register("PHOTOMETRIC_INTERPRETATION_VALUE_ITULAB")]
			public const int PhotometricInterpretationValueItulab = 10;
			[Register("PHOTOMETRIC_INTERPRETATION_VALUE_LINEAR_RAW")]
			public const int PhotometricInterpretationValueLinearRaw = 34892;
			/// <summary>
			/// The two Pixar log interpretations are consecutive, L at 32844 and LUV at 32845.
			/// </summary>
			[Register("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_L")]
			public const int PhotometricInterpretationValuePixarLogL = 32844;
			[Register("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_LUV")]
			public const int PhotometricInterpretationValuePixarLogLuv = 32845;
			[Register("PHOTOMETRIC_INTERPRETATION_VALUE_RGB")]
			public const int PhotometricInterpretationValueRgb = 2;
			[Register("PHOTOMETRIC_INTERPRETATION_VALUE_RGB_PALETTE")]
			public const int PhotometricInterpretationValueRgbPalette = 3;
			[Register("PHOTOMETRIC_INTERPRETATION_VALUE_TRANSPARENCY_MASK")]
			public const int PhotometricInterpretationValueTransparencyMask = 4;
			[Register("PHOTOMETRIC_INTERPRETATION_VALUE_YCB_CR")]
			public const int PhotometricInterpretationValueYcbCr = 6;
			/// <summary>
			/// Pixel-format codes are identifiers, not bit counts. 8-bit gray is 8, but 16-bit gray
			/// is 11 and 24-bit RGB is 13, so bits per pixel cannot be computed from the number.
			/// The codes are listed by name rather than by value and all fall between 8 and 63.
			/// </summary>
			[Register("PIXEL_FORMAT_VALUE_112_BIT_6_CHANNELS_ALPHA")]
			public const int PixelFormatValue112Bit6ChannelsAlpha = 55;
			[Register("PIXEL_FORMAT_VALUE_112_BIT_7_CHANNELS")]
			public const int PixelFormatValue112Bit7Channels = 42;
			[Register("PIXEL_FORMAT_VALUE_128_BIT_7_CHANNELS_ALPHA")]
			public const int PixelFormatValue128Bit7ChannelsAlpha = 56;
			[Register("PIXEL_FORMAT_VALUE_128_BIT_8_CHANNELS")]
			public const int PixelFormatValue128Bit8Channels = 43;
			[Register("PIXEL_FORMAT_VALUE_128_BIT_PRGBA_FLOAT")]
			public const int PixelFormatValue128BitPrgbaFloat = 26;
			[Register("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FIXED_POINT")]
			public const int PixelFormatValue128BitRgbaFixedPoint = 30;
			[Register("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FLOAT")]
			public const int PixelFormatValue128BitRgbaFloat = 25;
			[Register("PIXEL_FORMAT_VALUE_128_BIT_RGB_FLOAT")]
			public const int PixelFormatValue128BitRgbFloat = 27;
			[Register("PIXEL_FORMAT_VALUE_144_BIT_8_CHANNELS_ALPHA")]
			public const int PixelFormatValue144Bit8ChannelsAlpha = 57;
			/// <summary>
			/// BGR555 and BGR565 are 9 and 10. Both are 16-bit formats that differ only in the
			/// split of bits across channels, so the number is the only thing that tells them
			/// apart.
			/// </summary>
			[Register("PIXEL_FORMAT_VALUE_16_BIT_BGR555")]
			public const int PixelFormatValue16BitBgr555 = 9;
			[Register("PIXEL_FORMAT_VALUE_16_BIT_BGR565")]
			public const int PixelFormatValue16BitBgr565 = 10;
			[Register("PIXEL_FORMAT_VALUE_16_BIT_GRAY")]
			public const int PixelFormatValue16BitGray = 11;
			[Register("PIXEL_FORMAT_VALUE_16_BIT_GRAY_HALF")]
			public const int PixelFormatValue16BitGrayHalf = 62;
			[Register("PIXEL_FORMAT_VALUE_24_BIT_3_CHANNELS")]
			public const int PixelFormatValue24Bit3Channels = 32;
			[Register("PIXEL_FORMAT_VALUE_24_BIT_BGR")]
			public const int PixelFormatValue24BitBgr = 12;
			[Register("PIXEL_FORMAT_VALUE_24_BIT_RGB")]
			public const int PixelFormatValue24BitRgb = 13;
			[Register("PIXEL_FORMAT_VALUE_32_BIT_3_CHANNELS_ALPHA")]
			public const int PixelFormatValue32Bit3ChannelsAlpha = 46;
			[Register("PIXEL_FORMAT_VALUE_32_BIT_4_CHANNELS")]
			public const int PixelFormatValue32Bit4Channels = 33;
			[Register("PIXEL_FORMAT_VALUE_32_BIT_BGR")]
			public const int PixelFormatValue32BitBgr = 14;
			[Register("PIXEL_FORMAT_VALUE_32_BIT_BGR101010")]
			public const int PixelFormatValue32BitBgr101010 = 19;
			[Register("PIXEL_FORMAT_VALUE_32_BIT_BGRA")]
			public const int PixelFormatValue32BitBgra = 15;
			[Register("PIXEL_FORMAT_VALUE_32_BIT_CMYK")]
			public const int PixelFormatValue32BitCmyk = 28;
			/// <summary>
			/// The highest code in the table, 63, belongs to a 32-bit format, and the 16-bit gray
			/// half format is 62. Large codes do not mean large pixels.
			/// </summary>
			[Register("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FIXED_POINT")]
			public const int PixelFormatValue32BitGrayFixedPoint = 63;
			[Register("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FLOAT")]
			public const int PixelFormatValue32BitGrayFloat = 17;
			[Register("PIXEL_FORMAT_VALUE_32_BIT_PBGRA")]
			public const int PixelFormatValue32BitPbgra = 16;
			[Register("PIXEL_FORMAT_VALUE_32_BIT_RGBE")]
			public const int PixelFormatValue32BitRgbe = 61;
			[Register("PIXEL_FORMAT_VALUE_40_BIT_4_CHANNELS_ALPHA")]
			public const int PixelFormatValue40Bit4ChannelsAlpha = 47;
			[Register("PIXEL_FORMAT_VALUE_40_BIT_5_CHANNELS")]
			public const int PixelFormatValue40Bit5Channels = 34;
			[Register("PIXEL_FORMAT_VALUE_40_BIT_CMYK_ALPHA")]
			public const int PixelFormatValue40BitCmykAlpha = 44;
			[Register("PIXEL_FORMAT_VALUE_48_BIT_3_CHANNELS")]
			public const int PixelFormatValue48Bit3Channels = 38;
			[Register("PIXEL_FORMAT_VALUE_48_BIT_5_CHANNELS_ALPHA")]
			public const int PixelFormatValue48Bit5ChannelsAlpha = 48;
			[Register("PIXEL_FORMAT_VALUE_48_BIT_6_CHANNELS")]
			public const int PixelFormatValue48Bit6Channels = 35;
			[Register("PIXEL_FORMAT_VALUE_48_BIT_RGB")]
			public const int PixelFormatValue48BitRgb = 21;
			[Register("PIXEL_FORMAT_VALUE_48_BIT_RGB_FIXED_POINT")]
			public const int PixelFormatValue48BitRgbFixedPoint = 18;
			[Register("PIXEL_FORMAT_VALUE_48_BIT_RGB_HALF")]
			public const int PixelFormatValue48BitRgbHalf = 59;
			[Register("PIXEL_FORMAT_VALUE_56_BIT_6_CHANNELS_ALPHA")]
			public const int PixelFormatValue56Bit6ChannelsAlpha = 49;
			[Register("PIXEL_FORMAT_VALUE_56_BIT_7_CHANNELS")]
			public const int PixelFormatValue56Bit7Channels = 36;
			[Register("PIXEL_FORMAT_VALUE_64_BIT_3_CHANNELS_ALPHA")]
			public const int PixelFormatValue64Bit3ChannelsAlpha = 52;
			[Register("PIXEL_FORMAT_VALUE_64_BIT_4_CHANNELS")]
			public const int PixelFormatValue64Bit4Channels = 39;
			[Register("PIXEL_FORMAT_VALUE_64_BIT_7_CHANNELS_ALPHA")]
			public const int PixelFormatValue64Bit7ChannelsAlpha = 50;
			[Register("PIXEL_FORMAT_VALUE_64_BIT_8_CHANNELS")]
			public const int PixelFormatValue64Bit8Channels = 37;
			[Register("PIXEL_FORMAT_VALUE_64_BIT_CMYK")]
			public const int PixelFormatValue64BitCmyk = 31;
			[Register("PIXEL_FORMAT_VALUE_64_BIT_PRGBA")]
			public const int PixelFormatValue64BitPrgba = 23;
			[Register("PIXEL_FORMAT_VALUE_64_BIT_RGBA")]
			public const int PixelFormatValue64BitRgba = 22;
			[Register("PIXEL_FORMAT_VALUE_64_BIT_RGBA_FIXED_POINT")]
			public const int PixelFormatValue64BitRgbaFixedPoint = 29;
			[Register("PIXEL_FORMAT_VALUE_64_BIT_RGBA_HALF")]
			public const int PixelFormatValue64BitRgbaHalf = 58;
			[Register("PIXEL_FORMAT_VALUE_72_BIT_8_CHANNELS_ALPHA")]
			public const int PixelFormatValue72Bit8ChannelsAlpha = 51;
			[Register("PIXEL_FORMAT_VALUE_80_BIT_4_CHANNELS_ALPHA")]
			public const int PixelFormatValue80Bit4ChannelsAlpha = 53;
			[Register("PIXEL_FORMAT_VALUE_80_BIT_5_CHANNELS")]
			public const int PixelFormatValue80Bit5Channels = 40;
			[Register("PIXEL_FORMAT_VALUE_80_BIT_CMYK_ALPHA")]
			public const int PixelFormatValue80BitCmykAlpha = 45;
			/// <summary>
			/// 8-bit gray is the lowest code in the table at 8. It is also the one case where the
			/// code matches the bit count.
			/// </summary>
			[Register("PIXEL_FORMAT_VALUE_8_BIT_GRAY")]
			public const int PixelFormatValue8BitGray = 8;
			[Register("PIXEL_FORMAT_VALUE_96_BIT_5_CHANNELS_ALPHA")]
			public const int PixelFormatValue96Bit5ChannelsAlpha = 54;
			[Register("PIXEL_FORMAT_VALUE_96_BIT_6_CHANNELS")]
			public const int PixelFormatValue96Bit6Channels = 41;
			[Register("PIXEL_FORMAT_VALUE_96_BIT_RGB_FIXED_POINT")]
			public const int PixelFormatValue96BitRgbFixedPoint = 24;
			/// <summary>
			/// Planar configuration is 2, predictor horizontal differencing is 2 and fax profile
			/// type Group 3 is 1. They share small numbers but belong to different tags.
			/// </summary>
			[Register("PLANAR_CONFIGURATION_VALUE_PLANAR")]
			public const int PlanarConfigurationValuePlanar = 2;
			[Register("PREDICTOR_VALUE_HORIZONTAL_DIFFERENCING")]
			public const int PredictorValueHorizontalDifferencing = 2;
			[Register("PROFILE_TYPE_VALUE_GROUP_3_FAX")]
			public const int ProfileTypeValueGroup3Fax = 1;
			/// <summary>
			/// Resolution units use inches 2 and cm 3, the same numbers as the inch and cm
			/// focal-plane units above.
			/// </summary>
			[Register("RESOLUTION_UNIT_VALUE_CM")]
			public const int ResolutionUnitValueCm = 3;
			[Register("RESOLUTION_UNIT_VALUE_INCHES")]
			public const int ResolutionUnitValueInches = 2;
			/// <summary>
			/// IeeeFloatingPoint (3) and IeeeFloatingPoint1 (6) are different numbers despite the
			/// shared stem, so equality with one does not imply the other. Two's complement signed
			/// integer is 2, undefined is 4 and complex integer is 5.
			/// </summary>
			[Register("SAMPLE_FORMAT_VALUE_COMPLEX_INTEGER")]
			public const int SampleFormatValueComplexInteger = 5;
			[Register("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT")]
			public const int SampleFormatValueIeeeFloatingPoint = 3;
			[Register("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT_1")]
			public const int SampleFormatValueIeeeFloatingPoint1 = 6;
			[Register("SAMPLE_FORMAT_VALUE_TWOS_COMPLEMENT_SIGNED_INTEGER")]
			public const int SampleFormatValueTwosComplementSignedInteger = 2;
			[Register("SAMPLE_FORMAT_VALUE_UNDEFINED")]
			public const int SampleFormatValueUndefined = 4;
			[Register("SATURATION_1_VALUE_HIGH")]
			public const int Saturation1ValueHigh = 2;
			[Register("SATURATION_1_VALUE_LOW")]
			public const int Saturation1ValueLow = 1;
			/// <summary>
			/// Scene capture types: landscape 1, portrait 2, night 3.
			/// </summary>
			[Register("SCENE_CAPTURE_TYPE_VALUE_LANDSCAPE")]
			public const int SceneCaptureTypeValueLandscape = 1;
			[Register("SCENE_CAPTURE_TYPE_VALUE_NIGHT")]
			public const int SceneCaptureTypeValueNight = 3;
			[Register("SCENE_CAPTURE_TYPE_VALUE_PORTRAIT")]
			public const int SceneCaptureTypeValuePortrait = 2;
			/// <summary>
			/// The ExifIfd and plain sensing-method sets use the same number for each shared name:
			/// one-chip 2, two-chip 3, three-chip 4, colour sequential area 5, trilinear 7, colour
			/// sequential linear 8. Only the plain set names 6, monochrome linear.
			/// </summary>
			[Register("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_AREA")]
			public const int SensingMethodExifIfdValueColorSequentialArea = 5;
			[Register("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
			public const int SensingMethodExifIfdValueColorSequentialLinear = 8;
			[Register("SENSING_METHOD_EXIF_IFD_VALUE_ONE_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueOneChipColorArea = 2;
			[Register("SENSING_METHOD_EXIF_IFD_VALUE_THREE_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueThreeChipColorArea = 4;
			[Register("SENSING_METHOD_EXIF_IFD_VALUE_TRILINEAR")]
			public const int SensingMethodExifIfdValueTrilinear = 7;
			[Register("SENSING_METHOD_EXIF_IFD_VALUE_TWO_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueTwoChipColorArea = 3;
			/// <summary>
			/// Plain sensing-method set, matching the ExifIfd one above except for the extra
			/// MonochromeLinear at 6.
			/// </summary>
			[Register("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_AREA")]
			public const int SensingMethodValueColorSequentialArea = 5;
			[Register("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
			public const int SensingMethodValueColorSequentialLinear = 8;
			[Register("SENSING_METHOD_VALUE_MONOCHROME_LINEAR")]
			public const int SensingMethodValueMonochromeLinear = 6;
			[Register("SENSING_METHOD_VALUE_ONE_CHIP_COLOR_AREA")]
			public const int SensingMethodValueOneChipColorArea = 2;
			[Register("SENSING_METHOD_VALUE_THREE_CHIP_COLOR_AREA")]
			public const int SensingMethodValueThreeChipColorArea = 4;
			[Register("SENSING_METHOD_VALUE_TRILINEAR")]
			public const int SensingMethodValueTrilinear = 7;
			[Register("SENSING_METHOD_VALUE_TWO_CHIP_COLOR_AREA")]
			public const int SensingMethodValueTwoChipColorArea = 3;
			[Register("SHARPNESS_1_VALUE_HARD")]
			public const int Sharpness1ValueHard = 2;
			[Register("SHARPNESS_1_VALUE_SOFT")]
			public const int Sharpness1ValueSoft = 1;
			/// <summary>
			/// SubfileType values add up from three parts shown in the names: 1 reduced resolution,
			/// 2 single page of a multi-page image, 4 transparency mask. So 3 = 1 + 2, 5 = 4 + 1, 6
			/// = 4 + 2 and 7 = 4 + 2 + 1, and (value &amp; 4) != 0 picks out every
			/// transparency-mask code.
			/// </summary>
			[Register("SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueReducedResolutionImage = 1;
			[Register("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueSinglePageOfMultiPageImage = 2;
			[Register("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueSinglePageOfMultiPageReducedResolutionImage = 3;
			[Register("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK")]
			public const int SubfileTypeValueTransparencyMask = 4;
			[Register("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfMultiPageImage = 6;
			[Register("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfReducedResolutionImage = 5;
			[Register("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfReducedResolutionMultiPageImage = 7;
			/// <summary>
			/// Subject distance ranges: close 2, distant 3.
			/// </summary>
			[Register("SUBJECT_DISTANCE_RANGE_VALUE_CLOSE")]
			public const int SubjectDistanceRangeValueClose = 2;
			[Register("SUBJECT_DISTANCE_RANGE_VALUE_DISTANT")]
			public const int SubjectDistanceRangeValueDistant = 3;
			/// <summary>
			/// Thresholding uses 2 for ordered dither or halftone and 3 for randomized dither.
			/// </summary>
			[Register("THRESHOLDING_VALUE_ORDERED_DITHER_OR_HALFTONE")]
			public const int ThresholdingValueOrderedDitherOrHalftone = 2;
			[Register("THRESHOLDING_VALUE_RANDOMIZED_DITHER")]
			public const int ThresholdingValueRandomizedDither = 3;
			/// <summary>
			/// For the same named operation, the numbers differ from Orientation. MirrorVertical is
			/// 1 here and 4 there, Rotate90Cw is 4 here and 6 there, and Rotate270Cw is 7 here and
			/// 8 there. Only MirrorHorizontal (2) and Rotate180 (3) agree between the two tables.
			/// </summary>
			[Register("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL")]
			public const int TransfomationValueMirrorHorizontal = 2;
			[Register("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
			public const int TransfomationValueMirrorHorizontalAndRotate270Cw = 6;
			/// <summary>
			/// Mirror plus 90 CW is 5 and mirror plus 270 CW is 6 here, the reverse of Orientation,
			/// where they are 7 and 5.
			/// </summary>
			[Register("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
			public const int TransfomationValueMirrorHorizontalAndRotate90Cw = 5;
			[Register("TRANSFOMATION_VALUE_MIRROR_VERTICAL")]
			public const int TransfomationValueMirrorVertical = 1;
			[Register("TRANSFOMATION_VALUE_ROTATE_180")]
			public const int TransfomationValueRotate180 = 3;
			[Register("TRANSFOMATION_VALUE_ROTATE_270_CW")]
			public const int TransfomationValueRotate270Cw = 7;
			[Register("TRANSFOMATION_VALUE_ROTATE_90_CW")]
			public const int TransfomationValueRotate90Cw = 4;
			/// <summary>
			/// Uncompressed yes, manual white balance and co-sited YCbCr positioning take 1, 1 and
			/// 2.
			/// </summary>
			[Register("UNCOMPRESSED_VALUE_YES")]
			public const int UncompressedValueYes = 1;
			[Register("WHITE_BALANCE_1_VALUE_MANUAL")]
			public const int WhiteBalance1ValueManual = 1;
			[Register("YCB_CR_POSITIONING_VALUE_CO_SITED")]
			public const int YcbCrPositioningValueCoSited = 2;
			/// <summary>
			/// Non-negative directory types number directories 0–4. Root, Sub, Sub0–Sub2 and
			/// Thumbnail are aliases: Root = Dir0 = 0, Sub = Sub0 = Dir1 = 1, Sub1 = Thumbnail =
			/// Dir2 = 2, and Sub2 = Dir3 = 3. Dir4 has no alias.
			/// </summary>
			[Register("DIRECTORY_TYPE_DIR_0")]
			public const int DirectoryTypeDir0 = 0;
			[Register("DIRECTORY_TYPE_DIR_1")]
			public const int DirectoryTypeDir1 = 1;
			[Register("DIRECTORY_TYPE_DIR_2")]
			public const int DirectoryTypeDir2 = 2;
			[Register("DIRECTORY_TYPE_DIR_3")]
			public const int DirectoryTypeDir3 = 3;
			[Register("DIRECTORY_TYPE_DIR_4")]
			public const int DirectoryTypeDir4 = 4;
			/// <summary>
			/// The named special directories use negative numbers: Unknown -1, Exif -2, Gps -3,
			/// Interoperability -4, MakerNotes -5. A test of value &gt;= 0 separates the numbered
			/// directories from them.
			/// </summary>
			[Register("DIRECTORY_TYPE_EXIF")]
			public const int DirectoryTypeExif = -2;
			[Register("DIRECTORY_TYPE_GPS")]
			public const int DirectoryTypeGps = -3;
			[Register("DIRECTORY_TYPE_INTEROPERABILITY")]
			public const int DirectoryTypeInteroperability = -4;
			[Register("DIRECTORY_TYPE_MAKER_NOTES")]
			public const int DirectoryTypeMakerNotes = -5;
			/// <summary>
			/// Root equals DirectoryTypeDir0, so a check for the root also matches directory 0 by
			/// number.
			/// </summary>
			[Register("DIRECTORY_TYPE_ROOT")]
			public const int DirectoryTypeRoot = 0;
			[Register("DIRECTORY_TYPE_SUB")]
			public const int DirectoryTypeSub = 1;
			[Register("DIRECTORY_TYPE_SUB0")]
			public const int DirectoryTypeSub0 = 1;
			[Register("DIRECTORY_TYPE_SUB1")]
			public const int DirectoryTypeSub1 = 2;
			[Register("DIRECTORY_TYPE_SUB2")]
			public const int DirectoryTypeSub2 = 3;
			/// <summary>
			/// Thumbnail shares 2 with Dir2 and Sub1. A switch over these constants can have a case
			/// for only one of the three; a second label with the same value is a compile error.
			/// </summary>
			[Register("DIRECTORY_TYPE_THUMBNAIL")]
			public const int DirectoryTypeThumbnail = 2;
			/// <summary>
			/// -1 marks an unknown directory and sits just below 0, the root, so an unset value
			/// compares below every numbered directory.
			/// </summary>
			[Register("DIRECTORY_TYPE_UNKNOWN")]
			public const int DirectoryTypeUnknown = -1;
			/// <summary>
			/// Altitude reference uses 0 for above sea level and 1 for below.
			/// </summary>
			[Register("GPS_TAG_GPS_ALTITUDE_REF_VALUE_ABOVE_SEA_LEVEL")]
			public const int GpsTagGpsAltitudeRefValueAboveSeaLevel = 0;
			[Register("GPS_TAG_GPS_ALTITUDE_REF_VALUE_BELOW_SEA_LEVEL")]
			public const int GpsTagGpsAltitudeRefValueBelowSeaLevel = 1;
			/// <summary>
			/// GPS reference values are one-letter strings whose meaning depends on the tag. "M" is
			/// magnetic north for bearing, image direction and track, but miles for distance and
			/// speed. "N" is north for latitude, nautical miles for distance and knots for speed.
			/// Read each letter against the constants of the tag it came from.
			/// </summary>
			[Register("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsDestBearingRefValueMagneticNorth = "M";
			[Register("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsDestBearingRefValueTrueNorth = "T";
			/// <summary>
			/// "K" is kilometres for destination distance and kilometres per hour for speed, one
			/// letter for two units.
			/// </summary>
			[Register("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_KILOMETERS")]
			public const string GpsTagGpsDestDistanceRefValueKilometers = "K";
			[Register("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_MILES")]
			public const string GpsTagGpsDestDistanceRefValueMiles = "M";
			[Register("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_NAUTICAL_MILES")]
			public const string GpsTagGpsDestDistanceRefValueNauticalMiles = "N";
			[Register("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_NORTH")]
			public const string GpsTagGpsDestLatitudeRefValueNorth = "N";
			[Register("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_SOUTH")]
			public const string GpsTagGpsDestLatitudeRefValueSouth = "S";
			[Register("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_EAST")]
			public const string GpsTagGpsDestLongitudeRefValueEast = "E";
			[Register("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_WEST")]
			public const string GpsTagGpsDestLongitudeRefValueWest = "W";
			/// <summary>
			/// Differential uses 1 for corrected and 0 for no correction.
			/// </summary>
			[Register("GPS_TAG_GPS_DIFFERENTIAL_VALUE_DIFFERENTIAL_CORRECTED")]
			public const int GpsTagGpsDifferentialValueDifferentialCorrected = 1;
			[Register("GPS_TAG_GPS_DIFFERENTIAL_VALUE_NO_CORRECTION")]
			public const int GpsTagGpsDifferentialValueNoCorrection = 0;
			[Register("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsImgDirectionRefValueMagneticNorth = "M";
			[Register("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsImgDirectionRefValueTrueNorth = "T";
			[Register("GPS_TAG_GPS_LATITUDE_REF_VALUE_NORTH")]
			public const string GpsTagGpsLatitudeRefValueNorth = "N";
			[Register("GPS_TAG_GPS_LATITUDE_REF_VALUE_SOUTH")]
			public const string GpsTagGpsLatitudeRefValueSouth = "S";
			[Register("GPS_TAG_GPS_LONGITUDE_REF_VALUE_EAST")]
			public const string GpsTagGpsLongitudeRefValueEast = "E";
			[Register("GPS_TAG_GPS_LONGITUDE_REF_VALUE_WEST")]
			public const string GpsTagGpsLongitudeRefValueWest = "W";
			/// <summary>
			/// Measure mode 2 and 3 equal the number of dimensions named, so the value can be used
			/// directly as that count.
			/// </summary>
			[Register("GPS_TAG_GPS_MEASURE_MODE_VALUE_2_DIMENSIONAL_MEASUREMENT")]
			public const int GpsTagGpsMeasureModeValue2DimensionalMeasurement = 2;
			[Register("GPS_TAG_GPS_MEASURE_MODE_VALUE_3_DIMENSIONAL_MEASUREMENT")]
			public const int GpsTagGpsMeasureModeValue3DimensionalMeasurement = 3;
			/// <summary>
			/// Speed references: "K" km/h, "N" knots, "M" mph. These are the same letters as
			/// destination distance, paired with the speed form of each unit.
			/// </summary>
			[Register("GPS_TAG_GPS_SPEED_REF_VALUE_KMPH")]
			public const string GpsTagGpsSpeedRefValueKmph = "K";
			[Register("GPS_TAG_GPS_SPEED_REF_VALUE_KNOTS")]
			public const string GpsTagGpsSpeedRefValueKnots = "N";
			[Register("GPS_TAG_GPS_SPEED_REF_VALUE_MPH")]
			public const string GpsTagGpsSpeedRefValueMph = "M";
			/// <summary>
			/// Status uses "A" for measurement in progress and "V" for measurement
			/// interoperability. These letters are not reused by any other GPS reference here.
			/// </summary>
			[Register("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_INTEROPERABILITY")]
			public const string GpsTagGpsStatusValueMeasurementInteroperability = "V";
			[Register("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_IN_PROGRESS")]
			public const string GpsTagGpsStatusValueMeasurementInProgress = "A";
			[Register("GPS_TAG_GPS_TRACK_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsTrackRefValueMagneticNorth = "M";
			[Register("GPS_TAG_GPS_TRACK_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsTrackRefValueTrueNorth = "T";

			/// <summary>
			/// From here on, each field is a static IntPtr with no access modifier, so it is
			/// private to InterfaceConsts, though visible across all of that class's partial
			/// declarations. Each is named after a Java static field with a _jfieldId suffix, the
			/// JNI term for a field handle. None has an initializer here, so each holds IntPtr.Zero
			/// until code inside the class assigns it.
			/// </summary>
			static IntPtr ALL_TAGS_jfieldId;
			/// <summary>
			/// Start of the slots named after individual EXIF tags. Several tags appear more than
			/// once with a directory suffix, such as IMAGE_WIDTH and IMAGE_WIDTH_IFD0, or
			/// EXPOSURE_INDEX and EXPOSURE_INDEX_EXIF_IFD; each such name gets its own slot.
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
			/// <summary>
			/// The two calibration-illuminant slots correspond to the tags whose values come from
			/// the CalibrationIlluminant1 and CalibrationIlluminant2 constant tables above.
			/// </summary>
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
			/// <summary>
			/// Slot for the flash tag, whose number values are the FLASH_VALUE constants summed
			/// from fired, mode, return, no-function and red-eye parts.
			/// </summary>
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
			/// <summary>
			/// The JPG_FROM_RAW slots come in start and length pairs for each of three directory
			/// suffixes: IFD2, SUB_IFD and SUB_IFD2.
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
			static IntPtr EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId;
			/// <summary>
			/// Slot for the orientation tag, read with the ORIENTATION_VALUE table, not the
			/// TRANSFOMATION_VALUE one, since the two number the same operations differently.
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
			/// <summary>
			/// The PREVIEW_IMAGE slots likewise pair a start and a length for each of IFD0,
			/// MAKER_NOTES and SUB_IFD1.
			/// </summary>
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
			/// <summary>
			/// Slot for the tag whose values are the SubfileType bit sums (1, 2 and 4 combined up
			/// to 7). The OLD_SUBFILE_TYPE slot above uses the separate old numbering.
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
			/// <summary>
			/// Named TRANSFOMATION as it stands; it goes with the TransfomationValue constants
			/// above.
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
			/// Slots named after EXIF directories: one for the whole set, then IFD0–IFD3, the EXIF,
			/// GPS, interoperability and maker-notes directories, SUB_IFD, SUB_IFD1, SUB_IFD2 and
			/// an UNKNOWN entry. They are distinct from the int DirectoryType constants above,
			/// which are plain numbers.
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
			/// Slots named after TIFF directories: IFD0–IFD3 and ROOT. ROOT is a separate slot even
			/// though DirectoryTypeRoot and DirectoryTypeDir0 share the number 0.
			/// </summary>
			static IntPtr TIFF_DIRECTORY_IFD0_jfieldId;
			static IntPtr TIFF_DIRECTORY_IFD1_jfieldId;
			static IntPtr TIFF_DIRECTORY_IFD2_jfieldId;
			static IntPtr TIFF_DIRECTORY_IFD3_jfieldId;
			static IntPtr TIFF_DIRECTORY_ROOT_jfieldId;
			/// <summary>
			/// Slots named after field types: the concrete TIFF types (byte, ASCII, short, long,
			/// rational, their signed forms, float, double, undefined), plus ANY and UNKNOWN
			/// entries. DESCRIPTION_ variants name combined choices such as BYTE_OR_SHORT,
			/// LONG_OR_SHORT and SHORT_OR_LONG.
			/// </summary>
			static IntPtr FIELD_TYPES_jfieldId;
			static IntPtr FIELD_TYPE_ANY_jfieldId;
			static IntPtr FIELD_TYPE_ASCII_jfieldId;
			static IntPtr FIELD_TYPE_BYTE_jfieldId;
			static IntPtr FIELD_TYPE_DESCRIPTION_ANY_jfieldId;
			static IntPtr FIELD_TYPE_DESCRIPTION_ASCII_jfieldId;
			static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_jfieldId;
			/// <summary>
			/// BYTE_OR_SHORT, LONG_OR_SHORT and SHORT_OR_LONG are three separate slots.
			/// LONG_OR_SHORT and SHORT_OR_LONG list the same two types in opposite order under
			/// different names.
			/// </summary>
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
			/// Slots named after GPS tags, beginning with one for the whole set. Most REF tags here
			/// take their values from the one-letter GPS string constants above, where the same
			/// letter can mean different units per tag.
			/// </summary>
			static IntPtr ALL_GPS_TAGS_jfieldId;
			static IntPtr GPS_TAG_GPS_ALTITUDE_jfieldId;
			/// <summary>
			/// Altitude reference is the one REF tag among these whose listed values are the
			/// numbers 0 and 1 rather than letters.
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
			/// <summary>
			/// The differential slot's values are the numeric 0 and 1 constants, not letters.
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
			/// The measure-mode slot pairs with the values 2 and 3, which double as the count of
			/// dimensions.
			/// </summary>
			static IntPtr GPS_TAG_GPS_MEASURE_MODE_jfieldId;
			static IntPtr GPS_TAG_GPS_PROCESSING_METHOD_jfieldId;
			static IntPtr GPS_TAG_GPS_SATELLITES_jfieldId;
			static IntPtr GPS_TAG_GPS_SPEED_jfieldId;
			static IntPtr GPS_TAG_GPS_SPEED_REF_jfieldId;
			/// <summary>
			/// Status is read with "A" and "V", letters not shared with any other GPS reference
			/// constant.
			/// </summary>
			static IntPtr GPS_TAG_GPS_STATUS_jfieldId;
			static IntPtr GPS_TAG_GPS_TIME_STAMP_jfieldId;
			static IntPtr GPS_TAG_GPS_TRACK_jfieldId;
			static IntPtr GPS_TAG_GPS_TRACK_REF_jfieldId;
			/// <summary>
			/// The version ID slot closes the GPS block; the TIFF tag block follows with its own
			/// slot for the whole set.
			/// </summary>
			static IntPtr GPS_TAG_GPS_VERSION_ID_jfieldId;
			/// <summary>
			/// Slots named after baseline TIFF tags. Several share a name stem with an EXIF_TAG
			/// slot above, such as COMPRESSION, ORIENTATION and SUBFILE_TYPE, but each name has its
			/// own field.
			/// </summary>
			static IntPtr ALL_TIFF_TAGS_jfieldId;
			static IntPtr TIFF_TAG_ARTIST_jfieldId;
			static IntPtr TIFF_TAG_BITS_PER_SAMPLE_jfieldId;
			static IntPtr TIFF_TAG_CELL_LENGTH_jfieldId;
			static IntPtr TIFF_TAG_CELL_WIDTH_jfieldId;
			static IntPtr TIFF_TAG_COLOR_MAP_jfieldId;
			/// <summary>
			/// Slot for the TIFF compression tag. Values in the TiffCompression and
			/// CompressionValue tables above can disagree for JPEG (6 versus 7), so the table used
			/// must match the one the value was taken from.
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
			/// <summary>
			/// Strip byte counts and strip offsets sit side by side, as do the tile pairs below
			/// them, each a separate slot.
			/// </summary>
			static IntPtr TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId;
			static IntPtr TIFF_TAG_STRIP_OFFSETS_jfieldId;
			static IntPtr TIFF_TAG_SUBFILE_TYPE_jfieldId;
			static IntPtr TIFF_TAG_T4_OPTIONS_jfieldId;
			static IntPtr TIFF_TAG_T6_OPTIONS_jfieldId;
			static IntPtr TIFF_TAG_TARGET_PRINTER_jfieldId;
			/// <summary>
			/// Named THRESHHOLDING as it stands, while the EXIF slot above is THRESHOLDING. The two
			/// are different fields and the spellings are not interchangeable in code.
			/// </summary>
			static IntPtr TIFF_TAG_THRESHHOLDING_jfieldId;
			static IntPtr TIFF_TAG_TILE_BYTE_COUNTS_jfieldId;
			static IntPtr TIFF_TAG_TILE_LENGTH_jfieldId;
			static IntPtr TIFF_TAG_TILE_OFFSETS_jfieldId;
			static IntPtr TIFF_TAG_TILE_WIDTH_jfieldId;
			static IntPtr TIFF_TAG_TRANSFER_FUNCTION_jfieldId;
			static IntPtr TIFF_TAG_TRANSFER_RANGE_jfieldId;
			/// <summary>
			/// TIFF_TAG_UNKNOWN is a handle slot like the others. It is unrelated by type to the
			/// int DirectoryTypeUnknown (-1) even though both carry the word unknown.
			/// </summary>
			static IntPtr TIFF_TAG_UNKNOWN_jfieldId;
			static IntPtr TIFF_TAG_WHITE_POINT_jfieldId;
			/// <summary>
			/// Slot for the XMP tag. It is a handle field, not a string key, so it is separate from
			/// ParamKeyXmpXml, whose value is the text "XMP_XML".
			/// </summary>
			static IntPtr TIFF_TAG_XMP_jfieldId;
			static IntPtr TIFF_TAG_XPOSITION_jfieldId;
			static IntPtr TIFF_TAG_XRESOLUTION_jfieldId;
			static IntPtr TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId;
			static IntPtr TIFF_TAG_YCBCR_POSITIONING_jfieldId;
			static IntPtr TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId;
			static IntPtr TIFF_TAG_YPOSITION_jfieldId;
			/// <summary>
			/// Last of the handle slots; like every field in this block, it holds IntPtr.Zero until
			/// assigned from inside InterfaceConsts.
			/// </summary>
			static IntPtr TIFF_TAG_YRESOLUTION_jfieldId;
		}
	}
}
