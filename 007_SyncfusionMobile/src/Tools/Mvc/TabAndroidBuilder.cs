/*
 * Writes Android-only tab options (style, content scrolling, theme) into the Android part of a
 * shared MobTabModel, and each setter returns this same builder so calls can be chained.
 */
using System.Web.Routing;
using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class TabAndroidBuilder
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
        public TabAndroidBuilder(MobTabModel model)
        {
            // Keeps the caller's model by reference, so every setter below changes that model
            // itself and not a copy.
            Model = model;
        }
        #endregion
        
        #region Android

        public virtual TabAndroidBuilder TabStyle(AndroidTabStyle style)
        {
            // Needs Model.Android to be non-null, and the MobTabModel constructor creates it.
            Model.Android.TabStyle = style;
            return this;
        }

        public virtual TabAndroidBuilder AllowContentScrolling(bool value)
        {
            Model.Android.AllowContentScrolling = value;
            return this;
        }

        public virtual TabAndroidBuilder Theme(AndroidTheme theme)
        {
            Model.Android.Theme = theme;
            return this;
        }

        #endregion
    }
}
