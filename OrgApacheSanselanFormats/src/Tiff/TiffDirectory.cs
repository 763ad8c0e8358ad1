/*
 * Lets managed code use a Java TIFF directory object through JNI, reading and writing its fields
 * and calling its methods. Field properties use cached field IDs, and the other members call Java
 * methods by cached method IDs, switching to a nonvirtual call when the managed object is a
 * subclass. Each overridable member also has a static n_ callback and a lazily built delegate that
 * wraps it. Where the member carries a Register attribute, that attribute's third argument names
 * the delegate's getter, which is how Java reaches a managed override. The class reference, every
 * ID and every delegate are static, so each is resolved on first use and then shared by all
 * instances.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Tiff {

	[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffDirectory", DoNotGenerateAcw=true)]
	public partial class TiffDirectory : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement {

		/// <summary>
		/// Cached JNI ID of the Java "entries" field. It stays zero until the first get or set
		/// resolves it, and every instance then reuses it.
		/// </summary>
		static IntPtr entries_jfieldId;

		[Register ("entries")]
		public global::System.Collections.IList Entries {
			get {
				// Resolved against class_ref. The signature must match the Java field's declared
				// ArrayList type exactly, or the lookup fails.
				if (entries_jfieldId == IntPtr.Zero)
					entries_jfieldId = JNIEnv.GetFieldID (class_ref, "entries", "Ljava/util/ArrayList;");
				// GetObjectField returns a fresh local reference. Passing TransferLocalRef on the
				// next line hands the duty of releasing it to the list wrapper.
				var __v = JNIEnv.GetObjectField (Handle, entries_jfieldId);
				return JavaList.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
			} set {
				if (entries_jfieldId == IntPtr.Zero)
					entries_jfieldId = JNIEnv.GetFieldID (class_ref, "entries", "Ljava/util/ArrayList;");
				// Converts the managed list into a local reference to a Java list so it can be
				// stored in the field.
				IntPtr native_value = JavaList.ToLocalJniHandle (value);
			JNIEnv.SetField (Handle, entries_jfieldId, native_value);
				// The Java field holds its own reference after SetField, so the local reference is
				// freed at once. Without this, repeated sets within one native frame would pile up
				// local references.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Cached ID of the Java int field "nextDirectoryOffset" ("I" signature), resolved the same
		/// lazy way as the entries ID.
		/// </summary>
		static IntPtr nextDirectoryOffset_jfieldId;

		[Register ("nextDirectoryOffset")]
		public int NextDirectoryOffset {
			get {
				if (nextDirectoryOffset_jfieldId == IntPtr.Zero)
					nextDirectoryOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "nextDirectoryOffset", "I");
				// An int comes back as a plain value, so unlike the Entries getter no reference
				// has to be released.
				return JNIEnv.GetIntField (Handle, nextDirectoryOffset_jfieldId);
			} set {
				if (nextDirectoryOffset_jfieldId == IntPtr.Zero)
					nextDirectoryOffset_jfieldId = JNIEnv.GetFieldID (class_ref, "nextDirectoryOffset", "I");
			JNIEnv.SetField (Handle, nextDirectoryOffset_jfieldId, value);
			}
		}

		/// <summary>
		/// Cached ID of the Java int field "type". This is unrelated to the System.Type that
		/// ThresholdType returns.
		/// </summary>
		static IntPtr type_jfieldId;

		[Register ("type")]
		public int Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
				return JNIEnv.GetIntField (Handle, type_jfieldId);
			} set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "I");
			JNIEnv.SetField (Handle, type_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled in through the ref argument by the first FindClass call and reused afterwards. It
		/// is zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor ID lookup in this class goes through this property,
		/// so the class is looked up only once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffDirectory", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, names the class whose Java methods these members bind.
		/// Members compare GetType() with ThresholdType to tell an exact TiffDirectory from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TiffDirectory); }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base class whether to take
		/// over the given reference or make its own.
		/// </summary>
		protected TiffDirectory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java constructor taking an int, an ArrayList and two ints. It is used
		/// only when the object's exact type is TiffDirectory.
		/// </summary>
		static IntPtr id_ctor_ILjava_util_ArrayList_II;
		[Register (".ctor", "(ILjava/util/ArrayList;II)V", "")]
		public unsafe TiffDirectory (int p0, global::System.Collections.IList p1, int p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached the Java object exists, so creating another would
			// orphan it; the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The list is converted before either creation path, and the finally block frees this
			// local reference whichever path runs.
			IntPtr native_p1 = JavaList.ToLocalJniHandle (p1);
			try {
				// A managed subclass needs a Java object of its own peer class, so creation goes
				// by the managed type and the signature string rather than by this class's cached
				// constructor ID.
				if (GetType () != typeof (TiffDirectory)) {
					// StartCreateInstance allocates the Java object and SetHandle takes ownership
					// of its local reference. FinishCreateInstance then runs the constructor, so
					// both calls must get the same four values in the same order.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ILjava/util/ArrayList;II)V", new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(ILjava/util/ArrayList;II)V", new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
					return;
				}

				// For the exact type, the constructor ID is looked up once and reused by later
				// constructions.
				if (id_ctor_ILjava_util_ArrayList_II == IntPtr.Zero)
					id_ctor_ILjava_util_ArrayList_II = JNIEnv.GetMethodID (class_ref, "<init>", "(ILjava/util/ArrayList;II)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_ILjava_util_ArrayList_II, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_ILjava_util_ArrayList_II, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			} finally {
				// Runs after a normal return and after an exception from the JNI calls alike. By
				// then the Java constructor has finished with the list reference.
				JNIEnv.DeleteLocalRef (native_p1);
			// Keeps the managed list reachable until the JNI calls that used its converted handle
			// have returned.
			GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Delegate that Java invokes for getDirectoryEntrys on a managed subclass. It is built on
		/// first request and kept for the life of the process.
		/// </summary>
		static Delegate cb_getDirectoryEntrys;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DirectoryEntrys. Every call after the first returns
		/// the same delegate instance.
		/// </summary>
		static Delegate GetGetDirectoryEntrysHandler ()
		{
			if (cb_getDirectoryEntrys == null)
				cb_getDirectoryEntrys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDirectoryEntrys);
			return cb_getDirectoryEntrys;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer without taking ownership of the
		/// caller's reference, reads the possibly overridden DirectoryEntrys, and hands the list
		/// back as a new local reference that becomes Java's return value.
		/// </summary>
		static IntPtr n_GetDirectoryEntrys (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList.ToLocalJniHandle (__this.DirectoryEntrys);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getDirectoryEntrys, looked up on first access.
		/// </summary>
		static IntPtr id_getDirectoryEntrys;
		public virtual unsafe global::System.Collections.IList DirectoryEntrys {
			[Register ("getDirectoryEntrys", "()Ljava/util/ArrayList;", "GetGetDirectoryEntrysHandler")]
			get {
				if (id_getDirectoryEntrys == IntPtr.Zero)
					id_getDirectoryEntrys = JNIEnv.GetMethodID (class_ref, "getDirectoryEntrys", "()Ljava/util/ArrayList;");
				// On an exact TiffDirectory a virtual call is right. On a subclass, a virtual call
				// would reach the subclass's Java override and return to managed code, looping if
				// that override calls base, so the nonvirtual call pins this class's
				// implementation. That branch looks up its method ID on every call.
				if (GetType () == ThresholdType)
					return JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getDirectoryEntrys), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDirectoryEntrys", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate slot for Java calls to hasJpegImageData, built lazily like the others.
		/// </summary>
		static Delegate cb_hasJpegImageData;
#pragma warning disable 0169
		static Delegate GetHasJpegImageDataHandler ()
		{
			if (cb_hasJpegImageData == null)
				cb_hasJpegImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasJpegImageData);
			return cb_hasJpegImageData;
		}

		/// <summary>
		/// Returns the managed value, which may come from an override, straight to Java; a boolean
		/// needs no reference handling.
		/// </summary>
		static bool n_HasJpegImageData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasJpegImageData;
		}
#pragma warning restore 0169

		static IntPtr id_hasJpegImageData;
		public virtual unsafe bool HasJpegImageData {
			[Register ("hasJpegImageData", "()Z", "GetHasJpegImageDataHandler")]
			get {
				// Resolves hasJpegImageData ("()Z", a boolean with no arguments) once, then
				// dispatches with the same exact-type check as DirectoryEntrys.
				if (id_hasJpegImageData == IntPtr.Zero)
					id_hasJpegImageData = JNIEnv.GetMethodID (class_ref, "hasJpegImageData", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasJpegImageData);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasJpegImageData", "()Z"));
			}
		}

		/// <summary>
		/// Delegate slot for Java calls to hasTiffImageData.
		/// </summary>
		static Delegate cb_hasTiffImageData;
#pragma warning disable 0169
		static Delegate GetHasTiffImageDataHandler ()
		{
			if (cb_hasTiffImageData == null)
				cb_hasTiffImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasTiffImageData);
			return cb_hasTiffImageData;
		}

		/// <summary>
		/// Resolves the managed peer without transfer and returns its possibly overridden
		/// HasTiffImageData to Java.
		/// </summary>
		static bool n_HasTiffImageData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasTiffImageData;
		}
#pragma warning restore 0169

		static IntPtr id_hasTiffImageData;
		public virtual unsafe bool HasTiffImageData {
			[Register ("hasTiffImageData", "()Z", "GetHasTiffImageDataHandler")]
			get {
				// Same lazy lookup and exact-type dispatch as HasJpegImageData, against
				// hasTiffImageData.
				if (id_hasTiffImageData == IntPtr.Zero)
					id_hasTiffImageData = JNIEnv.GetMethodID (class_ref, "hasTiffImageData", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_hasTiffImageData);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "hasTiffImageData", "()Z"));
			}
		}

		/// <summary>
		/// Delegate slot for Java calls to getJpegImageData.
		/// </summary>
		static Delegate cb_getJpegImageData;
#pragma warning disable 0169
		static Delegate GetGetJpegImageDataHandler ()
		{
			if (cb_getJpegImageData == null)
				cb_getJpegImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJpegImageData);
			return cb_getJpegImageData;
		}

		/// <summary>
		/// ToLocalJniHandle makes a new local reference to the result's Java object, which Java
		/// receives as the return value.
		/// </summary>
		static IntPtr n_GetJpegImageData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JpegImageData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter delegate. It uses Action because the Java setter returns void.
		/// </summary>
		static Delegate cb_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_;
#pragma warning disable 0169
		static Delegate GetSetJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_Handler ()
		{
			if (cb_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_ == null)
				cb_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_);
			return cb_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_;
		}

		/// <summary>
		/// Java owns both incoming references for the length of the call, so the peer and the
		/// argument are looked up without transfer before the managed setter, possibly an override,
		/// runs.
		/// </summary>
		static void n_SetJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.JpegImageData = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter of JpegImageData each keep their own cached method ID.
		/// </summary>
		static IntPtr id_getJpegImageData;
		static IntPtr id_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_;
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData JpegImageData {
			[Register ("getJpegImageData", "()Lorg/apache/sanselan/formats/tiff/JpegImageData;", "GetGetJpegImageDataHandler")]
			get {
				if (id_getJpegImageData == IntPtr.Zero)
					id_getJpegImageData = JNIEnv.GetMethodID (class_ref, "getJpegImageData", "()Lorg/apache/sanselan/formats/tiff/JpegImageData;");
				// GetObject with TransferLocalRef returns the managed wrapper for the Java result
				// and takes over releasing the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData> (JNIEnv.CallObjectMethod  (Handle, id_getJpegImageData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.JpegImageData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJpegImageData", "()Lorg/apache/sanselan/formats/tiff/JpegImageData;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setJpegImageData", "(Lorg/apache/sanselan/formats/tiff/JpegImageData;)V", "GetSetJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_Handler")]
			set {
				// The setter's ID is resolved independently of the getter's, so either accessor
				// can be used first.
				if (id_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_ == IntPtr.Zero)
					id_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_ = JNIEnv.GetMethodID (class_ref, "setJpegImageData", "(Lorg/apache/sanselan/formats/tiff/JpegImageData;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setJpegImageData_Lorg_apache_sanselan_formats_tiff_JpegImageData_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setJpegImageData", "(Lorg/apache/sanselan/formats/tiff/JpegImageData;)V"), new JValue (value));
				// Keeps the argument's managed wrapper alive until the Java setter has used its
				// handle.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate slot for Java calls to getJpegRawImageDataElement.
		/// </summary>
		static Delegate cb_getJpegRawImageDataElement;
#pragma warning disable 0169
		static Delegate GetGetJpegRawImageDataElementHandler ()
		{
			if (cb_getJpegRawImageDataElement == null)
				cb_getJpegRawImageDataElement = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetJpegRawImageDataElement);
			return cb_getJpegRawImageDataElement;
		}

		/// <summary>
		/// Converts the managed result, possibly from an override, to a local reference for Java.
		/// </summary>
		static IntPtr n_GetJpegRawImageDataElement (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.JpegRawImageDataElement);
		}
#pragma warning restore 0169

		static IntPtr id_getJpegRawImageDataElement;
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory.ImageDataElement JpegRawImageDataElement {
			// The "$" in the signature is the JNI name of the nested class
			// TiffDirectory.ImageDataElement, and it must match for GetMethodID to succeed.
			[Register ("getJpegRawImageDataElement", "()Lorg/apache/sanselan/formats/tiff/TiffDirectory$ImageDataElement;", "GetGetJpegRawImageDataElementHandler")]
			get {
				if (id_getJpegRawImageDataElement == IntPtr.Zero)
					id_getJpegRawImageDataElement = JNIEnv.GetMethodID (class_ref, "getJpegRawImageDataElement", "()Lorg/apache/sanselan/formats/tiff/TiffDirectory$ImageDataElement;");
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory.ImageDataElement> (JNIEnv.CallObjectMethod  (Handle, id_getJpegRawImageDataElement), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory.ImageDataElement> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getJpegRawImageDataElement", "()Lorg/apache/sanselan/formats/tiff/TiffDirectory$ImageDataElement;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate slot for Java calls to getTiffImageData.
		/// </summary>
		static Delegate cb_getTiffImageData;
#pragma warning disable 0169
		static Delegate GetGetTiffImageDataHandler ()
		{
			if (cb_getTiffImageData == null)
				cb_getTiffImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTiffImageData);
			return cb_getTiffImageData;
		}

		/// <summary>
		/// Same route as n_GetJpegImageData, returning TiffImageData as a new local reference.
		/// </summary>
		static IntPtr n_GetTiffImageData (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.TiffImageData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter delegate for setTiffImageData, taking the Java this pointer and one object
		/// argument.
		/// </summary>
		static Delegate cb_setTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_;
#pragma warning disable 0169
		static Delegate GetSetTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_Handler ()
		{
			if (cb_setTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_ == null)
				cb_setTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_);
			return cb_setTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_;
		}

		/// <summary>
		/// Looks up both incoming references without transfer and assigns through the managed
		/// property, so an override of the setter runs.
		/// </summary>
		static void n_SetTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.TiffImageData p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TiffImageData = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTiffImageData;
		static IntPtr id_setTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_;
		/// <summary>
		/// Mirrors JpegImageData, with separate cached IDs for getTiffImageData and
		/// setTiffImageData.
		/// </summary>
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffImageData TiffImageData {
			[Register ("getTiffImageData", "()Lorg/apache/sanselan/formats/tiff/TiffImageData;", "GetGetTiffImageDataHandler")]
			get {
				if (id_getTiffImageData == IntPtr.Zero)
					id_getTiffImageData = JNIEnv.GetMethodID (class_ref, "getTiffImageData", "()Lorg/apache/sanselan/formats/tiff/TiffImageData;");
				// The result is wrapped as TiffImageData, and ownership of the local reference
				// passes to that wrapper.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageData> (JNIEnv.CallObjectMethod  (Handle, id_getTiffImageData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffImageData> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTiffImageData", "()Lorg/apache/sanselan/formats/tiff/TiffImageData;")), JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTiffImageData", "(Lorg/apache/sanselan/formats/tiff/TiffImageData;)V", "GetSetTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_Handler")]
			set {
				if (id_setTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_ == IntPtr.Zero)
					id_setTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_ = JNIEnv.GetMethodID (class_ref, "setTiffImageData", "(Lorg/apache/sanselan/formats/tiff/TiffImageData;)V");
				// The nonvirtual branch keeps a subclass's override of this setter from being
				// re-entered through Java.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setTiffImageData_Lorg_apache_sanselan_formats_tiff_TiffImageData_, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTiffImageData", "(Lorg/apache/sanselan/formats/tiff/TiffImageData;)V"), new JValue (value));
				// Keeps the value reachable until the Java call that received its handle has
				// returned.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Delegate slot for Java calls to getTiffRawImageDataElements.
		/// </summary>
		static Delegate cb_getTiffRawImageDataElements;
#pragma warning disable 0169
		static Delegate GetGetTiffRawImageDataElementsHandler ()
		{
			if (cb_getTiffRawImageDataElements == null)
				cb_getTiffRawImageDataElements = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTiffRawImageDataElements);
			return cb_getTiffRawImageDataElements;
		}

		/// <summary>
		/// Converts the managed list back into a Java list local reference for the caller.
		/// </summary>
		static IntPtr n_GetTiffRawImageDataElements (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList.ToLocalJniHandle (__this.TiffRawImageDataElements);
		}
#pragma warning restore 0169

		static IntPtr id_getTiffRawImageDataElements;
		public virtual unsafe global::System.Collections.IList TiffRawImageDataElements {
			[Register ("getTiffRawImageDataElements", "()Ljava/util/ArrayList;", "GetGetTiffRawImageDataElementsHandler")]
			get {
				// Returned as a Java ArrayList and wrapped as a managed IList, which takes over
				// the local reference.
				if (id_getTiffRawImageDataElements == IntPtr.Zero)
					id_getTiffRawImageDataElements = JNIEnv.GetMethodID (class_ref, "getTiffRawImageDataElements", "()Ljava/util/ArrayList;");
				if (GetType () == ThresholdType)
					return JavaList.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getTiffRawImageDataElements), JniHandleOwnership.TransferLocalRef);
				else
					return JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTiffRawImageDataElements", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate slot for Java calls to the no-argument description method.
		/// </summary>
		static Delegate cb_description;
#pragma warning disable 0169
		static Delegate GetDescriptionHandler ()
		{
			if (cb_description == null)
				cb_description = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Description);
			return cb_description;
		}

		/// <summary>
		/// NewString builds a Java string from the managed result and returns it to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_Description (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Description ());
		}
#pragma warning restore 0169

		static IntPtr id_description;
		[Register ("description", "()Ljava/lang/String;", "GetDescriptionHandler")]
		public virtual unsafe string Description ()
		{
			// This instance overload has signature "()Ljava/lang/String;", distinct from the
			// static int overload below.
			if (id_description == IntPtr.Zero)
				id_description = JNIEnv.GetMethodID (class_ref, "description", "()Ljava/lang/String;");
			// GetString turns the returned Java string into a managed string and releases the
			// local reference because of TransferLocalRef.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_description), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "description", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The static overload has no callback and no threshold check. A static Java method cannot
		/// be overridden, so it is always called on class_ref.
		/// </summary>
		static IntPtr id_description_I;
		[Register ("description", "(I)Ljava/lang/String;", "")]
		public static unsafe string Description (int p0)
		{
			if (id_description_I == IntPtr.Zero)
				id_description_I = JNIEnv.GetStaticMethodID (class_ref, "description", "(I)Ljava/lang/String;");
			try {
				// The int argument is passed by value, and the string result is converted and its
				// local reference released in one step.
				return JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_description_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate slot for Java calls to dump.
		/// </summary>
		static Delegate cb_dump;
#pragma warning disable 0169
		static Delegate GetDumpHandler ()
		{
			if (cb_dump == null)
				cb_dump = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dump);
			return cb_dump;
		}

		/// <summary>
		/// Runs the managed Dump, which may be an override, for a Java caller. Nothing is returned.
		/// </summary>
		static void n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dump ();
		}
#pragma warning restore 0169

		static IntPtr id_dump;
		[Register ("dump", "()V", "GetDumpHandler")]
		public virtual unsafe void Dump ()
		{
			// Resolves dump ("()V", no arguments and no result) once.
			if (id_dump == IntPtr.Zero)
				id_dump = JNIEnv.GetMethodID (class_ref, "dump", "()V");
			// Uses the same exact-type check as the other members, so a subclass overriding Dump
			// can call base without looping through Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dump);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "()V"));
		}

		/// <summary>
		/// Delegate slot for Java calls to fillInValues with a ByteSource argument.
		/// </summary>
		static Delegate cb_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_;
#pragma warning disable 0169
		static Delegate GetFillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler ()
		{
			if (cb_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_ == null)
				cb_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_FillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_);
			return cb_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		}

		/// <summary>
		/// Wraps both Java references without taking ownership, then forwards the ByteSource to the
		/// managed FillInValues.
		/// </summary>
		static void n_FillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.ByteSources.ByteSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.FillInValues (p0);
		}
#pragma warning restore 0169

		static IntPtr id_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_;
		[Android.Runtime.Register ("fillInValues", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V", "GetFillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_Handler")]
		public virtual unsafe void FillInValues (global::Org.Apache.Sanselan.Common.ByteSources.ByteSource p0)
		{
			// Resolved against class_ref using the full ByteSource class path in the signature.
			if (id_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_ == IntPtr.Zero)
				id_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_ = JNIEnv.GetMethodID (class_ref, "fillInValues", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V");
			try {
				// As with the other instance members, a subclass calls this class's Java method
				// nonvirtually.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_fillInValues_Lorg_apache_sanselan_common_byteSources_ByteSource_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "fillInValues", "(Lorg/apache/sanselan/common/byteSources/ByteSource;)V"), new JValue (p0));
			} finally {
				// Keeps the ByteSource wrapper alive through the Java call, including when that
				// call throws.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate slot for Java calls to findField taking only a TagInfo.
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
		/// Forwards to the one-argument FindField and returns the found field as a local reference.
		/// </summary>
		static IntPtr n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			try {
				return JNIEnv.ToLocalJniHandle (__this.FindField (p0));
			} finally {
				// Keeps the TagInfo wrapper reachable until the managed call has finished.
				GC.KeepAlive (p0);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for findField(TagInfo), separate from the two-argument overload's ID because
		/// the signatures differ.
		/// </summary>
		static IntPtr id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_;
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffField FindField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0)
		{
			if (id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ == IntPtr.Zero)
				id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ = JNIEnv.GetMethodID (class_ref, "findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;");
			try {
				// The TagInfo is passed as a JValue wrapping its handle. The TiffField result is
				// wrapped and its local reference taken over.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (JNIEnv.CallObjectMethod  (Handle, id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;)Lorg/apache/sanselan/formats/tiff/TiffField;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate slot for the findField overload that also takes a boolean.
		/// </summary>
		static Delegate cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z;
#pragma warning disable 0169
		static Delegate GetFindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_ZHandler ()
		{
			if (cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z == null)
				cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z);
			return cb_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value. Only the TagInfo and this pointer need peer
		/// lookup.
		/// </summary>
		static IntPtr n_FindField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FindField (p0, p1));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for findField(TagInfo, boolean), signature suffix "Z".
		/// </summary>
		static IntPtr id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z;
		public virtual unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffField FindField (global::Org.Apache.Sanselan.Formats.Tiff.Constants.TagInfo p0, bool p1)
		{
			if (id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z == IntPtr.Zero)
				id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z = JNIEnv.GetMethodID (class_ref, "findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;Z)Lorg/apache/sanselan/formats/tiff/TiffField;");
			try {
				// Both arguments are passed in Java's declared order: the TagInfo handle, then the
				// boolean.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (JNIEnv.CallObjectMethod  (Handle, id_findField_Lorg_apache_sanselan_formats_tiff_constants_TagInfo_Z, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "findField", "(Lorg/apache/sanselan/formats/tiff/constants/TagInfo;Z)Lorg/apache/sanselan/formats/tiff/TiffField;"), new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate slot for Java calls to getElementDescription with a boolean argument.
		/// </summary>
		static Delegate cb_getElementDescription_Z;
#pragma warning disable 0169
		static Delegate GetGetElementDescription_ZHandler ()
		{
			if (cb_getElementDescription_Z == null)
				cb_getElementDescription_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetElementDescription_Z);
			return cb_getElementDescription_Z;
		}

		/// <summary>
		/// Builds a Java string from the managed override's result for the Java caller.
		/// </summary>
		static IntPtr n_GetElementDescription_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetElementDescription (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getElementDescription_Z;
		/// <summary>
		/// Overrides the base TiffElement member. The call still goes to this class's Java
		/// getElementDescription, nonvirtually when the object is a subclass.
		/// </summary>
		public override unsafe string GetElementDescription (bool p0)
		{
			if (id_getElementDescription_Z == IntPtr.Zero)
				id_getElementDescription_Z = JNIEnv.GetMethodID (class_ref, "getElementDescription", "(Z)Ljava/lang/String;");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getElementDescription_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementDescription", "(Z)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate slot for Java calls to imageDataInStrips.
		/// </summary>
		static Delegate cb_imageDataInStrips;
#pragma warning disable 0169
		static Delegate GetImageDataInStripsHandler ()
		{
			if (cb_imageDataInStrips == null)
				cb_imageDataInStrips = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ImageDataInStrips);
			return cb_imageDataInStrips;
		}

		/// <summary>
		/// Returns the managed peer's ImageDataInStrips, which may be overridden, to Java.
		/// </summary>
		static bool n_ImageDataInStrips (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ImageDataInStrips;
		}
#pragma warning restore 0169

		static IntPtr id_imageDataInStrips;
		public virtual unsafe bool ImageDataInStrips {
			[Register ("imageDataInStrips", "()Z", "GetImageDataInStripsHandler")]
			get {
				// Resolves imageDataInStrips once and returns its boolean, with the same subclass
				// dispatch rule as every other instance member.
				if (id_imageDataInStrips == IntPtr.Zero)
					id_imageDataInStrips = JNIEnv.GetMethodID (class_ref, "imageDataInStrips", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_imageDataInStrips);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "imageDataInStrips", "()Z"));
			}
		}

	}
}
