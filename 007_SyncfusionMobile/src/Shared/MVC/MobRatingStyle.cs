/*
 * Holds fixed brush sets for four rating skins, one internal class per skin, each with a
 * background, shape background, hover and selected brush. Every field is static readonly and is
 * set once in its class's static constructor, which runs before the class is first used. All
 * backgrounds are transparent. Shape brushes use either one ColorInfo or a pair of ColorInfo
 * values whose second argument runs from 0 (0.002 in one case) to 1.0. Every explicit colour has
 * alpha 100 out of 255.
 */
using System.Drawing;

namespace Syncfusion.Mobile.Shared.MVC
{
    /// <summary>
    /// Its shape background is a single light grey, while hover and selected each pair a lighter
    /// and a darker blue.
    /// </summary>
    internal class RBLight
    {
        #region static constructor        
        #region public properties

        /// <summary>
        /// These Brush instances are shared by every caller, so changing one object's state would
        /// affect every use of this skin.
        /// </summary>
        internal static readonly Brush BackgroundColor;
        internal static readonly Brush ShapeBackgroundColor;
        internal static readonly Brush ShapeHoverColor;
        internal static readonly Brush ShapeSelectedColor;
        #endregion

        static RBLight()
        {
            // Color.Transparent has alpha 0, so the control's background does not cover what is
            // behind it.
            BackgroundColor = new Brush(new ColorInfo(Color.Transparent));
            ShapeBackgroundColor = new Brush(new ColorInfo(Color.FromArgb(100, 244, 244, 244)));
            ShapeHoverColor = new Brush(
                      new ColorInfo(System.Drawing.Color.FromArgb(100, 88, 123, 189), .0),
                                new ColorInfo(System.Drawing.Color.FromArgb(100, 51, 71, 136), 1.0));

            // The first ColorInfo here uses 0.002 where every other pair starts at 0.
            ShapeSelectedColor = new Brush(
                new ColorInfo(System.Drawing.Color.FromArgb(100, 138, 165, 216), 0.002),
                          new ColorInfo(System.Drawing.Color.FromArgb(100, 63, 83, 149), 1.0));

        }
         #endregion
    }
    /// <summary>
    /// Built the same way as RBLight, with the same background and shape background but different
    /// hover and selected colours.
    /// </summary>
    internal class RMBlue
    {
        #region static constructor        
        #region public properties

        internal static readonly Brush BackgroundColor;
        internal static readonly Brush ShapeBackgroundColor;
        internal static readonly Brush ShapeHoverColor;
        internal static readonly Brush ShapeSelectedColor;
        #endregion

        static RMBlue()
        {
            BackgroundColor = new Brush(new ColorInfo(Color.Transparent));
            ShapeBackgroundColor = new Brush(new ColorInfo(Color.FromArgb(100, 244, 244, 244)));
            ShapeHoverColor = new Brush(
                      new ColorInfo(System.Drawing.Color.FromArgb(100, 128, 182, 225), .0),
                                new ColorInfo(System.Drawing.Color.FromArgb(100, 85, 149, 198), 1.0));

            ShapeSelectedColor = new Brush(
                      new ColorInfo(System.Drawing.Color.FromArgb(100, 193, 223, 247), .0),
                                new ColorInfo(System.Drawing.Color.FromArgb(100, 93, 159, 210), 1.0));

        }
         #endregion
    }
    /// <summary>
    /// Unlike the two classes above, its shape background is a pair running from mid grey to near
    /// black.
    /// </summary>
    internal class RDNight
    {
        #region static constructor        
        #region public properties

        internal static readonly Brush BackgroundColor;
        internal static readonly Brush ShapeBackgroundColor;
        internal static readonly Brush ShapeHoverColor;
        internal static readonly Brush ShapeSelectedColor;
        #endregion

        static RDNight()
        {
            BackgroundColor = new Brush(new ColorInfo(Color.Transparent));
            ShapeBackgroundColor = new Brush(
                      new ColorInfo(System.Drawing.Color.FromArgb(100, 101, 101, 101), .0),
                                new ColorInfo(System.Drawing.Color.FromArgb(100, 35, 35, 35), 1.0));
            // These hover and selected values repeat RMBlue's, but each class creates its own
            // Brush objects.
            ShapeHoverColor = new Brush(
                      new ColorInfo(System.Drawing.Color.FromArgb(100, 128, 182, 225), .0),
                                new ColorInfo(System.Drawing.Color.FromArgb(100, 85, 149, 198), 1.0));

            ShapeSelectedColor = new Brush(
                      new ColorInfo(System.Drawing.Color.FromArgb(100, 193, 223, 247), .0),
                                new ColorInfo(System.Drawing.Color.FromArgb(100, 93, 159, 210), 1.0));

        }
         #endregion
    }

    /// <summary>
    /// Shape background runs from near white to light grey, with hover and selected each running
    /// from a lighter to a darker green.
    /// </summary>
    internal class RSpinach
    {
        #region static constructor        
        #region public properties

        internal static readonly Brush BackgroundColor;
        internal static readonly Brush ShapeBackgroundColor;
        internal static readonly Brush ShapeHoverColor;
        internal static readonly Brush ShapeSelectedColor;
        #endregion

        static RSpinach()
        {
            BackgroundColor = new Brush(new ColorInfo(Color.Transparent));
            ShapeBackgroundColor = new Brush(
                      new ColorInfo(System.Drawing.Color.FromArgb(100, 254, 254, 254), .0),
                                new ColorInfo(System.Drawing.Color.FromArgb(100, 221, 221, 221), 1.0));
            ShapeHoverColor = new Brush(
                      new ColorInfo(System.Drawing.Color.FromArgb(100, 159, 186, 14), .0),
                                new ColorInfo(System.Drawing.Color.FromArgb(100, 109, 150, 00), 1.0));

            ShapeSelectedColor = new Brush(
                      new ColorInfo(System.Drawing.Color.FromArgb(100, 190, 209, 38), .0),
                                new ColorInfo(System.Drawing.Color.FromArgb(100, 145, 194, 00), 1.0));

        }
         #endregion       
    }
}
