using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Jalmetro.Manager
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']"
	[global::Android.Runtime.Register ("com/jalmetro/manager/JalmeTroConstants", DoNotGenerateAcw=true)]
	public sealed class JalmeTroConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='ACTION_URI_SCHEME_PREFIX']"
		[Register ("ACTION_URI_SCHEME_PREFIX")]
		public const string ActionUriSchemePrefix = (string) "pio-";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='BACKOFF_TIME_KEY']"
		[Register ("BACKOFF_TIME_KEY")]
		const string BackoffTimeKey = (string) "retry_backoff_time";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='BROADCAST_REGISTERED_KEY']"
		[Register ("BROADCAST_REGISTERED_KEY")]
		const string BroadcastRegisteredKey = (string) "broadcast_registered_key";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='CATEGORY_PREFIX_KEY']"
		[Register ("CATEGORY_PREFIX_KEY")]
		const string CategoryPrefixKey = (string) "category.";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='CHARSET_UTF_8']"
		[Register ("CHARSET_UTF_8")]
		public const string CharsetUtf8 = (string) "UTF-8";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='DATA_MIGRATED_FLAG']"
		[Register ("DATA_MIGRATED_FLAG")]
		const string DataMigratedFlag = (string) "jalmetro_data_migrated";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='DB_NAME']"
		[Register ("DB_NAME")]
		public const string DbName = (string) "JalmeTroManager.db";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='DEFAULT_LARGE_ICON_KEY']"
		[Register ("DEFAULT_LARGE_ICON_KEY")]
		const string DefaultLargeIconKey = (string) "large_icon_res";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='DEFAULT_SMALL_ICON_KEY']"
		[Register ("DEFAULT_SMALL_ICON_KEY")]
		const string DefaultSmallIconKey = (string) "small_icon_res";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='EID_KEY']"
		[Register ("EID_KEY")]
		const string EidKey = (string) "jalmetro_eid";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='ENCODING_UTF8']"
		[Register ("ENCODING_UTF8")]
		public const string EncodingUtf8 = (string) "UTF-8";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='ERROR_EMPTY_RESPONSE']"
		[Register ("ERROR_EMPTY_RESPONSE")]
		public const string ErrorEmptyResponse = (string) "Empty Response Payload";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='ERROR_INVALID_PAYLOAD']"
		[Register ("ERROR_INVALID_PAYLOAD")]
		public const string ErrorInvalidPayload = (string) "Invalid Response Payload";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='ERROR_INVALID_RESPONSE_STATUS']"
		[Register ("ERROR_INVALID_RESPONSE_STATUS")]
		public const string ErrorInvalidResponseStatus = (string) "Invalid Server Response";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='ERROR_INVALID_URL']"
		[Register ("ERROR_INVALID_URL")]
		public const string ErrorInvalidUrl = (string) "Invalid Url";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='ERROR_MAX_RETRY_COUNT_REACHED']"
		[Register ("ERROR_MAX_RETRY_COUNT_REACHED")]
		public const string ErrorMaxRetryCountReached = (string) "Request timeout due to max no. of retries reached.";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='EVENT_DL_APP_OPEN']"
		[Register ("EVENT_DL_APP_OPEN")]
		public const string EventDlAppOpen = (string) "$DeepLinkAppOpen";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='EVENT_ENGAGEMENT']"
		[Register ("EVENT_ENGAGEMENT")]
		public const string EventEngagement = (string) "engagement";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='EVENT_EXPLICIT_APP_OPEN']"
		[Register ("EVENT_EXPLICIT_APP_OPEN")]
		public const string EventExplicitAppOpen = (string) "$ExplicitAppOpen";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='EVENT_PUSH_APP_OPEN']"
		[Register ("EVENT_PUSH_APP_OPEN")]
		public const string EventPushAppOpen = (string) "$PushAppOpen";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='EVENT_REGISTRATION']"
		[Register ("EVENT_REGISTRATION")]
		public const string EventRegistration = (string) "registration";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='EVENT_UNREGISTER']"
		[Register ("EVENT_UNREGISTER")]
		public const string EventUnregister = (string) "unregister";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='EXTRA_EVENT_TYPE']"
		[Register ("EXTRA_EVENT_TYPE")]
		public const string ExtraEventType = (string) "PIOEventManagerEventUserInfoKey";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='HTTP_HEADER_ACCEPT']"
		[Register ("HTTP_HEADER_ACCEPT")]
		public const string HttpHeaderAccept = (string) "Accept";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='HTTP_HEADER_CONTENT_TYPE']"
		[Register ("HTTP_HEADER_CONTENT_TYPE")]
		public const string HttpHeaderContentType = (string) "Content-Type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='HTTP_REQUEST_TIMEOUT']"
		[Register ("HTTP_REQUEST_TIMEOUT")]
		public const int HttpRequestTimeout = (int) 30000L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='HTTP_USER_AGENT']"
		[Register ("HTTP_USER_AGENT")]
		public const string HttpUserAgent = (string) "User-Agent";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='INSTALLED_AT_KEY']"
		[Register ("INSTALLED_AT_KEY")]
		const string InstalledAtKey = (string) "installed_at";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='ISO8601_DATE_FORMAT']"
		[Register ("ISO8601_DATE_FORMAT")]
		public const string Iso8601DateFormat = (string) "yyyy-MM-dd'T'HH:mm:ssZZZZZ";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='ISO8601_DATE_MILLIS_FORMAT']"
		[Register ("ISO8601_DATE_MILLIS_FORMAT")]
		public const string Iso8601DateMillisFormat = (string) "yyyy-MM-dd'T'HH:mm:ss.SSSZZZZZ";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='kDefaultFirstBatchID']"
		[Register ("kDefaultFirstBatchID")]
		public const int KDefaultFirstBatchID = (int) 101L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='kDefaultFirstEventID']"
		[Register ("kDefaultFirstEventID")]
		public const int KDefaultFirstEventID = (int) 10001L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='kDefaultMaxBatchSyncRetry']"
		[Register ("kDefaultMaxBatchSyncRetry")]
		public const int KDefaultMaxBatchSyncRetry = (int) 2L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='kDefaultMaxMessageCenterRequestRetry']"
		[Register ("kDefaultMaxMessageCenterRequestRetry")]
		public const int KDefaultMaxMessageCenterRequestRetry = (int) 10L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='kDefaultNumberOfEventsPerBatch']"
		[Register ("kDefaultNumberOfEventsPerBatch")]
		public const int KDefaultNumberOfEventsPerBatch = (int) 10L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='kDefaultNumberOfEventsPerBatchForFlush']"
		[Register ("kDefaultNumberOfEventsPerBatchForFlush")]
		public const int KDefaultNumberOfEventsPerBatchForFlush = (int) 100L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='kDefaultSendBatchScheduledIntervalAfterSyncSuccess']"
		[Register ("kDefaultSendBatchScheduledIntervalAfterSyncSuccess")]
		public const int KDefaultSendBatchScheduledIntervalAfterSyncSuccess = (int) 5L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='kDefaultSendBatchScheduleInterval']"
		[Register ("kDefaultSendBatchScheduleInterval")]
		public const int KDefaultSendBatchScheduleInterval = (int) 1L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_EVENT_ATTRS']"
		[Register ("KEY_EVENT_ATTRS")]
		public const string KeyEventAttrs = (string) "attributes";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_EVENT_CLIENTID']"
		[Register ("KEY_EVENT_CLIENTID")]
		public const string KeyEventClientid = (string) "client_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_EVENT_CUSTOM_PARAMS']"
		[Register ("KEY_EVENT_CUSTOM_PARAMS")]
		public const string KeyEventCustomParams = (string) "custom_params";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_EVENT_EVENTS']"
		[Register ("KEY_EVENT_EVENTS")]
		public const string KeyEventEvents = (string) "events";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_EVENT_GLOBAL']"
		[Register ("KEY_EVENT_GLOBAL")]
		public const string KeyEventGlobal = (string) "global";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_EVENT_ID']"
		[Register ("KEY_EVENT_ID")]
		public const string KeyEventId = (string) "id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_EVENT_SENT_AT']"
		[Register ("KEY_EVENT_SENT_AT")]
		public const string KeyEventSentAt = (string) "sent_at";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_EVENT_SESSIONID']"
		[Register ("KEY_EVENT_SESSIONID")]
		public const string KeyEventSessionid = (string) "session_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_EVENT_TIMESTAMP']"
		[Register ("KEY_EVENT_TIMESTAMP")]
		public const string KeyEventTimestamp = (string) "timestamp";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_EVENT_TYPE']"
		[Register ("KEY_EVENT_TYPE")]
		public const string KeyEventType = (string) "type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_EVENT_USERID']"
		[Register ("KEY_EVENT_USERID")]
		public const string KeyEventUserid = (string) "user_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_HTTP_HEADER_ACCEPT']"
		[Register ("KEY_HTTP_HEADER_ACCEPT")]
		public const string KeyHttpHeaderAccept = (string) "httpRequestHeaderAccept";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_HTTP_REQUEST_CONTENT_TYPE']"
		[Register ("KEY_HTTP_REQUEST_CONTENT_TYPE")]
		public const string KeyHttpRequestContentType = (string) "httpRequestContentType";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_HTTP_REQUEST_EXTRA']"
		[Register ("KEY_HTTP_REQUEST_EXTRA")]
		public const string KeyHttpRequestExtra = (string) "httpRequestExtraData";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_HTTP_REQUEST_TYPE']"
		[Register ("KEY_HTTP_REQUEST_TYPE")]
		public const string KeyHttpRequestType = (string) "httpRequestType";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_HTTP_REQUEST_URL']"
		[Register ("KEY_HTTP_REQUEST_URL")]
		public const string KeyHttpRequestUrl = (string) "httpRequestUrl";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_HTTP_RESPONSE_CONTENT_TYPE']"
		[Register ("KEY_HTTP_RESPONSE_CONTENT_TYPE")]
		public const string KeyHttpResponseContentType = (string) "httpRequestContentType";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_HTTP_RESULT_DATA']"
		[Register ("KEY_HTTP_RESULT_DATA")]
		public const string KeyHttpResultData = (string) "httpResultData";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_HTTP_USERAGENT']"
		[Register ("KEY_HTTP_USERAGENT")]
		public const string KeyHttpUseragent = (string) "httpUserAgent";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_PAYLOAD']"
		[Register ("KEY_PAYLOAD")]
		public const string KeyPayload = (string) "payload";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_PERMISSIONS']"
		[Register ("KEY_PERMISSIONS")]
		public const string KeyPermissions = (string) "permission";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='KEY_REG_TYPE']"
		[Register ("KEY_REG_TYPE")]
		public const string KeyRegType = (string) "registration_type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='LAST_UPDATE_TIME_KEY']"
		[Register ("LAST_UPDATE_TIME_KEY")]
		const string LastUpdateTimeKey = (string) "last_update";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='LAST_VERSION_KEY']"
		[Register ("LAST_VERSION_KEY")]
		const string LastVersionKey = (string) "last_version";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='LAUNCH_SOURCE_DEEPLINK']"
		[Register ("LAUNCH_SOURCE_DEEPLINK")]
		public const string LaunchSourceDeeplink = (string) "deeplink";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='LAUNCH_SOURCE_PUSH']"
		[Register ("LAUNCH_SOURCE_PUSH")]
		public const string LaunchSourcePush = (string) "pushNotification";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='LOG_TAG']"
		[Register ("LOG_TAG")]
		public const string LogTag = (string) "jalmetro";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='MAX_BACKOFF_DURATION_MS']"
		[Register ("MAX_BACKOFF_DURATION_MS")]
		public const int MaxBackoffDurationMs = (int) 14400000L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='MSG_CENTER_BADGE_COUNT_KEY']"
		[Register ("MSG_CENTER_BADGE_COUNT_KEY")]
		const string MsgCenterBadgeCountKey = (string) "msg_center_badge_count";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='NOTIFICATION_COUNT_KEY']"
		[Register ("NOTIFICATION_COUNT_KEY")]
		const string NotificationCountKey = (string) "notification_count";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='NOTIFICATION_SERVICE_KEY']"
		[Register ("NOTIFICATION_SERVICE_KEY")]
		const string NotificationServiceKey = (string) "notification_service";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALLARA_IXVINIA_MC_BADGING_ENABLED']"
		[Register ("JALLARA_IXVINIA_MC_BADGING_ENABLED")]
		const string JallaraIxviniaMcBadgingEnabled = (string) "messageCenterBadgingEnabled";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIOBatchIDStorageKey']"
		[Register ("PIOBatchIDStorageKey")]
		public const string PIOBatchIDStorageKey = (string) "PIOBatchIDStorageKey";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIOEventIDStorageKey']"
		[Register ("PIOEventIDStorageKey")]
		public const string PIOEventIDStorageKey = (string) "PIOEventIDStorageKey";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIO_APICONNECTOR_SERVICE_JOB_ID']"
		[Register ("PIO_APICONNECTOR_SERVICE_JOB_ID")]
		public const int PioApiconnectorServiceJobId = (int) 3000L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIO_API_PARAM_DEVICEID']"
		[Register ("PIO_API_PARAM_DEVICEID")]
		public const string PioApiParamDeviceid = (string) "deviceId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIO_API_PARAM_INBOX']"
		[Register ("PIO_API_PARAM_INBOX")]
		public const string PioApiParamInbox = (string) "inbox";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIO_API_PARAM_USERID']"
		[Register ("PIO_API_PARAM_USERID")]
		public const string PioApiParamUserid = (string) "userID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIO_API_PARAM_VERIFIED_USERID']"
		[Register ("PIO_API_PARAM_VERIFIED_USERID")]
		public const string PioApiParamVerifiedUserid = (string) "verifiedUserId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIO_DEFAULT_CHANNEL']"
		[Register ("PIO_DEFAULT_CHANNEL")]
		public const string PioDefaultChannel = (string) "IXVINIA_Default_Channel";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIO_ENGAGEMENT_SERVICE_JOB_ID']"
		[Register ("PIO_ENGAGEMENT_SERVICE_JOB_ID")]
		public const int PioEngagementServiceJobId = (int) 2000L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIO_GCM_INTENT_SERVICE_JOB_ID']"
		[Register ("PIO_GCM_INTENT_SERVICE_JOB_ID")]
		public const int PioGcmIntentServiceJobId = (int) 1000L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIO_GCM_REG_INTENT_SERVICE_JOB_ID']"
		[Register ("PIO_GCM_REG_INTENT_SERVICE_JOB_ID")]
		public const int PioGcmRegIntentServiceJobId = (int) 5000L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIO_HTTP_CONTENT_TYPE_FORM_DATA']"
		[Register ("PIO_HTTP_CONTENT_TYPE_FORM_DATA")]
		public const string PioHttpContentTypeFormData = (string) "application/x-www-form-urlencoded";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIO_HTTP_CONTENT_TYPE_JSON']"
		[Register ("PIO_HTTP_CONTENT_TYPE_JSON")]
		public const string PioHttpContentTypeJson = (string) "application/json";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIO_LAUNCH_SOURCE']"
		[Register ("PIO_LAUNCH_SOURCE")]
		public const string PioLaunchSource = (string) "jalmeTroLaunchSource";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PIO_URLHANDLER_SERVICE_JOB_ID']"
		[Register ("PIO_URLHANDLER_SERVICE_JOB_ID")]
		public const int PioUrlhandlerServiceJobId = (int) 4000L;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PROJECTID_KEY']"
		[Register ("PROJECTID_KEY")]
		const string ProjectidKey = (string) "project_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PUBLISHER_PREFIX_KEY']"
		[Register ("PUBLISHER_PREFIX_KEY")]
		const string PublisherPrefixKey = (string) "publisher.";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_ACCURACY']"
		[Register ("JALMETRO_REG_ACCURACY")]
		public const string JalmetroRegAccuracy = (string) "acc";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_ADID']"
		[Register ("JALMETRO_REG_ADID")]
		public const string JalmetroRegAdid = (string) "adid";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_ALTITUDE']"
		[Register ("JALMETRO_REG_ALTITUDE")]
		public const string JalmetroRegAltitude = (string) "alt";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_APPVER']"
		[Register ("JALMETRO_REG_APPVER")]
		public const string JalmetroRegAppver = (string) "appv";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_CARRIER']"
		[Register ("JALMETRO_REG_CARRIER")]
		public const string JalmetroRegCarrier = (string) "cr";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_CATEGORY']"
		[Register ("JALMETRO_REG_CATEGORY")]
		public const string JalmetroRegCategory = (string) "c";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_DENSITY']"
		[Register ("JALMETRO_REG_DENSITY")]
		public const string JalmetroRegDensity = (string) "d";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_DEVICEID']"
		[Register ("JALMETRO_REG_DEVICEID")]
		public const string JalmetroRegDeviceid = (string) "di";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_DEVICETOKEN']"
		[Register ("JALMETRO_REG_DEVICETOKEN")]
		public const string JalmetroRegDevicetoken = (string) "dt";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_EDTI']"
		[Register ("JALMETRO_REG_EDTI")]
		public const string JalmetroRegEdti = (string) "edti";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_HEIGHT']"
		[Register ("JALMETRO_REG_HEIGHT")]
		public const string JalmetroRegHeight = (string) "h";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_INSTALLEDTIME']"
		[Register ("JALMETRO_REG_INSTALLEDTIME")]
		public const string JalmetroRegInstalledtime = (string) "ins";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_LATITUDE']"
		[Register ("JALMETRO_REG_LATITUDE")]
		public const string JalmetroRegLatitude = (string) "lat";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_LIBV']"
		[Register ("JALMETRO_REG_LIBV")]
		public const string JalmetroRegLibv = (string) "libv";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_LOCALE']"
		[Register ("JALMETRO_REG_LOCALE")]
		public const string JalmetroRegLocale = (string) "l";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_LOCTIMESTAMP']"
		[Register ("JALMETRO_REG_LOCTIMESTAMP")]
		public const string JalmetroRegLoctimestamp = (string) "lt";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_LONGITUDE']"
		[Register ("JALMETRO_REG_LONGITUDE")]
		public const string JalmetroRegLongitude = (string) "lon";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_MANUFACTURE']"
		[Register ("JALMETRO_REG_MANUFACTURE")]
		public const string JalmetroRegManufacture = (string) "mf";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_METRIC']"
		[Register ("JALMETRO_REG_METRIC")]
		public const string JalmetroRegMetric = (string) "m";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_MODEL']"
		[Register ("JALMETRO_REG_MODEL")]
		public const string JalmetroRegModel = (string) "mod";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_OSVER']"
		[Register ("JALMETRO_REG_OSVER")]
		public const string JalmetroRegOsver = (string) "osv";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_PREF']"
		[Register ("JALMETRO_REG_PREF")]
		public const string JalmetroRegPref = (string) "npref";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_TIMEZONE']"
		[Register ("JALMETRO_REG_TIMEZONE")]
		public const string JalmetroRegTimezone = (string) "tz";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_USR']"
		[Register ("JALMETRO_REG_USR")]
		public const string JalmetroRegUsr = (string) "usr";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_UTC']"
		[Register ("JALMETRO_REG_UTC")]
		public const string JalmetroRegUtc = (string) "utc";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='JALMETRO_REG_WIDTH']"
		[Register ("JALMETRO_REG_WIDTH")]
		public const string JalmetroRegWidth = (string) "w";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PUSH_KEY_ALERT']"
		[Register ("PUSH_KEY_ALERT")]
		public const string PushKeyAlert = (string) "alert";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PUSH_KEY_BADGE']"
		[Register ("PUSH_KEY_BADGE")]
		public const string PushKeyBadge = (string) "badge";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PUSH_KEY_DL']"
		[Register ("PUSH_KEY_DL")]
		public const string PushKeyDl = (string) "p_dl";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PUSH_KEY_EVENT_ACTION']"
		[Register ("PUSH_KEY_EVENT_ACTION")]
		public const string PushKeyEventAction = (string) "p_event_action";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PUSH_KEY_EVENT_TYPE']"
		[Register ("PUSH_KEY_EVENT_TYPE")]
		public const string PushKeyEventType = (string) "jalmetro_event_type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PUSH_KEY_IMG']"
		[Register ("PUSH_KEY_IMG")]
		public const string PushKeyImg = (string) "p_img";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PUSH_KEY_IMG_TYPE']"
		[Register ("PUSH_KEY_IMG_TYPE")]
		public const string PushKeyImgType = (string) "ixvinia_img_type";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PUSH_KEY_MSG_CENTER_BADGE']"
		[Register ("PUSH_KEY_MSG_CENTER_BADGE")]
		public const string PushKeyMsgCenterBadge = (string) "mc_badge";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PUSH_KEY_SOUND']"
		[Register ("PUSH_KEY_SOUND")]
		public const string PushKeySound = (string) "sound";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PUSH_KEY_URI']"
		[Register ("PUSH_KEY_URI")]
		public const string PushKeyUri = (string) "jalmetro_uri";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='PUSH_URL_PARAM_SHOWIAM']"
		[Register ("PUSH_URL_PARAM_SHOWIAM")]
		public const string PushUrlParamShowiam = (string) "show_iam";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='REGISTRATION_KEY']"
		[Register ("REGISTRATION_KEY")]
		const string RegistrationKey = (string) "registration_key";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='SCHEME_HTTP']"
		[Register ("SCHEME_HTTP")]
		public const string SchemeHttp = (string) "http://";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='SCHEME_HTTPS']"
		[Register ("SCHEME_HTTPS")]
		public const string SchemeHttps = (string) "https://";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='SEPARATOR_AMP']"
		[Register ("SEPARATOR_AMP")]
		public const string SeparatorAmp = (string) "&";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='SEPARATOR_EQUALS']"
		[Register ("SEPARATOR_EQUALS")]
		public const string SeparatorEquals = (string) "=";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='SEPARATOR_QUESTION_MARK']"
		[Register ("SEPARATOR_QUESTION_MARK")]
		public const string SeparatorQuestionMark = (string) "?";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='SEPARATOR_UNDERSCORE']"
		[Register ("SEPARATOR_UNDERSCORE")]
		public const string SeparatorUnderscore = (string) "_";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='STACK_NOTIFICATIONS_KEY']"
		[Register ("STACK_NOTIFICATIONS_KEY")]
		const string StackNotificationsKey = (string) "stack_notifications";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='TABLE_BATCHES']"
		[Register ("TABLE_BATCHES")]
		public const string TableBatches = (string) "batches";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='TABLE_BATCHES_COLUMN_END_EVENT_ID']"
		[Register ("TABLE_BATCHES_COLUMN_END_EVENT_ID")]
		public const string TableBatchesColumnEndEventId = (string) "endEventID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='TABLE_BATCHES_COLUMN_ID']"
		[Register ("TABLE_BATCHES_COLUMN_ID")]
		public const string TableBatchesColumnId = (string) "batchID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='TABLE_BATCHES_COLUMN_RETRY_COUNT']"
		[Register ("TABLE_BATCHES_COLUMN_RETRY_COUNT")]
		public const string TableBatchesColumnRetryCount = (string) "retryCount";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='TABLE_BATCHES_COLUMN_SEND_TS']"
		[Register ("TABLE_BATCHES_COLUMN_SEND_TS")]
		public const string TableBatchesColumnSendTs = (string) "sendTimestamp";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='TABLE_BATCHES_COLUMN_START_EVENT_ID']"
		[Register ("TABLE_BATCHES_COLUMN_START_EVENT_ID")]
		public const string TableBatchesColumnStartEventId = (string) "startEventID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='TABLE_EVENTS']"
		[Register ("TABLE_EVENTS")]
		public const string TableEvents = (string) "events";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='TABLE_EVENTS_COLUMN_EXTRA']"
		[Register ("TABLE_EVENTS_COLUMN_EXTRA")]
		public const string TableEventsColumnExtra = (string) "extra";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='TABLE_EVENTS_COLUMN_ID']"
		[Register ("TABLE_EVENTS_COLUMN_ID")]
		public const string TableEventsColumnId = (string) "eventID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='TABLE_EVENTS_COLUMN_NAME']"
		[Register ("TABLE_EVENTS_COLUMN_NAME")]
		public const string TableEventsColumnName = (string) "eventName";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='TABLE_EVENTS_COLUMN_SESSIONID']"
		[Register ("TABLE_EVENTS_COLUMN_SESSIONID")]
		public const string TableEventsColumnSessionid = (string) "sessionID";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='TABLE_EVENTS_COLUMN_TS']"
		[Register ("TABLE_EVENTS_COLUMN_TS")]
		public const string TableEventsColumnTs = (string) "timestamp";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='USER_ID_KEY']"
		[Register ("USER_ID_KEY")]
		const string UserIdKey = (string) "user_id";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='UUID_KEY']"
		[Register ("UUID_KEY")]
		const string UuidKey = (string) "uuid";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/field[@name='VERIFIED_USER_ID_KEY']"
		[Register ("VERIFIED_USER_ID_KEY")]
		const string VerifiedUserIdKey = (string) "pio_verified_user_id";
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own peer members, so JNI lookups made through the base class
		/// resolve against com/jalmetro/manager/JalmeTroConstants rather than java/lang/Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends. The runtime compares an
		/// instance's type against them to tell calls on this class apart from calls on a managed
		/// subclass.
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
		/// The runtime uses this to wrap a Java object that already exists, and it creates no new
		/// Java instance. transfer says whether the wrapper takes ownership of javaReference or
		/// leaves it with the caller.
		/// </summary>
		internal JalmeTroConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once for the type. The JNI name here must match the Register attribute on the
		/// class; a mismatch makes every field and constructor lookup fail at run time, not at
		/// compile time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/jalmetro/manager/JalmeTroConstants", typeof (JalmeTroConstants));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.jalmetro.manager']/class[@name='JalmeTroConstants']/constructor[@name='JalmeTroConstants' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe JalmeTroConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the runtime has already bound this wrapper to a Java object,
			// as happens when the object was created from the Java side. Going on would create a
			// second Java instance for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// This allocates the Java object for GetType(), so a managed subclass gets its own
			// Java class rather than this one. The handle is stored before FinishCreateInstance
			// runs the Java constructor, so any callback the constructor makes into managed code
			// finds this wrapper already bound. TransferLocalRef hands the local reference to the
			// wrapper, which owns it from then on.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
	}
}
