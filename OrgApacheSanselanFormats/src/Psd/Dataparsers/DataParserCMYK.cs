/*
 * Binds the Java class org/apache/sanselan/formats/psd/dataparsers/DataParserCMYK to .NET, holding
 * a Java object handle and forwarding member calls through JNI. For C# callers, BasicChannelsCount
 * and GetRGB resolve their Java method IDs lazily. They call virtually for an exact instance and
 * nonvirtually on this class for a managed subclass. Java reaches managed overrides through the
 * static n_ methods, whose delegates the handler methods named in the Register attributes create
 * once. GetRGB marshals its three-level int array to Java and copies it back afterwards, so the
 * caller sees whatever Java wrote into it.
 */
using System;
using Android.Runtime;
using Java.Lang;

namespace Org.Apache.Sanselan.Formats.Psd.Dataparsers {
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserCMYK']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/psd/dataparsers/DataParserCMYK", DoNotGenerateAcw=true)]
	public class DataParserCMYK : global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParser {
		/// <summary>
		/// JNI class reference for the Java type; class_ref passes it by ref so FindClass can fill
		/// it on first lookup and return it on later ones.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/psd/dataparsers/DataParserCMYK", ref java_class_handle);
			}
		}

		/// <summary>
		/// These two overrides identify this exact class, so calls can detect when the instance is
		/// really a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataParserCMYK); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether the wrapper now owns
		/// that reference.
		/// </summary>
		protected DataParserCMYK (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Java constructor method ID, resolved on the first plain construction and reused
		/// afterwards.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserCMYK']/constructor[@name='DataParserCMYK' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataParserCMYK () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor may already have bound a Java object, for instance when Java
			// created this instance, so construction stops to avoid making a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			
			// For a managed subclass, the Java object is made from the subclass's Java type so
			// Java can reach its overrides; "()V" is the no-argument constructor signature.
			if (((object) this).GetType () != typeof (DataParserCMYK)) {
				// TransferLocalRef gives this wrapper ownership of the new local reference.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, (JValue*) null),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, __id, (JValue*) null);
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// The handle is attached before the Java constructor runs in FinishCreateInstance, so
			// any callbacks during construction can find this wrapper.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, (JValue*) null),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate Java uses to call a managed override of getBasicChannelsCount, created once by
		/// GetGetBasicChannelsCountHandler.
		/// </summary>
		static Delegate cb_getBasicChannelsCount;
		static IntPtr id_getBasicChannelsCount;
#pragma warning restore 0169
		public override int BasicChannelsCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserCMYK']/method[@name='getBasicChannelsCount' and count(parameter)=0]"
			[Register ("getBasicChannelsCount", "()I", "GetGetBasicChannelsCountHandler")]
			get {
				// Lazily resolves the method ID on the first read and keeps it for later reads.
				if (id_getBasicChannelsCount == IntPtr.Zero)
					id_getBasicChannelsCount = JNIEnv.GetMethodID (class_ref, "getBasicChannelsCount", "()I");
				// For a managed subclass, the Java method of this class is called nonvirtually, so
				// the call cannot dispatch to the subclass's Java override and recurse back here.
				// That branch looks up its method ID every time.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getBasicChannelsCount);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBasicChannelsCount", "()I"));
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on BasicChannelsCount; makes the delegate
		/// only when it is first requested.
		/// </summary>
		static Delegate GetGetBasicChannelsCountHandler ()
		{
			if (cb_getBasicChannelsCount == null)
				cb_getBasicChannelsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBasicChannelsCount);
			return cb_getBasicChannelsCount;
		}

		/// <summary>
		/// Maps native__this to its managed wrapper without owning the JNI reference, then reads
		/// the property so a managed override, if any, supplies the value.
		/// </summary>
		static int n_GetBasicChannelsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserCMYK __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserCMYK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BasicChannelsCount;
		}
#pragma warning restore 0169

		static Delegate cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
		/// <summary>
		/// getRGB method ID, fetched on the first call and kept.
		/// </summary>
		static IntPtr id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.psd.dataparsers']/class[@name='DataParserCMYK']/method[@name='getRGB' and count(parameter)=4 and parameter[1][@type='int[][][]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='org.apache.sanselan.formats.psd.ImageContents']]"
		[Register ("getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I", "GetGetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_Handler")]
		protected override unsafe int GetRGB (int[][][] p0, int p1, int p2, global::Org.Apache.Sanselan.Formats.Psd.ImageContents p3)
		{
			if (id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ == IntPtr.Zero)
				id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ = JNIEnv.GetMethodID (class_ref, "getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I");
			// Managed arrays are invisible to Java, so p0 is copied into a fresh Java int[][][].
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			int __ret;
			// Virtual call for an exact instance and nonvirtual for a subclass, as in
			// BasicChannelsCount; p3 is passed as its Java handle.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallIntMethod  (Handle, id_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			else
				__ret = JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRGB", "([[[IIILorg/apache/sanselan/formats/psd/ImageContents;)I"), new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (p3));
			// Copies any values Java wrote back into p0, then frees the local reference; when p0
			// is null neither happens.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
			// Holds p0 and p3 alive until the call and copy-back complete, so their Java
			// counterparts are not released too early.
			global::System.GC.KeepAlive (p0);
			global::System.GC.KeepAlive (p3);
			return __ret;
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler named in GetRGB's Register attribute; creates the Java-callable delegate on
		/// first use only.
		/// </summary>
		static Delegate GetGetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_Handler ()
		{
			if (cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ == null)
				cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, int>) n_GetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_);
			return cb_getRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_;
		}

		/// <summary>
		/// Called from Java: converts the array into a managed copy, resolves p3 and invokes the
		/// managed GetRGB. It then copies p0 back so the Java caller sees any changes.
		/// </summary>
		static int n_GetRGB_arrayarrayarrayIIILorg_apache_sanselan_formats_psd_ImageContents_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserCMYK __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Psd.Dataparsers.DataParserCMYK> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int[][] element type drives how GetArray converts each entry of the outer array.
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
