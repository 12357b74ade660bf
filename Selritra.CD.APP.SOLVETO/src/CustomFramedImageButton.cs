/*
 * Builds a tappable image button from a one-cell grid, with a transparent BoxView that receives
 * taps and an Image drawn over it that ignores input. A tap on the box runs the private transition
 * command. When the grid is enabled, that command dims the image, runs the bound Command with
 * CommandParameter, and plays a short shrink-and-restore animation. Both inner views are kept out
 * of the accessibility tree.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    internal class CustomFramedImageButton : Grid
    {
		#region Constructor
		public CustomFramedImageButton()
		{
			// One star-sized row and column give a single cell, so both children share it and
			// stretch over the whole grid.
			this.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
			this.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			m_oImage = new Image();
			m_oImage.HorizontalOptions = LayoutOptions.Fill;
			m_oImage.VerticalOptions = LayoutOptions.Fill;
            // Taps fall through the image to the BoxView beneath it, which holds the only gesture
            // recognizer.
            m_oImage.InputTransparent = true;
            AutomationProperties.SetIsInAccessibleTree(m_oImage, false);
            Accessibility.SetAccessibilityTraits(m_oImage, Accessibility.AccessibilityTraits.None);


            m_oBoxView = new BoxView();
            m_oBoxView.BackgroundColor = Color.Transparent;
            m_oBoxView.HorizontalOptions = LayoutOptions.Fill;
			m_oBoxView.VerticalOptions = LayoutOptions.Fill;
			// The box is added before the image, so the image is layered on top and stays visible
			// over the transparent box.
			Children.Add(m_oBoxView, 0, 0);
            Children.Add(m_oImage, 0, 0);
            AutomationProperties.SetIsInAccessibleTree(m_oBoxView, false);
            Accessibility.SetAccessibilityTraits(m_oBoxView, Accessibility.AccessibilityTraits.None);


            // TransitionCommand builds a new Command on every read, and the instance created here
            // stays attached for the control's lifetime.
            m_oBoxView.GestureRecognizers.Add(new TapGestureRecognizer { Command = TransitionCommand });
		}
		#endregion Constructor

		#region Private Variables
		private BoxView m_oBoxView;
		private Image m_oImage;
		#endregion Private Variables

		#region BindableProperty
		public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(CustomFramedImageButton), null, BindingMode.TwoWay);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(object), typeof(CustomFramedImageButton), null, BindingMode.TwoWay);
       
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
		#region Public Vars

		/// <summary>
		/// Gives callers direct access to the inner image, for example to set its Source.
		/// </summary>
		public Image Image { get { return m_oImage; } }
    
		#endregion Public Vars

		#region TransitionCommandLogic
		private ICommand TransitionCommand
		{
			get
			{
				return new Command(async () =>
				{
					// A disabled grid ignores taps completely, with no animation and no Command
					// call.
					if (IsEnabled == true)
					{
						// Command runs right after dimming and does not wait for the animation.
						// The sequence is a 50 ms shrink to 95%, a 100 ms pause, a 50 ms return to
						// full size, and then full opacity.
						m_oImage.Opacity = 0.4;
						if (Command != null)
							Command.Execute(CommandParameter);
						await m_oImage.ScaleTo(0.95, 50, Easing.Linear);
						await Task.Delay(100);
						await m_oImage.ScaleTo(1, 50, Easing.Linear);
						m_oImage.Opacity = 1.0;
					}
				});
			}
		}
        #endregion TransitionCommandLogic

    }
}
