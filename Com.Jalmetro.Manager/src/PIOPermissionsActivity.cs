/*
 * Wraps an Android activity defined in Java so C# code can refer to it and create an instance; it
 * adds no members of its own beyond construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager
{
	[Register ("com/jalmetro/manager/PIOPermissionsActivity", DoNotGenerateAcw = true)]
	public sealed class PIOPermissionsActivity : Android.App.Activity
	{
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps an existing Java activity, such as one Android started.
		/// </summary>
		internal PIOPermissionsActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe PIOPermissionsActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is bound, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The class is sealed, so GetType is always this type and the Java constructor runs
			// within StartCreateInstance.
			JniObjectReference instance = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// JNI name and managed type that every lookup above resolves against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/PIOPermissionsActivity", typeof (PIOPermissionsActivity));
	}
}
