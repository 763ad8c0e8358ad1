/*
 * Binds Java BMP writer classes to .NET. The abstract BMPWriter declares bits per pixel, palette
 * size and palette writing, and BMPWriterInvoker forwards those members to a Java instance that
 * has no managed subclass. BMPWriterPalette wraps the Java writer built from a SimplePalette.
 * Calls from .NET go through JNI method IDs cached in static fields. Calls from Java reach managed
 * overrides through lazily built delegates named in each Register attribute. BMPWriterPalette
 * makes a virtual call when the object is exactly its own type and a non-virtual one for managed
 * subclasses.
 */
using System;
using System.Runtime;
using Android.Runtime;
using Java.Interop;

namespace Org.Apache.Sanselan.Formats.Bmp.Writers
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriter']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/bmp/writers/BMPWriter", DoNotGenerateAcw=true)]
	public abstract class BMPWriter : global::Java.Lang.Object {
		/// <summary>
		/// JNI global reference to the Java BMPWriter class, resolved on first access and then
		/// reused; new hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/bmp/writers/BMPWriter", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used with ThresholdType by derived wrappers to choose between virtual and non-virtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BMPWriter); }
		}

		/// <summary>
		/// Used when the Java object already exists, such as one handed over from Java; transfer
		/// decides whether this wrapper releases the reference.
		/// </summary>
		protected BMPWriter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID of the no-argument Java constructor, cached after the first lookup.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriter']/constructor[@name='BMPWriter' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BMPWriter ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero when a Java object was created first and this wrapper is being attached to
			// it; returning avoids building a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// BMPWriter is abstract, so any managed object reaching this constructor is a
			// subclass. Its Java instance is created from the subclass's own Java class, whose
			// methods forward back to the managed overrides.
			if (GetType () != typeof (BMPWriter)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// The handle is bound before FinishCreateInstance runs the Java constructor, so
				// callbacks made during construction can find this wrapper.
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
		/// Delegate Java uses to reach a managed BitsPerPixel override. The handler named in the
		/// Register attribute below builds it on the first request and keeps it for later calls.
		/// </summary>
		static Delegate cb_getBitsPerPixel;
#pragma warning disable 0169
		static Delegate GetGetBitsPerPixelHandler ()
		{
			if (cb_getBitsPerPixel == null)
				cb_getBitsPerPixel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBitsPerPixel);
			return cb_getBitsPerPixel;
		}

		static int n_GetBitsPerPixel (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the wrapper for the Java receiver without owning its reference and returns
			// the managed override's value to Java.
			global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BitsPerPixel;
		}
#pragma warning restore 0169

		static Delegate cb_getPaletteSize;
#pragma warning disable 0169
		static Delegate GetGetPaletteSizeHandler ()
		{
			if (cb_getPaletteSize == null)
				cb_getPaletteSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaletteSize);
			return cb_getPaletteSize;
		}

		static int n_GetPaletteSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PaletteSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Callback delegate for writePalette, cached the same way; its Action shape matches a Java
		/// void method taking one object.
		/// </summary>
		static Delegate cb_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_;
#pragma warning disable 0169
		static Delegate GetWritePalette_Lorg_apache_sanselan_common_BinaryOutputStream_Handler ()
		{
			if (cb_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ == null)
				cb_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WritePalette_Lorg_apache_sanselan_common_BinaryOutputStream_);
			return cb_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_;
		}

		static void n_WritePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriter __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java stream argument for the managed call without taking ownership of its
			// reference.
			global::Org.Apache.Sanselan.Common.BinaryOutputStream p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WritePalette (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriter']/method[@name='getBitsPerPixel' and count(parameter)=0]"
		[Register ("getBitsPerPixel", "()I", "GetGetBitsPerPixelHandler")]
		public abstract int BitsPerPixel { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriter']/method[@name='getPaletteSize' and count(parameter)=0]"
		[Register ("getPaletteSize", "()I", "GetGetPaletteSizeHandler")]
		public abstract int PaletteSize { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriter']/method[@name='writePalette' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.BinaryOutputStream']]"
		[Register ("writePalette", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V", "GetWritePalette_Lorg_apache_sanselan_common_BinaryOutputStream_Handler")]
		public abstract void WritePalette (global::Org.Apache.Sanselan.Common.BinaryOutputStream p0);

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriter']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/bmp/writers/BMPWriter", DoNotGenerateAcw=true)]
	internal class BMPWriterInvoker : global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriter {

		/// <summary>
		/// Binds a Java BMPWriter whose concrete class has no managed counterpart, so the abstract
		/// members can still be called from .NET.
		/// </summary>
		public BMPWriterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Differs from BMPWriter's ThresholdType, but the members below call virtually without
		/// checking it, so the Java object's own implementations always run.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BMPWriterInvoker); }
		}

		static IntPtr id_getBitsPerPixel;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriter']/method[@name='getBitsPerPixel' and count(parameter)=0]"
		[Register ("getBitsPerPixel", "()I", "GetGetBitsPerPixelHandler")]
		public override unsafe int BitsPerPixel {
			get {
				// Looked up on BMPWriter's Java class and reused. A virtual call through this ID
				// reaches the concrete Java class's override.
				if (id_getBitsPerPixel == IntPtr.Zero)
					id_getBitsPerPixel = JNIEnv.GetMethodID (class_ref, "getBitsPerPixel", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getBitsPerPixel);
			}
		}

		static IntPtr id_getPaletteSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriter']/method[@name='getPaletteSize' and count(parameter)=0]"
		[Register ("getPaletteSize", "()I", "GetGetPaletteSizeHandler")]
		public override unsafe int PaletteSize {
			get {
				if (id_getPaletteSize == IntPtr.Zero)
					id_getPaletteSize = JNIEnv.GetMethodID (class_ref, "getPaletteSize", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getPaletteSize);
			}
		}

		static IntPtr id_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriter']/method[@name='writePalette' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.BinaryOutputStream']]"
		[Register ("writePalette", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V", "GetWritePalette_Lorg_apache_sanselan_common_BinaryOutputStream_Handler")]
		public override unsafe void WritePalette (global::Org.Apache.Sanselan.Common.BinaryOutputStream p0)
		{
			// Only the ID lookup is conditional; the JNI call on the next line runs on every
			// invocation despite its indentation.
			if (id_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ == IntPtr.Zero)
				id_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNIEnv.GetMethodID (class_ref, "writePalette", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V");
				JNIEnv.CallVoidMethod  (Handle, id_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_, new JValue (p0));
			// Keeps the stream wrapper alive until Java has finished using its handle.
			GC.KeepAlive (p0);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriterPalette']"
	[global::Android.Runtime.Register ("org/apache/sanselan/formats/bmp/writers/BMPWriterPalette", DoNotGenerateAcw=true)]
	public class BMPWriterPalette : global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriter {
		/// <summary>
		/// Separate cached class reference, so method IDs and non-virtual calls target
		/// BMPWriterPalette rather than BMPWriter.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("org/apache/sanselan/formats/bmp/writers/BMPWriterPalette", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BMPWriterPalette); }
		}

		protected BMPWriterPalette (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the Java constructor that takes a SimplePalette.
		/// </summary>
		static IntPtr id_ctor_Lorg_apache_sanselan_palette_SimplePalette_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriterPalette']/constructor[@name='BMPWriterPalette' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.palette.SimplePalette']]"
		[Register (".ctor", "(Lorg/apache/sanselan/palette/SimplePalette;)V", "")]
		public unsafe BMPWriterPalette (global::Org.Apache.Sanselan.Palette.SimplePalette p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already bound to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass is built through its own Java class so Java can reach its
			// overrides of the members below; the exact type uses the cached constructor ID.
			if (GetType () != typeof (BMPWriterPalette)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lorg/apache/sanselan/palette/SimplePalette;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lorg/apache/sanselan/palette/SimplePalette;)V", new JValue (p0));
				return;
			}

			if (id_ctor_Lorg_apache_sanselan_palette_SimplePalette_ == IntPtr.Zero)
				id_ctor_Lorg_apache_sanselan_palette_SimplePalette_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lorg/apache/sanselan/palette/SimplePalette;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lorg_apache_sanselan_palette_SimplePalette_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lorg_apache_sanselan_palette_SimplePalette_, new JValue (p0));
			// Keeps the palette wrapper reachable until the Java constructor has received it.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Handler pair that lets Java call a managed subclass's BitsPerPixel override, created
		/// once and reused.
		/// </summary>
		static Delegate cb_getBitsPerPixel;
#pragma warning disable 0169
		static Delegate GetGetBitsPerPixelHandler ()
		{
			if (cb_getBitsPerPixel == null)
				cb_getBitsPerPixel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBitsPerPixel);
			return cb_getBitsPerPixel;
		}

		static int n_GetBitsPerPixel (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriterPalette __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriterPalette> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BitsPerPixel;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of getBitsPerPixel on BMPWriterPalette's Java class, looked up on the first
		/// read.
		/// </summary>
		static IntPtr id_getBitsPerPixel;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriterPalette']/method[@name='getBitsPerPixel' and count(parameter)=0]"
		[Register ("getBitsPerPixel", "()I", "GetGetBitsPerPixelHandler")]
		public override unsafe int BitsPerPixel {
			get {
				if (id_getBitsPerPixel == IntPtr.Zero)
					id_getBitsPerPixel = JNIEnv.GetMethodID (class_ref, "getBitsPerPixel", "()I");
				// An exact BMPWriterPalette gets a virtual call. For a managed subclass the call
				// is non-virtual, because a virtual call would land in the subclass's Java method.
				// That method forwards to the managed override and could call back here endlessly
				// when the override calls base.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getBitsPerPixel);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBitsPerPixel", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for getPaletteSize, created on the first request and then reused.
		/// </summary>
		static Delegate cb_getPaletteSize;
#pragma warning disable 0169
		static Delegate GetGetPaletteSizeHandler ()
		{
			if (cb_getPaletteSize == null)
				cb_getPaletteSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPaletteSize);
			return cb_getPaletteSize;
		}

		static int n_GetPaletteSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriterPalette __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriterPalette> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PaletteSize;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching and dispatch pattern as BitsPerPixel.
		/// </summary>
		static IntPtr id_getPaletteSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriterPalette']/method[@name='getPaletteSize' and count(parameter)=0]"
		[Register ("getPaletteSize", "()I", "GetGetPaletteSizeHandler")]
		public override unsafe int PaletteSize {
			get {
				if (id_getPaletteSize == IntPtr.Zero)
					id_getPaletteSize = JNIEnv.GetMethodID (class_ref, "getPaletteSize", "()I");
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_getPaletteSize);
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPaletteSize", "()I"));
			}
		}

		/// <summary>
		/// Callback delegate for writePalette on managed subclasses, cached after first creation.
		/// </summary>
		static Delegate cb_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_;
#pragma warning disable 0169
		static Delegate GetWritePalette_Lorg_apache_sanselan_common_BinaryOutputStream_Handler ()
		{
			if (cb_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ == null)
				cb_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WritePalette_Lorg_apache_sanselan_common_BinaryOutputStream_);
			return cb_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_;
		}

		static void n_WritePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the wrapper for the Java receiver without taking ownership of its
			// reference.
			global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriterPalette __this = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Bmp.Writers.BMPWriterPalette> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java stream so the managed override receives a .NET object.
			global::Org.Apache.Sanselan.Common.BinaryOutputStream p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Common.BinaryOutputStream> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WritePalette (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of writePalette on BMPWriterPalette's Java class, looked up once.
		/// </summary>
		static IntPtr id_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_;
		// Metadata.xml XPath method reference: path="/api/package[@name='org.apache.sanselan.formats.bmp.writers']/class[@name='BMPWriterPalette']/method[@name='writePalette' and count(parameter)=1 and parameter[1][@type='org.apache.sanselan.common.BinaryOutputStream']]"
		[Register ("writePalette", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V", "GetWritePalette_Lorg_apache_sanselan_common_BinaryOutputStream_Handler")]
		public override unsafe void WritePalette (global::Org.Apache.Sanselan.Common.BinaryOutputStream p0)
		{
			if (id_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ == IntPtr.Zero)
				id_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_ = JNIEnv.GetMethodID (class_ref, "writePalette", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V");
			// Same virtual or non-virtual choice as the getters; the stream is passed as a JValue
			// carrying its Java handle.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_writePalette_Lorg_apache_sanselan_common_BinaryOutputStream_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "writePalette", "(Lorg/apache/sanselan/common/BinaryOutputStream;)V"), new JValue (p0));
			// Keeps the stream wrapper reachable until the JNI call has returned.
			GC.KeepAlive (p0);
		}

	}
}
