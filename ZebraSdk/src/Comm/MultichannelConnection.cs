/*
 * Exposes a Java connection class to .NET so managed code can call it and subclass it, with one
 * mapping for each Java field and method. Every call follows the same path: look up and cache the
 * JNI field or method ID on first use, convert arguments to JNI handles, call into Java, then turn
 * the result back into a managed value and release any local references. For each method, a static
 * handler method builds a delegate, and an n_ method receives calls from Java when a managed
 * subclass overrides that method, then forwards them to the managed virtual member. The
 * ThresholdType check in every member picks a virtual or a nonvirtual Java call, which keeps base
 * calls from managed overrides from coming back into themselves. Byte arrays are copied in both
 * directions around each call, so changes made on either side reach the caller's array.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Zebra.Sdk.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']"
	[global::Android.Runtime.Register ("com/zebra/sdk/comm/MultichannelConnection", DoNotGenerateAcw=true)]
	public abstract class MultichannelConnection : global::Java.Lang.Object, global::Zebra.Sdk.Comm.IConnectionWithWriteLogging {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/field[@name='raw']"
		[global::Android.Runtime.Register ("raw")]
		protected global::Zebra.Sdk.Comm.IConnectionWithWriteLogging Raw {
			// Reads the Java field on every access and wraps the returned object; only the field
			// ID is cached, never the object itself.
			get {
				// A zero ID means the field has not been resolved yet, so the first access pays
				// for the lookup by name and type signature and later accesses reuse it.
				if (id_raw_jfieldId == IntPtr.Zero)
					id_raw_jfieldId = JNIEnv.GetFieldID (class_ref, "raw", "Lcom/zebra/sdk/comm/ConnectionWithWriteLogging;");
				// TransferLocalRef hands the local reference from GetObjectField to the wrapper,
				// which releases it, so no reference is left behind in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnectionWithWriteLogging> (JNIEnv.GetObjectField (Handle, id_raw_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Stores a new object into the Java field; the managed value is turned into a
			// temporary local handle only for the duration of the store.
			set {
				if (id_raw_jfieldId == IntPtr.Zero)
					id_raw_jfieldId = JNIEnv.GetFieldID (class_ref, "raw", "Lcom/zebra/sdk/comm/ConnectionWithWriteLogging;");
				// The local handle is needed only while SetField runs, because the Java field
				// holds its own reference once the store is done.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The finally block releases the temporary handle even if SetField throws, so
					// repeated failed sets do not pile up local references.
					JNIEnv.SetField (Handle, id_raw_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached JNI field ID for the raw field; it is shared by the getter and setter and stays
		/// zero until first use.
		/// </summary>
		static IntPtr id_raw_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/field[@name='settings']"
		[global::Android.Runtime.Register ("settings")]
		protected global::Zebra.Sdk.Comm.IStatusConnectionWithWriteLogging Settings {
			// Same pattern as Raw, but bound to the settings field and typed as the status-capable
			// logging connection interface.
			get {
				if (id_settings_jfieldId == IntPtr.Zero)
					id_settings_jfieldId = JNIEnv.GetFieldID (class_ref, "settings", "Lcom/zebra/sdk/comm/StatusConnectionWithWriteLogging;");
				// Each read wraps whatever the Java field holds at that moment, so a value set
				// from Java shows up here without any managed-side caching.
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IStatusConnectionWithWriteLogging> (JNIEnv.GetObjectField (Handle, id_settings_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_settings_jfieldId == IntPtr.Zero)
					id_settings_jfieldId = JNIEnv.GetFieldID (class_ref, "settings", "Lcom/zebra/sdk/comm/StatusConnectionWithWriteLogging;");
				// The value is converted to a local handle, written into the field, then released
				// in finally, just as the Raw setter does.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_settings_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached field ID for settings, resolved lazily against class_ref the first time either
		/// accessor runs.
		/// </summary>
		static IntPtr id_settings_jfieldId;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='getSimpleConnectionName' and count(parameter)=0]"
		public abstract string SimpleConnectionName {
			// Abstract, so every concrete subclass supplies the name; the Register connector names
			// the handler that lets Java reach that override.
			[Register ("getSimpleConnectionName", "()Ljava/lang/String;", "GetGetSimpleConnectionNameHandler")] get;
		}

		/// <summary>
		/// Holds the class handle cached by FindClass; it starts as zero and is filled by the first
		/// read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field and method ID lookup in this class resolves against this handle, so it must
		/// succeed before any member can work.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// FindClass checks and updates java_class_handle through the ref argument, so the
				// class is located once and then reused.
				return JNIEnv.FindClass ("com/zebra/sdk/comm/MultichannelConnection", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation nonvirtual calls target when the running
		/// type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every member to choose between a virtual Java call and a
		/// nonvirtual call to ThresholdClass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MultichannelConnection); }
		}

		/// <summary>
		/// Used when a managed wrapper is created around a Java object that already exists;
		/// transfer says whether the wrapper takes over the given reference.
		/// </summary>
		protected MultichannelConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor; it is used only on the path that builds
		/// an instance of this exact class.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/constructor"
		[Register (".ctor", "()V", "")]
		protected MultichannelConnection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example when Java
			// created it and the runtime is attaching a managed peer, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java object must be of the subclass's own Java type
				// so that calls made on the Java side reach the managed overrides.
				if (GetType () != typeof (MultichannelConnection)) {
					// StartCreateInstance allocates the Java object for the runtime type and
					// SetHandle adopts the returned local reference; FinishCreateInstance then
					// runs the no-argument constructor on it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}
				// The constructor ID is cached the same way as field and method IDs, on first use
				// only.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Builds an instance of the bound Java class directly with the cached constructor
				// ID, in two steps like the subclass path.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to isConnected; it is created once by the handler below
		/// and reused.
		/// </summary>
		static Delegate cb_isConnected;
#pragma warning disable 0169
		/// <summary>
		/// The name of this method appears as the third Register argument on IsConnected, which is
		/// how the runtime finds it when registering the native callback.
		/// </summary>
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Entry point for Java when a managed subclass overrides IsConnected: it finds the managed
		/// object for the Java this and forwards the call.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the this reference belongs to the JNI call frame that invoked
			// the callback, not to the wrapper.
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the virtual isConnected call made when the running type matches
		/// ThresholdType.
		/// </summary>
		static IntPtr id_isConnected;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='isConnected' and count(parameter)=0]"
		public virtual bool IsConnected {
			// The attribute ties this getter to the Java method and its signature, which returns a
			// boolean and takes no arguments.
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				// The lookup against class_ref happens once; the resulting ID is used only on the
				// virtual-call branch.
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				// A virtual call lets Java dispatch to the most derived implementation; the
				// nonvirtual branch calls ThresholdClass's code directly, so a managed override
				// calling base does not loop back into itself. The ID for that branch is looked up
				// against ThresholdClass on every call instead of being cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isConnected);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isConnected", "()Z"));
			}
		}

		/// <summary>
		/// Cached delegate through which Java reads the timeout from a managed override of the
		/// getter.
		/// </summary>
		static Delegate cb_getMaxTimeoutForRead;
#pragma warning disable 0169
		static Delegate GetGetMaxTimeoutForReadHandler ()
		{
			if (cb_getMaxTimeoutForRead == null)
				cb_getMaxTimeoutForRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxTimeoutForRead);
			return cb_getMaxTimeoutForRead;
		}

		/// <summary>
		/// Forwards a Java read of the timeout to the managed MaxTimeoutForRead property and
		/// returns the int unchanged.
		/// </summary>
		static int n_GetMaxTimeoutForRead (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxTimeoutForRead;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the timeout setter callback, kept separate from the getter because
		/// the two have different signatures.
		/// </summary>
		static Delegate cb_setMaxTimeoutForRead_I;
#pragma warning disable 0169
		static Delegate GetSetMaxTimeoutForRead_IHandler ()
		{
			if (cb_setMaxTimeoutForRead_I == null)
				cb_setMaxTimeoutForRead_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMaxTimeoutForRead_I);
			return cb_setMaxTimeoutForRead_I;
		}

		/// <summary>
		/// Receives the new timeout from Java as p0 and assigns it to the managed property; the
		/// value passes through with no range check here.
		/// </summary>
		static void n_SetMaxTimeoutForRead_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaxTimeoutForRead = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter each keep their own method ID because they are separate Java methods
		/// with different signatures.
		/// </summary>
		static IntPtr id_getMaxTimeoutForRead;
		static IntPtr id_setMaxTimeoutForRead_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='getMaxTimeoutForRead' and count(parameter)=0]"
		public virtual unsafe int MaxTimeoutForRead {
			// Bound to the Java getter that returns an int; whatever Java returns comes back as
			// is.
			[Register ("getMaxTimeoutForRead", "()I", "GetGetMaxTimeoutForReadHandler")]
			get {
				if (id_getMaxTimeoutForRead == IntPtr.Zero)
					id_getMaxTimeoutForRead = JNIEnv.GetMethodID (class_ref, "getMaxTimeoutForRead", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getMaxTimeoutForRead);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxTimeoutForRead", "()I"));
			}
			// The setter maps to the Java method taking one int, and it has its own connector for
			// managed overrides.
			[Register ("setMaxTimeoutForRead", "(I)V", "GetSetMaxTimeoutForRead_IHandler")]
			set {
				if (id_setMaxTimeoutForRead_I == IntPtr.Zero)
					id_setMaxTimeoutForRead_I = JNIEnv.GetMethodID (class_ref, "setMaxTimeoutForRead", "(I)V");
				// One JValue slot on the stack holds the single int argument; stackalloc is why
				// the property is marked unsafe.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				// The same virtual or nonvirtual choice as the getter; for example, setting 5000
				// passes 5000 in slot 0 to whichever Java implementation is chosen.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setMaxTimeoutForRead_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMaxTimeoutForRead", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate through which Java asks a managed override for the printing channel
		/// object.
		/// </summary>
		static Delegate cb_getPrintingChannel;
#pragma warning disable 0169
		static Delegate GetGetPrintingChannelHandler ()
		{
			if (cb_getPrintingChannel == null)
				cb_getPrintingChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPrintingChannel);
			return cb_getPrintingChannel;
		}

		/// <summary>
		/// Returns the managed override's connection to Java as a new local handle, which Java
		/// takes over as the method's return value.
		/// </summary>
		static IntPtr n_GetPrintingChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a fresh local reference for the returned wrapper, so the
			// managed object's own reference is not handed away.
			return JNIEnv.ToLocalJniHandle (__this.PrintingChannel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the getter that returns a Connection.
		/// </summary>
		static IntPtr id_getPrintingChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='getPrintingChannel' and count(parameter)=0]"
		public virtual global::Zebra.Sdk.Comm.IConnection PrintingChannel {
			[Register ("getPrintingChannel", "()Lcom/zebra/sdk/comm/Connection;", "GetGetPrintingChannelHandler")]
			get {
				if (id_getPrintingChannel == IntPtr.Zero)
					id_getPrintingChannel = JNIEnv.GetMethodID (class_ref, "getPrintingChannel", "()Lcom/zebra/sdk/comm/Connection;");
				// Both branches wrap the returned Java object as IConnection and pass ownership of
				// the local reference to the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (JNIEnv.CallObjectMethod  (Handle, id_getPrintingChannel), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPrintingChannel", "()Lcom/zebra/sdk/comm/Connection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed status channel getter callback.
		/// </summary>
		static Delegate cb_getStatusChannel;
#pragma warning disable 0169
		static Delegate GetGetStatusChannelHandler ()
		{
			if (cb_getStatusChannel == null)
				cb_getStatusChannel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStatusChannel);
			return cb_getStatusChannel;
		}

		static IntPtr n_GetStatusChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed status channel is handed back to Java as a new local reference, in the
			// same way as PrintingChannel.
			return JNIEnv.ToLocalJniHandle (__this.StatusChannel);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the getter whose return type is StatusConnection, not the plain
		/// Connection used for the printing channel.
		/// </summary>
		static IntPtr id_getStatusChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='getStatusChannel' and count(parameter)=0]"
		public virtual global::Zebra.Sdk.Comm.IStatusConnection StatusChannel {
			[Register ("getStatusChannel", "()Lcom/zebra/sdk/comm/StatusConnection;", "GetGetStatusChannelHandler")]
			get {
				if (id_getStatusChannel == IntPtr.Zero)
					id_getStatusChannel = JNIEnv.GetMethodID (class_ref, "getStatusChannel", "()Lcom/zebra/sdk/comm/StatusConnection;");
				// The result is wrapped as IStatusConnection, matching the Java return type, and
				// the local reference moves into the wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IStatusConnection> (JNIEnv.CallObjectMethod  (Handle, id_getStatusChannel), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IStatusConnection> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStatusChannel", "()Lcom/zebra/sdk/comm/StatusConnection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java reads of the wait-for-more-data value from a managed override.
		/// </summary>
		static Delegate cb_getTimeToWaitForMoreData;
#pragma warning disable 0169
		static Delegate GetGetTimeToWaitForMoreDataHandler ()
		{
			if (cb_getTimeToWaitForMoreData == null)
				cb_getTimeToWaitForMoreData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeToWaitForMoreData);
			return cb_getTimeToWaitForMoreData;
		}

		/// <summary>
		/// Forwards the Java read to the managed TimeToWaitForMoreData property and returns the int
		/// as is.
		/// </summary>
		static int n_GetTimeToWaitForMoreData (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeToWaitForMoreData;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the matching setter callback.
		/// </summary>
		static Delegate cb_setTimeToWaitForMoreData_I;
#pragma warning disable 0169
		static Delegate GetSetTimeToWaitForMoreData_IHandler ()
		{
			if (cb_setTimeToWaitForMoreData_I == null)
				cb_setTimeToWaitForMoreData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTimeToWaitForMoreData_I);
			return cb_setTimeToWaitForMoreData_I;
		}

		/// <summary>
		/// Assigns the int sent from Java straight to the managed property, with no conversion.
		/// </summary>
		static void n_SetTimeToWaitForMoreData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TimeToWaitForMoreData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached IDs for the Java getter and setter, each resolved the first time it is
		/// used.
		/// </summary>
		static IntPtr id_getTimeToWaitForMoreData;
		static IntPtr id_setTimeToWaitForMoreData_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='getTimeToWaitForMoreData' and count(parameter)=0]"
		public virtual unsafe int TimeToWaitForMoreData {
			[Register ("getTimeToWaitForMoreData", "()I", "GetGetTimeToWaitForMoreDataHandler")]
			get {
				if (id_getTimeToWaitForMoreData == IntPtr.Zero)
					id_getTimeToWaitForMoreData = JNIEnv.GetMethodID (class_ref, "getTimeToWaitForMoreData", "()I");
				// Virtual call when the running type matches ThresholdType, otherwise a nonvirtual
				// call to ThresholdClass's getter.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getTimeToWaitForMoreData);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeToWaitForMoreData", "()I"));
			}
			[Register ("setTimeToWaitForMoreData", "(I)V", "GetSetTimeToWaitForMoreData_IHandler")]
			set {
				if (id_setTimeToWaitForMoreData_I == IntPtr.Zero)
					id_setTimeToWaitForMoreData_I = JNIEnv.GetMethodID (class_ref, "setTimeToWaitForMoreData", "(I)V");
				// One stack slot holds the new value; for example, a value of 500 is packed into
				// slot 0 and passed to the Java setter.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTimeToWaitForMoreData_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeToWaitForMoreData", "(I)V"), __args);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to addWriteLogStream on managed overrides.
		/// </summary>
		static Delegate cb_addWriteLogStream_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetAddWriteLogStream_Ljava_io_OutputStream_Handler ()
		{
			if (cb_addWriteLogStream_Ljava_io_OutputStream_ == null)
				cb_addWriteLogStream_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddWriteLogStream_Ljava_io_OutputStream_);
			return cb_addWriteLogStream_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Wraps the Java OutputStream argument as a managed Stream before forwarding it to the
		/// managed override.
		/// </summary>
		static void n_AddWriteLogStream_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// OutputStreamInvoker presents the Java stream as a System.IO.Stream; DoNotTransfer
			// leaves the reference with the calling JNI frame.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddWriteLogStream (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java method that takes an OutputStream.
		/// </summary>
		static IntPtr id_addWriteLogStream_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='addWriteLogStream' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("addWriteLogStream", "(Ljava/io/OutputStream;)V", "GetAddWriteLogStream_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void AddWriteLogStream (global::System.IO.Stream p0)
		{
			if (id_addWriteLogStream_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_addWriteLogStream_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "addWriteLogStream", "(Ljava/io/OutputStream;)V");
			// OutputStreamAdapter wraps the managed Stream as a Java OutputStream and returns a
			// local handle for it, so Java can write into the .NET stream.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addWriteLogStream_Ljava_io_OutputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addWriteLogStream", "(Ljava/io/OutputStream;)V"), __args);
			} finally {
				// Only the local handle is released in finally; the adapter object itself stays
				// reachable as long as Java keeps its own reference.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to bytesAvailable on managed overrides.
		/// </summary>
		static Delegate cb_bytesAvailable;
#pragma warning disable 0169
		static Delegate GetBytesAvailableHandler ()
		{
			if (cb_bytesAvailable == null)
				cb_bytesAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_BytesAvailable);
			return cb_bytesAvailable;
		}

		/// <summary>
		/// Returns the managed override's count to Java unchanged.
		/// </summary>
		static int n_BytesAvailable (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BytesAvailable ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java method taking no arguments and returning an int.
		/// </summary>
		static IntPtr id_bytesAvailable;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='bytesAvailable' and count(parameter)=0]"
		[Register ("bytesAvailable", "()I", "GetBytesAvailableHandler")]
		public virtual int BytesAvailable ()
		{
			if (id_bytesAvailable == IntPtr.Zero)
				id_bytesAvailable = JNIEnv.GetMethodID (class_ref, "bytesAvailable", "()I");
			// Takes no arguments, so no JValue buffer is needed; only the choice of dispatch
			// applies.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_bytesAvailable);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bytesAvailable", "()I"));
		}

		/// <summary>
		/// Cached delegate for Java calls to close on managed overrides.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards close from Java to the managed Close override; any exception it throws is
		/// handled through the wrapper made by CreateDelegate.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java close method.
		/// </summary>
		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// The managed Close itself only dispatches; what closing does is decided by the Java
			// implementation that receives the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		/// <summary>
		/// Cached delegate for the callback that closes the printing channel.
		/// </summary>
		static Delegate cb_closePrintingChannel;
#pragma warning disable 0169
		static Delegate GetClosePrintingChannelHandler ()
		{
			if (cb_closePrintingChannel == null)
				cb_closePrintingChannel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClosePrintingChannel);
			return cb_closePrintingChannel;
		}

		/// <summary>
		/// Forwards the Java call to the managed ClosePrintingChannel override of the object found
		/// for this.
		/// </summary>
		static void n_ClosePrintingChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClosePrintingChannel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for closePrintingChannel.
		/// </summary>
		static IntPtr id_closePrintingChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='closePrintingChannel' and count(parameter)=0]"
		[Register ("closePrintingChannel", "()V", "GetClosePrintingChannelHandler")]
		public virtual void ClosePrintingChannel ()
		{
			if (id_closePrintingChannel == IntPtr.Zero)
				id_closePrintingChannel = JNIEnv.GetMethodID (class_ref, "closePrintingChannel", "()V");
			// Virtual call when the running type matches ThresholdType, otherwise a nonvirtual
			// call to ThresholdClass's implementation.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_closePrintingChannel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closePrintingChannel", "()V"));
		}

		/// <summary>
		/// Cached delegate for the callback that closes the status channel.
		/// </summary>
		static Delegate cb_closeStatusChannel;
#pragma warning disable 0169
		static Delegate GetCloseStatusChannelHandler ()
		{
			if (cb_closeStatusChannel == null)
				cb_closeStatusChannel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CloseStatusChannel);
			return cb_closeStatusChannel;
		}

		/// <summary>
		/// Forwards the Java call to the managed CloseStatusChannel override.
		/// </summary>
		static void n_CloseStatusChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseStatusChannel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for closeStatusChannel.
		/// </summary>
		static IntPtr id_closeStatusChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='closeStatusChannel' and count(parameter)=0]"
		[Register ("closeStatusChannel", "()V", "GetCloseStatusChannelHandler")]
		public virtual void CloseStatusChannel ()
		{
			if (id_closeStatusChannel == IntPtr.Zero)
				id_closeStatusChannel = JNIEnv.GetMethodID (class_ref, "closeStatusChannel", "()V");
			// Same dispatch choice as ClosePrintingChannel; each channel has its own close method.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_closeStatusChannel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeStatusChannel", "()V"));
		}

		/// <summary>
		/// Cached delegate for the callback that takes a long and returns a reestablisher object.
		/// </summary>
		static Delegate cb_getConnectionReestablisher_J;
#pragma warning disable 0169
		static Delegate GetGetConnectionReestablisher_JHandler ()
		{
			if (cb_getConnectionReestablisher_J == null)
				cb_getConnectionReestablisher_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_GetConnectionReestablisher_J);
			return cb_getConnectionReestablisher_J;
		}

		/// <summary>
		/// Calls the managed override with the long from Java and returns the result as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetConnectionReestablisher_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle is needed because Java expects an object reference, not the managed
			// wrapper.
			return JNIEnv.ToLocalJniHandle (__this.GetConnectionReestablisher (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java method taking one long and returning a
		/// ConnectionReestablisher.
		/// </summary>
		static IntPtr id_getConnectionReestablisher_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='getConnectionReestablisher' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("getConnectionReestablisher", "(J)Lcom/zebra/sdk/comm/ConnectionReestablisher;", "GetGetConnectionReestablisher_JHandler")]
		public virtual unsafe global::Zebra.Sdk.Comm.IConnectionReestablisher GetConnectionReestablisher (long p0)
		{
			if (id_getConnectionReestablisher_J == IntPtr.Zero)
				id_getConnectionReestablisher_J = JNIEnv.GetMethodID (class_ref, "getConnectionReestablisher", "(J)Lcom/zebra/sdk/comm/ConnectionReestablisher;");
			// One JValue slot holds the 64-bit argument; for example, 3000 is passed as the long
			// 3000 with no narrowing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// The Java result is wrapped as IConnectionReestablisher, and ownership of its local
			// reference moves to the wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnectionReestablisher> (JNIEnv.CallObjectMethod  (Handle, id_getConnectionReestablisher_J, __args), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IConnectionReestablisher> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConnectionReestablisher", "(J)Lcom/zebra/sdk/comm/ConnectionReestablisher;"), __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls to open on managed overrides.
		/// </summary>
		static Delegate cb_open;
#pragma warning disable 0169
		static Delegate GetOpenHandler ()
		{
			if (cb_open == null)
				cb_open = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Open);
			return cb_open;
		}

		/// <summary>
		/// Forwards open from Java to the managed Open override.
		/// </summary>
		static void n_Open (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Open ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the Java open method.
		/// </summary>
		static IntPtr id_open;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='open' and count(parameter)=0]"
		[Register ("open", "()V", "GetOpenHandler")]
		public virtual void Open ()
		{
			if (id_open == IntPtr.Zero)
				id_open = JNIEnv.GetMethodID (class_ref, "open", "()V");
			// Open takes no arguments; it only chooses the dispatch and calls into Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_open);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "open", "()V"));
		}

		/// <summary>
		/// Cached delegate for the callback that opens the printing channel.
		/// </summary>
		static Delegate cb_openPrintingChannel;
#pragma warning disable 0169
		static Delegate GetOpenPrintingChannelHandler ()
		{
			if (cb_openPrintingChannel == null)
				cb_openPrintingChannel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OpenPrintingChannel);
			return cb_openPrintingChannel;
		}

		/// <summary>
		/// Forwards the Java call to the managed OpenPrintingChannel override.
		/// </summary>
		static void n_OpenPrintingChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenPrintingChannel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for openPrintingChannel.
		/// </summary>
		static IntPtr id_openPrintingChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='openPrintingChannel' and count(parameter)=0]"
		[Register ("openPrintingChannel", "()V", "GetOpenPrintingChannelHandler")]
		public virtual void OpenPrintingChannel ()
		{
			if (id_openPrintingChannel == IntPtr.Zero)
				id_openPrintingChannel = JNIEnv.GetMethodID (class_ref, "openPrintingChannel", "()V");
			// Virtual call when the running type matches ThresholdType, otherwise a nonvirtual
			// call to ThresholdClass.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_openPrintingChannel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openPrintingChannel", "()V"));
		}

		/// <summary>
		/// Cached delegate for the callback that opens the status channel.
		/// </summary>
		static Delegate cb_openStatusChannel;
#pragma warning disable 0169
		static Delegate GetOpenStatusChannelHandler ()
		{
			if (cb_openStatusChannel == null)
				cb_openStatusChannel = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OpenStatusChannel);
			return cb_openStatusChannel;
		}

		/// <summary>
		/// Forwards the Java call to the managed OpenStatusChannel override.
		/// </summary>
		static void n_OpenStatusChannel (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenStatusChannel ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for openStatusChannel.
		/// </summary>
		static IntPtr id_openStatusChannel;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='openStatusChannel' and count(parameter)=0]"
		[Register ("openStatusChannel", "()V", "GetOpenStatusChannelHandler")]
		public virtual void OpenStatusChannel ()
		{
			if (id_openStatusChannel == IntPtr.Zero)
				id_openStatusChannel = JNIEnv.GetMethodID (class_ref, "openStatusChannel", "()V");
			// Same dispatch as the other open methods, for the status channel.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_openStatusChannel);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openStatusChannel", "()V"));
		}

		/// <summary>
		/// Cached delegate for the callback that returns a byte array to Java.
		/// </summary>
		static Delegate cb_read;
#pragma warning disable 0169
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Read);
			return cb_read;
		}

		/// <summary>
		/// Runs the managed Read override and copies its byte array into a new Java array, which is
		/// returned to Java.
		/// </summary>
		static IntPtr n_Read (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray creates a separate Java byte array, so later changes to the managed array
			// do not reach Java.
			return JNIEnv.NewArray (__this.Read ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the read overload that takes no arguments and returns a byte array;
		/// the overload that takes a stream has its own ID.
		/// </summary>
		static IntPtr id_read;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='read' and count(parameter)=0]"
		[Register ("read", "()[B", "GetReadHandler")]
		public virtual byte[] Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()[B");
			// GetArray copies the Java byte array into a new managed byte[] and, through
			// TransferLocalRef, releases the Java array's local reference.
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_read), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Cached delegate for the read overload that receives an OutputStream from Java.
		/// </summary>
		static Delegate cb_read_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetRead_Ljava_io_OutputStream_Handler ()
		{
			if (cb_read_Ljava_io_OutputStream_ == null)
				cb_read_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Read_Ljava_io_OutputStream_);
			return cb_read_Ljava_io_OutputStream_;
		}

		/// <summary>
		/// Wraps the Java OutputStream as a managed Stream and passes it to the managed
		/// Read(Stream) override.
		/// </summary>
		static void n_Read_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The wrapper does not own the Java stream, because DoNotTransfer leaves the reference
			// with the caller's frame.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Read (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for read with one OutputStream argument, kept apart from the
		/// no-argument overload.
		/// </summary>
		static IntPtr id_read_Ljava_io_OutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='read' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
		[Register ("read", "(Ljava/io/OutputStream;)V", "GetRead_Ljava_io_OutputStream_Handler")]
		public virtual unsafe void Read (global::System.IO.Stream p0)
		{
			if (id_read_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_read_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "read", "(Ljava/io/OutputStream;)V");
			// The managed stream is wrapped as a Java OutputStream, so the Java method can write
			// what it reads into the .NET stream.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// One slot holds the stream handle; dispatch follows the same ThresholdType rule
				// as every other member.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_read_Ljava_io_OutputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "(Ljava/io/OutputStream;)V"), __args);
			} finally {
				// The adapter's local handle is released whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the readChar callback.
		/// </summary>
		static Delegate cb_readChar;
#pragma warning disable 0169
		static Delegate GetReadCharHandler ()
		{
			if (cb_readChar == null)
				cb_readChar = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_ReadChar);
			return cb_readChar;
		}

		/// <summary>
		/// Returns the managed override's int result to Java unchanged.
		/// </summary>
		static int n_ReadChar (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ReadChar ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for readChar, which returns an int and takes no arguments.
		/// </summary>
		static IntPtr id_readChar;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='readChar' and count(parameter)=0]"
		[Register ("readChar", "()I", "GetReadCharHandler")]
		public virtual int ReadChar ()
		{
			if (id_readChar == IntPtr.Zero)
				id_readChar = JNIEnv.GetMethodID (class_ref, "readChar", "()I");
			// The int from Java is returned directly; nothing here maps it to a char.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_readChar);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readChar", "()I"));
		}

		/// <summary>
		/// Cached delegate for the overload that takes a byte array, two ints and a string, and
		/// returns a byte array.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_arrayBIILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForResponse_arrayBIILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_arrayBIILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_arrayBIILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SendAndWaitForResponse_arrayBIILjava_lang_String_);
			return cb_sendAndWaitForResponse_arrayBIILjava_lang_String_;
		}

		/// <summary>
		/// Converts each Java argument to its managed form, runs the managed override, then returns
		/// its result as a new Java array.
		/// </summary>
		static IntPtr n_SendAndWaitForResponse_arrayBIILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java byte array is copied into a new managed array; the reference itself stays
			// owned by the JNI frame.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The Java string is converted to a managed string, and its reference is likewise left
			// to the frame.
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			// The result is copied into a new Java array before the copy-back below, so the return
			// value does not depend on that step.
			IntPtr __ret = JNIEnv.NewArray (__this.SendAndWaitForResponse (p0, p1, p2, p3));
			// Any changes the managed override made to p0 are copied back into the caller's Java
			// array, so Java sees them as it would with a Java override; a null array is skipped.
			if (p0 != null) {
				JNIEnv.CopyArray (p0, native_p0);
			}
			// The new Java array is returned as a local reference that the Java caller takes over.
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the overload whose Java signature takes a byte array, two ints and
		/// a string, and returns a byte array.
		/// </summary>
		static IntPtr id_sendAndWaitForResponse_arrayBIILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='sendAndWaitForResponse' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("sendAndWaitForResponse", "([BIILjava/lang/String;)[B", "GetSendAndWaitForResponse_arrayBIILjava_lang_String_Handler")]
		public virtual unsafe byte[] SendAndWaitForResponse (byte[] p0, int p1, int p2, string p3)
		{
			if (id_sendAndWaitForResponse_arrayBIILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_arrayBIILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "([BIILjava/lang/String;)[B");
			// Copies the managed bytes into a new Java array; for example, a 4-byte input gives a
			// 4-element Java array with the same values.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The managed string becomes a Java string local reference that lives until the
			// finally block.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four JValue slots in the Java parameter order: array handle, p1, p2, string
				// handle; changing this order would mismatch the signature.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (native_p3);
				byte[] __ret;
				// Both branches copy the returned Java array into a managed byte[] and release its
				// local reference through TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_sendAndWaitForResponse_arrayBIILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "([BIILjava/lang/String;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				// The return happens inside try, so the finally block still runs its copy-back and
				// cleanup before the caller gets the result.
				return __ret;
			} finally {
				// The copy-back and release run only for a non-null input array.
				if (p0 != null) {
					// Copies the Java array's contents, as Java may have left them, back over the
					// caller's managed array, so changes made on the Java side are visible in p0.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// The string handle is released unconditionally, whatever p3 was.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Cached delegate for the overload that takes an OutputStream, an InputStream, two ints
		/// and a string.
		/// </summary>
		static Delegate cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_Handler ()
		{
			if (cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ == null)
				cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_);
			return cb_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_;
		}

		/// <summary>
		/// Wraps each Java stream and the string as managed objects, then calls the managed
		/// override, which returns nothing.
		/// </summary>
		static void n_SendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The first Java argument is an OutputStream and becomes a managed Stream that writes
			// to it.
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// The second Java argument is an InputStream and becomes a managed Stream that reads
			// from it.
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			string p4 = JNIEnv.GetString (native_p4, JniHandleOwnership.DoNotTransfer);
			// No result is copied back, since this overload works through the streams rather than
			// through arrays.
			__this.SendAndWaitForResponse (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the overload that takes two streams, two ints and a string.
		/// </summary>
		static IntPtr id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='sendAndWaitForResponse' and count(parameter)=5 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='java.lang.String']]"
		[Register ("sendAndWaitForResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILjava/lang/String;)V", "GetSendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_Handler")]
		public virtual unsafe void SendAndWaitForResponse (global::System.IO.Stream p0, global::System.IO.Stream p1, int p2, int p3, string p4)
		{
			if (id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ == IntPtr.Zero)
				id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILjava/lang/String;)V");
			// p0 is wrapped as a Java OutputStream and p1 below as a Java InputStream, matching
			// the Java parameter types in order.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			// Passing the streams in the wrong order would give Java an output adapter where it
			// expects input, so the order here must match the signature.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			// The string is turned into a Java string local reference and released in finally with
			// the two stream handles.
			IntPtr native_p4 = JNIEnv.NewString (p4);
			try {
				// Five slots in Java parameter order: output stream, input stream, p2, p3, string.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (native_p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendAndWaitForResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILjava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILjava/lang/String;)V"), __args);
			} finally {
				// All three local handles are released after the call, on success or on failure.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Cached delegate for the overload that takes a byte array, two ints and a
		/// ResponseValidator.
		/// </summary>
		static Delegate cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_Handler ()
		{
			if (cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ == null)
				cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_SendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_);
			return cb_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_;
		}

		/// <summary>
		/// Like the plain byte-array overload, except the fourth argument is a validator object,
		/// not a string.
		/// </summary>
		static IntPtr n_SendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Finds or creates the managed wrapper for the Java validator without taking over its
			// reference.
			global::Zebra.Sdk.Comm.IResponseValidator p3 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IResponseValidator> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The managed override's result is copied into a new Java array that is returned to
			// Java.
			IntPtr __ret = JNIEnv.NewArray (__this.SendAndWaitForValidResponse (p0, p1, p2, p3));
			// Changes the managed override made to the input array are copied back into the
			// caller's Java array when that array is not null.
			if (p0 != null) {
				JNIEnv.CopyArray (p0, native_p0);
			}
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the overload that takes a byte array, two ints and a validator, and
		/// returns a byte array.
		/// </summary>
		static IntPtr id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='sendAndWaitForValidResponse' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.zebra.sdk.comm.ResponseValidator']]"
		[Register ("sendAndWaitForValidResponse", "([BIILcom/zebra/sdk/comm/ResponseValidator;)[B", "GetSendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_Handler")]
		public virtual unsafe byte[] SendAndWaitForValidResponse (byte[] p0, int p1, int p2, global::Zebra.Sdk.Comm.IResponseValidator p3)
		{
			if (id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ == IntPtr.Zero)
				id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForValidResponse", "([BIILcom/zebra/sdk/comm/ResponseValidator;)[B");
			// Copies the managed input bytes into a new Java array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The validator goes in as a JValue built from the object itself, so this method
				// creates no extra local reference for it and releases none.
				__args [3] = new JValue (p3);
				byte[] __ret;
				if (GetType () == ThresholdType)
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_sendAndWaitForValidResponse_arrayBIILcom_zebra_sdk_comm_ResponseValidator_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					__ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForValidResponse", "([BIILcom/zebra/sdk/comm/ResponseValidator;)[B"), __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
				return __ret;
			} finally {
				// For a non-null input array, the Java-side contents are copied back into p0 and
				// the temporary array is released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the overload that takes two streams, two ints and a validator.
		/// </summary>
		static Delegate cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_;
#pragma warning disable 0169
		static Delegate GetSendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_Handler ()
		{
			if (cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ == null)
				cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_SendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_);
			return cb_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_;
		}

		/// <summary>
		/// Wraps the Java output and input streams and the validator, then forwards them to the
		/// managed override.
		/// </summary>
		static void n_SendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The validator wrapper is obtained with DoNotTransfer, so the caller's frame keeps
			// its reference.
			global::Zebra.Sdk.Comm.IResponseValidator p4 = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.IResponseValidator> (native_p4, JniHandleOwnership.DoNotTransfer);
			__this.SendAndWaitForValidResponse (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for the overload that takes two streams, two ints and a validator.
		/// </summary>
		static IntPtr id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='sendAndWaitForValidResponse' and count(parameter)=5 and parameter[1][@type='java.io.OutputStream'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.zebra.sdk.comm.ResponseValidator']]"
		[Register ("sendAndWaitForValidResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILcom/zebra/sdk/comm/ResponseValidator;)V", "GetSendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_Handler")]
		public virtual unsafe void SendAndWaitForValidResponse (global::System.IO.Stream p0, global::System.IO.Stream p1, int p2, int p3, global::Zebra.Sdk.Comm.IResponseValidator p4)
		{
			if (id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ == IntPtr.Zero)
				id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_ = JNIEnv.GetMethodID (class_ref, "sendAndWaitForValidResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILcom/zebra/sdk/comm/ResponseValidator;)V");
			// Only the two stream adapters produce local handles here; the validator is passed
			// directly, as in the array overload.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// Slot 4 holds the validator, following the two int arguments in slots 2 and 3.
				__args [4] = new JValue (p4);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendAndWaitForValidResponse_Ljava_io_OutputStream_Ljava_io_InputStream_IILcom_zebra_sdk_comm_ResponseValidator_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendAndWaitForValidResponse", "(Ljava/io/OutputStream;Ljava/io/InputStream;IILcom/zebra/sdk/comm/ResponseValidator;)V"), __args);
			} finally {
				// Only the two stream handles are released, since they are the only local
				// references this method created.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached delegate for the waitForData callback.
		/// </summary>
		static Delegate cb_waitForData_I;
#pragma warning disable 0169
		static Delegate GetWaitForData_IHandler ()
		{
			if (cb_waitForData_I == null)
				cb_waitForData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_WaitForData_I);
			return cb_waitForData_I;
		}

		/// <summary>
		/// Forwards the int from Java to the managed WaitForData override.
		/// </summary>
		static void n_WaitForData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.WaitForData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for waitForData with one int argument.
		/// </summary>
		static IntPtr id_waitForData_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='waitForData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("waitForData", "(I)V", "GetWaitForData_IHandler")]
		public virtual unsafe void WaitForData (int p0)
		{
			if (id_waitForData_I == IntPtr.Zero)
				id_waitForData_I = JNIEnv.GetMethodID (class_ref, "waitForData", "(I)V");
			// One slot holds the int; for example, 200 is passed unchanged to the Java method.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_waitForData_I, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitForData", "(I)V"), __args);
		}

		/// <summary>
		/// Cached delegate for the write overload that takes only a byte array.
		/// </summary>
		static Delegate cb_write_arrayB;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBHandler ()
		{
			if (cb_write_arrayB == null)
				cb_write_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_arrayB);
			return cb_write_arrayB;
		}

		/// <summary>
		/// Copies the Java array into a managed one, runs the managed Write, then copies any
		/// changes back.
		/// </summary>
		static void n_Write_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java array stays owned by the caller's frame; only its contents are copied.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.Write (p0);
			// Copying back keeps the Java caller's array in step with any change the managed
			// override made; a null array is skipped.
			if (p0 != null) {
				JNIEnv.CopyArray (p0, native_p0);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for write with one byte-array argument.
		/// </summary>
		static IntPtr id_write_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='write' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("write", "([B)V", "GetWrite_arrayBHandler")]
		public virtual unsafe void Write (byte[] p0)
		{
			if (id_write_arrayB == IntPtr.Zero)
				id_write_arrayB = JNIEnv.GetMethodID (class_ref, "write", "([B)V");
			// For example, writing { 1, 2, 3 } creates a 3-element Java array holding 1, 2, 3 for
			// the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_arrayB, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "([B)V"), __args);
			} finally {
				// After the call the Java array's contents are copied over p0 and the array is
				// released; for a null input neither step runs.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the write overload that takes a byte array and two ints.
		/// </summary>
		static Delegate cb_write_arrayBII;
#pragma warning disable 0169
		static Delegate GetWrite_arrayBIIHandler ()
		{
			if (cb_write_arrayBII == null)
				cb_write_arrayBII = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_Write_arrayBII);
			return cb_write_arrayBII;
		}

		/// <summary>
		/// Forwards the array and the two ints from Java to the managed override, then copies the
		/// array back.
		/// </summary>
		static void n_Write_arrayBII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// p1 and p2 reach the managed override exactly as Java sent them; this layer does not
			// check them against the array length.
			__this.Write (p0, p1, p2);
			// The copy-back runs only for a non-null array.
			if (p0 != null) {
				JNIEnv.CopyArray (p0, native_p0);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for write with a byte array and two ints.
		/// </summary>
		static IntPtr id_write_arrayBII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='write' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("write", "([BII)V", "GetWrite_arrayBIIHandler")]
		public virtual unsafe void Write (byte[] p0, int p1, int p2)
		{
			if (id_write_arrayBII == IntPtr.Zero)
				id_write_arrayBII = JNIEnv.GetMethodID (class_ref, "write", "([BII)V");
			// The whole managed array is copied into Java, whatever p1 and p2 are.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// Three slots in Java parameter order: array handle, p1, p2.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_arrayBII, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "([BII)V"), __args);
			} finally {
				// For a non-null input, the Java array is copied back into p0 and then released.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the write overload that takes an InputStream.
		/// </summary>
		static Delegate cb_write_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetWrite_Ljava_io_InputStream_Handler ()
		{
			if (cb_write_Ljava_io_InputStream_ == null)
				cb_write_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Ljava_io_InputStream_);
			return cb_write_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Wraps the Java InputStream as a managed Stream and passes it to the managed
		/// Write(Stream) override.
		/// </summary>
		static void n_Write_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the Java stream's reference with the calling frame.
			global::System.IO.Stream p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for write with one InputStream argument.
		/// </summary>
		static IntPtr id_write_Ljava_io_InputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.comm']/class[@name='MultichannelConnection']/method[@name='write' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("write", "(Ljava/io/InputStream;)V", "GetWrite_Ljava_io_InputStream_Handler")]
		public virtual unsafe void Write (global::System.IO.Stream p0)
		{
			if (id_write_Ljava_io_InputStream_ == IntPtr.Zero)
				id_write_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "write", "(Ljava/io/InputStream;)V");
			// The managed stream is wrapped as a Java InputStream, so Java reads the data to write
			// from the .NET stream.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_write_Ljava_io_InputStream_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "write", "(Ljava/io/InputStream;)V"), __args);
			} finally {
				// The adapter's local handle is released after the call, whether or not Java
				// threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for the callback behind the abstract SimpleConnectionName getter.
		/// </summary>
		static Delegate cb_getSimpleConnectionName;
#pragma warning disable 0169
		static Delegate GetGetSimpleConnectionNameHandler ()
		{
			if (cb_getSimpleConnectionName == null)
				cb_getSimpleConnectionName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSimpleConnectionName);
			return cb_getSimpleConnectionName;
		}

		/// <summary>
		/// Lets Java read the name from the managed subclass, which must implement the abstract
		/// property.
		/// </summary>
		static IntPtr n_GetSimpleConnectionName (IntPtr jnienv, IntPtr native__this)
		{
			global::Zebra.Sdk.Comm.MultichannelConnection __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Comm.MultichannelConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string whose local reference is
			// returned to the Java caller.
			return JNIEnv.NewString (__this.SimpleConnectionName);
		}
#pragma warning restore 0169
	}
}
