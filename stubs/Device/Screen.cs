// Not an Android API: the device program's screen and touch. It reads what the Forms platform stand-in shows (main page,
// modals, Rg popups, alerts, permission prompts) as text, and delivers the user's taps and switch flips to the shown
// elements as Android's views would (button clicks, tap gestures, the native switch of a switch renderer).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Platform = Xamarin.Forms.Platform.Android.Platform;

namespace StandIn.Device
{
	public static class Screen
	{
		/// <summary>The pages the user can see, bottom to top (the main page's or top modal's content, then popups).</summary>
		public static IReadOnlyList<Page> Layers
		{
			get
			{
				if (Phone.Activity == null || Platform.Current == null) return new Page[0];
				var shown = Platform.Current.Shown;
				int top = shown.Count - 1;
				while (top > 0 && shown[top] is Rg.Plugins.Popup.Pages.PopupPage) top--;
				return shown.Skip(top).Select(Visible).ToList();
			}
		}

		/// <summary>The topmost page (a popup if one shows).</summary>
		public static Page Top => Layers.LastOrDefault();

		static Page Visible(Page page)
		{
			while (page is IPageContainer<Page> container && container.CurrentPage != null) page = container.CurrentPage;
			return page;
		}

		/// <summary>The visible elements of a page, in tree order.</summary>
		public static IEnumerable<Element> Elements(Element root)
		{
			if (root is VisualElement v && !v.IsVisible || Collapsed(root)) yield break;
			yield return root;
			IEnumerable<Element> children = root is Page page && !(root is ContentPage) ? new Element[0] : ((IElementController)root).LogicalChildren;
			foreach (var child in children.ToList())
				foreach (var e in Elements(child)) yield return e;
		}

		/// <summary>A view whose grid rows all have an absolute height of 0 takes no room: it is not on screen.</summary>
		static bool Collapsed(Element e) => e.Parent is Grid grid && e is View v && Enumerable.Range(Grid.GetRow(v), Math.Max(1, Grid.GetRowSpan(v)))
			.All(r => r < grid.RowDefinitions.Count && grid.RowDefinitions[r].Height.IsAbsolute && grid.RowDefinitions[r].Height.Value == 0);

		/// <summary>The URL the web view of the top page shows (null without one).</summary>
		public static string WebUrl => Layers.SelectMany(Elements).Select(NativeWebView).LastOrDefault(w => w != null)?.Url;

		static Android.Webkit.WebView NativeWebView(Element e) => e is VisualElement v ? NativeOf(v) as Android.Webkit.WebView : null;
		static Android.Views.View NativeOf(VisualElement v) => Platform.GetRenderer(v)?.NativeView;

		/// <summary>The screen as text: each layer's title and visible elements, then alerts and system prompts.</summary>
		public static string Text()
		{
			var sb = new StringBuilder();
			if (Phone.Activity == null) return "(home screen: the app is not running)\n";
			if (Phone.State != Phone.AppState.Resumed) sb.AppendLine("(the app is in the background)");
			foreach (var page in Layers)
			{
				sb.AppendLine("== " + page.GetType().Name + (string.IsNullOrEmpty(page.Title) ? "" : ": " + page.Title) + " ==");
				foreach (var e in Elements(page))
				{
					string line = Describe(e);
					if (line != null) sb.AppendLine("  " + line);
				}
			}
			foreach (var alert in Alerts.Showing) sb.AppendLine("== " + Alerts.Describe(alert) + " ==");
			foreach (var request in DeviceState.PermissionRequests.ToList())
				sb.AppendLine("== System prompt: allow " + string.Join(", ", request.Permissions) + "? [Allow] [Don't allow] ==");
			return sb.ToString();
		}

		static string Describe(Element e)
		{
			switch (e)
			{
				case Switch s: return $"<switch{(Name(s) == null ? "" : " " + Name(s))}: {(s.IsToggled ? "on" : "off")}>";
				case Button b: return $"[{b.Text ?? Name(b)}]" + (b.IsEnabled ? "" : " (disabled)");
				case Label l when !string.IsNullOrWhiteSpace(l.Text ?? l.FormattedText?.ToString()): return "\"" + (l.Text ?? l.FormattedText.ToString()).Trim() + "\"" + (Tappable(l) != null ? " (tap)" : "");
				case Entry en: return $"entry {Name(en)}: {en.Text}";
				case WebView w: return "web: " + (NativeWebView(w)?.Url ?? (w.Source as UrlWebViewSource)?.Url ?? "(blank)");
				case View v when (v.GestureRecognizers.Any() || Cover(v) != v) && Name(v) != null && !Elements(v).Any(l => l is Label): return $"[{Name(v)}]";
				case ImageButton ib: return $"[{Name(ib)}]";
				case BoxView box when Painted(box) is Color c: return "---- " + c.ToHex() + " ----"; // a coloured bar
			}
			return null;
		}

		static Color? Painted(BoxView box)
		{
			var c = box.Color != Color.Default ? box.Color : box.BackgroundColor;
			return c == Color.Default || c.A == 0 ? (Color?)null : c;
		}

		static string Name(Element e) => !string.IsNullOrEmpty(e.AutomationId) ? e.AutomationId : !string.IsNullOrEmpty(AutomationProperties.GetName(e)) ? AutomationProperties.GetName(e)
			: (e as Image)?.Source is UriImageSource u ? System.IO.Path.GetFileName(u.Uri.AbsolutePath) : null; // an unnamed image: its picture's file

		/// <summary>The visible element on the top layer whose text, AutomationId or accessibility name is the given one
		/// (exact before partial matches; the first one the filter accepts).</summary>
		public static Element Find(string target, Func<Element, bool> filter = null)
		{
			var top = Top;
			if (top == null) return null;
			var all = Elements(top).Where(filter ?? (e => true)).ToList();
			Func<string, bool> exact = s => s != null && string.Equals(s.Trim(), target.Trim(), StringComparison.OrdinalIgnoreCase);
			Func<string, bool> near = s => s != null && s.IndexOf(target.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
			foreach (var match in new[] { exact, near })
			{
				var found = all.FirstOrDefault(e => match((e as Label)?.Text ?? (e as Button)?.Text) || match(e.AutomationId) || match(AutomationProperties.GetName(e)) || match(Name(e)));
				if (found != null) return found;
			}
			return null;
		}

		/// <summary>Taps what shows the text: an alert's or system prompt's button, a button, or what has a tap gesture at
		/// that spot (the element, an ancestor, or a sibling laid over the same grid cell). False if nothing took the tap.</summary>
		public static bool Tap(string target)
		{
			bool taken = true;
			var request = DeviceState.PermissionRequests.LastOrDefault();
			if (request != null && (target == "Allow" || target == "Don't allow"))
				MainLoop.Run(() => request.Answer(target == "Allow"));
			else if (!Alerts.Tap(target))
				MainLoop.Run(() => taken = TapElement(Find(target, e => e is Switch || e is IButtonController || Tappable(e) != null)));
			Phone.Settle();
			return taken;
		}

		static bool TapElement(Element e)
		{
			if (e == null) return false;
			if (e is Switch s) { Toggle(s); return true; }
			if (e is IButtonController button && e is VisualElement bv)
			{
				if (!bv.IsEnabled) return false;
				button.SendPressed(); button.SendReleased(); button.SendClicked();
				return true;
			}
			var (view, tap) = Tappable(e) ?? default;
			if (tap == null) return false;
			tap.SendTapped(view);
			return true;
		}

		/// <summary>A layout without its own tap whose one tappable child is its tap target (a picture over a tap area).</summary>
		static Element Cover(Element e) => e is Layout<View> box && !box.GestureRecognizers.Any() && box.Children.Count(c => c.GestureRecognizers.Any()) == 1
			? box.Children.First(c => c.GestureRecognizers.Any()) : e;

		static (View, TapGestureRecognizer)? Tappable(Element e)
		{
			for (Element at = Cover(e); at != null && !(at is Page); at = at.Parent)
			{
				if (at is View v && !v.IsEnabled) return null;
				if (at is View own && !own.InputTransparent && own.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer t) return (own, t);
				if (at.Parent is Grid grid && at is View cell)
					foreach (var sibling in grid.Children.Where(c => c != cell && c.IsVisible && Grid.GetRow(c) == Grid.GetRow(cell) && Grid.GetColumn(c) == Grid.GetColumn(cell)))
						if (sibling.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer st) return (sibling, st);
			}
			return null;
		}

		/// <summary>Flips the switch shown by the text (the switch itself, or the one next to that label).</summary>
		public static bool Flip(string target)
		{
			var e = Find(target);
			Switch s = e as Switch;
			for (Element at = e; s == null && at != null; at = at.Parent)
			{
				var switches = Elements(at).OfType<Switch>().ToList();
				if (switches.Count == 1) s = switches[0];
				else if (switches.Count > 1) break;
			}
			if (s == null) return false;
			MainLoop.Run(() => Toggle(s));
			Phone.Settle();
			return true;
		}

		/// <summary>As the user moves a switch: through its native control when its renderer has one.</summary>
		static void Toggle(Switch s)
		{
			if (NativeOf(s) is Android.Widget.CompoundButton native) native.Checked = !native.Checked;
			else s.IsToggled = !s.IsToggled;
		}
	}
}
