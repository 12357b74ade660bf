using System;
using System.Diagnostics;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    internal sealed class NavigationManager
    {
        public enum DeepLinkCommand
        {
            invalid,
            webnav,
            view,
            spawnurl,
            exittourl,
            urllink
        }

        /// <summary>
        /// volatile together with the double-checked lock below ensures one instance is created and
        /// other threads see it fully built.
        /// </summary>
        static volatile NavigationManager m_oInstance;
        static object m_oSyncRoot = new object();
        bool m_bIsBusy;
        // stale "in progress" alert if more than half a second elapses
        DateTime m_dtLastNav = DateTime.Now.AddDays(-1);

        // thread safe singleton
        NavigationManager() { }
        public static NavigationManager Instance
        {
            get
            {
                if (m_oInstance == null)
                {
                    lock (m_oSyncRoot)
                    {
                        if (m_oInstance == null)
                            m_oInstance = new NavigationManager();
                    }
                }
                return m_oInstance;
            }
        }

        public delegate void AppResumedEventHandler();
        public event AppResumedEventHandler AppResumed;
        internal void AlertAppResume()
        {
            // The handler is copied first so a subscriber leaving between the null check and the
            // call cannot cause a null invocation.
            var oHandler = AppResumed;
            if (oHandler != null)
                oHandler();
        }

        /// <summary>
        /// Indicates whether a pending UI action is already in progress. 
        /// This signal should be observed before launching any other UI actions
        /// to prevent multiple user interface actions that result in 
        /// navigation stack corruption, duplicate popups, and other kludgy behavior.
        /// </summary>
        public bool IsBusy
        {
            get
            {
                // failsafe to prevent getting 'stuck' waiting for navigation that happened too quickly
                if (m_bIsBusy)
                    return m_bIsBusy;
                // While the flag is clear it still reads busy until 500 ms after it was last set.
                // If it was set and cleared 200 ms later, it reports busy for another 300 ms.
                double dMillisecondsSinceNav = (DateTime.Now - m_dtLastNav).TotalMilliseconds;
                if (dMillisecondsSinceNav > 500)
                    return false;
                Debug.WriteLine("STICKY ISBUSY BLOCKER!!!");
                return true;
            }
            set
            {
                m_bIsBusy = value;
                if (value)
                    m_dtLastNav = DateTime.Now;
            }
        }

        /// <summary>
        /// Requests that the caller be the busy holder.
        /// Should be used only as defense-in-depth
        /// since most classes are much more cautious to enforce
        /// busy as close to navigation layer as possible.
        /// </summary>
        public bool RequestControl()
        {
            // Check and set happen under one lock so two callers cannot both gain control.
            lock (m_oSyncRoot)
            {
                if (IsBusy)
                    return false;
                IsBusy = true;
                return true;
            }
        }

        /// <summary>
        /// Maps the URI host to a command. A null URI, an unknown host or any parse failure yields
        /// invalid.
        /// </summary>
        internal static DeepLinkCommand ParseDeepLink(Uri oUri)
        {
            DeepLinkCommand dlCmd = DeepLinkCommand.invalid;
            try
            {
                if (oUri == null)
                    return dlCmd;
                // The host is lowercased so it can match the lowercase enum member names, which
                // Enum.Parse compares case-sensitively.
                string szHost = oUri.Host.ToLower();
                // the Popups when deep linked to look like https://emails.shop.example/225/
                if (szHost.Equals("emails.shop.example"))
                    dlCmd = DeepLinkCommand.urllink;
                else
                {
                    try
                    {
                        dlCmd = (DeepLinkCommand)Enum.Parse(typeof(DeepLinkCommand), szHost);
                    }
                    catch { }
                }

            }
            catch { }
            return dlCmd;
        }


    }
}
