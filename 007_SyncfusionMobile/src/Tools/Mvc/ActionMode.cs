using System;
namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Enum to specify how the data is requested
    /// </summary>
    public enum ActionMode
    {
        /// <summary>
        /// Specifies a server request.
        /// </summary>
        Server,
        /// <summary>
        /// Specifies a JSON request.
        /// </summary>
        Json,
        /// <summary>
        /// Specifies a web service request.
        /// </summary>
        WebService
    }
}
