/*
 * Reports the installed package's version name, read from the Android package manager, to shared
 * code.
 */
using Selritra.CD.APP.SOLVETO;
using Selritra.CD.APP.SOLVETO.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(AppInfo))]
namespace Selritra.CD.APP.SOLVETO.Droid
{
    public class AppInfo : IAppInfo
    {
        public string BuildVersionFull { get { return GetBuildVersionFull; } }

        #region Internal Static Members

        /// <summary>
        /// Static so Logging can add the version to App Center entries without an IAppInfo
        /// instance.
        /// </summary>
        internal static string GetBuildVersionFull
        {
            get
            {
                string sResults = Android.App.Application.Context.PackageManager.GetPackageInfo(Android.App.Application.Context.PackageName, 0).VersionName;

                return sResults;
            }
        }

        #endregion
    }
}
