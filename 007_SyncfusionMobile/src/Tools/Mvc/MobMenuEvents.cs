/*
 * Collects the client-side handler strings for a menu through chainable calls. MenuEventsBuilder
 * writes straight into the MenuEvents instance it was given, so the values land in whatever object
 * holds that instance. Each method sets one property and returns the builder, and a later call
 * replaces an earlier value. MobMenu reads these through Model.ClientSideEvents and emits each
 * non-empty one as data-oncreate, data-ontouch, data-ontouchstart or data-ontouchend.
 */
using System.Web.Mvc;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class MenuEventsBuilder
    {
        #region Constructor
        /// <summary>
        /// Keeps a reference to clientEvents, not a copy. There is no null check, so a null
        /// clientEvents fails only at the first setter call.
        /// </summary>
        public MenuEventsBuilder(MenuEvents clientEvents, HtmlHelper htmlHelper)
        {
            events = clientEvents;
            this.htmlHelper = htmlHelper;
        }

        #endregion

        #region Public

        #region Events
        public virtual MenuEventsBuilder ClientSideOnCreate(string onCreate)
        {
            events.ClientSideOnCreate = onCreate;
            return this;
        }
        public virtual MenuEventsBuilder ClientSideOnTouch(string onClick)
        {
            events.ClientSideOnTouch = onClick;
            return this;
        }
        public virtual MenuEventsBuilder ClientSideOnTouchStart(string onMouseDown)
        {
            events.ClientSideOnTouchStart = onMouseDown;
            return this;
        }
        public virtual MenuEventsBuilder ClientSideOnTouchEnd(string onMouseUp)
        {
            events.ClientSideOnTouchEnd = onMouseUp;
            return this;
        }
        #endregion
        #endregion

        #region Fields
        private MenuEvents events;
        private HtmlHelper htmlHelper;
        #endregion
    }

    /// <summary>
    /// Plain holder for the four handlers. Each starts null, and MobMenu treats null and empty
    /// alike by omitting the attribute.
    /// </summary>
    public class MenuEvents
    {
        private string clientsideoncreate;


        /// <summary>
        /// Gets or sets the ClientSideOnCreate
        /// </summary>
        public string ClientSideOnCreate
        {
            get { return this.clientsideoncreate; }
            set { this.clientsideoncreate = value; }
        }


        private string clientsideonclick;
        /// <summary>
        /// Gets or sets the ClientSideOnTouch
        /// </summary>
        public string ClientSideOnTouch
        {
            get { return this.clientsideonclick; }
            set { this.clientsideonclick = value; }
        }


        private string clientsideonmousedown;
        /// <summary>
        /// Gets or sets the ClientSideOnTouchStart
        /// </summary>
        public string ClientSideOnTouchStart
        {
            get { return this.clientsideonmousedown; }
            set { this.clientsideonmousedown = value; }
        }
        private string clientsideonmouseup;
        /// <summary>
        /// Gets or sets the ClientSideOnTouchEnd
        /// </summary>
        public string ClientSideOnTouchEnd
        {
            get { return this.clientsideonmouseup; }
            set { this.clientsideonmouseup = value; }
        }

    }
}
