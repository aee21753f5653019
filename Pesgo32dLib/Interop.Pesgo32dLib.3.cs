using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
namespace Pesgo32dLib
{
    /// <summary>
    /// Border styles for table annotations; the numbers are sent to the chart as they are, so
    /// existing values must not be renumbered.
    /// </summary>
    public enum eTABorder
    {
        PETAB_DROP_SHADOW = 0,
        PETAB_SINGLE_LINE = 1,
        PETAB_NO_BORDER = 2,
        PETAB_INSET = 3,
        PETAB_THICK_LINE = 4,
    }
    public enum eTAHeaderOrientation
    {
        PETAHO_HORZ = 0,
        PETAHO_90 = 1,
        PETAHO_270 = 2,
    }
    public enum eTAJustification
    {
        PETAJ_LEFT = 0,
        PETAJ_CENTER = 1,
        PETAJ_RIGHT = 2,
    }
    /// <summary>
    /// PETAL_INSIDE_AXIS and PETAL_INSIDE_AXIS_0 share 100, and the same holds at 200 and 400; each
    /// block of six counts up by one from its base value.
    /// </summary>
    public enum eTALocation
    {
        PETAL_TOP_CENTER = 0,
        PETAL_TOP_LEFT = 1,
        PETAL_LEFT_CENTER = 2,
        PETAL_BOTTOM_LEFT = 3,
        PETAL_BOTTOM_CENTER = 4,
        PETAL_BOTTOM_RIGHT = 5,
        PETAL_RIGHT_CENTER = 6,
        PETAL_TOP_RIGHT = 7,
        PETAL_INSIDE_TOP_CENTER = 8,
        PETAL_INSIDE_TOP_LEFT = 9,
        PETAL_INSIDE_LEFT_CENTER = 10,
        PETAL_INSIDE_BOTTOM_LEFT = 11,
        PETAL_INSIDE_BOTTOM_CENTER = 12,
        PETAL_INSIDE_BOTTOM_RIGHT = 13,
        PETAL_INSIDE_RIGHT_CENTER = 14,
        PETAL_INSIDE_TOP_RIGHT = 15,
        /// <summary>
        /// Value 16 comes directly after the sixteen inside positions, 0 to 15, and lies well
        /// before the axis blocks that start at 100.
        /// </summary>
        PETAL_INSIDE_PIXEL_UNITS = 16,
        /// <summary>
        /// The inside-axis block runs from 100 to 105, one value per axis index 0 to 5, so its base
        /// plus an index from 0 to 5 gives the member.
        /// </summary>
        PETAL_INSIDE_AXIS = 100,
        PETAL_INSIDE_AXIS_0 = 100,
        PETAL_INSIDE_AXIS_1 = 101,
        PETAL_INSIDE_AXIS_2 = 102,
        PETAL_INSIDE_AXIS_3 = 103,
        PETAL_INSIDE_AXIS_4 = 104,
        PETAL_INSIDE_AXIS_5 = 105,
        /// <summary>
        /// The outside-axis block runs from 200 to 205, laid out the same way as the inside-axis
        /// block.
        /// </summary>
        PETAL_OUTSIDE_AXIS = 200,
        PETAL_OUTSIDE_AXIS_0 = 200,
        PETAL_OUTSIDE_AXIS_1 = 201,
        PETAL_OUTSIDE_AXIS_2 = 202,
        PETAL_OUTSIDE_AXIS_3 = 203,
        PETAL_OUTSIDE_AXIS_4 = 204,
        PETAL_OUTSIDE_AXIS_5 = 205,
        /// <summary>
        /// The overlap-axis block starts at 400, not 300, so the value 300 is not a member of this
        /// enum.
        /// </summary>
        PETAL_OVERLAP_AXIS = 400,
        PETAL_OVERLAP_AXIS_0 = 400,
        PETAL_OVERLAP_AXIS_1 = 401,
        PETAL_OVERLAP_AXIS_2 = 402,
        PETAL_OVERLAP_AXIS_3 = 403,
        PETAL_OVERLAP_AXIS_4 = 404,
        PETAL_OVERLAP_AXIS_5 = 405,
    }
    public enum eTAMoveable
    {
        PETAM_NONE = 0,
        PETAM_NO_HOTSPOTS = 1,
        PETAM_FULL = 2,
    }
    public enum eTabOrComma
    {
        PEET_TAB_DELIMITED = 0,
        PEET_COMMA_DELIMITED = 1,
    }
    /// <summary>
    /// PEET_LIST is 0 and PEET_TABLE is 1; the order is reversed from the enum name.
    /// </summary>
    public enum eTableOrList
    {
        PEET_LIST = 0,
        PEET_TABLE = 1,
    }
    public enum eTableStyle
    {
        PEES_SUBSET_BY_POINT = 0,
        PEES_POINT_BY_SUBSET = 1,
    }
    public enum eTextRenderingHint
    {
        PETRH_DEFAULT = 0,
        PETRH_SINGLEBITPERPIXELGRIDFIT = 1,
        PETRH_SINGLEBITPERPIXEL = 2,
        PETRH_ANTIALIASGRIDFIT = 3,
        PETRH_ANTIALIAS = 4,
        PETRH_CLEARTYPEGRIDFIT = 5,
    }
    /// <summary>
    /// Two members of this enum have the same prefix as members of eTickStyle; they are set apart
    /// only by the enum they belong to.
    /// </summary>
    public enum eTextShadows
    {
        PETS_NO_TEXT = 0,
        PETS_BOLD_TEXT = 1,
        PETS_ALL_TEXT = 2,
    }
    /// <summary>
    /// PETS_GRIDSTYLE is 0, so an unset tick style holds it.
    /// </summary>
    public enum eTickStyle
    {
        PETS_GRIDSTYLE = 0,
        PETS_THICK = 1,
        PETS_DOT = 2,
        PETS_DASH = 3,
        PETS_1UNIT = 4,
        PETS_THIN = 5,
    }
    public enum eTimeLabelType
    {
        PETLT_12HR_AM_PM = 0,
        PETLT_12HR_NO_AM_PM = 1,
        PETLT_24HR = 2,
    }
    /// <summary>
    /// PEVB_TOPANDBOTTOM is 3, which is equal to PEVB_TOP | PEVB_BOTTOM, 1 | 2.
    /// </summary>
    public enum eVBoundaryType
    {
        PEVB_NONE = 0,
        PEVB_TOP = 1,
        PEVB_BOTTOM = 2,
        PEVB_TOPANDBOTTOM = 3,
    }
    public enum eViewingStyle
    {
        PEVS_COLOR = 0,
        PEVS_MONO = 1,
        PEVS_MONOWITHSYMBOLS = 2,
    }
    public enum eYearLabelType
    {
        PEYLT_4_CHAR = 0,
        PEYLT_2_CHAR = 1,
        PEYLT_NO_YEAR_PROMPT = 2,
    }
    /// <summary>
    /// PEDP_ENABLED is 0 and PEDP_DISABLED is 1, so an unset value means enabled.
    /// </summary>
    public enum eYearMonthDayPrompt
    {
        PEDP_ENABLED = 0,
        PEDP_DISABLED = 1,
    }
    public enum eZoomInterfaceOnly
    {
        PEZIO_NORMAL = 0,
        PEZIO_RECT = 1,
        PEZIO_LINE = 2,
    }
    /// <summary>
    /// PEZL_NONE is 0, so an unset value means no zoom limit.
    /// </summary>
    public enum eZoomLimits
    {
        PEZL_NONE = 0,
        PEZL_AXIS = 1,
        PEZL_AXIS_HORIZONTAL = 2,
        PEZL_AXIS_VERTICAL = 3,
        PEZL_AXIS_SHAPE = 4,
        PEZL_AXIS_SQUARE = 5,
    }
    public enum eZoomStyle
    {
        PEZS_FRAMED_RECT = 0,
        PEZS_RO2_NOT = 1,
    }
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _DPesgoEvents_SinkHelper : _DPesgoEvents
    {
        /// <summary>
        /// Sink object handed to the COM connection point; each event method calls its delegate
        /// only when one is set, so an event with no handler is dropped.
        /// </summary>
        public void GraphAnnotationMoved(ref short a)
        {
            // Each method reads the delegate field twice, once to test and once to call; if
            // another thread clears the field in between, the call throws a
            // NullReferenceException.
            if (this.m_GraphAnnotationMovedDelegate != null)
            {
                // The argument is passed by reference, so a value the handler writes back to it
                // reaches the caller of the event.
                this.m_GraphAnnotationMovedDelegate(ref a);
            }
        }
        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }
        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
            }
        }
        /// <summary>
        /// The first argument is by reference and the second by value, so a handler can change only
        /// the first; changes to the second stay local.
        /// </summary>
        public void KeyDown(ref short a, short b)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref a, b);
            }
        }
        public void KeyPress(ref short a)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref a);
            }
        }
        public void KeyUp(ref short a, short b)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(ref a, b);
            }
        }
        /// <summary>
        /// All four mouse arguments are by value, so a handler cannot send changed values back
        /// through them.
        /// </summary>
        public void MouseDown(short a, short b, int c, int d)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(a, b, c, d);
            }
        }
        public void MouseMove(short a, short b, int c, int d)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(a, b, c, d);
            }
        }
        public void MouseUp(short a, short b, int c, int d)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(a, b, c, d);
            }
        }
        /// <summary>
        /// Both values are by reference, so a handler's changes to them go back to the caller.
        /// </summary>
        public void VertScroll(ref short a, ref short b)
        {
            if (this.m_VertScrollDelegate != null)
            {
                this.m_VertScrollDelegate(ref a, ref b);
            }
        }
        public void ParamUpdate()
        {
            if (this.m_ParamUpdateDelegate != null)
            {
                this.m_ParamUpdateDelegate();
            }
        }
        public void SubsetHotSpot(ref short a, ref short b)
        {
            if (this.m_SubsetHotSpotDelegate != null)
            {
                this.m_SubsetHotSpotDelegate(ref a, ref b);
            }
        }
        /// <summary>
        /// The two short and two double arguments are all by reference; a handler may overwrite any
        /// of them.
        /// </summary>
        public void GraphHotSpot(ref short a, ref short b, ref double c, ref double d)
        {
            if (this.m_GraphHotSpotDelegate != null)
            {
                this.m_GraphHotSpotDelegate(ref a, ref b, ref c, ref d);
            }
        }
        /// <summary>
        /// The first argument is a short and the other two are int, unlike the other hot-spot
        /// events, which pass two shorts.
        /// </summary>
        public void DataHotSpot(ref short a, ref int b, ref int c)
        {
            if (this.m_DataHotSpotDelegate != null)
            {
                this.m_DataHotSpotDelegate(ref a, ref b, ref c);
            }
        }
        public void CursorMoved()
        {
            if (this.m_CursorMovedDelegate != null)
            {
                this.m_CursorMovedDelegate();
            }
        }
        public void GraphAnnotHotSpot(ref short a, ref short b)
        {
            if (this.m_GraphAnnotHotSpotDelegate != null)
            {
                this.m_GraphAnnotHotSpotDelegate(ref a, ref b);
            }
        }
        public void XAxisAnnotHotSpot(ref short a, ref short b)
        {
            if (this.m_XAxisAnnotHotSpotDelegate != null)
            {
                this.m_XAxisAnnotHotSpotDelegate(ref a, ref b);
            }
        }
        public void YAxisAnnotHotSpot(ref short a, ref short b)
        {
            if (this.m_YAxisAnnotHotSpotDelegate != null)
            {
                this.m_YAxisAnnotHotSpotDelegate(ref a, ref b);
            }
        }
        public void HorzLineAnnotHotSpot(ref short a, ref short b)
        {
            if (this.m_HorzLineAnnotHotSpotDelegate != null)
            {
                this.m_HorzLineAnnotHotSpotDelegate(ref a, ref b);
            }
        }
        public void VertLineAnnotHotSpot(ref short a, ref short b)
        {
            if (this.m_VertLineAnnotHotSpotDelegate != null)
            {
                this.m_VertLineAnnotHotSpotDelegate(ref a, ref b);
            }
        }
        public void ZoomIn()
        {
            if (this.m_ZoomInDelegate != null)
            {
                this.m_ZoomInDelegate();
            }
        }
        public void ZoomOut()
        {
            if (this.m_ZoomOutDelegate != null)
            {
                this.m_ZoomOutDelegate();
            }
        }
        public void HorzScroll(ref short a, ref short b)
        {
            if (this.m_HorzScrollDelegate != null)
            {
                this.m_HorzScrollDelegate(ref a, ref b);
            }
        }
        /// <summary>
        /// Takes no arguments, so a handler gets no data with the event and returns nothing to the
        /// caller.
        /// </summary>
        public void PreCursorMove()
        {
            if (this.m_PreCursorMoveDelegate != null)
            {
                this.m_PreCursorMoveDelegate();
            }
        }
        public void CustomizeDlg()
        {
            if (this.m_CustomizeDlgDelegate != null)
            {
                this.m_CustomizeDlgDelegate();
            }
        }
        public void PopupMenu()
        {
            if (this.m_PopupMenuDelegate != null)
            {
                this.m_PopupMenuDelegate();
            }
        }
        public void MainTitle(ref short a)
        {
            if (this.m_MainTitleDelegate != null)
            {
                this.m_MainTitleDelegate(ref a);
            }
        }
        public void SubTitle(ref short a)
        {
            if (this.m_SubTitleDelegate != null)
            {
                this.m_SubTitleDelegate(ref a);
            }
        }
        public void MultiSubTitle(ref short a, ref short b, ref short c)
        {
            if (this.m_MultiSubTitleDelegate != null)
            {
                this.m_MultiSubTitleDelegate(ref a, ref b, ref c);
            }
        }
        public void MultiBottomTitle(ref short a, ref short b, ref short c)
        {
            if (this.m_MultiBottomTitleDelegate != null)
            {
                this.m_MultiBottomTitleDelegate(ref a, ref b, ref c);
            }
        }
        public void YAxisLabel(ref short a, ref short b, ref short c)
        {
            if (this.m_YAxisLabelDelegate != null)
            {
                this.m_YAxisLabelDelegate(ref a, ref b, ref c);
            }
        }
        public void XAxisLabel(ref short a, ref short b)
        {
            if (this.m_XAxisLabelDelegate != null)
            {
                this.m_XAxisLabelDelegate(ref a, ref b);
            }
        }
        /// <summary>
        /// The double is passed by reference with the three shorts, so a handler can replace it as
        /// well as the shorts.
        /// </summary>
        public void YAxis(ref short a, ref short b, ref short c, ref double d)
        {
            if (this.m_YAxisDelegate != null)
            {
                this.m_YAxisDelegate(ref a, ref b, ref c, ref d);
            }
        }
        public void XAxis(ref short a, ref short b, ref double c)
        {
            if (this.m_XAxisDelegate != null)
            {
                this.m_XAxisDelegate(ref a, ref b, ref c);
            }
        }
        /// <summary>
        /// The string is passed by reference, so a handler can assign a new string that goes back
        /// to the caller with the number and indexes.
        /// </summary>
        public void CustomGridNumbers(ref short a, ref short b, ref double c, ref string d)
        {
            if (this.m_CustomGridNumbersDelegate != null)
            {
                this.m_CustomGridNumbersDelegate(ref a, ref b, ref c, ref d);
            }
        }
        /// <summary>
        /// Two shorts and two ints, all by reference; a handler can change any of the four.
        /// </summary>
        public void TableAnnotation(ref short a, ref short b, ref int c, ref int d)
        {
            if (this.m_TableAnnotationDelegate != null)
            {
                this.m_TableAnnotationDelegate(ref a, ref b, ref c, ref d);
            }
        }
        public void CustomMenu(ref short a, ref short b)
        {
            if (this.m_CustomMenuDelegate != null)
            {
                this.m_CustomMenuDelegate(ref a, ref b);
            }
        }
        public void PreHScroll()
        {
            if (this.m_PreHScrollDelegate != null)
            {
                this.m_PreHScrollDelegate();
            }
        }
        public void PreVScroll()
        {
            if (this.m_PreVScrollDelegate != null)
            {
                this.m_PreVScrollDelegate();
            }
        }
        /// <summary>
        /// Same shape as YAxis, three shorts and a double, all by reference.
        /// </summary>
        public void GridNumber(ref short a, ref short b, ref short c, ref double d)
        {
            if (this.m_GridNumberDelegate != null)
            {
                this.m_GridNumberDelegate(ref a, ref b, ref c, ref d);
            }
        }
        /// <summary>
        /// Both arguments are by reference, so changes a handler makes are seen by the caller.
        /// </summary>
        public void TAMoved(ref short a, ref short b)
        {
            if (this.m_TAMovedDelegate != null)
            {
                this.m_TAMovedDelegate(ref a, ref b);
            }
        }
        /// <summary>
        /// Every handler slot starts null and the cookie starts at 0, so a freshly built sink
        /// forwards nothing until a delegate is assigned.
        /// </summary>
        internal _DPesgoEvents_SinkHelper()
        {
            // The cookie stays 0 until a connection is made, so 0 marks a sink that has not been
            // advised.
            this.m_dwCookie = 0;
            this.m_GraphAnnotationMovedDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_VertScrollDelegate = null;
            this.m_ParamUpdateDelegate = null;
            this.m_SubsetHotSpotDelegate = null;
            this.m_GraphHotSpotDelegate = null;
            this.m_DataHotSpotDelegate = null;
            this.m_CursorMovedDelegate = null;
            this.m_GraphAnnotHotSpotDelegate = null;
            this.m_XAxisAnnotHotSpotDelegate = null;
            this.m_YAxisAnnotHotSpotDelegate = null;
            this.m_HorzLineAnnotHotSpotDelegate = null;
            this.m_VertLineAnnotHotSpotDelegate = null;
            this.m_ZoomInDelegate = null;
            this.m_ZoomOutDelegate = null;
            this.m_HorzScrollDelegate = null;
            this.m_PreCursorMoveDelegate = null;
            this.m_CustomizeDlgDelegate = null;
            this.m_PopupMenuDelegate = null;
            this.m_MainTitleDelegate = null;
            this.m_SubTitleDelegate = null;
            this.m_MultiSubTitleDelegate = null;
            this.m_MultiBottomTitleDelegate = null;
            this.m_YAxisLabelDelegate = null;
            this.m_XAxisLabelDelegate = null;
            this.m_YAxisDelegate = null;
            this.m_XAxisDelegate = null;
            this.m_CustomGridNumbersDelegate = null;
            this.m_TableAnnotationDelegate = null;
            this.m_CustomMenuDelegate = null;
            this.m_PreHScrollDelegate = null;
            this.m_PreVScrollDelegate = null;
            this.m_GridNumberDelegate = null;
            this.m_TAMovedDelegate = null;
        }
    }
}
