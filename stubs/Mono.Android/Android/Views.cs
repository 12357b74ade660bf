// Stand-in for Android.Views (Window and its features, the View members the app and renderers call) and
// Android.Views.Accessibility (announcements reach StandIn.DeviceState.Announcements while TalkBack is on).
using System;
using System.Collections.Generic;
using System.Linq;
using StandIn;

namespace Android.Views
{
	[Flags]
	public enum WindowFeatures { NoTitle = 1, ActionBar = 8 }

	public partial class Window : Java.Lang.Object
	{
		public WindowFeatures Features { get; private set; }
		/// <summary>
		/// Every feature is accepted and true is returned here, whereas Android can refuse a
		/// feature and throws once the window's content has been set.
		/// </summary>
		public bool RequestFeature(WindowFeatures featureId) { Features |= featureId; return true; }
	}

	public partial class View : Java.Lang.Object
	{
		public View(Android.Content.Context context) { Context = context; }
		public Android.Content.Context Context { get; }
		public Android.Content.Res.Resources Resources => Context?.Resources ?? new Android.Content.Res.Resources();
		public Android.Graphics.Drawables.Drawable Background { get; private set; }
		public void SetBackground(Android.Graphics.Drawables.Drawable background) { Background = background; }
		public void SetBackgroundDrawable(Android.Graphics.Drawables.Drawable background) { Background = background; }

		public void AnnounceForAccessibility(string text)
		{
			if (DeviceState.TalkBackOn) lock (DeviceState.Announcements) DeviceState.Announcements.Add(text);
		}
	}
}

namespace Android.Views.Accessibility
{
	public enum EventTypes { Announcement = 0x4000 }

	public partial class AccessibilityEvent : Java.Lang.Object
	{
		public static AccessibilityEvent Obtain() => new AccessibilityEvent();
		public EventTypes EventType { get; set; }
		public IList<Java.Lang.ICharSequence> Text { get; } = new List<Java.Lang.ICharSequence>();
	}

	public partial class AccessibilityManager : Java.Lang.Object
	{
		public bool IsEnabled => DeviceState.TalkBackOn;
		public bool IsTouchExplorationEnabled => DeviceState.TalkBackOn;

		public void SendAccessibilityEvent(AccessibilityEvent e)
		{
			if (!IsEnabled) throw new InvalidOperationException("Accessibility off");
			lock (DeviceState.Announcements) DeviceState.Announcements.Add(string.Join(" ", e.Text.Select(t => t.ToString())));
		}
	}
}
