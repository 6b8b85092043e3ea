/*
 * Loads the theme choices for the wizard's configuration screen from Themes.xml, which sits beside
 * the running assembly, and sorts them into desktop and mobile lists. Each Theme element supplies
 * a name and color; its product attribute decides which collection receives it. The lists are
 * filled once, in the constructor, and the setters raise no change notification, so bindings see
 * later edits only through the collections' own events.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Windows;
using System.Xml.Linq;
using System.IO;

namespace MVCProjectTemplate
{
    public class ConfigViewModel : INotifyPropertyChanged
    {

        #region Prpoerty

        private ObservableCollection<Theme> desktopThemes;
        public ObservableCollection<Theme> DesktopThemes
        {
            get { return desktopThemes; }
            set { desktopThemes = value; }
        }

        private ObservableCollection<Theme> mobileThemes;
        public ObservableCollection<Theme> MobileThemes
        {
            get { return mobileThemes; }
            set { mobileThemes = value; }
        }

        #endregion

        #region Constructor

        public ConfigViewModel()
        {
            DesktopThemes = new ObservableCollection<Theme>();
            MobileThemes = new ObservableCollection<Theme>();
            // Skipping the file load in the XAML designer leaves both lists empty there, so the
            // designer can build the view model without Themes.xml being present.
            if (!DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                // Themes.xml is read from the folder that holds this assembly. The escaped code base
                // URI is turned into a local path first.
                XDocument xmlDoc = XDocument.Load(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath) + "\\Themes.xml");
                // Every Theme element must carry name, color and product attributes, because each
                // Value is read without a null check. Only the exact value "desktop" goes to
                // DesktopThemes; any other product value, such as "mobile" or "Desktop", lands in
                // MobileThemes.
                foreach (var item in xmlDoc.Descendants(XName.Get("Theme")))
                {
                    var name = item.Attribute(XName.Get("name")).Value.ToString();
                    var color = item.Attribute(XName.Get("color")).Value.ToString();
                    var product = item.Attribute(XName.Get("product")).Value.ToString();
                    if (product == "desktop")
                    {

                        DesktopThemes.Add(new Theme()
                            { Name = name, Color = color });
                    }
                    else
                    {

                        MobileThemes.Add(new Theme()
                        { Name = name, Color = color });
                    }
                }
            }
        }

        #endregion

        #region InotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name, or does nothing when no handler is attached.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion
    }
}
