/*
 * Wraps a Java object through JNI, exposing its two byte-array fields and one int field as C#
 * properties, and its boolean method isIPTCBlock as a virtual property. Field and method IDs are
 * looked up on first use and cached in static fields shared by all instances. The class reference
 * comes from class_ref, which caches it in java_class_handle. The constructor creates the Java
 * instance either through the cached constructor ID or, for derived types, through the runtime
 * type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg.Iptc
{
	[Register ("org/apache/sanselan/formats/jpeg/iptc/IPTCBlock", DoNotGenerateAcw = true)]
	public class IPTCBlock : Java.Lang.Object
	{
		/// <summary>
		/// Each ID stays IntPtr.Zero until its first access and is then reused.
		/// </summary>
		static IntPtr blockData_jfieldId;
		static IntPtr blockNameBytes_jfieldId;
		static IntPtr blockType_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_IarrayBarrayB;
		static Delegate cb_isIPTCBlock;
		static IntPtr id_isIPTCBlock;

		[Register ("blockData")]
		public IList<byte> BlockData {
			get {
				if (blockData_jfieldId == IntPtr.Zero)
					blockData_jfieldId = JNIEnv.GetFieldID (class_ref, "blockData", "[B");
				// Each read builds a new managed list from the Java array, and TransferLocalRef
				// hands the local reference from GetObjectField to FromJniHandle.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, blockData_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (blockData_jfieldId == IntPtr.Zero)
					blockData_jfieldId = JNIEnv.GetFieldID (class_ref, "blockData", "[B");
				// The value is copied into a temporary local Java array. The Java field holds its
				// own reference, so the local one can be deleted right after SetField.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, blockData_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("blockNameBytes")]
		public IList<byte> BlockNameBytes {
			get {
				if (blockNameBytes_jfieldId == IntPtr.Zero)
					blockNameBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "blockNameBytes", "[B");
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, blockNameBytes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (blockNameBytes_jfieldId == IntPtr.Zero)
					blockNameBytes_jfieldId = JNIEnv.GetFieldID (class_ref, "blockNameBytes", "[B");
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, blockNameBytes_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("blockType")]
		public int BlockType {
			get {
				if (blockType_jfieldId == IntPtr.Zero)
					blockType_jfieldId = JNIEnv.GetFieldID (class_ref, "blockType", "I");
				return JNIEnv.GetIntField (Handle, blockType_jfieldId);
			}
			set {
				if (blockType_jfieldId == IntPtr.Zero)
					blockType_jfieldId = JNIEnv.GetFieldID (class_ref, "blockType", "I");
				JNIEnv.SetField (Handle, blockType_jfieldId, value);
			}
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/iptc/IPTCBlock", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IPTCBlock); }
		}

		protected IPTCBlock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(I[B[B)V", "")]
		public IPTCBlock (int p0, byte[] p1, byte[] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			JValue[] __args = new JValue[] {
				new JValue (p0),
				new JValue (native_p1),
				new JValue (native_p2),
			};

			// Derived types are created through their own type, so the Java instance matches the
			// subclass. The exact type uses the cached "<init>" ID instead.
			if (GetType () != typeof (IPTCBlock)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(I[B[B)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(I[B[B)V", __args);
			} else {
				if (id_ctor_IarrayBarrayB == IntPtr.Zero)
					id_ctor_IarrayBarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(I[B[B)V");
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_IarrayBarrayB, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IarrayBarrayB, __args);
			}

			// Array contents are copied back after construction so the managed arrays reflect the
			// Java copies, and then the local references are released. Null arrays are skipped.
			if (p1 != null) {
				JNIEnv.CopyArray (native_p1, p1);
				JNIEnv.DeleteLocalRef (native_p1);
			}
			if (p2 != null) {
				JNIEnv.CopyArray (native_p2, p2);
				JNIEnv.DeleteLocalRef (native_p2);
			}
			// Keeps the managed arrays reachable until every JNI call above has finished.
			GC.KeepAlive (p1);
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Creates the delegate once, so Java calls to isIPTCBlock reach n_IsIPTCBlock.
		/// </summary>
		static Delegate GetIsIPTCBlockHandler ()
		{
			if (cb_isIPTCBlock == null)
				cb_isIPTCBlock = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsIPTCBlock);
			return cb_isIPTCBlock;
		}

		static bool n_IsIPTCBlock (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed wrapper for the Java object without taking ownership of the
			// reference, then reads the virtual property so managed overrides answer.
			IPTCBlock __this = Java.Lang.Object.GetObject<IPTCBlock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsIPTCBlock;
		}

		public virtual bool IsIPTCBlock {
			[Register ("isIPTCBlock", "()Z", "GetIsIPTCBlockHandler")]
			get {
				if (id_isIPTCBlock == IntPtr.Zero)
					id_isIPTCBlock = JNIEnv.GetMethodID (class_ref, "isIPTCBlock", "()Z");

				// A subclass uses a nonvirtual call, so the Java implementation runs instead of
				// dispatching back into a managed override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_isIPTCBlock);
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isIPTCBlock", "()Z"));
			}
		}
	}
}
