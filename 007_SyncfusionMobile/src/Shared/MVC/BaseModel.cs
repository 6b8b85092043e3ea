/*
 * Holds the settings shared by mobile control models: control name, id, render mode, theme,
 * selectability and custom CSS. The theme default comes from the SyncfusionMobTheme app setting
 * when each instance is created. The constructor resolves RenderMode.Auto against the current
 * request's user agent, so a model can only be built while HttpContext.Current is available.
 */
using System;
using System.Linq;
using System.Configuration;
using System.Web;


namespace Syncfusion.Mobile.Shared.MVC
{
    public class BaseModel
    {
        /// <summary>
        /// The name is stored first because Id later uses it as a prefix. Assigning Auto runs the
        /// user-agent detection in the RenderMode setter straight away.
        /// </summary>
        public BaseModel(string name)
        {
            controlName = name;
            this.RenderMode = RenderMode.Auto;
        }

        /// <summary>
        /// Runs for each instance before the constructor body. A missing setting gives
        /// BlackBlueBerry. Otherwise Enum.Parse matches the enum name case-sensitively and throws
        /// ArgumentException for an unknown name.
        /// </summary>
        private MobSkins _theme = ConfigurationManager.AppSettings.Get("SyncfusionMobTheme") == null ? MobSkins.BlackBlueBerry : (MobSkins)Enum.Parse(typeof(MobSkins), ConfigurationManager.AppSettings.Get("SyncfusionMobTheme"));

        private string customCss;

        private bool selectable = true;
        private string id="";
        private string controlName="";
        private RenderMode _renderMode = Shared.MVC.RenderMode.Auto;

        internal string Id
        {
            get
            {
                return id;
            }
            set
            {
                // Only null is replaced, not an empty string. For example, controlName "Accordion"
                // with a random value of 12345 gives "Accordion12345".
                if(value==null)
                { 
                    Random rnd = new Random();
                    value = controlName + rnd.Next();
                }
                id = value;
            }
        }
        
        /// <summary>
        /// Property to render the control based on specified device.
        /// </summary>
        /// <example>
        ///  <code lang="C#">       
        /// <![CDATA[ @(Html.EJ().Accordion<string>("acc").FillSpace(true).RenderMode(RenderMode.Android) ) ]]>
        /// </code>
        /// </example>
        public RenderMode RenderMode
        {
            get
            {
                return _renderMode;
            }
            set
            {
                // Auto is never stored; it is turned into a concrete mode here. Android is checked
                // first because Android browser agents also contain "applewebkit" and "safari". A
                // missing user agent, or one that matches no test, falls back to IOS.
                if (value == Syncfusion.Mobile.Shared.MVC.RenderMode.Auto)
                {
                    // Lowercasing makes the substring tests ignore case.
                    string userAgent = (HttpContext.Current.Request.UserAgent ?? string.Empty).ToLower();
                    if (userAgent.Contains("android"))
                        _renderMode = Syncfusion.Mobile.Shared.MVC.RenderMode.Android;
                    else if (userAgent.Contains("applewebkit") ||userAgent.Contains("safari"))
                        _renderMode = Syncfusion.Mobile.Shared.MVC.RenderMode.IOS;
                    else if (userAgent.Contains("windows phone") || userAgent.Contains("trident"))
                        _renderMode = Syncfusion.Mobile.Shared.MVC.RenderMode.Windows;
                    else
                        _renderMode = Syncfusion.Mobile.Shared.MVC.RenderMode.IOS;

                }
                else
                    _renderMode = value;
            }
        }
        /// <summary>
        /// Property to render the control for with the specific AutoFormat.      
        /// </summary>
        /// <example>
        ///  <code lang="C#">       
        /// <![CDATA[ @(Html.EJ().Accordion<string>("acc").FillSpace(true).AutoFormat(MobSkins.WindowsBlue) ]]>
        /// </code>
        /// </example>
        public MobSkins AutoFormat
        {
            get { return _theme; }    
            set { this._theme = value; }
        }
        
        /// <summary>
        /// Property to make the item selectable
        ///  </summary>
        /// <example>
        ///  <code lang="C#">       
        /// <![CDATA[ @(Html.EJ().ListView().Selectable(true)]]>
        /// </code>
        /// </example>
        public bool Selectable
        {
            get { return this.selectable; }
            set { this.selectable = value; }
        }
        public string CustomCss
        {
            get
            {
                return this.customCss;
            }
            set
            {
                this.customCss = value;
            }
        }
         
    }

}
