/*
 * Wraps two Java classes as managed peers: PIOInAppMessage, which holds five get/set pairs (four
 * strings and an Android Uri), and PIOInAppMessageManager, which has a static GetInstance taking a
 * Context, two read-only queries, a close-button lookup and two notification calls. Each
 * managed-to-Java call goes through the class's static _members table, which finds the Java method
 * by a "name.signature" key and invokes it on the Java object behind Handle. Calls in the other
 * direction arrive at the static n_ methods, which the Android runtime reaches through the
 * Get...Handler methods named in each Register attribute. Strings created for an outgoing argument
 * are deleted in finally blocks, and object arguments are held with GC.KeepAlive until the Java
 * call returns.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOInAppMessage']"
    [global::Android.Runtime.Register ("com/jalmetro/manager/PIOInAppMessage", DoNotGenerateAcw=true)]
    public class PIOInAppMessage : global::Java.Lang.Object {

        /// <summary>
        /// Raw jclass handle of the bound Java class, read from the shared _members cache; `new`
        /// hides the base Java.Lang.Object member of the same name so code here resolves to this
        /// class's own Java class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Used by the runtime when a Java object of this class reaches managed code without a
        /// wrapper; transfer says whether the wrapper takes over the incoming reference or only
        /// copies it, and no Java object is created here.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:RemoveUnusedParameter", Justification = "Dummy parameter to make the protected constructor unique")]
        protected PIOInAppMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Per-class cache of the Java class reference and method IDs; members look methods up by
        /// keys such as "getIamStartTS.()Ljava/lang/String;", so a key that does not match the Java
        /// method's name and JNI signature fails only when called.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/jalmetro/manager/PIOInAppMessage", typeof (PIOInAppMessage));
        /// <summary>
        /// Lets the base class and the Invoke helpers find this class's method table rather than
        /// the base one.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the base class the Java class handle and managed
        /// type at which this binding sits, which it uses to tell this bound type apart from
        /// managed subclasses of it.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOInAppMessage']/constructor[@name='PIOInAppMessage' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe PIOInAppMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor was given IntPtr.Zero, so Handle is non-zero only when the
            // runtime had already attached a Java object before this body ran; that object is then
            // kept and no second one is made.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // Starts creating the Java object; passing GetType() lets a managed subclass be
            // created as its own registered Java class rather than as plain PIOInAppMessage, and
            // null means no constructor arguments.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // Must come between the two calls: the wrapper takes ownership of the returned local
            // reference here, and FinishCreateInstance then works on this instance's handle to
            // complete construction.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getEngagementID path; the static field keeps it
        /// reachable so the collector cannot reclaim a delegate whose function pointer native code
        /// still holds.
        /// </summary>
        static Delegate? cb_getEngagementID;
        /// <summary>
        /// Named in the getter's Register attribute and requested by the runtime when it registers
        /// native methods for a Java subclass; the delegate shape (two pointers in, one reference
        /// out) must match "()Ljava/lang/String;". It is created on first request, and
        /// JNINativeWrapper.CreateDelegate wraps it so a managed exception is passed back to Java
        /// instead of crossing the native boundary.
        /// </summary>
        static Delegate GetGetEngagementIDHandler ()
        {
            if (cb_getEngagementID == null)
                cb_getEngagementID = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetEngagementID));
            return cb_getEngagementID;
        }

        /// <summary>
        /// Runs when Java calls getEngagementID on an object whose class has a managed override. It
        /// finds the existing managed peer without taking ownership of native__this, reads the
        /// virtual property, and returns a new local string reference as the Java result; a null
        /// string comes back as a null reference.
        /// </summary>
        static IntPtr n_GetEngagementID (IntPtr jnienv, IntPtr native__this)
        {
            PIOInAppMessage __this = global::Java.Lang.Object.GetObject<PIOInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.EngagementID);
        }

        /// <summary>
        /// Same caching as cb_getEngagementID, for the one-argument setter whose shape is two
        /// pointers plus one reference in and nothing out.
        /// </summary>
        static Delegate? cb_setEngagementID_Ljava_lang_String_;
        static Delegate GetSetEngagementID_Ljava_lang_String_Handler ()
        {
            if (cb_setEngagementID_Ljava_lang_String_ == null)
                cb_setEngagementID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetEngagementID_Ljava_lang_String_));
            return cb_setEngagementID_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming string reference is only borrowed, so it is read with DoNotTransfer and
        /// left for JNI to free; the managed copy is then assigned through the virtual property,
        /// reaching a subclass override if there is one.
        /// </summary>
        static void n_SetEngagementID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_engagementID)
        {
            PIOInAppMessage __this = global::Java.Lang.Object.GetObject<PIOInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? engagementID = JNIEnv.GetString (native_engagementID, JniHandleOwnership.DoNotTransfer);
            __this.EngagementID = engagementID;
        }

        /// <summary>
        /// Every get and set is a round trip to Java and nothing is cached on the managed side, so
        /// two reads can differ if Java code changed the value in between.
        /// </summary>
        public virtual unsafe string? EngagementID {
            [Register ("getEngagementID", "()Ljava/lang/String;", "GetGetEngagementIDHandler")]
            get {
                const string __id = "getEngagementID.()Ljava/lang/String;";
                // Virtual call on the Java object with no arguments; the result is a local
                // reference this getter owns.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets GetString convert the reference and delete it; a Java null
                // comes back as a C# null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setEngagementID", "(Ljava/lang/String;)V", "GetSetEngagementID_Ljava_lang_String_Handler")]
            set {
                // Creates a Java string local reference for the argument; a null value gives a
                // zero handle, so Java receives null.
                IntPtr native_engagementID = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_engagementID);
                    const string __id = "setEngagementID.(Ljava/lang/String;)V";
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the temporary string even when the Java call throws; without this,
                    // repeated sets within one native frame would keep filling the JNI local
                    // reference table.
                    JNIEnv.DeleteLocalRef (native_engagementID);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getIamActionUri callback, shaped like the EngagementID getter
        /// because a Uri also travels as a single object reference.
        /// </summary>
        static Delegate? cb_getIamActionUri;
        static Delegate GetGetIamActionUriHandler ()
        {
            if (cb_getIamActionUri == null)
                cb_getIamActionUri = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIamActionUri));
            return cb_getIamActionUri;
        }

        /// <summary>
        /// No conversion happens here: ToLocalJniHandle makes a new local reference to the Java Uri
        /// already behind the managed object, or returns zero when the property is null.
        /// </summary>
        static IntPtr n_GetIamActionUri (IntPtr jnienv, IntPtr native__this)
        {
            PIOInAppMessage __this = global::Java.Lang.Object.GetObject<PIOInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.IamActionUri);
        }

        static Delegate? cb_setIamActionUri_Landroid_net_Uri_;
        static Delegate GetSetIamActionUri_Landroid_net_Uri_Handler ()
        {
            if (cb_setIamActionUri_Landroid_net_Uri_ == null)
                cb_setIamActionUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetIamActionUri_Landroid_net_Uri_));
            return cb_setIamActionUri_Landroid_net_Uri_;
        }

        /// <summary>
        /// Wraps the borrowed Uri reference without taking ownership, then assigns it through the
        /// virtual property.
        /// </summary>
        static void n_SetIamActionUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iamActionUri)
        {
            PIOInAppMessage __this = global::Java.Lang.Object.GetObject<PIOInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Net.Uri? iamActionUri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_iamActionUri, JniHandleOwnership.DoNotTransfer);
            __this.IamActionUri = iamActionUri;
        }

        /// <summary>
        /// Unlike the string properties, nothing is copied or created in either direction: the
        /// existing Java Uri's handle is passed out or wrapped on the way in.
        /// </summary>
        public virtual unsafe global::Android.Net.Uri? IamActionUri {
            [Register ("getIamActionUri", "()Landroid/net/Uri;", "GetGetIamActionUriHandler")]
            get {
                const string __id = "getIamActionUri.()Landroid/net/Uri;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The Android.Net.Uri wrapper takes over the returned local reference; the result
                // is null when Java returns null.
                return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setIamActionUri", "(Landroid/net/Uri;)V", "GetSetIamActionUri_Landroid_net_Uri_Handler")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The cast to object makes the null test a plain reference comparison; the
                    // Uri's own handle is passed directly, so there is no temporary reference to
                    // delete afterwards.
                    __args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    const string __id = "setIamActionUri.(Landroid/net/Uri;)V";
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the managed Uri reachable until Java returns, so the collector cannot
                    // release the handle just passed while the call is still running.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached callback delegate for getIamEventType, with the same string-returning shape as
        /// getEngagementID.
        /// </summary>
        static Delegate? cb_getIamEventType;
        static Delegate GetGetIamEventTypeHandler ()
        {
            if (cb_getIamEventType == null)
                cb_getIamEventType = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIamEventType));
            return cb_getIamEventType;
        }

        /// <summary>
        /// The new local string reference returned here becomes the Java method's result, so it is
        /// not deleted on this side.
        /// </summary>
        static IntPtr n_GetIamEventType (IntPtr jnienv, IntPtr native__this)
        {
            PIOInAppMessage __this = global::Java.Lang.Object.GetObject<PIOInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.IamEventType);
        }

        static Delegate? cb_setIamEventType_Ljava_lang_String_;
        static Delegate GetSetIamEventType_Ljava_lang_String_Handler ()
        {
            if (cb_setIamEventType_Ljava_lang_String_ == null)
                cb_setIamEventType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetIamEventType_Ljava_lang_String_));
            return cb_setIamEventType_Ljava_lang_String_;
        }

        /// <summary>
        /// Borrowed string argument read with DoNotTransfer, then stored through the virtual
        /// property.
        /// </summary>
        static void n_SetIamEventType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iamEventType)
        {
            PIOInAppMessage __this = global::Java.Lang.Object.GetObject<PIOInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? iamEventType = JNIEnv.GetString (native_iamEventType, JniHandleOwnership.DoNotTransfer);
            __this.IamEventType = iamEventType;
        }

        /// <summary>
        /// Same pattern as EngagementID: each set creates one temporary Java string and deletes it
        /// once the call is done.
        /// </summary>
        public virtual unsafe string? IamEventType {
            [Register ("getIamEventType", "()Ljava/lang/String;", "GetGetIamEventTypeHandler")]
            get {
                const string __id = "getIamEventType.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setIamEventType", "(Ljava/lang/String;)V", "GetSetIamEventType_Ljava_lang_String_Handler")]
            set {
                // Zero handle when value is null; otherwise a local reference owned by this setter
                // until the finally block.
                IntPtr native_iamEventType = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_iamEventType);
                    const string __id = "setIamEventType.(Ljava/lang/String;)V";
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_iamEventType);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getIamExpiryTS callback.
        /// </summary>
        static Delegate? cb_getIamExpiryTS;
        static Delegate GetGetIamExpiryTSHandler ()
        {
            if (cb_getIamExpiryTS == null)
                cb_getIamExpiryTS = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIamExpiryTS));
            return cb_getIamExpiryTS;
        }

        /// <summary>
        /// The value leaves exactly as stored; no date parsing or validation happens on either
        /// side.
        /// </summary>
        static IntPtr n_GetIamExpiryTS (IntPtr jnienv, IntPtr native__this)
        {
            PIOInAppMessage __this = global::Java.Lang.Object.GetObject<PIOInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.IamExpiryTS);
        }

        static Delegate? cb_setIamExpiryTS_Ljava_lang_String_;
        static Delegate GetSetIamExpiryTS_Ljava_lang_String_Handler ()
        {
            if (cb_setIamExpiryTS_Ljava_lang_String_ == null)
                cb_setIamExpiryTS_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetIamExpiryTS_Ljava_lang_String_));
            return cb_setIamExpiryTS_Ljava_lang_String_;
        }

        static void n_SetIamExpiryTS_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iamExpiryTS)
        {
            PIOInAppMessage __this = global::Java.Lang.Object.GetObject<PIOInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? iamExpiryTS = JNIEnv.GetString (native_iamExpiryTS, JniHandleOwnership.DoNotTransfer);
            __this.IamExpiryTS = iamExpiryTS;
        }

        /// <summary>
        /// Carried as a nullable string in both directions, so no date conversion is done in this
        /// wrapper.
        /// </summary>
        public virtual unsafe string? IamExpiryTS {
            [Register ("getIamExpiryTS", "()Ljava/lang/String;", "GetGetIamExpiryTSHandler")]
            get {
                const string __id = "getIamExpiryTS.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setIamExpiryTS", "(Ljava/lang/String;)V", "GetSetIamExpiryTS_Ljava_lang_String_Handler")]
            set {
                // Temporary Java string for the argument, released in the finally block below.
                IntPtr native_iamExpiryTS = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_iamExpiryTS);
                    const string __id = "setIamExpiryTS.(Ljava/lang/String;)V";
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_iamExpiryTS);
                }
            }
        }

        /// <summary>
        /// Cached delegate for the getIamStartTS callback, same shape as the other string getters.
        /// </summary>
        static Delegate? cb_getIamStartTS;
        static Delegate GetGetIamStartTSHandler ()
        {
            if (cb_getIamStartTS == null)
                cb_getIamStartTS = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIamStartTS));
            return cb_getIamStartTS;
        }

        static IntPtr n_GetIamStartTS (IntPtr jnienv, IntPtr native__this)
        {
            PIOInAppMessage __this = global::Java.Lang.Object.GetObject<PIOInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Returned local reference is handed to Java as the result, or zero when the property
            // is null.
            return JNIEnv.NewString (__this.IamStartTS);
        }

        static Delegate? cb_setIamStartTS_Ljava_lang_String_;
        static Delegate GetSetIamStartTS_Ljava_lang_String_Handler ()
        {
            if (cb_setIamStartTS_Ljava_lang_String_ == null)
                cb_setIamStartTS_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetIamStartTS_Ljava_lang_String_));
            return cb_setIamStartTS_Ljava_lang_String_;
        }

        static void n_SetIamStartTS_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_iamStartTS)
        {
            PIOInAppMessage __this = global::Java.Lang.Object.GetObject<PIOInAppMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? iamStartTS = JNIEnv.GetString (native_iamStartTS, JniHandleOwnership.DoNotTransfer);
            __this.IamStartTS = iamStartTS;
        }

        /// <summary>
        /// Nullable string pair like IamExpiryTS; every access crosses JNI.
        /// </summary>
        public virtual unsafe string? IamStartTS {
            [Register ("getIamStartTS", "()Ljava/lang/String;", "GetGetIamStartTSHandler")]
            get {
                const string __id = "getIamStartTS.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setIamStartTS", "(Ljava/lang/String;)V", "GetSetIamStartTS_Ljava_lang_String_Handler")]
            set {
                IntPtr native_iamStartTS = JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_iamStartTS);
                    const string __id = "setIamStartTS.(Ljava/lang/String;)V";
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the temporary argument string regardless of whether the setter
                    // threw.
                    JNIEnv.DeleteLocalRef (native_iamStartTS);
                }
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOInAppMessageManager']"
    [global::Android.Runtime.Register ("com/jalmetro/manager/PIOInAppMessageManager", DoNotGenerateAcw=true)]
    public class PIOInAppMessageManager : global::Java.Lang.Object {

        /// <summary>
        /// jclass handle of the manager's Java class, hiding the base member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Runtime wrapper constructor; the class declares no public constructor, so managed code
        /// gets instances through GetInstance.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE0060:RemoveUnusedParameter", Justification = "Dummy parameter to make the protected constructor unique")]
        protected PIOInAppMessageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Method table for the manager's Java class; its keys must match that class's method names
        /// and signatures.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/jalmetro/manager/PIOInAppMessageManager", typeof (PIOInAppMessageManager));
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Delegate for the getBannerHeight callback; the result is a primitive int, so no
        /// reference handling is needed.
        /// </summary>
        static Delegate? cb_getBannerHeight;
        static Delegate GetGetBannerHeightHandler ()
        {
            if (cb_getBannerHeight == null)
                cb_getBannerHeight = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetBannerHeight));
            return cb_getBannerHeight;
        }

        /// <summary>
        /// Returns the managed, possibly overridden, height straight to Java as a jint.
        /// </summary>
        static int n_GetBannerHeight (IntPtr jnienv, IntPtr native__this)
        {
            PIOInAppMessageManager __this = global::Java.Lang.Object.GetObject<PIOInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.BannerHeight;
        }

        /// <summary>
        /// Read-only, since only a getter is bound; the int comes back by value, so unlike the
        /// string getters there is no local reference to release.
        /// </summary>
        public virtual unsafe int BannerHeight {
            [Register ("getBannerHeight", "()I", "GetGetBannerHeightHandler")]
            get {
                const string __id = "getBannerHeight.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
            }
        }

        /// <summary>
        /// Cached delegate for the isStatusBarHidden callback, returning a Java boolean directly.
        /// </summary>
        static Delegate? cb_isStatusBarHidden;
        static Delegate GetIsStatusBarHiddenHandler ()
        {
            if (cb_isStatusBarHidden == null)
                cb_isStatusBarHidden = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsStatusBarHidden));
            return cb_isStatusBarHidden;
        }

        static bool n_IsStatusBarHidden (IntPtr jnienv, IntPtr native__this)
        {
            PIOInAppMessageManager __this = global::Java.Lang.Object.GetObject<PIOInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsStatusBarHidden;
        }

        /// <summary>
        /// Java boolean mapped to bool; read-only like BannerHeight and re-read from Java on each
        /// access.
        /// </summary>
        public virtual unsafe bool IsStatusBarHidden {
            [Register ("isStatusBarHidden", "()Z", "GetIsStatusBarHiddenHandler")]
            get {
                const string __id = "isStatusBarHidden.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            }
        }

        /// <summary>
        /// Delegate for the getCloseButton callback: two object references in, one out.
        /// </summary>
        static Delegate? cb_getCloseButton_Landroid_app_Activity_Lcom_jalmetro_manager_iam_JalmeTroMessageViewType_;
        static Delegate GetGetCloseButton_Landroid_app_Activity_Lcom_jalmetro_manager_iam_JalmeTroMessageViewType_Handler ()
        {
            if (cb_getCloseButton_Landroid_app_Activity_Lcom_jalmetro_manager_iam_JalmeTroMessageViewType_ == null)
                cb_getCloseButton_Landroid_app_Activity_Lcom_jalmetro_manager_iam_JalmeTroMessageViewType_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetCloseButton_Landroid_app_Activity_Lcom_jalmetro_manager_iam_JalmeTroMessageViewType_));
            return cb_getCloseButton_Landroid_app_Activity_Lcom_jalmetro_manager_iam_JalmeTroMessageViewType_;
        }

        /// <summary>
        /// Wraps both borrowed argument references without taking ownership, calls the virtual
        /// GetCloseButton, and returns a new local reference to the Button's Java object, or zero
        /// when the override returns null.
        /// </summary>
        static IntPtr n_GetCloseButton_Landroid_app_Activity_Lcom_jalmetro_manager_iam_JalmeTroMessageViewType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_defaultActivity, IntPtr native_viewType)
        {
            PIOInAppMessageManager __this = global::Java.Lang.Object.GetObject<PIOInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Android.App.Activity? defaultActivity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_defaultActivity, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Jalmetro.Manager.Iam.JalmeTroMessageViewType? viewType = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Iam.JalmeTroMessageViewType> (native_viewType, JniHandleOwnership.DoNotTransfer)!;
            global::Android.Widget.Button? __ret = __this.GetCloseButton (defaultActivity, viewType);
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOInAppMessageManager']/method[@name='getCloseButton' and count(parameter)=2 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.jalmetro.manager.iam.JalmeTroMessageViewType']]"
        [Register ("getCloseButton", "(Landroid/app/Activity;Lcom/jalmetro/manager/iam/JalmeTroMessageViewType;)Landroid/widget/Button;", "GetGetCloseButton_Landroid_app_Activity_Lcom_jalmetro_manager_iam_JalmeTroMessageViewType_Handler")]
        public virtual unsafe global::Android.Widget.Button? GetCloseButton (global::Android.App.Activity? defaultActivity, global::Com.Jalmetro.Manager.Iam.JalmeTroMessageViewType? viewType)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null argument becomes a zero handle, so the Java method receives null.
                __args [0] = new JniArgumentValue ((defaultActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) defaultActivity).Handle);
                __args [1] = new JniArgumentValue ((viewType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewType).Handle);
                const string __id = "getCloseButton.(Landroid/app/Activity;Lcom/jalmetro/manager/iam/JalmeTroMessageViewType;)Landroid/widget/Button;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The Button wrapper takes over the returned local reference; the result is null
                // when Java returns null.
                return global::Java.Lang.Object.GetObject<global::Android.Widget.Button> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Only raw handles were passed, so both arguments are kept alive until the Java
                // call has returned.
                global::System.GC.KeepAlive (defaultActivity);
                global::System.GC.KeepAlive (viewType);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOInAppMessageManager']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("getInstance", "(Landroid/content/Context;)Lcom/jalmetro/manager/PIOInAppMessageManager;", "")]
        public static unsafe global::Com.Jalmetro.Manager.PIOInAppMessageManager GetInstance (global::Android.Content.Context? context)
        {
            // Static call through StaticMethods with no instance and no virtual dispatch; its
            // Register attribute names no handler, so Java calls to getInstance are never routed
            // to managed code.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is passed to Java as null.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                const string __id = "getInstance.(Landroid/content/Context;)Lcom/jalmetro/manager/PIOInAppMessageManager;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Wraps the returned manager reference, taking over the local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOInAppMessageManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Delegate for the notifyInAppMessageViewClosed callback: no arguments and no result.
        /// </summary>
        static Delegate? cb_notifyInAppMessageViewClosed;
        static Delegate GetNotifyInAppMessageViewClosedHandler ()
        {
            if (cb_notifyInAppMessageViewClosed == null)
                cb_notifyInAppMessageViewClosed = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_NotifyInAppMessageViewClosed));
            return cb_notifyInAppMessageViewClosed;
        }

        /// <summary>
        /// Forwards a Java-side call to the virtual NotifyInAppMessageViewClosed so a managed
        /// override sees it.
        /// </summary>
        static void n_NotifyInAppMessageViewClosed (IntPtr jnienv, IntPtr native__this)
        {
            PIOInAppMessageManager __this = global::Java.Lang.Object.GetObject<PIOInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.NotifyInAppMessageViewClosed ();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOInAppMessageManager']/method[@name='notifyInAppMessageViewClosed' and count(parameter)=0]"
        [Register ("notifyInAppMessageViewClosed", "()V", "GetNotifyInAppMessageViewClosedHandler")]
        public virtual unsafe void NotifyInAppMessageViewClosed ()
        {
            const string __id = "notifyInAppMessageViewClosed.()V";
            // No arguments, so the argument pointer is null.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Delegate for the onEventTracked callback: one reference in, nothing out.
        /// </summary>
        static Delegate? cb_onEventTracked_Lcom_jalmetro_manager_PIOEvent_;
        static Delegate GetOnEventTracked_Lcom_jalmetro_manager_PIOEvent_Handler ()
        {
            if (cb_onEventTracked_Lcom_jalmetro_manager_PIOEvent_ == null)
                cb_onEventTracked_Lcom_jalmetro_manager_PIOEvent_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnEventTracked_Lcom_jalmetro_manager_PIOEvent_));
            return cb_onEventTracked_Lcom_jalmetro_manager_PIOEvent_;
        }

        static void n_OnEventTracked_Lcom_jalmetro_manager_PIOEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
        {

            // Wraps the borrowed instance and event references without taking ownership, then
            // forwards to the virtual OnEventTracked.
            PIOInAppMessageManager __this = global::Java.Lang.Object.GetObject<PIOInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            PIOEvent? e = global::Java.Lang.Object.GetObject<PIOEvent> (native_e, JniHandleOwnership.DoNotTransfer)!;
            __this.OnEventTracked (e);

        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOInAppMessageManager']/method[@name='onEventTracked' and count(parameter)=1 and parameter[1][@type='com.jalmetro.manager.PIOEvent']]"
        [Register ("onEventTracked", "(Lcom/jalmetro/manager/PIOEvent;)V", "GetOnEventTracked_Lcom_jalmetro_manager_PIOEvent_Handler")]
        public virtual unsafe void OnEventTracked (global::Com.Jalmetro.Manager.PIOEvent? e)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null event becomes a zero handle, so Java receives null.
                __args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
                const string __id = "onEventTracked.(Lcom/jalmetro/manager/PIOEvent;)V";
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the event wrapper reachable until the Java call returns, since only its
                // handle was passed.
                global::System.GC.KeepAlive (e);
            }
        }
    }
}
