// Stand-in for the charting control Gigasoft.ProEssentials (not the real library): the enums with
// the members that the Time Series Data Editor names, and the default of a setting the stand-in
// reads. Most only hold a setting.
namespace Gigasoft.ProEssentials.Enums
{
    public enum AllowZooming { None, Horizontal, HorzAndVert }
    public enum ZoomStyle { FramedRect }
    public enum GridLineControl { Both }
    public enum GridStyle { Dot }
    public enum LegendStyle { OneLine }
    public enum QuickStyle { MediumNoBorder, DarkNoBorder }
    public enum TextShadows { Shadows }
    public enum FontSize { Large, Medium }
    public enum DataPrecision { OneDecimal }
    public enum RenderEngine { GdiPlus }
    public enum MultiAxesSeparators { ThinPlusTick }
    public enum CursorPromptStyle { XYValues }
    /// <summary>Normal: a zoom frame only sets the Zoom values and raises PeZoomIn; the view stays.</summary>
    public enum ZoomInterfaceOnly { None, Normal }
    /// <summary>Show (the default): the right-click menu offers Undo Zoom while the chart is zoomed.</summary>
    public enum MenuControl { Show, Hide }
    public enum CustomMenuLocation { Bottom }
    /// <summary>MinMax: the X axis shows ManualMinX to ManualMaxX.</summary>
    public enum ManualScaleControl { None, MinMax }
    public enum SGraphPlottingMethod { Line, PointsPlusLine }
    public enum LineType { MediumSolid }
    public enum DataShadows { Shadows }
    public enum PageIDs { General }
}
