/*
 * Exposes a Java enum to C# through JNI: each static property reads one enum constant, and
 * CreateAlertCondition, ValueOf and Values call the enum's static Java methods. Every member first
 * checks its own static IntPtr cache for a JNI field or method ID and looks the ID up against
 * class_ref only while that cache is zero. It then makes the call and wraps the returned local
 * reference as a managed AlertCondition. class_ref resolves the Java class through the
 * java_class_handle cache, so the first use of any member also loads the class handle. Only the
 * IDs and that handle persist between calls; wrapped objects are not kept.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Settings
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertCondition']"
	[global::Android.Runtime.Register ("com/zebra/sdk/settings/AlertCondition", DoNotGenerateAcw=true)]
	public sealed class AlertCondition : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for ALL_MESSAGES, where IntPtr.Zero means not yet looked up. The
		/// same rule holds for every *_jfieldId field below: each is filled by its own property
		/// getter on first use, and nothing in this type resets it.
		/// </summary>
		static IntPtr ALL_MESSAGES_jfieldId;
		static IntPtr BATTERY_LOW_jfieldId;
		static IntPtr CLEAN_PRINTHEAD_jfieldId;
		static IntPtr COLD_START_jfieldId;
		static IntPtr COUNTRY_CODE_ERROR_jfieldId;
		static IntPtr CUTTER_JAMMED_jfieldId;
		static IntPtr HEAD_COLD_jfieldId;
		static IntPtr HEAD_ELEMENT_BAD_jfieldId;
		static IntPtr HEAD_OPEN_jfieldId;
		static IntPtr HEAD_TOO_HOT_jfieldId;
		static IntPtr INVALID_HEAD_jfieldId;
		static IntPtr LABEL_READY_jfieldId;
		static IntPtr MCR_RESULT_READY_jfieldId;
		static IntPtr MEDIA_LOW_jfieldId;
		static IntPtr MOTOR_OVERTEMP_jfieldId;
		static IntPtr NONE_jfieldId;
		static IntPtr NO_READER_PRESENT_jfieldId;
		static IntPtr PAPER_OUT_jfieldId;
		static IntPtr PMCU_DOWNLOAD_jfieldId;
		static IntPtr POWER_ON_jfieldId;
		static IntPtr POWER_SUPPLY_OVER_TEMP_jfieldId;
		static IntPtr PQ_JOB_COMPLETED_jfieldId;
		static IntPtr PRINTER_PAUSED_jfieldId;
		static IntPtr PRINTHEAD_SHUTDOWN_jfieldId;
		static IntPtr REPLACE_HEAD_jfieldId;
		static IntPtr RESTARTING_jfieldId;
		static IntPtr REWIND_FULL_jfieldId;
		static IntPtr RFID_ERROR_jfieldId;
		static IntPtr RIBBON_IN_WARNING_jfieldId;
		static IntPtr RIBBON_LOW_jfieldId;
		static IntPtr RIBBON_OUT_jfieldId;
		static IntPtr SGD_SET_jfieldId;
		static IntPtr SHUTTING_DOWN_jfieldId;
		static IntPtr THERMISTOR_FAULT_jfieldId;
		static IntPtr ZBI_BASIC_FORCED_ERROR_jfieldId;
		static IntPtr ZBI_BASIC_RUNTIME_ERROR_jfieldId;
		/// <summary>
		/// Register keeps the Java field name for this property, and the name string passed to
		/// GetStaticFieldID in the getter must match that Java field exactly.
		/// </summary>
		[Register ("ALL_MESSAGES")]
		public static AlertCondition AllMessages {
			get {
				// The lookup runs only while the cache is zero. The check and the store are not
				// synchronized, so two threads reading the property for the first time may both
				// call GetStaticFieldID; each then stores an ID for the same static field.
				if (ALL_MESSAGES_jfieldId == IntPtr.Zero)
					ALL_MESSAGES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL_MESSAGES", "Lcom/zebra/sdk/settings/AlertCondition;");
				// GetStaticObjectField returns a new JNI local reference to the constant.
				// TransferLocalRef hands that reference to GetObject, which takes ownership and
				// releases it, so this getter must not delete it. The Java field is read again on
				// every access, because only the field ID is cached.
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, ALL_MESSAGES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BATTERY_LOW")]
		public static AlertCondition BatteryLow {
			get {
				// The descriptor string is the JNI type signature of the field. GetStaticFieldID
				// matches both the name and the signature, so a rename or type change on the Java
				// side makes the lookup fail on the first access to this property, not when the
				// type loads.
				if (BATTERY_LOW_jfieldId == IntPtr.Zero)
					BATTERY_LOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BATTERY_LOW", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, BATTERY_LOW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CLEAN_PRINTHEAD")]
		public static AlertCondition CleanPrinthead {
			get {
				if (CLEAN_PRINTHEAD_jfieldId == IntPtr.Zero)
					CLEAN_PRINTHEAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CLEAN_PRINTHEAD", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, CLEAN_PRINTHEAD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Properties can be read in any order, because each getter resolves class_ref and its own
		/// field ID independently and no getter depends on another having run.
		/// </summary>
		[Register ("COLD_START")]
		public static AlertCondition ColdStart {
			get {
				if (COLD_START_jfieldId == IntPtr.Zero)
					COLD_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COLD_START", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, COLD_START_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("COUNTRY_CODE_ERROR")]
		public static AlertCondition CountryCodeError {
			get {
				if (COUNTRY_CODE_ERROR_jfieldId == IntPtr.Zero)
					COUNTRY_CODE_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COUNTRY_CODE_ERROR", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, COUNTRY_CODE_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CUTTER_JAMMED")]
		public static AlertCondition CutterJammed {
			get {
				if (CUTTER_JAMMED_jfieldId == IntPtr.Zero)
					CUTTER_JAMMED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CUTTER_JAMMED", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, CUTTER_JAMMED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HEAD_COLD")]
		public static AlertCondition HeadCold {
			get {
				if (HEAD_COLD_jfieldId == IntPtr.Zero)
					HEAD_COLD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEAD_COLD", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, HEAD_COLD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HEAD_ELEMENT_BAD")]
		public static AlertCondition HeadElementBad {
			get {
				if (HEAD_ELEMENT_BAD_jfieldId == IntPtr.Zero)
					HEAD_ELEMENT_BAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEAD_ELEMENT_BAD", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, HEAD_ELEMENT_BAD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each read costs one JNI static field read plus wrapping the result. Code that checks the
		/// same constant in a loop can keep the returned object instead of reading the property
		/// each time.
		/// </summary>
		[Register ("HEAD_OPEN")]
		public static AlertCondition HeadOpen {
			get {
				if (HEAD_OPEN_jfieldId == IntPtr.Zero)
					HEAD_OPEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEAD_OPEN", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, HEAD_OPEN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("HEAD_TOO_HOT")]
		public static AlertCondition HeadTooHot {
			get {
				if (HEAD_TOO_HOT_jfieldId == IntPtr.Zero)
					HEAD_TOO_HOT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HEAD_TOO_HOT", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, HEAD_TOO_HOT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("INVALID_HEAD")]
		public static AlertCondition InvalidHead {
			get {
				if (INVALID_HEAD_jfieldId == IntPtr.Zero)
					INVALID_HEAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INVALID_HEAD", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, INVALID_HEAD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LABEL_READY")]
		public static AlertCondition LabelReady {
			get {
				if (LABEL_READY_jfieldId == IntPtr.Zero)
					LABEL_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LABEL_READY", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, LABEL_READY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The managed name is a PascalCase form of the Java field name, but lookups use the Java
		/// spelling MCR_RESULT_READY kept in Register and in the string below.
		/// </summary>
		[Register ("MCR_RESULT_READY")]
		public static AlertCondition McrResultReady {
			get {
				if (MCR_RESULT_READY_jfieldId == IntPtr.Zero)
					MCR_RESULT_READY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MCR_RESULT_READY", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, MCR_RESULT_READY_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MEDIA_LOW")]
		public static AlertCondition MediaLow {
			get {
				if (MEDIA_LOW_jfieldId == IntPtr.Zero)
					MEDIA_LOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MEDIA_LOW", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, MEDIA_LOW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MOTOR_OVERTEMP")]
		public static AlertCondition MotorOvertemp {
			get {
				if (MOTOR_OVERTEMP_jfieldId == IntPtr.Zero)
					MOTOR_OVERTEMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MOTOR_OVERTEMP", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, MOTOR_OVERTEMP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// NONE is read the same way as the other constants, so this returns the AlertCondition
		/// instance for that Java constant rather than C# null.
		/// </summary>
		[Register ("NONE")]
		public static AlertCondition None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NO_READER_PRESENT")]
		public static AlertCondition NoReaderPresent {
			get {
				if (NO_READER_PRESENT_jfieldId == IntPtr.Zero)
					NO_READER_PRESENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_READER_PRESENT", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, NO_READER_PRESENT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PAPER_OUT")]
		public static AlertCondition PaperOut {
			get {
				if (PAPER_OUT_jfieldId == IntPtr.Zero)
					PAPER_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PAPER_OUT", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, PAPER_OUT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PMCU_DOWNLOAD")]
		public static AlertCondition PmcuDownload {
			get {
				if (PMCU_DOWNLOAD_jfieldId == IntPtr.Zero)
					PMCU_DOWNLOAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PMCU_DOWNLOAD", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, PMCU_DOWNLOAD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("POWER_ON")]
		public static AlertCondition PowerOn {
			get {
				if (POWER_ON_jfieldId == IntPtr.Zero)
					POWER_ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POWER_ON", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, POWER_ON_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("POWER_SUPPLY_OVER_TEMP")]
		public static AlertCondition PowerSupplyOverTemp {
			get {
				if (POWER_SUPPLY_OVER_TEMP_jfieldId == IntPtr.Zero)
					POWER_SUPPLY_OVER_TEMP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "POWER_SUPPLY_OVER_TEMP", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, POWER_SUPPLY_OVER_TEMP_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PQ_JOB_COMPLETED")]
		public static AlertCondition PqJobCompleted {
			get {
				if (PQ_JOB_COMPLETED_jfieldId == IntPtr.Zero)
					PQ_JOB_COMPLETED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PQ_JOB_COMPLETED", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, PQ_JOB_COMPLETED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PRINTER_PAUSED")]
		public static AlertCondition PrinterPaused {
			get {
				if (PRINTER_PAUSED_jfieldId == IntPtr.Zero)
					PRINTER_PAUSED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTER_PAUSED", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, PRINTER_PAUSED_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PRINTHEAD_SHUTDOWN")]
		public static AlertCondition PrintheadShutdown {
			get {
				if (PRINTHEAD_SHUTDOWN_jfieldId == IntPtr.Zero)
					PRINTHEAD_SHUTDOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PRINTHEAD_SHUTDOWN", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, PRINTHEAD_SHUTDOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REPLACE_HEAD")]
		public static AlertCondition ReplaceHead {
			get {
				if (REPLACE_HEAD_jfieldId == IntPtr.Zero)
					REPLACE_HEAD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REPLACE_HEAD", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, REPLACE_HEAD_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RESTARTING")]
		public static AlertCondition Restarting {
			get {
				if (RESTARTING_jfieldId == IntPtr.Zero)
					RESTARTING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RESTARTING", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, RESTARTING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("REWIND_FULL")]
		public static AlertCondition RewindFull {
			get {
				if (REWIND_FULL_jfieldId == IntPtr.Zero)
					REWIND_FULL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REWIND_FULL", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, REWIND_FULL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RFID_ERROR")]
		public static AlertCondition RfidError {
			get {
				if (RFID_ERROR_jfieldId == IntPtr.Zero)
					RFID_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RFID_ERROR", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, RFID_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RIBBON_IN_WARNING")]
		public static AlertCondition RibbonInWarning {
			get {
				if (RIBBON_IN_WARNING_jfieldId == IntPtr.Zero)
					RIBBON_IN_WARNING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIBBON_IN_WARNING", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, RIBBON_IN_WARNING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RIBBON_LOW")]
		public static AlertCondition RibbonLow {
			get {
				if (RIBBON_LOW_jfieldId == IntPtr.Zero)
					RIBBON_LOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIBBON_LOW", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, RIBBON_LOW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RIBBON_OUT")]
		public static AlertCondition RibbonOut {
			get {
				if (RIBBON_OUT_jfieldId == IntPtr.Zero)
					RIBBON_OUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RIBBON_OUT", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, RIBBON_OUT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SGD_SET")]
		public static AlertCondition SgdSet {
			get {
				if (SGD_SET_jfieldId == IntPtr.Zero)
					SGD_SET_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SGD_SET", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, SGD_SET_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SHUTTING_DOWN")]
		public static AlertCondition ShuttingDown {
			get {
				if (SHUTTING_DOWN_jfieldId == IntPtr.Zero)
					SHUTTING_DOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SHUTTING_DOWN", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, SHUTTING_DOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("THERMISTOR_FAULT")]
		public static AlertCondition ThermistorFault {
			get {
				if (THERMISTOR_FAULT_jfieldId == IntPtr.Zero)
					THERMISTOR_FAULT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "THERMISTOR_FAULT", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, THERMISTOR_FAULT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ZBI_BASIC_FORCED_ERROR")]
		public static AlertCondition ZbiBasicForcedError {
			get {
				if (ZBI_BASIC_FORCED_ERROR_jfieldId == IntPtr.Zero)
					ZBI_BASIC_FORCED_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZBI_BASIC_FORCED_ERROR", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, ZBI_BASIC_FORCED_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the last constant property. Values() returns every constant in one call instead
		/// of one JNI field read per property.
		/// </summary>
		[Register ("ZBI_BASIC_RUNTIME_ERROR")]
		public static AlertCondition ZbiBasicRuntimeError {
			get {
				if (ZBI_BASIC_RUNTIME_ERROR_jfieldId == IntPtr.Zero)
					ZBI_BASIC_RUNTIME_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ZBI_BASIC_RUNTIME_ERROR", "Lcom/zebra/sdk/settings/AlertCondition;");
				return global::Java.Lang.Object.GetObject<AlertCondition> (JNIEnv.GetStaticObjectField (class_ref, ZBI_BASIC_RUNTIME_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle shared by every lookup and call in this type. It starts as IntPtr.Zero and
		/// is filled by JNIEnv.FindClass on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every GetStaticFieldID, GetStaticMethodID and static call here passes through this
		/// property. Once java_class_handle is set, FindClass hands back the cached handle instead
		/// of searching for the class again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/settings/AlertCondition", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper stands for. Both name AlertCondition itself, and the sealed
		/// type has no managed subclasses that could need another answer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AlertCondition); }
		}

		/// <summary>
		/// This internal constructor is the only one. Instances appear when the runtime wraps an
		/// existing Java reference, as in the GetObject calls above, and transfer says whether the
		/// wrapper takes over that reference. No code in this type creates a Java object of its
		/// own.
		/// </summary>
		internal AlertCondition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		/// <summary>
		/// Cached JNI method ID for the static Java createAlertCondition(String). It stays zero
		/// until the first CreateAlertCondition call.
		/// </summary>
		static IntPtr id_createAlertCondition_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertCondition']/method[@name='createAlertCondition' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createAlertCondition", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/AlertCondition;", "")]
		public static unsafe global::Zebra.Sdk.Settings.AlertCondition CreateAlertCondition (string p0)
		{
			// The signature (Ljava/lang/String;)L...; names one String parameter returning an
			// AlertCondition. Both the method name and the signature must match the Java method
			// for the lookup to succeed.
			if (id_createAlertCondition_Ljava_lang_String_ == IntPtr.Zero)
				id_createAlertCondition_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "createAlertCondition", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/AlertCondition;");
			// This copies p0 into a new Java string held by a local reference. The finally block
			// deletes that reference whether the call returns or the Java method throws, so
			// repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// JNI takes arguments as a jvalue array. One stack slot holds the single String,
				// and stackalloc keeps the array off the managed heap, so it needs no pinning
				// while Java reads it. This is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// GetObject takes ownership of the returned local reference through
				// TransferLocalRef. Which AlertCondition comes back for a given string, or whether
				// any does, is decided by the Java method.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertCondition> (JNIEnv.CallStaticObjectMethod  (class_ref, id_createAlertCondition_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached JNI method ID for the enum's static valueOf(String), looked up on the first
		/// ValueOf call.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertCondition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/AlertCondition;", "")]
		public static unsafe global::Zebra.Sdk.Settings.AlertCondition ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/zebra/sdk/settings/AlertCondition;");
			// Java's enum valueOf matches the constant name exactly and case-sensitively. For
			// example, "PAPER_OUT" yields the same constant as the PaperOut property, while
			// "PaperOut" or "paper_out" matches nothing, so Java throws IllegalArgumentException
			// and this call fails with the matching managed exception.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertCondition> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// This frees the Java copy of p0 on both the return path and the exception path,
				// the same as in CreateAlertCondition.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached JNI method ID for the enum's static values(), which takes no arguments.
		/// </summary>
		static IntPtr id_values;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings']/class[@name='AlertCondition']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/zebra/sdk/settings/AlertCondition;", "")]
		public static unsafe global::Zebra.Sdk.Settings.AlertCondition[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/zebra/sdk/settings/AlertCondition;");
			// Java's values() returns a new array with every constant in declaration order.
			// GetArray copies it into a new managed AlertCondition[] that wraps each element, and
			// TransferLocalRef lets it release the Java array's local reference. Changing the
			// returned C# array does not affect later calls.
			return (global::Zebra.Sdk.Settings.AlertCondition[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Zebra.Sdk.Settings.AlertCondition));
		}

	}
}
