/*
 * Exposes a Java class that implements Runnable to .NET code through JNI, forwarding a
 * three-argument constructor, a string getter, a boolean query and run to the Java object. Each
 * member resolves its Java method ID on first use, caches it in a static field, and then calls the
 * Java method through Handle. The static n_ methods and their Get...Handler factories carry calls
 * the other way: Java invokes them, and they find the managed wrapper for the Java handle and call
 * the managed member, so overrides in managed subclasses take effect. The constructor must have
 * created or attached the Java object before any member is used.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer.Internal
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']"
	[global::Android.Runtime.Register("com/zebra/sdk/printer/internal/FirmwareDownloadRunnable", DoNotGenerateAcw=true)]
	public class FirmwareDownloadRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable
	{
		/// <summary>
		/// Cached JNI class reference; class_ref fills it through FindClass on first access and
		/// reuses it after that.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/internal/FirmwareDownloadRunnable", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each member tell whether the running object is
		/// exactly this class or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FirmwareDownloadRunnable); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// given reference.
		/// </summary>
		protected FirmwareDownloadRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, zero until this exact type is first constructed from managed
		/// code.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandlerBase_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']/constructor[@name='FirmwareDownloadRunnable' and count(parameter)=3 and parameter[1][@type='com.zebra.sdk.comm.Connection'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.zebra.sdk.printer.FirmwareUpdateHandlerBase']]"
		[Register (".ctor", "(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandlerBase;)V", "")]
		public unsafe FirmwareDownloadRunnable (global::Zebra.Sdk.Comm.IConnection p0, string p1, global::Zebra.Sdk.Printer.IFirmwareUpdateHandlerBase p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists, so a second Java object is
			// not created.
			if (Handle != IntPtr.Zero)
				return;

			// The .NET string becomes a JNI local reference so it can go in the argument array;
			// the finally block deletes it.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// For a managed subclass, the Java object is created from the subclass's own Java
				// type, so the Java side matches the managed type.
				if (GetType () != typeof (FirmwareDownloadRunnable)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandlerBase;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandlerBase;)V", __args);
					return;
				}

				// Looked up once and cached; later constructions skip GetMethodID.
				if (id_ctor_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandlerBase_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandlerBase_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/comm/Connection;Ljava/lang/String;Lcom/zebra/sdk/printer/FirmwareUpdateHandlerBase;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandlerBase_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_comm_Connection_Ljava_lang_String_Lcom_zebra_sdk_printer_FirmwareUpdateHandlerBase_, __args);
			} finally {
				// Releases the local string reference; KeepAlive keeps p0 and p2 reachable until
				// the Java constructor has read their handles from __args.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}
		/// <summary>
		/// The delegate is created once and reused for every Java-to-managed call of
		/// getExceptionMessage.
		/// </summary>
		static Delegate cb_getExceptionMessage;
		#pragma warning disable 0169
		static Delegate GetGetExceptionMessageHandler ()
		{
			if (cb_getExceptionMessage == null)
				cb_getExceptionMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExceptionMessage);
			return cb_getExceptionMessage;
		}

		/// <summary>
		/// Wraps the Java object without taking ownership of native__this, then returns a new Java
		/// string built from the managed property value.
		/// </summary>
		static IntPtr n_GetExceptionMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExceptionMessage);
		}
		#pragma warning restore 0169

		static IntPtr id_getExceptionMessage;
		public virtual unsafe string ExceptionMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']/method[@name='getExceptionMessage' and count(parameter)=0]"
			[Register ("getExceptionMessage", "()Ljava/lang/String;", "GetGetExceptionMessageHandler")]
			get {
				if (id_getExceptionMessage == IntPtr.Zero)
					id_getExceptionMessage = JNIEnv.GetMethodID (class_ref, "getExceptionMessage", "()Ljava/lang/String;");
				// If a subclass overrides this property, GetType() differs from ThresholdType; a
				// virtual call would dispatch back into the managed override and recurse, so the
				// nonvirtual call reaches this class's Java method instead.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExceptionMessage), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExceptionMessage", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_exceptionOccured;
		#pragma warning disable 0169
		static Delegate GetExceptionOccuredHandler ()
		{
			if (cb_exceptionOccured == null)
				cb_exceptionOccured = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ExceptionOccured);
			return cb_exceptionOccured;
		}

		/// <summary>
		/// Called from Java; the result of the managed ExceptionOccured, which may be an override,
		/// is passed back as a JNI boolean.
		/// </summary>
		static bool n_ExceptionOccured (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExceptionOccured ();
		}
		#pragma warning restore 0169

		static IntPtr id_exceptionOccured;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']/method[@name='exceptionOccured' and count(parameter)=0]"
		[Register ("exceptionOccured", "()Z", "GetExceptionOccuredHandler")]
		public virtual unsafe bool ExceptionOccured ()
		{
			// The method ID is resolved once against class_ref and cached for later calls.
			if (id_exceptionOccured == IntPtr.Zero)
				id_exceptionOccured = JNIEnv.GetMethodID (class_ref, "exceptionOccured", "()Z");
			// Same split as ExceptionMessage: a direct call for this exact type, a nonvirtual call
			// to this class's Java method for subclasses.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_exceptionOccured);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "exceptionOccured", "()Z"));
		}

		static Delegate cb_run;
		#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Called from Java when the runnable runs; it forwards to the managed Run, which may be an
		/// override.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.Internal.FirmwareDownloadRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}
		#pragma warning restore 0169

		static IntPtr id_run;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer.internal']/class[@name='FirmwareDownloadRunnable']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			// The cached ID serves only this exact type; for subclasses the ID is looked up on
			// each call against ThresholdClass.
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_run);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
		}

	}
}
