namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// Specifies the state in the grid, whether operations are handled through JSON or traditional MVC.
    /// </summary>
    public enum MobActionMode
    {
        /// <summary>
        /// Server mode.
        /// </summary>
        Server,
        /// <summary>
        ///  JSON mode.
        /// </summary>
        JSON
    }
}
