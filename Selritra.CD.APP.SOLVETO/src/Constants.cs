/*
 * Holds shared constant values: settings file names, content-delivery and store image URLs, alert
 * and notification-prompt text, style, color and font names, Android API levels, preference keys
 * and a deep link domain. App.cs uses StyleNames as resource keys, ColorHexNames and
 * FontFamilyName as style setter values, and the KitKat level in its device support check.
 */
using System;
namespace Selritra.CD.APP.SOLVETO
{
    public class Constants
    {

        /// <summary>
        /// Names of the user settings store and of the deployed settings XML; only the latter
        /// carries a file extension.
        /// </summary>
        public const String SOLVETO_SETTINGS_FILENAME = "solveto_settings";
        public const String SOLVETO_DEPLOYED_SETTINGS_FILENAME_FULL = "solveto_deployed_settings.xml";
        public const String CDN_URL = "https://cdn.homedelivery.example/app/";
        public const int DEFAULT_CUSTOMER_NUMBER = 0;

        public class AppStoreImages
        {
            public const String APPLE_APP_STORE = "https://cdn.homedelivery.example/app/images/available-on-the-app-store.png";
            public const String GOOGLE_APP_STORE = "https://cdn.homedelivery.example/app/images/get-it-on-google-play.png";
            public const String AMAZON_APP_STORE = "https://cdn.homedelivery.example/app/images/available-at-amazon-store.png";
        }
        // ALERT MESSAGES
        public const String EXTERNALBROWSERALERT_HEADER = "Wait!";
        /// <summary>
        /// Each \r\n\r\n pair leaves a blank line between the two sentences of the alert.
        /// </summary>
        public const String EXTERNALBROWSERALERT_MSG = "You are about to leave the Zenbemex app. \r\n\r\nWould you like to continue?";
        public const String EXTERNALBROWSERALERT_CONFIRM = "Yes";
        public const String EXTERNALBROWSERALERT_DENY = "No";
        /// <summary>
        /// These two are keys, not display text.
        /// </summary>
        public const String WEBSITEPREFIX = "WebSitePrefix";
        public const String CLEAR_SESSION_COOKIES = "ClearCookies";



        public const String PERMISSION_POPUP_TITLE = "Looks like you're missing out!";
        public const String PERMISSION_POPUP_MESSAGE = "Enable notifications to receive service and delivery information, promotions and exclusive offers.";
        public const String PERMISSION_POPUP_BUTTONTEXT = "TURN ON NOTIFICATIONS";
        public const String PERMISSION_PROP19_ANALYTICS = "Popup: Turn on Notifications";

        public static void AGREE_PRD_BUILD ()
        {
           
            
        }

        /// <summary>
        /// Each value equals its field name. App.CreateStyles uses them as ResourceDictionary keys,
        /// so they must stay distinct.
        /// </summary>
        internal class StyleNames
        {
            
            public const String PageHeaderLabelStyle = "PageHeaderLabelStyle";
            public const String HeaderLabelStyle = "HeaderLabelStyle";
            public const String DetailLabelStyle = "DetailLabelStyle";
            public const String FineDetailLabelStyle = "FineDetailLabelStyle";
            public const String HyperLinkLabelStyle = "HyperLinkLabelStyle";
            public const String WhiteTextRedButton = "WhiteTextRedButton";
            public const String PageTitleLabelStyle = "PageTitleLabelStyle";
            public const String MenuLabelStyleGrey = "MenuLabelStyleGrey";
            public const String GreyHeaderStyle = "GreyHeaderStyle";
            public const String SubCopyLabelStyle = "SubCopyLabelStyle";

            
        }

        /// <summary>
        /// '#RRGGBB' strings that App passes either to Color.FromHex or straight to style setters.
        /// </summary>
        public class ColorHexNames
        {

            public const String COLOR_GREY_4D4D4D = "#4D4D4D";
            public const String COLOR_RED_D22031 = "#D12031";
            public const String COLOR_GREY_D6D6D6 = "#D6D6D6";
            public const String COLOR_GREY_F6F6F6 = "#F6F6F6";
            public const String COLOR_BLACK_222222 = "#222222";

            
        }

        /// <summary>
        /// Font family names that the styles in App give unchanged to FontFamily.
        /// </summary>
        public class FontFamilyName
        {

            public const String TextBold = "TextBold";
            public const String TextRegular = "TextRegular";
            public const String RetailBlack = "RetailBlack";
            public const String RetailBlackBold = "RetailBlackBold";
            public const String RetailBlackRegular = "RetailBlackRegular";
            
        }

        /// <summary>
        /// Android API levels, where 19 is KitKat and 22 is Lollipop MR1; App checks device support
        /// against the first.
        /// </summary>
        public const int ANDROID_OS_BUILDVERSIONCODES_KITKAT = 19;
        public const int ANDROID_OS_BUILDVERSIONCODES_LOLLIPOPMR1 = 22;

        public const UInt64 XFLLProfileScopeApplication = 0;
        public const UInt64 XFLLProfileScopeOrganization = 1;

        /// <summary>
        /// IOS is 0 and Android is 1, because the members have no explicit values.
        /// </summary>
        public enum eClientTypeCode { IOS, Android}

        public const string SOLRIREL_PROVIDER_NAME = "RSP";
            
        /// <summary>
        /// Preference keys for the push delivery setting, the push promotion setting and the
        /// customer number.
        /// </summary>
        public const string PUSHSERVICEDELIVERY_Pref = "PUSHSERVICEDELIVERY";
        public const string PUSHPROMOTION_Pref = "PUSHPROMOTION";
        public const string CUSTOMERNUMBER_Pref = "CUSTOMERNUMBER";

        public const string DEEP_LINK_DOMAIN = "emails.homedelivery.example";
    }

}
