/*
 * Declares a callback that Java invokes with a single boolean when connectivity changes.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using Com.Jalmetro.Manager;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;
using Exception = Java.Lang.Exception;
using Java.Util;
using Java.Util.Logging;

namespace Com.Jalmetro.Manager
{
    /// <summary>
    /// Binds com/jalmetro/manager/PIOConnectivityChangeListener; the invoker type named here must
    /// exist under that exact name.
    /// </summary>
    [Register("com/jalmetro/manager/PIOConnectivityChangeListener", "", "Com.Jalmetro.Manager.IPIOConnectivityChangeListenerInvoker")]
    public interface IPIOConnectivityChangeListener : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// (Z)V is one Java boolean parameter and a void return, and Z maps to the managed bool.
        /// For that reason the connector name ends in ZHandler, built from the type code rather
        /// than from a class path.
        /// </summary>
        [Register("onConnectivityChanged", "(Z)V", "GetOnConnectivityChanged_ZHandler:Com.Jalmetro.Manager.IPIOConnectivityChangeListenerInvoker, CalriRa.Android")]
        void OnConnectivityChanged(bool isConnected);
    }
}
