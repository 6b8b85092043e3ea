/*
 * Enumerations shared by the mobile MVC helpers. No member has an explicit value, so each is
 * numbered from 0 in declaration order, and inserting a member shifts every later value. Helpers
 * such as MobWaitingPopup turn these values into markup with ToString, often lower-cased, so
 * renaming a member changes the attribute text that gets emitted.
 */
using System;
using System.Drawing;
namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// MobWaitingPopup treats Normal as its server-rendered path and every other member as
    /// client-side markup. After lower-casing, Auto and auto both give "auto", and IOS gives "ios".
    /// That lower-cased name is written as data-rendermode and also forms the "sf-m-" class name,
    /// for example "sf-m-normal".
    /// </summary>
    public enum RenderMode
    {
        Auto,
        Android,
        Normal,
        IOS,
        Windows,
        auto,
        android13,
        ios13,
        windowsphone
    };

    public enum DeviceMode
    {
        Mobile,
        Tablet,
        Auto
    }

    public enum AndroidTheme
    {
        Dark,
        Light,
        gingerbread13
    }

    public enum IOSTheme
    {
        Ipod,
        IphoneBlue,
        IphoneGray,
    }

    public enum RenderStyle
    {
        Text,
        Image,
    }

    /// <summary>
    /// The waiting popup's AutoFormat uses these values. Lower-cased, a skin becomes the
    /// data-autoformat value and the name of the default image, so DarkNight gives
    /// "images/darknight.gif". BlueLight, DarkNight, MetroBlue and Spinach also choose the panel
    /// and canvas shape colors; any other skin keeps the defaults.
    /// </summary>
    public enum MobSkins
    {
        Custom,
        BlueLight,
        Spinach,
        MetroBlue,
        DarkNight,
        BlackBlueBerry,
        HTMLCOMMON,
        Default,
        Sunset
    }

    public enum MobStyle
    {
        Normal,
        OnDemand
    }
    
    /// <summary>
    /// Syncfusion.Mobile.Tools.Mvc declares an enum with the same name and members, so code that
    /// imports both namespaces has to qualify it.
    /// </summary>
    public enum MobFilterOption
    {
        StartsWith,
        Contains
    }

    public enum MobPosition
    {
        Normal,
        Fixed
    }

    public enum HourMode
    {
        Hours12,
        Hours24
    }

    public enum TimeMode
    {
        Normal,
        Scroller
    }

    public enum MenuMode
    {
        Auto,
        Normal,
        Animate
    }

    public enum MobRatingOrientation
    {
        Horizontal,
        Vertical
    }

    public enum MobRatingShape
    {
        Star,
        Circle,
        Square,
        Triangle,
        Diamond,
        Pentagon,
        Heart,
        Custom
    }

    public enum MobProgressBarOrientation
    {
        Horizontal,
        Vertical
    }

    public enum MobDialogMode
    {
        Normal,
        Alert,
        Confirm
    }

    public enum DisplayProgressText
    {
        InsideProgressBar,
        ExternalControl,
        Both
    }
    public enum MobToggleState
    {
        On,
        Off
    }

    public enum GroupButtonPosition
    {
        Normal,
        Auto,
        Fixed
    }

    public enum IOSButtonColor
    {
        Gray,
        Black,
        White,
        Green,
        Red
    }

   
    public enum MobRatingPrecision
    {
        Full,
        Half,
        Exact
    }

    public enum IOSToolbarTheme
    {
        Theme1,
        Theme2,
        Theme3
    }

    public enum MobToolbarPosition
    {
        Auto,
        FixedTop,
        FixedBottom
    }

    public enum IOSToolbarPosition
    {
        Center,
        Left,
        Right
    }

    public enum WindowsToolbarImg
    {
        Add,
        Back,
        Like,
        Call,
        Microphone,
        Cancel,
        Check,
        Close,
        Delete,
        Download,
        Edit,
        AddToFavourite,
        Favourite,
        Alarm,
        Calendar,
        Camera,
        Email,
        Search,
        Settings,
        Video,
        Folder,
        Minus,
        Next,
        Overflow,
        Question,
        Refresh,
        Save,
        Share,
        Stop,
        Forward,
        Pause,
        Play,
        Rewind,
        Upload
    }


    public enum AndroidMenuType
    {
        PopUp,
        OptionsList,
        OptionsMenu,
        Contextual
    }

    public enum WindowsMenuType
    {
        OptionsMenu,
        Contextual
    }

    public enum WindowsButtonStyle
    {
        DialogOk,
        DialogCancel
    }

  

    public enum IOSButtonStyle
    {
        Normal,
        Back,
        Header,
        DialogOk,
        DialogCancel
    }

    public enum IOSRadioButtonType
    {
        Normal,
        Image
    }

    public enum AndroidToolbarMode
    {
        ActionBar,
        BottomBar
    }

    public enum AndroidButtonStyle
    {
        Small,
        Normal,
        Dialog
    }

    public enum ButtonType
    {
        Button,
        Reset,
        Submit
    }

    public enum ButtonSize
    {
        Larger,
        Medium,
        Smaller,
    }

    public enum TextBoxType
    {
        Text,
        Number,
        Tel,
        Email
    }

    public enum AutoCompleteActionMode
    {
        Server,
        JSON
    }

    public enum ExpressionType
    {
        Script,
        ComponentReference
    }

    public enum SpinnerPosition
    {
        Horizontal,
        Vertical
    }

    public enum TextStyle
    {
        Value,
        Percentage,
        None
    }
}
