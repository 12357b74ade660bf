using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
	public partial class CustomFooterBar : ContentView
	{
		/// <summary>
		/// Because the XamlControl is loaded over and over again, the logging data must be static. 
		/// </summary>
		internal static ILogging m_oLogging;
		/// <summary>
		/// Setup a control member for the BindableProperty ButtonsEnabled
		/// </summary>
		public static readonly BindableProperty ButtonsEnabledProperty =
			BindableProperty.Create("ButtonsEnabled", typeof(bool), typeof(CustomFooterBar), true, BindingMode.OneWay, null, (bindable, oldvalue, newvalue) => {
				CustomFooterBar theCustomFooterBar = (CustomFooterBar)bindable;
				// The cast is safe because the property is declared as bool with a default of
				// true.
				bool bEnabledNow = (bool)newvalue;
				// Runs for bindings and styles that change the value without going through the CLR
				// setter, which would otherwise skip the button update.
				SetButtonsEnabled(theCustomFooterBar, bEnabledNow);
				
			});
		/// <summary>
		/// Sets all of the Ccontrols used on this XAml control to enabled or disabled. 
		/// When the control is disabled, the selected icon will revert to the default. 
		/// This should only be set once when the page is loaded. 
		/// </summary>
		/// <param name="oThis">THe control object</param>
		/// <param name="bEnabledNow">Are we settting the controls to enabled or disabled</param>
		static void SetButtonsEnabled(CustomFooterBar oThis, bool bEnabledNow)
		{
			// These names come from x:Name in the XAML, so they exist only after
			// InitializeComponent; a value applied earlier would throw here.
			oThis.CustomImageButtonHome.IsEnabled = bEnabledNow;
			oThis.CustomImageButtonShop.IsEnabled = bEnabledNow;
			oThis.CustomImageButtonSettings.IsEnabled = bEnabledNow;
			oThis.CustomImageButtonAccount.IsEnabled = bEnabledNow;
			// Enabling does not restore the selected icons; the view model has to set them again.
			if(!bEnabledNow)
			{
				// The icon reset only happens when the view model is already bound; if
				// ButtonsEnabled becomes false before the BindingContext is set, the icons keep
				// whatever the view model holds.
				if(oThis.BindingContext != null && oThis.BindingContext is CustomFooterBarViewModel)
				{
					((CustomFooterBarViewModel)oThis.BindingContext).IMAGE_SOURCE_BACK = "Back_Default.png";
					((CustomFooterBarViewModel)oThis.BindingContext).IMAGE_SOURCE_HOME = "Home_Default.png";
					((CustomFooterBarViewModel)oThis.BindingContext).IMAGE_SOURCE_SHOP = "Shop_Default.png";
					((CustomFooterBarViewModel)oThis.BindingContext).IMAGE_SOURCE_SETTINGS = "Settings_Default.png";
					((CustomFooterBarViewModel)oThis.BindingContext).IMAGE_SOURCE_ACCOUNT = "Account_Default.png";
				}
			}
		}
		/// <summary>
		/// Setup the ButtonsEnabled phony property to get and set the bool BindableProperty ButtonsEnabledProperty
		/// When set the control will enabled / disabled the button
		/// </summary>
		public bool ButtonsEnabled
		{
			get { return (bool)GetValue(ButtonsEnabledProperty); }
			set
			{
				SetValue(ButtonsEnabledProperty, value);
				// SetValue raises the property-changed callback only when the value differs, so
				// the setter also calls SetButtonsEnabled itself; setting the same value twice
				// still reapplies the state and resets the icons.
				SetButtonsEnabled(this, value);
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="CustomFooterBar"/> class.
		/// </summary>
		public CustomFooterBar()
		{
			//Get the logging instance of the Xamanrin Forms Logging Interface here
			m_oLogging = DependencyService.Get<ILogging>();
			//Add a new LoggedSection here to log the contructor so we know that this call here begining and ends successfully with logging
			using (LoggedSection oLoggedSection = new LoggedSection(m_oLogging, "ctor", ".ctor", "C:\\Projects\\SOLVETO\\Selritra.CD.APP.SOLVETO\\Selritra.CD.APP.SOLVETO\\Views\\Controls\\CustomFooterBar.xaml.cs"))
			{
				//Open Queue Logging call here with the mile stone message "InitializeComponent Starting"
				oLoggedSection.AddMileStone("InitializeComponent Starting");
				//Initialize the XAML components here
				InitializeComponent();
				//Open Queue Logging call here with the mile stone message "InitializeComponent Finished"
				oLoggedSection.AddMileStone("InitializeComponent Finished");
			}
		}
	}
}
