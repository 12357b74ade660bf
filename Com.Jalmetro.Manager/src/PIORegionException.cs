/*
 * Exposes a Java enum of region error kinds to C#: each constant is a wrapper object, not a
 * throwable, and carries an error message and description read from Java. The static properties
 * fetch the constants from their static fields, ValueOf and Values look them up by name or list
 * them, and the instance getters read text from a given constant. All calls resolve through the
 * shared _members table and convert Java strings to managed ones, releasing the temporary
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager
{
	[Register ("com/jalmetro/manager/PIORegionException", DoNotGenerateAcw = true)]
	public sealed class PIORegionException : Java.Lang.Enum
	{
		[Register ("ERROR_EMPTY_REGION_OBJECT")]
		public static PIORegionException ErrorEmptyRegionObject {
			get {
				// Every read fetches the field again and returns the peer for that constant, so
				// repeated reads yield the same Java object.
				var value = _members.StaticFields.GetObjectValue ("ERROR_EMPTY_REGION_OBJECT.Lcom/jalmetro/manager/PIORegionException;");
				return Java.Lang.Object.GetObject<PIORegionException> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ERROR_INVALID_CUSTOM_PARAM_COUNT")]
		public static PIORegionException ErrorInvalidCustomParamCount {
			get {
				var value = _members.StaticFields.GetObjectValue ("ERROR_INVALID_CUSTOM_PARAM_COUNT.Lcom/jalmetro/manager/PIORegionException;");
				return Java.Lang.Object.GetObject<PIORegionException> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ERROR_INVALID_DATA")]
		public static PIORegionException ErrorInvalidData {
			get {
				var value = _members.StaticFields.GetObjectValue ("ERROR_INVALID_DATA.Lcom/jalmetro/manager/PIORegionException;");
				return Java.Lang.Object.GetObject<PIORegionException> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ERROR_INVALID_RESPONSE_STATUS")]
		public static PIORegionException ErrorInvalidResponseStatus {
			get {
				var value = _members.StaticFields.GetObjectValue ("ERROR_INVALID_RESPONSE_STATUS.Lcom/jalmetro/manager/PIORegionException;");
				return Java.Lang.Object.GetObject<PIORegionException> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ERROR_INVALID_STRING_LENGTH")]
		public static PIORegionException ErrorInvalidStringLength {
			get {
				var value = _members.StaticFields.GetObjectValue ("ERROR_INVALID_STRING_LENGTH.Lcom/jalmetro/manager/PIORegionException;");
				return Java.Lang.Object.GetObject<PIORegionException> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ERROR_MANDATORY_PARAMS_MISSING")]
		public static PIORegionException ErrorMandatoryParamsMissing {
			get {
				var value = _members.StaticFields.GetObjectValue ("ERROR_MANDATORY_PARAMS_MISSING.Lcom/jalmetro/manager/PIORegionException;");
				return Java.Lang.Object.GetObject<PIORegionException> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ERROR_MISSING_CALLBACK")]
		public static PIORegionException ErrorMissingCallback {
			get {
				var value = _members.StaticFields.GetObjectValue ("ERROR_MISSING_CALLBACK.Lcom/jalmetro/manager/PIORegionException;");
				return Java.Lang.Object.GetObject<PIORegionException> (value.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class held by _members.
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
		/// Only the runtime wraps constants, since Java enum instances cannot be created from
		/// outside.
		/// </summary>
		internal PIORegionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string ErrorDescription {
			[Register ("getErrorDescription", "()Ljava/lang/String;", "")]
			get {
				// The returned Java string is copied and its local reference released; the text is
				// whatever the constant's Java getter returns at that moment, read afresh on each
				// access.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getErrorDescription.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string ErrorMessage {
			[Register ("getErrorMessage", "()Ljava/lang/String;", "")]
			get {
				// Read the same way as ErrorDescription, through a virtual call on this constant.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getErrorMessage.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Private setter: the description string is created as a local reference for the call and
		/// deleted in finally, even if Java throws.
		/// </summary>
		[Register ("setErrorDescription", "(Ljava/lang/String;)V", "")]
		unsafe void SetErrorDescription (string description)
		{
			IntPtr nativeDescription = JNIEnv.NewString (description);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeDescription);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setErrorDescription.(Ljava/lang/String;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (nativeDescription);
			}
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/jalmetro/manager/PIORegionException;", "")]
		public static unsafe PIORegionException ValueOf (string name)
		{
			// Looks up a constant by its exact Java name; by Java enum rules an unmatched or null
			// name makes Java throw, and the argument string is freed either way.
			IntPtr nativeName = JNIEnv.NewString (name);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/jalmetro/manager/PIORegionException;", args);
				return Java.Lang.Object.GetObject<PIORegionException> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lcom/jalmetro/manager/PIORegionException;", "")]
		public static unsafe PIORegionException[] Values ()
		{
			// Java returns a new array of all constants in declaration order, which is copied into
			// managed wrappers.
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/jalmetro/manager/PIORegionException;", null);
			return (PIORegionException[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (PIORegionException));
		}

		/// <summary>
		/// Names the Java class; its lookups of fields and methods by signature back every member
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/PIORegionException", typeof (PIORegionException));
	}
}
