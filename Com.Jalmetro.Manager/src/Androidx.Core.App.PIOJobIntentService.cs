/*
 * Wraps a Java service class so managed code can subclass it. The managed type is tied to the Java
 * class through _members. A subclass must supply OnHandleWork, which Java calls with each Intent
 * through the connector named in that method's Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Androidx.Core.App {

	// Metadata.xml XPath class reference: path="/api/package[@name='androidx.core.app']/class[@name='PIOJobIntentService']"
	[global::Android.Runtime.Register ("androidx/core/app/PIOJobIntentService", DoNotGenerateAcw=true)]
	public abstract class PIOJobIntentService : global::Android.App.Service {
		/// <summary>
		/// Lookup data for the Java class, keyed by its JNI name. ThresholdClass and ThresholdType
		/// read from it so the runtime can tell this exact type apart from a managed subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/core/app/PIOJobIntentService", typeof (PIOJobIntentService));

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
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the handle's reference or leaves it with the caller.
		/// </summary>
		protected PIOJobIntentService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.core.app']/class[@name='PIOJobIntentService']/method[@name='onHandleWork' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
		[Register ("onHandleWork", "(Landroid/content/Intent;)V", "GetOnHandleWork_Landroid_content_Intent_Handler")]
		protected abstract void OnHandleWork (global::Android.Content.Intent intent);
	}
}
