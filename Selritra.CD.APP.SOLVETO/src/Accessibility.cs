/*
 * Attaches accessibility traits to Xamarin.Forms views and routes accessibility announcements to
 * platform services. Setting the attached traits value on a View adds or removes a single routing
 * effect, so platform code only runs for views whose traits are not None. The notification and
 * announcement methods hold no state: each looks up the ILocalSettings service from
 * DependencyService on every call and passes its arguments straight through.
 */
using System;
using System.Linq;

using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    public static class Accessibility
    {

        /// <summary>
        /// Each member is a separate bit, so traits combine with bitwise OR (Button | Selected is
        /// 9). Bit 15 is unused, and Header sits at bit 16.
        /// </summary>
        [Flags]
        public enum AccessibilityTraits
        {
            None = 0,
            Button = 1 << 0,
            Link = 1 << 1,
            SearchField = 1 << 10,
            Image = 1 << 2,
            Selected = 1 << 3,
            PlaysSound = 1 << 4,
            KeyboardKey = 1 << 5,
            StaticText = 1 << 6,
            SummaryElement = 1 << 7,
            NotEnabled = 1 << 8,
            UpdatesFrequently = 1 << 9,
            StartsMediaSession = 1 << 11,
            Adjustable = 1 << 12,
            AllowsDirectInteraction = 1 << 13,
            CausesPageTurn = 1 << 14,
            Header = 1 << 16
        }

        #region Override of BindableObject for AccessibilityTraits
        /// <summary>
        /// Attached property that can go on any BindableObject, with None as its default. Only a
        /// change of value raises OnAccessibilityTraitsChanged, so setting None on a view that has
        /// never had traits does nothing.
        /// </summary>
        public static readonly BindableProperty AccessibilityTraitsProperty = BindableProperty.CreateAttached("AccessibilityTraits",
                                                                                                              typeof(AccessibilityTraits),
                                                                                                              typeof(Accessibility),
                                                                                                              AccessibilityTraits.None,
                                                                                                              BindingMode.OneWay,
                                                                                                              null,
                                                                                                              OnAccessibilityTraitsChanged,
                                                                                                              null,
                                                                                                              null,
                                                                                                              null);

        public static AccessibilityTraits GetAccessibilityTraits(BindableObject view)
        {
            return (AccessibilityTraits)view.GetValue(AccessibilityTraitsProperty);
        }

        public static void SetAccessibilityTraits(BindableObject view, AccessibilityTraits value)
        {
            view.SetValue(AccessibilityTraitsProperty, value);
        }

        /// <summary>
        /// Keeps the view's effect list in line with the traits: any non-None value makes sure one
        /// AccessibilityTraitEffect is present, and None removes it. Bindables that are not Views
        /// are ignored. Exceptions are logged through the ILogging service and not rethrown, so a
        /// failing change never reaches the binding engine.
        /// </summary>
        private static void OnAccessibilityTraitsChanged(BindableObject bindable, object oldValue, object newValue)
        {
            try
            {
                View view = bindable as View;
                if (view == null)
                {
                    return;
                }
                var eTraits = (AccessibilityTraits)newValue;
                bool registerRouter = (eTraits != AccessibilityTraits.None);
                if (registerRouter)
                {
                    // The check stops a duplicate effect from being added when the traits go from
                    // one non-None value to another, for example from Button to Button | Selected.
                    if (!view.Effects.OfType<AccessibilityTraitEffect>().Any())
                    {
                        view.Effects.Add(new AccessibilityTraitEffect());
                    }
                }
                else
                {
                    // Only the first matching effect is removed, which is enough because the add
                    // path above never lets a second one in.
                    var platformEffect = view.Effects.OfType<AccessibilityTraitEffect>().FirstOrDefault();
                    if (platformEffect != null)
                    {
                        view.Effects.Remove(platformEffect);
                    }
                }
            }
            catch (Exception ex)
            {
                DependencyService.Get<ILogging>().LogError("Accessibility OnAccessibilityTraitsChanged - " + ex.Message.ToString());
            }
        }
        #endregion
        #region Custom AccessibilityEffect

        /// <summary>
        /// A RoutingEffect looks up its platform effect by this exact ResolutionGroupName.EffectId
        /// string. If the string changes, no platform effect is found and the traits have no effect
        /// on screen.
        /// </summary>
        public class AccessibilityTraitEffect : RoutingEffect
        {
            public AccessibilityTraitEffect() : 
                base ("Selritra.CD.APP.SOLVETO.AccessibilityTraitEffect")
            { }
        }
        #endregion


        #region IOS Only

        /// <summary>
        /// Resolves ILocalSettings from DependencyService on each call and hands it the view and
        /// the announcement text unchanged.
        /// </summary>
        public static void PostNotification(Xamarin.Forms.View view, string announcement)
        {
            ILocalSettings ientries = DependencyService.Get<ILocalSettings>();
            ientries.PostNotification(view, announcement);
        }

        public static void PostNotificationScreenChanged(Xamarin.Forms.View Element)
        {
            ILocalSettings ientries = DependencyService.Get<ILocalSettings>();
            ientries.PostNotificationScreenChanged(Element);
        }

        #endregion

        #region iOS Android
        /// <summary>
        /// Passes the spoken text and the trait flags straight to the platform ILocalSettings
        /// service and returns nothing back.
        /// </summary>
        public static void AnnounceAccessibility(string speakText, AccessibilityTraits AccessibilityTraits)
        {
            ILocalSettings ientries = DependencyService.Get<ILocalSettings>();
            ientries.AnnounceAccessibility(speakText, AccessibilityTraits);
        }
        #endregion

    }
}
