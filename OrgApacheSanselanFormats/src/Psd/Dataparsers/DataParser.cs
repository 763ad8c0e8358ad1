/*
 * Binds the abstract Java DataParser from the PSD format code to managed code. DataParser calls
 * Java for Dump and leaves BasicChannelsCount and GetRGB abstract. Managed subclasses implement
 * them, and Java reaches those implementations through the handlers named in the Register
 * attributes; their n_ callbacks convert JNI arguments, call the managed member and, for GetRGB,
 * copy the filled int[][][] back into the Java array. DataParserInvoker is the concrete wrapper
 * for a plain Java DataParser reference and forwards the abstract members straight to Java.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Psd.Dataparsers {
	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/psd/dataparsers/DataParser", DoNotGenerateAcw=true)]
	public abstract class DataParser : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass stores the looked-up class in java_class_handle so later lookups reuse it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/psd/dataparsers/DataParser", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Matched against GetType() in Dump to choose virtual or non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (DataParser); }
		}

		protected DataParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the no-argument ()V constructor.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParser']/constructor[@name='DataParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java instance, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass gets an instance of its own Java peer class, found by GetType(),
			// whose methods can call back into the managed overrides.
			if (GetType () != typeof (DataParser)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Reached only for exact DataParser; the constructor ID is cached after the first
			// lookup.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_getBasicChannelsCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in BasicChannelsCount's Register attribute; builds the delegate around
		/// n_GetBasicChannelsCount once and reuses it.
		/// </summary>
		static Delegate GetGetBasicChannelsCountHandler ()
		{
			if (cb_getBasicChannelsCount == null)
				cb_getBasicChannelsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBasicChannelsCount);
			return cb_getBasicChannelsCount;
		}

		/// <summary>
		/// Java entry for an overridden getBasicChannelsCount: resolves the borrowed native__this
		/// to its managed wrapper without taking ownership and returns the subclass value.
		/// </summary>
		static int n_GetBasicChannelsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BasicChannelsCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Abstract here: each managed subclass supplies the value, and DataParserInvoker reads it
		/// from Java.
		/// </summary>
		public abstract int BasicChannelsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParser']/method[@name='getBasicChannelsCount' and count(parameter)=0]"
			[Register ("getBasicChannelsCount", "()I", "GetGetBasicChannelsCountHandler")]
			get;
		}

		static Delegate cb_dump;
#pragma warning disable 0169
		static Delegate GetDumpHandler ()
		{
			if (cb_dump == null)
				cb_dump = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dump);
			return cb_dump;
		}

		/// <summary>
		/// Java entry for dump; it dispatches to the managed Dump, which by default calls back into
		/// Java.
		/// </summary>
		static void n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dump ();
		}
#pragma warning restore 0169

		static IntPtr id_dump;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParser']/method[@name='dump' and count(parameter)=0]"
		[Register ("dump", "()V", "GetDumpHandler")]
		public virtual unsafe void Dump ()
		{
			if (id_dump == IntPtr.Zero)
				id_dump = JNIEnv.GetMethodID (class_ref, "dump", "()V");

			// A match, which also holds for DataParserInvoker since its ThresholdType is its own
			// type, takes the virtual call; a managed subclass calls DataParser's Java dump
			// non-virtually so its override is not re-entered.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_dump);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dump", "()V"));
		}

		/// <summary>
		/// Delegate type lists the JNI environment, this, the array handle, the two ints, the
		/// ImageContents handle and the int result.
		/// </summary>
		static Delegate cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
#pragma warning disable 0169
		static Delegate GetGetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_Handler ()
		{
			if (cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ == null)
				cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int>) n_GetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_);
			return cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
		}

		static int n_GetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java int[][][] into a managed jagged array; int[][] tells GetArray the
			// element type of the outer array.
			int[][][] p0 = (int[][][]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
			// The ImageContents reference is borrowed, so DoNotTransfer leaves it owned by the JNI
			// caller.
			global::Org.Apache.Sanselan.Formats.Psd.ImageContents p3 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.ImageContents> (native_p3, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetRGB (p0, p1, p2, p3);
			// Copies what the managed GetRGB wrote into p0 back into the Java array so the Java
			// caller sees the results; a null array has nothing to copy.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParser']/method[@name='getRGB' and (count(parameter)=4 and parameter[1][@type='int[][][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.sanselan.formats.psd.ImageContents'])]"
		[Register ("getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I", "GetGetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_Handler")]
		protected abstract int GetRGB (int[][][] p0, int p1, int p2, global::Org.Apache.Sanselan.Formats.Psd.ImageContents p3);

	}

	[global::Android.Runtime.RegisterAttribute ("org/apache/sanselan/formats/psd/dataparsers/DataParser", DoNotGenerateAcw=true)]
	internal class DataParserInvoker : global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser {

		public DataParserInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returning its own type makes inherited Dump see GetType() == ThresholdType and take the
		/// virtual call.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (DataParserInvoker); }
		}

		static IntPtr id_getBasicChannelsCount;
		public override unsafe int BasicChannelsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParser']/method[@name='getBasicChannelsCount' and count(parameter)=0]"
			[Register ("getBasicChannelsCount", "()I", "GetGetBasicChannelsCountHandler")]
			get {
				if (id_getBasicChannelsCount == IntPtr.Zero)
					id_getBasicChannelsCount = JNIEnv.GetMethodID (class_ref, "getBasicChannelsCount", "()I");
				// Calls Java virtually with no ThresholdType check, since an invoker has no
				// managed override to protect.
				return JNIEnv.CallIntMethod  (Handle, id_getBasicChannelsCount);
			}
		}

		static IntPtr id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParser']/method[@name='getRGB' and (count(parameter)=4 and parameter[1][@type='int[][][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.sanselan.formats.psd.ImageContents'])]"
		[Register ("getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I", "GetGetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_Handler")]
		protected override unsafe int GetRGB (int[][][] p0, int p1, int p2, global::Org.Apache.Sanselan.Formats.Psd.ImageContents p3)
		{
			if (id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ == IntPtr.Zero)
				id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ = JNIEnv.GetMethodID (class_ref, "getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I");
			// NewArray copies the managed jagged array into a new Java int[][][] for the first
			// argument.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// p1 and p2 pass as JNI ints and p3 as its Java object reference; the call dispatches
			// virtually.
			int __ret = JNIEnv.CallIntMethod (Handle, id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			if (p0 != null) {
				// Brings changes the Java method made to the array back into p0, then releases the
				// local reference.
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			int __rsval = __ret;
			// Keeps p0 and p3 reachable until the Java call and the copy-back are complete.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p3);
			return __rsval;
		}

	}

}
