namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Another point for manipulating the enums used in mvc wrappers
    /// </summary>
    public enum ListStyle
    {
        /// <summary>
        /// Specifies the Normal Style
        /// </summary>
        Normal,
        /// <summary>
        /// Specifies the Numbered Style
        /// </summary>
        Numbered
    }

    /// <summary>
    /// Another point for manipulating the enums used in mvc wrappers
    /// </summary>
    public enum ListItemStyle
    {
        /// <summary>
        /// Specifies the Normal Style
        /// </summary>
        Normal,
        /// <summary>
        /// Specifies the Checkbox Style
        /// </summary>
        Checkbox,
        /// <summary>
        /// Specifies the Option Style
        /// </summary>
        Option,
        /// <summary>
        /// Specifies the StaticIcon Style
        /// </summary>
        StaticIcon
    }
}
