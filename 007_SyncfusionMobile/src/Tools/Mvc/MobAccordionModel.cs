using Syncfusion.Mobile.Shared.MVC;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Provides how to unit the functionality of Accordion
    /// </summary>
    public class MobAccordionModel:BaseModel
    {

        /// <summary>
        /// Pane indexes start at 0, so an Active value of 0 opens the first pane.
        /// </summary>
        private int _index = 0;
        private int _active = 0;
        private bool _autoHeight=false;
        private bool _fillSpace = false;
        private bool collapsible = false;
        private bool _navigation = false;
        private string spinner = "";
        private AccordionIconTypes _iconStyle = AccordionIconTypes.Pin;
        /// <summary>
        /// An empty array means no pane is disabled. It is never null unless a caller assigns null.
        /// </summary>
        private int[] disabled = new int[0];

        /// <summary>
        /// The "Accordion" name is the prefix used when an id is generated. The Android and Windows
        /// settings are created here so that views can set their members without a null check.
        /// </summary>
        public MobAccordionModel() : base("Accordion")
        {
            Android = new AndroidAccordionModel();
            Windows=new WindowsAccordionModel();
        }

        /// <summary>
        /// Pass True to collapse the opened Accordion content pane. 
        /// (default: false, the first accordion content pane will be opened and the other content panes will be closed)
        /// </summary>
        public bool Collapsible
        {
            get
            {
                return collapsible;
            }
            set
            {
                this.collapsible = value;
            }
        }

        /// <summary>
        /// Gets or sets values that defines how to render accordion control in android device
        /// </summary>
        public AndroidAccordionModel Android { get; set; }

        /// <summary>
        /// Gets or sets values that defines how to render accordion control in windows devices
        /// </summary>
        public WindowsAccordionModel Windows { get; set; }

        /// <summary>
        /// Index of the active Accordion content pane<p><b>Default Value: 0 </b></p>
        /// </summary>
        public int Active
        {
            // This holds a zero-based pane index and is stored without a range check against the
            // number of items.
            get
            {
                return _active;
            }
            set
            {
                _active = value;
            }
        }

        /// <summary>
        /// Change the state of Accordion content panes in response to mouse interactions (mouseover) to navigation
        /// </summary>
        public bool Navigation
        {
            get
            {
                return _navigation;
            }
            set
            {
                this._navigation = value;
            }
        }

        /// <summary>
        /// Fills all the available space and shows the accordion content pane in maximum size w.r.t the available screen space
        /// <p><b>Default Value:</b> false</p>
        /// </summary>
        public bool FillSpace
        {
            get
            {
                return _fillSpace;
            }
            set
            {
                this._fillSpace = value;
            }
        }


        /// <summary>
        /// Flag which indicates whether the Accordion content pane will be resized to fit the content element
        /// <p><b>Default Value:</b> false</p>
        /// </summary>
        public bool AutoHeight
        {
            get
            {
                return _autoHeight;
            }
            set
            {
                this._autoHeight = value;
            }
        }
        /// <summary>
        /// Index of the active Accordion content pane
        /// </summary>
        public int SelectedItemIndex
        {
            get { return this._index; }
            set { this._index = value; }
        }

        /// <summary>
        /// Disables or enables the active Accordion content pane item when Accordion widget renders
        /// </summary>
        public int[] Disabled
        {
            // Each entry is a zero-based index of a pane to render as disabled. Duplicates or
            // indexes out of range are passed on unchanged.
            get
            {
                return this.disabled;
            }

           set
            {
                this.disabled = value;
            }
        }

        /// <summary>
        /// Provides how to display the icon in Accordion content header for all content
        /// </summary>
        public string HeaderIcon
        {
            get;
            set;
        }

        /// <summary> 
        /// Defines the icon to be displayed in Accordion content header when the corresponding
        /// Accordion content pane is active 
        /// </summary>
        public AccordionIconTypes IconStyles
        {
            get { return _iconStyle; }
            set { this._iconStyle = value; }
        }

        /// <summary>
        /// Defines the icon to be displayed in Accordion content header when the corresponding
        /// Accordion content pane is active 
        /// </summary>
        public string SelectedHeaderIcon
        {
            get;
            set;
        }

        /// <summary>
        /// Provides a string value that defines a load indicator displayed for ajax loading of accordion content
        /// </summary>
        public string Spinner
        {
            get
            {
                return spinner;
            }
            set { this.spinner = value; }
        }

        /// <summary>
        /// Used to add items to control
        /// </summary>
        public List<AccordionItem> ItemsCollection { get; set; }       

        public string NavigationFilter { get; set; }

        /// <summary>
        /// Triggers while the accordion is loaded
        /// </summary>
        public string OnAccordionLoad { get; set; }

        /// <summary>
        /// Triggers while user selects the item
        /// </summary>
        public string OnAccordionSelect { get; set; }

        /// <summary>
        /// Triggers whenever the accordion item is going to enable.
        /// </summary>
        public string OnAccordionEnable { get; set; }

        /// <summary>
        /// Trigger whenever the accordion item is going to disable.
        /// </summary>
        public string OnAccordionDisable { get; set; }
    }
}
