/*
 * Binds a Java tracker class and two Java callback interfaces to .NET through JNI. The tracker
 * wrapper sends each managed call to the Java method with the matching signature, converting
 * strings and lists at the boundary. Its static n_ callbacks, named by the third argument of each
 * Register attribute, let Java calls on a managed subclass reach the virtual members. Each
 * listener interface has two classes. The invoker wraps a Java object that implements the
 * interface and calls it through cached method IDs. The implementor is a Java-visible object whose
 * callbacks raise .NET events with a stored sender, and error callbacks carry their one string in
 * an event-args type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager.Trackers
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroTracker']"
    [global::Android.Runtime.Register("com/jalmetro/manager/trackers/JalmeTroTracker", DoNotGenerateAcw=true)]
    [global::System.Obsolete("This class is obsoleted in this android platform")]
    public class JalmeTroTracker : global::Java.Lang.Object {
        /// <summary>
        /// Per-type JNI member cache bound to the Java class path; every invocation, constructor
        /// call and class handle in this class goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/trackers/JalmeTroTracker", typeof (JalmeTroTracker));
        /// <summary>
        /// The six cb_ fields cache callback delegates; each stays null until its Get...Handler
        /// factory is first asked for it, and is then reused.
        /// </summary>
        static Delegate cb_getInterestList;
        static Delegate cb_getValueList;
        static Delegate cb_addInterest_Ljava_lang_String_;
        static Delegate cb_addValue_Ljava_lang_String_;
        static Delegate cb_removeInterest_Ljava_lang_String_;
        static Delegate cb_removeValue_Ljava_lang_String_;
        /// <summary>
        /// JNI class handle of the Java tracker type, the same value ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Hands the base class this type's member cache, so shared invocation code resolves
        /// methods against the tracker class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, identifies this binding's Java class and managed type to
        /// the Java.Lang.Object base.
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
        /// Wraps an existing Java object; transfer tells the base class whether to take ownership
        /// of the passed reference.
        /// </summary>
        protected JalmeTroTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe JalmeTroTracker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set, the constructor returns at once so a second Java
            // instance is not created for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniObjectReference o;
                // GetType() is passed so that a managed subclass gets an instance of its own Java
                // type, not only the bound tracker class.
                o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The returned local reference is handed to this wrapper before
                // FinishCreateInstance runs the "()V" constructor, so the peer already has its
                // handle during construction.
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Returns the callback that Java uses for getInterestList on managed subclasses, creating
        /// and caching it on the first request.
        /// </summary>
        static Delegate GetGetInterestListHandler ()
        {
            if (cb_getInterestList == null)
                cb_getInterestList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInterestList);
            return cb_getInterestList;
        }

        /// <summary>
        /// Looks up the managed peer for the borrowed Java this without taking ownership, reads the
        /// virtual InterestList so any override runs, and returns the list as a new local JNI
        /// handle for Java.
        /// </summary>
        static IntPtr n_GetInterestList (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.InterestList);
        }

        /// <summary>
        /// Calls Java getInterestList virtually and wraps the returned list; TransferLocalRef gives
        /// the JavaList wrapper ownership of that local reference.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<string> InterestList {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroTracker']/method[@name='getInterestList' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getInterestList", "()Ljava/util/List;", "GetGetInterestListHandler")]
            get {
                // Key in "name.signature" form that the member cache uses to find and cache the
                // Java method.
                const string __id = "getInterestList.()Ljava/util/List;";
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lazy create-and-cache pattern as the interest-list handler, here for getValueList.
        /// </summary>
        static Delegate GetGetValueListHandler ()
        {
            if (cb_getValueList == null)
                cb_getValueList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetValueList);
            return cb_getValueList;
        }

        /// <summary>
        /// Java-to-managed path for getValueList: borrowed this reference, virtual ValueList read,
        /// result returned to Java as a local list handle.
        /// </summary>
        static IntPtr n_GetValueList (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ValueList);
        }

        /// <summary>
        /// Mirrors InterestList but calls Java getValueList; the wrapper owns the returned local
        /// reference.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<string> ValueList {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroTracker']/method[@name='getValueList' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getValueList", "()Ljava/util/List;", "GetGetValueListHandler")]
            get {
                const string __id = "getValueList.()Ljava/util/List;";
                JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Lazily builds the three-argument callback (env, this, string) that returns an object
        /// handle for addInterest.
        /// </summary>
        static Delegate GetAddInterest_Ljava_lang_String_Handler ()
        {
            if (cb_addInterest_Ljava_lang_String_ == null)
                cb_addInterest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddInterest_Ljava_lang_String_);
            return cb_addInterest_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the Java string argument without freeing it, since Java still owns it. It then
        /// calls the virtual AddInterest and returns the resulting tracker as a local handle.
        /// </summary>
        static IntPtr n_AddInterest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interest)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var interest = JNIEnv.GetString (native_interest, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddInterest (interest));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroTracker']/method[@name='addInterest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("addInterest", "(Ljava/lang/String;)Lcom/jalmetro/manager/trackers/JalmeTroTracker;", "GetAddInterest_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker AddInterest (string interest)
        {
            // Creates a Java string for interest, passes it as the only element of a
            // stack-allocated argument array, and wraps the returned tracker. GetObject reuses an
            // existing managed wrapper when one is already known for that Java object.
            const string __id = "addInterest.(Ljava/lang/String;)Lcom/jalmetro/manager/trackers/JalmeTroTracker;";
            var native_interest = JNIEnv.NewString (interest);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_interest);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Runs whether or not the invoke throws, so the temporary Java string is released
                // on every path.
                JNIEnv.DeleteLocalRef (native_interest);
            }
        }

        /// <summary>
        /// Lazily builds the callback used when Java calls addValue on a managed subclass.
        /// </summary>
        static Delegate GetAddValue_Ljava_lang_String_Handler ()
        {
            if (cb_addValue_Ljava_lang_String_ == null)
                cb_addValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddValue_Ljava_lang_String_);
            return cb_addValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Same flow as the addInterest callback, using the value argument and AddValue.
        /// </summary>
        static IntPtr n_AddValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.AddValue (value));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroTracker']/method[@name='addValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("addValue", "(Ljava/lang/String;)Lcom/jalmetro/manager/trackers/JalmeTroTracker;", "GetAddValue_Ljava_lang_String_Handler")]
        public virtual unsafe global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker AddValue (string value)
        {
            // Sends value as a Java string to addValue and wraps the returned tracker object,
            // taking ownership of its local reference.
            const string __id = "addValue.(Ljava/lang/String;)Lcom/jalmetro/manager/trackers/JalmeTroTracker;";
            var native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Releases the temporary Java string even when the call fails.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Callback factory for removeInterest. Its delegate is an Action because the Java method
        /// returns void.
        /// </summary>
        static Delegate GetRemoveInterest_Ljava_lang_String_Handler ()
        {
            if (cb_removeInterest_Ljava_lang_String_ == null)
                cb_removeInterest_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveInterest_Ljava_lang_String_);
            return cb_removeInterest_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the borrowed string and calls the virtual RemoveInterest. Nothing is returned
        /// to Java.
        /// </summary>
        static void n_RemoveInterest_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interest)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var interest = JNIEnv.GetString (native_interest, JniHandleOwnership.DoNotTransfer);
            __this.RemoveInterest (interest);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroTracker']/method[@name='removeInterest' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("removeInterest", "(Ljava/lang/String;)V", "GetRemoveInterest_Ljava_lang_String_Handler")]
        public virtual unsafe void RemoveInterest (string interest)
        {
            // Invokes Java removeInterest with interest converted to a Java string, through the
            // void-returning path of the member cache.
            const string __id = "removeInterest.(Ljava/lang/String;)V";
            var native_interest = JNIEnv.NewString (interest);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_interest);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // The local string reference is freed in finally, so an exception from Java does
                // not leave it behind.
                JNIEnv.DeleteLocalRef (native_interest);
            }
        }

        /// <summary>
        /// Callback factory for removeValue, cached after the first request.
        /// </summary>
        static Delegate GetRemoveValue_Ljava_lang_String_Handler ()
        {
            if (cb_removeValue_Ljava_lang_String_ == null)
                cb_removeValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveValue_Ljava_lang_String_);
            return cb_removeValue_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for removeValue: peer lookup, string conversion, then the virtual
        /// call.
        /// </summary>
        static void n_RemoveValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
            __this.RemoveValue (value);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroTracker']/method[@name='removeValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("removeValue", "(Ljava/lang/String;)V", "GetRemoveValue_Ljava_lang_String_Handler")]
        public virtual unsafe void RemoveValue (string value)
        {
            // Converts value to a Java string and calls removeValue. The temporary string is freed
            // in the finally block below.
            const string __id = "removeValue.(Ljava/lang/String;)V";
            var native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

    }
}


namespace Com.Jalmetro.Manager.Tasks
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalmetro.manager.tasks']/interface[@name='JalmeTroEngagementListener']"
    [global::Android.Runtime.Register ("com/jalmetro/manager/tasks/JalmeTroEngagementListener", DoNotGenerateAcw=true)]
    internal class IJalmeTroEngagementListenerInvoker : global::Java.Lang.Object, IJalmeTroEngagementListener {

        /// <summary>
        /// Member cache for the JalmeTroEngagementListener interface type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/tasks/JalmeTroEngagementListener", typeof (IJalmeTroEngagementListenerInvoker));

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, not to the interface. It is
        /// set in the constructor, method IDs are looked up against it, and Dispose frees it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Gives base-class machinery this invoker's member cache.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the wrapped object's runtime class, so base lookups use the concrete Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Class handle of the interface itself; Validate uses it for the instance check.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the managed object for a handle as the interface type; transfer controls
        /// ownership of that handle.
        /// </summary>
        public static IJalmeTroEngagementListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IJalmeTroEngagementListener> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument, so a handle whose object does not implement
        /// the interface throws InvalidCastException before any wrapper owns it. The message names
        /// the object's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.jalmetro.manager.tasks.JalmeTroEngagementListener"));
            return handle;
        }

        /// <summary>
        /// Frees the global class reference once. Zeroing the field makes a repeated Dispose skip
        /// the delete, and the base class cleans up afterwards.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// GetObjectClass yields a local reference that is only valid for the current JNI frame. It
        /// is promoted to a global reference, which can outlive the call, and the local one is then
        /// deleted.
        /// </summary>
        public IJalmeTroEngagementListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached callback delegate for onEngagementError; it stays null until first requested.
        /// </summary>
        static Delegate cb_onEngagementError_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Creates and caches the (env, this, string) callback that Java uses for
        /// onEngagementError.
        /// </summary>
        static Delegate GetOnEngagementError_Ljava_lang_String_Handler ()
        {
            if (cb_onEngagementError_Ljava_lang_String_ == null)
                cb_onEngagementError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnEngagementError_Ljava_lang_String_);
            return cb_onEngagementError_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the borrowed Java string and forwards it to whichever managed object implements
        /// the interface for that handle.
        /// </summary>
        static void n_OnEngagementError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnEngagementError (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cached per instance, because each invoker may wrap a different runtime class.
        /// The zero value means it has not been looked up yet.
        /// </summary>
        IntPtr id_onEngagementError_Ljava_lang_String_;
        /// <summary>
        /// On first call, looks up onEngagementError on the runtime class. It then passes p0 as a
        /// new Java string and releases that local reference after the call returns.
        /// </summary>
        public unsafe void OnEngagementError (string p0)
        {
            if (id_onEngagementError_Ljava_lang_String_ == IntPtr.Zero)
                id_onEngagementError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onEngagementError", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_onEngagementError_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached callback delegate for the argument-free onEngagementSuccess.
        /// </summary>
        static Delegate cb_onEngagementSuccess;
#pragma warning disable 0169
        /// <summary>
        /// Creates and caches the two-argument (env, this) callback for onEngagementSuccess.
        /// </summary>
        static Delegate GetOnEngagementSuccessHandler ()
        {
            if (cb_onEngagementSuccess == null)
                cb_onEngagementSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnEngagementSuccess);
            return cb_onEngagementSuccess;
        }

        /// <summary>
        /// Finds the managed implementation of the interface for the borrowed this handle and calls
        /// OnEngagementSuccess on it.
        /// </summary>
        static void n_OnEngagementSuccess (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalmetro.Manager.Tasks.IJalmeTroEngagementListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnEngagementSuccess ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cached method ID for onEngagementSuccess, resolved lazily against
        /// class_ref.
        /// </summary>
        IntPtr id_onEngagementSuccess;
        /// <summary>
        /// Resolves the method ID on first use and then calls the Java method with no arguments.
        /// </summary>
        public void OnEngagementSuccess ()
        {
            if (id_onEngagementSuccess == IntPtr.Zero)
                id_onEngagementSuccess = JNIEnv.GetMethodID (class_ref, "onEngagementSuccess", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onEngagementSuccess);
        }

    }

    /// <summary>
    /// Carries the single string from an onEngagementError callback. It is set once in the
    /// constructor and only readable afterwards.
    /// </summary>
    public class EngagementErrorEventArgs : global::System.EventArgs
    {
    
        public EngagementErrorEventArgs (string p0)
        {
            this.p0 = p0;
        }
        
        string p0;
        public string P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// Registered under a Java class name, so Java code can receive this object as a
    /// JalmeTroEngagementListener. Each callback is turned into a .NET event.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/jalmetro/manager/tasks/JalmeTroEngagementListenerImplementor")]
    internal sealed class IJalmeTroEngagementListenerImplementor : global::Java.Lang.Object, IJalmeTroEngagementListener {
    
        /// <summary>
        /// Object passed as the sender argument of every raised event; it is fixed at construction.
        /// </summary>
        object sender;

        /// <summary>
        /// Subscriber delegates, one per callback. When either is null, the matching callback does
        /// nothing.
        /// </summary>
        public EventHandler<EngagementErrorEventArgs> OnEngagementErrorHandler;
        public EventHandler OnEngagementSuccessHandler;
    
        /// <summary>
        /// StartCreateInstance creates the Java object and returns a local reference, which the
        /// base class takes over. FinishCreateInstance then runs the "()V" constructor on that
        /// handle.
        /// </summary>
        public IJalmeTroEngagementListenerImplementor (object sender):
            base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/jalmetro/manager/tasks/JalmeTroEngagementListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }
        
        public void OnEngagementError (string p0)
        {
            // The handler is copied to a local first, so a subscriber removed between the null
            // check and the call cannot cause a NullReferenceException.
            EventHandler<EngagementErrorEventArgs> __h = OnEngagementErrorHandler;
            if (__h != null)
                __h (sender, new EngagementErrorEventArgs (p0));
        }
        
        public void OnEngagementSuccess ()
        {
            // Same copy-then-check pattern; success events carry a fresh EventArgs with no data.
            EventHandler __h = OnEngagementSuccessHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }
        
        /// <summary>
        /// True only when both handler fields are null, so a caller can tell when this implementor
        /// has no subscribers left.
        /// </summary>
        internal static bool __IsEmpty (IJalmeTroEngagementListenerImplementor value)
        {
            return value.OnEngagementErrorHandler == null && value.OnEngagementSuccessHandler == null;
        }
    }

    // Metadata.xml XPath interface reference: path="/api/package[@name='com.jalmetro.manager.tasks']/interface[@name='JalmeTroListener']"
    [global::Android.Runtime.Register ("com/jalmetro/manager/tasks/JalmeTroListener", DoNotGenerateAcw=true)]
    internal class IJalmeTroListenerInvoker : global::Java.Lang.Object, IJalmeTroListener {

        /// <summary>
        /// Member cache for the JalmeTroListener interface type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/tasks/JalmeTroListener", typeof (IJalmeTroListenerInvoker));

        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is created in the
        /// constructor, used for method ID lookups, and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Points base-class machinery at this invoker's member cache.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Uses the concrete runtime class rather than the interface as the threshold class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Interface class handle, used only for the instance check in Validate.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Maps a handle to its managed object as IJalmeTroListener, with ownership set by
        /// transfer.
        /// </summary>
        public static IJalmeTroListener GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IJalmeTroListener> (handle, transfer);
        }

        /// <summary>
        /// Checked before the base constructor runs. A handle whose object does not implement
        /// JalmeTroListener throws InvalidCastException naming the actual class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.jalmetro.manager.tasks.JalmeTroListener"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference at most once, then lets the base class dispose the
        /// object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Promotes the runtime class's local reference to a global one so later method lookups can
        /// use it, and drops the local one right away.
        /// </summary>
        public IJalmeTroListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            this.class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Lazily filled callback delegate for onJalmeTroError.
        /// </summary>
        static Delegate cb_onJalmeTroError_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the (env, this, string) callback for onJalmeTroError on first request and reuses
        /// it after that.
        /// </summary>
        static Delegate GetOnJalmeTroError_Ljava_lang_String_Handler ()
        {
            if (cb_onJalmeTroError_Ljava_lang_String_ == null)
                cb_onJalmeTroError_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnJalmeTroError_Ljava_lang_String_);
            return cb_onJalmeTroError_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the borrowed string argument and calls OnJalmeTroError on the managed
        /// implementation.
        /// </summary>
        static void n_OnJalmeTroError_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalmetro.Manager.Tasks.IJalmeTroListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnJalmeTroError (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cached per instance after the first lookup against that instance's runtime
        /// class.
        /// </summary>
        IntPtr id_onJalmeTroError_Ljava_lang_String_;
        /// <summary>
        /// Resolves onJalmeTroError if needed, sends p0 as a temporary Java string, and deletes
        /// that string after the call.
        /// </summary>
        public unsafe void OnJalmeTroError (string p0)
        {
            if (id_onJalmeTroError_Ljava_lang_String_ == IntPtr.Zero)
                id_onJalmeTroError_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onJalmeTroError", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            JNIEnv.CallVoidMethod (Handle, id_onJalmeTroError_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Lazily filled callback delegate for onJalmeTroSuccess.
        /// </summary>
        static Delegate cb_onJalmeTroSuccess;
#pragma warning disable 0169
        /// <summary>
        /// Builds and caches the argument-free callback for onJalmeTroSuccess.
        /// </summary>
        static Delegate GetOnJalmeTroSuccessHandler ()
        {
            if (cb_onJalmeTroSuccess == null)
                cb_onJalmeTroSuccess = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnJalmeTroSuccess);
            return cb_onJalmeTroSuccess;
        }

        /// <summary>
        /// Routes a Java onJalmeTroSuccess call to the managed object behind the borrowed this
        /// handle.
        /// </summary>
        static void n_OnJalmeTroSuccess (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Jalmetro.Manager.Tasks.IJalmeTroListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnJalmeTroSuccess ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID for onJalmeTroSuccess; zero until the first call.
        /// </summary>
        IntPtr id_onJalmeTroSuccess;
        /// <summary>
        /// Looks up the method ID once, then calls the Java method with no arguments.
        /// </summary>
        public void OnJalmeTroSuccess ()
        {
            if (id_onJalmeTroSuccess == IntPtr.Zero)
                id_onJalmeTroSuccess = JNIEnv.GetMethodID (class_ref, "onJalmeTroSuccess", "()V");
            JNIEnv.CallVoidMethod (Handle, id_onJalmeTroSuccess);
        }

    }

    /// <summary>
    /// Holds the string passed to onJalmeTroError, exposed read-only as P0.
    /// </summary>
    public class JalmeTroErrorEventArgs : global::System.EventArgs
    {
    
        public JalmeTroErrorEventArgs (string p0)
        {
            this.p0 = p0;
        }
        
        string p0;
        public string P0 {
            get { return p0; }
        }
    }

    /// <summary>
    /// Java-visible JalmeTroListener whose two callbacks raise .NET events on behalf of the stored
    /// sender.
    /// </summary>
    [global::Android.Runtime.Register ("mono/com/jalmetro/manager/tasks/JalmeTroListenerImplementor")]
    internal sealed class IJalmeTroListenerImplementor : global::Java.Lang.Object, IJalmeTroListener {
    
        /// <summary>
        /// Sender given to every subscriber; it is set once at construction.
        /// </summary>
        object sender;

        /// <summary>
        /// Delegates invoked by the callbacks. A null field means that callback is ignored.
        /// </summary>
        public EventHandler<JalmeTroErrorEventArgs> OnJalmeTroErrorHandler;
        public EventHandler OnJalmeTroSuccessHandler;
    
        /// <summary>
        /// Creates the Java side of this implementor, takes its local reference, and finishes
        /// construction before storing sender.
        /// </summary>
        public IJalmeTroListenerImplementor (object sender):
            base (
                global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/jalmetro/manager/tasks/JalmeTroListenerImplementor", "()V"),
                JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }
        
        public void OnJalmeTroError (string p0)
        {
            // Reads the field once, so the null check and the invocation use the same delegate
            // even if subscribers change in between.
            EventHandler<JalmeTroErrorEventArgs> __h = OnJalmeTroErrorHandler;
            if (__h != null)
                __h (sender, new JalmeTroErrorEventArgs (p0));
        }
        
        public void OnJalmeTroSuccess ()
        {
            // The same single read guards the success handler; the event carries an empty
            // EventArgs.
            EventHandler __h = OnJalmeTroSuccessHandler;
            if (__h != null)
                __h (sender, new EventArgs ());
        }
        
        /// <summary>
        /// Reports whether neither handler is set, meaning callbacks on this implementor would
        /// raise nothing.
        /// </summary>
        internal static bool __IsEmpty (IJalmeTroListenerImplementor value)
        {
            return value.OnJalmeTroErrorHandler == null && value.OnJalmeTroSuccessHandler == null;
        }
    }
}
