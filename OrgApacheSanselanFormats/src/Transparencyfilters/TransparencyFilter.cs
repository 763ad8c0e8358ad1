/*
 * Wraps an abstract Java filter class so C# code can create instances, reach its protected byte
 * array, and implement or call its two-int filter method. Java calls into a managed override
 * through a registered native callback that looks up the managed wrapper and forwards the
 * arguments. Creation goes the other way: it builds the Java peer and copies the byte argument
 * across.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Transparencyfilters
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.transparencyfilters']/class[@name='TransparencyFilter']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/transparencyfilters/TransparencyFilter", DoNotGenerateAcw=true)]
	public abstract class TransparencyFilter : global::Org.Apache.Sanselan.Common.BinaryFileParser {

		/// <summary>
		/// Cached instance field ID for the Java byte[] field, resolved lazily by both accessors
		/// below.
		/// </summary>
		static IntPtr bytes_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.transparencyfilters']/class[@name='TransparencyFilter']/field[@name='bytes']"
		[Register ("bytes")]
		protected IList<byte> Bytes {
			get {
				if (bytes_jfieldId == IntPtr.Zero)
					bytes_jfieldId = JNIEnv.GetFieldID (class_ref, "bytes", "[B");
				// The "[B" descriptor marks a Java byte array, and the returned local reference is
				// handed over to the array wrapper.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, bytes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (bytes_jfieldId == IntPtr.Zero)
					bytes_jfieldId = JNIEnv.GetFieldID (class_ref, "bytes", "[B");
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, bytes_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
		
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			// FindClass stores the resolved class handle in java_class_handle through the ref
			// argument, so later reads reuse it.
			get { return JNIEnv.FindClass ("org/apache/sanselan/formats/transparencyfilters/TransparencyFilter", ref java_class_handle); }
		}

		/// <summary>
		/// Holding the delegate in a static field keeps it from being collected while Java may
		/// still call through it.
		/// </summary>
		static Delegate cb_filter_II;
#pragma warning disable 0169
		static Delegate GetFilter_IIHandler ()
		{
			if (cb_filter_II == null)
				cb_filter_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int>) n_Filter_II);
			return cb_filter_II;
		}

		/// <summary>
		/// Invoked from Java when filter runs on the peer. DoNotTransfer leaves the incoming
		/// reference owned by the Java caller, and the call dispatches virtually to the C#
		/// override.
		/// </summary>
		static int n_Filter_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Apache.Sanselan.Formats.Transparencyfilters.TransparencyFilter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Transparencyfilters.TransparencyFilter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Filter (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.transparencyfilters']/class[@name='TransparencyFilter']/method[@name='filter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("filter", "(II)I", "GetFilter_IIHandler")]
		public abstract int Filter (int p0, int p1);

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransparencyFilter); }
		}

		protected TransparencyFilter (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_arrayB;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.transparencyfilters']/class[@name='TransparencyFilter']/constructor[@name='TransparencyFilter' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register (".ctor", "([B)V", "")]
		public TransparencyFilter (byte[] p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the object is already bound to a Java instance, so no new
			// peer is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// A derived managed type needs a Java peer of its own class, so creation goes through
			// its runtime type instead of the cached constructor ID.
			if (GetType () != typeof (TransparencyFilter)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "([B)V", new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "([B)V", new JValue (native_p0));
				if (p0 != null) {
					// Copies the Java array back into p0 so that changes made by the Java
					// constructor are visible to the caller, then releases the local array
					// reference.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return;
			}
			if (id_ctor_arrayB == IntPtr.Zero)
				id_ctor_arrayB = JNIEnv.GetMethodID (class_ref, "<init>", "([B)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayB, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayB, new JValue (native_p0));
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
