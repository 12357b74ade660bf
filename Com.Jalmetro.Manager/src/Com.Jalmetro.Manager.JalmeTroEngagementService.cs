/*
 * Exposes the Java class com/jalmetro/manager/JalmeTroEngagementService to managed code. Two
 * static string properties read and write the Java class's static fields through JNI. The two work
 * methods cross the boundary in both directions: calls from Java arrive in the static n_ handlers,
 * which find the managed peers and call the virtual methods, and those methods in turn call the
 * Java implementation through the shared _members table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroEngagementService']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/JalmeTroEngagementService", DoNotGenerateAcw=true)]
	public class JalmeTroEngagementService : global::Androidx.Core.App.PIOJobIntentService {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroEngagementService']/field[@name='JALMETRO_ENGAGEMENT_ID']"
		[Register ("JALMETRO_ENGAGEMENT_ID")]
		public static string JalmetroEngagementId {
			// GetObjectValue returns a JNI local reference; TransferLocalRef lets GetString
			// release it once the text has been copied into a managed string.
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("JALMETRO_ENGAGEMENT_ID.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a local reference for the new value. The finally block deletes
				// it whether or not SetValue throws, and the Java static field keeps its own
				// reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("JALMETRO_ENGAGEMENT_ID.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroEngagementService']/field[@name='JALMETRO_ENGAGEMENT_TYPE']"
		[Register ("JALMETRO_ENGAGEMENT_TYPE")]
		public static string JalmetroEngagementType {
			get {
				// Same read pattern as JalmetroEngagementId, keyed by this field's name and type
				// signature.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("JALMETRO_ENGAGEMENT_TYPE.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("JALMETRO_ENGAGEMENT_TYPE.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// The JNI handle of the Java class, resolved through the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own member table, so name-and-signature lookups made through
			// the base class resolve against JalmeTroEngagementService.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType mark this class as the boundary between the Java
			// type and any managed subclasses of it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected JalmeTroEngagementService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One static table per class caches JNI class, field and method lookups for every
		/// instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/JalmeTroEngagementService", typeof (JalmeTroEngagementService));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroEngagementService']/constructor[@name='JalmeTroEngagementService' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JalmeTroEngagementService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, for example when Java
			// created the service first, so a second one is not made.
			if (Handle != IntPtr.Zero)
				return;

			// The Java object is created and bound to this wrapper with SetHandle before
			// FinishCreateInstance runs the Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_onHandleIntent_Landroid_content_Intent_;
		#pragma warning disable 0169
		static Delegate GetOnHandleIntent_Landroid_content_Intent_Handler ()
		{
			// The delegate is created on first use and kept in a static field, so later
			// registrations reuse it and it is not garbage-collected while Java can still call it.
			if (cb_onHandleIntent_Landroid_content_Intent_ == null)
				cb_onHandleIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHandleIntent_Landroid_content_Intent_);
			return cb_onHandleIntent_Landroid_content_Intent_;
		}

		static void n_OnHandleIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			// DoNotTransfer is used because both references belong to the incoming JNI call and
			// are not this wrapper's to free.
			var __this = global::Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroEngagementService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
			// Calls through the virtual method, so an override in a managed subclass is what runs.
			__this.OnHandleIntent (intent);
		}
#pragma warning restore 0169

		static Delegate cb_onHandleWork_Landroid_content_Intent_;
		#pragma warning disable 0169
		static Delegate GetOnHandleWork_Landroid_content_Intent_Handler ()
		{
			if (cb_onHandleWork_Landroid_content_Intent_ == null)
				cb_onHandleWork_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHandleWork_Landroid_content_Intent_);
			return cb_onHandleWork_Landroid_content_Intent_;
		}

		static void n_OnHandleWork_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroEngagementService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer)!;
			__this.OnHandleWork (intent);
		}
#pragma warning restore 0169

		[Register ("onHandleIntent", "(Landroid/content/Intent;)V", "GetOnHandleIntent_Landroid_content_Intent_Handler")]
		protected virtual unsafe void OnHandleIntent (global::Android.Content.Intent intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null intent is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// The method is found by a "name.signature" key in the cached member table.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleIntent.(Landroid/content/Intent;)V", this, __args);
			} finally {
				// KeepAlive keeps the intent wrapper, and with it the Java handle passed in
				// __args, reachable until the Java call returns.
				global::System.GC.KeepAlive (intent);
			}
		}

		[Register ("onHandleWork", "(Landroid/content/Intent;)V", "GetOnHandleWork_Landroid_content_Intent_Handler")]
		protected override unsafe void OnHandleWork (global::Android.Content.Intent intent)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((intent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				// Same marshalling as OnHandleIntent, but this method overrides the
				// PIOJobIntentService base method.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onHandleWork.(Landroid/content/Intent;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (intent);
			}
		}

	}
}
