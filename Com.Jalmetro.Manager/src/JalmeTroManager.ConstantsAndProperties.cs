/*
 * Exposes the Java class com/jalmetro/manager/JalmeTroManager to .NET in three ways: engagement
 * metric keys as compile-time int constants, Java static fields as properties that read or write
 * the field through JNI on each access, and Java instance getters and setters as virtual
 * properties. Calls from .NET go through the shared _members table, keyed by name-plus-signature
 * strings. Java strings made with NewString are freed in finally blocks, and those handed to
 * GetString are freed by it. Calls the other way begin when a managed subclass overrides a
 * property: the Get…Handler named in that accessor's Register attribute builds and caches a
 * delegate in a cb_ field, and its n_ method finds the managed peer and reads or writes the
 * property. Warning 1591, raised for public members without XML documentation, is turned off for
 * the rest of the file.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroManager']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/JalmeTroManager", DoNotGenerateAcw=true)]
	public partial class JalmeTroManager : global::Java.Lang.Object {

		/// <summary>
		/// <para>Event key for Complete The Look </para>
		/// </summary>
		[global::Android.Runtime.Register ("JALMETRO_ENGAGEMENT_METRIC_COMPLETE_THE_LOOK")]
		public const int JalmetroEngagementMetricCompleteTheLook = (int) 13;

		/// <summary>
		/// <para>Event key for when a customer makes an In-App Purchase</para>
		/// </summary>
		[global::Android.Runtime.Register ("JALMETRO_ENGAGEMENT_METRIC_INAPP_PURCHASE")]
		public const int JalmetroEngagementMetricInappPurchase = (int) 3;

		/// <summary>
		/// <para>Event key for delivery confirmed</para>
		/// </summary>
		[global::Android.Runtime.Register ("JALMETRO_ENGAGEMENT_METRIC_LAUNCH")]
		public const int JalmetroEngagementMetricLaunch = (int) 1;

		/// <summary>
		/// <para>Event key for when a customer clicks Like on the featured item</para>
		/// </summary>
		[global::Android.Runtime.Register ("JALMETRO_ENGAGEMENT_METRIC_LIKE")]
		public const int JalmetroEngagementMetricLike = (int) 8;

		/// <summary>
		/// <para>Event key for More Like This </para>
		/// </summary>
		[global::Android.Runtime.Register ("JALMETRO_ENGAGEMENT_METRIC_MORE_LIKE_THIS")]
		public const int JalmetroEngagementMetricMoreLikeThis = (int) 12;

		/// <summary>
		/// <para>Event key for other engagements <br> Not typically used for all other engagements, just for N/A. </para>
		/// </summary>
		[global::Android.Runtime.Register ("JALMETRO_ENGAGEMENT_METRIC_OTHER")]
		public const int JalmetroEngagementMetricOther = (int) 6;

		/// <summary>
		/// <para>Event key for when a customer clicks premium content link</para>
		/// </summary>
		[global::Android.Runtime.Register ("JALMETRO_ENGAGEMENT_METRIC_PREMIUM_CONTENT")]
		public const int JalmetroEngagementMetricPremiumContent = (int) 4;

		/// <summary>
		/// <para>Event key for purchase</para>
		/// </summary>
		[global::Android.Runtime.Register ("JALMETRO_ENGAGEMENT_METRIC_PURCHASE")]
		public const int JalmetroEngagementMetricPurchase = (int) 7;

		/// <summary>
		/// <para>Event key for review</para>
		/// </summary>
		[global::Android.Runtime.Register ("JALMETRO_ENGAGEMENT_METRIC_REVIEW")]
		public const int JalmetroEngagementMetricReview = (int) 10;

		/// <summary>
		/// <para>Event key for when a customer clicks Save on the featured item</para>
		/// </summary>
		[global::Android.Runtime.Register ("JALMETRO_ENGAGEMENT_METRIC_SAVE")]
		public const int JalmetroEngagementMetricSave = (int) 9;

		/// <summary>
		/// <para>Event key for when a customer clicks share buttons</para>
		/// </summary>
		[global::Android.Runtime.Register ("JALMETRO_ENGAGEMENT_METRIC_SOCIAL")]
		public const int JalmetroEngagementMetricSocial = (int) 5;

		/// <summary>
		/// <para>Event key for View In AR</para>
		/// </summary>
		[global::Android.Runtime.Register ("JALMETRO_ENGAGEMENT_METRIC_VIEW_IN_AR")]
		public const int JalmetroEngagementMetricViewInAr = (int) 11;
		/// <summary>
		/// Each cb_ field caches the callback delegate for one Java method that a managed subclass
		/// may override. It starts null and is filled on first request by the matching Get…Handler
		/// method, and later requests reuse the stored delegate.
		/// </summary>
		static global::System.Delegate? cb_getAPIKey;
		static global::System.Delegate? cb_getAccountToken;
		static global::System.Delegate? cb_getAdvertisingID;
		static global::System.Delegate? cb_setAdvertisingID_Ljava_lang_String_;
		static global::System.Delegate? cb_isAnalyticsEnabled;
		static global::System.Delegate? cb_setAnalyticsEnabled_Z;
		static global::System.Delegate? cb_getBadgeCount;
		static global::System.Delegate? cb_getConversionUrl;
		static global::System.Delegate? cb_setConversionUrl_Ljava_lang_String_;
		static global::System.Delegate? cb_isCrashLoggingEnabled;
		static global::System.Delegate? cb_setCrashLoggingEnabled_Z;
		static global::System.Delegate? cb_getDeviceId;
		static global::System.Delegate? cb_getEngagementMaxAge;
		static global::System.Delegate? cb_getEngagementTimestamp;
		static global::System.Delegate? cb_getExecuteRsysWebUrl;
		static global::System.Delegate? cb_getExternalDeviceTrackingID;
		static global::System.Delegate? cb_setExternalDeviceTrackingID_Ljava_lang_String_;
		static global::System.Delegate? cb_getInAppMessageBannerHeight;
		static global::System.Delegate? cb_getIsBroadcastRegistered;
		static global::System.Delegate? cb_isCurrentSessionAnEngagement;
		static global::System.Delegate? cb_isRichPushDelaySet;
		static global::System.Delegate? cb_isUseLocationEnabled;
		static global::System.Delegate? cb_isMessageCenterEnabled;
		static global::System.Delegate? cb_setMessageCenterEnabled_Z;
		static global::System.Delegate? cb_getNotificationStacked;
		static global::System.Delegate? cb_getPreferences;
		static global::System.Delegate? cb_getRIAppId;
		static global::System.Delegate? cb_setRIAppId_Ljava_lang_String_;
		static global::System.Delegate? cb_getRegisteredUserId;
		static global::System.Delegate? cb_isStatusBarHiddenForIAMBannerInterstitial;
		static global::System.Delegate? cb_setStatusBarHiddenForIAMBannerInterstitial_Z;
		static global::System.Delegate? cb_getUUID;
		static global::System.Delegate? cb_getVerifiedUserId;
		static global::System.Delegate? cb_setVerifiedUserId_Ljava_lang_String_;
		static global::System.Delegate? cb_addInAppMessageListener_Lcom_jalmetro_manager_PIOInAppMessageListener_;
		static global::System.Delegate? cb_addInteractiveNotificationCategory_Lcom_jalmetro_manager_PIOInteractiveNotificationCategory_;
		static global::System.Delegate? cb_addMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_;
		static global::System.Delegate? cb_arePushNotificationsEnabled;
		static global::System.Delegate? cb_clearAllPreferences;
		static global::System.Delegate? cb_clearInAppMessages;
		static global::System.Delegate? cb_clearInteractiveNotificationCategories;
		static global::System.Delegate? cb_configure_Ljava_lang_String_Lcom_jalmetro_manager_PIOConfigurationListener_;
		static global::System.Delegate? cb_configure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static global::System.Delegate? cb_configure_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_jalmetro_manager_PIOConfigurationListener_;
		static global::System.Delegate? cb_configureAndRegister_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static global::System.Delegate? cb_configureAndRegister_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static global::System.Delegate? cb_declarePreference_Ljava_lang_String_Ljava_lang_String_Lcom_jalmetro_manager_preferences_JalmeTroPreference_Type_;
		static global::System.Delegate? cb_delayRichPushDisplay_Z;
		static global::System.Delegate? cb_deleteInteractiveNotificationCategory_Ljava_lang_String_;
		static global::System.Delegate? cb_fetchMessagesForMessageCenter_Ljava_lang_String_Lcom_jalmetro_manager_PIOMCMessageListener_;
		static global::System.Delegate? cb_fetchRichContentForMessage_Ljava_lang_String_Lcom_jalmetro_manager_PIOMCRichContentListener_;
		static global::System.Delegate? cb_getInteractiveNotificationCategory_Ljava_lang_String_;
		static global::System.Delegate? cb_getPreference_Ljava_lang_String_;
		static global::System.Delegate? cb_handleMessage_Lcom_google_firebase_messaging_RemoteMessage_;
		static global::System.Delegate? cb_isSolrirelPush_Lcom_google_firebase_messaging_RemoteMessage_;
		static global::System.Delegate? cb_onMessageCenterViewFinish;
		static global::System.Delegate? cb_onMessageCenterViewVisible;
		static global::System.Delegate? cb_overwriteAccountToken_Ljava_lang_String_;
		static global::System.Delegate? cb_overwriteApiKey_Ljava_lang_String_;
		static global::System.Delegate? cb_registerApp;
		static global::System.Delegate? cb_registerApp_Z;
		static global::System.Delegate? cb_registerApp_ZZ;
		static global::System.Delegate? cb_registerJalmeTroEngagementListener_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_;
		static global::System.Delegate? cb_registerJalmeTroListener_Lcom_jalmetro_manager_tasks_JalmeTroListener_;
		static global::System.Delegate? cb_registerJalmeTroNotificationServiceDiscoveryListener_Lcom_jalmetro_manager_tasks_JalmeTroNotificationServiceDiscoveryListener_;
		static global::System.Delegate? cb_registerUserId_Ljava_lang_String_;
		static global::System.Delegate? cb_removeInAppMessageListener;
		static global::System.Delegate? cb_removeMessageCenterUpdateListener_Lcom_jalmetro_manager_PIOMessageCenterUpdateListener_;
		static global::System.Delegate? cb_removePreference_Ljava_lang_String_;
		static global::System.Delegate? cb_reportNotificationReceived_Ljava_lang_String_J;
		static global::System.Delegate? cb_resetBadgeCount_ZLcom_jalmetro_manager_PIOBadgeSyncListener_;
		static global::System.Delegate? cb_resetEID;
		static global::System.Delegate? cb_resetEngagementContext;
		static global::System.Delegate? cb_resetMessageCenter;
		static global::System.Delegate? cb_setBadgeCount_IZLcom_jalmetro_manager_PIOBadgeSyncListener_;
		static global::System.Delegate? cb_setDefaultLargeIcon_I;
		static global::System.Delegate? cb_setDefaultSmallIcon_I;
		static global::System.Delegate? cb_setDeviceToken_Ljava_lang_String_;
		static global::System.Delegate? cb_setEngagementId_Landroid_content_Intent_;
		static global::System.Delegate? cb_setExecuteRsysWebUrl_ZLcom_jalmetro_manager_PIORsysIAMHyperlinkListener_;
		static global::System.Delegate? cb_setInAppFetchEnabled_Z;
		static global::System.Delegate? cb_setInAppMessageBannerHeight_I;
		static global::System.Delegate? cb_setInAppMessageCloseButton_Landroid_app_Activity_Landroid_widget_Button_;
		static global::System.Delegate? cb_setMessageCenterBadgingEnabled_Z;
		static global::System.Delegate? cb_setNotificationSmallIconColor_I;
		static global::System.Delegate? cb_setNotificationsStacked_Z;
		static global::System.Delegate? cb_setPreference_Ljava_lang_String_Z;
		static global::System.Delegate? cb_setPreference_Ljava_lang_String_D;
		static global::System.Delegate? cb_setPreference_Ljava_lang_String_Ljava_lang_String_;
		static global::System.Delegate? cb_setPreference_Ljava_lang_String_J;
		static global::System.Delegate? cb_setPushNotificationsEnabled_Z;
		static global::System.Delegate? cb_setUseLocation_Z;
		static global::System.Delegate? cb_showRichPushMessage;
		static global::System.Delegate? cb_trackConversionEvent_Lcom_jalmetro_manager_PIOConversionEvent_Lcom_jalmetro_manager_PIOConversionListener_;
		static global::System.Delegate? cb_trackCustomEngagement_Ljava_lang_String_;
		static global::System.Delegate? cb_trackCustomEngagement_Ljava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_;
		static global::System.Delegate? cb_trackEmailConversion_Landroid_content_Intent_;
		static global::System.Delegate? cb_trackEmailConversion_Landroid_content_Intent_Lcom_jalmetro_manager_PIODeepLinkListener_;
		static global::System.Delegate? cb_trackEngagement_I;
		static global::System.Delegate? cb_trackEngagement_ILcom_jalmetro_manager_tasks_JalmeTroEngagementListener_;
		static global::System.Delegate? cb_trackEngagement_ILjava_lang_String_;
		static global::System.Delegate? cb_trackEngagement_ILjava_lang_String_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_;
		static global::System.Delegate? cb_trackEngagement_ILjava_lang_String_Ljava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_;
		static global::System.Delegate? cb_trackEngagement_ILjava_util_Map_Lcom_jalmetro_manager_tasks_JalmeTroEngagementListener_;
		static global::System.Delegate? cb_trackEngagementSynchronous_ILjava_lang_String_;
		static global::System.Delegate? cb_trackEvent_Ljava_lang_String_;
		static global::System.Delegate? cb_trackEvent_Ljava_lang_String_Ljava_util_Map_;
		static global::System.Delegate? cb_trackMessageCenterDisplayEngagement_Ljava_lang_String_;
		static global::System.Delegate? cb_trackMessageCenterOpenEngagement_Ljava_lang_String_;
		static global::System.Delegate? cb_unregisterApp;
		static global::System.Delegate? cb_unregisterApp_Lcom_jalmetro_manager_PIOListener_;
		static global::System.Delegate? cb_unregisterDevice;
		static global::System.Delegate? cb_unregisterUserId;
		global::System.WeakReference? weak_implementor_AddInAppMessageListener;
		global::System.WeakReference? weak_implementor_AddMessageCenterUpdateListener;

		/// <summary>
		/// <para>Constant used to set the engagement id key in broadcast intent.</para>
		/// </summary>
		[global::Android.Runtime.Register ("JALMETRO_ENGAGEMENTID_KEY")]
		public static string JalmetroEngagementidKey {
			// The value is fetched from the Java static field on every read and is not cached, so
			// a change made on the Java side shows up at once. The lookup key joins the field name
			// and its JNI type descriptor with a dot.
			get {
				// TransferLocalRef hands the local reference returned by the field read to
				// GetString, which frees it after copying the characters into a .NET string.
				// Without that, each read would leave a JNI local reference behind.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("JALMETRO_ENGAGEMENTID_KEY.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a Java string and returns a local reference to it. Once
				// SetValue has stored the string in the static field, the field keeps the Java
				// object alive by itself, so the local reference is no longer needed.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("JALMETRO_ENGAGEMENTID_KEY.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws. The
					// JNI local reference table is bounded, so leaking one reference per
					// assignment could exhaust it on a thread that sets the field repeatedly.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// <para>Code for detecting whether or not Push Notification is handled in current session (use to make decision whether or not Push Notification will be show in notification center)</para>
		/// </summary>
		[global::Android.Runtime.Register ("PUSH_HANDLED_IN_APP")]
		public static int PushHandledInApp {
			// These push codes are Java static fields read through JNI with the int descriptor,
			// not compile-time constants like the engagement metric keys. They are therefore not
			// baked into calling code, and each read sees the field's current Java value.
			get {
				return _members.StaticFields.GetInt32Value ("PUSH_HANDLED_IN_APP.I");
			}
			// An int crosses JNI by value, so no reference is created here and this setter, unlike
			// the string ones, needs no cleanup step.
			set {
				_members.StaticFields.SetValue ("PUSH_HANDLED_IN_APP.I", value);
			}
		}

		/// <summary>
		/// <para>Code for detecting whether or not Push Notification is handled in current session (use to make decision whether or not Push Notification will be show in notification center)</para>
		/// </summary>
		[global::Android.Runtime.Register ("PUSH_HANDLED_NOTIFICATION")]
		public static int PushHandledNotification {
			// Uses the same per-access int field read as PushHandledInApp, against the
			// PUSH_HANDLED_NOTIFICATION field.
			get {
				return _members.StaticFields.GetInt32Value ("PUSH_HANDLED_NOTIFICATION.I");
			}
			set {
				_members.StaticFields.SetValue ("PUSH_HANDLED_NOTIFICATION.I", value);
			}
		}

		/// <summary>
		/// <para>Status code for push notifications</para>
		/// </summary>
		[global::Android.Runtime.Register ("PUSH_STATUS")]
		public static string PushStatus {
			get {
				// The ownership rules are the same as for JalmetroEngagementidKey: the local
				// reference from the field read is handed to GetString and freed there.
				return global::Android.Runtime.JNIEnv.GetString (_members.StaticFields.GetObjectValue ("PUSH_STATUS.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Follows the same create, store and delete sequence as the JalmetroEngagementidKey
			// setter, so the local string reference is released whether or not the store succeeds.
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue ("PUSH_STATUS.Ljava/lang/String;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// <para>Code for detecting whether or not Push Notification is handled in current session (use to make decision whether or not Push Notification will be show in notification center)</para>
		/// </summary>
		[global::Android.Runtime.Register ("PUSH_UNHANDLED")]
		public static int PushUnhandled {
			// Uses the same live int read as the other push codes. The three codes are separate
			// Java fields, so comparing them in .NET costs one JNI field read each.
			get {
				return _members.StaticFields.GetInt32Value ("PUSH_UNHANDLED.I");
			}
			set {
				_members.StaticFields.SetValue ("PUSH_UNHANDLED.I", value);
			}
		}

		/// <summary>
		/// Returns the raw JNI class handle held by _members for
		/// com/jalmetro/manager/JalmeTroManager. _members owns that reference, so callers use the
		/// handle and must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes keep the plumbing property out of the debugger's variable view and out
		/// of default IntelliSense lists. They change nothing at run time.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared static _members lets the base Java.Lang.Object machinery
			// resolve this Java class's fields and methods. It is the same table every accessor
			// below uses to look up and cache its method IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// The runtime compares an instance against this class and type to choose between
			// virtual and nonvirtual Java calls. Both come from _members, so they name
			// JalmeTroManager and not a subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// For an instance of a managed subclass, GetType() differs from this type. That is the
			// case in which the accessors below make nonvirtual Java calls.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, such as one
		/// returned from Java or passed into a callback. transfer says whether the new wrapper
		/// takes over javaReference or leaves it with the caller.
		/// </summary>
		protected JalmeTroManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This method is named as the third argument of the Register attribute on the APIKey
		/// getter. When a managed subclass overrides APIKey, the runtime calls it to get the
		/// delegate that serves as the native implementation of getAPIKey. The first call builds
		/// the delegate with JNINativeWrapper, which wraps n_GetAPIKey so that managed exceptions
		/// are dealt with before control returns to Java. Later calls return the cached delegate.
		/// </summary>
		static Delegate GetGetAPIKeyHandler ()
		{
			if (cb_getAPIKey == null)
				cb_getAPIKey = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAPIKey);
			return cb_getAPIKey;
		}

		/// <summary>
		/// Java's call to getAPIKey on a subclass instance lands here, with jnienv as the JNI
		/// environment and native__this as the receiving Java object. GetObject uses DoNotTransfer
		/// because that reference belongs to the calling JNI frame. The property read is virtual,
		/// so the subclass override supplies the value.
		/// </summary>
		static IntPtr n_GetAPIKey (IntPtr jnienv, IntPtr native__this)
		{
			// NewString turns the .NET result into a new Java string. Its local reference becomes
			// the method's return value, so Java owns it from here on.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).APIKey);
		}

		/// <summary>
		/// <para>get api key from info.plist</para>
		/// </summary>
		public unsafe virtual global::System.String? APIKey {
			[global::Android.Runtime.Register ("getAPIKey", "()Ljava/lang/String;", "GetGetAPIKeyHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot, and _members
				// uses it as the key to resolve and cache the method ID. The text must match the
				// Java declaration exactly, or the lookup fails at run time.
				const string id = "getAPIKey.()Ljava/lang/String;";
				// For a plain wrapper this is a normal virtual Java call. For a managed subclass
				// it calls JalmeTroManager's own Java code nonvirtually, so base.APIKey inside an
				// override does not loop back into n_GetAPIKey. The null argument pointer means
				// the method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				// GetString copies the returned Java string into .NET and frees the local
				// reference that the invocation produced.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetAccountTokenHandler ()
		{
			// Builds the delegate lazily in the same way as GetGetAPIKeyHandler, here for
			// overrides of AccountToken.
			if (cb_getAccountToken == null)
				cb_getAccountToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountToken);
			return cb_getAccountToken;
		}

		static IntPtr n_GetAccountToken (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AccountToken);
		}

		/// <summary>
		/// <para>get account token from info.plist</para>
		/// </summary>
		public unsafe virtual global::System.String? AccountToken {
			[global::Android.Runtime.Register ("getAccountToken", "()Ljava/lang/String;", "GetGetAccountTokenHandler")]
			get {
				const string id = "getAccountToken.()Ljava/lang/String;";
				// Makes the same virtual-or-nonvirtual choice as the APIKey getter, based on the
				// instance's type.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetAdvertisingIDHandler ()
		{
			if (cb_getAdvertisingID == null)
				cb_getAdvertisingID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvertisingID);
			return cb_getAdvertisingID;
		}

		static IntPtr n_GetAdvertisingID (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AdvertisingID);
		}

		/// <summary>
		/// This is the setter's own handler, separate from the getter's. Its delegate wraps a
		/// method with a third parameter, the Java string passed to setAdvertisingID.
		/// </summary>
		static Delegate GetSetAdvertisingID_Ljava_lang_String_Handler ()
		{
			if (cb_setAdvertisingID_Ljava_lang_String_ == null)
				cb_setAdvertisingID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdvertisingID_Ljava_lang_String_);
			return cb_setAdvertisingID_Ljava_lang_String_;
		}

		static void n_SetAdvertisingID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_advertisingId)
		{
			// The ! operators only silence nullability warnings and add no runtime check.
			global::Com.Jalmetro.Manager.JalmeTroManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Uses DoNotTransfer because native_advertisingId is the caller's argument reference,
			// which the JNI frame releases when the call returns.
			string? advertisingId = JNIEnv.GetString (native_advertisingId, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual property hands Java's setAdvertisingID call to the
			// subclass's setter override.
			__this.AdvertisingID = advertisingId;
		}

		/// <summary>
		/// <para>get device's advertising ID</para>
		/// </summary>
		public unsafe virtual global::System.String? AdvertisingID {
			[global::Android.Runtime.Register ("getAdvertisingID", "()Ljava/lang/String;", "GetGetAdvertisingIDHandler")]
			get {
				const string id = "getAdvertisingID.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAdvertisingID", "(Ljava/lang/String;)V", "GetSetAdvertisingID_Ljava_lang_String_Handler")]
			set {
				// The Java string must exist before the call and stay valid until
				// InvokeVirtualVoidMethod returns, which is why the finally block deletes it only
				// after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				// A single argument slot is allocated on the stack and freed automatically when
				// the setter returns. The slot only carries the raw string handle into the JNI
				// call.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					const string id = "setAdvertisingID.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetIsAnalyticsEnabledHandler ()
		{
			if (cb_isAnalyticsEnabled == null)
				cb_isAnalyticsEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAnalyticsEnabled);
			return cb_isAnalyticsEnabled;
		}

		/// <summary>
		/// The managed bool goes straight back to Java, with no string conversion or reference
		/// handling.
		/// </summary>
		static bool n_IsAnalyticsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AnalyticsEnabled;
		}

		static Delegate GetSetAnalyticsEnabled_ZHandler ()
		{
			if (cb_setAnalyticsEnabled_Z == null)
				cb_setAnalyticsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAnalyticsEnabled_Z);
			return cb_setAnalyticsEnabled_Z;
		}

		static void n_SetAnalyticsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isEnabled)
		{
			// Java's setAnalyticsEnabled(boolean) call is forwarded to the property setter, so a
			// subclass override decides what happens. Calling the base setter from that override
			// reaches the Java implementation nonvirtually.
			global::Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AnalyticsEnabled = isEnabled;
		}

		/// <summary>
		/// <para>Sets if analytics are enabled</para>
		/// </summary>
		public unsafe virtual bool AnalyticsEnabled {
			[global::Android.Runtime.Register ("isAnalyticsEnabled", "()Z", "GetIsAnalyticsEnabledHandler")]
			get {
				const string id = "isAnalyticsEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setAnalyticsEnabled", "(Z)V", "GetSetAnalyticsEnabled_ZHandler")]
			set {
				// For a bool, JniArgumentValue holds the value itself. Unlike the string setters,
				// there is no local reference to delete, so the finally block is empty.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				const string id = "setAnalyticsEnabled.(Z)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetBadgeCountHandler ()
		{
			if (cb_getBadgeCount == null)
				cb_getBadgeCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBadgeCount);
			return cb_getBadgeCount;
		}

		static int n_GetBadgeCount (IntPtr jnienv, IntPtr native__this)
		{
			// Java's getBadgeCount call on a subclass instance is answered from the managed
			// BadgeCount override. The int is returned by value.
			return Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BadgeCount;
		}

		public unsafe virtual int BadgeCount {
			[global::Android.Runtime.Register ("getBadgeCount", "()I", "GetGetBadgeCountHandler")]
			get {
				const string id = "getBadgeCount.()I";
				// The Java int result is passed through unchanged. The property has only a getter,
				// so no setter handler is tied to it.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetConversionUrlHandler ()
		{
			if (cb_getConversionUrl == null)
				cb_getConversionUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConversionUrl);
			return cb_getConversionUrl;
		}

		static IntPtr n_GetConversionUrl (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConversionUrl);
		}

		static Delegate GetSetConversionUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setConversionUrl_Ljava_lang_String_ == null)
				cb_setConversionUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConversionUrl_Ljava_lang_String_);
			return cb_setConversionUrl_Ljava_lang_String_;
		}

		static void n_SetConversionUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conversionUrl)
		{
			// Mirrors n_SetAdvertisingID_Ljava_lang_String_: it finds the peer without taking
			// ownership, copies the Java string argument, and forwards it to the virtual setter.
			global::Com.Jalmetro.Manager.JalmeTroManager __this = global::Java.Lang.Object.GetObject<global::Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? conversionUrl = JNIEnv.GetString (native_conversionUrl, JniHandleOwnership.DoNotTransfer)!;
			__this.ConversionUrl = conversionUrl;
		}

		public unsafe virtual global::System.String? ConversionUrl {
			[global::Android.Runtime.Register ("getConversionUrl", "()Ljava/lang/String;", "GetGetConversionUrlHandler")]
			get {
				const string id = "getConversionUrl.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setConversionUrl", "(Ljava/lang/String;)V", "GetSetConversionUrl_Ljava_lang_String_Handler")]
			set {
				// Uses the same NewString, call and DeleteLocalRef sequence as the AdvertisingID
				// setter, with the finally block guaranteeing the release.
				IntPtr native_value = JNIEnv.NewString (value);
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				try {
					const string id = "setConversionUrl.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetIsCrashLoggingEnabledHandler ()
		{
			if (cb_isCrashLoggingEnabled == null)
				cb_isCrashLoggingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCrashLoggingEnabled);
			return cb_isCrashLoggingEnabled;
		}

		static bool n_IsCrashLoggingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CrashLoggingEnabled;
		}

		static Delegate GetSetCrashLoggingEnabled_ZHandler ()
		{
			if (cb_setCrashLoggingEnabled_Z == null)
				cb_setCrashLoggingEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCrashLoggingEnabled_Z);
			return cb_setCrashLoggingEnabled_Z;
		}

		static void n_SetCrashLoggingEnabled_Z (IntPtr jnienv, IntPtr native__this, bool isEnabled)
		{
			// Forwards Java's setCrashLoggingEnabled call to a possible managed override, in the
			// same way as AnalyticsEnabled.
			global::Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CrashLoggingEnabled = isEnabled;
		}

		/// <summary>
		/// <para>Sets if crash logging is enabled.</para>
		/// </summary>
		public unsafe virtual bool CrashLoggingEnabled {
			[global::Android.Runtime.Register ("isCrashLoggingEnabled", "()Z", "GetIsCrashLoggingEnabledHandler")]
			get {
				const string id = "isCrashLoggingEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCrashLoggingEnabled", "(Z)V", "GetSetCrashLoggingEnabled_ZHandler")]
			set {
				// As in the AnalyticsEnabled setter, the bool travels by value, so nothing is
				// released afterwards.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				const string id = "setCrashLoggingEnabled.(Z)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (id, this, __args);
				} finally {
				}
			}
		}

		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceId);
			return cb_getDeviceId;
		}

		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			// The managed DeviceId value is converted to a new Java string whose reference is
			// returned to the Java caller.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeviceId);
		}

		/// <summary>
		/// <para>get device id</para>
		/// </summary>
		public unsafe virtual global::System.String? DeviceId {
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				const string id = "getDeviceId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetEngagementMaxAgeHandler ()
		{
			if (cb_getEngagementMaxAge == null)
				cb_getEngagementMaxAge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetEngagementMaxAge);
			return cb_getEngagementMaxAge;
		}

		/// <summary>
		/// The long passes to Java unchanged. Whatever unit the override uses is the unit Java code
		/// receives.
		/// </summary>
		static long n_GetEngagementMaxAge (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EngagementMaxAge;
		}

		/// <summary>
		/// <para>Gets the maximum amount of time an engagement life to check from the current time to determine if current session could be attributed to an engagement.</para>
		/// </summary>
		public unsafe virtual long EngagementMaxAge {
			[global::Android.Runtime.Register ("getEngagementMaxAge", "()J", "GetGetEngagementMaxAgeHandler")]
			get {
				const string id = "getEngagementMaxAge.()J";
				// The Java long (descriptor J) comes back as a 64-bit .NET long with no scaling or
				// conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetEngagementTimestampHandler ()
		{
			if (cb_getEngagementTimestamp == null)
				cb_getEngagementTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEngagementTimestamp);
			return cb_getEngagementTimestamp;
		}

		static IntPtr n_GetEngagementTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			// The override's string is handed to Java as-is, so its format must be what Java
			// callers of getEngagementTimestamp expect.
			return JNIEnv.NewString (Java.Lang.Object.GetObject<Com.Jalmetro.Manager.JalmeTroManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EngagementTimestamp);
		}

		/// <summary>
		/// <para>Gets timestamp for most recent engagement in string format.</para>
		/// </summary>
		public unsafe virtual global::System.String? EngagementTimestamp {
			[global::Android.Runtime.Register ("getEngagementTimestamp", "()Ljava/lang/String;", "GetGetEngagementTimestampHandler")]
			get {
				const string id = "getEngagementTimestamp.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				// The timestamp comes back as text copied from the Java string and is not parsed,
				// so any conversion to a date is left to the caller.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
