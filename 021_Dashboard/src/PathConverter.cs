/*
 * Maps a dashboard section name to a Style from a resource dictionary, so a WPF binding can choose
 * a path style for each entry. The dictionary is loaded once per converter instance. Each
 * conversion then looks up a fixed key by exact name match.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Data;

namespace Dashboard
{
    public class PathConverter : System.Windows.Data.IValueConverter
    {
        private System.Windows.ResourceDictionary dictionary;
        public PathConverter()
        {
            dictionary = new System.Windows.ResourceDictionary();
            // The XAML is resolved relative to the Dashboard assembly when Source is set, so every
            // style is available before any conversion runs.
            dictionary.Source = new Uri("/Dashboard;component/AdditionalStyles.xaml", UriKind.RelativeOrAbsolute);
        }

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value throws here. Matching is exact and case-sensitive, so "documentation"
            // gets no style.
            string choice = value.ToString();
            Style pathDataStyle = null;
            if (choice == "Assembly Management" || choice == "Build Management")
            {
                pathDataStyle = dictionary["assemblyPathStyle"] as Style;
            }
            else if (choice == "License Manager")
            {
                pathDataStyle = dictionary["licKeyPathStyle"] as Style;
            }
            else if (choice == "License Agreement")
            {
                pathDataStyle = dictionary["licAgreePathStyle"] as Style;
            }
            else if (choice == "Toolbox Configuration")
            {
                pathDataStyle = dictionary["ToolboxPathStyle"] as Style;
            }
            else if (choice == "Documentation")
            {
                pathDataStyle = dictionary["DocPathStyle"] as Style;
            }
            // An unmatched name, or a resource that is not a Style, returns null and leaves the
            // target unstyled.
            return pathDataStyle;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Only source-to-target bindings are supported, and writing back from the target
            // throws.
            throw new NotSupportedException();
        }
    }
}
