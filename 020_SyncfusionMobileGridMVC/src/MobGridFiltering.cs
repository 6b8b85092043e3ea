using System.Collections.Generic;

using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    ///  This class defines the properties used to filter the records in the grid.
    /// </summary>
    public class MobGridFiltering
    {
        #region Fields

        List<FilterDescriptor> _filterDescriptors;

        #endregion

        #region ctor

        /// <summary>
        /// Initializes a new instance of the MobGridFiltering class.
        /// </summary>
        public MobGridFiltering()
        {
        }

        #endregion
        #region Properties       

        /// <summary>
        /// Represents whether the filtering is case-sensitive.
        /// </summary>      
        
        public bool IsCaseSensitive{get;set;}
        
        /// <summary>
        /// Represents the state of the filtering.
        /// </summary>        
        public bool AllowFiltering { get; set; }
        /// <summary>
        /// Represents the type of Filter for the grid.
        /// </summary>      
        
        public FilterMode FilterMode { get; set; }
        
        /// <summary>
        /// Represents the FilterDescriptors collection.
        /// </summary>

        public List<FilterDescriptor> FilterDescriptors
        {
            // Created on first read so callers can add descriptors directly; an empty list
            // serializes as an empty array.
            get
            {
                if (_filterDescriptors == null)
                    _filterDescriptors = new List<FilterDescriptor>();
                return _filterDescriptors;
            }
            set
            {
                _filterDescriptors = value;
            }
        }

        #endregion
    }
}
