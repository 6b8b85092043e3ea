/*
 * Maps one Edition element: Name and SelectedBackground come from attributes, while Platforms and
 * Links come from child elements holding lists of Platform and Link items. SelectedPlatform is
 * view state that raises PropertyChanged whenever it is assigned.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace DashBoardGenerator
{
    [Serializable]
    public class Edition : INotifyPropertyChanged
    {
        #region <Constructors>

        public Edition()
        {
        }

        #endregion <Constructors>

        #region <Attributes>

        [XmlAttribute]
        public string Name
        {
            get;
            set;
        }

        [XmlAttribute]
        public string SelectedBackground { get; set; }

        #endregion <Attributes>

        #region <Elements>

        /// <summary>
        /// Each Platform child of the Platforms element becomes one list entry; the property stays
        /// null if the element is missing.
        /// </summary>
        public Platforms Platforms
        {
            get;
            set;
        }

        public Links<Link> Links
        {
            get;
            set;
        }

        #endregion <Elements>

        #region PropertyChangedEvent

        private Platform selectedPlatform;

        /// <summary>
        /// It is not marked XmlIgnore, so XmlSerializer also writes it as a SelectedPlatform
        /// element whenever it is set.
        /// </summary>
        public Platform SelectedPlatform
        {
            get
            {
                return selectedPlatform;
            }
            set
            {
                selectedPlatform = value;
                OnPropertyChanged("SelectedPlatform");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion PropertyChangedEvent
    }
}
