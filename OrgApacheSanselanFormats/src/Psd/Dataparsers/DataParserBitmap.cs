/*
 * Wraps the Java class org/apache/sanselan/formats/psd/dataparsers/DataParserBitmap so .NET code
 * can drive it through JNI. Calls from C# to BasicChannelsCount and GetRGB look up the Java method
 * ID on first use. They then invoke it either virtually or, for a managed subclass, nonvirtually
 * on this class. Calls coming from Java reach the static n_ methods, whose delegates the handler
 * methods named in the Register attributes build once. GetRGB copies its three-level int array
 * across the boundary and back, so writes made on either side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Org.Apache.Sanselan.Formats.Psd.Dataparsers {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserBitmap']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/psd/dataparsers/DataParserBitmap", DoNotGenerateAcw=true)]
	public class DataParserBitmap : global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser {
		/// <summary>
		/// Holds the JNI class reference; class_ref passes it by ref so FindClass can store the
		/// handle it finds and reuse it on later lookups.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/psd/dataparsers/DataParserBitmap", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the members below tell an exact instance of this
		/// type from a managed subclass, which changes how Java methods are invoked.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataParserBitmap); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected DataParserBitmap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, fetched the first time a plain instance
		/// is created and kept for later ones.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserBitmap']/constructor[@name='DataParserBitmap' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataParserBitmap () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base constructor already bound this wrapper to a Java
			// object, for example one Java created itself, so making a second instance would be
			// wrong.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			
			// A managed subclass needs a Java object of its own Java type so Java calls reach its
			// overrides; "()V" selects the no-argument constructor.
			if (((object) this).GetType () != typeof (DataParserBitmap)) {
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, (JValue*) null),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, (JValue*) null);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Allocation and construction are split so the handle is set on this wrapper before
			// the Java constructor body runs, letting callbacks made during construction find the
			// managed object.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, (JValue*) null),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate used when Java calls getBasicChannelsCount on a managed subclass, built once by
		/// GetGetBasicChannelsCountHandler.
		/// </summary>
		static Delegate cb_getBasicChannelsCount;
		static IntPtr id_getBasicChannelsCount;
#pragma warning restore 0169
		public override int BasicChannelsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserBitmap']/method[@name='getBasicChannelsCount' and count(parameter)=0]"
			[Register ("getBasicChannelsCount", "()I", "GetGetBasicChannelsCountHandler")]
			get {
				// The method ID is resolved on the first read and stored for every later read.
				if (id_getBasicChannelsCount == IntPtr.Zero)
					id_getBasicChannelsCount = JNIEnv.GetMethodID (class_ref, "getBasicChannelsCount", "()I");
				// A managed subclass calls this class's Java method nonvirtually, so the call does
				// not dispatch back to the subclass's Java override and loop into its managed
				// property again. That path looks up the method ID on each read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBasicChannelsCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBasicChannelsCount", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate the runtime binds to Java for an overridden BasicChannelsCount,
		/// creating it only on the first request.
		/// </summary>
		static Delegate GetGetBasicChannelsCountHandler ()
		{
			if (cb_getBasicChannelsCount == null)
				cb_getBasicChannelsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBasicChannelsCount);
			return cb_getBasicChannelsCount;
		}

		/// <summary>
		/// native__this is resolved to its managed wrapper without taking ownership of the JNI
		/// reference; reading the property then runs any managed override.
		/// </summary>
		static int n_GetBasicChannelsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserBitmap __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BasicChannelsCount;
		}
#pragma warning restore 0169

		static Delegate cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
		/// <summary>
		/// Method ID for getRGB, resolved on the first call and reused afterwards.
		/// </summary>
		static IntPtr id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserBitmap']/method[@name='getRGB' and count(parameter)=4 and parameter[1][@type='int[][][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.sanselan.formats.psd.ImageContents']]"
		[Register ("getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I", "GetGetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_Handler")]
		protected override unsafe int GetRGB (int[][][] p0, int p1, int p2, global::Org.Apache.Sanselan.Formats.Psd.ImageContents p3)
		{
			if (id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ == IntPtr.Zero)
				id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ = JNIEnv.GetMethodID (class_ref, "getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I");
			// Java cannot see managed arrays, so p0 is copied into a new Java int[][][] before the
			// call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			int __ret;
			// Same dispatch rule as BasicChannelsCount; p3 travels as its Java object handle.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			// Java may have written into the array, so its contents are copied back into p0 before
			// the local reference is released; a null p0 skips both steps.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Keeps p0 and p3 reachable until the Java call and copy-back finish, so their Java
			// peers are not collected mid-call.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p3);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on GetRGB; builds the Java-callable delegate once and
		/// returns the same one afterwards.
		/// </summary>
		static Delegate GetGetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_Handler ()
		{
			if (cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ == null)
				cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int>) n_GetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_);
			return cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
		}

		/// <summary>
		/// Java entry point: it builds a managed copy of the array, resolves p3 to its wrapper and
		/// runs the managed GetRGB. It then writes p0 back so the Java caller sees changes made in
		/// C#.
		/// </summary>
		static int n_GetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserBitmap __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserBitmap> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int[][] element type tells GetArray how to convert each entry of the outer Java
			// array.
			int[][][] p0 = (int[][][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
			global::Org.Apache.Sanselan.Formats.Psd.ImageContents p3 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.ImageContents> (native_p3, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetRGB (p0, p1, p2, p3);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

	}
}
