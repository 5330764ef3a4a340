using System.Windows;
using System.Windows.Data;

namespace FunPad.Core
{
    public partial class WindowStateToVisibilityConverter
    {
        /// <summary>
        /// Maps the button's Visibility back to the WindowState it stands for; the parameter
        /// picks the button as in Convert, and any other parameter leaves the source alone.
        /// </summary>
        object IValueConverter.ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            Visibility visibility = (Visibility)value;
            string buttonType = (string)parameter;

            switch (buttonType)
            {
                case "Maximize":
                    if (visibility == Visibility.Visible) return WindowState.Normal;
                    else return WindowState.Maximized;

                case "Restore":
                    if (visibility == Visibility.Visible) return WindowState.Maximized;
                    else return WindowState.Normal;

                default:
                    return Binding.DoNothing;
            }
        }
    }
}
