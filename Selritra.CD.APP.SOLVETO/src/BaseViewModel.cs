using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    /// <summary>
    /// Base for every view model here. Each instance subscribes to connectivity changes on
    /// construction, and its Navigation must be set by the view before any navigation call.
    /// </summary>
    public abstract class BaseViewModel : IViewModel, IDisposable
    {
        private INavigation m_oNavigation         = null;
        /// <summary>
        /// Static, so it is shared by all view models and reassigned by every constructor. Derived
        /// constructors rely on it already being set when their own body runs.
        /// </summary>
        internal static ILogging m_oLogging       = null;
        private bool m_bPopped                    = false;

        public BaseViewModel()
        {
            m_oLogging = DependencyService.Get<ILogging>();

            // The manager's handler list holds the instance, so the finalizer cannot run while the
            // subscription is live; Dispose removes it when the page is closed.
            using (new LoggedSection(m_oLogging))
            {
                WebNavigationManager.Instance.ConnectivityChanged += ConnChangeObserved;
            }
        }

        ~BaseViewModel()
        {
            WebNavigationManager.Instance.ConnectivityChanged -= ConnChangeObserved;
        }

        /// <summary>
        /// async void, so an exception thrown after an await is not seen by the manager that raised
        /// the event.
        /// </summary>
        private async void ConnChangeObserved(ConnectivityStateArgs eConnStateArgs)
        {
            switch (eConnStateArgs.ConnectivityState)
            {
                case eConnectivityState.Disconnnected:

                    // Only the main page pushes the offline modal. Without this check, every live
                    // view model would push its own copy.
                    if (this is MainPageViewModel) //Only attempt to push this modal if we are on the core page
                    {
                        IViewModel oViewModel  = new NoConnectivityViewModel();
                        BaseView oView         = new NoConnectivityView(oViewModel);

                        await Navigation.PushModalAsync(oView, false);
                    }

                    break;
                case eConnectivityState.Connected:

                    // Only the offline modal pops itself. The main page reloads instead, and other
                    // view models ignore the reconnect.
                    if (this is NoConnectivityViewModel)
                    {
                        //The "Popped" property is used to cover one edge case: "Popped" is set from the x-platform side upon click of the "Retry Connecting" button,
                        // and the original command call chain starting from the x-platform side reaches this VM event handler shortly after "Popped" is set. It's possible due
                        // to the timing of these events that the navigation observation in the native side has not yet seen the page that our "Retry" button is on finish loading,
                        // which results in the native side signalling a connectivity update. This would mean the VM side receives an update while the x-platform side's update
                        // is still in flight to the native side, and without the "Popped" flag being used here, this event would fire twice, pop the page, and crash the app.
                        if (!Popped)
                        {
                            // Set before the pop so that a second Connected event arriving in the
                            // meantime sees it and does nothing.
                            Popped = true;
                            // Not awaited, so the event handler returns before the modal is
                            // actually gone.
                            Navigation.PopModalAsync(false);
                        }
                    }
                    else if(this is MainPageViewModel)
                        WebNavigationManager.Instance.NavigateToURL("REFRESH"); //This means our "Try Again" button was clicked and we connected to the network


                    break;
            }
        }

        #region " INavigable Stuff "

        //This handles some basic plumbing between the Page instance and the INavigation model
        public INavigation Navigation
        {
            // Throws instead of returning null, so a missing view hookup surfaces at the first
            // navigation call rather than later as a null reference.
            get
            {
                if (m_oNavigation == null)
                    throw new Exception("Navigation property was not set by BaseView class as expected!");

                return m_oNavigation;
            }
            set
            {
                m_oNavigation = value;
            }
        }

        #endregion

        #region " INotifyPropertyChanged implementation "

        /// <summary>
        /// Copying the handler to a local first means that a subscriber removed between the null
        /// check and the call cannot cause a null reference.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;

            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Returns the caller's member name. The CMD_PRM_* getters use it so that each one returns
        /// its own property name as its command string.
        /// </summary>
        protected string ThisMember([CallerMemberName] string szMember = null)
        {
            return szMember;
        }

        #endregion

        #region "IViewModel Impl."

        public virtual void Init(params object[] args) { }

        public virtual void OnAppearing() { }

        public virtual void OnDisappearing() { }

        /// <summary>
        /// Drops the Navigation reference and the connectivity subscription; derived view models
        /// drop their own subscriptions too.
        /// </summary>
        public virtual void Dispose()
        {
            WebNavigationManager.Instance.ConnectivityChanged -= ConnChangeObserved;
            if(m_oNavigation != null)
                m_oNavigation = null;
        }

        #endregion

        #region " Shared Properties "

        public string AppBuildInfo
        {
            get { return AppInfoHelper.AppBuildDisplayInfo; }            
        }

        public string CopyrightInfo
        {
            get { return AppInfoHelper.CopyrightInfo; }
        }

        public bool AppIsSQABuild
        {
            get { return AppInfoHelper.IsSQABuild; }
        }

        public bool AppIsInDevMode
        {
            get { return AppInfoHelper.DevMode; }
        }

        /// <summary>
        /// One-way latch for the offline modal's pop. Nothing shown here ever sets it back to
        /// false.
        /// </summary>
        internal bool Popped
        {
            get { return m_bPopped; }
            set { m_bPopped = value; }
        }

        #endregion
    }
}
