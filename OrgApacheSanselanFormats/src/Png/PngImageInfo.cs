/*
 * Exposes a Java PNG image-info object to .NET through JNI, so managed code can read its text
 * chunks as an IList. The getter resolves and caches the Java method ID, then calls it. The native
 * callback path lets Java callers read a managed object's TextChunks as a local JNI handle.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Png
{
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/png/PngImageInfo", DoNotGenerateAcw=true)]
	public class PngImageInfo : global::Org.Apache.Sanselan.ImageInfo {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The ref argument lets FindClass store the resolved class in java_class_handle,
				// so later lookups can reuse it.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/png/PngImageInfo", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PngImageInfo); }
		}

		protected PngImageInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate cb_getTextChunks;
#pragma warning disable 0169
		static Delegate GetGetTextChunksHandler ()
		{
			// The delegate is built on first request and cached for every later registration.
			if (cb_getTextChunks == null)
				cb_getTextChunks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTextChunks);
			return cb_getTextChunks;
		}

		static IntPtr n_GetTextChunks (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming reference with the Java caller.
			global::Org.Apache.Sanselan.Formats.Png.PngImageInfo __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Png.PngImageInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList.ToLocalJniHandle (__this.TextChunks);
		}
#pragma warning restore 0169

		static IntPtr id_getTextChunks;
		public virtual unsafe global::System.Collections.IList TextChunks {
			[Register ("getTextChunks", "()Ljava/util/List;", "GetGetTextChunksHandler")]
			get {
				if (id_getTextChunks == IntPtr.Zero)
					id_getTextChunks = JNIEnv.GetMethodID (class_ref, "getTextChunks", "()Ljava/util/List;");

				// A subclass instance takes the non-virtual call, which invokes this Java class's
				// getTextChunks directly instead of dispatching through the subclass.
				if (GetType () == ThresholdType)
					return JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTextChunks), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTextChunks", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
