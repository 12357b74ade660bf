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
        /// Binds the Java interface com/jalmetro/manager/PIOBadgeSyncListener; Java calls reach
        /// managed code through the named invoker type, so renaming it breaks dispatch.
        /// </summary>
        [Register("com/jalmetro/manager/PIOBadgeSyncListener", "", "Com.Jalmetro.Manager.IPIOBadgeSyncListenerInvoker")]
        public interface IPIOBadgeSyncListener : IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// The JNI name and signature must match the Java method exactly; the handler string
            /// names a connector looked up by reflection in the CalriRa.Android assembly.
            /// </summary>
            [Register("onBadgeSyncedFailure", "(Ljava/lang/String;)V", "GetOnBadgeSyncedFailure_Ljava_lang_String_Handler:Com.Jalmetro.Manager.IPIOBadgeSyncListenerInvoker, CalriRa.Android")]
            void OnBadgeSyncedFailure(string message);

            [Register("onBadgeSyncedSuccess", "(Ljava/lang/String;)V", "GetOnBadgeSyncedSuccess_Ljava_lang_String_Handler:Com.Jalmetro.Manager.IPIOBadgeSyncListenerInvoker, CalriRa.Android")]
            void OnBadgeSyncedSuccess(string status);
        }
}
