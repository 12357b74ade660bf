// Stands in for Xamarin.Forms.Platform.Android's FormsAppCompatActivity and Platform: the activity's lifecycle drives the
// Forms Application (start, sleep, resume, app links) as XF Android does; the Platform shows the main page, the modal
// stack and Rg popups, creates a renderer for each of their elements (003's exported ones, a plain one for the rest),
// lays them out on the device's screen, and routes page alerts to StandIn.Alerts, where the device answers them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Android.OS;
using StandIn;
using Xamarin.Forms.Internals;
using Intent = Android.Content.Intent;

namespace Xamarin.Forms.Platform.Android
{
	public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
	{
		Xamarin.Forms.Application _application;
		Platform _platform;
		bool _started, _stopped;

		public static int TabLayoutResource { get; set; }
		public static int ToolbarResource { get; set; }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (sender, args) =>
			{
				Element root = sender;
				while (root != null && !(root is Xamarin.Forms.Application)) root = root.Parent;
				if (root == null || root == _application) Alerts.Show(args);
			});
		}

		protected void LoadApplication(Xamarin.Forms.Application application)
		{
			if (_application != null) _application.PropertyChanged -= AppOnPropertyChanged;
			_application = application ?? throw new ArgumentNullException(nameof(application));
			Xamarin.Forms.Application.SetCurrentApplication(application);
			CheckForAppLink(Intent);
			application.PropertyChanged += AppOnPropertyChanged;
			if (_platform == null) _platform = new Platform(application);
			_platform.SetPage(application.MainPage);
		}

		void AppOnPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			if (args.PropertyName == nameof(Xamarin.Forms.Application.MainPage)) _platform.SetPage(_application.MainPage);
		}

		void CheckForAppLink(Intent intent)
		{
			string link = intent?.Data?.ToString();
			if (intent?.Action != Intent.ActionView || string.IsNullOrWhiteSpace(link)) return;
			_application?.SendOnAppLinkRequestReceived(new Uri(link));
		}

		protected override void OnNewIntent(Intent intent)
		{
			base.OnNewIntent(intent);
			CheckForAppLink(intent);
		}

		protected override void OnStart()
		{
			base.OnStart();
			// First start after OnCreate starts the Forms app; a start after OnStop (Android's OnRestart) resumes it.
			if (_application == null) return;
			if (!_started) _application.SendStart();
			else if (_stopped) _application.SendResume();
			_started = true;
			_stopped = false;
		}

		protected override void OnResume()
		{
			base.OnResume();
			_platform?.Attach();
		}

		protected override void OnStop()
		{
			base.OnStop();
			if (_application != null && !_stopped) _application.SendSleep();
			_stopped = true;
		}

		protected override void OnDestroy()
		{
			MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
			_platform?.Dispose();
			base.OnDestroy();
		}

		public override void OnBackPressed()
		{
			if (_platform != null && _platform.SendBackButtonPressed()) return;
			base.OnBackPressed();
		}
	}

	public class Platform : INavigation, IDisposable
	{
		public static readonly BindableProperty RendererProperty = BindableProperty.CreateAttached("Renderer", typeof(IVisualElementRenderer), typeof(Platform), null);
		/// <summary>The platform of the running activity (the device program and tests read the screen from it).</summary>
		public static Platform Current { get; private set; }
		public static readonly Size Screen = new Size(411, 731);

		readonly Application _application;
		readonly List<Page> _modals = new List<Page>();
		readonly List<Page> _popupsShown = new List<Page>();
		bool _attached;

		public Platform(Application application)
		{
			_application = application;
			Current = this;
			MainLoop.Drawn += Draw;
		}

		public Page Page { get; private set; }
		public IReadOnlyList<Page> ModalStack => _modals.ToArray();
		/// <summary>The shown pages, bottom to top: the main page, the modals, the Rg popups.</summary>
		public IReadOnlyList<Page> Shown => new[] { Page }.Where(p => p != null).Concat(_modals).Concat(Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopupStack).ToList();
		Page CurrentPage => _modals.LastOrDefault() ?? Page;

		public static IVisualElementRenderer GetRenderer(VisualElement bindable) => (IVisualElementRenderer)bindable?.GetValue(RendererProperty);
		public static void SetRenderer(VisualElement bindable, IVisualElementRenderer value) => bindable.SetValue(RendererProperty, value);

		public static IVisualElementRenderer CreateRenderer(VisualElement element)
		{
			Type type = Registrar.Registered.GetHandlerTypeForObject(element);
			var renderer = type == null ? new DefaultRenderer()
				: (IVisualElementRenderer)(type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : Activator.CreateInstance(type, Forms.Context));
			renderer.SetElement(element);
			return renderer;
		}

		internal void SetPage(Page newRoot)
		{
			if (Page == newRoot) return;
			if (Page != null && _attached) Page.SendDisappearing();
			DisposeRenderers(Page);
			Page = newRoot;
			_application.NavigationProxy.Inner = this;
			Draw();
			if (_attached) newRoot?.SendAppearing();
		}

		/// <summary>The activity's window is shown (first resume): the current page appears.</summary>
		internal void Attach()
		{
			if (_attached) return;
			_attached = true;
			Draw();
			CurrentPage?.SendAppearing();
		}

		internal bool SendBackButtonPressed() => CurrentPage?.SendBackButtonPressed() ?? false;

		/// <summary>The layout pass: renderers for every element of the shown pages, then layout on the screen.</summary>
		void Draw()
		{
			if (Current != this) return;
			var shown = Shown;
			foreach (var gone in _popupsShown.Except(shown).ToList()) { DisposeRenderers(gone); _popupsShown.Remove(gone); }
			foreach (var page in shown)
			{
				if (page is Rg.Plugins.Popup.Pages.PopupPage && !_popupsShown.Contains(page)) _popupsShown.Add(page);
				EnsureRenderers(page);
				try { page.Layout(new Rectangle(Point.Zero, Screen)); }
				catch (Exception e) { global::Android.Util.Log.Warn("Layout", e.ToString()); }
			}
		}

		static void EnsureRenderers(Element element)
		{
			if (element is VisualElement visual && GetRenderer(visual) == null) CreateRenderer(visual);
			foreach (var child in ((IElementController)element).LogicalChildren.ToList()) EnsureRenderers(child);
		}

		static void DisposeRenderers(Element element)
		{
			if (element == null) return;
			foreach (var child in ((IElementController)element).LogicalChildren.ToList()) DisposeRenderers(child);
			if (element is VisualElement visual) GetRenderer(visual)?.Dispose();
		}

		/// <summary>Stand-in for measuring the native view: text about 8 dp a character, a line 20 dp high, controls 40 dp.</summary>
		internal static SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
		{
			string text = (view as Label)?.Text ?? (view as Button)?.Text;
			double width = text == null ? 40 : text.Length * 8 + 16;
			double height = view is Label ? 20 * Math.Max(1, Math.Ceiling(width / Math.Max(1, Math.Min(widthConstraint, Screen.Width)))) : 40;
			return new SizeRequest(new Size(Math.Min(width, widthConstraint), Math.Min(height, heightConstraint)));
		}

		public void Dispose()
		{
			MainLoop.Drawn -= Draw;
			foreach (var page in Shown) DisposeRenderers(page);
		}

		// INavigation: Android shows modals itself; other navigation needs a NavigationPage.
		IReadOnlyList<Page> INavigation.ModalStack => ModalStack;
		IReadOnlyList<Page> INavigation.NavigationStack => new List<Page>();
		Task INavigation.PushModalAsync(Page modal) => ((INavigation)this).PushModalAsync(modal, true);
		Task<Page> INavigation.PopModalAsync() => ((INavigation)this).PopModalAsync(true);

		Task INavigation.PushModalAsync(Page modal, bool animated)
		{
			CurrentPage?.SendDisappearing();
			_modals.Add(modal);
			Draw();
			if (CurrentPage == modal) modal.SendAppearing();
			return Task.CompletedTask;
		}

		Task<Page> INavigation.PopModalAsync(bool animated)
		{
			Page modal = _modals.Last();
			_modals.RemoveAt(_modals.Count - 1);
			modal.SendDisappearing();
			DisposeRenderers(modal);
			CurrentPage?.SendAppearing();
			return Task.FromResult(modal);
		}

		static Exception GlobalNav() => new InvalidOperationException("Navigation is not supported globally on Android, please use a NavigationPage.");
		void INavigation.InsertPageBefore(Page page, Page before) => throw GlobalNav();
		Task<Page> INavigation.PopAsync() => throw GlobalNav();
		Task<Page> INavigation.PopAsync(bool animated) => throw GlobalNav();
		Task INavigation.PopToRootAsync() => throw GlobalNav();
		Task INavigation.PopToRootAsync(bool animated) => throw GlobalNav();
		Task INavigation.PushAsync(Page root) => throw GlobalNav();
		Task INavigation.PushAsync(Page root, bool animated) => throw GlobalNav();
		void INavigation.RemovePage(Page page) => throw GlobalNav();
	}
}

namespace StandIn
{
	/// <summary>Not an Android API: the alert dialogs the app shows (Page.DisplayAlert) and how the device's user answers them.</summary>
	public static class Alerts
	{
		/// <summary>Answers a new alert (true = accept button); null leaves it on screen until Tap. Default: the cancel button.</summary>
		public static Func<AlertArguments, bool?> Answer = DefaultAnswer;
		public static bool? DefaultAnswer(AlertArguments alert) => alert.Cancel == null;
		static readonly List<AlertArguments> showing = new List<AlertArguments>();

		public static IReadOnlyList<AlertArguments> Showing { get { lock (showing) return showing.ToArray(); } }

		public static string Describe(AlertArguments a) => $"Alert \"{a.Title}\": {a.Message}" + (a.Accept != null ? $" [{a.Accept}]" : "") + (a.Cancel != null ? $" [{a.Cancel}]" : "");

		internal static void Show(AlertArguments alert)
		{
			Log.Info("Alert", Describe(alert));
			bool? answer = Answer?.Invoke(alert);
			if (answer.HasValue) Close(alert, answer.Value);
			else lock (showing) showing.Add(alert);
		}

		/// <summary>Taps a button of the topmost alert showing; false when no alert shows that button.</summary>
		public static bool Tap(string button)
		{
			AlertArguments top = Showing.LastOrDefault();
			if (top == null || (button != top.Accept && button != top.Cancel)) return false;
			lock (showing) showing.Remove(top);
			Close(top, button == top.Accept);
			return true;
		}

		/// <summary>The activity showing them is gone: its dialogs go with it, unanswered.</summary>
		public static void DismissAll()
		{
			lock (showing) showing.Clear();
		}

		static void Close(AlertArguments alert, bool accepted)
		{
			Log.Info("Alert", "answered " + (accepted ? alert.Accept : alert.Cancel));
			MainLoop.Post(() => alert.SetResult(accepted));
		}

		static class Log
		{
			public static void Info(string tag, string text) => global::Android.Util.Log.Info(tag, text);
		}
	}
}
