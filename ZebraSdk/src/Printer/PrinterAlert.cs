/*
 * Exposes a Java PrinterAlert object to .NET through JNI, with four public constructors that build
 * the Java instance and read-only properties that call its Java getters. Every member resolves the
 * Java class through class_ref, and each JNI method ID is cached in a static field on first use so
 * later calls skip the lookup. Each getter calls through JNI virtually when the object is exactly
 * PrinterAlert, and calls the Java base implementation nonvirtually when it is a managed subclass.
 * For each getter, a static n_ method and its Get...Handler let Java call back into a managed
 * override, converting the result into a JNI value.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Printer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']"
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/PrinterAlert", DoNotGenerateAcw=true)]
	public class PrinterAlert : global::Java.Lang.Object, global::Java.IO.ISerializable {

		/// <summary>
		/// Cached JNI reference to the Java class. FindClass fills it on the first read of
		/// class_ref, and every constructor and getter reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Looks up the Java class lazily. Because java_class_handle is passed by ref, the lookup
		/// runs only while the field is still zero, and every method-ID lookup below depends on
		/// this value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/zebra/sdk/printer/PrinterAlert", ref java_class_handle);
			}
		}

		/// <summary>
		/// Java class that the getters call nonvirtually when the runtime type is a managed
		/// subclass. This keeps Java's virtual dispatch from routing the call back into the
		/// subclass override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each getter compares this with GetType(). Equal means a plain PrinterAlert and a normal
		/// virtual JNI call; unequal means a managed subclass and a nonvirtual call on
		/// ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PrinterAlert); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. transfer tells the base class how to treat
		/// the given JNI reference, so callers must pass the ownership that matches how they
		/// obtained javaReference.
		/// </summary>
		protected PrinterAlert (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the seven-argument Java constructor. It is resolved on the first direct
		/// construction of a plain PrinterAlert and reused after that; the subclass path never
		/// reads it.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/constructor[@name='PrinterAlert' and count(parameter)=7 and parameter[1][@type='com.zebra.sdk.settings.AlertCondition'] and parameter[2][@type='com.zebra.sdk.settings.AlertDestination'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='boolean']]"
		[Register (".ctor", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZ)V", "")]
		public unsafe PrinterAlert (global::Zebra.Sdk.Settings.AlertCondition p0, global::Zebra.Sdk.Settings.AlertDestination p1, bool p2, bool p3, string p4, int p5, bool p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime builds this managed peer for a Java
			// object that exists. Returning here avoids creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the .NET string into a Java string local reference. That reference must be
			// released in finally whether the constructor call succeeds or throws.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			// JNI descriptor of the Java constructor: AlertCondition, AlertDestination, Z
			// (boolean), Z, String, I (int), Z, returning V (void). The __args slots below must
			// follow this order exactly.
			const string __id = "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZ)V";
			try {
				// Seven argument slots on the stack, one per descriptor entry. Slot 4, for
				// example, holds the Java string handle native_p4, not the managed string p4.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				// A managed subclass has its own Java class, so creation goes by the runtime type
				// and the same descriptor instead of the cached PrinterAlert constructor ID.
				if (GetType () != typeof (PrinterAlert)) {
					// StartCreateInstance allocates the Java object, and SetHandle takes over its
					// local reference. FinishCreateInstance then runs the Java constructor with
					// the same arguments, so Handle must be set before that second call.
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Only the exact PrinterAlert type gets here. The constructor ID is looked up once
				// and shared by all later instances.
				if (id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZ)V");
				// Uses the same two-step creation as the subclass path, but against class_ref and
				// the cached constructor ID.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZ, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZ, __args);
			} finally {
				// Runs on every path, including the early subclass return and exceptions, so the
				// temporary Java string reference is always released.
				JNIEnv.DeleteLocalRef (native_p4);
				// Keeps the two managed wrapper arguments reachable until the JNI call has
				// finished with their handles. Without this, they could be collected, and their
				// Java references released, while the call is still running.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Method ID for the eight-argument constructor that places an extra String right after the
		/// destination. It is cached the same way as the seven-argument one.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/constructor[@name='PrinterAlert' and count(parameter)=8 and parameter[1][@type='com.zebra.sdk.settings.AlertCondition'] and parameter[2][@type='com.zebra.sdk.settings.AlertDestination'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='boolean']]"
		[Register (".ctor", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZ)V", "")]
		public unsafe PrinterAlert (global::Zebra.Sdk.Settings.AlertCondition p0, global::Zebra.Sdk.Settings.AlertDestination p1, string p2, bool p3, bool p4, string p5, int p6, bool p7)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Both strings are converted before the try block, and both local references are
			// deleted in its finally.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			// The descriptor differs from the seven-argument one only by the String after
			// AlertDestination, and that shift moves every later argument up one slot.
			const string __id = "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZ)V";
			try {
				// Eight slots: 0 condition, 1 destination, 2 string p2, 3 and 4 booleans, 5 string
				// p5, 6 int, 7 boolean. This matches the order in __id.
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				// Subclass path: creates the Java object through the runtime type, the same way as
				// in the seven-argument constructor.
				if (GetType () != typeof (PrinterAlert)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// Resolves and caches the ID for this descriptor on first use. Each overload keeps
				// its own field because each descriptor selects a different Java constructor.
				if (id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZ)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZ, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZ, __args);
			} finally {
				// Both local string references are released here, even if building the Java object
				// threw.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p5);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Method ID for the eight-argument overload whose extra String comes last. Its descriptor
		/// differs from the other eight-argument form only in where the two strings sit.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/constructor[@name='PrinterAlert' and count(parameter)=8 and parameter[1][@type='com.zebra.sdk.settings.AlertCondition'] and parameter[2][@type='com.zebra.sdk.settings.AlertDestination'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='int'] and parameter[7][@type='boolean'] and parameter[8][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZLjava/lang/String;)V", "")]
		public unsafe PrinterAlert (global::Zebra.Sdk.Settings.AlertCondition p0, global::Zebra.Sdk.Settings.AlertDestination p1, bool p2, bool p3, string p4, int p5, bool p6, string p7)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// p4 feeds slot 4 and p7 feeds slot 7, as the descriptor in __id requires.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			// The trailing Ljava/lang/String; before )V is the last argument, p7.
			const string __id = "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZLjava/lang/String;)V";
			try {
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (native_p7);
				// A managed subclass is created through its own type, with the same descriptor and
				// arguments.
				if (GetType () != typeof (PrinterAlert)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// This lookup runs once; after that the cached ID serves every direct PrinterAlert
				// built with this overload.
				if (id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;ZZLjava/lang/String;IZLjava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_ZZLjava_lang_String_IZLjava_lang_String_, __args);
			} finally {
				// Frees both Java strings made before the try block, whether creation succeeded or
				// not.
				JNIEnv.DeleteLocalRef (native_p4);
				JNIEnv.DeleteLocalRef (native_p7);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Method ID for the nine-argument constructor, which carries three strings.
		/// </summary>
		static IntPtr id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/constructor[@name='PrinterAlert' and count(parameter)=9 and parameter[1][@type='com.zebra.sdk.settings.AlertCondition'] and parameter[2][@type='com.zebra.sdk.settings.AlertDestination'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='int'] and parameter[8][@type='boolean'] and parameter[9][@type='java.lang.String']]"
		[Register (".ctor", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZLjava/lang/String;)V", "")]
		public unsafe PrinterAlert (global::Zebra.Sdk.Settings.AlertCondition p0, global::Zebra.Sdk.Settings.AlertDestination p1, string p2, bool p3, bool p4, string p5, int p6, bool p7, string p8)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Three Java string local references, released together in finally.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p5 = JNIEnv.NewString (p5);
			IntPtr native_p8 = JNIEnv.NewString (p8);
			const string __id = "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZLjava/lang/String;)V";
			try {
				// Nine slots: strings at 2, 5 and 8, booleans at 3, 4 and 7, and the int at 6.
				JValue* __args = stackalloc JValue [9];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (native_p5);
				__args [6] = new JValue (p6);
				__args [7] = new JValue (p7);
				__args [8] = new JValue (native_p8);
				// Same subclass handling as the other constructors. The early return still passes
				// through finally, so the three strings are freed.
				if (GetType () != typeof (PrinterAlert)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), __id, __args), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/zebra/sdk/settings/AlertCondition;Lcom/zebra/sdk/settings/AlertDestination;Ljava/lang/String;ZZLjava/lang/String;IZLjava/lang/String;)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_zebra_sdk_settings_AlertCondition_Lcom_zebra_sdk_settings_AlertDestination_Ljava_lang_String_ZZLjava_lang_String_IZLjava_lang_String_, __args);
			} finally {
				// Releases all three Java strings, after which the arguments no longer hold any
				// local references.
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p5);
				JNIEnv.DeleteLocalRef (native_p8);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate that the Java getAlertText hook calls when a managed subclass overrides
		/// AlertText. The handler below creates it once.
		/// </summary>
		static Delegate cb_getAlertText;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the AlertText getter. The runtime calls it by that
		/// name to bind the Java method to n_GetAlertText, and the delegate is built only on the
		/// first request.
		/// </summary>
		static Delegate GetGetAlertTextHandler ()
		{
			if (cb_getAlertText == null)
				cb_getAlertText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAlertText);
			return cb_getAlertText;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object. It returns a new Java
		/// string local reference for Java to use.
		/// </summary>
		static IntPtr n_GetAlertText (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the Java caller. The managed
			// peer is found or created without taking over that reference.
			global::Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a subclass override supplies the value, and NewString
			// turns the result into a Java string.
			return JNIEnv.NewString (__this.AlertText);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAlertText, looked up on first use and then shared by all instances.
		/// </summary>
		static IntPtr id_getAlertText;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getAlertText' and count(parameter)=0]"
		public virtual unsafe string AlertText {
			// Links this getter to the Java method by name and descriptor, and to the handler Java
			// uses when a subclass overrides it.
			[Register ("getAlertText", "()Ljava/lang/String;", "GetGetAlertTextHandler")]
			get {
				if (id_getAlertText == IntPtr.Zero)
					id_getAlertText = JNIEnv.GetMethodID (class_ref, "getAlertText", "()Ljava/lang/String;");

				// An exact PrinterAlert gets an ordinary virtual call with the cached ID. A
				// subclass gets a nonvirtual call on ThresholdClass, so the Java base code runs
				// instead of the managed override; that ID is looked up on every call. GetString
				// takes over the returned local reference and converts it.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAlertText), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAlertText", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getCondition callback. It follows the same lazy pattern as
		/// AlertText but carries an object result.
		/// </summary>
		static Delegate cb_getCondition;
#pragma warning disable 0169
		static Delegate GetGetConditionHandler ()
		{
			if (cb_getCondition == null)
				cb_getCondition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCondition);
			return cb_getCondition;
		}

		/// <summary>
		/// Java-side entry for an overridden Condition. It resolves the managed peer without owning
		/// native__this.
		/// </summary>
		static IntPtr n_GetCondition (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the condition's Java object, so
			// the wrapper keeps its own handle.
			return JNIEnv.ToLocalJniHandle (__this.Condition);
		}
#pragma warning restore 0169

		static IntPtr id_getCondition;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getCondition' and count(parameter)=0]"
		public virtual unsafe global::Zebra.Sdk.Settings.AlertCondition Condition {
			[Register ("getCondition", "()Lcom/zebra/sdk/settings/AlertCondition;", "GetGetConditionHandler")]
			get {
				if (id_getCondition == IntPtr.Zero)
					id_getCondition = JNIEnv.GetMethodID (class_ref, "getCondition", "()Lcom/zebra/sdk/settings/AlertCondition;");

				// GetObject with TransferLocalRef takes over the returned reference and finds or
				// creates the managed AlertCondition wrapper for it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertCondition> (JNIEnv.CallObjectMethod  (Handle, id_getCondition), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertCondition> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCondition", "()Lcom/zebra/sdk/settings/AlertCondition;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the getDestination callback, built on the first handler request.
		/// </summary>
		static Delegate cb_getDestination;
#pragma warning disable 0169
		static Delegate GetGetDestinationHandler ()
		{
			if (cb_getDestination == null)
				cb_getDestination = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestination);
			return cb_getDestination;
		}

		/// <summary>
		/// Java-side entry for an overridden Destination. The result goes back to Java as a fresh
		/// local reference.
		/// </summary>
		static IntPtr n_GetDestination (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Destination);
		}
#pragma warning restore 0169

		static IntPtr id_getDestination;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getDestination' and count(parameter)=0]"
		public virtual unsafe global::Zebra.Sdk.Settings.AlertDestination Destination {
			[Register ("getDestination", "()Lcom/zebra/sdk/settings/AlertDestination;", "GetGetDestinationHandler")]
			get {
				if (id_getDestination == IntPtr.Zero)
					id_getDestination = JNIEnv.GetMethodID (class_ref, "getDestination", "()Lcom/zebra/sdk/settings/AlertDestination;");

				// Same dispatch choice as Condition. GetObject wraps the returned AlertDestination
				// reference and takes ownership of it.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (JNIEnv.CallObjectMethod  (Handle, id_getDestination), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.AlertDestination> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDestination", "()Lcom/zebra/sdk/settings/AlertDestination;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getDestinationAddress. The value crosses JNI as a Java string, like
		/// AlertText.
		/// </summary>
		static Delegate cb_getDestinationAddress;
#pragma warning disable 0169
		static Delegate GetGetDestinationAddressHandler ()
		{
			if (cb_getDestinationAddress == null)
				cb_getDestinationAddress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestinationAddress);
			return cb_getDestinationAddress;
		}

		static IntPtr n_GetDestinationAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed result into a new Java string for the Java caller.
			return JNIEnv.NewString (__this.DestinationAddress);
		}
#pragma warning restore 0169

		static IntPtr id_getDestinationAddress;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getDestinationAddress' and count(parameter)=0]"
		public virtual unsafe string DestinationAddress {
			[Register ("getDestinationAddress", "()Ljava/lang/String;", "GetGetDestinationAddressHandler")]
			get {
				if (id_getDestinationAddress == IntPtr.Zero)
					id_getDestinationAddress = JNIEnv.GetMethodID (class_ref, "getDestinationAddress", "()Ljava/lang/String;");

				// GetString releases the returned local reference once it has copied the Java
				// string into a .NET string.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDestinationAddress), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDestinationAddress", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for getDestinationAsSgdString, using the same string marshaling as the
		/// other string getters.
		/// </summary>
		static Delegate cb_getDestinationAsSgdString;
#pragma warning disable 0169
		static Delegate GetGetDestinationAsSgdStringHandler ()
		{
			if (cb_getDestinationAsSgdString == null)
				cb_getDestinationAsSgdString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDestinationAsSgdString);
			return cb_getDestinationAsSgdString;
		}

		/// <summary>
		/// Java-side entry for an overridden DestinationAsSgdString. It returns a new Java string
		/// local reference.
		/// </summary>
		static IntPtr n_GetDestinationAsSgdString (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DestinationAsSgdString);
		}
#pragma warning restore 0169

		static IntPtr id_getDestinationAsSgdString;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getDestinationAsSgdString' and count(parameter)=0]"
		public virtual unsafe string DestinationAsSgdString {
			[Register ("getDestinationAsSgdString", "()Ljava/lang/String;", "GetGetDestinationAsSgdStringHandler")]
			get {
				if (id_getDestinationAsSgdString == IntPtr.Zero)
					id_getDestinationAsSgdString = JNIEnv.GetMethodID (class_ref, "getDestinationAsSgdString", "()Ljava/lang/String;");

				// Virtual call for a plain PrinterAlert, nonvirtual call on ThresholdClass for a
				// subclass. The method ID in the subclass branch is not cached.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDestinationAsSgdString), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDestinationAsSgdString", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for isOnClear. Boolean results cross JNI by value, so no reference
		/// handling is needed.
		/// </summary>
		static Delegate cb_isOnClear;
#pragma warning disable 0169
		static Delegate GetIsOnClearHandler ()
		{
			if (cb_isOnClear == null)
				cb_isOnClear = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnClear);
			return cb_isOnClear;
		}

		/// <summary>
		/// Returns the override's value directly as a JNI boolean.
		/// </summary>
		static bool n_IsOnClear (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOnClear;
		}
#pragma warning restore 0169

		static IntPtr id_isOnClear;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='isOnClear' and count(parameter)=0]"
		public virtual unsafe bool IsOnClear {
			[Register ("isOnClear", "()Z", "GetIsOnClearHandler")]
			get {
				if (id_isOnClear == IntPtr.Zero)
					id_isOnClear = JNIEnv.GetMethodID (class_ref, "isOnClear", "()Z");

				// Boolean getters use CallBooleanMethod and otherwise make the same
				// virtual-or-nonvirtual choice as the string getters.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isOnClear);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOnClear", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for isOnSet, created on the first handler request.
		/// </summary>
		static Delegate cb_isOnSet;
#pragma warning disable 0169
		static Delegate GetIsOnSetHandler ()
		{
			if (cb_isOnSet == null)
				cb_isOnSet = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsOnSet);
			return cb_isOnSet;
		}

		/// <summary>
		/// Java-side entry for an overridden IsOnSet. The value returns to Java as a plain boolean.
		/// </summary>
		static bool n_IsOnSet (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsOnSet;
		}
#pragma warning restore 0169

		static IntPtr id_isOnSet;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='isOnSet' and count(parameter)=0]"
		public virtual unsafe bool IsOnSet {
			[Register ("isOnSet", "()Z", "GetIsOnSetHandler")]
			get {
				if (id_isOnSet == IntPtr.Zero)
					id_isOnSet = JNIEnv.GetMethodID (class_ref, "isOnSet", "()Z");

				// The cached ID serves the direct call. A subclass falls back to a fresh
				// nonvirtual lookup on ThresholdClass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isOnSet);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isOnSet", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for getPort, typed to return an int.
		/// </summary>
		static Delegate cb_getPort;
#pragma warning disable 0169
		static Delegate GetGetPortHandler ()
		{
			if (cb_getPort == null)
				cb_getPort = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPort);
			return cb_getPort;
		}

		/// <summary>
		/// Returns the int directly, so no JNI reference is created.
		/// </summary>
		static int n_GetPort (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Port;
		}
#pragma warning restore 0169

		static IntPtr id_getPort;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getPort' and count(parameter)=0]"
		public virtual unsafe int Port {
			[Register ("getPort", "()I", "GetGetPortHandler")]
			get {
				if (id_getPort == IntPtr.Zero)
					id_getPort = JNIEnv.GetMethodID (class_ref, "getPort", "()I");

				// CallIntMethod for a plain PrinterAlert, CallNonvirtualIntMethod on
				// ThresholdClass for a subclass.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPort);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPort", "()I"));
			}
		}

		/// <summary>
		/// Delegate cache for getQuelling, which returns a boolean.
		/// </summary>
		static Delegate cb_getQuelling;
#pragma warning disable 0169
		static Delegate GetGetQuellingHandler ()
		{
			if (cb_getQuelling == null)
				cb_getQuelling = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetQuelling);
			return cb_getQuelling;
		}

		/// <summary>
		/// Java-side entry for an overridden Quelling. It passes the managed boolean straight back.
		/// </summary>
		static bool n_GetQuelling (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Quelling;
		}
#pragma warning restore 0169

		static IntPtr id_getQuelling;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getQuelling' and count(parameter)=0]"
		public virtual unsafe bool Quelling {
			[Register ("getQuelling", "()Z", "GetGetQuellingHandler")]
			get {
				if (id_getQuelling == IntPtr.Zero)
					id_getQuelling = JNIEnv.GetMethodID (class_ref, "getQuelling", "()Z");

				// Same dispatch as the other boolean getters, using the cached getQuelling ID on
				// the direct path.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_getQuelling);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getQuelling", "()Z"));
			}
		}

		/// <summary>
		/// Delegate cache for getSgdName, using the same string marshaling as AlertText.
		/// </summary>
		static Delegate cb_getSgdName;
#pragma warning disable 0169
		static Delegate GetGetSgdNameHandler ()
		{
			if (cb_getSgdName == null)
				cb_getSgdName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSgdName);
			return cb_getSgdName;
		}

		/// <summary>
		/// Java-side entry for an overridden SgdName. It wraps the managed string as a new Java
		/// local reference.
		/// </summary>
		static IntPtr n_GetSgdName (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.PrinterAlert __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.PrinterAlert> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SgdName);
		}
#pragma warning restore 0169

		static IntPtr id_getSgdName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.printer']/class[@name='PrinterAlert']/method[@name='getSgdName' and count(parameter)=0]"
		public virtual unsafe string SgdName {
			[Register ("getSgdName", "()Ljava/lang/String;", "GetGetSgdNameHandler")]
			get {
				if (id_getSgdName == IntPtr.Zero)
					id_getSgdName = JNIEnv.GetMethodID (class_ref, "getSgdName", "()Ljava/lang/String;");

				// Direct call with the cached ID, or a nonvirtual call on ThresholdClass for a
				// subclass. Either way, GetString takes over the returned reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSgdName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSgdName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
