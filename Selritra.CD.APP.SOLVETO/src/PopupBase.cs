using System;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
	/// <summary>
	/// Base and XAML root of the app's popups: a title, a message and the popup's own actions.
	/// The actions answer Proccess; a popup closed without an answer answers false.
	/// </summary>
	public class PopupBase : PopupPage
	{
		protected string _title;
		protected string _message;
		protected IPopupNavigation _popupNavigation = PopupNavigation.Instance;
		/// <summary>
		/// Runs each time the popup appears, after the title and message are shown.
		/// </summary>
		protected Action OnApearing;

		readonly Label m_oTitleLabel = new Label { FontAttributes = FontAttributes.Bold, HorizontalTextAlignment = TextAlignment.Center };
		readonly Label m_oMessageLabel = new Label { HorizontalTextAlignment = TextAlignment.Center };
		readonly ContentView m_oActions = new ContentView { HorizontalOptions = LayoutOptions.Center };

		public PopupBase()
		{
			Content = new StackLayout
			{
				Margin = new Thickness(30),
				Padding = new Thickness(20),
				Spacing = 15,
				BackgroundColor = Color.White,
				VerticalOptions = LayoutOptions.Center,
				Children = { m_oTitleLabel, m_oMessageLabel, m_oActions }
			};
		}

		public TaskCompletionSource<bool> Proccess { get; } = new TaskCompletionSource<bool>();

		public new string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		public string Message
		{
			get { return _message; }
			set { _message = value; }
		}

		public View ActionsPlaceHolder
		{
			get { return m_oActions.Content; }
			set { m_oActions.Content = value; }
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();
			m_oTitleLabel.Text = _title;
			m_oMessageLabel.Text = _message;
			OnApearing?.Invoke();
		}

		protected override void OnDisappearing()
		{
			Proccess.TrySetResult(false);
			base.OnDisappearing();
		}
	}
}
