/*
 * Exposes six static TagInfo fields of the Java TiffOutputItem type as read-write static
 * properties, and wraps the Java nested class TiffOutputItem$Value as a managed subclass of
 * TiffOutputItem. Each property looks up its JNI field ID on first use, caches it, then reads or
 * writes the static field through TiffOutputItem.class_ref. Value's members share one pattern:
 * managed calls go into Java through cached method IDs, using virtual or nonvirtual dispatch
 * depending on the runtime type. Calls from Java come back through static n_ callbacks, whose
 * delegates are built once by the handler methods named in the Register attributes. Byte arrays
 * are copied across in both directions so that changes made on either side reach the caller.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff.Write {

public abstract partial class TiffOutputItem : Java.Lang.Object {

	public static partial class InterfaceConsts {

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/interface[@name='TiffOutputItem']/field[@name='TIFF_TAG_XRESOLUTION']"
		[Register ("TIFF_TAG_XRESOLUTION")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagXresolution {
			// The field ID is looked up once and cached in a static field. If two threads race on
			// the first access, both store the same ID, because a JNI field ID stays the same
			// while the class is loaded.
			get {
				if (TIFF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "TIFF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// GetStaticObjectField returns a new local reference, so every read fetches the
				// current Java value and nothing is held on the managed side.
				IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, TIFF_TAG_XRESOLUTION_jfieldId);
				// TransferLocalRef passes ownership of that local reference to the wrapper lookup,
				// so the getter does not delete it itself.
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter repeats the lazy lookup because a write can come before any read and must
			// not use a zero field ID.
			set {
				if (TIFF_TAG_XRESOLUTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_XRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "TIFF_TAG_XRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				// ToLocalJniHandle makes a local reference for the value's Java peer so it can be
				// stored into the static field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (TiffOutputItem.class_ref, TIFF_TAG_XRESOLUTION_jfieldId, native_value);
				// Once the field holds the object, the local reference is no longer needed.
				// Deleting it keeps repeated writes from filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/interface[@name='TiffOutputItem']/field[@name='TIFF_TAG_YCBCR_COEFFICIENTS']"
		[Register ("TIFF_TAG_YCBCR_COEFFICIENTS")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrCoefficients {
			// Same cached-lookup and read/write pattern as TiffTagXresolution, applied to the
			// TIFF_TAG_YCBCR_COEFFICIENTS field.
			get {
				if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "TIFF_TAG_YCBCR_COEFFICIENTS", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (TiffOutputItem.class_ref, TIFF_TAG_YCBCR_COEFFICIENTS_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/interface[@name='TiffOutputItem']/field[@name='TIFF_TAG_YCBCR_POSITIONING']"
		[Register ("TIFF_TAG_YCBCR_POSITIONING")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrPositioning {
			// Same pattern again, bound to TIFF_TAG_YCBCR_POSITIONING. Only the field name string
			// differs, and it must match the Java field exactly or the lookup fails.
			get {
				if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YCBCR_POSITIONING_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_POSITIONING_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "TIFF_TAG_YCBCR_POSITIONING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (TiffOutputItem.class_ref, TIFF_TAG_YCBCR_POSITIONING_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/interface[@name='TiffOutputItem']/field[@name='TIFF_TAG_YCBCR_SUB_SAMPLING']"
		[Register ("TIFF_TAG_YCBCR_SUB_SAMPLING")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYcbcrSubSampling {
			// Bound to TIFF_TAG_YCBCR_SUB_SAMPLING. The type signature names TagInfo, so the Java
			// field must keep that declared type.
			get {
				if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId == IntPtr.Zero)
					TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "TIFF_TAG_YCBCR_SUB_SAMPLING", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (TiffOutputItem.class_ref, TIFF_TAG_YCBCR_SUB_SAMPLING_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/interface[@name='TiffOutputItem']/field[@name='TIFF_TAG_YPOSITION']"
		[Register ("TIFF_TAG_YPOSITION")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYposition {
			// Bound to TIFF_TAG_YPOSITION, with the same ownership rules: the getter transfers its
			// local reference and the setter deletes its own.
			get {
				if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, TIFF_TAG_YPOSITION_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YPOSITION_jfieldId == IntPtr.Zero)
					TIFF_TAG_YPOSITION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "TIFF_TAG_YPOSITION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (TiffOutputItem.class_ref, TIFF_TAG_YPOSITION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/interface[@name='TiffOutputItem']/field[@name='TIFF_TAG_YRESOLUTION']"
		[Register ("TIFF_TAG_YRESOLUTION")]
		public static Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo TiffTagYresolution {
			// Bound to TIFF_TAG_YRESOLUTION, which is the last of the six static field properties.
			get {
				if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (TiffOutputItem.class_ref, TIFF_TAG_YRESOLUTION_jfieldId);
				return Java.Lang.Object.GetObject<Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (TIFF_TAG_YRESOLUTION_jfieldId == IntPtr.Zero)
					TIFF_TAG_YRESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (TiffOutputItem.class_ref, "TIFF_TAG_YRESOLUTION", "Lorg/apache/sanselan/formats/tiff/constants/TagInfo;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);JNIEnv.SetStaticField (TiffOutputItem.class_ref, TIFF_TAG_YRESOLUTION_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// DoNotGenerateAcw tells the runtime not to emit a Java callable wrapper for this type.
	/// Instances map onto the existing Java class named here.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/write/TiffOutputItem$Value", DoNotGenerateAcw=true)]
	public class Value : global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem {

		/// <summary>
		/// This caches the JNI class handle. FindClass fills it through the ref parameter on first
		/// use, and later reads return it without another lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/write/TiffOutputItem$Value", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let each method tell whether it is running on a plain
		/// Value or on a managed subclass that may override it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Value); }
		}

		/// <summary>
		/// Used when wrapping an existing Java object: the handle and its ownership mode go
		/// straight to the base.
		/// </summary>
		protected Value (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the constructor's method ID, which is only used when the exact runtime type is
		/// Value.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/interface[@name='TiffOutputItem']/class[@name='Value']/constructor[@name='TiffOutputItem.Value' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register (".ctor", "(Ljava/lang/String;[B)V", "")]
		public unsafe Value (string p0, byte[] p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set here, for example when the object is being activated
			// from Java. Creating a second Java instance in that case would orphan the first, so
			// the constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			// The string and the byte array are copied into new Java objects as local references,
			// which the constructor must delete afterwards.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// A managed subclass needs a Java instance of its own wrapper class, not of
			// TiffOutputItem$Value. So creation goes by type and signature rather than through the
			// cached constructor ID.
			if (GetType () != typeof (Value)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;[B)V", new JValue (native_p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				// Instance creation is split into Start and Finish steps so that the handle is
				// attached to this wrapper before the Java constructor body runs.
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;[B)V", new JValue (native_p0), new JValue (native_p1));
				JNIEnv.DeleteLocalRef (native_p0);
				// Java may have changed the array during construction, so its contents are copied
				// back into p1 before the local reference is dropped. A null p1 skips both steps.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				return;
			}
			// This branch is for an exact Value only: it looks up the "<init>" method ID once and
			// reuses it.
			if (id_ctor_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_ctor_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;[B)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_arrayB, new JValue (native_p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_arrayB, new JValue (native_p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive keeps p1 reachable until the copy-back has finished.
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// This cached delegate is what the runtime registers as the native implementation, so Java
		/// calls to getItemDescription reach n_GetItemDescription.
		/// </summary>
		static Delegate cb_getItemDescription;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ItemDescription names this method, and the runtime calls it to
		/// get the callback. The delegate is built only once.
		/// </summary>
		static Delegate GetGetItemDescriptionHandler ()
		{
			if (cb_getItemDescription == null)
				cb_getItemDescription = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_GetItemDescription);
			return cb_getItemDescription;
		}

		/// <summary>
		/// This is the entry point when Java calls getItemDescription on an object whose managed
		/// type overrides it.
		/// </summary>
		static IntPtr n_GetItemDescription (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the JNI caller; the
			// wrapper must not delete it.
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem.Value __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is turned into a new Java string, and its local reference is
			// returned to Java as the result.
			return JNIEnv.NewString (__this.ItemDescription);
		}
#pragma warning restore 0169

		static IntPtr id_getItemDescription;
		public override unsafe string ItemDescription {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/interface[@name='TiffOutputItem']/class[@name='Value']/method[@name='getItemDescription' and count(parameter)=0]"
			[Register ("getItemDescription", "()Ljava/lang/String;", "GetGetItemDescriptionHandler")]
			get {
				if (id_getItemDescription == IntPtr.Zero)
					id_getItemDescription = JNIEnv.GetMethodID (class_ref, "getItemDescription", "()Ljava/lang/String;");

				// For an exact Value, a virtual call lets Java pick the implementation. For a
				// subclass, a nonvirtual call to the Java class's own method avoids looping back
				// through n_GetItemDescription into the managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getItemDescription), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback delegate for getItemLength, built on first request by
		/// GetGetItemLengthHandler.
		/// </summary>
		static Delegate cb_getItemLength;
#pragma warning disable 0169
		static Delegate GetGetItemLengthHandler ()
		{
			if (cb_getItemLength == null)
				cb_getItemLength = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int>) n_GetItemLength);
			return cb_getItemLength;
		}

		static int n_GetItemLength (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem.Value __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int passes straight back to Java, with no references to manage.
			return __this.ItemLength;
		}
#pragma warning restore 0169

		static IntPtr id_getItemLength;
		public override unsafe int ItemLength {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/interface[@name='TiffOutputItem']/class[@name='Value']/method[@name='getItemLength' and count(parameter)=0]"
			[Register ("getItemLength", "()I", "GetGetItemLengthHandler")]
			get {
				if (id_getItemLength == IntPtr.Zero)
					id_getItemLength = JNIEnv.GetMethodID (class_ref, "getItemLength", "()I");

				// Same dispatch rule as ItemDescription: a virtual call on an exact Value, and a
				// nonvirtual call to the Java method from a subclass to avoid recursion.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getItemLength);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItemLength", "()I"));
			}
		}

		/// <summary>
		/// Cached callback delegate for updateValue(byte[]), registered through the handler named
		/// on UpdateValue.
		/// </summary>
		static Delegate cb_updateValue_arrayB;
#pragma warning disable 0169
		static Delegate GetUpdateValue_arrayBHandler ()
		{
			if (cb_updateValue_arrayB == null)
				cb_updateValue_arrayB = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_UpdateValue_arrayB);
			return cb_updateValue_arrayB;
		}

		static void n_UpdateValue_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem.Value __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array into a new managed array. The override then works on
			// that copy, not on Java memory.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.UpdateValue (p0);
			// The possibly changed bytes are written back into the caller's Java array, so
			// in-place updates made by the override reach Java. A null array skips this.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_updateValue_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/interface[@name='TiffOutputItem']/class[@name='Value']/method[@name='updateValue' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("updateValue", "([B)V", "GetUpdateValue_arrayBHandler")]
		public virtual unsafe void UpdateValue (byte[] p0)
		{
			if (id_updateValue_arrayB == IntPtr.Zero)
				id_updateValue_arrayB = JNIEnv.GetMethodID (class_ref, "updateValue", "([B)V");
			// NewArray copies p0 into a new Java array, and the Java method gets that copy.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The dispatch choice matches the other members, so a subclass override calling this
			// base method runs Java's version instead of itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_updateValue_arrayB, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateValue", "([B)V"), new JValue (native_p0));
			// Changes the Java method made to its copy are copied back into p0, so the caller sees
			// them in place. Then the local reference is released.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for writeItem, used when Java calls into a managed override.
		/// </summary>
		static Delegate cb_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_;
#pragma warning disable 0169
		static Delegate GetWriteItem_Lorg_apache_sanselan_common_BinaryOutputStream_Handler ()
		{
			if (cb_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_ == null)
				cb_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_WriteItem_Lorg_apache_sanselan_common_BinaryOutputStream_);
			return cb_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_;
		}

		static void n_WriteItem_Lorg_apache_sanselan_common_BinaryOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem.Value __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Write.TiffOutputItem.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The stream argument is wrapped without taking ownership, because the reference
			// belongs to the JNI call frame.
			global::Org.Apache.Sanselan.Common.BinaryOutputStream p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WriteItem (p0);
		}
#pragma warning restore 0169

		static IntPtr id_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff.write']/interface[@name='TiffOutputItem']/class[@name='Value']/method[@name='writeItem' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.BinaryOutputStream']]"
		[Register ("writeItem", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V", "GetWriteItem_Lorg_apache_sanselan_common_BinaryOutputStream_Handler")]
		public override unsafe void WriteItem (global::Org.Apache.Sanselan.Common.BinaryOutputStream p0)
		{
			if (id_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_ == IntPtr.Zero)
				id_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNIEnv.GetMethodID (class_ref, "writeItem", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V");
			// For an exact Value, writeItem is called virtually and the method returns at once.
			if (GetType () == ThresholdType) {
				JNIEnv.CallVoidMethod  (Handle, id_writeItem_Lorg_apache_sanselan_common_BinaryOutputStream_, new JValue (p0));
				return;
			}
			// For a subclass, Java's own writeItem is called nonvirtually, so the stream is
			// written by the Java implementation and not the managed override.
			JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writeItem", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V"), new JValue (p0));
			// KeepAlive keeps the stream wrapper, and with it the Java handle passed in the
			// JValue, alive until the Java call returns.
			global::System.GC.KeepAlive (p0);
		}

	}
}

}
