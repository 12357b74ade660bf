/*
 * Writes error, info and warning messages to the Android log under the tag SOLVETO and mirrors
 * each one to App Center. FormatLog builds the full multi-line text for logcat and also sends a
 * shortened single-line form to LogToAppcenter. LogToAppcenter reports errors as App Center errors
 * and everything else as events, but only when App Center is configured and crash reporting is
 * enabled.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text.RegularExpressions;
using Android.Util;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Selritra.CD.APP.SOLVETO.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(Logging))]
namespace Selritra.CD.APP.SOLVETO.Droid
{
    internal class Logging : ILogging
    {
        private const string APP = "SOLVETO";

        /// <summary>
        /// The compiler fills in the caller's member name and source file path unless they are
        /// passed explicitly.
        /// </summary>
        public void LogError(string szError, [System.Runtime.CompilerServices.CallerMemberName] string szMember = null, [System.Runtime.CompilerServices.CallerFilePath] string szFilePath = null)
        {
            Android.Util.Log.Error(APP, FormatLog(szError, szMember, szFilePath, "Error"));
        }

        public void LogInfo(string szInfo, [System.Runtime.CompilerServices.CallerMemberName] string szMember = null, [System.Runtime.CompilerServices.CallerFilePath] string szFilePath = null)
        {
            string szResults = FormatLog(szInfo, szMember, szFilePath, "Info");
            Android.Util.Log.Info(APP, szResults);
            // Info also goes to the debug output, as the bare message without the framing.
            System.Diagnostics.Debug.WriteLine(szInfo);
        }

        public void LogWarning(string szWarning, [System.Runtime.CompilerServices.CallerMemberName] string szMember = null, [System.Runtime.CompilerServices.CallerFilePath] string szFilePath = null)
        {
            Android.Util.Log.Warn(APP, FormatLog(szWarning, szMember, szFilePath, "Warning"));
        }

        private string FormatLog(string szInfo, string szMember, string szFilePath, string szType)
        {
            // The logcat text is a dashed line, the file, the member, the message and another
            // dashed line, each followed by a newline; a null file or member leaves an empty line.
            string szResults = string.Format("{4}{3}{0}{3}{1}{3}{2}{3}{4}{3}",
                                szFilePath == null ? string.Empty : "File [" + szFilePath + "]",
                                szMember == null ? string.Empty : "Member [" + szMember + "]",
                                szInfo,
                                Environment.NewLine,
                                "-----------------------------------------",
                                szType);

            try
            {
                // Cleaning drops every character except letters, digits, underscore, dot, @ and
                // hyphen, so C:\src\Log.cs becomes CsrcLog.cs. A null message or path makes
                // Regex.Replace throw, and the catch then sends the full framed text instead.
                szFilePath = CleanInput(szFilePath);
                szInfo = CleanInput(szInfo);
                // Keeps the last 40 characters of the path, the end that holds the file name.
                string szFilePath2 = (!string.IsNullOrEmpty(szFilePath) && szFilePath.Length > 40) ? szFilePath.Substring(szFilePath.Length - 40, 40) : szFilePath;
                string szInfo2 = (!string.IsNullOrEmpty(szInfo) && szInfo.Length > 75) ? szInfo.Substring(0, 74) : szInfo;
                string szResults2 = string.Format("{0}{3}{1}{3}{2}",
                                szFilePath == null ? string.Empty : szFilePath2,
                                szMember == null ? string.Empty : szMember,
                                szInfo2,
                                "|");
                // The joined file|member|message line is cut to its last 125 characters.
                szResults2 = szResults2.Length > 125 ? szResults2.Substring(szResults2.Length - 125, 125) : szResults2;

                LogToAppcenter(szType, szResults2);

                return szResults;

            }
            catch (Exception)
            {
                LogToAppcenter(szType, szResults);
                return szResults;
            }
        }

        public void LogToAppcenter(string szType, string result = "", Exception exception = null)
        {
            if (AppCenter.Configured)
            {
                // Blocks on the async check so the method stays synchronous.
                if (Crashes.IsEnabledAsync().GetAwaiter().GetResult())
                {
                    var properties = new Dictionary<string, string>();
                    properties.Add("Version", AppInfo.GetBuildVersionFull);
                    try
                    {
                        // The Solrirel device id is optional; if it is missing or the call
                        // throws, the entry goes out without it.
                        properties.Add("SolrirelDeviceId", Xamarin.Forms.DependencyService.Get<ISolrirelSDK>().GetDeviceIdFromSolrirel());
                    }
                    catch (Exception) { }

                    // A non-empty message replaces any passed exception with a new one carrying
                    // that message.
                    if (!string.IsNullOrEmpty(result))
                    {
                        properties.Add("Message", result);
                        exception = new Exception(result);
                    }

                    // Only the type "error", in any letter case and with surrounding spaces
                    // ignored, goes to Crashes.TrackError; everything else becomes an event named
                    // Analytics.
                    if (szType.ToLower().Trim() == "error")
                    {
                        Crashes.TrackError(exception, properties);
                    }
                    else
                    {
                        Microsoft.AppCenter.Analytics.Analytics.TrackEvent("Analytics", properties);
                    }
                }
            }
        }

        string CleanInput(string strIn)
        {
            try
            {
                // The timeout of one and a half seconds bounds the regex; on timeout the input is
                // returned uncleaned.
                return Regex.Replace(strIn, @"[^\w\.@-]", "",
                                     RegexOptions.None, TimeSpan.FromSeconds(1.5));
            }
            catch (RegexMatchTimeoutException)
            {
                return strIn;
            }
        }
    }
}
