/*
 * Exposes a Java enum of configuration failure reasons to managed code, with each constant and
 * each call reaching the Java side through JNI. Every member looks up its Java field or method by
 * name and JNI signature in the shared _members table. The static properties read Java static
 * fields, ValueOf and Values call the enum's static methods, and Description calls an instance
 * method on one constant. Each result comes back as a JNI local reference that a wrapper takes
 * over and releases. The constructor is internal, so code outside this assembly gets instances
 * only from these members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConfigurationFailureReason']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/PIOConfigurationFailureReason", DoNotGenerateAcw=true)]
	public sealed class PIOConfigurationFailureReason : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConfigurationFailureReason']/field[@name='CONTEXT_NULL']"
		[Register ("CONTEXT_NULL")]
		public static global::Com.Jalmetro.Manager.PIOConfigurationFailureReason ContextNull {
			get {
				// The lookup key is the field name, a dot, then its JNI type signature. With
				// TransferLocalRef, GetObject takes over the local reference from the field read
				// and releases it, so reading a constant many times in a loop does not pile up
				// local references. The other constants below follow the same pattern.
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConfigurationFailureReason> (_members.StaticFields.GetObjectValue ("CONTEXT_NULL.Lcom/jalmetro/manager/PIOConfigurationFailureReason;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConfigurationFailureReason']/field[@name='FILE_UNREADABLE']"
		[Register ("FILE_UNREADABLE")]
		public static global::Com.Jalmetro.Manager.PIOConfigurationFailureReason FileUnreadable {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConfigurationFailureReason> (_members.StaticFields.GetObjectValue ("FILE_UNREADABLE.Lcom/jalmetro/manager/PIOConfigurationFailureReason;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConfigurationFailureReason']/field[@name='INVALID_ACCOUNT_TOKEN']"
		[Register ("INVALID_ACCOUNT_TOKEN")]
		public static global::Com.Jalmetro.Manager.PIOConfigurationFailureReason InvalidAccountToken {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConfigurationFailureReason> (_members.StaticFields.GetObjectValue ("INVALID_ACCOUNT_TOKEN.Lcom/jalmetro/manager/PIOConfigurationFailureReason;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConfigurationFailureReason']/field[@name='INVALID_APIKEY']"
		[Register ("INVALID_APIKEY")]
		public static global::Com.Jalmetro.Manager.PIOConfigurationFailureReason InvalidApikey {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConfigurationFailureReason> (_members.StaticFields.GetObjectValue ("INVALID_APIKEY.Lcom/jalmetro/manager/PIOConfigurationFailureReason;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConfigurationFailureReason']/field[@name='MISSING_CONFIG_FILENAME']"
		[Register ("MISSING_CONFIG_FILENAME")]
		public static global::Com.Jalmetro.Manager.PIOConfigurationFailureReason MissingConfigFilename {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConfigurationFailureReason> (_members.StaticFields.GetObjectValue ("MISSING_CONFIG_FILENAME.Lcom/jalmetro/manager/PIOConfigurationFailureReason;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java enum class, read from the shared member table; new hides the
		/// class_ref inherited from the base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so its inherited JNI calls
		/// resolve against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks where bound Java members stop and managed
		/// subclasses begin; the runtime compares against it when it chooses between virtual and
		/// non-virtual dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java constant that already exists; transfer says whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		internal PIOConfigurationFailureReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConfigurationFailureReason']/method[@name='getDescription' and count(parameter)=0]"
		public unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				// Calls getDescription on this constant's Java object; GetString converts the
				// returned Java string to a managed string and frees its local reference, and a
				// null Java result becomes null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConfigurationFailureReason']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalmetro/manager/PIOConfigurationFailureReason;", "")]
		public static unsafe global::Com.Jalmetro.Manager.PIOConfigurationFailureReason ValueOf (string name)
		{
			// The name must match a Java constant exactly: ValueOf("FILE_UNREADABLE") returns
			// FileUnreadable, but for "FileUnreadable" the Java valueOf throws
			// IllegalArgumentException, which reaches the caller as a Java exception. The new Java
			// string is a local reference, and the finally below deletes it whether valueOf
			// returns or throws.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/jalmetro/manager/PIOConfigurationFailureReason;", __args);
				// GetObject takes over the returned local reference and releases it.
				return global::Java.Lang.Object.GetObject<Com.Jalmetro.Manager.PIOConfigurationFailureReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConfigurationFailureReason']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/jalmetro/manager/PIOConfigurationFailureReason;", "")]
		public static unsafe global::Com.Jalmetro.Manager.PIOConfigurationFailureReason[] Values ()
		{
			// The Java values() returns every constant in declaration order. GetArray builds a
			// managed array of wrappers from it and frees the Java array's local reference.
			return (Com.Jalmetro.Manager.PIOConfigurationFailureReason[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/jalmetro/manager/PIOConfigurationFailureReason;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalmetro.Manager.PIOConfigurationFailureReason));
		}

		/// <summary>
		/// The member table behind every JNI lookup in this class; it resolves each field or method
		/// ID the first time its name-and-signature key is used, so a mistyped key fails only when
		/// that member is first reached.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/PIOConfigurationFailureReason", typeof (PIOConfigurationFailureReason));
	}
}
