/*
 * Writes iOS-only tab options into the IOS part of a shared MobTabModel, returning the builder so
 * calls can be chained.
 */
using System.Web.Routing;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class TabIOSBuilder
    {
        #region Internal Members
        private MobTabModel _model;

        /// <summary>
        ///  Gets or sets the tab model.
        /// </summary>
        internal MobTabModel Model
        {
            get { return _model; }
            set { _model = value; }
        }

        #endregion

        #region constructor
        public TabIOSBuilder(MobTabModel model)
        {
            Model = model;
        }
        #endregion

        #region IOS Properties


        public virtual TabIOSBuilder AllowContentScrolling(bool value)
        {
            // The MobTabModel constructor creates Model.IOS, so this works on a freshly built
            // model unless IOS was later replaced.
            Model.IOS.AllowContentScrolling = value;
            return this;
        }
        #endregion
    }
}
