/*
 * Lets managed code and Java exchange implementations of the Java callback interface
 * TiffReader$Listener, whose five methods each return a boolean. Calls from C# into a Java
 * implementation go through IListenerInvoker, which lazily caches JNI method IDs and invokes them
 * on the wrapped handle. Calls from Java into a managed implementation arrive at static n_
 * methods, reached through delegates that Get…Handler methods create on first use. Those methods
 * look up the managed IListener and forward the call. IListenerImplementor turns each callback
 * into a C# EventHandler invocation and returns the Handled flag from one of the EventArgs classes
 * at the end.
 */
using System;
using Android.Runtime;

namespace Org.Apache.Sanselan.Formats.Tiff {
	public partial class TiffReader : global::Org.Apache.Sanselan.Common.BinaryFileParser {
		/// <summary>
		/// The Register attribute maps this interface to the Java listener type and names
		/// IListenerInvoker as the class used to wrap Java instances of it.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffReader$Listener", "", "Org.Apache.Sanselan.Formats.Tiff.TiffReader/IListenerInvoker")]
		public interface IListener : global::Android.Runtime.IJavaObject {
			/// <summary>
			/// Each method's Register entry gives the Java name, the JNI signature and a
			/// "handler:type, assembly" string that points to the static Get…Handler method
			/// supplying the native callback delegate.
			/// </summary>
			[global::Android.Runtime.Register ("addDirectory", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)Z", "GetAddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_Handler:Org.Apache.Sanselan.Formats.Tiff.TiffReader/IListenerInvoker, ApacheCommonsImaging")]
			bool AddDirectory (Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0);

			[global::Android.Runtime.Register ("addField", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Z", "GetAddField_Lorg_apache_sanselan_formats_tiff_TiffField_Handler:Org.Apache.Sanselan.Formats.Tiff.TiffReader/IListenerInvoker, ApacheCommonsImaging")]
			bool AddField (Org.Apache.Sanselan.Formats.Tiff.TiffField p0);

			[global::Android.Runtime.Register ("readImageData", "()Z", "GetReadImageDataHandler:Org.Apache.Sanselan.Formats.Tiff.TiffReader/IListenerInvoker, ApacheCommonsImaging")]
			bool ReadImageData ();

			[global::Android.Runtime.Register ("readOffsetDirectories", "()Z", "GetReadOffsetDirectoriesHandler:Org.Apache.Sanselan.Formats.Tiff.TiffReader/IListenerInvoker, ApacheCommonsImaging")]
			bool ReadOffsetDirectories ();

			[global::Android.Runtime.Register ("setTiffHeader", "(Lorg/apache/sanselan/formats/tiff/TiffHeader;)Z", "GetSetTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_Handler:Org.Apache.Sanselan.Formats.Tiff.TiffReader/IListenerInvoker, ApacheCommonsImaging")]
			bool SetTiffHeader (Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0);

		}

		/// <summary>
		/// DoNotGenerateAcw is set because this class only wraps an existing Java object and needs
		/// no Java peer class of its own.
		/// </summary>
		[global::Android.Runtime.Register ("org/apache/sanselan/formats/tiff/TiffReader$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {
			/// <summary>
			/// Shared by all instances and looked up once when the type initializes; Validate
			/// checks incoming handles against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("org/apache/sanselan/formats/tiff/TiffReader$Listener");

			/// <summary>
			/// Global reference to the runtime class of this particular wrapped object, which can
			/// be a subclass of the listener type; every method ID below is resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Hides the base GetObject so that callers asking this type for a handle get back an
			/// IListener.
			/// </summary>
			public static new IListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, so a handle that is not a Listener instance
			/// throws InvalidCastException before any wrapper state is set up.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "org.apache.sanselan.formats.tiff.TiffReader.Listener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference once and zeroes it, so a repeated Dispose does
			/// not delete it twice, then lets the base release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is validated first, then wrapped with the given ownership transfer.
			/// </summary>
			public IListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference that is valid only in the current JNI
				// frame; it is promoted to a global reference so later calls can use it, and the
				// local copy is deleted so it does not pile up.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the per-instance global class reference from the constructor, not the static
			/// java_class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IListenerInvoker); }
			}

			/// <summary>
			/// The delegate is static and shared, while the method ID below is per instance because
			/// it is resolved against that instance's class_ref.
			/// </summary>
			static Delegate cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
			IntPtr id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
#pragma warning disable 0169
			/// <summary>
			/// Creates the wrapped delegate on first request and returns the same one afterwards;
			/// JNINativeWrapper.CreateDelegate wraps the target so managed exceptions are handled
			/// before they reach Java.
			/// </summary>
			static Delegate GetAddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_Handler ()
			{
				if (cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ == null)
					cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_);
				return cb_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_;
			}

			/// <summary>
			/// Entry point for a Java call on a managed listener: both handles are borrowed from
			/// the Java caller, so DoNotTransfer leaves their ownership with the JNI frame.
			/// </summary>
			static bool n_AddDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Finds the managed object registered for the Java peer, for example an
				// IListenerImplementor, and dispatches to its implementation.
				IListener __this = global::Java.Lang.Object.GetObject<IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.AddDirectory (p0);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_addField_Lorg_apache_sanselan_formats_tiff_TiffField_;
			static Delegate cb_addField_Lorg_apache_sanselan_formats_tiff_TiffField_;
#pragma warning disable 0169
			static Delegate GetAddField_Lorg_apache_sanselan_formats_tiff_TiffField_Handler ()
			{
				if (cb_addField_Lorg_apache_sanselan_formats_tiff_TiffField_ == null)
					cb_addField_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddField_Lorg_apache_sanselan_formats_tiff_TiffField_);
				return cb_addField_Lorg_apache_sanselan_formats_tiff_TiffField_;
			}

			static bool n_AddField_Lorg_apache_sanselan_formats_tiff_TiffField_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IListener __this = global::Java.Lang.Object.GetObject<IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffField> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.AddField (p0);
				return __ret;
			}
#pragma warning restore 0169

			IntPtr id_readImageData;
			static Delegate cb_readImageData;
#pragma warning disable 0169
			static Delegate GetReadImageDataHandler ()
			{
				if (cb_readImageData == null)
					cb_readImageData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ReadImageData);
				return cb_readImageData;
			}

			/// <summary>
			/// Same pattern as the callbacks above without an argument: look up the managed
			/// listener and return its result straight to Java.
			/// </summary>
			static bool n_ReadImageData (IntPtr jnienv, IntPtr native__this)
			{
				IListener __this = global::Java.Lang.Object.GetObject<IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ReadImageData ();
			}
#pragma warning restore 0169

			IntPtr id_readOffsetDirectories;
			static Delegate cb_readOffsetDirectories;
#pragma warning disable 0169
			static Delegate GetReadOffsetDirectoriesHandler ()
			{
				if (cb_readOffsetDirectories == null)
					cb_readOffsetDirectories = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ReadOffsetDirectories);
				return cb_readOffsetDirectories;
			}

			static bool n_ReadOffsetDirectories (IntPtr jnienv, IntPtr native__this)
			{
				IListener __this = global::Java.Lang.Object.GetObject<IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.ReadOffsetDirectories ();
			}
#pragma warning restore 0169

			IntPtr id_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_;
			static Delegate cb_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_;
#pragma warning disable 0169
			static Delegate GetSetTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_Handler ()
			{
				if (cb_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ == null)
					cb_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_SetTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_);
				return cb_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_;
			}

			static bool n_SetTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				IListener __this = global::Java.Lang.Object.GetObject<IListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0 = global::Java.Lang.Object.GetObject<global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.SetTiffHeader (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// The method ID is looked up on first use and cached; IntPtr.Zero marks "not resolved
			/// yet".
			/// </summary>
			public bool AddDirectory (global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0)
			{
				if (id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ == IntPtr.Zero)
					id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_ = JNIEnv.GetMethodID (class_ref, "addDirectory", "(Lorg/apache/sanselan/formats/tiff/TiffDirectory;)Z");
				// A local JNI reference is created for the argument; a null p0 is passed to Java
				// as a null reference.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					// Invokes the Java method virtually on the wrapped object and returns its
					// boolean unchanged.
					bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_addDirectory_Lorg_apache_sanselan_formats_tiff_TiffDirectory_, new JValue (native_p0));
					return __ret;
				} finally {
					// Runs even if the Java call throws, so the argument's local reference is
					// always released.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			public bool AddField (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
			{
				if (id_addField_Lorg_apache_sanselan_formats_tiff_TiffField_ == IntPtr.Zero)
					id_addField_Lorg_apache_sanselan_formats_tiff_TiffField_ = JNIEnv.GetMethodID (class_ref, "addField", "(Lorg/apache/sanselan/formats/tiff/TiffField;)Z");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_addField_Lorg_apache_sanselan_formats_tiff_TiffField_, new JValue (native_p0));
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Takes no arguments, so no local reference is made or freed; only the method ID is
			/// cached.
			/// </summary>
			public bool ReadImageData ()
			{
				if (id_readImageData == IntPtr.Zero)
					id_readImageData = JNIEnv.GetMethodID (class_ref, "readImageData", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_readImageData);
			}

			public bool ReadOffsetDirectories ()
			{
				if (id_readOffsetDirectories == IntPtr.Zero)
					id_readOffsetDirectories = JNIEnv.GetMethodID (class_ref, "readOffsetDirectories", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_readOffsetDirectories);
			}

			public bool SetTiffHeader (global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0)
			{
				if (id_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ == IntPtr.Zero)
					id_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_ = JNIEnv.GetMethodID (class_ref, "setTiffHeader", "(Lorg/apache/sanselan/formats/tiff/TiffHeader;)Z");
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_setTiffHeader_Lorg_apache_sanselan_formats_tiff_TiffHeader_, new JValue (native_p0));
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		/// <summary>
		/// Managed implementation with a Java peer class, so a set of C# event handlers can be
		/// passed to Java wherever a Listener is expected.
		/// </summary>
		[global::Android.Runtime.Register ("mono/org/apache/sanselan/formats/tiff/TiffReader_ListenerImplementor")]
		internal sealed class IListenerImplementor : global::Java.Lang.Object, IListener {
			/// <summary>
			/// Passed as the sender argument to every handler, so subscribers see the object given
			/// at construction rather than this implementor.
			/// </summary>
			object sender;

			/// <summary>
			/// Public fields hold the subscribers, one per callback; a null field makes that
			/// callback return false.
			/// </summary>
			public EventHandler<AddDirectoryEventArgs> AddDirectoryHandler;
			public EventHandler<AddFieldEventArgs> AddFieldHandler;
			public EventHandler<ReadImageDataEventArgs> ReadImageDataHandler;
			public EventHandler<ReadOffsetDirectoriesEventArgs> ReadOffsetDirectoriesHandler;
			public EventHandler<SetTiffHeaderEventArgs> SetTiffHeaderHandler;

			/// <summary>
			/// StartCreateInstance creates the Java peer with its no-argument constructor, and the
			/// base takes ownership of the returned local reference.
			/// </summary>
			public IListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/org/apache/sanselan/formats/tiff/TiffReader_ListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				// Completes construction of the Java peer once the managed object exists.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			/// <summary>
			/// The handler field is read once into a local so that a concurrent change between the
			/// null check and the call cannot make it null.
			/// </summary>
			public bool AddDirectory (global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0)
			{
				var __h = AddDirectoryHandler;
				if (__h == null)
					return default (bool);
				// Handled starts as true, so a subscriber that does not touch it makes the call
				// return true; if it sets Handled to false, Java receives false.
				var __e = new AddDirectoryEventArgs (true, p0);
				__h (sender, __e);
				// Example: no handler attached gives false; a handler that leaves Handled alone
				// gives true.
				return __e.Handled;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			public bool AddField (global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
			{
				var __h = AddFieldHandler;
				if (__h == null)
					return default (bool);
				var __e = new AddFieldEventArgs (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			/// <summary>
			/// Same dispatch as AddDirectory, with EventArgs that carry only the Handled flag.
			/// </summary>
			public bool ReadImageData ()
			{
				var __h = ReadImageDataHandler;
				if (__h == null)
					return default (bool);
				var __e = new ReadImageDataEventArgs (true);
				__h (sender, __e);
				return __e.Handled;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			public bool ReadOffsetDirectories ()
			{
				var __h = ReadOffsetDirectoriesHandler;
				if (__h == null)
					return default (bool);
				var __e = new ReadOffsetDirectoriesEventArgs (true);
				__h (sender, __e);
				return __e.Handled;
			}
#pragma warning restore 0169

#pragma warning disable 0169
			public bool SetTiffHeader (global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0)
			{
				var __h = SetTiffHeaderHandler;
				if (__h == null)
					return default (bool);
				var __e = new SetTiffHeaderEventArgs (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}
#pragma warning restore 0169

			/// <summary>
			/// True only when all five handler fields are null, meaning no callback has a
			/// subscriber and every one would return false.
			/// </summary>
			internal static bool __IsEmpty (IListenerImplementor value)
			{
				return value.AddDirectoryHandler == null && value.AddFieldHandler == null && value.ReadImageDataHandler == null && value.ReadOffsetDirectoriesHandler == null && value.SetTiffHeaderHandler == null;
			}
		}
	}

	public partial class TiffReader {
		/// <summary>
		/// Carries the directory passed to AddDirectory and a mutable Handled flag whose final
		/// value becomes the callback's return value.
		/// </summary>
		public class AddDirectoryEventArgs : global::System.EventArgs {
			public AddDirectoryEventArgs (bool handled, global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0)
			{
				Handled = handled;
				this.p0 = p0;
			}
	
			bool handled;
			/// <summary>
			/// Settable so a handler can change what IListenerImplementor returns to Java.
			/// </summary>
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
	
			/// <summary>
			/// Read-only through P0 and may be null when Java passes null.
			/// </summary>
			global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory p0;
			public global::Org.Apache.Sanselan.Formats.Tiff.TiffDirectory P0 {
				get { return p0; }
			}
		}
	}

	public partial class TiffReader {
		/// <summary>
		/// Same shape as AddDirectoryEventArgs, carrying the TiffField given to AddField.
		/// </summary>
		public class AddFieldEventArgs : global::System.EventArgs {
			public AddFieldEventArgs (bool handled, global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0)
			{
				Handled = handled;
				this.p0 = p0;
			}
	
			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
	
			global::Org.Apache.Sanselan.Formats.Tiff.TiffField p0;
			public global::Org.Apache.Sanselan.Formats.Tiff.TiffField P0 {
				get { return p0; }
			}
		}
	}

	public partial class TiffReader {
		/// <summary>
		/// No payload beyond Handled, because ReadImageData takes no arguments.
		/// </summary>
		public class ReadImageDataEventArgs : global::System.EventArgs {
			public ReadImageDataEventArgs (bool handled)
			{
				Handled = handled;
			}
	
			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
		}
	}

	public partial class TiffReader {
		/// <summary>
		/// No payload beyond Handled, because ReadOffsetDirectories takes no arguments.
		/// </summary>
		public class ReadOffsetDirectoriesEventArgs : global::System.EventArgs {
			public ReadOffsetDirectoriesEventArgs (bool handled)
			{
				Handled = handled;
			}
	
			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
		}
	}

	public partial class TiffReader {
		/// <summary>
		/// Carries the TiffHeader given to SetTiffHeader; its Handled value is returned to Java.
		/// </summary>
		public class SetTiffHeaderEventArgs : global::System.EventArgs {
			public SetTiffHeaderEventArgs (bool handled, global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0)
			{
				Handled = handled;
				this.p0 = p0;
			}
	
			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}
	
			global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader p0;
			public global::Org.Apache.Sanselan.Formats.Tiff.TiffHeader P0 {
				get { return p0; }
			}
		}
	}
}
