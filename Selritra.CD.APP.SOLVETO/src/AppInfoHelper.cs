using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using Newtonsoft.Json;

using Selritra.CD.APP.SOLVETO.Resources;

using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    public class AppInfoHelper
    {
        /// <summary>
        /// Result of the config download. A fresh instance has AreDefaulted true, no upgrade
        /// required and a placeholder minimum version, and this is what callers see until a fetch
        /// succeeds or after one fails.
        /// </summary>
        internal class AppConfigInfoFetched
        {
            public bool       UpgradeRequired;
            public bool       AreDefaulted=true;
            public bool       FetchLegacyPreferences;
            public string     MinVersionSupported="Unavailable";
            public AppConfigInfoFetched() {}
        }

        /// <summary>
        /// Shape of the downloaded JSON. Newtonsoft matches its property names to the JSON keys, so
        /// renaming a property stops that key from being read.
        /// </summary>
        private class MobileJSONConfig
        {
            public List<ClientVersionSupport>  VersionsSupported { get; set; }
            public List<AllowedExternalLinks>  ExternalLinks { get; set; }
        }

        private class ClientVersionSupport
        {
            public string                      ClientKey { get; set; }
            public bool                        EnableLegacyPreferenceFetch { get; set; }
            public string                      MinVersion { get; set; }
        }

        private class AllowedExternalLinks
        {
            public string                      Allowed { get; set; }
            public bool                        INAPP { get; set; }
        }

        private AppConfigInfoFetched            m_oAppConfigInfo;
        private string                          m_szLegacyEncryptedAppID = null;
        private string                          m_szCurrentEncryptedAppID = null;

        internal static string AppBuildDisplayInfo
        {
            get
            {
                string szBuildVersionFull=DependencyService.Get<IAppInfo>().BuildVersionFull;
                string szInfoTemplated=string.Format(AppResources.Footer_AppInfo_Template, szBuildVersionFull);
                if (IsSQABuild)
                {
                    // In SQA builds, reading ConfigInfo here can start the config fetch, and the
                    // text shows whatever minimum version is held at that moment.
                    szInfoTemplated+=" [SQA Min Version: "+Instance.ConfigInfo.MinVersionSupported+" SQA Site: '"+WebNavigationManager.Instance.WebSitePrefix+"']";
                }

                return szInfoTemplated;
            }
        }

        internal static string CopyrightInfo
        {
            get
            {
                // The year is read from the device clock on each access.
                string szCopyrightInfo=string.Format("©{0} Oblelin Home Service, LLC. All Rights Reserved.",System.DateTime.Now.Year.ToString());
                return szCopyrightInfo;
            }
        }

        public static bool IsSQABuild
        {
            get
			{
                return false;
			}
        }

        public static bool DevMode
        {
            get
			{
                return false;
			}
        }

        /// <summary>
        /// Compares dot-separated numeric segments from left to right and stops at the first one
        /// that differs. For "1.4.2" against "1.5.0", 1 equals 1, then 4 is less than 5, so the
        /// result is true (retired). "2.0" against "1.9" stops at 2 &gt; 1 and returns false. Equal
        /// versions return false.
        /// </summary>
        internal static bool VersionIsRetired(string szVersionToCheck, string szMinVersion)
        {
            bool bThisVersionIsDone=false;
            string[] szSegmentsVersionToCheck=szVersionToCheck.Split('.');
            string[] szSegmentsVersionMin    =szMinVersion.Split('.');

            int iVersionToCheckSeg=0, iVersionMinSeg=0;
            
            for (int iSegIdx=0; iSegIdx < szSegmentsVersionToCheck.Length; iSegIdx++)
            {
                iVersionToCheckSeg=Convert.ToInt32(szSegmentsVersionToCheck[iSegIdx]);
                // The loop counts the segments of the version being checked, so the minimum needs
                // at least as many segments. Any segment that is not numeric makes Convert.ToInt32
                // throw.
                iVersionMinSeg=Convert.ToInt32(szSegmentsVersionMin[iSegIdx]);
                    
                if (iVersionToCheckSeg > iVersionMinSeg)
                {
                    bThisVersionIsDone=false;
                    break;
                }
                else if (iVersionToCheckSeg != iVersionMinSeg)
                {
                    if (iVersionToCheckSeg < iVersionMinSeg)
                    {
                        bThisVersionIsDone=true;
                        break;
                    }
                }
            }

            return bThisVersionIsDone;
        }

#region AppID/IAGUID Private Properties

        static string m_szSQAFIXEDClearTextAppID=null;

        static ILogging m_oLogging=DependencyService.Get<ILogging>();
        /// <summary>
        /// Starts with the fixed SQA value only when both IsSQABuild and DevMode are true.
        /// Otherwise it starts null, which lets the first non-null assignment through in the
        /// setter.
        /// </summary>
        private string m_szLegacyClearTextAppID=AppInfoHelper.IsSQABuild &&
                                                AppInfoHelper.DevMode ?
                                                m_szSQAFIXEDClearTextAppID : null;
        private string szLegacyEncryptedIAGUID=null;
        private string m_szLegacyClearTextIAGUID=null;

#endregion //AppID/IAGUID Private Properties

#region AntiCSRFToken Private Properties

        private string szAntiCSRFToken = string.Empty;

#endregion //AntiCSRFToken Private Properties

#region AppInfoHelper Static Instance Member

        /// <summary>
        /// Lazy&lt;T&gt; with its default thread-safety mode builds the single instance once, even
        /// when several threads ask for it at the same time.
        /// </summary>
        private static readonly System.Lazy<AppInfoHelper> m_oInstance=new System.Lazy<AppInfoHelper>(() => new AppInfoHelper());

        public static AppInfoHelper Instance
        {
            get
            {
                return m_oInstance.Value;
            }
        }
#endregion //AppInfoHelper Static Instance Member

#region Constructor

        /// <summary>
        /// Fetches the shared static logger again when the singleton is built.
        /// </summary>
        private AppInfoHelper()
        {
            m_oLogging=DependencyService.Get<ILogging>();
        }
#endregion //Constructor

#region AppID/IAGUID Properties

        internal AppConfigInfoFetched ConfigInfo
        {
            get
            {
                // The first access stores a defaulted object and starts AsyncGetConfigInfo without
                // awaiting it, so that call and any others made before the fetch ends return
                // defaults. Callers can check AreDefaulted to tell the two apart. Later accesses
                // return whatever the fetch has stored.
                if (null == m_oAppConfigInfo)
                {
                    m_oAppConfigInfo=new AppConfigInfoFetched();
                    Task.Run(() => AsyncGetConfigInfo());
                }

                return m_oAppConfigInfo;
            }

            private set
            {
                m_oAppConfigInfo=value;
            }
        }

        /// <summary>
        /// Builds a fresh result rather than changing the cached one, then publishes it through the
        /// private setter whether the fetch worked or not. Any exception from the network, the JSON
        /// or the version comparison goes to the catch.
        /// </summary>
        internal async Task<AppConfigInfoFetched> AsyncGetConfigInfo()
        {
            AppConfigInfoFetched oRet=new AppConfigInfoFetched();
            try
            {
                using HttpClient client = new HttpClient();
                // The base address comes from the SOLVETO_CONFIG_URL environment variable when it
                // is set, and the file name depends on IsSQABuild.
                string szAppConfigJSON=await client.GetStringAsync((Environment.GetEnvironmentVariable("SOLVETO_CONFIG_URL") ?? "https://cdn.config.example/app/config/")+(AppInfoHelper.IsSQABuild ? "appconfig_qa.JSON" : "AppConfig.JSON"));
                MobileJSONConfig oCollConfigData=JsonConvert.DeserializeObject<MobileJSONConfig>(szAppConfigJSON);
                Constants.eClientTypeCode eClientTypeCode=DependencyService.Get<IDeviceInfo>().ClientTypeCode;

                string szVersionFull=DependencyService.Get<IAppInfo>().BuildVersionFull;
                // The key is "SOLVETO_" plus the numeric client type, e.g. "SOLVETO_2"; only the first
                // entry with that key is used.
                string szClientKey=string.Format("{0}_{1}", "SOLVETO", Convert.ToInt32(eClientTypeCode));

                if (null != oCollConfigData.ExternalLinks)
                {
                    foreach (AllowedExternalLinks oLinksAllowed in oCollConfigData.ExternalLinks)
                    {
                        // Removing before adding means the config value replaces any entry already
                        // held for the same link, and duplicates inside the JSON end with the last
                        // one kept.
                        if (SettingsHelper.AllowedExternalLinks.ContainsKey(oLinksAllowed.Allowed))
                            SettingsHelper.AllowedExternalLinks.Remove(oLinksAllowed.Allowed);

                        SettingsHelper.AllowedExternalLinks.Add(oLinksAllowed.Allowed, oLinksAllowed.INAPP);
                    }
                }

                // Only the first entry whose ClientKey matches sets the result. If none matches,
                // UpgradeRequired stays false and MinVersionSupported stays "Unavailable".
                foreach (ClientVersionSupport oConfigData in oCollConfigData.VersionsSupported)
                {
                    if (oConfigData.ClientKey == szClientKey)
                    {
                        oRet.MinVersionSupported=oConfigData.MinVersion;
                        oRet.UpgradeRequired=VersionIsRetired(szVersionFull, oConfigData.MinVersion);

                        m_oLogging.LogInfo(string.Format("Client Key: '{0}' Executing Version: '{1}' Minimum Version: '{2}' Upgrade Required: '{3}'",szClientKey, szVersionFull, oConfigData.MinVersion, oRet.UpgradeRequired));

                        oRet.FetchLegacyPreferences=oConfigData.EnableLegacyPreferenceFetch;
                        m_oLogging.LogInfo(string.Format("EnableLegacyPreferenceFetch: '{0}'", oRet.FetchLegacyPreferences));

                        break;
                    }
                }

                // Marked as fetched even when no client key matched, because the download and
                // parse still worked.
                oRet.AreDefaulted=false;
            }
            catch (Exception oRex)
            {
                // Goes back to clean defaults, so nothing set before the failure (for example a
                // partly filled minimum version) is published.
                oRet=new AppConfigInfoFetched();
                m_oLogging.LogError(oRex.Message);
            }

            ConfigInfo=oRet;
            return oRet;
        }

        /// <summary>
        /// Asks the ILegacyAppInfo service for stored legacy identifiers and copies over only the
        /// non-null ones. It returns what the service reported, or false if the call threw before
        /// returning.
        /// </summary>
        internal bool FetchLegacyAppInfo()
        {
            bool bFetchedLegacyInfo=false;
            try
            {
                string szEncryptedAppID=null;
                string szEncryptedIAGUID=null;
                
                bFetchedLegacyInfo=DependencyService.Get<ILegacyAppInfo>().GetAppID(out szEncryptedAppID, out szEncryptedIAGUID);
                if (false == bFetchedLegacyInfo)
                {
                    m_oLogging.LogInfo("No legacy app data exists at this time.");
                }
                else
                {
                    if (null != szEncryptedAppID)
                    {
                        LegacyEncryptedAppID=szEncryptedAppID;
                    }

                    if (null != szEncryptedIAGUID)
                    {
                        LegacyEncryptedIAGUID=szEncryptedIAGUID;
                    }
                }
            }
            catch (Exception oRex)
            {
                m_oLogging.LogError("Exception: "+oRex.Message);
            }

            return bFetchedLegacyInfo;
        }

        public string LegacyEncryptedAppID
        {
            get
            {
                return m_szLegacyEncryptedAppID;
            }

            private set
            {
                // An empty string is always ignored. Any other value is stored only while no
                // clear-text ID is known, but null is always let through, so the clear-text setter
                // can wipe the encrypted copy. For example, once a clear-text ID is set, a later
                // encrypted value is dropped.
                if ((string.Empty != value) &&
                    ((null      == LegacyClearTextAppID) || (null == value)))
                {
                    m_szLegacyEncryptedAppID=value;
                    m_oLogging.LogInfo(string.Format("Encrypted Legacy App ID: "+value));
                }
            }
        }

        public string LegacyClearTextAppID
        {
            get
            {
                return m_szLegacyClearTextAppID;
            }

            // Null clears the stored ID. A non-null value is taken only when nothing is stored, so
            // the first value wins until the ID is cleared. It is cut to 64 characters, so a
            // 70-character value keeps its first 64.
            set
            {
                if (null != value)
                {
                    if (null == m_szLegacyClearTextAppID)
                    {
                        if (value.Length > 64)
                            m_szLegacyClearTextAppID=value.Substring(0,64);
                        else
                            m_szLegacyClearTextAppID=value;
                        
                        m_oLogging.LogInfo("LEGACY APP ID SQL VALUE -> "+m_szLegacyClearTextAppID);

                        if (AppInfoHelper.DevMode &&
                            ("<LEGACY_APP_ID_PLACEHOLDER>" == m_szLegacyClearTextAppID))
                        {
                            m_szLegacyClearTextAppID="<SQA_LEGACY_APP_ID_PLACEHOLDER>";
                            m_oLogging.LogInfo("BUILD HACK:  SWAPPED IN LEGACY APP ID SQA SQL VALUE -> "+m_szLegacyClearTextAppID);
                        }
                        // Clears the encrypted copy, since the clear-text ID now takes its place.
                        LegacyEncryptedAppID=null;

                        // The cookie value comes from CurrentEncryptedAppID, which encrypts the ID
                        // just stored. The key-ID cookie uses the stored setting, or 0 when none
                        // is stored.
                        WebNavigationManager.Instance.Browser.AddLegacyTransitionCookie("NA_DEVICE_ID", CurrentEncryptedAppID);
                        int? iPublicEncryptionKeyID=0;
                        iPublicEncryptionKeyID=SettingsHelper.ReadItem(SettingsHelper.Item.PublicEncryptionKeyID, iPublicEncryptionKeyID);
                        WebNavigationManager.Instance.Browser.AddLegacyTransitionCookie("NA_DEVICE_ID_KEY", iPublicEncryptionKeyID.Value.ToString());
                    }
                }
                else
                    m_szLegacyClearTextAppID=null;
            }
        }

        /// <summary>
        /// Encrypted from the clear-text ID and the stored public key on first use, then cached. A
        /// later change to the clear-text ID does not recompute it, and it stays null while no
        /// clear-text ID exists.
        /// </summary>
        internal string CurrentEncryptedAppID
        {
            get
            {
                if(null == m_szCurrentEncryptedAppID)
                {
                    string szAppID=LegacyClearTextAppID;
                    if(null != szAppID)
                    {
                        string szPublicKey=SettingsHelper.ReadItem(SettingsHelper.Item.PublicEncryptionKey, "");
                        ICrypto encryptor=DependencyService.Get<ICrypto>();
                        m_szCurrentEncryptedAppID=encryptor.Encrypt(szAppID, szPublicKey);
                    }
                }

                return m_szCurrentEncryptedAppID;
            }
        }

        public string LegacyEncryptedIAGUID
        {
            get
            {
                return szLegacyEncryptedIAGUID;
            }

            private set
            {
                szLegacyEncryptedIAGUID=value;
                m_oLogging.LogInfo("LEGACY Encrypted IAGUID VALUE -> "+szLegacyEncryptedIAGUID);
            }
        }

        public string LegacyClearTextIAGUID
        {
            get
            {
                return m_szLegacyClearTextIAGUID;
            }

            // Unlike the app ID, every assignment is taken, including null and later values, and
            // it is not truncated. Each one also writes the IAGUID cookie and clears the encrypted
            // IAGUID.
            set
            {
                m_szLegacyClearTextIAGUID=value;
                m_oLogging.LogInfo("LEGACY CLEARTEXT IAGUID VALUE -> "+m_szLegacyClearTextIAGUID);
                if (AppInfoHelper.DevMode &&
                    ("2350ab76-9717-470e-bd9a-c1a1aab2d007" == m_szLegacyClearTextIAGUID))
                {
                    m_szLegacyClearTextIAGUID="6fbf18e7-5523-4ec2-baf1-96be8bbf79dc";
                    m_oLogging.LogInfo("BUILD HACK:  SWAPPED IN LEGACY CLEARTEXT IAGUID VALUE -> "+m_szLegacyClearTextIAGUID);
                }
                WebNavigationManager.Instance.Browser.AddLegacyTransitionCookie("NA_IAGUID", m_szLegacyClearTextIAGUID);
                LegacyEncryptedIAGUID=null;
            }
        }
#endregion //AppID/IAGUID Properties

#region AntiCSRFToken Properties

        public string AntiCSRFToken
        {
            get
            {
                return szAntiCSRFToken;
            }

            // The log records only that the token changed, never its value.
            set
            {
                szAntiCSRFToken=value;
                m_oLogging.LogInfo("AntiCSRFToken updated");
            }
        }
#endregion //AntiCSRFToken Properties

#region Device Helper Methods

        /// <summary>
        /// Only phones are checked. The longer screen side must equal one of two fixed sizes. A 414
        /// by 896 screen gives 896 and returns true, while any tablet returns false.
        /// </summary>
        public static bool IsNotchDevice()
        {
            bool isNotchDevice = false;

            if (Device.Idiom == TargetIdiom.Phone)
            {
                int notchCheck = Math.Max(App.ScreenWidth, App.ScreenHeight);
                isNotchDevice = (notchCheck == 896 || notchCheck == 812);
            }
            return isNotchDevice;
        }
#endregion //Device Helper Methods
    }
}
