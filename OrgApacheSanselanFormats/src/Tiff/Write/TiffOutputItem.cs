/*
 * Binds the Java abstract class TiffOutputItem to .NET for Android, so that managed subclasses can
 * stand in for Java TIFF output items. When Java calls getItemDescription, getItemLength,
 * getOffset, setOffset or writeItem on a managed subclass, the static n_ callbacks find the
 * managed peer from the JNI handle and forward the call to the matching abstract or virtual
 * member. Offset also works in the other direction: managed code reads and writes it through JNI
 * calls to the Java getOffset and setOffset. Each callback delegate and each JNI method ID is
 * created on first use and then cached in a static field.
 */
using System;

using Android.Runtime;
using Java.Interop;


namespace Org.Apache.Sanselan.Formats.Tiff.Write {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']"
	public abstract partial class TiffOutputItem : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/field[@name='UNDEFINED_VALUE']"
		[Register ("UNDEFINED_VALUE")]
		public const int UndefinedValue = (int) -1;
		/// <summary>
		/// Stays zero until class_ref first runs, and FindClass then stores the resolved class in
		/// it through the ref argument.
		/// </summary>
		internal new static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/write/TiffOutputItem", ref java_class_handle);
			}
		}

		/// <summary>
		/// Offset compares against ThresholdClass and ThresholdType to choose between a virtual and
		/// a nonvirtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TiffOutputItem); }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected TiffOutputItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getItemDescription;
		/// <summary>
		/// Named as the handler in the Register attribute on ItemDescription, and builds its
		/// delegate only on the first request.
		/// </summary>
		static Delegate GetGetItemDescriptionHandler ()
		{
			if (cb_getItemDescription == null)
				cb_getItemDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItemDescription);
			return cb_getItemDescription;
		}
		static IntPtr n_GetItemDescription (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the Java caller keeps ownership of native__this.
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from the managed ItemDescription value.
			return JNIEnv.NewString (__this.ItemDescription);
		}

		static Delegate cb_getItemLength;
		static Delegate GetGetItemLengthHandler ()
		{
			if (cb_getItemLength == null)
				cb_getItemLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetItemLength);
			return cb_getItemLength;
		}
		static int n_GetItemLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed ItemLength back to Java unchanged as a Java int.
			return __this.ItemLength;
		}

		static Delegate cb_getOffset;
		static Delegate GetGetOffsetHandler ()
		{
			if (cb_getOffset == null)
				cb_getOffset = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetOffset);
			return cb_getOffset;
		}
		static int n_GetOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Offset;
		}

		/// <summary>
		/// Method IDs for getOffset and setOffset stay zero until the Offset getter or setter first
		/// looks them up.
		/// </summary>
		static IntPtr id_getOffset;
		static IntPtr id_setOffset_I;
		static Delegate cb_setOffset_I;
		static Delegate GetSetOffset_IHandler ()
		{
			if (cb_setOffset_I == null)
				cb_setOffset_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetOffset_I);
			return cb_setOffset_I;
		}
		static void n_SetOffset_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes a Java setOffset call into the managed Offset setter, which may be
			// overridden.
			__this.Offset = p0;
		}

		static Delegate cb_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_;
		static Delegate GetWriteItem_Lorg_apache_sanselan_common_BinaryOutputStream_Handler ()
		{
			if (cb_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_ == null)
				cb_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WriteItem_Lorg_apache_sanselan_common_BinaryOutputStream_);
			return cb_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_;
		}
		static void n_WriteItem_Lorg_apache_sanselan_common_BinaryOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The stream handle is also wrapped without taking ownership, so the Java caller still
			// owns the stream.
			global::Org.Apache.Sanselan.Common.BinaryOutputStream p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteItem (p0);
		}

		/// <summary>
		/// Subclasses must supply this value, and Java reads it through the getItemDescription
		/// callback.
		/// </summary>
		public abstract string ItemDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/method[@name='getItemDescription' and count(parameter)=0]"
			[Register ("getItemDescription", "()Ljava/lang/String;", "GetGetItemDescriptionHandler")] get;
		}

		/// <summary>
		/// Subclasses must supply this value, and Java reads it as an int through getItemLength.
		/// </summary>
		public abstract int ItemLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/method[@name='getItemLength' and count(parameter)=0]"
			[Register ("getItemLength", "()I", "GetGetItemLengthHandler")] get;
		}

		protected virtual int Offset {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/method[@name='getOffset' and count(parameter)=0]"
			[Register ("getOffset", "()I", "GetGetOffsetHandler")]
			get {
				if (id_getOffset == IntPtr.Zero)
					id_getOffset = JNIEnv.GetMethodID (class_ref, "getOffset", "()I");
				// When the runtime type is exactly the bound type, a normal virtual call is made.
				// Otherwise a managed subclass is calling, so the Java getOffset of this class is
				// called nonvirtually, which stops a managed override from looping back into
				// itself. The method ID in that branch is looked up again on every call instead of
				// being cached.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getOffset);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOffset", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/method[@name='setOffset' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOffset", "(I)V", "GetSetOffset_IHandler")]
			set {
				if (id_setOffset_I == IntPtr.Zero)
					id_setOffset_I = JNIEnv.GetMethodID (class_ref, "setOffset", "(I)V");
				// Follows the same virtual or nonvirtual choice as the getter and passes value
				// wrapped in a JValue.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOffset_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOffset", "(I)V"), new JValue (value));
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/class[@name='TiffOutputItem']/method[@name='writeItem' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.BinaryOutputStream']]"
		[Register ("writeItem", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V", "GetWriteItem_Lorg_apache_sanselan_common_BinaryOutputStream_Handler")]
		public abstract void WriteItem (global::Org.Apache.Sanselan.Common.BinaryOutputStream p0);

	}
}
