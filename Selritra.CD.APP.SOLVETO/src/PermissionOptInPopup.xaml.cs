/*
 * Shows a permission opt-in popup whose button, when tapped, completes the pending result with
 * true, records an analytics property and asks the device service to re-enable notifications.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Selritra.CD.APP.SOLVETO
{	
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PermissionOptInPopup : PopupBase
	{
        protected string _buttonText;
		protected string ButtonText {
			get { return _buttonText; }
			set { _buttonText = value; }
		}
				

		public PermissionOptInPopup (string title, string message, string buttonText)
		{
			InitializeComponent ();

		    Title = title;
			Message = message;
			ButtonText = buttonText;

			// Runs when the popup appears and copies the constructor's stored text onto the
			// button.
			OnApearing = () => 
			{
				// this sets the correct localization
				btnOk.Text = ButtonText;
			};

			btnOk.Clicked += (sender, args) => 
			{				
				this.Proccess.SetResult(true);

			    SettingsHelper.RecordProp19ForAdobeAnalytics();

			    DependencyService.Get<IDeviceInfo>().ReEnableNotifications();
			};
		}
	}
}
