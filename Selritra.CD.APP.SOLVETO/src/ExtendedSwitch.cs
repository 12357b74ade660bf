/*
 * Adds four bindable colors to Switch, for the track and the thumb in the checked and unchecked
 * states. The class only stores these values, and applying them when drawing is left to whatever
 * reads the properties.
 */
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    public class ExtendedSwitch : Switch
    {
        /// <summary>
        /// Both track defaults are the same opaque RGBA (60, 60, 60, 255), so until one is set the
        /// track looks the same in both states.
        /// </summary>
        public static readonly BindableProperty TrackColorCheckedProperty = BindableProperty.Create("TrackColorChecked", typeof(Color), typeof(ExtendedSwitch), Color.FromRgba(60, 60, 60, 255), BindingMode.TwoWay);
        public Color TrackColorChecked
        {
            get { return (Color)GetValue(TrackColorCheckedProperty); }
            set { SetValue(TrackColorCheckedProperty, value); }
        }

        /// <summary>
        /// Setting only TrackColorChecked keeps this at the shared default, so the unchecked track
        /// stays dark gray.
        /// </summary>
        public static readonly BindableProperty TrackColorUncheckedProperty = BindableProperty.Create("TrackColorUnchecked", typeof(Color), typeof(ExtendedSwitch), Color.FromRgba(60, 60, 60, 255), BindingMode.TwoWay);
        public Color TrackColorUnchecked
        {
            get { return (Color)GetValue(TrackColorUncheckedProperty); }
            set { SetValue(TrackColorUncheckedProperty, value); }
        }

        /// <summary>
        /// Both thumb defaults are likewise the same opaque RGBA (236, 236, 236, 255).
        /// </summary>
        public static readonly BindableProperty ThumbColorCheckedProperty = BindableProperty.Create("ThumbColorChecked", typeof(Color), typeof(ExtendedSwitch), Color.FromRgba(236, 236, 236, 255), BindingMode.TwoWay);
        public Color ThumbColorChecked
        {
            get { return (Color)GetValue(ThumbColorCheckedProperty); }
            set { SetValue(ThumbColorCheckedProperty, value); }
        }
        
        /// <summary>
        /// Change this together with ThumbColorChecked if the thumb should look different in each
        /// state.
        /// </summary>
        public static readonly BindableProperty ThumbColorUncheckedProperty = BindableProperty.Create("ThumbColorUnchecked", typeof(Color), typeof(ExtendedSwitch), Color.FromRgba(236, 236, 236, 255), BindingMode.TwoWay);
        public Color ThumbColorUnchecked
        {
            get { return (Color)GetValue(ThumbColorUncheckedProperty); }
            set { SetValue(ThumbColorUncheckedProperty, value); }
        }
    }
}
