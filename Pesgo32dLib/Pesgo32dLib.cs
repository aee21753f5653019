using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Pesgo32dLib
{


    #region EventInterface _DPesgoEvents

    /// <summary>
    /// The GUID and DispIds must match the control's type library exactly, because events are
    /// dispatched through IDispatch by DispId, and a mismatch leaves a handler unbound with no
    /// error raised.
    /// </summary>
    [ComImport, Guid("07D21036-41B5-489D-9731-47A8FCDE2AEA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _DPesgoEvents
    {
        /// <summary>
        /// Parameters marked ref go to the control by reference, so a handler that assigns SBCode
        /// or SBPos sends the new value back to the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void VertScroll(ref short SBCode, ref short SBPos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void ParamUpdate();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void SubsetHotSpot(ref short DblClk, ref short subsetindex);
        /// <summary>
        /// Xval and Yval are doubles in graph units, not pixels, and nAxis picks which axis the Y
        /// value belongs to when there is more than one axis.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void GraphHotSpot(ref short DblClk, ref short nAxis, ref double Xval, ref double Yval);
        /// <summary>
        /// The subset and point indexes here are int while other hot spot indexes are short, so the
        /// declared widths must be kept or the marshalled arguments will not line up.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void DataHotSpot(ref short DblClk, ref int subsetindex, ref int pointindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void CursorMoved();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void GraphAnnotHotSpot(ref short DblClk, ref short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void XAxisAnnotHotSpot(ref short DblClk, ref short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void YAxisAnnotHotSpot(ref short DblClk, ref short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void HorzLineAnnotHotSpot(ref short DblClk, ref short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void VertLineAnnotHotSpot(ref short DblClk, ref short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        void ZoomIn();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        void ZoomOut();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        void HorzScroll(ref short SBCode, ref short SBPos);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        void PreCursorMove();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
        void CustomizeDlg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
        void PopupMenu();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(18)]
        void MainTitle(ref short DblClk);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(19)]
        void SubTitle(ref short DblClk);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        void MultiSubTitle(ref short DblClk, ref short nIndex, ref short nJustification);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
        void MultiBottomTitle(ref short DblClk, ref short nIndex, ref short nJustification);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(22)]
        void YAxisLabel(ref short DblClk, ref short nAxis, ref short nRight);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        void XAxisLabel(ref short DblClk, ref short nTop);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
        void YAxis(ref short DblClk, ref short nAxis, ref short nRight, ref double Yval);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(25)]
        void XAxis(ref short DblClk, ref short nTop, ref double Xval);
        /// <summary>
        /// szData is marshalled as a BSTR by reference, so the text a handler assigns is handed
        /// back to the control as the text to show for dNumber.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        void CustomGridNumbers(ref short nAxisType, ref short nAxisIndex, ref double dNumber, [MarshalAs(UnmanagedType.BStr)] ref string szData);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
        void TableAnnotation(ref short DblClk, ref short nIndex, ref int nRow, ref int nColumn);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        void CustomMenu(ref short menuindex, ref short submenuindex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
        void PreHScroll();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(30)]
        void PreVScroll();
        /// <summary>
        /// From here the DispIds are written in hex, and 0x1f continues the run after 30, so a new
        /// event must take the next free number, which is 0x22.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
        void GridNumber(ref short DblClk, ref short nType, ref short nAxis, ref double dNumber);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x20)]
        void TAMoved(ref short nMovementType, ref short nIndex);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x21)]
        void GraphAnnotationMoved(ref short nIndex);
        /// <summary>
        /// Negative DispIds are the standard OLE stock event IDs (DISPID_CLICK is -600 through
        /// DISPID_MOUSEUP at -607), so these keep their fixed values and do not follow the
        /// control's own numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-600)]
        void Click();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-601)]
        void DblClick();
        /// <summary>
        /// Shift is passed by value, so only KeyCode can be changed by the handler, and changes to
        /// Shift never reach the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-603)]
        void KeyPress(ref short KeyAscii);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-605)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-606)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-607)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);
    }

    #endregion

    #region Enums

    // Constants and Enums for Pesgo
    //
    //  enums start with "e"
    // 

    // List of possible Emf DC types for Emf file output
    public enum eEmfDC
    {
        PEEDC_DISPLAY_DPI_ADJ,			// Mimics Pesgo display DC
        PEEDC_DISPLAY,					// Emf DC is the same as the device context of the pesgo object.
        PEEDC_PRINTER						// Mimics Pesgo printer DC
    }

    // Emf Types
    public enum eEmfType
    {
        PEET_EMF_GDI,						// Pre version 7 EMF format
        PEET_EMF_GDIPLUS,					// GDI Plus EMMF
        PEET_EMF_PLUSDUAL,					// Dual GDI Plus/GDI EMMF
        PEET_EMF_PLUSONLY					// Non-windows platforms only/Enhanced GDI Plus EMMF
    }

    // Default export destination (single destination, and destinations with color)
    public enum eExportDestDef
    {
        PEEDD_CLIPBOARD,
        PEEDD_FILE,
        PEEDD_PRINTER
    }

    // Export Precision Types
    public enum eExportPrecision
    {
        // Use the current screen resolution for a given graph.  The exported graph will 
        // appear to have the same size and resolution as the control has on the screen.
        PEEP_CURRENT,

        // Use the maximum supported resolution to export a given graph.  The size
        // of the control may change, but the exported graph will use the total
        // resolution possible with the exported method.
        PEEP_MAXIMUM
    }

    // Specify the size of the exported graph at the destination
    public enum eExportSizeDef
    {
        /// <summary>
        /// Value 0 gives no physical size, and the pixel size is returned in X and Y.
        /// </summary>
        PEESD_NO_SIZE_OR_PIXEL,			// Don't specify the size in any units, Pixel size is returned in X & Y
        PEESD_MILLIMETERS,				// Specify the size in millimeters, Pixel size is returned in X & Y
        PEESD_INCHES,					// Specify the size in inches, Pixel size is returned in X & Y
        /// <summary>
        /// Points convert as 72 per inch, so a width of 144 points is 2 inches, and with any of
        /// these units the pixel size is still returned in X and Y.
        /// </summary>
        PEESD_POINTS						// Specify the size in points (72 points = 1 inch), Pixel size is returned in X & Y
    }

    // Output Type for the destination.
    public enum eExportTypeDef
    {
        // The destination is a standard Metafile
        PEETD_METAFILE,

        // The destination is a bitmap (BMP)
        PEETD_BMP,

        // The destination is a JPEG file
        PEETD_JPEG,

        // The destination is a PNG file
        PEETD_PNG,

        // The destination is a text file
        PEETD_TEXT,

        // The destination is an Enhanced Metafile (EMF or EMF+)
        PEETD_EMF

    }


    // Specify which data labels are allowed
    public enum eAllowDataLabels
    {
        PEADL_NONE,
        PEADL_DATAVALUES,
        PEADL_POINTLABELS,
        PEADL_DATAPOINTLABELS
    }

    // Specify the type of user-interaction allowed in Graph
    public enum eAllowUserInterface
    {
        PEAUI_NONE,
        PEAUI_ALL,
        PEAUI_DISABLEKEYBOARD,
        PEAUI_DISABLEMOUSE
    }

    // Specify the type of zooming to be allowed while user interaction
    public enum eAllowZooming
    {
        PEAZ_NONE,
        PEAZ_HORIZONTAL,
        PEAZ_VERTICAL,
        PEAZ_HORZANDVERT,
        /// <summary>
        /// The _MB members are the same three directions as the ones above them, moved up by three,
        /// so PEAZ_HORIZONTAL is 1 and PEAZ_HORIZONTAL_MB is 4.
        /// </summary>
        PEAZ_HORIZONTAL_MB,
        PEAZ_VERTICAL_MB,
        PEAZ_HORZANDVERT_MB
    }


    // Axis Border Type
    public enum eAxisBorderType
    {
        PEABT_DEFAULT_BORDER,
        PEABT_DROP_SHADOW,
        PEABT_THIN_LINE,
        PEABT_NO_BORDER,
        PEABT_INSET,
        PEABT_THICK_LINE,
        PEABT_DOT_LINE,
        PEABT_DASH_LINE
    }


    // Axis Label Format
    public enum eAxisNumericFormat
    {
        PEANF_DEFAULT,
        PEANF_EXP_NOTATION,
        PEANF_EXP_NOTATION_3X
    }


    // Bitmap Style
    public enum eBitmapStyle
    {
        PEBS_NO_BMP,
        PEBS_STRETCHBLT,
        PEBS_TILED_BITBLT,
        PEBS_BITBLT_TOP_LEFT,
        PEBS_BITBLT_TOP_CENTER,
        PEBS_BITBLT_TOP_RIGHT,
        PEBS_BITBLT_BOTTOM_LEFT,
        PEBS_BITBLT_BOTTOM_CENTER,
        PEBS_BITBLT_BOTTOM_RIGHT,
        PEBS_BITBLT_CENTER
    }


    // Cursor Mode
    public enum eCursorMode
    {
        /// <summary>
        /// PECM_NOCURSOR is 0 and shares its PECM_ prefix with eCustomMenu.PECM_SHOW, so qualify
        /// these names with their enum type when reading the code.
        /// </summary>
        PECM_NOCURSOR,
        PECM_POINT,
        PECM_DATACROSS,
        PECM_DATASQUARE,
        PECM_FLOATINGY,
        PECM_FLOATINGXY,
        PECM_FLOATINGXONLY,
        PECM_FLOATINGYONLY
    }


    // Cursor prompt location
    public enum eCursorPromptLocation
    {
        PECPL_TOP_LEFT,
        PECPL_TOP_RIGHT
    }


    // Cursor prompt style
    public enum eCursorPromptStyle
    {
        PECPS_NONE,
        PECPS_XVALUE,
        PECPS_YVALUE,
        PECPS_XYVALUES
    }


    // Characteristic for Line granularity
    public enum eCurveGranularity
    {
        PECG_COARSE,
        PECG_MEDIUM,
        PECG_FINE
    }


    // State of custom menu
    public enum eCustomMenu
    {
        /// <summary>
        /// eCustomMenu sets whether a custom menu item is shown, grayed or hidden, while the check
        /// state is set separately through eCustomMenuState.
        /// </summary>
        PECM_SHOW,
        PECM_GRAYED,
        PECM_HIDE
    }


    // Custom Menu Location
    public enum eCustomMenuLocation
    {
        PECML_TOP,
        PECML_ABOVE_SEPARATOR,
        PECML_BELOW_SEPARATOR,
        PECML_BOTTOM
    }


    // State of custom menu
    public enum eCustomMenuState
    {
        PECMS_UNCHECKED,
        PECMS_CHECKED
    }


    // Data and/or Data Labels
    public enum eDataAndOrLabel
    {
        PEED_DATA,
        PEED_DATA_AND_LABEL
    }


    // Data Precision
    public enum eDataPrecision
    {
        /// <summary>
        /// The value is the number of decimal places shown, from 0 up to 7 for PEDP_SEVENDECIMALS.
        /// </summary>
        PEDP_NODECIMALS,
        PEDP_ONEDECIMAL,
        PEDP_TWODECIMALS,
        PEDP_THREEDECIMALS,
        PEDP_FOURDECIMALS,
        PEDP_FIVEDECIMALS,
        PEDP_SIXDECIMALS,
        PEDP_SEVENDECIMALS
    }


    // Data Shadows
    public enum eDataShadows
    {
        PEDS_NONE,
        PEDS_SHADOWS,
        PEDS_3D
    }


    // Date/Time Mode
    public enum eDateTimeMode
    {
        PEDTM_NONE,
        /// <summary>
        /// The trailing comma after the last member is allowed in C# and adds no value.
        /// </summary>
        PEDTM_VB,
    }


    // Day Label Type
    public enum eDayLabelType
    {
        PEDLT_3_CHAR,
        PEDLT_1_CHAR,
        PEDLT_NO_DAY_PROMPT,
        PEDLT_NO_DAY_NUMBER
    }


    // Default Orientation
    public enum eDefOrientation
    {
        PEDO_DRIVERDEFAULT,
        PEDO_LANDSCAPE,
        PEDO_PORTRAIT
    }


    // Font Size
    public enum eFontSize
    {
        /// <summary>
        /// The order runs from large to small, so a larger value means a smaller font.
        /// </summary>
        PEFS_LARGE,
        PEFS_MEDIUM,
        PEFS_SMALL
    }


    // Gradient style
    public enum eGradientStyle
    {
        PEGS_NO_GRADIENT,
        PEGS_VERTICAL,
        PEGS_HORIZONTAL,
        PEGS_LINEAR_BAR_VERTICAL,
        PEGS_LINEAR_BAR_HORIZONTAL,
        PEGS_LINEAR_BAR_DOWN,
        PEGS_LINEAR_BAR_UP,
        PEGS_LINEAR_DIAGONAL_DOWN,
        PEGS_LINEAR_DIAGONAL_UP,
        PEGS_RECTANGLE_CROSS,
        PEGS_RECTANGLE_PLUS,
        PEGS_RADIAL_CENTERED,
        PEGS_RADIAL_BOTTOM_RIGHT,
        PEGS_RADIAL_TOP_RIGHT,
        PEGS_RADIAL_BOTTOM_LEFT,
        PEGS_RADIAL_TOP_LEFT
    }


    // Determine where the annotation appears in relation to the graph
    public enum eAnnotationInFront
    {
        PEAIF_DEFAULT,
        PEAIF_BEHIND,
        PEAIF_IN_FRONT,
        PEAIF_HIDE
    }


    // Annotation bubble size
    public enum eBubbleSize
    {
        /// <summary>
        /// PEBS_SMALL is 0 here, but the PEBS_ prefix is also used by eBitmapStyle, where 0 is
        /// PEBS_NO_BMP.
        /// </summary>
        PEBS_SMALL,
        PEBS_MEDIUM,
        PEBS_LARGE
    }


    // Annotation can be moveable
    public enum eGraphAnnotMoveable
    {
        PEGAM_NOT_MOVEABLE,
        PEGAM_POINTER
    }

    // Best fit option for regression curve
    public enum eBestFitDegree
    {
        /// <summary>
        /// The values start at zero for a 2nd-degree fit, so the degree is the value plus 2:
        /// PEBFD_4TH is 2.
        /// </summary>
        PEBFD_2ND,
        PEBFD_3RD,
        PEBFD_4TH
    }

    #endregion

}
