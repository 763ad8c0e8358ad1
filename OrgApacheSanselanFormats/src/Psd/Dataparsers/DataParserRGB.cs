/*
 * Binds the Java class DataParserRGB so managed code can create it with no arguments, read
 * BasicChannelsCount and call the protected GetRGB through JNI. Method IDs for outgoing calls are
 * resolved on first use and kept in static fields. The runtime type decides between virtual
 * dispatch for this exact type and nonvirtual dispatch for subclasses, so a call cannot loop back
 * into a managed override. Java reaches managed overrides through the n_ methods, whose delegates
 * the handler methods create once. GetRGB's array travels to Java before the call and comes back
 * after it.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Psd.Dataparsers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserRGB']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/psd/dataparsers/DataParserRGB", DoNotGenerateAcw=true)]
	public partial class DataParserRGB : global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser {
		/// <summary>
		/// JNI class reference filled by FindClass on first access; declared `new` so it stays
		/// separate from the base class's field.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// After the first call, java_class_handle already holds the reference and
				// FindClass returns it.
				return JNIEnv.FindClass ("org/apache/sanselan/formats/psd/dataparsers/DataParserRGB", ref java_class_handle);
			}
		}

		/// <summary>
		/// With ThresholdType, this names the Java class and managed type used to decide how calls
		/// are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataParserRGB); }
		}

		/// <summary>
		/// Lets the runtime wrap an already existing Java object, with transfer deciding ownership
		/// of the reference.
		/// </summary>
		protected DataParserRGB (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java no-argument constructor, filled on the first direct construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserRGB']/constructor[@name='DataParserRGB' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public DataParserRGB () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An object created from Java already has a handle, so construction stops here to
			// avoid a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is created from its own type so that its Java peer class is
			// instantiated.
			if (GetType () != typeof (DataParserRGB)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Stored delegate so the callback is built once and not collected while Java may use it.
		/// </summary>
		static Delegate cb_getBasicChannelsCount;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BasicChannelsCount points here; it supplies the callback for
		/// subclasses that override the property.
		/// </summary>
		static Delegate GetGetBasicChannelsCountHandler ()
		{
			if (cb_getBasicChannelsCount == null)
				cb_getBasicChannelsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBasicChannelsCount);
			return cb_getBasicChannelsCount;
		}

		/// <summary>
		/// Java calls to getBasicChannelsCount arrive here; the managed wrapper is found without
		/// owning the reference, and its possibly overridden property gives the result.
		/// </summary>
		static int n_GetBasicChannelsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserRGB __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserRGB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BasicChannelsCount;
		}
#pragma warning restore 0169

		static IntPtr id_getBasicChannelsCount;
		public override int BasicChannelsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserRGB']/method[@name='getBasicChannelsCount' and count(parameter)=0]"
			[Register ("getBasicChannelsCount", "()I", "GetGetBasicChannelsCountHandler")]
			get {
				if (id_getBasicChannelsCount == IntPtr.Zero)
					id_getBasicChannelsCount = JNIEnv.GetMethodID (class_ref, "getBasicChannelsCount", "()I");
				// Subclasses take the nonvirtual path to the Java implementation in
				// ThresholdClass, because a virtual call would come back into the managed
				// override; that ID is looked up on each call.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBasicChannelsCount);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBasicChannelsCount", "()I"));
			}
		}

		static Delegate cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
#pragma warning disable 0169
		static Delegate GetGetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_Handler ()
		{
			if (cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ == null)
				cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int>) n_GetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_);
			return cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
		}

		/// <summary>
		/// Converts the Java array to a managed int[][][], runs the managed GetRGB, and copies the
		/// array back so the Java caller sees any writes.
		/// </summary>
		static int n_GetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserRGB __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserRGB> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[][][] p0 = (int[][][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
			global::Org.Apache.Sanselan.Formats.Psd.ImageContents p3 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.ImageContents> (native_p3, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetRGB (p0, p1, p2, p3);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserRGB']/method[@name='getRGB' and count(parameter)=4 and parameter[1][@type='int[][][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.sanselan.formats.psd.ImageContents']]"
		[Register ("getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I", "GetGetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_Handler")]
		protected override int GetRGB (int[][][] p0, int p1, int p2, global::Org.Apache.Sanselan.Formats.Psd.ImageContents p3)
		{
			if (id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ == IntPtr.Zero)
				id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ = JNIEnv.GetMethodID (class_ref, "getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I");
			// Java reads and fills this copy; p0 itself is updated only by the copy-back below.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			int __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod (Handle, id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			// Brings values written by Java back into p0 and releases the local reference; skipped
			// when p0 is null.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			int __result = __ret;
			// Keeps p0 and p3 reachable until the JNI call no longer needs their Java
			// counterparts.
			GC.KeepAlive (p0);
			GC.KeepAlive (p3);
			return __result;
		}

	}
}
