/*
 * Defines two bindable items for the wizard, Product and Theme. Setting IsChecked, Source or
 * IsSelected raises PropertyChanged with that property's name, so bound controls refresh. Name and
 * Color are plain auto-properties that raise nothing, so changing them after binding leaves the
 * view stale.
 */
using System.ComponentModel;

namespace MVCProjectTemplate
{
    /// <summary>
    /// MainWindow reads IsChecked to build the product list and reads Name for the selected values.
    /// </summary>
    public class Product : INotifyPropertyChanged
    {
        private bool isChecked;
        private string source;
        public string Name { get; set;}

        public bool IsChecked
        {
            get
            {
                return this.isChecked;
            }
            set 
            {
                // The event is raised even when the new value equals the old one.
                this.isChecked = value;
                this.RaisePropertyChanged("IsChecked");
            }
        }

        public string Source
        {
            get
            {
                return this.source;
            }
            set
            {
                this.source = value;
                this.RaisePropertyChanged("Source");
            }
        }

        /// <summary>
        /// Does nothing when no handler is attached. The name passed must exactly match the
        /// property name for a binding to refresh.
        /// </summary>
        public void RaisePropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this,new PropertyChangedEventArgs(propertyname));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// MainWindow takes the Name of whichever theme has IsSelected set, and the last one wins when
    /// several are set.
    /// </summary>
    public class Theme : INotifyPropertyChanged
    {
        public string Name { get; set; }
        public string Color { get; set; }
        private bool isSelected;

        public bool IsSelected
        {
            get
            {
                return this.isSelected;
            }
            set
            {
                this.isSelected = value;
                this.RaisePropertyChanged("IsSelected");
            }
        }

        public void RaisePropertyChanged(string propertyname)
        {
            if (this.PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }

}
