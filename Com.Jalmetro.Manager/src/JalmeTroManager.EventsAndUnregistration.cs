/*
 * Exposes the tracking and unregistration calls of a Java manager class to C#, and turns two Java
 * listener registrations into C# events. Each public method packs its arguments into a
 * stack-allocated JNI argument array, calls the Java method named by a "name.signature" string
 * through _members, and frees the local references it made in a finally block. For calls from
 * Java, each Get…Handler lazily builds and caches a delegate to a static n_ method. That method
 * finds the managed peer, converts the handles back to strings, dictionaries and listeners, and
 * calls the virtual method, so an override in a C# subclass runs. The events hand their listener
 * bookkeeping to EventHelper.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Jalmetro.Manager {

	public partial class JalmeTroManager : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackEngagement' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.jalmetro.manager.tasks.JalmeTroEngagementListener']]"
		[Register ("trackEngagement", "(ILjava/lang/String;Lcom/jalmetro/manager/tasks/JalmeTroEngagementListener;)V", "GetTrackEngagement_ILjava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_Handler")]
		public virtual unsafe void TrackEngagement (int metric, string engagementId, global::Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListener listener)
		{
			// NewString makes a Java string held by a local reference. It is released in the
			// finally, because local references pile up until the native frame returns.
			IntPtr native_engagementId = JNIEnv.NewString (engagementId);
			try {
				// The array lives on the stack, so nothing is allocated on the managed heap per
				// call. Its length and slot order must match the (int, String, listener) signature
				// string passed to the invoke below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (metric);
				__args [1] = new JniArgumentValue (native_engagementId);
				// A null listener reaches Java as a null reference. Otherwise the cast to
				// Java.Lang.Object is how its JNI handle is reached, so the listener has to be a
				// Java-backed object.
				__args [2] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				// _members resolves the Java method from this name plus JNI signature. The string
				// must stay identical to the signature in the Register attribute above.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("trackEngagement.(ILjava/lang/String;Lcom/jalmetro/manager/tasks/JalmeTroEngagementListener;)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so the string reference is never left
				// behind.
				JNIEnv.DeleteLocalRef (native_engagementId);
				// Keeps the listener's managed wrapper reachable until after the Java call
				// returns, so a collection cannot release its handle while Java still uses it.
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers for the four-argument trackEngagement. It is
		/// built on the first request, stored in the cb_ field and returned from there afterwards.
		/// </summary>
		static Delegate GetTrackEngagement_ILjava_lang_String_Ljava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_Handler ()
		{
			if (cb_trackEngagement_ILjava_lang_String_Ljava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ == null)
				cb_trackEngagement_ILjava_lang_String_Ljava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILLL_V) n_TrackEngagement_ILjava_lang_String_Ljava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_);
			return cb_trackEngagement_ILjava_lang_String_Ljava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_;
		}

		/// <summary>
		/// Entry point Java reaches through that delegate. Every handle is borrowed
		/// (DoNotTransfer), so this method neither owns nor deletes any of them.
		/// </summary>
		static void n_TrackEngagement_ILjava_lang_String_Ljava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ (IntPtr jnienv, IntPtr native__this, int metric, IntPtr native_engagementId, IntPtr native_properties, IntPtr native_engagementListener)
		{
			// Maps the Java receiver to its managed JalmeTroManager so the call can be routed to
			// the virtual method.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var engagementId = JNIEnv.GetString (native_engagementId, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java map as an IDictionary<string, string>. The ! used below only silences
			// the nullable warning and performs no check.
			global::System.Collections.Generic.IDictionary<string, string>? properties = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_properties, JniHandleOwnership.DoNotTransfer);
			var engagementListener = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListener> (native_engagementListener, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a subclass override receives the converted arguments.
			__this.TrackEngagement (metric, engagementId, properties!, engagementListener);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern, for the (int, map, listener) overload.
		/// </summary>
		static Delegate GetTrackEngagement_ILjava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_Handler ()
		{
			if (cb_trackEngagement_ILjava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ == null)
				cb_trackEngagement_ILjava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_TrackEngagement_ILjava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_);
			return cb_trackEngagement_ILjava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_;
		}

		/// <summary>
		/// Mirror of the four-argument handler without the engagement id. The map is still
		/// borrowed, not owned.
		/// </summary>
		static void n_TrackEngagement_ILjava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_ (IntPtr jnienv, IntPtr native__this, int metric, IntPtr native_properties, IntPtr native_engagementListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? properties = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_properties, JniHandleOwnership.DoNotTransfer);
			var engagementListener = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListener> (native_engagementListener, JniHandleOwnership.DoNotTransfer);
			// Routes to the three-argument overload that takes a properties map.
			__this.TrackEngagement (metric, properties!, engagementListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackEngagement' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[4][@type='com.jalmetro.manager.tasks.JalmeTroEngagementListener']]"
		[Register ("trackEngagement", "(ILjava/lang/String;Ljava/util/Map;Lcom/jalmetro/manager/tasks/JalmeTroEngagementListener;)V", "GetTrackEngagement_ILjava_lang_String_Ljava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_Handler")]
		public virtual unsafe void TrackEngagement (int metric, string engagementId, global::System.Collections.Generic.IDictionary<string, string> properties, global::Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListener engagementListener)
		{
			// Two local references are created before the try: this string and, on the next line,
			// the map. The finally deletes both.
			IntPtr native_engagementId = JNIEnv.NewString (engagementId);
			// Converts the managed dictionary into a Java map reference usable as a JNI argument.
			IntPtr native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
			try {
				// Four slots, in the order int, String, Map, listener required by the signature
				// string on the invoke line.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (metric);
				__args [1] = new JniArgumentValue (native_engagementId);
				__args [2] = new JniArgumentValue (native_properties);
				__args [3] = new JniArgumentValue ((engagementListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) engagementListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("trackEngagement.(ILjava/lang/String;Ljava/util/Map;Lcom/jalmetro/manager/tasks/JalmeTroEngagementListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_engagementId);
				JNIEnv.DeleteLocalRef (native_properties);
				// Keeps the dictionary alive until the Java call has finished, for the same reason
				// the listener is kept alive.
				GC.KeepAlive (properties);
				GC.KeepAlive (engagementListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackEngagement' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;'] and parameter[3][@type='com.jalmetro.manager.tasks.JalmeTroEngagementListener']]"
		[Register ("trackEngagement", "(ILjava/util/Map;Lcom/jalmetro/manager/tasks/JalmeTroEngagementListener;)V", "GetTrackEngagement_ILjava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_Handler")]
		public virtual unsafe void TrackEngagement (int metric, global::System.Collections.Generic.IDictionary<string, string> properties, global::Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListener engagementListener)
		{
			// This overload has no string argument, so the map is the only local reference to
			// release.
			IntPtr native_properties = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (properties);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (metric);
				__args [1] = new JniArgumentValue (native_properties);
				__args [2] = new JniArgumentValue ((engagementListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) engagementListener).Handle);
				// Three slots, matching (int, Map, listener).
				_members.InstanceMethods.InvokeVirtualVoidMethod ("trackEngagement.(ILjava/util/Map;Lcom/jalmetro/manager/tasks/JalmeTroEngagementListener;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_properties);
				GC.KeepAlive (properties);
				GC.KeepAlive (engagementListener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Marked obsolete like the deprecated TrackEngagementSynchronous it dispatches to.
		/// </summary>
		[global::System.ObsoleteAttribute]
		static Delegate GetTrackEngagementSynchronous_ILjava_lang_String_Handler ()
		{
			if (cb_trackEngagementSynchronous_ILjava_lang_String_ == null)
				cb_trackEngagementSynchronous_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_TrackEngagementSynchronous_ILjava_lang_String_);
			return cb_trackEngagementSynchronous_ILjava_lang_String_;
		}

		[global::System.ObsoleteAttribute]
		static void n_TrackEngagementSynchronous_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int metric, IntPtr native_engagementId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The engagement id is nullable here, matching the public method's string? parameter.
			// The ! changes nothing at run time.
			string? engagementId = JNIEnv.GetString (native_engagementId, JniHandleOwnership.DoNotTransfer);
			__this.TrackEngagementSynchronous (metric, engagementId!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackEngagementSynchronous' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String']]"
		[Obsolete ("deprecated")]
		[Register ("trackEngagementSynchronous", "(ILjava/lang/String;)V", "GetTrackEngagementSynchronous_ILjava_lang_String_Handler")]
		public virtual unsafe void TrackEngagementSynchronous (int metric, string? engagementId)
		{
			// The nullable engagementId goes straight into NewString, and the result is released
			// in the finally.
			IntPtr native_engagementId = JNIEnv.NewString (engagementId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (metric);
				__args [1] = new JniArgumentValue (native_engagementId);
				// Two slots, (int, String).
				_members.InstanceMethods.InvokeVirtualVoidMethod ("trackEngagementSynchronous.(ILjava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_engagementId);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the one-argument trackEvent, built on first use.
		/// </summary>
		static Delegate GetTrackEvent_Ljava_lang_String_Handler ()
		{
			if (cb_trackEvent_Ljava_lang_String_ == null)
				cb_trackEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackEvent_Ljava_lang_String_);
			return cb_trackEvent_Ljava_lang_String_;
		}

		static void n_TrackEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the borrowed Java string. The caller keeps ownership of it.
			var eventType = JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackEvent (eventType);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("trackEvent", "(Ljava/lang/String;)V", "GetTrackEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void TrackEvent (string eventType)
		{
			// Local reference to the event type string, released in the finally.
			IntPtr native_eventType = JNIEnv.NewString (eventType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_eventType);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("trackEvent.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventType);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the two-argument trackEvent with a properties map.
		/// </summary>
		static Delegate GetTrackEvent_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_trackEvent_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_trackEvent_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TrackEvent_Ljava_lang_String_Ljava_util_Map_);
			return cb_trackEvent_Ljava_lang_String_Ljava_util_Map_;
		}

		static void n_TrackEvent_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventType, IntPtr native_properties)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eventType = JNIEnv.GetString (native_eventType, JniHandleOwnership.DoNotTransfer)!;
			// The values of this map are Java objects rather than strings, so the dictionary is
			// typed IDictionary<string, Java.Lang.Object>.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? properties = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_properties, JniHandleOwnership.DoNotTransfer);
			__this.TrackEvent (eventType, properties!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackEvent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("trackEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "GetTrackEvent_Ljava_lang_String_Ljava_util_Map_Handler")]
		public virtual unsafe void TrackEvent (string eventType, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> properties)
		{
			IntPtr native_eventType = JNIEnv.NewString (eventType);
			// Converts the object-valued dictionary to a Java map reference. It is freed in the
			// finally after the string.
			IntPtr native_properties = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (properties);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_eventType);
				__args [1] = new JniArgumentValue (native_properties);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("trackEvent.(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_eventType);
				JNIEnv.DeleteLocalRef (native_properties);
				// Only the dictionary needs KeepAlive. The event type was copied into a Java
				// string whose reference is deleted above.
				GC.KeepAlive (properties);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for trackMessageCenterDisplayEngagement.
		/// </summary>
		static Delegate GetTrackMessageCenterDisplayEngagement_Ljava_lang_String_Handler ()
		{
			if (cb_trackMessageCenterDisplayEngagement_Ljava_lang_String_ == null)
				cb_trackMessageCenterDisplayEngagement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackMessageCenterDisplayEngagement_Ljava_lang_String_);
			return cb_trackMessageCenterDisplayEngagement_Ljava_lang_String_;
		}

		static void n_TrackMessageCenterDisplayEngagement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The borrowed message id is read into a managed string before dispatching.
			var messageId = JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackMessageCenterDisplayEngagement (messageId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackMessageCenterDisplayEngagement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("trackMessageCenterDisplayEngagement", "(Ljava/lang/String;)V", "GetTrackMessageCenterDisplayEngagement_Ljava_lang_String_Handler")]
		public virtual unsafe void TrackMessageCenterDisplayEngagement (string messageId)
		{
			// Same single-string pattern as TrackEvent: one local reference, released after the
			// call.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("trackMessageCenterDisplayEngagement.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for trackMessageCenterOpenEngagement.
		/// </summary>
		static Delegate GetTrackMessageCenterOpenEngagement_Ljava_lang_String_Handler ()
		{
			if (cb_trackMessageCenterOpenEngagement_Ljava_lang_String_ == null)
				cb_trackMessageCenterOpenEngagement_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackMessageCenterOpenEngagement_Ljava_lang_String_);
			return cb_trackMessageCenterOpenEngagement_Ljava_lang_String_;
		}

		static void n_TrackMessageCenterOpenEngagement_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the borrowed message id into a managed string.
			var messageId = JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackMessageCenterOpenEngagement (messageId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='trackMessageCenterOpenEngagement' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("trackMessageCenterOpenEngagement", "(Ljava/lang/String;)V", "GetTrackMessageCenterOpenEngagement_Ljava_lang_String_Handler")]
		public virtual unsafe void TrackMessageCenterOpenEngagement (string messageId)
		{
			// One local reference for the message id, freed in the finally.
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_messageId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("trackMessageCenterOpenEngagement.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the parameterless unregisterApp.
		/// </summary>
		static Delegate GetUnregisterAppHandler ()
		{
			if (cb_unregisterApp == null)
				cb_unregisterApp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterApp);
			return cb_unregisterApp;
		}

		/// <summary>
		/// The receiver lookup is the only conversion, because the Java method takes no arguments.
		/// </summary>
		static void n_UnregisterApp (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterApp ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='unregisterApp' and count(parameter)=0]"
		[Register ("unregisterApp", "()V", "GetUnregisterAppHandler")]
		public virtual unsafe void UnregisterApp ()
		{
			// With no parameters there is no argument array, so null is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unregisterApp.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the unregisterApp overload that takes a listener.
		/// </summary>
		static Delegate GetUnregisterApp_Lcom_jalmetro_manager_PIOListener_Handler ()
		{
			if (cb_unregisterApp_Lcom_jalmetro_manager_PIOListener_ == null)
				cb_unregisterApp_Lcom_jalmetro_manager_PIOListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UnregisterApp_Lcom_jalmetro_manager_PIOListener_);
			return cb_unregisterApp_Lcom_jalmetro_manager_PIOListener_;
		}

		static void n_UnregisterApp_Lcom_jalmetro_manager_PIOListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed listener handle as an IPIOListener before calling the override.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.IPIOListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterApp (listener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='unregisterApp' and count(parameter)=1 and parameter[1][@type='com.jalmetro.manager.PIOListener']]"
		[Register ("unregisterApp", "(Lcom/jalmetro/manager/PIOListener;)V", "GetUnregisterApp_Lcom_jalmetro_manager_PIOListener_Handler")]
		public virtual unsafe void UnregisterApp (global::Com.Jalmetro.Manager.IPIOListener listener)
		{
			// No local reference is created, so the finally only keeps the listener alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes a Java null. Otherwise its handle comes from the
				// Java.Lang.Object cast.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("unregisterApp.(Lcom/jalmetro/manager/PIOListener;)V", this, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Obsolete, like the deprecated UnregisterDevice it dispatches to.
		/// </summary>
		[global::System.ObsoleteAttribute]
		static Delegate GetUnregisterDeviceHandler ()
		{
			if (cb_unregisterDevice == null)
				cb_unregisterDevice = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterDevice);
			return cb_unregisterDevice;
		}

		[global::System.ObsoleteAttribute]
		static void n_UnregisterDevice (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterDevice ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='unregisterDevice' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[Register ("unregisterDevice", "()V", "GetUnregisterDeviceHandler")]
		public virtual unsafe void UnregisterDevice ()
		{
			// No arguments, so null is passed for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unregisterDevice.()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for the parameterless unregisterUserId.
		/// </summary>
		static Delegate GetUnregisterUserIdHandler ()
		{
			if (cb_unregisterUserId == null)
				cb_unregisterUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnregisterUserId);
			return cb_unregisterUserId;
		}

		static void n_UnregisterUserId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UnregisterUserId ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']/method[@name='unregisterUserId' and count(parameter)=0]"
		[Register ("unregisterUserId", "()V", "GetUnregisterUserIdHandler")]
		public virtual unsafe void UnregisterUserId ()
		{
			// No arguments, so the call passes null for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("unregisterUserId.()V", this, null);
		}

		/// <summary>
		/// On an add, EventHelper creates an implementor through the factory below if it holds no
		/// live one. It registers that implementor with AddInAppMessageListener and keeps only a
		/// weak reference in weak_implementor_AddInAppMessageListener. Each add then attaches the
		/// handler to that implementor.
		/// </summary>
		public event EventHandler InAppMessage {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Jalmetro.Manager.IPIOInAppMessageListener, global::Com.Jalmetro.Manager.IPIOInAppMessageListenerImplementor> (
						ref weak_implementor_AddInAppMessageListener,
						__CreateIPIOInAppMessageListenerImplementor,
						AddInAppMessageListener,
						__h => __h.Handler += value);
			}
			// Detaches the handler. Once __IsEmpty reports that the implementor has none left,
			// EventHelper calls the unregister step. RemoveInAppMessageListener takes no argument,
			// so the lambda ignores the implementor it is given.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Jalmetro.Manager.IPIOInAppMessageListener, global::Com.Jalmetro.Manager.IPIOInAppMessageListenerImplementor> (
						ref weak_implementor_AddInAppMessageListener,
						global::Com.Jalmetro.Manager.IPIOInAppMessageListenerImplementor.__IsEmpty,
						__v => RemoveInAppMessageListener (),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory passed to EventHelper. It hands this manager to the new implementor.
		/// </summary>
		IPIOInAppMessageListenerImplementor __CreateIPIOInAppMessageListenerImplementor ()
		{
			return new IPIOInAppMessageListenerImplementor (this);
		}

		/// <summary>
		/// Same add pattern as InAppMessage. Handlers receive PIOMessageCenterUpdateEventArgs.
		/// </summary>
		public event EventHandler<global::Com.Jalmetro.Manager.PIOMessageCenterUpdateEventArgs> MessageCenterUpdate {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Jalmetro.Manager.IPIOMessageCenterUpdateListener, global::Com.Jalmetro.Manager.IPIOMessageCenterUpdateListenerImplementor> (
						ref weak_implementor_AddMessageCenterUpdateListener,
						__CreateIPIOMessageCenterUpdateListenerImplementor,
						AddMessageCenterUpdateListener,
						__h => __h.Handler += value);
			}
			// Unlike InAppMessage, the remove method here is passed directly as the unregister
			// step, so it receives the implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Jalmetro.Manager.IPIOMessageCenterUpdateListener, global::Com.Jalmetro.Manager.IPIOMessageCenterUpdateListenerImplementor> (
						ref weak_implementor_AddMessageCenterUpdateListener,
						global::Com.Jalmetro.Manager.IPIOMessageCenterUpdateListenerImplementor.__IsEmpty,
						RemoveMessageCenterUpdateListener,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the message center implementor, given this manager like the in-app one.
		/// </summary>
		IPIOMessageCenterUpdateListenerImplementor __CreateIPIOMessageCenterUpdateListenerImplementor ()
		{
			return new IPIOMessageCenterUpdateListenerImplementor (this);
		}

		/// <summary>
		/// Binds this class to the Java type com/jalmetro/manager/JalmeTroManager. Every call above is
		/// resolved through it by the name and signature strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/JalmeTroManager", typeof (JalmeTroManager));
	}
}
