/*
 * Stores app settings as strings in the private SharedPreferences file solveto_settings and seeds
 * them from a bundled XML asset in the same map/string layout. MergeDeployedSettings writes
 * through WriteItem, so deployed values land where ReadItem finds them. The class also posts
 * TalkBack announcements for accessibility.
 */
using System.IO;
using System.Xml;
using static Selritra.CD.APP.SOLVETO.Accessibility;
using Selritra.CD.APP.SOLVETO.Droid;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.Dependency(typeof(LocalSettings))]
namespace Selritra.CD.APP.SOLVETO.Droid
{
    internal class LocalSettings : ILocalSettings
    {
        public void MergeDeployedSettings()
        {
            try
            {
                string szAllSettings;

                // Reads the bundled asset solveto_deployed_settings.xml.
                using (StreamReader sr = new StreamReader(Android.App.Application.Context.Assets.Open(string.Format("{0}.xml", "solveto_deployed_settings"))))
                {
                    szAllSettings = sr.ReadToEnd();
                }

                // LoadXml parses the text read above; a malformed asset throws and is logged by
                // the catch below.
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(szAllSettings);

                // Selects each string entry directly under the root map element; other value types
                // are not merged.
                XmlNodeList nodeList = xmlDoc.DocumentElement.SelectNodes("/map/string");

                foreach (XmlNode node in nodeList)
                {
                    // Deployed values overwrite stored settings with the same name on every merge.
                    // InnerText gives the value with its entities decoded.
                    WriteItem(node.Attributes["name"].Value, node.InnerText);
                }
            }
            catch (System.Exception ex)
            {
                // A failure stops the merge at the failing entry, and entries already written stay
                // written. An entry without a name attribute also fails here.
                ILogging logging = Xamarin.Forms.DependencyService.Get<ILogging>();
                logging.LogError(ex.Message);
            }
        }

        /// <summary>
        /// Returns null when the setting has never been written or was removed.
        /// </summary>
        public string ReadItem(string szSettingName)
        {
            Android.Content.ISharedPreferences sp = Android.App.Application.Context.GetSharedPreferences("solveto_settings", Android.Content.FileCreationMode.Private);
            return sp.GetString(szSettingName, null);
        }

        /// <summary>
        /// Commit writes to disk before returning, unlike Apply.
        /// </summary>
        public void WriteItem(string szSettingName, string szValue)
        {
            Android.Content.ISharedPreferences sp = Android.App.Application.Context.GetSharedPreferences("solveto_settings", Android.Content.FileCreationMode.Private);
            Android.Content.ISharedPreferencesEditor editor = sp.Edit();
            editor.PutString(szSettingName, szValue);
            editor.Commit();
        }

        public void RemoveItem(string szSettingName)
        {
            Android.Content.ISharedPreferences sp = Android.App.Application.Context.GetSharedPreferences("solveto_settings", Android.Content.FileCreationMode.Private);
            sp.Edit().Remove(szSettingName).Commit();
        }

        /// <summary>
        /// Speaks the announcement through the native view behind a Forms element; a null element
        /// does nothing.
        /// </summary>
        public void PostNotification(Xamarin.Forms.View Element, string announcement)
        {
            if (Element != null)
            {
                var oElement = Element.GetRenderer();
                oElement.View.AnnounceForAccessibility(announcement);
            }
        }

        /// <summary>
        /// Both are no-ops on Android.
        /// </summary>
        public void PostNotificationScreenChanged(Xamarin.Forms.View Element) { }
        public void SetAccessibilityHeading(Xamarin.Forms.View Element) { }

        /// <summary>
        /// This posts a single announcement that TalkBack will speak; this is not a long-lived setting
        /// </summary>
        /// <param name="speakText">the text TalkBack will speak</param>
        /// <param name="AccessibilityTraits">tells the speech engine how to speak</param>
        public void AnnounceAccessibility(string speakText, AccessibilityTraits AccessibilityTraits)
        {
            var _accessibilityManager = (Android.Views.Accessibility.AccessibilityManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.AccessibilityService);
            // Returns early when accessibility and touch exploration are both off. An announcement
            // is sent only when the accessibility manager itself is enabled.
            if (!_accessibilityManager.IsEnabled && !_accessibilityManager.IsTouchExplorationEnabled)
            {
                return;
            }
            if (_accessibilityManager.IsEnabled)
            {
                var e = Android.Views.Accessibility.AccessibilityEvent.Obtain();
                e.EventType = Android.Views.Accessibility.EventTypes.Announcement;
                // A trait adds a spoken suffix: "Save" with Button is sent as "Save Button"; other
                // traits leave the text unchanged.
                if (AccessibilityTraits == AccessibilityTraits.Header)
                    speakText += " Header";
                else if (AccessibilityTraits == AccessibilityTraits.Button)
                    speakText += " Button";
                else if (AccessibilityTraits == AccessibilityTraits.Link)
                    speakText += " Link";
                e.Text.Add(new Java.Lang.String(speakText));
                _accessibilityManager.SendAccessibilityEvent(e);
            }
        }

    }
}
