/*
 * Forwards the shared app's analytics calls to the Adobe Mobile SDK on Android. Actions and states
 * go to its Analytics class, visitor data to Visitor, and lifecycle data to Config. Context
 * dictionaries are first turned into the Java-typed dictionary the SDK bindings take, with every
 * value as a string.
 */
using System.Collections.Generic;
using Com.Adobe.Mobile;
using Selritra.CD.APP.SOLVETO.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(Selritra.CD.APP.SOLVETO.Droid.Analytics))]
namespace Selritra.CD.APP.SOLVETO.Droid
{
    /// <summary>
    /// Registered through the assembly Dependency attribute, so shared code reaches it with
    /// DependencyService.Get&lt;IAnalytics&gt;().
    /// </summary>
    public class Analytics : IAnalytics
    {
        public Analytics() { }

        public string AppendVisitorInfoToURL(string szURL)
        {
            return Visitor.AppendToURL(szURL);
        }

        public void TrackAction(string szAction, IDictionary<string, object> oDctContextData)
        {
            // A null context skips conversion and passes null to the SDK; ConvertToJava would
            // throw reading Keys of a null dictionary.
            if (oDctContextData != null)
                Com.Adobe.Mobile.Analytics.TrackAction(szAction, ConvertToJava(oDctContextData));
            else
                Com.Adobe.Mobile.Analytics.TrackAction(szAction, null);
        }

        public void TrackState(string szState, IDictionary<string, object> oDctContextData)
        {
            if (oDctContextData != null)
                Com.Adobe.Mobile.Analytics.TrackState(szState, ConvertToJava(oDctContextData));
            else
                Com.Adobe.Mobile.Analytics.TrackState(szState, null);
        }

        /// <summary>
        /// Each string value becomes a Java.Lang.Object through the binding's implicit string
        /// conversion.
        /// </summary>
        private IDictionary<string, Java.Lang.Object> ConvertToJava(IDictionary<string, object> oDct)
        {
            // Converts a .NET Dictionary<string, object> to a Java Dictionary<string, Java.Lang.Object>
            // to satisfy the compiler's requirement for the argument's data type

            Dictionary<string, Java.Lang.Object> oResults = new Dictionary<string, Java.Lang.Object>();

            foreach (string sKey in oDct.Keys)
            {
                // Each value is stored as its string form; a null value is sent as null.
                oResults.Add(sKey, oDct[sKey]?.ToString());
            }

            return oResults;
        }
        /// <summary>
        /// Unlike the track methods, this converts without a null check and casts Forms.Context to
        /// an Activity, so it needs a non-null dictionary and an Activity context.
        /// </summary>
        public void CollectLifeCycleData(Dictionary<string, object> dictLifeCycleData)
        {
            Config.CollectLifecycleData((Android.App.Activity)Xamarin.Forms.Forms.Context, ConvertToJava(dictLifeCycleData));
        }
    }
}
