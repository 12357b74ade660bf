/*
 * Managed wrapper for a Java class that lets C# call its getRequestUrl overloads, init and
 * onConnectivityChanged, and lets a C# subclass override them. Calls from C# look up the Java
 * method by name and signature in the shared _members table and invoke it on this object's handle.
 * Calls from Java into an overriding subclass come back through the static n_ methods, whose
 * delegates the Get*Handler connectors named in each Register attribute build on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager
{
	[Register ("com/jalmetro/manager/PIONotificationRequestManager", DoNotGenerateAcw = true)]
	public class PIONotificationRequestManager : Java.Lang.Object
	{
		/// <summary>
		/// Cached marshaling delegates, one per overridable Java method; null only means the
		/// connector has not been asked for it yet.
		/// </summary>
		static Delegate cb_getRequestUrl;
		static Delegate cb_getRequestUrl_Ljava_lang_String_;
		static Delegate cb_init_Landroid_content_Context_;
		static Delegate cb_onConnectivityChanged_Z;

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected PIONotificationRequestManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PIONotificationRequestManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created the object first and is activating
			// its managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// For this exact type StartCreateInstance constructs the Java object outright; for a
			// managed subclass it only allocates it, and FinishCreateInstance then runs the Java
			// constructor once SetHandle has bound the handle.
			JniObjectReference instance = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holding the delegate in a static field keeps it reachable, so native code never calls
		/// into a collected delegate.
		/// </summary>
		static Delegate GetGetRequestUrlHandler ()
		{
			if (cb_getRequestUrl == null)
				cb_getRequestUrl = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRequestUrl));
			return cb_getRequestUrl;
		}

		/// <summary>
		/// Runs when Java calls getRequestUrl on an overriding object: finds the managed peer
		/// without taking the caller's reference, reads the override and returns a new Java string.
		/// </summary>
		static IntPtr n_GetRequestUrl (IntPtr jnienv, IntPtr native__this)
		{
			var self = Java.Lang.Object.GetObject<PIONotificationRequestManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.RequestUrl);
		}

		protected virtual unsafe string RequestUrl {
			[Register ("getRequestUrl", "()Ljava/lang/String;", "GetGetRequestUrlHandler")]
			get {
				// Going through the peer members means that for a managed subclass the Java body
				// is reached non-virtually, so an override that calls base does not loop back into
				// itself.
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRequestUrl.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetRequestUrl_Ljava_lang_String_Handler ()
		{
			if (cb_getRequestUrl_Ljava_lang_String_ == null)
				cb_getRequestUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetRequestUrl_Ljava_lang_String_));
			return cb_getRequestUrl_Ljava_lang_String_;
		}

		static IntPtr n_GetRequestUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiVersion)
		{
			var self = Java.Lang.Object.GetObject<PIONotificationRequestManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument reference belongs to the JNI caller, so it is read without transfer and
			// not deleted here.
			string apiVersion = JNIEnv.GetString (native_apiVersion, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (self.GetRequestUrl (apiVersion));
		}

		[Register ("getRequestUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetRequestUrl_Ljava_lang_String_Handler")]
		protected virtual unsafe string GetRequestUrl (string apiVersion)
		{
			IntPtr nativeApiVersion = JNIEnv.NewString (apiVersion);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeApiVersion);
				var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRequestUrl.(Ljava/lang/String;)Ljava/lang/String;", this, args);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally releases the argument string even when the Java call throws.
				JNIEnv.DeleteLocalRef (nativeApiVersion);
			}
		}

		static Delegate GetInit_Landroid_content_Context_Handler ()
		{
			if (cb_init_Landroid_content_Context_ == null)
				cb_init_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Init_Landroid_content_Context_));
			return cb_init_Landroid_content_Context_;
		}

		static void n_Init_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var self = Java.Lang.Object.GetObject<PIONotificationRequestManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			self.Init (p0);
		}

		[Register ("init", "(Landroid/content/Context;)V", "GetInit_Landroid_content_Context_Handler")]
		public virtual unsafe void Init (Android.Content.Context p0)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a null reference.
				args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("init.(Landroid/content/Context;)V", this, args);
			} finally {
				// Keeps p0, and so its handle, alive until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetOnConnectivityChanged_ZHandler ()
		{
			if (cb_onConnectivityChanged_Z == null)
				cb_onConnectivityChanged_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_OnConnectivityChanged_Z));
			return cb_onConnectivityChanged_Z;
		}

		static void n_OnConnectivityChanged_Z (IntPtr jnienv, IntPtr native__this, bool isConnected)
		{
			var self = Java.Lang.Object.GetObject<PIONotificationRequestManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.OnConnectivityChanged (isConnected);
		}

		[Register ("onConnectivityChanged", "(Z)V", "GetOnConnectivityChanged_ZHandler")]
		public virtual unsafe void OnConnectivityChanged (bool isConnected)
		{
			// A boolean goes by value, so there is no local reference to release and no finally
			// block.
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			args [0] = new JniArgumentValue (isConnected);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onConnectivityChanged.(Z)V", this, args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/PIONotificationRequestManager", typeof (PIONotificationRequestManager));
	}
}
