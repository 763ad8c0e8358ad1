/*
 * Lets C# code call a Java object that implements the bound ToolsUtilLinkOs interface, and lets
 * Java calls reach a managed implementation. The constructor type-checks the handle against a
 * class reference found once per type, then keeps a global reference to the object's own runtime
 * class. Each public method looks up its Java method ID against that class on first use, caches
 * it, and calls through JNI. The static handler getters build delegates to the n_ methods, which
 * run the other way: they find the managed object behind a Java handle and call the matching C#
 * method.
 */
using System;

namespace Zebra.Sdk.Printer {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.printer']/interface[@name='ToolsUtilLinkOs']"
	[global::Android.Runtime.RegisterAttribute ("com/zebra/sdk/printer/ToolsUtilLinkOs", DoNotGenerateAcw=true)]
	internal class IToolsUtilLinkOsInvoker : Java.Lang.Object, global::Zebra.Sdk.Printer.IToolsUtilLinkOs {
	
		/// <summary>
		/// Found once for the whole type and used only by Validate to check that incoming handles
		/// implement the interface.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/printer/ToolsUtilLinkOs");
	
		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, not the interface;
		/// every method ID is resolved against it. Dispose clears it.
		/// </summary>
		IntPtr class_ref;
	
		protected override IntPtr ThresholdClass {
			// Returns the per-instance class reference rather than the shared interface reference
			// in java_class_ref.
			get { return class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (IToolsUtilLinkOsInvoker); }
		}
	
		/// <summary>Constructs an instance of IToolsUtilLinkOsInvoker for the specified native <paramref name="handle"/> value and with the specified <paramref name="transfer"/> ownership semantics.</summary>
		/// <param name="handle">The native handle for the instance.</param>
		/// <param name="transfer">How to transfer ownership of this instance.</param>
		/// <returns>A instance of this type wrapping the native handle.</returns>
		public static	global::Zebra.Sdk.Printer.IToolsUtilLinkOs GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			// Hands the lookup to Java.Lang.Object, which returns or creates the managed wrapper
			// for the handle; transfer decides whether the wrapper takes over the reference.
			return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IToolsUtilLinkOs> (handle, transfer);
		}
	
		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong type throws
		/// before any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the handle's actual Java class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (global::System.String.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.ToolsUtilLinkOs"));
			return handle;
		}
	
		protected override void Dispose (bool disposing)
		{
			// Together with the zeroing below, this check lets a second Dispose call skip the
			// delete instead of deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}
	
		public IToolsUtilLinkOsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global one so later method lookups can use it, and the
			// local one is then deleted so it does not take up a local-reference slot.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}
	
		static Delegate cb_printDirectoryLabel;
		static Delegate GetPrintDirectoryLabelHandler ()
		{
			// The delegate is created on the first request and reused after that; the same pattern
			// repeats for every handler below.
			if (cb_printDirectoryLabel == null)
				cb_printDirectoryLabel = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_PrintDirectoryLabel);
			return cb_printDirectoryLabel;
		}
	
		static void n_PrintDirectoryLabel (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle is only borrowed from the Java caller, so
			// the wrapper must not take over or delete it.
			global::Zebra.Sdk.Printer.IToolsUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IToolsUtilLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintDirectoryLabel ();
		}
		/// <summary>
		/// Per-instance cache. Zero means the method ID has not been looked up yet.
		/// </summary>
		IntPtr id_printDirectoryLabel;
	
		public void PrintDirectoryLabel ()
		{
			if (id_printDirectoryLabel == IntPtr.Zero)
				id_printDirectoryLabel = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printDirectoryLabel", "()V");
			// Handle is the wrapped Java object; the call is dispatched to its implementation of
			// printDirectoryLabel.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printDirectoryLabel);
		}
	
		static Delegate cb_printNetworkConfigurationLabel;
		static Delegate GetPrintNetworkConfigurationLabelHandler ()
		{
			if (cb_printNetworkConfigurationLabel == null)
				cb_printNetworkConfigurationLabel = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_PrintNetworkConfigurationLabel);
			return cb_printNetworkConfigurationLabel;
		}
	
		static void n_PrintNetworkConfigurationLabel (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.IToolsUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IToolsUtilLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintNetworkConfigurationLabel ();
		}
		IntPtr id_printNetworkConfigurationLabel;
	
		public void PrintNetworkConfigurationLabel ()
		{
			if (id_printNetworkConfigurationLabel == IntPtr.Zero)
				id_printNetworkConfigurationLabel = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printNetworkConfigurationLabel", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printNetworkConfigurationLabel);
		}
	
		static Delegate cb_resetNetwork;
		static Delegate GetResetNetworkHandler ()
		{
			if (cb_resetNetwork == null)
				cb_resetNetwork = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_ResetNetwork);
			return cb_resetNetwork;
		}
	
		static void n_ResetNetwork (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.IToolsUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IToolsUtilLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ResetNetwork ();
		}
		IntPtr id_resetNetwork;
	
		public void ResetNetwork ()
		{
			if (id_resetNetwork == IntPtr.Zero)
				id_resetNetwork = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "resetNetwork", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_resetNetwork);
		}
	
		static Delegate cb_restoreNetworkDefaults;
		static Delegate GetRestoreNetworkDefaultsHandler ()
		{
			if (cb_restoreNetworkDefaults == null)
				cb_restoreNetworkDefaults = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr>) n_RestoreNetworkDefaults);
			return cb_restoreNetworkDefaults;
		}
	
		static void n_RestoreNetworkDefaults (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Printer.IToolsUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IToolsUtilLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RestoreNetworkDefaults ();
		}
		IntPtr id_restoreNetworkDefaults;
	
		public void RestoreNetworkDefaults ()
		{
			if (id_restoreNetworkDefaults == IntPtr.Zero)
				id_restoreNetworkDefaults = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "restoreNetworkDefaults", "()V");
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_restoreNetworkDefaults);
		}
	
		static Delegate cb_setClock_Ljava_lang_String_;
		static Delegate GetSetClock_Ljava_lang_String_Handler ()
		{
			if (cb_setClock_Ljava_lang_String_ == null)
				cb_setClock_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_SetClock_Ljava_lang_String_);
			return cb_setClock_Ljava_lang_String_;
		}
	
		static void n_SetClock_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Printer.IToolsUtilLinkOs __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Printer.IToolsUtilLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The Java reference stays owned by the
			// caller.
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetClock (p0);
		}
		IntPtr id_setClock_Ljava_lang_String_;
	
		public unsafe void SetClock (string p0)
		{
			if (id_setClock_Ljava_lang_String_ == IntPtr.Zero)
				id_setClock_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "setClock", "(Ljava/lang/String;)V");
			// Creates a Java string as a local reference, which is then packed into a one-element
			// argument array on the stack.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [1];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_setClock_Ljava_lang_String_, __args);
			// The local string reference is released once the call returns, so repeated calls do
			// not pile up local references.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
		}
	
	}

}
