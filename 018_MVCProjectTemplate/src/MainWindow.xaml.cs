/*
 * Runs a two-step wizard window, where tab 0 picks desktop and mobile products and tab 1 sets
 * themes and compression. NextCommand switches between the tabs and is enabled only while at least
 * one product is checked. The left button returns to tab 0. Done gathers the choices into public
 * fields that the get_ methods expose after the window closes, and in project mode it also
 * converts the project. Closing the window any other way leaves btnclose true, so the Closed
 * handler sets the message to "CloseApp".
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using System.Collections.Generic;
using Syncfusion.Windows.Tools.Controls;
using System.Linq;
using EnvDTE;

namespace MVCProjectTemplate
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : ChromelessWindow
    {
        #region Properties
        public static readonly RoutedCommand NextCommand = new RoutedCommand("NextCommand", typeof(MainWindow));
        public bool ShowDesktopTab
        {
            get { return _showDesktopTab; }
            set { _showDesktopTab = value; }
        }

        public bool ShowMobileTab
        {
            get { return _showMobileTab; }
            set { _showMobileTab = value; }
        }
        #endregion Properties

        #region Variables
        /// <summary>
        /// Both flags default to true, but the project constructor turns the mobile tab off.
        /// </summary>
        private bool _showDesktopTab = true;
        private bool _showMobileTab = true;
        /// <summary>
        /// Stays true unless done_Click runs, and tells the Closed handler whether the wizard was
        /// cancelled.
        /// </summary>
        private bool btnclose = true;

        /// <summary>
        /// Built by done_Click as each checked product name followed by "_", with mobile names
        /// prefixed "Mobile-"; for example desktop Grid and Chart plus mobile Button give
        /// "Grid_Chart_Mobile-Button_". A cancelled window sets it to "CloseApp" instead.
        /// </summary>
        public string strCustomMessage;
        public bool bCompressStyle;
        public bool bCompressScript;
        public string strDeskThemes;
        public string sdeskTheme;
        public string smobTheme;

        /// <summary>
        /// Carries the language and chosen options into WizardImplementation when a project is
        /// converted.
        /// </summary>
        private CommonObjects objects = new CommonObjects();
        /// <summary>
        /// True only when the window is built from a project; it is what lets done_Click run the
        /// conversion.
        /// </summary>
        private bool _isConversionProject = false;
        private EnvDTE.Project _project;
       #endregion Variables

        #region Constructor
        public MainWindow()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Project mode shows only the desktop tab, records the project's Kind as the selected
        /// language, and keeps the project for done_Click.
        /// </summary>
        public MainWindow(EnvDTE.Project project)
        {
            this.InitializeComponent();
            this.ShowDesktopTab = true;
            this.ShowMobileTab = false;
            this._isConversionProject = true;
            this.objects.SelectedLanguage = project.Kind;
            this._project = project;
        }
        #endregion Constructor

        # region Custom Methods

        /// <summary>
        /// These getters are meant to be read after the window closes; before Done runs they return
        /// the defaults (null or false), and after a cancel the message is "CloseApp".
        /// </summary>
        public string get_CustomMessage()
        {
            return strCustomMessage;
        }
        public bool get_CompressStyle()
        {
            return bCompressStyle;
        }
        public string get_MobileTheme()
        {
            return smobTheme;
        }
        public string get_DeskTheme()
        {
            return sdeskTheme;
        }
        public bool get_CompressScript()
        {
            return bCompressScript;
        }
        #endregion

        #region EventCallbackFunctions
        /// <summary>
        /// Any index other than 0 goes to 0, and 0 goes to 1. Moving to tab 1 highlights the setup
        /// step, hides the select buttons, and sizes each configuration column to 1* when that
        /// platform has a product selected and to 0 otherwise. For example, with only desktop
        /// products checked, column 0 gets a star width and the mobile column collapses.
        /// </summary>
        private void CommandBinding_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.tab.SelectedIndex = this.tab.SelectedIndex != 0 ? 0: 1;
            if (this.tab.SelectedIndex == 1)
            {
                done.Visibility = Visibility.Visible; left.Visibility = Visibility.Visible; Navigate.Visibility = Visibility.Collapsed;
                (this.setupText.Inlines.ElementAt<Inline>(0) as Run).Foreground = (System.Windows.Media.Brush)new SolidColorBrush((System.Windows.Media.Color)ColorConverter.ConvertFromString("#FF00ADEF"));
                this.setupText.Foreground = (System.Windows.Media.Brush)Brushes.Black;
                this.productText.Foreground = (System.Windows.Media.Brush)Brushes.LightGray;
                (this.productText.Inlines.ElementAt<Inline>(0) as Run).Foreground = (System.Windows.Media.Brush)Brushes.LightGray;
                setupRect.Visibility = Visibility.Visible; productRect.Visibility = Visibility.Collapsed; selectAllButton.Visibility = Visibility.Collapsed;
                unselectAllButton.Visibility = Visibility.Collapsed;
                // This assumes both DataContexts are the expected view models and that tab item 1
                // holds a ConfigView; otherwise the casts give null and the width assignments
                // throw.
                DesktopViewModel desk = product.desktop.DataContext as DesktopViewModel;
                MobileViewModel mob = product.mobile.DataContext as MobileViewModel;
                ConfigView view = (this.tab.Items[1] as TabNavigationItem).Content as ConfigView;
                view.grid.ColumnDefinitions[0].Width = desk.HasProductSelected ? new GridLength(1, GridUnitType.Star)
                                                       : new GridLength(0);
                view.grid.ColumnDefinitions[1].Width = mob.HasProductSelected ? new GridLength(1, GridUnitType.Star)
                                                       : new GridLength(0);
            }
            else
            {
                // Returning to tab 0 restores the same visual state that left_Click sets.
                done.Visibility = Visibility.Collapsed; left.Visibility = Visibility.Collapsed; Navigate.Visibility = Visibility.Visible;
                (this.productText.Inlines.ElementAt<Inline>(0) as Run).Foreground = (System.Windows.Media.Brush)new SolidColorBrush((System.Windows.Media.Color)ColorConverter.ConvertFromString("#FF00ADEF"));
                this.productText.Foreground = (System.Windows.Media.Brush)Brushes.Black;
                this.setupText.Foreground = (System.Windows.Media.Brush)Brushes.LightGray;
                (this.setupText.Inlines.ElementAt<Inline>(0) as Run).Foreground = (System.Windows.Media.Brush)Brushes.LightGray;
                setupRect.Visibility = Visibility.Collapsed; productRect.Visibility = Visibility.Visible; selectAllButton.Visibility = Visibility.Visible;
                unselectAllButton.Visibility = Visibility.Visible;
            }
        }
        /// <summary>
        /// If either DataContext is not the expected view model, CanExecute is left at its default
        /// of false.
        /// </summary>
        private void CommandBinding_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            DesktopViewModel desktop = product.desktop.DataContext as DesktopViewModel;
            MobileViewModel mobile = product.mobile.DataContext as MobileViewModel;
            if (desktop != null && mobile != null)
            {
                if (desktop.HasProductSelected || mobile.HasProductSelected)
                {
                    e.CanExecute = true;
                }
                else
                {
                    e.CanExecute = false;
                }
            }
        }
        /// <summary>
        /// Goes back to the product step without touching any selections.
        /// </summary>
        private void left_Click(object sender, RoutedEventArgs e)
        {
            this.tab.SelectedIndex = 0;
            left.Visibility = Visibility.Collapsed; done.Visibility = Visibility.Collapsed; Navigate.Visibility = Visibility.Visible;
            (this.productText.Inlines.ElementAt<Inline>(0) as Run).Foreground = (System.Windows.Media.Brush)new SolidColorBrush((System.Windows.Media.Color)ColorConverter.ConvertFromString("#FF00ADEF"));
            this.productText.Foreground = (System.Windows.Media.Brush)Brushes.Black;
            this.setupText.Foreground = (System.Windows.Media.Brush)Brushes.LightGray;
            (this.setupText.Inlines.ElementAt<Inline>(0) as Run).Foreground = (System.Windows.Media.Brush)Brushes.LightGray;
            setupRect.Visibility = Visibility.Collapsed; productRect.Visibility = Visibility.Visible; selectAllButton.Visibility = Visibility.Visible;
            unselectAllButton.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// Reading IsChecked.Value needs both check boxes to hold true or false, because a null
        /// state would throw.
        /// </summary>
        private void done_Click(object sender, RoutedEventArgs e)
        {
            DesktopViewModel Desktop = product.desktop.DataContext as DesktopViewModel;
            MobileViewModel Mobile = product.mobile.DataContext as MobileViewModel;
            ConfigViewModel ConfigView = configview.DataContext as ConfigViewModel;
            List<string> products = new List<string>();
            this.bCompressStyle = configview.style.IsChecked.Value;
            this.bCompressScript = configview.script.IsChecked.Value;

            // These queries are deferred and only run when the loops below walk them.
            var selectedDTheme = ConfigView.DesktopThemes.Cast<Theme>().Where(dtheme => dtheme.IsSelected);
            var selectedMTheme = ConfigView.MobileThemes.Cast<Theme>().Where(mtheme => mtheme.IsSelected);
            var selecteddeskUIs = Desktop.UserInterface.Cast<Product>().Where(pdt => pdt.IsChecked);
            var selecteddeskReports = Desktop.Reporting.Cast<Product>().Where(pdt => pdt.IsChecked);
            var selecteddeskBIs = Desktop.BusinessIntelligence.Cast<Product>().Where(pdt => pdt.IsChecked);
            var selectedMobUIs = Mobile.UserInterface.Cast<Product>().Where(pdt => pdt.IsChecked);

            // If several themes are selected, the last one wins; if none is selected, the field
            // keeps its earlier value.
            foreach (Theme theme in selectedDTheme)
            { this.sdeskTheme = theme.Name; }
            foreach (Theme theme in selectedMTheme)
            { this.smobTheme = theme.Name; }

            // Desktop names are appended in the order user interface, reporting, then business
            // intelligence, and only desktop names go into products.
            foreach (Product product in selecteddeskUIs)
            {
                // The message is never reset here, so pressing Done again would append to the
                // earlier text.
                strCustomMessage = strCustomMessage + product.Name + "_";
                products.Add(product.Name);
            }
            foreach (Product product in selecteddeskReports)
            {
                strCustomMessage = strCustomMessage + product.Name + "_";
                products.Add(product.Name);
            }
            foreach (Product product in selecteddeskBIs)
            {
                strCustomMessage = strCustomMessage + product.Name + "_";
                products.Add(product.Name);
            }
            // Mobile names go only into the message, never into the product list that drives the
            // conversion.
            foreach (Product product in selectedMobUIs)
            {
                strCustomMessage = strCustomMessage + "Mobile-" + product.Name + "_";
            }
           
            // Conversion always targets desktop and never mobile, whatever was picked on the
            // mobile tab.
            if (_isConversionProject)
            {
                this.objects.DesktopTheme = this.sdeskTheme;
                this.objects.IsCompressScript = this.bCompressScript;
                this.objects.IsCompressStyle = this.bCompressStyle;
                this.objects.IsDesktop = true;
                this.objects.IsMobile = false;

                WizardImplementation impl = new WizardImplementation(_project);
                impl.ConvertToSyncfusionMVC(products, this.objects);
            }

            // The flag is cleared before Close so that the Closed handler keeps the built message
            // instead of replacing it with "CloseApp".
            this.btnclose = false;
            this.Close();
        }
        /// <summary>
        /// Closing through this button leaves btnclose true, so the cancel is recorded as
        /// "CloseApp".
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        private void ChromelessWindow_Closed(object sender, System.EventArgs e)
        {
            // The flag is true for every close except the one started by Done, including the
            // title-bar close.
            if (this.btnclose)
            {
                strCustomMessage = "CloseApp";
                this.Close();
            }
        }
        /// <summary>
        /// List index 0 means the desktop view and any other index means mobile. Every product in
        /// that view's lists is checked, and each IsChecked setter raises PropertyChanged so bound
        /// check boxes refresh.
        /// </summary>
        private void SelectAll(object sender,RoutedEventArgs e)
        {
            if (product.list.SelectedIndex == 0)
            {
                DesktopViewModel desktop = product.desktop.DataContext as DesktopViewModel;
                foreach (Product product in desktop.UserInterface)
                {
                    product.IsChecked = true;
                }
                foreach (Product product in desktop.BusinessIntelligence)
                {
                    product.IsChecked = true;
                }
                foreach (Product product in desktop.Reporting)
                {
                    product.IsChecked = true;
                }
            }
            else
            {
                MobileViewModel mobile = product.mobile.DataContext as MobileViewModel;
                foreach (Product product in mobile.UserInterface)
                {
                    product.IsChecked = true;
                }
            }
        }
        /// <summary>
        /// Mirrors SelectAll by clearing IsChecked on every product in the active view's lists.
        /// </summary>
        private void UnSelectAll(object sender, RoutedEventArgs e)
        {
            if (product.list.SelectedIndex == 0)
            {
                DesktopViewModel desktop = product.desktop.DataContext as DesktopViewModel;
                foreach (Product product in desktop.UserInterface)
                {
                    product.IsChecked = false;
                }
                foreach (Product product in desktop.BusinessIntelligence)
                {
                    product.IsChecked = false;
                }
                foreach (Product product in desktop.Reporting)
                {
                    product.IsChecked = false;
                }
            }
            else
            {
                MobileViewModel mobile = product.mobile.DataContext as MobileViewModel;
                foreach (Product product in mobile.UserInterface)
                {
                    product.IsChecked = false;
                }
            }
        }
        #endregion
    }
}
