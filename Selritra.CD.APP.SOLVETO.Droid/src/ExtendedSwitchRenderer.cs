/*
 * Backs the custom switch with a native Android Switch and keeps the two in sync both ways. A
 * native check change writes IsToggled, and an element Toggled event writes Checked. After any
 * sync or any change to one of the four color properties, the thumb and track are tinted. The tint
 * pair (checked or unchecked) is picked from the native control's current Checked value. Both
 * event subscriptions are removed in Dispose.
 */
using Android.Graphics;
using Android.Widget;
using Selritra.CD.APP.SOLVETO;
using System.ComponentModel;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(ExtendedSwitch), typeof(Selritra.CD.APP.SOLVETO.Droid.ExtendedSwitchRenderer))]

namespace Selritra.CD.APP.SOLVETO.Droid
{
    public class ExtendedSwitchRenderer : ViewRenderer<ExtendedSwitch, Android.Widget.Switch>
    {
        #region Private Methods

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<ExtendedSwitch> e)
        {
            // The native switch is created and attached only once, before base.OnElementChanged,
            // so later element changes reuse it.
            if (Control == null)
            {
                Android.Widget.Switch oSwitch = new Android.Widget.Switch(this.Context);
                oSwitch.CheckedChange += ControlValueChanged;
                SetNativeControl(oSwitch);
            }

            base.OnElementChanged(e);

            // The Toggled handler is detached from a replaced element, so only the current element
            // updates this control.
            if (e.OldElement != null)
            {
                e.OldElement.Toggled -= this.ElementToggled;
            }

            if (e.NewElement != null)
            {
                // The initial state is copied before tinting, because SetSwitchColors picks colors
                // from Control.Checked.
                Control.Checked = Element.IsToggled;
                SetSwitchColors();
                Element.Toggled += this.ElementToggled;
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Only the four color properties trigger a repaint. The toggle state itself syncs
            // through the event handlers.
            if (e.PropertyName == ExtendedSwitch.TrackColorCheckedProperty.PropertyName ||
                e.PropertyName == ExtendedSwitch.TrackColorUncheckedProperty.PropertyName ||
                e.PropertyName == ExtendedSwitch.ThumbColorCheckedProperty.PropertyName ||
                e.PropertyName == ExtendedSwitch.ThumbColorUncheckedProperty.PropertyName)
            {
                SetSwitchColors();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Control.CheckedChange -= ControlValueChanged;
                Element.Toggled -= ElementToggled;
            }

            base.Dispose(disposing);
        }

        private void SetDrawableColorFilter(Android.Graphics.Drawables.Drawable oDrawable, Android.Graphics.Color oColor)
        {
            // SrcAtop draws the color only where the drawable is opaque, so the thumb and track
            // shapes keep their outline.
            oDrawable.SetColorFilter(oColor, PorterDuff.Mode.SrcAtop);
        }

        /// <summary>
        /// Picks the checked or unchecked color pair from the native state, so callers must update
        /// Control.Checked first.
        /// </summary>
        private void SetSwitchColors()
        {
            if (Control.Checked)
            {
                SetDrawableColorFilter(Control.ThumbDrawable, Element.ThumbColorChecked.ToAndroid());
                SetDrawableColorFilter(Control.TrackDrawable, Element.TrackColorChecked.ToAndroid());
            }
            else
            {
                SetDrawableColorFilter(Control.ThumbDrawable, Element.ThumbColorUnchecked.ToAndroid());
                SetDrawableColorFilter(Control.TrackDrawable, Element.TrackColorUnchecked.ToAndroid());
            }
        }

        private void ElementToggled(object sender, ToggledEventArgs e)
        {
            // Writes the native state before tinting, because the tint choice reads
            // Control.Checked.
            Control.Checked = Element.IsToggled;
            SetSwitchColors();
        }

        private void ControlValueChanged(object sender, System.EventArgs e)
        {
            // Pushes the user's tap back to the Forms element, then retints for the new state.
            Element.IsToggled = Control.Checked;
            SetSwitchColors();
        }

        #endregion
    }
}
