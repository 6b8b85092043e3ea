namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// Holds the javascript handlers of the events that are available in Grid.
    /// </summary>
    public class GridEvents
    {
        /// <summary>
        /// Every handler starts as null, which means no script is attached for that event. Handlers
        /// are plain JavaScript text, so quoting is left to whatever writes them into the page.
        /// </summary>
        public GridEvents()
        {
        }

        /// <summary>
        /// Gets or sets the handler of the QueryCellInfo event.
        /// </summary>
        public string QueryCellInfo { get; set; }

        /// <summary>
        /// Gets or sets the handler of the OnRecordSelection event.
        /// </summary>
        public string OnRecordSelection { get; set; }

        /// <summary>
        /// Gets or sets the handler of the OnRecordUnselection event.
        /// </summary>
        public string OnRecordUnselection { get; set; }

        /// <summary>
        /// Gets or sets the handler of the OnBeforeCreate event.
        /// </summary>
        public string OnBeforeCreate { get; set; }

        /// <summary>
        /// Gets or sets the handler of the OnRowDataBound event.
        /// </summary>
        public string OnRowDataBound { get; set; }

        /// <summary>
        /// Gets or sets the handler of the OnCreate event.
        /// </summary>
        public string OnCreate { get; set; }

        /// <summary>
        /// Gets or sets the handler of the OnActionFailure event.
        /// </summary>
        public string OnActionFailure { get; set; }

        /// <summary>
        /// Gets or sets the handler of the OnActionBegin event.
        /// </summary>
        public string OnActionBegin { get; set; }

        /// <summary>
        /// Gets or sets the handler of the OnActionSuccess event.
        /// </summary>
        public string OnActionSuccess { get; set; }

        /// <summary>
        /// Gets or sets the handler of the OnActionComplete event.
        /// </summary>
        public string OnActionComplete { get; set; }
    }
}
