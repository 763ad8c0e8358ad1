/*
 * Publishes the EXIF and TIFF tag vocabulary of a Java image-metadata package to .NET through an
 * Android binding. The abstract class is tied to its Java class by the Register attribute on the
 * type, and each public constant carries its own Register attribute naming the Java static field
 * it mirrors. The integer constants list the allowed values of individual tags (compression,
 * orientation, flash, pixel format and so on) and a set of directory-type codes. The string
 * constants are parameter keys. The static IntPtr fields are JNI field-ID slots for Java static
 * fields that are not exposed here as constants; the declarations shown carry no behaviour and
 * need no call order.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='ExifTagConstants']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/ExifTagConstants")]
	public abstract partial class ExifTagConstants {
		/// <summary>
		/// Slot for a JNI field ID, the opaque handle the Java VM issues for a static field. It
		/// starts as IntPtr.Zero because nothing in this class body assigns it, so code reading it
		/// must treat zero as "not yet looked up". A field ID stays valid while its Java class
		/// stays loaded, so resolving it once per process is enough.
		/// </summary>
		static IntPtr ALL_EXIF_TAGS_jfieldId;
		/// <summary>
		/// The EXIF_TAG_*_jfieldId slots that follow all share one pattern: static, so one handle
		/// per Java field is shared by every caller in the process, and private by default, so only
		/// members of this partial class can touch them. Each name pairs with exactly one Java
		/// field; reusing one slot for another field would make JNI reads return the wrong object.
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
		/// The numbered pairs (calibration illuminant 1 and 2, camera calibration, color matrix,
		/// reduction matrix) are separate slots. Resolving the "_1" handle leaves the "_2" handle
		/// at zero.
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
		/// <summary>
		/// EXIF_IMAGE_LENGTH and EXIF_IMAGE_WIDTH are distinct slots from IMAGE_HEIGHT, IMAGE_WIDTH
		/// and their IFD0 variants further down. A lookup on one never fills the others, so code
		/// that wants every size-related tag must resolve each slot on its own.
		/// </summary>
		static IntPtr EXIF_TAG_EXIF_IMAGE_LENGTH_jfieldId;
		static IntPtr EXIF_TAG_EXIF_IMAGE_WIDTH_jfieldId;
		static IntPtr EXIF_TAG_EXIF_OFFSET_jfieldId;
		static IntPtr EXIF_TAG_EXIF_VERSION_jfieldId;
		static IntPtr EXIF_TAG_EXPOSURE_jfieldId;
		static IntPtr EXIF_TAG_EXPOSURE_COMPENSATION_jfieldId;
		static IntPtr EXIF_TAG_EXPOSURE_INDEX_jfieldId;
		/// <summary>
		/// Several tags appear twice: once plain and once with an _EXIF_IFD suffix. This covers
		/// exposure index, flash energy, the focal plane resolution unit and X/Y resolution, image
		/// history, image number, security classification and sensing method. Each spelling has its
		/// own handle, and the two must not be swapped, because each names a different Java field.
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
		/// <summary>
		/// The _IFD0 suffix marks a second slot for the same tag name bound to a specific
		/// directory. IMAGE_HEIGHT and IMAGE_HEIGHT_IFD0 are therefore two independent handles.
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
		/// The JPG_FROM_RAW start and length slots come in matching triples (IFD2, SUB_IFD,
		/// SUB_IFD2). A start handle and a length handle are only useful together when both come
		/// from the same suffix.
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
		/// Names such as this one are kept exactly as they stand, double underscore included. A
		/// slot name has to line up with the Java field it stands for, so renaming or normalising
		/// it would break the pairing.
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
		/// The preview-image slots pair up the same way as the raw JPEG ones: a start and a length
		/// for each of IFD0, MAKER_NOTES and SUB_IFD1. A reader that takes a start from one
		/// directory and a length from another would describe a byte range that belongs to neither.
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
		/// <summary>
		/// SUB_IFD here is a tag slot, distinct from the EXIF_DIRECTORY_SUB_IFD* directory slots
		/// below and from the integer DirectoryTypeSub constant. All three share a stem but are
		/// looked up or read through different mechanisms.
		/// </summary>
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
		/// TRANSFOMATION is used as spelled. The matching value constants near the end of the class
		/// (TransfomationValue*) use the same stem, and the Register strings must match the Java
		/// names character for character.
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
		/// <summary>
		/// EXIF_TAG_YRESOLUTION closes the tag slots. Everything from here to FIELD_TYPE_UNKNOWN
		/// covers directories and field types rather than individual tags.
		/// </summary>
		static IntPtr EXIF_TAG_YRESOLUTION_jfieldId;
		/// <summary>
		/// Directory slots begin here: a collection slot (EXIF_DIRECTORIES) followed by one slot
		/// per named directory. These are JNI handles resolved at run time, unlike the
		/// DirectoryType* integers near the end of the class, which the compiler inlines.
		/// </summary>
		static IntPtr EXIF_DIRECTORIES_jfieldId;
		static IntPtr EXIF_DIRECTORY_EXIF_IFD_jfieldId;
		static IntPtr EXIF_DIRECTORY_GPS_jfieldId;
		static IntPtr EXIF_DIRECTORY_IFD0_jfieldId;
		static IntPtr EXIF_DIRECTORY_IFD1_jfieldId;
		/// <summary>
		/// EXIF_DIRECTORY_IFD0 through IFD3 and the SUB_IFD, SUB_IFD1 and SUB_IFD2 entries are
		/// separate handles. A numbered directory and a sub directory with the same digit are not
		/// interchangeable slots, even where the integer DirectoryType* codes further down give
		/// them the same number.
		/// </summary>
		static IntPtr EXIF_DIRECTORY_IFD2_jfieldId;
		static IntPtr EXIF_DIRECTORY_IFD3_jfieldId;
		static IntPtr EXIF_DIRECTORY_INTEROP_IFD_jfieldId;
		static IntPtr EXIF_DIRECTORY_MAKER_NOTES_jfieldId;
		static IntPtr EXIF_DIRECTORY_SUB_IFD_jfieldId;
		static IntPtr EXIF_DIRECTORY_SUB_IFD1_jfieldId;
		static IntPtr EXIF_DIRECTORY_SUB_IFD2_jfieldId;
		/// <summary>
		/// EXIF_DIRECTORY_UNKNOWN is a handle like the others, not a sentinel. A zero in this slot
		/// means only that it has not been resolved, not that the directory is unknown.
		/// </summary>
		static IntPtr EXIF_DIRECTORY_UNKNOWN_jfieldId;
		/// <summary>
		/// The TIFF_DIRECTORY_* slots parallel EXIF_DIRECTORY_IFD0 to IFD3 plus a ROOT entry, but
		/// each is a separate Java field. Code that has resolved the EXIF variant still holds zero
		/// in the matching TIFF slot.
		/// </summary>
		static IntPtr TIFF_DIRECTORY_IFD0_jfieldId;
		static IntPtr TIFF_DIRECTORY_IFD1_jfieldId;
		static IntPtr TIFF_DIRECTORY_IFD2_jfieldId;
		static IntPtr TIFF_DIRECTORY_IFD3_jfieldId;
		static IntPtr TIFF_DIRECTORY_ROOT_jfieldId;
		/// <summary>
		/// Field-type slots start here: FIELD_TYPES, a collection, then one slot per TIFF value
		/// type (ASCII, BYTE, SHORT, LONG, RATIONAL and their signed forms, FLOAT, DOUBLE,
		/// UNDEFINED) plus ANY and UNKNOWN.
		/// </summary>
		static IntPtr FIELD_TYPES_jfieldId;
		static IntPtr FIELD_TYPE_ANY_jfieldId;
		static IntPtr FIELD_TYPE_ASCII_jfieldId;
		static IntPtr FIELD_TYPE_BYTE_jfieldId;
		/// <summary>
		/// The FIELD_TYPE_DESCRIPTION_* slots are separate from the FIELD_TYPE_* slots of the same
		/// suffix. The combined names (BYTE_OR_SHORT, LONG_OR_SHORT, SHORT_OR_LONG) exist only as
		/// descriptions and have no single-type twin.
		/// </summary>
		static IntPtr FIELD_TYPE_DESCRIPTION_ANY_jfieldId;
		static IntPtr FIELD_TYPE_DESCRIPTION_ASCII_jfieldId;
		static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_jfieldId;
		static IntPtr FIELD_TYPE_DESCRIPTION_BYTE_OR_SHORT_jfieldId;
		static IntPtr FIELD_TYPE_DESCRIPTION_LONG_jfieldId;
		static IntPtr FIELD_TYPE_DESCRIPTION_LONG_OR_SHORT_jfieldId;
		static IntPtr FIELD_TYPE_DESCRIPTION_RATIONAL_jfieldId;
		static IntPtr FIELD_TYPE_DESCRIPTION_SHORT_jfieldId;
		/// <summary>
		/// SHORT_OR_LONG and LONG_OR_SHORT are two different slots. The order of the words is part
		/// of the Java field name, so one cannot stand in for the other.
		/// </summary>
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
		/// <summary>
		/// FIELD_TYPE_UNKNOWN is the last JNI slot; the rest of the class holds compile-time
		/// constants. Those are embedded directly into calling code and never go through a field
		/// ID.
		/// </summary>
		static IntPtr FIELD_TYPE_UNKNOWN_jfieldId;
		// The following are fields from: org.apache.sanselan.formats.tiff.constants.ExifTagConstants
		[Register ("ALPHA_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
		public const int AlphaDataDiscardValueFlexbitsDiscarded = (int) (1);
		/// <summary>
		/// Constants are listed alphabetically by Java name, not by value, which is why this value
		/// 3 sits between 1 and 2. Being C# const, every value is copied into each assembly that
		/// uses it at compile time, so changing a number here reaches callers only after they are
		/// rebuilt.
		/// </summary>
		[Register ("ALPHA_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
		public const int AlphaDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = (int) (3);
		[Register ("ALPHA_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
		public const int AlphaDataDiscardValueHighPassFrequencyDataDiscarded = (int) (2);
		/// <summary>
		/// The calibration-illuminant values match the LightSource* values further down one for one
		/// (Cloudy 10, D65 21, Other 255 and so on). Code can compare an illuminant tag against
		/// either set and get the same result, but the constants are still separate members.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_CLOUDY")]
		public const int CalibrationIlluminant1ValueCloudy = (int) (10);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_COOL_WHITE_FLUORESCENT")]
		public const int CalibrationIlluminant1ValueCoolWhiteFluorescent = (int) (14);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D50")]
		public const int CalibrationIlluminant1ValueD50 = (int) (23);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D55")]
		public const int CalibrationIlluminant1ValueD55 = (int) (20);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D65")]
		public const int CalibrationIlluminant1ValueD65 = (int) (21);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_D75")]
		public const int CalibrationIlluminant1ValueD75 = (int) (22);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_DAYLIGHT_FLUORESCENT")]
		public const int CalibrationIlluminant1ValueDaylightFluorescent = (int) (12);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_DAY_WHITE_FLUORESCENT")]
		public const int CalibrationIlluminant1ValueDayWhiteFluorescent = (int) (13);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_FINE_WEATHER")]
		public const int CalibrationIlluminant1ValueFineWeather = (int) (9);
		/// <summary>
		/// Flash 4 sits below Fine weather 9 because values are not in name order. The set skips 1,
		/// 5 to 8 and 16, so a switch over these constants alone leaves those numbers unhandled.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_FLASH")]
		public const int CalibrationIlluminant1ValueFlash = (int) (4);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_FLUORESCENT")]
		public const int CalibrationIlluminant1ValueFluorescent = (int) (2);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_ISO_STUDIO_TUNGSTEN")]
		public const int CalibrationIlluminant1ValueIsoStudioTungsten = (int) (24);
		/// <summary>
		/// Other is 255, far above the next highest illuminant value of 24. A range check such as
		/// "value &lt;= 24" would wrongly reject this valid constant.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_OTHER")]
		public const int CalibrationIlluminant1ValueOther = (int) (255);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_SHADE")]
		public const int CalibrationIlluminant1ValueShade = (int) (11);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_A")]
		public const int CalibrationIlluminant1ValueStandardLightA = (int) (17);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_B")]
		public const int CalibrationIlluminant1ValueStandardLightB = (int) (18);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_STANDARD_LIGHT_C")]
		public const int CalibrationIlluminant1ValueStandardLightC = (int) (19);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_TUNGSTEN")]
		public const int CalibrationIlluminant1ValueTungsten = (int) (3);
		[Register ("CALIBRATION_ILLUMINANT_1_VALUE_WHITE_FLUORESCENT")]
		public const int CalibrationIlluminant1ValueWhiteFluorescent = (int) (15);
		/// <summary>
		/// Calibration illuminant 2 repeats illuminant 1 exactly, member by member. A value read
		/// from either tag can be matched against either list.
		/// </summary>
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_CLOUDY")]
		public const int CalibrationIlluminant2ValueCloudy = (int) (10);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_COOL_WHITE_FLUORESCENT")]
		public const int CalibrationIlluminant2ValueCoolWhiteFluorescent = (int) (14);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D50")]
		public const int CalibrationIlluminant2ValueD50 = (int) (23);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D55")]
		public const int CalibrationIlluminant2ValueD55 = (int) (20);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D65")]
		public const int CalibrationIlluminant2ValueD65 = (int) (21);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_D75")]
		public const int CalibrationIlluminant2ValueD75 = (int) (22);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_DAYLIGHT_FLUORESCENT")]
		public const int CalibrationIlluminant2ValueDaylightFluorescent = (int) (12);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_DAY_WHITE_FLUORESCENT")]
		public const int CalibrationIlluminant2ValueDayWhiteFluorescent = (int) (13);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_FINE_WEATHER")]
		public const int CalibrationIlluminant2ValueFineWeather = (int) (9);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_FLASH")]
		public const int CalibrationIlluminant2ValueFlash = (int) (4);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_FLUORESCENT")]
		public const int CalibrationIlluminant2ValueFluorescent = (int) (2);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_ISO_STUDIO_TUNGSTEN")]
		public const int CalibrationIlluminant2ValueIsoStudioTungsten = (int) (24);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_OTHER")]
		public const int CalibrationIlluminant2ValueOther = (int) (255);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_SHADE")]
		public const int CalibrationIlluminant2ValueShade = (int) (11);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_A")]
		public const int CalibrationIlluminant2ValueStandardLightA = (int) (17);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_B")]
		public const int CalibrationIlluminant2ValueStandardLightB = (int) (18);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_STANDARD_LIGHT_C")]
		public const int CalibrationIlluminant2ValueStandardLightC = (int) (19);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_TUNGSTEN")]
		public const int CalibrationIlluminant2ValueTungsten = (int) (3);
		[Register ("CALIBRATION_ILLUMINANT_2_VALUE_WHITE_FLUORESCENT")]
		public const int CalibrationIlluminant2ValueWhiteFluorescent = (int) (15);
		/// <summary>
		/// CFA layout values run from 2 to 5 with no 1 in this set. EvenColumns offsets take 2
		/// (down) and 3 (up); EvenRows offsets take 4 (right) and 5 (left).
		/// </summary>
		[Register ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_DOWN_1_2_ROW")]
		public const int CfalayoutValueEvenColumnsOffsetDown12Row = (int) (2);
		[Register ("CFALAYOUT_VALUE_EVEN_COLUMNS_OFFSET_UP_1_2_ROW")]
		public const int CfalayoutValueEvenColumnsOffsetUp12Row = (int) (3);
		[Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_LEFT_1_2_COLUMN")]
		public const int CfalayoutValueEvenRowsOffsetLeft12Column = (int) (5);
		[Register ("CFALAYOUT_VALUE_EVEN_ROWS_OFFSET_RIGHT_1_2_COLUMN")]
		public const int CfalayoutValueEvenRowsOffsetRight12Column = (int) (4);
		/// <summary>
		/// Clean fax data has two named values, 1 (regenerated) and 2 (unclean). A 0 read from an
		/// image matches neither constant.
		/// </summary>
		[Register ("CLEAN_FAX_DATA_VALUE_REGENERATED")]
		public const int CleanFaxDataValueRegenerated = (int) (1);
		[Register ("CLEAN_FAX_DATA_VALUE_UNCLEAN")]
		public const int CleanFaxDataValueUnclean = (int) (2);
		/// <summary>
		/// Color space lists Adobe RGB 2 and Uncalibrated 65535, with nothing between them.
		/// </summary>
		[Register ("COLOR_SPACE_VALUE_ADOBE_RGB")]
		public const int ColorSpaceValueAdobeRgb = (int) (2);
		/// <summary>
		/// 65535 is also the value of CompressionValuePentaxPefCompressed below. A bare number is
		/// meaningful only together with the tag it was read from, so a lookup keyed on value alone
		/// would collide.
		/// </summary>
		[Register ("COLOR_SPACE_VALUE_UNCALIBRATED")]
		public const int ColorSpaceValueUncalibrated = (int) (65535);
		/// <summary>
		/// Compression codes split into small standard numbers (2 to 10 here) and vendor or
		/// extension codes of 32766 and above. Adobe deflate (8) and deflate (32946) are two
		/// distinct codes for the same idea and must both be checked where deflate is meant.
		/// </summary>
		[Register ("COMPRESSION_VALUE_ADOBE_DEFLATE")]
		public const int CompressionValueAdobeDeflate = (int) (8);
		/// <summary>
		/// The codes 32769 to 32809 exceed short.MaxValue (32767), so they are held as int. If such
		/// a code is read into a signed 16-bit short it appears negative, and it must be masked
		/// with 0xFFFF before comparison; for example 32773 would otherwise read as -32763.
		/// </summary>
		[Register ("COMPRESSION_VALUE_CCIRLEW")]
		public const int CompressionValueCcirlew = (int) (32771);
		[Register ("COMPRESSION_VALUE_CCITT_1D")]
		public const int CompressionValueCcitt1d = (int) (2);
		[Register ("COMPRESSION_VALUE_DCS")]
		public const int CompressionValueDcs = (int) (32947);
		[Register ("COMPRESSION_VALUE_DEFLATE")]
		public const int CompressionValueDeflate = (int) (32946);
		[Register ("COMPRESSION_VALUE_EPSON_ERF_COMPRESSED")]
		public const int CompressionValueEpsonErfCompressed = (int) (32769);
		[Register ("COMPRESSION_VALUE_IT8BL")]
		public const int CompressionValueIt8bl = (int) (32898);
		[Register ("COMPRESSION_VALUE_IT8CTPAD")]
		public const int CompressionValueIt8ctpad = (int) (32895);
		[Register ("COMPRESSION_VALUE_IT8LW")]
		public const int CompressionValueIt8lw = (int) (32896);
		[Register ("COMPRESSION_VALUE_IT8MP")]
		public const int CompressionValueIt8mp = (int) (32897);
		[Register ("COMPRESSION_VALUE_JBIG")]
		public const int CompressionValueJbig = (int) (34661);
		/// <summary>
		/// JBIG appears three times: B and W 9, color 10, and the extension code 34661. A test for
		/// "any JBIG" has to cover all three values.
		/// </summary>
		[Register ("COMPRESSION_VALUE_JBIG_B_AND_W")]
		public const int CompressionValueJbigBAndW = (int) (9);
		[Register ("COMPRESSION_VALUE_JBIG_COLOR")]
		public const int CompressionValueJbigColor = (int) (10);
		/// <summary>
		/// Jpeg is 7 and old-style JPEG is 6 (at CompressionValueJpegOldStyle). Treating both alike
		/// would mix two different encodings.
		/// </summary>
		[Register ("COMPRESSION_VALUE_JPEG")]
		public const int CompressionValueJpeg = (int) (7);
		[Register ("COMPRESSION_VALUE_JPEG_2000")]
		public const int CompressionValueJpeg2000 = (int) (34712);
		[Register ("COMPRESSION_VALUE_JPEG_OLD_STYLE")]
		public const int CompressionValueJpegOldStyle = (int) (6);
		/// <summary>
		/// 65000 and 65535 are the largest compression codes here; both still fit in an unsigned
		/// 16-bit range. As signed shorts they read as -536 and -1.
		/// </summary>
		[Register ("COMPRESSION_VALUE_KODAK_DCR_COMPRESSED")]
		public const int CompressionValueKodakDcrCompressed = (int) (65000);
		[Register ("COMPRESSION_VALUE_LZW")]
		public const int CompressionValueLzw = (int) (5);
		[Register ("COMPRESSION_VALUE_NEXT")]
		public const int CompressionValueNext = (int) (32766);
		[Register ("COMPRESSION_VALUE_NIKON_NEF_COMPRESSED")]
		public const int CompressionValueNikonNefCompressed = (int) (34713);
		[Register ("COMPRESSION_VALUE_PACK_BITS")]
		public const int CompressionValuePackBits = (int) (32773);
		/// <summary>
		/// Same numeric value as ColorSpaceValueUncalibrated; the two must not share a switch keyed
		/// only on the integer.
		/// </summary>
		[Register ("COMPRESSION_VALUE_PENTAX_PEF_COMPRESSED")]
		public const int CompressionValuePentaxPefCompressed = (int) (65535);
		[Register ("COMPRESSION_VALUE_PIXAR_FILM")]
		public const int CompressionValuePixarFilm = (int) (32908);
		[Register ("COMPRESSION_VALUE_PIXAR_LOG")]
		public const int CompressionValuePixarLog = (int) (32909);
		[Register ("COMPRESSION_VALUE_SGILOG")]
		public const int CompressionValueSgilog = (int) (34676);
		[Register ("COMPRESSION_VALUE_SGILOG_24")]
		public const int CompressionValueSgilog24 = (int) (34677);
		[Register ("COMPRESSION_VALUE_T4_GROUP_3_FAX")]
		public const int CompressionValueT4Group3Fax = (int) (3);
		[Register ("COMPRESSION_VALUE_T6_GROUP_4_FAX")]
		public const int CompressionValueT6Group4Fax = (int) (4);
		[Register ("COMPRESSION_VALUE_THUNDERSCAN")]
		public const int CompressionValueThunderscan = (int) (32809);
		/// <summary>
		/// The numbered groups (contrast, saturation, sharpness, white balance) define only some
		/// values. Contrast 1 names Low 1 and High 2, so 0 has no constant.
		/// </summary>
		[Register ("CONTRAST_1_VALUE_HIGH")]
		public const int Contrast1ValueHigh = (int) (2);
		[Register ("CONTRAST_1_VALUE_LOW")]
		public const int Contrast1ValueLow = (int) (1);
		/// <summary>
		/// Custom rendered defines only 1 (custom); any other stored value has no matching
		/// constant.
		/// </summary>
		[Register ("CUSTOM_RENDERED_VALUE_CUSTOM")]
		public const int CustomRenderedValueCustom = (int) (1);
		/// <summary>
		/// Exposure mode names Manual 1 and Auto bracket 2. A 0 read from an image matches neither
		/// constant.
		/// </summary>
		[Register ("EXPOSURE_MODE_VALUE_AUTO_BRACKET")]
		public const int ExposureModeValueAutoBracket = (int) (2);
		[Register ("EXPOSURE_MODE_VALUE_MANUAL")]
		public const int ExposureModeValueManual = (int) (1);
		/// <summary>
		/// Exposure program values run from 2 (Program AE) to 8 (Landscape), but alphabetical order
		/// scatters them. 1 has no constant in this set.
		/// </summary>
		[Register ("EXPOSURE_PROGRAM_VALUE_ACTION_HIGH_SPEED")]
		public const int ExposureProgramValueActionHighSpeed = (int) (6);
		[Register ("EXPOSURE_PROGRAM_VALUE_APERTURE_PRIORITY_AE")]
		public const int ExposureProgramValueAperturePriorityAe = (int) (3);
		[Register ("EXPOSURE_PROGRAM_VALUE_CREATIVE_SLOW_SPEED")]
		public const int ExposureProgramValueCreativeSlowSpeed = (int) (5);
		[Register ("EXPOSURE_PROGRAM_VALUE_LANDSCAPE")]
		public const int ExposureProgramValueLandscape = (int) (8);
		[Register ("EXPOSURE_PROGRAM_VALUE_PORTRAIT")]
		public const int ExposureProgramValuePortrait = (int) (7);
		[Register ("EXPOSURE_PROGRAM_VALUE_PROGRAM_AE")]
		public const int ExposureProgramValueProgramAe = (int) (2);
		[Register ("EXPOSURE_PROGRAM_VALUE_SHUTTER_SPEED_PRIORITY_AE")]
		public const int ExposureProgramValueShutterSpeedPriorityAe = (int) (4);
		/// <summary>
		/// Fax profile values 1 to 6 each end in a letter (S, F, J, C, L, M) that is part of the
		/// Java name; the numbers do not follow those letters alphabetically.
		/// </summary>
		[Register ("FAX_PROFILE_VALUE_EXTENDED_B_AND_W_LOSSLESS_F")]
		public const int FaxProfileValueExtendedBAndWLosslessF = (int) (2);
		[Register ("FAX_PROFILE_VALUE_LOSSLESS_COLOR_AND_GRAYSCALE_L")]
		public const int FaxProfileValueLosslessColorAndGrayscaleL = (int) (5);
		[Register ("FAX_PROFILE_VALUE_LOSSLESS_JBIG_B_AND_W_J")]
		public const int FaxProfileValueLosslessJbigBAndWJ = (int) (3);
		[Register ("FAX_PROFILE_VALUE_LOSSY_COLOR_AND_GRAYSCALE_C")]
		public const int FaxProfileValueLossyColorAndGrayscaleC = (int) (4);
		[Register ("FAX_PROFILE_VALUE_MINIMAL_B_AND_W_LOSSLESS_S")]
		public const int FaxProfileValueMinimalBAndWLosslessS = (int) (1);
		[Register ("FAX_PROFILE_VALUE_MIXED_RASTER_CONTENT_M")]
		public const int FaxProfileValueMixedRasterContentM = (int) (6);
		/// <summary>
		/// File source lists 2 (reflection print scanner) and 3 (digital camera) only.
		/// </summary>
		[Register ("FILE_SOURCE_VALUE_DIGITAL_CAMERA")]
		public const int FileSourceValueDigitalCamera = (int) (3);
		[Register ("FILE_SOURCE_VALUE_REFLECTION_PRINT_SCANNER")]
		public const int FileSourceValueReflectionPrintScanner = (int) (2);
		/// <summary>
		/// Fill order names only Reversed 2. Anything else stored in that tag has no constant here.
		/// </summary>
		[Register ("FILL_ORDER_VALUE_REVERSED")]
		public const int FillOrderValueReversed = (int) (2);
		/// <summary>
		/// The flash values combine bits, which can be checked across this list: 1 marks fired, 4
		/// and 6 add a return-light state, 8 and 16 select the mode, 32 marks no flash function,
		/// and 64 marks red-eye reduction. Here 24 = 16 + 8, the auto mode with nothing fired.
		/// </summary>
		[Register ("FLASH_VALUE_AUTO_DID_NOT_FIRE")]
		public const int FlashValueAutoDidNotFire = (int) (24);
		/// <summary>
		/// 88 = 64 + 24: auto mode with red-eye reduction, not fired.
		/// </summary>
		[Register ("FLASH_VALUE_AUTO_DID_NOT_FIRE_RED_EYE_REDUCTION")]
		public const int FlashValueAutoDidNotFireRedEyeReduction = (int) (88);
		/// <summary>
		/// 25 = 24 + 1: auto mode with the fired bit set. Every constant in this list whose name
		/// says it fired or is on has an odd value, so (value &amp; 1) != 0 picks out exactly
		/// those.
		/// </summary>
		[Register ("FLASH_VALUE_AUTO_FIRED")]
		public const int FlashValueAutoFired = (int) (25);
		/// <summary>
		/// 89 = 64 + 25, adding red-eye reduction to auto-fired.
		/// </summary>
		[Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION")]
		public const int FlashValueAutoFiredRedEyeReduction = (int) (89);
		/// <summary>
		/// 95 = 89 + 6 (return detected); the next constant is 93 = 89 + 4 (return not detected).
		/// </summary>
		[Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
		public const int FlashValueAutoFiredRedEyeReductionReturnDetected = (int) (95);
		[Register ("FLASH_VALUE_AUTO_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
		public const int FlashValueAutoFiredRedEyeReductionReturnNotDetected = (int) (93);
		/// <summary>
		/// 31 = 25 + 6 and 29 = 25 + 4, the same return-light offsets applied to auto-fired.
		/// </summary>
		[Register ("FLASH_VALUE_AUTO_FIRED_RETURN_DETECTED")]
		public const int FlashValueAutoFiredReturnDetected = (int) (31);
		[Register ("FLASH_VALUE_AUTO_FIRED_RETURN_NOT_DETECTED")]
		public const int FlashValueAutoFiredReturnNotDetected = (int) (29);
		/// <summary>
		/// Fired alone is 1; no mode bits are set, so it is distinct from On (9) and AutoFired
		/// (25).
		/// </summary>
		[Register ("FLASH_VALUE_FIRED")]
		public const int FlashValueFired = (int) (1);
		/// <summary>
		/// 65 = 64 + 1, then 71 = 65 + 6 and 69 = 65 + 4 for the two return-light states.
		/// </summary>
		[Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION")]
		public const int FlashValueFiredRedEyeReduction = (int) (65);
		[Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_DETECTED")]
		public const int FlashValueFiredRedEyeReductionReturnDetected = (int) (71);
		[Register ("FLASH_VALUE_FIRED_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
		public const int FlashValueFiredRedEyeReductionReturnNotDetected = (int) (69);
		/// <summary>
		/// 7 = 1 + 6 and 5 = 1 + 4. Both are odd, in line with the fired bit.
		/// </summary>
		[Register ("FLASH_VALUE_FIRED_RETURN_DETECTED")]
		public const int FlashValueFiredReturnDetected = (int) (7);
		[Register ("FLASH_VALUE_FIRED_RETURN_NOT_DETECTED")]
		public const int FlashValueFiredReturnNotDetected = (int) (5);
		/// <summary>
		/// No flash function is 32; OffNoFlashFunction below is 48 = 32 + 16, adding the off mode.
		/// </summary>
		[Register ("FLASH_VALUE_NO_FLASH_FUNCTION")]
		public const int FlashValueNoFlashFunction = (int) (32);
		/// <summary>
		/// Off is 16, the off mode alone. OffDidNotFireReturnNotDetected is 20 = 16 + 4, which
		/// carries the return-not-detected state although the fired bit is clear.
		/// </summary>
		[Register ("FLASH_VALUE_OFF")]
		public const int FlashValueOff = (int) (16);
		[Register ("FLASH_VALUE_OFF_DID_NOT_FIRE_RETURN_NOT_DETECTED")]
		public const int FlashValueOffDidNotFireReturnNotDetected = (int) (20);
		[Register ("FLASH_VALUE_OFF_NO_FLASH_FUNCTION")]
		public const int FlashValueOffNoFlashFunction = (int) (48);
		/// <summary>
		/// 80 = 64 + 16: off mode with red-eye reduction.
		/// </summary>
		[Register ("FLASH_VALUE_OFF_RED_EYE_REDUCTION")]
		public const int FlashValueOffRedEyeReduction = (int) (80);
		/// <summary>
		/// On is 9 = 8 + 1 (forced mode, fired); OnDidNotFire is 8, the same mode with the fired
		/// bit clear.
		/// </summary>
		[Register ("FLASH_VALUE_ON")]
		public const int FlashValueOn = (int) (9);
		[Register ("FLASH_VALUE_ON_DID_NOT_FIRE")]
		public const int FlashValueOnDidNotFire = (int) (8);
		/// <summary>
		/// 73 = 64 + 9; below it, 79 = 73 + 6 and 77 = 73 + 4 follow the same return-light pattern.
		/// </summary>
		[Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION")]
		public const int FlashValueOnRedEyeReduction = (int) (73);
		[Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_DETECTED")]
		public const int FlashValueOnRedEyeReductionReturnDetected = (int) (79);
		[Register ("FLASH_VALUE_ON_RED_EYE_REDUCTION_RETURN_NOT_DETECTED")]
		public const int FlashValueOnRedEyeReductionReturnNotDetected = (int) (77);
		/// <summary>
		/// 15 = 9 + 6 and 13 = 9 + 4 complete the forced-on combinations.
		/// </summary>
		[Register ("FLASH_VALUE_ON_RETURN_DETECTED")]
		public const int FlashValueOnReturnDetected = (int) (15);
		[Register ("FLASH_VALUE_ON_RETURN_NOT_DETECTED")]
		public const int FlashValueOnReturnNotDetected = (int) (13);
		/// <summary>
		/// The EXIF IFD focal plane units repeat the plain focal plane units one for one: inches 2,
		/// cm 3, mm 4, um 5. ResolutionUnit below shares 2 and 3 but stops at cm.
		/// </summary>
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_CM")]
		public const int FocalPlaneResolutionUnitExifIfdValueCm = (int) (3);
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_INCHES")]
		public const int FocalPlaneResolutionUnitExifIfdValueInches = (int) (2);
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_MM")]
		public const int FocalPlaneResolutionUnitExifIfdValueMm = (int) (4);
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_EXIF_IFD_VALUE_UM")]
		public const int FocalPlaneResolutionUnitExifIfdValueUm = (int) (5);
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_CM")]
		public const int FocalPlaneResolutionUnitValueCm = (int) (3);
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_INCHES")]
		public const int FocalPlaneResolutionUnitValueInches = (int) (2);
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_MM")]
		public const int FocalPlaneResolutionUnitValueMm = (int) (4);
		[Register ("FOCAL_PLANE_RESOLUTION_UNIT_VALUE_UM")]
		public const int FocalPlaneResolutionUnitValueUm = (int) (5);
		/// <summary>
		/// Gain control runs 1 to 4: low up 1, high up 2, low down 3, high down 4. Up and down
		/// alternate rather than grouping together.
		/// </summary>
		[Register ("GAIN_CONTROL_VALUE_HIGH_GAIN_DOWN")]
		public const int GainControlValueHighGainDown = (int) (4);
		[Register ("GAIN_CONTROL_VALUE_HIGH_GAIN_UP")]
		public const int GainControlValueHighGainUp = (int) (2);
		[Register ("GAIN_CONTROL_VALUE_LOW_GAIN_DOWN")]
		public const int GainControlValueLowGainDown = (int) (3);
		[Register ("GAIN_CONTROL_VALUE_LOW_GAIN_UP")]
		public const int GainControlValueLowGainUp = (int) (1);
		/// <summary>
		/// The gray response unit names follow 10^-(value+1): value 2 is 0.001 (10^-3), 3 is 0.0001
		/// (10^-4), 4 is 1E-05 and 5 is 1E-06. Declaration order is by name, so 3 is listed before
		/// 2.
		/// </summary>
		[Register ("GRAY_RESPONSE_UNIT_VALUE_0_0001")]
		public const int GrayResponseUnitValue00001 = (int) (3);
		[Register ("GRAY_RESPONSE_UNIT_VALUE_0_001")]
		public const int GrayResponseUnitValue0001 = (int) (2);
		[Register ("GRAY_RESPONSE_UNIT_VALUE_1E_05")]
		public const int GrayResponseUnitValue1e05 = (int) (4);
		[Register ("GRAY_RESPONSE_UNIT_VALUE_1E_06")]
		public const int GrayResponseUnitValue1e06 = (int) (5);
		/// <summary>
		/// Image data discard repeats the alpha data discard values exactly: 1 flexbits, 2 high
		/// pass, 3 high and low pass.
		/// </summary>
		[Register ("IMAGE_DATA_DISCARD_VALUE_FLEXBITS_DISCARDED")]
		public const int ImageDataDiscardValueFlexbitsDiscarded = (int) (1);
		[Register ("IMAGE_DATA_DISCARD_VALUE_HIGHPASS_AND_LOW_PASS_FREQUENCY_DATA_DISCARDED")]
		public const int ImageDataDiscardValueHighpassAndLowPassFrequencyDataDiscarded = (int) (3);
		[Register ("IMAGE_DATA_DISCARD_VALUE_HIGH_PASS_FREQUENCY_DATA_DISCARDED")]
		public const int ImageDataDiscardValueHighPassFrequencyDataDiscarded = (int) (2);
		/// <summary>
		/// Indexed names only 1; the ink-set entry that follows names only NotCmyk 2.
		/// </summary>
		[Register ("INDEXED_VALUE_INDEXED")]
		public const int IndexedValueIndexed = (int) (1);
		[Register ("INK_SET_VALUE_NOT_CMYK")]
		public const int InkSetValueNotCmyk = (int) (2);
		/// <summary>
		/// JPEG process defines only Lossless 14 here.
		/// </summary>
		[Register ("JPEGPROC_VALUE_LOSSLESS")]
		public const int JpegprocValueLossless = (int) (14);
		/// <summary>
		/// Light source values mirror both calibration-illuminant lists above, so all three sets
		/// agree number for number.
		/// </summary>
		[Register ("LIGHT_SOURCE_VALUE_CLOUDY")]
		public const int LightSourceValueCloudy = (int) (10);
		[Register ("LIGHT_SOURCE_VALUE_COOL_WHITE_FLUORESCENT")]
		public const int LightSourceValueCoolWhiteFluorescent = (int) (14);
		[Register ("LIGHT_SOURCE_VALUE_D50")]
		public const int LightSourceValueD50 = (int) (23);
		[Register ("LIGHT_SOURCE_VALUE_D55")]
		public const int LightSourceValueD55 = (int) (20);
		[Register ("LIGHT_SOURCE_VALUE_D65")]
		public const int LightSourceValueD65 = (int) (21);
		[Register ("LIGHT_SOURCE_VALUE_D75")]
		public const int LightSourceValueD75 = (int) (22);
		[Register ("LIGHT_SOURCE_VALUE_DAYLIGHT_FLUORESCENT")]
		public const int LightSourceValueDaylightFluorescent = (int) (12);
		[Register ("LIGHT_SOURCE_VALUE_DAY_WHITE_FLUORESCENT")]
		public const int LightSourceValueDayWhiteFluorescent = (int) (13);
		[Register ("LIGHT_SOURCE_VALUE_FINE_WEATHER")]
		public const int LightSourceValueFineWeather = (int) (9);
		[Register ("LIGHT_SOURCE_VALUE_FLASH")]
		public const int LightSourceValueFlash = (int) (4);
		[Register ("LIGHT_SOURCE_VALUE_FLUORESCENT")]
		public const int LightSourceValueFluorescent = (int) (2);
		[Register ("LIGHT_SOURCE_VALUE_ISO_STUDIO_TUNGSTEN")]
		public const int LightSourceValueIsoStudioTungsten = (int) (24);
		/// <summary>
		/// Other is 255 here as well, outside the 2 to 24 range of the named sources.
		/// </summary>
		[Register ("LIGHT_SOURCE_VALUE_OTHER")]
		public const int LightSourceValueOther = (int) (255);
		[Register ("LIGHT_SOURCE_VALUE_SHADE")]
		public const int LightSourceValueShade = (int) (11);
		[Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_A")]
		public const int LightSourceValueStandardLightA = (int) (17);
		[Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_B")]
		public const int LightSourceValueStandardLightB = (int) (18);
		[Register ("LIGHT_SOURCE_VALUE_STANDARD_LIGHT_C")]
		public const int LightSourceValueStandardLightC = (int) (19);
		[Register ("LIGHT_SOURCE_VALUE_TUNGSTEN")]
		public const int LightSourceValueTungsten = (int) (3);
		[Register ("LIGHT_SOURCE_VALUE_WHITE_FLUORESCENT")]
		public const int LightSourceValueWhiteFluorescent = (int) (15);
		/// <summary>
		/// Maker note safety defines only Safe 1.
		/// </summary>
		[Register ("MAKER_NOTE_SAFETY_VALUE_SAFE")]
		public const int MakerNoteSafetyValueSafe = (int) (1);
		/// <summary>
		/// Metering modes run 2 to 6 plus Other 255; there are no constants for 0 or 1.
		/// </summary>
		[Register ("METERING_MODE_VALUE_CENTER_WEIGHTED_AVERAGE")]
		public const int MeteringModeValueCenterWeightedAverage = (int) (2);
		[Register ("METERING_MODE_VALUE_MULTI_SEGMENT")]
		public const int MeteringModeValueMultiSegment = (int) (5);
		[Register ("METERING_MODE_VALUE_MULTI_SPOT")]
		public const int MeteringModeValueMultiSpot = (int) (4);
		[Register ("METERING_MODE_VALUE_OTHER")]
		public const int MeteringModeValueOther = (int) (255);
		[Register ("METERING_MODE_VALUE_PARTIAL")]
		public const int MeteringModeValuePartial = (int) (6);
		[Register ("METERING_MODE_VALUE_SPOT")]
		public const int MeteringModeValueSpot = (int) (3);
		/// <summary>
		/// Old subfile type numbers differ from SubfileType* below: reduced resolution is 2 here
		/// but 1 there, and single page of multi-page is 3 here but 2 there. The two tag families
		/// must not share comparisons.
		/// </summary>
		[Register ("OLD_SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
		public const int OldSubfileTypeValueReducedResolutionImage = (int) (2);
		[Register ("OLD_SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
		public const int OldSubfileTypeValueSinglePageOfMultiPageImage = (int) (3);
		/// <summary>
		/// The OPI proxy constant has the single value 1.
		/// </summary>
		[Register ("OPIPROXY_VALUE_HIGHER_RESOLUTION_IMAGE_EXISTS")]
		public const int OpiproxyValueHigherResolutionImageExists = (int) (1);
		/// <summary>
		/// Orientation values 2 to 8 do not line up with the Transfomation* values at the end of
		/// the list. Mirror vertical is 4 here and 1 there; rotate 90 CW is 6 here and 4 there. A
		/// value read for one tag cannot be compared against the other's constants.
		/// </summary>
		[Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL")]
		public const int OrientationValueMirrorHorizontal = (int) (2);
		[Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
		public const int OrientationValueMirrorHorizontalAndRotate270Cw = (int) (5);
		[Register ("ORIENTATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
		public const int OrientationValueMirrorHorizontalAndRotate90Cw = (int) (7);
		[Register ("ORIENTATION_VALUE_MIRROR_VERTICAL")]
		public const int OrientationValueMirrorVertical = (int) (4);
		[Register ("ORIENTATION_VALUE_ROTATE_180")]
		public const int OrientationValueRotate180 = (int) (3);
		[Register ("ORIENTATION_VALUE_ROTATE_270_CW")]
		public const int OrientationValueRotate270Cw = (int) (8);
		[Register ("ORIENTATION_VALUE_ROTATE_90_CW")]
		public const int OrientationValueRotate90Cw = (int) (6);
		/// <summary>
		/// Photometric interpretation mixes small codes (1 to 10) with extension codes 32803,
		/// 32844, 32845 and 34892, which exceed short.MaxValue.
		/// </summary>
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_BLACK_IS_ZERO")]
		public const int PhotometricInterpretationValueBlackIsZero = (int) (1);
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_CIELAB")]
		public const int PhotometricInterpretationValueCielab = (int) (8);
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_CMYK")]
		public const int PhotometricInterpretationValueCmyk = (int) (5);
		/// <summary>
		/// 32803 (color filter array) needs the same unsigned handling as the large compression
		/// codes if read as a 16-bit field.
		/// </summary>
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_COLOR_FILTER_ARRAY")]
		public const int PhotometricInterpretationValueColorFilterArray = (int) (32803);
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_ICCLAB")]
		public const int PhotometricInterpretationValueIcclab = (int) (9);
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_ITULAB")]
		public const int PhotometricInterpretationValueItulab = (int) (10);
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_LINEAR_RAW")]
		public const int PhotometricInterpretationValueLinearRaw = (int) (34892);
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_L")]
		public const int PhotometricInterpretationValuePixarLogL = (int) (32844);
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_PIXAR_LOG_LUV")]
		public const int PhotometricInterpretationValuePixarLogLuv = (int) (32845);
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_RGB")]
		public const int PhotometricInterpretationValueRgb = (int) (2);
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_RGB_PALETTE")]
		public const int PhotometricInterpretationValueRgbPalette = (int) (3);
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_TRANSPARENCY_MASK")]
		public const int PhotometricInterpretationValueTransparencyMask = (int) (4);
		[Register ("PHOTOMETRIC_INTERPRETATION_VALUE_YCB_CR")]
		public const int PhotometricInterpretationValueYcbCr = (int) (6);
		/// <summary>
		/// Pixel-format constants are sorted by name as text, so "112" and "128" come before "16",
		/// and "8_BIT_GRAY" (value 8) appears after "80_BIT". Values run 8 to 63 with gaps, and
		/// declaration order says nothing about numeric order.
		/// </summary>
		[Register ("PIXEL_FORMAT_VALUE_112_BIT_6_CHANNELS_ALPHA")]
		public const int PixelFormatValue112Bit6ChannelsAlpha = (int) (55);
		[Register ("PIXEL_FORMAT_VALUE_112_BIT_7_CHANNELS")]
		public const int PixelFormatValue112Bit7Channels = (int) (42);
		[Register ("PIXEL_FORMAT_VALUE_128_BIT_7_CHANNELS_ALPHA")]
		public const int PixelFormatValue128Bit7ChannelsAlpha = (int) (56);
		[Register ("PIXEL_FORMAT_VALUE_128_BIT_8_CHANNELS")]
		public const int PixelFormatValue128Bit8Channels = (int) (43);
		[Register ("PIXEL_FORMAT_VALUE_128_BIT_PRGBA_FLOAT")]
		public const int PixelFormatValue128BitPrgbaFloat = (int) (26);
		[Register ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FIXED_POINT")]
		public const int PixelFormatValue128BitRgbaFixedPoint = (int) (30);
		[Register ("PIXEL_FORMAT_VALUE_128_BIT_RGBA_FLOAT")]
		public const int PixelFormatValue128BitRgbaFloat = (int) (25);
		[Register ("PIXEL_FORMAT_VALUE_128_BIT_RGB_FLOAT")]
		public const int PixelFormatValue128BitRgbFloat = (int) (27);
		[Register ("PIXEL_FORMAT_VALUE_144_BIT_8_CHANNELS_ALPHA")]
		public const int PixelFormatValue144Bit8ChannelsAlpha = (int) (57);
		/// <summary>
		/// 16-bit BGR555 is 9 and BGR565 is 10, while 16-bit gray half is 62 further down. Related
		/// formats need not have neighbouring numbers.
		/// </summary>
		[Register ("PIXEL_FORMAT_VALUE_16_BIT_BGR555")]
		public const int PixelFormatValue16BitBgr555 = (int) (9);
		[Register ("PIXEL_FORMAT_VALUE_16_BIT_BGR565")]
		public const int PixelFormatValue16BitBgr565 = (int) (10);
		[Register ("PIXEL_FORMAT_VALUE_16_BIT_GRAY")]
		public const int PixelFormatValue16BitGray = (int) (11);
		[Register ("PIXEL_FORMAT_VALUE_16_BIT_GRAY_HALF")]
		public const int PixelFormatValue16BitGrayHalf = (int) (62);
		[Register ("PIXEL_FORMAT_VALUE_24_BIT_3_CHANNELS")]
		public const int PixelFormatValue24Bit3Channels = (int) (32);
		[Register ("PIXEL_FORMAT_VALUE_24_BIT_BGR")]
		public const int PixelFormatValue24BitBgr = (int) (12);
		[Register ("PIXEL_FORMAT_VALUE_24_BIT_RGB")]
		public const int PixelFormatValue24BitRgb = (int) (13);
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_3_CHANNELS_ALPHA")]
		public const int PixelFormatValue32Bit3ChannelsAlpha = (int) (46);
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_4_CHANNELS")]
		public const int PixelFormatValue32Bit4Channels = (int) (33);
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_BGR")]
		public const int PixelFormatValue32BitBgr = (int) (14);
		/// <summary>
		/// BGR101010 is 19, between the 32-bit gray float (17) and the 48-bit RGB values (21 and
		/// 18).
		/// </summary>
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_BGR101010")]
		public const int PixelFormatValue32BitBgr101010 = (int) (19);
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_BGRA")]
		public const int PixelFormatValue32BitBgra = (int) (15);
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_CMYK")]
		public const int PixelFormatValue32BitCmyk = (int) (28);
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FIXED_POINT")]
		public const int PixelFormatValue32BitGrayFixedPoint = (int) (63);
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_GRAY_FLOAT")]
		public const int PixelFormatValue32BitGrayFloat = (int) (17);
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_PBGRA")]
		public const int PixelFormatValue32BitPbgra = (int) (16);
		/// <summary>
		/// RGBE is 61 and gray fixed point (just above) is 63; neither value is anywhere near the
		/// other 32-bit formats.
		/// </summary>
		[Register ("PIXEL_FORMAT_VALUE_32_BIT_RGBE")]
		public const int PixelFormatValue32BitRgbe = (int) (61);
		[Register ("PIXEL_FORMAT_VALUE_40_BIT_4_CHANNELS_ALPHA")]
		public const int PixelFormatValue40Bit4ChannelsAlpha = (int) (47);
		[Register ("PIXEL_FORMAT_VALUE_40_BIT_5_CHANNELS")]
		public const int PixelFormatValue40Bit5Channels = (int) (34);
		[Register ("PIXEL_FORMAT_VALUE_40_BIT_CMYK_ALPHA")]
		public const int PixelFormatValue40BitCmykAlpha = (int) (44);
		[Register ("PIXEL_FORMAT_VALUE_48_BIT_3_CHANNELS")]
		public const int PixelFormatValue48Bit3Channels = (int) (38);
		[Register ("PIXEL_FORMAT_VALUE_48_BIT_5_CHANNELS_ALPHA")]
		public const int PixelFormatValue48Bit5ChannelsAlpha = (int) (48);
		[Register ("PIXEL_FORMAT_VALUE_48_BIT_6_CHANNELS")]
		public const int PixelFormatValue48Bit6Channels = (int) (35);
		[Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB")]
		public const int PixelFormatValue48BitRgb = (int) (21);
		[Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB_FIXED_POINT")]
		public const int PixelFormatValue48BitRgbFixedPoint = (int) (18);
		/// <summary>
		/// Half-float formats use 58 (64-bit RGBA half), 59 (48-bit RGB half) and 62 (16-bit gray
		/// half).
		/// </summary>
		[Register ("PIXEL_FORMAT_VALUE_48_BIT_RGB_HALF")]
		public const int PixelFormatValue48BitRgbHalf = (int) (59);
		[Register ("PIXEL_FORMAT_VALUE_56_BIT_6_CHANNELS_ALPHA")]
		public const int PixelFormatValue56Bit6ChannelsAlpha = (int) (49);
		[Register ("PIXEL_FORMAT_VALUE_56_BIT_7_CHANNELS")]
		public const int PixelFormatValue56Bit7Channels = (int) (36);
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_3_CHANNELS_ALPHA")]
		public const int PixelFormatValue64Bit3ChannelsAlpha = (int) (52);
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_4_CHANNELS")]
		public const int PixelFormatValue64Bit4Channels = (int) (39);
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_7_CHANNELS_ALPHA")]
		public const int PixelFormatValue64Bit7ChannelsAlpha = (int) (50);
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_8_CHANNELS")]
		public const int PixelFormatValue64Bit8Channels = (int) (37);
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_CMYK")]
		public const int PixelFormatValue64BitCmyk = (int) (31);
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_PRGBA")]
		public const int PixelFormatValue64BitPrgba = (int) (23);
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA")]
		public const int PixelFormatValue64BitRgba = (int) (22);
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_FIXED_POINT")]
		public const int PixelFormatValue64BitRgbaFixedPoint = (int) (29);
		[Register ("PIXEL_FORMAT_VALUE_64_BIT_RGBA_HALF")]
		public const int PixelFormatValue64BitRgbaHalf = (int) (58);
		[Register ("PIXEL_FORMAT_VALUE_72_BIT_8_CHANNELS_ALPHA")]
		public const int PixelFormatValue72Bit8ChannelsAlpha = (int) (51);
		[Register ("PIXEL_FORMAT_VALUE_80_BIT_4_CHANNELS_ALPHA")]
		public const int PixelFormatValue80Bit4ChannelsAlpha = (int) (53);
		[Register ("PIXEL_FORMAT_VALUE_80_BIT_5_CHANNELS")]
		public const int PixelFormatValue80Bit5Channels = (int) (40);
		[Register ("PIXEL_FORMAT_VALUE_80_BIT_CMYK_ALPHA")]
		public const int PixelFormatValue80BitCmykAlpha = (int) (45);
		/// <summary>
		/// This entry has the smallest pixel-format value, 8, despite its late position.
		/// </summary>
		[Register ("PIXEL_FORMAT_VALUE_8_BIT_GRAY")]
		public const int PixelFormatValue8BitGray = (int) (8);
		[Register ("PIXEL_FORMAT_VALUE_96_BIT_5_CHANNELS_ALPHA")]
		public const int PixelFormatValue96Bit5ChannelsAlpha = (int) (54);
		[Register ("PIXEL_FORMAT_VALUE_96_BIT_6_CHANNELS")]
		public const int PixelFormatValue96Bit6Channels = (int) (41);
		[Register ("PIXEL_FORMAT_VALUE_96_BIT_RGB_FIXED_POINT")]
		public const int PixelFormatValue96BitRgbFixedPoint = (int) (24);
		/// <summary>
		/// Planar configuration, predictor and profile type each name one value: 2, 2 and 1.
		/// </summary>
		[Register ("PLANAR_CONFIGURATION_VALUE_PLANAR")]
		public const int PlanarConfigurationValuePlanar = (int) (2);
		[Register ("PREDICTOR_VALUE_HORIZONTAL_DIFFERENCING")]
		public const int PredictorValueHorizontalDifferencing = (int) (2);
		[Register ("PROFILE_TYPE_VALUE_GROUP_3_FAX")]
		public const int ProfileTypeValueGroup3Fax = (int) (1);
		/// <summary>
		/// Resolution unit uses inches 2 and cm 3, matching the focal plane unit numbers for those
		/// two units.
		/// </summary>
		[Register ("RESOLUTION_UNIT_VALUE_CM")]
		public const int ResolutionUnitValueCm = (int) (3);
		[Register ("RESOLUTION_UNIT_VALUE_INCHES")]
		public const int ResolutionUnitValueInches = (int) (2);
		/// <summary>
		/// Sample format names 2 to 6; 3 is IEEE floating point and 6 is a second IEEE floating
		/// point constant with the suffix 1.
		/// </summary>
		[Register ("SAMPLE_FORMAT_VALUE_COMPLEX_INTEGER")]
		public const int SampleFormatValueComplexInteger = (int) (5);
		[Register ("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT")]
		public const int SampleFormatValueIeeeFloatingPoint = (int) (3);
		[Register ("SAMPLE_FORMAT_VALUE_IEEE_FLOATING_POINT_1")]
		public const int SampleFormatValueIeeeFloatingPoint1 = (int) (6);
		[Register ("SAMPLE_FORMAT_VALUE_TWOS_COMPLEMENT_SIGNED_INTEGER")]
		public const int SampleFormatValueTwosComplementSignedInteger = (int) (2);
		[Register ("SAMPLE_FORMAT_VALUE_UNDEFINED")]
		public const int SampleFormatValueUndefined = (int) (4);
		/// <summary>
		/// Saturation 1 names Low 1 and High 2, the same numbering as contrast 1 and sharpness 1.
		/// </summary>
		[Register ("SATURATION_1_VALUE_HIGH")]
		public const int Saturation1ValueHigh = (int) (2);
		[Register ("SATURATION_1_VALUE_LOW")]
		public const int Saturation1ValueLow = (int) (1);
		/// <summary>
		/// Scene capture type runs landscape 1, portrait 2, night 3, declared in name order.
		/// </summary>
		[Register ("SCENE_CAPTURE_TYPE_VALUE_LANDSCAPE")]
		public const int SceneCaptureTypeValueLandscape = (int) (1);
		[Register ("SCENE_CAPTURE_TYPE_VALUE_NIGHT")]
		public const int SceneCaptureTypeValueNight = (int) (3);
		[Register ("SCENE_CAPTURE_TYPE_VALUE_PORTRAIT")]
		public const int SceneCaptureTypeValuePortrait = (int) (2);
		/// <summary>
		/// The EXIF IFD sensing-method list has no entry for 6, while
		/// SensingMethodValueMonochromeLinear below is 6. The two lists agree on every value they
		/// share.
		/// </summary>
		[Register ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_AREA")]
		public const int SensingMethodExifIfdValueColorSequentialArea = (int) (5);
		[Register ("SENSING_METHOD_EXIF_IFD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
		public const int SensingMethodExifIfdValueColorSequentialLinear = (int) (8);
		[Register ("SENSING_METHOD_EXIF_IFD_VALUE_ONE_CHIP_COLOR_AREA")]
		public const int SensingMethodExifIfdValueOneChipColorArea = (int) (2);
		[Register ("SENSING_METHOD_EXIF_IFD_VALUE_THREE_CHIP_COLOR_AREA")]
		public const int SensingMethodExifIfdValueThreeChipColorArea = (int) (4);
		[Register ("SENSING_METHOD_EXIF_IFD_VALUE_TRILINEAR")]
		public const int SensingMethodExifIfdValueTrilinear = (int) (7);
		[Register ("SENSING_METHOD_EXIF_IFD_VALUE_TWO_CHIP_COLOR_AREA")]
		public const int SensingMethodExifIfdValueTwoChipColorArea = (int) (3);
		[Register ("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_AREA")]
		public const int SensingMethodValueColorSequentialArea = (int) (5);
		[Register ("SENSING_METHOD_VALUE_COLOR_SEQUENTIAL_LINEAR")]
		public const int SensingMethodValueColorSequentialLinear = (int) (8);
		[Register ("SENSING_METHOD_VALUE_MONOCHROME_LINEAR")]
		public const int SensingMethodValueMonochromeLinear = (int) (6);
		[Register ("SENSING_METHOD_VALUE_ONE_CHIP_COLOR_AREA")]
		public const int SensingMethodValueOneChipColorArea = (int) (2);
		[Register ("SENSING_METHOD_VALUE_THREE_CHIP_COLOR_AREA")]
		public const int SensingMethodValueThreeChipColorArea = (int) (4);
		[Register ("SENSING_METHOD_VALUE_TRILINEAR")]
		public const int SensingMethodValueTrilinear = (int) (7);
		[Register ("SENSING_METHOD_VALUE_TWO_CHIP_COLOR_AREA")]
		public const int SensingMethodValueTwoChipColorArea = (int) (3);
		/// <summary>
		/// Sharpness 1 names Soft 1 and Hard 2.
		/// </summary>
		[Register ("SHARPNESS_1_VALUE_HARD")]
		public const int Sharpness1ValueHard = (int) (2);
		[Register ("SHARPNESS_1_VALUE_SOFT")]
		public const int Sharpness1ValueSoft = (int) (1);
		/// <summary>
		/// Subfile type values combine bits: 1 reduced resolution, 2 page of multi-page, 4
		/// transparency mask. 3 = 1 + 2, 5 = 4 + 1, 6 = 4 + 2 and 7 = 4 + 2 + 1, so (value &amp; 4)
		/// != 0 marks every transparency-mask constant.
		/// </summary>
		[Register ("SUBFILE_TYPE_VALUE_REDUCED_RESOLUTION_IMAGE")]
		public const int SubfileTypeValueReducedResolutionImage = (int) (1);
		[Register ("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_IMAGE")]
		public const int SubfileTypeValueSinglePageOfMultiPageImage = (int) (2);
		[Register ("SUBFILE_TYPE_VALUE_SINGLE_PAGE_OF_MULTI_PAGE_REDUCED_RESOLUTION_IMAGE")]
		public const int SubfileTypeValueSinglePageOfMultiPageReducedResolutionImage = (int) (3);
		[Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK")]
		public const int SubfileTypeValueTransparencyMask = (int) (4);
		[Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_MULTI_PAGE_IMAGE")]
		public const int SubfileTypeValueTransparencyMaskOfMultiPageImage = (int) (6);
		[Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_IMAGE")]
		public const int SubfileTypeValueTransparencyMaskOfReducedResolutionImage = (int) (5);
		[Register ("SUBFILE_TYPE_VALUE_TRANSPARENCY_MASK_OF_REDUCED_RESOLUTION_MULTI_PAGE_IMAGE")]
		public const int SubfileTypeValueTransparencyMaskOfReducedResolutionMultiPageImage = (int) (7);
		/// <summary>
		/// Subject distance range names Close 2 and Distant 3.
		/// </summary>
		[Register ("SUBJECT_DISTANCE_RANGE_VALUE_CLOSE")]
		public const int SubjectDistanceRangeValueClose = (int) (2);
		[Register ("SUBJECT_DISTANCE_RANGE_VALUE_DISTANT")]
		public const int SubjectDistanceRangeValueDistant = (int) (3);
		/// <summary>
		/// Thresholding names 2 (ordered dither or halftone) and 3 (randomized dither).
		/// </summary>
		[Register ("THRESHOLDING_VALUE_ORDERED_DITHER_OR_HALFTONE")]
		public const int ThresholdingValueOrderedDitherOrHalftone = (int) (2);
		[Register ("THRESHOLDING_VALUE_RANDOMIZED_DITHER")]
		public const int ThresholdingValueRandomizedDither = (int) (3);
		/// <summary>
		/// Transfomation values 1 to 7 follow their own numbering, unlike OrientationValue*: here
		/// mirror horizontal is 2, mirror vertical 1, rotate 180 3, rotate 90 CW 4 and rotate 270
		/// CW 7.
		/// </summary>
		[Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL")]
		public const int TransfomationValueMirrorHorizontal = (int) (2);
		[Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_270_CW")]
		public const int TransfomationValueMirrorHorizontalAndRotate270Cw = (int) (6);
		[Register ("TRANSFOMATION_VALUE_MIRROR_HORIZONTAL_AND_ROTATE_90_CW")]
		public const int TransfomationValueMirrorHorizontalAndRotate90Cw = (int) (5);
		[Register ("TRANSFOMATION_VALUE_MIRROR_VERTICAL")]
		public const int TransfomationValueMirrorVertical = (int) (1);
		[Register ("TRANSFOMATION_VALUE_ROTATE_180")]
		public const int TransfomationValueRotate180 = (int) (3);
		[Register ("TRANSFOMATION_VALUE_ROTATE_270_CW")]
		public const int TransfomationValueRotate270Cw = (int) (7);
		[Register ("TRANSFOMATION_VALUE_ROTATE_90_CW")]
		public const int TransfomationValueRotate90Cw = (int) (4);
		/// <summary>
		/// Uncompressed, white balance 1 and YCbCr positioning each define a single value: 1, 1 and
		/// 2.
		/// </summary>
		[Register ("UNCOMPRESSED_VALUE_YES")]
		public const int UncompressedValueYes = (int) (1);
		[Register ("WHITE_BALANCE_1_VALUE_MANUAL")]
		public const int WhiteBalance1ValueManual = (int) (1);
		[Register ("YCB_CR_POSITIONING_VALUE_CO_SITED")]
		public const int YcbCrPositioningValueCoSited = (int) (2);
		/// <summary>
		/// Directory-type codes overlap by design: Dir0 and Root are both 0; Dir1, Sub and Sub0 are
		/// 1; Dir2, Sub1 and Thumbnail are 2; Dir3 and Sub2 are 3. In C#, two aliases with the same
		/// value cannot both be case labels in one switch, because that is a duplicate-label
		/// compile error.
		/// </summary>
		[Register ("DIRECTORY_TYPE_DIR_0")]
		public const int DirectoryTypeDir0 = (int) (0);
		[Register ("DIRECTORY_TYPE_DIR_1")]
		public const int DirectoryTypeDir1 = (int) (1);
		[Register ("DIRECTORY_TYPE_DIR_2")]
		public const int DirectoryTypeDir2 = (int) (2);
		[Register ("DIRECTORY_TYPE_DIR_3")]
		public const int DirectoryTypeDir3 = (int) (3);
		/// <summary>
		/// Dir4 (4) is the highest numbered directory code and has no alias.
		/// </summary>
		[Register ("DIRECTORY_TYPE_DIR_4")]
		public const int DirectoryTypeDir4 = (int) (4);
		/// <summary>
		/// The named non-numbered directories use negative codes: Exif -2, Gps -3, Interoperability
		/// -4, MakerNotes -5, with Unknown -1. Testing "code &gt;= 0" separates numbered
		/// directories from these.
		/// </summary>
		[Register ("DIRECTORY_TYPE_EXIF")]
		public const int DirectoryTypeExif = (int) (-2);
		[Register ("DIRECTORY_TYPE_GPS")]
		public const int DirectoryTypeGps = (int) (-3);
		[Register ("DIRECTORY_TYPE_INTEROPERABILITY")]
		public const int DirectoryTypeInteroperability = (int) (-4);
		[Register ("DIRECTORY_TYPE_MAKER_NOTES")]
		public const int DirectoryTypeMakerNotes = (int) (-5);
		/// <summary>
		/// Root shares 0 with DirectoryTypeDir0, so a check against either constant accepts both.
		/// </summary>
		[Register ("DIRECTORY_TYPE_ROOT")]
		public const int DirectoryTypeRoot = (int) (0);
		/// <summary>
		/// Sub, Sub0 and Dir1 are all 1; the names differ but a stored value cannot tell them
		/// apart.
		/// </summary>
		[Register ("DIRECTORY_TYPE_SUB")]
		public const int DirectoryTypeSub = (int) (1);
		[Register ("DIRECTORY_TYPE_SUB0")]
		public const int DirectoryTypeSub0 = (int) (1);
		[Register ("DIRECTORY_TYPE_SUB1")]
		public const int DirectoryTypeSub1 = (int) (2);
		[Register ("DIRECTORY_TYPE_SUB2")]
		public const int DirectoryTypeSub2 = (int) (3);
		/// <summary>
		/// Thumbnail shares 2 with Dir2 and Sub1.
		/// </summary>
		[Register ("DIRECTORY_TYPE_THUMBNAIL")]
		public const int DirectoryTypeThumbnail = (int) (2);
		/// <summary>
		/// Unknown is -1, the negative code closest to zero, distinct from every named directory.
		/// </summary>
		[Register ("DIRECTORY_TYPE_UNKNOWN")]
		public const int DirectoryTypeUnknown = (int) (-1);
		/// <summary>
		/// This string's value equals its registered Java name. The PARAM_KEY_* strings below drop
		/// that prefix: PARAM_KEY_COMPRESSION holds "COMPRESSION". Any key built by hand must use
		/// the value, not the Register name.
		/// </summary>
		[Register ("BUFFERED_IMAGE_FACTORY")]
		public const string BufferedImageFactory = (string) "BUFFERED_IMAGE_FACTORY";
		/// <summary>
		/// The parameter keys are plain uppercase strings, so an ordinal comparison is
		/// case-sensitive: "compression" in lower case does not match.
		/// </summary>
		[Register ("PARAM_KEY_COMPRESSION")]
		public const string ParamKeyCompression = (string) "COMPRESSION";
		[Register ("PARAM_KEY_FILENAME")]
		public const string ParamKeyFilename = (string) "FILENAME";
		[Register ("PARAM_KEY_FORMAT")]
		public const string ParamKeyFormat = (string) "FORMAT";
		/// <summary>
		/// READ_THUMBNAILS, STRICT and VERBOSE follow the same rule: each value is its Java name
		/// without the PARAM_KEY_ prefix.
		/// </summary>
		[Register ("PARAM_KEY_READ_THUMBNAILS")]
		public const string ParamKeyReadThumbnails = (string) "READ_THUMBNAILS";
		[Register ("PARAM_KEY_STRICT")]
		public const string ParamKeyStrict = (string) "STRICT";
		[Register ("PARAM_KEY_VERBOSE")]
		public const string ParamKeyVerbose = (string) "VERBOSE";
		/// <summary>
		/// XMP_XML is the last key; like the other string constants it is inlined into callers at
		/// compile time, so renaming the value needs a rebuild of every user.
		/// </summary>
		[Register ("PARAM_KEY_XMP_XML")]
		public const string ParamKeyXmpXml = (string) "XMP_XML";
	}
}
