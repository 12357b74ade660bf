/*
 * Declares a two-method callback in which failure carries a Java exception and success carries
 * nothing. Each method is bound through its Register attribute.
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
        /// Binds com/jalmetro/manager/PIOConversionListener; managed method names may differ from
        /// Java names because registration goes by the first argument.
        /// </summary>
        [Register("com/jalmetro/manager/PIOConversionListener", "", "Com.Jalmetro.Manager.IPIOConversionListenerInvoker")]
        public interface IPIOConversionListener : IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// Java's onFailure maps to the managed name OnConversionListenerFailureEventArgs. The
            /// connector name is built from that managed name, so renaming the method also means
            /// renaming the connector string.
            /// </summary>
            [Register("onFailure", "(Ljava/lang/Exception;)V", "GetOnConversionListenerFailureEventArgs_Ljava_lang_Exception_Handler:Com.Jalmetro.Manager.IPIOConversionListenerInvoker, CalriRa.Android")]
            void OnConversionListenerFailureEventArgs(Exception error);

            /// <summary>
            /// ()V is a Java method with no parameters and a void return, so the connector carries
            /// no parameter suffix and is just GetOnSuccessHandler.
            /// </summary>
            [Register("onSuccess", "()V", "GetOnSuccessHandler:Com.Jalmetro.Manager.IPIOConversionListenerInvoker, CalriRa.Android")]
            void OnSuccess();
        }
}
