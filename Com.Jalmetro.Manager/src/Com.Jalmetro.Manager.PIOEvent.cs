/*
 * Wraps the Java PIOEvent class as a managed peer with no methods of its own. The only constructor
 * takes a Java handle that already exists, so instances come from Java objects or from subclasses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOEvent']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/PIOEvent", DoNotGenerateAcw=true)]
	public class PIOEvent : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to its JNI class name. ThresholdClass and ThresholdType answer from
		/// it so the runtime can tell PIOEvent itself from a managed subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/PIOEvent", typeof (PIOEvent));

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
		/// transfer says whether the wrapper adopts the passed reference or leaves it with the
		/// caller.
		/// </summary>
		protected PIOEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
