/*
 * Lets C# call, and override, Java methods of com.jalmetro.manager.JalmeTroManager that set
 * notification, preference and location options, return the shared instance and track engagements
 * and conversions. Each public method puts its arguments in a stack array, turning strings into
 * JNI local references and wrappers into their handles. It then invokes the Java method by an id
 * made of the method's name and JNI descriptor. Each overridable method has a static
 * Get...Handler, named in its Register attribute, that caches a delegate to an n_ method. When
 * Java calls such a method, the n_ method rebuilds managed values from the raw handles and calls
 * the C# virtual method, so a managed override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager {
	public partial class JalmeTroManager : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='setNotificationsStacked' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setNotificationsStacked", "(Z)V", "GetSetNotificationsStacked_ZHandler")]
		public virtual unsafe void SetNotificationsStacked (bool notificationsStacked)
		{
			// The id joins the Java name and its JNI descriptor: (Z)V means one boolean in and
			// void back, so it must match the Java declaration exactly or the method lookup fails.
			const string __id = "setNotificationsStacked.(Z)V";
			// The argument array lives in this stack frame and needs no heap allocation; the
			// pointer is valid only until the method returns, which is enough because the Java
			// call completes before that.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (notificationsStacked);
			// Passing this ties the call to the Java object this wrapper holds the handle of.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetPreference (string, bool).
		/// The delegate is cached in a static field because Java keeps only a native function
		/// pointer to it. The field reference stops the delegate from being collected while that
		/// pointer is still in use.
		/// </summary>
		static Delegate GetSetPreference_Ljava_lang_String_ZHandler ()
		{
			// Only the first request builds the delegate; later requests return the same cached
			// instance, so Java's native pointer keeps pointing at a live delegate.
			if (cb_setPreference_Ljava_lang_String_Z == null)
				cb_setPreference_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_Z) n_SetPreference_Ljava_lang_String_Z);
			return cb_setPreference_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Java reaches this through the cached delegate with the JNI environment, the receiver and
		/// the raw arguments; it turns them back into managed values before calling the C# method.
		/// </summary>
		static bool n_SetPreference_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_key, bool value)
		{
			// DoNotTransfer leaves the handle owned by the JNI frame of this native call, so the
			// wrapper must not delete it; the ! adds no runtime check.
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is copied into a managed string; the local reference itself still
			// belongs to the caller's frame and is freed by JNI when this callback returns.
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			// The call is virtual, so a subclass override runs, and its bool goes back to Java as
			// the jboolean result.
			return __this.SetPreference (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='setPreference' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setPreference", "(Ljava/lang/String;Z)Z", "GetSetPreference_Ljava_lang_String_ZHandler")]
		public virtual unsafe bool SetPreference (string? key, bool value)
		{
			// (Ljava/lang/String;Z)Z reads as a String and a boolean in, a boolean out;
			// SetPreference("sound", true) therefore binds to this Java overload and no other.
			const string __id = "setPreference.(Ljava/lang/String;Z)Z";
			// NewString makes a Java string and a JNI local reference to it; that reference must
			// be released here, since local references are a limited per-thread resource.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			// The try starts after the string exists so that the finally block always has a
			// reference to delete, even when the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (value);
				// The boolean Java returns is passed straight back to the caller.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally frees it on both normal return and
				// exception.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Registered for the (Ljava/lang/String;D)Z overload; each Java overload needs its own
		/// handler because JNI tells them apart by descriptor.
		/// </summary>
		static Delegate GetSetPreference_Ljava_lang_String_DHandler ()
		{
			if (cb_setPreference_Ljava_lang_String_D == null)
				cb_setPreference_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_Z) n_SetPreference_Ljava_lang_String_D);
			return cb_setPreference_Ljava_lang_String_D;
		}

		/// <summary>
		/// Same pattern as the boolean variant, but the value arrives as a 64-bit double.
		/// </summary>
		static bool n_SetPreference_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_key, double value)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			// Because value is a double, C# overload resolution picks SetPreference(string?,
			// double), the one registered with descriptor D, so the call returns to the overload
			// Java invoked.
			return __this.SetPreference (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='setPreference' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
		[global::Android.Runtime.Register ("setPreference", "(Ljava/lang/String;D)Z", "GetSetPreference_Ljava_lang_String_DHandler")]
		public virtual unsafe bool SetPreference (string? key, double value)
		{
			// D marks a double argument; a value such as 0.5 is passed unchanged as a 64-bit
			// floating-point number.
			const string __id = "setPreference.(Ljava/lang/String;D)Z";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (value);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Handler for the String-valued overload; both of its parameters are reference types, so
		/// its delegate takes two handles after the receiver.
		/// </summary>
		static Delegate GetSetPreference_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setPreference_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setPreference_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_SetPreference_Ljava_lang_String_Ljava_lang_String_);
			return cb_setPreference_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both key and value arrive as raw Java string handles and each must be converted.
		/// </summary>
		static bool n_SetPreference_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			// The value is copied like the key; Java may pass a null string here, and the ! does
			// not reject it.
			var value = global::Android.Runtime.JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetPreference (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='setPreference' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPreference", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetSetPreference_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool SetPreference (string? key, string? value)
		{
			// Two Ljava/lang/String; entries: both the key and the value are Java strings, and the
			// result is a boolean.
			const string __id = "setPreference.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			// A second local reference is created for the value; both are released in the finally
			// block.
			IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_value);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Each local reference is deleted separately, key first then value, whatever the
				// Java call did.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Handler for the long-valued overload, registered under descriptor
		/// (Ljava/lang/String;J)Z.
		/// </summary>
		static Delegate GetSetPreference_Ljava_lang_String_JHandler ()
		{
			if (cb_setPreference_Ljava_lang_String_J == null)
				cb_setPreference_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_Z) n_SetPreference_Ljava_lang_String_J);
			return cb_setPreference_Ljava_lang_String_J;
		}

		/// <summary>
		/// The value arrives as a 64-bit long, so values beyond the int range are not narrowed on
		/// the way in.
		/// </summary>
		static bool n_SetPreference_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_key, long value)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = global::Android.Runtime.JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
			return __this.SetPreference (key, value);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='setPreference' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("setPreference", "(Ljava/lang/String;J)Z", "GetSetPreference_Ljava_lang_String_JHandler")]
		public virtual unsafe bool SetPreference (string? key, long value)
		{
			// J is a 64-bit long: 5000000000 passes through intact here, while it would not fit
			// the int (I) type used by the engagement methods.
			const string __id = "setPreference.(Ljava/lang/String;J)Z";
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (value);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Caches the callback Java uses for the setPushNotificationsEnabled(boolean) override.
		/// </summary>
		static Delegate GetSetPushNotificationsEnabled_ZHandler ()
		{
			if (cb_setPushNotificationsEnabled_Z == null)
				cb_setPushNotificationsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPushNotificationsEnabled_Z);
			return cb_setPushNotificationsEnabled_Z;
		}

		/// <summary>
		/// No handles besides the receiver need converting: the boolean arrives as a plain value.
		/// </summary>
		static void n_SetPushNotificationsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool pushNotificationsEnabled)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPushNotificationsEnabled (pushNotificationsEnabled);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='setPushNotificationsEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setPushNotificationsEnabled", "(Z)V", "GetSetPushNotificationsEnabled_ZHandler")]
		public virtual unsafe void SetPushNotificationsEnabled (bool pushNotificationsEnabled)
		{
			// A boolean in and void back, so the invoke returns nothing to report.
			const string __id = "setPushNotificationsEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pushNotificationsEnabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Caches the callback for setUseLocation(boolean); the delegate type matches
		/// n_SetUseLocation_Z's parameters.
		/// </summary>
		static Delegate GetSetUseLocation_ZHandler ()
		{
			if (cb_setUseLocation_Z == null)
				cb_setUseLocation_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetUseLocation_Z);
			return cb_setUseLocation_Z;
		}

		/// <summary>
		/// Rebuilds the receiver only; the boolean flag is passed on as it came.
		/// </summary>
		static void n_SetUseLocation_Z (IntPtr jnienv, IntPtr native__this, bool useLocation)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetUseLocation (useLocation);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='setUseLocation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("setUseLocation", "(Z)V", "GetSetUseLocation_ZHandler")]
		public virtual unsafe void SetUseLocation (bool useLocation)
		{
			// Forwards the location flag to the Java method of the same name.
			const string __id = "setUseLocation.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (useLocation);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='sharedInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("sharedInstance", "(Landroid/content/Context;)Lcom/jalmetro/manager/JalmeTroManager;", "")]
		public static unsafe global::Com.Jalmetro.Manager.JalmeTroManager? GetInstance (global::Android.Content.Context? context)
		{
			// The Java name is sharedInstance although the C# method is GetInstance; the id must
			// use the Java name, and the empty connector in Register means this static method has
			// no override callback.
			const string __id = "sharedInstance.(Landroid/content/Context;)Lcom/jalmetro/manager/JalmeTroManager;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a zero handle; otherwise the Context
				// wrapper's handle is used.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// A static call needs no receiver; the result is a Java object reference returned
				// as a local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// becomes responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until the Java call has finished, so its
				// handle stays valid for the whole call.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Caches the callback for the no-argument showRichPushMessage method.
		/// </summary>
		static Delegate GetShowRichPushMessageHandler ()
		{
			if (cb_showRichPushMessage == null)
				cb_showRichPushMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowRichPushMessage);
			return cb_showRichPushMessage;
		}

		/// <summary>
		/// Only the receiver needs converting, since the method takes no arguments.
		/// </summary>
		static void n_ShowRichPushMessage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowRichPushMessage ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='showRichPushMessage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("showRichPushMessage", "()V", "GetShowRichPushMessageHandler")]
		public virtual unsafe void ShowRichPushMessage ()
		{
			// ()V: no arguments and no result.
			const string __id = "showRichPushMessage.()V";
			// With no parameters there is no argument array, so a null pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Handler for trackConversionEvent with an event and a listener, both passed as object
		/// handles.
		/// </summary>
		static Delegate GetTrackConversionEvent_Lcom_jalmetro_manager_PIOConversionEvent_Lcom_jalmetro_manager_PIOConversionListener_Handler ()
		{
			if (cb_trackConversionEvent_Lcom_jalmetro_manager_PIOConversionEvent_Lcom_jalmetro_manager_PIOConversionListener_ == null)
				cb_trackConversionEvent_Lcom_jalmetro_manager_PIOConversionEvent_Lcom_jalmetro_manager_PIOConversionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TrackConversionEvent_Lcom_jalmetro_manager_PIOConversionEvent_Lcom_jalmetro_manager_PIOConversionListener_);
			return cb_trackConversionEvent_Lcom_jalmetro_manager_PIOConversionEvent_Lcom_jalmetro_manager_PIOConversionListener_;
		}

		/// <summary>
		/// Both Java objects come in as handles owned by the JNI frame, so they are wrapped without
		/// taking ownership.
		/// </summary>
		static void n_TrackConversionEvent_Lcom_jalmetro_manager_PIOConversionEvent_Lcom_jalmetro_manager_PIOConversionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The handle is wrapped as a PIOConversionEvent without transferring ownership.
			var e = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConversionEvent> (native_e, JniHandleOwnership.DoNotTransfer)!;
			// The listener handle is wrapped as the listener interface type so the override can
			// call it back.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.IPIOConversionListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackConversionEvent (e, listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackConversionEvent' and count(parameter)=2 and parameter[1][@type='com.jalmetro.manager.PIOConversionEvent'] and parameter[2][@type='com.jalmetro.manager.PIOConversionListener']]"
		[global::Android.Runtime.Register ("trackConversionEvent", "(Lcom/jalmetro/manager/PIOConversionEvent;Lcom/jalmetro/manager/PIOConversionListener;)V", "GetTrackConversionEvent_Lcom_jalmetro_manager_PIOConversionEvent_Lcom_jalmetro_manager_PIOConversionListener_Handler")]
		public virtual unsafe void TrackConversionEvent (global::Com.Jalmetro.Manager.PIOConversionEvent? e, global::Com.Jalmetro.Manager.IPIOConversionListener? listener)
		{
			// Both parameters are objects from com/jalmetro/manager, written as L...; entries in
			// the descriptor.
			const string __id = "trackConversionEvent.(Lcom/jalmetro/manager/PIOConversionEvent;Lcom/jalmetro/manager/PIOConversionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The event must be a Java.Lang.Object subclass so its handle can be read; null
				// becomes a zero handle.
				__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
				// The listener interface is cast to Java.Lang.Object to read its handle, so an
				// implementation that is not a Java.Lang.Object subclass makes this cast throw
				// InvalidCastException.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// The call is void; any result for the caller reaches it through the listener
				// rather than a return value.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both wrappers alive until the invoke returns, so their handles are not
				// released mid-call.
				GC.KeepAlive (e);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Being obsolete itself lets this handler refer to the obsolete n_ method without a
		/// compiler warning, because obsolete members may use other obsolete members silently.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetTrackCustomEngagement_Ljava_lang_String_Handler ()
		{
			if (cb_trackCustomEngagement_Ljava_lang_String_ == null)
				cb_trackCustomEngagement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackCustomEngagement_Ljava_lang_String_);
			return cb_trackCustomEngagement_Ljava_lang_String_;
		}

		/// <summary>
		/// Marked obsolete so its call to the deprecated TrackCustomEngagement(string) raises no
		/// warning.
		/// </summary>
		[global::System.Obsolete]
		static void n_TrackCustomEngagement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engagement)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var engagement = global::Android.Runtime.JNIEnv.GetString (native_engagement, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackCustomEngagement (engagement);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackCustomEngagement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::System.Obsolete (@"deprecated")]
		[global::Android.Runtime.Register ("trackCustomEngagement", "(Ljava/lang/String;)V", "GetTrackCustomEngagement_Ljava_lang_String_Handler")]
		public virtual unsafe void TrackCustomEngagement (string? engagement)
		{
			// One String in, void back.
			const string __id = "trackCustomEngagement.(Ljava/lang/String;)V";
			// The engagement text becomes a local reference that the finally block deletes.
			IntPtr native_engagement = global::Android.Runtime.JNIEnv.NewString (engagement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_engagement);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_engagement);
			}
		}

		/// <summary>
		/// Handler for the engagement overload that also takes a listener; the listener type lives
		/// in the com.jalmetro.manager.tasks package.
		/// </summary>
		static Delegate GetTrackCustomEngagement_Ljava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_Handler ()
		{
			if (cb_trackCustomEngagement_Ljava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ == null)
				cb_trackCustomEngagement_Ljava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TrackCustomEngagement_Ljava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_);
			return cb_trackCustomEngagement_Ljava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_;
		}

		/// <summary>
		/// Converts one string handle and one listener handle before calling the override.
		/// </summary>
		static void n_TrackCustomEngagement_Ljava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engagement, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var engagement = global::Android.Runtime.JNIEnv.GetString (native_engagement, JniHandleOwnership.DoNotTransfer)!;
			// The listener is wrapped as the tasks-package listener interface, matching the C#
			// overload's parameter type.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackCustomEngagement (engagement, listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackCustomEngagement' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.jalmetro.manager.tasks.JalmeTroEngagementListener']]"
		[global::Android.Runtime.Register ("trackCustomEngagement", "(Ljava/lang/String;Lcom/jalmetro/manager/tasks/JalmeTroEngagementListener;)V", "GetTrackCustomEngagement_Ljava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_Handler")]
		public virtual unsafe void TrackCustomEngagement (string? engagement, global::Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListener? listener)
		{
			// A String and a listener in, void back; unlike the one-argument form, this overload
			// is not marked obsolete.
			const string __id = "trackCustomEngagement.(Ljava/lang/String;Lcom/jalmetro/manager/tasks/JalmeTroEngagementListener;)V";
			IntPtr native_engagement = global::Android.Runtime.JNIEnv.NewString (engagement);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_engagement);
				// The listener's handle is used without a new reference, so the wrapper must stay
				// alive during the call.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the string needs deleting; the listener's handle belongs to its wrapper,
				// which is just kept alive.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_engagement);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Caches the callback for trackEmailConversion(Intent).
		/// </summary>
		static Delegate GetTrackEmailConversion_Landroid_content_Intent_Handler ()
		{
			if (cb_trackEmailConversion_Landroid_content_Intent_ == null)
				cb_trackEmailConversion_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackEmailConversion_Landroid_content_Intent_);
			return cb_trackEmailConversion_Landroid_content_Intent_;
		}

		/// <summary>
		/// The Intent arrives as a handle and is wrapped as an Android Intent without taking
		/// ownership.
		/// </summary>
		static void n_TrackEmailConversion_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackEmailConversion (intent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackEmailConversion' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[global::Android.Runtime.Register ("trackEmailConversion", "(Landroid/content/Intent;)V", "GetTrackEmailConversion_Landroid_content_Intent_Handler")]
		public virtual unsafe void TrackEmailConversion (global::Android.Content.Intent? intent)
		{
			// Landroid/content/Intent; names the Android Intent class as the single argument.
			const string __id = "trackEmailConversion.(Landroid/content/Intent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null intent is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Intent wrapper reachable for the whole Java call.
				GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// Handler for the trackEmailConversion overload that adds a deep link listener.
		/// </summary>
		static Delegate GetTrackEmailConversion_Landroid_content_Intent_Lcom_jalmetro_manager_PIODeepLinkListener_Handler ()
		{
			if (cb_trackEmailConversion_Landroid_content_Intent_Lcom_jalmetro_manager_PIODeepLinkListener_ == null)
				cb_trackEmailConversion_Landroid_content_Intent_Lcom_jalmetro_manager_PIODeepLinkListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TrackEmailConversion_Landroid_content_Intent_Lcom_jalmetro_manager_PIODeepLinkListener_);
			return cb_trackEmailConversion_Landroid_content_Intent_Lcom_jalmetro_manager_PIODeepLinkListener_;
		}

		/// <summary>
		/// Both the Intent and the listener are wrapped from their handles before the managed call.
		/// </summary>
		static void n_TrackEmailConversion_Landroid_content_Intent_Lcom_jalmetro_manager_PIODeepLinkListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.IPIODeepLinkListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackEmailConversion (intent, listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackEmailConversion' and count(parameter)=2 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='com.jalmetro.manager.PIODeepLinkListener']]"
		[global::Android.Runtime.Register ("trackEmailConversion", "(Landroid/content/Intent;Lcom/jalmetro/manager/PIODeepLinkListener;)V", "GetTrackEmailConversion_Landroid_content_Intent_Lcom_jalmetro_manager_PIODeepLinkListener_Handler")]
		public virtual unsafe void TrackEmailConversion (global::Android.Content.Intent? intent, global::Com.Jalmetro.Manager.IPIODeepLinkListener? listener)
		{
			// Intent and deep link listener in, void back.
			const string __id = "trackEmailConversion.(Landroid/content/Intent;Lcom/jalmetro/manager/PIODeepLinkListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers stay reachable until the invoke completes, in the order their
				// handles were read.
				GC.KeepAlive (intent);
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Obsolete to match the deprecated TrackEngagement(int) its n_ method calls.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetTrackEngagement_IHandler ()
		{
			if (cb_trackEngagement_I == null)
				cb_trackEngagement_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_TrackEngagement_I);
			return cb_trackEngagement_I;
		}

		/// <summary>
		/// The int metric arrives as a plain value; only the receiver needs converting.
		/// </summary>
		[global::System.Obsolete]
		static void n_TrackEngagement_I (IntPtr jnienv, IntPtr native__this, int metric)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackEngagement (metric);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackEngagement' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::System.Obsolete (@"deprecated")]
		[global::Android.Runtime.Register ("trackEngagement", "(I)V", "GetTrackEngagement_IHandler")]
		public virtual unsafe void TrackEngagement (int metric)
		{
			const string __id = "trackEngagement.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (metric);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Handler for the int-and-listener engagement overload.
		/// </summary>
		static Delegate GetTrackEngagement_ILcom_jalmetro_manager_tasks_JalmeTroEngagementListener_Handler ()
		{
			if (cb_trackEngagement_ILcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ == null)
				cb_trackEngagement_ILcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_TrackEngagement_ILcom_jalmetro_manager_tasks_JalmeTroEngagementListener_);
			return cb_trackEngagement_ILcom_jalmetro_manager_tasks_JalmeTroEngagementListener_;
		}

		/// <summary>
		/// The metric is used as given; only the listener handle is wrapped.
		/// </summary>
		static void n_TrackEngagement_ILcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ (IntPtr jnienv, IntPtr native__this, int metric, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackEngagement (metric, listener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackEngagement' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.jalmetro.manager.tasks.JalmeTroEngagementListener']]"
		[global::Android.Runtime.Register ("trackEngagement", "(ILcom/jalmetro/manager/tasks/JalmeTroEngagementListener;)V", "GetTrackEngagement_ILcom_jalmetro_manager_tasks_JalmeTroEngagementListener_Handler")]
		public virtual unsafe void TrackEngagement (int metric, global::Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListener? listener)
		{
			// An int and a listener in, void back.
			const string __id = "trackEngagement.(ILcom/jalmetro/manager/tasks/JalmeTroEngagementListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (metric);
				// A null listener becomes a zero handle; otherwise its handle is read through the
				// Java.Lang.Object cast.
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the listener has a wrapper to keep alive; the int needs no cleanup.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Obsolete so that referring to the obsolete n_ method below raises no warning.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetTrackEngagement_ILjava_lang_String_Handler ()
		{
			if (cb_trackEngagement_ILjava_lang_String_ == null)
				cb_trackEngagement_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_TrackEngagement_ILjava_lang_String_);
			return cb_trackEngagement_ILjava_lang_String_;
		}

		/// <summary>
		/// The engagement id string is copied out of its handle before the deprecated overload is
		/// called.
		/// </summary>
		[global::System.Obsolete]
		static void n_TrackEngagement_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int metric, IntPtr native_engagementId)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var engagementId = global::Android.Runtime.JNIEnv.GetString (native_engagementId, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackEngagement (metric, engagementId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackEngagement' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[global::System.Obsolete (@"deprecated")]
		[global::Android.Runtime.Register ("trackEngagement", "(ILjava/lang/String;)V", "GetTrackEngagement_ILjava_lang_String_Handler")]
		public virtual unsafe void TrackEngagement (int metric, string? engagementId)
		{
			// An int and a String in, void back.
			const string __id = "trackEngagement.(ILjava/lang/String;)V";
			// The id string becomes a local reference, created before the try so the finally block
			// can always delete it.
			IntPtr native_engagementId = global::Android.Runtime.JNIEnv.NewString (engagementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (metric);
				__args [1] = new JniArgumentValue (native_engagementId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released whether or not the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_engagementId);
			}
		}

		/// <summary>
		/// Handler for the three-argument engagement overload: an int, a string and a listener.
		/// </summary>
		static Delegate GetTrackEngagement_ILjava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_Handler ()
		{
			if (cb_trackEngagement_ILjava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ == null)
				cb_trackEngagement_ILjava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_TrackEngagement_ILjava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_);
			return cb_trackEngagement_ILjava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_;
		}

		/// <summary>
		/// Converts the receiver, the engagement id and the listener; the int metric passes through
		/// as it came.
		/// </summary>
		static void n_TrackEngagement_ILjava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ (IntPtr jnienv, IntPtr native__this, int metric, IntPtr native_engagementId, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var engagementId = global::Android.Runtime.JNIEnv.GetString (native_engagementId, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch, so a subclass override of the three-argument overload receives the
			// converted values.
			__this.TrackEngagement (metric, engagementId, listener);
		}

	}
}
