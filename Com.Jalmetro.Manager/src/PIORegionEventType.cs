/*
 * Exposes the four constants of a Java enum of region events, beacon and geofence entry and exit,
 * as C# wrappers. Unlike the sealed enum wrappers alongside it, this class is open: its wrapping
 * constructor is protected, so a managed subclass can serve as the peer. Each property and static
 * method reads fields or calls methods on the Java enum through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager
{
	[Register ("com/jalmetro/manager/PIORegionEventType", DoNotGenerateAcw = true)]
	public class PIORegionEventType : Java.Lang.Enum
	{
		[Register ("BEACON_ENTRY")]
		public static PIORegionEventType BeaconEntry {
			get {
				// The static field is read anew on each access, and GetObject hands back the peer
				// for that Java constant while releasing the fetched reference.
				var value = _members.StaticFields.GetObjectValue ("BEACON_ENTRY.Lcom/jalmetro/manager/PIORegionEventType;");
				return Java.Lang.Object.GetObject<PIORegionEventType> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("BEACON_EXIT")]
		public static PIORegionEventType BeaconExit {
			get {
				var value = _members.StaticFields.GetObjectValue ("BEACON_EXIT.Lcom/jalmetro/manager/PIORegionEventType;");
				return Java.Lang.Object.GetObject<PIORegionEventType> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GEOFENCE_ENTRY")]
		public static PIORegionEventType GeofenceEntry {
			get {
				var value = _members.StaticFields.GetObjectValue ("GEOFENCE_ENTRY.Lcom/jalmetro/manager/PIORegionEventType;");
				return Java.Lang.Object.GetObject<PIORegionEventType> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("GEOFENCE_EXIT")]
		public static PIORegionEventType GeofenceExit {
			get {
				var value = _members.StaticFields.GetObjectValue ("GEOFENCE_EXIT.Lcom/jalmetro/manager/PIORegionEventType;");
				return Java.Lang.Object.GetObject<PIORegionEventType> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Wraps a Java constant that already exists; transfer decides whether this wrapper takes
		/// over the reference.
		/// </summary>
		protected PIORegionEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalmetro/manager/PIORegionEventType;", "")]
		public static unsafe PIORegionEventType ValueOf (string name)
		{
			// The name is copied into a Java string, passed to valueOf, and freed in finally
			// whether or not Java throws for an unknown or null name.
			IntPtr nativeName = JNIEnv.NewString (name);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/jalmetro/manager/PIORegionEventType;", args);
				return Java.Lang.Object.GetObject<PIORegionEventType> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lcom/jalmetro/manager/PIORegionEventType;", "")]
		public static unsafe PIORegionEventType[] Values ()
		{
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/jalmetro/manager/PIORegionEventType;", null);
			// The Java array is converted to managed wrappers and its local reference released; a
			// new array comes back on every call.
			return (PIORegionEventType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (PIORegionEventType));
		}

		/// <summary>
		/// Shared lookup table naming the Java class; all field and method accesses above resolve
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/PIORegionEventType", typeof (PIORegionEventType));
	}
}
