/*
 * Wraps a Java Link-OS printer object for .NET on Android through JNI. It finds the Java class
 * once, and each constructor creates a matching Java instance and binds it to this object's
 * Handle. Properties read and write the Java object's fields through field IDs that are looked up
 * on first use. Static slots hold the JNI field IDs, method IDs and callback delegates. They are
 * shared by every instance and filled lazily, so each later access skips the lookup. Every ID
 * lookup goes through class_ref, so the Java class must resolve before any field or method can be
 * reached.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Zebra.Sdk.Printer.Internal {
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl", DoNotGenerateAcw=true)]
	public partial class ZebraPrinterLinkOsImpl : global::Java.Lang.Object, global::Zebra.Sdk.Printer.IZebraPrinterLinkOs, global::Zebra.Sdk.Device.IDevice, global::Zebra.Sdk.Settings.ISettingsProvider, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Zebra.Sdk.Device.IFileUtilLinkOs, global::Zebra.Sdk.Printer.IAlertProvider, global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs, global::Zebra.Sdk.Printer.IFontUtil, global::Zebra.Sdk.Printer.IFormatUtilLinkOs, global::Zebra.Sdk.Printer.IProfileUtil, global::Zebra.Sdk.Printer.IToolsUtilLinkOs, global::Zebra.Sdk.Printer.IZebraPrinter, global::Zebra.Sdk.Device.IFileUtil, global::Zebra.Sdk.Printer.IFormatUtil, global::Zebra.Sdk.Printer.IGraphicsUtil, global::Zebra.Sdk.Printer.IToolsUtil {
		/// <summary>
		/// Each *_jfieldId is a JNI field ID for one Java field. It stays zero until its property
		/// is first read or written. A field ID belongs to the class, not to an object, so one
		/// static value serves every instance.
		/// </summary>
		static IntPtr alerts_jfieldId;
		static IntPtr fileUtil_jfieldId;
		static IntPtr formatUtil_jfieldId;
		static IntPtr fwDownloader_jfieldId;
		static IntPtr profile_jfieldId;
		static IntPtr settings_jfieldId;
		static IntPtr toolsUtilHelper_jfieldId;
		/// <summary>
		/// Starts as zero and is filled by JNIEnv.FindClass on the first read of class_ref. Later
		/// reads reuse the stored class reference.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// The class lookup is passed this field by ref, so the lookup happens at most once per
		/// successful resolution. Every GetFieldID and GetMethodID call below depends on this
		/// value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/ZebraPrinterLinkOsImpl", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for. This lets the base tell this type apart from
		/// managed subclasses when it dispatches.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ZebraPrinterLinkOsImpl); }
		}
		/// <summary>
		/// Wraps a Java object that already exists. The transfer value says whether this wrapper
		/// takes over the incoming JNI reference or only copies it.
		/// </summary>
		protected ZebraPrinterLinkOsImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached method ID of the Java constructor taking a Connection, LinkOsInformation and
		/// PrinterLanguage. It stays zero until the first direct construction of this exact type.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe ZebraPrinterLinkOsImpl (global::Zebra.Sdk.Comm.IConnection p0, global::Zebra.Sdk.Printer.LinkOsInformation p1, global::Zebra.Sdk.Printer.PrinterLanguage p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base already bound a Java object, so creating a second
			// Java instance here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// The three JValues live on the stack only for this constructor. That is enough
			// because every JNI call below completes before the constructor returns.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// For a managed subclass, the instance is created from the runtime type and the
			// signature string, so the subclass's own Java peer class is built. The cached
			// base-class method ID would construct the wrong Java class.
			if (GetType () != typeof (ZebraPrinterLinkOsImpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Creation is split in two. Start allocates the object and SetHandle binds it
				// before Finish runs the Java constructor, so calls made back into managed code
				// during construction already find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args);
				return;
			}

			// The method ID is resolved once against class_ref and reused by every later
			// construction of this exact type.
			if (id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V");
			// TransferLocalRef hands the new local reference to SetHandle, which takes ownership
			// of it. No separate delete is needed here.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args);
			// Keeps the three argument wrappers reachable until the JNI calls finish. Without
			// this, their Java references copied into __args could be released mid-call by
			// finalization.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached constructor ID for the overload that takes an existing ZebraPrinter instead of a
		/// Connection. It follows the same lazy, shared pattern as the other constructor ID.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", "")]
		public unsafe ZebraPrinterLinkOsImpl (global::Zebra.Sdk.Printer.IZebraPrinter p0, global::Zebra.Sdk.Printer.LinkOsInformation p1, global::Zebra.Sdk.Printer.PrinterLanguage p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the first constructor: an existing Handle means no new Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The subclass path again creates by type and signature. The signature must match the
			// Register attribute above exactly, or the Java constructor lookup fails.
			if (GetType () != typeof (ZebraPrinterLinkOsImpl)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V", __args);
				return;
			}

			if (id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ == IntPtr.Zero)
				id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/printer/ZebraPrinter;Lcom/zebra/sdk/printer/LinkOsInformation;Lcom/zebra/sdk/printer/PrinterLanguage;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_printer_ZebraPrinter_Lcom_zebra_sdk_printer_LinkOsInformation_Lcom_zebra_sdk_printer_PrinterLanguage_, __args);
			// The argument wrappers are kept alive until construction completes, as in the other
			// overload.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='alerts']"
		[Register ("alerts")]
		protected Zebra.Sdk.Settings.Internal.AlertsUtilLinkOs Alerts {
			get {
				// The descriptor string must match the Java field's declared type exactly, or
				// GetFieldID cannot resolve the field.
				if (alerts_jfieldId == IntPtr.Zero)
					alerts_jfieldId = JNIEnv.GetFieldID (class_ref, "alerts", "Lcom/zebra/sdk/settings/internal/AlertsUtilLinkOs;");
				// GetObjectField returns a new local reference. TransferLocalRef lets GetObject
				// take it over and release it. A null Java field yields null.
				return global::Java.Lang.Object.GetObject<Zebra.Sdk.Settings.Internal.AlertsUtilLinkOs> (JNIEnv.GetObjectField (Handle, alerts_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (alerts_jfieldId == IntPtr.Zero)
					alerts_jfieldId = JNIEnv.GetFieldID (class_ref, "alerts", "Lcom/zebra/sdk/settings/internal/AlertsUtilLinkOs;");
				// Converts the managed value to a fresh local JNI reference. A null value gives a
				// zero handle, which stores null in the Java field.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, alerts_jfieldId, local_value);
				} finally {
					// The local reference is deleted in finally, so a SetField that throws still
					// frees its slot in the limited local reference table.
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='fileUtil']"
		[Register ("fileUtil")]
		protected global::Zebra.Sdk.Device.IFileUtilLinkOs FileUtil {
			get {
				// The Java field is declared as the FileUtilLinkOs type. The property exposes it
				// through the IFileUtilLinkOs interface wrapper.
				if (fileUtil_jfieldId == IntPtr.Zero)
					fileUtil_jfieldId = JNIEnv.GetFieldID (class_ref, "fileUtil", "Lcom/zebra/sdk/device/FileUtilLinkOs;");
				// Each read builds or looks up a managed wrapper for the current Java field value,
				// so a change made on the Java side is seen on the next read.
				return global::Java.Lang.Object.GetObject<Zebra.Sdk.Device.IFileUtilLinkOs> (JNIEnv.GetObjectField (Handle, fileUtil_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (fileUtil_jfieldId == IntPtr.Zero)
					fileUtil_jfieldId = JNIEnv.GetFieldID (class_ref, "fileUtil", "Lcom/zebra/sdk/device/FileUtilLinkOs;");
				// The assigned object becomes the Java field's value. The local reference made
				// here only carries it across the SetField call.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, fileUtil_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='formatUtil']"
		[Register ("formatUtil")]
		protected global::Zebra.Sdk.Printer.IFormatUtilLinkOs FormatUtil {
			get {
				// The descriptor names FormatUtilLinkOs, while the property type is the
				// IFormatUtilLinkOs interface.
				if (formatUtil_jfieldId == IntPtr.Zero)
					formatUtil_jfieldId = JNIEnv.GetFieldID (class_ref, "formatUtil", "Lcom/zebra/sdk/printer/FormatUtilLinkOs;");
				return global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.IFormatUtilLinkOs> (JNIEnv.GetObjectField (Handle, formatUtil_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (formatUtil_jfieldId == IntPtr.Zero)
					formatUtil_jfieldId = JNIEnv.GetFieldID (class_ref, "formatUtil", "Lcom/zebra/sdk/printer/FormatUtilLinkOs;");
				// Same local-reference lifetime as the other setters: created here and freed in
				// finally.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, formatUtil_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='fwDownloader']"
		[Register ("fwDownloader")]
		protected global::Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs FwDownloader {
			get {
				// Resolves the fwDownloader field with the FirmwareUpdaterLinkOs descriptor. The
				// property surfaces it as IFirmwareUpdaterLinkOs.
				if (fwDownloader_jfieldId == IntPtr.Zero)
					fwDownloader_jfieldId = JNIEnv.GetFieldID (class_ref, "fwDownloader", "Lcom/zebra/sdk/printer/FirmwareUpdaterLinkOs;");
				return global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.IFirmwareUpdaterLinkOs> (JNIEnv.GetObjectField (Handle, fwDownloader_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (fwDownloader_jfieldId == IntPtr.Zero)
					fwDownloader_jfieldId = JNIEnv.GetFieldID (class_ref, "fwDownloader", "Lcom/zebra/sdk/printer/FirmwareUpdaterLinkOs;");
				// Writing replaces the object held in the Java field for this instance only. The
				// field ID itself stays shared.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, fwDownloader_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='profile']"
		[Register ("profile")]
		protected global::Zebra.Sdk.Printer.IProfileUtil Profile {
			get {
				// Resolves the profile field, whose Java type is ProfileUtil, and wraps it as
				// IProfileUtil.
				if (profile_jfieldId == IntPtr.Zero)
					profile_jfieldId = JNIEnv.GetFieldID (class_ref, "profile", "Lcom/zebra/sdk/printer/ProfileUtil;");
				return global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.IProfileUtil> (JNIEnv.GetObjectField (Handle, profile_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (profile_jfieldId == IntPtr.Zero)
					profile_jfieldId = JNIEnv.GetFieldID (class_ref, "profile", "Lcom/zebra/sdk/printer/ProfileUtil;");
				// The local handle is released after the write whether or not SetField succeeds.
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, profile_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='settings']"
		[Register ("settings")]
		public Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection Settings {
			// Unlike the other field properties, this one is public, so code outside the class
			// hierarchy can read and replace the settings object.
			get {
				if (settings_jfieldId == IntPtr.Zero)
					settings_jfieldId = JNIEnv.GetFieldID (class_ref, "settings", "Lcom/zebra/sdk/settings/internal/ZebraSettingsListFromConnection;");
				// Returns the concrete settings list class rather than an interface, as its
				// declared type shows.
				return global::Java.Lang.Object.GetObject<Zebra.Sdk.Settings.Internal.ZebraSettingsListFromConnection> (JNIEnv.GetObjectField (Handle, settings_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (settings_jfieldId == IntPtr.Zero)
					settings_jfieldId = JNIEnv.GetFieldID (class_ref, "settings", "Lcom/zebra/sdk/settings/internal/ZebraSettingsListFromConnection;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// Assigning null clears the Java field, because ToLocalJniHandle yields a zero
					// handle for null.
					JNIEnv.SetField (Handle, settings_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='ZebraPrinterLinkOsImpl']/field[@name='toolsUtilHelper']"
		[Register ("toolsUtilHelper")]
		protected global::Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper ToolsUtilHelper {
			get {
				// The field ID is resolved with the ToolsUtilLinkOsHelper class descriptor.
				if (toolsUtilHelper_jfieldId == IntPtr.Zero)
					toolsUtilHelper_jfieldId = JNIEnv.GetFieldID (class_ref, "toolsUtilHelper", "Lcom/zebra/sdk/printer/internal/ToolsUtilLinkOsHelper;");
				return global::Java.Lang.Object.GetObject<Zebra.Sdk.Printer.Internal.ToolsUtilLinkOsHelper> (JNIEnv.GetObjectField (Handle, toolsUtilHelper_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (toolsUtilHelper_jfieldId == IntPtr.Zero)
					toolsUtilHelper_jfieldId = JNIEnv.GetFieldID (class_ref, "toolsUtilHelper", "Lcom/zebra/sdk/printer/internal/ToolsUtilLinkOsHelper;");
				IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The write goes to this object's Handle, so it must run after construction
					// has bound a Java instance.
					JNIEnv.SetField (Handle, toolsUtilHelper_jfieldId, local_value);
				} finally {
					JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}
		/// <summary>
		/// Each cb_ and id_ pair serves one Java method. The delegate lets Java call into managed
		/// code, and the method ID lets managed code call the Java method. Both start empty.
		/// </summary>
		static Delegate cb_getAllSettingValues;
		static IntPtr id_getAllSettingValues;
		/// <summary>
		/// Builds the callback delegate on first request with JNINativeWrapper.CreateDelegate,
		/// wrapping n_GetAllSettingValues. The Func shape is JNI environment pointer and Java this
		/// handle in, returned JNI handle out.
		/// </summary>
		static Delegate GetGetAllSettingValuesHandler ()
		{
			if (cb_getAllSettingValues == null)
				cb_getAllSettingValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllSettingValues);
			// Returning the delegate stored in a static field keeps that one instance rooted. A
			// native pointer to it therefore stays valid and is not collected by the garbage
			// collector.
			return cb_getAllSettingValues;
		}
		/// <summary>
		/// The remaining pairs follow the same scheme. The suffix after the method name encodes the
		/// Java parameter types, which keeps the overloads of one method apart.
		/// </summary>
		static Delegate cb_getAllSettings;
		static IntPtr id_getAllSettings;
		static Delegate cb_getAvailableSettings;
		static IntPtr id_getAvailableSettings;
		static Delegate cb_getConfiguredAlerts;
		static IntPtr id_getConfiguredAlerts;
		/// <summary>
		/// The connection getter and setter each get their own delegate and method ID. The setter's
		/// suffix names its Connection parameter.
		/// </summary>
		static Delegate cb_getConnection;
		static Delegate cb_setConnection_Lcom_zebra_sdk_comm_Connection_;
		static IntPtr id_getConnection;
		static IntPtr id_setConnection_Lcom_zebra_sdk_comm_Connection_;
		static Delegate cb_getCurrentStatus;
		static IntPtr id_getCurrentStatus;
		/// <summary>
		/// The getter and setter for the community-name property form a pair, told apart only by
		/// their get and set prefixes and the setter's String suffix.
		/// </summary>
		static Delegate cb_getGetCommunityName;
		static Delegate cb_setGetCommunityName_Ljava_lang_String_;
		static IntPtr id_getGetCommunityName;
		static IntPtr id_setGetCommunityName_Ljava_lang_String_;
		static Delegate cb_getLinkOsInformation;
		static IntPtr id_getLinkOsInformation;
		static Delegate cb_getPortStatus;
		static IntPtr id_getPortStatus;
		static Delegate cb_getPrinterControlLanguage;
		static IntPtr id_getPrinterControlLanguage;
		static Delegate cb_getStorageInfo;
		static IntPtr id_getStorageInfo;
		static Delegate cb_calibrate;
		static IntPtr id_calibrate;
		static Delegate cb_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		static IntPtr id_configureAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		static Delegate cb_configureAlerts_Ljava_util_List_;
		static IntPtr id_configureAlerts_Ljava_util_List_;
		static Delegate cb_createBackup_Ljava_lang_String_;
		static IntPtr id_createBackup_Ljava_lang_String_;
		static Delegate cb_createProfile_Ljava_io_OutputStream_;
		static IntPtr id_createProfile_Ljava_io_OutputStream_;
		static Delegate cb_createProfile_Ljava_lang_String_;
		static IntPtr id_createProfile_Ljava_lang_String_;
		static Delegate cb_deleteFile_Ljava_lang_String_;
		static IntPtr id_deleteFile_Ljava_lang_String_;
		static Delegate cb_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		static IntPtr id_downloadTteFont_Ljava_io_InputStream_Ljava_lang_String_;
		static Delegate cb_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_downloadTteFont_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		static IntPtr id_downloadTtfFont_Ljava_io_InputStream_Ljava_lang_String_;
		static Delegate cb_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_downloadTtfFont_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The suffix records a single ZebraPrinterLinkOs parameter, so this slot belongs to the
		/// one-argument form of that method.
		/// </summary>
		static Delegate cb_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_;
		static IntPtr id_getFirmwareDownloader_Lcom_zebra_sdk_printer_ZebraPrinterLinkOs_;
		static Delegate cb_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		static IntPtr id_getObjectFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		static Delegate cb_getObjectFromPrinter_Ljava_lang_String_;
		static IntPtr id_getObjectFromPrinter_Ljava_lang_String_;
		/// <summary>
		/// Two String parameters after the OutputStream give three in all. The shorter overload
		/// below drops the stream.
		/// </summary>
		static Delegate cb_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getObjectFromPrinterViaFtp_Ljava_io_OutputStream_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getObjectFromPrinterViaFtp_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
		static IntPtr id_getPrinterDownloadableObjectFromPrinter_Ljava_lang_String_;
		static Delegate cb_getSettingRange_Ljava_lang_String_;
		static IntPtr id_getSettingRange_Ljava_lang_String_;
		static Delegate cb_getSettingType_Ljava_lang_String_;
		static IntPtr id_getSettingType_Ljava_lang_String_;
		static Delegate cb_getSettingValue_Ljava_lang_String_;
		static IntPtr id_getSettingValue_Ljava_lang_String_;
		static Delegate cb_getSettingsValues_Ljava_util_List_;
		static IntPtr id_getSettingsValues_Ljava_util_List_;
		static Delegate cb_getVariableFields_Ljava_lang_String_;
		static IntPtr id_getVariableFields_Ljava_lang_String_;
		static Delegate cb_isSettingReadOnly_Ljava_lang_String_;
		static IntPtr id_isSettingReadOnly_Ljava_lang_String_;
		static Delegate cb_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_isSettingValid_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_isSettingWriteOnly_Ljava_lang_String_;
		static IntPtr id_isSettingWriteOnly_Ljava_lang_String_;
		static Delegate cb_loadBackup_Ljava_lang_String_;
		static IntPtr id_loadBackup_Ljava_lang_String_;
		/// <summary>
		/// The trailing Z marks a Java boolean. This slot is therefore the loadBackup overload
		/// taking a String and a boolean, distinct from the String-only one above.
		/// </summary>
		static Delegate cb_loadBackup_Ljava_lang_String_Z;
		static IntPtr id_loadBackup_Ljava_lang_String_Z;
		static Delegate cb_loadProfile_Ljava_lang_String_;
		static IntPtr id_loadProfile_Ljava_lang_String_;
		/// <summary>
		/// Decodes as a String, a FileDeletionOption and a boolean, in that order.
		/// </summary>
		static Delegate cb_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		static IntPtr id_loadProfile_Ljava_lang_String_Lcom_zebra_sdk_printer_FileDeletionOption_Z;
		static Delegate cb_printConfigurationLabel;
		static IntPtr id_printConfigurationLabel;
		static Delegate cb_printDirectoryLabel;
		static IntPtr id_printDirectoryLabel;
		/// <summary>
		/// Decodes as a ZebraImageI object followed by IIIIZ: four ints and one boolean.
		/// </summary>
		static Delegate cb_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		static IntPtr id_printImage_Lcom_zebra_sdk_graphics_ZebraImageI_IIIIZ;
		/// <summary>
		/// Decodes as a String path with two ints. The overload below adds two more ints and a
		/// boolean.
		/// </summary>
		static Delegate cb_printImage_Ljava_lang_String_II;
		static IntPtr id_printImage_Ljava_lang_String_II;
		static Delegate cb_printImage_Ljava_lang_String_IIIIZ;
		static IntPtr id_printImage_Ljava_lang_String_IIIIZ;
		static Delegate cb_printNetworkConfigurationLabel;
		static IntPtr id_printNetworkConfigurationLabel;
		/// <summary>
		/// The array prefix marks a String array after the format name. The next pair adds one more
		/// String at the end.
		/// </summary>
		static Delegate cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_;
		static IntPtr id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_;
		static Delegate cb_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		static IntPtr id_printStoredFormat_Ljava_lang_String_arrayLjava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// The Map overloads take their field values as a java.util.Map instead of a String array,
		/// with and without a trailing String.
		/// </summary>
		static Delegate cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		static IntPtr id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_;
		static Delegate cb_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static IntPtr id_printStoredFormat_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		/// <summary>
		/// Four printStoredFormatWithVarGraphics slots cover one or two Map parameters, each with
		/// or without a trailing String.
		/// </summary>
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		static Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		static Delegate cb_processSettingsViaMap_Ljava_util_Map_;
		static IntPtr id_processSettingsViaMap_Ljava_util_Map_;
		static Delegate cb_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		static IntPtr id_removeAlert_Lcom_zebra_sdk_printer_PrinterAlert_;
		static Delegate cb_removeAllAlerts;
		static IntPtr id_removeAllAlerts;
		static Delegate cb_reset;
		static IntPtr id_reset;
		static Delegate cb_resetNetwork;
		static IntPtr id_resetNetwork;
		static Delegate cb_restoreDefaults;
		static IntPtr id_restoreDefaults;
		static Delegate cb_restoreNetworkDefaults;
		static IntPtr id_restoreNetworkDefaults;
		static Delegate cb_retrieveFileNames;
		static IntPtr id_retrieveFileNames;
		/// <summary>
		/// The String-array overload of retrieveFileNames is kept apart from the no-argument form
		/// by its suffix.
		/// </summary>
		static Delegate cb_retrieveFileNames_arrayLjava_lang_String_;
		static IntPtr id_retrieveFileNames_arrayLjava_lang_String_;
		static Delegate cb_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		static IntPtr id_retrieveFormatFromPrinter_Ljava_io_OutputStream_Ljava_lang_String_;
		static Delegate cb_retrieveFormatFromPrinter_Ljava_lang_String_;
		static IntPtr id_retrieveFormatFromPrinter_Ljava_lang_String_;
		static Delegate cb_retrieveObjectsProperties;
		static IntPtr id_retrieveObjectsProperties;
		/// <summary>
		/// sendCommand has two overloads, taking one String or two.
		/// </summary>
		static Delegate cb_sendCommand_Ljava_lang_String_;
		static IntPtr id_sendCommand_Ljava_lang_String_;
		static Delegate cb_sendCommand_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_sendCommand_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_sendFileContents_Ljava_lang_String_;
		static IntPtr id_sendFileContents_Ljava_lang_String_;
		/// <summary>
		/// The second overload adds a ProgressMonitor parameter after the String.
		/// </summary>
		static Delegate cb_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		static IntPtr id_sendFileContents_Ljava_lang_String_Lcom_zebra_sdk_device_ProgressMonitor_;
		static Delegate cb_setClock_Ljava_lang_String_;
		static IntPtr id_setClock_Ljava_lang_String_;
		static Delegate cb_setSetting_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_setSetting_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_setSettings_Ljava_util_Map_;
		static IntPtr id_setSettings_Ljava_util_Map_;
		/// <summary>
		/// arrayB marks a Java byte array. This storeFileOnPrinter overload takes raw bytes plus a
		/// String name.
		/// </summary>
		static Delegate cb_storeFileOnPrinter_arrayBLjava_lang_String_;
		static IntPtr id_storeFileOnPrinter_arrayBLjava_lang_String_;
		static Delegate cb_storeFileOnPrinter_Ljava_lang_String_;
		static IntPtr id_storeFileOnPrinter_Ljava_lang_String_;
		static Delegate cb_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_storeFileOnPrinter_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// storeImage takes either a ZebraImageI or a String path as its second argument, each
		/// followed by two ints.
		/// </summary>
		static Delegate cb_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		static IntPtr id_storeImage_Ljava_lang_String_Lcom_zebra_sdk_graphics_ZebraImageI_II;
		static Delegate cb_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		static IntPtr id_storeImage_Ljava_lang_String_Ljava_lang_String_II;
		static Delegate cb_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static IntPtr id_updateFirmware_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		/// <summary>
		/// The J marks a Java long between the String and the FirmwareUpdateHandler. This separates
		/// it from the overload without the long.
		/// </summary>
		static Delegate cb_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static IntPtr id_updateFirmware_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		/// <summary>
		/// The unconditional firmware update variants mirror the pair above: one with the long
		/// parameter and one without.
		/// </summary>
		static Delegate cb_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
		static IntPtr id_updateFirmwareUnconditionally_Ljava_lang_String_JLcom_zebra_sdk_printer_FirmwareUpdateHandler_;
	}
}
