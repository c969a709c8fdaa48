using System;
using System.Globalization;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Converters;

namespace Obvevan.Droid.Pensioen.Common
{
    public static class BindingExtensions
    {
        /// <summary>
        /// With inverse set, the bound view takes the opposite of the view model's boolean.
        /// </summary>
        public static MvxFluentBindingDescription<TTarget, TSource> BoolInverse<TTarget, TSource>(
            this MvxFluentBindingDescription<TTarget, TSource> description, bool inverse)
        {
            return inverse ? description.WithConversion(new BoolInverseConverter()) : description;
        }

        private class BoolInverseConverter : MvxValueConverter<bool, bool>
        {
            protected override bool Convert(bool value, Type targetType, object parameter, CultureInfo culture) => !value;
        }
    }
}
