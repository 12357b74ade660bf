/*
 * Wraps a Java object that holds a conversion event's type, order amount, order id, order quantity
 * and a string-to-string property map. Managed code can create it, read and write each value, and
 * subclass it. Each property's getter and setter call the matching Java get or set method through
 * JNI. Strings and maps are converted to Java objects on the way in and back to managed objects on
 * the way out. For a managed subclass, each accessor also has a handler and an n_ callback that
 * route Java calls to the managed overrides, with the conversions run in the opposite direction.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConversionEvent']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/PIOConversionEvent", DoNotGenerateAcw=true)]
	public class PIOConversionEvent : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// The runtime uses this to wrap a Java event that already exists; subclasses need a
		/// constructor of this shape for the same reason.
		/// </summary>
		protected PIOConversionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Each field caches one callback delegate and stays null until its handler method is first
		/// asked for it. That happens only when the runtime registers native methods for a managed
		/// subclass.
		/// </summary>
		static Delegate cb_getConversionType;
		static Delegate cb_setConversionType_I;
		static Delegate cb_getOrderAmount;
		static Delegate cb_setOrderAmount_D;
		static Delegate cb_getOrderId;
		static Delegate cb_setOrderId_Ljava_lang_String_;
		static Delegate cb_getOrderQuantity;
		static Delegate cb_setOrderQuantity_I;
		static Delegate cb_getProperties;
		static Delegate cb_setProperties_Ljava_util_Map_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConversionEvent']/constructor[@name='PIOConversionEvent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PIOConversionEvent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and only the managed
			// wrapper is being built, so no second Java event is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get its own Java counterpart.
				// SetHandle binds the new object to this wrapper before FinishCreateInstance
				// completes the creation.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetGetConversionTypeHandler ()
		{
			// Built on first request and then reused. The same lazy pattern serves each getter and
			// setter handler below.
			if (cb_getConversionType == null)
				cb_getConversionType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConversionType);
			return cb_getConversionType;
		}

		static int n_GetConversionType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the reference to this object belongs to the Java caller. The
			// call on the next line dispatches virtually into the subclass override, and its int
			// goes back to Java unchanged.
			global::Com.Jalmetro.Manager.PIOConversionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConversionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ConversionType;
		}

		static Delegate GetSetConversionType_IHandler ()
		{
			if (cb_setConversionType_I == null)
				cb_setConversionType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetConversionType_I);
			return cb_setConversionType_I;
		}

		static void n_SetConversionType_I (IntPtr jnienv, IntPtr native__this, int conversionType)
		{
			global::Com.Jalmetro.Manager.PIOConversionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConversionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ConversionType = conversionType;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConversionEvent']/method[@name='getConversionType' and count(parameter)=0]"
		public virtual unsafe int ConversionType {
			[Register ("getConversionType", "()I", "GetGetConversionTypeHandler")]
			get {
				// If a managed subclass override calls base.ConversionType, the member table calls
				// the Java getter non-virtually, so the call does not recurse into the override.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getConversionType.()I", this, null);
			}
			[Register ("setConversionType", "(I)V", "GetSetConversionType_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A primitive is passed straight through as a JNI argument, so no reference needs
				// releasing afterwards.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setConversionType.(I)V", this, __args);
			}
		}

		static Delegate GetGetOrderAmountHandler ()
		{
			if (cb_getOrderAmount == null)
				cb_getOrderAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetOrderAmount);
			return cb_getOrderAmount;
		}

		static double n_GetOrderAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalmetro.Manager.PIOConversionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConversionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OrderAmount;
		}

		static Delegate GetSetOrderAmount_DHandler ()
		{
			if (cb_setOrderAmount_D == null)
				cb_setOrderAmount_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetOrderAmount_D);
			return cb_setOrderAmount_D;
		}

		static void n_SetOrderAmount_D (IntPtr jnienv, IntPtr native__this, double orderAmount)
		{
			global::Com.Jalmetro.Manager.PIOConversionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConversionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OrderAmount = orderAmount;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConversionEvent']/method[@name='getOrderAmount' and count(parameter)=0]"
		public virtual unsafe double OrderAmount {
			[Register ("getOrderAmount", "()D", "GetGetOrderAmountHandler")]
			get {
				// The Java double comes back unchanged; for example, a stored 19.99 reads as 19.99
				// with no conversion.
				return _members.InstanceMethods.InvokeVirtualDoubleMethod ("getOrderAmount.()D", this, null);
			}
			[Register ("setOrderAmount", "(D)V", "GetSetOrderAmount_DHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrderAmount.(D)V", this, __args);
			}
		}

		static Delegate GetGetOrderIdHandler ()
		{
			if (cb_getOrderId == null)
				cb_getOrderId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOrderId);
			return cb_getOrderId;
		}

		static IntPtr n_GetOrderId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalmetro.Manager.PIOConversionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConversionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new Java string is this callback's return value to Java. JNI frees it when the
			// native call returns, so it is not deleted here. A null OrderId becomes a zero
			// handle, which Java sees as null.
			return JNIEnv.NewString (__this.OrderId);
		}

		static Delegate GetSetOrderId_Ljava_lang_String_Handler ()
		{
			if (cb_setOrderId_Ljava_lang_String_ == null)
				cb_setOrderId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOrderId_Ljava_lang_String_);
			return cb_setOrderId_Ljava_lang_String_;
		}

		static void n_SetOrderId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId)
		{
			global::Com.Jalmetro.Manager.PIOConversionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConversionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The text is copied into a managed string without deleting Java's reference to the
			// argument.
			string orderId = JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
			__this.OrderId = orderId;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConversionEvent']/method[@name='getOrderId' and count(parameter)=0]"
		public virtual unsafe string OrderId {
			[Register ("getOrderId", "()Ljava/lang/String;", "GetGetOrderIdHandler")]
			get {
				// GetString converts the returned Java string and frees the local reference; a
				// null Java result becomes null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getOrderId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOrderId", "(Ljava/lang/String;)V", "GetSetOrderId_Ljava_lang_String_Handler")]
			set {
				// A null value becomes a zero handle, so the Java setter receives null. The
				// finally below deletes the new local reference even if the Java setter throws.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrderId.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetOrderQuantityHandler ()
		{
			if (cb_getOrderQuantity == null)
				cb_getOrderQuantity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOrderQuantity);
			return cb_getOrderQuantity;
		}

		static int n_GetOrderQuantity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalmetro.Manager.PIOConversionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConversionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually into the subclass's OrderQuantity override and returns its int
			// to Java unchanged.
			return __this.OrderQuantity;
		}

		static Delegate GetSetOrderQuantity_IHandler ()
		{
			if (cb_setOrderQuantity_I == null)
				cb_setOrderQuantity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOrderQuantity_I);
			return cb_setOrderQuantity_I;
		}

		static void n_SetOrderQuantity_I (IntPtr jnienv, IntPtr native__this, int orderQuantity)
		{
			global::Com.Jalmetro.Manager.PIOConversionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConversionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OrderQuantity = orderQuantity;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConversionEvent']/method[@name='getOrderQuantity' and count(parameter)=0]"
		public virtual unsafe int OrderQuantity {
			[Register ("getOrderQuantity", "()I", "GetGetOrderQuantityHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getOrderQuantity.()I", this, null);
			}
			[Register ("setOrderQuantity", "(I)V", "GetSetOrderQuantity_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Calls the Java setter virtually, with the same non-virtual handling as
				// ConversionType when a subclass calls base.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrderQuantity.(I)V", this, __args);
			}
		}

		static Delegate GetGetPropertiesHandler ()
		{
			if (cb_getProperties == null)
				cb_getProperties = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProperties);
			return cb_getProperties;
		}

		static IntPtr n_GetProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Jalmetro.Manager.PIOConversionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConversionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a Java map from the override's dictionary and returns it to
			// Java as a local reference, which JNI frees when the call returns. A null dictionary
			// becomes a zero handle.
			return JavaDictionary<string, string>.ToLocalJniHandle (__this.Properties);
		}

		static Delegate GetSetProperties_Ljava_util_Map_Handler ()
		{
			if (cb_setProperties_Ljava_util_Map_ == null)
				cb_setProperties_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProperties_Ljava_util_Map_);
			return cb_setProperties_Ljava_util_Map_;
		}

		static void n_SetProperties_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_properties)
		{
			global::Com.Jalmetro.Manager.PIOConversionEvent __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.PIOConversionEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle gives a managed dictionary for Java's map without taking over Java's
			// reference.
			global::System.Collections.Generic.IDictionary<string, string> properties = JavaDictionary<string, string>.FromJniHandle (native_properties, JniHandleOwnership.DoNotTransfer);
			__this.Properties = properties;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='PIOConversionEvent']/method[@name='getProperties' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string> Properties {
			[Register ("getProperties", "()Ljava/util/Map;", "GetGetPropertiesHandler")]
			get {
				// The returned local reference is handed to FromJniHandle, which releases it; a
				// null Java map yields null.
				return JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProperties.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setProperties", "(Ljava/util/Map;)V", "GetSetProperties_Ljava_util_Map_Handler")]
			set {
				// For example, a dictionary holding the pair "sku" and "A1" becomes a Java map
				// with that one entry; a null dictionary becomes a zero handle, so the Java setter
				// receives null.
				IntPtr native_value = JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setProperties.(Ljava/util/Map;)V", this, __args);
				} finally {
					// Releases the local map reference made above, whether or not the Java setter
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java setter has returned, so collection
					// cannot release a handle the call is still using.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The member table behind every JNI lookup in this class. It resolves each method ID the
		/// first time its name-and-signature key is used, so a mistyped key fails only when that
		/// accessor is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/PIOConversionEvent", typeof (PIOConversionEvent));
	}
}
