// Stand-in for Android.Widget's Switch (and CompoundButton): a checked state that raises CheckedChange when it flips.
using System;
using Android.Graphics.Drawables;

namespace Android.Widget
{
	public partial class CompoundButton : Android.Views.View
	{
		bool isChecked;
		public CompoundButton(Android.Content.Context context) : base(context) { }

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public bool Checked
		{
			get { return isChecked; }
			set { if (isChecked == value) return; isChecked = value; CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value)); }
		}

		public partial class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	public partial class Switch : CompoundButton
	{
		public Switch(Android.Content.Context context) : base(context) { }
		/// <summary>
		/// Fixed, with no setter, unlike Android's Switch, whose thumb and track drawables can be
		/// replaced.
		/// </summary>
		public Drawable ThumbDrawable { get; } = new Drawable();
		public Drawable TrackDrawable { get; } = new Drawable();
	}
}
