/*
 * Gives .NET code a peer of the Java class com.jalmetro.manager.preferences.JalmeTroPreference and
 * of its nested Java enum Type. Each class keeps a static JniPeerMembers built from its JNI class
 * name, and each member goes through it: Type.String reads the static enum field, and Value calls
 * the Java getValue method virtually. Calls can also run the other way. When a managed subclass
 * overrides Value, Java reaches it through n_GetValue. GetGetValueHandler hands out n_GetValue
 * under the handler name given in Value's Register attribute.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager.Preferences {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager.preferences']/class[@name='JalmeTroPreference']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/preferences/JalmeTroPreference", DoNotGenerateAcw=true)]
	public partial class JalmeTroPreference : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager.preferences']/class[@name='JalmeTroPreference.Type']"
		[global::Android.Runtime.Register ("com/jalmetro/manager/preferences/JalmeTroPreference$Type", DoNotGenerateAcw=true)]
		public sealed partial class Type : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager.preferences']/class[@name='JalmeTroPreference.Type']/field[@name='STRING']"
			[Register ("STRING")]
			public static global::Com.Jalmetro.Manager.Preferences.JalmeTroPreference.Type String {
				get {
					// The id joins the Java field name and its JNI type signature with a dot. Both
					// must match the Java class, or the lookup fails at run time.
					const string __id = "STRING.Lcom/jalmetro/manager/preferences/JalmeTroPreference$Type;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// The field read yields a local JNI reference, and TransferLocalRef makes the
					// returned peer responsible for releasing it.
					return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Preferences.JalmeTroPreference.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Built once per type. The class name must match the Register attribute above, and
			/// typeof(Type) ties the Java class to this managed type.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/preferences/JalmeTroPreference$Type", typeof (Type));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class
				// and which managed type this peer stands for.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so Type values are reached through the static properties rather than made
			/// with new outside this assembly.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/preferences/JalmeTroPreference", typeof (JalmeTroPreference));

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
		/// Wraps an existing Java object. The transfer argument says whether this peer takes over
		/// the JNI reference or leaves it with the caller.
		/// </summary>
		protected JalmeTroPreference (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The delegate is cached, so the callback is wrapped once and stays referenced for as long
		/// as Java may call it.
		/// </summary>
		static Delegate cb_getValue;
#pragma warning disable 0169
		static Delegate GetGetValueHandler ()
		{
			if (cb_getValue == null)
				cb_getValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetValue);
			return cb_getValue;
		}

		static IntPtr n_GetValue (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind the Java this. DoNotTransfer is used because the
			// reference belongs to the JNI caller for the length of the call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.Preferences.JalmeTroPreference> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed Value, which a subclass may override, and hands the result to Java
			// as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Value);
		}
#pragma warning restore 0169

		public virtual unsafe global::Java.Lang.Object Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager.preferences']/class[@name='JalmeTroPreference']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
				// The call is virtual, so a Java subclass that overrides getValue gives the
				// answer. The returned local reference is then taken over by the peer on the next
				// line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
