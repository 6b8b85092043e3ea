using System;
using System.Collections.Generic;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Model for the whole tab control. The base is given the "Tab" name, and Android and iOS
    /// sub-models are created in the constructor so the platform builders can write to them at
    /// once.
    /// </summary>
    public class MobTabModel : BaseModel
    {
        /// <summary>
        /// Gets or sets the android.
        /// </summary>
        /// <value>The android.</value>
        private AndroidTabModel _android;
        /// <summary>
        /// Gets or sets the android.
        /// </summary>
        /// <value>The android.</value>
        public AndroidTabModel Android
        {
            get { return _android; }
            set { _android = value; }
        }
        /// <summary>
        /// Gets or sets the io s.
        /// </summary>
        /// <value>The io s.</value>
        private IOSTabModel _ios;

        
        /// <summary>
        /// Gets or sets the io s.
        /// </summary>
        /// <value>The io s.</value>
        public IOSTabModel IOS
        {
            get { return _ios; }
            set { _ios = value; }
        }
        /// <summary>
        /// Gets or sets the items collection.
        /// </summary>
        private List<TabItem> _itemsCollection;
        /// <summary>
        /// The index
        /// </summary>
        private int _index = 0;
        /// <summary>
        /// The c position
        /// </summary>
        private Position _cPosition = Position.Bottom;
        /// <summary>
        /// The t position
        /// </summary>
        private TabTextAlign _tPosition = TabTextAlign.Right;
        /// <summary>
        /// The t style
        /// </summary>
        private TabStyle _tStyle = TabStyle.Closed;
        /// <summary>
        /// The collapsible
        /// </summary>
        private bool collapsible = false;
        /// <summary>
        /// The spinner
        /// </summary>
        private string spinner = "";
        /// <summary>
        /// The disabled
        /// </summary>
        private int[] disabled = { };
        /// <summary>
        /// The position
        /// </summary>
        private TabPosition _pos = TabPosition.Auto;
        /// <summary>
        /// The tab on load
        /// </summary>
        private String _onTabsLoad;
        /// <summary>
        /// The load complete
        /// </summary>
        private String _onLoadComplete;
        /// <summary>
        /// The tab select
        /// </summary>
        private String _onTabsSelect;
        /// <summary>
        /// The tab enable
        /// </summary>
        private String _onTabsEnable;
        /// <summary>
        /// The tab disable
        /// </summary>
        private String _onTabsDisable;
        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="MobTabModel" /> is collapsible.
        /// </summary>
        /// <value><c>true</c> if collapsible; otherwise, <c>false</c>.</value>
        public Boolean Collapsible
        {
            get { return collapsible; }
            set { collapsible = value; }
        }

        /// <summary>
        /// Gets or sets the tab position.
        /// </summary>
        /// <value>The tab position.</value>
        public TabPosition TabPosition
        {
            get { return _pos; }
            set { _pos = value; }
        }
        /// <summary>
        /// Gets or sets the index of the selected item.
        /// </summary>
        /// <value>The index of the selected item.</value>
        public int SelectedItemIndex
        {
            get { return _index; }
            set { _index = value; }
        }
        /// <summary>
        /// Gets or sets the disabled.
        /// </summary>
        /// <value>The disabled.</value>
        public int[] Disabled
        {
            get { return disabled; }
            set { disabled = value; }
        }
        /// <summary>
        /// Gets or sets the spinner.
        /// </summary>
        /// <value>The spinner.</value>
        public String Spinner
        {
            get { return spinner; }
            set { spinner = value; }
        }

        /// <summary>
        /// Gets or sets the tab style.
        /// </summary>
        /// <value>The tab style.</value>
        public TabStyle TabStyle
        {
            get { return _tStyle; }
            set { _tStyle = value; }
        }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>The position.</value>
        public Position ContentPosition
        {
            get { return _cPosition; }
            set { _cPosition = value; }
        }

        /// <summary>
        /// Gets or sets the position.
        /// </summary>
        /// <value>The position.</value>
        public TabTextAlign TextPosition
        {
            get { return _tPosition; }
            set { _tPosition = value; }
        }

        /// <summary>
        /// Gets or sets the items collection.
        /// </summary>
        /// <value>The items collection.</value>
        public List<TabItem> ItemsCollection
        {
            get { return _itemsCollection; }
            set { _itemsCollection = value; }
        }

        /// <summary>
        /// Gets or sets the tab on load.
        /// </summary>
        /// <value>The tab on load.</value>
        public String OnTabsLoad
        {
            get { return _onTabsLoad; }
            set { _onTabsLoad = value; }
        }

        /// <summary>
        /// Gets or sets the load complete.
        /// </summary>
        /// <value>The load complete.</value>
        public String OnLoadComplete
        {
            get { return _onLoadComplete; }
            set { _onLoadComplete = value; }
        }
        /// <summary>
        /// Gets or sets the tab select.
        /// </summary>
        /// <value>The tab select.</value>
        public String OnTabsSelect
        {
            get { return _onTabsSelect; }
            set { _onTabsSelect = value; }
        }

        /// <summary>
        /// Gets or sets the tab enable.
        /// </summary>
        /// <value>The tab enable.</value>
        public String OnTabsEnable
        {
            get { return _onTabsEnable; }
            set { _onTabsEnable = value; }
        }
        /// <summary>
        /// Gets or sets the tab disable.
        /// </summary>
        /// <value>The tab disable.</value>
        public String OnTabsDisable
        {
            get { return _onTabsDisable; }
            set { _onTabsDisable = value; }
        }


        /// <summary>
        /// The platform sub-models must exist here, because TabAndroidBuilder and TabIOSBuilder
        /// dereference them without checks.
        /// </summary>
        public MobTabModel()
            : base("Tab")
        {
            this.Android = new AndroidTabModel();
            this.IOS = new IOSTabModel();

        }
    }
    
}
