/*
 * Lets managed code call the Java manager's setup, preference, push and listener methods, and lets
 * Java reach managed overrides of them. Each Java method has three pieces. A public virtual method
 * packs arguments into a stack block, calls Java through _members by a name-plus-signature key,
 * and frees what it created. An n_ entry point turns raw JNI handles back into managed values and
 * calls that virtual method. A Get...Handler connector, named in Register, builds and caches the
 * entry point's delegate. Strings cross as new local references; Java objects cross as existing
 * handles kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager {

	public partial class JalmeTroManager : global::Java.Lang.Object {

		/// <summary>
		/// Connector named in the Register attribute on Configure. The delegate is built on the
		/// first request and cached in the cb_ field, so later lookups reuse it. The name
		/// _JniMarshal_PPLL_V spells the native shape: two pointers (JNIEnv and this), two object
		/// references (L), and a void return (V). That matches n_Configure's four IntPtr
		/// parameters.
		/// </summary>
		static Delegate GetConfigure_Ljava_lang_String_Lcom_jalmetro_manager_PIOConfigurationListener_Handler ()
		{
			if (cb_configure_Ljava_lang_String_Lcom_jalmetro_manager_PIOConfigurationListener_ == null)
				cb_configure_Ljava_lang_String_Lcom_jalmetro_manager_PIOConfigurationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Configure_Ljava_lang_String_Lcom_jalmetro_manager_PIOConfigurationListener_);
			return cb_configure_Ljava_lang_String_Lcom_jalmetro_manager_PIOConfigurationListener_;
		}

		/// <summary>
		/// Entry point for Java calls to configure on an object whose managed type overrides
		/// Configure. DoNotTransfer leaves each reference with the Java caller, which frees it when
		/// this returns. The call then goes through the virtual method, so it reaches the override.
		/// </summary>
		static void n_Configure_Ljava_lang_String_Lcom_jalmetro_manager_PIOConfigurationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_configFileName, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var configFileName = JNIEnv.GetString (native_configFileName, JniHandleOwnership.DoNotTransfer);
			// The listener handle becomes a managed IPIOConfigurationListener view of the Java
			// object.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.IPIOConfigurationListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.Configure (configFileName, listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='configure' and count(parameter)=2]"
		[Register ("configure", "(Ljava/lang/String;Lcom/jalmetro/manager/PIOConfigurationListener;)V", "GetConfigure_Ljava_lang_String_Lcom_jalmetro_manager_PIOConfigurationListener_Handler")]
		public virtual unsafe void Configure (string configFileName, global::Com.Jalmetro.Manager.IPIOConfigurationListener listener)
		{
			// Lookup key: the Java method name, a dot, then the JNI signature. Here that is a
			// String and a PIOConfigurationListener returning V (void). InstanceMethods resolves
			// the Java method by this exact string, so it must match the Register attribute above.
			const string __id = "configure.(Ljava/lang/String;Lcom/jalmetro/manager/PIOConfigurationListener;)V";
			// NewString creates a local reference that this method owns. It must be deleted below,
			// or repeated calls would fill the thread's local reference table.
			IntPtr native_configFileName = JNIEnv.NewString (configFileName);
			try {
				// The argument block lives on the stack. It is valid only inside this method,
				// which is why the Java call happens in the same scope.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_configFileName);
				// A null listener is sent as IntPtr.Zero, which Java sees as null. Otherwise the
				// listener's existing handle is passed without creating a new reference.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// When this object is exactly a JalmeTroManager, this is a virtual Java call. For
				// a managed subclass, this class's Java method is called non-virtually, so an
				// override that calls base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even when the Java call throws, so the string reference is freed on every
				// path.
				JNIEnv.DeleteLocalRef (native_configFileName);
				// Keeps the listener wrapper reachable until Java has returned. Without it, the
				// wrapper could be collected and its handle released while Java still uses it.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Same lazy caching as the configure connector. _JniMarshal_PPL_V takes one object
		/// reference and returns void.
		/// </summary>
		static Delegate GetRegisterJalmeTroListener_Lcom_jalmetro_manager_tasks_JalmeTroListener_Handler ()
		{
			if (cb_registerJalmeTroListener_Lcom_jalmetro_manager_tasks_JalmeTroListener_ == null)
				cb_registerJalmeTroListener_Lcom_jalmetro_manager_tasks_JalmeTroListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterJalmeTroListener_Lcom_jalmetro_manager_tasks_JalmeTroListener_);
			return cb_registerJalmeTroListener_Lcom_jalmetro_manager_tasks_JalmeTroListener_;
		}

		static void n_RegisterJalmeTroListener_Lcom_jalmetro_manager_tasks_JalmeTroListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed handle as a managed IJalmeTroListener view without taking
			// ownership.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Tasks.IJalmeTroListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RegisterJalmeTroListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='registerJalmeTroListener' and count(parameter)=1]"
		[Register ("registerJalmeTroListener", "(Lcom/jalmetro/manager/tasks/JalmeTroListener;)V", "GetRegisterJalmeTroListener_Lcom_jalmetro_manager_tasks_JalmeTroListener_Handler")]
		public virtual unsafe void RegisterJalmeTroListener (global::Com.Jalmetro.Manager.Tasks.IJalmeTroListener listener)
		{
			const string __id = "registerJalmeTroListener.(Lcom/jalmetro/manager/tasks/JalmeTroListener;)V";
			// Only an existing handle is passed, so there is no local reference to delete. The
			// finally is there just for GC.KeepAlive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// registerApp has two overloads. Each has its own connector and cached delegate, told
		/// apart by the Register signatures ()V and (Z)V.
		/// </summary>
		static Delegate GetRegisterAppHandler ()
		{
			if (cb_registerApp == null)
				cb_registerApp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RegisterApp);
			return cb_registerApp;
		}

		/// <summary>
		/// PP_V shape: only the JNIEnv and this pointers, with no arguments to convert.
		/// </summary>
		static void n_RegisterApp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterApp ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='registerApp' and count(parameter)=0]"
		[Register ("registerApp", "()V", "GetRegisterAppHandler")]
		public virtual unsafe void RegisterApp ()
		{
			const string __id = "registerApp.()V";
			// With no parameters, null is passed in place of an argument block.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetRegisterApp_ZHandler ()
		{
			if (cb_registerApp_Z == null)
				cb_registerApp_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_RegisterApp_Z);
			return cb_registerApp_Z;
		}

		/// <summary>
		/// Z is the JNI code for boolean. It arrives here already converted to a bool.
		/// </summary>
		static void n_RegisterApp_Z (IntPtr jnienv, IntPtr native__this, bool useLocation)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RegisterApp (useLocation);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='registerApp' and count(parameter)=1]"
		[Register ("registerApp", "(Z)V", "GetRegisterApp_ZHandler")]
		public virtual unsafe void RegisterApp (bool useLocation)
		{
			const string __id = "registerApp.(Z)V";
			// A primitive argument creates no references, so unlike the string and object methods
			// there is no try/finally to clean up.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (useLocation);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same Z-argument shape as registerApp(boolean): _JniMarshal_PPZ_V means JNIEnv pointer,
		/// this pointer, one boolean, void return.
		/// </summary>
		static Delegate GetSetInAppFetchEnabled_ZHandler ()
		{
			if (cb_setInAppFetchEnabled_Z == null)
				cb_setInAppFetchEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetInAppFetchEnabled_Z);
			return cb_setInAppFetchEnabled_Z;
		}

		static void n_SetInAppFetchEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetInAppFetchEnabled (enabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='setInAppFetchEnabled' and count(parameter)=1]"
		[Register ("setInAppFetchEnabled", "(Z)V", "GetSetInAppFetchEnabled_ZHandler")]
		public virtual unsafe void SetInAppFetchEnabled (bool enabled)
		{
			const string __id = "setInAppFetchEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// _JniMarshal_PPLLL_V covers the three object references of declarePreference: two strings
		/// and the Type value.
		/// </summary>
		static Delegate GetDeclarePreference_Ljava_lang_String_Ljava_lang_String_Lcom_jalmetro_manager_preferences_JalmeTroPreference_Type_Handler ()
		{
			if (cb_declarePreference_Ljava_lang_String_Ljava_lang_String_Lcom_jalmetro_manager_preferences_JalmeTroPreference_Type_ == null)
				cb_declarePreference_Ljava_lang_String_Ljava_lang_String_Lcom_jalmetro_manager_preferences_JalmeTroPreference_Type_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_DeclarePreference_Ljava_lang_String_Ljava_lang_String_Lcom_jalmetro_manager_preferences_JalmeTroPreference_Type_);
			return cb_declarePreference_Ljava_lang_String_Ljava_lang_String_Lcom_jalmetro_manager_preferences_JalmeTroPreference_Type_;
		}

		/// <summary>
		/// Three references arrive. key and label become managed strings, and type is resolved to
		/// the managed wrapper of the Java JalmeTroPreference$Type value.
		/// </summary>
		static void n_DeclarePreference_Ljava_lang_String_Ljava_lang_String_Lcom_jalmetro_manager_preferences_JalmeTroPreference_Type_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_label, IntPtr native_type)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
			var type = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Preferences.JalmeTroPreference.Type> (native_type, JniHandleOwnership.DoNotTransfer);
			__this.DeclarePreference (key, label, type);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='declarePreference' and count(parameter)=3]"
		[Register ("declarePreference", "(Ljava/lang/String;Ljava/lang/String;Lcom/jalmetro/manager/preferences/JalmeTroPreference$Type;)V", "GetDeclarePreference_Ljava_lang_String_Ljava_lang_String_Lcom_jalmetro_manager_preferences_JalmeTroPreference_Type_Handler")]
		public virtual unsafe void DeclarePreference (string key, string label, global::Com.Jalmetro.Manager.Preferences.JalmeTroPreference.Type type)
		{
			// In the JNI signature, $ marks Type as a class nested in JalmeTroPreference, the same
			// nesting the managed type name shows with a dot.
			const string __id = "declarePreference.(Ljava/lang/String;Ljava/lang/String;Lcom/jalmetro/manager/preferences/JalmeTroPreference$Type;)V";
			// Both strings become local references owned here. Both are deleted in the finally
			// below.
			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_label);
				// type is a Java object wrapper, so a null one becomes a Java null.
				__args [2] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_label);
				// Only type needs keeping alive. The two strings are raw handles this method
				// created and has just freed.
				GC.KeepAlive (type);
			}
		}

		/// <summary>
		/// _JniMarshal_PPL_L takes one object reference and returns one (L), which is the
		/// preference handed back to Java.
		/// </summary>
		static Delegate GetGetPreference_Ljava_lang_String_Handler ()
		{
			if (cb_getPreference_Ljava_lang_String_ == null)
				cb_getPreference_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPreference_Ljava_lang_String_);
			return cb_getPreference_Ljava_lang_String_;
		}

		/// <summary>
		/// ToLocalJniHandle makes a local reference to the Java object behind the returned
		/// preference. That reference becomes this native method's return value to Java.
		/// </summary>
		static IntPtr n_GetPreference_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetPreference (key));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='getPreference' and count(parameter)=1]"
		[Register ("getPreference", "(Ljava/lang/String;)Lcom/jalmetro/manager/preferences/JalmeTroPreference;", "GetGetPreference_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Jalmetro.Manager.Preferences.JalmeTroPreference GetPreference (string key)
		{
			const string __id = "getPreference.(Ljava/lang/String;)Lcom/jalmetro/manager/preferences/JalmeTroPreference;";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				// The result comes back as a local reference owned by this method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands that reference to GetObject, which adopts it into a
				// wrapper or releases it. So only native_key needs freeing below.
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Preferences.JalmeTroPreference> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		static Delegate GetSetDeviceToken_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceToken_Ljava_lang_String_ == null)
				cb_setDeviceToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceToken_Ljava_lang_String_);
			return cb_setDeviceToken_Ljava_lang_String_;
		}

		/// <summary>
		/// The token handle is borrowed from Java and read into a managed string before the virtual
		/// call.
		/// </summary>
		static void n_SetDeviceToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deviceToken)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var deviceToken = JNIEnv.GetString (native_deviceToken, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceToken (deviceToken);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='setDeviceToken' and count(parameter)=1]"
		[Register ("setDeviceToken", "(Ljava/lang/String;)V", "GetSetDeviceToken_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDeviceToken (string deviceToken)
		{
			const string __id = "setDeviceToken.(Ljava/lang/String;)V";
			// Same string pattern as Configure: create a local reference, pass it, and delete it
			// in finally.
			IntPtr native_deviceToken = JNIEnv.NewString (deviceToken);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceToken);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceToken);
			}
		}

		/// <summary>
		/// _JniMarshal_PPL_Z takes one object reference and returns a boolean (Z), matching
		/// n_IsSolrirelPush's bool result.
		/// </summary>
		static Delegate GetIsSolrirelPush_Lcom_google_firebase_messaging_RemoteMessage_Handler ()
		{
			if (cb_isSolrirelPush_Lcom_google_firebase_messaging_RemoteMessage_ == null)
				cb_isSolrirelPush_Lcom_google_firebase_messaging_RemoteMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSolrirelPush_Lcom_google_firebase_messaging_RemoteMessage_);
			return cb_isSolrirelPush_Lcom_google_firebase_messaging_RemoteMessage_;
		}

		/// <summary>
		/// The RemoteMessage wrapper is found or made from the borrowed handle, and the bool result
		/// goes straight back to Java.
		/// </summary>
		static bool n_IsSolrirelPush_Lcom_google_firebase_messaging_RemoteMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = global::Java.Lang.Object.GetObject<global::Firebase.Messaging.RemoteMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			return __this.IsSolrirelPush (message);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='isSolrirelPush' and count(parameter)=1]"
		[Register ("isSolrirelPush", "(Lcom/google/firebase/messaging/RemoteMessage;)Z", "GetIsSolrirelPush_Lcom_google_firebase_messaging_RemoteMessage_Handler")]
		public virtual unsafe bool IsSolrirelPush (global::Firebase.Messaging.RemoteMessage message)
		{
			// The signature returns Z, so the call below uses the boolean variant of
			// InvokeVirtual.
			const string __id = "isSolrirelPush.(Lcom/google/firebase/messaging/RemoteMessage;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				// The return value is computed before finally runs, so GC.KeepAlive still covers
				// the whole Java call.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (message);
			}
		}

		static Delegate GetHandleMessage_Lcom_google_firebase_messaging_RemoteMessage_Handler ()
		{
			if (cb_handleMessage_Lcom_google_firebase_messaging_RemoteMessage_ == null)
				cb_handleMessage_Lcom_google_firebase_messaging_RemoteMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleMessage_Lcom_google_firebase_messaging_RemoteMessage_);
			return cb_handleMessage_Lcom_google_firebase_messaging_RemoteMessage_;
		}

		static void n_HandleMessage_Lcom_google_firebase_messaging_RemoteMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var message = global::Java.Lang.Object.GetObject<global::Firebase.Messaging.RemoteMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			__this.HandleMessage (message);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='handleMessage' and count(parameter)=1]"
		[Register ("handleMessage", "(Lcom/google/firebase/messaging/RemoteMessage;)V", "GetHandleMessage_Lcom_google_firebase_messaging_RemoteMessage_Handler")]
		public virtual unsafe void HandleMessage (global::Firebase.Messaging.RemoteMessage message)
		{
			// Same shape as IsSolrirelPush but with a void return. A null message reaches Java as
			// null.
			const string __id = "handleMessage.(Lcom/google/firebase/messaging/RemoteMessage;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (message);
			}
		}

		static Delegate GetRegisterUserId_Ljava_lang_String_Handler ()
		{
			if (cb_registerUserId_Ljava_lang_String_ == null)
				cb_registerUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RegisterUserId_Ljava_lang_String_);
			return cb_registerUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// The user id arrives as a borrowed Java string and is read into managed form before
		/// dispatch.
		/// </summary>
		static void n_RegisterUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_userId)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var userId = JNIEnv.GetString (native_userId, JniHandleOwnership.DoNotTransfer);
			__this.RegisterUserId (userId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='registerUserId' and count(parameter)=1]"
		[Register ("registerUserId", "(Ljava/lang/String;)V", "GetRegisterUserId_Ljava_lang_String_Handler")]
		public virtual unsafe void RegisterUserId (string userId)
		{
			const string __id = "registerUserId.(Ljava/lang/String;)V";
			// userId is sent as a new local Java string, which is freed after the call whether or
			// not it throws.
			IntPtr native_userId = JNIEnv.NewString (userId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_userId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_userId);
			}
		}

		static Delegate GetDelayRichPushDisplay_ZHandler ()
		{
			if (cb_delayRichPushDisplay_Z == null)
				cb_delayRichPushDisplay_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_DelayRichPushDisplay_Z);
			return cb_delayRichPushDisplay_Z;
		}

		static void n_DelayRichPushDisplay_Z (IntPtr jnienv, IntPtr native__this, bool delay)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DelayRichPushDisplay (delay);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='delayRichPushDisplay' and count(parameter)=1]"
		[Register ("delayRichPushDisplay", "(Z)V", "GetDelayRichPushDisplay_ZHandler")]
		public virtual unsafe void DelayRichPushDisplay (bool delay)
		{
			// A boolean-only call, so there is nothing to free and no try/finally.
			const string __id = "delayRichPushDisplay.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (delay);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetDefaultSmallIcon_IHandler ()
		{
			if (cb_setDefaultSmallIcon_I == null)
				cb_setDefaultSmallIcon_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDefaultSmallIcon_I);
			return cb_setDefaultSmallIcon_I;
		}

		static void n_SetDefaultSmallIcon_I (IntPtr jnienv, IntPtr native__this, int resourceId)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDefaultSmallIcon (resourceId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='setDefaultSmallIcon' and count(parameter)=1]"
		[Register ("setDefaultSmallIcon", "(I)V", "GetSetDefaultSmallIcon_IHandler")]
		public virtual unsafe void SetDefaultSmallIcon (int resourceId)
		{
			const string __id = "setDefaultSmallIcon.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// resourceId is passed to Java unchanged. No conversion or reference is involved.
			__args [0] = new JniArgumentValue (resourceId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetAddInAppMessageListener_Lcom_jalmetro_manager_PIOInAppMessageListener_Handler ()
		{
			if (cb_addInAppMessageListener_Lcom_jalmetro_manager_PIOInAppMessageListener_ == null)
				cb_addInAppMessageListener_Lcom_jalmetro_manager_PIOInAppMessageListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddInAppMessageListener_Lcom_jalmetro_manager_PIOInAppMessageListener_);
			return cb_addInAppMessageListener_Lcom_jalmetro_manager_PIOInAppMessageListener_;
		}

		/// <summary>
		/// The listener Java passes is borrowed; GetObject returns a managed
		/// IPIOInAppMessageListener view without taking ownership.
		/// </summary>
		static void n_AddInAppMessageListener_Lcom_jalmetro_manager_PIOInAppMessageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.IPIOInAppMessageListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddInAppMessageListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='addInAppMessageListener' and count(parameter)=1]"
		[Register ("addInAppMessageListener", "(Lcom/jalmetro/manager/PIOInAppMessageListener;)V", "GetAddInAppMessageListener_Lcom_jalmetro_manager_PIOInAppMessageListener_Handler")]
		public virtual unsafe void AddInAppMessageListener (global::Com.Jalmetro.Manager.IPIOInAppMessageListener listener)
		{
			const string __id = "addInAppMessageListener.(Lcom/jalmetro/manager/PIOInAppMessageListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes IntPtr.Zero. Otherwise the wrapper's current handle is
				// passed and kept alive through the call.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Removal takes no listener, unlike RemoveMessageCenterUpdateListener. The Java method
		/// alone decides what is removed.
		/// </summary>
		static Delegate GetRemoveInAppMessageListenerHandler ()
		{
			if (cb_removeInAppMessageListener == null)
				cb_removeInAppMessageListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveInAppMessageListener);
			return cb_removeInAppMessageListener;
		}

		static void n_RemoveInAppMessageListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveInAppMessageListener ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='removeInAppMessageListener' and count(parameter)=0]"
		[Register ("removeInAppMessageListener", "()V", "GetRemoveInAppMessageListenerHandler")]
		public virtual unsafe void RemoveInAppMessageListener ()
		{
			const string __id = "removeInAppMessageListener.()V";
			// No arguments, so null is passed as the argument block.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The add and remove message-center methods share the PPL_V shape but keep separate cached
		/// delegates, one per connector name.
		/// </summary>
		static Delegate GetAddMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_Handler ()
		{
			if (cb_addMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_ == null)
				cb_addMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_);
			return cb_addMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_;
		}

		static void n_AddMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.IPIOMessageCenterUpdateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.AddMessageCenterUpdateListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='addMessageCenterUpdateListener' and count(parameter)=1]"
		[Register ("addMessageCenterUpdateListener", "(Lcom/jalmetro/manager/PIOMessageCenterUpdateListener;)V", "GetAddMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_Handler")]
		public virtual unsafe void AddMessageCenterUpdateListener (global::Com.Jalmetro.Manager.IPIOMessageCenterUpdateListener listener)
		{
			const string __id = "addMessageCenterUpdateListener.(Lcom/jalmetro/manager/PIOMessageCenterUpdateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the handle of the object given, with no new reference created.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		static Delegate GetRemoveMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_Handler ()
		{
			if (cb_removeMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_ == null)
				cb_removeMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_);
			return cb_removeMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_;
		}

		static void n_RemoveMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// Converts the borrowed handle the same way as the add path before calling the virtual
			// remove.
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.IPIOMessageCenterUpdateListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.RemoveMessageCenterUpdateListener (listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='removeMessageCenterUpdateListener' and count(parameter)=1]"
		[Register ("removeMessageCenterUpdateListener", "(Lcom/jalmetro/manager/PIOMessageCenterUpdateListener;)V", "GetRemoveMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_Handler")]
		public virtual unsafe void RemoveMessageCenterUpdateListener (global::Com.Jalmetro.Manager.IPIOMessageCenterUpdateListener listener)
		{
			const string __id = "removeMessageCenterUpdateListener.(Lcom/jalmetro/manager/PIOMessageCenterUpdateListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the listener's handle exactly as the add method does, or Java null when
				// listener is null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// _JniMarshal_PP_L takes no arguments and returns one reference, the user id string.
		/// </summary>
		static Delegate GetGetRegisteredUserIdHandler ()
		{
			if (cb_getRegisteredUserId == null)
				cb_getRegisteredUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRegisteredUserId);
			return cb_getRegisteredUserId;
		}

		/// <summary>
		/// NewString turns the managed property value into a local Java string, which becomes this
		/// native method's return value to Java.
		/// </summary>
		static IntPtr n_GetRegisteredUserId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RegisteredUserId);
		}

		/// <summary>
		/// Read-only property bound to getRegisteredUserId. The Register attribute sits on the
		/// getter, so a managed override of the getter is what Java reaches through the connector.
		/// </summary>
		public unsafe virtual string RegisteredUserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='getRegisteredUserId' and count(parameter)=0]"
			[Register ("getRegisteredUserId", "()Ljava/lang/String;", "GetGetRegisteredUserIdHandler")]
			get {
				const string __id = "getRegisteredUserId.()Ljava/lang/String;";
				// No arguments, so null is passed as the argument block.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString read the Java string into a managed string and
				// then release the local reference, so no reference is left behind per read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
