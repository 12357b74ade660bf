/*
 * Exposes the constants of a Java enum to C# as wrapper objects and reads each constant's code,
 * key and name through its Java getters. Every access crosses into Java: the static properties
 * read the enum's static fields, and ValueOf and Values call the enum's static methods, all
 * through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager
{
	[Register ("com/jalmetro/manager/PIOPermission", DoNotGenerateAcw = true)]
	public sealed class PIOPermission : Java.Lang.Enum
	{
		[Register ("LOCATION_BACKGROUND")]
		public static PIOPermission LocationBackground {
			get {
				// Each read fetches the static field again; GetObject returns the peer for that
				// Java constant, reusing an existing wrapper where one exists, and releases the
				// fetched local reference.
				var value = _members.StaticFields.GetObjectValue ("LOCATION_BACKGROUND.Lcom/jalmetro/manager/PIOPermission;");
				return Java.Lang.Object.GetObject<PIOPermission> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOCATION_COARSE")]
		public static PIOPermission LocationCoarse {
			get {
				var value = _members.StaticFields.GetObjectValue ("LOCATION_COARSE.Lcom/jalmetro/manager/PIOPermission;");
				return Java.Lang.Object.GetObject<PIOPermission> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOCATION_FINE")]
		public static PIOPermission LocationFine {
			get {
				var value = _members.StaticFields.GetObjectValue ("LOCATION_FINE.Lcom/jalmetro/manager/PIOPermission;");
				return Java.Lang.Object.GetObject<PIOPermission> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PUSH_NOTIFICATION")]
		public static PIOPermission PushNotification {
			get {
				var value = _members.StaticFields.GetObjectValue ("PUSH_NOTIFICATION.Lcom/jalmetro/manager/PIOPermission;");
				return Java.Lang.Object.GetObject<PIOPermission> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw handle of the Java class, for code that needs the class reference itself.
		/// </summary>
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
		/// No public constructor: instances only come from wrapping constants that Java already
		/// created.
		/// </summary>
		internal PIOPermission (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe int Code {
			[Register ("getCode", "()I", "")]
			get {
				// The abstract-style invoke always dispatches virtually, so a constant with its
				// own Java body for getCode is honored.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getCode.()I", this, null);
			}
		}

		public unsafe string Key {
			[Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getKey.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Name {
			[Register ("getName", "()Ljava/lang/String;", "")]
			get {
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// By Java enum rules, a name matching no constant makes Java throw, and a null name
		/// reaches Java as null.
		/// </summary>
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalmetro/manager/PIOPermission;", "")]
		public static unsafe PIOPermission ValueOf (string name)
		{
			IntPtr nativeName = JNIEnv.NewString (name);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/jalmetro/manager/PIOPermission;", args);
				return Java.Lang.Object.GetObject<PIOPermission> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		/// <summary>
		/// Java builds a new array on each call; GetArray converts it to a managed array of
		/// wrappers and releases the Java array reference.
		/// </summary>
		[Register ("values", "()[Lcom/jalmetro/manager/PIOPermission;", "")]
		public static unsafe PIOPermission[] Values ()
		{
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/jalmetro/manager/PIOPermission;", null);
			return (PIOPermission[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (PIOPermission));
		}

		/// <summary>
		/// Binds this wrapper to its Java class by JNI name; every member above looks up its field
		/// or method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/PIOPermission", typeof (PIOPermission));
	}
}
