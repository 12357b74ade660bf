// Stand-in for Android.Graphics (Color, PorterDuff) and Android.Graphics.Drawables: plain values that keep what
// they were set to, for the device to show or a test to read; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Android.Graphics
{
	public partial struct Color
	{
		readonly uint argb;
		public Color(int argb) { this.argb = (uint)argb; }
		public Color(int r, int g, int b, int a) : this((a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff)) { }

		public byte A => (byte)(argb >> 24);
		public byte R => (byte)(argb >> 16);
		public byte G => (byte)(argb >> 8);
		public byte B => (byte)argb;
		public int ToArgb() => (int)argb;

		public static Color Gray => new Color(unchecked((int)0xFF888888));
		public static Color Red => new Color(unchecked((int)0xFFFF0000));
		public static Color Argb(int alpha, int red, int green, int blue) => new Color(red, green, blue, alpha);

		/// <summary>#RRGGBB or #AARRGGBB.</summary>
		public static Color ParseColor(string colorString)
		{
			// Unlike Android, which also takes names such as "red" and requires the leading '#',
			// this stub takes only hex digits, with or without '#'.
			string hex = colorString.TrimStart('#');
			uint v = uint.Parse(hex, NumberStyles.HexNumber);
			if (hex.Length == 6) v |= 0xFF000000;
			else if (hex.Length != 8) throw new ArgumentException("Unknown color");
			return new Color((int)v);
		}

		public static implicit operator int(Color color) => color.ToArgb();
		public override string ToString() => "#" + argb.ToString("x8");
	}

	public static partial class PorterDuff
	{
		public enum Mode { SrcAtop = 9 }
	}
}

namespace Android.Graphics.Drawables
{
	public partial class Drawable : Java.Lang.Object
	{
		public Color? ColorFilter { get; private set; }
		public void SetColorFilter(Color color, PorterDuff.Mode mode) { ColorFilter = color; }
	}

	public partial class GradientDrawable : Drawable
	{
		public int FillColor { get; private set; }
		public float CornerRadius { get; private set; }
		public void SetColor(int argb) { FillColor = argb; }
		public void SetCornerRadius(float radius) { CornerRadius = radius; }
	}

	public partial class StateListDrawable : Drawable
	{
		public readonly List<KeyValuePair<int[], Drawable>> States = new List<KeyValuePair<int[], Drawable>>();
		public void AddState(int[] stateSet, Drawable drawable) { States.Add(new KeyValuePair<int[], Drawable>(stateSet, drawable)); }
	}
}
