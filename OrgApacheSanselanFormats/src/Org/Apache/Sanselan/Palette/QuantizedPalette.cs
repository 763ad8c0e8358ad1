/*
 * Wraps a Java palette object through JNI so that .NET code can construct it and read its entries,
 * index lookups and length. Each public member forwards to the Java method with the same name on
 * the object behind Handle. The static n_ methods go the other way, letting Java calls reach C#
 * overrides. The class reference and method IDs are looked up on first use and cached in static
 * fields that all instances share.
 */
using System;
using System.Collections;
using Android.Runtime;

namespace Org.Apache.Sanselan.Palette {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='QuantizedPalette']"
	[global::Android.Runtime.Register ("org/apache/sanselan/palette/QuantizedPalette", DoNotGenerateAcw=true)]
	public class QuantizedPalette : global::Org.Apache.Sanselan.Palette.Palette {
		/// <summary>
		/// Filled by FindClass through the ref argument on the first read of class_ref, so later
		/// reads reuse the cached handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/palette/QuantizedPalette", ref java_class_handle);
			}
		}

		/// <summary>
		/// The method wrappers compare against this class and type to choose between a virtual and
		/// a non-virtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (QuantizedPalette); }
		}

		/// <summary>
		/// Wraps an existing Java reference, and transfer says whether this wrapper takes ownership
		/// of it.
		/// </summary>
		protected QuantizedPalette (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_util_ArrayList_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='QuantizedPalette']/constructor[@name='QuantizedPalette' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/util/ArrayList;I)V", "")]
		public QuantizedPalette (global::System.Collections.IList p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so creating a second one
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The list is turned into a local JNI reference for the call, and the finally block
			// deletes it on both success and failure.
			IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
			try {
				const string __id = "(Ljava/util/ArrayList;I)V";
				// For a subclass, the Java object is created from the runtime type and the
				// signature, so that the subclass's own Java peer is built.
				if (GetType () != typeof (QuantizedPalette)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, new JValue (native_p0), new JValue (p1));
					return;
				}

				// The constructor ID is looked up once and then reused by every later exact-type
				// construction.
				if (id_ctor_Ljava_util_ArrayList_I == IntPtr.Zero)
					id_ctor_Ljava_util_ArrayList_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/ArrayList;I)V");
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_ArrayList_I, new JValue (native_p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_ArrayList_I, new JValue (native_p0), new JValue (p1));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the native calls that used its converted handle have
				// finished.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getEntry_I;
		static IntPtr id_getEntry_I;
		/// <summary>
		/// Called from Java. It finds the managed wrapper for the Java this without taking
		/// ownership, then calls GetEntry, so a C# override runs.
		/// </summary>
		static int n_GetEntry_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Sanselan.Palette.QuantizedPalette __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Palette.QuantizedPalette> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetEntry (p0);
		}

		static Delegate GetGetEntry_IHandler ()
		{
			// The delegate is built on first request and cached for later registrations.
			if (cb_getEntry_I == null)
				cb_getEntry_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetEntry_I);
			return cb_getEntry_I;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='QuantizedPalette']/method[@name='getEntry' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getEntry", "(I)I", "GetGetEntry_IHandler")]
		public override int GetEntry (int p0)
		{
			if (id_getEntry_I == IntPtr.Zero)
				id_getEntry_I = JNIEnv.GetMethodID (class_ref, "getEntry", "(I)I");
			// An exact QuantizedPalette makes a normal virtual call. A subclass instead calls
			// ThresholdClass's implementation non-virtually, which stops the call from coming back
			// through n_GetEntry_I into the override. That method ID is looked up again on every
			// call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getEntry_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEntry", "(I)I"), new JValue (p0));
		}

		static Delegate cb_getPaletteIndex_I;
		static IntPtr id_getPaletteIndex_I;
		/// <summary>
		/// Java-side entry point that routes getPaletteIndex to the managed GetPaletteIndex,
		/// including any override.
		/// </summary>
		static int n_GetPaletteIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Apache.Sanselan.Palette.QuantizedPalette __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Palette.QuantizedPalette> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetPaletteIndex (p0);
		}

		static Delegate GetGetPaletteIndex_IHandler ()
		{
			if (cb_getPaletteIndex_I == null)
				cb_getPaletteIndex_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetPaletteIndex_I);
			return cb_getPaletteIndex_I;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='QuantizedPalette']/method[@name='getPaletteIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPaletteIndex", "(I)I", "GetGetPaletteIndex_IHandler")]
		public override int GetPaletteIndex (int p0)
		{
			if (id_getPaletteIndex_I == IntPtr.Zero)
				id_getPaletteIndex_I = JNIEnv.GetMethodID (class_ref, "getPaletteIndex", "(I)I");
			// Uses the same dispatch rule as GetEntry: a virtual call for the exact type, a
			// non-virtual call for subclasses.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getPaletteIndex_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaletteIndex", "(I)I"), new JValue (p0));
		}

		static Delegate cb_length;
		static IntPtr id_length;
		/// <summary>
		/// Java-side entry point that routes length to the managed Length.
		/// </summary>
		static int n_Length (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Palette.QuantizedPalette __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Palette.QuantizedPalette> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Length ();
		}

		static Delegate GetLengthHandler ()
		{
			if (cb_length == null)
				cb_length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Length);
			return cb_length;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.palette']/class[@name='QuantizedPalette']/method[@name='length' and count(parameter)=0]"
		[Register ("length", "()I", "GetLengthHandler")]
		public override int Length ()
		{
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()I");
			// Uses the same dispatch rule: a subclass reaches ThresholdClass's length directly
			// rather than its own override.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_length);
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "length", "()I"));
		}
	}
}
