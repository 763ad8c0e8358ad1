/*
 * Exposes a Java TIFF field-type class to .NET through JNI, wrapping its three instance fields,
 * one constructor and its methods around the Java object reached through Handle. Each member looks
 * up a JNI field or method ID on first use, caches it in a static, and then reads, writes or calls
 * through Handle. The overridable methods are paired with static callback functions, named in
 * their Register attributes, so that Java calls to getBytesLength, getDisplayValue,
 * getSimpleValue, isLocalValue and writeData reach .NET overrides. Every ID lookup goes through
 * class_ref, whose class handle is cached in java_class_handle.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Fieldtypes
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']"
	public abstract partial class FieldType : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {

		/// <summary>
		/// Cached JNI field ID for the Java int field "length". It stays zero until the first get
		/// or set and is then shared by both accessors and by all instances, because a field ID
		/// belongs to the class and not to one object.
		/// </summary>
		static IntPtr id_length;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='length']"
		[Register ("length")]
		public int Length {
			get {
				// Lazy lookup, where "I" is the JNI signature for int. Without it, GetIntField
				// would be handed a zero ID.
				if (id_length == IntPtr.Zero)
					id_length = JNIEnv.GetFieldID (class_ref, "length", "I");
				// Reads the Java field on every access and keeps no .NET copy, so a change made on
				// the Java side shows up here at once.
				return JNIEnv.GetIntField (Handle, id_length);
			}
			set {
				if (id_length == IntPtr.Zero)
					id_length = JNIEnv.GetFieldID (class_ref, "length", "I");
				// Writes the value straight into the Java object's field. Nothing is buffered on
				// the .NET side.
				JNIEnv.SetField (Handle, id_length, value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java String field "name". It is looked up with the object
		/// signature Ljava/lang/String; rather than a primitive code.
		/// </summary>
		static IntPtr id_name;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='name']"
		[Register ("name")]
		public string Name {
			get {
				if (id_name == IntPtr.Zero)
					id_name = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				var __ret = JNIEnv.GetObjectField (Handle, id_name);
				// TransferLocalRef lets GetString take over and release the local reference
				// returned by GetObjectField, which is why this getter has no DeleteLocalRef.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_name == IntPtr.Zero)
					id_name = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				// Makes a new Java string as a local reference for the setter to store.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, id_name, native_value);
				// The Java field now holds its own reference to the string, so the local one is
				// released. Otherwise repeated sets would keep piling up entries in the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for the Java int field "type". It follows the same lazy pattern as
		/// id_length.
		/// </summary>
		static IntPtr id_type;
		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/field[@name='type']"
		[Register ("type")]
		public int Type {
			get {
				if (id_type == IntPtr.Zero)
					id_type = JNIEnv.GetFieldID (class_ref, "type", "I");
				return JNIEnv.GetIntField (Handle, id_type);
			}
			set {
				if (id_type == IntPtr.Zero)
					id_type = JNIEnv.GetFieldID (class_ref, "type", "I");
				JNIEnv.SetField (Handle, id_type, value);
			}
		}

		/// <summary>
		/// Holds the Java class handle once class_ref has looked it up. It is shared by every
		/// static ID lookup in this class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass return the stored handle when it
				// is set, and look up and store it otherwise.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/fieldtypes/FieldType", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType are what the virtual wrappers below compare against to
		/// choose between a virtual and a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FieldType); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// that reference.
		/// </summary>
		protected FieldType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_IILjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/constructor[@name='FieldType' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(IILjava/lang/String;)V", "")]
		public FieldType (int p0, int p1, string p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this peer. Creating a
			// second one would orphan it, so the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string argument is made once and used by whichever creation path runs; both
			// paths delete it at the end.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// For a .NET subclass, the instance is created from GetType(), so the Java object has
			// the subclass's Java peer type and Java-side overrides can dispatch back to .NET. The
			// signature string is passed instead of the cached ID because that ID belongs to the
			// base class.
			if (GetType () != typeof (FieldType)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(IILjava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance only allocates the object and sets Handle.
				// FinishCreateInstance then runs the Java constructor with the same three
				// arguments, so both calls are needed, in this order.
				JNIEnv.FinishCreateInstance (Handle, "(IILjava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (native_p2));
				// The constructor has already consumed the string, so its local reference is
				// released before returning.
				JNIEnv.DeleteLocalRef (native_p2);
				return;
			}
			// Exact-type path: caches the constructor ID, using "<init>" with signature (int, int,
			// String) returning void.
			if (id_ctor_IILjava_lang_String_ == IntPtr.Zero)
				id_ctor_IILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IILjava/lang/String;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_IILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IILjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (native_p2));
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// Cached callback delegate for getBytesLength. It is built once by the handler method
		/// below.
		/// </summary>
		static Delegate cb_getBytesLength_Lorg_apache_sanselan_formats_tiff_TiffField_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in GetBytesLength's Register attribute.
		/// JNINativeWrapper.CreateDelegate wraps the static function so it can be registered as the
		/// Java method's native implementation.
		/// </summary>
		static Delegate GetGetBytesLength_Lorg_apache_sanselan_formats_tiff_TiffField_Handler ()
		{
			if (cb_getBytesLength_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
				cb_getBytesLength_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetBytesLength_Lorg_apache_sanselan_formats_tiff_TiffField_);
			return cb_getBytesLength_Lorg_apache_sanselan_formats_tiff_TiffField_;
		}

		/// <summary>
		/// Entry point for Java-to-.NET calls. It finds the .NET peers of the Java this and of the
		/// argument without taking ownership (DoNotTransfer), then calls the virtual method so that
		/// any .NET override runs.
		/// </summary>
		static int n_GetBytesLength_Lorg_apache_sanselan_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetBytesLength (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getBytesLength_Lorg_apache_sanselan_formats_tiff_TiffField_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/method[@name='getBytesLength' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffField']]"
		[Register ("getBytesLength", "(Lorg/apache/sanselan/formats/tiff/TiffField;)I", "GetGetBytesLength_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
		public virtual unsafe int GetBytesLength (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
		{
			if (id_getBytesLength_Lorg_apache_sanselan_formats_tiff_TiffField_ == IntPtr.Zero)
				id_getBytesLength_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNIEnv.GetMethodID (class_ref, "getBytesLength", "(Lorg/apache/sanselan/formats/tiff/TiffField;)I");
			try {
				// If the runtime type equals ThresholdType, a normal virtual Java call is made.
				// For a .NET subclass, a non-virtual call goes to the ThresholdClass
				// implementation instead, so that a .NET override calling base does not go through
				// Java and land back in itself. Note that this branch looks up the method ID on
				// every call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBytesLength_Lorg_apache_sanselan_formats_tiff_TiffField_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBytesLength", "(Lorg/apache/sanselan/formats/tiff/TiffField;)I"), new JValue (p0));
			} finally {
			}
		}

		static Delegate cb_getDisplayValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in GetDisplayValue's Register attribute. It builds the delegate once and
		/// caches it in the field above.
		/// </summary>
		static Delegate GetGetDisplayValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler ()
		{
			if (cb_getDisplayValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
				cb_getDisplayValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDisplayValue_Lorg_apache_sanselan_formats_tiff_TiffField_);
			return cb_getDisplayValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		}

		static IntPtr n_GetDisplayValue_Lorg_apache_sanselan_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The .NET string result is turned into a new Java string, and that local reference is
			// what Java receives.
			IntPtr __ret = JNIEnv.NewString (__this.GetDisplayValue (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getDisplayValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/method[@name='getDisplayValue' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffField']]"
		[Register ("getDisplayValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/String;", "GetGetDisplayValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
		public virtual unsafe string GetDisplayValue (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
		{
			if (id_getDisplayValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == IntPtr.Zero)
				id_getDisplayValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNIEnv.GetMethodID (class_ref, "getDisplayValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/String;");
			try {
				// Same dispatch rule as GetBytesLength. In both branches, GetString with
				// TransferLocalRef also releases the returned Java string reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayValue_Lorg_apache_sanselan_formats_tiff_TiffField_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_getRawBytes_Lorg_apache_sanselan_formats_tiff_TiffField_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/method[@name='getRawBytes' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffField']]"
		[Register ("getRawBytes", "(Lorg/apache/sanselan/formats/tiff/TiffField;)[B", "")]
		public unsafe byte[] GetRawBytes (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
		{
			if (id_getRawBytes_Lorg_apache_sanselan_formats_tiff_TiffField_ == IntPtr.Zero)
				id_getRawBytes_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNIEnv.GetMethodID (class_ref, "getRawBytes", "(Lorg/apache/sanselan/formats/tiff/TiffField;)[B");
			try {

				// This method is not virtual and has no callback, so it always makes a plain Java
				// call. GetArray turns the returned Java byte[] into a .NET byte[] and, through
				// TransferLocalRef, releases the Java reference.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getRawBytes_Lorg_apache_sanselan_formats_tiff_TiffField_, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the abstract GetSimpleValue, so that a .NET subclass's implementation can
		/// serve Java calls.
		/// </summary>
		static Delegate GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler ()
		{
			if (cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
				cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_);
			return cb_getSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		}

		static IntPtr n_GetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the Java side of the returned .NET
			// object.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSimpleValue (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getStubLocalValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/method[@name='getStubLocalValue' and count(parameter)=0]"
		[Register ("getStubLocalValue", "()[B", "")]
		public static unsafe byte[] GetStubLocalValue ()
		{
			// Static Java method, so the ID comes from GetStaticMethodID and the call goes through
			// class_ref. No instance Handle is involved.
			if (id_getStubLocalValue == IntPtr.Zero)
				id_getStubLocalValue = JNIEnv.GetStaticMethodID (class_ref, "getStubLocalValue", "()[B");
			try {
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_getStubLocalValue), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static IntPtr id_getStubValue_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/method[@name='getStubValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getStubValue", "(I)[B", "")]
		public unsafe byte[] GetStubValue (int p0)
		{
			// Instance method taking one int, whose ID is cached like the others. Like
			// GetRawBytes, it skips the virtual or non-virtual check.
			if (id_getStubValue_I == IntPtr.Zero)
				id_getStubValue_I = JNIEnv.GetMethodID (class_ref, "getStubValue", "(I)[B");
			try {

				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getStubValue_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static Delegate cb_isLocalValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
#pragma warning disable 0169
		static Delegate GetIsLocalValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler ()
		{
			if (cb_isLocalValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
				cb_isLocalValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsLocalValue_Lorg_apache_sanselan_formats_tiff_TiffField_);
			return cb_isLocalValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		}

		/// <summary>
		/// Java-to-.NET entry for isLocalValue. The bool from the .NET override is handed back to
		/// Java as the method's result.
		/// </summary>
		static bool n_IsLocalValue_Lorg_apache_sanselan_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsLocalValue (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_isLocalValue_Lorg_apache_sanselan_formats_tiff_TiffField_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/method[@name='isLocalValue' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffField']]"
		[Register ("isLocalValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Z", "GetIsLocalValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
		public virtual unsafe bool IsLocalValue (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
		{
			if (id_isLocalValue_Lorg_apache_sanselan_formats_tiff_TiffField_ == IntPtr.Zero)
				id_isLocalValue_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNIEnv.GetMethodID (class_ref, "isLocalValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Z");
			try {
				// Uses the same virtual or non-virtual choice as GetBytesLength, here through the
				// boolean call variants.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isLocalValue_Lorg_apache_sanselan_formats_tiff_TiffField_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isLocalValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Z"), new JValue (p0));
			} finally {
			}
		}

		static Delegate cb_writeData_Ljava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetWriteData_Ljava_lang_Object_IHandler ()
		{
			if (cb_writeData_Ljava_lang_Object_I == null)
				cb_writeData_Ljava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_WriteData_Ljava_lang_Object_I);
			return cb_writeData_Ljava_lang_Object_I;
		}

		/// <summary>
		/// Callback behind the abstract WriteData. The int argument comes through as-is, while the
		/// object argument is resolved to its .NET peer without taking ownership.
		/// </summary>
		static IntPtr n_WriteData_Ljava_lang_Object_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Fieldtypes.FieldType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewArray turns the .NET byte[] returned by the override into a new Java byte array,
			// which is returned to the Java caller.
			IntPtr __ret = JNIEnv.NewArray (__this.WriteData (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/method[@name='getSimpleValue' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.TiffField']]"
		[Register ("getSimpleValue", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Ljava/lang/Object;", "GetGetSimpleValue_Lorg_apache_sanselan_formats_tiff_TiffField_Handler")]
		public abstract global::Java.Lang.Object GetSimpleValue (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.fieldtypes']/class[@name='FieldType']/method[@name='writeData' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int']]"
		[Register ("writeData", "(Ljava/lang/Object;I)[B", "GetWriteData_Ljava_lang_Object_IHandler")]
		public abstract byte[] WriteData (global::Java.Lang.Object p0, int p1);

	}
}
