/*
 * Wraps the Java class TiffDirectoryConstants.ExifDirectoryType and its nested Image and Special
 * subclasses so C# code can create them, read and write their directoryType and name fields, and
 * ask isImageDirectory. Constructors build the Java object through JNI and bind its handle to the
 * wrapper, and the field accessors reach the Java instance fields through cached IDs.
 * isImageDirectory runs in both directions: C# callers reach the Java method through the getters,
 * and Java callers reach the managed getter through the registered handler and n_IsImageDirectory.
 * An internal invoker class gives the abstract base a concrete type whose getter makes a plain
 * virtual Java call.
 */
using System;
using System.Text;

using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Constants {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants.ExifDirectoryType']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType", DoNotGenerateAcw=true)]
	public abstract class TiffDirectoryConstantsExifDirectoryType : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants.ExifDirectoryType']/method[@name='isImageDirectory' and count(parameter)=0]"
		public abstract bool IsImageDirectory {
			// Abstract in C#; the attribute names the Java method, its ()Z signature and the
			// handler that lets Java calls reach a managed override.
			[Register ("isImageDirectory", "()Z", "GetIsImageDirectoryHandler")]
			get;
		}

		/// <summary>
		/// Cached instance field ID, shared by getter and setter and by all instances, since a
		/// field ID belongs to the class, not to one object.
		/// </summary>
		static IntPtr directoryType_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants.ExifDirectoryType']/field[@name='directoryType']"
		[Register ("directoryType")]
		public int DirectoryType {
			get {
				if (directoryType_jfieldId == IntPtr.Zero)
					directoryType_jfieldId = JNIEnv.GetFieldID (class_ref, "directoryType", "I");
				// Reads the Java object's current int on each call; the managed side keeps no
				// copy.
				return JNIEnv.GetIntField (Handle, directoryType_jfieldId);
			}
			set {
				if (directoryType_jfieldId == IntPtr.Zero)
					directoryType_jfieldId = JNIEnv.GetFieldID (class_ref, "directoryType", "I");
				// The "I" descriptor marks a plain Java int, so any C# int is stored without
				// conversion.
				JNIEnv.SetField (Handle, directoryType_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java String field name, looked up on first use.
		/// </summary>
		static IntPtr name_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants.ExifDirectoryType']/field[@name='name']"
		[Register ("name")]
		public string Name {
			get {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, name_jfieldId);
				// Builds a managed string from the Java one; TransferLocalRef means the local
				// reference is freed in the process.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (name_jfieldId == IntPtr.Zero)
					name_jfieldId = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				// NewString copies the managed text into a new Java string, returned as a local
				// reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, name_jfieldId, native_value);
				// The Java field now holds the string, so the temporary local reference is
				// released.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Slot that FindClass fills with the class handle after the first lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the handle once and return
				// it on later calls.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and C# type this
		/// wrapper binds; the nested getters compare against them to choose a virtual or a
		/// nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TiffDirectoryConstantsExifDirectoryType); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether the wrapper takes ownership of
		/// it.
		/// </summary>
		protected TiffDirectoryConstantsExifDirectoryType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java (int, String) constructor.
		/// </summary>
		static IntPtr id_ctor_ILjava_lang_String_;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants.ExifDirectoryType']/constructor[@name='TiffDirectoryConstants.ExifDirectoryType' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(ILjava/lang/String;)V", "")]
		public TiffDirectoryConstantsExifDirectoryType (int p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the object is already bound to a Java instance, so no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The name must cross JNI as a Java string; this local reference is freed on both
			// paths below, after construction.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] __args = new JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (native_p1);
			// When the runtime type is a C# subclass, the Java class registered for that subclass
			// is built by signature instead of class_ref.
			if (GetType () != typeof (TiffDirectoryConstantsExifDirectoryType)) {
				// StartCreateInstance allocates the Java object, and SetHandle binds it to this
				// wrapper before FinishCreateInstance runs the Java constructor with both
				// arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;)V", __args);
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// Builds the object from class_ref, looking up the constructor ID only on first use.
			if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
				id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, __args),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_isImageDirectory;
		/// <summary>
		/// Returns the delegate named in the Register attributes; it is created once and reused for
		/// every later request.
		/// </summary>
		static Delegate GetIsImageDirectoryHandler ()
		{
			if (cb_isImageDirectory == null)
				cb_isImageDirectory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsImageDirectory);
			return cb_isImageDirectory;
		}

		/// <summary>
		/// Entry point for Java calls to isImageDirectory on an object that has a managed wrapper.
		/// </summary>
		static bool n_IsImageDirectory (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI caller, so the wrapper must
			// not free it.
			TiffDirectoryConstantsExifDirectoryType __this = global::Java.Lang.Object.GetObject<TiffDirectoryConstantsExifDirectoryType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch here reaches the most-derived C# getter.
			return __this.IsImageDirectory;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants.ExifDirectoryType']/class[@name='TiffDirectoryConstants.ExifDirectoryType.Image']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType$Image", DoNotGenerateAcw=true)]
		public class Image : global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType {

			/// <summary>
			/// The new modifier hides the base slot, so Image caches its own Java class handle
			/// rather than the base class's.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType$Image", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points at Image's Java class, so a nonvirtual call in IsImageDirectory targets
			/// Image's Java method.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TiffDirectoryConstantsExifDirectoryType.Image); }
			}

			protected Image (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_ILjava_lang_String_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants.ExifDirectoryType']/class[@name='TiffDirectoryConstants.ExifDirectoryType.Image']/constructor[@name='TiffDirectoryConstants.ExifDirectoryType.Image' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(ILjava/lang/String;)V", "")]
			public Image (int p0, string p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same flow as the base constructor, but the direct path builds the Java Image
				// class.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Only a C# subclass of Image takes this branch; an exact Image uses the cached
				// constructor below.
				if (GetType () != typeof (TiffDirectoryConstantsExifDirectoryType.Image)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;)V", __args);
					JNIEnv.DeleteLocalRef (native_p1);
					return;
				}

				if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			/// <summary>
			/// Image keeps its own delegate and callback, separate from the base's static members.
			/// </summary>
			static Delegate cb_isImageDirectory;
			static Delegate GetIsImageDirectoryHandler ()
			{
				if (cb_isImageDirectory == null)
					cb_isImageDirectory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsImageDirectory);
				return cb_isImageDirectory;
			}

			static bool n_IsImageDirectory (IntPtr jnienv, IntPtr native__this)
			{
				TiffDirectoryConstantsExifDirectoryType.Image __this = global::Java.Lang.Object.GetObject<TiffDirectoryConstantsExifDirectoryType.Image> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsImageDirectory;
			}

			/// <summary>
			/// Cached method ID, looked up on Image's class.
			/// </summary>
			static IntPtr id_isImageDirectory;

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants.ExifDirectoryType']/class[@name='TiffDirectoryConstants.ExifDirectoryType.Image']/method[@name='isImageDirectory' and count(parameter)=0]"
			public override bool IsImageDirectory {
				[Register ("isImageDirectory", "()Z", "GetIsImageDirectoryHandler")]
				get {
					if (id_isImageDirectory == IntPtr.Zero)
						id_isImageDirectory = JNIEnv.GetMethodID (class_ref, "isImageDirectory", "()Z");
					// An exact Image calls the Java method virtually; a C# subclass makes a
					// nonvirtual call to Image's Java method, so a subclass getter that calls
					// base.IsImageDirectory runs the Java code instead of looping back through
					// Java dispatch into itself.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isImageDirectory);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isImageDirectory", "()Z"));
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants.ExifDirectoryType']/class[@name='TiffDirectoryConstants.ExifDirectoryType.Special']"
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType$Special", DoNotGenerateAcw=true)]
		public class Special : global::Org.Apache.Sanselan.Formats.Tiff.Constants.TiffDirectoryConstantsExifDirectoryType {

			/// <summary>
			/// As in Image, these hidden members bind Special to its own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType$Special", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TiffDirectoryConstantsExifDirectoryType.Special); }
			}

			protected Special (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_ctor_ILjava_lang_String_;

			// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants.ExifDirectoryType']/class[@name='TiffDirectoryConstants.ExifDirectoryType.Special']/constructor[@name='TiffDirectoryConstants.ExifDirectoryType.Special' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
			[Register (".ctor", "(ILjava/lang/String;)V", "")]
			public Special (int p0, string p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_p1 = JNIEnv.NewString (p1);
				JValue[] __args = new JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// Only a C# subclass of Special takes this branch.
				if (GetType () != typeof (TiffDirectoryConstantsExifDirectoryType.Special)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(ILjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(ILjava/lang/String;)V", __args);
					JNIEnv.DeleteLocalRef (native_p1);
					return;
				}

				if (id_ctor_ILjava_lang_String_ == IntPtr.Zero)
					id_ctor_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_p1);
			}

			static Delegate cb_isImageDirectory;
			static Delegate GetIsImageDirectoryHandler ()
			{
				if (cb_isImageDirectory == null)
					cb_isImageDirectory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsImageDirectory);
				return cb_isImageDirectory;
			}

			static bool n_IsImageDirectory (IntPtr jnienv, IntPtr native__this)
			{
				// Same lookup as in Image, typed as Special.
				TiffDirectoryConstantsExifDirectoryType.Special __this = global::Java.Lang.Object.GetObject<TiffDirectoryConstantsExifDirectoryType.Special> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsImageDirectory;
			}

			static IntPtr id_isImageDirectory;

			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.constants']/class[@name='TiffDirectoryConstants.ExifDirectoryType']/class[@name='TiffDirectoryConstants.ExifDirectoryType.Special']/method[@name='isImageDirectory' and count(parameter)=0]"
			public override bool IsImageDirectory {
				[Register ("isImageDirectory", "()Z", "GetIsImageDirectoryHandler")]
				get {
					if (id_isImageDirectory == IntPtr.Zero)
						id_isImageDirectory = JNIEnv.GetMethodID (class_ref, "isImageDirectory", "()Z");
					// Same split as in Image: an exact Special calls virtually, and a subclass
					// calls Special's Java method nonvirtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isImageDirectory);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isImageDirectory", "()Z"));
				}
			}

		}
	}

	/// <summary>
	/// Concrete form of the abstract base, registered under the same Java class; its only
	/// constructor wraps an existing handle and never creates a Java object.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/constants/TiffDirectoryConstants$ExifDirectoryType", DoNotGenerateAcw=true)]
	internal class TiffDirectoryConstantsExifDirectoryTypeInvoker : TiffDirectoryConstantsExifDirectoryType {

		public TiffDirectoryConstantsExifDirectoryTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker's own type rather than the base type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TiffDirectoryConstantsExifDirectoryTypeInvoker); }
		}

		static IntPtr id_isImageDirectory;
		public override bool IsImageDirectory {
			[Register ("isImageDirectory", "()Z", "GetIsImageDirectoryHandler")]
			get {
				// Uses the inherited class_ref of the base Java class, since this type declares
				// none of its own.
				if (id_isImageDirectory == IntPtr.Zero)
					id_isImageDirectory = JNIEnv.GetMethodID (class_ref, "isImageDirectory", "()Z");
				// A plain virtual call, so Java dispatches to the concrete class the wrapped
				// object really has and returns that class's answer.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isImageDirectory);
			}
		}

	}

}
