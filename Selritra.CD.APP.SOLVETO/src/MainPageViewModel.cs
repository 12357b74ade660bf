/*
 * Main page view model: it inherits the live, unpinned footer bar, and BaseViewModel makes it the
 * only view model that pushes the no-connectivity modal and requests a REFRESH once the connection
 * returns. When the page appears, devices that fail the IDeviceInfo support check are sent to the
 * settings page through the footer command.
 */
using System;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    public class MainPageViewModel : CustomFooterBarViewModel
    {       
        #region " CTOR and Page State Hooks "

        /// <summary>
        /// The base constructors subscribe to connectivity and navigation events, because no fixed
        /// button parameter is given.
        /// </summary>
        public MainPageViewModel()
        {
            
        }

        /// <summary>
        /// This is the IViewModel Init, which is separate from CustomFooterBarViewModel's private
        /// Init that its constructors call.
        /// </summary>
        public override void Init(params object[] args)
        {
            base.Init(args);

            
        }

        public override void OnAppearing()
        {
            try
            {
                base.OnAppearing();
            
                // "CMD_PRM_SETTINGS" is the value of the CMD_PRM_SETTINGS property, so this takes
                // the NavigateToSettings path. It can still be dropped if a NavigationBusyScope is
                // already held.
                if (!DependencyService.Get<IDeviceInfo>().IsSupported(Constants.ANDROID_OS_BUILDVERSIONCODES_KITKAT)) //Devices that do not support API level 19 are sent to the settings page
                    FooterBarButtonCommand.Execute("CMD_PRM_SETTINGS");            
            }
            catch (Exception ex)
            {
                m_oLogging.LogError(ex.Message);
            }
        }

        public override void OnDisappearing()
        {
            base.OnDisappearing();
        }


        /// <summary>
        /// Empty, but the base class finalizers still run after it.
        /// </summary>
        ~MainPageViewModel()
        {
        }

        #endregion
    }
}
