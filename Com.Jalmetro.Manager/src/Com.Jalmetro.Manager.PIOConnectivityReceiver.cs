/*
 * Wraps a Java broadcast receiver class so managed code can create it, call its onReceive, and
 * subclass it. A managed OnReceive call passes the context and intent handles into the Java
 * method. In the other direction, when Java calls onReceive on an object whose managed subclass
 * overrides it, the runtime gets the delegate from the handler method named in the Register
 * attribute. n_OnReceive then turns the raw handles back into wrappers and calls the override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConnectivityReceiver']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/PIOConnectivityReceiver", DoNotGenerateAcw=true)]
	public class PIOConnectivityReceiver : global::Android.Content.BroadcastReceiver {
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used together with ThresholdType so the runtime can tell this bound type apart from a
		/// managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls a constructor of this shape when it needs a managed wrapper for a
		/// receiver that Java created first.
		/// </summary>
		protected PIOConnectivityReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached onReceive callback delegate, filled on first request by the handler method below.
		/// </summary>
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConnectivityReceiver']/constructor[@name='PIOConnectivityReceiver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PIOConnectivityReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and only the managed side
			// is being built, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed in, so a managed subclass gets its own Java
				// counterpart and not a plain receiver. SetHandle binds the new object to this
				// wrapper between the start and finish steps.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			// Created once and then reused; the runtime asks for it when it registers the native
			// onReceive method for a managed subclass.
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			// DoNotTransfer: Java still owns these references during the callback, so the wrappers
			// must not delete them.
			var __this = global::Java.Lang.Object.GetObject<Com.Jalmetro.Manager.PIOConnectivityReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (context, intent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConnectivityReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context context, global::Android.Content.Intent intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// If this is a managed subclass calling base.OnReceive, the member table calls the
				// Java method non-virtually, so the call does not loop back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the JNI call returns, so collection cannot
				// release their handles while the call is running.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (intent);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/PIOConnectivityReceiver", typeof (PIOConnectivityReceiver));
	}
}
