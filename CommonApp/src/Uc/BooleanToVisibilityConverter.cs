/*
 * Converts a bool binding value to Visible or Collapsed and back. Null or any non-bool value
 * counts as false.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace Common.App.Uc {
	public sealed class BooleanToVisibilityConverter : IValueConverter {
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
			bool l_Value = false;
			if (value is bool) {
				l_Value = (bool)value;
			} else if (value is bool?) {
				bool? l_Nullable = (bool?)value;
				l_Value = l_Nullable.HasValue ? l_Nullable.Value : false;
			}
			return l_Value ? Visibility.Visible : Visibility.Collapsed;
		}

		/// <summary>
		/// Only Visible maps back to true. Hidden, Collapsed and non-Visibility input all give
		/// false.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
			if (value is Visibility) {
				return (Visibility)value == Visibility.Visible;
			}
			return false;
		}
	}
}
