/*
 * Exposes the Java class org.apache.sanselan.common.BinaryInputStream to managed code as a
 * subclass of Java.IO.InputStream, and the members that mirror Java methods do their work in Java
 * through JNI rather than in C#. Each such call follows the same path: look up and cache a JNI
 * method ID on first use, marshal arguments into JValue entries (strings and arrays become Java
 * local references), invoke the method on Handle, convert the result, then copy arrays back and
 * release the local references. Members whose Register attribute names a handler can also be
 * entered from Java through static n_ callbacks that find the managed peer and call the virtual C#
 * member, so managed subclasses can override them. Those overridable members compare the runtime
 * type with ThresholdType to choose a virtual or a nonvirtual Java call. A constructor must attach
 * a Java object to Handle before any instance member is used.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Common {

	/// <summary>
	/// DoNotGenerateAcw tells the Android build not to emit a Java wrapper for this type, because
	/// the registered Java class already exists and this type only binds to it.
	/// </summary>
	[Register ("org/apache/sanselan/common/BinaryInputStream", DoNotGenerateAcw = true)]
	public class BinaryInputStream : Java.IO.InputStream {

		/// <summary>
		/// Holds the global class reference once JNIEnv.FindClass has resolved it; it starts as
		/// IntPtr.Zero and is filled in through the ref argument on the first lookup, so later
		/// lookups reuse it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Every method ID lookup and every nonvirtual call below resolves against this
				// reference, so the Java class name here must match the names in the Register
				// attributes.
				return JNIEnv.FindClass ("org/apache/sanselan/common/BinaryInputStream", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used as the class for nonvirtual calls when the managed object is a subclass, so the
		/// call reaches this class's Java implementation instead of dispatching back into a managed
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() by the overridable members: equal means the object is exactly
		/// this type and a normal virtual Java call is enough.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (BinaryInputStream); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes ownership of the given reference. The runtime uses it when a Java object
		/// reaches managed code without a peer.
		/// </summary>
		protected BinaryInputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached constructor ID, looked up only on the path where the runtime type is exactly this
		/// class.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_InputStream_I;
		[Register (".ctor", "(Ljava/io/InputStream;I)V", "")]
		public BinaryInputStream (System.IO.Stream p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists and creating another would
			// orphan it, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// Wraps the .NET stream as a Java InputStream local reference so the Java constructor
			// can read from it; the reference is deleted on both return paths below.
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (p1);
			// A managed subclass has its own Java peer class, so the object is created by the
			// runtime type with the signature string rather than with this class's cached
			// constructor ID.
			if (GetType () != typeof (BinaryInputStream)) {
				// SetHandle runs between the allocate step and the constructor step, so the
				// managed peer is already bound if the Java constructor calls back into overridden
				// members.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/InputStream;I)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/InputStream;I)V", args);
				JNIEnv.DeleteLocalRef (native_p0);
				return;
			}

			// The method ID is looked up once and stored in a static; a race between threads at
			// most repeats the same lookup.
			if (id_ctor_Ljava_io_InputStream_I == IntPtr.Zero)
				id_ctor_Ljava_io_InputStream_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;I)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_I, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_I, args);
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps the managed stream reachable until the Java constructor has returned, since
			// the Java side only holds the adapter reference.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached constructor ID for the byte array overload.
		/// </summary>
		static IntPtr id_ctor_arrayBI;
		[Register (".ctor", "([BI)V", "")]
		public BinaryInputStream (byte[] p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// JNIEnv.NewArray makes a Java byte array holding a copy of p0's contents; the Java
			// constructor receives that copy, not the managed array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (p1);
			// Both branches create the object the same way as the stream constructor; unlike that
			// one, this constructor falls through afterwards so the array cleanup below runs for
			// either branch.
			if (GetType () != typeof (BinaryInputStream)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "([BI)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "([BI)V", args);
			} else {
				if (id_ctor_arrayBI == IntPtr.Zero)
					id_ctor_arrayBI = JNIEnv.GetMethodID (class_ref, "<init>", "([BI)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayBI, args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayBI, args);
			}
			// After construction the Java array's contents are copied back into p0 once, so p0
			// reflects the array only as it stood when the constructor returned. The copy-back and
			// the delete run only when p0 is non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Keeps p0 reachable until after the copy-back.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached constructor ID for the single-stream overload.
		/// </summary>
		static IntPtr id_ctor_Ljava_io_InputStream_;
		[Register (".ctor", "(Ljava/io/InputStream;)V", "")]
		public BinaryInputStream (System.IO.Stream p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same wrapping as the two-argument stream constructor, with no second argument; the
			// local reference is released on each return path.
			IntPtr native_p0 = InputStreamAdapter.ToLocalJniHandle (p0);
			JValue[] args = new JValue [1];
			args [0] = new JValue (native_p0);
			if (GetType () != typeof (BinaryInputStream)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/io/InputStream;)V", args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/io/InputStream;)V", args);
				JNIEnv.DeleteLocalRef (native_p0);
				return;
			}

			if (id_ctor_Ljava_io_InputStream_ == IntPtr.Zero)
				id_ctor_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/io/InputStream;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_io_InputStream_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_io_InputStream_, args);
			JNIEnv.DeleteLocalRef (native_p0);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Delegate built once and reused; the Java side reaches it through the handler name
		/// GetGetByteOrderHandler given in the getter's Register attribute.
		/// </summary>
		static Delegate cb_getByteOrder;
		/// <summary>
		/// The delegate wraps n_GetByteOrder through JNINativeWrapper.CreateDelegate so a managed
		/// exception is handled there instead of leaking raw into the Java frame.
		/// </summary>
		static Delegate GetGetByteOrderHandler ()
		{
			if (cb_getByteOrder == null)
				cb_getByteOrder = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_GetByteOrder));
			return cb_getByteOrder;
		}

		/// <summary>
		/// Entry point when Java calls getByteOrder on an object whose managed peer may override
		/// ByteOrder. DoNotTransfer is used because the reference belongs to the JNI caller and
		/// must not be released here.
		/// </summary>
		static int n_GetByteOrder (IntPtr jnienv, IntPtr native__this)
		{
			BinaryInputStream __this = global::Java.Lang.Object.GetObject<BinaryInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ByteOrder;
		}

		/// <summary>
		/// Separate delegate cache for the one-argument setter, distinct from the two-argument
		/// setByteOrder callback further down.
		/// </summary>
		static Delegate cb_setByteOrder_I;
		static Delegate GetSetByteOrder_IHandler ()
		{
			if (cb_setByteOrder_I == null)
				cb_setByteOrder_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SetByteOrder_I));
			return cb_setByteOrder_I;
		}

		/// <summary>
		/// Entry from Java for setByteOrder(int); it assigns through the C# property, so a managed
		/// override of the setter is honoured.
		/// </summary>
		static void n_SetByteOrder_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			BinaryInputStream __this = global::Java.Lang.Object.GetObject<BinaryInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ByteOrder = p0;
		}

		/// <summary>
		/// Method IDs for the getter and the one-argument setter, each cached on first use.
		/// </summary>
		static IntPtr id_getByteOrder;
		static IntPtr id_setByteOrder_I;
		/// <summary>
		/// Protected and virtual, so subclasses may override the getter and setter; Java calls
		/// reach the override through the n_ callbacks above.
		/// </summary>
		protected virtual int ByteOrder {
			[Register ("getByteOrder", "()I", "GetGetByteOrderHandler")]
			get {
				if (id_getByteOrder == IntPtr.Zero)
					id_getByteOrder = JNIEnv.GetMethodID (class_ref, "getByteOrder", "()I");
				// Exact type: a normal virtual Java call. Subclass: a nonvirtual call on
				// ThresholdClass, which reaches this class's Java code even though the subclass's
				// Java peer would dispatch back to the managed override and recurse.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getByteOrder);
				// In this branch the method ID is looked up on ThresholdClass on every call
				// instead of using the cached id_getByteOrder.
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getByteOrder", "()I"));
			}
			[Register ("setByteOrder", "(I)V", "GetSetByteOrder_IHandler")]
			set {
				if (id_setByteOrder_I == IntPtr.Zero)
					id_setByteOrder_I = JNIEnv.GetMethodID (class_ref, "setByteOrder", "(I)V");
				JValue[] args = new JValue [1];
				args [0] = new JValue (value);
				// Same dispatch rule as the getter, with the new value as the only argument.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setByteOrder_I, args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setByteOrder", "(I)V"), args);
			}
		}

		/// <summary>
		/// Method IDs for the debug flag accessors.
		/// </summary>
		static IntPtr id_getDebug;
		static IntPtr id_setDebug_Z;
		/// <summary>
		/// Unlike ByteOrder, this property is not virtual and has no threshold check, so both
		/// accessors always make a plain virtual Java call on Handle.
		/// </summary>
		public bool Debug {
			[Register ("getDebug", "()Z", "GetGetDebugHandler")]
			get {
				if (id_getDebug == IntPtr.Zero)
					id_getDebug = JNIEnv.GetMethodID (class_ref, "getDebug", "()Z");
				// The Java boolean comes back as a C# bool.
				return JNIEnv.CallBooleanMethod (Handle, id_getDebug);
			}
			[Register ("setDebug", "(Z)V", "GetSetDebug_ZHandler")]
			set {
				if (id_setDebug_Z == IntPtr.Zero)
					id_setDebug_Z = JNIEnv.GetMethodID (class_ref, "setDebug", "(Z)V");
				JValue[] args = new JValue [1];
				args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setDebug_Z, args);
			}
		}

		/// <summary>
		/// Static method, so its ID comes from GetStaticMethodID and the call goes to the class,
		/// not to Handle.
		/// </summary>
		static IntPtr id_CharsToQuad_CCCC;
		/// <summary>
		/// Takes four chars and returns a Java int; with no instance involved it can be called
		/// before any object exists.
		/// </summary>
		[Register ("CharsToQuad", "(CCCC)I", "")]
		protected static int CharsToQuad (char p0, char p1, char p2, char p3)
		{
			if (id_CharsToQuad_CCCC == IntPtr.Zero)
				id_CharsToQuad_CCCC = JNIEnv.GetStaticMethodID (class_ref, "CharsToQuad", "(CCCC)I");
			JValue[] args = new JValue [4];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			args [3] = new JValue (p3);
			return JNIEnv.CallStaticIntMethod (class_ref, id_CharsToQuad_CCCC, args);
		}

		/// <summary>
		/// Cached ID for the five-argument comparison.
		/// </summary>
		static IntPtr id_compareByteArrays_arrayBIarrayBII;
		/// <summary>
		/// p0 and p2 are the two arrays and the ints follow the Java signature order ([BI[BII); the
		/// result is the Java boolean.
		/// </summary>
		[Register ("compareByteArrays", "([BI[BII)Z", "")]
		public bool CompareByteArrays (byte[] p0, int p1, byte[] p2, int p3, int p4)
		{
			if (id_compareByteArrays_arrayBIarrayBII == IntPtr.Zero)
				id_compareByteArrays_arrayBIarrayBII = JNIEnv.GetMethodID (class_ref, "compareByteArrays", "([BI[BII)Z");
			// Each managed array is copied into its own new Java array before the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue[] args = new JValue [5];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (native_p2);
			args [3] = new JValue (p3);
			args [4] = new JValue (p4);
			// The result is captured before cleanup so the copy-backs below cannot affect it.
			bool result = JNIEnv.CallBooleanMethod (Handle, id_compareByteArrays_arrayBIarrayBII, args);
			// Each array is copied back and its local reference freed separately, and only when
			// that array is non-null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// Both managed arrays are kept alive until their copy-backs are done.
			GC.KeepAlive (p0);
			GC.KeepAlive (p2);
			return result;
		}

		/// <summary>
		/// Cached ID for the (String, byte[]) overload of convertByteArrayToInt.
		/// </summary>
		static IntPtr id_convertByteArrayToInt_Ljava_lang_String_arrayB;
		/// <summary>
		/// Forwards p0 as a Java string and p1 as a copied Java array; returns the Java int
		/// unchanged.
		/// </summary>
		[Register ("convertByteArrayToInt", "(Ljava/lang/String;[B)I", "")]
		protected int ConvertByteArrayToInt (string p0, byte[] p1)
		{
			if (id_convertByteArrayToInt_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_convertByteArrayToInt_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "convertByteArrayToInt", "(Ljava/lang/String;[B)I");
			// The string local reference is deleted after the call without a null check, while the
			// array copy-back is guarded.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			int result = JNIEnv.CallIntMethod (Handle, id_convertByteArrayToInt_Ljava_lang_String_arrayB, args);
			// Strings are immutable in Java, so unlike the array there is nothing to copy back.
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Overload that adds one int after the array, following the signature
		/// (Ljava/lang/String;[BI)I.
		/// </summary>
		static IntPtr id_convertByteArrayToInt_Ljava_lang_String_arrayBI;
		[Register ("convertByteArrayToInt", "(Ljava/lang/String;[BI)I", "")]
		protected int ConvertByteArrayToInt (string p0, byte[] p1, int p2)
		{
			if (id_convertByteArrayToInt_Ljava_lang_String_arrayBI == IntPtr.Zero)
				id_convertByteArrayToInt_Ljava_lang_String_arrayBI = JNIEnv.GetMethodID (class_ref, "convertByteArrayToInt", "(Ljava/lang/String;[BI)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			int result = JNIEnv.CallIntMethod (Handle, id_convertByteArrayToInt_Ljava_lang_String_arrayBI, args);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Overload with three ints after the array; argument order follows the Java signature
		/// exactly, so p2, p3 and p4 must be passed in that order.
		/// </summary>
		static IntPtr id_convertByteArrayToInt_Ljava_lang_String_arrayBIII;
		[Register ("convertByteArrayToInt", "(Ljava/lang/String;[BIII)I", "")]
		protected int ConvertByteArrayToInt (string p0, byte[] p1, int p2, int p3, int p4)
		{
			if (id_convertByteArrayToInt_Ljava_lang_String_arrayBIII == IntPtr.Zero)
				id_convertByteArrayToInt_Ljava_lang_String_arrayBIII = JNIEnv.GetMethodID (class_ref, "convertByteArrayToInt", "(Ljava/lang/String;[BIII)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [5];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			args [3] = new JValue (p3);
			args [4] = new JValue (p4);
			int result = JNIEnv.CallIntMethod (Handle, id_convertByteArrayToInt_Ljava_lang_String_arrayBIII, args);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Cached ID for convertByteArrayToIntArray.
		/// </summary>
		static IntPtr id_convertByteArrayToIntArray_Ljava_lang_String_arrayBIII;
		/// <summary>
		/// Same arguments as the five-argument ConvertByteArrayToInt, but the Java method returns
		/// an int array.
		/// </summary>
		[Register ("convertByteArrayToIntArray", "(Ljava/lang/String;[BIII)[I", "")]
		protected int[] ConvertByteArrayToIntArray (string p0, byte[] p1, int p2, int p3, int p4)
		{
			if (id_convertByteArrayToIntArray_Ljava_lang_String_arrayBIII == IntPtr.Zero)
				id_convertByteArrayToIntArray_Ljava_lang_String_arrayBIII = JNIEnv.GetMethodID (class_ref, "convertByteArrayToIntArray", "(Ljava/lang/String;[BIII)[I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [5];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			args [3] = new JValue (p3);
			args [4] = new JValue (p4);
			// JNIEnv.GetArray copies the returned Java int[] into a new managed int[];
			// TransferLocalRef lets it release the returned local reference.
			int[] result = (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_convertByteArrayToIntArray_Ljava_lang_String_arrayBIII, args), JniHandleOwnership.TransferLocalRef, typeof (int));
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Cached ID for the three-argument rational conversion.
		/// </summary>
		static IntPtr id_convertByteArrayToRational_Ljava_lang_String_arrayBI;
		/// <summary>
		/// The Java method returns a RationalNumber object, which arrives here as a managed
		/// wrapper.
		/// </summary>
		[Register ("convertByteArrayToRational", "(Ljava/lang/String;[BI)Lorg/apache/sanselan/common/RationalNumber;", "")]
		protected RationalNumber ConvertByteArrayToRational (string p0, byte[] p1, int p2)
		{
			if (id_convertByteArrayToRational_Ljava_lang_String_arrayBI == IntPtr.Zero)
				id_convertByteArrayToRational_Ljava_lang_String_arrayBI = JNIEnv.GetMethodID (class_ref, "convertByteArrayToRational", "(Ljava/lang/String;[BI)Lorg/apache/sanselan/common/RationalNumber;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			// GetObject with TransferLocalRef wraps the returned Java object, reusing an existing
			// managed peer if there is one, and takes over the local reference.
			RationalNumber result = global::Java.Lang.Object.GetObject<RationalNumber> (JNIEnv.CallObjectMethod (Handle, id_convertByteArrayToRational_Ljava_lang_String_arrayBI, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Overload with two ints after the array.
		/// </summary>
		static IntPtr id_convertByteArrayToRational_Ljava_lang_String_arrayBII;
		[Register ("convertByteArrayToRational", "(Ljava/lang/String;[BII)Lorg/apache/sanselan/common/RationalNumber;", "")]
		protected RationalNumber ConvertByteArrayToRational (string p0, byte[] p1, int p2, int p3)
		{
			if (id_convertByteArrayToRational_Ljava_lang_String_arrayBII == IntPtr.Zero)
				id_convertByteArrayToRational_Ljava_lang_String_arrayBII = JNIEnv.GetMethodID (class_ref, "convertByteArrayToRational", "(Ljava/lang/String;[BII)Lorg/apache/sanselan/common/RationalNumber;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [4];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			args [3] = new JValue (p3);
			RationalNumber result = global::Java.Lang.Object.GetObject<RationalNumber> (JNIEnv.CallObjectMethod (Handle, id_convertByteArrayToRational_Ljava_lang_String_arrayBII, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Cached ID for the array-returning rational conversion.
		/// </summary>
		static IntPtr id_convertByteArrayToRationalArray_Ljava_lang_String_arrayBIII;
		[Register ("convertByteArrayToRationalArray", "(Ljava/lang/String;[BIII)[Lorg/apache/sanselan/common/RationalNumber;", "")]
		protected RationalNumber[] ConvertByteArrayToRationalArray (string p0, byte[] p1, int p2, int p3, int p4)
		{
			if (id_convertByteArrayToRationalArray_Ljava_lang_String_arrayBIII == IntPtr.Zero)
				id_convertByteArrayToRationalArray_Ljava_lang_String_arrayBIII = JNIEnv.GetMethodID (class_ref, "convertByteArrayToRationalArray", "(Ljava/lang/String;[BIII)[Lorg/apache/sanselan/common/RationalNumber;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [5];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			args [3] = new JValue (p3);
			args [4] = new JValue (p4);
			// GetArray converts the Java object array element by element into managed
			// RationalNumber wrappers.
			RationalNumber[] result = (RationalNumber[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_convertByteArrayToRationalArray_Ljava_lang_String_arrayBIII, args), JniHandleOwnership.TransferLocalRef, typeof (RationalNumber));
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Public overload taking only a string and an array; despite the short name, the Java
		/// signature returns a full int.
		/// </summary>
		static IntPtr id_convertByteArrayToShort_Ljava_lang_String_arrayB;
		[Register ("convertByteArrayToShort", "(Ljava/lang/String;[B)I", "")]
		public int ConvertByteArrayToShort (string p0, byte[] p1)
		{
			if (id_convertByteArrayToShort_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_convertByteArrayToShort_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "convertByteArrayToShort", "(Ljava/lang/String;[B)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			int result = JNIEnv.CallIntMethod (Handle, id_convertByteArrayToShort_Ljava_lang_String_arrayB, args);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Protected overload that adds an int after the array.
		/// </summary>
		static IntPtr id_convertByteArrayToShort_Ljava_lang_String_arrayBI;
		[Register ("convertByteArrayToShort", "(Ljava/lang/String;[BI)I", "")]
		protected int ConvertByteArrayToShort (string p0, byte[] p1, int p2)
		{
			if (id_convertByteArrayToShort_Ljava_lang_String_arrayBI == IntPtr.Zero)
				id_convertByteArrayToShort_Ljava_lang_String_arrayBI = JNIEnv.GetMethodID (class_ref, "convertByteArrayToShort", "(Ljava/lang/String;[BI)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			int result = JNIEnv.CallIntMethod (Handle, id_convertByteArrayToShort_Ljava_lang_String_arrayBI, args);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Public overload whose int comes before the array, signature (Ljava/lang/String;I[B)I, so
		/// here the array is p2 rather than p1.
		/// </summary>
		static IntPtr id_convertByteArrayToShort_Ljava_lang_String_IarrayB;
		[Register ("convertByteArrayToShort", "(Ljava/lang/String;I[B)I", "")]
		public int ConvertByteArrayToShort (string p0, int p1, byte[] p2)
		{
			if (id_convertByteArrayToShort_Ljava_lang_String_IarrayB == IntPtr.Zero)
				id_convertByteArrayToShort_Ljava_lang_String_IarrayB = JNIEnv.GetMethodID (class_ref, "convertByteArrayToShort", "(Ljava/lang/String;I[B)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue[] args = new JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (native_p2);
			int result = JNIEnv.CallIntMethod (Handle, id_convertByteArrayToShort_Ljava_lang_String_IarrayB, args);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			GC.KeepAlive (p2);
			return result;
		}

		/// <summary>
		/// Protected overload with ints on both sides of the array; the copy-back targets p2.
		/// </summary>
		static IntPtr id_convertByteArrayToShort_Ljava_lang_String_IarrayBI;
		[Register ("convertByteArrayToShort", "(Ljava/lang/String;I[BI)I", "")]
		protected int ConvertByteArrayToShort (string p0, int p1, byte[] p2, int p3)
		{
			if (id_convertByteArrayToShort_Ljava_lang_String_IarrayBI == IntPtr.Zero)
				id_convertByteArrayToShort_Ljava_lang_String_IarrayBI = JNIEnv.GetMethodID (class_ref, "convertByteArrayToShort", "(Ljava/lang/String;I[BI)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue[] args = new JValue [4];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (native_p2);
			args [3] = new JValue (p3);
			int result = JNIEnv.CallIntMethod (Handle, id_convertByteArrayToShort_Ljava_lang_String_IarrayBI, args);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			GC.KeepAlive (p2);
			return result;
		}

		/// <summary>
		/// Cached ID for convertByteArrayToShortArray; its Java return type is int[], so a managed
		/// int[] is returned.
		/// </summary>
		static IntPtr id_convertByteArrayToShortArray_Ljava_lang_String_arrayBIII;
		[Register ("convertByteArrayToShortArray", "(Ljava/lang/String;[BIII)[I", "")]
		protected int[] ConvertByteArrayToShortArray (string p0, byte[] p1, int p2, int p3, int p4)
		{
			if (id_convertByteArrayToShortArray_Ljava_lang_String_arrayBIII == IntPtr.Zero)
				id_convertByteArrayToShortArray_Ljava_lang_String_arrayBIII = JNIEnv.GetMethodID (class_ref, "convertByteArrayToShortArray", "(Ljava/lang/String;[BIII)[I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [5];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			args [3] = new JValue (p3);
			args [4] = new JValue (p4);
			// Same conversion and local reference handling as ConvertByteArrayToIntArray.
			int[] result = (int[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_convertByteArrayToShortArray_Ljava_lang_String_arrayBIII, args), JniHandleOwnership.TransferLocalRef, typeof (int));
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Cached ID for debugByteArray; the Java method returns nothing, so only cleanup follows
		/// the call.
		/// </summary>
		static IntPtr id_debugByteArray_Ljava_lang_String_arrayB;
		[Register ("debugByteArray", "(Ljava/lang/String;[B)V", "")]
		protected void DebugByteArray (string p0, byte[] p1)
		{
			if (id_debugByteArray_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_debugByteArray_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "debugByteArray", "(Ljava/lang/String;[B)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Even for this void method the array goes through a copy and a copy-back, so a large
			// array is copied twice per call.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_debugByteArray_Ljava_lang_String_arrayB, args);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached ID for the (String, int) overload of debugNumber.
		/// </summary>
		static IntPtr id_debugNumber_Ljava_lang_String_I;
		[Register ("debugNumber", "(Ljava/lang/String;I)V", "")]
		public void DebugNumber (string p0, int p1)
		{
			if (id_debugNumber_Ljava_lang_String_I == IntPtr.Zero)
				id_debugNumber_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "debugNumber", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_debugNumber_Ljava_lang_String_I, args);
			// Only the string needs releasing; the int travels by value in the JValue.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Overload with a second int, matching (Ljava/lang/String;II)V.
		/// </summary>
		static IntPtr id_debugNumber_Ljava_lang_String_II;
		[Register ("debugNumber", "(Ljava/lang/String;II)V", "")]
		public void DebugNumber (string p0, int p1, int p2)
		{
			if (id_debugNumber_Ljava_lang_String_II == IntPtr.Zero)
				id_debugNumber_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "debugNumber", "(Ljava/lang/String;II)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] args = new JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_debugNumber_Ljava_lang_String_II, args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached ID for debugNumberArray.
		/// </summary>
		static IntPtr id_debugNumberArray_Ljava_lang_String_arrayII;
		[Register ("debugNumberArray", "(Ljava/lang/String;[II)V", "")]
		protected void DebugNumberArray (string p0, int[] p1, int p2)
		{
			if (id_debugNumberArray_Ljava_lang_String_arrayII == IntPtr.Zero)
				id_debugNumberArray_Ljava_lang_String_arrayII = JNIEnv.GetMethodID (class_ref, "debugNumberArray", "(Ljava/lang/String;[II)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// JNIEnv.NewArray picks the Java int[] form from the type of p1, and the copy-back
			// below restores into the same managed int[].
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_debugNumberArray_Ljava_lang_String_arrayII, args);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached ID for the one-argument findNull.
		/// </summary>
		static IntPtr id_findNull_arrayB;
		/// <summary>
		/// Passes a copy of p0 to Java and returns the Java int; no string is involved, so only the
		/// array is released.
		/// </summary>
		[Register ("findNull", "([B)I", "")]
		public int FindNull (byte[] p0)
		{
			if (id_findNull_arrayB == IntPtr.Zero)
				id_findNull_arrayB = JNIEnv.GetMethodID (class_ref, "findNull", "([B)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue[] args = new JValue [1];
			args [0] = new JValue (native_p0);
			int result = JNIEnv.CallIntMethod (Handle, id_findNull_arrayB, args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p0);
			return result;
		}

		/// <summary>
		/// Overload adding an int after the array, signature ([BI)I.
		/// </summary>
		static IntPtr id_findNull_arrayBI;
		[Register ("findNull", "([BI)I", "")]
		public int FindNull (byte[] p0, int p1)
		{
			if (id_findNull_arrayBI == IntPtr.Zero)
				id_findNull_arrayBI = JNIEnv.GetMethodID (class_ref, "findNull", "([BI)I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (p1);
			int result = JNIEnv.CallIntMethod (Handle, id_findNull_arrayBI, args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			GC.KeepAlive (p0);
			return result;
		}

		/// <summary>
		/// Cached ID for getBytearrayHead.
		/// </summary>
		static IntPtr id_getBytearrayHead_Ljava_lang_String_arrayBI;
		[Register ("getBytearrayHead", "(Ljava/lang/String;[BI)[B", "")]
		protected byte[] GetBytearrayHead (string p0, byte[] p1, int p2)
		{
			if (id_getBytearrayHead_Ljava_lang_String_arrayBI == IntPtr.Zero)
				id_getBytearrayHead_Ljava_lang_String_arrayBI = JNIEnv.GetMethodID (class_ref, "getBytearrayHead", "(Ljava/lang/String;[BI)[B");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			// The returned Java byte[] is copied into a new managed array, separate from p1.
			byte[] result = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getBytearrayHead_Ljava_lang_String_arrayBI, args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Cached ID for getBytearrayTail; the marshalling matches GetBytearrayHead.
		/// </summary>
		static IntPtr id_getBytearrayTail_Ljava_lang_String_arrayBI;
		[Register ("getBytearrayTail", "(Ljava/lang/String;[BI)[B", "")]
		protected byte[] GetBytearrayTail (string p0, byte[] p1, int p2)
		{
			if (id_getBytearrayTail_Ljava_lang_String_arrayBI == IntPtr.Zero)
				id_getBytearrayTail_Ljava_lang_String_arrayBI = JNIEnv.GetMethodID (class_ref, "getBytearrayTail", "(Ljava/lang/String;[BI)[B");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			byte[] result = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getBytearrayTail_Ljava_lang_String_arrayBI, args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Cached ID for getRAFBytes.
		/// </summary>
		static IntPtr id_getRAFBytes_Ljava_io_RandomAccessFile_JILjava_lang_String_;
		[Register ("getRAFBytes", "(Ljava/io/RandomAccessFile;JILjava/lang/String;)[B", "")]
		protected byte[] GetRAFBytes (Java.IO.RandomAccessFile p0, long p1, int p2, string p3)
		{
			if (id_getRAFBytes_Ljava_io_RandomAccessFile_JILjava_lang_String_ == IntPtr.Zero)
				id_getRAFBytes_Ljava_io_RandomAccessFile_JILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getRAFBytes", "(Ljava/io/RandomAccessFile;JILjava/lang/String;)[B");
			IntPtr native_p3 = JNIEnv.NewString (p3);
			JValue[] args = new JValue [4];
			// p0 is already a Java object wrapper, so its existing handle goes straight into the
			// JValue with no new local reference to delete.
			args [0] = new JValue (p0);
			// p1 travels as a Java long (J in the signature) and p2 as an int.
			args [1] = new JValue (p1);
			args [2] = new JValue (p2);
			args [3] = new JValue (native_p3);
			byte[] result = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getRAFBytes_Ljava_io_RandomAccessFile_JILjava_lang_String_, args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_p3);
			// Keeps the RandomAccessFile wrapper alive until the call has returned, since only its
			// raw handle was passed.
			GC.KeepAlive (p0);
			return result;
		}

		/// <summary>
		/// Cached ID for printByteBits.
		/// </summary>
		static IntPtr id_printByteBits_Ljava_lang_String_B;
		[Register ("printByteBits", "(Ljava/lang/String;B)V", "")]
		protected void PrintByteBits (string p0, sbyte p1)
		{
			if (id_printByteBits_Ljava_lang_String_B == IntPtr.Zero)
				id_printByteBits_Ljava_lang_String_B = JNIEnv.GetMethodID (class_ref, "printByteBits", "(Ljava/lang/String;B)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_printByteBits_Ljava_lang_String_B, args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Cached ID for printCharQuad, which takes a string and an int.
		/// </summary>
		static IntPtr id_printCharQuad_Ljava_lang_String_I;
		[Register ("printCharQuad", "(Ljava/lang/String;I)V", "")]
		protected void PrintCharQuad (string p0, int p1)
		{
			if (id_printCharQuad_Ljava_lang_String_I == IntPtr.Zero)
				id_printCharQuad_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "printCharQuad", "(Ljava/lang/String;I)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_printCharQuad_Ljava_lang_String_I, args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate cache for the read() callback, named by GetReadHandler in the Register
		/// attribute on Read.
		/// </summary>
		static Delegate cb_read;
		static Delegate GetReadHandler ()
		{
			if (cb_read == null)
				cb_read = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, int> (n_Read));
			return cb_read;
		}

		/// <summary>
		/// Entry from Java when read() is called on an object whose managed peer may override Read.
		/// </summary>
		static int n_Read (IntPtr jnienv, IntPtr native__this)
		{
			BinaryInputStream __this = global::Java.Lang.Object.GetObject<BinaryInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Read ();
		}

		static IntPtr id_read;
		/// <summary>
		/// Overrides the single-byte Read of Java.IO.InputStream by forwarding to this class's Java
		/// read(); the return value is the Java int unchanged.
		/// </summary>
		[Register ("read", "()I", "GetReadHandler")]
		public override int Read ()
		{
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (class_ref, "read", "()I");
			// Same threshold rule as ByteOrder, so a managed subclass that overrides Read and
			// calls base.Read reaches the Java implementation of this class without recursing.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_read);
			return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "read", "()I"));
		}

		/// <summary>
		/// Cached ID for read1ByteInteger; the one string argument is released after the call.
		/// </summary>
		static IntPtr id_read1ByteInteger_Ljava_lang_String_;
		[Register ("read1ByteInteger", "(Ljava/lang/String;)I", "")]
		public int Read1ByteInteger (string p0)
		{
			if (id_read1ByteInteger_Ljava_lang_String_ == IntPtr.Zero)
				id_read1ByteInteger_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "read1ByteInteger", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] args = new JValue [1];
			args [0] = new JValue (native_p0);
			int result = JNIEnv.CallIntMethod (Handle, id_read1ByteInteger_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		/// <summary>
		/// Cached ID for read2ByteInteger; same marshalling as Read1ByteInteger.
		/// </summary>
		static IntPtr id_read2ByteInteger_Ljava_lang_String_;
		[Register ("read2ByteInteger", "(Ljava/lang/String;)I", "")]
		public int Read2ByteInteger (string p0)
		{
			if (id_read2ByteInteger_Ljava_lang_String_ == IntPtr.Zero)
				id_read2ByteInteger_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "read2ByteInteger", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] args = new JValue [1];
			args [0] = new JValue (native_p0);
			int result = JNIEnv.CallIntMethod (Handle, id_read2ByteInteger_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		/// <summary>
		/// Cached ID for the two-string read2Bytes; both strings become local references and both
		/// are deleted after the call.
		/// </summary>
		static IntPtr id_read2Bytes_Ljava_lang_String_Ljava_lang_String_;
		[Register ("read2Bytes", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public int Read2Bytes (string p0, string p1)
		{
			if (id_read2Bytes_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_read2Bytes_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "read2Bytes", "(Ljava/lang/String;Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			int result = JNIEnv.CallIntMethod (Handle, id_read2Bytes_Ljava_lang_String_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return result;
		}

		/// <summary>
		/// Protected overload adding an int after the two strings, signature
		/// (Ljava/lang/String;Ljava/lang/String;I)I.
		/// </summary>
		static IntPtr id_read2Bytes_Ljava_lang_String_Ljava_lang_String_I;
		[Register ("read2Bytes", "(Ljava/lang/String;Ljava/lang/String;I)I", "")]
		protected int Read2Bytes (string p0, string p1, int p2)
		{
			if (id_read2Bytes_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_read2Bytes_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "read2Bytes", "(Ljava/lang/String;Ljava/lang/String;I)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] args = new JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			int result = JNIEnv.CallIntMethod (Handle, id_read2Bytes_Ljava_lang_String_Ljava_lang_String_I, args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return result;
		}

		/// <summary>
		/// Cached ID for the two-string read3Bytes.
		/// </summary>
		static IntPtr id_read3Bytes_Ljava_lang_String_Ljava_lang_String_;
		[Register ("read3Bytes", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public int Read3Bytes (string p0, string p1)
		{
			if (id_read3Bytes_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_read3Bytes_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "read3Bytes", "(Ljava/lang/String;Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			int result = JNIEnv.CallIntMethod (Handle, id_read3Bytes_Ljava_lang_String_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return result;
		}

		/// <summary>
		/// Protected overload of read3Bytes with a trailing int.
		/// </summary>
		static IntPtr id_read3Bytes_Ljava_lang_String_Ljava_lang_String_I;
		[Register ("read3Bytes", "(Ljava/lang/String;Ljava/lang/String;I)I", "")]
		protected int Read3Bytes (string p0, string p1, int p2)
		{
			if (id_read3Bytes_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_read3Bytes_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "read3Bytes", "(Ljava/lang/String;Ljava/lang/String;I)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] args = new JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			int result = JNIEnv.CallIntMethod (Handle, id_read3Bytes_Ljava_lang_String_Ljava_lang_String_I, args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return result;
		}

		/// <summary>
		/// Cached ID for read4ByteInteger; takes one string and returns the Java int.
		/// </summary>
		static IntPtr id_read4ByteInteger_Ljava_lang_String_;
		[Register ("read4ByteInteger", "(Ljava/lang/String;)I", "")]
		public int Read4ByteInteger (string p0)
		{
			if (id_read4ByteInteger_Ljava_lang_String_ == IntPtr.Zero)
				id_read4ByteInteger_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "read4ByteInteger", "(Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue[] args = new JValue [1];
			args [0] = new JValue (native_p0);
			int result = JNIEnv.CallIntMethod (Handle, id_read4ByteInteger_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef (native_p0);
			return result;
		}

		/// <summary>
		/// Cached ID for the two-string read4Bytes.
		/// </summary>
		static IntPtr id_read4Bytes_Ljava_lang_String_Ljava_lang_String_;
		[Register ("read4Bytes", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public int Read4Bytes (string p0, string p1)
		{
			if (id_read4Bytes_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_read4Bytes_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "read4Bytes", "(Ljava/lang/String;Ljava/lang/String;)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			int result = JNIEnv.CallIntMethod (Handle, id_read4Bytes_Ljava_lang_String_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return result;
		}

		/// <summary>
		/// Protected overload of read4Bytes with a trailing int.
		/// </summary>
		static IntPtr id_read4Bytes_Ljava_lang_String_Ljava_lang_String_I;
		[Register ("read4Bytes", "(Ljava/lang/String;Ljava/lang/String;I)I", "")]
		protected int Read4Bytes (string p0, string p1, int p2)
		{
			if (id_read4Bytes_Ljava_lang_String_Ljava_lang_String_I == IntPtr.Zero)
				id_read4Bytes_Ljava_lang_String_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "read4Bytes", "(Ljava/lang/String;Ljava/lang/String;I)I");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] args = new JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			int result = JNIEnv.CallIntMethod (Handle, id_read4Bytes_Ljava_lang_String_Ljava_lang_String_I, args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return result;
		}

		/// <summary>
		/// Cached ID for readAndVerifyBytes with the array first.
		/// </summary>
		static IntPtr id_readAndVerifyBytes_arrayBLjava_lang_String_;
		[Register ("readAndVerifyBytes", "([BLjava/lang/String;)V", "")]
		public void ReadAndVerifyBytes (byte[] p0, string p1)
		{
			if (id_readAndVerifyBytes_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_readAndVerifyBytes_arrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "readAndVerifyBytes", "([BLjava/lang/String;)V");
			// p0 is copied into a Java array and copied back after the call; the string p1 is
			// released after that copy-back.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_readAndVerifyBytes_arrayBLjava_lang_String_, args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			JNIEnv.DeleteLocalRef (native_p1);
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Overload with a string on both sides of the array; the three local references are
		/// released in argument order.
		/// </summary>
		static IntPtr id_readAndVerifyBytes_Ljava_lang_String_arrayBLjava_lang_String_;
		[Register ("readAndVerifyBytes", "(Ljava/lang/String;[BLjava/lang/String;)V", "")]
		protected void ReadAndVerifyBytes (string p0, byte[] p1, string p2)
		{
			if (id_readAndVerifyBytes_Ljava_lang_String_arrayBLjava_lang_String_ == IntPtr.Zero)
				id_readAndVerifyBytes_Ljava_lang_String_arrayBLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "readAndVerifyBytes", "(Ljava/lang/String;[BLjava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue[] args = new JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (native_p2);
			JNIEnv.CallVoidMethod (Handle, id_readAndVerifyBytes_Ljava_lang_String_arrayBLjava_lang_String_, args);
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			JNIEnv.DeleteLocalRef (native_p2);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached ID for readByte.
		/// </summary>
		static IntPtr id_readByte_Ljava_lang_String_Ljava_lang_String_;
		[Register ("readByte", "(Ljava/lang/String;Ljava/lang/String;)B", "")]
		public sbyte ReadByte (string p0, string p1)
		{
			if (id_readByte_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_readByte_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "readByte", "(Ljava/lang/String;Ljava/lang/String;)B");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] args = new JValue [2];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			// CallByteMethod returns the Java byte as an sbyte, so values run from -128 to 127
			// rather than 0 to 255.
			sbyte result = JNIEnv.CallByteMethod (Handle, id_readByte_Ljava_lang_String_Ljava_lang_String_, args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			return result;
		}

		/// <summary>
		/// Cached ID for readByteArray with the length-like int first.
		/// </summary>
		static IntPtr id_readByteArray_ILjava_lang_String_;
		[Register ("readByteArray", "(ILjava/lang/String;)[B", "")]
		public byte[] ReadByteArray (int p0, string p1)
		{
			if (id_readByteArray_ILjava_lang_String_ == IntPtr.Zero)
				id_readByteArray_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "readByteArray", "(ILjava/lang/String;)[B");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] args = new JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (native_p1);
			// Only the string argument needs releasing; the returned Java array is copied into a
			// new managed byte[].
			byte[] result = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_readByteArray_ILjava_lang_String_, args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_p1);
			return result;
		}

		/// <summary>
		/// Overload adding two booleans, passed as Java booleans in the order p2, p3.
		/// </summary>
		static IntPtr id_readByteArray_ILjava_lang_String_ZZ;
		[Register ("readByteArray", "(ILjava/lang/String;ZZ)[B", "")]
		public byte[] ReadByteArray (int p0, string p1, bool p2, bool p3)
		{
			if (id_readByteArray_ILjava_lang_String_ZZ == IntPtr.Zero)
				id_readByteArray_ILjava_lang_String_ZZ = JNIEnv.GetMethodID (class_ref, "readByteArray", "(ILjava/lang/String;ZZ)[B");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] args = new JValue [4];
			args [0] = new JValue (p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			args [3] = new JValue (p3);
			byte[] result = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_readByteArray_ILjava_lang_String_ZZ, args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_p1);
			return result;
		}

		/// <summary>
		/// Overload with strings on both sides of the int; both are released after the call.
		/// </summary>
		static IntPtr id_readByteArray_Ljava_lang_String_ILjava_lang_String_;
		[Register ("readByteArray", "(Ljava/lang/String;ILjava/lang/String;)[B", "")]
		public byte[] ReadByteArray (string p0, int p1, string p2)
		{
			if (id_readByteArray_Ljava_lang_String_ILjava_lang_String_ == IntPtr.Zero)
				id_readByteArray_Ljava_lang_String_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "readByteArray", "(Ljava/lang/String;ILjava/lang/String;)[B");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			JValue[] args = new JValue [3];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (p1);
			args [2] = new JValue (native_p2);
			byte[] result = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_readByteArray_Ljava_lang_String_ILjava_lang_String_, args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p2);
			return result;
		}

		/// <summary>
		/// Cached ID for readBytearray, whose name differs from ReadByteArray only in case and
		/// which takes an existing array.
		/// </summary>
		static IntPtr id_readBytearray_Ljava_lang_String_arrayBII;
		[Register ("readBytearray", "(Ljava/lang/String;[BII)[B", "")]
		public byte[] ReadBytearray (string p0, byte[] p1, int p2, int p3)
		{
			if (id_readBytearray_Ljava_lang_String_arrayBII == IntPtr.Zero)
				id_readBytearray_Ljava_lang_String_arrayBII = JNIEnv.GetMethodID (class_ref, "readBytearray", "(Ljava/lang/String;[BII)[B");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			JValue[] args = new JValue [4];
			args [0] = new JValue (native_p0);
			args [1] = new JValue (native_p1);
			args [2] = new JValue (p2);
			args [3] = new JValue (p3);
			// The result is a new managed array from the Java return value, while p1 separately
			// receives the contents of its Java copy through the copy-back below.
			byte[] result = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_readBytearray_Ljava_lang_String_arrayBII, args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_p0);
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			GC.KeepAlive (p1);
			return result;
		}

		/// <summary>
		/// Cached ID for readRandomBytes, which takes no arguments, so no JValue array is built.
		/// </summary>
		static IntPtr id_readRandomBytes;
		[Register ("readRandomBytes", "()V", "")]
		protected void ReadRandomBytes ()
		{
			if (id_readRandomBytes == IntPtr.Zero)
				id_readRandomBytes = JNIEnv.GetMethodID (class_ref, "readRandomBytes", "()V");
			JNIEnv.CallVoidMethod (Handle, id_readRandomBytes);
		}

		/// <summary>
		/// Cached ID for scanForByte; its single sbyte travels as a Java byte and needs no cleanup.
		/// </summary>
		static IntPtr id_scanForByte_B;
		[Register ("scanForByte", "(B)V", "")]
		protected void ScanForByte (sbyte p0)
		{
			if (id_scanForByte_B == IntPtr.Zero)
				id_scanForByte_B = JNIEnv.GetMethodID (class_ref, "scanForByte", "(B)V");
			JValue[] args = new JValue [1];
			args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_scanForByte_B, args);
		}

		/// <summary>
		/// Delegate cache for the two-int setByteOrder, kept apart from cb_setByteOrder_I because
		/// Java treats the two as different methods by signature.
		/// </summary>
		static Delegate cb_setByteOrder_II;
		static Delegate GetSetByteOrder_IIHandler ()
		{
			if (cb_setByteOrder_II == null)
				cb_setByteOrder_II = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int, int> (n_SetByteOrder_II));
			return cb_setByteOrder_II;
		}

		/// <summary>
		/// Entry from Java for setByteOrder(int, int); it calls the virtual SetByteOrder so a
		/// managed override is used.
		/// </summary>
		static void n_SetByteOrder_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			BinaryInputStream __this = global::Java.Lang.Object.GetObject<BinaryInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetByteOrder (p0, p1);
		}

		/// <summary>
		/// Cached ID for the two-int setByteOrder.
		/// </summary>
		static IntPtr id_setByteOrder_II;
		/// <summary>
		/// Virtual, with the same threshold dispatch as the ByteOrder property, so overriding this
		/// does not affect the one-argument setter.
		/// </summary>
		[Register ("setByteOrder", "(II)V", "GetSetByteOrder_IIHandler")]
		protected virtual void SetByteOrder (int p0, int p1)
		{
			if (id_setByteOrder_II == IntPtr.Zero)
				id_setByteOrder_II = JNIEnv.GetMethodID (class_ref, "setByteOrder", "(II)V");
			JValue[] args = new JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (p1);
			// Exact type: a virtual Java call with the cached ID. Subclass: a nonvirtual call on
			// ThresholdClass, looked up on every call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setByteOrder_II, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setByteOrder", "(II)V"), args);
		}

		/// <summary>
		/// Delegate cache for the one-int skipBytes callback named by GetSkipBytes_IHandler.
		/// </summary>
		static Delegate cb_skipBytes_I;
		static Delegate GetSkipBytes_IHandler ()
		{
			if (cb_skipBytes_I == null)
				cb_skipBytes_I = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, int> (n_SkipBytes_I));
			return cb_skipBytes_I;
		}

		/// <summary>
		/// Entry from Java for skipBytes(int); it calls the virtual managed SkipBytes.
		/// </summary>
		static void n_SkipBytes_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			BinaryInputStream __this = global::Java.Lang.Object.GetObject<BinaryInputStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SkipBytes (p0);
		}

		/// <summary>
		/// Cached ID for the one-int skipBytes.
		/// </summary>
		static IntPtr id_skipBytes_I;
		/// <summary>
		/// Virtual and protected; only this overload can be overridden, since the two-argument
		/// overload below has no callback.
		/// </summary>
		[Register ("skipBytes", "(I)V", "GetSkipBytes_IHandler")]
		protected virtual void SkipBytes (int p0)
		{
			if (id_skipBytes_I == IntPtr.Zero)
				id_skipBytes_I = JNIEnv.GetMethodID (class_ref, "skipBytes", "(I)V");
			JValue[] args = new JValue [1];
			args [0] = new JValue (p0);
			// Same threshold rule as the other overridable members.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_skipBytes_I, args);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "skipBytes", "(I)V"), args);
		}

		static IntPtr id_skipBytes_ILjava_lang_String_;
		/// <summary>
		/// Cached ID for the public skipBytes(int, String) overload, which always makes a plain
		/// virtual Java call.
		/// </summary>
		[Register ("skipBytes", "(ILjava/lang/String;)V", "")]
		public void SkipBytes (int p0, string p1)
		{
			if (id_skipBytes_ILjava_lang_String_ == IntPtr.Zero)
				id_skipBytes_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "skipBytes", "(ILjava/lang/String;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue[] args = new JValue [2];
			args [0] = new JValue (p0);
			args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (Handle, id_skipBytes_ILjava_lang_String_, args);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Mirrors constants registered under the Java names given in each attribute; as const
		/// fields they are compiled into callers and never read through JNI.
		/// </summary>
		public static class InterfaceConsts {
			/// <summary>
			/// Several names share one value: big-endian, Motorola, MSB, most-significant-byte and
			/// network are all 77.
			/// </summary>
			[Register ("BYTE_ORDER_BIG_ENDIAN")]
			public const int ByteOrderBigEndian = 77;
			/// <summary>
			/// Intel, LSB, little-endian and least-significant-byte are all 73, so a stored value
			/// alone cannot tell which of these names was used.
			/// </summary>
			[Register ("BYTE_ORDER_INTEL")]
			public const int ByteOrderIntel = 73;
			[Register ("BYTE_ORDER_LEAST_SIGNIFICANT_BYTE")]
			public const int ByteOrderLeastSignificantByte = 73;
			[Register ("BYTE_ORDER_LITTLE_ENDIAN")]
			public const int ByteOrderLittleEndian = 73;
			[Register ("BYTE_ORDER_LSB")]
			public const int ByteOrderLsb = 73;
			/// <summary>
			/// Only two distinct values exist among these nine constants, so a check against any
			/// one name in a group matches every name in it.
			/// </summary>
			[Register ("BYTE_ORDER_MOST_SIGNIFICANT_BYTE")]
			public const int ByteOrderMostSignificantByte = 77;
			[Register ("BYTE_ORDER_MOTOROLA")]
			public const int ByteOrderMotorola = 77;
			[Register ("BYTE_ORDER_MSB")]
			public const int ByteOrderMsb = 77;
			[Register ("BYTE_ORDER_NETWORK")]
			public const int ByteOrderNetwork = 77;
		}
	}
}
