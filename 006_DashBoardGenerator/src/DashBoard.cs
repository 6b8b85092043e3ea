/*
 * Root of the XML tree: XmlSerializer maps the DashBoard element to this class, its Editions
 * element to EditionCollection, and each Edition child to one Edition entry. SelectedEdition holds
 * the current choice for data binding and raises PropertyChanged on every set.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace DashBoardGenerator
{
    /// <summary>
    /// This class contains the main DashBoard node
    /// </summary>
    [Serializable]
    [XmlRoot("DashBoard")]
    public class DashBoard : INotifyPropertyChanged
    {
        #region Constructors

        public DashBoard()
        {
        }

        #endregion Constructors

        [XmlArray("Editions")]
        public Editions EditionCollection
        {
            get;
            set;
        }

        /// <summary>
        /// Backing field so the setter can raise the notification; there is no equality check, so
        /// assigning the same edition again still notifies listeners.
        /// </summary>
        private Edition selectedEdition;

        public Edition SelectedEdition
        {
            get
            {
                return selectedEdition;
            }
            set
            {
                selectedEdition = value;
                OnPropertyChanged("SelectedEdition");
            }
        }

        #region PropertyChangedEvent
        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion PropertyChangedEvent
    }
}
