// Stand-in for the charting control Gigasoft.ProEssentials (not the real library): the enums with
// the members that the Time Series Data Editor names. Most only hold a setting.
namespace Gigasoft.ProEssentials.Enums
{
    public enum AllowZooming { None, Horizontal, Vertical, HorzAndVert }
    public enum ZoomStyle { FramedRect, Ro2Not }
    public enum GridLineControl { Both, YAxis, XAxis, NoGrid }
    public enum GridStyle { Thin, Thick, Dot, Dash }
    public enum LegendStyle { TwoLine, OneLine }
    public enum QuickStyle { LightInset, LightShadow, LightLine, LightNoBorder, MediumInset, MediumShadow, MediumLine, MediumNoBorder, DarkInset, DarkShadow, DarkLine, DarkNoBorder }
    public enum TextShadows { NoShadows, Shadows, BoldText }
    public enum FontSize { Large, Medium, Small }
    public enum DataPrecision { NoDecimals, OneDecimal, TwoDecimals, ThreeDecimals }
    public enum RenderEngine { Gdi, Hybrid, GdiPlus }
    public enum MultiAxesSeparators { None, Thin, Medium, Thick, ThinPlusTick }
    public enum CursorPromptStyle { None, XValue, YValue, XYValues }
    /// <summary>Normal: a zoom frame only sets the Zoom values and raises PeZoomIn; the view stays.</summary>
    public enum ZoomInterfaceOnly { None, Normal }
    public enum MenuControl { Hide, Show, Grayed }
    public enum CustomMenuLocation { Top, Bottom }
    /// <summary>MinMax: the X axis shows ManualMinX to ManualMaxX.</summary>
    public enum ManualScaleControl { None, Min, Max, MinMax }
    /// <summary>Points, PointsPlusLine and the others draw point marks as well as lines.</summary>
    public enum SGraphPlottingMethod { Line, Point, PointsPlusLine, Bar, Area }
    public enum LineType { ThinSolid, Dash, Dot, DashDot, MediumSolid, ThickSolid }
    public enum DataShadows { None, Shadows, ThreeDimensional }
    public enum PageIDs { General, Subsets, Axis, Style }
}
