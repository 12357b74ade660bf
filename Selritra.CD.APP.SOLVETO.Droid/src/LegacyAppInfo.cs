using System;
using System.IO;
using System.Xml;
using Selritra.CD.APP.SOLVETO;
using Selritra.CD.APP.SOLVETO.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(LegacyAppInfo))]
namespace Selritra.CD.APP.SOLVETO.Droid
{
    internal class LegacyAppInfo : ILegacyAppInfo
    {
        /// <summary>
        /// Paths under the app's private data folder (/data/data/PACKAGE on a phone).
        /// </summary>
        private string TITANIUM_PROPERTIES_FILE => string.Format("{0}/shared_prefs/titanium.xml", Android.App.Application.Context.ApplicationInfo.DataDir);
        private string TITANIUM_DB_FILE => string.Format("{0}/databases/SelritraDb", Android.App.Application.Context.ApplicationInfo.DataDir);

        public bool GetAppID(out string szEncryptedAppID, out string szIAGUID)
        {
            szEncryptedAppID = null;
            szIAGUID = null;

            XmlDocument xmlDoc = null;
            XmlNode xmlNode = null;

            try
            {
                if (File.Exists(TITANIUM_PROPERTIES_FILE) == false)
                {
                    return false;
                }

                // If we can find this, it means that the consumer app was already installed and we can move
                // the DeviceToken from the Titanium properties file
                xmlDoc = new XmlDocument();
                xmlDoc.Load(TITANIUM_PROPERTIES_FILE);  // Load contents of the file
                // A missing acsDeviceToken entry makes the next line throw; the catch then logs it
                // and returns false.
                xmlNode = xmlDoc.DocumentElement.SelectSingleNode("//map/string[@name='acsDeviceToken']");  // Reading names more reliable than line numbers
                szEncryptedAppID = xmlNode.InnerText;



                //Read IAGUID from responseHeaders line
                xmlNode = xmlDoc.DocumentElement.SelectSingleNode("//map/string[@name='responseHeaders']");  // Reading names more reliable than line numbers
                // responseHeaders is optional; without it the method still returns true, with
                // szIAGUID left null.
                if (xmlNode != null)
                {
                    string szResponse = xmlNode.InnerText;

                    //Remove the {} from the return
                    szResponse = szResponse.Replace("{", string.Empty);
                    szResponse = szResponse.Replace("}", string.Empty);
                    // Braces and quotes are removed before splitting, so values that contain
                    // commas or colons are cut short. For example {"IAGUID":"ab"} becomes
                    // IAGUID:ab, which gives ab.
                    szResponse = szResponse.Replace("\"", string.Empty);

                    //Split the data be the a comma and loop thru it
                    string[] szResults = szResponse.Split(new char[] { ',' }, StringSplitOptions.None);
                    foreach (string sz in szResults)
                    {
                        //Split the data by the : sign
                        if (sz.Contains(':'))
                        {
                            string[] szKeys = sz.Split(new char[] { ':' }, StringSplitOptions.None);

                            //0index = IAGUID and 1index = Value
                            if (szKeys[0] == "IAGUID")
                            {
                                szIAGUID = szKeys[1];
                            }
                        }
                    }
                }

                return true;  // Success
            }
            catch (Exception ex)
            {
                try
                {
                    // Creates the logger directly; an error while logging is swallowed so that the
                    // method still returns false.
                    Logging logging = new Logging();
                    logging.LogError(ex.Message);
                    logging = null;
                }
                catch { }

                return false;
            }
            finally
            {
                xmlDoc = null;
                xmlNode = null;
            }
        }

        public void DeletePrivateData()
        {
            try
            {
                // The two deletes are kept apart so a failure on the first does not stop the
                // second.
                if (File.Exists(TITANIUM_PROPERTIES_FILE))
                {
                    File.Delete(TITANIUM_PROPERTIES_FILE);
                }
            }
            catch { }

            try
            {
                if (File.Exists(TITANIUM_DB_FILE))
                {
                    File.Delete(TITANIUM_DB_FILE);
                }
            }
            catch { }
        }
    }
}
