/*
 * Plain data classes for the sample browser navigation. SBModel holds ControlList entries, each
 * ControlList holds FeatureList links, and ProductList groups ControlList entries. The
 * constructors create the lists, so callers such as GetSBListDB can Add to them without null
 * checks.
 */
using System;
using System.Collections.Generic;

namespace MobileMvcSampleBrowser.Controllers
{
    public class ProductList
    {
         public ProductList()
        {
            Control = new List<ControlList>();
        }
        public string Name
        {
            get;
            set;
        }
        public string ImageUrl
        {
            get;
            set;
        }
        public int id
        {
            get;
            set;
        }

        public List<ControlList> Control
        {
            get;
            set;
        }
    }

    public class ControlList
    {
        public ControlList()
        {
            Feature = new List<FeatureList>();
        }

        public string Name
        {
            get;
            set;
        }
        public string ImageUrl
        {
            get;
            set;
        }
        public string NavUrl
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable because a SampleNode may have no id attribute, in which case this stays null.
        /// </summary>
        public Nullable<int> id
        {
            get;
            set;
        }

        public List<FeatureList> Feature
        {
            get;
            set;
        }
    }

    public class FeatureList
    {

        public string Name { get; set; }
        public string NavUrl { get; set; }
        public string ImageUrl { get; set; }
    }

    public class SBModel
    {

        /// <summary>
        /// Backing field for ControlList. The constructor sets it through the property, so a new
        /// SBModel never starts with a null list.
        /// </summary>
        private List<ControlList> _cList;
        public SBModel()
        {
            ControlList = new List<ControlList>();
          
        }

        public List<ControlList> ControlList
        {
            get
            {
                return _cList;
            }
            set
            {
                _cList = value;
            }
        }
    }
}
