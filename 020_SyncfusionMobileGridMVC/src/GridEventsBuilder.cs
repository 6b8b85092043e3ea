namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// Provides helper methods for creating events.
    /// </summary>
    /// <typeparam name="T">The model type.</typeparam>
    public class GridEventsBuilder<T> where T : class
    {
        /// <summary>
        /// Every handler is written into this model's Events, so several builders over one model
        /// share the same handlers.
        /// </summary>
        MobGridPropertiesModel<T> gridModel;

        /// <summary>
        /// Represents the configurations of events that are available in Grid.
        /// </summary>
        /// <param name="gridModel">Binds the Grid Model.</param>
        public GridEventsBuilder(MobGridPropertiesModel<T> gridModel)
        {
            GridModel = gridModel;
        }

        /// <summary>
        /// Binds the Grid Model.
        /// </summary>
        internal MobGridPropertiesModel<T> GridModel
        {
            get { return this.gridModel; }
            set { this.gridModel = value; }
        }


        /// <summary>
        /// Raises when the row selection is performed in Grid.
        /// </summary>
        /// <param name="Handler">Specify the javascript to be executed when OnRecordSelection event is called.</param>
        public GridEventsBuilder<T> OnRecordSelection(string Handler)
        {
            // The handler is stored as JavaScript text without any checking. A later call for the
            // same event replaces the earlier handler.
            this.GridModel.Events.OnRecordSelection = Handler; return this;
        }

        /// <summary>
        /// Raises when the row selection is already performed and if its unselected.
        /// </summary>
        /// <param name="Handler">Specify the javascript to be executed when OnRecordsUnselection event is called.</param>
        public GridEventsBuilder<T> OnRecordsUnselection(string Handler)
        {
            // Stores into OnRecordUnselection, even though the method name has an extra "s".
            this.GridModel.Events.OnRecordUnselection = Handler; return this;
        }

        /// <summary>
        /// Raises when the QueryCellInfo event is called in Grid.
        /// </summary>
        /// <param name="Handler">Specify the javascript to be executed when QueryCellInfo event is called.</param>
        public GridEventsBuilder<T> QueryCellInfo(string Handler)
        {
            // Stored as given, like the other handlers. Passing null leaves this event with no
            // handler.
            this.GridModel.Events.QueryCellInfo = Handler; return this;
        }

        /// <summary>
        /// Called when the Grid is Created.
        /// </summary>
        public GridEventsBuilder<T> OnCreate(string handler)
        {
            // A later call replaces the handler set by an earlier one.
            this.GridModel.Events.OnCreate = handler;
            return this;
        }

        /// <summary>
        /// Called before the grid is about to be created.
        /// </summary>
        /// <param name="handler">Specify the javascript to be executed when OnBeforeCreate event is called.</param>
        public GridEventsBuilder<T> OnBeforeCreate(string handler)
        {
            // The script runs only if the client reads this entry. Here it is only stored.
            this.GridModel.Events.OnBeforeCreate = handler;
            return this;
        }

        /// <summary>
        /// Called when the Row DataBound event is called.
        /// </summary>
        /// <param name="handler">Specify the javascript to be executed when OnRowDatabound event is called.</param>
        public GridEventsBuilder<T> OnRowDataBound(string handler)
        {
            this.GridModel.Events.OnRowDataBound = handler;
            return this;
        }

        /// <summary>
        /// Called when Grid action such as Searching, Paging, Refresh is completed.
        /// </summary>
        /// <param name="handler">Specify the javascript to be executed when OnActionComplete event is called.</param>
        public GridEventsBuilder<T> OnActionComplete(string handler)
        {
            this.GridModel.Events.OnActionComplete = handler;
            return this;
        }

        /// <summary>
        /// Called when Grid action begins. 
        /// </summary>
        /// <param name="handler">Specify the javascript to be executed when OnActionBegin event is called.</param>
        public GridEventsBuilder<T> OnActionBegin(string handler)
        {
            this.GridModel.Events.OnActionBegin = handler;
            return this;
        }

        /// <summary>
        /// Called when there is a failure in Grid actions such as Ajax failure.
        /// </summary>
        /// <param name="handler">Specify the javascript to be executed when OnActionFailure event is called.</param>
        public GridEventsBuilder<T> OnActionFailure(string handler)
        {
            this.GridModel.Events.OnActionFailure = handler;
            return this;
        }

        /// <summary>
        /// Called when there is a success in Grid actions such as Ajax success.
        /// </summary>
        /// <param name="handler">Specify the javascript to be executed when OnActionSuccess event is called.</param>
        public GridEventsBuilder<T> OnActionSuccess(string handler)
        {
            this.GridModel.Events.OnActionSuccess = handler;
            return this;
        }
    }
}
