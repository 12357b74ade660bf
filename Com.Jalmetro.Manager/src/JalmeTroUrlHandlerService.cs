/*
 * Makes the Java service class com/jalmetro/manager/JalmeTroUrlHandlerService, derived from
 * PIOJobIntentService, usable from managed code through JNI. It carries two intent callbacks,
 * OnHandleIntent and OnHandleWork. For each one, a managed call goes through _members to the Java
 * method of the same name. A Java call on an instance with a managed override enters through a
 * lazily cached delegate and its n_ callback, which wraps the intent and calls the virtual managed
 * method. Construction follows the same rule for both paths: adopt an existing Java peer, or
 * create one for the runtime type.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Jalmetro.Manager {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroUrlHandlerService']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/JalmeTroUrlHandlerService", DoNotGenerateAcw=true)]
	public class JalmeTroUrlHandlerService : global::Androidx.Core.App.PIOJobIntentService
	{
		/// <summary>
		/// Shared lookup table for this Java class; all method calls and both constructors resolve
		/// their JNI IDs through it by name and signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/JalmeTroUrlHandlerService", typeof (JalmeTroUrlHandlerService));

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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected JalmeTroUrlHandlerService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroUrlHandlerService']/constructor[@name='JalmeTroUrlHandlerService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JalmeTroUrlHandlerService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a Java peer is already attached, the method returns here so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a managed subclass instantiate its own Java class instead of
				// this one; the resulting local reference is then owned by the wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// Delegate cache for onHandleIntent, built once by the getter named in that method's
		/// Register attribute and reused afterwards.
		/// </summary>
		static Delegate? cb_onHandleIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnHandleIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_onHandleIntent_Landroid_content_Intent_ == null)
				cb_onHandleIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHandleIntent_Landroid_content_Intent_);
			return cb_onHandleIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// _JniMarshal_PPL_V means env pointer, this pointer, one reference argument (the Intent)
		/// and a void return.
		/// </summary>
		static void n_OnHandleIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroUrlHandlerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// Virtual dispatch lets a managed subclass override handle the intent; a null intent
			// from Java passes through as null despite the ! mark.
			__this.OnHandleIntent (intent!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cache for onHandleWork, because each Java method registers its own handler
		/// getter.
		/// </summary>
		static Delegate? cb_onHandleWork_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnHandleWork_Landroid_content_Intent_Handler ()
		{
			if (cb_onHandleWork_Landroid_content_Intent_ == null)
				cb_onHandleWork_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHandleWork_Landroid_content_Intent_);
			return cb_onHandleWork_Landroid_content_Intent_;
		}

		/// <summary>
		/// The intent reference belongs to the Java caller, so it is wrapped with DoNotTransfer and
		/// never released here.
		/// </summary>
		static void n_OnHandleWork_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroUrlHandlerService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			__this.OnHandleWork (intent!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroUrlHandlerService']/method[@name='onHandleIntent' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onHandleIntent", "(Landroid/content/Intent;)V", "GetOnHandleIntent_Landroid_content_Intent_Handler")]
		protected virtual unsafe void OnHandleIntent (global::Android.Content.Intent intent)
		{
			// OnHandleIntent is declared as a new virtual method, while OnHandleWork overrides one
			// from the base class; both forward in the same way.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null intent is passed to Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleIntent.(Landroid/content/Intent;)V", this, __args);
			} finally {
				// Keeps the intent wrapper alive until the Java call returns, so its handle stays
				// valid throughout.
				GC.KeepAlive (intent);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroUrlHandlerService']/method[@name='onHandleWork' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onHandleWork", "(Landroid/content/Intent;)V", "GetOnHandleWork_Landroid_content_Intent_Handler")]
		protected override unsafe void OnHandleWork (global::Android.Content.Intent intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same single-argument marshalling as OnHandleIntent; only the method name in the
				// ID string differs.
				__args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleWork.(Landroid/content/Intent;)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so the intent stays reachable for the full
				// call.
				GC.KeepAlive (intent);
			}
		}

	}
}
