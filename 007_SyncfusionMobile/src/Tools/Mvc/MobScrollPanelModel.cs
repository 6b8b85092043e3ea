using Syncfusion.Mobile.Shared.MVC;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Option holder for one scroll panel; the name "ScrollPanel" is handed to BaseModel.
    /// </summary>
    public class MobScrollPanelModel : BaseModel
    {
        /// <see cref="TargetId"/>
        private string _tId = "";


        /// <summary>
        /// Returns or sets Target ID
        /// </summary>
        public string TargetId
        {
            get
            {
                return _tId;
            }
            set
            {
                _tId = value;
            }
        }

        /// <see cref="TargetHeight"/>
        private int _tHeight;

        /// <summary>
        /// Returns or sets Target height
        /// </summary>
        public int TargetHeight
        {
            get
            {
                return _tHeight;
            }
            set
            {
                _tHeight = value;
            }
        }

        /// <see cref="TargetWidth"/>
        private int _tWidth;

        /// <summary>
        /// Returns or sets Target width
        /// </summary>
        public int TargetWidth
        {
            get
            {
                return _tWidth;
            }
            set
            {
                _tWidth = value;
            }
        }

        /// <see cref="ScrollBarWidth"/>
        private int _swidth = 5;

        /// <summary>
        /// Returns or sets ScrollBar Width
        /// </summary>
        public int ScrollBarWidth
        {
            get
            {
                return _swidth;
            }
            set
            {
                _swidth = value;
            }
        }

        /// <see cref="Height"/> 
        private int _height;

        /// <summary>
        /// Returns or sets Height
        /// </summary>
        public int Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        /// <see cref="Width"/>
        private int _width;

        /// <summary>
        /// Returns or sets Width
        /// </summary>
        public  int Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        /// <see cref="ScrollType"/>
        private ScrollType _scroll = ScrollType.Both;

        /// <summary>
        /// Returns or sets ScrollType that decides whether there to allow horizontal, vertical or both scrolling in the panel
        /// </summary>
        public ScrollType ScrollType
        {
            get
            {
                return _scroll;
            }
            set
            {
                _scroll = value;
            }
        }

        /// <see cref="OnScrollPanelLoad"/>
        private string _loadHandler;

        /// <summary>
        /// Returns or sets OnScrollPanelLoad
        /// </summary>
        public string OnScrollPanelLoad
        {
            get
            {
                return _loadHandler;
            }
            set
            {
                _loadHandler = value;
            }
        }

        /// <see cref="OnVerticalScroll"/>
        private string _vscrollHandler;

        /// <summary>
        /// Returns or sets OnVerticalScroll
        /// </summary>
        public string OnVerticalScroll
        {
            get
            {
                return _vscrollHandler;
            }
            set
            {
                _vscrollHandler = value;
            }
        }

        /// <see cref="OnVerticalScrollStart"/>
        private string _vscrollstartHandler;

        /// <summary>
        /// Returns or sets OnVerticalScrollStart
        /// </summary>
        public string OnVerticalScrollStart
        {
            get
            {
                return _vscrollstartHandler;
            }
            set
            {
                _vscrollstartHandler = value;
            }
        }

        /// <see cref="OnVerticalScrollStop"/>
        private string _vscrollstopHandler;

        /// <summary>
        /// Returns or sets OnVerticalScrollStop
        /// </summary>
        public string OnVerticalScrollStop
        {
            get
            {
                return _vscrollstopHandler;
            }
            set
            {
                _vscrollstopHandler = value;
            }
        }

        /// <see cref="OnHorizontalScroll"/>
        private string _hscrollHandler;

        /// <summary>
        /// Returns or sets OnHorizontalScroll
        /// </summary>
        public string OnHorizontalScroll
        {
            get
            {
                return _hscrollHandler;
            }
            set
            {
                _hscrollHandler = value;
            }
        }

        /// <see cref="OnHorizontalScrollStart"/>
        private string _hscrollstartHandler;

        /// <summary>
        /// Returns or sets OnHorizontalScrollStart
        /// </summary>
        public string OnHorizontalScrollStart
        {
            get
            {
                return _hscrollstartHandler;
            }
            set
            {
                _hscrollstartHandler = value;
            }
        }

        /// <see cref="OnHorizontalScrollStop"/>
        private string _hscrollstopHandler;

        /// <summary>
        /// Returns or sets OnHorizontalScrollStop
        /// </summary>
        public string OnHorizontalScrollStop
        {
            get
            {
                return _hscrollstopHandler;
            }
            set
            {
                _hscrollstopHandler = value;
            }
        }

        /// <summary>
        /// Instantiates an instance of MobScrollPanelModel
        /// </summary>
        public MobScrollPanelModel()
            : base("ScrollPanel")
        {

        }
    }

    
}
