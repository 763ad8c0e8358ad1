/*
 * Lets C# code read and write a Java ICC tag object and call its methods through JNI; each
 * property and method forwards to a field or method of the Java class found through class_ref.
 * Field and method IDs are looked up on first use and kept in static IntPtr fields, where zero
 * means not yet looked up. Calls from C# go out through JNIEnv. The n_ callbacks and their
 * Get...Handler factories carry Java calls of dump and setData back into the virtual C# methods,
 * so subclasses can override them. Local references made for values sent to Java are deleted after
 * the call, and references Java returns are handed to wrappers with TransferLocalRef.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Icc {
	/// <summary>
	/// Binds this C# class to the Java class named in the attribute. DoNotGenerateAcw means no
	/// Android callable wrapper is made for IccTag, so instances are backed by the existing Java
	/// class itself.
	/// </summary>
	[global::Android.Runtime.Register ("org/apache/sanselan/icc/IccTag", DoNotGenerateAcw=true)]
	public class IccTag : global::Java.Lang.Object {
		/// <summary>
		/// JNI field ID for the Java byte[] field data (signature [B). It starts at zero and is
		/// filled by whichever accessor, get or set, runs first.
		/// </summary>
		static IntPtr data_jfieldId;
		[global::Android.Runtime.Register ("data")]
		public global::System.Collections.Generic.IList<byte> Data {
			// Reads the field afresh on every access, so the list returned reflects whichever
			// array the Java field holds at that moment.
			get {
				if (data_jfieldId == IntPtr.Zero)
					data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "[B");
				// GetObjectField returns a new local reference. TransferLocalRef on the next line
				// gives the wrapper ownership of it, so it must not be deleted here.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, data_jfieldId);
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter checks and fills the same cached ID as the getter, so either one may
				// run first.
				if (data_jfieldId == IntPtr.Zero)
					data_jfieldId = JNIEnv.GetFieldID (class_ref, "data", "[B");
				// ToLocalJniHandle builds a Java array holding the list's bytes and returns a
				// local reference to it. Once SetField has stored it, the Java field keeps the
				// array reachable, so the local reference can be deleted right away without losing
				// the data.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				 JNIEnv.SetField (Handle, data_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		/// <summary>
		/// Cached ID for the object field fIccTagType. Its JNI signature names IccTagType, and it
		/// must match the Java declaration exactly or the lookup fails.
		/// </summary>
		static IntPtr fIccTagType_jfieldId;
		[global::Android.Runtime.Register ("fIccTagType")]
		public global::Org.Apache.Sanselan.Icc.IccTagType FIccTagType {
			// The getter wraps the returned local reference in an IccTagType. TransferLocalRef
			// lets the wrapper release the reference, which keeps it from piling up in the local
			// reference table.
			get {
				if (fIccTagType_jfieldId == IntPtr.Zero)
					fIccTagType_jfieldId = JNIEnv.GetFieldID (class_ref, "fIccTagType", "Lorg/apache/sanselan/icc/IccTagType;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, fIccTagType_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (fIccTagType_jfieldId == IntPtr.Zero)
					fIccTagType_jfieldId = JNIEnv.GetFieldID (class_ref, "fIccTagType", "Lorg/apache/sanselan/icc/IccTagType;");
				// The value's handle is turned into a local reference for SetField and deleted
				// afterwards. After that, the Java field is what keeps the IccTagType alive on the
				// Java side.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				 JNIEnv.SetField (Handle, fIccTagType_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached ID for the Java int field length (signature I). Primitive fields need no
		/// reference handling: GetIntField and SetField move the value directly.
		/// </summary>
		static IntPtr length_jfieldId;
		[global::Android.Runtime.Register ("length")]
		public int Length {
			get {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
				return JNIEnv.GetIntField (Handle, length_jfieldId);
			}
			// Writes any int without range checks on the C# side; whatever constraints apply are
			// up to Java code that later reads the field.
			set {
				if (length_jfieldId == IntPtr.Zero)
					length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
				 JNIEnv.SetField (Handle, length_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID for the int field offset. It is looked up separately from length and
		/// signature, so each field's first access pays for its own lookup.
		/// </summary>
		static IntPtr offset_jfieldId;
		[global::Android.Runtime.Register ("offset")]
		public int Offset {
			get {
				if (offset_jfieldId == IntPtr.Zero)
					offset_jfieldId = JNIEnv.GetFieldID (class_ref, "offset", "I");
				return JNIEnv.GetIntField (Handle, offset_jfieldId);
			}
			// Like Length, the setter stores the int straight into the Java object with no
			// validation.
			set {
				if (offset_jfieldId == IntPtr.Zero)
					offset_jfieldId = JNIEnv.GetFieldID (class_ref, "offset", "I");
				 JNIEnv.SetField (Handle, offset_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID for the int field signature. The C# property is named Signature and the Java
		/// field signature, and the Register attribute links the two names.
		/// </summary>
		static IntPtr signature_jfieldId;
		[global::Android.Runtime.Register ("signature")]
		public int Signature {
			get {
				if (signature_jfieldId == IntPtr.Zero)
					signature_jfieldId = JNIEnv.GetFieldID (class_ref, "signature", "I");
				return JNIEnv.GetIntField (Handle, signature_jfieldId);
			}
			set {
				if (signature_jfieldId == IntPtr.Zero)
					signature_jfieldId = JNIEnv.GetFieldID (class_ref, "signature", "I");
				 JNIEnv.SetField (Handle, signature_jfieldId, value);
			}
		}

		/// <summary>
		/// Global class handle that FindClass fills through the ref argument on its first call, so
		/// later reads of class_ref reuse it instead of searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor lookup in this file goes through this handle,
		/// including the static ones in InterfaceConsts.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/icc/IccTag", ref java_class_handle);
			}
		}

		/// <summary>
		/// The Java class whose own implementation Dump and SetData call non-virtually when the C#
		/// object is a subclass of IccTag.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in Dump and SetData. Equal means the object is exactly IccTag
		/// and a plain virtual JNI call is used; otherwise the call is pinned to the Java IccTag
		/// implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IccTag); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether the
		/// wrapper takes over the passed reference or must copy it.
		/// </summary>
		protected IccTag (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI ID of the Java constructor taking three ints and an IccTagType. It is used
		/// only when the object being built is exactly IccTag.
		/// </summary>
		static IntPtr id_ctor_IIILorg_apache_sanselan_icc_IccTagType_;
		[Register (".ctor", "(IIILorg/apache/sanselan/icc/IccTagType;)V", "")]
		public unsafe IccTag (int p0, int p1, int p2, global::Org.Apache.Sanselan.Icc.IccTagType p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object already exists and this C# object is being
			// attached to it, so creating a second Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object is created from GetType() so that the subclass's
			// own Java peer is instantiated rather than a plain IccTag. That is why the cached
			// constructor ID is not used on this path.
			if (GetType () != typeof (IccTag)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(IIILorg/apache/sanselan/icc/IccTagType;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				// StartCreateInstance allocates the Java object and SetHandle takes its local
				// reference. FinishCreateInstance then runs the constructor with the same four
				// arguments, with the handle already set on this wrapper.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(IIILorg/apache/sanselan/icc/IccTagType;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				return;
			}

			// Exact-IccTag path: the constructor ID is looked up once on class_ref and reused by
			// every later construction.
			if (id_ctor_IIILorg_apache_sanselan_icc_IccTagType_ == IntPtr.Zero)
				id_ctor_IIILorg_apache_sanselan_icc_IccTagType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(IIILorg/apache/sanselan/icc/IccTagType;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_IIILorg_apache_sanselan_icc_IccTagType_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIILorg_apache_sanselan_icc_IccTagType_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			// JValue carries p3 only as a raw handle that the garbage collector does not track.
			// KeepAlive keeps p3's wrapper, and so that handle, valid until both JNI calls above
			// have finished.
			global::System.GC.KeepAlive (p3);
		}

		/// <summary>
		/// Delegate built once by the handler below and then reused for every Java call of
		/// dump(PrintWriter, String).
		/// </summary>
		static Delegate cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of Dump's Register attribute; the runtime calls it to get
		/// the delegate it registers for the Java dump method. Nothing in C# calls it by name,
		/// which is why the unused-member warning is turned off around it.
		/// </summary>
		static Delegate GetDump_Ljava_io_PrintWriter_Ljava_lang_String_Handler ()
		{
			// CreateDelegate wraps n_Dump_Ljava_io_PrintWriter_Ljava_lang_String_ for use as a JNI
			// native method. The result is stored, so only the first call builds it.
			if (cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_ == null)
				cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Dump_Ljava_io_PrintWriter_Ljava_lang_String_);
			return cb_dump_Ljava_io_PrintWriter_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling dump on a peer of a C# subclass. Every argument uses
		/// DoNotTransfer because those references belong to the Java caller's frame and are freed
		/// when the native method returns.
		/// </summary>
		static void n_Dump_Ljava_io_PrintWriter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Apache.Sanselan.Icc.IccTag __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.PrintWriter p0 = global::Java.Lang.Object.GetObject<global::Java.IO.PrintWriter> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetString converts the Java string into a C# string so the override receives
			// ordinary C# types.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch reaches the subclass's override. If that override calls base.Dump,
			// Dump takes the non-virtual branch and runs the Java code instead of looping back
			// here.
			__this.Dump (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of dump(PrintWriter, String). It is used only on the exact-IccTag branch; the
		/// subclass branch looks up its own ID on every call.
		/// </summary>
		static IntPtr id_dump_Ljava_io_PrintWriter_Ljava_lang_String_;
		[Register ("dump", "(Ljava/io/PrintWriter;Ljava/lang/String;)V", "GetDump_Ljava_io_PrintWriter_Ljava_lang_String_Handler")]
		public virtual unsafe void Dump (global::Java.IO.PrintWriter p0, string p1)
		{
			if (id_dump_Ljava_io_PrintWriter_Ljava_lang_String_ == IntPtr.Zero)
				id_dump_Ljava_io_PrintWriter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "dump", "(Ljava/io/PrintWriter;Ljava/lang/String;)V");
			// The C# string is converted to a Java string local reference before either branch, so
			// both calls can pass it, and it is deleted once the call returns.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Exact IccTag uses a plain virtual call. For a subclass, CallNonvirtualVoidMethod on
			// ThresholdClass runs Java IccTag's dump directly; a virtual call there would go
			// through the subclass's Java peer and back into its C# override, repeating forever
			// when the override calls base.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dump_Ljava_io_PrintWriter_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "(Ljava/io/PrintWriter;Ljava/lang/String;)V"), new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
			// p0 travels only as a raw handle inside a JValue, so the PrintWriter wrapper is kept
			// alive until the Java call has finished with it.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for the one-argument dump, filled lazily by
		/// GetDump_Ljava_lang_String_Handler.
		/// </summary>
		static Delegate cb_dump_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this factory through the name in Dump(string)'s Register attribute and
		/// uses the delegate as the native body of Java dump(String).
		/// </summary>
		static Delegate GetDump_Ljava_lang_String_Handler ()
		{
			if (cb_dump_Ljava_lang_String_ == null)
				cb_dump_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Dump_Ljava_lang_String_);
			return cb_dump_Ljava_lang_String_;
		}

		/// <summary>
		/// Resolves the C# object for the Java receiver and converts the Java string, leaving every
		/// incoming reference owned by the caller's frame (DoNotTransfer).
		/// </summary>
		static void n_Dump_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Icc.IccTag __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual Dump(string) so a C# override runs in place of the Java
			// body.
			__this.Dump (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of dump(String), used only when the object is exactly IccTag.
		/// </summary>
		static IntPtr id_dump_Ljava_lang_String_;
		[Register ("dump", "(Ljava/lang/String;)V", "GetDump_Ljava_lang_String_Handler")]
		public virtual unsafe void Dump (string p0)
		{
			if (id_dump_Ljava_lang_String_ == IntPtr.Zero)
				id_dump_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "dump", "(Ljava/lang/String;)V");
			// This overload passes only a string, so the one local reference made here is all that
			// needs cleanup, and no KeepAlive is called.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Same split as the other overload: a virtual call for exact IccTag, and a non-virtual
			// call pinned to the Java IccTag class for subclasses, so a base call from an override
			// does not come back to itself.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dump_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "(Ljava/lang/String;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached delegate for Java setData(byte[]) calls coming into C#.
		/// </summary>
		static Delegate cb_setData_arrayB;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetData's Register attribute. It creates the native-method delegate on first
		/// request and returns the stored one afterwards.
		/// </summary>
		static Delegate GetSetData_arrayBHandler ()
		{
			if (cb_setData_arrayB == null)
				cb_setData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetData_arrayB);
			return cb_setData_arrayB;
		}

		/// <summary>
		/// Bridges Java setData(byte[]) to the C# virtual SetData, including the extra step of
		/// copying the array contents back.
		/// </summary>
		static void n_SetData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Icc.IccTag __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTag> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray yields a C# byte[] filled from the Java array, which is a separate array
			// from the Java one. If Java passed null, p0 is null.
			byte[] p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetData (p0);
			// After the override returns, its changes to the array elements are copied back into
			// the Java array so the Java caller sees them. A null array skips the copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of setData([B), used only when the object is exactly IccTag.
		/// </summary>
		static IntPtr id_setData_arrayB;
		[Register ("setData", "([B)V", "GetSetData_arrayBHandler")]
		public virtual unsafe void SetData (byte[] p0)
		{
			if (id_setData_arrayB == IntPtr.Zero)
				id_setData_arrayB = JNIEnv.GetMethodID (class_ref, "setData", "([B)V");
			// NewArray creates a Java byte array holding p0's contents. The Java method works on
			// that array, not on p0 itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// A virtual call for exact IccTag; for subclasses, a non-virtual call to Java IccTag's
			// setData with an ID looked up on every call, so an override calling base does not
			// loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setData_arrayB, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setData", "([B)V"), new JValue (native_p0));
			// After the call, any element changes Java made are copied back into p0 so the C#
			// caller sees them, and the local array reference is then deleted. When p0 is null,
			// both steps are skipped.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Keeps p0 reachable until the copy-back has finished.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Holds Java constants and static fields reachable from IccTag. The ints are C# consts
		/// fixed at build time; every object-typed member is a live property that reads or writes a
		/// Java static field through IccTag's class_ref on each access.
		/// </summary>
		public static class InterfaceConsts {

			/// <summary>
			/// Several names share a value. ByteOrderBigEndian, ByteOrderMostSignificantByte,
			/// ByteOrderMotorola, ByteOrderMsb and ByteOrderNetwork are all 77, so a switch can
			/// hold only one of these labels and a comparison with any of them matches all.
			/// </summary>
			[Register ("BYTE_ORDER_BIG_ENDIAN")]
			public const int ByteOrderBigEndian = (int) 77;

			/// <summary>
			/// ByteOrderIntel, ByteOrderLeastSignificantByte, ByteOrderLittleEndian and
			/// ByteOrderLsb all equal 73. 73 and 77 are the only two byte-order values here.
			/// </summary>
			[Register ("BYTE_ORDER_INTEL")]
			public const int ByteOrderIntel = (int) 73;

			/// <summary>
			/// Same value as ByteOrderIntel (73); the two names can be used interchangeably.
			/// </summary>
			[Register ("BYTE_ORDER_LEAST_SIGNIFICANT_BYTE")]
			public const int ByteOrderLeastSignificantByte = (int) 73;

			/// <summary>
			/// Also 73, interchangeable with the other three names in that group.
			/// </summary>
			[Register ("BYTE_ORDER_LITTLE_ENDIAN")]
			public const int ByteOrderLittleEndian = (int) 73;

			/// <summary>
			/// Also 73; it is the last member of the 73 group.
			/// </summary>
			[Register ("BYTE_ORDER_LSB")]
			public const int ByteOrderLsb = (int) 73;

			/// <summary>
			/// Also 77, interchangeable with ByteOrderBigEndian.
			/// </summary>
			[Register ("BYTE_ORDER_MOST_SIGNIFICANT_BYTE")]
			public const int ByteOrderMostSignificantByte = (int) 77;

			/// <summary>
			/// Also 77, matching ByteOrderBigEndian and the other names in that group.
			/// </summary>
			[Register ("BYTE_ORDER_MOTOROLA")]
			public const int ByteOrderMotorola = (int) 77;

			/// <summary>
			/// Also 77.
			/// </summary>
			[Register ("BYTE_ORDER_MSB")]
			public const int ByteOrderMsb = (int) 77;

			/// <summary>
			/// Also 77; it is the fifth and last name in the 77 group.
			/// </summary>
			[Register ("BYTE_ORDER_NETWORK")]
			public const int ByteOrderNetwork = (int) 77;

			/// <summary>
			/// Being a C# const, this number is copied into every assembly that uses it when that
			/// assembly is built. A change here takes effect there only after those callers are
			/// rebuilt.
			/// </summary>
			[Register ("IEC")]
			public const int Iec = (int) 1229275936;

			/// <summary>
			/// Another build-time int constant. Like Iec it is not read from Java at run time, so
			/// it cannot drift from what callers compiled against.
			/// </summary>
			[Register ("sRGB")]
			public const int SRGB = (int) 1934772034;

			/// <summary>
			/// Static fields are found with GetStaticFieldID on the outer IccTag class handle and
			/// read with the class handle in place of an object. The ID is cached the same way as
			/// the instance field IDs.
			/// </summary>
			static IntPtr AToB0Tag_jfieldId;
			[global::Android.Runtime.Register ("AToB0Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType AToB0Tag {
				// Reads the Java static field on every access. A value replaced from Java, or
				// through the setter, is therefore seen on the next read.
				get {
					if (AToB0Tag_jfieldId == IntPtr.Zero)
						AToB0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					// The returned local reference is owned by the wrapper made on the next line
					// (TransferLocalRef), so nothing is deleted here.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AToB0Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (AToB0Tag_jfieldId == IntPtr.Zero)
						AToB0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					// The setter replaces the Java static field itself, which changes the value
					// for all Java code reading it, not just for this C# caller. The temporary
					// local reference is then deleted.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, AToB0Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Same pattern as AToB0Tag, with its own cached ID for the static field AToB1Tag.
			/// </summary>
			static IntPtr AToB1Tag_jfieldId;
			[global::Android.Runtime.Register ("AToB1Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType AToB1Tag {
				get {
					if (AToB1Tag_jfieldId == IntPtr.Zero)
						AToB1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AToB1Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores into the Java static field AToB1Tag; the local reference made for the
				// value is freed once SetStaticField has kept it.
				set {
					if (AToB1Tag_jfieldId == IntPtr.Zero)
						AToB1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, AToB1Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field AToB2Tag, whose ID is resolved on first use.
			/// </summary>
			static IntPtr AToB2Tag_jfieldId;
			[global::Android.Runtime.Register ("AToB2Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType AToB2Tag {
				get {
					if (AToB2Tag_jfieldId == IntPtr.Zero)
						AToB2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AToB2Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (AToB2Tag_jfieldId == IntPtr.Zero)
						AToB2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AToB2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, AToB2Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field BToA0Tag, typed IccTagType like the AToB fields above.
			/// </summary>
			static IntPtr BToA0Tag_jfieldId;
			[global::Android.Runtime.Register ("BToA0Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType BToA0Tag {
				get {
					if (BToA0Tag_jfieldId == IntPtr.Zero)
						BToA0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BToA0Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replacing this value affects every Java reader of BToA0Tag, since the field is
				// static.
				set {
					if (BToA0Tag_jfieldId == IntPtr.Zero)
						BToA0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, BToA0Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field BToA1Tag; its get and set share one cached ID.
			/// </summary>
			static IntPtr BToA1Tag_jfieldId;
			[global::Android.Runtime.Register ("BToA1Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType BToA1Tag {
				get {
					if (BToA1Tag_jfieldId == IntPtr.Zero)
						BToA1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BToA1Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (BToA1Tag_jfieldId == IntPtr.Zero)
						BToA1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, BToA1Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field BToA2Tag, following the same lookup, wrap and delete
			/// steps.
			/// </summary>
			static IntPtr BToA2Tag_jfieldId;
			[global::Android.Runtime.Register ("BToA2Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType BToA2Tag {
				get {
					if (BToA2Tag_jfieldId == IntPtr.Zero)
						BToA2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BToA2Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (BToA2Tag_jfieldId == IntPtr.Zero)
						BToA2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BToA2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, BToA2Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The field's signature names an array of IccTagDataType, so it is handled with
			/// JavaArray rather than GetObject.
			/// </summary>
			static IntPtr IccTagDataTypes_jfieldId;
			[global::Android.Runtime.Register ("IccTagDataTypes")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Icc.IccTagDataType> IccTagDataTypes {
				// The getter wraps the Java array in an IList, taking ownership of the returned
				// local reference.
				get {
					if (IccTagDataTypes_jfieldId == IntPtr.Zero)
						IccTagDataTypes_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IccTagDataTypes", "[Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IccTagDataTypes_jfieldId);
					return JavaArray<global::Org.Apache.Sanselan.Icc.IccTagDataType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (IccTagDataTypes_jfieldId == IntPtr.Zero)
						IccTagDataTypes_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IccTagDataTypes", "[Lorg/apache/sanselan/icc/IccTagDataType;");
					// The setter builds a new Java array from the given list and stores it in the
					// static field; Java code then sees that array in place of the old one.
					IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Icc.IccTagDataType>.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, IccTagDataTypes_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Array of IccTagType held in a Java static field; get and set work like
			/// IccTagDataTypes, but with element type IccTagType.
			/// </summary>
			static IntPtr TagTypes_jfieldId;
			[global::Android.Runtime.Register ("TagTypes")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Icc.IccTagType> TagTypes {
				get {
					if (TagTypes_jfieldId == IntPtr.Zero)
						TagTypes_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TagTypes", "[Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TagTypes_jfieldId);
					return JavaArray<global::Org.Apache.Sanselan.Icc.IccTagType>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Replacing this array changes what any Java code reading TagTypes sees
				// afterwards.
				set {
					if (TagTypes_jfieldId == IntPtr.Zero)
						TagTypes_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TagTypes", "[Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JavaArray<global::Org.Apache.Sanselan.Icc.IccTagType>.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, TagTypes_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// The C# name BlueMatrixColumnTag maps to the Java field blueMatrixColumnTag through
			/// the Register attribute. The JNI lookup uses the Java spelling, which is
			/// case-sensitive.
			/// </summary>
			static IntPtr blueMatrixColumnTag_jfieldId;
			[global::Android.Runtime.Register ("blueMatrixColumnTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType BlueMatrixColumnTag {
				get {
					if (blueMatrixColumnTag_jfieldId == IntPtr.Zero)
						blueMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "blueMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, blueMatrixColumnTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (blueMatrixColumnTag_jfieldId == IntPtr.Zero)
						blueMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "blueMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, blueMatrixColumnTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field blueTRCTag; its ID is cached after the first
			/// successful lookup.
			/// </summary>
			static IntPtr blueTRCTag_jfieldId;
			[global::Android.Runtime.Register ("blueTRCTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType BlueTRCTag {
				get {
					if (blueTRCTag_jfieldId == IntPtr.Zero)
						blueTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "blueTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, blueTRCTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (blueTRCTag_jfieldId == IntPtr.Zero)
						blueTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "blueTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, blueTRCTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field calibrationDateTimeTag, typed IccTagType.
			/// </summary>
			static IntPtr calibrationDateTimeTag_jfieldId;
			[global::Android.Runtime.Register ("calibrationDateTimeTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType CalibrationDateTimeTag {
				get {
					if (calibrationDateTimeTag_jfieldId == IntPtr.Zero)
						calibrationDateTimeTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "calibrationDateTimeTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, calibrationDateTimeTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (calibrationDateTimeTag_jfieldId == IntPtr.Zero)
						calibrationDateTimeTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "calibrationDateTimeTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, calibrationDateTimeTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field charTargetTag; every read goes back to Java.
			/// </summary>
			static IntPtr charTargetTag_jfieldId;
			[global::Android.Runtime.Register ("charTargetTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType CharTargetTag {
				get {
					if (charTargetTag_jfieldId == IntPtr.Zero)
						charTargetTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "charTargetTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, charTargetTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (charTargetTag_jfieldId == IntPtr.Zero)
						charTargetTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "charTargetTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, charTargetTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field chromaticAdaptationTag.
			/// </summary>
			static IntPtr chromaticAdaptationTag_jfieldId;
			[global::Android.Runtime.Register ("chromaticAdaptationTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ChromaticAdaptationTag {
				get {
					if (chromaticAdaptationTag_jfieldId == IntPtr.Zero)
						chromaticAdaptationTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chromaticAdaptationTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, chromaticAdaptationTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (chromaticAdaptationTag_jfieldId == IntPtr.Zero)
						chromaticAdaptationTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chromaticAdaptationTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, chromaticAdaptationTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field chromaticityTag; the getter wraps the returned local
			/// reference and the setter frees the one it makes.
			/// </summary>
			static IntPtr chromaticityTag_jfieldId;
			[global::Android.Runtime.Register ("chromaticityTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ChromaticityTag {
				get {
					if (chromaticityTag_jfieldId == IntPtr.Zero)
						chromaticityTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chromaticityTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, chromaticityTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (chromaticityTag_jfieldId == IntPtr.Zero)
						chromaticityTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "chromaticityTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, chromaticityTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field colorantOrderTag.
			/// </summary>
			static IntPtr colorantOrderTag_jfieldId;
			[global::Android.Runtime.Register ("colorantOrderTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ColorantOrderTag {
				get {
					if (colorantOrderTag_jfieldId == IntPtr.Zero)
						colorantOrderTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorantOrderTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, colorantOrderTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (colorantOrderTag_jfieldId == IntPtr.Zero)
						colorantOrderTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorantOrderTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, colorantOrderTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field colorantTableTag.
			/// </summary>
			static IntPtr colorantTableTag_jfieldId;
			[global::Android.Runtime.Register ("colorantTableTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ColorantTableTag {
				get {
					if (colorantTableTag_jfieldId == IntPtr.Zero)
						colorantTableTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorantTableTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, colorantTableTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (colorantTableTag_jfieldId == IntPtr.Zero)
						colorantTableTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "colorantTableTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, colorantTableTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr copyrightTag_jfieldId;
			[global::Android.Runtime.Register ("copyrightTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType CopyrightTag {
				get {
					if (copyrightTag_jfieldId == IntPtr.Zero)
						copyrightTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "copyrightTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, copyrightTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (copyrightTag_jfieldId == IntPtr.Zero)
						copyrightTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "copyrightTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, copyrightTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Unlike most fields here, dataType is typed IccTagDataType. The signature string and
			/// the GetObject type argument must both name that class, or the lookup or the cast
			/// fails.
			/// </summary>
			static IntPtr dataType_jfieldId;
			[global::Android.Runtime.Register ("dataType")]
			public static global::Org.Apache.Sanselan.Icc.IccTagDataType DataType {
				get {
					if (dataType_jfieldId == IntPtr.Zero)
						dataType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dataType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, dataType_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (dataType_jfieldId == IntPtr.Zero)
						dataType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "dataType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					// The setter stores an IccTagDataType into the Java static field; its local
					// reference is deleted once the field holds the object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, dataType_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// descType is another IccTagDataType-typed static field, handled like dataType.
			/// </summary>
			static IntPtr descType_jfieldId;
			[global::Android.Runtime.Register ("descType")]
			public static global::Org.Apache.Sanselan.Icc.IccTagDataType DescType {
				get {
					if (descType_jfieldId == IntPtr.Zero)
						descType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "descType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, descType_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (descType_jfieldId == IntPtr.Zero)
						descType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "descType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, descType_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field deviceMfgDescTag, typed IccTagType.
			/// </summary>
			static IntPtr deviceMfgDescTag_jfieldId;
			[global::Android.Runtime.Register ("deviceMfgDescTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType DeviceMfgDescTag {
				get {
					if (deviceMfgDescTag_jfieldId == IntPtr.Zero)
						deviceMfgDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "deviceMfgDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, deviceMfgDescTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (deviceMfgDescTag_jfieldId == IntPtr.Zero)
						deviceMfgDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "deviceMfgDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, deviceMfgDescTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field deviceModelDescTag.
			/// </summary>
			static IntPtr deviceModelDescTag_jfieldId;
			[global::Android.Runtime.Register ("deviceModelDescTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType DeviceModelDescTag {
				get {
					if (deviceModelDescTag_jfieldId == IntPtr.Zero)
						deviceModelDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "deviceModelDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, deviceModelDescTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (deviceModelDescTag_jfieldId == IntPtr.Zero)
						deviceModelDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "deviceModelDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, deviceModelDescTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field gamutTag.
			/// </summary>
			static IntPtr gamutTag_jfieldId;
			[global::Android.Runtime.Register ("gamutTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType GamutTag {
				get {
					if (gamutTag_jfieldId == IntPtr.Zero)
						gamutTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gamutTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, gamutTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (gamutTag_jfieldId == IntPtr.Zero)
						gamutTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gamutTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, gamutTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field grayTRCTag.
			/// </summary>
			static IntPtr grayTRCTag_jfieldId;
			[global::Android.Runtime.Register ("grayTRCTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType GrayTRCTag {
				get {
					if (grayTRCTag_jfieldId == IntPtr.Zero)
						grayTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "grayTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, grayTRCTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (grayTRCTag_jfieldId == IntPtr.Zero)
						grayTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "grayTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, grayTRCTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field greenMatrixColumnTag.
			/// </summary>
			static IntPtr greenMatrixColumnTag_jfieldId;
			[global::Android.Runtime.Register ("greenMatrixColumnTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType GreenMatrixColumnTag {
				get {
					if (greenMatrixColumnTag_jfieldId == IntPtr.Zero)
						greenMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "greenMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, greenMatrixColumnTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (greenMatrixColumnTag_jfieldId == IntPtr.Zero)
						greenMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "greenMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, greenMatrixColumnTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field greenTRCTag.
			/// </summary>
			static IntPtr greenTRCTag_jfieldId;
			[global::Android.Runtime.Register ("greenTRCTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType GreenTRCTag {
				get {
					if (greenTRCTag_jfieldId == IntPtr.Zero)
						greenTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "greenTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, greenTRCTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (greenTRCTag_jfieldId == IntPtr.Zero)
						greenTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "greenTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, greenTRCTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field luminanceTag.
			/// </summary>
			static IntPtr luminanceTag_jfieldId;
			[global::Android.Runtime.Register ("luminanceTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType LuminanceTag {
				get {
					if (luminanceTag_jfieldId == IntPtr.Zero)
						luminanceTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "luminanceTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, luminanceTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (luminanceTag_jfieldId == IntPtr.Zero)
						luminanceTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "luminanceTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, luminanceTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field measurementTag.
			/// </summary>
			static IntPtr measurementTag_jfieldId;
			[global::Android.Runtime.Register ("measurementTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType MeasurementTag {
				get {
					if (measurementTag_jfieldId == IntPtr.Zero)
						measurementTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "measurementTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, measurementTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (measurementTag_jfieldId == IntPtr.Zero)
						measurementTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "measurementTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, measurementTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field mediaBlackPointTag.
			/// </summary>
			static IntPtr mediaBlackPointTag_jfieldId;
			[global::Android.Runtime.Register ("mediaBlackPointTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType MediaBlackPointTag {
				get {
					if (mediaBlackPointTag_jfieldId == IntPtr.Zero)
						mediaBlackPointTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mediaBlackPointTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, mediaBlackPointTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mediaBlackPointTag_jfieldId == IntPtr.Zero)
						mediaBlackPointTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mediaBlackPointTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, mediaBlackPointTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field mediaWhitePointTag.
			/// </summary>
			static IntPtr mediaWhitePointTag_jfieldId;
			[global::Android.Runtime.Register ("mediaWhitePointTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType MediaWhitePointTag {
				get {
					if (mediaWhitePointTag_jfieldId == IntPtr.Zero)
						mediaWhitePointTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mediaWhitePointTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, mediaWhitePointTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mediaWhitePointTag_jfieldId == IntPtr.Zero)
						mediaWhitePointTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mediaWhitePointTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, mediaWhitePointTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// multiLocalizedUnicodeType is typed IccTagDataType, so its signature and wrapper type
			/// differ from the IccTagType fields around it.
			/// </summary>
			static IntPtr multiLocalizedUnicodeType_jfieldId;
			[global::Android.Runtime.Register ("multiLocalizedUnicodeType")]
			public static global::Org.Apache.Sanselan.Icc.IccTagDataType MultiLocalizedUnicodeType {
				get {
					if (multiLocalizedUnicodeType_jfieldId == IntPtr.Zero)
						multiLocalizedUnicodeType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "multiLocalizedUnicodeType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, multiLocalizedUnicodeType_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (multiLocalizedUnicodeType_jfieldId == IntPtr.Zero)
						multiLocalizedUnicodeType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "multiLocalizedUnicodeType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, multiLocalizedUnicodeType_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field namedColor2Tag.
			/// </summary>
			static IntPtr namedColor2Tag_jfieldId;
			[global::Android.Runtime.Register ("namedColor2Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType NamedColor2Tag {
				get {
					if (namedColor2Tag_jfieldId == IntPtr.Zero)
						namedColor2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "namedColor2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, namedColor2Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (namedColor2Tag_jfieldId == IntPtr.Zero)
						namedColor2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "namedColor2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, namedColor2Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field outputResponseTag.
			/// </summary>
			static IntPtr outputResponseTag_jfieldId;
			[global::Android.Runtime.Register ("outputResponseTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType OutputResponseTag {
				get {
					if (outputResponseTag_jfieldId == IntPtr.Zero)
						outputResponseTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "outputResponseTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, outputResponseTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (outputResponseTag_jfieldId == IntPtr.Zero)
						outputResponseTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "outputResponseTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, outputResponseTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field preview0Tag; preview1Tag and preview2Tag below have
			/// their own separate cached IDs.
			/// </summary>
			static IntPtr preview0Tag_jfieldId;
			[global::Android.Runtime.Register ("preview0Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType Preview0Tag {
				get {
					if (preview0Tag_jfieldId == IntPtr.Zero)
						preview0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, preview0Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (preview0Tag_jfieldId == IntPtr.Zero)
						preview0Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview0Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, preview0Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field preview1Tag.
			/// </summary>
			static IntPtr preview1Tag_jfieldId;
			[global::Android.Runtime.Register ("preview1Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType Preview1Tag {
				get {
					if (preview1Tag_jfieldId == IntPtr.Zero)
						preview1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, preview1Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (preview1Tag_jfieldId == IntPtr.Zero)
						preview1Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview1Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, preview1Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field preview2Tag.
			/// </summary>
			static IntPtr preview2Tag_jfieldId;
			[global::Android.Runtime.Register ("preview2Tag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType Preview2Tag {
				get {
					if (preview2Tag_jfieldId == IntPtr.Zero)
						preview2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, preview2Tag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (preview2Tag_jfieldId == IntPtr.Zero)
						preview2Tag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "preview2Tag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, preview2Tag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field profileDescriptionTag.
			/// </summary>
			static IntPtr profileDescriptionTag_jfieldId;
			[global::Android.Runtime.Register ("profileDescriptionTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ProfileDescriptionTag {
				get {
					if (profileDescriptionTag_jfieldId == IntPtr.Zero)
						profileDescriptionTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "profileDescriptionTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, profileDescriptionTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (profileDescriptionTag_jfieldId == IntPtr.Zero)
						profileDescriptionTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "profileDescriptionTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, profileDescriptionTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field profileSequenceDescTag.
			/// </summary>
			static IntPtr profileSequenceDescTag_jfieldId;
			[global::Android.Runtime.Register ("profileSequenceDescTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ProfileSequenceDescTag {
				get {
					if (profileSequenceDescTag_jfieldId == IntPtr.Zero)
						profileSequenceDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "profileSequenceDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, profileSequenceDescTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (profileSequenceDescTag_jfieldId == IntPtr.Zero)
						profileSequenceDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "profileSequenceDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, profileSequenceDescTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field redMatrixColumnTag.
			/// </summary>
			static IntPtr redMatrixColumnTag_jfieldId;
			[global::Android.Runtime.Register ("redMatrixColumnTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType RedMatrixColumnTag {
				get {
					if (redMatrixColumnTag_jfieldId == IntPtr.Zero)
						redMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "redMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, redMatrixColumnTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (redMatrixColumnTag_jfieldId == IntPtr.Zero)
						redMatrixColumnTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "redMatrixColumnTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, redMatrixColumnTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field redTRCTag.
			/// </summary>
			static IntPtr redTRCTag_jfieldId;
			[global::Android.Runtime.Register ("redTRCTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType RedTRCTag {
				get {
					if (redTRCTag_jfieldId == IntPtr.Zero)
						redTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "redTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, redTRCTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (redTRCTag_jfieldId == IntPtr.Zero)
						redTRCTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "redTRCTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, redTRCTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// signatureType is typed IccTagDataType. It is a static field of InterfaceConsts,
			/// separate from the instance property Signature on IccTag.
			/// </summary>
			static IntPtr signatureType_jfieldId;
			[global::Android.Runtime.Register ("signatureType")]
			public static global::Org.Apache.Sanselan.Icc.IccTagDataType SignatureType {
				get {
					if (signatureType_jfieldId == IntPtr.Zero)
						signatureType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "signatureType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, signatureType_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (signatureType_jfieldId == IntPtr.Zero)
						signatureType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "signatureType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, signatureType_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field technologyTag, typed IccTagType.
			/// </summary>
			static IntPtr technologyTag_jfieldId;
			[global::Android.Runtime.Register ("technologyTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType TechnologyTag {
				get {
					if (technologyTag_jfieldId == IntPtr.Zero)
						technologyTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "technologyTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, technologyTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (technologyTag_jfieldId == IntPtr.Zero)
						technologyTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "technologyTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, technologyTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// textType is the last IccTagDataType-typed static field here, handled like dataType.
			/// </summary>
			static IntPtr textType_jfieldId;
			[global::Android.Runtime.Register ("textType")]
			public static global::Org.Apache.Sanselan.Icc.IccTagDataType TextType {
				get {
					if (textType_jfieldId == IntPtr.Zero)
						textType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "textType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, textType_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagDataType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (textType_jfieldId == IntPtr.Zero)
						textType_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "textType", "Lorg/apache/sanselan/icc/IccTagDataType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, textType_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field viewingCondDescTag.
			/// </summary>
			static IntPtr viewingCondDescTag_jfieldId;
			[global::Android.Runtime.Register ("viewingCondDescTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ViewingCondDescTag {
				get {
					if (viewingCondDescTag_jfieldId == IntPtr.Zero)
						viewingCondDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "viewingCondDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, viewingCondDescTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (viewingCondDescTag_jfieldId == IntPtr.Zero)
						viewingCondDescTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "viewingCondDescTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, viewingCondDescTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Accessor for the static field viewingConditionsTag, which is distinct from
			/// viewingCondDescTag above and has its own cached ID.
			/// </summary>
			static IntPtr viewingConditionsTag_jfieldId;
			[global::Android.Runtime.Register ("viewingConditionsTag")]
			public static global::Org.Apache.Sanselan.Icc.IccTagType ViewingConditionsTag {
				get {
					if (viewingConditionsTag_jfieldId == IntPtr.Zero)
						viewingConditionsTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "viewingConditionsTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, viewingConditionsTag_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Icc.IccTagType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Like every setter in InterfaceConsts, this writes the Java static field
				// directly, so the change is visible to all code using the class.
				set {
					if (viewingConditionsTag_jfieldId == IntPtr.Zero)
						viewingConditionsTag_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "viewingConditionsTag", "Lorg/apache/sanselan/icc/IccTagType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					 JNIEnv.SetStaticField (class_ref, viewingConditionsTag_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
