/*
 * Shows a titled message with a single OK button and reports back through Proccess when it is
 * tapped.
 */
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Selritra.CD.APP.SOLVETO
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class AlertPopup : PopupBase
	{
		public AlertPopup (string title, string message)
		{
			InitializeComponent();

            _message = message;
            _title = title;

            // Completes Proccess with true before popping, so an awaiting caller resumes as the
            // popup animates away.
            btnOk.Clicked += (object sender, System.EventArgs arg) => {            
                Proccess.SetResult(true);
                _popupNavigation.PopAsync(true);
            };
        }
    }
}
