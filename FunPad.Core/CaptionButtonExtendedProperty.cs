/*
 * Converts a window state into a visibility for caption buttons, and stores a window state as an
 * attached property on any dependency object. The converter reads the button kind from the
 * converter parameter, so a single instance can serve both the Maximize and Restore buttons. The
 * attached property is written and read only through the static Set and Get pair.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Data;

namespace FunPad.Core
{
    [Serializable]
    public partial class WindowStateToVisibilityConverter : IValueConverter
    {
        object IValueConverter.Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The value must be a boxed WindowState; any other value makes this cast throw.
            WindowState state = (WindowState)value;
            // A null parameter falls through to the default branch.
            string buttonType = (string)parameter;

            switch (buttonType)
            {
                case "Maximize":
                    // The Maximize button is visibile when the window is not maximized
                    if (state == WindowState.Maximized) return Visibility.Collapsed;
                    else return Visibility.Visible;

                case "Restore":
                    // The Restore button is visibile when the window is maximized
                    if (state == WindowState.Maximized) return Visibility.Visible;
                    else return Visibility.Collapsed;
 
                // Any other button name, such as "Close", is hidden.
                default:
                    return Visibility.Collapsed;
            }
        }
    }

    [Serializable]
    public class CaptionButtonExtendedProperty : DependencyObject
    {
        /// <summary>
        /// Registered without metadata, so an unset value reads as WindowState.Normal.
        /// </summary>
        internal static DependencyProperty OwnerWindowStateProperty = DependencyProperty.RegisterAttached("OwnerWindowState", typeof(WindowState), typeof(CaptionButtonExtendedProperty));

        public static void SetOwnerWindowState(DependencyObject dpObj, WindowState windowState)
        {
            dpObj.SetValue(CaptionButtonExtendedProperty.OwnerWindowStateProperty, windowState);
        }

        public static WindowState GetOwnerWindowState(DependencyObject dpObj)
        {
            // Gets and returns the value of the property from the control
            return (WindowState)dpObj.GetValue(CaptionButtonExtendedProperty.OwnerWindowStateProperty);
        }
    }
}
