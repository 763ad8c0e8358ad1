/*
 * Wraps a Java helper class that reads a boolean setting from a parameter map. A .NET IDictionary
 * is converted into a Java Map local reference and passed to the static Java getParamBoolean
 * together with the key and a boolean. The Java result is returned, and the temporary reference is
 * deleted afterwards. The parameterless constructor creates a Java instance. The constructor ID
 * and the static method ID are cached on first use.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;

namespace Org.Apache.Sanselan.Util
{
	[Register("org/apache/sanselan/util/ParamMap", DoNotGenerateAcw=true)]
	public class ParamMap : Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached ID of the Java no-argument constructor, looked up only the first time an exact
		/// ParamMap is constructed.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_getParamBoolean_Ljava_util_Map_Ljava_lang_Object_Z;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass("org/apache/sanselan/util/ParamMap", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof(ParamMap); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer sets whether this wrapper takes ownership
		/// of the reference.
		/// </summary>
		protected ParamMap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public ParamMap() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// A subclass creates an instance of its own registered Java type, while the exact type
			// uses the cached constructor ID.
			if (GetType() != typeof(ParamMap)) {
				SetHandle(
					JNIEnv.StartCreateInstance(GetType(), "()V", new JValue[0]),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, "()V", new JValue[0]);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
			SetHandle(
				JNIEnv.StartCreateInstance(class_ref, id_ctor, new JValue[0]),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, new JValue[0]);
		}

		[Register("getParamBoolean", "(Ljava/util/Map;Ljava/lang/Object;Z)Z", "")]
		public static bool GetParamBoolean(System.Collections.IDictionary p0, Java.Lang.Object p1, bool p2)
		{
			if (id_getParamBoolean_Ljava_util_Map_Ljava_lang_Object_Z == IntPtr.Zero)
				id_getParamBoolean_Ljava_util_Map_Ljava_lang_Object_Z = JNIEnv.GetStaticMethodID(class_ref, "getParamBoolean", "(Ljava/util/Map;Ljava/lang/Object;Z)Z");
			// Converts the dictionary into a Java Map local reference for the duration of the
			// call.
			IntPtr native_p0 = JavaDictionary.ToLocalJniHandle(p0);
			JValue[] args = new JValue[3];
			args[0] = new JValue(native_p0);
			args[1] = new JValue(p1);
			args[2] = new JValue(p2);
			// Returns whatever the Java getParamBoolean gives for the map and key p1, with p2
			// passed along as its boolean argument.
			bool result = JNIEnv.CallStaticBooleanMethod(class_ref, id_getParamBoolean_Ljava_util_Map_Ljava_lang_Object_Z, args);
			// The Map reference is freed after the call, and KeepAlive holds p0 and p1 until this
			// point.
			JNIEnv.DeleteLocalRef(native_p0);
			GC.KeepAlive(p0);
			GC.KeepAlive(p1);
			return result;
		}
	}
}
