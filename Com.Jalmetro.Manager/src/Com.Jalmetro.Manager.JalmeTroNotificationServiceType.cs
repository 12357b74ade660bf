/*
 * Wraps a Java class that carries two string constants, giving C# code a managed peer type for it.
 * The static _members binds the type to its Java class name, and class_ref, JniPeerMembers and the
 * two threshold properties all read from that one binding. Instances come either from the runtime
 * wrapping an existing Java reference, or from the parameterless constructor, which creates the
 * Java object in three ordered steps.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Jalmetro.Manager {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroNotificationServiceType']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/JalmeTroNotificationServiceType", DoNotGenerateAcw=true)]
	public sealed class JalmeTroNotificationServiceType : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroNotificationServiceType']/field[@name='ADM']"
		[Register ("ADM")]
		public const string Adm = (string) "ADM";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroNotificationServiceType']/field[@name='GCM']"
		[Register ("GCM")]
		public const string Gcm = (string) "GCM";

		/// <summary>
		/// Handle of the Java class object, taken from the same binding as ThresholdClass, so both
		/// always name the same class.
		/// </summary>
		internal static new IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Shared by every instance. Anything that needs the Java class or a method on it goes
		/// through this one binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/JalmeTroNotificationServiceType", typeof (JalmeTroNotificationServiceType));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the bound Java class, which the base Java.Lang.Object compares against the
			// instance's runtime type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type counterpart of ThresholdClass. The two must describe the same binding.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer states whether
		/// the wrapper takes over the given reference.
		/// </summary>
		internal JalmeTroNotificationServiceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroNotificationServiceType']/constructor[@name='JalmeTroNotificationServiceType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JalmeTroNotificationServiceType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the Java side created the object first and is now
			// activating its managed peer. Creating a second Java object would orphan that one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type rather than this class lets a C# subclass be created as its
			// own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands the new local reference to the wrapper. The handle must be
			// set before the next call, which runs the Java constructor on this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor, completing the start/set-handle/finish order.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
