/*
 * Supplies the fixed numbers and letters used to read TIFF and Exif data, plus slots for handles
 * to the matching Java static fields, all inside a static partial class nested in the partial
 * parser. The int and string members are C# constants, so each value is fixed at compile time and
 * copied into every caller; a changed value reaches callers only after they are recompiled. Many
 * numbers recur, both as plain aliases and across unrelated tags, so a number alone never tells
 * which name it came from. The IntPtr fields have no initializer and no access modifier, so they
 * start as IntPtr.Zero and only code inside this nested class can read or assign them.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffImageParser : global::Org.Apache.Sanselan.ImageParser {
		// The following are C# equivalents of the Java Constants and Static Fields values.
		//    Does not include static fields that are either SerialVersionUID or Msil ... fields.

		// Static Fields
		public static partial class InterfaceConsts {
			/// <summary>
			/// Each RegisterAttribute string is the name of the Java constant this member mirrors.
			/// Renaming the C# member is fine, but the string must keep matching the Java field
			/// exactly. The default byte order is 73, the same value as ByteOrderIntel and the
			/// other little-endian aliases below.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DEFAULT_TIFF_BYTE_ORDER")]
			public const int DefaultTiffByteOrder = 73;

			/// <summary>
			/// CCITT 1D is 2 here, and CompressionValueCcitt1d is also 2, so a compression value
			/// read as 2 matches both. The Tiff-prefixed compression set repeats a subset of the
			/// CompressionValue numbers under shorter names.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_COMPRESSION_CCITT_1D")]
			public const int TiffCompressionCcitt1d = 2;

			/// <summary>
			/// Group 3 is 3, the same number as CompressionValueT4Group3Fax, and Group 4 below is
			/// 4, the same as CompressionValueT6Group4Fax. Listing a Tiff-prefixed constant and its
			/// CompressionValue twin as two case labels does not compile, because C# rejects
			/// duplicate case values in one switch.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_COMPRESSION_CCITT_GROUP_3")]
			public const int TiffCompressionCcittGroup3 = 3;

			/// <summary>
			/// With 2, 3 and 4 taken by the three CCITT kinds, a range test such as value &gt;= 2
			/// &amp;&amp; value &lt;= 4 selects exactly the CCITT constants of this set. LZW at 5
			/// and JPEG at 6 fall just outside that range.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_COMPRESSION_CCITT_GROUP_4")]
			public const int TiffCompressionCcittGroup4 = 4;

			/// <summary>
			/// This JPEG kind is 6, which equals CompressionValueJpegOldStyle, not
			/// CompressionValueJpeg (7). Choose the constant that matches the tag value you are
			/// comparing against.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_COMPRESSION_JPEG")]
			public const int TiffCompressionJpeg = 6;

			/// <summary>
			/// LZW is 5 under this name and under CompressionValueLzw. From 1 to 6 this set uses
			/// every number once: uncompressed 1, the three CCITT kinds 2 to 4, LZW 5 and JPEG 6.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_COMPRESSION_LZW")]
			public const int TiffCompressionLzw = 5;

			/// <summary>
			/// 32773 is the same value as CompressionValuePackBits, so comparisons against either
			/// constant agree.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_COMPRESSION_PACKBITS")]
			public const int TiffCompressionPackbits = 32773;

			/// <summary>
			/// Uncompressed and Uncompressed1 are both 1, so a switch cannot list both as separate
			/// case labels.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_COMPRESSION_UNCOMPRESSED")]
			public const int TiffCompressionUncompressed = 1;

			/// <summary>
			/// Uncompressed1 is a second name for 1 and adds no new value. Code that maps a number
			/// back to a name has to pick one of the two, because both give 1.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_COMPRESSION_UNCOMPRESSED_1")]
			public const int TiffCompressionUncompressed1 = 1;

			/// <summary>
			/// 32771 is also the value of CompressionValueCcirlew. A compression value of 32771
			/// matches both names.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_COMPRESSION_UNCOMPRESSED_2")]
			public const int TiffCompressionUncompressed2 = 32771;

			/// <summary>
			/// These five sizes are in bytes. By these constants, a directory with n entries spans
			/// 2 + 12·n + 4 bytes. For example, 10 entries take 2 + 120 + 4 = 126 bytes, and 0
			/// entries take 6 bytes.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_DIRECTORY_FOOTER_LENGTH")]
			public const int TiffDirectoryFooterLength = 4;

			/// <summary>
			/// A 2-byte field holds at most 65535 as an unsigned count. Put into the directory-size
			/// formula, that gives 2 + 12·65535 + 4 = 786426 bytes, which still fits comfortably in
			/// an int.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_DIRECTORY_HEADER_LENGTH")]
			public const int TiffDirectoryHeaderLength = 2;

			/// <summary>
			/// Every directory entry has this fixed length, so entry k of a directory begins at
			/// directory start + 2 + 12·k.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_ENTRY_LENGTH")]
			public const int TiffEntryLength = 12;

			/// <summary>
			/// A value of at most this many bytes fits inside its 12-byte entry. Longer values must
			/// be held elsewhere.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_ENTRY_MAX_VALUE_LENGTH")]
			public const int TiffEntryMaxValueLength = 4;

			/// <summary>
			/// The fixed header that comes before the first directory is 8 bytes long.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TIFF_HEADER_SIZE")]
			public const int TiffHeaderSize = 8;

			/// <summary>
			/// All big-endian aliases (BigEndian, MostSignificantByte, Motorola, Msb, Network)
			/// equal 77. Compare against any one of them, but never list two of them as switch
			/// cases.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BYTE_ORDER_BIG_ENDIAN")]
			public const int ByteOrderBigEndian = 77;

			/// <summary>
			/// All little-endian aliases (Intel, LeastSignificantByte, LittleEndian, Lsb) and
			/// DefaultTiffByteOrder equal 73.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BYTE_ORDER_INTEL")]
			public const int ByteOrderIntel = 73;

			/// <summary>
			/// LeastSignificantByte is one more name for 73. A byte-order value that is neither 73
			/// nor 77 matches no byte-order constant in this class, so such a value needs its own
			/// handling.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BYTE_ORDER_LEAST_SIGNIFICANT_BYTE")]
			public const int ByteOrderLeastSignificantByte = 73;

			/// <summary>
			/// LittleEndian adds no new value. Because it is a const, a test such as order ==
			/// ByteOrderLittleEndian compiles in the caller to a plain compare against 73.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BYTE_ORDER_LITTLE_ENDIAN")]
			public const int ByteOrderLittleEndian = 73;

			/// <summary>
			/// Lsb completes the four little-endian names. Whichever of them a switch uses as its
			/// label for 73 covers all four.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BYTE_ORDER_LSB")]
			public const int ByteOrderLsb = 73;

			/// <summary>
			/// MostSignificantByte is 77, four above the little-endian 73, and neither byte order
			/// is 0. A zero or unset order therefore matches no name in either group.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BYTE_ORDER_MOST_SIGNIFICANT_BYTE")]
			public const int ByteOrderMostSignificantByte = 77;

			/// <summary>
			/// Motorola is 77. The same number is FlashValueOnRedEyeReductionReturnNotDetected, so
			/// compare a number only against constants for the field it was read from.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BYTE_ORDER_MOTOROLA")]
			public const int ByteOrderMotorola = 77;

			/// <summary>
			/// Msb is another name for 77 and behaves exactly like the other big-endian aliases.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BYTE_ORDER_MSB")]
			public const int ByteOrderMsb = 77;

			/// <summary>
			/// Network closes the big-endian group at 77. Every byte-order constant in this class
			/// is either 73 or 77.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("BYTE_ORDER_NETWORK")]
			public const int ByteOrderNetwork = 77;

			/// <summary>
			/// The alpha and image data-discard sets use the same numbers 1 to 3.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ALPHA_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
			public const int AlphaDataDiscardValueFlexbitsDiscarded = 1;

			/// <summary>
			/// Flexbits is 1, high pass is 2 and high-and-low pass is 3, so the order follows the
			/// names. No alpha discard constant is 0.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ALPHA_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int AlphaDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = 3;

			/// <summary>
			/// High pass alone is 2, between the other two. The ImageDataDiscard set uses the same
			/// three numbers, so a 2 read for either tag matches the constant of the same name in
			/// both sets.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ALPHA_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int AlphaDataDiscardValueHighPassFrequencyDataDiscarded = 2;

			/// <summary>
			/// Both calibration-illuminant sets reuse the light-source numbering exactly. For
			/// example, D65 is 21 in all three sets, and Other is 255 in all three. A value read
			/// from either tag can therefore be compared against the LightSource constants.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_CLOUDY")]
			public const int CalibrationIlluminant1ValueCloudy = 10;

			/// <summary>
			/// Cool white fluorescent is 14. The four fluorescent kinds form the run 12 to 15:
			/// daylight 12, day white 13, cool white 14 and white 15. Plain Fluorescent is 2.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueCoolWhiteFluorescent = 14;

			/// <summary>
			/// D50 is 23, the highest of the four D-series numbers, even though its name sorts
			/// first. The order is D55 20, D65 21, D75 22, D50 23, so sorting these constants by
			/// name does not sort them by value.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_D50")]
			public const int CalibrationIlluminant1ValueD50 = 23;

			/// <summary>
			/// D55 is 20, the start of the D-series run that follows standard light C at 19.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_D55")]
			public const int CalibrationIlluminant1ValueD55 = 20;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_D65")]
			public const int CalibrationIlluminant1ValueD65 = 21;

			/// <summary>
			/// D75 is 22, one below D50. A range test of 20 to 23 selects exactly the four D-series
			/// illuminants.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_D75")]
			public const int CalibrationIlluminant1ValueD75 = 22;

			/// <summary>
			/// Daylight fluorescent is 12, the first of the fluorescent run. The number 16 lies
			/// between that run and the standard lights and has no name in this set.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueDaylightFluorescent = 12;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueDayWhiteFluorescent = 13;

			/// <summary>
			/// Fine weather 9, cloudy 10 and shade 11 form a run, followed by the fluorescent run
			/// from 12. The numbers 5 to 8 lie between flash at 4 and fine weather and have no name
			/// here.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_FINE_WEATHER")]
			public const int CalibrationIlluminant1ValueFineWeather = 9;

			/// <summary>
			/// Flash is 4 in this light-source numbering. It is unrelated to the FlashValue
			/// constants, and none of those equals 4.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_FLASH")]
			public const int CalibrationIlluminant1ValueFlash = 4;

			/// <summary>
			/// Fluorescent 2 and tungsten 3 are the lowest values. No constant in this set is 0 or
			/// 1, so those values match nothing here.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueFluorescent = 2;

			/// <summary>
			/// ISO studio tungsten is 24, the highest number below Other. Every named value, 2 to
			/// 24 and 255, fits in one unsigned byte.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int CalibrationIlluminant1ValueIsoStudioTungsten = 24;

			/// <summary>
			/// Other is 255, far above the rest, so a range test that stops at 24 misses it. Test
			/// for 255 on its own.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_OTHER")]
			public const int CalibrationIlluminant1ValueOther = 255;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_SHADE")]
			public const int CalibrationIlluminant1ValueShade = 11;

			/// <summary>
			/// Standard lights A, B and C are 17, 18 and 19, in letter order, and D55 follows at
			/// 20.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_A")]
			public const int CalibrationIlluminant1ValueStandardLightA = 17;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_B")]
			public const int CalibrationIlluminant1ValueStandardLightB = 18;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_C")]
			public const int CalibrationIlluminant1ValueStandardLightC = 19;

			/// <summary>
			/// Plain tungsten 3 and ISO studio tungsten 24 are separate values, so a test for
			/// tungsten light must decide whether it covers one or both.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_TUNGSTEN")]
			public const int CalibrationIlluminant1ValueTungsten = 3;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_1_VALUE_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant1ValueWhiteFluorescent = 15;

			/// <summary>
			/// Same numbers as the first calibration illuminant and as LightSource.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_CLOUDY")]
			public const int CalibrationIlluminant2ValueCloudy = 10;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueCoolWhiteFluorescent = 14;

			/// <summary>
			/// D50 is 23 here too. For example, second and first illuminant values of 23 and 17
			/// name D50 and standard light A.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_D50")]
			public const int CalibrationIlluminant2ValueD50 = 23;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_D55")]
			public const int CalibrationIlluminant2ValueD55 = 20;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_D65")]
			public const int CalibrationIlluminant2ValueD65 = 21;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_D75")]
			public const int CalibrationIlluminant2ValueD75 = 22;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueDaylightFluorescent = 12;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueDayWhiteFluorescent = 13;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_FINE_WEATHER")]
			public const int CalibrationIlluminant2ValueFineWeather = 9;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_FLASH")]
			public const int CalibrationIlluminant2ValueFlash = 4;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueFluorescent = 2;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int CalibrationIlluminant2ValueIsoStudioTungsten = 24;

			/// <summary>
			/// Other is 255 in this set as well. A range test for the second illuminant needs the
			/// same separate check for 255 as the first.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_OTHER")]
			public const int CalibrationIlluminant2ValueOther = 255;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_SHADE")]
			public const int CalibrationIlluminant2ValueShade = 11;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_A")]
			public const int CalibrationIlluminant2ValueStandardLightA = 17;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_B")]
			public const int CalibrationIlluminant2ValueStandardLightB = 18;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_C")]
			public const int CalibrationIlluminant2ValueStandardLightC = 19;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_TUNGSTEN")]
			public const int CalibrationIlluminant2ValueTungsten = 3;

			[global::Android.Runtime.RegisterAttribute ("CALIBRATION_ILLUMINANT_2_VALUE_WHITE_FLUORESCENT")]
			public const int CalibrationIlluminant2ValueWhiteFluorescent = 15;

			/// <summary>
			/// The layout values run 2 to 5, and 0 and 1 have no name. The two even-column shifts
			/// are 2 and 3, and the two even-row shifts are 4 and 5.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_DOWN_1_2_ROW")]
			public const int CfalayoutValueEvenColumnsOffsetDown12Row = 2;

			[global::Android.Runtime.RegisterAttribute ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_UP_1_2_ROW")]
			public const int CfalayoutValueEvenColumnsOffsetUp12Row = 3;

			[global::Android.Runtime.RegisterAttribute ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_LEFT_1_2_COLUMN")]
			public const int CfalayoutValueEvenRowsOffsetLeft12Column = 5;

			/// <summary>
			/// For rows, right is 4 and left is 5. For columns, down is 2 and up is 3. The
			/// directions do not pair up in a common order, so map each value through its own
			/// constant.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_RIGHT_1_2_COLUMN")]
			public const int CfalayoutValueEvenRowsOffsetRight12Column = 4;

			/// <summary>
			/// Clean fax data names only 1 and 2, so a value of 0 matches neither constant.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CLEAN_FAX_DATA_VALUE_REGENERATED")]
			public const int CleanFaxDataValueRegenerated = 1;

			[global::Android.Runtime.RegisterAttribute ("CLEAN_FAX_DATA_VALUE_UNCLEAN")]
			public const int CleanFaxDataValueUnclean = 2;

			/// <summary>
			/// Adobe RGB is 2. With Uncalibrated at 65535, the two named color spaces leave 1 and
			/// every value from 3 to 65534 without a name.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COLOR_SPACE_VALUE_ADOBE_RGB")]
			public const int ColorSpaceValueAdobeRgb = 2;

			/// <summary>
			/// 65535 here has the same number as CompressionValuePentaxPefCompressed. These values
			/// belong to different tags, so compare only against constants for the tag that was
			/// read.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COLOR_SPACE_VALUE_UNCALIBRATED")]
			public const int ColorSpaceValueUncalibrated = 65535;

			/// <summary>
			/// Adobe deflate is 8, while CompressionValueDeflate is 32946. A test for deflate data
			/// has to accept both numbers, because neither constant covers the other.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_ADOBE_DEFLATE")]
			public const int CompressionValueAdobeDeflate = 8;

			/// <summary>
			/// 32771 duplicates TiffCompressionUncompressed2.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_CCIRLEW")]
			public const int CompressionValueCcirlew = 32771;

			/// <summary>
			/// CCITT 1D is 2 under this name and also under TiffCompressionCcitt1d.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_CCITT_1D")]
			public const int CompressionValueCcitt1d = 2;

			/// <summary>
			/// DCS is 32947, one above Deflate at 32946. Values above 32767 do not fit a signed
			/// 16-bit short: stored in one, 32947 would read as 32947 − 65536 = −32589. Compare
			/// compression values as int.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_DCS")]
			public const int CompressionValueDcs = 32947;

			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_DEFLATE")]
			public const int CompressionValueDeflate = 32946;

			/// <summary>
			/// Epson ERF at 32769 is the lowest compression number above 32767. NeXT at 32766 is
			/// the highest below it.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_EPSON_ERF_COMPRESSED")]
			public const int CompressionValueEpsonErfCompressed = 32769;

			/// <summary>
			/// The four IT8 kinds occupy 32895 to 32898 in the order CTPAD, LW, MP, BL. A range
			/// test over those four numbers selects all of them and nothing else in this set.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_IT8BL")]
			public const int CompressionValueIt8bl = 32898;

			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_IT8CTPAD")]
			public const int CompressionValueIt8ctpad = 32895;

			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_IT8LW")]
			public const int CompressionValueIt8lw = 32896;

			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_IT8MP")]
			public const int CompressionValueIt8mp = 32897;

			/// <summary>
			/// JBIG is 34661, far from the other two JBIG constants at 9 and 10. A check for any
			/// JBIG kind must test three separate values.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_JBIG")]
			public const int CompressionValueJbig = 34661;

			/// <summary>
			/// JBIG black-and-white (9) and JBIG color (10) differ from CompressionValueJbig
			/// (34661).
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_JBIG_B_AND_W")]
			public const int CompressionValueJbigBAndW = 9;

			/// <summary>
			/// JBIG color is 10, one above black-and-white at 9 and two above Adobe deflate at 8.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_JBIG_COLOR")]
			public const int CompressionValueJbigColor = 10;

			/// <summary>
			/// JPEG is 7. A file whose compression is 7 does not match TiffCompressionJpeg, which
			/// is 6.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_JPEG")]
			public const int CompressionValueJpeg = 7;

			/// <summary>
			/// JPEG 2000 is 34712 and Nikon NEF is 34713. The two values are adjacent but name
			/// unrelated schemes.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_JPEG_2000")]
			public const int CompressionValueJpeg2000 = 34712;

			/// <summary>
			/// Old-style JPEG is 6 and CompressionValueJpeg is 7. TiffCompressionJpeg matches the
			/// old-style value.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_JPEG_OLD_STYLE")]
			public const int CompressionValueJpegOldStyle = 6;

			/// <summary>
			/// Kodak DCR is 65000. This and Pentax PEF at 65535 are the two largest compression
			/// numbers, and both are above 32767.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_KODAK_DCR_COMPRESSED")]
			public const int CompressionValueKodakDcrCompressed = 65000;

			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_LZW")]
			public const int CompressionValueLzw = 5;

			/// <summary>
			/// NeXT is 32766. It is the only named compression value between 32 and 32767.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_NEXT")]
			public const int CompressionValueNext = 32766;

			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_NIKON_NEF_COMPRESSED")]
			public const int CompressionValueNikonNefCompressed = 34713;

			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_PACK_BITS")]
			public const int CompressionValuePackBits = 32773;

			/// <summary>
			/// 65535 is shared with ColorSpaceValueUncalibrated. Those values come from separate
			/// tags.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_PENTAX_PEF_COMPRESSED")]
			public const int CompressionValuePentaxPefCompressed = 65535;

			/// <summary>
			/// Pixar film is 32908 and Pixar log is 32909. The photometric Pixar log values, 32844
			/// and 32845, belong to a different tag and must not be compared with these.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_PIXAR_FILM")]
			public const int CompressionValuePixarFilm = 32908;

			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_PIXAR_LOG")]
			public const int CompressionValuePixarLog = 32909;

			/// <summary>
			/// SGILog is 34676 and SGILog24 is 34677. A check for either kind must test both
			/// values.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_SGILOG")]
			public const int CompressionValueSgilog = 34676;

			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_SGILOG_24")]
			public const int CompressionValueSgilog24 = 34677;

			/// <summary>
			/// T4 group 3 fax is 3, the same number as TiffCompressionCcittGroup3.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_T4_GROUP_3_FAX")]
			public const int CompressionValueT4Group3Fax = 3;

			/// <summary>
			/// T6 group 4 fax is 4, the same number as TiffCompressionCcittGroup4.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_T6_GROUP_4_FAX")]
			public const int CompressionValueT6Group4Fax = 4;

			/// <summary>
			/// Thunderscan is 32809. The CompressionValue constants are all different from one
			/// another, so one switch can list every one of them. None of them is 1, so
			/// uncompressed data must be tested with TiffCompressionUncompressed.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("COMPRESSION_VALUE_THUNDERSCAN")]
			public const int CompressionValueThunderscan = 32809;

			/// <summary>
			/// Contrast uses low 1 and high 2, the same numbers as Saturation1 low and high and
			/// Sharpness1 soft and hard. None of these sets gives a name to 0.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CONTRAST_1_VALUE_HIGH")]
			public const int Contrast1ValueHigh = 2;

			[global::Android.Runtime.RegisterAttribute ("CONTRAST_1_VALUE_LOW")]
			public const int Contrast1ValueLow = 1;

			/// <summary>
			/// Custom rendered names only 1.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("CUSTOM_RENDERED_VALUE_CUSTOM")]
			public const int CustomRenderedValueCustom = 1;

			/// <summary>
			/// Exposure mode names manual 1 and auto bracket 2, and 0 has no name.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXPOSURE_MODE_VALUE_AUTO_BRACKET")]
			public const int ExposureModeValueAutoBracket = 2;

			[global::Android.Runtime.RegisterAttribute ("EXPOSURE_MODE_VALUE_MANUAL")]
			public const int ExposureModeValueManual = 1;

			/// <summary>
			/// Exposure program values run 2 to 8 with no gap: program 2, aperture priority 3,
			/// shutter priority 4, creative 5, action 6, portrait 7, landscape 8. They are declared
			/// here in name order, not number order.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_ACTION_HIGH_SPEED")]
			public const int ExposureProgramValueActionHighSpeed = 6;

			[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_APERTURE_PRIORITY_AE")]
			public const int ExposureProgramValueAperturePriorityAe = 3;

			[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_CREATIVE_SLOW_SPEED")]
			public const int ExposureProgramValueCreativeSlowSpeed = 5;

			/// <summary>
			/// Landscape is 8 here but 1 in the scene-capture set, and portrait is 7 here but 2
			/// there. The two sets cannot be mixed.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_LANDSCAPE")]
			public const int ExposureProgramValueLandscape = 8;

			[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_PORTRAIT")]
			public const int ExposureProgramValuePortrait = 7;

			[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_PROGRAM_AE")]
			public const int ExposureProgramValueProgramAe = 2;

			[global::Android.Runtime.RegisterAttribute ("EXPOSURE_PROGRAM_VALUE_SHUTTER_SPEED_PRIORITY_AE")]
			public const int ExposureProgramValueShutterSpeedPriorityAe = 4;

			/// <summary>
			/// Fax profile values fill the run 1 to 6 with no gap, but they are declared in name
			/// order. Sort by value, not by name, when building a lookup table from them.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FAX_PROFILE_VALUE_EXTENDED_B_AND_W_LOSSLESS_F")]
			public const int FaxProfileValueExtendedBAndWLosslessF = 2;

			[global::Android.Runtime.RegisterAttribute ("FAX_PROFILE_VALUE_LOSSLESS_COLOR_AND_GRAYSCALE_L")]
			public const int FaxProfileValueLosslessColorAndGrayscaleL = 5;

			[global::Android.Runtime.RegisterAttribute ("FAX_PROFILE_VALUE_LOSSLESS_JBIG_B_AND_W_J")]
			public const int FaxProfileValueLosslessJbigBAndWJ = 3;

			[global::Android.Runtime.RegisterAttribute ("FAX_PROFILE_VALUE_LOSSY_COLOR_AND_GRAYSCALE_C")]
			public const int FaxProfileValueLossyColorAndGrayscaleC = 4;

			[global::Android.Runtime.RegisterAttribute ("FAX_PROFILE_VALUE_MINIMAL_B_AND_W_LOSSLESS_S")]
			public const int FaxProfileValueMinimalBAndWLosslessS = 1;

			[global::Android.Runtime.RegisterAttribute ("FAX_PROFILE_VALUE_MIXED_RASTER_CONTENT_M")]
			public const int FaxProfileValueMixedRasterContentM = 6;

			/// <summary>
			/// File source names only 2 and 3, and DigitalCamera at 3 is the larger.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FILE_SOURCE_VALUE_DIGITAL_CAMERA")]
			public const int FileSourceValueDigitalCamera = 3;

			[global::Android.Runtime.RegisterAttribute ("FILE_SOURCE_VALUE_REFLECTION_PRINT_SCANNER")]
			public const int FileSourceValueReflectionPrintScanner = 2;

			/// <summary>
			/// Fill order reversed is 2, the only value named for this tag.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FILL_ORDER_VALUE_REVERSED")]
			public const int FillOrderValueReversed = 2;

			/// <summary>
			/// The flash values combine the bits seen in the constants: 1 means fired, 24 means
			/// auto mode, 16 means off, 8 means on, 32 means no flash function, and 64 means
			/// red-eye reduction. For example, AutoFired 25 = 24 + 1, AutoFiredRedEyeReduction 89 =
			/// 64 + 24 + 1, and OnRedEyeReduction 73 = 64 + 8 + 1.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_DID_NOT_FIRE")]
			public const int FlashValueAutoDidNotFire = 24;

			/// <summary>
			/// 88 = 64 + 24: auto mode with red-eye reduction and no flash fired, so the fired bit
			/// 1 is clear.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_DID_NOT_FIRE_RED_EYE_REDUCTION")]
			public const int FlashValueAutoDidNotFireRedEyeReduction = 88;

			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_FIRED")]
			public const int FlashValueAutoFired = 25;

			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION")]
			public const int FlashValueAutoFiredRedEyeReduction = 89;

			/// <summary>
			/// 95 = 64 + 24 + 1 + 6, which is the auto fired red-eye value 89 plus 6 for return
			/// detected.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueAutoFiredRedEyeReductionReturnDetected = 95;

			/// <summary>
			/// 93 = 89 + 4, the auto fired red-eye value plus 4 for return not detected.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueAutoFiredRedEyeReductionReturnNotDetected = 93;

			/// <summary>
			/// The return-light state adds to the fired value: 31 = 25 + 6 for return detected, and
			/// 29 = 25 + 4 for return not detected.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_FIRED_RETURN_DETECTED")]
			public const int FlashValueAutoFiredReturnDetected = 31;

			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_AUTO_FIRED_RETURN_NOT_DETECTED")]
			public const int FlashValueAutoFiredReturnNotDetected = 29;

			/// <summary>
			/// Fired alone is 1, the lowest bit. Every constant whose name contains Fired is odd,
			/// and every one named DidNotFire is even, so (value &amp; 1) tells the two apart. On,
			/// at 9, is odd as well.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_FIRED")]
			public const int FlashValueFired = 1;

			/// <summary>
			/// 65 = 64 + 1: red-eye reduction plus the fired bit.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION")]
			public const int FlashValueFiredRedEyeReduction = 65;

			/// <summary>
			/// 71 = 65 + 6 for return detected.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueFiredRedEyeReductionReturnDetected = 71;

			/// <summary>
			/// 69 = 65 + 4 for return not detected.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueFiredRedEyeReductionReturnNotDetected = 69;

			/// <summary>
			/// Fired with return detected is 7 = 1 + 6, and return not detected is 5 = 1 + 4.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_FIRED_RETURN_DETECTED")]
			public const int FlashValueFiredReturnDetected = 7;

			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_FIRED_RETURN_NOT_DETECTED")]
			public const int FlashValueFiredReturnNotDetected = 5;

			/// <summary>
			/// 32 is a single bit, so (value &amp; 32) != 0 matches both this value and
			/// OffNoFlashFunction at 48.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_NO_FLASH_FUNCTION")]
			public const int FlashValueNoFlashFunction = 32;

			/// <summary>
			/// Off is 16. The auto value 24 is 16 + 8, so the off and on bits together form auto
			/// mode. A test of bit 16 alone also matches every auto constant; for example, 25 &amp;
			/// 16 is 16.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_OFF")]
			public const int FlashValueOff = 16;

			/// <summary>
			/// 20 = 16 + 4: off, not fired, with the 4 that marks return not detected.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_OFF_DID_NOT_FIRE_RETURN_NOT_DETECTED")]
			public const int FlashValueOffDidNotFireReturnNotDetected = 20;

			/// <summary>
			/// 48 = 16 + 32 means off with no flash function, and 80 = 16 + 64 means off with
			/// red-eye reduction.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_OFF_NO_FLASH_FUNCTION")]
			public const int FlashValueOffNoFlashFunction = 48;

			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_OFF_RED_EYE_REDUCTION")]
			public const int FlashValueOffRedEyeReduction = 80;

			/// <summary>
			/// On is 9 = 8 + 1. OnDidNotFire below is 8, so the two differ only in the fired bit.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON")]
			public const int FlashValueOn = 9;

			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON_DID_NOT_FIRE")]
			public const int FlashValueOnDidNotFire = 8;

			/// <summary>
			/// The same number, 73, is also ByteOrderIntel and DefaultTiffByteOrder, so a flash
			/// value must never be checked against byte-order names.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON_RED_EYE_REDUCTION")]
			public const int FlashValueOnRedEyeReduction = 73;

			/// <summary>
			/// 79 = 73 + 6 for return detected, and the next constant, 77, is 73 + 4 for return not
			/// detected.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_DETECTED")]
			public const int FlashValueOnRedEyeReductionReturnDetected = 79;

			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
			public const int FlashValueOnRedEyeReductionReturnNotDetected = 77;

			/// <summary>
			/// 15 = 9 + 6 and 13 = 9 + 4: the on value plus each return state.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON_RETURN_DETECTED")]
			public const int FlashValueOnReturnDetected = 15;

			[global::Android.Runtime.RegisterAttribute ("FLASH_VALUE_ON_RETURN_NOT_DETECTED")]
			public const int FlashValueOnReturnNotDetected = 13;

			/// <summary>
			/// The Exif-directory focal-plane unit values equal the plain ones (cm 3, inches 2, mm
			/// 4, um 5), so either set can be used for both tags.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_CM")]
			public const int FocalPlaneResolutionUnitExifIfdValueCm = 3;

			[global::Android.Runtime.RegisterAttribute ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_INCHES")]
			public const int FocalPlaneResolutionUnitExifIfdValueInches = 2;

			[global::Android.Runtime.RegisterAttribute ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_MM")]
			public const int FocalPlaneResolutionUnitExifIfdValueMm = 4;

			[global::Android.Runtime.RegisterAttribute ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_UM")]
			public const int FocalPlaneResolutionUnitExifIfdValueUm = 5;

			/// <summary>
			/// The plain focal-plane units also match ResolutionUnit, where inches is 2 and cm is
			/// 3. Mm 4 and um 5 exist only in the two focal-plane sets.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_CM")]
			public const int FocalPlaneResolutionUnitValueCm = 3;

			[global::Android.Runtime.RegisterAttribute ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_INCHES")]
			public const int FocalPlaneResolutionUnitValueInches = 2;

			[global::Android.Runtime.RegisterAttribute ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_MM")]
			public const int FocalPlaneResolutionUnitValueMm = 4;

			[global::Android.Runtime.RegisterAttribute ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_UM")]
			public const int FocalPlaneResolutionUnitValueUm = 5;

			/// <summary>
			/// Gain control runs 1 to 4. Up is 1 and 2 and down is 3 and 4, and within each pair
			/// low comes first.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GAIN_CONTROL_VALUE_HIGH_GAIN_DOWN")]
			public const int GainControlValueHighGainDown = 4;

			[global::Android.Runtime.RegisterAttribute ("GAIN_CONTROL_VALUE_HIGH_GAIN_UP")]
			public const int GainControlValueHighGainUp = 2;

			[global::Android.Runtime.RegisterAttribute ("GAIN_CONTROL_VALUE_LOW_GAIN_DOWN")]
			public const int GainControlValueLowGainDown = 3;

			[global::Android.Runtime.RegisterAttribute ("GAIN_CONTROL_VALUE_LOW_GAIN_UP")]
			public const int GainControlValueLowGainUp = 1;

			/// <summary>
			/// The unit names encode the step size as written: 0_0001 is 3 and 0_001 is 2. The
			/// numbers do not follow the decimal order of the names.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GRAY_RESPONSE_UNIT_VALUE_0_0001")]
			public const int GrayResponseUnitValue00001 = 3;

			[global::Android.Runtime.RegisterAttribute ("GRAY_RESPONSE_UNIT_VALUE_0_001")]
			public const int GrayResponseUnitValue0001 = 2;

			/// <summary>
			/// 1e05 is 4 and 1e06 is 5, so the four gray-response units fill 2 to 5 with no gap,
			/// and 1 has no name.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GRAY_RESPONSE_UNIT_VALUE_1E_05")]
			public const int GrayResponseUnitValue1e05 = 4;

			[global::Android.Runtime.RegisterAttribute ("GRAY_RESPONSE_UNIT_VALUE_1E_06")]
			public const int GrayResponseUnitValue1e06 = 5;

			[global::Android.Runtime.RegisterAttribute ("IMAGE_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
			public const int ImageDataDiscardValueFlexbitsDiscarded = 1;

			[global::Android.Runtime.RegisterAttribute ("IMAGE_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int ImageDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = 3;

			[global::Android.Runtime.RegisterAttribute ("IMAGE_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
			public const int ImageDataDiscardValueHighPassFrequencyDataDiscarded = 2;

			/// <summary>
			/// Indexed names only 1.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("INDEXED_VALUE_INDEXED")]
			public const int IndexedValueIndexed = 1;

			/// <summary>
			/// Ink set names only NotCmyk at 2. That number is also
			/// PhotometricInterpretationValueRgb, which belongs to an unrelated tag.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("INK_SET_VALUE_NOT_CMYK")]
			public const int InkSetValueNotCmyk = 2;

			/// <summary>
			/// JPEG process lossless is 14, the only value named for this tag. 14 is also
			/// LightSourceValueCoolWhiteFluorescent and PixelFormatValue32BitBgr.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("JPEGPROC_VALUE_LOSSLESS")]
			public const int JpegprocValueLossless = 14;

			/// <summary>
			/// The light-source values are the reference numbering that both calibration-illuminant
			/// sets repeat.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_CLOUDY")]
			public const int LightSourceValueCloudy = 10;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_COOL_WHITE_FLUORESCENT")]
			public const int LightSourceValueCoolWhiteFluorescent = 14;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_D50")]
			public const int LightSourceValueD50 = 23;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_D55")]
			public const int LightSourceValueD55 = 20;

			/// <summary>
			/// D65 is 21, and the D-series run 20 to 23 is the same here as in both illuminant
			/// sets.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_D65")]
			public const int LightSourceValueD65 = 21;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_D75")]
			public const int LightSourceValueD75 = 22;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_DAYLIGHT_FLUORESCENT")]
			public const int LightSourceValueDaylightFluorescent = 12;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_DAY_WHITE_FLUORESCENT")]
			public const int LightSourceValueDayWhiteFluorescent = 13;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_FINE_WEATHER")]
			public const int LightSourceValueFineWeather = 9;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_FLASH")]
			public const int LightSourceValueFlash = 4;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_FLUORESCENT")]
			public const int LightSourceValueFluorescent = 2;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_ISO_STUDIO_TUNGSTEN")]
			public const int LightSourceValueIsoStudioTungsten = 24;

			/// <summary>
			/// Other is 255 here, and MeteringModeValueOther is also 255, though it belongs to a
			/// different tag.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_OTHER")]
			public const int LightSourceValueOther = 255;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_SHADE")]
			public const int LightSourceValueShade = 11;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_A")]
			public const int LightSourceValueStandardLightA = 17;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_B")]
			public const int LightSourceValueStandardLightB = 18;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_C")]
			public const int LightSourceValueStandardLightC = 19;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_TUNGSTEN")]
			public const int LightSourceValueTungsten = 3;

			[global::Android.Runtime.RegisterAttribute ("LIGHT_SOURCE_VALUE_WHITE_FLUORESCENT")]
			public const int LightSourceValueWhiteFluorescent = 15;

			/// <summary>
			/// Maker note safety names only Safe, 1.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("MAKER_NOTE_SAFETY_VALUE_SAFE")]
			public const int MakerNoteSafetyValueSafe = 1;

			/// <summary>
			/// Metering modes run 2 to 6 and then jump to 255 for Other: center weighted 2, spot 3,
			/// multi-spot 4, multi-segment 5, partial 6.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("METERING_MODE_VALUE_CENTER_WEIGHTED_AVERAGE")]
			public const int MeteringModeValueCenterWeightedAverage = 2;

			[global::Android.Runtime.RegisterAttribute ("METERING_MODE_VALUE_MULTI_SEGMENT")]
			public const int MeteringModeValueMultiSegment = 5;

			[global::Android.Runtime.RegisterAttribute ("METERING_MODE_VALUE_MULTI_SPOT")]
			public const int MeteringModeValueMultiSpot = 4;

			[global::Android.Runtime.RegisterAttribute ("METERING_MODE_VALUE_OTHER")]
			public const int MeteringModeValueOther = 255;

			[global::Android.Runtime.RegisterAttribute ("METERING_MODE_VALUE_PARTIAL")]
			public const int MeteringModeValuePartial = 6;

			[global::Android.Runtime.RegisterAttribute ("METERING_MODE_VALUE_SPOT")]
			public const int MeteringModeValueSpot = 3;

			/// <summary>
			/// Old subfile type reduced resolution is 2, but SubfileTypeValueReducedResolutionImage
			/// is 1. Single page is 3 here and 2 there. The old and new subfile sets share names
			/// but not numbers.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("OLD_SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
			public const int OldSubfileTypeValueReducedResolutionImage = 2;

			[global::Android.Runtime.RegisterAttribute ("OLD_SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
			public const int OldSubfileTypeValueSinglePageOfMultiPageImage = 3;

			/// <summary>
			/// OPI proxy names only 1.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("OPIPROXY_VALUE_HIGHER_RESOLUTION_IMAGE_EXISTS")]
			public const int OpiproxyValueHigherResolutionImageExists = 1;

			/// <summary>
			/// Orientation numbers differ from the Transfomation numbers below for the same
			/// operation. For example, rotate 90 CW is 6 here but 4 there, so the two sets must not
			/// be interchanged.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ORIENTATION_VALUE_MIRROR_HORIZONTAL")]
			public const int OrientationValueMirrorHorizontal = 2;

			/// <summary>
			/// Mirror horizontal with rotate 270 CW is 5 here but 6 in the Transfomation set. The
			/// 90 CW variant is 7 here but 5 there.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
			public const int OrientationValueMirrorHorizontalAndRotate270Cw = 5;

			[global::Android.Runtime.RegisterAttribute ("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
			public const int OrientationValueMirrorHorizontalAndRotate90Cw = 7;

			[global::Android.Runtime.RegisterAttribute ("ORIENTATION_VALUE_MIRROR_VERTICAL")]
			public const int OrientationValueMirrorVertical = 4;

			/// <summary>
			/// Rotate 180 is 3 and mirror horizontal is 2 in both this set and the Transfomation
			/// set. These two are the only operations whose numbers agree.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ORIENTATION_VALUE_ROTATE_180")]
			public const int OrientationValueRotate180 = 3;

			/// <summary>
			/// Rotate 270 CW is 8, the highest orientation, while Transfomation gives it 7.
			/// Orientation constants run 2 to 8, and 1 has no name.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("ORIENTATION_VALUE_ROTATE_270_CW")]
			public const int OrientationValueRotate270Cw = 8;

			[global::Android.Runtime.RegisterAttribute ("ORIENTATION_VALUE_ROTATE_90_CW")]
			public const int OrientationValueRotate90Cw = 6;

			/// <summary>
			/// Photometric values 1 to 6 form a run, 7 has no name, and then the Lab kinds take 8,
			/// 9 and 10.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PHOTOMETRIC_INTERPRETATION_VALUE_BLACK_IS_ZERO")]
			public const int PhotometricInterpretationValueBlackIsZero = 1;

			[global::Android.Runtime.RegisterAttribute ("PHOTOMETRIC_INTERPRETATION_VALUE_CIELAB")]
			public const int PhotometricInterpretationValueCielab = 8;

			[global::Android.Runtime.RegisterAttribute ("PHOTOMETRIC_INTERPRETATION_VALUE_CMYK")]
			public const int PhotometricInterpretationValueCmyk = 5;

			/// <summary>
			/// The large photometric numbers are 32803 for color filter array, 32844 and 32845 for
			/// the Pixar log kinds, and 34892 for linear raw. Like the large compression numbers,
			/// they are above the signed 16-bit maximum of 32767.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PHOTOMETRIC_INTERPRETATION_VALUE_COLOR_FILTER_ARRAY")]
			public const int PhotometricInterpretationValueColorFilterArray = 32803;

			[global::Android.Runtime.RegisterAttribute ("PHOTOMETRIC_INTERPRETATION_VALUE_ICCLAB")]
			public const int PhotometricInterpretationValueIcclab = 9;

			[global::Android.Runtime.RegisterAttribute ("PHOTOMETRIC_INTERPRETATION_VALUE_ITULAB")]
			public const int PhotometricInterpretationValueItulab = 10;

			[global::Android.Runtime.RegisterAttribute ("PHOTOMETRIC_INTERPRETATION_VALUE_LINEAR_RAW")]
			public const int PhotometricInterpretationValueLinearRaw = 34892;

			[global::Android.Runtime.RegisterAttribute ("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_L")]
			public const int PhotometricInterpretationValuePixarLogL = 32844;

			[global::Android.Runtime.RegisterAttribute ("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_LUV")]
			public const int PhotometricInterpretationValuePixarLogLuv = 32845;

			[global::Android.Runtime.RegisterAttribute ("PHOTOMETRIC_INTERPRETATION_VALUE_RGB")]
			public const int PhotometricInterpretationValueRgb = 2;

			[global::Android.Runtime.RegisterAttribute ("PHOTOMETRIC_INTERPRETATION_VALUE_RGB_PALETTE")]
			public const int PhotometricInterpretationValueRgbPalette = 3;

			/// <summary>
			/// Transparency mask is 4 here, and SubfileTypeValueTransparencyMask is also 4. The
			/// numbers agree across the two tags, but each comes from its own field.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PHOTOMETRIC_INTERPRETATION_VALUE_TRANSPARENCY_MASK")]
			public const int PhotometricInterpretationValueTransparencyMask = 4;

			[global::Android.Runtime.RegisterAttribute ("PHOTOMETRIC_INTERPRETATION_VALUE_YCB_CR")]
			public const int PhotometricInterpretationValueYcbCr = 6;

			/// <summary>
			/// Pixel-format numbers are not ordered by bit depth. For example, 8-bit gray is 8 and
			/// 16-bit gray is 11. Do not infer a size from the value.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_112_BIT_6_CHANNELS_ALPHA")]
			public const int PixelFormatValue112Bit6ChannelsAlpha = 55;

			/// <summary>
			/// For the 16-bit-per-channel formats without alpha, the value is the channel count
			/// plus 35. So 3 channels at 48 bits is 38, and 7 channels at 112 bits is 42.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_112_BIT_7_CHANNELS")]
			public const int PixelFormatValue112Bit7Channels = 42;

			/// <summary>
			/// For the 16-bit alpha formats, the value is the channel count plus 49, and the bits
			/// are (channels + 1) × 16. So 7 channels with alpha is 56 at 128 bits.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_128_BIT_7_CHANNELS_ALPHA")]
			public const int PixelFormatValue128Bit7ChannelsAlpha = 56;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_128_BIT_8_CHANNELS")]
			public const int PixelFormatValue128Bit8Channels = 43;

			/// <summary>
			/// The 128-bit float kinds are 25 for RGBA, 26 for PRGBA and 27 for RGB. The
			/// fixed-point 128-bit RGBA is 30, so float and fixed point are not adjacent.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_128_BIT_PRGBA_FLOAT")]
			public const int PixelFormatValue128BitPrgbaFloat = 26;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FIXED_POINT")]
			public const int PixelFormatValue128BitRgbaFixedPoint = 30;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FLOAT")]
			public const int PixelFormatValue128BitRgbaFloat = 25;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_128_BIT_RGB_FLOAT")]
			public const int PixelFormatValue128BitRgbFloat = 27;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_144_BIT_8_CHANNELS_ALPHA")]
			public const int PixelFormatValue144Bit8ChannelsAlpha = 57;

			/// <summary>
			/// The 16-bit formats are 9 for BGR555, 10 for BGR565 and 11 for gray, but 16-bit gray
			/// half is 62.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_16_BIT_BGR555")]
			public const int PixelFormatValue16BitBgr555 = 9;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_16_BIT_BGR565")]
			public const int PixelFormatValue16BitBgr565 = 10;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_16_BIT_GRAY")]
			public const int PixelFormatValue16BitGray = 11;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_16_BIT_GRAY_HALF")]
			public const int PixelFormatValue16BitGrayHalf = 62;

			/// <summary>
			/// For the 8-bit-per-channel formats without alpha, the value is the channel count plus
			/// 29. So 3 channels at 24 bits is 32, and 8 channels at 64 bits is 37.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_24_BIT_3_CHANNELS")]
			public const int PixelFormatValue24Bit3Channels = 32;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_24_BIT_BGR")]
			public const int PixelFormatValue24BitBgr = 12;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_24_BIT_RGB")]
			public const int PixelFormatValue24BitRgb = 13;

			/// <summary>
			/// For the 8-bit alpha formats, the value is the channel count plus 43, and the bits
			/// are (channels + 1) × 8. So 3 channels with alpha is 46 at 32 bits.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_32_BIT_3_CHANNELS_ALPHA")]
			public const int PixelFormatValue32Bit3ChannelsAlpha = 46;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_32_BIT_4_CHANNELS")]
			public const int PixelFormatValue32Bit4Channels = 33;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_32_BIT_BGR")]
			public const int PixelFormatValue32BitBgr = 14;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_32_BIT_BGR101010")]
			public const int PixelFormatValue32BitBgr101010 = 19;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_32_BIT_BGRA")]
			public const int PixelFormatValue32BitBgra = 15;

			/// <summary>
			/// The CMYK kinds are 28 for 32-bit and 31 for 64-bit, and their alpha versions are 44
			/// and 45. An alpha variant cannot be found by adding a fixed step to its plain form.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_32_BIT_CMYK")]
			public const int PixelFormatValue32BitCmyk = 28;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FIXED_POINT")]
			public const int PixelFormatValue32BitGrayFixedPoint = 63;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FLOAT")]
			public const int PixelFormatValue32BitGrayFloat = 17;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_32_BIT_PBGRA")]
			public const int PixelFormatValue32BitPbgra = 16;

			/// <summary>
			/// RGBE is 61. The half-precision and fixed-point gray formats take 58, 59, 62 and 63,
			/// and 60 is skipped.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_32_BIT_RGBE")]
			public const int PixelFormatValue32BitRgbe = 61;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_40_BIT_4_CHANNELS_ALPHA")]
			public const int PixelFormatValue40Bit4ChannelsAlpha = 47;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_40_BIT_5_CHANNELS")]
			public const int PixelFormatValue40Bit5Channels = 34;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_40_BIT_CMYK_ALPHA")]
			public const int PixelFormatValue40BitCmykAlpha = 44;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_48_BIT_3_CHANNELS")]
			public const int PixelFormatValue48Bit3Channels = 38;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_48_BIT_5_CHANNELS_ALPHA")]
			public const int PixelFormatValue48Bit5ChannelsAlpha = 48;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_48_BIT_6_CHANNELS")]
			public const int PixelFormatValue48Bit6Channels = 35;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_48_BIT_RGB")]
			public const int PixelFormatValue48BitRgb = 21;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_48_BIT_RGB_FIXED_POINT")]
			public const int PixelFormatValue48BitRgbFixedPoint = 18;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_48_BIT_RGB_HALF")]
			public const int PixelFormatValue48BitRgbHalf = 59;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_56_BIT_6_CHANNELS_ALPHA")]
			public const int PixelFormatValue56Bit6ChannelsAlpha = 49;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_56_BIT_7_CHANNELS")]
			public const int PixelFormatValue56Bit7Channels = 36;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_64_BIT_3_CHANNELS_ALPHA")]
			public const int PixelFormatValue64Bit3ChannelsAlpha = 52;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_64_BIT_4_CHANNELS")]
			public const int PixelFormatValue64Bit4Channels = 39;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_64_BIT_7_CHANNELS_ALPHA")]
			public const int PixelFormatValue64Bit7ChannelsAlpha = 50;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_64_BIT_8_CHANNELS")]
			public const int PixelFormatValue64Bit8Channels = 37;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_64_BIT_CMYK")]
			public const int PixelFormatValue64BitCmyk = 31;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_64_BIT_PRGBA")]
			public const int PixelFormatValue64BitPrgba = 23;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_64_BIT_RGBA")]
			public const int PixelFormatValue64BitRgba = 22;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_FIXED_POINT")]
			public const int PixelFormatValue64BitRgbaFixedPoint = 29;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_HALF")]
			public const int PixelFormatValue64BitRgbaHalf = 58;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_72_BIT_8_CHANNELS_ALPHA")]
			public const int PixelFormatValue72Bit8ChannelsAlpha = 51;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_80_BIT_4_CHANNELS_ALPHA")]
			public const int PixelFormatValue80Bit4ChannelsAlpha = 53;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_80_BIT_5_CHANNELS")]
			public const int PixelFormatValue80Bit5Channels = 40;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_80_BIT_CMYK_ALPHA")]
			public const int PixelFormatValue80BitCmykAlpha = 45;

			/// <summary>
			/// 8-bit gray is the lowest pixel-format value, 8. The numbers run from 8 to 63, and
			/// only 20 and 60 are unused.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_8_BIT_GRAY")]
			public const int PixelFormatValue8BitGray = 8;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_96_BIT_5_CHANNELS_ALPHA")]
			public const int PixelFormatValue96Bit5ChannelsAlpha = 54;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_96_BIT_6_CHANNELS")]
			public const int PixelFormatValue96Bit6Channels = 41;

			[global::Android.Runtime.RegisterAttribute ("PIXEL_FORMAT_VALUE_96_BIT_RGB_FIXED_POINT")]
			public const int PixelFormatValue96BitRgbFixedPoint = 24;

			/// <summary>
			/// Planar configuration names only Planar, 2.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PLANAR_CONFIGURATION_VALUE_PLANAR")]
			public const int PlanarConfigurationValuePlanar = 2;

			/// <summary>
			/// Predictor names only horizontal differencing, 2.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("PREDICTOR_VALUE_HORIZONTAL_DIFFERENCING")]
			public const int PredictorValueHorizontalDifferencing = 2;

			[global::Android.Runtime.RegisterAttribute ("PROFILE_TYPE_VALUE_GROUP_3_FAX")]
			public const int ProfileTypeValueGroup3Fax = 1;

			/// <summary>
			/// Resolution unit inches 2 and cm 3 match the focal-plane units of the same names.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("RESOLUTION_UNIT_VALUE_CM")]
			public const int ResolutionUnitValueCm = 3;

			[global::Android.Runtime.RegisterAttribute ("RESOLUTION_UNIT_VALUE_INCHES")]
			public const int ResolutionUnitValueInches = 2;

			/// <summary>
			/// Sample formats run 2 to 6: signed integer 2, floating point 3, undefined 4, complex
			/// integer 5, and the second floating point 6. 1 has no name.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("SAMPLE_FORMAT_VALUE_COMPLEX_INTEGER")]
			public const int SampleFormatValueComplexInteger = 5;

			[global::Android.Runtime.RegisterAttribute ("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT")]
			public const int SampleFormatValueIeeeFloatingPoint = 3;

			/// <summary>
			/// The second IEEE floating-point value is 6 and differs from the 3 above. A reader
			/// checking for floating point may need both.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT_1")]
			public const int SampleFormatValueIeeeFloatingPoint1 = 6;

			[global::Android.Runtime.RegisterAttribute ("SAMPLE_FORMAT_VALUE_TWOS_COMPLEMENT_SIGNED_INTEGER")]
			public const int SampleFormatValueTwosComplementSignedInteger = 2;

			[global::Android.Runtime.RegisterAttribute ("SAMPLE_FORMAT_VALUE_UNDEFINED")]
			public const int SampleFormatValueUndefined = 4;

			[global::Android.Runtime.RegisterAttribute ("SATURATION_1_VALUE_HIGH")]
			public const int Saturation1ValueHigh = 2;

			[global::Android.Runtime.RegisterAttribute ("SATURATION_1_VALUE_LOW")]
			public const int Saturation1ValueLow = 1;

			/// <summary>
			/// Scene capture is landscape 1, portrait 2 and night 3. In ExposureProgram, portrait
			/// is 7 and landscape is 8.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("SCENE_CAPTURE_TYPE_VALUE_LANDSCAPE")]
			public const int SceneCaptureTypeValueLandscape = 1;

			[global::Android.Runtime.RegisterAttribute ("SCENE_CAPTURE_TYPE_VALUE_NIGHT")]
			public const int SceneCaptureTypeValueNight = 3;

			[global::Android.Runtime.RegisterAttribute ("SCENE_CAPTURE_TYPE_VALUE_PORTRAIT")]
			public const int SceneCaptureTypeValuePortrait = 2;

			/// <summary>
			/// The Exif-directory sensing-method values equal the plain ones. Only the plain set
			/// defines MonochromeLinear (6).
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_AREA")]
			public const int SensingMethodExifIfdValueColorSequentialArea = 5;

			/// <summary>
			/// Color sequential linear is 8, the top of the sensing range 2 to 8.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
			public const int SensingMethodExifIfdValueColorSequentialLinear = 8;

			[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_EXIF_IFD_VALUE_ONE_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueOneChipColorArea = 2;

			[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_EXIF_IFD_VALUE_THREE_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueThreeChipColorArea = 4;

			[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_EXIF_IFD_VALUE_TRILINEAR")]
			public const int SensingMethodExifIfdValueTrilinear = 7;

			[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_EXIF_IFD_VALUE_TWO_CHIP_COLOR_AREA")]
			public const int SensingMethodExifIfdValueTwoChipColorArea = 3;

			[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_AREA")]
			public const int SensingMethodValueColorSequentialArea = 5;

			[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
			public const int SensingMethodValueColorSequentialLinear = 8;

			[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_VALUE_MONOCHROME_LINEAR")]
			public const int SensingMethodValueMonochromeLinear = 6;

			[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_VALUE_ONE_CHIP_COLOR_AREA")]
			public const int SensingMethodValueOneChipColorArea = 2;

			[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_VALUE_THREE_CHIP_COLOR_AREA")]
			public const int SensingMethodValueThreeChipColorArea = 4;

			[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_VALUE_TRILINEAR")]
			public const int SensingMethodValueTrilinear = 7;

			[global::Android.Runtime.RegisterAttribute ("SENSING_METHOD_VALUE_TWO_CHIP_COLOR_AREA")]
			public const int SensingMethodValueTwoChipColorArea = 3;

			/// <summary>
			/// Sharpness is soft 1 and hard 2, the same low and high numbering as Contrast1 and
			/// Saturation1.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("SHARPNESS_1_VALUE_HARD")]
			public const int Sharpness1ValueHard = 2;

			[global::Android.Runtime.RegisterAttribute ("SHARPNESS_1_VALUE_SOFT")]
			public const int Sharpness1ValueSoft = 1;

			/// <summary>
			/// The subfile type values combine as bits: reduced resolution 1, single page 2,
			/// transparency mask 4. Their sums give the rest: 3 = 1 + 2, 5 = 4 + 1, 6 = 4 + 2 and 7
			/// = 4 + 2 + 1. A test such as (value &amp; 4) != 0 therefore matches all four
			/// transparency-mask constants.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueReducedResolutionImage = 1;

			[global::Android.Runtime.RegisterAttribute ("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueSinglePageOfMultiPageImage = 2;

			[global::Android.Runtime.RegisterAttribute ("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueSinglePageOfMultiPageReducedResolutionImage = 3;

			[global::Android.Runtime.RegisterAttribute ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK")]
			public const int SubfileTypeValueTransparencyMask = 4;

			/// <summary>
			/// 6 = 4 + 2 is the mask of a multi-page image. The mask of a reduced image is 5, and
			/// the mask of a reduced multi-page image is 7.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfMultiPageImage = 6;

			[global::Android.Runtime.RegisterAttribute ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfReducedResolutionImage = 5;

			[global::Android.Runtime.RegisterAttribute ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_MULTI_PAGE_IMAGE")]
			public const int SubfileTypeValueTransparencyMaskOfReducedResolutionMultiPageImage = 7;

			/// <summary>
			/// Subject distance range names only close 2 and distant 3.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("SUBJECT_DISTANCE_RANGE_VALUE_CLOSE")]
			public const int SubjectDistanceRangeValueClose = 2;

			[global::Android.Runtime.RegisterAttribute ("SUBJECT_DISTANCE_RANGE_VALUE_DISTANT")]
			public const int SubjectDistanceRangeValueDistant = 3;

			/// <summary>
			/// Thresholding names only 2 and 3.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("THRESHOLDING_VALUE_ORDERED_DITHER_OR_HALFTONE")]
			public const int ThresholdingValueOrderedDitherOrHalftone = 2;

			[global::Android.Runtime.RegisterAttribute ("THRESHOLDING_VALUE_RANDOMIZED_DITHER")]
			public const int ThresholdingValueRandomizedDither = 3;

			/// <summary>
			/// The Java names are spelled TRANSFOMATION, and the RegisterAttribute strings must
			/// keep that spelling to bind. The numbering is unlike Orientation: here mirror
			/// vertical is 1 and rotate 180 is 3.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL")]
			public const int TransfomationValueMirrorHorizontal = 2;

			/// <summary>
			/// Mirror horizontal with rotate 270 CW is 6 here but 5 in Orientation.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
			public const int TransfomationValueMirrorHorizontalAndRotate270Cw = 6;

			[global::Android.Runtime.RegisterAttribute ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
			public const int TransfomationValueMirrorHorizontalAndRotate90Cw = 5;

			/// <summary>
			/// Transfomation runs 1 to 7 with no gap, starting at mirror vertical 1, while
			/// Orientation runs 2 to 8.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TRANSFOMATION_VALUE_MIRROR_VERTICAL")]
			public const int TransfomationValueMirrorVertical = 1;

			[global::Android.Runtime.RegisterAttribute ("TRANSFOMATION_VALUE_ROTATE_180")]
			public const int TransfomationValueRotate180 = 3;

			[global::Android.Runtime.RegisterAttribute ("TRANSFOMATION_VALUE_ROTATE_270_CW")]
			public const int TransfomationValueRotate270Cw = 7;

			/// <summary>
			/// Rotate 90 CW is 4 here and 6 in Orientation. So 4 names a rotation here but mirror
			/// vertical in Orientation.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("TRANSFOMATION_VALUE_ROTATE_90_CW")]
			public const int TransfomationValueRotate90Cw = 4;

			/// <summary>
			/// Uncompressed yes is 1, the only value named for this tag.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("UNCOMPRESSED_VALUE_YES")]
			public const int UncompressedValueYes = 1;

			/// <summary>
			/// White balance names only manual, 1.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("WHITE_BALANCE_1_VALUE_MANUAL")]
			public const int WhiteBalance1ValueManual = 1;

			/// <summary>
			/// YCbCr positioning names only co-sited, 2.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("YCB_CR_POSITIONING_VALUE_CO_SITED")]
			public const int YcbCrPositioningValueCoSited = 2;

			/// <summary>
			/// Directory types alias each other: Root = Dir0 = 0, Sub = Sub0 = Dir1 = 1, Thumbnail
			/// = Sub1 = Dir2 = 2, and Sub2 = Dir3 = 3. Because these are equal, code cannot tell
			/// the aliases apart by value.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_DIR_0")]
			public const int DirectoryTypeDir0 = 0;

			/// <summary>
			/// Dir1 is 1, equal to Sub and Sub0, so a directory typed 1 answers to all three names.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_DIR_1")]
			public const int DirectoryTypeDir1 = 1;

			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_DIR_2")]
			public const int DirectoryTypeDir2 = 2;

			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_DIR_3")]
			public const int DirectoryTypeDir3 = 3;

			/// <summary>
			/// Dir4 is 4, the only numbered type that has no alias.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_DIR_4")]
			public const int DirectoryTypeDir4 = 4;

			/// <summary>
			/// The special directories use negative numbers so they never collide with the
			/// non-negative numbered directories. Unknown is -1.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_EXIF")]
			public const int DirectoryTypeExif = -2;

			/// <summary>
			/// GPS is −3, interoperability −4 and maker notes −5. A test of type &lt; 0 picks out
			/// every special type, including Unknown at −1, while type &lt;= −2 leaves Unknown out.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_GPS")]
			public const int DirectoryTypeGps = -3;

			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_INTEROPERABILITY")]
			public const int DirectoryTypeInteroperability = -4;

			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_MAKER_NOTES")]
			public const int DirectoryTypeMakerNotes = -5;

			/// <summary>
			/// Root equals Dir0. A directory typed 0 counts as both.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_ROOT")]
			public const int DirectoryTypeRoot = 0;

			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_SUB")]
			public const int DirectoryTypeSub = 1;

			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_SUB0")]
			public const int DirectoryTypeSub0 = 1;

			/// <summary>
			/// SubN equals Dir(N + 1): Sub1 is 2, which is Dir2, and Sub2 is 3, which is Dir3.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_SUB1")]
			public const int DirectoryTypeSub1 = 2;

			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_SUB2")]
			public const int DirectoryTypeSub2 = 3;

			/// <summary>
			/// Thumbnail equals Dir2 and Sub1, which are all 2.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_THUMBNAIL")]
			public const int DirectoryTypeThumbnail = 2;

			/// <summary>
			/// Unknown is −1, the first negative number, and the named special directories count
			/// down from −2.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("DIRECTORY_TYPE_UNKNOWN")]
			public const int DirectoryTypeUnknown = -1;

			/// <summary>
			/// Altitude reference is numeric, unlike most GPS references below, which are
			/// one-letter strings.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_ALTITUDE_REF_VALUE_ABOVE_SEA_LEVEL")]
			public const int GpsTagGpsAltitudeRefValueAboveSeaLevel = 0;

			/// <summary>
			/// Below sea level is 1 and above is 0, the only two altitude references named here.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_ALTITUDE_REF_VALUE_BELOW_SEA_LEVEL")]
			public const int GpsTagGpsAltitudeRefValueBelowSeaLevel = 1;

			/// <summary>
			/// The GPS reference letters are compared as strings, and their meaning depends on the
			/// tag. "M" is magnetic north for bearing, image direction and track, but miles for
			/// distance and mph for speed. "N" is north for latitude, nautical miles for distance,
			/// and knots for speed.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsDestBearingRefValueMagneticNorth = "M";

			/// <summary>
			/// True north is "T" for bearing, image direction and track alike.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DEST_BEARING_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsDestBearingRefValueTrueNorth = "T";

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_KILOMETERS")]
			public const string GpsTagGpsDestDistanceRefValueKilometers = "K";

			/// <summary>
			/// Distance and speed use the same three letters: "K" is kilometers or Kmph, "M" is
			/// miles or Mph, and "N" is nautical miles or knots.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_MILES")]
			public const string GpsTagGpsDestDistanceRefValueMiles = "M";

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DEST_DISTANCE_REF_VALUE_NAUTICAL_MILES")]
			public const string GpsTagGpsDestDistanceRefValueNauticalMiles = "N";

			/// <summary>
			/// North "N" and south "S" are the same strings for the destination latitude and the
			/// plain latitude.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_NORTH")]
			public const string GpsTagGpsDestLatitudeRefValueNorth = "N";

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DEST_LATITUDE_REF_VALUE_SOUTH")]
			public const string GpsTagGpsDestLatitudeRefValueSouth = "S";

			/// <summary>
			/// East "E" and west "W" are the same strings for the destination longitude and the
			/// plain longitude.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_EAST")]
			public const string GpsTagGpsDestLongitudeRefValueEast = "E";

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DEST_LONGITUDE_REF_VALUE_WEST")]
			public const string GpsTagGpsDestLongitudeRefValueWest = "W";

			/// <summary>
			/// Differential correction is numeric: 1 means corrected and 0 means no correction.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DIFFERENTIAL_VALUE_DIFFERENTIAL_CORRECTED")]
			public const int GpsTagGpsDifferentialValueDifferentialCorrected = 1;

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_DIFFERENTIAL_VALUE_NO_CORRECTION")]
			public const int GpsTagGpsDifferentialValueNoCorrection = 0;

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsImgDirectionRefValueMagneticNorth = "M";

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_IMG_DIRECTION_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsImgDirectionRefValueTrueNorth = "T";

			/// <summary>
			/// C# string equality compares contents character by character, so "n" is not equal to
			/// "N". A lower-case letter read from a file matches none of these constants unless it
			/// is converted first.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_LATITUDE_REF_VALUE_NORTH")]
			public const string GpsTagGpsLatitudeRefValueNorth = "N";

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_LATITUDE_REF_VALUE_SOUTH")]
			public const string GpsTagGpsLatitudeRefValueSouth = "S";

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_LONGITUDE_REF_VALUE_EAST")]
			public const string GpsTagGpsLongitudeRefValueEast = "E";

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_LONGITUDE_REF_VALUE_WEST")]
			public const string GpsTagGpsLongitudeRefValueWest = "W";

			/// <summary>
			/// Measure mode values are 2 and 3, matching the dimension count in their names.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_MEASURE_MODE_VALUE_2_DIMENSIONAL_MEASUREMENT")]
			public const int GpsTagGpsMeasureModeValue2DimensionalMeasurement = 2;

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_MEASURE_MODE_VALUE_3_DIMENSIONAL_MEASUREMENT")]
			public const int GpsTagGpsMeasureModeValue3DimensionalMeasurement = 3;

			/// <summary>
			/// Kmph is "K", the same letter as kilometers in the distance set.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_SPEED_REF_VALUE_KMPH")]
			public const string GpsTagGpsSpeedRefValueKmph = "K";

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_SPEED_REF_VALUE_KNOTS")]
			public const string GpsTagGpsSpeedRefValueKnots = "N";

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_SPEED_REF_VALUE_MPH")]
			public const string GpsTagGpsSpeedRefValueMph = "M";

			/// <summary>
			/// GPS status is a one-letter string: "V" or "A".
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_INTEROPERABILITY")]
			public const string GpsTagGpsStatusValueMeasurementInteroperability = "V";

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_STATUS_VALUE_MEASUREMENT_IN_PROGRESS")]
			public const string GpsTagGpsStatusValueMeasurementInProgress = "A";

			/// <summary>
			/// Track uses the same "M" and "T" letters as bearing and image direction.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_TRACK_REF_VALUE_MAGNETIC_NORTH")]
			public const string GpsTagGpsTrackRefValueMagneticNorth = "M";

			[global::Android.Runtime.RegisterAttribute ("GPS_TAG_GPS_TRACK_REF_VALUE_TRUE_NORTH")]
			public const string GpsTagGpsTrackRefValueTrueNorth = "T";

			/// <summary>
			/// These handles start as IntPtr.Zero and each one is bound to the Java static field of
			/// the same name. They are JNI field IDs rather than object references, so they are
			/// looked up once and kept for reuse.
			/// </summary>
			static IntPtr ALL_TAGS_jfieldId;
			/// <summary>
			/// ALL_EXIF_TAGS has its own handle, separate from ALL_TAGS and from ALL_GPS_TAGS and
			/// ALL_TIFF_TAGS further down, so each list is reached through its own field.
			/// </summary>
			static IntPtr ALL_EXIF_TAGS_jfieldId;
			/// <summary>
			/// Each EXIF tag handle names one Java static field. The exact field name is what binds
			/// it.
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
			static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_1_jfieldId;
			static IntPtr EXIF_TAG_CALIBRATION_ILLUMINANT_2_jfieldId;
			static IntPtr EXIF_TAG_CAMERA_CALIBRATION_1_jfieldId;
			static IntPtr EXIF_TAG_CAMERA_CALIBRATION_2_jfieldId;
			static IntPtr EXIF_TAG_CAMERA_SERIAL_NUMBER_jfieldId;
			static IntPtr EXIF_TAG_CELL_LENGTH_jfieldId;
			static IntPtr EXIF_TAG_CELL_WIDTH_jfieldId;
			static IntPtr EXIF_TAG_CFALAYOUT_jfieldId;
			static IntPtr EXIF_TAG_CFAPATTERN_jfieldId;
			/// <summary>
			/// CFAPATTERN and CFAPATTERN_2 are two differently named fields with one handle each.
			/// </summary>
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
			/// <summary>
			/// CONTRAST_1 and CONTRAST_2 form a numbered pair, like SATURATION, SHARPNESS and
			/// WHITE_BALANCE, with one handle per member. Only the _1 names share a prefix with
			/// value constants such as Contrast1ValueHigh.
			/// </summary>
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
			/// EXPOSURE_INDEX and EXPOSURE_INDEX_EXIF_IFD are separate names with separate handles.
			/// Several tags come in such pairs, for example FLASH_ENERGY, FOCAL_PLANE_XRESOLUTION
			/// and SECURITY_CLASSIFICATION, and each member needs its own handle.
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
			static IntPtr EXIF_TAG_FLASH_jfieldId;
			static IntPtr EXIF_TAG_FLASHPIX_VERSION_jfieldId;
			static IntPtr EXIF_TAG_FLASH_ENERGY_jfieldId;
			/// <summary>
			/// FLASH_ENERGY_EXIF_IFD is the second handle of the FLASH_ENERGY pair, and the
			/// FOCAL_PLANE handles that follow pair up the same way.
			/// </summary>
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
			/// <summary>
			/// GPSINFO here is an EXIF tag handle, separate from ALL_GPS_TAGS and the GPS_TAG
			/// handles further down.
			/// </summary>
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
			/// IMAGE_HEIGHT and IMAGE_HEIGHT_IFD0 are separate handles, as are IMAGE_WIDTH and
			/// IMAGE_WIDTH_IFD0.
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
			/// <summary>
			/// The EXIF names JPEGACTABLES, JPEGDCTABLES and JPEGQTABLES have no underscore after
			/// JPEG. The TIFF_TAG group spells JPEG_ACTABLES and JPEG_DCTABLES with one, so the two
			/// spellings refer to different fields.
			/// </summary>
			static IntPtr EXIF_TAG_JPEGACTABLES_jfieldId;
			static IntPtr EXIF_TAG_JPEGDCTABLES_jfieldId;
			static IntPtr EXIF_TAG_JPEGLOSSLESS_PREDICTORS_jfieldId;
			static IntPtr EXIF_TAG_JPEGPOINT_TRANSFORMS_jfieldId;
			static IntPtr EXIF_TAG_JPEGPROC_jfieldId;
			static IntPtr EXIF_TAG_JPEGQTABLES_jfieldId;
			static IntPtr EXIF_TAG_JPEGRESTART_INTERVAL_jfieldId;
			static IntPtr EXIF_TAG_JPEGTABLES_jfieldId;
			/// <summary>
			/// The JPG_FROM_RAW start and length handles each come in three variants: IFD2, SUB_IFD
			/// and SUB_IFD2.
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
			/// <summary>
			/// OPTO__ELECTRIC has a double underscore, and the handle name keeps it exactly as
			/// written.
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
			/// <summary>
			/// Preview image start and length each have three variants: IFD0, MAKER_NOTES and
			/// SUB_IFD1.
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
			/// TRANSFOMATION uses the same spelling as the TransfomationValue constants.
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
			/// These are handles for the EXIF directory descriptors. The first one holds the
			/// collection of all of them.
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
			/// These are handles for the plain TIFF directory descriptors.
			/// </summary>
			static IntPtr TIFF_DIRECTORY_IFD0_jfieldId;
			/// <summary>
			/// TIFF_DIRECTORY_ROOT comes after IFD0 to IFD3 in this group. It has its own handle,
			/// separate from TIFF_DIRECTORY_IFD0, even though DirectoryTypeRoot and
			/// DirectoryTypeDir0 share the number 0.
			/// </summary>
			static IntPtr TIFF_DIRECTORY_IFD1_jfieldId;
			static IntPtr TIFF_DIRECTORY_IFD2_jfieldId;
			static IntPtr TIFF_DIRECTORY_IFD3_jfieldId;
			static IntPtr TIFF_DIRECTORY_ROOT_jfieldId;
			/// <summary>
			/// Field-type handles: the first holds the full list, and the rest hold individual
			/// types and type descriptions.
			/// </summary>
			static IntPtr FIELD_TYPES_jfieldId;
			/// <summary>
			/// Each type and its description are separate names, such as FIELD_TYPE_ANY and
			/// FIELD_TYPE_DESCRIPTION_ANY. BYTE_OR_SHORT, LONG_OR_SHORT and SHORT_OR_LONG appear
			/// only as descriptions.
			/// </summary>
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
			/// <summary>
			/// The type handles come in signed and unsigned pairs: SBYTE and BYTE, SSHORT and
			/// SHORT, SLONG and LONG, SRATIONAL and RATIONAL.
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
			/// GPS tag handles: the first holds the full list of GPS tags.
			/// </summary>
			static IntPtr ALL_GPS_TAGS_jfieldId;
			/// <summary>
			/// Several GPS tag handles sit next to a _REF handle, for example GPS_LATITUDE and
			/// GPS_LATITUDE_REF, and each of the two has its own slot.
			/// </summary>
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
			/// TIFF tag handles: the first holds the full list of TIFF tags.
			/// </summary>
			static IntPtr ALL_TIFF_TAGS_jfieldId;
			/// <summary>
			/// Many TIFF tag handles have an EXIF counterpart, such as TIFF_TAG_ARTIST and
			/// EXIF_TAG_ARTIST, but each name is a separate field with its own handle.
			/// </summary>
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
			/// <summary>
			/// JPEG_ACTABLES keeps the underscore that its EXIF counterpart lacks. Neither spelling
			/// may be changed to match the other.
			/// </summary>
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
			/// <summary>
			/// NEW_SUBFILE_TYPE and SUBFILE_TYPE are two handles here, while the EXIF group pairs
			/// SUBFILE_TYPE with OLD_SUBFILE_TYPE.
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
			/// The field name is spelled THRESHHOLDING, unlike the EXIF counterpart THRESHOLDING.
			/// Each spelling must match its Java field to bind.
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
			/// XMP has a TIFF_TAG handle but no EXIF_TAG counterpart in this class.
			/// </summary>
			static IntPtr TIFF_TAG_XMP_jfieldId;
			static IntPtr TIFF_TAG_XPOSITION_jfieldId;
			static IntPtr TIFF_TAG_XRESOLUTION_jfieldId;
			static IntPtr TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId;
			static IntPtr TIFF_TAG_YCBCR_POSITIONING_jfieldId;
			static IntPtr TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId;
			static IntPtr TIFF_TAG_YPOSITION_jfieldId;
			/// <summary>
			/// XRESOLUTION and YRESOLUTION each appear in both the EXIF and TIFF groups, which
			/// gives two separate handles for each axis.
			/// </summary>
			static IntPtr TIFF_TAG_YRESOLUTION_jfieldId;
		}
	}
}
