/*
 * Wraps the Java class org/apache/sanselan/formats/jpeg/JpegPhotoshopMetadata so managed code can
 * reach its instance field, its constructor, its dump method and its static fields through JNI.
 * Each JNI-backed member works the same way: find the Java class once through class_ref, look up a
 * field or method ID once into a static cache, then read, write or call through JNIEnv. Instance
 * members pass Handle, so the constructor must have set a Java peer before any of them runs. The
 * nested InterfaceConsts class reads and writes the class's reference-typed statics on every
 * access. Its integer values are plain C# const values that never touch JNI.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Org.Apache.Sanselan.Formats.Jpeg
{
	/// <summary>
	/// Maps this type to the Java class name so the runtime can pair Java instances with this
	/// wrapper. DoNotGenerateAcw=true means no Java-side wrapper class is produced for this type
	/// itself, because the named Java class is used as it is. Managed subclasses are still handled
	/// by the GetType() checks in the public constructor.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("org/apache/sanselan/formats/jpeg/JpegPhotoshopMetadata", DoNotGenerateAcw=true)]
	public class JpegPhotoshopMetadata : global::Org.Apache.Sanselan.Common.ImageMetadata
	{
		/// <summary>
		/// Cached JNI field ID for the instance field photoshopApp13Data. IntPtr.Zero means it has
		/// not been looked up yet. The getter and setter share this cache, so whichever runs first
		/// does the lookup and the other reuses it.
		/// </summary>
		static IntPtr photoshopApp13Data_jfieldId;

		/// <summary>
		/// Binds the property to the Java field name; the same name string must also match the
		/// literal passed to GetFieldID in both accessors, or the lookup targets a different field.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("photoshopApp13Data")]
		public global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data PhotoshopApp13Data
		{
			// Reads the Java object currently stored in the field on each call. Only the field ID
			// is cached, never the value, so changes made on the Java side show up on the next
			// read.
			get {
				// The lookup uses class_ref and a full type descriptor. If the Java field's
				// declared type ever differs from this descriptor, the lookup fails on first
				// access rather than when the class loads.
				if (photoshopApp13Data_jfieldId == IntPtr.Zero)
					photoshopApp13Data_jfieldId = JNIEnv.GetFieldID (class_ref, "photoshopApp13Data", "Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;");
				// Handle is this wrapper's Java peer. GetObjectField returns a new JNI local
				// reference to the stored object, which the next statement must take over or free.
				IntPtr __v = JNIEnv.GetObjectField (Handle, photoshopApp13Data_jfieldId);
				// TransferLocalRef hands the local reference to the returned wrapper, which is why
				// this getter has no DeleteLocalRef. Using DoNotTransfer here would leave the
				// reference in the local table.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data> (__v, JniHandleOwnership.TransferLocalRef);
			}

			// Stores a managed wrapper's Java object into the instance field. The field ID cache
			// is shared with the getter.
			set {
				if (photoshopApp13Data_jfieldId == IntPtr.Zero)
					photoshopApp13Data_jfieldId = JNIEnv.GetFieldID (class_ref, "photoshopApp13Data", "Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;");
				// Creates a new local reference for the value. This setter owns it and must
				// release it whatever happens next.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				// The try block exists so the local reference created above is released even if
				// SetField throws.
				try {
					// Once SetField returns, the Java object holds its own reference through the
					// field, so the local reference is no longer needed to keep the value
					// reachable.
					JNIEnv.SetField (Handle, photoshopApp13Data_jfieldId, native_value);
				} finally {
					// Runs on success and on failure. JNI local reference tables are bounded, so a
					// setter that skipped this would leak one slot per call until the thread
					// returns to Java.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Holds the Java class reference that FindClass fills in through the ref parameter. It is
		/// internal so InterfaceConsts, which reads every static through class_ref, shares the same
		/// cached class.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every field, method and constructor lookup in this class and in InterfaceConsts goes
		/// through this property, so the Java class is resolved in one place.
		/// </summary>
		internal static IntPtr class_ref
		{
			get {
				// Passing java_class_handle by ref lets FindClass store the class the first time
				// and return the stored value on later calls, so repeated property reads do not
				// repeat the class lookup.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/JpegPhotoshopMetadata", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the base class which Java class this wrapper represents. Dump uses it together
		/// with ThresholdType to decide between virtual and nonvirtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			// Returns this class's own Java class even when the runtime object is a managed
			// subclass, which is what makes the nonvirtual call in Dump reach this class's
			// implementation.
			get { return class_ref; }
		}

		/// <summary>
		/// The managed type that corresponds exactly to ThresholdClass. Dump compares GetType()
		/// against it: equality means no managed subclass is involved.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			// Must name this class itself, not a subclass, so that any managed subclass makes
			// GetType() differ from it.
			get { return typeof (JpegPhotoshopMetadata); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, for example when n_Dump turns native__this into
		/// a managed object through GetObject. transfer tells the base whether this wrapper takes
		/// over the reference or only borrows it.
		/// </summary>
		protected JpegPhotoshopMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the Java constructor that takes a PhotoshopApp13Data. It is used
		/// only when the exact type, not a subclass, is being created.
		/// </summary>
		static IntPtr id_ctor_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_;

		/// <summary>
		/// Creates a new Java object from a PhotoshopApp13Data. The base call passes IntPtr.Zero
		/// with DoNotTransfer, so no peer exists yet and the body below has to create one. The JNI
		/// signature says the constructor takes one PhotoshopApp13Data and returns void, as all
		/// constructors do.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute(".ctor", "(Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V", "")]
		public JpegPhotoshopMetadata (global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set when this body runs, a Java peer already exists and
			// creating another would orphan it, so the body stops here.
			if (Handle != IntPtr.Zero)
				return;

			// JNI takes constructor arguments as an array of JValue. Its length must match the
			// signature, which has one parameter.
			JValue[] __args = new JValue [1];
			// The cast to IJavaObject selects the JValue overload that stores p0's Java handle
			// rather than treating p0 as some other value type.
			__args [0] = new JValue ((IJavaObject) p0);

			// A different runtime type means a managed subclass is being constructed. That
			// subclass has its own Java counterpart class, so the object must be created from that
			// class rather than from class_ref.
			if (GetType () != typeof (JpegPhotoshopMetadata)) {
				// StartCreateInstance takes the managed type and the signature, finds the matching
				// Java class for the subclass and allocates the object. TransferLocalRef makes
				// this wrapper own the returned reference.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object just allocated. Handle is already set at
				// this point, so calls from the Java constructor back into this object can find
				// its managed peer.
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V", __args);
				// Returns so the exact-type path below does not create a second Java object.
				return;
			}

			// Constructors have the JNI method name "<init>". The ID is looked up on class_ref
			// once and cached for later constructions of this exact type.
			if (id_ctor_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ == IntPtr.Zero)
				id_ctor_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data;)V");
			// Allocates an instance of class_ref with the cached constructor ID and args; the new
			// reference becomes this wrapper's Handle.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_, __args),
					JniHandleOwnership.TransferLocalRef);
			// Completes construction by invoking the Java constructor with the same ID and
			// arguments that were used for allocation.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_formats_jpeg_iptc_PhotoshopApp13Data_, __args);
			// The JValue in __args holds only p0's raw handle. KeepAlive keeps p0's managed
			// wrapper reachable until the Java constructor has returned, so the handle cannot be
			// released while Java is still using it.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Holds the delegate handed to JNI as the native implementation of dump. Keeping it in a
		/// static field keeps it from being garbage collected while Java may still call through it.
		/// </summary>
		static Delegate cb_dump;

		/// <summary>
		/// Named by the RegisterAttribute on Dump ("GetDumpHandler"). The runtime calls it when a
		/// managed subclass overrides Dump and the Java method must be routed to managed code.
		/// </summary>
		static Delegate GetDumpHandler ()
		{
			// Creates the wrapper delegate once; later calls return the same instance.
			if (cb_dump == null)
				cb_dump = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dump);
			return cb_dump;
		}

		/// <summary>
		/// Entry point Java calls when dump runs on an object whose managed type overrides Dump.
		/// jnienv is the calling thread's JNI environment and native__this is the Java object that
		/// received the call.
		/// </summary>
		static void n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame. The
			// wrapper may use the reference but must not free it, since Java releases it when the
			// call returns.
			JpegPhotoshopMetadata __this = global::Java.Lang.Object.GetObject<JpegPhotoshopMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override of Dump runs here rather than this class's
			// version.
			__this.Dump ();
		}

		/// <summary>
		/// Cached method ID for dump()V, used by the virtual path in Dump.
		/// </summary>
		static IntPtr id_dump;

		/// <summary>
		/// Connects Dump to the Java method dump with signature ()V. It names GetDumpHandler as the
		/// source of the native callback used when a managed subclass overrides it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute("dump", "()V", "GetDumpHandler")]
		public virtual void Dump ()
		{
			// Looks up the ID on class_ref the first time Dump runs, then reuses it on later
			// calls.
			if (id_dump == IntPtr.Zero)
				id_dump = JNIEnv.GetMethodID (class_ref, "dump", "()V");

			// Chooses the dispatch. If GetType() equals ThresholdType there is no managed
			// subclass, and a normal virtual Java call is correct. For a subclass Foo that
			// overrides Dump and calls base.Dump(), a virtual call would go through Java to n_Dump
			// and back into Foo.Dump, recursing without end. The nonvirtual call on ThresholdClass
			// runs this class's Java dump directly and avoids that loop.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_dump);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "()V"));
		}

		/// <summary>
		/// Groups the Java class's static fields and constants. Its reference-typed properties read
		/// or write Java statics through JpegPhotoshopMetadata.class_ref and need no instance. A
		/// setter here changes the Java static for the whole process, not just for one wrapper.
		/// </summary>
		public static class InterfaceConsts
		{
			// The following are defined in Org.Apache.Sanselan.Formats.Jpeg.JpegPhotoshopMetadata

			static IntPtr IPTC_PREFIX_jfieldId;

			/// <summary>
			/// Exposes the Java static byte array IPTC_PREFIX. "[B" is the JNI descriptor for
			/// byte[], and it must match the Java declaration for GetStaticFieldID to succeed.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IPTC_PREFIX")]
			public static global::System.Collections.Generic.IList<byte> IptcPrefix
			{
				// Fetches the array from Java on every read; there is no managed copy cached
				// between calls.
				get {
					// Static fields need GetStaticFieldID; an ID from GetFieldID cannot be used
					// with the static accessors below.
					if (IPTC_PREFIX_jfieldId == IntPtr.Zero)
						IPTC_PREFIX_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_PREFIX", "[B");
					// Reads through the class reference instead of Handle, which is why this works
					// before any JpegPhotoshopMetadata instance exists.
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_PREFIX_jfieldId);
					// FromJniHandle presents the Java byte[] as IList<byte>. TransferLocalRef
					// gives it the local reference from GetStaticObjectField, so nothing is
					// deleted here.
					return global::Android.Runtime.JavaArray<System.Byte>.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
				}

				// Replaces the Java static array reference itself rather than editing its
				// elements.
				set {
					// Shares the field ID cache with the getter, so only the first of them
					// performs the lookup.
					if (IPTC_PREFIX_jfieldId == IntPtr.Zero)
						IPTC_PREFIX_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_PREFIX", "[B");
					// Turns the managed list into a Java byte[] and returns a local reference that
					// this setter owns.
					IntPtr native_value = global::Android.Runtime.JavaArray<System.Byte>.ToLocalJniHandle (value);
					try {
						// After this call, any Java code that reads IPTC_PREFIX sees the new
						// array.
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_PREFIX_jfieldId, native_value);
					} finally {
						// Frees the local reference in both the success and the exception path;
						// the Java static keeps the array alive on its own.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPES, an array field as opposed to the single-object IPTC_TYPE_*
			/// fields further down.
			/// </summary>
			static IntPtr IPTC_TYPES_jfieldId;

			/// <summary>
			/// The descriptor "[L…IPTCType;" is an array of IPTCType objects.
			/// JavaArray&lt;IPTCType&gt; maps it to IList&lt;IPTCType&gt;, where each element is a
			/// managed wrapper for a Java IPTCType.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IPTC_TYPES")]
			public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> IptcTypes
			{
				// Returns the array object the Java static holds at the moment of the call.
				get {
					// Both accessors must use this array descriptor. Using the single-object
					// descriptor from the IPTC_TYPE_* properties would make the lookup fail,
					// because the Java field's type would not match.
					if (IPTC_TYPES_jfieldId == IntPtr.Zero)
						IPTC_TYPES_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPES", "[Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Produces a local reference to the Java array; ownership passes on to the
					// list wrapper built next.
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPES_jfieldId);
					// The element type argument controls how each Java element is wrapped when it
					// is read from the list.
					return global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType>.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
				}

				// Writes a whole new IPTCType array into the Java static.
				set {
					// Lazily resolves the same ID as the getter; the descriptor strings in both
					// accessors must stay identical.
					if (IPTC_TYPES_jfieldId == IntPtr.Zero)
						IPTC_TYPES_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPES", "[Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// Builds a Java IPTCType[] from the managed list. Each element needs a Java
					// peer so it can be stored in the Java array.
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType>.ToLocalJniHandle (value);
					try {
						// Swaps the static reference. Java code that already read the old array
						// keeps the old one.
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPES_jfieldId, native_value);
					} finally {
						// Releases this setter's local reference to the new array, including when
						// SetStaticField throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Caches the field ID of IPTC_TYPE_ACTION_ADVISED. Each IPTC_TYPE_* property has its
			/// own ID field, so properties that are never used never trigger a JNI lookup.
			/// </summary>
			static IntPtr IPTC_TYPE_ACTION_ADVISED_jfieldId;

			/// <summary>
			/// The RegisterAttribute name and the literal in both GetStaticFieldID calls below must
			/// name the same Java field.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_ACTION_ADVISED")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeActionAdvised
			{
				// Builds a wrapper for whatever IPTCType the Java static references when the call
				// is made.
				get {
					if (IPTC_TYPE_ACTION_ADVISED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ACTION_ADVISED_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_ACTION_ADVISED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_ACTION_ADVISED_jfieldId);
					// GetObject takes over the local reference through TransferLocalRef, so this
					// getter needs no cleanup.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_ACTION_ADVISED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ACTION_ADVISED_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_ACTION_ADVISED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// ToLocalJniHandle gives the setter a reference of its own to pass to JNI; the
					// finally block below releases it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_ACTION_ADVISED_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_AUDIO_DURATION. The descriptor "L…IPTCType;" denotes a single
			/// object, unlike the "[L" array form used by IptcTypes.
			/// </summary>
			static IntPtr IPTC_TYPE_AUDIO_DURATION_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_AUDIO_DURATION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioDuration
			{
				// A wrong descriptor or field name shows up only at the first access of this
				// property, not when the class is loaded.
				get {
					if (IPTC_TYPE_AUDIO_DURATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_DURATION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_AUDIO_DURATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_AUDIO_DURATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_AUDIO_DURATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_DURATION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_AUDIO_DURATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					// The value's Java peer is what gets stored; the managed wrapper itself is not
					// kept by Java.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_AUDIO_DURATION_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_AUDIO_OUTCUE. The value is not cached, only the ID, so a
			/// Java-side reassignment is visible on the next get.
			/// </summary>
			static IntPtr IPTC_TYPE_AUDIO_OUTCUE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_AUDIO_OUTCUE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioOutcue
			{
				get {
					if (IPTC_TYPE_AUDIO_OUTCUE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_OUTCUE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_AUDIO_OUTCUE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_AUDIO_OUTCUE_jfieldId);
					// Returns a managed wrapper for the Java object; the local reference from the
					// previous statement now belongs to that wrapper.
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_AUDIO_OUTCUE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_OUTCUE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_AUDIO_OUTCUE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_AUDIO_OUTCUE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_AUDIO_SAMPLING_RATE, filled by whichever of the getter or
			/// setter runs first.
			/// </summary>
			static IntPtr IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_AUDIO_SAMPLING_RATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioSamplingRate
			{
				get {
					if (IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// Writing the Java static affects every Java reader of
						// IPTC_TYPE_AUDIO_SAMPLING_RATE in the process, not just managed callers.
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION. The field name appears three times
			/// in this property (attribute, get, set), and all three must stay in step when it is
			/// edited.
			/// </summary>
			static IntPtr IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioSamplingResolution
			{
				get {
					if (IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_AUDIO_TYPE. The accessors pass
			/// JpegPhotoshopMetadata.class_ref explicitly because this nested class has no
			/// class_ref of its own.
			/// </summary>
			static IntPtr IPTC_TYPE_AUDIO_TYPE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_AUDIO_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioType
			{
				get {
					if (IPTC_TYPE_AUDIO_TYPE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_TYPE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_AUDIO_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_AUDIO_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_AUDIO_TYPE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_AUDIO_TYPE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_AUDIO_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_AUDIO_TYPE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_BYLINE. Its name is a prefix of IPTC_TYPE_BYLINE_TITLE below,
			/// so a cut-off literal would quietly bind the wrong field.
			/// </summary>
			static IntPtr IPTC_TYPE_BYLINE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_BYLINE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeByline
			{
				get {
					if (IPTC_TYPE_BYLINE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_BYLINE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_BYLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_BYLINE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_BYLINE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_BYLINE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_BYLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_BYLINE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_BYLINE_TITLE. It has the same descriptor as IPTC_TYPE_BYLINE,
			/// so swapping the two names would still look up successfully and return the other
			/// value.
			/// </summary>
			static IntPtr IPTC_TYPE_BYLINE_TITLE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_BYLINE_TITLE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeBylineTitle
			{
				get {
					if (IPTC_TYPE_BYLINE_TITLE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_BYLINE_TITLE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_BYLINE_TITLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_BYLINE_TITLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_BYLINE_TITLE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_BYLINE_TITLE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_BYLINE_TITLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_BYLINE_TITLE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_CAPTION_ABSTRACT, resolved lazily against the Java class held
			/// by JpegPhotoshopMetadata.class_ref.
			/// </summary>
			static IntPtr IPTC_TYPE_CAPTION_ABSTRACT_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_CAPTION_ABSTRACT")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCaptionAbstract
			{
				get {
					if (IPTC_TYPE_CAPTION_ABSTRACT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CAPTION_ABSTRACT_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CAPTION_ABSTRACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CAPTION_ABSTRACT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_CAPTION_ABSTRACT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CAPTION_ABSTRACT_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CAPTION_ABSTRACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CAPTION_ABSTRACT_jfieldId, native_value);
					} finally {
						// The local reference is freed here rather than after the try, so an
						// exception in SetStaticField cannot skip the release.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_CATEGORY. Compare IPTC_TYPE_SUPPLEMENTAL_CATEGORY further
			/// down, which is a separate Java field with its own cache.
			/// </summary>
			static IntPtr IPTC_TYPE_CATEGORY_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_CATEGORY")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCategory
			{
				get {
					if (IPTC_TYPE_CATEGORY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CATEGORY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_CATEGORY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CATEGORY_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_CITY. Like the other IPTC_TYPE_* fields, it is looked up with
			/// GetStaticFieldID because the Java field is static.
			/// </summary>
			static IntPtr IPTC_TYPE_CITY_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_CITY")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCity
			{
				get {
					if (IPTC_TYPE_CITY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CITY_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CITY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CITY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_CITY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CITY_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CITY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CITY_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_CONTACT, shared by this property's getter and setter.
			/// </summary>
			static IntPtr IPTC_TYPE_CONTACT_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_CONTACT")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContact
			{
				get {
					if (IPTC_TYPE_CONTACT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTACT_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CONTACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CONTACT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_CONTACT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTACT_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CONTACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CONTACT_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_CONTENT_LOCATION_CODE. It differs from
			/// IPTC_TYPE_CONTENT_LOCATION_NAME only in its last word, and both have the same
			/// descriptor, so a mix-up would not fail the lookup.
			/// </summary>
			static IntPtr IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_CONTENT_LOCATION_CODE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContentLocationCode
			{
				get {
					if (IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CONTENT_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CONTENT_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_CONTENT_LOCATION_NAME, the _NAME partner of the _CODE field
			/// above.
			/// </summary>
			static IntPtr IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_CONTENT_LOCATION_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContentLocationName
			{
				get {
					if (IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CONTENT_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CONTENT_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_COPYRIGHT_NOTICE. Reads go to Java each time, so there is no
			/// stale managed value to invalidate after a set.
			/// </summary>
			static IntPtr IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_COPYRIGHT_NOTICE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCopyrightNotice
			{
				get {
					if (IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_COPYRIGHT_NOTICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_COPYRIGHT_NOTICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE, the _CODE half of a pair whose
			/// names differ only at the end.
			/// </summary>
			static IntPtr IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCountryPrimaryLocationCode
			{
				get {
					if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME; keep its literal distinct from
			/// the _CODE field above when editing.
			/// </summary>
			static IntPtr IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCountryPrimaryLocationName
			{
				get {
					if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_CREDIT, filled on first get or set.
			/// </summary>
			static IntPtr IPTC_TYPE_CREDIT_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_CREDIT")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCredit
			{
				get {
					if (IPTC_TYPE_CREDIT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CREDIT_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CREDIT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CREDIT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_CREDIT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_CREDIT_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_CREDIT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_CREDIT_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_DATE_CREATED. Its companion IPTC_TYPE_TIME_CREATED, near the
			/// end of this class, has a different word order, so the two are easy to confuse.
			/// </summary>
			static IntPtr IPTC_TYPE_DATE_CREATED_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_DATE_CREATED")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDateCreated
			{
				get {
					if (IPTC_TYPE_DATE_CREATED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DATE_CREATED_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_DATE_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_DATE_CREATED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_DATE_CREATED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DATE_CREATED_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_DATE_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_DATE_CREATED_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_DIGITAL_CREATION_DATE, which differs from the next field only
			/// in _DATE versus _TIME.
			/// </summary>
			static IntPtr IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_DIGITAL_CREATION_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDigitalCreationDate
			{
				get {
					if (IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_DIGITAL_CREATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_DIGITAL_CREATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_DIGITAL_CREATION_TIME; the same descriptor as the _DATE field
			/// means a swapped name would still resolve.
			/// </summary>
			static IntPtr IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_DIGITAL_CREATION_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDigitalCreationTime
			{
				get {
					if (IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_DIGITAL_CREATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_DIGITAL_CREATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_EDITORIAL_UPDATE, which is separate from
			/// IPTC_TYPE_EDIT_STATUS even though the names begin alike.
			/// </summary>
			static IntPtr IPTC_TYPE_EDITORIAL_UPDATE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_EDITORIAL_UPDATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeEditorialUpdate
			{
				get {
					if (IPTC_TYPE_EDITORIAL_UPDATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EDITORIAL_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_EDITORIAL_UPDATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_EDITORIAL_UPDATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_EDITORIAL_UPDATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EDITORIAL_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_EDITORIAL_UPDATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_EDITORIAL_UPDATE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_EDIT_STATUS. The property sits after EditorialUpdate in
			/// declaration order; order has no effect on lookup.
			/// </summary>
			static IntPtr IPTC_TYPE_EDIT_STATUS_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_EDIT_STATUS")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeEditStatus
			{
				get {
					if (IPTC_TYPE_EDIT_STATUS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EDIT_STATUS_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_EDIT_STATUS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_EDIT_STATUS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_EDIT_STATUS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EDIT_STATUS_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_EDIT_STATUS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_EDIT_STATUS_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_EXPIRATION_DATE, paired with IPTC_TYPE_EXPIRATION_TIME below.
			/// </summary>
			static IntPtr IPTC_TYPE_EXPIRATION_DATE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_EXPIRATION_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeExpirationDate
			{
				get {
					if (IPTC_TYPE_EXPIRATION_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EXPIRATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_EXPIRATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_EXPIRATION_DATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_EXPIRATION_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EXPIRATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_EXPIRATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_EXPIRATION_DATE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_EXPIRATION_TIME, the _TIME half of the expiration pair.
			/// </summary>
			static IntPtr IPTC_TYPE_EXPIRATION_TIME_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_EXPIRATION_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeExpirationTime
			{
				get {
					if (IPTC_TYPE_EXPIRATION_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EXPIRATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_EXPIRATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_EXPIRATION_TIME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_EXPIRATION_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_EXPIRATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_EXPIRATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_EXPIRATION_TIME_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_FIXTURE_IDENTIFIER, resolved against the same class reference
			/// as every other property in InterfaceConsts.
			/// </summary>
			static IntPtr IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_FIXTURE_IDENTIFIER")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeFixtureIdentifier
			{
				get {
					if (IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_FIXTURE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_FIXTURE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_HEADLINE. A zero value here just means the lookup has not
			/// happened yet.
			/// </summary>
			static IntPtr IPTC_TYPE_HEADLINE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_HEADLINE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeHeadline
			{
				get {
					if (IPTC_TYPE_HEADLINE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_HEADLINE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_HEADLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_HEADLINE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_HEADLINE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_HEADLINE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_HEADLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_HEADLINE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_IMAGE_ORIENTATION, a separate Java field from
			/// IPTC_TYPE_IMAGE_TYPE.
			/// </summary>
			static IntPtr IPTC_TYPE_IMAGE_ORIENTATION_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_IMAGE_ORIENTATION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeImageOrientation
			{
				get {
					if (IPTC_TYPE_IMAGE_ORIENTATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_IMAGE_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_IMAGE_ORIENTATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_IMAGE_ORIENTATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_IMAGE_ORIENTATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_IMAGE_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_IMAGE_ORIENTATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_IMAGE_ORIENTATION_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_IMAGE_TYPE; keep it distinct from the orientation field
			/// above.
			/// </summary>
			static IntPtr IPTC_TYPE_IMAGE_TYPE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_IMAGE_TYPE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeImageType
			{
				get {
					if (IPTC_TYPE_IMAGE_TYPE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_IMAGE_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_IMAGE_TYPE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_IMAGE_TYPE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_IMAGE_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_IMAGE_TYPE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_KEYWORDS. Like the other IPTC_TYPE_* properties, the getter
			/// yields one IPTCType object, not a list.
			/// </summary>
			static IntPtr IPTC_TYPE_KEYWORDS_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_KEYWORDS")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeKeywords
			{
				get {
					if (IPTC_TYPE_KEYWORDS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_KEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_KEYWORDS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_KEYWORDS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_KEYWORDS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_KEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_KEYWORDS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_KEYWORDS_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_LANGUAGE_IDENTIFIER, looked up on first access and reused
			/// after that.
			/// </summary>
			static IntPtr IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_LANGUAGE_IDENTIFIER")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeLanguageIdentifier
			{
				get {
					if (IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_LANGUAGE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_LANGUAGE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE. Several field names start with
			/// IPTC_TYPE_OBJECT_, so check the whole literal when copying this block.
			/// </summary>
			static IntPtr IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectAttributeReference
			{
				get {
					if (IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_OBJECT_CYCLE, another member of the IPTC_TYPE_OBJECT_ group.
			/// </summary>
			static IntPtr IPTC_TYPE_OBJECT_CYCLE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_OBJECT_CYCLE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectCycle
			{
				get {
					if (IPTC_TYPE_OBJECT_CYCLE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_CYCLE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_CYCLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_CYCLE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_OBJECT_CYCLE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_CYCLE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_CYCLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_CYCLE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA, the first of three fields that
			/// share the prefix IPTC_TYPE_OBJECT_DATA_PREVIEW_.
			/// </summary>
			static IntPtr IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewData
			{
				get {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT. It is a prefix of the
			/// _VERSION field that follows, so a shortened literal there would bind this field
			/// instead.
			/// </summary>
			static IntPtr IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewFileFormat
			{
				get {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION; its literals must
			/// keep the _VERSION suffix in all three places.
			/// </summary>
			static IntPtr IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewFileFormatVersion
			{
				get {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_OBJECT_NAME, resolved lazily like its neighbors.
			/// </summary>
			static IntPtr IPTC_TYPE_OBJECT_NAME_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_OBJECT_NAME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectName
			{
				get {
					if (IPTC_TYPE_OBJECT_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_NAME_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_NAME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_OBJECT_NAME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_NAME_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_NAME_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_OBJECT_TYPE_REFERENCE, distinct from
			/// IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE above.
			/// </summary>
			static IntPtr IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_OBJECT_TYPE_REFERENCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectTypeReference
			{
				get {
					if (IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_TYPE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_OBJECT_TYPE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE. The getter wraps whatever
			/// object Java holds in that static when called.
			/// </summary>
			static IntPtr IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeOriginalTransmissionReference
			{
				get {
					if (IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_ORIGINATING_PROGRAM, which is separate from
			/// IPTC_TYPE_PROGRAM_VERSION below.
			/// </summary>
			static IntPtr IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_ORIGINATING_PROGRAM")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeOriginatingProgram
			{
				get {
					if (IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_ORIGINATING_PROGRAM", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId == IntPtr.Zero)
						IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_ORIGINATING_PROGRAM", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_PROGRAM_VERSION. Do not confuse it with
			/// IPTC_TYPE_RECORD_VERSION further down, since they share the _VERSION suffix.
			/// </summary>
			static IntPtr IPTC_TYPE_PROGRAM_VERSION_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_PROGRAM_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeProgramVersion
			{
				get {
					if (IPTC_TYPE_PROGRAM_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_PROGRAM_VERSION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_PROGRAM_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_PROGRAM_VERSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_PROGRAM_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_PROGRAM_VERSION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_PROGRAM_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_PROGRAM_VERSION_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_PROVINCE_STATE, filled by the first accessor that runs.
			/// </summary>
			static IntPtr IPTC_TYPE_PROVINCE_STATE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_PROVINCE_STATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeProvinceState
			{
				get {
					if (IPTC_TYPE_PROVINCE_STATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_PROVINCE_STATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_PROVINCE_STATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_PROVINCE_STATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_PROVINCE_STATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_PROVINCE_STATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_PROVINCE_STATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_PROVINCE_STATE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_RASTERIZED_CAPTION, a separate field from
			/// IPTC_TYPE_CAPTION_ABSTRACT.
			/// </summary>
			static IntPtr IPTC_TYPE_RASTERIZED_CAPTION_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_RASTERIZED_CAPTION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeRasterizedCaption
			{
				get {
					if (IPTC_TYPE_RASTERIZED_CAPTION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RASTERIZED_CAPTION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_RASTERIZED_CAPTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_RASTERIZED_CAPTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_RASTERIZED_CAPTION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RASTERIZED_CAPTION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_RASTERIZED_CAPTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_RASTERIZED_CAPTION_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_RECORD_VERSION, looked up with the single-object IPTCType
			/// descriptor.
			/// </summary>
			static IntPtr IPTC_TYPE_RECORD_VERSION_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_RECORD_VERSION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeRecordVersion
			{
				get {
					if (IPTC_TYPE_RECORD_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RECORD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_RECORD_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_RECORD_VERSION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_RECORD_VERSION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RECORD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_RECORD_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_RECORD_VERSION_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_REFERENCE_DATE, the first of three fields prefixed
			/// IPTC_TYPE_REFERENCE_.
			/// </summary>
			static IntPtr IPTC_TYPE_REFERENCE_DATE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_REFERENCE_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceDate
			{
				get {
					if (IPTC_TYPE_REFERENCE_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_DATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_REFERENCE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_REFERENCE_DATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_REFERENCE_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_DATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_REFERENCE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_REFERENCE_DATE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_REFERENCE_NUMBER, in the IPTC_TYPE_REFERENCE_ group.
			/// </summary>
			static IntPtr IPTC_TYPE_REFERENCE_NUMBER_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_REFERENCE_NUMBER")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceNumber
			{
				get {
					if (IPTC_TYPE_REFERENCE_NUMBER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_REFERENCE_NUMBER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_REFERENCE_NUMBER_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_REFERENCE_NUMBER_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_REFERENCE_NUMBER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_REFERENCE_NUMBER_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_REFERENCE_SERVICE, the last of the IPTC_TYPE_REFERENCE_
			/// group.
			/// </summary>
			static IntPtr IPTC_TYPE_REFERENCE_SERVICE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_REFERENCE_SERVICE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceService
			{
				get {
					if (IPTC_TYPE_REFERENCE_SERVICE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_SERVICE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_REFERENCE_SERVICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_REFERENCE_SERVICE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_REFERENCE_SERVICE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_REFERENCE_SERVICE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_REFERENCE_SERVICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_REFERENCE_SERVICE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_RELEASE_DATE, paired with IPTC_TYPE_RELEASE_TIME; both have
			/// the same descriptor.
			/// </summary>
			static IntPtr IPTC_TYPE_RELEASE_DATE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_RELEASE_DATE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReleaseDate
			{
				get {
					if (IPTC_TYPE_RELEASE_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RELEASE_DATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_RELEASE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_RELEASE_DATE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_RELEASE_DATE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RELEASE_DATE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_RELEASE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_RELEASE_DATE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_RELEASE_TIME, the _TIME half of the release pair.
			/// </summary>
			static IntPtr IPTC_TYPE_RELEASE_TIME_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_RELEASE_TIME")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReleaseTime
			{
				get {
					if (IPTC_TYPE_RELEASE_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RELEASE_TIME_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_RELEASE_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_RELEASE_TIME_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_RELEASE_TIME_jfieldId == IntPtr.Zero)
						IPTC_TYPE_RELEASE_TIME_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_RELEASE_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_RELEASE_TIME_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_SOURCE. Setting it replaces the static reference that Java
			/// code reads.
			/// </summary>
			static IntPtr IPTC_TYPE_SOURCE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_SOURCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSource
			{
				get {
					if (IPTC_TYPE_SOURCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_SOURCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_SOURCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_SOURCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_SOURCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_SOURCE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_SPECIAL_INSTRUCTIONS, resolved on demand.
			/// </summary>
			static IntPtr IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_SPECIAL_INSTRUCTIONS")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSpecialInstructions
			{
				get {
					if (IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_SPECIAL_INSTRUCTIONS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_SPECIAL_INSTRUCTIONS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_SUBJECT_REFERENCE, shared by its get and set accessors.
			/// </summary>
			static IntPtr IPTC_TYPE_SUBJECT_REFERENCE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_SUBJECT_REFERENCE")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSubjectReference
			{
				get {
					if (IPTC_TYPE_SUBJECT_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUBJECT_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_SUBJECT_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_SUBJECT_REFERENCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_SUBJECT_REFERENCE_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUBJECT_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_SUBJECT_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_SUBJECT_REFERENCE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_SUBLOCATION, which is separate from the content and country
			/// location fields above.
			/// </summary>
			static IntPtr IPTC_TYPE_SUBLOCATION_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_SUBLOCATION")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSublocation
			{
				get {
					if (IPTC_TYPE_SUBLOCATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUBLOCATION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_SUBLOCATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_SUBLOCATION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_SUBLOCATION_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUBLOCATION_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_SUBLOCATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_SUBLOCATION_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_SUPPLEMENTAL_CATEGORY, distinct from IPTC_TYPE_CATEGORY.
			/// </summary>
			static IntPtr IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_SUPPLEMENTAL_CATEGORY")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSupplementalCategory
			{
				get {
					if (IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_SUPPLEMENTAL_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_SUPPLEMENTAL_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_TIME_CREATED, the partner of IPTC_TYPE_DATE_CREATED with the
			/// words in the other order.
			/// </summary>
			static IntPtr IPTC_TYPE_TIME_CREATED_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_TIME_CREATED")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeTimeCreated
			{
				get {
					if (IPTC_TYPE_TIME_CREATED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_TIME_CREATED_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_TIME_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_TIME_CREATED_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_TIME_CREATED_jfieldId == IntPtr.Zero)
						IPTC_TYPE_TIME_CREATED_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_TIME_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_TIME_CREATED_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_URGENCY, looked up lazily with GetStaticFieldID.
			/// </summary>
			static IntPtr IPTC_TYPE_URGENCY_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_URGENCY")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeUrgency
			{
				get {
					if (IPTC_TYPE_URGENCY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_URGENCY_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_URGENCY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_URGENCY_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_URGENCY_jfieldId == IntPtr.Zero)
						IPTC_TYPE_URGENCY_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_URGENCY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_URGENCY_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for IPTC_TYPE_WRITER_EDITOR, the last of the single IPTCType statics; the
			/// byte-array statics follow.
			/// </summary>
			static IntPtr IPTC_TYPE_WRITER_EDITOR_jfieldId;

			[global::Android.Runtime.RegisterAttribute("IPTC_TYPE_WRITER_EDITOR")]
			public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeWriterEditor
			{
				get {
					if (IPTC_TYPE_WRITER_EDITOR_jfieldId == IntPtr.Zero)
						IPTC_TYPE_WRITER_EDITOR_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_WRITER_EDITOR", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_WRITER_EDITOR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (IPTC_TYPE_WRITER_EDITOR_jfieldId == IntPtr.Zero)
						IPTC_TYPE_WRITER_EDITOR_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "IPTC_TYPE_WRITER_EDITOR", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, IPTC_TYPE_WRITER_EDITOR_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for CONST_8BIM. From here on, the statics are byte arrays (plus one int
			/// array) and use "[B" or "[I" descriptors instead of IPTCType.
			/// </summary>
			static IntPtr CONST_8BIM_jfieldId;

			[global::Android.Runtime.RegisterAttribute("CONST_8BIM")]
			public static global::System.Collections.Generic.IList<byte> Const8bim
			{
				get {
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "CONST_8BIM", "[B");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, CONST_8BIM_jfieldId);
					// The list wraps the Java byte[] that CONST_8BIM holds when read; the local
					// reference goes to the list wrapper.
					return global::Android.Runtime.JavaArray<System.Byte>.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (CONST_8BIM_jfieldId == IntPtr.Zero)
						CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "CONST_8BIM", "[B");
					// Conversion to a Java byte[] creates the local reference that the finally
					// block below releases.
					IntPtr native_value = global::Android.Runtime.JavaArray<System.Byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, CONST_8BIM_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for the EOI byte-array static.
			/// </summary>
			static IntPtr EOI_jfieldId;

			[global::Android.Runtime.RegisterAttribute("EOI")]
			public static global::System.Collections.Generic.IList<byte> Eoi
			{
				get {
					if (EOI_jfieldId == IntPtr.Zero)
						EOI_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "EOI", "[B");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, EOI_jfieldId);
					// A fresh read from Java on each access; no bytes are kept in managed statics
					// between calls.
					return global::Android.Runtime.JavaArray<System.Byte>.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EOI_jfieldId == IntPtr.Zero)
						EOI_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "EOI", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<System.Byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, EOI_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for EXIF_IDENTIFIER_CODE, a "[B" field.
			/// </summary>
			static IntPtr EXIF_IDENTIFIER_CODE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("EXIF_IDENTIFIER_CODE")]
			public static global::System.Collections.Generic.IList<byte> ExifIdentifierCode
			{
				get {
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "EXIF_IDENTIFIER_CODE", "[B");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, EXIF_IDENTIFIER_CODE_jfieldId);
					return global::Android.Runtime.JavaArray<System.Byte>.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
						EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "EXIF_IDENTIFIER_CODE", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<System.Byte>.ToLocalJniHandle (value);
					try {
						// Replaces the array reference the Java static holds; Java code that
						// already read the old array keeps the old one.
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, EXIF_IDENTIFIER_CODE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for JFIF0_SIGNATURE. Its name is a prefix of JFIF0_SIGNATURE_ALTERNATIVE
			/// below, and both are "[B", so a trimmed literal would silently read the other array.
			/// </summary>
			static IntPtr JFIF0_SIGNATURE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("JFIF0_SIGNATURE")]
			public static global::System.Collections.Generic.IList<byte> Jfif0Signature
			{
				get {
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "JFIF0_SIGNATURE", "[B");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, JFIF0_SIGNATURE_jfieldId);
					return global::Android.Runtime.JavaArray<System.Byte>.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "JFIF0_SIGNATURE", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<System.Byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, JFIF0_SIGNATURE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for JFIF0_SIGNATURE_ALTERNATIVE; keep the _ALTERNATIVE suffix in the
			/// attribute and in both lookups.
			/// </summary>
			static IntPtr JFIF0_SIGNATURE_ALTERNATIVE_jfieldId;

			[global::Android.Runtime.RegisterAttribute("JFIF0_SIGNATURE_ALTERNATIVE")]
			public static global::System.Collections.Generic.IList<byte> Jfif0SignatureAlternative
			{
				get {
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId);
					return global::Android.Runtime.JavaArray<System.Byte>.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
						JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<System.Byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for MARKERS, the one int[] static here; its descriptor is "[I", not "[B".
			/// </summary>
			static IntPtr MARKERS_jfieldId;

			[global::Android.Runtime.RegisterAttribute("MARKERS")]
			public static global::System.Collections.Generic.IList<int> Markers
			{
				get {
					if (MARKERS_jfieldId == IntPtr.Zero)
						MARKERS_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "MARKERS", "[I");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, MARKERS_jfieldId);
					// JavaArray<System.Int32> matches the "[I" descriptor. Using the Byte form for
					// this field would not match the Java array type.
					return global::Android.Runtime.JavaArray<System.Int32>.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (MARKERS_jfieldId == IntPtr.Zero)
						MARKERS_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "MARKERS", "[I");
					// Converts the managed int list to a Java int[] local reference for the static
					// store.
					IntPtr native_value = global::Android.Runtime.JavaArray<System.Int32>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, MARKERS_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for PHOTOSHOP_IDENTIFICATION_STRING. Despite the name, the field is a byte
			/// array ("[B"), not a Java String, and is exposed as IList&lt;byte&gt;.
			/// </summary>
			static IntPtr PHOTOSHOP_IDENTIFICATION_STRING_jfieldId;

			[global::Android.Runtime.RegisterAttribute("PHOTOSHOP_IDENTIFICATION_STRING")]
			public static global::System.Collections.Generic.IList<byte> PhotoshopIdentificationString
			{
				get {
					if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
						PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId);
					return global::Android.Runtime.JavaArray<System.Byte>.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
						PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<System.Byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for the SOI byte-array static; EOI above has its own separate cache.
			/// </summary>
			static IntPtr SOI_jfieldId;

			[global::Android.Runtime.RegisterAttribute("SOI")]
			public static global::System.Collections.Generic.IList<byte> Soi
			{
				get {
					if (SOI_jfieldId == IntPtr.Zero)
						SOI_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "SOI", "[B");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, SOI_jfieldId);
					return global::Android.Runtime.JavaArray<System.Byte>.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (SOI_jfieldId == IntPtr.Zero)
						SOI_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "SOI", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<System.Byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, SOI_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for XMP_IDENTIFIER, another "[B" static.
			/// </summary>
			static IntPtr XMP_IDENTIFIER_jfieldId;

			[global::Android.Runtime.RegisterAttribute("XMP_IDENTIFIER")]
			public static global::System.Collections.Generic.IList<byte> XmpIdentifier
			{
				get {
					if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
						XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "XMP_IDENTIFIER", "[B");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, XMP_IDENTIFIER_jfieldId);
					return global::Android.Runtime.JavaArray<System.Byte>.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
						XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "XMP_IDENTIFIER", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<System.Byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, XMP_IDENTIFIER_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// ID cache for icc_profile_label. This Java field name is lower case, unlike the
			/// others, and the literal must keep that casing because JNI lookups are
			/// case-sensitive.
			/// </summary>
			static IntPtr icc_profile_label_jfieldId;

			[global::Android.Runtime.RegisterAttribute("icc_profile_label")]
			public static global::System.Collections.Generic.IList<byte> IccProfileLabel
			{
				get {
					if (icc_profile_label_jfieldId == IntPtr.Zero)
						icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "icc_profile_label", "[B");
					IntPtr __v = JNIEnv.GetStaticObjectField (JpegPhotoshopMetadata.class_ref, icc_profile_label_jfieldId);
					// The getter wraps the Java array for icc_profile_label; the property name
					// IccProfileLabel is only the managed spelling.
					return global::Android.Runtime.JavaArray<System.Byte>.FromJniHandle (__v, JniHandleOwnership.TransferLocalRef);
				}

				set {
					if (icc_profile_label_jfieldId == IntPtr.Zero)
						icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (JpegPhotoshopMetadata.class_ref, "icc_profile_label", "[B");
					IntPtr native_value = global::Android.Runtime.JavaArray<System.Byte>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetStaticField (JpegPhotoshopMetadata.class_ref, icc_profile_label_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// 65535 is 0xFFFF, or 2^16 − 1, the largest value an unsigned 16-bit quantity holds.
			/// As a C# const it is copied into callers at compile time and read without JNI, so
			/// editing it here does not change the Java MAX_SEGMENT_SIZE.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("MAX_SEGMENT_SIZE")]
			public const int MaxSegmentSize = 65535;
			/// <summary>
			/// Has the same value as JPEGAPP0Marker. Because two names share 65504, they cannot
			/// both be case labels in one C# switch; that would be a duplicate-case compile error.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("JFIFMarker")]
			public const int JFIFMarker = 65504; // 0xffe0
			/// <summary>
			/// 224 is the low byte of the APP0 marker: 65504 − 0xFF00 (65280) = 224, that is 0xE0.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("JPEG_APP0")]
			public const int JpegApp0 = 224; // 0xe0
			/// <summary>
			/// The same value as JFIFMarker; comparisons against either name behave identically.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("JPEG_APP0_Marker")]
			public const int JPEGAPP0Marker = 65504; // 0xffe0
			/// <summary>
			/// The APPn marker constants here follow 65504 + n: for n = 13, 65504 + 13 = 65517.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("JPEG_APP13_Marker")]
			public const int JPEGAPP13Marker = 65517; // 0xffed
			/// <summary>
			/// 65504 + 14 = 65518, matching the APPn pattern above.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("JPEG_APP14_Marker")]
			public const int JPEGAPP14Marker = 65518; // 0xffee
			/// <summary>
			/// 65504 + 15 = 65519, the highest APPn marker defined in this class.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("JPEG_APP15_Marker")]
			public const int JPEGAPP15Marker = 65519; // 0xffef
			/// <summary>
			/// 65504 + 1 = 65505, declared after APP15 because declaration order follows the names,
			/// not the values.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("JPEG_APP1_Marker")]
			public const int JPEGAPP1Marker = 65505; // 0xffe1
			/// <summary>
			/// 65504 + 2 = 65506.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("JPEG_APP2_Marker")]
			public const int JPEGAPP2Marker = 65506; // 0xffe2
			/// <summary>
			/// The SOFn constants follow 65472 + n for n from 0 to 15; for example SOF10 is 65472 +
			/// 10 = 65482.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("SOF0Marker")]
			public const int SOF0Marker = 65472; // 0xffc0
			/// <summary>
			/// SOF10 through SOF15 are declared before SOF1 because the names sort that way; their
			/// values still follow 65472 + n.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("SOF10Marker")]
			public const int SOF10Marker = 65482; // 0xffca
			[global::Android.Runtime.RegisterAttribute("SOF11Marker")]
			public const int SOF11Marker = 65483; // 0xffcb
			/// <summary>
			/// 65472 + 12 = 65484.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("SOF12Marker")]
			public const int SOF12Marker = 65484; // 0xffcc
			[global::Android.Runtime.RegisterAttribute("SOF13Marker")]
			public const int SOF13Marker = 65485; // 0xffcd
			/// <summary>
			/// 65472 + 14 = 65486.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("SOF14Marker")]
			public const int SOF14Marker = 65486; // 0xffce
			/// <summary>
			/// 65472 + 15 = 65487, the top of the SOF run.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("SOF15Marker")]
			public const int SOF15Marker = 65487; // 0xffcf
			/// <summary>
			/// 65472 + 1 = 65473.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("SOF1Marker")]
			public const int SOF1Marker = 65473; // 0xffc1
			[global::Android.Runtime.RegisterAttribute("SOF2Marker")]
			public const int SOF2Marker = 65474; // 0xffc2
			[global::Android.Runtime.RegisterAttribute("SOF3Marker")]
			public const int SOF3Marker = 65475; // 0xffc3
			/// <summary>
			/// 65472 + 4 = 65476. It falls inside the SOFn run purely by the naming pattern, so
			/// code that treats the whole 65472–65487 range alike will include it.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("SOF4Marker")]
			public const int SOF4Marker = 65476; // 0xffc4
			[global::Android.Runtime.RegisterAttribute("SOF5Marker")]
			public const int SOF5Marker = 65477; // 0xffc5
			[global::Android.Runtime.RegisterAttribute("SOF6Marker")]
			public const int SOF6Marker = 65478; // 0xffc6
			/// <summary>
			/// 65472 + 7 = 65479.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("SOF7Marker")]
			public const int SOF7Marker = 65479; // 0xffc7
			[global::Android.Runtime.RegisterAttribute("SOF8Marker")]
			public const int SOF8Marker = 65480; // 0xffc8
			/// <summary>
			/// 65472 + 9 = 65481, which completes the sixteen SOFn values.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("SOF9Marker")]
			public const int SOF9Marker = 65481; // 0xffc9
			/// <summary>
			/// 65498 is 65472 + 26, so it lies above the SOFn range and no range check on that run
			/// matches it.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("SOS_Marker")]
			public const int SOSMarker = 65498; // 0xffda
			/// <summary>
			/// The two IPTC record-number constants are small integers, 2 here and 1 for the
			/// envelope record below.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IPTC_APPLICATION_2_RECORD_NUMBER")]
			public const int IptcApplication2RecordNumber = 2;
			/// <summary>
			/// The envelope record number, 1, is declared after the application record number, 2.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IPTC_ENVELOPE_RECORD_NUMBER")]
			public const int IptcEnvelopeRecordNumber = 1;
			/// <summary>
			/// 32767 is 0x7FFF, or 2^15 − 1, the largest positive signed 16-bit value.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IPTC_NON_EXTENDED_RECORD_MAXIMUM_SIZE")]
			public const int IptcNonExtendedRecordMaximumSize = 32767; // 0x7fff
			/// <summary>
			/// 28 is 0x1C. As a const, it compares directly with an int read from data and needs no
			/// JNI access.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IPTC_RECORD_TAG_MARKER")]
			public const int IptcRecordTagMarker = 28; // 0x1c

			/// <summary>
			/// The 64 ImageResourceBlock constants are declared in name order, not value order, and
			/// no two of them share a value, so they can all sit in one switch. Most fall between
			/// 1000 and 1067; ClippingPathName (2999) and PrintFlagsInfo (10000) lie outside that
			/// run.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_ALPHA_CHANNELS_NAMES")]
			public const int ImageResourceBlockAlphaChannelsNames = 1006; // 0x3ee
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_ALPHA_IDENTIFIERS")]
			public const int ImageResourceBlockAlphaIdentifiers = 1053; // 0x41d
			/// <summary>
			/// 1066 and 1067 (AlternateSpotColors, next) are the two highest values in the
			/// 1000–1067 run.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_ALTERNATE_DUOTONE_COLORS")]
			public const int ImageResourceBlockAlternateDuotoneColors = 1066; // 0x42a
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_ALTERNATE_SPOT_COLORS")]
			public const int ImageResourceBlockAlternateSpotColors = 1067; // 0x42b
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_BACKGROUND_COLOR")]
			public const int ImageResourceBlockBackgroundColor = 1010; // 0x3f2
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_BORDER_INFORMATION")]
			public const int ImageResourceBlockBorderInformation = 1009; // 0x3f1
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_BW_HALFTONING_INFO")]
			public const int ImageResourceBlockBwHalftoningInfo = 1012; // 0x3f4
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_BW_TRANSFER_FUNC")]
			public const int ImageResourceBlockBwTransferFunc = 1015; // 0x3f7
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_CAPTION_DIGEST")]
			public const int ImageResourceBlockCaptionDigest = 1061; // 0x425
			/// <summary>
			/// 2999 lies outside the 1000–1067 run that most block IDs occupy, so range checks over
			/// that run miss this constant.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_CLIPPING_PATH_NAME")]
			public const int ImageResourceBlockClippingPathName = 2999; // 0xbb7
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_COLOR_HALFTONING_INFO")]
			public const int ImageResourceBlockColorHalftoningInfo = 1013; // 0x3f5
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_COLOR_SAMPLERS_RESOURCE")]
			public const int ImageResourceBlockColorSamplersResource = 1038; // 0x40e
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_COLOR_TRANSFER_FUNCS")]
			public const int ImageResourceBlockColorTransferFuncs = 1016; // 0x3f8
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_COPYRIGHT_FLAG")]
			public const int ImageResourceBlockCopyrightFlag = 1034; // 0x40a
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_DISPLAY_INFO")]
			public const int ImageResourceBlockDisplayInfo = 1007; // 0x3ef
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_DUOTONE_HALFTONING_INFO")]
			public const int ImageResourceBlockDuotoneHalftoningInfo = 1014; // 0x3f6
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_DUOTONE_IMAGE_INFO")]
			public const int ImageResourceBlockDuotoneImageInfo = 1018; // 0x3fa
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_DUOTONE_TRANSFER_FUNCS")]
			public const int ImageResourceBlockDuotoneTransferFuncs = 1017; // 0x3f9
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_EFFECTIVE_BW")]
			public const int ImageResourceBlockEffectiveBw = 1019; // 0x3fb
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_EFFECTS_VISIBLE")]
			public const int ImageResourceBlockEffectsVisible = 1042; // 0x412
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_EPS_OPTIONS")]
			public const int ImageResourceBlockEpsOptions = 1021; // 0x3fd
			/// <summary>
			/// The neighboring constants ImageResourceBlockExifinfo (1058) and
			/// ImageResourceBlockExifInfo2 (1059) differ in casing as well as suffix; the names are
			/// used as they stand.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_EXIFINFO")]
			public const int ImageResourceBlockExifinfo = 1058; // 0x422
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_EXIF_INFO2")]
			public const int ImageResourceBlockExifInfo2 = 1059; // 0x423
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_GLOBAL_ALTITUDE")]
			public const int ImageResourceBlockGlobalAltitude = 1049; // 0x419
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_GLOBAL_ANGLE")]
			public const int ImageResourceBlockGlobalAngle = 1037; // 0x40d
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_GRID_GUIDES_INFO")]
			public const int ImageResourceBlockGridGuidesInfo = 1032; // 0x408
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_ICC_PROFILE")]
			public const int ImageResourceBlockIccProfile = 1039; // 0x40f
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_ICC_UNTAGGED")]
			public const int ImageResourceBlockIccUntagged = 1041; // 0x411
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_IDS_BASE_VALUE")]
			public const int ImageResourceBlockIdsBaseValue = 1044; // 0x414
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_INDEXED_COLOUR_TABLE_COUNT")]
			public const int ImageResourceBlockIndexedColourTableCount = 1046; // 0x416
			/// <summary>
			/// 1028 sits between ObsoletePhotoshopTag3 (1027) and RawImageMode (1029).
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_IPTC_DATA")]
			public const int ImageResourceBlockIptcData = 1028; // 0x404
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_JPEG_QUALITY")]
			public const int ImageResourceBlockJpegQuality = 1030; // 0x406
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_JUMP_TO_XPEP")]
			public const int ImageResourceBlockJumpToXpep = 1052; // 0x41c
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_LAYER_COMPS")]
			public const int ImageResourceBlockLayerComps = 1065; // 0x429
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_LAYERS_GROUP_INFO")]
			public const int ImageResourceBlockLayersGroupInfo = 1026; // 0x402
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_LAYER_STATE_INFO")]
			public const int ImageResourceBlockLayerStateInfo = 1024; // 0x400
			/// <summary>
			/// 1001 is second lowest; only Photoshop2Info at 1000 is lower.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_MACINTOSH_PRINT_INFO")]
			public const int ImageResourceBlockMacintoshPrintInfo = 1001; // 0x3e9
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG1")]
			public const int ImageResourceBlockObsoletePhotoshopTag1 = 1020; // 0x3fc
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG2")]
			public const int ImageResourceBlockObsoletePhotoshopTag2 = 1023; // 0x3ff
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG3")]
			public const int ImageResourceBlockObsoletePhotoshopTag3 = 1027; // 0x403
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_COLOR_TABLE")]
			public const int ImageResourceBlockPhotoshop2ColorTable = 1003; // 0x3eb
			/// <summary>
			/// 1000 is the smallest ImageResourceBlock value defined here.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_INFO")]
			public const int ImageResourceBlockPhotoshop2Info = 1000; // 0x3e8
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_PHOTOSHOP_BGR_THUMBNAIL")]
			public const int ImageResourceBlockPhotoshopBgrThumbnail = 1033; // 0x409
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_PHOTOSHOP_THUMBNAIL")]
			public const int ImageResourceBlockPhotoshopThumbnail = 1036; // 0x40c
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_PIXEL_ASPECT_RATIO")]
			public const int ImageResourceBlockPixelAspectRatio = 1064; // 0x428
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_PRINT_FLAGS")]
			public const int ImageResourceBlockPrintFlags = 1011; // 0x3f3
			/// <summary>
			/// 10000 is the largest ImageResourceBlock value, far above every other block ID in
			/// this class.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_PRINT_FLAGS_INFO")]
			public const int ImageResourceBlockPrintFlagsInfo = 10000; // 0x2710
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_PRINT_SCALE")]
			public const int ImageResourceBlockPrintScale = 1062; // 0x426
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_PSTRING_CAPTION")]
			public const int ImageResourceBlockPstringCaption = 1008; // 0x3f0
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_QUICK_MASK_INFO")]
			public const int ImageResourceBlockQuickMaskInfo = 1022; // 0x3fe
			/// <summary>
			/// In the 1000–1067 run, the values 1004, 1031, 1048, 1055, 1056 and 1063 have no
			/// constant in this class, so a lookup by value there finds no name.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_RAW_IMAGE_MODE")]
			public const int ImageResourceBlockRawImageMode = 1029; // 0x405
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_RESOLUTION_INFO")]
			public const int ImageResourceBlockResolutionInfo = 1005; // 0x3ed
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_SLICES")]
			public const int ImageResourceBlockSlices = 1050; // 0x41a
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_SPOT_HALFTONE")]
			public const int ImageResourceBlockSpotHalftone = 1043; // 0x413
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_TRANSPARENT_INDEX")]
			public const int ImageResourceBlockTransparentIndex = 1047; // 0x417
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_UNICODE_ALPHA_NAMES")]
			public const int ImageResourceBlockUnicodeAlphaNames = 1045; // 0x415
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_URL")]
			public const int ImageResourceBlockUrl = 1035; // 0x40b
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_URL_LIST")]
			public const int ImageResourceBlockUrlList = 1054; // 0x41e
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_VERSION_INFO")]
			public const int ImageResourceBlockVersionInfo = 1057; // 0x421
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_WATERMARK")]
			public const int ImageResourceBlockWatermark = 1040; // 0x410
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_WORKFLOW_URL")]
			public const int ImageResourceBlockWorkflowUrl = 1051; // 0x41b
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_WORKING_PATH")]
			public const int ImageResourceBlockWorkingPath = 1025; // 0x401
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_XML_DATA")]
			public const int ImageResourceBlockXmlData = 1002; // 0x3ea
			/// <summary>
			/// 1060 is the last constant declared, which again shows that declaration order does
			/// not follow numeric order.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute("IMAGE_RESOURCE_BLOCK_XMP")]
			public const int ImageResourceBlockXmp = 1060; // 0x424
		}
	}
}
