// Stand-in for the outside Linq library's filter operator (namespace Syncfusion.Linq); the grid
// (020) sends the chosen member, lower-cased, to its client script as "operator".
namespace Syncfusion.Linq
{
    /// <summary>
    /// How a filter value is matched: the conditions the grid's filter settings name.
    /// </summary>
    public enum FilterType
    {
        Contains,
        StartsWith,
        EndsWith
    }
}
