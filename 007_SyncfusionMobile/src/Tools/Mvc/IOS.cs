namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Plain holder for the names of client script handlers; every property starts as null until it
    /// is set.
    /// </summary>
    public class DialogEvents
    {
        string onCreate;
        string onBeforeClose;
        string onOpen;
        string onClose;
        string onTap;


        public DialogEvents()
        { }

        public string ClientSideOnCreate
        {
            get { return onCreate; }
            set { onCreate = value; }
        }
        public string ClientSideOnBeforeClose
        {
            get { return onBeforeClose; }
            set { onBeforeClose = value; }
        }
        public string ClientSideOnOpen
        {
            get { return onOpen; }
            set { onOpen = value; }
        }
        public string ClientSideOnClose
        {
            get { return onClose; }
            set { onClose = value; }
        }
        public string OnButtonTap
        {
            get { return onTap; }
            set { onTap = value; }
        }

    }
    /// <summary>
    /// Fluent builder that writes each client script hook straight into the DialogEvents instance
    /// it was given, so the caller's object changes as methods are chained.
    /// </summary>
    public class DialogEventsBuilder
    {
        private DialogEvents events;
        private System.Web.Mvc.HtmlHelper htmlHelper;

        /// <summary>
        /// The events object is kept by reference, not copied; a null clientEvents makes every
        /// setter throw NullReferenceException.
        /// </summary>
        public DialogEventsBuilder(DialogEvents clientEvents,System.Web.Mvc.HtmlHelper htmlHelper)
        {
            this.events = clientEvents;
            this.htmlHelper = htmlHelper;
        }

        /// <summary>
        /// Event which will be invoked before closing the Dialog.
        /// </summary>
        public virtual DialogEventsBuilder ClientSideOnBeforeClose(string onBeforeClose)
        {
            this.events.ClientSideOnBeforeClose = onBeforeClose;
            return this;
        }

        /// <summary>
        /// Event which will be invoked when closing Dialog.
        /// </summary>
        public virtual DialogEventsBuilder ClientSideOnClose(string onClose)
        {
            this.events.ClientSideOnClose = onClose;
            return this;
        }

        /// <summary>
        /// Event which will be invoked after initialize the Dialog
        /// </summary>
        public virtual DialogEventsBuilder ClientSideOnCreate(string onCreate)
        {
            this.events.ClientSideOnCreate = onCreate;
            return this;
        }

        /// <summary>
        /// Event which will be invoked when opening Dialog.
        /// </summary>
        public virtual DialogEventsBuilder ClientSideOnOpen(string onOpen)
        {
            this.events.ClientSideOnOpen = onOpen;
            return this;
        }

        /// <summary>
        /// Event which will be invoked when tapping the close button of Dialog.
        /// </summary>
        public virtual DialogEventsBuilder OnButtonTap(string onTap)
        {
            // Each setter overwrites the previous value, so calling the same method twice keeps
            // only the last handler name.
            this.events.OnButtonTap = onTap;
            return this;
        }
    }
}
