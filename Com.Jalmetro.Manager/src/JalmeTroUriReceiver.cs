/*
 * Makes the Java broadcast receiver class com/jalmetro/manager/JalmeTroUriReceiver usable from
 * managed code through JNI, in both directions. A managed call to OnReceive is forwarded to the
 * Java method through the shared _members table. When Java calls onReceive on an instance that has
 * a managed override, it enters through the cached delegate from the handler getter. That path
 * wraps the raw handles and calls OnReceive virtually. A managed instance either adopts an
 * existing Java object through the protected handle constructor or creates a new one in the public
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Jalmetro.Manager {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroUriReceiver']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/JalmeTroUriReceiver", DoNotGenerateAcw=true)]
	public class JalmeTroUriReceiver : global::Android.Content.BroadcastReceiver
	{
		/// <summary>
		/// Lookup table for this Java class; every member below resolves its JNI class and method
		/// IDs through it, keyed by the name-plus-signature strings it is given.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/JalmeTroUriReceiver", typeof (JalmeTroUriReceiver));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; transfer
		/// says whether the wrapper takes over the given reference.
		/// </summary>
		protected JalmeTroUriReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroUriReceiver']/constructor[@name='JalmeTroUriReceiver' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JalmeTroUriReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached to this object, so a second Java
			// instance is never made for it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() instead of this class means a managed subclass gets an
				// instance of its own Java class rather than the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper takes over the local reference returned by creation from here on.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Filled on first request by the getter named in the Register attribute on OnReceive, then
		/// reused for every later call.
		/// </summary>
		static Delegate? cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Entry point from Java. In _JniMarshal_PPLL_V the two P parts are the env and this
		/// pointers, each L is one reference argument (Context, then Intent), and V is the void
		/// return. DoNotTransfer is used because these references belong to the Java caller.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroUriReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// The ! marks only silence nullable analysis; a null argument from Java still reaches
			// OnReceive as null.
			__this.OnReceive (context!, intent!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroUriReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context context, global::Android.Content.Intent intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
			} finally {
				// Keeps both wrappers reachable until the Java call has returned, so their handles
				// are not released while Java still uses them.
				GC.KeepAlive (context);
				GC.KeepAlive (intent);
			}
		}

	}
}
