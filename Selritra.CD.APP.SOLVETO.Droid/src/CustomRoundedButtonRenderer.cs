/*
 * Renders the rounded button on Android as a pill or circle, and rebuilds its background each time
 * the button's size changes. On every SizeChanged it builds two corner-rounded GradientDrawables,
 * one for the normal state and one for the pressed state. It puts them in a StateListDrawable,
 * which becomes the native control's background.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Selritra.CD.APP.SOLVETO;
using Selritra.CD.APP.SOLVETO.Droid;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(CustomRoundedButton), typeof(CustomRoundedButtonRenderer))]

namespace Selritra.CD.APP.SOLVETO.Droid
{
    /// <summary>
    /// Replaces the native button background with a state list whose corner radius follows the
    /// button's current size.
    /// </summary>
    public class CustomRoundedButtonRenderer : Xamarin.Forms.Platform.Android.ButtonRenderer
    {
        #region Private Methods

        GradientDrawable _normal;
        GradientDrawable _pressed;

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            if (Control != null)
            {
                // Sizes are not final when the element is attached, so the radius is worked out
                // later, in the SizeChanged handler.
                var button = (CustomRoundedButton)e.NewElement;
                button.SizeChanged += (s, args) =>
                {
                    // The radius is half the shorter side, converted from Xamarin.Forms units to
                    // pixels. For example, 200x50 at density 2 gives 25 * 2 = 50 px.
                    var r = (float)Math.Min(button.Width, button.Height) / 2 * Resources.DisplayMetrics.Density;

                    _normal = new GradientDrawable();
                    // A color with all RGB components at -1 is the unset Xamarin.Forms default,
                    // which falls back to a fixed hex color.
                    _normal.SetColor(button.BackgroundColor.R == -1 && button.BackgroundColor.G == -1 && button.BackgroundColor.B == -1 ? Android.Graphics.Color.ParseColor("#ff2c2e2f") : button.BackgroundColor.ToAndroid());
                    _normal.SetCornerRadius(r);

                    _pressed = new GradientDrawable();
                    // The pressed color comes from the theme's colorControlHighlight attribute, or
                    // gray if the theme does not set it.
                    var attributes = this.Context.ObtainStyledAttributes(new int[] { Android.Resource.Attribute.ColorControlHighlight });
                    var color = attributes.GetColor(0, Android.Graphics.Color.Gray);
                    attributes.Recycle();
                    _pressed.SetColor(color);
                    _pressed.SetCornerRadius(r);

                    var stateList = new StateListDrawable();
                    stateList.AddState(new int[] { Android.Resource.Attribute.StatePressed }, _pressed);
                    // The empty state set matches every state, so it must be added after the
                    // pressed entry, or the pressed look would never be chosen.
                    stateList.AddState(new int[] { }, _normal);

                    int intSDKNumber = Convert.ToInt32(Android.OS.Build.VERSION.SdkInt);
                    int intJellyBeanVersionCodeNumber = Convert.ToInt32(Android.OS.BuildVersionCodes.JellyBean);

                    // SetBackground exists only from Jelly Bean onward, so older devices use the
                    // deprecated SetBackgroundDrawable.
                    if (intSDKNumber >= intJellyBeanVersionCodeNumber)
                    {
                        this.Control.SetBackground(stateList);
                    }
                    else
                    {
#pragma warning disable //CS0618
                        this.Control.SetBackgroundDrawable(stateList);
#pragma warning restore //CS0618
                    }
                };
            }
        }

        #endregion
    }
}
