/*
 * Declares ISettingRange, a .NET view of the Java SettingRange interface with one check,
 * isInRange, which takes a string and returns a bool. ISettingRangeInvoker is the wrapper the
 * runtime uses when a Java object implementing it reaches .NET. The invoker checks that the handle
 * really implements SettingRange, keeps a global reference to the object's own class for method
 * lookups, and calls isInRange through JNI. The n_ callback carries calls the other way, from Java
 * into a managed implementation.
 */
using System;
using Android.Runtime;

namespace Zebra.Sdk.Settings.Internal {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/interface[@name='SettingRange']"
	[Register ("com/zebra/sdk/settings/internal/SettingRange", "", "Zebra.Sdk.Settings.Internal.ISettingRangeInvoker")]
	public interface ISettingRange : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.zebra.sdk.settings.internal']/interface[@name='SettingRange']/method[@name='isInRange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isInRange", "(Ljava/lang/String;)Z", "GetIsInRange_Ljava_lang_String_Handler:Zebra.Sdk.Settings.Internal.ISettingRangeInvoker, Zebra.Sdk")]
		bool IsInRange (string p0);

	}

	[global::Android.Runtime.Register ("com/zebra/sdk/settings/internal/SettingRange", DoNotGenerateAcw=true)]
	internal class ISettingRangeInvoker : global::Java.Lang.Object, ISettingRange {

		/// <summary>
		/// Looked up once when the type is initialized; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/zebra/sdk/settings/internal/SettingRange");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISettingRangeInvoker); }
		}

		/// <summary>
		/// Returns an existing managed wrapper or builds one for the handle, with transfer deciding
		/// who owns the reference.
		/// </summary>
		public static ISettingRange GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISettingRange> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that is not a SettingRange fails with
		/// InvalidCastException naming its real class before any wrapper is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (String.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.settings.internal.SettingRange"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and sets it to zero so a second Dispose does not
		/// delete it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISettingRangeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// class_ref is the object's runtime class, not the interface; it is promoted to a
			// global reference because the local one is deleted right after.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isInRange_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Built lazily and reused; the interface's Register attribute names this factory for
		/// isInRange.
		/// </summary>
		static Delegate GetIsInRange_Ljava_lang_String_Handler ()
		{
			if (cb_isInRange_Ljava_lang_String_ == null)
				cb_isInRange_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsInRange_Ljava_lang_String_);
			return cb_isInRange_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling isInRange: converts the Java string without taking
		/// ownership and asks the managed implementation.
		/// </summary>
		static bool n_IsInRange_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Zebra.Sdk.Settings.Internal.ISettingRange __this = global::Java.Lang.Object.GetObject<global::Zebra.Sdk.Settings.Internal.ISettingRange> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsInRange (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field, not static, because each object's class_ref can be a different class.
		/// </summary>
		IntPtr id_isInRange_Ljava_lang_String_;
		public unsafe bool IsInRange (string p0)
		{
			if (id_isInRange_Ljava_lang_String_ == IntPtr.Zero)
				id_isInRange_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isInRange", "(Ljava/lang/String;)Z");
			// The Java string made from p0 is a local reference, deleted once the call has
			// returned.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod (Handle, id_isInRange_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

	}

}
