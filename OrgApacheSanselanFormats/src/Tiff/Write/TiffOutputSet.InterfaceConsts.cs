/*
 * Holds a Java interface's static field values as compile-time C# constants, so managed code can
 * test tag values, compression codes, byte orders and directory ids without calling into Java.
 * Each constant carries an Android.Runtime Register attribute naming the Java field it is paired
 * with. The same number often recurs in unrelated families, so a value means something only next
 * to the tag it was read from. Being const, every value is copied into each caller at compile
 * time, so an edit here takes effect only after callers are rebuilt. The closing private static
 * IntPtr fields are a second kind of member: one mutable static slot per remaining Java field
 * name, each IntPtr.Zero until assigned.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write
{
	public sealed partial class TiffOutputSet : global::Java.Lang.Object
	{
		public static partial class InterfaceConsts {
			
			/// <summary>
			/// The default byte order is 73, the same number that ByteOrderIntel,
			/// ByteOrderLittleEndian, ByteOrderLsb and ByteOrderLeastSignificantByte hold further
			/// down. Writing with the default therefore gives the little-endian layout, and testing
			/// against any of those four names gives the same answer. The Register string is the
			/// Java-side field name, matched by exact text, while the C# name is a renamed form
			/// that can change without touching that pairing.
			/// </summary>
			[global::Android.Runtime.Register ("DEFAULT_TIFF_BYTE_ORDER")]
			public const int DefaultTiffByteOrder = 73;
			
			/// <summary>
			/// The TiffCompression values repeat numbers from the CompressionValue family below
			/// under matching names. For example 2 (CCITT 1D), 3, 4, 5 and 32773 appear in both
			/// sets. Either spelling can be compared with a Compression value read from a file,
			/// because the comparison only sees the integer.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_CCITT_1D")]
			public const int TiffCompressionCcitt1d = 2;
			
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_CCITT_GROUP_3")]
			public const int TiffCompressionCcittGroup3 = 3;
			
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_CCITT_GROUP_4")]
			public const int TiffCompressionCcittGroup4 = 4;
			
			/// <summary>
			/// This JPEG code is 6, which is the number of CompressionValueJpegOldStyle, not of
			/// CompressionValueJpeg (7). When deciding how to decode or label a file, go by the
			/// number: 6 and 7 are distinct codes even though both names say JPEG.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_JPEG")]
			public const int TiffCompressionJpeg = 6;
			
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_LZW")]
			public const int TiffCompressionLzw = 5;
			
			/// <summary>
			/// 32773 is above 32767, the largest signed 16-bit value. It fits an unsigned 16-bit
			/// field but becomes negative if stored in a C# short: 32773 - 65536 = -32763. Keep
			/// such codes in int, or mask a 16-bit read with 0xFFFF, before comparing them with
			/// this constant.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_PACKBITS")]
			public const int TiffCompressionPackbits = 32773;
			
			/// <summary>
			/// The plain and the "_1" uncompressed names both equal 1 and are the same value to the
			/// compiler. A C# switch that lists both as case labels fails with a duplicate-label
			/// error, so only one of them may appear in any switch.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_UNCOMPRESSED")]
			public const int TiffCompressionUncompressed = 1;
			
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_UNCOMPRESSED_1")]
			public const int TiffCompressionUncompressed1 = 1;
			
			/// <summary>
			/// 32771 equals CompressionValueCcirlew below, so a switch on compression codes cannot
			/// list both names either. As a signed 16-bit value it reads as 32771 - 65536 = -32765,
			/// so the same masking rule applies as for the PackBits code.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_COMPRESSION_UNCOMPRESSED_2")]
			public const int TiffCompressionUncompressed2 = 32771;
			
			/// <summary>
			/// The footer is the 4-byte field that closes each image directory, written after the
			/// last entry. A directory with no entries still costs its header plus this footer: 2 +
			/// 4 = 6 bytes.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_DIRECTORY_FOOTER_LENGTH")]
			public const int TiffDirectoryFooterLength = 4;
			
			/// <summary>
			/// A directory's size follows from these three constants as header + count x entry +
			/// footer. With 3 entries that is 2 + 3 x 12 + 4 = 42 bytes, and with 10 entries it is
			/// 2 + 120 + 4 = 126 bytes. Any offset computed for data placed after a directory must
			/// add this full size, or the data would overlap the entries.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_DIRECTORY_HEADER_LENGTH")]
			public const int TiffDirectoryHeaderLength = 2;
			
			/// <summary>
			/// Each directory entry is 12 bytes. In the TIFF layout those are a 2-byte tag, a
			/// 2-byte field type, a 4-byte count, and a 4-byte value-or-offset slot. The entry size
			/// is fixed no matter how long the value is, which is what makes the size formula above
			/// exact.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_ENTRY_LENGTH")]
			public const int TiffEntryLength = 12;
			
			/// <summary>
			/// A value of up to 4 bytes fits inside the entry's last slot. For example two 16-bit
			/// numbers (2 x 2 = 4 bytes) are stored inline. A single rational (8 bytes) or a
			/// 5-character string is larger, so it is written elsewhere and the slot holds its
			/// offset. The test is on byte length, not on the value count.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_ENTRY_MAX_VALUE_LENGTH")]
			public const int TiffEntryMaxValueLength = 4;
			
			/// <summary>
			/// The file header is 8 bytes: 2 for the byte order mark, 2 for the format number, and
			/// 4 for the offset of the first directory. So the earliest a first directory can begin
			/// is offset 8, and an offset below 8 would point into the header itself.
			/// </summary>
			[global::Android.Runtime.Register ("TIFF_HEADER_SIZE")]
			public const int TiffHeaderSize = 8;
			
			/// <summary>
			/// This key's string value equals its own Java name, unlike the PARAM_KEY entries
			/// below, whose values drop the "PARAM_KEY_" part. Anything compared at run time is the
			/// string value, so two keys match only when their values are equal as text. C# string
			/// == compares text, not object identity.
			/// </summary>
			[global::Android.Runtime.Register ("BUFFERED_IMAGE_FACTORY")]
			public const string BufferedImageFactory = "BUFFERED_IMAGE_FACTORY";
			
			/// <summary>
			/// The parameter keys are plain upper-case strings. Because they are const, a caller
			/// that uses ParamKeyCompression has "COMPRESSION" baked into its own compiled code.
			/// Renaming the C# member is harmless, but changing the string value needs every caller
			/// rebuilt.
			/// </summary>
			[global::Android.Runtime.Register ("PARAM_KEY_COMPRESSION")]
			public const string ParamKeyCompression = "COMPRESSION";
			
			[global::Android.Runtime.Register ("PARAM_KEY_FILENAME")]
			public const string ParamKeyFilename = "FILENAME";
			
			[global::Android.Runtime.Register ("PARAM_KEY_FORMAT")]
			public const string ParamKeyFormat = "FORMAT";
			
			[global::Android.Runtime.Register ("PARAM_KEY_READ_THUMBNAILS")]
			public const string ParamKeyReadThumbnails = "READ_THUMBNAILS";
			
			[global::Android.Runtime.Register ("PARAM_KEY_STRICT")]
			public const string ParamKeyStrict = "STRICT";
			
			[global::Android.Runtime.Register ("PARAM_KEY_VERBOSE")]
			public const string ParamKeyVerbose = "VERBOSE";
			
			/// <summary>
			/// The XMP key's value is "XMP_XML", and the underscore is part of the text. A caller
			/// that builds the key by hand must reproduce it exactly, since matching is by the
			/// whole string.
			/// </summary>
			[global::Android.Runtime.Register ("PARAM_KEY_XMP_XML")]
			public const string ParamKeyXmpXml = "XMP_XML";
			
			/// <summary>
			/// The byte-order family holds only two distinct numbers. Five names equal 77
			/// (BigEndian, MostSignificantByte, Motorola, Msb, Network) and four equal 73 (Intel,
			/// LeastSignificantByte, LittleEndian, Lsb). A byte-order test needs just two branches,
			/// and a value that is neither 73 nor 77 has no name here at all.
			/// </summary>
			[global::Android.Runtime.Register ("BYTE_ORDER_BIG_ENDIAN")]
			public const int ByteOrderBigEndian = 77;
			
			/// <summary>
			/// Under the 73 order, a 16-bit value 0x0102 is written as the bytes 02 01, low byte
			/// first. Under 77 it is written 01 02. Reading with the wrong order turns 0x0102 (258)
			/// into 0x0201 (513), so the order must be known before any multi-byte field is
			/// decoded.
			/// </summary>
			[global::Android.Runtime.Register ("BYTE_ORDER_INTEL")]
			public const int ByteOrderIntel = 73;
			
			[global::Android.Runtime.Register ("BYTE_ORDER_LEAST_SIGNIFICANT_BYTE")]
			public const int ByteOrderLeastSignificantByte = 73;
			
			/// <summary>
			/// LittleEndian, Lsb and LeastSignificantByte are the same number as Intel. Like the
			/// compression aliases, no two of them may share one switch as separate case labels.
			/// </summary>
			[global::Android.Runtime.Register ("BYTE_ORDER_LITTLE_ENDIAN")]
			public const int ByteOrderLittleEndian = 73;
			
			[global::Android.Runtime.Register ("BYTE_ORDER_LSB")]
			public const int ByteOrderLsb = 73;
			
			[global::Android.Runtime.Register ("BYTE_ORDER_MOST_SIGNIFICANT_BYTE")]
			public const int ByteOrderMostSignificantByte = 77;
			
			[global::Android.Runtime.Register ("BYTE_ORDER_MOTOROLA")]
			public const int ByteOrderMotorola = 77;
			
			[global::Android.Runtime.Register ("BYTE_ORDER_MSB")]
			public const int ByteOrderMsb = 77;
			
			/// <summary>
			/// Network order is big-endian, so this name is one more alias of 77 and is
			/// interchangeable with ByteOrderMotorola and ByteOrderBigEndian in any comparison.
			/// </summary>
			[global::Android.Runtime.Register ("BYTE_ORDER_NETWORK")]
			public const int ByteOrderNetwork = 77;
			
			/// <summary>
			/// The alpha-discard values run 1, 2, 3, and ImageDataDiscard below uses the same three
			/// numbers for the same names. No constant here names 0, so a reader of this class has
			/// no symbolic name for that value.
			/// </summary>
			[global::Android.Runtime.Register ("ALPHA_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
			public const int AlphaDataDiscardValueFlexbitsDiscarded = 1;
			
			[global::Android.Runtime.Register ("ALPHA_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int AlphaDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = 3;
			
			[global::Android.Runtime.Register ("ALPHA_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int AlphaDataDiscardValueHighPassFrequencyDataDiscarded = 2;
			
			/// <summary>
			/// CalibrationIlluminant1, CalibrationIlluminant2 and LightSource share one table of 19
			/// numbers with identical names: 2-4, 9-15, 17-24 and 255. The numbering has gaps at
			/// 5-8 and 16. An array indexed by the value would need 256 slots, or a lookup that
			/// returns nothing for a gap.
			/// </summary>
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_CLOUDY")]
			public const int CalibrationIlluminant1ValueCloudy = 10;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueCoolWhiteFluorescent = 14;
			
			/// <summary>
			/// The daylight names are not numbered in the order of their labels: D55 is 20, D65 21,
			/// D75 22, but D50 is 23. Sorting by value therefore does not sort these four by name,
			/// and code must not infer one from the other by arithmetic.
			/// </summary>
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_D50")]
			public const int CalibrationIlluminant1ValueD50 = 23;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_D55")]
			public const int CalibrationIlluminant1ValueD55 = 20;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_D65")]
			public const int CalibrationIlluminant1ValueD65 = 21;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_D75")]
			public const int CalibrationIlluminant1ValueD75 = 22;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueDaylightFluorescent = 12;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueDayWhiteFluorescent = 13;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_FINE_WEATHER")]
			public const int CalibrationIlluminant1ValueFineWeather = 9;
			
			/// <summary>
			/// Flash as an illuminant is 4 here, but Flash is a separate tag with its own bit-built
			/// values further down. The number 4 must not be reused across those two tags.
			/// </summary>
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_FLASH")]
			public const int CalibrationIlluminant1ValueFlash = 4;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueFluorescent = 2;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int CalibrationIlluminant1ValueIsoStudioTungsten = 24;
			
			/// <summary>
			/// Other is 255, far outside the 2-24 run. A range check of 2 to 24 would reject it
			/// even though it is a named value.
			/// </summary>
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_OTHER")]
			public const int CalibrationIlluminant1ValueOther = 255;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_SHADE")]
			public const int CalibrationIlluminant1ValueShade = 11;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_A")]
			public const int CalibrationIlluminant1ValueStandardLightA = 17;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_B")]
			public const int CalibrationIlluminant1ValueStandardLightB = 18;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_C")]
			public const int CalibrationIlluminant1ValueStandardLightC = 19;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_TUNGSTEN")]
			public const int CalibrationIlluminant1ValueTungsten = 3;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_1_VALUE_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueWhiteFluorescent = 15;
			
			/// <summary>
			/// Every CalibrationIlluminant2 value equals its CalibrationIlluminant1 namesake. A
			/// value can be copied from one tag to the other, or to LightSource, without
			/// translation.
			/// </summary>
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_CLOUDY")]
			public const int CalibrationIlluminant2ValueCloudy = 10;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueCoolWhiteFluorescent = 14;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_D50")]
			public const int CalibrationIlluminant2ValueD50 = 23;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_D55")]
			public const int CalibrationIlluminant2ValueD55 = 20;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_D65")]
			public const int CalibrationIlluminant2ValueD65 = 21;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_D75")]
			public const int CalibrationIlluminant2ValueD75 = 22;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueDaylightFluorescent = 12;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueDayWhiteFluorescent = 13;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_FINE_WEATHER")]
			public const int CalibrationIlluminant2ValueFineWeather = 9;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_FLASH")]
			public const int CalibrationIlluminant2ValueFlash = 4;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueFluorescent = 2;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int CalibrationIlluminant2ValueIsoStudioTungsten = 24;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_OTHER")]
			public const int CalibrationIlluminant2ValueOther = 255;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_SHADE")]
			public const int CalibrationIlluminant2ValueShade = 11;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_A")]
			public const int CalibrationIlluminant2ValueStandardLightA = 17;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_B")]
			public const int CalibrationIlluminant2ValueStandardLightB = 18;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_C")]
			public const int CalibrationIlluminant2ValueStandardLightC = 19;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_TUNGSTEN")]
			public const int CalibrationIlluminant2ValueTungsten = 3;
			
			[global::Android.Runtime.Register ("CALIBRATION_ILLUMINANT_2_VALUE_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueWhiteFluorescent = 15;
			
			/// <summary>
			/// The managed names drop the underscore between the digits, so the Register string's
			/// "1_2" becomes "12" in C#. When searching for the Java field, use the Register text.
			/// The four layouts take 2 to 5, and no constant here names 1.
			/// </summary>
			[global::Android.Runtime.Register ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_DOWN_1_2_ROW")]
			public const int CfalayoutValueEvenColumnsOffsetDown12Row = 2;
			
			[global::Android.Runtime.Register ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_UP_1_2_ROW")]
			public const int CfalayoutValueEvenColumnsOffsetUp12Row = 3;
			
			[global::Android.Runtime.Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_LEFT_1_2_COLUMN")]
			public const int CfalayoutValueEvenRowsOffsetLeft12Column = 5;
			
			[global::Android.Runtime.Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_RIGHT_1_2_COLUMN")]
			public const int CfalayoutValueEvenRowsOffsetRight12Column = 4;
			
			/// <summary>
			/// Clean fax data uses 1 for regenerated and 2 for unclean. A stored 0 has no name in
			/// this class.
			/// </summary>
			[global::Android.Runtime.Register ("CLEAN_FAX_DATA_VALUE_REGENERATED")]
			public const int CleanFaxDataValueRegenerated = 1;
			
			[global::Android.Runtime.Register ("CLEAN_FAX_DATA_VALUE_UNCLEAN")]
			public const int CleanFaxDataValueUnclean = 2;
			
			/// <summary>
			/// The uncalibrated color space is 65535, the largest unsigned 16-bit value. It reads
			/// as -1 if a 16-bit field is loaded into a C# short. The same number is
			/// CompressionValuePentaxPefCompressed, so only the tag tells the two apart.
			/// </summary>
			[global::Android.Runtime.Register ("COLOR_SPACE_VALUE_ADOBE_RGB")]
			public const int ColorSpaceValueAdobeRgb = 2;
			
			[global::Android.Runtime.Register ("COLOR_SPACE_VALUE_UNCALIBRATED")]
			public const int ColorSpaceValueUncalibrated = 65535;
			
			/// <summary>
			/// The CompressionValue family mixes small codes (2 to 10) with large ones above 32768.
			/// Two Deflate codes exist: AdobeDeflate is 8 and Deflate is 32946. Code that accepts
			/// deflate data must test both numbers, because they never compare equal.
			/// </summary>
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_ADOBE_DEFLATE")]
			public const int CompressionValueAdobeDeflate = 8;
			
			/// <summary>
			/// 32771 is shared with TiffCompressionUncompressed2 above. The two names are one
			/// value, so which name a caller uses does not change any comparison.
			/// </summary>
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_CCIRLEW")]
			public const int CompressionValueCcirlew = 32771;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_CCITT_1D")]
			public const int CompressionValueCcitt1d = 2;
			
			/// <summary>
			/// Dcs (32947) is one above Deflate (32946). A range test meant to catch deflate would
			/// also catch this code unless it tests for equality.
			/// </summary>
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_DCS")]
			public const int CompressionValueDcs = 32947;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_DEFLATE")]
			public const int CompressionValueDeflate = 32946;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_EPSON_ERF_COMPRESSED")]
			public const int CompressionValueEpsonErfCompressed = 32769;
			
			/// <summary>
			/// The IT8 codes take four consecutive numbers: 32895 (CTPAD), 32896 (LW), 32897 (MP)
			/// and 32898 (BL). A test for "any IT8 code" can use the closed range 32895 to 32898.
			/// </summary>
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_IT8BL")]
			public const int CompressionValueIt8bl = 32898;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_IT8CTPAD")]
			public const int CompressionValueIt8ctpad = 32895;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_IT8LW")]
			public const int CompressionValueIt8lw = 32896;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_IT8MP")]
			public const int CompressionValueIt8mp = 32897;
			
			/// <summary>
			/// The Jbig code here is 34661, while the JbigBAndW and JbigColor entries below are 9
			/// and 10. These are three separate codes, not one code with variants.
			/// </summary>
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_JBIG")]
			public const int CompressionValueJbig = 34661;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_JBIG_B_AND_W")]
			public const int CompressionValueJbigBAndW = 9;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_JBIG_COLOR")]
			public const int CompressionValueJbigColor = 10;
			
			/// <summary>
			/// JPEG is 7 and old-style JPEG is 6. The TiffCompressionJpeg constant above is 6, so
			/// it matches the old-style name, not this one.
			/// </summary>
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_JPEG")]
			public const int CompressionValueJpeg = 7;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_JPEG_2000")]
			public const int CompressionValueJpeg2000 = 34712;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_JPEG_OLD_STYLE")]
			public const int CompressionValueJpegOldStyle = 6;
			
			/// <summary>
			/// 65000 and 65535 (Pentax, below) are near the top of the 16-bit range. As signed
			/// shorts they read as -536 and -1, so they need the unsigned handling noted for 32773.
			/// </summary>
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_KODAK_DCR_COMPRESSED")]
			public const int CompressionValueKodakDcrCompressed = 65000;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_LZW")]
			public const int CompressionValueLzw = 5;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_NEXT")]
			public const int CompressionValueNext = 32766;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_NIKON_NEF_COMPRESSED")]
			public const int CompressionValueNikonNefCompressed = 34713;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_PACK_BITS")]
			public const int CompressionValuePackBits = 32773;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_PENTAX_PEF_COMPRESSED")]
			public const int CompressionValuePentaxPefCompressed = 65535;
			
			/// <summary>
			/// The two Pixar codes are consecutive, 32908 and 32909, and the two SGI log codes
			/// below are 34676 and 34677. Each pair differs by one, so an off-by-one read picks the
			/// other codec of the pair.
			/// </summary>
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_PIXAR_FILM")]
			public const int CompressionValuePixarFilm = 32908;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_PIXAR_LOG")]
			public const int CompressionValuePixarLog = 32909;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_SGILOG")]
			public const int CompressionValueSgilog = 34676;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_SGILOG_24")]
			public const int CompressionValueSgilog24 = 34677;
			
			/// <summary>
			/// The T4 and T6 fax codes, 3 and 4, equal TiffCompressionCcittGroup3 and
			/// TiffCompressionCcittGroup4 above. Either name matches a file's value.
			/// </summary>
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_T4_GROUP_3_FAX")]
			public const int CompressionValueT4Group3Fax = 3;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_T6_GROUP_4_FAX")]
			public const int CompressionValueT6Group4Fax = 4;
			
			[global::Android.Runtime.Register ("COMPRESSION_VALUE_THUNDERSCAN")]
			public const int CompressionValueThunderscan = 32809;
			
			/// <summary>
			/// Contrast uses 1 for low and 2 for high, and Saturation1 below uses the same pair. No
			/// constant names 0, so a zero read from a file falls outside this set. Sharpness1 also
			/// uses 1 and 2, with soft as 1 and hard as 2.
			/// </summary>
			[global::Android.Runtime.Register ("CONTRAST_1_VALUE_HIGH")]
			public const int Contrast1ValueHigh = 2;
			
			[global::Android.Runtime.Register ("CONTRAST_1_VALUE_LOW")]
			public const int Contrast1ValueLow = 1;
			
			[global::Android.Runtime.Register ("CUSTOM_RENDERED_VALUE_CUSTOM")]
			public const int CustomRenderedValueCustom = 1;
			
			/// <summary>
			/// Exposure mode uses 1 for manual and 2 for auto-bracket. Zero has no name here.
			/// </summary>
			[global::Android.Runtime.Register ("EXPOSURE_MODE_VALUE_AUTO_BRACKET")]
			public const int ExposureModeValueAutoBracket = 2;
			
			[global::Android.Runtime.Register ("EXPOSURE_MODE_VALUE_MANUAL")]
			public const int ExposureModeValueManual = 1;
			
			/// <summary>
			/// The exposure-program values fill 2 to 8 with no gap: program AE 2, aperture priority
			/// 3, shutter priority 4, creative 5, action 6, portrait 7, landscape 8. A range check
			/// of 2 to 8 covers every named program, and values 0, 1 and 9 or more have no name.
			/// </summary>
			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_ACTION_HIGH_SPEED")]
			public const int ExposureProgramValueActionHighSpeed = 6;
			
			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_APERTURE_PRIORITY_AE")]
			public const int ExposureProgramValueAperturePriorityAe = 3;
			
			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_CREATIVE_SLOW_SPEED")]
			public const int ExposureProgramValueCreativeSlowSpeed = 5;
			
			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_LANDSCAPE")]
			public const int ExposureProgramValueLandscape = 8;
			
			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_PORTRAIT")]
			public const int ExposureProgramValuePortrait = 7;
			
			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_PROGRAM_AE")]
			public const int ExposureProgramValueProgramAe = 2;
			
			[global::Android.Runtime.Register ("EXPOSURE_PROGRAM_VALUE_SHUTTER_SPEED_PRIORITY_AE")]
			public const int ExposureProgramValueShutterSpeedPriorityAe = 4;
			
			/// <summary>
			/// Fax profiles fill 1 to 6 with no gap. The single trailing letter in each name is
			/// part of the Register string and is kept as it stands.
			/// </summary>
			[global::Android.Runtime.Register ("FAX_PROFILE_VALUE_EXTENDED_B_AND_W_LOSSLESS_F")]
			public const int FaxProfileValueExtendedBAndWLosslessF = 2;
			
			[global::Android.Runtime.Register ("FAX_PROFILE_VALUE_LOSSLESS_COLOR_AND_GRAYSCALE_L")]
			public const int FaxProfileValueLosslessColorAndGrayscaleL = 5;
			
			[global::Android.Runtime.Register ("FAX_PROFILE_VALUE_LOSSLESS_JBIG_B_AND_W_J")]
			public const int FaxProfileValueLosslessJbigBAndWJ = 3;
			
			[global::Android.Runtime.Register ("FAX_PROFILE_VALUE_LOSSY_COLOR_AND_GRAYSCALE_C")]
			public const int FaxProfileValueLossyColorAndGrayscaleC = 4;
			
			[global::Android.Runtime.Register ("FAX_PROFILE_VALUE_MINIMAL_B_AND_W_LOSSLESS_S")]
			public const int FaxProfileValueMinimalBAndWLosslessS = 1;
			
			[global::Android.Runtime.Register ("FAX_PROFILE_VALUE_MIXED_RASTER_CONTENT_M")]
			public const int FaxProfileValueMixedRasterContentM = 6;
			
			/// <summary>
			/// File source uses 3 for a digital camera and 2 for a reflection print scanner. No
			/// constant names 1.
			/// </summary>
			[global::Android.Runtime.Register ("FILE_SOURCE_VALUE_DIGITAL_CAMERA")]
			public const int FileSourceValueDigitalCamera = 3;
			
			[global::Android.Runtime.Register ("FILE_SOURCE_VALUE_REFLECTION_PRINT_SCANNER")]
			public const int FileSourceValueReflectionPrintScanner = 2;
			
			[global::Android.Runtime.Register ("FILL_ORDER_VALUE_REVERSED")]
			public const int FillOrderValueReversed = 2;
			
			/// <summary>
			/// The flash values are sums of bits, as the constants themselves show: 1 = fired, 4 or
			/// 6 = return not detected or detected, 8 / 16 / 24 = on / off / auto mode, 32 = no
			/// flash function, 64 = red-eye reduction. For example AutoFired 25 = 24 + 1, and
			/// AutoDidNotFire 24 has bit 1 clear. So test (value &amp; 1) for "fired" instead of
			/// comparing against every name.
			/// </summary>
			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_DID_NOT_FIRE")]
			public const int FlashValueAutoDidNotFire = 24;
			
			/// <summary>
			/// Every RedEyeReduction name here equals its plain counterpart plus 64. For example 88
			/// = 24 + 64, 89 = 25 + 64 and 95 = 31 + 64. A check of (value &amp; 64) != 0 finds
			/// red-eye reduction in any of the eleven red-eye constants.
			/// </summary>
			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_DID_NOT_FIRE_RED_EYE_REDUCTION")]
			public const int FlashValueAutoDidNotFireRedEyeReduction = 88;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_FIRED")]
			public const int FlashValueAutoFired = 25;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION")]
			public const int FlashValueAutoFiredRedEyeReduction = 89;
			
			/// <summary>
			/// 95 traces as 64 (red-eye) + 24 (auto) + 6 (return detected) + 1 (fired). Its
			/// not-detected sibling 93 differs only in the return bits: 64 + 24 + 4 + 1.
			/// </summary>
			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueAutoFiredRedEyeReductionReturnDetected = 95;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueAutoFiredRedEyeReductionReturnNotDetected = 93;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_FIRED_RETURN_DETECTED")]
			public const int FlashValueAutoFiredReturnDetected = 31;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_AUTO_FIRED_RETURN_NOT_DETECTED")]
			public const int FlashValueAutoFiredReturnNotDetected = 29;
			
			/// <summary>
			/// Fired alone is 1. Adding the return bits gives FiredReturnNotDetected 5 = 1 + 4 and
			/// FiredReturnDetected 7 = 1 + 6, the same steps that take AutoFired 25 to 29 and 31,
			/// and On 9 to 13 and 15.
			/// </summary>
			[global::Android.Runtime.Register ("FLASH_VALUE_FIRED")]
			public const int FlashValueFired = 1;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION")]
			public const int FlashValueFiredRedEyeReduction = 65;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueFiredRedEyeReductionReturnDetected = 71;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueFiredRedEyeReductionReturnNotDetected = 69;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_FIRED_RETURN_DETECTED")]
			public const int FlashValueFiredReturnDetected = 7;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_FIRED_RETURN_NOT_DETECTED")]
			public const int FlashValueFiredReturnNotDetected = 5;
			
			/// <summary>
			/// No-flash-function is 32. OffNoFlashFunction 48 is that bit plus the off mode 16, so
			/// (value &amp; 32) finds it in both constants.
			/// </summary>
			[global::Android.Runtime.Register ("FLASH_VALUE_NO_FLASH_FUNCTION")]
			public const int FlashValueNoFlashFunction = 32;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_OFF")]
			public const int FlashValueOff = 16;
			
			/// <summary>
			/// 20 is the off mode 16 plus the return-not-detected 4, with the fired bit clear. The
			/// on and off modes otherwise share the same return-bit steps.
			/// </summary>
			[global::Android.Runtime.Register ("FLASH_VALUE_OFF_DID_NOT_FIRE_RETURN_NOT_DETECTED")]
			public const int FlashValueOffDidNotFireReturnNotDetected = 20;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_OFF_NO_FLASH_FUNCTION")]
			public const int FlashValueOffNoFlashFunction = 48;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_OFF_RED_EYE_REDUCTION")]
			public const int FlashValueOffRedEyeReduction = 80;
			
			/// <summary>
			/// On is 9 = 8 + 1, and OnDidNotFire is 8 with the fired bit clear. OnRedEyeReduction
			/// 73 happens to equal ByteOrderIntel, which matters only if values from different tags
			/// are mixed.
			/// </summary>
			[global::Android.Runtime.Register ("FLASH_VALUE_ON")]
			public const int FlashValueOn = 9;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_ON_DID_NOT_FIRE")]
			public const int FlashValueOnDidNotFire = 8;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION")]
			public const int FlashValueOnRedEyeReduction = 73;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueOnRedEyeReductionReturnDetected = 79;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueOnRedEyeReductionReturnNotDetected = 77;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_ON_RETURN_DETECTED")]
			public const int FlashValueOnReturnDetected = 15;
			
			[global::Android.Runtime.Register ("FLASH_VALUE_ON_RETURN_NOT_DETECTED")]
			public const int FlashValueOnReturnNotDetected = 13;
			
			/// <summary>
			/// The focal-plane units come in two families, one with an ExifIfd suffix and one
			/// without, and both use 2 inches, 3 cm, 4 mm, 5 um. A value from either tag can be
			/// stored in the other unchanged. ResolutionUnit below shares 2 and 3 only.
			/// </summary>
			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_CM")]
			public const int FocalPlaneResolutionUnitExifIfdValueCm = 3;
			
			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_INCHES")]
			public const int FocalPlaneResolutionUnitExifIfdValueInches = 2;
			
			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_MM")]
			public const int FocalPlaneResolutionUnitExifIfdValueMm = 4;
			
			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_UM")]
			public const int FocalPlaneResolutionUnitExifIfdValueUm = 5;
			
			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_CM")]
			public const int FocalPlaneResolutionUnitValueCm = 3;
			
			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_INCHES")]
			public const int FocalPlaneResolutionUnitValueInches = 2;
			
			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_MM")]
			public const int FocalPlaneResolutionUnitValueMm = 4;
			
			[global::Android.Runtime.Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_UM")]
			public const int FocalPlaneResolutionUnitValueUm = 5;
			
			/// <summary>
			/// Gain control runs 1 to 4: low up 1, high up 2, low down 3, high down 4. The
			/// direction is not encoded as one bit, so test each number.
			/// </summary>
			[global::Android.Runtime.Register ("GAIN_CONTROL_VALUE_HIGH_GAIN_DOWN")]
			public const int GainControlValueHighGainDown = 4;
			
			[global::Android.Runtime.Register ("GAIN_CONTROL_VALUE_HIGH_GAIN_UP")]
			public const int GainControlValueHighGainUp = 2;
			
			[global::Android.Runtime.Register ("GAIN_CONTROL_VALUE_LOW_GAIN_DOWN")]
			public const int GainControlValueLowGainDown = 3;
			
			[global::Android.Runtime.Register ("GAIN_CONTROL_VALUE_LOW_GAIN_UP")]
			public const int GainControlValueLowGainUp = 1;
			
			/// <summary>
			/// The digits in these names follow 10 to the power of -(value + 1). So 2 gives 0.001,
			/// 3 gives 0.0001, 4 gives 0.00001, and 5 gives 0.000001. A converter can compute the
			/// factor from the value rather than listing four cases.
			/// </summary>
			[global::Android.Runtime.Register ("GRAY_RESPONSE_UNIT_VALUE_0_0001")]
			public const int GrayResponseUnitValue00001 = 3;
			
			[global::Android.Runtime.Register ("GRAY_RESPONSE_UNIT_VALUE_0_001")]
			public const int GrayResponseUnitValue0001 = 2;
			
			[global::Android.Runtime.Register ("GRAY_RESPONSE_UNIT_VALUE_1E_05")]
			public const int GrayResponseUnitValue1e05 = 4;
			
			[global::Android.Runtime.Register ("GRAY_RESPONSE_UNIT_VALUE_1E_06")]
			public const int GrayResponseUnitValue1e06 = 5;
			
			/// <summary>
			/// Image-data discard uses the same 1, 2, 3 as alpha-data discard, name for name. The
			/// two tags differ only in what they describe, not in their numbers.
			/// </summary>
			[global::Android.Runtime.Register ("IMAGE_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
			public const int ImageDataDiscardValueFlexbitsDiscarded = 1;
			
			[global::Android.Runtime.Register ("IMAGE_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int ImageDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = 3;
			
			[global::Android.Runtime.Register ("IMAGE_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int ImageDataDiscardValueHighPassFrequencyDataDiscarded = 2;
			
			[global::Android.Runtime.Register ("INDEXED_VALUE_INDEXED")]
			public const int IndexedValueIndexed = 1;
			
			[global::Android.Runtime.Register ("INK_SET_VALUE_NOT_CMYK")]
			public const int InkSetValueNotCmyk = 2;
			
			/// <summary>
			/// Lossless JPEG processing is 14. It is the only JPEG process value named here.
			/// </summary>
			[global::Android.Runtime.Register ("JPEGPROC_VALUE_LOSSLESS")]
			public const int JpegprocValueLossless = 14;
			
			/// <summary>
			/// LightSource repeats the calibration-illuminant table value for value, gaps and 255
			/// included. Code that maps light sources to labels can share one table with the two
			/// illuminant tags.
			/// </summary>
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_CLOUDY")]
			public const int LightSourceValueCloudy = 10;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int LightSourceValueCoolWhiteFluorescent = 14;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_D50")]
			public const int LightSourceValueD50 = 23;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_D55")]
			public const int LightSourceValueD55 = 20;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_D65")]
			public const int LightSourceValueD65 = 21;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_D75")]
			public const int LightSourceValueD75 = 22;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int LightSourceValueDaylightFluorescent = 12;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int LightSourceValueDayWhiteFluorescent = 13;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_FINE_WEATHER")]
			public const int LightSourceValueFineWeather = 9;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_FLASH")]
			public const int LightSourceValueFlash = 4;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_FLUORESCENT")]
			public const int LightSourceValueFluorescent = 2;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int LightSourceValueIsoStudioTungsten = 24;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_OTHER")]
			public const int LightSourceValueOther = 255;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_SHADE")]
			public const int LightSourceValueShade = 11;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_A")]
			public const int LightSourceValueStandardLightA = 17;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_B")]
			public const int LightSourceValueStandardLightB = 18;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_C")]
			public const int LightSourceValueStandardLightC = 19;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_TUNGSTEN")]
			public const int LightSourceValueTungsten = 3;
			
			[global::Android.Runtime.Register ("LIGHT_SOURCE_VALUE_WHITE_FLUORESCENT")]
			public const int LightSourceValueWhiteFluorescent = 15;
			
			[global::Android.Runtime.Register ("MAKER_NOTE_SAFETY_VALUE_SAFE")]
			public const int MakerNoteSafetyValueSafe = 1;
			
			/// <summary>
			/// Metering modes run 2 to 6 plus 255 for other. As with the illuminants, a plain range
			/// check misses 255, and 0 and 1 have no name.
			/// </summary>
			[global::Android.Runtime.Register ("METERING_MODE_VALUE_CENTER_WEIGHTED_AVERAGE")]
			public const int MeteringModeValueCenterWeightedAverage = 2;
			
			[global::Android.Runtime.Register ("METERING_MODE_VALUE_MULTI_SEGMENT")]
			public const int MeteringModeValueMultiSegment = 5;
			
			[global::Android.Runtime.Register ("METERING_MODE_VALUE_MULTI_SPOT")]
			public const int MeteringModeValueMultiSpot = 4;
			
			[global::Android.Runtime.Register ("METERING_MODE_VALUE_OTHER")]
			public const int MeteringModeValueOther = 255;
			
			[global::Android.Runtime.Register ("METERING_MODE_VALUE_PARTIAL")]
			public const int MeteringModeValuePartial = 6;
			
			[global::Android.Runtime.Register ("METERING_MODE_VALUE_SPOT")]
			public const int MeteringModeValueSpot = 3;
			
			/// <summary>
			/// The old subfile type uses 2 for reduced resolution and 3 for a page of a multi-page
			/// image. The newer SubfileType values below use 1 and 2 for those same meanings, so
			/// values cannot be copied between the two tags without mapping.
			/// </summary>
			[global::Android.Runtime.Register ("OLD_SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
			public const int OldSubfileTypeValueReducedResolutionImage = 2;
			
			[global::Android.Runtime.Register ("OLD_SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
			public const int OldSubfileTypeValueSinglePageOfMultiPageImage = 3;
			
			[global::Android.Runtime.Register ("OPIPROXY_VALUE_HIGHER_RESOLUTION_IMAGE_EXISTS")]
			public const int OpiproxyValueHigherResolutionImageExists = 1;
			
			/// <summary>
			/// Orientation uses 2 to 8, and 1 has no constant here. The Transfomation values
			/// further down share some names but not all numbers: rotate 90 cw is 6 here but 4
			/// there, and mirror vertical is 4 here but 1 there. Converting between the tags needs
			/// a table, not a copy.
			/// </summary>
			[global::Android.Runtime.Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL")]
			public const int OrientationValueMirrorHorizontal = 2;
			
			[global::Android.Runtime.Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
			public const int OrientationValueMirrorHorizontalAndRotate270Cw = 5;
			
			[global::Android.Runtime.Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
			public const int OrientationValueMirrorHorizontalAndRotate90Cw = 7;
			
			[global::Android.Runtime.Register ("ORIENTATION_VALUE_MIRROR_VERTICAL")]
			public const int OrientationValueMirrorVertical = 4;
			
			[global::Android.Runtime.Register ("ORIENTATION_VALUE_ROTATE_180")]
			public const int OrientationValueRotate180 = 3;
			
			[global::Android.Runtime.Register ("ORIENTATION_VALUE_ROTATE_270_CW")]
			public const int OrientationValueRotate270Cw = 8;
			
			[global::Android.Runtime.Register ("ORIENTATION_VALUE_ROTATE_90_CW")]
			public const int OrientationValueRotate90Cw = 6;
			
			/// <summary>
			/// Photometric interpretation names 1 to 6 and 8 to 10 (7 is absent) plus four large
			/// codes: 32803, 32844, 32845 and 34892. The large ones exceed 32767, so they need the
			/// unsigned 16-bit handling noted for compression codes.
			/// </summary>
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_BLACK_IS_ZERO")]
			public const int PhotometricInterpretationValueBlackIsZero = 1;
			
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_CIELAB")]
			public const int PhotometricInterpretationValueCielab = 8;
			
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_CMYK")]
			public const int PhotometricInterpretationValueCmyk = 5;
			
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_COLOR_FILTER_ARRAY")]
			public const int PhotometricInterpretationValueColorFilterArray = 32803;
			
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_ICCLAB")]
			public const int PhotometricInterpretationValueIcclab = 9;
			
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_ITULAB")]
			public const int PhotometricInterpretationValueItulab = 10;
			
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_LINEAR_RAW")]
			public const int PhotometricInterpretationValueLinearRaw = 34892;
			
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_L")]
			public const int PhotometricInterpretationValuePixarLogL = 32844;
			
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_LUV")]
			public const int PhotometricInterpretationValuePixarLogLuv = 32845;
			
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_RGB")]
			public const int PhotometricInterpretationValueRgb = 2;
			
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_RGB_PALETTE")]
			public const int PhotometricInterpretationValueRgbPalette = 3;
			
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_TRANSPARENCY_MASK")]
			public const int PhotometricInterpretationValueTransparencyMask = 4;
			
			[global::Android.Runtime.Register ("PHOTOMETRIC_INTERPRETATION_VALUE_YCB_CR")]
			public const int PhotometricInterpretationValueYcbCr = 6;
			
			/// <summary>
			/// Pixel formats take every value from 8 to 63 except 20 and 60. The bit count in a
			/// name does not grow with the value: 8-bit gray is 8, 16-bit gray half is 62, and
			/// 144-bit 8-channel alpha is 57. Never derive sample size from the number.
			/// </summary>
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_112_BIT_6_CHANNELS_ALPHA")]
			public const int PixelFormatValue112Bit6ChannelsAlpha = 55;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_112_BIT_7_CHANNELS")]
			public const int PixelFormatValue112Bit7Channels = 42;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_128_BIT_7_CHANNELS_ALPHA")]
			public const int PixelFormatValue128Bit7ChannelsAlpha = 56;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_128_BIT_8_CHANNELS")]
			public const int PixelFormatValue128Bit8Channels = 43;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_128_BIT_PRGBA_FLOAT")]
			public const int PixelFormatValue128BitPrgbaFloat = 26;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FIXED_POINT")]
			public const int PixelFormatValue128BitRgbaFixedPoint = 30;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FLOAT")]
			public const int PixelFormatValue128BitRgbaFloat = 25;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_128_BIT_RGB_FLOAT")]
			public const int PixelFormatValue128BitRgbFloat = 27;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_144_BIT_8_CHANNELS_ALPHA")]
			public const int PixelFormatValue144Bit8ChannelsAlpha = 57;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_16_BIT_BGR555")]
			public const int PixelFormatValue16BitBgr555 = 9;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_16_BIT_BGR565")]
			public const int PixelFormatValue16BitBgr565 = 10;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_16_BIT_GRAY")]
			public const int PixelFormatValue16BitGray = 11;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_16_BIT_GRAY_HALF")]
			public const int PixelFormatValue16BitGrayHalf = 62;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_24_BIT_3_CHANNELS")]
			public const int PixelFormatValue24Bit3Channels = 32;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_24_BIT_BGR")]
			public const int PixelFormatValue24BitBgr = 12;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_24_BIT_RGB")]
			public const int PixelFormatValue24BitRgb = 13;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_3_CHANNELS_ALPHA")]
			public const int PixelFormatValue32Bit3ChannelsAlpha = 46;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_4_CHANNELS")]
			public const int PixelFormatValue32Bit4Channels = 33;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_BGR")]
			public const int PixelFormatValue32BitBgr = 14;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_BGR101010")]
			public const int PixelFormatValue32BitBgr101010 = 19;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_BGRA")]
			public const int PixelFormatValue32BitBgra = 15;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_CMYK")]
			public const int PixelFormatValue32BitCmyk = 28;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FIXED_POINT")]
			public const int PixelFormatValue32BitGrayFixedPoint = 63;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FLOAT")]
			public const int PixelFormatValue32BitGrayFloat = 17;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_PBGRA")]
			public const int PixelFormatValue32BitPbgra = 16;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_32_BIT_RGBE")]
			public const int PixelFormatValue32BitRgbe = 61;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_40_BIT_4_CHANNELS_ALPHA")]
			public const int PixelFormatValue40Bit4ChannelsAlpha = 47;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_40_BIT_5_CHANNELS")]
			public const int PixelFormatValue40Bit5Channels = 34;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_40_BIT_CMYK_ALPHA")]
			public const int PixelFormatValue40BitCmykAlpha = 44;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_48_BIT_3_CHANNELS")]
			public const int PixelFormatValue48Bit3Channels = 38;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_48_BIT_5_CHANNELS_ALPHA")]
			public const int PixelFormatValue48Bit5ChannelsAlpha = 48;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_48_BIT_6_CHANNELS")]
			public const int PixelFormatValue48Bit6Channels = 35;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB")]
			public const int PixelFormatValue48BitRgb = 21;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB_FIXED_POINT")]
			public const int PixelFormatValue48BitRgbFixedPoint = 18;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB_HALF")]
			public const int PixelFormatValue48BitRgbHalf = 59;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_56_BIT_6_CHANNELS_ALPHA")]
			public const int PixelFormatValue56Bit6ChannelsAlpha = 49;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_56_BIT_7_CHANNELS")]
			public const int PixelFormatValue56Bit7Channels = 36;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_3_CHANNELS_ALPHA")]
			public const int PixelFormatValue64Bit3ChannelsAlpha = 52;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_4_CHANNELS")]
			public const int PixelFormatValue64Bit4Channels = 39;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_7_CHANNELS_ALPHA")]
			public const int PixelFormatValue64Bit7ChannelsAlpha = 50;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_8_CHANNELS")]
			public const int PixelFormatValue64Bit8Channels = 37;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_CMYK")]
			public const int PixelFormatValue64BitCmyk = 31;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_PRGBA")]
			public const int PixelFormatValue64BitPrgba = 23;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA")]
			public const int PixelFormatValue64BitRgba = 22;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_FIXED_POINT")]
			public const int PixelFormatValue64BitRgbaFixedPoint = 29;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_HALF")]
			public const int PixelFormatValue64BitRgbaHalf = 58;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_72_BIT_8_CHANNELS_ALPHA")]
			public const int PixelFormatValue72Bit8ChannelsAlpha = 51;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_80_BIT_4_CHANNELS_ALPHA")]
			public const int PixelFormatValue80Bit4ChannelsAlpha = 53;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_80_BIT_5_CHANNELS")]
			public const int PixelFormatValue80Bit5Channels = 40;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_80_BIT_CMYK_ALPHA")]
			public const int PixelFormatValue80BitCmykAlpha = 45;
			
			/// <summary>
			/// The 8-bit gray format is the lowest pixel-format value, 8. Nothing below 8 is named
			/// in this family.
			/// </summary>
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_8_BIT_GRAY")]
			public const int PixelFormatValue8BitGray = 8;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_96_BIT_5_CHANNELS_ALPHA")]
			public const int PixelFormatValue96Bit5ChannelsAlpha = 54;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_96_BIT_6_CHANNELS")]
			public const int PixelFormatValue96Bit6Channels = 41;
			
			[global::Android.Runtime.Register ("PIXEL_FORMAT_VALUE_96_BIT_RGB_FIXED_POINT")]
			public const int PixelFormatValue96BitRgbFixedPoint = 24;
			
			/// <summary>
			/// Planar configuration names only 2, and predictor below names only 2 for horizontal
			/// differencing. In both, any other value has no constant here.
			/// </summary>
			[global::Android.Runtime.Register ("PLANAR_CONFIGURATION_VALUE_PLANAR")]
			public const int PlanarConfigurationValuePlanar = 2;
			
			[global::Android.Runtime.Register ("PREDICTOR_VALUE_HORIZONTAL_DIFFERENCING")]
			public const int PredictorValueHorizontalDifferencing = 2;
			
			[global::Android.Runtime.Register ("PROFILE_TYPE_VALUE_GROUP_3_FAX")]
			public const int ProfileTypeValueGroup3Fax = 1;
			
			/// <summary>
			/// Resolution unit names 2 for inches and 3 for centimetres. Those are the same numbers
			/// the focal-plane units use, but this family has no mm or um entry.
			/// </summary>
			[global::Android.Runtime.Register ("RESOLUTION_UNIT_VALUE_CM")]
			public const int ResolutionUnitValueCm = 3;
			
			[global::Android.Runtime.Register ("RESOLUTION_UNIT_VALUE_INCHES")]
			public const int ResolutionUnitValueInches = 2;
			
			/// <summary>
			/// Sample formats: signed integer 2, IEEE float 3, undefined 4, complex integer 5, and
			/// a second IEEE float name at 6. Code that accepts floating point must test both 3 and
			/// 6.
			/// </summary>
			[global::Android.Runtime.Register ("SAMPLE_FORMAT_VALUE_COMPLEX_INTEGER")]
			public const int SampleFormatValueComplexInteger = 5;
			
			[global::Android.Runtime.Register ("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT")]
			public const int SampleFormatValueIeeeFloatingPoint = 3;
			
			[global::Android.Runtime.Register ("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT_1")]
			public const int SampleFormatValueIeeeFloatingPoint1 = 6;
			
			[global::Android.Runtime.Register ("SAMPLE_FORMAT_VALUE_TWOS_COMPLEMENT_SIGNED_INTEGER")]
			public const int SampleFormatValueTwosComplementSignedInteger = 2;
			
			[global::Android.Runtime.Register ("SAMPLE_FORMAT_VALUE_UNDEFINED")]
			public const int SampleFormatValueUndefined = 4;
			
			/// <summary>
			/// Saturation uses 1 for low and 2 for high, matching Contrast1. No constant names 0.
			/// </summary>
			[global::Android.Runtime.Register ("SATURATION_1_VALUE_HIGH")]
			public const int Saturation1ValueHigh = 2;
			
			[global::Android.Runtime.Register ("SATURATION_1_VALUE_LOW")]
			public const int Saturation1ValueLow = 1;
			
			/// <summary>
			/// Scene capture type uses 1 landscape, 2 portrait, 3 night. These numbers are
			/// unrelated to the exposure-program values, where landscape is 8 and portrait 7.
			/// </summary>
			[global::Android.Runtime.Register ("SCENE_CAPTURE_TYPE_VALUE_LANDSCAPE")]
			public const int SceneCaptureTypeValueLandscape = 1;
			
			[global::Android.Runtime.Register ("SCENE_CAPTURE_TYPE_VALUE_NIGHT")]
			public const int SceneCaptureTypeValueNight = 3;
			
			[global::Android.Runtime.Register ("SCENE_CAPTURE_TYPE_VALUE_PORTRAIT")]
			public const int SceneCaptureTypeValuePortrait = 2;
			
			/// <summary>
			/// The ExifIfd sensing methods name 2, 3, 4, 5, 7 and 8, while the plain family below
			/// also names 6 (monochrome linear). A 6 read under the ExifIfd tag therefore has no
			/// name in its own family.
			/// </summary>
			[global::Android.Runtime.Register ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_AREA")]
			public const int SensingMethodExifIfdValueColorSequentialArea = 5;
			
			[global::Android.Runtime.Register ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
			public const int SensingMethodExifIfdValueColorSequentialLinear = 8;
			
			[global::Android.Runtime.Register ("SENSING_METHOD_EXIF_IFD_VALUE_ONE_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueOneChipColorArea = 2;
			
			[global::Android.Runtime.Register ("SENSING_METHOD_EXIF_IFD_VALUE_THREE_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueThreeChipColorArea = 4;
			
			[global::Android.Runtime.Register ("SENSING_METHOD_EXIF_IFD_VALUE_TRILINEAR")]
			public const int SensingMethodExifIfdValueTrilinear = 7;
			
			[global::Android.Runtime.Register ("SENSING_METHOD_EXIF_IFD_VALUE_TWO_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueTwoChipColorArea = 3;
			
			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_AREA")]
			public const int SensingMethodValueColorSequentialArea = 5;
			
			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
			public const int SensingMethodValueColorSequentialLinear = 8;
			
			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_MONOCHROME_LINEAR")]
			public const int SensingMethodValueMonochromeLinear = 6;
			
			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_ONE_CHIP_COLOR_AREA")]
			public const int SensingMethodValueOneChipColorArea = 2;
			
			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_THREE_CHIP_COLOR_AREA")]
			public const int SensingMethodValueThreeChipColorArea = 4;
			
			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_TRILINEAR")]
			public const int SensingMethodValueTrilinear = 7;
			
			[global::Android.Runtime.Register ("SENSING_METHOD_VALUE_TWO_CHIP_COLOR_AREA")]
			public const int SensingMethodValueTwoChipColorArea = 3;
			
			/// <summary>
			/// Sharpness uses 1 for soft and 2 for hard. That is the same pair of numbers as
			/// contrast and saturation, but with different words.
			/// </summary>
			[global::Android.Runtime.Register ("SHARPNESS_1_VALUE_HARD")]
			public const int Sharpness1ValueHard = 2;
			
			[global::Android.Runtime.Register ("SHARPNESS_1_VALUE_SOFT")]
			public const int Sharpness1ValueSoft = 1;
			
			/// <summary>
			/// The subfile type values combine three bits, as the constants show: 1 reduced
			/// resolution, 2 page of a multi-page image, 4 transparency mask. So 3 = 1 | 2, 5 = 4 |
			/// 1, 6 = 4 | 2 and 7 = 4 | 2 | 1. Tests for one property should mask a single bit, for
			/// example (value &amp; 4) != 0 for any mask.
			/// </summary>
			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueReducedResolutionImage = 1;
			
			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueSinglePageOfMultiPageImage = 2;
			
			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueSinglePageOfMultiPageReducedResolutionImage = 3;
			
			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK")]
			public const int SubfileTypeValueTransparencyMask = 4;
			
			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfMultiPageImage = 6;
			
			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfReducedResolutionImage = 5;
			
			[global::Android.Runtime.Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfReducedResolutionMultiPageImage = 7;
			
			/// <summary>
			/// Subject distance range uses 2 for close and 3 for distant. No constant names 1 here.
			/// </summary>
			[global::Android.Runtime.Register ("SUBJECT_DISTANCE_RANGE_VALUE_CLOSE")]
			public const int SubjectDistanceRangeValueClose = 2;
			
			[global::Android.Runtime.Register ("SUBJECT_DISTANCE_RANGE_VALUE_DISTANT")]
			public const int SubjectDistanceRangeValueDistant = 3;
			
			/// <summary>
			/// Thresholding uses 2 for ordered dither or halftone and 3 for randomized dither. No
			/// other value is named.
			/// </summary>
			[global::Android.Runtime.Register ("THRESHOLDING_VALUE_ORDERED_DITHER_OR_HALFTONE")]
			public const int ThresholdingValueOrderedDitherOrHalftone = 2;
			
			[global::Android.Runtime.Register ("THRESHOLDING_VALUE_RANDOMIZED_DITHER")]
			public const int ThresholdingValueRandomizedDither = 3;
			
			/// <summary>
			/// Transfomation is spelled as it stands in both the C# names and the Register strings.
			/// The Register text is matched exactly, so leave it as is. Its values fill 1 to 7,
			/// which differs from the Orientation range of 2 to 8 above.
			/// </summary>
			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL")]
			public const int TransfomationValueMirrorHorizontal = 2;
			
			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
			public const int TransfomationValueMirrorHorizontalAndRotate270Cw = 6;
			
			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
			public const int TransfomationValueMirrorHorizontalAndRotate90Cw = 5;
			
			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_MIRROR_VERTICAL")]
			public const int TransfomationValueMirrorVertical = 1;
			
			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_ROTATE_180")]
			public const int TransfomationValueRotate180 = 3;
			
			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_ROTATE_270_CW")]
			public const int TransfomationValueRotate270Cw = 7;
			
			[global::Android.Runtime.Register ("TRANSFOMATION_VALUE_ROTATE_90_CW")]
			public const int TransfomationValueRotate90Cw = 4;
			
			/// <summary>
			/// Uncompressed yes is 1, white balance manual is 1, and co-sited YCbCr positioning is
			/// 2. Each is the only named value of its tag.
			/// </summary>
			[global::Android.Runtime.Register ("UNCOMPRESSED_VALUE_YES")]
			public const int UncompressedValueYes = 1;
			
			[global::Android.Runtime.Register ("WHITE_BALANCE_1_VALUE_MANUAL")]
			public const int WhiteBalance1ValueManual = 1;
			
			[global::Android.Runtime.Register ("YCB_CR_POSITIONING_VALUE_CO_SITED")]
			public const int YcbCrPositioningValueCoSited = 2;
			
			/// <summary>
			/// Directory types split by sign. The numbered directories Dir0 to Dir4 are 0 to 4,
			/// while unknown (-1), Exif (-2), GPS (-3), interoperability (-4) and maker notes (-5)
			/// are negative. A test of value &gt;= 0 separates numbered directories from named ones
			/// among these constants.
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_0")]
			public const int DirectoryTypeDir0 = 0;
			
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_1")]
			public const int DirectoryTypeDir1 = 1;
			
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_2")]
			public const int DirectoryTypeDir2 = 2;
			
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_3")]
			public const int DirectoryTypeDir3 = 3;
			
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_DIR_4")]
			public const int DirectoryTypeDir4 = 4;
			
			/// <summary>
			/// The named directories count down from -2 to -5, one apart, with -1 kept for unknown.
			/// A new kind given -1 would be mistaken for unknown.
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_EXIF")]
			public const int DirectoryTypeExif = -2;
			
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_GPS")]
			public const int DirectoryTypeGps = -3;
			
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_INTEROPERABILITY")]
			public const int DirectoryTypeInteroperability = -4;
			
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_MAKER_NOTES")]
			public const int DirectoryTypeMakerNotes = -5;
			
			/// <summary>
			/// Root equals Dir0 (0). Sub and Sub0 equal Dir1 (1). Sub1 and Thumbnail equal Dir2
			/// (2). Sub2 equals Dir3 (3). Only Dir4 has no alias. As with other aliases, these
			/// names cannot appear as separate case labels in one switch.
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_ROOT")]
			public const int DirectoryTypeRoot = 0;
			
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB")]
			public const int DirectoryTypeSub = 1;
			
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB0")]
			public const int DirectoryTypeSub0 = 1;
			
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB1")]
			public const int DirectoryTypeSub1 = 2;
			
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_SUB2")]
			public const int DirectoryTypeSub2 = 3;
			
			/// <summary>
			/// Thumbnail is 2, which is also Dir2 and Sub1. Comparing a directory type with
			/// DirectoryTypeThumbnail is therefore true for any directory numbered 2, whatever name
			/// the caller meant.
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_THUMBNAIL")]
			public const int DirectoryTypeThumbnail = 2;
			
			/// <summary>
			/// Unknown is -1. It lies between the numbered range and the named range and equals
			/// none of them.
			/// </summary>
			[global::Android.Runtime.Register ("DIRECTORY_TYPE_UNKNOWN")]
			public const int DirectoryTypeUnknown = -1;
			
			/// <summary>
			/// Altitude ref uses 0 for above and 1 for below sea level. An int that was never set
			/// defaults to 0, so it reads as above sea level rather than as missing.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_ALTITUDE_REF_VALUE_ABOVE_SEA_LEVEL")]
			public const int GpsTagGpsAltitudeRefValueAboveSeaLevel = 0;
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_ALTITUDE_REF_VALUE_BELOW_SEA_LEVEL")]
			public const int GpsTagGpsAltitudeRefValueBelowSeaLevel = 1;
			
			/// <summary>
			/// The GPS reference values are one-letter strings, and the same letter means different
			/// things per tag. "M" is magnetic north for bearings, but miles for distance and
			/// speed. "N" is north for latitude, but nautical miles for distance and knots for
			/// speed. Compare a letter only against the constants of the tag it came from.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsDestBearingRefValueMagneticNorth = "M";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsDestBearingRefValueTrueNorth = "T";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_KILOMETERS")]
			public const string GpsTagGpsDestDistanceRefValueKilometers = "K";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_MILES")]
			public const string GpsTagGpsDestDistanceRefValueMiles = "M";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_NAUTICAL_MILES")]
			public const string GpsTagGpsDestDistanceRefValueNauticalMiles = "N";
			
			/// <summary>
			/// Latitude refs here are "N" and "S", and longitude refs are "E" and "W". The
			/// comparison is case-sensitive C# string equality, so a lower-case letter matches none
			/// of them.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_NORTH")]
			public const string GpsTagGpsDestLatitudeRefValueNorth = "N";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_SOUTH")]
			public const string GpsTagGpsDestLatitudeRefValueSouth = "S";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_EAST")]
			public const string GpsTagGpsDestLongitudeRefValueEast = "E";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_WEST")]
			public const string GpsTagGpsDestLongitudeRefValueWest = "W";
			
			/// <summary>
			/// Differential uses 1 for corrected and 0 for no correction. As with altitude ref, a
			/// default int of 0 reads as "no correction".
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DIFFERENTIAL_VALUE_DIFFERENTIAL_CORRECTED")]
			public const int GpsTagGpsDifferentialValueDifferentialCorrected = 1;
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_DIFFERENTIAL_VALUE_NO_CORRECTION")]
			public const int GpsTagGpsDifferentialValueNoCorrection = 0;
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsImgDirectionRefValueMagneticNorth = "M";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsImgDirectionRefValueTrueNorth = "T";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_LATITUDE_REF_VALUE_NORTH")]
			public const string GpsTagGpsLatitudeRefValueNorth = "N";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_LATITUDE_REF_VALUE_SOUTH")]
			public const string GpsTagGpsLatitudeRefValueSouth = "S";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_LONGITUDE_REF_VALUE_EAST")]
			public const string GpsTagGpsLongitudeRefValueEast = "E";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_LONGITUDE_REF_VALUE_WEST")]
			public const string GpsTagGpsLongitudeRefValueWest = "W";
			
			/// <summary>
			/// Measure mode uses 2 and 3, each the number of dimensions in its name. No constant
			/// names any other value.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_MEASURE_MODE_VALUE_2_DIMENSIONAL_MEASUREMENT")]
			public const int GpsTagGpsMeasureModeValue2DimensionalMeasurement = 2;
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_MEASURE_MODE_VALUE_3_DIMENSIONAL_MEASUREMENT")]
			public const int GpsTagGpsMeasureModeValue3DimensionalMeasurement = 3;
			
			/// <summary>
			/// Speed refs are "K" (km/h), "N" (knots) and "M" (mph). These letters coincide with
			/// the distance-ref letters for kilometres, nautical miles and miles, so a distance ref
			/// can be tested against these names and get the same text match.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_SPEED_REF_VALUE_KMPH")]
			public const string GpsTagGpsSpeedRefValueKmph = "K";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_SPEED_REF_VALUE_KNOTS")]
			public const string GpsTagGpsSpeedRefValueKnots = "N";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_SPEED_REF_VALUE_MPH")]
			public const string GpsTagGpsSpeedRefValueMph = "M";
			
			/// <summary>
			/// GPS status uses "A" for measurement in progress and "V" for the interoperability
			/// value. Neither letter is shared with the other GPS string families.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_INTEROPERABILITY")]
			public const string GpsTagGpsStatusValueMeasurementInteroperability = "V";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_IN_PROGRESS")]
			public const string GpsTagGpsStatusValueMeasurementInProgress = "A";
			
			/// <summary>
			/// Track refs repeat the bearing and image-direction pair: "M" for magnetic and "T" for
			/// true north. The same two strings appear under three tags.
			/// </summary>
			[global::Android.Runtime.Register ("GPS_TAG_GPS_TRACK_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsTrackRefValueMagneticNorth = "M";
			
			[global::Android.Runtime.Register ("GPS_TAG_GPS_TRACK_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsTrackRefValueTrueNorth = "T";
			
			/// <summary>
			/// From here on each Java field is held not as a value but as a private static IntPtr
			/// slot named after it. Private means only members of InterfaceConsts can read or write
			/// these slots. Static means one slot is shared by every use. None is readonly, so each
			/// can be assigned after type initialization, and each starts as IntPtr.Zero.
			/// </summary>
			private static IntPtr ALL_TAGS_jfieldId;
			/// <summary>
			/// No Java name given a slot here also appears as a Register name among the constants
			/// above. Each Java field therefore has exactly one of the two forms: a fixed value or
			/// an IntPtr slot.
			/// </summary>
			private static IntPtr ALL_EXIF_TAGS_jfieldId;
			/// <summary>
			/// The EXIF_TAG slots follow, one per tag name. Several names differ only by a suffix,
			/// such as _EXIF_IFD or _IFD0, and those pairs are separate slots for separate Java
			/// fields, so setting one leaves the other unchanged.
			/// </summary>
			private static IntPtr EXIF_TAG_ACTIVE_AREA_jfieldId;
			private static IntPtr EXIF_TAG_AFCP_IPTC_jfieldId;
			private static IntPtr EXIF_TAG_ALIAS_LAYER_METADATA_jfieldId;
			private static IntPtr EXIF_TAG_ALPHA_BYTE_COUNT_jfieldId;
			private static IntPtr EXIF_TAG_ALPHA_DATA_DISCARD_jfieldId;
			private static IntPtr EXIF_TAG_ALPHA_OFFSET_jfieldId;
			private static IntPtr EXIF_TAG_ANALOG_BALANCE_jfieldId;
			private static IntPtr EXIF_TAG_ANNOTATIONS_jfieldId;
			private static IntPtr EXIF_TAG_ANTI_ALIAS_STRENGTH_jfieldId;
			private static IntPtr EXIF_TAG_APERTURE_VALUE_jfieldId;
			private static IntPtr EXIF_TAG_APPLICATION_NOTES_jfieldId;
			private static IntPtr EXIF_TAG_ARTIST_jfieldId;
			private static IntPtr EXIF_TAG_AS_SHOT_ICCPROFILE_jfieldId;
			private static IntPtr EXIF_TAG_AS_SHOT_NEUTRAL_jfieldId;
			private static IntPtr EXIF_TAG_AS_SHOT_PRE_PROFILE_MATRIX_jfieldId;
			private static IntPtr EXIF_TAG_AS_SHOT_WHITE_XY_jfieldId;
			private static IntPtr EXIF_TAG_BACKGROUND_COLOR_INDICATOR_jfieldId;
			private static IntPtr EXIF_TAG_BACKGROUND_COLOR_VALUE_jfieldId;
			private static IntPtr EXIF_TAG_BAD_FAX_LINES_jfieldId;
			private static IntPtr EXIF_TAG_BASELINE_EXPOSURE_jfieldId;
			private static IntPtr EXIF_TAG_BASELINE_NOISE_jfieldId;
			private static IntPtr EXIF_TAG_BASELINE_SHARPNESS_jfieldId;
			private static IntPtr EXIF_TAG_BATTERY_LEVEL_jfieldId;
			private static IntPtr EXIF_TAG_BAYER_GREEN_SPLIT_jfieldId;
			private static IntPtr EXIF_TAG_BEST_QUALITY_SCALE_jfieldId;
			private static IntPtr EXIF_TAG_BITS_PER_EXTENDED_RUN_LENGTH_jfieldId;
			private static IntPtr EXIF_TAG_BITS_PER_RUN_LENGTH_jfieldId;
			private static IntPtr EXIF_TAG_BITS_PER_SAMPLE_jfieldId;
			private static IntPtr EXIF_TAG_BLACK_LEVEL_jfieldId;
			private static IntPtr EXIF_TAG_BLACK_LEVEL_DELTA_H_jfieldId;
			private static IntPtr EXIF_TAG_BLACK_LEVEL_DELTA_V_jfieldId;
			private static IntPtr EXIF_TAG_BLACK_LEVEL_REPEAT_DIM_jfieldId;
			private static IntPtr EXIF_TAG_BRIGHTNESS_jfieldId;
			private static IntPtr EXIF_TAG_BRIGHTNESS_VALUE_jfieldId;
			private static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId;
			private static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId;
			private static IntPtr EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId;
			private static IntPtr EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId;
			private static IntPtr EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId;
			private static IntPtr EXIF_TAG_CELL_LENGTH_jfieldId;
			private static IntPtr EXIF_TAG_CELL_WIDTH_jfieldId;
			private static IntPtr EXIF_TAG_CFALAYOUT_jfieldId;
			private static IntPtr EXIF_TAG_CFAPATTERN_jfieldId;
			private static IntPtr EXIF_TAG_CFAPATTERN_2_jfieldId;
			private static IntPtr EXIF_TAG_CFAPLANE_COLOR_jfieldId;
			private static IntPtr EXIF_TAG_CFAREPEAT_PATTERN_DIM_jfieldId;
			private static IntPtr EXIF_TAG_CHROMA_BLUR_RADIUS_jfieldId;
			private static IntPtr EXIF_TAG_CLEAN_FAX_DATA_jfieldId;
			private static IntPtr EXIF_TAG_CLIP_PATH_jfieldId;
			private static IntPtr EXIF_TAG_CODING_METHODS_jfieldId;
			private static IntPtr EXIF_TAG_COLOR_CHARACTERIZATION_jfieldId;
			private static IntPtr EXIF_TAG_COLOR_MAP_jfieldId;
			private static IntPtr EXIF_TAG_COLOR_MATRIX_1_jfieldId;
			private static IntPtr EXIF_TAG_COLOR_MATRIX_2_jfieldId;
			private static IntPtr EXIF_TAG_COLOR_RESPONSE_UNIT_jfieldId;
			private static IntPtr EXIF_TAG_COLOR_SEQUENCE_jfieldId;
			private static IntPtr EXIF_TAG_COLOR_SPACE_jfieldId;
			private static IntPtr EXIF_TAG_COLOR_TABLE_jfieldId;
			private static IntPtr EXIF_TAG_COMPONENTS_CONFIGURATION_jfieldId;
			private static IntPtr EXIF_TAG_COMPRESSED_BITS_PER_PIXEL_jfieldId;
			private static IntPtr EXIF_TAG_COMPRESSION_jfieldId;
			private static IntPtr EXIF_TAG_CONSECUTIVE_BAD_FAX_LINES_jfieldId;
			private static IntPtr EXIF_TAG_CONTRAST_1_jfieldId;
			private static IntPtr EXIF_TAG_CONTRAST_2_jfieldId;
			private static IntPtr EXIF_TAG_CONVERTER_jfieldId;
			private static IntPtr EXIF_TAG_COPYRIGHT_jfieldId;
			private static IntPtr EXIF_TAG_CREATE_DATE_jfieldId;
			private static IntPtr EXIF_TAG_CURRENT_ICCPROFILE_jfieldId;
			private static IntPtr EXIF_TAG_CURRENT_PRE_PROFILE_MATRIX_jfieldId;
			private static IntPtr EXIF_TAG_CUSTOM_RENDERED_jfieldId;
			private static IntPtr EXIF_TAG_DATA_TYPE_jfieldId;
			private static IntPtr EXIF_TAG_DATE_TIME_ORIGINAL_jfieldId;
			private static IntPtr EXIF_TAG_DECODE_jfieldId;
			private static IntPtr EXIF_TAG_DEFAULT_CROP_ORIGIN_jfieldId;
			private static IntPtr EXIF_TAG_DEFAULT_CROP_SIZE_jfieldId;
			private static IntPtr EXIF_TAG_DEFAULT_IMAGE_COLOR_jfieldId;
			private static IntPtr EXIF_TAG_DEFAULT_SCALE_jfieldId;
			private static IntPtr EXIF_TAG_DEVICE_SETTING_DESCRIPTION_jfieldId;
			private static IntPtr EXIF_TAG_DIGITAL_ZOOM_RATIO_jfieldId;
			private static IntPtr EXIF_TAG_DNG_ADOBE_DATA_jfieldId;
			private static IntPtr EXIF_TAG_DNG_BACKWARD_VERSION_jfieldId;
			private static IntPtr EXIF_TAG_DNG_LENS_INFO_jfieldId;
			private static IntPtr EXIF_TAG_DNG_PENTAX_DATA_jfieldId;
			private static IntPtr EXIF_TAG_DNG_PRIVATE_DATA_jfieldId;
			private static IntPtr EXIF_TAG_DNG_VERSION_jfieldId;
			private static IntPtr EXIF_TAG_DOCUMENT_NAME_jfieldId;
			private static IntPtr EXIF_TAG_DOT_RANGE_jfieldId;
			private static IntPtr EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId;
			private static IntPtr EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId;
			private static IntPtr EXIF_TAG_EXIF_OFFSET_jfieldId;
			private static IntPtr EXIF_TAG_EXIF_VERSION_jfieldId;
			private static IntPtr EXIF_TAG_EXPOSURE_jfieldId;
			private static IntPtr EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId;
			private static IntPtr EXIF_TAG_EXPOSURE_INDEX_jfieldId;
			/// <summary>
			/// EXPOSURE_INDEX and EXPOSURE_INDEX_EXIF_IFD are two slots. Code that needs the
			/// Exif-directory form must use the suffixed one, since the two hold independent
			/// values.
			/// </summary>
			private static IntPtr EXIF_TAG_EXPOSURE_INDEX_EXIF_IFD_jfieldId;
			private static IntPtr EXIF_TAG_EXPOSURE_MODE_jfieldId;
			private static IntPtr EXIF_TAG_EXPOSURE_PROGRAM_jfieldId;
			private static IntPtr EXIF_TAG_EXPOSURE_TIME_jfieldId;
			private static IntPtr EXIF_TAG_EXTRA_SAMPLES_jfieldId;
			private static IntPtr EXIF_TAG_FAX_PROFILE_jfieldId;
			private static IntPtr EXIF_TAG_FAX_RECV_PARAMS_jfieldId;
			private static IntPtr EXIF_TAG_FAX_RECV_TIME_jfieldId;
			private static IntPtr EXIF_TAG_FAX_SUB_ADDRESS_jfieldId;
			private static IntPtr EXIF_TAG_FILE_SOURCE_jfieldId;
			private static IntPtr EXIF_TAG_FILL_ORDER_jfieldId;
			private static IntPtr EXIF_TAG_FLASH_jfieldId;
			private static IntPtr EXIF_TAG_FLASHPIX_VERSION_jfieldId;
			private static IntPtr EXIF_TAG_FLASH_ENERGY_jfieldId;
			private static IntPtr EXIF_TAG_FLASH_ENERGY_EXIF_IFD_jfieldId;
			private static IntPtr EXIF_TAG_FNUMBER_jfieldId;
			private static IntPtr EXIF_TAG_FOCAL_LENGTH_jfieldId;
			private static IntPtr EXIF_TAG_FOCAL_LENGTH_IN_35MM_FORMAT_jfieldId;
			private static IntPtr EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_jfieldId;
			private static IntPtr EXIF_TAG_FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_jfieldId;
			private static IntPtr EXIF_TAG_FOCAL_PLANE_XRESOLUTION_jfieldId;
			private static IntPtr EXIF_TAG_FOCAL_PLANE_XRESOLUTION_EXIF_IFD_jfieldId;
			private static IntPtr EXIF_TAG_FOCAL_PLANE_YRESOLUTION_jfieldId;
			private static IntPtr EXIF_TAG_FOCAL_PLANE_YRESOLUTION_EXIF_IFD_jfieldId;
			private static IntPtr EXIF_TAG_FREE_BYTE_COUNTS_jfieldId;
			private static IntPtr EXIF_TAG_FREE_OFFSETS_jfieldId;
			private static IntPtr EXIF_TAG_GAIN_CONTROL_jfieldId;
			private static IntPtr EXIF_TAG_GAMMA_jfieldId;
			private static IntPtr EXIF_TAG_GDALMETADATA_jfieldId;
			private static IntPtr EXIF_TAG_GDALNO_DATA_jfieldId;
			private static IntPtr EXIF_TAG_GEO_TIFF_ASCII_PARAMS_jfieldId;
			private static IntPtr EXIF_TAG_GEO_TIFF_DIRECTORY_jfieldId;
			private static IntPtr EXIF_TAG_GEO_TIFF_DOUBLE_PARAMS_jfieldId;
			private static IntPtr EXIF_TAG_GLOBAL_PARAMETERS_IFD_jfieldId;
			private static IntPtr EXIF_TAG_GPSINFO_jfieldId;
			private static IntPtr EXIF_TAG_GRAY_RESPONSE_CURVE_jfieldId;
			private static IntPtr EXIF_TAG_GRAY_RESPONSE_UNIT_jfieldId;
			private static IntPtr EXIF_TAG_HALFTONE_HINTS_jfieldId;
			private static IntPtr EXIF_TAG_HCUSAGE_jfieldId;
			private static IntPtr EXIF_TAG_HEIGHT_RESOLUTION_jfieldId;
			private static IntPtr EXIF_TAG_HOST_COMPUTER_jfieldId;
			private static IntPtr EXIF_TAG_ICC_PROFILE_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_BYTE_COUNT_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_COLOR_INDICATOR_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_COLOR_VALUE_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_DATA_DISCARD_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_DEPTH_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_DESCRIPTION_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_HEIGHT_jfieldId;
			/// <summary>
			/// The IFD0 variants of image height and width (here and at 1299) sit beside the plain
			/// ones as distinct slots, and the suffix is the only thing that separates them.
			/// </summary>
			private static IntPtr EXIF_TAG_IMAGE_HEIGHT_IFD0_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_HISTORY_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_HISTORY_EXIF_IFD_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_ID_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_LAYER_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_NUMBER_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_NUMBER_EXIF_IFD_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_OFFSET_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_SOURCE_DATA_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_TYPE_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_UNIQUE_ID_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_WIDTH_jfieldId;
			private static IntPtr EXIF_TAG_IMAGE_WIDTH_IFD0_jfieldId;
			private static IntPtr EXIF_TAG_INDEXED_jfieldId;
			private static IntPtr EXIF_TAG_INK_NAMES_jfieldId;
			private static IntPtr EXIF_TAG_INK_SET_jfieldId;
			private static IntPtr EXIF_TAG_INTERGRAPH_FLAG_REGISTERS_jfieldId;
			private static IntPtr EXIF_TAG_INTERGRAPH_MATRIX_jfieldId;
			private static IntPtr EXIF_TAG_INTERGRAPH_PACKET_DATA_jfieldId;
			private static IntPtr EXIF_TAG_INTERLACE_jfieldId;
			private static IntPtr EXIF_TAG_INTEROP_INDEX_jfieldId;
			private static IntPtr EXIF_TAG_INTEROP_OFFSET_jfieldId;
			private static IntPtr EXIF_TAG_INTEROP_VERSION_jfieldId;
			private static IntPtr EXIF_TAG_IPTC_NAA_jfieldId;
			private static IntPtr EXIF_TAG_ISO_jfieldId;
			private static IntPtr EXIF_TAG_IT8HEADER_jfieldId;
			private static IntPtr EXIF_TAG_JPEGACTABLES_jfieldId;
			private static IntPtr EXIF_TAG_JPEGDCTABLES_jfieldId;
			private static IntPtr EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId;
			private static IntPtr EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId;
			private static IntPtr EXIF_TAG_JPEGPROC_jfieldId;
			private static IntPtr EXIF_TAG_JPEGQTABLES_jfieldId;
			private static IntPtr EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId;
			private static IntPtr EXIF_TAG_JPEGTABLES_jfieldId;
			/// <summary>
			/// The JPG_FROM_RAW length and start slots come in three suffix forms each: IFD2,
			/// SUB_IFD and SUB_IFD2. Length and start are kept in matching pairs by suffix.
			/// </summary>
			private static IntPtr EXIF_TAG_JPG_FROM_RAW_LENGTH_IFD2_jfieldId;
			private static IntPtr EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD_jfieldId;
			private static IntPtr EXIF_TAG_JPG_FROM_RAW_LENGTH_SUB_IFD2_jfieldId;
			private static IntPtr EXIF_TAG_JPG_FROM_RAW_START_IFD2_jfieldId;
			private static IntPtr EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD_jfieldId;
			private static IntPtr EXIF_TAG_JPG_FROM_RAW_START_SUB_IFD2_jfieldId;
			private static IntPtr EXIF_TAG_LEAF_DATA_jfieldId;
			private static IntPtr EXIF_TAG_LEAF_SUB_IFD_jfieldId;
			private static IntPtr EXIF_TAG_LENS_jfieldId;
			private static IntPtr EXIF_TAG_LIGHT_SOURCE_jfieldId;
			private static IntPtr EXIF_TAG_LINEARIZATION_TABLE_jfieldId;
			private static IntPtr EXIF_TAG_LINEAR_RESPONSE_LIMIT_jfieldId;
			private static IntPtr EXIF_TAG_LOCALIZED_CAMERA_MODEL_jfieldId;
			private static IntPtr EXIF_TAG_MAKE_jfieldId;
			private static IntPtr EXIF_TAG_MAKER_NOTE_jfieldId;
			private static IntPtr EXIF_TAG_MAKER_NOTE_SAFETY_jfieldId;
			private static IntPtr EXIF_TAG_MASKED_AREAS_jfieldId;
			private static IntPtr EXIF_TAG_MATTEING_jfieldId;
			private static IntPtr EXIF_TAG_MAX_APERTURE_VALUE_jfieldId;
			private static IntPtr EXIF_TAG_MAX_SAMPLE_VALUE_jfieldId;
			private static IntPtr EXIF_TAG_MDCOLOR_TABLE_jfieldId;
			private static IntPtr EXIF_TAG_MDFILE_TAG_jfieldId;
			private static IntPtr EXIF_TAG_MDFILE_UNITS_jfieldId;
			private static IntPtr EXIF_TAG_MDLAB_NAME_jfieldId;
			private static IntPtr EXIF_TAG_MDPREP_DATE_jfieldId;
			private static IntPtr EXIF_TAG_MDPREP_TIME_jfieldId;
			private static IntPtr EXIF_TAG_MDSAMPLE_INFO_jfieldId;
			private static IntPtr EXIF_TAG_MDSCALE_PIXEL_jfieldId;
			private static IntPtr EXIF_TAG_METERING_MODE_jfieldId;
			private static IntPtr EXIF_TAG_MIN_SAMPLE_VALUE_jfieldId;
			private static IntPtr EXIF_TAG_MODEL_jfieldId;
			private static IntPtr EXIF_TAG_MODEL_2_jfieldId;
			private static IntPtr EXIF_TAG_MODEL_TIE_POINT_jfieldId;
			private static IntPtr EXIF_TAG_MODEL_TRANSFORM_jfieldId;
			private static IntPtr EXIF_TAG_MODE_NUMBER_jfieldId;
			private static IntPtr EXIF_TAG_MODIFY_DATE_jfieldId;
			private static IntPtr EXIF_TAG_MOIRE_FILTER_jfieldId;
			private static IntPtr EXIF_TAG_NOISE_1_jfieldId;
			private static IntPtr EXIF_TAG_NOISE_2_jfieldId;
			private static IntPtr EXIF_TAG_NUMBEROF_INKS_jfieldId;
			private static IntPtr EXIF_TAG_OCE_APPLICATION_SELECTOR_jfieldId;
			private static IntPtr EXIF_TAG_OCE_IDNUMBER_jfieldId;
			private static IntPtr EXIF_TAG_OCE_IMAGE_LOGIC_jfieldId;
			private static IntPtr EXIF_TAG_OCE_SCANJOB_DESC_jfieldId;
			private static IntPtr EXIF_TAG_OFFSET_SCHEMA_jfieldId;
			private static IntPtr EXIF_TAG_OLD_SUBFILE_TYPE_jfieldId;
			private static IntPtr EXIF_TAG_OPIPROXY_jfieldId;
			/// <summary>
			/// The double underscore in this name is kept exactly as it stands. The prefix before
			/// _jfieldId mirrors the Java field name text.
			/// </summary>
			private static IntPtr EXIF_TAG_OPTO__ELECTRIC_CONV_FACTOR_jfieldId;
			private static IntPtr EXIF_TAG_ORIENTATION_jfieldId;
			private static IntPtr EXIF_TAG_ORIGINAL_RAW_FILE_DATA_jfieldId;
			private static IntPtr EXIF_TAG_ORIGINAL_RAW_FILE_NAME_jfieldId;
			private static IntPtr EXIF_TAG_OTHER_IMAGE_LENGTH_jfieldId;
			private static IntPtr EXIF_TAG_OTHER_IMAGE_START_jfieldId;
			private static IntPtr EXIF_TAG_OWNER_NAME_jfieldId;
			private static IntPtr EXIF_TAG_PAGE_NAME_jfieldId;
			private static IntPtr EXIF_TAG_PAGE_NUMBER_jfieldId;
			private static IntPtr EXIF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId;
			private static IntPtr EXIF_TAG_PHOTOSHOP_SETTINGS_jfieldId;
			private static IntPtr EXIF_TAG_PIXEL_FORMAT_jfieldId;
			private static IntPtr EXIF_TAG_PIXEL_INTENSITY_RANGE_jfieldId;
			private static IntPtr EXIF_TAG_PIXEL_SCALE_jfieldId;
			private static IntPtr EXIF_TAG_PLANAR_CONFIGURATION_jfieldId;
			private static IntPtr EXIF_TAG_PREDICTOR_jfieldId;
			/// <summary>
			/// The preview image length and start slots also pair by suffix: IFD0, MAKER_NOTES and
			/// SUB_IFD1. A length taken from one suffix belongs with the start of the same suffix.
			/// </summary>
			private static IntPtr EXIF_TAG_PREVIEW_IMAGE_LENGTH_IFD0_jfieldId;
			private static IntPtr EXIF_TAG_PREVIEW_IMAGE_LENGTH_MAKER_NOTES_jfieldId;
			private static IntPtr EXIF_TAG_PREVIEW_IMAGE_LENGTH_SUB_IFD1_jfieldId;
			private static IntPtr EXIF_TAG_PREVIEW_IMAGE_START_IFD0_jfieldId;
			private static IntPtr EXIF_TAG_PREVIEW_IMAGE_START_MAKER_NOTES_jfieldId;
			private static IntPtr EXIF_TAG_PREVIEW_IMAGE_START_SUB_IFD1_jfieldId;
			private static IntPtr EXIF_TAG_PRIMARY_CHROMATICITIES_jfieldId;
			private static IntPtr EXIF_TAG_PRINT_IM_jfieldId;
			private static IntPtr EXIF_TAG_PROCESSING_SOFTWARE_jfieldId;
			private static IntPtr EXIF_TAG_PROFILE_TYPE_jfieldId;
			private static IntPtr EXIF_TAG_RASTER_PADDING_jfieldId;
			private static IntPtr EXIF_TAG_RATING_jfieldId;
			private static IntPtr EXIF_TAG_RATING_PERCENT_jfieldId;
			private static IntPtr EXIF_TAG_RAW_DATA_UNIQUE_ID_jfieldId;
			private static IntPtr EXIF_TAG_RAW_FILE_jfieldId;
			private static IntPtr EXIF_TAG_REDUCTION_MATRIX_1_jfieldId;
			private static IntPtr EXIF_TAG_REDUCTION_MATRIX_2_jfieldId;
			private static IntPtr EXIF_TAG_REFERENCE_BLACK_WHITE_jfieldId;
			private static IntPtr EXIF_TAG_RELATED_IMAGE_FILE_FORMAT_jfieldId;
			private static IntPtr EXIF_TAG_RELATED_IMAGE_LENGTH_jfieldId;
			private static IntPtr EXIF_TAG_RELATED_IMAGE_WIDTH_jfieldId;
			private static IntPtr EXIF_TAG_RELATED_SOUND_FILE_jfieldId;
			private static IntPtr EXIF_TAG_RESOLUTION_UNIT_jfieldId;
			private static IntPtr EXIF_TAG_ROWS_PER_STRIP_jfieldId;
			private static IntPtr EXIF_TAG_SAMPLES_PER_PIXEL_jfieldId;
			private static IntPtr EXIF_TAG_SAMPLE_FORMAT_jfieldId;
			private static IntPtr EXIF_TAG_SATURATION_1_jfieldId;
			private static IntPtr EXIF_TAG_SATURATION_2_jfieldId;
			private static IntPtr EXIF_TAG_SCENE_CAPTURE_TYPE_jfieldId;
			private static IntPtr EXIF_TAG_SCENE_TYPE_jfieldId;
			private static IntPtr EXIF_TAG_SECURITY_CLASSIFICATION_jfieldId;
			private static IntPtr EXIF_TAG_SECURITY_CLASSIFICATION_EXIF_IFD_jfieldId;
			private static IntPtr EXIF_TAG_SELF_TIMER_MODE_jfieldId;
			private static IntPtr EXIF_TAG_SEMINFO_jfieldId;
			private static IntPtr EXIF_TAG_SENSING_METHOD_jfieldId;
			private static IntPtr EXIF_TAG_SENSING_METHOD_EXIF_IFD_jfieldId;
			private static IntPtr EXIF_TAG_SERIAL_NUMBER_jfieldId;
			private static IntPtr EXIF_TAG_SHADOWS_jfieldId;
			private static IntPtr EXIF_TAG_SHADOW_SCALE_jfieldId;
			private static IntPtr EXIF_TAG_SHARPNESS_1_jfieldId;
			private static IntPtr EXIF_TAG_SHARPNESS_2_jfieldId;
			private static IntPtr EXIF_TAG_SHUTTER_SPEED_VALUE_jfieldId;
			private static IntPtr EXIF_TAG_SITE_jfieldId;
			private static IntPtr EXIF_TAG_SMAX_SAMPLE_VALUE_jfieldId;
			private static IntPtr EXIF_TAG_SMIN_SAMPLE_VALUE_jfieldId;
			private static IntPtr EXIF_TAG_SMOOTHNESS_jfieldId;
			private static IntPtr EXIF_TAG_SOFTWARE_jfieldId;
			private static IntPtr EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_1_jfieldId;
			private static IntPtr EXIF_TAG_SPATIAL_FREQUENCY_RESPONSE_2_jfieldId;
			private static IntPtr EXIF_TAG_SPECTRAL_SENSITIVITY_jfieldId;
			private static IntPtr EXIF_TAG_STO_NITS_jfieldId;
			private static IntPtr EXIF_TAG_STRIP_ROW_COUNTS_jfieldId;
			private static IntPtr EXIF_TAG_SUBFILE_TYPE_jfieldId;
			private static IntPtr EXIF_TAG_SUBJECT_DISTANCE_jfieldId;
			private static IntPtr EXIF_TAG_SUBJECT_DISTANCE_RANGE_jfieldId;
			private static IntPtr EXIF_TAG_SUBJECT_LOCATION_1_jfieldId;
			private static IntPtr EXIF_TAG_SUBJECT_LOCATION_2_jfieldId;
			private static IntPtr EXIF_TAG_SUB_IFD_jfieldId;
			private static IntPtr EXIF_TAG_SUB_SEC_TIME_jfieldId;
			private static IntPtr EXIF_TAG_SUB_SEC_TIME_DIGITIZED_jfieldId;
			private static IntPtr EXIF_TAG_SUB_SEC_TIME_ORIGINAL_jfieldId;
			private static IntPtr EXIF_TAG_T4OPTIONS_jfieldId;
			private static IntPtr EXIF_TAG_T6OPTIONS_jfieldId;
			private static IntPtr EXIF_TAG_TARGET_PRINTER_jfieldId;
			private static IntPtr EXIF_TAG_THRESHOLDING_jfieldId;
			private static IntPtr EXIF_TAG_TIFF_EPSTANDARD_ID_1_jfieldId;
			private static IntPtr EXIF_TAG_TIFF_EPSTANDARD_ID_2_jfieldId;
			private static IntPtr EXIF_TAG_TILE_BYTE_COUNTS_jfieldId;
			private static IntPtr EXIF_TAG_TILE_DEPTH_jfieldId;
			private static IntPtr EXIF_TAG_TILE_LENGTH_jfieldId;
			private static IntPtr EXIF_TAG_TILE_OFFSETS_jfieldId;
			private static IntPtr EXIF_TAG_TILE_WIDTH_jfieldId;
			private static IntPtr EXIF_TAG_TIME_ZONE_OFFSET_jfieldId;
			private static IntPtr EXIF_TAG_TRANSFER_FUNCTION_jfieldId;
			private static IntPtr EXIF_TAG_TRANSFER_RANGE_jfieldId;
			/// <summary>
			/// This slot keeps the Transfomation spelling used by the constants above. Searching
			/// for a correctly spelled form will not find it.
			/// </summary>
			private static IntPtr EXIF_TAG_TRANSFOMATION_jfieldId;
			private static IntPtr EXIF_TAG_TRANSPARENCY_INDICATOR_jfieldId;
			private static IntPtr EXIF_TAG_UNCOMPRESSED_jfieldId;
			private static IntPtr EXIF_TAG_UNIQUE_CAMERA_MODEL_jfieldId;
			private static IntPtr EXIF_TAG_USER_COMMENT_jfieldId;
			private static IntPtr EXIF_TAG_VERSION_YEAR_jfieldId;
			private static IntPtr EXIF_TAG_WANG_ANNOTATION_jfieldId;
			private static IntPtr EXIF_TAG_WHITE_BALANCE_1_jfieldId;
			private static IntPtr EXIF_TAG_WHITE_BALANCE_2_jfieldId;
			private static IntPtr EXIF_TAG_WHITE_LEVEL_jfieldId;
			private static IntPtr EXIF_TAG_WHITE_POINT_jfieldId;
			private static IntPtr EXIF_TAG_WIDTH_RESOLUTION_jfieldId;
			private static IntPtr EXIF_TAG_XCLIP_PATH_UNITS_jfieldId;
			private static IntPtr EXIF_TAG_XPAUTHOR_jfieldId;
			private static IntPtr EXIF_TAG_XPCOMMENT_jfieldId;
			private static IntPtr EXIF_TAG_XPKEYWORDS_jfieldId;
			private static IntPtr EXIF_TAG_XPOSITION_jfieldId;
			private static IntPtr EXIF_TAG_XPSUBJECT_jfieldId;
			private static IntPtr EXIF_TAG_XPTITLE_jfieldId;
			private static IntPtr EXIF_TAG_XRESOLUTION_jfieldId;
			private static IntPtr EXIF_TAG_YCBCR_COEFFICIENTS_jfieldId;
			private static IntPtr EXIF_TAG_YCBCR_POSITIONING_jfieldId;
			private static IntPtr EXIF_TAG_YCBCR_SUB_SAMPLING_jfieldId;
			private static IntPtr EXIF_TAG_YCLIP_PATH_UNITS_jfieldId;
			private static IntPtr EXIF_TAG_YPOSITION_jfieldId;
			private static IntPtr EXIF_TAG_YRESOLUTION_jfieldId;
			/// <summary>
			/// The directory slots begin with an EXIF_DIRECTORIES entry, followed by one slot per
			/// named directory, from EXIF_IFD through UNKNOWN.
			/// </summary>
			private static IntPtr EXIF_DIRECTORIES_jfieldId;
			private static IntPtr EXIF_DIRECTORY_EXIF_IFD_jfieldId;
			private static IntPtr EXIF_DIRECTORY_GPS_jfieldId;
			private static IntPtr EXIF_DIRECTORY_IFD0_jfieldId;
			private static IntPtr EXIF_DIRECTORY_IFD1_jfieldId;
			private static IntPtr EXIF_DIRECTORY_IFD2_jfieldId;
			private static IntPtr EXIF_DIRECTORY_IFD3_jfieldId;
			private static IntPtr EXIF_DIRECTORY_INTEROP_IFD_jfieldId;
			private static IntPtr EXIF_DIRECTORY_MAKER_NOTES_jfieldId;
			private static IntPtr EXIF_DIRECTORY_SUB_IFD_jfieldId;
			private static IntPtr EXIF_DIRECTORY_SUB_IFD1_jfieldId;
			private static IntPtr EXIF_DIRECTORY_SUB_IFD2_jfieldId;
			private static IntPtr EXIF_DIRECTORY_UNKNOWN_jfieldId;
			/// <summary>
			/// TIFF_DIRECTORY slots cover IFD0 to IFD3 and ROOT. They are separate from the
			/// EXIF_DIRECTORY slots above even where the directory names look alike.
			/// </summary>
			private static IntPtr TIFF_DIRECTORY_IFD0_jfieldId;
			private static IntPtr TIFF_DIRECTORY_IFD1_jfieldId;
			private static IntPtr TIFF_DIRECTORY_IFD2_jfieldId;
			private static IntPtr TIFF_DIRECTORY_IFD3_jfieldId;
			private static IntPtr TIFF_DIRECTORY_ROOT_jfieldId;
			/// <summary>
			/// The field-type slots start with FIELD_TYPES, followed by one slot per field type,
			/// from ANY through UNKNOWN.
			/// </summary>
			private static IntPtr FIELD_TYPES_jfieldId;
			private static IntPtr FIELD_TYPE_ANY_jfieldId;
			private static IntPtr FIELD_TYPE_ASCII_jfieldId;
			private static IntPtr FIELD_TYPE_BYTE_jfieldId;
			/// <summary>
			/// FIELD_TYPE_DESCRIPTION slots are separate from the FIELD_TYPE slots that follow.
			/// They include combined forms such as BYTE_OR_SHORT, LONG_OR_SHORT and SHORT_OR_LONG,
			/// which have no plain FIELD_TYPE counterpart here.
			/// </summary>
			private static IntPtr FIELD_TYPE_DESCRIPTION_ANY_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_ASCII_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_LONG_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_OR_LONG_jfieldId;
			private static IntPtr FIELD_TYPE_DESCRIPTION_UNKNOWN_jfieldId;
			/// <summary>
			/// The plain FIELD_TYPE slots come in unsigned and signed pairs: BYTE/SBYTE,
			/// SHORT/SSHORT, LONG/SLONG and RATIONAL/SRATIONAL. Picking the wrong member of a pair
			/// changes how negative values read.
			/// </summary>
			private static IntPtr FIELD_TYPE_DOUBLE_jfieldId;
			private static IntPtr FIELD_TYPE_FLOAT_jfieldId;
			private static IntPtr FIELD_TYPE_LONG_jfieldId;
			private static IntPtr FIELD_TYPE_RATIONAL_jfieldId;
			private static IntPtr FIELD_TYPE_SBYTE_jfieldId;
			private static IntPtr FIELD_TYPE_SHORT_jfieldId;
			private static IntPtr FIELD_TYPE_SLONG_jfieldId;
			private static IntPtr FIELD_TYPE_SRATIONAL_jfieldId;
			private static IntPtr FIELD_TYPE_SSHORT_jfieldId;
			private static IntPtr FIELD_TYPE_UNDEFINED_jfieldId;
			private static IntPtr FIELD_TYPE_UNKNOWN_jfieldId;
			/// <summary>
			/// The GPS slots begin with ALL_GPS_TAGS. Each GPS_TAG slot whose name ends in _REF
			/// matches one of the GPS string or int constant families above, which give the values
			/// that tag's reference can take.
			/// </summary>
			private static IntPtr ALL_GPS_TAGS_jfieldId;
			private static IntPtr GPS_TAG_GPS_ALTITUDE_jfieldId;
			private static IntPtr GPS_TAG_GPS_ALTITUDE_REF_jfieldId;
			private static IntPtr GPS_TAG_GPS_AREA_INFORMATION_jfieldId;
			private static IntPtr GPS_TAG_GPS_DATE_STAMP_jfieldId;
			private static IntPtr GPS_TAG_GPS_DEST_BEARING_jfieldId;
			private static IntPtr GPS_TAG_GPS_DEST_BEARING_REF_jfieldId;
			private static IntPtr GPS_TAG_GPS_DEST_DISTANCE_jfieldId;
			private static IntPtr GPS_TAG_GPS_DEST_DISTANCE_REF_jfieldId;
			private static IntPtr GPS_TAG_GPS_DEST_LATITUDE_jfieldId;
			private static IntPtr GPS_TAG_GPS_DEST_LATITUDE_REF_jfieldId;
			private static IntPtr GPS_TAG_GPS_DEST_LONGITUDE_jfieldId;
			private static IntPtr GPS_TAG_GPS_DEST_LONGITUDE_REF_jfieldId;
			private static IntPtr GPS_TAG_GPS_DIFFERENTIAL_jfieldId;
			private static IntPtr GPS_TAG_GPS_DOP_jfieldId;
			private static IntPtr GPS_TAG_GPS_IMG_DIRECTION_jfieldId;
			private static IntPtr GPS_TAG_GPS_IMG_DIRECTION_REF_jfieldId;
			/// <summary>
			/// Latitude and its _REF, like longitude below, are separate slots. The ref slot is the
			/// one paired with the "N"/"S" and "E"/"W" constants.
			/// </summary>
			private static IntPtr GPS_TAG_GPS_LATITUDE_jfieldId;
			private static IntPtr GPS_TAG_GPS_LATITUDE_REF_jfieldId;
			private static IntPtr GPS_TAG_GPS_LONGITUDE_jfieldId;
			private static IntPtr GPS_TAG_GPS_LONGITUDE_REF_jfieldId;
			private static IntPtr GPS_TAG_GPS_MAP_DATUM_jfieldId;
			private static IntPtr GPS_TAG_GPS_MEASURE_MODE_jfieldId;
			private static IntPtr GPS_TAG_GPS_PROCESSING_METHOD_jfieldId;
			private static IntPtr GPS_TAG_GPS_SATELLITES_jfieldId;
			private static IntPtr GPS_TAG_GPS_SPEED_jfieldId;
			private static IntPtr GPS_TAG_GPS_SPEED_REF_jfieldId;
			private static IntPtr GPS_TAG_GPS_STATUS_jfieldId;
			private static IntPtr GPS_TAG_GPS_TIME_STAMP_jfieldId;
			private static IntPtr GPS_TAG_GPS_TRACK_jfieldId;
			private static IntPtr GPS_TAG_GPS_TRACK_REF_jfieldId;
			private static IntPtr GPS_TAG_GPS_VERSION_ID_jfieldId;
			/// <summary>
			/// The TIFF tag slots begin with ALL_TIFF_TAGS. Many TIFF_TAG names also exist as
			/// EXIF_TAG names above, and each keeps its own slot.
			/// </summary>
			private static IntPtr ALL_TIFF_TAGS_jfieldId;
			private static IntPtr TIFF_TAG_ARTIST_jfieldId;
			private static IntPtr TIFF_TAG_BITS_PER_SAMPLE_jfieldId;
			private static IntPtr TIFF_TAG_CELL_LENGTH_jfieldId;
			private static IntPtr TIFF_TAG_CELL_WIDTH_jfieldId;
			private static IntPtr TIFF_TAG_COLOR_MAP_jfieldId;
			private static IntPtr TIFF_TAG_COMPRESSION_jfieldId;
			private static IntPtr TIFF_TAG_COPYRIGHT_jfieldId;
			private static IntPtr TIFF_TAG_DATE_TIME_jfieldId;
			private static IntPtr TIFF_TAG_DOCUMENT_NAME_jfieldId;
			private static IntPtr TIFF_TAG_DOT_RANGE_jfieldId;
			private static IntPtr TIFF_TAG_EXTRA_SAMPLES_jfieldId;
			private static IntPtr TIFF_TAG_FILL_ORDER_jfieldId;
			private static IntPtr TIFF_TAG_FREE_BYTE_COUNTS_jfieldId;
			private static IntPtr TIFF_TAG_FREE_OFFSETS_jfieldId;
			private static IntPtr TIFF_TAG_GRAY_RESPONSE_CURVE_jfieldId;
			private static IntPtr TIFF_TAG_GRAY_RESPONSE_UNIT_jfieldId;
			private static IntPtr TIFF_TAG_HALFTONE_HINTS_jfieldId;
			private static IntPtr TIFF_TAG_HOST_COMPUTER_jfieldId;
			private static IntPtr TIFF_TAG_IMAGE_DESCRIPTION_jfieldId;
			private static IntPtr TIFF_TAG_IMAGE_LENGTH_jfieldId;
			private static IntPtr TIFF_TAG_IMAGE_WIDTH_jfieldId;
			private static IntPtr TIFF_TAG_INK_NAMES_jfieldId;
			private static IntPtr TIFF_TAG_INK_SET_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_ACTABLES_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_DCTABLES_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_INTERCHANGE_FORMAT_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_INTERCHANGE_FORMAT_LENGTH_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_LOSSLESS_PREDICTORS_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_POINT_TRANSFORMS_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_PROC_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_QTABLES_jfieldId;
			private static IntPtr TIFF_TAG_JPEG_RESTART_INTERVAL_jfieldId;
			private static IntPtr TIFF_TAG_MAKE_jfieldId;
			private static IntPtr TIFF_TAG_MAX_SAMPLE_VALUE_jfieldId;
			private static IntPtr TIFF_TAG_MIN_SAMPLE_VALUE_jfieldId;
			private static IntPtr TIFF_TAG_MODEL_jfieldId;
			private static IntPtr TIFF_TAG_NEW_SUBFILE_TYPE_jfieldId;
			private static IntPtr TIFF_TAG_NUMBER_OF_INKS_jfieldId;
			private static IntPtr TIFF_TAG_ORIENTATION_jfieldId;
			private static IntPtr TIFF_TAG_PAGE_NAME_jfieldId;
			private static IntPtr TIFF_TAG_PAGE_NUMBER_jfieldId;
			private static IntPtr TIFF_TAG_PHOTOMETRIC_INTERPRETATION_jfieldId;
			private static IntPtr TIFF_TAG_PLANAR_CONFIGURATION_jfieldId;
			private static IntPtr TIFF_TAG_PREDICTOR_jfieldId;
			private static IntPtr TIFF_TAG_PRIMARY_CHROMATICITIES_jfieldId;
			private static IntPtr TIFF_TAG_REFERENCE_BLACK_WHITE_jfieldId;
			private static IntPtr TIFF_TAG_RESOLUTION_UNIT_jfieldId;
			private static IntPtr TIFF_TAG_ROWS_PER_STRIP_jfieldId;
			private static IntPtr TIFF_TAG_SAMPLES_PER_PIXEL_jfieldId;
			private static IntPtr TIFF_TAG_SAMPLE_FORMAT_jfieldId;
			private static IntPtr TIFF_TAG_SMAX_SAMPLE_VALUE_jfieldId;
			private static IntPtr TIFF_TAG_SMIN_SAMPLE_VALUE_jfieldId;
			private static IntPtr TIFF_TAG_SOFTWARE_jfieldId;
			private static IntPtr TIFF_TAG_STRIP_BYTE_COUNTS_jfieldId;
			private static IntPtr TIFF_TAG_STRIP_OFFSETS_jfieldId;
			private static IntPtr TIFF_TAG_SUBFILE_TYPE_jfieldId;
			private static IntPtr TIFF_TAG_T4_OPTIONS_jfieldId;
			private static IntPtr TIFF_TAG_T6_OPTIONS_jfieldId;
			private static IntPtr TIFF_TAG_TARGET_PRINTER_jfieldId;
			/// <summary>
			/// THRESHHOLDING is spelled with a double H here but as THRESHOLDING in the EXIF_TAG
			/// slot above. They are two different names, each kept as it stands.
			/// </summary>
			private static IntPtr TIFF_TAG_THRESHHOLDING_jfieldId;
			private static IntPtr TIFF_TAG_TILE_BYTE_COUNTS_jfieldId;
			private static IntPtr TIFF_TAG_TILE_LENGTH_jfieldId;
			private static IntPtr TIFF_TAG_TILE_OFFSETS_jfieldId;
			private static IntPtr TIFF_TAG_TILE_WIDTH_jfieldId;
			private static IntPtr TIFF_TAG_TRANSFER_FUNCTION_jfieldId;
			private static IntPtr TIFF_TAG_TRANSFER_RANGE_jfieldId;
			/// <summary>
			/// TIFF_TAG_UNKNOWN is a slot like the others. Its name matches no tag-value constant
			/// in this class.
			/// </summary>
			private static IntPtr TIFF_TAG_UNKNOWN_jfieldId;
			private static IntPtr TIFF_TAG_WHITE_POINT_jfieldId;
			/// <summary>
			/// XMP has a TIFF_TAG slot here, alongside the "XMP_XML" parameter key string above.
			/// They are distinct members: one is a fixed string, the other a static slot.
			/// </summary>
			private static IntPtr TIFF_TAG_XMP_jfieldId;
			private static IntPtr TIFF_TAG_XPOSITION_jfieldId;
			private static IntPtr TIFF_TAG_XRESOLUTION_jfieldId;
			private static IntPtr TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId;
			private static IntPtr TIFF_TAG_YCBCR_POSITIONING_jfieldId;
			private static IntPtr TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId;
			private static IntPtr TIFF_TAG_YPOSITION_jfieldId;
			/// <summary>
			/// YRESOLUTION closes the TIFF tag slots. It mirrors XRESOLUTION, just as the EXIF_TAG
			/// family has both XRESOLUTION and YRESOLUTION as separate slots.
			/// </summary>
			private static IntPtr TIFF_TAG_YRESOLUTION_jfieldId;
		}
	}
}
