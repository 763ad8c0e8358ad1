/*
 * Wraps a Java object of the bound class so managed code can call its four
 * printStoredFormatWithVarGraphics overloads through JNI, and lets Java call back into a managed
 * implementation. The constructor first checks the handle against the Java class. It then keeps a
 * global reference to the object's actual class, and every outgoing call uses that reference to
 * look up its method ID on first use and cache it. Each outgoing call turns its arguments into
 * local JNI references, passes them in a stack-allocated array and deletes them afterwards. Each
 * incoming call goes through a static n_ method, reached via a lazily cached delegate, that
 * borrows the Java arguments, converts them to managed values and forwards them to the interface
 * method.
 */
namespace Zebra.Sdk.Printer {

	/// <summary>
	/// Binds this type to the Java class by its JNI name; DoNotGenerateAcw tells the build not to
	/// emit a Java callable wrapper for it, since the Java class already exists on the Java side.
	/// </summary>
	[global::Android.Runtime.Register ("com/zebra/sdk/printer/FormatUtilLinkOs", DoNotGenerateAcw = true)]
	internal class IFormatUtilLinkOsInvoker : global::Java.Lang.Object, IFormatUtilLinkOs {

		/// <summary>
		/// Resolved once when the type is initialised and shared by all instances; only Validate
		/// uses it, to test whether an incoming handle is an instance of the Java class.
		/// </summary>
		static global::System.IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/zebra/sdk/printer/FormatUtilLinkOs");

		/// <summary>
		/// Global reference to the runtime class of this particular Java object, which may be a
		/// class that implements or extends the bound type; method IDs are looked up against it,
		/// and Dispose releases it.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Gives the Java.Lang.Object base the per-instance class reference, so the runtime works
		/// from the object's actual class rather than the statically found one.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass to name the managed type that the class reference belongs to.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IFormatUtilLinkOsInvoker); }
		}

		/// <summary>
		/// Returns a managed wrapper for an existing handle through the runtime's object lookup;
		/// transfer decides whether the wrapper takes over the caller's reference.
		/// </summary>
		public static IFormatUtilLinkOs GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFormatUtilLinkOs> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, because it is evaluated inside the base(...) call, so
		/// a handle of the wrong type is rejected before any wrapper state exists.
		/// </summary>
		static global::System.IntPtr Validate (global::System.IntPtr handle)
		{
			// The exception message puts the handle's actual class name next to the expected
			// dotted Java name.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.zebra.sdk.printer.FormatUtilLinkOs"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base disposes of the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// Checked because the field is zeroed after release, so a second Dispose finds Zero
			// and does not delete the same global reference twice.
			if (class_ref != global::System.IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = global::System.IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validates the handle, lets the base take it according to transfer, then captures the
		/// object's own class for later method lookups.
		/// </summary>
		public IFormatUtilLinkOsInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Uses Handle rather than the raw argument, since the base constructor has already
			// stored the validated handle.
			global::System.IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference because a local reference is only valid within the
			// current JNI call frame, while class_ref must last as long as this wrapper.
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			// The local reference is not needed once the global one exists; freeing it keeps the
			// JNI local reference table from filling up.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cache shared by all instances; it is filled on the first request for the
		/// handler, so the native wrapper is built once.
		/// </summary>
		static global::System.Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;

		/// <summary>
		/// Returns the delegate used when Java calls the String, Map, Map overload; its Action
		/// takes the JNI environment, the Java this, and one handle per parameter, five pointers in
		/// all.
		/// </summary>
		static global::System.Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;
		}

		/// <summary>
		/// Entry point when Java invokes this overload on an object backed by a managed
		/// implementation.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2)
		{
			// DoNotTransfer is used throughout because the references come from the Java caller,
			// which still owns them; the managed values here only borrow them.
			IFormatUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFormatUtilLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The first map is keyed by boxed Java integers and holds IZebraImageI values; the
			// second map holds strings under the same kind of key.
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so the call reaches whichever managed object
			// implements it.
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}

		/// <summary>
		/// Per-instance method ID cache, Zero until the first call, because the ID is resolved
		/// against this instance's class_ref.
		/// </summary>
		global::System.IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_;

		/// <summary>
		/// Calls the Java method with a name, an image map and a string map.
		/// </summary>
		public unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2)
		{
			// The signature string picks this overload out of the four with the same name: String,
			// Map, Map, returning void (V).
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ == global::System.IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V");
			// Each argument becomes a local JNI reference that this method creates and so must
			// delete; JavaDictionary turns the managed maps into Java Map objects.
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			global::System.IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			// Arguments go into a stack-allocated JValue array in parameter order; the slot order
			// must match the signature, or Java would receive each value in the wrong position.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			__args [1] = new global::Android.Runtime.JValue (native_p1);
			__args [2] = new global::Android.Runtime.JValue (native_p2);
			// Invoked on Handle, the wrapped Java object, with the cached method ID.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_, __args);
			// Local references are released straight after the call; each one was created here and
			// is not used again.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Delegate cache for the overload that adds a trailing string, handled like the one above.
		/// </summary>
		static global::System.Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;

		/// <summary>
		/// Six pointers here: the environment, this, and four argument handles.
		/// </summary>
		static global::System.Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the three-argument image-map overload, with a trailing string
		/// argument added.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2, global::System.IntPtr native_p3)
		{
			IFormatUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFormatUtilLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The trailing string arrives as a fourth handle and is read the same way as the
			// first.
			string p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2, p3);
		}

		/// <summary>
		/// Kept apart from the three-argument ID because the overloads have different signatures
		/// and so different method IDs.
		/// </summary>
		global::System.IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_;

		/// <summary>
		/// Calls the Java overload that takes a trailing string after the two maps.
		/// </summary>
		public unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI> p1, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p2, string p3)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ == global::System.IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V");
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Zebra.Sdk.Graphics.IZebraImageI>.ToLocalJniHandle (p1);
			global::System.IntPtr native_p2 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p2);
			// The trailing string gets its own local reference, which is deleted with the others
			// after the call.
			global::System.IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			// Four slots, one for each entry in the signature.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [4];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			__args [1] = new global::Android.Runtime.JValue (native_p1);
			__args [2] = new global::Android.Runtime.JValue (native_p2);
			__args [3] = new global::Android.Runtime.JValue (native_p3);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_util_Map_Ljava_lang_String_, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Delegate cache for the overload without an image map.
		/// </summary>
		static global::System.Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;

		/// <summary>
		/// Four pointers: the environment, this, the name and the string map.
		/// </summary>
		static global::System.Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Java-side entry for the two-argument overload, which takes only a name and a string map.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1)
		{
			IFormatUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFormatUtilLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// With no image map, the string map is the second argument, matching its position in
			// the Java signature.
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1);
		}

		/// <summary>
		/// Method ID cache for the two-argument signature.
		/// </summary>
		global::System.IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_;

		/// <summary>
		/// Sends a name and a string map, with no images.
		/// </summary>
		public unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1)
		{
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ == global::System.IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;)V");
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			// Two slots, one for each argument in (Ljava/lang/String;Ljava/util/Map;)V.
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			__args [1] = new global::Android.Runtime.JValue (native_p1);
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Delegate cache for the overload that takes a name, a string map and a trailing string.
		/// </summary>
		static global::System.Delegate cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;

		/// <summary>
		/// Five pointers: the environment, this, the name, the string map and the trailing string.
		/// </summary>
		static global::System.Delegate GetPrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_Handler ()
		{
			if (cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == null)
				cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>) n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_);
			return cb_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for the name, string map and string overload.
		/// </summary>
		static void n_PrintStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, global::System.IntPtr native_p1, global::System.IntPtr native_p2)
		{
			IFormatUtilLinkOs __this = global::Java.Lang.Object.GetObject<IFormatUtilLinkOs> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.FromJniHandle (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Reads the trailing string, which follows the string map as in the signature.
			string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.PrintStoredFormatWithVarGraphics (p0, p1, p2);
		}

		/// <summary>
		/// Method ID cache for the String, Map, String signature.
		/// </summary>
		global::System.IntPtr id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_;

		/// <summary>
		/// Name, string map and trailing string, with no image map.
		/// </summary>
		public unsafe void PrintStoredFormatWithVarGraphics (string p0, global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, string> p1, string p2)
		{
			// This signature and the String, Map, Map one both have three parameters but differ in
			// the third type, so each resolves its own method ID.
			if (id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ == global::System.IntPtr.Zero)
				id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "printStoredFormatWithVarGraphics", "(Ljava/lang/String;Ljava/util/Map;Ljava/lang/String;)V");
			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			global::System.IntPtr native_p1 = global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, string>.ToLocalJniHandle (p1);
			global::System.IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
			__args [0] = new global::Android.Runtime.JValue (native_p0);
			__args [1] = new global::Android.Runtime.JValue (native_p1);
			__args [2] = new global::Android.Runtime.JValue (native_p2);
			// Same call on the wrapped object; the three local references are freed after it
			// returns.
			global::Android.Runtime.JNIEnv.CallVoidMethod (Handle, id_printStoredFormatWithVarGraphics_Ljava_lang_String_Ljava_util_Map_Ljava_lang_String_, __args);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
		}
	}

}
