/*
 * Carries a BuildManager element's Links, written as one Link child per entry.
 */
namespace DashBoardGenerator
{
    public class BuildManager
    {
        #region Constructor

        public BuildManager()
        {
        }

        #endregion Constructor

        public Links<Link> Links
        {
            get;
            set;
        }
    }
}
