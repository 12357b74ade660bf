/*
 * Builds analytics payloads and sends them to the IAnalytics service from DependencyService.
 * Callers pass eVar and prop pairs to TrackState, which prefixes the page name with the platform
 * code, fills in empty inputs and has BuildState merge the pairs into one name-to-value
 * dictionary. Each pair type finds its reporting name by casting its numeric code to a private
 * enum with the same number. CollectLifeCycleData instead gathers biometric readiness flags and
 * sends them in a separate lifecycle call.
 */
using Xamarin.Forms;
using System.Collections.Generic;

using System;
using Selritra.CD.APP.SOLVETO.Resources;

namespace Selritra.CD.APP.SOLVETO
{
    public static class AnalyticsHelper
    {
        public enum eVarCode
        {
            eVar10=10,
            eVar30=30
        }

        public enum eParamCode
        {
            eProp15=15,
            eProp19=19
        }

        private enum eVarProperty
        {
            customerNumber=10,
            platform=30
        }

        private enum eParamProperty
        {
            prop15=15,
            prop19=19
        }
        
        /// <summary>
        /// PropertyName is worked out from the code's number. eVar30 becomes "30", and parsing "30"
        /// as eVarProperty gives platform, so the key is "platform". The public and private enums
        /// must keep matching numbers.
        /// </summary>
        public class eVarValuePair
        {
            public readonly eVarCode eVarCode=eVarCode.eVar10;
            public readonly string PropertyName=null;
            public readonly string Value = null;

            public eVarValuePair(eVarCode eVar, string szValue)
            {
                this.eVarCode=eVar;
                this.Value=szValue;
                this.PropertyName=Enum.Parse(typeof(eVarProperty), Convert.ToInt32(eVar).ToString()).ToString();
            }
        }

        public class eParamValuePair
        {
            public readonly eParamCode eParamCode=eParamCode.eProp15;
            public readonly string PropertyName=null;
            /// <summary>
            /// Unlike the other fields, Value can be written, because BuildState rewrites it in
            /// place on the caller's own pair object.
            /// </summary>
            public string Value { get; set; }

            public eParamValuePair(eParamCode eParam, string szValue)
            {
                this.eParamCode=eParam;
                this.Value=szValue;
                this.PropertyName=Enum.Parse(typeof(eParamProperty), Convert.ToInt32(eParam).ToString()).ToString();
            }
        }

        /// <summary>
        /// Turns a footer command parameter into a tracking name, for example "CMD_PRM_SHOP" into
        /// "NativeFooter:Shop". Unknown or null parameters return an empty string and never get the
        /// prefix.
        /// </summary>
        public static string TranslateButtonParamToAnalyticsName(string szButtonParam)
        {
            string szRet = string.Empty;
            switch (szButtonParam)
            {
                case "CMD_PRM_HOME"    : szRet="Home";     break;
                case "CMD_PRM_SHOP"    : szRet="Shop";     break;
                case "CMD_PRM_SETTINGS": szRet="Settings"; break;
                case "CMD_PRM_ACCOUNT" : szRet="Account";  break;
                default: return string.Empty;
            }

            string szName = string.Format("NativeFooter:{0}", szRet);
            return szName;
        }

        /// <summary>
        /// A null array or dictionary becomes an empty one, so BuildState never has to check for
        /// null. The formatted page name, for example "MA:Home", goes both to the service and into
        /// nothing else.
        /// </summary>
        public static void TrackState(string szPageName, eVarValuePair[] eVarPairs, Dictionary<eParamCode,eParamValuePair> eParamPairs)
        {
            szPageName=FormatPageName(szPageName);

            if (null == eParamPairs)
                eParamPairs=new Dictionary<eParamCode,eParamValuePair>();
            if (null == eVarPairs)
                eVarPairs=new eVarValuePair[0];

            Dictionary<string,object> dictState=BuildState(szPageName, eVarPairs, eParamPairs);
            DependencyService.Get<IAnalytics>().TrackState(szPageName, dictState);
        }

        static Dictionary<string,object> BuildState(string szPageName, eVarValuePair[] eVarPairs, Dictionary<eParamCode,eParamValuePair> eParamPairs)
        {
            Dictionary<string,object> eBuiltState=new Dictionary<string, object>();

            // Dictionary.Add throws if two eVar pairs share a code, since they would share a
            // PropertyName.
            foreach (eVarValuePair eVarPair in eVarPairs)
				eBuiltState.Add(eVarPair.PropertyName, eVarPair.Value);

            // Only one param gets the platform prefix. prop15 wins when both are present, because
            // of the else-if. If prop15 is "Login", it becomes "MA:Login" on the caller's object,
            // so passing the same dictionary again would add a second prefix.
            if (eParamPairs.ContainsKey(eParamCode.eProp15))
            {
                eParamPairs[eParamCode.eProp15].Value=Platform()+":"+eParamPairs[eParamCode.eProp15].Value;
            }
            else if (eParamPairs.ContainsKey(eParamCode.eProp19))
            {
                eParamPairs[eParamCode.eProp19].Value=Platform()+":"+eParamPairs[eParamCode.eProp19].Value;
            }

            foreach (eParamValuePair eParamPair in eParamPairs.Values)
				eBuiltState.Add(eParamPair.PropertyName, eParamPair.Value);

            return eBuiltState;
        }

        static string Platform()
        {
            return "MA";
        }

        static string FormatPageName(string szPageName)
        {
            string szFormattedPageName = Platform() +":"+ szPageName;
            return szFormattedPageName;
        }

        /// <summary>
        /// Blocks the calling thread on both biometric checks through GetAwaiter().GetResult()
        /// before sending the three flags. The app-level flag comes from settings and defaults to
        /// false when none is stored.
        /// </summary>
        public static void CollectLifeCycleData()
        {
            Dictionary<string,object> dictLifecycleData=new Dictionary<string,object>();
            dictLifecycleData.Add("IsDeviceBioAuthCapable", DependencyService.Get<BiometricHelper>().CheckDeviceHardwareForBiometric(false).GetAwaiter().GetResult());
            dictLifecycleData.Add("IsDeviceBioAuthEnabled", DependencyService.Get<BiometricHelper>().CheckOSEnabledForBiometric().GetAwaiter().GetResult());
            dictLifecycleData.Add("IsAppBioAuthEnabled",    SettingsHelper.ReadItem(SettingsHelper.Item.EnableBiometricAppLevel, false).Value);
            DependencyService.Get<IAnalytics>().CollectLifeCycleData(dictLifecycleData);
        }
    }
}
