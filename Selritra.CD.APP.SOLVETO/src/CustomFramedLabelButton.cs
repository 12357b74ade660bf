/*
 * Wraps a Label in a grid above a transparent BoxView that catches taps, and the label is
 * input-transparent so taps reach the box. When the grid is enabled, a tap dims the label, runs
 * the bound Command with CommandParameter, and plays a brief shrink-and-restore animation. The
 * Margin and HeightRequest setters are hidden with new so they forward to the inner views instead
 * of sizing the grid.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    internal class CustomFramedLabelButton : Grid
    {
        #region Constructor

        public CustomFramedLabelButton()
        {
            m_oLabel = new Label();
            m_oLabel.HorizontalOptions = LayoutOptions.Fill;
            m_oLabel.VerticalOptions = LayoutOptions.Fill;
            m_oLabel.InputTransparent= true;

            m_oBoxView = new BoxView();
            m_oBoxView.BackgroundColor = Color.Transparent;
            m_oBoxView.HorizontalOptions = LayoutOptions.Fill;
            m_oBoxView.VerticalOptions = LayoutOptions.Fill;
            // No row or column definitions are added, so both children go into the single cell
            // 0,0, with the box below the label.
            Children.Add(m_oBoxView, 0, 0);
            Children.Add(m_oLabel, 0, 0);

            // Here the grid itself is marked out of the accessibility tree, rather than each child
            // as in the image variant.
            AutomationProperties.SetIsInAccessibleTree(this, false);

            // The Command built by this one read of TransitionCommand stays bound to the box for
            // the control's lifetime.
            m_oBoxView.GestureRecognizers.Add(new TapGestureRecognizer { Command = TransitionCommand });
        }
        
        #endregion Constructor

        #region Private Variables
        private BoxView m_oBoxView;
        private Label m_oLabel;

        #endregion Private Variables

        #region BindableProperty
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(CustomFramedLabelButton), null, BindingMode.TwoWay);
        public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create("CommandParameter", typeof(object), typeof(CustomFramedLabelButton), null, BindingMode.TwoWay);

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
        /// Gives callers direct access to the inner label for its text and styling.
        /// </summary>
        public Label Label
        {
            get { return m_oLabel; }
        }

        /// <summary>
        /// Because new only hides Grid.Margin, this setter runs only through a
        /// CustomFramedLabelButton reference. Set through a View or Grid reference, it changes the
        /// grid's own margin instead. It has no getter.
        /// </summary>
        public new Thickness Margin
        {
            set { m_oLabel.Margin = value; }
        }

        /// <summary>
        /// Sets the same height on the label and the box but leaves the grid's own request
        /// unchanged, with the same hiding caveat as Margin.
        /// </summary>
        public new int HeightRequest
        {
            set
            {
                m_oLabel.HeightRequest = value;
                m_oBoxView.HeightRequest = value;
            }
        }

        #endregion Public Vars

        #region TransitionCommandLogic
        private ICommand TransitionCommand
        {
            get
            {
                return new Command(async () =>
                {
                    // A disabled grid ignores the tap and plays no animation.
                    if (IsEnabled == true)
                    {
                        // The Command runs immediately, followed by a 50 ms shrink to 0.95, a 100
                        // ms pause, a 50 ms restore, and then opacity back to 1.
                        m_oLabel.Opacity = 0.4;
                        if (Command != null)
                            Command.Execute(CommandParameter);
                        await m_oLabel.ScaleTo(0.95, 50, Easing.Linear);
                        await Task.Delay(100);
                        await m_oLabel.ScaleTo(1, 50, Easing.Linear);
                        m_oLabel.Opacity = 1.0;
                    }
                });
            }
        }
        #endregion TransitionCommandLogic
    }
}
