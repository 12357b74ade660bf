using System.Windows.Input;

using Xamarin.Forms;

using Selritra.CD.APP.SOLVETO.Resources;

namespace Selritra.CD.APP.SOLVETO
{
    /// <summary>
    /// Backs the upgrade-required page. It picks the instruction text and store badge image by the
    /// device's client type code and offers a command that calls GoToAppStore. The two constructors
    /// differ only in where IDeviceInfo comes from, and every property queries it again on each
    /// read.
    /// </summary>
    internal class UpgradeRequiredViewModel : BaseViewModel
    {
        private IDeviceInfo m_oDeviceInfo;

        public UpgradeRequiredViewModel()
            : base()
        {
            m_oDeviceInfo = DependencyService.Get<IDeviceInfo>();
        }

        public UpgradeRequiredViewModel(IDeviceInfo oDeviceInfo)
            : base()
        {
            m_oDeviceInfo = oDeviceInfo;
        }

        public ICommand GoToStoreButtonCommand
        {
            get
            {
                return new Command(() =>
                {
                    // The busy scope is disposed as soon as GoToAppStore returns or throws.
                    using (new NavigationBusyScope())
                    {
                        m_oDeviceInfo.GoToAppStore();
                    }
                });
            }
        }

        public string ClientSpecificInstruction
        {
            get
            {
                // Client type codes other than IOS and Android get an empty string, so no
                // instruction is shown.
                switch (m_oDeviceInfo.ClientTypeCode)
                {
                    case Constants.eClientTypeCode.IOS:
                        return AppResources.UpgradeRequired_IOS_Instruction;
                    case Constants.eClientTypeCode.Android:
                        return AppResources.UpgradeRequired_Android_Instruction;
                    default:
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// The returned strings convert implicitly to ImageSource; any other client type gets an
        /// empty source.
        /// </summary>
        public ImageSource StoreImage
        {
            get
            {
                switch (m_oDeviceInfo.ClientTypeCode)
                {
                    case Constants.eClientTypeCode.IOS:
                        return "https://cdn.shop.example/app/images/available-on-the-app-store.png";
                    case Constants.eClientTypeCode.Android:
                        return "https://cdn.shop.example/app/images/get-it-on-google-play.png";
                    default:
                        return string.Empty;
                }
            }
        }

        public bool DeviceAppNotificationsAreSupported
        {
            get
            {
                return m_oDeviceInfo.AppNotificationsAreSupported();
            }
        }

        public bool DeviceIsSupported
        {
            get
            {
                return m_oDeviceInfo.IsSupported(Constants.ANDROID_OS_BUILDVERSIONCODES_KITKAT);
            }
        }

        /// <summary>
        /// Same rule as on the settings page: the version check and notification support must both
        /// pass.
        /// </summary>
        public bool DisplayToggleSwitches
        {
            get
            {
                return DeviceIsSupported && DeviceAppNotificationsAreSupported;
            }
        }
    }
}
