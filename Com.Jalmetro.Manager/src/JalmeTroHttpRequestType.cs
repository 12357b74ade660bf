/*
 * Exposes a Java enum to managed code through JNI, with one static property per enum constant and
 * wrappers for the enum's static valueOf and values methods. Every Java call goes through the
 * shared _members table, which binds to the Java class by its JNI name and looks up each field or
 * method by a "name.signature" id string. Java results come back as local references and are
 * wrapped with GetObject or GetArray using TransferLocalRef, so the wrapper takes over the
 * reference. The only state kept is that table; no constant wrapper is cached here.
 */
using System;

namespace Com.Jalmetro.Manager {
	/// <summary>
	/// Maps this managed class to the Java class name; DoNotGenerateAcw means no Android callable
	/// wrapper is built for it, because the Java class already exists and is only being bound.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/jalmetro/manager/JalmeTroHttpRequestType", DoNotGenerateAcw=true)]
	public sealed class JalmeTroHttpRequestType : global::Java.Lang.Enum {
		/// <summary>
		/// Static and shared by all members below; it resolves the Java class from the JNI name
		/// given here and caches field and method ids, so that name must match the Java class
		/// exactly or every member fails at first use.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/jalmetro/manager/JalmeTroHttpRequestType", typeof (JalmeTroHttpRequestType));
		
		/// <summary>
		/// Hides the base class_ref with "new" so internal callers get this enum's Java class
		/// handle instead of the base Enum class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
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
		/// Wraps an existing Java enum object and creates no new one; transfer tells the base
		/// whether it takes ownership of javaReference, and TransferLocalRef below relies on that
		/// path.
		/// </summary>
		internal JalmeTroHttpRequestType (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		[Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/jalmetro/manager/JalmeTroHttpRequestType;", "")]
		public static unsafe global::Com.Jalmetro.Manager.JalmeTroHttpRequestType ValueOf (string name)
		{
			// The id is method name, a dot, then the JNI signature: one java.lang.String argument,
			// returning this enum type.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
			// Makes a Java string local reference from name; it is owned here, not by any wrapper,
			// so it must be freed in the finally block.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// One argument slot on the stack, which avoids a heap allocation and is valid only
				// for the duration of this call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// Java's valueOf matches the exact constant name, e.g. "TYPE_BATCH"; an unmatched
				// name such as "Batch" makes Java throw IllegalArgumentException, which surfaces
				// here instead of a return value.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the result reference to the wrapper, which releases it,
				// so no DeleteLocalRef is needed for __result.
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when valueOf throws, so the string reference is freed on both the
				// success and the error path.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}
		
		[Android.Runtime.RegisterAttribute ("values", "()[Lcom/jalmetro/manager/JalmeTroHttpRequestType;", "")]
		public static unsafe global::Com.Jalmetro.Manager.JalmeTroHttpRequestType[] Values ()
		{
			// The signature takes no arguments and returns an array of this enum type.
			const string __id = "values.()[Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
			// Passes null for the argument list because values takes none; GetArray copies the
			// Java array into a new managed array of wrappers in declaration order, so changing
			// that array never alters the enum.
			return (global::Com.Jalmetro.Manager.JalmeTroHttpRequestType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Jalmetro.Manager.JalmeTroHttpRequestType));
		}
		
		[global::Android.Runtime.Register ("TYPE_BATCH")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeBatch {
			get {
				// Field ids are the Java field name, a dot, then the field's type descriptor; the
				// name must match the Register attribute above.
				const string __id = "TYPE_BATCH.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				// Reads the static field through JNI on every access; nothing is cached in this
				// class, so reading the property in a loop crosses JNI each time.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes over the local reference returned by the field read, as in
				// ValueOf.
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Each Register name is the Java constant, and the property name is that constant in
		/// Pascal case.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_CONFIG")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeConfig {
			get {
				const string __id = "TYPE_CONFIG.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TYPE_CONFIRM_DELIVERY")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeConfirmDelivery {
			get {
				const string __id = "TYPE_CONFIRM_DELIVERY.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TYPE_CONVERSION")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeConversion {
			get {
				const string __id = "TYPE_CONVERSION.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// TYPE_CRASH_REPORT becomes TypeCrashReport: underscores are dropped and each word is
		/// capitalised, which is how these constants are found by name.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_CRASH_REPORT")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeCrashReport {
			get {
				const string __id = "TYPE_CRASH_REPORT.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TYPE_DEVICE_TOKEN")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeDeviceToken {
			get {
				const string __id = "TYPE_DEVICE_TOKEN.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TYPE_EMAIL_CONVERSION")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeEmailConversion {
			get {
				const string __id = "TYPE_EMAIL_CONVERSION.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TYPE_ENGAGEMENT")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeEngagement {
			get {
				const string __id = "TYPE_ENGAGEMENT.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TYPE_GEOFENCE_BEACON")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeGeofenceBeacon {
			get {
				const string __id = "TYPE_GEOFENCE_BEACON.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// TYPE_INAPP_MSG maps to TypeInappMsg; the abbreviation is kept as it stands in the Java
		/// name.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_INAPP_MSG")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeInappMsg {
			get {
				const string __id = "TYPE_INAPP_MSG.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TYPE_MC_DISPLAY_EVENT")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeMcDisplayEvent {
			get {
				const string __id = "TYPE_MC_DISPLAY_EVENT.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TYPE_MC_OPEN_EVENT")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeMcOpenEvent {
			get {
				const string __id = "TYPE_MC_OPEN_EVENT.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TYPE_MC_RICH_CONTENT")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeMcRichContent {
			get {
				const string __id = "TYPE_MC_RICH_CONTENT.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TYPE_MESSAGE_CENTER")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeMessageCenter {
			get {
				const string __id = "TYPE_MESSAGE_CENTER.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TYPE_MSG_CENTER_BADGE")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeMsgCenterBadge {
			get {
				const string __id = "TYPE_MSG_CENTER_BADGE.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// The id string repeats the Java field name, so a rename on the Java side has to be made
		/// in both the attribute and this string.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_PUSH_CONVERSION")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypePushConversion {
			get {
				const string __id = "TYPE_PUSH_CONVERSION.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		[global::Android.Runtime.Register ("TYPE_REGISTER")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeRegister {
			get {
				const string __id = "TYPE_REGISTER.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
		/// <summary>
		/// Because these are properties read at run time and not compile-time constants, C# switch
		/// cases cannot use them; compare values inside if statements instead.
		/// </summary>
		[global::Android.Runtime.Register ("TYPE_UNREGISTER")]
		public static global::Com.Jalmetro.Manager.JalmeTroHttpRequestType TypeUnregister {
			get {
				const string __id = "TYPE_UNREGISTER.Lcom/jalmetro/manager/JalmeTroHttpRequestType;";
		
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Same pattern as every constant above: read the static field by id, then wrap it
				// with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroHttpRequestType> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		
	}
}
