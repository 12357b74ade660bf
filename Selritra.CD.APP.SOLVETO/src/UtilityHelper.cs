/*
 * Converts a CSS rgb() or rgba() string into a Xamarin.Forms Color, and throws FormatException for
 * anything else.
 */
using System;
using Xamarin.Forms;


namespace Selritra.CD.APP.SOLVETO
{
	public static class UtilityHelper
	{
        public static Color ParseColor(string cssColor)
        {

            cssColor = cssColor.Trim();
            if (cssColor.StartsWith("rgb"))
            {
                int iLeftParenIndex = cssColor.IndexOf('(');
                int iRightParanIndex = cssColor.IndexOf(')');
                if ((iLeftParenIndex < 0) || (iRightParanIndex < 0))
                    throw new FormatException("rgba format error");
                // Takes the text between the first '(' and the first ')', e.g. "255, 0, 0, 0.5"
                // from "rgba(255, 0, 0, 0.5)". The invariant culture keeps parsing of the decimal
                // point the same under every device locale.
                string szValues = cssColor.Substring(iLeftParenIndex + 1, iRightParanIndex - iLeftParenIndex - 1);
                string[] szValSplit = szValues.Split(',');
                Int32 r = Int32.Parse(szValSplit[0], System.Globalization.CultureInfo.InvariantCulture);
                Int32 g = Int32.Parse(szValSplit[1], System.Globalization.CultureInfo.InvariantCulture);
                Int32 b = Int32.Parse(szValSplit[2], System.Globalization.CultureInfo.InvariantCulture);
                if (szValSplit.Length == 3)
                    return Color.FromRgb(r, g, b);
                else if (szValSplit.Length == 4)
                {
                    float fA = float.Parse(szValSplit[3], System.Globalization.CultureInfo.InvariantCulture);
                    // Alpha arrives as a 0–1 fraction and is scaled to 0–255 and truncated, so 0.5
                    // becomes 127.
                    Color oColor = Color.FromRgba(r, g, b, (Int32)(fA * 255F));
                    return oColor;
                }
            }

            // Reached by strings that do not start with "rgb" and by value counts other than three
            // or four.
            throw new FormatException("Not rgb, rgba or hexa color string");
        }
    }
}
