/*
 * Wraps a Java TiffContents object so .NET code can construct it, read and write its header and
 * directories fields, and call getElements, dissect and findField through JNI. Each field and
 * method resolves its JNI ID on first use and caches it in a static, always against the class that
 * class_ref looks up. The n_ methods are entry points for Java calling back into managed code, and
 * each Get…Handler method builds and caches the delegate for one of them. Every call first checks
 * whether the runtime type is exactly TiffContents, then dispatches either virtually or
 * non-virtually to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff {
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffContents", DoNotGenerateAcw=true)]
	public class TiffContents : global::Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID shared by the getter and setter; it stays zero until the first
		/// access looks it up.
		/// </summary>
		static IntPtr directories_jfieldId;
		[Register ("directories")]
		public global::System.Collections.IList Directories {
			get {
				if (directories_jfieldId == IntPtr.Zero)
					directories_jfieldId = JNIEnv.GetFieldID (class_ref, "directories", "Ljava/util/ArrayList;");
				// GetObjectField returns a local reference, and TransferLocalRef hands it to the
				// returned IList wrapper so the caller does not release it.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, directories_jfieldId);
				return JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (directories_jfieldId == IntPtr.Zero)
					directories_jfieldId = JNIEnv.GetFieldID (class_ref, "directories", "Ljava/util/ArrayList;");
				// The value is turned into a local reference for SetField and deleted right after,
				// so repeated sets do not pile up local references.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, directories_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached field ID for header, filled on first access in the same way as the directories
		/// ID.
		/// </summary>
		static IntPtr header_jfieldId;
		[Register ("header")]
		public global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader Header {
			get {
				if (header_jfieldId == IntPtr.Zero)
					header_jfieldId = JNIEnv.GetFieldID (class_ref, "header", "Lorg/apache/sanselan/formats/tiff/TiffHeader;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, header_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (header_jfieldId == IntPtr.Zero)
					header_jfieldId = JNIEnv.GetFieldID (class_ref, "header", "Lorg/apache/sanselan/formats/tiff/TiffHeader;");
				// Same local-reference pattern as the Directories setter: convert, store into the
				// Java field, then delete the temporary reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, header_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Passed by ref to FindClass, which fills it on the first lookup and reuses it afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffContents", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by every method wrapper to call the Java implementation of this class directly when
		/// the runtime type is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() to pick virtual dispatch when the object is exactly
		/// TiffContents.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TiffContents); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes ownership of
		/// it.
		/// </summary>
		protected TiffContents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lorg_apache_sanselan_formats_tiff_TiffHeader_Ljava_util_ArrayList_;
		[Register (".ctor", "(Lorg/apache/sanselan/formats/tiff/TiffHeader;Ljava/util/ArrayList;)V", "")]
		public unsafe TiffContents (global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0, global::System.Collections.IList p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The list is converted once to a local reference, used by both creation paths, and
			// deleted after the Java constructor finishes.
			IntPtr native_p1 = global::Android.Runtime.JavaList.ToLocalJniHandle (p1);
			// For a managed subclass, the instance is created from the runtime type and the
			// constructor signature rather than the cached constructor ID.
			if (GetType () != typeof (TiffContents)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/sanselan/formats/tiff/TiffHeader;Ljava/util/ArrayList;)V", new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/sanselan/formats/tiff/TiffHeader;Ljava/util/ArrayList;)V", new JValue (p0), new JValue (native_p1));
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			// Exact-type path: the constructor ID is looked up once and cached for later
			// constructions.
			if (id_ctor_Lorg_apache_sanselan_formats_tiff_TiffHeader_Ljava_util_ArrayList_ == IntPtr.Zero)
				id_ctor_Lorg_apache_sanselan_formats_tiff_TiffHeader_Ljava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/formats/tiff/TiffHeader;Ljava/util/ArrayList;)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_formats_tiff_TiffHeader_Ljava_util_ArrayList_, new JValue (p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_tiff_TiffHeader_Ljava_util_ArrayList_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
			// Keeps both arguments reachable until the JNI calls that use them have returned.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Cached delegate for the getElements callback, created once by GetGetElementsHandler.
		/// </summary>
		static Delegate cb_getElements;
#pragma warning disable 0169
		static Delegate GetGetElementsHandler ()
		{
			if (cb_getElements == null)
				cb_getElements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetElements);
			return cb_getElements;
		}

		/// <summary>
		/// Called from Java: finds the managed wrapper without taking ownership of native__this,
		/// reads Elements (possibly a subclass override) and returns it as a new local reference.
		/// </summary>
		static IntPtr n_GetElements (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffContents __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.Elements);
		}
#pragma warning restore 0169

		static IntPtr id_getElements;
		public virtual unsafe global::System.Collections.IList Elements {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffContents']/method[@name='getElements' and count(parameter)=0]"
			[Register ("getElements", "()Ljava/util/ArrayList;", "GetGetElementsHandler")]
			get {
				if (id_getElements == IntPtr.Zero)
					id_getElements = JNIEnv.GetMethodID (class_ref, "getElements", "()Ljava/util/ArrayList;");
				// Exact type calls getElements virtually; a subclass calls the Java implementation
				// directly via CallNonvirtualObjectMethod, so a managed override that reaches the
				// base getter does not dispatch back to itself.
				if (GetType () == ThresholdType)
					return JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getElements), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElements", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the dissect callback.
		/// </summary>
		static Delegate cb_dissect_Z;
#pragma warning disable 0169
		static Delegate GetDissect_ZHandler ()
		{
			if (cb_dissect_Z == null)
				cb_dissect_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Dissect_Z);
			return cb_dissect_Z;
		}

		/// <summary>
		/// Java-to-managed entry for dissect; forwards the boolean to the managed Dissect, which
		/// may be overridden.
		/// </summary>
		static void n_Dissect_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffContents __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dissect (p0);
		}
#pragma warning restore 0169

		static IntPtr id_dissect_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffContents']/method[@name='dissect' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("dissect", "(Z)V", "GetDissect_ZHandler")]
		public virtual unsafe void Dissect (bool p0)
		{
			// The boolean is passed to Java as a JValue; the same exact-type check as Elements
			// selects virtual or non-virtual dispatch.
			if (id_dissect_Z == IntPtr.Zero)
				id_dissect_Z = JNIEnv.GetMethodID (class_ref, "dissect", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dissect_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dissect", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Cached delegate for the findField callback.
		/// </summary>
		static Delegate cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
#pragma warning disable 0169
		static Delegate GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler ()
		{
			if (cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == null)
				cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_);
			return cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
		}

		/// <summary>
		/// Java-to-managed entry for findField: wraps both incoming references without owning them,
		/// calls FindField and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffContents __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffContents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FindField (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.tiff']/class[@name='TiffContents']/method[@name='findField' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.formats.tiff.constants.TagInfo']]"
		[Register ("findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;", "GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Handler")]
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffField FindField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0)
		{
			// The method ID is cached once; the subclass path looks up the ID on ThresholdClass on
			// every call.
			if (id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == IntPtr.Zero)
				id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNIEnv.GetMethodID (class_ref, "findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;");
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField __ret;
			// The returned local reference is handed to the TiffField wrapper through
			// TransferLocalRef.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (JNIEnv.CallObjectMethod (Handle, id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			// Keeps the TagInfo argument alive until the Java call has completed.
			GC.KeepAlive (p0);
			return __ret;
		}

	}
}
