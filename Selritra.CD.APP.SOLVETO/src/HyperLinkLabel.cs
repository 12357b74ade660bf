/*
 * A Label that takes its look from the application resource "HyperLinkLabelStyle". On each tap it
 * dims, runs the bound Command with a string CommandParameter, and plays a brief
 * shrink-and-restore animation. Construction runs inside a logged section that records a milestone
 * after the style is applied.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    public class HyperLinkLabel : Label
	{
		#region Constructor
		public HyperLinkLabel()
		{
            // The static logger is reassigned by every constructor call and shared by all
            // instances.
            m_oLogging = DependencyService.Get<ILogging>();
            using (LoggedSection oSection = new LoggedSection(m_oLogging))
            {
                // The ResourceDictionary indexer throws when the key is missing, so this style
                // must exist in the application resources before any instance is built.
                this.Style = (Style)Application.Current.Resources["HyperLinkLabelStyle"];
                oSection.AddMileStone("Got Style setting Tap");
                GestureRecognizers.Add(new TapGestureRecognizer { Command =  TransitionCommand });
            }
        }
        #endregion Constructor
        /// <summary>
        /// Shared across all instances and set from DependencyService on each construction.
        /// </summary>
        internal static ILogging m_oLogging;

        #region BindableProperty
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(CustomImageButton), null, BindingMode.TwoWay);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(string), typeof(CustomImageButton), null, BindingMode.TwoWay);

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
        public string CommandParameter
        {
            get { return (string)GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }
        #endregion BindableProperty

        #region TransitionCommandLogic
        private ICommand TransitionCommand
		{
			get
			{
				// Unlike the button controls, this has no IsEnabled check, so a disabled label
				// still animates and still executes Command.
				return new Command(async () =>
				{
					// The Command runs at once, and then the label spends about 200 ms scaling to
					// 0.95, pausing, and returning to 1 before its opacity is restored.
					this.Opacity = 0.4;
					if (Command != null)
						Command.Execute(CommandParameter);
					await this.ScaleTo(0.95, 50, Easing.Linear);
					await Task.Delay(100);
					await this.ScaleTo(1, 50, Easing.Linear);
					this.Opacity = 1.0;
				});
			}
        }
        #endregion TransitionCommandLogic
    }
}
