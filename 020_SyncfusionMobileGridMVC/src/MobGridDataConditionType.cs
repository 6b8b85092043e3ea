using System.Web.Script.Serialization;

namespace Syncfusion.Mobile.Grid.MVC
{
    /// <summary>
    /// Specifies the filtering condition.
    /// </summary>
    public enum MobGridDataConditionType
    {
        /// <summary>
        /// Equals type condition.
        /// </summary>
        Equals,
        /// <summary>
        /// NotEquals type condition.
        /// </summary>
        NotEquals,
        /// <summary>
        /// LessThan type condition.
        /// </summary>
        LessThan,
        /// <summary>
        /// LessThanOrEqual type condition.
        /// </summary>
        LessThanOrEqual,
        /// <summary>
        /// GreaterThan type condition.
        /// </summary>
        GreaterThan,
        /// <summary>
        /// GreaterThanOrEqual type condition.
        /// </summary>
        GreaterThanOrEqual
    }
    /// <summary>
    /// Specifies the data predicate type.
    /// </summary>
    public enum PredicateType
    {
        /// <summary>
        /// Or type condition.
        /// </summary>
        Or,
        /// <summary>
        /// And type condition.
        /// </summary>
        And
    }
}
