/*
 * ScrollBuilder writes scrolling options into the MobScrollSettings passed to it and returns
 * itself so calls chain. MobScrollSettings keeps scrolling off and both sizes at zero until they
 * are set.
 */
using System.ComponentModel;
using System.Linq.Expressions;
using System.Web.Mvc;
using System.Web.Script.Serialization;
using Syncfusion.Mobile.Grid.MVC;

namespace Syncfusion.Mobile.Grid.MVC
{
    public class ScrollBuilder
    {
        private MobScrollSettings scroller;
        public ScrollBuilder(MobScrollSettings scroller)
        {
            this.scroller = scroller;
        }

        public ScrollBuilder AllowScrolling(bool allowScrolling)
        {
            scroller.AllowScrolling = allowScrolling;
            return this;
        }

        public ScrollBuilder Height(int height)
        {
            scroller.Height = height;
            return this;
        }

        public ScrollBuilder Width(int width)
        {
            scroller.Width = width;
            return this;
        }
    }

    public class MobScrollSettings
    {
        private bool allowScrolling = false;
        private int _height = 0;
        private int _width = 0;

        public MobScrollSettings()
        {
        }

        /// <summary>
        /// These DefaultValue attributes repeat the field initializers; they only describe the
        /// defaults to tools such as serializers or designers and do not set the values themselves.
        /// </summary>
        [DefaultValue(false)]
        public bool AllowScrolling { get { return allowScrolling; } set { allowScrolling = value; } }

        [DefaultValue(0)]
        public int Height { get { return _height; } set { _height = value; } }

        [DefaultValue(0)]
        public int Width { get { return _width; } set { _width = value; } }
    }
}
