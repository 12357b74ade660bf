/*
 * Value converter that inverts a bool in both directions, so bindings can show and write back the
 * opposite of a flag.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Selritra.CD.APP.SOLVETO
{
    public class NegateBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType,object parameter, CultureInfo culture)
        {
            // A null or non-bool value throws at this cast.
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }
    }
}
