using System;
using System.Text;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffField : global::Java.Lang.Object {

		/// <summary>
		/// The returned string is copied out of Java, and the Java local reference is released
		/// because ownership is transferred.
		/// </summary>
		public virtual unsafe string TagName {
			[global::Android.Runtime.Register ("getTagName", "()Ljava/lang/String;", "GetGetTagNameHandler")]
			get {
				// The method ID is looked up once and cached; later calls skip the JNI lookup.
				if (id_getTagName == IntPtr.Zero)
					id_getTagName = JNIEnv.GetMethodID (class_ref, "getTagName", "()Ljava/lang/String;");
				// When this object is exactly the bound type, the cached method ID gives an
				// ordinary virtual call. A managed subclass instead calls the Java method
				// nonvirtually on the threshold class, so the call reaches the Java implementation
				// and does not loop back into a managed override of this property.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTagName), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTagName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// The delegate is created only on first use and then cached, so every later registration
		/// gets the same instance and it is not collected while Java can still call it.
		/// </summary>
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValue);
			return cb_getValue;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides getValue; the Java object is wrapped
		/// without taking ownership of its reference, because the caller still owns it.
		/// </summary>
		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned handle is a new local reference that Java becomes responsible for.
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}
		#pragma warning restore 0169

		/// <summary>
		/// The Java result is wrapped with ownership of the local reference passed to the wrapper,
		/// so no reference is left behind in the JNI frame.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object Value {
			[global::Android.Runtime.Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/Object;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValue", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		static Delegate GetGetValueDescriptionHandler ()
		{
			if (cb_getValueDescription == null)
				cb_getValueDescription = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueDescription);
			return cb_getValueDescription;
		}

		static IntPtr n_GetValueDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The description is returned to Java as a newly created Java string.
			return JNIEnv.NewString (__this.ValueDescription);
		}
		#pragma warning restore 0169

		public virtual unsafe string ValueDescription {
			[global::Android.Runtime.Register ("getValueDescription", "()Ljava/lang/String;", "GetGetValueDescriptionHandler")]
			get {
				if (id_getValueDescription == IntPtr.Zero)
					id_getValueDescription = JNIEnv.GetMethodID (class_ref, "getValueDescription", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getValueDescription), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getValueDescription", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		#pragma warning disable 0169
		static Delegate GetDumpHandler ()
		{
			if (cb_dump == null)
				cb_dump = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dump);
			return cb_dump;
		}

		/// <summary>
		/// Forwards a Java call of dump to the managed method, which may be overridden.
		/// </summary>
		static void n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dump ();
		}
		#pragma warning restore 0169

		/// <summary>
		/// Prints the field with no writer argument; where the output goes is decided by the Java
		/// method.
		/// </summary>
		[global::Android.Runtime.Register ("dump", "()V", "GetDumpHandler")]
		public virtual unsafe void Dump ()
		{
			if (id_dump == IntPtr.Zero)
				id_dump = JNIEnv.GetMethodID (class_ref, "dump", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dump);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "()V"));
		}

		#pragma warning disable 0169
		static Delegate GetDump_Ljava_io_PrintWriter_Handler ()
		{
			if (cb_dump_Ljava_io_PrintWriter_ == null)
				cb_dump_Ljava_io_PrintWriter_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Dump_Ljava_io_PrintWriter_);
			return cb_dump_Ljava_io_PrintWriter_;
		}

		static void n_Dump_Ljava_io_PrintWriter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The writer is wrapped without taking ownership, because the Java caller keeps its
			// reference.
			global::Java.IO.PrintWriter p0 = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Dump (p0);
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("dump", "(Ljava/io/PrintWriter;)V", "GetDump_Ljava_io_PrintWriter_Handler")]
		public virtual unsafe void Dump (global::Java.IO.PrintWriter p0)
		{
			if (id_dump_Ljava_io_PrintWriter_ == IntPtr.Zero)
				id_dump_Ljava_io_PrintWriter_ = JNIEnv.GetMethodID (class_ref, "dump", "(Ljava/io/PrintWriter;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dump_Ljava_io_PrintWriter_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "(Ljava/io/PrintWriter;)V"), new JValue (p0));
			// Keeps the managed writer reachable until the Java call has returned, so its Java
			// peer cannot be collected while the call still uses its handle.
			GC.KeepAlive (p0);
		}

		#pragma warning disable 0169
		static Delegate GetDump_Ljava_io_PrintWriter_Ljava_lang_String_Handler ()
		{
			if (cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_ == null)
				cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Dump_Ljava_io_PrintWriter_Ljava_lang_String_);
			return cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_;
		}

		static void n_Dump_Ljava_io_PrintWriter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.PrintWriter p0 = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The string is copied out of Java without taking ownership of the caller's reference.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Dump (p0, p1);
		}
		#pragma warning restore 0169

		[global::Android.Runtime.Register ("dump", "(Ljava/io/PrintWriter;Ljava/lang/String;)V", "GetDump_Ljava_io_PrintWriter_Ljava_lang_String_Handler")]
		public virtual unsafe void Dump (global::Java.IO.PrintWriter p0, string p1)
		{
			if (id_dump_Ljava_io_PrintWriter_Ljava_lang_String_ == IntPtr.Zero)
				id_dump_Ljava_io_PrintWriter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "dump", "(Ljava/io/PrintWriter;Ljava/lang/String;)V");
			// A Java string is made from p1 for the call and must be deleted afterwards, or each
			// call would leak one local reference in the current JNI frame.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dump_Ljava_io_PrintWriter_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "(Ljava/io/PrintWriter;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			// The local reference is deleted only after the call returns, because Java reads the
			// string during the call.
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		#pragma warning disable 0169
		static Delegate GetFillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
		{
			if (cb_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
				cb_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_);
			return cb_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		}

		static void n_FillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FillInValue (p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Loads the field's value from the given byte source through the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("fillInValue", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V", "GetFillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
		public virtual unsafe void FillInValue (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			if (id_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "fillInValue", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_fillInValue_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fillInValue", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V"), new JValue (p0));
			// Keeps the byte source's managed wrapper alive until the Java call has finished with
			// its handle.
			GC.KeepAlive (p0);
		}

		#pragma warning disable 0169
		static Delegate GetGetByteArrayValueHandler ()
		{
			if (cb_getByteArrayValue == null)
				cb_getByteArrayValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetByteArrayValue);
			return cb_getByteArrayValue;
		}

		static IntPtr n_GetByteArrayValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed array returned by the override is copied into a new Java array for the
			// Java caller.
			return JNIEnv.NewArray (__this.GetByteArrayValue ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Returns a managed copy of the Java array; later changes to it are not seen by the Java
		/// field.
		/// </summary>
		[global::Android.Runtime.Register ("getByteArrayValue", "()[B", "GetGetByteArrayValueHandler")]
		public virtual unsafe byte[] GetByteArrayValue ()
		{
			if (id_getByteArrayValue == IntPtr.Zero)
				id_getByteArrayValue = JNIEnv.GetMethodID (class_ref, "getByteArrayValue", "()[B");
			if (GetType () == ThresholdType)
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getByteArrayValue), JniHandleOwnership.TransferLocalRef, typeof (byte));
			else
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getByteArrayValue", "()[B")), JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		#pragma warning disable 0169
		static Delegate GetGetDoubleArrayValueHandler ()
		{
			if (cb_getDoubleArrayValue == null)
				cb_getDoubleArrayValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDoubleArrayValue);
			return cb_getDoubleArrayValue;
		}

		static IntPtr n_GetDoubleArrayValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetDoubleArrayValue ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Returns a managed copy of the field's values as doubles, taken from the Java double
		/// array.
		/// </summary>
		[global::Android.Runtime.Register ("getDoubleArrayValue", "()[D", "GetGetDoubleArrayValueHandler")]
		public virtual unsafe double[] GetDoubleArrayValue ()
		{
			if (id_getDoubleArrayValue == IntPtr.Zero)
				id_getDoubleArrayValue = JNIEnv.GetMethodID (class_ref, "getDoubleArrayValue", "()[D");
			if (GetType () == ThresholdType)
				return (double[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getDoubleArrayValue), JniHandleOwnership.TransferLocalRef, typeof (double));
			else
				return (double[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDoubleArrayValue", "()[D")), JniHandleOwnership.TransferLocalRef, typeof (double));
		}

		#pragma warning disable 0169
		static Delegate GetGetIntArrayValueHandler ()
		{
			if (cb_getIntArrayValue == null)
				cb_getIntArrayValue = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIntArrayValue);
			return cb_getIntArrayValue;
		}

		static IntPtr n_GetIntArrayValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.GetIntArrayValue ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Returns a managed copy of the field's values as integers, taken from the Java int array.
		/// </summary>
		[global::Android.Runtime.Register ("getIntArrayValue", "()[I", "GetGetIntArrayValueHandler")]
		public virtual unsafe int[] GetIntArrayValue ()
		{
			if (id_getIntArrayValue == IntPtr.Zero)
				id_getIntArrayValue = JNIEnv.GetMethodID (class_ref, "getIntArrayValue", "()[I");
			if (GetType () == ThresholdType)
				return (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getIntArrayValue), JniHandleOwnership.TransferLocalRef, typeof (int));
			else
				return (int[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getIntArrayValue", "()[I")), JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		#pragma warning disable 0169
		static Delegate GetGetOversizeValueElementHandler ()
		{
			if (cb_getOversizeValueElement == null)
				cb_getOversizeValueElement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOversizeValueElement);
			return cb_getOversizeValueElement;
		}

		static IntPtr n_GetOversizeValueElement (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetOversizeValueElement ());
		}
		#pragma warning restore 0169

		/// <summary>
		/// Returns the element that holds a large value kept outside the field, wrapped as a
		/// managed object.
		/// </summary>
		[global::Android.Runtime.Register ("getOversizeValueElement", "()Lorg/apache/sanselan/formats/tiff/TiffElement;", "GetGetOversizeValueElementHandler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffElement GetOversizeValueElement ()
		{
			if (id_getOversizeValueElement == IntPtr.Zero)
				id_getOversizeValueElement = JNIEnv.GetMethodID (class_ref, "getOversizeValueElement", "()Lorg/apache/sanselan/formats/tiff/TiffElement;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffElement> (JNIEnv.CallObjectMethod (Handle, id_getOversizeValueElement), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOversizeValueElement", "()Lorg/apache/sanselan/formats/tiff/TiffElement;")), JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		static Delegate GetSetOversizeValue_arrayBHandler ()
		{
			if (cb_setOversizeValue_arrayB == null)
				cb_setOversizeValue_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOversizeValue_arrayB);
			return cb_setOversizeValue_arrayB;
		}

		static void n_SetOversizeValue_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetOversizeValue (p0);
			// Java may have changed the array inside the managed override, so the managed contents
			// are written back into the Java array the caller passed; a null array is skipped
			// because there is nothing to copy into.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
		#pragma warning restore 0169

		/// <summary>
		/// Sets the large value kept outside the field from the given bytes.
		/// </summary>
		[global::Android.Runtime.Register ("setOversizeValue", "([B)V", "GetSetOversizeValue_arrayBHandler")]
		public virtual unsafe void SetOversizeValue (byte[] p0)
		{
			if (id_setOversizeValue_arrayB == IntPtr.Zero)
				id_setOversizeValue_arrayB = JNIEnv.GetMethodID (class_ref, "setOversizeValue", "([B)V");
			// The managed array is copied into a new Java array for the call; changes Java makes
			// to that copy reach the caller only through the copy-back below.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOversizeValue_arrayB, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOversizeValue", "([B)V"), new JValue (native_p0));
			// The Java method may have written into the array, so its contents are copied back
			// into the caller's managed array before the local reference is released; with a null
			// argument no Java array was made and nothing is copied or deleted.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

	}
}
