/*
 * Event argument types for web navigation and connectivity changes; every property has a private
 * setter, so each value is fixed at construction.
 */
using System;

namespace Selritra.CD.APP.SOLVETO
{
    public sealed class NavigationObservedArgs : System.EventArgs
    {
        public NavigationObservedArgs(eNavigationState eNavState,
                                      string szURL)
        {
            State = eNavState;
            URL = szURL;
            // Derives the button parameter from the URL through
            // WebNavigationManager.URLS.MapURLToButtonParam, whereas the three-argument
            // constructor takes it from the caller unchanged.
            MatchingButtonParam = WebNavigationManager.URLS.MapURLToButtonParam(szURL);
        }

        public NavigationObservedArgs(eNavigationState eNavState,
                                      string szCMD_PARAM,
                                      string szURL)
        {
            State = eNavState;
            URL = szURL;
            MatchingButtonParam = szCMD_PARAM;
        }

        public eNavigationState State { get; private set; }
        public string URL { get; private set; }
        public string MatchingButtonParam { get; private set; }        
    }


    public sealed class ConnectivityStateArgs : System.EventArgs
    {
        public ConnectivityStateArgs(eConnectivityState eConnState)
        {
            ConnectivityState = eConnState;
        }

        public eConnectivityState ConnectivityState { get; private set; }
    }
}
