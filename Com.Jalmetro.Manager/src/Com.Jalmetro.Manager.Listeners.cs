/*
 * Declares the listener interfaces that Java calls back through, plus implementor classes that
 * turn those callbacks into ordinary .NET event handlers. Each implementor is a Java object of its
 * own, created in its constructor. When Java calls its listener method, the implementor reads
 * Handler and, if it is set, invokes it with the stored sender and a matching EventArgs.
 * PIOMessageCenterUpdateEventArgs carries the message center name from the Java callback to those
 * handlers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalmetro.manager']/interface[@name='PIOListener']"
	[Register ("com/jalmetro/manager/PIOListener", "", "Com.Jalmetro.Manager.IPIOListenerInvoker")]
	public partial interface IPIOListener : IJavaObject, IJavaPeerable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalmetro.manager']/interface[@name='PIODeepLinkListener']"
	[Register ("com/jalmetro/manager/PIODeepLinkListener", "", "Com.Jalmetro.Manager.IPIODeepLinkListenerInvoker")]
	public partial interface IPIODeepLinkListener : IJavaObject, IJavaPeerable {
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalmetro.manager']/interface[@name='PIOInAppMessageListener']"
	[Register ("com/jalmetro/manager/PIOInAppMessageListener", "", "Com.Jalmetro.Manager.IPIOInAppMessageListenerInvoker")]
	public partial interface IPIOInAppMessageListener : IJavaObject, IJavaPeerable {

		/// <summary>
		/// The connector string names a handler method. After the colon come the invoker type and
		/// the assembly where the runtime looks that handler up, so Java calls can reach a managed
		/// implementation.
		/// </summary>
		[Register ("onInAppMessage", "()V", "GetOnInAppMessageHandler:Com.Jalmetro.Manager.IPIOInAppMessageListenerInvoker, CalriRa.Android")]
		void OnInAppMessage ();
	}

	[global::Android.Runtime.Register ("mono/com/jalmetro/manager/PIOInAppMessageListenerImplementor")]
	internal sealed partial class IPIOInAppMessageListenerImplementor : global::Java.Lang.Object, IPIOInAppMessageListener {

		object sender;

		/// <summary>
		/// Creates the Java peer in two steps, Start and then Finish, both with the no-argument
		/// "()V" constructor signature. TransferLocalRef hands the new local reference to this
		/// wrapper. sender is stored only after the peer is complete.
		/// </summary>
		public IPIOInAppMessageListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/jalmetro/manager/PIOInAppMessageListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		/// <summary>
		/// Public field, so subscribers can be combined or removed on it directly. While it is
		/// null, callbacks from Java do nothing.
		/// </summary>
		public EventHandler Handler;
#pragma warning restore 0649

		public void OnInAppMessage ()
		{
			// Copies the handler to a local first. A handler removed on another thread between the
			// null check and the call therefore cannot become a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// True when no handler is left, which lets a caller tell that this listener has no
		/// subscribers.
		/// </summary>
		internal static bool __IsEmpty (IPIOInAppMessageListenerImplementor value)
		{
			return value.Handler == null;
		}
	}

	// event args for com.jalmetro.manager.PIOMessageCenterUpdateListener.onMessageCenterUpdate
	public partial class PIOMessageCenterUpdateEventArgs : global::System.EventArgs {

		/// <summary>
		/// name is stored exactly as the Java callback passed it, and the object exposes it
		/// read-only through MessageCenterName.
		/// </summary>
		public PIOMessageCenterUpdateEventArgs (string messageCenterName)
		{
			this.messageCenterName = messageCenterName;
		}

		string messageCenterName;

		public string MessageCenterName {
			get { return messageCenterName; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.jalmetro.manager']/interface[@name='PIOMessageCenterUpdateListener']"
	[Register ("com/jalmetro/manager/PIOMessageCenterUpdateListener", "", "Com.Jalmetro.Manager.IPIOMessageCenterUpdateListenerInvoker")]
	public partial interface IPIOMessageCenterUpdateListener : IJavaObject, IJavaPeerable {

		[Register ("onMessageCenterUpdate", "(Ljava/lang/String;)V", "GetOnMessageCenterUpdate_Ljava_lang_String_Handler:Com.Jalmetro.Manager.IPIOMessageCenterUpdateListenerInvoker, CalriRa.Android")]
		void OnMessageCenterUpdate (string messageCenterName);
	}

	[global::Android.Runtime.Register ("mono/com/jalmetro/manager/PIOMessageCenterUpdateListenerImplementor")]
	internal sealed partial class IPIOMessageCenterUpdateListenerImplementor : global::Java.Lang.Object, IPIOMessageCenterUpdateListener {

		object sender;

		public IPIOMessageCenterUpdateListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/jalmetro/manager/PIOMessageCenterUpdateListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<PIOMessageCenterUpdateEventArgs> Handler;
#pragma warning restore 0649

		/// <summary>
		/// Uses the same copy-then-check as OnInAppMessage. Each callback wraps the name in a fresh
		/// PIOMessageCenterUpdateEventArgs, so handlers never share an args instance across calls.
		/// </summary>
		public void OnMessageCenterUpdate (string messageCenterName)
		{
			var __h = Handler;
			if (__h != null)
				__h (sender, new PIOMessageCenterUpdateEventArgs (messageCenterName));
		}

		internal static bool __IsEmpty (IPIOMessageCenterUpdateListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
