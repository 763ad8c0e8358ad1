/*
 * Managed bindings let .NET code use and subclass the Java TIFF image-data types of the Apache
 * Sanselan library over JNI. An abstract base declares three operations: building a data reader,
 * listing image data elements, and reporting strips versus tiles. Nested Strips and Tiles classes
 * forward these to their Java objects, and a nested Data class wraps one data element. Calls from
 * managed code go out through lazily cached method IDs, choosing virtual or nonvirtual dispatch by
 * comparing the runtime type with ThresholdType. Calls from Java arrive at static n_ callbacks,
 * which find the managed peer, convert arguments, invoke the managed member and convert the result
 * back.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Apache.Sanselan.Formats.Tiff;
using Org.Apache.Sanselan.Formats.Tiff.Datareaders;
using Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters;
using System;
using System.Runtime.CompilerServices;

namespace Org.Apache.Sanselan.Formats.Tiff
{
	/// <summary>
	/// Binds the abstract Java class; DoNotGenerateAcw means no Java wrapper class is emitted for
	/// this type, because the Java class already exists and only managed subclasses need one.
	/// </summary>
	[global::Android.Runtime.Register("org/apache/sanselan/formats/tiff/TiffImageData", DoNotGenerateAcw = true)]
	public abstract class TiffImageData : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the global class reference that FindClass fills on first use; declared with new so
		/// this class keeps its own cache instead of sharing the inherited one.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Resolves the Java class once through the cached handle and returns the same handle
		/// afterwards; every method and field ID lookup in this class goes through it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffImageData", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose own implementation is the boundary for calls made from
		/// managed code; subclasses use it for nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with the runtime type of the instance: equal means a plain bound object,
		/// different means a managed subclass that may override members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TiffImageData); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given JNI reference or leaves the caller owning it.
		/// </summary>
		protected TiffImageData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached constructor method ID, looked up only the first time the bound class itself is
		/// instantiated.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public TiffImageData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, for example when Java created
			// the object and the managed side is being attached, so creating a second Java object
			// here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs an instance of its own Java wrapper class, so creation
				// goes by the runtime type and the JNI descriptor instead of the cached
				// constructor ID.
				if (GetType () != typeof (TiffImageData)) {
					// Creation is split so the new object's handle is stored on this wrapper
					// before the Java constructor runs; any callback into managed code during
					// construction can then find this peer.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}


				// Reached only when the exact type is TiffImageData, so the ID is looked up
				// against the bound class and reused for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
		/// <summary>
		/// Cached delegate for the Java-to-managed getDataReader callback; created once and shared
		/// by every instance of this class.
		/// </summary>
		static Delegate cb_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on GetDataReader names this method; the runtime calls it while
		/// registering the Java native method, and it wraps n_GetDataReader once and then returns
		/// the cached delegate.
		/// </summary>
		static Delegate GetGetDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIIHandler ()
		{
			if (cb_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII == null)
				cb_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, int, int, int, int, int, IntPtr>) n_GetDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII);
			return cb_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII;
		}

		/// <summary>
		/// Entry point when Java calls getDataReader on an object backed by a managed subclass; its
		/// parameter list mirrors the JNI descriptor, with the JNI environment and receiver first.
		/// </summary>
		static IntPtr n_GetDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, int p4, int p5, int p6, int p7, int p8)
		{
			// DoNotTransfer because the receiver reference belongs to the Java caller's frame;
			// this lookup must not release it.
			TiffImageData __this = global::Java.Lang.Object.GetObject<TiffImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without taking ownership of the caller's reference.
			global::System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Copies the Java int array into a fresh managed int[], so changes made by the managed
			// override reach Java only through the copy-back below.
			int[] p3 = (int[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader __ret = __this.GetDataReader (p0, p1, p2, p3, p4, p5, p6, p7, p8);
			// Writes the managed array back into the Java array so the Java caller sees elements
			// the override changed; skipped when Java passed null.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
			// Java receives a new local reference to the reader's Java object, which the calling
			// Java frame then owns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The descriptor fixes the Java parameter order as ArrayList, PhotometricInterpreter, int,
		/// int array, then five ints, and the DataReader return type; the managed signature and
		/// both n_ callbacks must stay in step with it.
		/// </summary>
		[Register ("getDataReader", "(Ljava/util/ArrayList;Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIII)Lorg/apache/sanselan/formats/tiff/datareaders/DataReader;", "GetGetDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIIHandler")]
		public abstract Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader GetDataReader (System.Collections.IList p0, Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter p1, int p2, int[] p3, int p4, int p5, int p6, int p7, int p8);

		/// <summary>
		/// Same caching scheme as the getDataReader delegate, for the getImageData callback.
		/// </summary>
		static Delegate cb_getImageData;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on GetImageData and used when the Java native method is
		/// bound.
		/// </summary>
		static Delegate GetGetImageDataHandler ()
		{
			if (cb_getImageData == null)
				cb_getImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageData);
			return cb_getImageData;
		}

		/// <summary>
		/// Runs when Java calls getImageData on a managed-backed object.
		/// </summary>
		static IntPtr n_GetImageData (IntPtr jnienv, IntPtr native__this)
		{
			TiffImageData __this = global::Java.Lang.Object.GetObject<TiffImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed DataElement[] becomes a new Java object array, returned as a local
			// reference for the Java caller.
			return JNIEnv.NewArray (__this.GetImageData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed subclasses must return a DataElement array; the Java descriptor declares an
		/// array of TiffElement$DataElement.
		/// </summary>
		[Register ("getImageData", "()[Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;", "GetGetImageDataHandler")]
		public abstract Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement[] GetImageData ();

		/// <summary>
		/// Delegate cache for the stripsNotTiles callback, filled on first registration.
		/// </summary>
		static Delegate cb_stripsNotTiles;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on StripsNotTiles.
		/// </summary>
		static Delegate GetStripsNotTilesHandler ()
		{
			if (cb_stripsNotTiles == null)
				cb_stripsNotTiles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StripsNotTiles);
			return cb_stripsNotTiles;
		}

		/// <summary>
		/// A Java boolean maps directly to a managed bool, so no conversion or reference cleanup is
		/// needed here.
		/// </summary>
		static bool n_StripsNotTiles (IntPtr jnienv, IntPtr native__this)
		{
			TiffImageData __this = global::Java.Lang.Object.GetObject<TiffImageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StripsNotTiles ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Descriptor ()Z: no arguments and a Java boolean result.
		/// </summary>
		[Register ("stripsNotTiles", "()Z", "GetStripsNotTilesHandler")]
		public abstract bool StripsNotTiles ();

		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffImageData$Data", DoNotGenerateAcw = true)]
		public partial class Data : global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement
		{
			/// <summary>
			/// Hides the inherited class cache so Data resolves its own Java class,
			/// TiffImageData$Data, and not DataElement.
			/// </summary>
			internal new static IntPtr java_class_handle;

			/// <summary>
			/// Because of new, every class_ref reference inside Data, including ThresholdClass and
			/// the method ID lookups, resolves to TiffImageData$Data.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffImageData$Data", ref java_class_handle);
				}
			}

			/// <summary>
			/// The boundary class for Data's own GetElementDescription calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Lets GetElementDescription tell a plain Data wrapper from a managed subclass of it.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Data); }
			}

			/// <summary>
			/// Wraps an existing Java Data object under the given ownership rule.
			/// </summary>
			protected Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID of the (int, int, byte[]) constructor.
			/// </summary>
			static IntPtr id_ctor_IIarrayB;
			[Register (".ctor", "(II[B)V", "")]
			public unsafe Data (int p0, int p1, byte[] p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Copies the managed bytes into a new Java byte array local reference, which the
				// Java constructor receives in place of the managed array.
				IntPtr native_p2 = JNIEnv.NewArray (p2);
				// Both branches end the same way: after construction the Java array is copied back
				// into p2 and its local reference released.
				try {
					// A managed subclass of Data is created through its own Java wrapper class,
					// using the same descriptor and arguments.
					if (GetType () != typeof (Data)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "(II[B)V", new JValue (p0), new JValue (p1), new JValue (native_p2)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "(II[B)V", new JValue (p0), new JValue (p1), new JValue (native_p2));
						// Copy-back and release happen only for a non-null array, so a null p2
						// skips the cleanup step.
						if (p2 != null) {
							JNIEnv.CopyArray (native_p2, p2);
							JNIEnv.DeleteLocalRef (native_p2);
						}
						return;
					}


					// Plain Data instances use the cached constructor ID against
					// TiffImageData$Data.
					if (id_ctor_IIarrayB == IntPtr.Zero)
						id_ctor_IIarrayB = JNIEnv.GetMethodID (class_ref, "<init>", "(II[B)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_IIarrayB, new JValue (p0), new JValue (p1), new JValue (native_p2)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_IIarrayB, new JValue (p0), new JValue (p1), new JValue (native_p2));
					if (p2 != null) {
						// Copies the Java array's contents back into p2, so the managed array
						// reflects any writes made during the Java constructor.
						JNIEnv.CopyArray (native_p2, p2);
						// Frees the local reference; JNI local references stay alive until
						// released or until the native frame returns, and the table holding them
						// is limited.
						JNIEnv.DeleteLocalRef (native_p2);
						// Keeps p2 reachable until the Java call and copy-back have finished.
						GC.KeepAlive (p2);
					}
				} finally {
				}
			}
			/// <summary>
			/// Delegate cache for the Java-to-managed getElementDescription callback.
			/// </summary>
			static Delegate cb_getElementDescription_Z;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on GetElementDescription and wraps
			/// n_GetElementDescription_Z once.
			/// </summary>
			static Delegate GetGetElementDescription_ZHandler ()
			{
				if (cb_getElementDescription_Z == null)
					cb_getElementDescription_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GetElementDescription_Z);
				return cb_getElementDescription_Z;
			}

			/// <summary>
			/// Runs when Java calls getElementDescription on a Data object backed by a managed
			/// subclass; the boolean argument passes through unchanged.
			/// </summary>
			static IntPtr n_GetElementDescription_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				TiffImageData.Data __this = global::Java.Lang.Object.GetObject<TiffImageData.Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed string becomes a new Java string local reference returned to the
				// Java caller.
				return JNIEnv.NewString (__this.GetElementDescription (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for the virtual call path.
			/// </summary>
			static IntPtr id_getElementDescription_Z;
			/// <summary>
			/// Overrides the DataElement member so the call reaches the Java implementation of
			/// TiffImageData$Data.
			/// </summary>
			[Register ("getElementDescription", "(Z)Ljava/lang/String;", "GetGetElementDescription_ZHandler")]
			public override unsafe string GetElementDescription (bool p0)
			{
				if (id_getElementDescription_Z == IntPtr.Zero)
					id_getElementDescription_Z = JNIEnv.GetMethodID (class_ref, "getElementDescription", "(Z)Ljava/lang/String;");
				try {

					// For a plain Data wrapper a virtual JNI call lets Java choose the
					// implementation. For a managed subclass, a virtual call could dispatch
					// through the subclass's Java wrapper back into its managed override and loop,
					// so the nonvirtual call pins the TiffImageData$Data implementation.
					// TransferLocalRef lets GetString release the returned string reference after
					// converting it.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getElementDescription_Z, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getElementDescription", "(Z)Ljava/lang/String;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffImageData$Strips", DoNotGenerateAcw = true)]
		public partial class Strips : global::Org.Apache.Sanselan.Formats.Tiff.TiffImageData
		{
			/// <summary>
			/// Cached JNI field ID for the Java int field rowsPerStrip, filled by the getter or
			/// setter, whichever runs first.
			/// </summary>
			static IntPtr rowsPerStrip_jfieldId;

			// AUTO-GENERATED FIELD
			[global::Android.Runtime.Register ("rowsPerStrip")]
			public int RowsPerStrip {
				// Reads the live Java field on every access, so the value always reflects the Java
				// object and nothing is cached on the managed side.
				get {
					if (rowsPerStrip_jfieldId == IntPtr.Zero)
						rowsPerStrip_jfieldId = JNIEnv.GetFieldID (class_ref, "rowsPerStrip", "I");
					return JNIEnv.GetIntField (Handle, rowsPerStrip_jfieldId);
				}
				// Writes straight into the Java field; the change is visible to Java code at once.
				set {
					if (rowsPerStrip_jfieldId == IntPtr.Zero)
						rowsPerStrip_jfieldId = JNIEnv.GetFieldID (class_ref, "rowsPerStrip", "I");
					JNIEnv.SetField (Handle, rowsPerStrip_jfieldId, value);
				}
			}

			/// <summary>
			/// Cached field ID for the Java strips array field.
			/// </summary>
			static IntPtr strips_jfieldId;

			// AUTO-GENERATED FIELD
			[global::Android.Runtime.Register ("strips")]
			public global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement> strips {
				// Each read fetches the current array reference from the Java object.
				get {
					if (strips_jfieldId == IntPtr.Zero)
						strips_jfieldId = JNIEnv.GetFieldID (class_ref, "strips", "[Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;");
					// TransferLocalRef hands the field's local reference to the returned wrapper,
					// so the getter does not release it itself.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement>.FromJniHandle (JNIEnv.GetObjectField (Handle, strips_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Assigning replaces the Java array the field refers to.
				set {
					if (strips_jfieldId == IntPtr.Zero)
						strips_jfieldId = JNIEnv.GetFieldID (class_ref, "strips", "[Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;");
					// Converts the list to a new Java array local reference and stores it in the
					// field.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement>.ToLocalJniHandle (value);					JNIEnv.SetField (Handle, strips_jfieldId, native_value);
					// The Java field keeps the array alive through its own reference, so the local
					// reference can be released straight after the store.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Hides the inherited class cache so Strips resolves TiffImageData$Strips.
			/// </summary>
			internal new static IntPtr java_class_handle;

			/// <summary>
			/// Inside Strips every class_ref reference, including method and field ID lookups, uses
			/// the Strips class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffImageData$Strips", ref java_class_handle);
				}
			}

			/// <summary>
			/// Boundary class for Strips' nonvirtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with the runtime type to choose virtual or nonvirtual dispatch in the
			/// overrides below.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Strips); }
			}

			/// <summary>
			/// Wraps an existing Java Strips object.
			/// </summary>
			protected Strips (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID for the (DataElement[], int) constructor.
			/// </summary>
			static IntPtr id_ctor_arrayLorg_apache_sanselan_formats_tiff_TiffElement_DataElement_I;
			[Register (".ctor", "([Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;I)V", "")]
			public unsafe Strips (global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement[] p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Builds a Java object array from the managed elements, each passed by its Java
				// handle.
				IntPtr native_p0 = JNIEnv.NewArray<global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement> (p0);
				try {
					// A managed subclass of Strips gets an instance of its Java wrapper class
					// built with the same arguments.
					if (GetType () != typeof (Strips)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "([Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;I)V", new JValue (native_p0), new JValue (p1)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "([Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;I)V", new JValue (native_p0), new JValue (p1));
						// Copies the Java array back into p0 and releases it, as in the
						// bound-class path; nothing happens for a null array.
						if (p0 != null) {
							JNIEnv.CopyArray (native_p0, p0);
							JNIEnv.DeleteLocalRef (native_p0);
						}
						return;
					}


					// Plain Strips instances use the cached constructor ID against
					// TiffImageData$Strips.
					if (id_ctor_arrayLorg_apache_sanselan_formats_tiff_TiffElement_DataElement_I == IntPtr.Zero)
						id_ctor_arrayLorg_apache_sanselan_formats_tiff_TiffElement_DataElement_I = JNIEnv.GetMethodID (class_ref, "<init>", "([Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;I)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLorg_apache_sanselan_formats_tiff_TiffElement_DataElement_I, new JValue (native_p0), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLorg_apache_sanselan_formats_tiff_TiffElement_DataElement_I, new JValue (native_p0), new JValue (p1));
					if (p0 != null) {
						// Element references now in the Java array are copied back into p0, so p0
						// shows any replacement the Java constructor made.
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
						// Keeps p0 and its element wrappers reachable until construction and
						// copy-back have finished.
						GC.KeepAlive (p0);
					}
				} finally {
				}
			}
			/// <summary>
			/// Strips has its own delegate cache, because a managed subclass of Strips is
			/// registered against the Strips method.
			/// </summary>
			static Delegate cb_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on the Strips override of GetDataReader.
			/// </summary>
			static Delegate GetGetDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIIHandler ()
			{
				if (cb_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII == null)
					cb_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, int, int, int, int, int, IntPtr>) n_GetDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII);
				return cb_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII;
			}

			/// <summary>
			/// Java-to-managed entry for getDataReader on a managed subclass of Strips; the
			/// conversion steps match the base-class callback.
			/// </summary>
			static IntPtr n_GetDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, int p4, int p5, int p6, int p7, int p8)
			{
				TiffImageData.Strips __this = global::Java.Lang.Object.GetObject<TiffImageData.Strips> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter> (native_p1, JniHandleOwnership.DoNotTransfer);
				// The managed int[] is a copy, so changes reach Java only through the copy-back
				// below.
				int[] p3 = (int[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (int));
				global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader __ret = __this.GetDataReader (p0, p1, p2, p3, p4, p5, p6, p7, p8);
				// Makes edits by the managed override visible in the Java caller's array.
				if (p3 != null)
					JNIEnv.CopyArray (p3, native_p3);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID used on the virtual call path.
			/// </summary>
			static IntPtr id_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII;
			[Register ("getDataReader", "(Ljava/util/ArrayList;Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIII)Lorg/apache/sanselan/formats/tiff/datareaders/DataReader;", "GetGetDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIIHandler")]
			public override unsafe global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader GetDataReader (global::System.Collections.IList p0, global::Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter p1, int p2, int[] p3, int p4, int p5, int p6, int p7, int p8)
			{
				if (id_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII == IntPtr.Zero)
					id_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII = JNIEnv.GetMethodID (class_ref, "getDataReader", "(Ljava/util/ArrayList;Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIII)Lorg/apache/sanselan/formats/tiff/datareaders/DataReader;");
				// Converts p0 to a Java list local reference for the ArrayList parameter.
				IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
				// Creates a Java int array local reference from p3 for the call.
				IntPtr native_p3 = JNIEnv.NewArray (p3);
				global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader __ret;
					// Plain Strips wrappers call virtually. A managed subclass calls nonvirtually
					// on TiffImageData$Strips so a base call reaches the Java code and not its own
					// override. TransferLocalRef lets the returned wrapper own the reader
					// reference.
					if (((object) this).GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader> (JNIEnv.CallObjectMethod  (Handle, id_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7), new JValue (p8)), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataReader", "(Ljava/util/ArrayList;Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIII)Lorg/apache/sanselan/formats/tiff/datareaders/DataReader;"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7), new JValue (p8)), JniHandleOwnership.TransferLocalRef);

// The list reference is no longer needed once the call returns.
JNIEnv.DeleteLocalRef (native_p0);
				if (p3 != null) {
					// Copies the Java array back into p3, so the caller sees any ints the Java
					// method wrote; skipped when p3 is null.
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader __rsval = __ret;
				// p0, p1 and p3 must stay reachable until this point so their Java peers and
				// native arrays are not freed mid-call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
				return __rsval;

			}
			/// <summary>
			/// Delegate cache for the Strips getImageData callback.
			/// </summary>
			static Delegate cb_getImageData;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on the Strips override of GetImageData.
			/// </summary>
			static Delegate GetGetImageDataHandler ()
			{
				if (cb_getImageData == null)
					cb_getImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageData);
				return cb_getImageData;
			}

			/// <summary>
			/// Runs when Java calls getImageData on a managed subclass of Strips; returns a new
			/// Java array built from the managed result.
			/// </summary>
			static IntPtr n_GetImageData (IntPtr jnienv, IntPtr native__this)
			{
				TiffImageData.Strips __this = global::Java.Lang.Object.GetObject<TiffImageData.Strips> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetImageData ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for the virtual getImageData call.
			/// </summary>
			static IntPtr id_getImageData;
			[Register ("getImageData", "()[Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;", "GetGetImageDataHandler")]
			public override unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement[] GetImageData ()
			{
				if (id_getImageData == IntPtr.Zero)
					id_getImageData = JNIEnv.GetMethodID (class_ref, "getImageData", "()[Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;");

				// Virtual call for plain wrappers, nonvirtual for managed subclasses. GetArray
				// copies the Java array into a managed DataElement[] and releases the local
				// reference.
				if (((object) this).GetType () == ThresholdType)
					return (global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getImageData), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement));
				else
					return (global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageData", "()[Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;")), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement));
			}
			/// <summary>
			/// Delegate cache for the Strips stripsNotTiles callback.
			/// </summary>
			static Delegate cb_stripsNotTiles;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on the Strips override of StripsNotTiles.
			/// </summary>
			static Delegate GetStripsNotTilesHandler ()
			{
				if (cb_stripsNotTiles == null)
					cb_stripsNotTiles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StripsNotTiles);
				return cb_stripsNotTiles;
			}

			/// <summary>
			/// Java-to-managed entry that returns the managed override's boolean unchanged.
			/// </summary>
			static bool n_StripsNotTiles (IntPtr jnienv, IntPtr native__this)
			{
				TiffImageData.Strips __this = global::Java.Lang.Object.GetObject<TiffImageData.Strips> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StripsNotTiles ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for the virtual stripsNotTiles call.
			/// </summary>
			static IntPtr id_stripsNotTiles;
			[Register ("stripsNotTiles", "()Z", "GetStripsNotTilesHandler")]
			public override unsafe bool StripsNotTiles ()
			{
				if (id_stripsNotTiles == IntPtr.Zero)
					id_stripsNotTiles = JNIEnv.GetMethodID (class_ref, "stripsNotTiles", "()Z");
				// The result is whatever the Java implementation returns; this wrapper adds no
				// value of its own, and subclasses choose between the virtual and nonvirtual path
				// as elsewhere.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_stripsNotTiles);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stripsNotTiles", "()Z"));
			}

		}

		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffImageData$Tiles", DoNotGenerateAcw = true)]
		public partial class Tiles : global::Org.Apache.Sanselan.Formats.Tiff.TiffImageData
		{

			/// <summary>
			/// Cached field ID for the Java tiles array field, shared by getter and setter.
			/// </summary>
			static IntPtr tiles_jfieldId;

			// AUTO-GENERATED FIELD
			[global::Android.Runtime.Register ("tiles")]
			public global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement> tiles {
				// Each read fetches the current array reference from the Java object.
				get {
					if (tiles_jfieldId == IntPtr.Zero)
						tiles_jfieldId = JNIEnv.GetFieldID (class_ref, "tiles", "[Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;");
					// The returned wrapper takes over the local reference from GetObjectField.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement>.FromJniHandle (JNIEnv.GetObjectField (Handle, tiles_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the array the Java field refers to.
				set {
					if (tiles_jfieldId == IntPtr.Zero)
						tiles_jfieldId = JNIEnv.GetFieldID (class_ref, "tiles", "[Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;");
					// Builds a new Java array local reference from the assigned list.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement>.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, tiles_jfieldId, native_value);
					// Safe to release now because the Java field holds its own reference to the
					// array.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}


			/// <summary>
			/// Hides the inherited class cache so Tiles resolves TiffImageData$Tiles.
			/// </summary>
			internal new static IntPtr java_class_handle;

			/// <summary>
			/// All ID lookups inside Tiles resolve against the Tiles class through this property.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffImageData$Tiles", ref java_class_handle);
				}
			}

			/// <summary>
			/// Boundary class for Tiles' nonvirtual calls.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with the runtime type to choose the dispatch path.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Tiles); }
			}

			/// <summary>
			/// Wraps an existing Java Tiles object.
			/// </summary>
			protected Tiles (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached ID for the (DataElement[], int, int) constructor.
			/// </summary>
			static IntPtr id_ctor_arrayLorg_apache_sanselan_formats_tiff_TiffElement_DataElement_II;
			[Register (".ctor", "([Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;II)V", "")]
			public unsafe Tiles (global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement[] p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Converts the managed elements to a Java array local reference for the
				// constructor.
				IntPtr native_p0 = JNIEnv.NewArray<global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement> (p0);
				try {
					// A managed subclass of Tiles gets an instance of its own Java wrapper class.
					if (GetType () != typeof (Tiles)) {
						SetHandle (
								JNIEnv.StartCreateInstance (GetType (), "([Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;II)V", new JValue (native_p0), new JValue (p1), new JValue (p2)),
								JniHandleOwnership.TransferLocalRef);
						JNIEnv.FinishCreateInstance (Handle, "([Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;II)V", new JValue (native_p0), new JValue (p1), new JValue (p2));
						// Same copy-back and release as the bound-class path; nothing happens for
						// a null array.
						if (p0 != null) {
							JNIEnv.CopyArray (native_p0, p0);
							JNIEnv.DeleteLocalRef (native_p0);
						}
						return;
					}


					// Plain Tiles instances use the cached constructor ID against
					// TiffImageData$Tiles.
					if (id_ctor_arrayLorg_apache_sanselan_formats_tiff_TiffElement_DataElement_II == IntPtr.Zero)
						id_ctor_arrayLorg_apache_sanselan_formats_tiff_TiffElement_DataElement_II = JNIEnv.GetMethodID (class_ref, "<init>", "([Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;II)V");
					SetHandle (
							JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLorg_apache_sanselan_formats_tiff_TiffElement_DataElement_II, new JValue (native_p0), new JValue (p1), new JValue (p2)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLorg_apache_sanselan_formats_tiff_TiffElement_DataElement_II, new JValue (native_p0), new JValue (p1), new JValue (p2));
					if (p0 != null) {
						// Copies the Java array back into p0 after construction, then frees the
						// local reference.
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
						// Keeps p0 reachable until the copy-back has finished.
						GC.KeepAlive (p0);
					}
				} finally {
				}
			}
			/// <summary>
			/// Tiles keeps its own delegate cache for its registered getDataReader native method.
			/// </summary>
			static Delegate cb_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on the Tiles override of GetDataReader.
			/// </summary>
			static Delegate GetGetDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIIHandler ()
			{
				if (cb_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII == null)
					cb_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, int, int, int, int, int, IntPtr>) n_GetDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII);
				return cb_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII;
			}

			/// <summary>
			/// Java-to-managed entry for getDataReader on a managed subclass of Tiles, mirroring
			/// the Strips callback.
			/// </summary>
			static IntPtr n_GetDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, IntPtr native_p3, int p4, int p5, int p6, int p7, int p8)
			{
				TiffImageData.Tiles __this = global::Java.Lang.Object.GetObject<TiffImageData.Tiles> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter p1 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter> (native_p1, JniHandleOwnership.DoNotTransfer);
				int[] p3 = (int[]) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (int));
				global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader __ret = __this.GetDataReader (p0, p1, p2, p3, p4, p5, p6, p7, p8);
				// Copies the managed override's changes back into the Java caller's int array.
				if (p3 != null)
					JNIEnv.CopyArray (p3, native_p3);
				return JNIEnv.ToLocalJniHandle (__ret);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for the virtual getDataReader call on Tiles.
			/// </summary>
			static IntPtr id_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII;
			[Register ("getDataReader", "(Ljava/util/ArrayList;Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIII)Lorg/apache/sanselan/formats/tiff/datareaders/DataReader;", "GetGetDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIIIHandler")]
			public override unsafe global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader GetDataReader (global::System.Collections.IList p0, global::Org.Apache.Sanselan.Formats.Tiff.Photometricinterpreters.PhotometricInterpreter p1, int p2, int[] p3, int p4, int p5, int p6, int p7, int p8)
			{
				if (id_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII == IntPtr.Zero)
					id_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII = JNIEnv.GetMethodID (class_ref, "getDataReader", "(Ljava/util/ArrayList;Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIII)Lorg/apache/sanselan/formats/tiff/datareaders/DataReader;");
				// Java list local reference for the ArrayList parameter.
				IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
				// Java int array local reference holding p3's values.
				IntPtr native_p3 = JNIEnv.NewArray (p3);
				global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader __ret;
					// Same dispatch choice as Strips: virtual for plain wrappers, nonvirtual
					// against TiffImageData$Tiles for managed subclasses.
					if (((object) this).GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader> (JNIEnv.CallObjectMethod  (Handle, id_getDataReader_Ljava_util_ArrayList_Lorg_apache_sanselan_formats_tiff_photometricinterpreters_PhotometricInterpreter_IarrayIIIIII, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7), new JValue (p8)), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDataReader", "(Ljava/util/ArrayList;Lorg/apache/sanselan/formats/tiff/photometricinterpreters/PhotometricInterpreter;I[IIIIII)Lorg/apache/sanselan/formats/tiff/datareaders/DataReader;"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (p7), new JValue (p8)), JniHandleOwnership.TransferLocalRef);

// Releases the list reference after the call.
JNIEnv.DeleteLocalRef (native_p0);
				if (p3 != null) {
					// Updates p3 from the Java array before releasing it; skipped when p3 is null.
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				global::Org.Apache.Sanselan.Formats.Tiff.Datareaders.DataReader __rsval = __ret;
				// Keeps the arguments and their Java peers alive through the call and copy-back.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p3);
				return __rsval;

			}
			/// <summary>
			/// Delegate cache for the Tiles getImageData callback.
			/// </summary>
			static Delegate cb_getImageData;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on the Tiles override of GetImageData.
			/// </summary>
			static Delegate GetGetImageDataHandler ()
			{
				if (cb_getImageData == null)
					cb_getImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageData);
				return cb_getImageData;
			}

			/// <summary>
			/// Runs when Java calls getImageData on a managed subclass of Tiles.
			/// </summary>
			static IntPtr n_GetImageData (IntPtr jnienv, IntPtr native__this)
			{
				TiffImageData.Tiles __this = global::Java.Lang.Object.GetObject<TiffImageData.Tiles> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewArray (__this.GetImageData ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for the virtual getImageData call on Tiles.
			/// </summary>
			static IntPtr id_getImageData;
			[Register ("getImageData", "()[Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;", "GetGetImageDataHandler")]
			public override unsafe global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement[] GetImageData ()
			{
				if (id_getImageData == IntPtr.Zero)
					id_getImageData = JNIEnv.GetMethodID (class_ref, "getImageData", "()[Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;");

				// GetArray turns the returned Java array into a managed copy and releases the
				// reference; dispatch follows the threshold rule.
				if (((object) this).GetType () == ThresholdType)
					return (global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getImageData), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement));
				else
					return (global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getImageData", "()[Lorg/apache/sanselan/formats/tiff/TiffElement$DataElement;")), JniHandleOwnership.TransferLocalRef, typeof (global::Org.Apache.Sanselan.Formats.Tiff.TiffElement.DataElement));
			}
			/// <summary>
			/// Delegate cache for the Tiles stripsNotTiles callback.
			/// </summary>
			static Delegate cb_stripsNotTiles;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on the Tiles override of StripsNotTiles.
			/// </summary>
			static Delegate GetStripsNotTilesHandler ()
			{
				if (cb_stripsNotTiles == null)
					cb_stripsNotTiles = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StripsNotTiles);
				return cb_stripsNotTiles;
			}

			/// <summary>
			/// Returns the managed override's answer straight to Java.
			/// </summary>
			static bool n_StripsNotTiles (IntPtr jnienv, IntPtr native__this)
			{
				TiffImageData.Tiles __this = global::Java.Lang.Object.GetObject<TiffImageData.Tiles> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.StripsNotTiles ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached method ID for the virtual stripsNotTiles call on Tiles.
			/// </summary>
			static IntPtr id_stripsNotTiles;
			[Register ("stripsNotTiles", "()Z", "GetStripsNotTilesHandler")]
			public override unsafe bool StripsNotTiles ()
			{
				if (id_stripsNotTiles == IntPtr.Zero)
					id_stripsNotTiles = JNIEnv.GetMethodID (class_ref, "stripsNotTiles", "()Z");
				// Whatever boolean the Java Tiles implementation, or a Java override, yields is
				// returned unchanged.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_stripsNotTiles);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "stripsNotTiles", "()Z"));
			}

		}
	}
}
