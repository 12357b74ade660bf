/*
 * Declares a one-method callback through which Java reports the end of setup by passing a
 * java.lang.Exception.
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
        /// Binds com/jalmetro/manager/PIOConfigurationListener, whose single callback reports the end
        /// of setup.
        /// </summary>
        [Register("com/jalmetro/manager/PIOConfigurationListener", "", "Com.Jalmetro.Manager.IPIOConfigurationListenerInvoker")]
        public interface IPIOConfigurationListener : IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// Exception resolves to Java.Lang.Exception through the using alias, not to
            /// System.Exception. That alias is what lets it match the Ljava/lang/Exception;
            /// parameter in the signature.
            /// </summary>
            [Register("onSDKConfigured", "(Ljava/lang/Exception;)V", "GetOnSDKConfigured_Ljava_lang_Exception_Handler:Com.Jalmetro.Manager.IPIOConfigurationListenerInvoker, CalriRa.Android")]
            void OnSDKConfigured(Exception error);
        }
}
