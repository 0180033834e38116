/*
 * Value converters for XAML bindings, most of which collapse a grid row to zero height when the
 * bound value is false or blank. MarkupConverter supplies the markup-extension part and a
 * ConvertBack that throws, so NegateBooleanConverter is the only one here that also converts back.
 */
using System;
using System.Globalization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace AllaVan.Converters
{
    /// <summary>
    /// A one-way converter that can also be written inline as {cnv:Name}.
    /// </summary>
    public abstract class MarkupConverter : IValueConverter, IMarkupExtension
    {
        public abstract object Convert(object value, Type targetType, object parameter, CultureInfo culture);

        public virtual object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();

        /// <summary>
        /// Returning the converter itself lets the inline markup form yield the converter directly.
        /// </summary>
        public object ProvideValue(IServiceProvider serviceProvider) => this;
    }

    public class NegateBooleanConverter : MarkupConverter
    {
        /// <summary>
        /// Anything other than a true bool, null included, converts to true.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool b && b);

        /// <summary>
        /// Negation is its own inverse, so converting back runs the same code.
        /// </summary>
        public override object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Convert(value, targetType, parameter, culture);
    }

    /// <summary>
    /// Room for the flag check boxes and their images, or none.
    /// </summary>
    public class BoolToFlagRowHeightConverter : MarkupConverter
    {
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && b ? new GridLength(100) : new GridLength(0);
    }

    public class BoolToAutoRowHeightConverter : MarkupConverter
    {
        /// <summary>
        /// Only a true bool sizes the row to its content; any other value, null included, collapses
        /// it.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool b && b ? GridLength.Auto : new GridLength(0);
    }

    public class StringToRowHeightConverter : MarkupConverter
    {
        /// <summary>
        /// A null, empty or whitespace-only string, or any value that is not a string, gives a
        /// zero-height row; other text sizes the row to its content.
        /// </summary>
        public override object Convert(object value, Type targetType, object parameter, CultureInfo culture) => string.IsNullOrWhiteSpace(value as string) ? new GridLength(0) : GridLength.Auto;
    }
}
