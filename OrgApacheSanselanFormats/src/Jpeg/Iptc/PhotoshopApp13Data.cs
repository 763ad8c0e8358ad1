/*
 * Wraps a Java class that carries Photoshop APP13 data so managed code can build it and read its
 * three lists through JNI. The class handle is looked up once through class_ref and cached in
 * java_class_handle, and every constructor, method and field ID below is resolved lazily against
 * it on first use. The constructor turns two managed lists into Java lists and runs the Java
 * constructor in two phases. The three list getters call into Java, and the Register attributes
 * with their n_ callbacks let Java calls reach managed overrides. The nested InterfaceConsts class
 * mirrors the Java integer constants as C# constants and reads or writes the Java static fields
 * live.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Jpeg.Iptc
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data", DoNotGenerateAcw=true)]
	public class PhotoshopApp13Data : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference that FindClass fills in through its ref parameter on the
		/// first access to class_ref; every later ID lookup in this file, including those in
		/// InterfaceConsts, reuses it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each read goes through FindClass, which returns the cached handle once java_class_handle
		/// is set, so callers may use class_ref freely without paying for a repeated class search.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				// The slash-separated name must match the Java class exactly; a mismatch would
				// make every constructor, getter and static field accessor in this file fail at
				// their first lookup.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/jpeg/iptc/PhotoshopApp13Data", ref java_class_handle);
			}
		}

		/// <summary>
		/// The getters pass this class to CallNonvirtualObjectMethod when the instance is a managed
		/// subclass, so the Java implementation declared here is called rather than a virtual
		/// override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The getters compare GetType() with this value; only an instance whose runtime type is
		/// exactly PhotoshopApp13Data takes the plain virtual call path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PhotoshopApp13Data); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer tells the base
		/// class whether it takes over javaReference or must leave it to the caller.
		/// </summary>
		protected PhotoshopApp13Data (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the JNI constructor ID for the (List, List) signature; it is filled only on the
		/// exact-type path below, since the subclass path passes the signature string instead.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_List_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/constructor[@name='PhotoshopApp13Data' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List']]"
		[Register (".ctor", "(Ljava/util/List;Ljava/util/List;)V", "")]
		public unsafe PhotoshopApp13Data (global::System.Collections.IList p0, global::System.Collections.IList p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so the constructor returns
			// without creating a second Java object and without converting the lists.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the first managed list into a local JNI reference to a Java list; this
			// local reference is deleted on both creation paths once the Java constructor has run.
			IntPtr local_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
			// The second list is converted the same way; p0 and p1 are passed in that order
			// because the signature declares two java.util.List parameters in this sequence.
			IntPtr local_p1 = global::Android.Runtime.JavaList.ToLocalJniHandle (p1);
			// A managed subclass needs a Java object of its own registered Java type, so creation
			// goes by GetType() and the signature string instead of this class's cached
			// constructor ID.
			if (GetType () != typeof (PhotoshopApp13Data)) {
				// StartCreateInstance allocates the Java object, and TransferLocalRef hands its
				// local reference to this wrapper, so Handle is valid before the Java constructor
				// body runs.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/List;Ljava/util/List;)V", new JValue (local_p0), new JValue (local_p1)),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance then runs the Java constructor with the same two list
				// arguments; splitting allocation from construction lets calls made by the Java
				// constructor into overridden members already find this managed wrapper.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/List;Ljava/util/List;)V", new JValue (local_p0), new JValue (local_p1));
				// The local reference for p0 is no longer needed once the Java constructor has
				// returned, and deleting it keeps the JNI local reference table from growing.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
				// Frees the second local reference for the same reason; both are deleted only
				// after FinishCreateInstance, because the call still used them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
				// Returning here keeps the exact-type path below from allocating a second Java
				// object for a subclass instance.
				return;
			}

			// The constructor ID is resolved only once; "<init>" is the JNI name for a
			// constructor, and the signature selects the two-list overload.
			if (id_ctor_Ljava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_ctor_Ljava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;Ljava/util/List;)V");
			// Same two-phase creation as the subclass path, but against class_ref with the cached
			// constructor ID, which avoids resolving the signature string on every construction.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_Ljava_util_List_, new JValue (local_p0), new JValue (local_p1)),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the already allocated object that Handle now refers to,
			// passing the converted lists in the order p0, p1.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_Ljava_util_List_, new JValue (local_p0), new JValue (local_p1));
			// Both local references are dropped after construction; if the Java object keeps the
			// lists, it does so through its own references, not these locals.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p0);
			// Deletes the second local list reference; leaving it would hold a slot in the local
			// table until the native frame returns.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_p1);
			// Keeps p0 reachable until this point, so the managed list cannot be collected while
			// its converted JNI handle is still being used by the calls above.
			GC.KeepAlive (p0);
			// Same for p1: its lifetime is extended past FinishCreateInstance and the reference
			// deletion.
			GC.KeepAlive (p1);
		}

		/// <summary>
		/// Caches the delegate that Java uses to call back into managed code for getNonIptcBlocks;
		/// it is created once by GetGetNonIptcBlocksHandler and stays referenced here.
		/// </summary>
		static Delegate cb_getNonIptcBlocks;
		/// <summary>
		/// Caches the JNI method ID for getNonIptcBlocks on this class; the getter fills it in on
		/// first use and reuses it on the virtual call path.
		/// </summary>
		static IntPtr id_getNonIptcBlocks;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/method[@name='getNonIptcBlocks' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.IList NonIptcBlocks {
			// Binds the getter to the Java method getNonIptcBlocks with signature
			// ()Ljava/util/List; and names GetGetNonIptcBlocksHandler as the method that supplies
			// the callback when Java code calls the method on a managed subclass.
			[Register ("getNonIptcBlocks", "()Ljava/util/List;", "GetGetNonIptcBlocksHandler")]
			get {
				// Lazy lookup: the first read resolves the ID, and later reads skip straight to
				// the call; a misspelled name would surface only at this first read.
				if (id_getNonIptcBlocks == IntPtr.Zero)
					id_getNonIptcBlocks = JNIEnv.GetMethodID (class_ref, "getNonIptcBlocks", "()Ljava/util/List;");
				// For an exact PhotoshopApp13Data the call is virtual, so Java-side overrides
				// apply; for a managed subclass the Java method of ThresholdClass is called
				// nonvirtually, so an override that calls base reaches Java instead of looping
				// back through n_GetNonIptcBlocks. TransferLocalRef lets the returned list wrapper
				// own the local reference the call produced.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getNonIptcBlocks), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNonIptcBlocks", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates the callback delegate once and caches it in cb_getNonIptcBlocks, so repeated
		/// registrations get the same delegate and the delegate handed to native code stays
		/// referenced.
		/// </summary>
		static Delegate GetGetNonIptcBlocksHandler ()
		{
			// Null only before the first request; after that the cached delegate is returned
			// unchanged.
			if (cb_getNonIptcBlocks == null)
				cb_getNonIptcBlocks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNonIptcBlocks);
			// The returned delegate wraps n_GetNonIptcBlocks, whose (IntPtr, IntPtr) to IntPtr
			// shape matches a JNI call with environment, this-reference and object return value.
			return cb_getNonIptcBlocks;
		}

		/// <summary>
		/// Entry point when Java calls getNonIptcBlocks on an object whose managed type overrides
		/// NonIptcBlocks; it finds the managed wrapper for native__this and returns the managed
		/// list as a JNI handle.
		/// </summary>
		static IntPtr n_GetNonIptcBlocks (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI caller; the wrapper
			// lookup must not take it over or delete it.
			global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading __this.NonIptcBlocks runs the managed override if there is one, and
			// ToLocalJniHandle turns the managed list into a local reference that becomes the Java
			// return value.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.NonIptcBlocks);
		}

		/// <summary>
		/// Delegate cache for the getRawBlocks callback, filled lazily by GetGetRawBlocksHandler
		/// and kept here so native code never holds a delegate that managed code has dropped.
		/// </summary>
		static Delegate cb_getRawBlocks;
		/// <summary>
		/// Method ID for getRawBlocks, resolved on the first read of RawBlocks and shared by all
		/// later reads on the virtual path.
		/// </summary>
		static IntPtr id_getRawBlocks;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/method[@name='getRawBlocks' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.IList RawBlocks {
			// Maps RawBlocks to the Java method getRawBlocks returning java.util.List and names
			// GetGetRawBlocksHandler, through which Java calls on managed subclasses reach
			// n_GetRawBlocks.
			[Register ("getRawBlocks", "()Ljava/util/List;", "GetGetRawBlocksHandler")]
			get {
				// Zero means not yet resolved; GetMethodID against class_ref fills it, so the Java
				// class must declare getRawBlocks with exactly this signature.
				if (id_getRawBlocks == IntPtr.Zero)
					id_getRawBlocks = JNIEnv.GetMethodID (class_ref, "getRawBlocks", "()Ljava/util/List;");
				// Same dispatch rule as NonIptcBlocks: exact type uses the cached ID with a
				// virtual call, any subclass calls the Java method of ThresholdClass nonvirtually,
				// resolving its ID on every read, and the list wrapper takes ownership of the
				// returned local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRawBlocks), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRawBlocks", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Supplies the delegate for getRawBlocks callbacks, building it on the first request and
		/// returning the cached instance afterwards.
		/// </summary>
		static Delegate GetGetRawBlocksHandler ()
		{
			// The null check makes creation happen once; without the static cache a new delegate
			// would be built for every request.
			if (cb_getRawBlocks == null)
				cb_getRawBlocks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawBlocks);
			// Returns the delegate that routes Java calls to n_GetRawBlocks.
			return cb_getRawBlocks;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java this-reference; it returns the
		/// managed RawBlocks value as a local Java list reference.
		/// </summary>
		static IntPtr n_GetRawBlocks (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer for native__this without taking ownership of the caller's
			// reference.
			global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual RawBlocks property so a managed override supplies the
			// result, then converts that list to a local JNI handle for the Java caller.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.RawBlocks);
		}

		/// <summary>
		/// Callback delegate cache for getRecords; like the other two, it lives for the process so
		/// the delegate given to the runtime is never collected.
		/// </summary>
		static Delegate cb_getRecords;
		/// <summary>
		/// JNI method ID for getRecords, zero until the first read of Records.
		/// </summary>
		static IntPtr id_getRecords;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/method[@name='getRecords' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.IList Records {
			// Ties Records to the Java method getRecords with a java.util.List result, and names
			// GetGetRecordsHandler so Java calls on managed subclasses can be bound to
			// n_GetRecords.
			[Register ("getRecords", "()Ljava/util/List;", "GetGetRecordsHandler")]
			get {
				// Resolves the ID once; two threads reaching this line together would both look up
				// and store an ID for the same method.
				if (id_getRecords == IntPtr.Zero)
					id_getRecords = JNIEnv.GetMethodID (class_ref, "getRecords", "()Ljava/util/List;");
				// Exact type: virtual Java call through the cached ID. Subclass: nonvirtual call
				// to ThresholdClass's getRecords, so base access from an override reaches Java
				// rather than re-entering managed code. In both cases the wrapper takes over the
				// returned local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getRecords), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRecords", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the delegate for getRecords callbacks, creating it only when the cache is still
		/// empty.
		/// </summary>
		static Delegate GetGetRecordsHandler ()
		{
			// First call builds the delegate around n_GetRecords; every later call skips creation.
			if (cb_getRecords == null)
				cb_getRecords = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRecords);
			// The cached delegate is handed out as is, so all bindings share one instance.
			return cb_getRecords;
		}

		/// <summary>
		/// Entry point for Java calls to getRecords on a managed subclass; it resolves the managed
		/// peer and returns its Records as a JNI list handle.
		/// </summary>
		static IntPtr n_GetRecords (IntPtr jnienv, IntPtr native__this)
		{
			// native__this stays owned by the JNI caller, which is why ownership is DoNotTransfer
			// here.
			global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.PhotoshopApp13Data> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads Records through the managed property so overrides apply, then returns a local
			// reference that Java receives as the method result.
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.Records);
		}

		/// <summary>
		/// Holds the Java class's integer constants as C# const values, which are compiled into
		/// calling code and so do not track later changes on the Java side, plus static properties
		/// that read and write the Java static fields live through class_ref. Some values follow a
		/// visible pattern: JFIFMarker and JPEGAPP0Marker are both 65504, each JPEGAPPnMarker
		/// equals 65504 plus n (APP13 is 65504 + 13 = 65517), and each SOFnMarker equals 65472 plus
		/// n (SOF15 is 65472 + 15 = 65487).
		/// </summary>
		public static class InterfaceConsts {

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_ALPHA_CHANNELS_NAMES</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_ALPHA_CHANNELS_NAMES")]
		public const int ImageResourceBlockAlphaChannelsNames = (int) 1006;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_ALPHA_IDENTIFIERS</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_ALPHA_IDENTIFIERS")]
		public const int ImageResourceBlockAlphaIdentifiers = (int) 1053;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_ALTERNATE_DUOTONE_COLORS</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_ALTERNATE_DUOTONE_COLORS")]
		public const int ImageResourceBlockAlternateDuotoneColors = (int) 1066;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_ALTERNATE_SPOT_COLORS</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_ALTERNATE_SPOT_COLORS")]
		public const int ImageResourceBlockAlternateSpotColors = (int) 1067;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_BACKGROUND_COLOR</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_BACKGROUND_COLOR")]
		public const int ImageResourceBlockBackgroundColor = (int) 1010;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_BORDER_INFORMATION</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_BORDER_INFORMATION")]
		public const int ImageResourceBlockBorderInformation = (int) 1009;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_BW_HALFTONING_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_BW_HALFTONING_INFO")]
		public const int ImageResourceBlockBwHalftoningInfo = (int) 1012;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_BW_TRANSFER_FUNC</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_BW_TRANSFER_FUNC")]
		public const int ImageResourceBlockBwTransferFunc = (int) 1015;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_CAPTION_DIGEST</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_CAPTION_DIGEST")]
		public const int ImageResourceBlockCaptionDigest = (int) 1061;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_CLIPPING_PATH_NAME</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_CLIPPING_PATH_NAME")]
		public const int ImageResourceBlockClippingPathName = (int) 2999;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_COLOR_HALFTONING_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_COLOR_HALFTONING_INFO")]
		public const int ImageResourceBlockColorHalftoningInfo = (int) 1013;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_COLOR_SAMPLERS_RESOURCE</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_COLOR_SAMPLERS_RESOURCE")]
		public const int ImageResourceBlockColorSamplersResource = (int) 1038;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_COLOR_TRANSFER_FUNCS</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_COLOR_TRANSFER_FUNCS")]
		public const int ImageResourceBlockColorTransferFuncs = (int) 1016;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_COPYRIGHT_FLAG</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_COPYRIGHT_FLAG")]
		public const int ImageResourceBlockCopyrightFlag = (int) 1034;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_DISPLAY_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_DISPLAY_INFO")]
		public const int ImageResourceBlockDisplayInfo = (int) 1007;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_DUOTONE_HALFTONING_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_DUOTONE_HALFTONING_INFO")]
		public const int ImageResourceBlockDuotoneHalftoningInfo = (int) 1014;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_DUOTONE_IMAGE_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_DUOTONE_IMAGE_INFO")]
		public const int ImageResourceBlockDuotoneImageInfo = (int) 1018;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_DUOTONE_TRANSFER_FUNCS</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_DUOTONE_TRANSFER_FUNCS")]
		public const int ImageResourceBlockDuotoneTransferFuncs = (int) 1017;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_EFFECTIVE_BW</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_EFFECTIVE_BW")]
		public const int ImageResourceBlockEffectiveBw = (int) 1019;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_EFFECTS_VISIBLE</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_EFFECTS_VISIBLE")]
		public const int ImageResourceBlockEffectsVisible = (int) 1042;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_EPS_OPTIONS</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_EPS_OPTIONS")]
		public const int ImageResourceBlockEpsOptions = (int) 1021;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_EXIFINFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_EXIFINFO")]
		public const int ImageResourceBlockExifinfo = (int) 1058;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_EXIF_INFO2</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_EXIF_INFO2")]
		public const int ImageResourceBlockExifInfo2 = (int) 1059;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_GLOBAL_ALTITUDE</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_GLOBAL_ALTITUDE")]
		public const int ImageResourceBlockGlobalAltitude = (int) 1049;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_GLOBAL_ANGLE</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_GLOBAL_ANGLE")]
		public const int ImageResourceBlockGlobalAngle = (int) 1037;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_GRID_GUIDES_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_GRID_GUIDES_INFO")]
		public const int ImageResourceBlockGridGuidesInfo = (int) 1032;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_ICC_PROFILE</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_ICC_PROFILE")]
		public const int ImageResourceBlockIccProfile = (int) 1039;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_ICC_UNTAGGED</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_ICC_UNTAGGED")]
		public const int ImageResourceBlockIccUntagged = (int) 1041;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_IDS_BASE_VALUE</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_IDS_BASE_VALUE")]
		public const int ImageResourceBlockIdsBaseValue = (int) 1044;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_INDEXED_COLOUR_TABLE_COUNT</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_INDEXED_COLOUR_TABLE_COUNT")]
		public const int ImageResourceBlockIndexedColourTableCount = (int) 1046;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_IPTC_DATA</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_IPTC_DATA")]
		public const int ImageResourceBlockIptcData = (int) 1028;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_JPEG_QUALITY</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_JPEG_QUALITY")]
		public const int ImageResourceBlockJpegQuality = (int) 1030;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_JUMP_TO_XPEP</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_JUMP_TO_XPEP")]
		public const int ImageResourceBlockJumpToXpep = (int) 1052;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_LAYERS_GROUP_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_LAYERS_GROUP_INFO")]
		public const int ImageResourceBlockLayersGroupInfo = (int) 1026;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_LAYER_COMPS</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_LAYER_COMPS")]
		public const int ImageResourceBlockLayerComps = (int) 1065;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_LAYER_STATE_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_LAYER_STATE_INFO")]
		public const int ImageResourceBlockLayerStateInfo = (int) 1024;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_MACINTOSH_PRINT_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_MACINTOSH_PRINT_INFO")]
		public const int ImageResourceBlockMacintoshPrintInfo = (int) 1001;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG1</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG1")]
		public const int ImageResourceBlockObsoletePhotoshopTag1 = (int) 1020;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG2</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG2")]
		public const int ImageResourceBlockObsoletePhotoshopTag2 = (int) 1023;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG3</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_OBSOLETE_PHOTOSHOP_TAG3")]
		public const int ImageResourceBlockObsoletePhotoshopTag3 = (int) 1027;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_COLOR_TABLE</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_COLOR_TABLE")]
		public const int ImageResourceBlockPhotoshop2ColorTable = (int) 1003;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP2_INFO")]
		public const int ImageResourceBlockPhotoshop2Info = (int) 1000;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_PHOTOSHOP_BGR_THUMBNAIL</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP_BGR_THUMBNAIL")]
		public const int ImageResourceBlockPhotoshopBgrThumbnail = (int) 1033;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_PHOTOSHOP_THUMBNAIL</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_PHOTOSHOP_THUMBNAIL")]
		public const int ImageResourceBlockPhotoshopThumbnail = (int) 1036;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_PIXEL_ASPECT_RATIO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_PIXEL_ASPECT_RATIO")]
		public const int ImageResourceBlockPixelAspectRatio = (int) 1064;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_PRINT_FLAGS</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_PRINT_FLAGS")]
		public const int ImageResourceBlockPrintFlags = (int) 1011;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_PRINT_FLAGS_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_PRINT_FLAGS_INFO")]
		public const int ImageResourceBlockPrintFlagsInfo = (int) 10000;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_PRINT_SCALE</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_PRINT_SCALE")]
		public const int ImageResourceBlockPrintScale = (int) 1062;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_PSTRING_CAPTION</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_PSTRING_CAPTION")]
		public const int ImageResourceBlockPstringCaption = (int) 1008;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_QUICK_MASK_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_QUICK_MASK_INFO")]
		public const int ImageResourceBlockQuickMaskInfo = (int) 1022;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_RAW_IMAGE_MODE</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_RAW_IMAGE_MODE")]
		public const int ImageResourceBlockRawImageMode = (int) 1029;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_RESOLUTION_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_RESOLUTION_INFO")]
		public const int ImageResourceBlockResolutionInfo = (int) 1005;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_SLICES</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_SLICES")]
		public const int ImageResourceBlockSlices = (int) 1050;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_SPOT_HALFTONE</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_SPOT_HALFTONE")]
		public const int ImageResourceBlockSpotHalftone = (int) 1043;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_TRANSPARENT_INDEX</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_TRANSPARENT_INDEX")]
		public const int ImageResourceBlockTransparentIndex = (int) 1047;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_UNICODE_ALPHA_NAMES</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_UNICODE_ALPHA_NAMES")]
		public const int ImageResourceBlockUnicodeAlphaNames = (int) 1045;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_URL</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_URL")]
		public const int ImageResourceBlockUrl = (int) 1035;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_URL_LIST</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_URL_LIST")]
		public const int ImageResourceBlockUrlList = (int) 1054;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_VERSION_INFO</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_VERSION_INFO")]
		public const int ImageResourceBlockVersionInfo = (int) 1057;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_WATERMARK</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_WATERMARK")]
		public const int ImageResourceBlockWatermark = (int) 1040;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_WORKFLOW_URL</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_WORKFLOW_URL")]
		public const int ImageResourceBlockWorkflowUrl = (int) 1051;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_WORKING_PATH</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_WORKING_PATH")]
		public const int ImageResourceBlockWorkingPath = (int) 1025;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_XML_DATA</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_XML_DATA")]
		public const int ImageResourceBlockXmlData = (int) 1002;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IMAGE_RESOURCE_BLOCK_XMP</literal>]]"
		[Register ("IMAGE_RESOURCE_BLOCK_XMP")]
		public const int ImageResourceBlockXmp = (int) 1060;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IPTC_APPLICATION_2_RECORD_NUMBER</literal>]]"
		[Register ("IPTC_APPLICATION_2_RECORD_NUMBER")]
		public const int IptcApplication2RecordNumber = (int) 2;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IPTC_ENVELOPE_RECORD_NUMBER</literal>]]"
		[Register ("IPTC_ENVELOPE_RECORD_NUMBER")]
		public const int IptcEnvelopeRecordNumber = (int) 1;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IPTC_NON_EXTENDED_RECORD_MAXIMUM_SIZE</literal>]]"
		[Register ("IPTC_NON_EXTENDED_RECORD_MAXIMUM_SIZE")]
		public const int IptcNonExtendedRecordMaximumSize = (int) 32767;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>IPTC_RECORD_TAG_MARKER</literal>]]"
		[Register ("IPTC_RECORD_TAG_MARKER")]
		public const int IptcRecordTagMarker = (int) 28;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>JFIFMarker</literal>]]"
		[Register ("JFIFMarker")]
		public const int JFIFMarker = (int) 65504;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>JPEG_APP0</literal>]]"
		[Register ("JPEG_APP0")]
		public const int JpegApp0 = (int) 224;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>JPEG_APP0_Marker</literal>]]"
		[Register ("JPEG_APP0_Marker")]
		public const int JPEGAPP0Marker = (int) 65504;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>JPEG_APP13_Marker</literal>]]"
		[Register ("JPEG_APP13_Marker")]
		public const int JPEGAPP13Marker = (int) 65517;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>JPEG_APP14_Marker</literal>]]"
		[Register ("JPEG_APP14_Marker")]
		public const int JPEGAPP14Marker = (int) 65518;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>JPEG_APP15_Marker</literal>]]"
		[Register ("JPEG_APP15_Marker")]
		public const int JPEGAPP15Marker = (int) 65519;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>JPEG_APP1_Marker</literal>]]"
		[Register ("JPEG_APP1_Marker")]
		public const int JPEGAPP1Marker = (int) 65505;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>JPEG_APP2_Marker</literal>]]"
		[Register ("JPEG_APP2_Marker")]
		public const int JPEGAPP2Marker = (int) 65506;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>MAX_SEGMENT_SIZE</literal>]]"
		[Register ("MAX_SEGMENT_SIZE")]
		public const int MaxSegmentSize = (int) 65535;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF0Marker</literal>]]"
		[Register ("SOF0Marker")]
		public const int SOF0Marker = (int) 65472;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF10Marker</literal>]]"
		[Register ("SOF10Marker")]
		public const int SOF10Marker = (int) 65482;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF11Marker</literal>]]"
		[Register ("SOF11Marker")]
		public const int SOF11Marker = (int) 65483;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF12Marker</literal>]]"
		[Register ("SOF12Marker")]
		public const int SOF12Marker = (int) 65484;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF13Marker</literal>]]"
		[Register ("SOF13Marker")]
		public const int SOF13Marker = (int) 65485;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF14Marker</literal>]]"
		[Register ("SOF14Marker")]
		public const int SOF14Marker = (int) 65486;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF15Marker</literal>]]"
		[Register ("SOF15Marker")]
		public const int SOF15Marker = (int) 65487;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF1Marker</literal>]]"
		[Register ("SOF1Marker")]
		public const int SOF1Marker = (int) 65473;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF2Marker</literal>]]"
		[Register ("SOF2Marker")]
		public const int SOF2Marker = (int) 65474;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF3Marker</literal>]]"
		[Register ("SOF3Marker")]
		public const int SOF3Marker = (int) 65475;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF4Marker</literal>]]"
		[Register ("SOF4Marker")]
		public const int SOF4Marker = (int) 65476;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF5Marker</literal>]]"
		[Register ("SOF5Marker")]
		public const int SOF5Marker = (int) 65477;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF6Marker</literal>]]"
		[Register ("SOF6Marker")]
		public const int SOF6Marker = (int) 65478;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF7Marker</literal>]]"
		[Register ("SOF7Marker")]
		public const int SOF7Marker = (int) 65479;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF8Marker</literal>]]"
		[Register ("SOF8Marker")]
		public const int SOF8Marker = (int) 65480;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOF9Marker</literal>]]"
		[Register ("SOF9Marker")]
		public const int SOF9Marker = (int) 65481;

		// Metadata.xml XPath interface reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[[<literal>SOS_Marker</literal>]]"
		[Register ("SOS_Marker")]
		public const int SOSMarker = (int) 65498;
		/// <summary>
		/// JNI field ID for the static byte array IPTC_PREFIX, shared by getter and setter;
		/// whichever runs first resolves it, and the other reuses it.
		/// </summary>
		static IntPtr IPTC_PREFIX_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_PREFIX']"
		[Register ("IPTC_PREFIX")]
		public static global::System.Collections.Generic.IList<byte> IptcPrefix {
			// Each read makes a fresh JNI call, so a value changed through the setter or by Java
			// code is seen on the next read.
			get {
				// Lazy resolution with signature "[B" (byte array); if the Java field were missing
				// or of another type, the failure would show at this first access rather than when
				// the type loads.
				if (IPTC_PREFIX_jfieldId == IntPtr.Zero)
					IPTC_PREFIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_PREFIX", "[B");
				// GetStaticObjectField yields a local reference, and TransferLocalRef passes it to
				// the JavaArray<byte> wrapper, so this getter leaves no reference to delete.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IPTC_PREFIX_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Writing replaces the Java static field itself, so every Java reader of IPTC_PREFIX
			// sees the new array, not only managed callers.
			set {
				// The setter resolves the same field ID independently, so assigning before any
				// read still works.
				if (IPTC_PREFIX_jfieldId == IntPtr.Zero)
					IPTC_PREFIX_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_PREFIX", "[B");
				// Turns the managed byte list into a local JNI array reference that SetStaticField
				// can store.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				// Stores the reference in the Java static field; from then on the field, not the
				// local reference, keeps the array alive on the Java side.
				JNIEnv.SetStaticField (class_ref, IPTC_PREFIX_jfieldId, local_value);
				// Deletes the local reference after the store, since only the field needs to hold
				// the array.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID cache for IPTC_TYPES, an array of IPTCType objects rather than bytes.
		/// </summary>
		static IntPtr IPTC_TYPES_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPES']"
		[Register ("IPTC_TYPES")]
		public static global::System.Collections.Generic.IList<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> IptcTypes {
			// Reads the whole array in one JNI call and wraps it as a list of IPTCType.
			get {
				// The signature "[Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;" names an array
				// of that class, so the lookup succeeds only if the Java field is declared with
				// that element type.
				if (IPTC_TYPES_jfieldId == IntPtr.Zero)
					IPTC_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPES", "[Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				// JavaArray<IPTCType> takes over the local array reference, and elements are
				// exposed as managed IPTCType wrappers.
				return JavaArray<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPES_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Assigning replaces the Java static array for all Java code that reads IPTC_TYPES.
			set {
				// Same lazy resolution as the getter, so reads and writes may happen in either
				// order.
				if (IPTC_TYPES_jfieldId == IntPtr.Zero)
					IPTC_TYPES_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPES", "[Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				// Converts the managed list of IPTCType into a local Java array reference of that
				// element type.
				IntPtr local_value = JavaArray<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType>.ToLocalJniHandle (value);
				// Stores the array in the Java static field through the shared field ID.
				JNIEnv.SetStaticField (class_ref, IPTC_TYPES_jfieldId, local_value);
				// Releases the local reference once stored, keeping the local reference table
				// small when the setter is called repeatedly.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_ACTION_ADVISED, a single IPTCType object; the ID stays zero until
		/// the first get or set.
		/// </summary>
		static IntPtr IPTC_TYPE_ACTION_ADVISED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_ACTION_ADVISED']"
		[Register ("IPTC_TYPE_ACTION_ADVISED")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeActionAdvised {
			// Every read goes to Java, so no stale copy of the object is kept on the managed side.
			get {
				// Single-object fields use an "L...;" signature, unlike the "[L...;" of the array
				// field above; the two forms are not interchangeable in the lookup.
				if (IPTC_TYPE_ACTION_ADVISED_jfieldId == IntPtr.Zero)
					IPTC_TYPE_ACTION_ADVISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ACTION_ADVISED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				// __ret is a local reference returned by JNI and is owned by nobody until the next
				// line hands it over.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_ACTION_ADVISED_jfieldId);
				// GetObject wraps the reference as an IPTCType and, through TransferLocalRef,
				// takes over its deletion.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes the Java static field, changing the value for all Java code in the
			// process.
			set {
				// Setter-side lazy lookup against the same cache, so the field ID is never
				// resolved twice once set.
				if (IPTC_TYPE_ACTION_ADVISED_jfieldId == IntPtr.Zero)
					IPTC_TYPE_ACTION_ADVISED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ACTION_ADVISED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the managed IPTCType wrapper into a local JNI reference for storage.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				// Stores the object in the Java static field; the field keeps its own reference
				// afterwards.
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_ACTION_ADVISED_jfieldId, local_value);
				// The local reference is deleted because only the Java field needs to keep
				// pointing at the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_AUDIO_DURATION, shared between the get and set accessors below.
		/// </summary>
		static IntPtr IPTC_TYPE_AUDIO_DURATION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_AUDIO_DURATION']"
		[Register ("IPTC_TYPE_AUDIO_DURATION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioDuration {
			// Each get performs a JNI static field read; callers that use the value many times can
			// keep the returned object instead of reading again.
			get {
				if (IPTC_TYPE_AUDIO_DURATION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_DURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_DURATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				// Reads the current object reference held by the Java static field.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_DURATION_jfieldId);
				// The IPTCType wrapper takes ownership of __ret, so no explicit DeleteLocalRef is
				// needed on the read path.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_AUDIO_DURATION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_DURATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_DURATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// The value is turned into a local handle first because SetStaticField works on JNI
			// references, not managed objects.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_DURATION_jfieldId, local_value);
				// Deleting right after the store matters when the setter runs in a loop, since
				// local references accumulate until the native frame ends.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Cache for the JNI field ID of IPTC_TYPE_AUDIO_OUTCUE; the name in the lookup must match
		/// the Java field exactly, including case.
		/// </summary>
		static IntPtr IPTC_TYPE_AUDIO_OUTCUE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_AUDIO_OUTCUE']"
		[Register ("IPTC_TYPE_AUDIO_OUTCUE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioOutcue {
			// The getter returns whatever object the Java field holds at the moment of the call.
			get {
				if (IPTC_TYPE_AUDIO_OUTCUE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_OUTCUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_OUTCUE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_OUTCUE_jfieldId);
				// TransferLocalRef here means the wrapper deletes the local reference; passing
				// DoNotTransfer instead would leave it undeleted.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Assignment is visible to Java immediately, because the value goes straight into the
			// Java static field.
			set {
				if (IPTC_TYPE_AUDIO_OUTCUE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_OUTCUE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_OUTCUE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_OUTCUE_jfieldId, local_value);
				// The stored field keeps the object alive on the Java side, so dropping the local
				// reference is safe.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_AUDIO_SAMPLING_RATE, zero until either accessor resolves it.
		/// </summary>
		static IntPtr IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_AUDIO_SAMPLING_RATE']"
		[Register ("IPTC_TYPE_AUDIO_SAMPLING_RATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioSamplingRate {
			// A read is one GetStaticObjectField call plus wrapping, with the ID lookup only on
			// the first access.
			get {
				// Example: on the first read the ID is zero, so GetStaticFieldID runs and stores
				// it; on the second read the check fails and the lookup is skipped.
				if (IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId);
				// Wraps the returned object as IPTCType and hands the local reference over to that
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// A local reference is made from the managed wrapper so JNI can store the underlying
			// Java object.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_SAMPLING_RATE_jfieldId, local_value);
				// Frees the temporary local reference after the field holds the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION; all static accessors share class_ref,
		/// so they resolve against the same cached class.
		/// </summary>
		static IntPtr IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION']"
		[Register ("IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioSamplingResolution {
			// Returns the IPTCType currently stored in the Java static field.
			get {
				if (IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId);
				// The IPTCType wrapper is given ownership of the local reference read from Java.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the Java static value; code that captured the old object earlier keeps that
			// old object.
			set {
				if (IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_SAMPLING_RESOLUTION_jfieldId, local_value);
				// After the store, the temporary local reference is deleted.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_AUDIO_TYPE, resolved lazily with the IPTCType object signature.
		/// </summary>
		static IntPtr IPTC_TYPE_AUDIO_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_AUDIO_TYPE']"
		[Register ("IPTC_TYPE_AUDIO_TYPE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeAudioType {
			// Reading does not cache the object on the managed side; each access reflects the Java
			// field at that moment.
			get {
				if (IPTC_TYPE_AUDIO_TYPE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_AUDIO_TYPE_jfieldId);
				// Ownership of the JNI result passes to the IPTCType wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_AUDIO_TYPE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_AUDIO_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_AUDIO_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Builds the JNI reference needed to write the managed wrapper's Java object into the
			// field.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_AUDIO_TYPE_jfieldId, local_value);
				// The local reference is released once the Java static field holds the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_BYLINE, used by both accessors after the first lookup.
		/// </summary>
		static IntPtr IPTC_TYPE_BYLINE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_BYLINE']"
		[Register ("IPTC_TYPE_BYLINE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeByline {
			// Each read returns the Java field's current object wrapped as IPTCType.
			get {
				if (IPTC_TYPE_BYLINE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_BYLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_BYLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_BYLINE_jfieldId);
				// The wrapper takes over deletion of the local reference that GetStaticObjectField
				// returned.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_BYLINE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_BYLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_BYLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Turns the assigned wrapper into a local JNI reference so it can be stored.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_BYLINE_jfieldId, local_value);
				// Deletes the temporary reference; the Java field alone keeps the object
				// afterwards.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_BYLINE_TITLE; the C# name differs from the Java name, and only
		/// the Java name in the lookup string matters to JNI.
		/// </summary>
		static IntPtr IPTC_TYPE_BYLINE_TITLE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_BYLINE_TITLE']"
		[Register ("IPTC_TYPE_BYLINE_TITLE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeBylineTitle {
			// Every access performs a fresh JNI read of the static field.
			get {
				if (IPTC_TYPE_BYLINE_TITLE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_BYLINE_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_BYLINE_TITLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_BYLINE_TITLE_jfieldId);
				// The returned local reference becomes owned by the IPTCType wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// Writing changes the Java static field for every reader in the process.
			set {
				if (IPTC_TYPE_BYLINE_TITLE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_BYLINE_TITLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_BYLINE_TITLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_BYLINE_TITLE_jfieldId, local_value);
				// Releases the temporary local reference after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_CAPTION_ABSTRACT, zero until resolved.
		/// </summary>
		static IntPtr IPTC_TYPE_CAPTION_ABSTRACT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_CAPTION_ABSTRACT']"
		[Register ("IPTC_TYPE_CAPTION_ABSTRACT")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCaptionAbstract {
			// The getter yields the object stored in the Java static field at call time.
			get {
				if (IPTC_TYPE_CAPTION_ABSTRACT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CAPTION_ABSTRACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CAPTION_ABSTRACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CAPTION_ABSTRACT_jfieldId);
				// TransferLocalRef passes the local reference to the wrapper, so this path needs
				// no cleanup.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_CAPTION_ABSTRACT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CAPTION_ABSTRACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CAPTION_ABSTRACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// The managed value must become a JNI reference before SetStaticField can store it.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CAPTION_ABSTRACT_jfieldId, local_value);
				// The local reference is deleted once the field holds the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_CATEGORY, shared by getter and setter.
		/// </summary>
		static IntPtr IPTC_TYPE_CATEGORY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_CATEGORY']"
		[Register ("IPTC_TYPE_CATEGORY")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCategory {
			// Reads go to the Java field each time; nothing is cached but the field ID.
			get {
				if (IPTC_TYPE_CATEGORY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CATEGORY_jfieldId);
				// Wraps the object and hands over the local reference from the read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_CATEGORY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the assigned IPTCType to a local reference for the JNI store.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CATEGORY_jfieldId, local_value);
				// Frees the local reference, leaving the Java field as the object's holder.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_CITY; a wrong name or type in the lookup surfaces only on the
		/// first access.
		/// </summary>
		static IntPtr IPTC_TYPE_CITY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_CITY']"
		[Register ("IPTC_TYPE_CITY")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCity {
			// Returns the current Java value of the static field as an IPTCType.
			get {
				if (IPTC_TYPE_CITY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CITY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CITY_jfieldId);
				// Ownership of __ret moves to the wrapper, so no explicit delete is needed.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_CITY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CITY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CITY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Makes a local JNI reference from the wrapper for the store below.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CITY_jfieldId, local_value);
				// Deletes that temporary reference after the field has taken the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_CONTACT, resolved by whichever accessor runs first.
		/// </summary>
		static IntPtr IPTC_TYPE_CONTACT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_CONTACT']"
		[Register ("IPTC_TYPE_CONTACT")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContact {
			// One JNI static read per access, with the field ID lookup only the first time.
			get {
				if (IPTC_TYPE_CONTACT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CONTACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CONTACT_jfieldId);
				// The IPTCType wrapper takes over the local reference read from the Java field.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_CONTACT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CONTACT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTACT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the managed wrapper to the JNI reference that SetStaticField needs.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CONTACT_jfieldId, local_value);
				// The temporary local reference is released after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_CONTENT_LOCATION_CODE, zero until the first get or set.
		/// </summary>
		static IntPtr IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_CONTENT_LOCATION_CODE']"
		[Register ("IPTC_TYPE_CONTENT_LOCATION_CODE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContentLocationCode {
			// Reads the current object of the Java static field.
			get {
				if (IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTENT_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId);
				// TransferLocalRef makes the wrapper responsible for deleting the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTENT_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference to the assigned object, created only for the duration of the store.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CONTENT_LOCATION_CODE_jfieldId, local_value);
				// Deleted right after the store, so repeated assignments do not exhaust local
				// reference slots.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_CONTENT_LOCATION_NAME.
		/// </summary>
		static IntPtr IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_CONTENT_LOCATION_NAME']"
		[Register ("IPTC_TYPE_CONTENT_LOCATION_NAME")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeContentLocationName {
			// Each read reflects the Java field at call time, including writes made by Java code.
			get {
				if (IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTENT_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId);
				// The local reference from the read is owned by the new IPTCType wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CONTENT_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Builds the JNI reference that is written into the Java static field.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CONTENT_LOCATION_NAME_jfieldId, local_value);
				// Drops the temporary reference once the field refers to the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_COPYRIGHT_NOTICE, cached after the first lookup.
		/// </summary>
		static IntPtr IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_COPYRIGHT_NOTICE']"
		[Register ("IPTC_TYPE_COPYRIGHT_NOTICE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCopyrightNotice {
			// Returns the object currently stored in the Java field.
			get {
				if (IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COPYRIGHT_NOTICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId);
				// The wrapper takes ownership of the reference returned by GetStaticObjectField.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COPYRIGHT_NOTICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the value into a local JNI reference for storage.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_COPYRIGHT_NOTICE_jfieldId, local_value);
				// Releases the local reference after storing.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE; getter and setter share it.
		/// </summary>
		static IntPtr IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE']"
		[Register ("IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCountryPrimaryLocationCode {
			// A fresh JNI read on every access.
			get {
				if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId);
				// Hands the read's local reference to the IPTCType wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// The assigned object is passed to JNI as a local reference.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_CODE_jfieldId, local_value);
				// The local reference is deleted once the Java field holds the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME.
		/// </summary>
		static IntPtr IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME']"
		[Register ("IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCountryPrimaryLocationName {
			// Reads the Java static field each time rather than keeping a managed copy.
			get {
				if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId);
				// Wraps the object, giving the wrapper ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Creates the JNI reference used for the store.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_COUNTRY_PRIMARY_LOCATION_NAME_jfieldId, local_value);
				// Frees the temporary reference after the field is updated.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_CREDIT, lazily resolved and then reused.
		/// </summary>
		static IntPtr IPTC_TYPE_CREDIT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_CREDIT']"
		[Register ("IPTC_TYPE_CREDIT")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeCredit {
			// Returns the current IPTCType held by the Java static field.
			get {
				if (IPTC_TYPE_CREDIT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CREDIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CREDIT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_CREDIT_jfieldId);
				// TransferLocalRef leaves deletion of the local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_CREDIT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_CREDIT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_CREDIT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the assigned wrapper to a local JNI reference.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_CREDIT_jfieldId, local_value);
				// Deletes the local reference after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_DATE_CREATED, shared by both accessors.
		/// </summary>
		static IntPtr IPTC_TYPE_DATE_CREATED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_DATE_CREATED']"
		[Register ("IPTC_TYPE_DATE_CREATED")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDateCreated {
			// One JNI read per access.
			get {
				if (IPTC_TYPE_DATE_CREATED_jfieldId == IntPtr.Zero)
					IPTC_TYPE_DATE_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DATE_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_DATE_CREATED_jfieldId);
				// The wrapper owns the reference returned by the read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_DATE_CREATED_jfieldId == IntPtr.Zero)
					IPTC_TYPE_DATE_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DATE_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for storing the assigned object.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_DATE_CREATED_jfieldId, local_value);
				// Released once the Java field keeps the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_DIGITAL_CREATION_DATE.
		/// </summary>
		static IntPtr IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_DIGITAL_CREATION_DATE']"
		[Register ("IPTC_TYPE_DIGITAL_CREATION_DATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDigitalCreationDate {
			// Reads the Java field anew on each access.
			get {
				if (IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DIGITAL_CREATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId);
				// The IPTCType wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DIGITAL_CREATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Builds the reference that SetStaticField writes.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_DIGITAL_CREATION_DATE_jfieldId, local_value);
				// Deletes the temporary local reference.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_DIGITAL_CREATION_TIME, zero until first use.
		/// </summary>
		static IntPtr IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_DIGITAL_CREATION_TIME']"
		[Register ("IPTC_TYPE_DIGITAL_CREATION_TIME")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeDigitalCreationTime {
			// Returns the field's current object.
			get {
				if (IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DIGITAL_CREATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId);
				// Ownership of the read reference moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_DIGITAL_CREATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local JNI reference for the assigned value.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_DIGITAL_CREATION_TIME_jfieldId, local_value);
				// Freed after the Java field takes the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_EDITORIAL_UPDATE.
		/// </summary>
		static IntPtr IPTC_TYPE_EDITORIAL_UPDATE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_EDITORIAL_UPDATE']"
		[Register ("IPTC_TYPE_EDITORIAL_UPDATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeEditorialUpdate {
			// A new JNI read each time the property is accessed.
			get {
				if (IPTC_TYPE_EDITORIAL_UPDATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EDITORIAL_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EDITORIAL_UPDATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_EDITORIAL_UPDATE_jfieldId);
				// The wrapper is responsible for the local reference from the read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_EDITORIAL_UPDATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EDITORIAL_UPDATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EDITORIAL_UPDATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the assigned object for the JNI store.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_EDITORIAL_UPDATE_jfieldId, local_value);
				// Releases the local reference after storing.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_EDIT_STATUS, resolved by the first accessor to run.
		/// </summary>
		static IntPtr IPTC_TYPE_EDIT_STATUS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_EDIT_STATUS']"
		[Register ("IPTC_TYPE_EDIT_STATUS")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeEditStatus {
			// Returns the current IPTCType of the Java static field.
			get {
				if (IPTC_TYPE_EDIT_STATUS_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EDIT_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EDIT_STATUS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_EDIT_STATUS_jfieldId);
				// TransferLocalRef hands the reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_EDIT_STATUS_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EDIT_STATUS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EDIT_STATUS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference created only for the store.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_EDIT_STATUS_jfieldId, local_value);
				// Deleted after SetStaticField.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_EXPIRATION_DATE.
		/// </summary>
		static IntPtr IPTC_TYPE_EXPIRATION_DATE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_EXPIRATION_DATE']"
		[Register ("IPTC_TYPE_EXPIRATION_DATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeExpirationDate {
			// Each access reads the Java field.
			get {
				if (IPTC_TYPE_EXPIRATION_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EXPIRATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EXPIRATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_EXPIRATION_DATE_jfieldId);
				// The wrapper takes ownership of the returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_EXPIRATION_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EXPIRATION_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EXPIRATION_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Makes a JNI reference from the assigned wrapper.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_EXPIRATION_DATE_jfieldId, local_value);
				// The local reference is freed once stored.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_EXPIRATION_TIME, shared by getter and setter.
		/// </summary>
		static IntPtr IPTC_TYPE_EXPIRATION_TIME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_EXPIRATION_TIME']"
		[Register ("IPTC_TYPE_EXPIRATION_TIME")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeExpirationTime {
			// Reads the field's current object.
			get {
				if (IPTC_TYPE_EXPIRATION_TIME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EXPIRATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EXPIRATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_EXPIRATION_TIME_jfieldId);
				// The local reference moves to the IPTCType wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_EXPIRATION_TIME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_EXPIRATION_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_EXPIRATION_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for the store.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_EXPIRATION_TIME_jfieldId, local_value);
				// Deleted after the field holds the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_FIXTURE_IDENTIFIER.
		/// </summary>
		static IntPtr IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_FIXTURE_IDENTIFIER']"
		[Register ("IPTC_TYPE_FIXTURE_IDENTIFIER")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeFixtureIdentifier {
			// One JNI read per access, no managed caching of the value.
			get {
				if (IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId == IntPtr.Zero)
					IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_FIXTURE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId);
				// The wrapper owns the reference from the read.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId == IntPtr.Zero)
					IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_FIXTURE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the assigned object for storage.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_FIXTURE_IDENTIFIER_jfieldId, local_value);
				// Releases the temporary local reference.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_HEADLINE, cached after first lookup.
		/// </summary>
		static IntPtr IPTC_TYPE_HEADLINE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_HEADLINE']"
		[Register ("IPTC_TYPE_HEADLINE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeHeadline {
			// Returns the object the Java field currently holds.
			get {
				if (IPTC_TYPE_HEADLINE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_HEADLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_HEADLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_HEADLINE_jfieldId);
				// TransferLocalRef: the wrapper deletes the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_HEADLINE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_HEADLINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_HEADLINE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local JNI reference for writing the field.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_HEADLINE_jfieldId, local_value);
				// Freed once the store completes.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_IMAGE_ORIENTATION.
		/// </summary>
		static IntPtr IPTC_TYPE_IMAGE_ORIENTATION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_IMAGE_ORIENTATION']"
		[Register ("IPTC_TYPE_IMAGE_ORIENTATION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeImageOrientation {
			// Reads the Java static field on each access.
			get {
				if (IPTC_TYPE_IMAGE_ORIENTATION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_IMAGE_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_IMAGE_ORIENTATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_IMAGE_ORIENTATION_jfieldId);
				// The wrapper takes over the read's local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_IMAGE_ORIENTATION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_IMAGE_ORIENTATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_IMAGE_ORIENTATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Builds the JNI reference to store.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_IMAGE_ORIENTATION_jfieldId, local_value);
				// Deletes the local reference after storing.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_IMAGE_TYPE, zero until resolved.
		/// </summary>
		static IntPtr IPTC_TYPE_IMAGE_TYPE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_IMAGE_TYPE']"
		[Register ("IPTC_TYPE_IMAGE_TYPE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeImageType {
			// Returns the current field value wrapped as IPTCType.
			get {
				if (IPTC_TYPE_IMAGE_TYPE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_IMAGE_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_IMAGE_TYPE_jfieldId);
				// Ownership of __ret passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_IMAGE_TYPE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_IMAGE_TYPE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_IMAGE_TYPE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for the assigned value.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_IMAGE_TYPE_jfieldId, local_value);
				// Released after SetStaticField.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_KEYWORDS.
		/// </summary>
		static IntPtr IPTC_TYPE_KEYWORDS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_KEYWORDS']"
		[Register ("IPTC_TYPE_KEYWORDS")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeKeywords {
			// A fresh JNI read per access.
			get {
				if (IPTC_TYPE_KEYWORDS_jfieldId == IntPtr.Zero)
					IPTC_TYPE_KEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_KEYWORDS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_KEYWORDS_jfieldId);
				// The wrapper owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_KEYWORDS_jfieldId == IntPtr.Zero)
					IPTC_TYPE_KEYWORDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_KEYWORDS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the assigned wrapper for the store.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_KEYWORDS_jfieldId, local_value);
				// Deletes the temporary local reference.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_LANGUAGE_IDENTIFIER, shared by both accessors.
		/// </summary>
		static IntPtr IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_LANGUAGE_IDENTIFIER']"
		[Register ("IPTC_TYPE_LANGUAGE_IDENTIFIER")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeLanguageIdentifier {
			// Returns the current object in the Java field.
			get {
				if (IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId == IntPtr.Zero)
					IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_LANGUAGE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId);
				// TransferLocalRef gives the reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId == IntPtr.Zero)
					IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_LANGUAGE_IDENTIFIER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference created for writing the field.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_LANGUAGE_IDENTIFIER_jfieldId, local_value);
				// Freed once the field holds the object.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE.
		/// </summary>
		static IntPtr IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE']"
		[Register ("IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectAttributeReference {
			// Reads the Java field anew each time.
			get {
				if (IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId);
				// The wrapper takes the read's local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// JNI reference for the assigned object.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_ATTRIBUTE_REFERENCE_jfieldId, local_value);
				// Released after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_OBJECT_CYCLE.
		/// </summary>
		static IntPtr IPTC_TYPE_OBJECT_CYCLE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_OBJECT_CYCLE']"
		[Register ("IPTC_TYPE_OBJECT_CYCLE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectCycle {
			// Returns the field's current IPTCType.
			get {
				if (IPTC_TYPE_OBJECT_CYCLE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_CYCLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_CYCLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_CYCLE_jfieldId);
				// Ownership moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_OBJECT_CYCLE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_CYCLE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_CYCLE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for storing.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_CYCLE_jfieldId, local_value);
				// Deleted after SetStaticField.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA, zero until first access.
		/// </summary>
		static IntPtr IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA']"
		[Register ("IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewData {
			// One JNI read per access.
			get {
				if (IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId);
				// The wrapper owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the assigned wrapper to a JNI reference.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_DATA_jfieldId, local_value);
				// Frees the local reference once stored.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT.
		/// </summary>
		static IntPtr IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT']"
		[Register ("IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewFileFormat {
			// Reads the current Java value.
			get {
				if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId);
				// TransferLocalRef hands cleanup to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for the store.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_jfieldId, local_value);
				// Released after storing.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION; the longest field name
		/// here, and it must still match the Java field exactly.
		/// </summary>
		static IntPtr IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION']"
		[Register ("IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectDataPreviewFileFormatVersion {
			// Each access is a fresh JNI read.
			get {
				if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId);
				// The wrapper takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Builds the reference to write.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_DATA_PREVIEW_FILE_FORMAT_VERSION_jfieldId, local_value);
				// Deletes the temporary reference.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_OBJECT_NAME.
		/// </summary>
		static IntPtr IPTC_TYPE_OBJECT_NAME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_OBJECT_NAME']"
		[Register ("IPTC_TYPE_OBJECT_NAME")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectName {
			// Returns the field's current object.
			get {
				if (IPTC_TYPE_OBJECT_NAME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_NAME_jfieldId);
				// Ownership of __ret moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_OBJECT_NAME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_NAME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for the assigned value.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_NAME_jfieldId, local_value);
				// Freed after the field is updated.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_OBJECT_TYPE_REFERENCE.
		/// </summary>
		static IntPtr IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_OBJECT_TYPE_REFERENCE']"
		[Register ("IPTC_TYPE_OBJECT_TYPE_REFERENCE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeObjectTypeReference {
			// Reads the Java field on every access.
			get {
				if (IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_TYPE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId);
				// The wrapper owns the read's reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_OBJECT_TYPE_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the assigned object for storage.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_OBJECT_TYPE_REFERENCE_jfieldId, local_value);
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE.
		/// </summary>
		static IntPtr IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE']"
		[Register ("IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeOriginalTransmissionReference {
			// Returns the current object in the field.
			get {
				if (IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId);
				// TransferLocalRef passes the reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference created for the store.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_ORIGINAL_TRANSMISSION_REFERENCE_jfieldId, local_value);
				// Deleted once stored.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_ORIGINATING_PROGRAM.
		/// </summary>
		static IntPtr IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_ORIGINATING_PROGRAM']"
		[Register ("IPTC_TYPE_ORIGINATING_PROGRAM")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeOriginatingProgram {
			// One JNI read per access.
			get {
				if (IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId == IntPtr.Zero)
					IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ORIGINATING_PROGRAM", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId);
				// The wrapper takes the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId == IntPtr.Zero)
					IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_ORIGINATING_PROGRAM", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// JNI reference for the assigned wrapper.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_ORIGINATING_PROGRAM_jfieldId, local_value);
				// Freed after SetStaticField.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_PROGRAM_VERSION.
		/// </summary>
		static IntPtr IPTC_TYPE_PROGRAM_VERSION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_PROGRAM_VERSION']"
		[Register ("IPTC_TYPE_PROGRAM_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeProgramVersion {
			// Reads the field's current value.
			get {
				if (IPTC_TYPE_PROGRAM_VERSION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_PROGRAM_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_PROGRAM_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_PROGRAM_VERSION_jfieldId);
				// Ownership moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_PROGRAM_VERSION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_PROGRAM_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_PROGRAM_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for storing.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_PROGRAM_VERSION_jfieldId, local_value);
				// Released after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_PROVINCE_STATE.
		/// </summary>
		static IntPtr IPTC_TYPE_PROVINCE_STATE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_PROVINCE_STATE']"
		[Register ("IPTC_TYPE_PROVINCE_STATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeProvinceState {
			// A fresh JNI read each time.
			get {
				if (IPTC_TYPE_PROVINCE_STATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_PROVINCE_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_PROVINCE_STATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_PROVINCE_STATE_jfieldId);
				// The wrapper owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_PROVINCE_STATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_PROVINCE_STATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_PROVINCE_STATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the assigned value.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_PROVINCE_STATE_jfieldId, local_value);
				// Deletes the local reference.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_RASTERIZED_CAPTION.
		/// </summary>
		static IntPtr IPTC_TYPE_RASTERIZED_CAPTION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_RASTERIZED_CAPTION']"
		[Register ("IPTC_TYPE_RASTERIZED_CAPTION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeRasterizedCaption {
			// Returns the Java field's current object.
			get {
				if (IPTC_TYPE_RASTERIZED_CAPTION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RASTERIZED_CAPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RASTERIZED_CAPTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_RASTERIZED_CAPTION_jfieldId);
				// TransferLocalRef hands the reference over.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_RASTERIZED_CAPTION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RASTERIZED_CAPTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RASTERIZED_CAPTION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for the store.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_RASTERIZED_CAPTION_jfieldId, local_value);
				// Freed once stored.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_RECORD_VERSION.
		/// </summary>
		static IntPtr IPTC_TYPE_RECORD_VERSION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_RECORD_VERSION']"
		[Register ("IPTC_TYPE_RECORD_VERSION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeRecordVersion {
			// Reads the Java field each access.
			get {
				if (IPTC_TYPE_RECORD_VERSION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RECORD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RECORD_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_RECORD_VERSION_jfieldId);
				// The wrapper takes the read's reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_RECORD_VERSION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RECORD_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RECORD_VERSION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// JNI reference for writing.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_RECORD_VERSION_jfieldId, local_value);
				// Released after storing.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_REFERENCE_DATE.
		/// </summary>
		static IntPtr IPTC_TYPE_REFERENCE_DATE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_REFERENCE_DATE']"
		[Register ("IPTC_TYPE_REFERENCE_DATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceDate {
			// Returns the current IPTCType.
			get {
				if (IPTC_TYPE_REFERENCE_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_REFERENCE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_REFERENCE_DATE_jfieldId);
				// Ownership of __ret passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_REFERENCE_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_REFERENCE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for the assigned object.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_REFERENCE_DATE_jfieldId, local_value);
				// Deleted after SetStaticField.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_REFERENCE_NUMBER.
		/// </summary>
		static IntPtr IPTC_TYPE_REFERENCE_NUMBER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_REFERENCE_NUMBER']"
		[Register ("IPTC_TYPE_REFERENCE_NUMBER")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceNumber {
			// One JNI read per access.
			get {
				if (IPTC_TYPE_REFERENCE_NUMBER_jfieldId == IntPtr.Zero)
					IPTC_TYPE_REFERENCE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_NUMBER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_REFERENCE_NUMBER_jfieldId);
				// The wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_REFERENCE_NUMBER_jfieldId == IntPtr.Zero)
					IPTC_TYPE_REFERENCE_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_NUMBER", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the value for the store.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_REFERENCE_NUMBER_jfieldId, local_value);
				// Frees the temporary reference.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_REFERENCE_SERVICE.
		/// </summary>
		static IntPtr IPTC_TYPE_REFERENCE_SERVICE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_REFERENCE_SERVICE']"
		[Register ("IPTC_TYPE_REFERENCE_SERVICE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReferenceService {
			// Reads the field's current object.
			get {
				if (IPTC_TYPE_REFERENCE_SERVICE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_REFERENCE_SERVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_SERVICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_REFERENCE_SERVICE_jfieldId);
				// TransferLocalRef gives cleanup to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_REFERENCE_SERVICE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_REFERENCE_SERVICE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_REFERENCE_SERVICE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for writing the field.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_REFERENCE_SERVICE_jfieldId, local_value);
				// Released once stored.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_RELEASE_DATE.
		/// </summary>
		static IntPtr IPTC_TYPE_RELEASE_DATE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_RELEASE_DATE']"
		[Register ("IPTC_TYPE_RELEASE_DATE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReleaseDate {
			// Fresh JNI read each time.
			get {
				if (IPTC_TYPE_RELEASE_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RELEASE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RELEASE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_RELEASE_DATE_jfieldId);
				// The wrapper takes the returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_RELEASE_DATE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RELEASE_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RELEASE_DATE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// JNI reference for the assigned wrapper.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_RELEASE_DATE_jfieldId, local_value);
				// Deleted after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_RELEASE_TIME.
		/// </summary>
		static IntPtr IPTC_TYPE_RELEASE_TIME_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_RELEASE_TIME']"
		[Register ("IPTC_TYPE_RELEASE_TIME")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeReleaseTime {
			// Returns the field's current value.
			get {
				if (IPTC_TYPE_RELEASE_TIME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RELEASE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RELEASE_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_RELEASE_TIME_jfieldId);
				// Ownership moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_RELEASE_TIME_jfieldId == IntPtr.Zero)
					IPTC_TYPE_RELEASE_TIME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_RELEASE_TIME", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for storing.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_RELEASE_TIME_jfieldId, local_value);
				// Freed after SetStaticField.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_SOURCE.
		/// </summary>
		static IntPtr IPTC_TYPE_SOURCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_SOURCE']"
		[Register ("IPTC_TYPE_SOURCE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSource {
			// Reads the Java field on each access.
			get {
				if (IPTC_TYPE_SOURCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SOURCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SOURCE_jfieldId);
				// The wrapper owns the read's reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_SOURCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SOURCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SOURCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the assigned object.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SOURCE_jfieldId, local_value);
				// Releases the local reference.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_SPECIAL_INSTRUCTIONS.
		/// </summary>
		static IntPtr IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_SPECIAL_INSTRUCTIONS']"
		[Register ("IPTC_TYPE_SPECIAL_INSTRUCTIONS")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSpecialInstructions {
			// Returns the current object.
			get {
				if (IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SPECIAL_INSTRUCTIONS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId);
				// TransferLocalRef hands the reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SPECIAL_INSTRUCTIONS", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for the store.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SPECIAL_INSTRUCTIONS_jfieldId, local_value);
				// Deleted once stored.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_SUBJECT_REFERENCE.
		/// </summary>
		static IntPtr IPTC_TYPE_SUBJECT_REFERENCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_SUBJECT_REFERENCE']"
		[Register ("IPTC_TYPE_SUBJECT_REFERENCE")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSubjectReference {
			// One JNI read per access.
			get {
				if (IPTC_TYPE_SUBJECT_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SUBJECT_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUBJECT_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SUBJECT_REFERENCE_jfieldId);
				// The wrapper takes the local reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_SUBJECT_REFERENCE_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SUBJECT_REFERENCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUBJECT_REFERENCE", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// JNI reference for writing.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SUBJECT_REFERENCE_jfieldId, local_value);
				// Freed after storing.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_SUBLOCATION.
		/// </summary>
		static IntPtr IPTC_TYPE_SUBLOCATION_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_SUBLOCATION']"
		[Register ("IPTC_TYPE_SUBLOCATION")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSublocation {
			// Reads the field's current object.
			get {
				if (IPTC_TYPE_SUBLOCATION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SUBLOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUBLOCATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SUBLOCATION_jfieldId);
				// Ownership of __ret moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_SUBLOCATION_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SUBLOCATION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUBLOCATION", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for the assigned value.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SUBLOCATION_jfieldId, local_value);
				// Released after SetStaticField.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_SUPPLEMENTAL_CATEGORY.
		/// </summary>
		static IntPtr IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_SUPPLEMENTAL_CATEGORY']"
		[Register ("IPTC_TYPE_SUPPLEMENTAL_CATEGORY")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeSupplementalCategory {
			// Fresh JNI read each access.
			get {
				if (IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUPPLEMENTAL_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId);
				// The wrapper owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_SUPPLEMENTAL_CATEGORY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Converts the assigned wrapper.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_SUPPLEMENTAL_CATEGORY_jfieldId, local_value);
				// Deletes the temporary reference.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_TIME_CREATED.
		/// </summary>
		static IntPtr IPTC_TYPE_TIME_CREATED_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_TIME_CREATED']"
		[Register ("IPTC_TYPE_TIME_CREATED")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeTimeCreated {
			// Returns the Java field's current value.
			get {
				if (IPTC_TYPE_TIME_CREATED_jfieldId == IntPtr.Zero)
					IPTC_TYPE_TIME_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_TIME_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_TIME_CREATED_jfieldId);
				// TransferLocalRef passes cleanup to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_TIME_CREATED_jfieldId == IntPtr.Zero)
					IPTC_TYPE_TIME_CREATED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_TIME_CREATED", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for storing.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_TIME_CREATED_jfieldId, local_value);
				// Freed once stored.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_URGENCY.
		/// </summary>
		static IntPtr IPTC_TYPE_URGENCY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_URGENCY']"
		[Register ("IPTC_TYPE_URGENCY")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeUrgency {
			// Reads the field each time.
			get {
				if (IPTC_TYPE_URGENCY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_URGENCY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_URGENCY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_URGENCY_jfieldId);
				// The wrapper takes the read's reference.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_URGENCY_jfieldId == IntPtr.Zero)
					IPTC_TYPE_URGENCY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_URGENCY", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// JNI reference for the assigned object.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_URGENCY_jfieldId, local_value);
				// Released after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for IPTC_TYPE_WRITER_EDITOR, the last of the single IPTCType fields.
		/// </summary>
		static IntPtr IPTC_TYPE_WRITER_EDITOR_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='IPTC_TYPE_WRITER_EDITOR']"
		[Register ("IPTC_TYPE_WRITER_EDITOR")]
		public static global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType IptcTypeWriterEditor {
			// Returns the current object in the Java field.
			get {
				if (IPTC_TYPE_WRITER_EDITOR_jfieldId == IntPtr.Zero)
					IPTC_TYPE_WRITER_EDITOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_WRITER_EDITOR", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, IPTC_TYPE_WRITER_EDITOR_jfieldId);
				// Ownership moves to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Jpeg.Iptc.IPTCType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (IPTC_TYPE_WRITER_EDITOR_jfieldId == IntPtr.Zero)
					IPTC_TYPE_WRITER_EDITOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IPTC_TYPE_WRITER_EDITOR", "Lorg/apache/sanselan/formats/jpeg/iptc/IPTCType;");
			// Local reference for writing.
			IntPtr local_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, IPTC_TYPE_WRITER_EDITOR_jfieldId, local_value);
				// Deleted after SetStaticField.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for the static byte array CONST_8BIM; it switches back to the "[B" signature
		/// used by IPTC_PREFIX.
		/// </summary>
		static IntPtr CONST_8BIM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='CONST_8BIM']"
		[Register ("CONST_8BIM")]
		public static global::System.Collections.Generic.IList<byte> Const8bim {
			// Every read wraps the array that the Java field holds at that moment.
			get {
				if (CONST_8BIM_jfieldId == IntPtr.Zero)
					CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONST_8BIM", "[B");
				// JavaArray<byte> takes ownership of the local array reference from the read.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, CONST_8BIM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Assigning replaces the Java static array for all Java readers.
			set {
				if (CONST_8BIM_jfieldId == IntPtr.Zero)
					CONST_8BIM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CONST_8BIM", "[B");
				// Converts the managed byte list into a local Java byte array reference.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, CONST_8BIM_jfieldId, local_value);
				// The local reference is deleted once the field holds the array.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for the byte array EOI, lazily resolved with "[B".
		/// </summary>
		static IntPtr EOI_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='EOI']"
		[Register ("EOI")]
		public static global::System.Collections.Generic.IList<byte> Eoi {
			// Returns the Java field's current array wrapped as a byte list.
			get {
				if (EOI_jfieldId == IntPtr.Zero)
					EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
				// The array wrapper owns the local reference from GetStaticObjectField.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EOI_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EOI_jfieldId == IntPtr.Zero)
					EOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EOI", "[B");
				// Local byte array reference for the store.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EOI_jfieldId, local_value);
				// Freed after SetStaticField.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for EXIF_IDENTIFIER_CODE, shared by getter and setter.
		/// </summary>
		static IntPtr EXIF_IDENTIFIER_CODE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='EXIF_IDENTIFIER_CODE']"
		[Register ("EXIF_IDENTIFIER_CODE")]
		public static global::System.Collections.Generic.IList<byte> ExifIdentifierCode {
			// One JNI read per access, with no managed caching of the array.
			get {
				if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
					EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_IDENTIFIER_CODE", "[B");
				// TransferLocalRef hands the array reference to JavaArray<byte>.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, EXIF_IDENTIFIER_CODE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (EXIF_IDENTIFIER_CODE_jfieldId == IntPtr.Zero)
					EXIF_IDENTIFIER_CODE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "EXIF_IDENTIFIER_CODE", "[B");
				// Converts the assigned bytes for storage.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, EXIF_IDENTIFIER_CODE_jfieldId, local_value);
				// Releases the temporary reference.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for JFIF0_SIGNATURE.
		/// </summary>
		static IntPtr JFIF0_SIGNATURE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='JFIF0_SIGNATURE']"
		[Register ("JFIF0_SIGNATURE")]
		public static global::System.Collections.Generic.IList<byte> Jfif0Signature {
			// Reads the current byte array from the Java field.
			get {
				if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
					JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE", "[B");
				// The wrapper takes the read's local reference.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, JFIF0_SIGNATURE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (JFIF0_SIGNATURE_jfieldId == IntPtr.Zero)
					JFIF0_SIGNATURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE", "[B");
				// Local array reference for writing.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, JFIF0_SIGNATURE_jfieldId, local_value);
				// Deleted once stored.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for JFIF0_SIGNATURE_ALTERNATIVE, separate from JFIF0_SIGNATURE's ID even though
		/// both are byte arrays.
		/// </summary>
		static IntPtr JFIF0_SIGNATURE_ALTERNATIVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='JFIF0_SIGNATURE_ALTERNATIVE']"
		[Register ("JFIF0_SIGNATURE_ALTERNATIVE")]
		public static global::System.Collections.Generic.IList<byte> Jfif0SignatureAlternative {
			// Returns the field's current array.
			get {
				if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
					JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
				// Ownership of the array reference moves to the wrapper.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (JFIF0_SIGNATURE_ALTERNATIVE_jfieldId == IntPtr.Zero)
					JFIF0_SIGNATURE_ALTERNATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JFIF0_SIGNATURE_ALTERNATIVE", "[B");
				// Converts the assigned list for the store.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, JFIF0_SIGNATURE_ALTERNATIVE_jfieldId, local_value);
				// Freed after SetStaticField.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for MARKERS, the only static array of ints here; its signature is "[I", not
		/// "[B".
		/// </summary>
		static IntPtr MARKERS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='MARKERS']"
		[Register ("MARKERS")]
		public static global::System.Collections.Generic.IList<int> Markers {
			// Reads the int array from the Java field each time.
			get {
				if (MARKERS_jfieldId == IntPtr.Zero)
					MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
				// JavaArray<int> takes over the local reference, so the element type must agree
				// with the "[I" lookup.
				return JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, MARKERS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Replacing MARKERS changes the int array seen by every Java reader.
			set {
				if (MARKERS_jfieldId == IntPtr.Zero)
					MARKERS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MARKERS", "[I");
				// Converts the managed int list into a local Java int array reference.
				IntPtr local_value = JavaArray<int>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, MARKERS_jfieldId, local_value);
				// The local reference is released after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for PHOTOSHOP_IDENTIFICATION_STRING; despite the name it is looked up as a byte
		/// array with "[B".
		/// </summary>
		static IntPtr PHOTOSHOP_IDENTIFICATION_STRING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='PHOTOSHOP_IDENTIFICATION_STRING']"
		[Register ("PHOTOSHOP_IDENTIFICATION_STRING")]
		public static global::System.Collections.Generic.IList<byte> PhotoshopIdentificationString {
			// Returns the current byte array of the Java field.
			get {
				if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
					PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
				// The wrapper owns the returned local reference.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (PHOTOSHOP_IDENTIFICATION_STRING_jfieldId == IntPtr.Zero)
					PHOTOSHOP_IDENTIFICATION_STRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PHOTOSHOP_IDENTIFICATION_STRING", "[B");
				// Local byte array reference for writing.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, PHOTOSHOP_IDENTIFICATION_STRING_jfieldId, local_value);
				// Deleted once stored.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for SOI, a static byte array.
		/// </summary>
		static IntPtr SOI_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='SOI']"
		[Register ("SOI")]
		public static global::System.Collections.Generic.IList<byte> Soi {
			// One JNI read per access.
			get {
				if (SOI_jfieldId == IntPtr.Zero)
					SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
				// TransferLocalRef gives the array reference to the wrapper.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, SOI_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (SOI_jfieldId == IntPtr.Zero)
					SOI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SOI", "[B");
				// Converts the assigned bytes.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, SOI_jfieldId, local_value);
				// Freed after the store.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for XMP_IDENTIFIER.
		/// </summary>
		static IntPtr XMP_IDENTIFIER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='XMP_IDENTIFIER']"
		[Register ("XMP_IDENTIFIER")]
		public static global::System.Collections.Generic.IList<byte> XmpIdentifier {
			// Reads the current array from Java.
			get {
				if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
					XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
				// The wrapper takes the read's reference.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, XMP_IDENTIFIER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (XMP_IDENTIFIER_jfieldId == IntPtr.Zero)
					XMP_IDENTIFIER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XMP_IDENTIFIER", "[B");
				// Local reference for the assigned array.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, XMP_IDENTIFIER_jfieldId, local_value);
				// Released after SetStaticField.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		/// <summary>
		/// Field ID for icc_profile_label; unlike the others, the Java field name is lowercase, and
		/// the lookup string must keep that case.
		/// </summary>
		static IntPtr icc_profile_label_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='org.apache.sanselan.formats.jpeg.iptc']/class[@name='PhotoshopApp13Data']/field[@name='icc_profile_label']"
		[Register ("icc_profile_label")]
		public static global::System.Collections.Generic.IList<byte> IccProfileLabel {
			// Returns the Java field's current byte array wrapped as a list.
			get {
				if (icc_profile_label_jfieldId == IntPtr.Zero)
					icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
				// JavaArray<byte> owns the local reference from the read, so the getter needs no
				// cleanup.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, icc_profile_label_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			// Assigning replaces the Java static array for every Java reader of icc_profile_label.
			set {
				if (icc_profile_label_jfieldId == IntPtr.Zero)
					icc_profile_label_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "icc_profile_label", "[B");
				// Converts the managed bytes into a local Java byte array reference.
				IntPtr local_value = JavaArray<byte>.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, icc_profile_label_jfieldId, local_value);
				// The local reference is deleted once the Java field holds the array, keeping the
				// local reference table from growing.
				JNIEnv.DeleteLocalRef (local_value);
			}
		}
		}
	}
}
