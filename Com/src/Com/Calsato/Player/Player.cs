/*
 * Wraps the Java class com/calsato/player/Player. The public constructor creates a new Java
 * Player, and Init passes it an Android Context and an int. PlaySound and Release forward calls
 * without arguments, and the n_ callbacks let Java reach a managed subclass that overrides any of
 * these.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Calsato.Player {
	[global::Android.Runtime.Register ("com/calsato/player/Player", DoNotGenerateAcw=true)]
	public class Player : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Player); }
		}

		/// <summary>
		/// Wraps an existing Java Player; transfer decides who owns the JNI reference.
		/// </summary>
		protected Player (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// JNI signature (Landroid/content/Context;I)V: a Context object and then an int, returning
		/// nothing.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Landroid/content/Context;I)V", "GetInit_Landroid_content_Context_IHandler")]
		public unsafe virtual void Init (global::Android.Content.Context p0, int p1)
		{
			const string __id = "init.(Landroid/content/Context;I)V";
			try {
				JValue* __args = stackalloc JValue [2];
				// The Context goes in as its JNI handle; a null Context passes a null reference.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Context wrapper reachable until the Java call returns, so a collection
				// cannot release its handle mid-call.
				GC.KeepAlive (p0);
			}
		}
		static Delegate cb_init_Landroid_content_Context_I;
		static Delegate GetInit_Landroid_content_Context_IHandler ()
		{
			if (cb_init_Landroid_content_Context_I == null)
				cb_init_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_Init_Landroid_content_Context_I);
			return cb_init_Landroid_content_Context_I;
		}

		static void n_Init_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Calsato.Player.Player __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Player.Player> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the borrowed Context reference from Java into its managed wrapper before the
			// override runs.
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calsato/player/Player", typeof (Player));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::Android.Runtime.Register ("playSound", "()V", "GetPlaySoundHandler")]
		public unsafe virtual void PlaySound ()
		{
			const string __id = "playSound.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_playSound;
		static Delegate GetPlaySoundHandler ()
		{
			if (cb_playSound == null)
				cb_playSound = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PlaySound);
			return cb_playSound;
		}

		static void n_PlaySound (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Player.Player __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Player.Player> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlaySound ();
		}

		[global::Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
		public unsafe virtual void Release ()
		{
			const string __id = "release.()V";
			try {
				JValue* __args = stackalloc JValue [0];
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		static Delegate cb_release;
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Calsato.Player.Player __this = global::Java.Lang.Object.GetObject<global::Com.Calsato.Player.Player> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calsato.player']/class[@name='Player']/constructor[@name='Player' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Player () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An empty name plus "()V" selects the Java constructor that takes no arguments.
			const string __id = "()V";

			// A non-zero handle means a Java object is already bound to this instance, so no
			// second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [0];

				// Passing the runtime type lets a managed subclass get its own Java counterpart
				// instead of a plain Player.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle has to be bound before FinishCreateInstance, which runs the Java
				// constructor on this instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			}
		}

	}
}
