/*
 * Wraps a Java enum as a sealed managed type. Its only constructor is an internal handle
 * constructor, so outside code cannot create new values, and each instance stands for a constant
 * that already exists on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager.iam']/class[@name='JalmeTroMessageViewType']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/iam/JalmeTroMessageViewType", DoNotGenerateAcw=true)]
	public sealed class JalmeTroMessageViewType : global::Java.Lang.Enum {
		/// <summary>
		/// Lookup data for the enum's JNI class. The threshold properties below read the Java class
		/// handle and the managed type from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/iam/JalmeTroMessageViewType", typeof (JalmeTroMessageViewType));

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
		/// transfer decides whether this wrapper takes ownership of the passed reference or leaves
		/// it with the caller.
		/// </summary>
		internal JalmeTroMessageViewType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
