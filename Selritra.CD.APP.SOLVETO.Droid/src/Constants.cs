namespace Selritra.CD.APP.SOLVETO.Droid
{
    internal static class Constants
    {
        /// <summary>
        /// Used as the Play Store id, the package: URI for app settings, and the folder of the
        /// legacy data files, so all three follow any change here.
        /// </summary>
        internal const string PackageName = "com.selritra.homeservices"; //Identify the Unique App ID
        internal const string AppManagerTitle = "Zenbemex"; //title new to be used
        internal const string AppIconTitle = "Zenbemex"; //Notification Center title new to be used
        internal const string DeepLinkDomain = "emails.zenbemex.example";

        /// <summary>
        /// Resource id, chosen below for SDK levels under 20.
        /// </summary>
        internal const int IconNotif = Resource.Drawable.icon_notif;
        public const int Icon_Notif_Red = Resource.Drawable.icon_notif_red;
        /// <summary>
        /// ARGB 0xFFFF0000 as a signed int, which is why it is negative.
        /// </summary>
        internal const int IconColor = -65536; //Red Android.Graphics Color.Red;

        private static void AGREE_PRD_BUILD() 
        {
            Selritra.CD.APP.SOLVETO.Constants.AGREE_PRD_BUILD();
        }
    }
}
