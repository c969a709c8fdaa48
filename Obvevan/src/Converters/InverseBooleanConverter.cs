/*
 * Negates a bound bool in both directions; ProvideValue returns this same instance, so XAML can
 * use it inline without a resource entry.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Obvevan.Converters
{
    /// <summary>
    /// Turns true into false and back; usable as markup in XAML.
    /// </summary>
    public class InverseBooleanConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing throws if the bound value is null or not a bool.
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
