/*
 * Maps a Platform's Title element; TitleName and Foreground are string attributes, null when
 * absent on read and omitted when null on write.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace DashBoardGenerator
{
    [Serializable]
    public class Title
    {
        #region Constructors

        public Title()
        {
        }

        #endregion Constructors

        #region Attribute
        [XmlAttribute]
        public string TitleName
        {
            get;
            set;
        }
        /// <summary>
        /// Foreground is kept as raw text, with no conversion to a colour or brush in this class.
        /// </summary>
        [XmlAttribute]
        public string Foreground
        {
            get;
            set;
        }
        #endregion Attribute

        #region PropertyChangedEvent
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name, and does nothing when no handler is
        /// attached.
        /// </summary>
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
