/*
 * Makes an Image act as its own button. A tap recognizer on the image runs a transition command
 * that, when the image is enabled, dims it, runs the bound Command with CommandParameter, and
 * animates a short shrink and restore. The control is removed from the accessible tree but still
 * given the Button trait through Accessibility.SetAccessibilityTraits.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
	public class CustomImageButton : Image
    {
		#region Constructor
		public CustomImageButton()
		{
			GestureRecognizers.Add(new TapGestureRecognizer { Command = TransitionCommand });
            AutomationProperties.SetIsInAccessibleTree(this, false);
            Accessibility.SetAccessibilityTraits(this, Accessibility.AccessibilityTraits.Button);
        }
        #endregion Constructor

        #region BindableProperty
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(CustomImageButton), null, BindingMode.TwoWay);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(object), typeof(CustomImageButton), null, BindingMode.TwoWay);

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }
        #endregion BindableProperty

        #region TransitionCommandLogic
        private ICommand TransitionCommand
        {
			get
			{
				return new Command(async () =>
				{
					// A disabled image neither animates nor executes Command.
					if (IsEnabled == true)
					{
						// With no inner child, the whole control dims and scales, and the Command
						// fires before the animation finishes.
						this.Opacity = 0.4;
						if (Command != null)
							Command.Execute(CommandParameter);
						await this.ScaleTo(0.95, 50, Easing.Linear);
						await Task.Delay(100);
						await this.ScaleTo(1, 50, Easing.Linear);
						this.Opacity = 1.0;
					}
				});
			}
        }
        #endregion TransitionCommandLogic
    }
}
