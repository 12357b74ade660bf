// Stand-in for Rg.Plugins.Popup (not served by NuGet here): PopupPage, the popup navigation with a real popup stack
// that the device program shows (top = last), and the Android entry points Popup.Init / Popup.SendBackPressed.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Pages
{
	public class PopupPage : ContentPage
	{
		public bool CloseWhenBackgroundIsClicked { get; set; } = true;

		/// <summary>A tap outside the popup's content (delivered by the device program): closes it when allowed.</summary>
		public void SendBackgroundClick()
		{
			if (CloseWhenBackgroundIsClicked)
				PopupNavigation.Instance.RemovePageAsync(this);
		}
	}
}

namespace Rg.Plugins.Popup.Contracts
{
	public interface IPopupNavigation
	{
		IReadOnlyList<PopupPage> PopupStack { get; }
		Task PushAsync(PopupPage page, bool animate = true);
		Task PopAsync(bool animate = true);
		Task PopAllAsync(bool animate = true);
		Task RemovePageAsync(PopupPage page, bool animate = true);
	}
}

namespace Rg.Plugins.Popup.Services
{
	public static class PopupNavigation
	{
		public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();

		class PopupNavigationImpl : IPopupNavigation
		{
			readonly List<PopupPage> m_lstStack = new List<PopupPage>();

			public IReadOnlyList<PopupPage> PopupStack { get { lock (m_lstStack) return m_lstStack.ToArray(); } }

			public Task PushAsync(PopupPage page, bool animate = true)
			{
				lock (m_lstStack)
				{
					if (m_lstStack.Contains(page))
						throw new InvalidOperationException("The page has been pushed already. Pop or remove the page before to push it again");
					m_lstStack.Add(page);
				}
				return OnMainThread(page.SendAppearing);
			}

			public Task PopAsync(bool animate = true)
			{
				PopupPage oTop;
				lock (m_lstStack)
				{
					if (m_lstStack.Count == 0)
						throw new IndexOutOfRangeException("No Page in PopupStack");
					oTop = m_lstStack[m_lstStack.Count - 1];
				}
				return RemovePageAsync(oTop, animate);
			}

			public async Task PopAllAsync(bool animate = true)
			{
				if (PopupStack.Count == 0)
					throw new IndexOutOfRangeException("No Page in PopupStack");
				foreach (PopupPage oPage in PopupStack)
					await RemovePageAsync(oPage, animate);
			}

			/// <summary>The stack changes at once; the page's appearing and disappearing run on the main thread, as on the device.</summary>
			static Task OnMainThread(Action action)
			{
				if (Device.IsInvokeRequired)
					return Device.InvokeOnMainThreadAsync(action);
				action();
				return Task.CompletedTask;
			}

			public Task RemovePageAsync(PopupPage page, bool animate = true)
			{
				lock (m_lstStack)
				{
					if (!m_lstStack.Remove(page))
						throw new InvalidOperationException("The page has not been pushed yet or has been removed already");
				}
				return OnMainThread(page.SendDisappearing);
			}
		}
	}
}

namespace Rg.Plugins.Popup
{
	public static class Popup
	{
		public static bool IsInitialized { get; private set; }

		public static void Init(Android.Content.Context context)
		{
			IsInitialized = true;
		}

		/// <summary>The Android back key: the top popup handles it (and is closed) if there is one; otherwise the handler runs.</summary>
		public static bool SendBackPressed(Action backPressedHandler = null)
		{
			IReadOnlyList<PopupPage> lstStack = PopupNavigation.Instance.PopupStack;
			if (lstStack.Count > 0)
			{
				PopupPage oTop = lstStack[lstStack.Count - 1];
				if (!oTop.SendBackButtonPressed())
					PopupNavigation.Instance.RemovePageAsync(oTop);
				return true;
			}
			backPressedHandler?.Invoke();
			return false;
		}
	}
}
