/*
 * Declares the managed side of a Java callback interface with two methods, one for failure and one
 * for success, each taking a single string. Each Register attribute maps a managed method to its
 * Java name and JNI signature, so a Java-side call reaches the managed implementation.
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
        /// Binds com/jalmetro/manager/PIOCompletionListener; the third argument names the invoker
        /// type that wraps Java-side implementations.
        /// </summary>
        [Register("com/jalmetro/manager/PIOCompletionListener", "", "Com.Jalmetro.Manager.IPIOCompletionListenerInvoker")]
        public interface IPIOCompletionListener : IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// (Ljava/lang/String;)V means one java.lang.String parameter and a void return, and
            /// the string arrives as a managed string; changing the parameter type without changing
            /// this signature breaks the mapping.
            /// </summary>
            [Register("onFailure", "(Ljava/lang/String;)V", "GetOnFailure_Ljava_lang_String_Handler:Com.Jalmetro.Manager.IPIOCompletionListenerInvoker, CalriRa.Android")]
            void OnFailure(string message);

            /// <summary>
            /// Shares its JNI signature with onFailure, so the two are told apart only by the Java
            /// method name and the distinct connector named before the colon.
            /// </summary>
            [Register("onSuccess", "(Ljava/lang/String;)V", "GetOnSuccess_Ljava_lang_String_Handler:Com.Jalmetro.Manager.IPIOCompletionListenerInvoker, CalriRa.Android")]
            void OnSuccess(string status);
        }
}
