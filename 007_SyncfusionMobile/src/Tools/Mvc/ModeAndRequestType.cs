using Syncfusion.Mobile.Shared.MVC;
using System;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Enum to specify the Mode
    /// </summary>
    public enum Mode
    {
        /// <summary>
        /// Specifies the Mode as Simple
        /// </summary>
        Simple,
        /// <summary>
        /// Specifies the Mode as Android
        /// </summary>
        Android,
        /// <summary>
        /// Specifies the Mode as Advanced
        /// </summary>
        Advanced
    }

    /// <summary>
    /// The Enum specifies whether the type of the request made to ListView Helper is
    /// request for sorting
    /// request for refreshing on pull
    /// request for direct child items
    /// request for filterbind
    /// </summary>
    public enum RequestType
    {
        /// <summary>
        /// Specifies the sorting.
        /// </summary>
        Sorting = 1,
        /// <summary>
        /// Specifies the refresh.
        /// </summary>
        Refresh,
        /// <summary>
        /// Specifies the child items.
        /// </summary>
        ChildItems,
        /// <summary>
        /// specify the FilterChoiceRequest
        /// </summary>
        FilterChoiceRequest = 14
    }
}
