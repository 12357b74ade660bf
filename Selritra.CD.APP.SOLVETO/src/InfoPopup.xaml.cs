/*
 * Builds a popup showing a title and message that closes when its background is tapped.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Selritra.CD.APP.SOLVETO
{	
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class InfoPopup : PopupBase
	{
		public InfoPopup (string title, string message)
		{
			InitializeComponent ();
			_message = message;
			_title = title;
			CloseWhenBackgroundIsClicked = true;
		}
	}
}
