/*
 * Wraps the Java class com/jalmetro/manager/trackers/JalmeTroPublisher, which is built from a
 * publisher key. It exposes a list of JalmeTroTracker objects and methods to add, look up, filter
 * and remove trackers by interest and value arguments, either singly or as pairs of string lists.
 * All behaviour lives in the Java class. Each managed method turns its arguments into JNI local
 * references, invokes the Java method by name and signature through _members, and converts the
 * result back. It then deletes the temporary references in a finally block. Each method also has a
 * lazily cached delegate and an n_ callback, so Java calls on an instance with a managed override
 * reach that override.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;


namespace Com.Jalmetro.Manager.Trackers {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroPublisher']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/trackers/JalmeTroPublisher", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class JalmeTroPublisher : global::Java.Lang.Object
	{
		/// <summary>
		/// Every constructor, property and method here resolves its JNI class and method IDs
		/// through this table, keyed by the ID strings passed to it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/trackers/JalmeTroPublisher", typeof (JalmeTroPublisher));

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
		/// Wraps an existing Java publisher; transfer decides whether the wrapper owns the given
		/// reference.
		/// </summary>
		protected JalmeTroPublisher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroPublisher']/constructor[@name='JalmeTroPublisher' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe JalmeTroPublisher (string publisherKey) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer that is already attached is kept, and no second Java object or key
			// string is created.
			if (Handle != IntPtr.Zero)
				return;

			// The key becomes a Java string local reference before the try block, so the finally
			// can always delete it once the constructor has run or thrown.
			var native_publisherKey = JNIEnv.NewString (publisherKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_publisherKey);
				// Start and finish use the same signature, (Ljava/lang/String;)V, so the Java
				// constructor taking one String is the one chosen.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting this local reference does not affect the string if the Java object kept
				// its own reference to it.
				JNIEnv.DeleteLocalRef (native_publisherKey);
			}
		}
		/// <summary>
		/// Each cache like this is filled on first request by the Get...Handler method named in the
		/// matching Register attribute. In _JniMarshal_PP_L, PP is the env and this pointers,
		/// nothing follows, and L is a reference return.
		/// </summary>
		static Delegate? cb_getPublisherKey;
#pragma warning disable 0169
		static Delegate GetGetPublisherKeyHandler ()
		{
			if (cb_getPublisherKey == null)
				cb_getPublisherKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPublisherKey);
			return cb_getPublisherKey;
		}

		/// <summary>
		/// Java receives a new string built from the managed PublisherKey, so an overriding
		/// property supplies the value Java sees.
		/// </summary>
		static IntPtr n_GetPublisherKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PublisherKey);
		}
#pragma warning restore 0169

		public virtual unsafe string PublisherKey {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroPublisher']/method[@name='getPublisherKey' and count(parameter)=0]"
			[Register ("getPublisherKey", "()Ljava/lang/String;", "GetGetPublisherKeyHandler")]
			get {
				// getPublisherKey takes no parameters, so no argument array is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPublisherKey.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString release the returned reference after copying it
				// into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTrackerList;
#pragma warning disable 0169
		static Delegate GetGetTrackerListHandler ()
		{
			if (cb_getTrackerList == null)
				cb_getTrackerList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackerList);
			return cb_getTrackerList;
		}

		/// <summary>
		/// Called from Java; the managed TrackerList is converted back into a Java list reference
		/// for the caller.
		/// </summary>
		static IntPtr n_GetTrackerList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker>.ToLocalJniHandle (__this.TrackerList);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker> TrackerList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroPublisher']/method[@name='getTrackerList' and count(parameter)=0]"
			[Register ("getTrackerList", "()Ljava/util/List;", "GetGetTrackerListHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTrackerList.()Ljava/util/List;", this, null);
				// Wraps the returned java.util.List as an IList of JalmeTroTracker and takes over
				// its local reference.
				return global::Android.Runtime.JavaList<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_addTracker;
#pragma warning disable 0169
		static Delegate GetAddTrackerHandler ()
		{
			if (cb_addTracker == null)
				cb_addTracker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AddTracker);
			return cb_addTracker;
		}

		/// <summary>
		/// The tracker produced by the managed AddTracker becomes a local reference returned to
		/// Java.
		/// </summary>
		static IntPtr n_AddTracker (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AddTracker ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroPublisher']/method[@name='addTracker' and count(parameter)=0]"
		[Register ("addTracker", "()Lcom/jalmetro/manager/trackers/JalmeTroTracker;", "GetAddTrackerHandler")]
		public virtual unsafe global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker AddTracker ()
		{
			// The ID string picks the Java method by name, parameter types in parentheses and
			// return type; here there are no parameters and the result is a JalmeTroTracker.
			const string __id = "addTracker.()Lcom/jalmetro/manager/trackers/JalmeTroTracker;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The tracker wrapper takes over the returned reference; the ! mark performs no null
			// check.
			return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// getTracker and removeTracker each exist in two overloads, two strings or two lists, and
		/// every overload has its own cache and callback. They are told apart by the parameter
		/// types in their names and signatures.
		/// </summary>
		static Delegate? cb_getTracker_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTracker_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getTracker_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getTracker_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetTracker_Ljava_lang_String_Ljava_lang_String_);
			return cb_getTracker_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// _JniMarshal_PPLL_L: env and this pointers, two reference arguments (interest, value) and
		/// a reference result.
		/// </summary>
		static IntPtr n_GetTracker_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interest, IntPtr native_value)
		{
			global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both strings are copied out of the caller's references without taking them over.
			string? interest = JNIEnv.GetString (native_interest, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTracker (interest!, value!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroPublisher']/method[@name='getTracker' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getTracker", "(Ljava/lang/String;Ljava/lang/String;)Lcom/jalmetro/manager/trackers/JalmeTroTracker;", "GetGetTracker_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker GetTracker (string interest, string value)
		{
			const string __id = "getTracker.(Ljava/lang/String;Ljava/lang/String;)Lcom/jalmetro/manager/trackers/JalmeTroTracker;";
			// Both strings are converted before the try, so both are deleted in the finally even
			// if the Java call throws.
			var native_interest = JNIEnv.NewString (interest);
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order must follow the signature (Ljava/lang/String;Ljava/lang/String;).
				// For GetTracker("a", "b"), slot 0 carries "a" as interest and slot 1 carries "b"
				// as value; swapping them would swap what Java receives.
				__args [0] = new JniArgumentValue (native_interest);
				__args [1] = new JniArgumentValue (native_value);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned tracker wrapper owns the result reference.
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_interest);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getTracker_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetTracker_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_getTracker_Ljava_util_List_Ljava_util_List_ == null)
				cb_getTracker_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetTracker_Ljava_util_List_Ljava_util_List_);
			return cb_getTracker_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Same PPLL_L shape as the string overload; here the two references are java.util.List
		/// objects.
		/// </summary>
		static IntPtr n_GetTracker_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interests, IntPtr native_values)
		{
			global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller's Java lists are wrapped with DoNotTransfer, so the caller keeps
			// ownership of both.
			global::System.Collections.Generic.IList<string>? interests = global::Android.Runtime.JavaList<string>.FromJniHandle (native_interests, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? values = global::Android.Runtime.JavaList<string>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetTracker (interests!, values!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroPublisher']/method[@name='getTracker' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List']]"
		[Register ("getTracker", "(Ljava/util/List;Ljava/util/List;)Lcom/jalmetro/manager/trackers/JalmeTroTracker;", "GetGetTracker_Ljava_util_List_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker GetTracker (global::System.Collections.Generic.IList<string> interests, global::System.Collections.Generic.IList<string> values)
		{
			const string __id = "getTracker.(Ljava/util/List;Ljava/util/List;)Lcom/jalmetro/manager/trackers/JalmeTroTracker;";
			// Each managed list becomes a Java list local reference for the call; both are deleted
			// in the finally afterwards.
			var native_interests = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (interests);
			var native_values = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 is interests and slot 1 is values, matching the order of the two List
				// parameters in the signature.
				__args [0] = new JniArgumentValue (native_interests);
				__args [1] = new JniArgumentValue (native_values);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_interests);
				JNIEnv.DeleteLocalRef (native_values);
				// Keeps the managed lists reachable until after the Java call and cleanup have
				// finished.
				GC.KeepAlive (interests);
				GC.KeepAlive (values);
			}
		}

		static Delegate? cb_getTrackersForInterests_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetTrackersForInterests_Ljava_util_List_Handler ()
		{
			if (cb_getTrackersForInterests_Ljava_util_List_ == null)
				cb_getTrackersForInterests_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetTrackersForInterests_Ljava_util_List_);
			return cb_getTrackersForInterests_Ljava_util_List_;
		}

		/// <summary>
		/// _JniMarshal_PPL_L: one list argument and a list result, which is converted back to a
		/// Java list for the caller.
		/// </summary>
		static IntPtr n_GetTrackersForInterests_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interests)
		{
			global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? interests = global::Android.Runtime.JavaList<string>.FromJniHandle (native_interests, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker>.ToLocalJniHandle (__this.GetTrackersForInterests (interests!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroPublisher']/method[@name='getTrackersForInterests' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("getTrackersForInterests", "(Ljava/util/List;)Ljava/util/List;", "GetGetTrackersForInterests_Ljava_util_List_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker> GetTrackersForInterests (global::System.Collections.Generic.IList<string> interests)
		{
			const string __id = "getTrackersForInterests.(Ljava/util/List;)Ljava/util/List;";
			// The interests list becomes a local reference that the finally below releases.
			var native_interests = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (interests);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_interests);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java list is wrapped as an IList of JalmeTroTracker, which takes
				// over the reference.
				return global::Android.Runtime.JavaList<global::Com.Jalmetro.Manager.Trackers.JalmeTroTracker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_interests);
				GC.KeepAlive (interests);
			}
		}

		/// <summary>
		/// _JniMarshal_PP_V used below: no arguments and a void return.
		/// </summary>
		static Delegate? cb_removeDuplicates;
#pragma warning disable 0169
		static Delegate GetRemoveDuplicatesHandler ()
		{
			if (cb_removeDuplicates == null)
				cb_removeDuplicates = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveDuplicates);
			return cb_removeDuplicates;
		}

		/// <summary>
		/// Called from Java so that a managed override of RemoveDuplicates runs instead of the Java
		/// body.
		/// </summary>
		static void n_RemoveDuplicates (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveDuplicates ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroPublisher']/method[@name='removeDuplicates' and count(parameter)=0]"
		[Register ("removeDuplicates", "()V", "GetRemoveDuplicatesHandler")]
		public virtual unsafe void RemoveDuplicates ()
		{
			const string __id = "removeDuplicates.()V";
			// No argument pointer is needed; any change to the trackers happens on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_removeTracker_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveTracker_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_removeTracker_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_removeTracker_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveTracker_Ljava_lang_String_Ljava_lang_String_);
			return cb_removeTracker_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// String form of removeTracker: both strings are copied from the caller's references, then
		/// the virtual managed method is called.
		/// </summary>
		static void n_RemoveTracker_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interest, IntPtr native_value)
		{
			global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? interest = JNIEnv.GetString (native_interest, JniHandleOwnership.DoNotTransfer);
			string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
			__this.RemoveTracker (interest!, value!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroPublisher']/method[@name='removeTracker' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("removeTracker", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRemoveTracker_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveTracker (string interest, string value)
		{
			const string __id = "removeTracker.(Ljava/lang/String;Ljava/lang/String;)V";
			// Converted before the try so that both references are deleted afterwards, whether the
			// call succeeds or throws.
			var native_interest = JNIEnv.NewString (interest);
			var native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The order interest then value follows the signature
				// (Ljava/lang/String;Ljava/lang/String;)V.
				__args [0] = new JniArgumentValue (native_interest);
				__args [1] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_interest);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_removeTracker_Ljava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetRemoveTracker_Ljava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_removeTracker_Ljava_util_List_Ljava_util_List_ == null)
				cb_removeTracker_Ljava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveTracker_Ljava_util_List_Ljava_util_List_);
			return cb_removeTracker_Ljava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// List form of removeTracker: both Java lists are wrapped without taking ownership before
		/// the managed override is called.
		/// </summary>
		static void n_RemoveTracker_Ljava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_interests, IntPtr native_values)
		{
			global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Trackers.JalmeTroPublisher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string>? interests = global::Android.Runtime.JavaList<string>.FromJniHandle (native_interests, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string>? values = global::Android.Runtime.JavaList<string>.FromJniHandle (native_values, JniHandleOwnership.DoNotTransfer);
			__this.RemoveTracker (interests!, values!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.trackers']/class[@name='JalmeTroPublisher']/method[@name='removeTracker' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.util.List']]"
		[Register ("removeTracker", "(Ljava/util/List;Ljava/util/List;)V", "GetRemoveTracker_Ljava_util_List_Ljava_util_List_Handler")]
		public virtual unsafe void RemoveTracker (global::System.Collections.Generic.IList<string> interests, global::System.Collections.Generic.IList<string> values)
		{
			const string __id = "removeTracker.(Ljava/util/List;Ljava/util/List;)V";
			// Each managed list is turned into a Java list local reference for this call only.
			var native_interests = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (interests);
			var native_values = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (values);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_interests);
				__args [1] = new JniArgumentValue (native_values);
				// Slot 0 is interests and slot 1 is values, matching the order of the two List
				// parameters in the signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both list references are released after the call, and both managed lists are
				// kept alive until then.
				JNIEnv.DeleteLocalRef (native_interests);
				JNIEnv.DeleteLocalRef (native_values);
				GC.KeepAlive (interests);
				GC.KeepAlive (values);
			}
		}

	}
}
