/*
 * Exposes the Java class org/apache/sanselan/common/BinaryFileParser to managed code through JNI.
 * Each member looks up a Java method ID on first use and caches it, converts managed arguments to
 * JNI values, calls into Java, and then releases the temporary local references. Constructors
 * create the Java instance and bind it to the managed object with SetHandle. ByteOrder and the
 * two-argument SetByteOrder are virtual and have static n_ callbacks, so Java can reach managed
 * overrides; for a subclass they call this class's Java code non-virtually. Array arguments are
 * copied into new Java arrays and copied back after each call, so the caller's array sees any
 * writes Java makes.
 */
using System;

using Android.Runtime;

namespace Org.Apache.Sanselan.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']"
	[global::Android.Runtime.Register ("org/apache/sanselan/common/BinaryFileParser", DoNotGenerateAcw=true)]
	public class BinaryFileParser : global::Org.Apache.Sanselan.Common.BinaryFileFunctions {
		/// <summary>
		/// Global class reference shared by every instance and static method; it stays zero until
		/// class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with the ref argument looks the class up only while java_class_handle
				// is zero, and after that returns the cached handle.
				return JNIEnv.FindClass ("org/apache/sanselan/common/BinaryFileParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType drive the dispatch in the virtual members. When
		/// GetType() equals ThresholdType, the object is exactly this class and a normal virtual
		/// JNI call is made; otherwise the call goes non-virtually to ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BinaryFileParser); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected BinaryFileParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, shared across instances and filled on
		/// first use.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/constructor[@name='BinaryFileParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public BinaryFileParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object exists for this instance, so
			// creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the instance is created from GetType() and the signature
				// alone, so the Java object has the subclass's registered Java type rather than
				// this base class.
				if (GetType () != typeof (BinaryFileParser)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the object, and SetHandle takes over that local
				// reference before FinishCreateInstance runs the Java constructor. As a result
				// Handle is already set during construction.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/constructor[@name='BinaryFileParser' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public BinaryFileParser (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Follows the same steps as the no-argument constructor, but p0 is passed as the
			// single int argument on both paths.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (BinaryFileParser)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue (p0));
					return;
				}

				// Cached separately from id_ctor because the "(I)V" signature names a different
				// Java constructor.
				if (id_ctor_I == IntPtr.Zero)
					id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Holds the wrapped callback delegate once it is built, so GetGetByteOrderHandler creates
		/// it at most once.
		/// </summary>
		static Delegate cb_getByteOrder;
		#pragma warning disable 0169
		/// <summary>
		/// The ByteOrder getter's Register attribute names this connector. It returns
		/// n_GetByteOrder wrapped by JNINativeWrapper.CreateDelegate so that Java can call it as a
		/// native method.
		/// </summary>
		static Delegate GetGetByteOrderHandler ()
		{
			if (cb_getByteOrder == null)
				cb_getByteOrder = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetByteOrder);
			return cb_getByteOrder;
		}

		static int n_GetByteOrder (IntPtr jnienv, IntPtr native__this)
		{
			// GetObject finds the managed wrapper for native__this; DoNotTransfer is used because
			// the reference belongs to the Java caller. Reading the virtual property then runs any
			// managed override.
			BinaryFileParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryFileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ByteOrder;
		}
		#pragma warning restore 0169

		static Delegate cb_setByteOrder_I;
		#pragma warning disable 0169
		static Delegate GetSetByteOrder_IHandler ()
		{
			if (cb_setByteOrder_I == null)
				cb_setByteOrder_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetByteOrder_I);
			return cb_setByteOrder_I;
		}

		static void n_SetByteOrder_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Mirrors n_GetByteOrder: the managed wrapper is resolved and the Java caller's int is
			// assigned through the virtual setter.
			BinaryFileParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryFileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ByteOrder = p0;
		}
		#pragma warning restore 0169

		static IntPtr id_getByteOrder;
		static IntPtr id_setByteOrder_I;
		/// <summary>
		/// Maps Java's getByteOrder/setByteOrder pair onto one overridable property.
		/// </summary>
		protected virtual unsafe int ByteOrder {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='getByteOrder' and count(parameter)=0]"
			[Register ("getByteOrder", "()I", "GetGetByteOrderHandler")]
			get {
				if (id_getByteOrder == IntPtr.Zero)
					id_getByteOrder = JNIEnv.GetMethodID (class_ref, "getByteOrder", "()I");
				try {

					// For example, a subclass that overrides ByteOrder and reads base.ByteOrder
					// has GetType() different from ThresholdType. The call therefore goes
					// non-virtually to the Java getByteOrder instead of back into the override.
					// That branch looks up its method ID on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getByteOrder);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getByteOrder", "()I"));
				} finally {
				}
			}
			[Register ("setByteOrder", "(I)V", "GetSetByteOrder_IHandler")]
			set {
				if (id_setByteOrder_I == IntPtr.Zero)
					id_setByteOrder_I = JNIEnv.GetMethodID (class_ref, "setByteOrder", "(I)V");
				try {

					// Same dispatch rule as the getter; value travels as a single int JValue.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setByteOrder_I, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setByteOrder", "(I)V"), new JValue (value));
				} finally {
				}
			}
		}

		static IntPtr id_byteArrayHasPrefix_arrayBarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='byteArrayHasPrefix' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='byte[]']]"
		[Register ("byteArrayHasPrefix", "([B[B)Z", "")]
		public static unsafe bool ByteArrayHasPrefix (byte[] p0, byte[] p1)
		{
			// Static Java method, so the ID comes from GetStaticMethodID and the call below
			// targets class_ref with no instance handle.
			if (id_byteArrayHasPrefix_arrayBarrayB == IntPtr.Zero)
				id_byteArrayHasPrefix_arrayBarrayB = JNIEnv.GetStaticMethodID (class_ref, "byteArrayHasPrefix", "([B[B)Z");
			// Each managed array is copied into a new Java byte[] local reference before the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_byteArrayHasPrefix_arrayBarrayB, new JValue (native_p0), new JValue (native_p1));
				// Copies the Java array back into p0, so writes the Java method made are visible
				// to the caller, then frees the local reference. A null array has nothing to copy
				// back.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				return __ret;
			} finally {
				// Keeps both managed arrays reachable until the JNI call and the copy-back have
				// finished.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static IntPtr id_convertByteArrayToInt_Ljava_lang_String_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='convertByteArrayToInt' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("convertByteArrayToInt", "(Ljava/lang/String;[B)I", "")]
		protected unsafe int ConvertByteArrayToInt (string p0, byte[] p1)
		{
			// Unlike ByteOrder, this method has no threshold check: it always calls virtually on
			// Handle and has no managed callback.
			if (id_convertByteArrayToInt_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_convertByteArrayToInt_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "convertByteArrayToInt", "(Ljava/lang/String;[B)I");
			// The string becomes a Java string local reference and is deleted right after the
			// call. Only the array is copied back.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				int __ret = JNIEnv.CallIntMethod  (Handle, id_convertByteArrayToInt_Ljava_lang_String_arrayB, new JValue (native_p0), new JValue (native_p1));
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				return __ret;
			} finally {
				GC.KeepAlive (p1);
			}
		}

		static IntPtr id_convertByteArrayToInt_Ljava_lang_String_IarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='convertByteArrayToInt' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("convertByteArrayToInt", "(Ljava/lang/String;I[B)I", "")]
		protected unsafe int ConvertByteArrayToInt (string p0, int p1, byte[] p2)
		{
			// Three-argument overload. The middle int p1 needs no conversion and is passed
			// straight as a JValue, and only p2 is copied back.
			if (id_convertByteArrayToInt_Ljava_lang_String_IarrayB == IntPtr.Zero)
				id_convertByteArrayToInt_Ljava_lang_String_IarrayB = JNIEnv.GetMethodID (class_ref, "convertByteArrayToInt", "(Ljava/lang/String;I[B)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				int __ret = JNIEnv.CallIntMethod  (Handle, id_convertByteArrayToInt_Ljava_lang_String_IarrayB, new JValue (native_p0), new JValue (p1), new JValue (native_p2));
				JNIEnv.DeleteLocalRef (native_p0);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				return __ret;
			} finally {
				GC.KeepAlive (p2);
			}
		}

		static IntPtr id_convertByteArrayToShort_Ljava_lang_String_arrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='convertByteArrayToShort' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
		[Register ("convertByteArrayToShort", "(Ljava/lang/String;[B)I", "")]
		public unsafe int ConvertByteArrayToShort (string p0, byte[] p1)
		{
			// Uses the same marshalling as ConvertByteArrayToInt. The Java signature ends in I, so
			// the result arrives as an int.
			if (id_convertByteArrayToShort_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_convertByteArrayToShort_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "convertByteArrayToShort", "(Ljava/lang/String;[B)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				int __ret = JNIEnv.CallIntMethod  (Handle, id_convertByteArrayToShort_Ljava_lang_String_arrayB, new JValue (native_p0), new JValue (native_p1));
				JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				return __ret;
			} finally {
				GC.KeepAlive (p1);
			}
		}

		static IntPtr id_convertByteArrayToShort_Ljava_lang_String_IarrayB;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='convertByteArrayToShort' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='byte[]']]"
		[Register ("convertByteArrayToShort", "(Ljava/lang/String;I[B)I", "")]
		public unsafe int ConvertByteArrayToShort (string p0, int p1, byte[] p2)
		{
			// Overload taking an extra int, which is passed between the string and the array just
			// as in the three-argument ConvertByteArrayToInt.
			if (id_convertByteArrayToShort_Ljava_lang_String_IarrayB == IntPtr.Zero)
				id_convertByteArrayToShort_Ljava_lang_String_IarrayB = JNIEnv.GetMethodID (class_ref, "convertByteArrayToShort", "(Ljava/lang/String;I[B)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				int __ret = JNIEnv.CallIntMethod  (Handle, id_convertByteArrayToShort_Ljava_lang_String_IarrayB, new JValue (native_p0), new JValue (p1), new JValue (native_p2));
				JNIEnv.DeleteLocalRef (native_p0);
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
				return __ret;
			} finally {
				GC.KeepAlive (p2);
			}
		}

		static IntPtr id_int2ToByteArray_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='int2ToByteArray' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("int2ToByteArray", "(I)[B", "")]
		protected unsafe byte[] Int2ToByteArray (int p0)
		{
			if (id_int2ToByteArray_I == IntPtr.Zero)
				id_int2ToByteArray_I = JNIEnv.GetMethodID (class_ref, "int2ToByteArray", "(I)[B");
			try {
				// CallObjectMethod returns a local reference to a Java byte[]. GetArray with
				// TransferLocalRef copies it into a new managed byte[] and releases that
				// reference, and the cast is needed because GetArray returns an Array.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_int2ToByteArray_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		static IntPtr id_read2Bytes_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='read2Bytes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String']]"
		[Register ("read2Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)I", "")]
		public unsafe int Read2Bytes (string p0, global::System.IO.Stream p1, string p2)
		{
			if (id_read2Bytes_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_read2Bytes_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "read2Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// InputStreamAdapter.ToLocalJniHandle presents the managed Stream to Java as an
			// InputStream local reference, so bytes the Java method reads come from p1.
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				int __ret = JNIEnv.CallIntMethod  (Handle, id_read2Bytes_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
				// All three local references are deleted once the result is in hand; the int
				// result needs no cleanup.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				return __ret;
			} finally {
				// Keeps the stream reachable while Java may still be reading from it through the
				// adapter.
				GC.KeepAlive (p1);
			}
		}

		static IntPtr id_read3Bytes_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='read3Bytes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String']]"
		[Register ("read3Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)I", "")]
		public unsafe int Read3Bytes (string p0, global::System.IO.Stream p1, string p2)
		{
			// Marshalled exactly like Read2Bytes; only the Java method name differs.
			if (id_read3Bytes_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_read3Bytes_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "read3Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				int __ret = JNIEnv.CallIntMethod  (Handle, id_read3Bytes_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				return __ret;
			} finally {
				GC.KeepAlive (p1);
			}
		}

		static IntPtr id_read4Bytes_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='read4Bytes' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.InputStream'] and parameter[3][@type='java.lang.String']]"
		[Register ("read4Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)I", "")]
		public unsafe int Read4Bytes (string p0, global::System.IO.Stream p1, string p2)
		{
			// Marshalled exactly like Read2Bytes; only the Java method name differs.
			if (id_read4Bytes_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ == IntPtr.Zero)
				id_read4Bytes_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "read4Bytes", "(Ljava/lang/String;Ljava/io/InputStream;Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				int __ret = JNIEnv.CallIntMethod  (Handle, id_read4Bytes_Ljava_lang_String_Ljava_io_InputStream_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (native_p2));
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				return __ret;
			} finally {
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_setByteOrder_II;
		#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute of the two-argument SetByteOrder; it builds
		/// the wrapped delegate once and reuses it after that.
		/// </summary>
		static Delegate GetSetByteOrder_IIHandler ()
		{
			if (cb_setByteOrder_II == null)
				cb_setByteOrder_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetByteOrder_II);
			return cb_setByteOrder_II;
		}

		static void n_SetByteOrder_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// Resolves the managed wrapper without taking ownership and forwards both ints, in
			// order, to the virtual SetByteOrder so an override can handle Java's call.
			BinaryFileParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryFileParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetByteOrder (p0, p1);
		}
		#pragma warning restore 0169

		static IntPtr id_setByteOrder_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.common']/class[@name='BinaryFileParser']/method[@name='setByteOrder' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setByteOrder", "(II)V", "GetSetByteOrder_IIHandler")]
		protected virtual unsafe void SetByteOrder (int p0, int p1)
		{
			// The cached ID is used only on the exact-type path. The subclass path below looks up
			// the ID on ThresholdClass on each call.
			if (id_setByteOrder_II == IntPtr.Zero)
				id_setByteOrder_II = JNIEnv.GetMethodID (class_ref, "setByteOrder", "(II)V");
			try {

				// Same dispatch as ByteOrder: virtual for this exact class, non-virtual to this
				// class's Java setByteOrder(int, int) when a subclass overrides it, with p0 and p1
				// passed in that order.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setByteOrder_II, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setByteOrder", "(II)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}

	}
}
