/*
 * Binds a Java broadcast receiver class for managed use. Each of the three constructors creates
 * the matching Java object, unless a Java object is already attached: one takes no arguments, one
 * takes an int, and one takes a player object plus an int. OnReceive forwards managed calls to the
 * Java implementation. Through the n_ entry point and its cached delegate, OnReceive also lets
 * Java reach a managed override. All calls resolve through the shared peer-members table by name
 * and signature.
 */
using System;
using Android.Runtime;
using Java.Interop;

using Com.Calsato.Player;
using Android.Content;

namespace Com.Calsato.Qrcode {

	/* Metadata.xml XPath class reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='ScanBroadcastReceiver']" */
	[global::Android.Runtime.Register ("com/calsato/qrcode/ScanBroadcastReceiver", DoNotGenerateAcw=true)]
	public class ScanBroadcastReceiver : global::Android.Content.BroadcastReceiver {
		/// <summary>
		/// Peer-members table for the Java receiver class; ThresholdClass and ThresholdType below
		/// report that class and this managed type to the runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/calsato/qrcode/ScanBroadcastReceiver", typeof (ScanBroadcastReceiver));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java receiver reference without creating one; ownership follows
		/// transfer.
		/// </summary>
		protected ScanBroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='ScanBroadcastReceiver']/constructor[@name='ScanBroadcastReceiver' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe ScanBroadcastReceiver (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already attached, as when Java itself
			// created the receiver.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int goes to the Java constructor unchanged.
			__args [0] = new JniArgumentValue (p0);
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='ScanBroadcastReceiver']/constructor[@name='ScanBroadcastReceiver' and count(parameter)=2 and parameter[1][@type='com.calsato.player.Player'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Lcom/calsato/player/Player;I)V", "")]
		public unsafe ScanBroadcastReceiver (global::Com.Calsato.Player.Player p0, int p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// A null player is passed to Java as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/calsato/player/Player;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/calsato/player/Player;I)V", this, __args);
			// Keeps the player wrapper reachable until the Java constructor has used its handle.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='ScanBroadcastReceiver']/constructor[@name='ScanBroadcastReceiver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScanBroadcastReceiver ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Follows the same start, take-handle, finish order as the other constructors, with no
			// argument array.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed onReceive entry, created on first request and
		/// then reused.
		/// </summary>
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java-to-managed entry for onReceive: the receiver, context and intent handles are
		/// wrapped without taking ownership and passed to the possibly overridden OnReceive.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ScanBroadcastReceiver __this = global::Java.Lang.Object.GetObject<ScanBroadcastReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.calsato.qrcode']/class[@name='ScanBroadcastReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			// Either argument may be null and is then passed as a null reference.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Calls the Java method virtually for this exact type and non-virtually for a managed
			// subclass, so a subclass calling base.OnReceive runs the Java code rather than its
			// own override.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
			// Keeps the context and intent wrappers alive until the Java call has used their
			// handles.
			GC.KeepAlive (p0);
			GC.KeepAlive (p1);
		}

	}
}
