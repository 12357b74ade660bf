/*
 * Each Show method builds a popup, pushes it, and waits in ShowAsync for the popup's Proccess
 * task, which its buttons or its closing complete. ShowAsync then removes the popup only for the
 * kinds that don't close themselves, and only if it is still open.
 */
using System.Linq;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
	/// <summary>
	/// Opens the app's popups on the popup stack and returns their answer. AlertPopup closes itself and
	/// InfoPopup closes on a background tap; ConfirmPopup and PermissionOptInPopup are closed here once answered.
	/// </summary>
	public class PopupService : IPopupService
	{
		public Task ShowDialogAsync(string title, string message, string buttonText)
		{
			AlertPopup oPopup = new AlertPopup(title, message);
			((Button)oPopup.ActionsPlaceHolder).Text = buttonText;
			return ShowAsync(oPopup, false);
		}

		public Task ShowInformationDialogAsync(string title, string message)
		{
			return ShowAsync(new InfoPopup(title, message), false);
		}

		public Task ShowOkDialogAsync(string title, string message)
		{
			return ShowAsync(new AlertPopup(title, message), false);
		}

		public Task<bool> ShowConfirmationDialogAsync(string title, string message, string yesButtonText = "Yes", string noButtonText = "No")
		{
			return ShowAsync(new ConfirmPopup(title, message) { YesButtonText = yesButtonText, NoButtonText = noButtonText }, true);
		}

		public async Task CloseOpendDialogsAsync()
		{
			// Pops every open popup. Each one's disappearing handler answers false, which releases
			// any ShowAsync still waiting on it.
			if (PopupNavigation.Instance.PopupStack.Count > 0)
				await PopupNavigation.Instance.PopAllAsync();
		}

		public Task<bool> ShowPermissionOptInPopup(string title, string message, string buttonText = "Yes")
		{
			return ShowAsync(new PermissionOptInPopup(title, message, buttonText), true);
		}

		static async Task<bool> ShowAsync(PopupBase oPopup, bool bCloseWhenAnswered)
		{
			await PopupNavigation.Instance.PushAsync(oPopup);
			bool bAnswer = await oPopup.Proccess.Task;
			// If the user closed the popup, it already answered false on disappearing and is off
			// the stack, so it is not removed a second time.
			if (bCloseWhenAnswered && PopupNavigation.Instance.PopupStack.Contains(oPopup))
				await PopupNavigation.Instance.RemovePageAsync(oPopup);
			return bAnswer;
		}
	}
}
