/*
 * Exposes four Java classes of an in-app message UI to C# as managed peers: two fragments, a view
 * model and a fragment activity. Each class forwards its members to the Java object over JNI. Each
 * class keeps one static peer-member table that resolves its Java class and its methods by name
 * and signature string. The constructors create the Java object through that table, and methods
 * with arguments pack them into a stack array of JNI values before invoking the Java method.
 * Strings become JNI local references that are deleted after the call, and object arguments are
 * kept reachable until the call returns. Only the view model's SavedIntent also runs the other
 * way, with static callbacks that let Java invoke the managed getter and setter.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using Java.Interop;
using Java.Lang;
using Android.OS;
using Android.Graphics;
using Android.Webkit;
using AndroidX.Core.View;
using AndroidX.Fragment.App;

namespace Com.Jalmetro.Manager.Iam.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager.iam.ui']/class[@name='PIOMessageInterstitialFragment']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/iam/ui/PIOMessageInterstitialFragment", DoNotGenerateAcw=true)]
	public sealed class PIOMessageInterstitialFragment : global::AndroidX.Fragment.App.Fragment, global::Android.Views.View.IOnClickListener {
		/// <summary>
		/// One table is shared by every instance and binds this class to its Java class by JNI
		/// name. Each member below looks up its Java method through this table by a
		/// "name.(signature)" key, so a key that differs from the Java method makes the lookup fail
		/// when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/iam/ui/PIOMessageInterstitialFragment", typeof (PIOMessageInterstitialFragment));

		/// <summary>
		/// Hides the base class's class_ref, so asking this type for its Java class gives this
		/// class's handle rather than the Fragment's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class handle and managed type
		/// to the base peer code, in place of the Fragment's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		internal PIOMessageInterstitialFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PIOMessageInterstitialFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the base constructor already tied this wrapper to a Java
			// object, as when Java created the fragment and the runtime is building its managed
			// peer, so a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A zero-length array, since the Java constructor takes no arguments.
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				// SetHandle sits between the two calls: it binds the object returned by
				// StartCreateInstance to this wrapper and takes over its local reference before
				// FinishCreateInstance uses this to reach the Java object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("onApplyWindowInsets", "(Landroid/view/View;Landroidx/core/view/WindowInsetsCompat;)V", "")]
		public unsafe void OnApplyWindowInsets (global::Android.Views.View webView, global::AndroidX.Core.View.WindowInsetsCompat insets)
		{
			try {
				// A null view or null insets is not rejected here; each goes to Java as a null
				// reference (IntPtr.Zero).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) webView) == null ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				__args [1] = new JniArgumentValue (((object) insets) == null ? IntPtr.Zero : ((global::Java.Lang.Object) insets).Handle);
				// The string names the Java method and its JNI signature and must agree with the
				// Register attribute above, or the method lookup fails.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onApplyWindowInsets.(Landroid/view/View;Landroidx/core/view/WindowInsetsCompat;)V", this, __args);
			} finally {
				// KeepAlive holds both managed wrappers until the Java call has returned, so the
				// collector cannot finalize them and release their handles while Java is still
				// using them.
				GC.KeepAlive (webView);
				GC.KeepAlive (insets);
			}
		}

		[global::Android.Runtime.Register ("onClick", "(Landroid/view/View;)V", "")]
		public unsafe void OnClick (global::Android.Views.View v)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) v) == null ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				// A null view is sent to onClick as a null reference; v is kept alive in finally
				// for the same reason as the insets arguments above.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onClick.(Landroid/view/View;)V", this, __args);
			} finally {
				GC.KeepAlive (v);
			}
		}

		[global::Android.Runtime.Register ("onItemClick", "(Ljava/lang/String;)V", "")]
		public unsafe void OnItemClick (string? uri)
		{
			// NewString copies the managed string into a new Java string and returns a local
			// reference. The finally block deletes it, so repeated calls on one thread do not fill
			// that thread's local reference table.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uri);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onItemClick.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}

		[global::Android.Runtime.Register ("onPageLoadFinished", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "")]
		public unsafe void OnPageLoadFinished (global::Android.Webkit.WebView? webView, string? url)
		{
			// The two arguments are released differently: the URL is a local reference this method
			// created and must delete, while the WebView handle belongs to its wrapper and only
			// has to stay reachable until the call returns.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) webView) == null ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				__args [1] = new JniArgumentValue (native_url);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onPageLoadFinished.(Landroid/webkit/WebView;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (webView);
			}
		}

		[global::Android.Runtime.Register ("onPageLoadProgressChanged", "(I)V", "")]
		public unsafe void OnPageLoadProgressChanged (int newProgress)
		{
			// An int needs no conversion or cleanup, so unlike its neighbours this method has no
			// try/finally; newProgress goes to Java unchanged, with no range check here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newProgress);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onPageLoadProgressChanged.(I)V", this, __args);
		}

		[global::Android.Runtime.Register ("onPageLoadStarted", "(Ljava/lang/String;Landroid/graphics/Bitmap;)V", "")]
		public unsafe void OnPageLoadStarted (string? url, global::Android.Graphics.Bitmap? favicon)
		{
			// The URL is converted before the try, so the finally only deletes a reference that
			// was actually created; favicon may be null and is then sent as a null reference.
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (((object) favicon) == null ? IntPtr.Zero : ((global::Java.Lang.Object) favicon).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onPageLoadStarted.(Ljava/lang/String;Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (favicon);
			}
		}

		[global::Android.Runtime.Register ("onReceivedError", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void OnReceivedError (int errorCode, string? description, string? failingUrl)
		{
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_failingUrl = JNIEnv.NewString (failingUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (errorCode);
				__args [1] = new JniArgumentValue (native_description);
				__args [2] = new JniArgumentValue (native_failingUrl);
				_members.InstanceMethods.InvokeAbstractVoidMethod("onReceivedError.(ILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_failingUrl);
			}
		}

		[global::Android.Runtime.Register ("unregisterOnFragmentInteractionListener", "()V", "")]
		unsafe void UnregisterOnFragmentInteractionListener ()
		{
			// The Java method takes no arguments, so no argument array is built and null is passed
			// instead.
			const string __id = "unregisterOnFragmentInteractionListener.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
namespace Com.Jalmetro.Manager.Iam.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager.iam.ui']/class[@name='PIOMessageViewModel']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/iam/ui/PIOMessageViewModel", DoNotGenerateAcw=true)]
	public class PIOMessageViewModel : global::AndroidX.Lifecycle.ViewModel {
		/// <summary>
		/// The property is virtual, and the Register attributes on its accessors name connector
		/// methods. Because of this, Java calls to getSavedIntent and setSavedIntent can reach a
		/// managed override through the n_ callbacks further down.
		/// </summary>
		public virtual unsafe global::Android.Content.Intent? SavedIntent {
			[Register ("getSavedIntent", "()Landroid/content/Intent;", "GetGetSavedIntentHandler")]
			get {
				const string __id = "getSavedIntent.()Landroid/content/Intent;";
				// TransferLocalRef hands the returned local reference to GetObject, which wraps it
				// in a managed Intent and takes charge of releasing it; a null Java result comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSavedIntent", "(Landroid/content/Intent;)V", "GetSetSavedIntent_Landroid_content_Intent_Handler")]
			set {
				const string __id = "setSavedIntent.(Landroid/content/Intent;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes a null reference to setSavedIntent; a non-null value
					// is kept alive in finally until the Java setter returns.
					__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Peer-member table for the view model's Java class, used by the property accessors and
		/// the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/iam/ui/PIOMessageViewModel", typeof (PIOMessageViewModel));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This constructor is protected rather than internal as in the sealed fragments, so
		/// subclasses of this unsealed class can also wrap existing Java objects.
		/// </summary>
		protected PIOMessageViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PIOMessageViewModel () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as in the fragment constructors. Here GetType() may be a managed
			// subclass, and it is passed to StartCreateInstance so the Java object is created for
			// that type.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for Java's getSavedIntent. It stays null until
		/// GetGetSavedIntentHandler first runs and is then returned on every later request.
		/// </summary>
		static Delegate? cb_getSavedIntent;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. It wraps n_GetSavedIntent through
		/// JNINativeWrapper.CreateDelegate once, so that every request returns the same delegate.
		/// </summary>
		static Delegate GetGetSavedIntentHandler ()
		{
			if (cb_getSavedIntent == null)
				cb_getSavedIntent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSavedIntent);
			return cb_getSavedIntent;
		}

		/// <summary>
		/// Entry point when Java calls getSavedIntent. It finds the managed view model for
		/// native__this without taking over Java's reference and reads SavedIntent through normal
		/// dispatch, so an override runs. It then returns a new local reference to the Intent for
		/// Java to own.
		/// </summary>
		private static IntPtr n_GetSavedIntent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalmetro.Manager.Iam.UI.PIOMessageViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Iam.UI.PIOMessageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SavedIntent);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached the same way as cb_getSavedIntent, but for the setter callback.
		/// </summary>
		static Delegate? cb_setSavedIntent_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetSetSavedIntent_Landroid_content_Intent_Handler ()
		{
			if (cb_setSavedIntent_Landroid_content_Intent_ == null)
				cb_setSavedIntent_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSavedIntent_Landroid_content_Intent_);
			return cb_setSavedIntent_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java-to-managed path for setSavedIntent. The view model and the Intent are both looked
		/// up with DoNotTransfer because Java still owns those references, and a null native_intent
		/// becomes a null Intent.
		/// </summary>
		private static void n_SetSavedIntent_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
		{
			global::Com.Jalmetro.Manager.Iam.UI.PIOMessageViewModel __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Iam.UI.PIOMessageViewModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// Going through the property rather than a field lets an overriding setter run.
			__this.SavedIntent = intent;
		}
#pragma warning restore 0169

	}
}
namespace Com.Jalmetro.Manager.Iam.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager.iam.ui']/class[@name='JalmeTroMessageFullscreenFragment']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/iam/ui/JalmeTroMessageFullscreenFragment", DoNotGenerateAcw=true)]
	public sealed class JalmeTroMessageFullscreenFragment : global::AndroidX.Fragment.App.Fragment, global::Android.Views.View.IOnClickListener {
		/// <summary>
		/// Same members and forwarding pattern as PIOMessageInterstitialFragment, bound to a
		/// different Java class name. A signature change in one class does not carry over to the
		/// other.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/iam/ui/JalmeTroMessageFullscreenFragment", typeof (JalmeTroMessageFullscreenFragment));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java fragment; the internal access keeps outside code from building
		/// this wrapper around an arbitrary handle.
		/// </summary>
		internal JalmeTroMessageFullscreenFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JalmeTroMessageFullscreenFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the interstitial fragment: a wrapper that already has a Java object
			// does not create another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("onApplyWindowInsets", "(Landroid/view/View;Landroidx/core/view/WindowInsetsCompat;)V", "")]
		public unsafe void OnApplyWindowInsets (global::Android.Views.View webView, global::AndroidX.Core.View.WindowInsetsCompat insets)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) webView) == null ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				__args [1] = new JniArgumentValue (((object) insets) == null ? IntPtr.Zero : ((global::Java.Lang.Object) insets).Handle);
				// The lookup goes through this class's _members, so this reaches the fullscreen
				// fragment's onApplyWindowInsets rather than the interstitial fragment's.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onApplyWindowInsets.(Landroid/view/View;Landroidx/core/view/WindowInsetsCompat;)V", this, __args);
			} finally {
				GC.KeepAlive (webView);
				GC.KeepAlive (insets);
			}
		}

		[global::Android.Runtime.Register ("onClick", "(Landroid/view/View;)V", "")]
		public unsafe void OnClick (global::Android.Views.View v)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((object) v) == null ? IntPtr.Zero : ((global::Java.Lang.Object) v).Handle);
				// A null view is sent as a null reference, and v stays reachable until onClick
				// returns.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onClick.(Landroid/view/View;)V", this, __args);
			} finally {
				GC.KeepAlive (v);
			}
		}

		[global::Android.Runtime.Register ("onItemClick", "(Ljava/lang/String;)V", "")]
		public unsafe void OnItemClick (string? uri)
		{
			// The URI becomes a new local reference that the finally deletes whether or not the
			// Java call throws.
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uri);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onItemClick.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}

		[global::Android.Runtime.Register ("onPageLoadFinished", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "")]
		public unsafe void OnPageLoadFinished (global::Android.Webkit.WebView? webView, string? url)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) webView) == null ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				__args [1] = new JniArgumentValue (native_url);
				// The WebView handle is only borrowed here; the URL's local reference is owned by
				// this method and deleted afterwards.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onPageLoadFinished.(Landroid/webkit/WebView;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (webView);
			}
		}

		[global::Android.Runtime.Register ("onPageLoadProgressChanged", "(I)V", "")]
		public unsafe void OnPageLoadProgressChanged (int newProgress)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newProgress);
			// The progress value is passed straight through, so any range rule is left to the Java
			// side.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onPageLoadProgressChanged.(I)V", this, __args);
		}

		[global::Android.Runtime.Register ("onPageLoadStarted", "(Ljava/lang/String;Landroid/graphics/Bitmap;)V", "")]
		public unsafe void OnPageLoadStarted (string? url, global::Android.Graphics.Bitmap? favicon)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (((object) favicon) == null ? IntPtr.Zero : ((global::Java.Lang.Object) favicon).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onPageLoadStarted.(Ljava/lang/String;Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (favicon);
			}
		}

		[global::Android.Runtime.Register ("onReceivedError", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void OnReceivedError (int errorCode, string? description, string? failingUrl)
		{
			// Both string references are deleted in finally; errorCode needs no cleanup.
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_failingUrl = JNIEnv.NewString (failingUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (errorCode);
				__args [1] = new JniArgumentValue (native_description);
				__args [2] = new JniArgumentValue (native_failingUrl);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onReceivedError.(ILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_failingUrl);
			}
		}

		[global::Android.Runtime.Register ("unregisterOnFragmentInteractionListener", "()V", "")]
		unsafe void UnregisterOnFragmentInteractionListener ()
		{
			const string __id = "unregisterOnFragmentInteractionListener.()V";
			// Takes no arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
namespace Com.Jalmetro.Manager.Iam.UI {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager.iam.ui']/class[@name='JalmeTroMessageViewActivity']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/iam/ui/JalmeTroMessageViewActivity", DoNotGenerateAcw=true)]
	public sealed class JalmeTroMessageViewActivity : global::AndroidX.Fragment.App.FragmentActivity {
		/// <summary>
		/// Peer-member table for the activity. Besides the page and item callbacks it shares with
		/// the fragments, the activity adds onFragmentClosed and a read-only popup view getter and
		/// has no onClick.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/iam/ui/JalmeTroMessageViewActivity", typeof (JalmeTroMessageViewActivity));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java activity without creating a new one.
		/// </summary>
		internal JalmeTroMessageViewActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe JalmeTroMessageViewActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java activity when the base constructor already bound this wrapper
			// to one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [0];
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.iam.ui']/class[@name='JalmeTroMessageViewActivity']/method[@name='getPopupWindowView' and count(parameter)=0]"
		public unsafe global::Android.Views.View? PopupWindowView {
			[Register ("getPopupWindowView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getPopupWindowView.()Landroid/view/View;";
				// Only a getter is registered, so the property is read-only. The result's local
				// reference goes to GetObject with TransferLocalRef, and a null Java view comes
				// back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("onApplyWindowInsets", "(Landroid/view/View;Landroidx/core/view/WindowInsetsCompat;)V", "")]
		public unsafe void OnApplyWindowInsets (global::Android.Views.View webView, global::AndroidX.Core.View.WindowInsetsCompat insets)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) webView) == null ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				__args [1] = new JniArgumentValue (((object) insets) == null ? IntPtr.Zero : ((global::Java.Lang.Object) insets).Handle);
				// Same argument handling as the fragments' version, but dispatched to the
				// activity's own Java onApplyWindowInsets.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onApplyWindowInsets.(Landroid/view/View;Landroidx/core/view/WindowInsetsCompat;)V", this, __args);
			} finally {
				GC.KeepAlive (webView);
				GC.KeepAlive (insets);
			}
		}

		[global::Android.Runtime.Register ("onFragmentClosed", "(Ljava/lang/String;)V", "")]
		public unsafe void OnFragmentClosed (string? tag)
		{
			// The tag is copied into a new Java string that is deleted after the call; there is no
			// null check here.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onFragmentClosed.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		[global::Android.Runtime.Register ("onItemClick", "(Ljava/lang/String;)V", "")]
		public unsafe void OnItemClick (string? uri)
		{
			IntPtr native_uri = JNIEnv.NewString (uri);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uri);
				// Forwards the URI to the activity's onItemClick and then deletes its local
				// reference.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onItemClick.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uri);
			}
		}

		[global::Android.Runtime.Register ("onPageLoadFinished", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "")]
		public unsafe void OnPageLoadFinished (global::Android.Webkit.WebView? webView, string? url)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) webView) == null ? IntPtr.Zero : ((global::Java.Lang.Object) webView).Handle);
				__args [1] = new JniArgumentValue (native_url);
				// The WebView is borrowed and kept alive until the call returns; the URL reference
				// is deleted in finally.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onPageLoadFinished.(Landroid/webkit/WebView;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (webView);
			}
		}

		[global::Android.Runtime.Register ("onPageLoadProgressChanged", "(I)V", "")]
		public unsafe void OnPageLoadProgressChanged (int newProgress)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (newProgress);
			// The int goes through without conversion, so no cleanup step is needed.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("onPageLoadProgressChanged.(I)V", this, __args);
		}

		[global::Android.Runtime.Register ("onPageLoadStarted", "(Ljava/lang/String;Landroid/graphics/Bitmap;)V", "")]
		public unsafe void OnPageLoadStarted (string? url, global::Android.Graphics.Bitmap? favicon)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_url);
				__args [1] = new JniArgumentValue (((object) favicon) == null ? IntPtr.Zero : ((global::Java.Lang.Object) favicon).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onPageLoadStarted.(Ljava/lang/String;Landroid/graphics/Bitmap;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
				GC.KeepAlive (favicon);
			}
		}

		[global::Android.Runtime.Register ("onReceivedError", "(ILjava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void OnReceivedError (int errorCode, string? description, string? failingUrl)
		{
			IntPtr native_description = JNIEnv.NewString (description);
			IntPtr native_failingUrl = JNIEnv.NewString (failingUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (errorCode);
				__args [1] = new JniArgumentValue (native_description);
				__args [2] = new JniArgumentValue (native_failingUrl);
				// The argument order must match the signature: an int first, then the description
				// and the failing URL as two Java strings.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onReceivedError.(ILjava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
				JNIEnv.DeleteLocalRef (native_failingUrl);
			}
		}

	}
}
