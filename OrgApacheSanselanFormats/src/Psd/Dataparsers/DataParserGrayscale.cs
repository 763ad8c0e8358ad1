/*
 * Gives .NET code access to the Java class
 * org/apache/sanselan/formats/psd/dataparsers/DataParserGrayscale by wrapping its Java object
 * handle and forwarding calls through JNI. BasicChannelsCount and GetRGB fetch their Java method
 * IDs the first time they run. They then call virtually for an exact instance, or nonvirtually on
 * this class when the object is a managed subclass. Java calls into managed overrides arrive at
 * the static n_ methods via delegates made once by the handlers the Register attributes name.
 * GetRGB copies its three-level int array to Java and back, so changes on either side become
 * visible to the caller.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Org.Apache.Sanselan.Formats.Psd.Dataparsers {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserGrayscale']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/psd/dataparsers/DataParserGrayscale", DoNotGenerateAcw=true)]
	public class DataParserGrayscale : global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser {
		/// <summary>
		/// Class reference for the Java type, passed by ref in class_ref so FindClass can store it
		/// once found and hand it back on later calls.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/psd/dataparsers/DataParserGrayscale", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this exact class, which lets calls recognise a
		/// managed subclass and switch to nonvirtual invocation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataParserGrayscale); }
		}

		/// <summary>
		/// Wraps an already existing Java object; transfer tells whether this wrapper assumes
		/// ownership of the reference.
		/// </summary>
		protected DataParserGrayscale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the Java no-argument constructor, looked up on the first plain
		/// construction.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserGrayscale']/constructor[@name='DataParserGrayscale' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataParserGrayscale () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java object, for example because Java
			// created this instance, no further instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			
			// A managed subclass gets a Java object of its own Java type so that Java dispatches
			// to its overrides; "()V" picks the no-argument constructor.
			if (((object) this).GetType () != typeof (DataParserGrayscale)) {
				// With TransferLocalRef, this wrapper becomes owner of the new local reference.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, (JValue*) null),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, (JValue*) null);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// Setting the handle before FinishCreateInstance runs the Java constructor lets
			// callbacks made during construction locate this wrapper.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, (JValue*) null),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate Java calls for a managed getBasicChannelsCount override, made once in
		/// GetGetBasicChannelsCountHandler.
		/// </summary>
		static Delegate cb_getBasicChannelsCount;
		static IntPtr id_getBasicChannelsCount;
#pragma warning restore 0169
		public override int BasicChannelsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserGrayscale']/method[@name='getBasicChannelsCount' and count(parameter)=0]"
			[Register ("getBasicChannelsCount", "()I", "GetGetBasicChannelsCountHandler")]
			get {
				// The method ID is fetched on the first read and reused afterwards.
				if (id_getBasicChannelsCount == IntPtr.Zero)
					id_getBasicChannelsCount = JNIEnv.GetMethodID (class_ref, "getBasicChannelsCount", "()I");
				// A nonvirtual call for subclasses keeps Java from dispatching to the subclass's
				// override, which would call this property again without end. The method ID on
				// that branch is looked up on each read.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBasicChannelsCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBasicChannelsCount", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BasicChannelsCount refers to this method by name; it creates
		/// the delegate lazily and then returns the same one.
		/// </summary>
		static Delegate GetGetBasicChannelsCountHandler ()
		{
			if (cb_getBasicChannelsCount == null)
				cb_getBasicChannelsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBasicChannelsCount);
			return cb_getBasicChannelsCount;
		}

		/// <summary>
		/// Finds the managed wrapper for native__this without owning the reference, then reads the
		/// property so any managed override answers.
		/// </summary>
		static int n_GetBasicChannelsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserGrayscale __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserGrayscale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BasicChannelsCount;
		}
#pragma warning restore 0169

		static Delegate cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
		/// <summary>
		/// getRGB method ID, resolved when GetRGB first runs.
		/// </summary>
		static IntPtr id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserGrayscale']/method[@name='getRGB' and count(parameter)=4 and parameter[1][@type='int[][][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.sanselan.formats.psd.ImageContents']]"
		[Register ("getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I", "GetGetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_Handler")]
		protected override unsafe int GetRGB (int[][][] p0, int p1, int p2, global::Org.Apache.Sanselan.Formats.Psd.ImageContents p3)
		{
			if (id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ == IntPtr.Zero)
				id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ = JNIEnv.GetMethodID (class_ref, "getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I");
			// p0 is copied to a new Java int[][][] because Java cannot reach managed arrays.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			int __ret;
			// The dispatch choice matches BasicChannelsCount; p3 is handed over as its Java
			// handle.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			// Writes any changes Java made back into p0, then releases the local reference; a null
			// p0 skips this.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Keeps p0 and p3 from being collected before the Java call and copy-back end, which
			// keeps their Java objects valid.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p3);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler that GetRGB's Register attribute names; builds the delegate for Java callers
		/// once.
		/// </summary>
		static Delegate GetGetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_Handler ()
		{
			if (cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ == null)
				cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int>) n_GetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_);
			return cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
		}

		/// <summary>
		/// Java entry point: it makes a managed copy of the array, resolves p3 and calls the
		/// managed GetRGB. It then copies p0 back to the Java array so the caller sees changes made
		/// in C#.
		/// </summary>
		static int n_GetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserGrayscale __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserGrayscale> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray uses the int[][] element type to convert each entry of the outer array.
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
