using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.PlatformConfiguration;

namespace Selritra.CD.APP.SOLVETO
{

    /// <summary>
    /// This is the base view implementation for all other views to derive from.
    /// </summary>

    public class BaseView : ContentPage, IDisposable
    {
        /// <summary>
        /// Static and reassigned by every new view, so all views share the most recently resolved
        /// logger.
        /// </summary>
        internal static ILogging m_oLogging;

        /// <summary>
        /// BaseView Constructor.
        /// </summary>
        /// <param name="oViewModel"></param>
        public BaseView(IViewModel oViewModel)
        {
            // Get a reference to the logging FX as soon as possible.
            m_oLogging = DependencyService.Get<ILogging>();

            // Setup iOS Setting for Modal presentaation.
            On<iOS>().SetModalPresentationStyle(UIModalPresentationStyle.FullScreen);

            // The view model receives this page's Navigation here, so it can push and pop pages
            // itself.
            using (new LoggedSection(m_oLogging))
            {
                // Assign View model to property.
                ViewModel = oViewModel;

                // Set Binding Context.
                BindingContext = ViewModel;

                // Pass Off Navigation to View Model.
                ViewModel.Navigation = Navigation;
            }

            // Set Overall content hidden from UITest/Appium.
            AutomationProperties.SetIsInAccessibleTree(this, false);
        }



        /// <summary>
        /// As this is the base view, this cannot be shared between the two.  It's generic and only required.
        /// </summary>
        protected IViewModel ViewModel { get; private set; }

        public void Dispose()
        {
            // The view model may outlive this page, so its Navigation reference is cleared and its
            // subscriptions are dropped before it is released.
            ViewModel.Navigation = null;
            (ViewModel as IDisposable)?.Dispose();
            ViewModel = null;
        }

        protected override void OnAppearing()
        {
            // The view model's handler runs before the base page's appearing logic.
            ViewModel.OnAppearing();
            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            ViewModel.OnDisappearing();
            base.OnDisappearing();
        }
    }
}
