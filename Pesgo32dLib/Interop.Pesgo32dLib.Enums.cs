/*
 * Defines named integer codes for chart settings: annotation and point symbols, line, grid and
 * tick styles, legend and table-annotation placement, plotting methods, zoom, export, print and
 * rendering options. Every member has an explicit value and every enum uses the default int base,
 * so the stored number matters, not the declaration order. Some enums share one numbering for a
 * common subset, such as legend symbols with graph annotations or line types with line
 * annotations, so a cast keeps the meaning. Others with similar member names number them
 * differently, so those conversions must go by name. None is marked [Flags], and each enum's zero
 * member is its default value.
 */
namespace Pesgo32dLib
{
    /// <summary>
    /// Codes run from 0 to 192 with 91 unused. The legend annotation enum below reuses these exact
    /// numbers for the symbols it shares. ePointType does not: its 0 to 11 block sits one lower
    /// than the matching members here.
    /// </summary>
    public enum eGraphAnnotationType
    {
        /// <summary>
        /// As the zero member, this is what an uninitialized field of this type holds.
        /// </summary>
        PEGAT_NOSYMBOL = 0,
        PEGAT_PLUS = 1,
        PEGAT_CROSS = 2,
        PEGAT_DOT = 3,
        PEGAT_DOTSOLID = 4,
        PEGAT_SQUARE = 5,
        PEGAT_SQUARESOLID = 6,
        PEGAT_DIAMOND = 7,
        PEGAT_DIAMONDSOLID = 8,
        PEGAT_UPTRIANGLE = 9,
        PEGAT_UPTRIANGLESOLID = 10,
        PEGAT_DOWNTRIANGLE = 11,
        PEGAT_DOWNTRIANGLESOLID = 12,
        PEGAT_SMALL_PLUS = 13,
        PEGAT_SMALL_CROSS = 14,
        PEGAT_SMALL_DOT = 15,
        PEGAT_SMALL_DOTSOLID = 16,
        PEGAT_SMALL_SQUARE = 17,
        PEGAT_SMALL_SQUARESOLID = 18,
        PEGAT_SMALL_DIAMOND = 19,
        PEGAT_SMALL_DIAMONDSOLID = 20,
        PEGAT_SMALL_UPTRIANGLE = 21,
        PEGAT_SMALL_UPTRIANGLESOLID = 22,
        PEGAT_SMALL_DOWNTRIANGLE = 23,
        PEGAT_SMALL_DOWNTRIANGLESOLID = 24,
        PEGAT_LARGE_PLUS = 25,
        PEGAT_LARGE_CROSS = 26,
        PEGAT_LARGE_DOT = 27,
        PEGAT_LARGE_DOTSOLID = 28,
        PEGAT_LARGE_SQUARE = 29,
        PEGAT_LARGE_SQUARESOLID = 30,
        PEGAT_LARGE_DIAMOND = 31,
        PEGAT_LARGE_DIAMONDSOLID = 32,
        PEGAT_LARGE_UPTRIANGLE = 33,
        PEGAT_LARGE_UPTRIANGLESOLID = 34,
        PEGAT_LARGE_DOWNTRIANGLE = 35,
        PEGAT_LARGE_DOWNTRIANGLESOLID = 36,
        PEGAT_POINTER = 37,
        PEGAT_THIN_SOLIDLINE = 38,
        PEGAT_DASH_LINE = 39,
        PEGAT_DOT_LINE = 40,
        PEGAT_DASH_DOTLINE = 41,
        PEGAT_DASH_DOTDOTLINE = 42,
        PEGAT_MEDIUM_SOLIDLINE = 43,
        PEGAT_THICK_SOLIDLINE = 44,
        PEGAT_LINECONTINUE = 45,
        PEGAT_TOPLEFT = 46,
        PEGAT_BOTTOMRIGHT = 47,
        PEGAT_RECT_THIN = 48,
        PEGAT_RECT_DASH = 49,
        PEGAT_RECT_DOT = 50,
        PEGAT_RECT_DASHDOT = 51,
        PEGAT_RECT_DASHDOTDOT = 52,
        PEGAT_RECT_MEDIUM = 53,
        PEGAT_RECT_THICK = 54,
        PEGAT_RECT_FILL = 55,
        PEGAT_ROUNDRECT_THIN = 56,
        PEGAT_ROUNDRECT_DASH = 57,
        PEGAT_ROUNDRECT_DOT = 58,
        PEGAT_ROUNDRECT_DASHDOT = 59,
        PEGAT_ROUNDRECT_DASHDOTDOT = 60,
        PEGAT_ROUNDRECT_MEDIUM = 61,
        PEGAT_ROUNDRECT_THICK = 62,
        PEGAT_ROUNDRECT_FILL = 63,
        PEGAT_ELLIPSE_THIN = 64,
        PEGAT_ELLIPSE_DASH = 65,
        PEGAT_ELLIPSE_DOT = 66,
        PEGAT_ELLIPSE_DASHDOT = 67,
        PEGAT_ELLIPSE_DASHDOTDOT = 68,
        PEGAT_ELLIPSE_MEDIUM = 69,
        PEGAT_ELLIPSE_THICK = 70,
        PEGAT_ELLIPSE_FILL = 71,
        PEGAT_DASH = 72,
        PEGAT_PIXEL = 73,
        PEGAT_START_POLY = 74,
        PEGAT_ADDPOLYPOINT = 75,
        PEGAT_ENDPOLYGON = 76,
        PEGAT_ENDPOLYLINE_THIN = 77,
        PEGAT_ENDPOLYLINE_MEDIUM = 78,
        PEGAT_ENDPOLYLINE_THICK = 79,
        PEGAT_ENDPOLYLINE_DASH = 80,
        PEGAT_ENDPOLYLINE_DOT = 81,
        PEGAT_ENDPOLYLINE_DASHDOT = 82,
        PEGAT_ENDPOLYLINE_DASHDOTDOT = 83,
        PEGAT_START_TEXT = 84,
        PEGAT_ADD_TEXT = 85,
        PEGAT_PARAGRAPH = 86,
        PEGAT_MEDIUM_THINSOLID = 87,
        PEGAT_MEDIUM_THICKSOLID = 88,
        PEGAT_EXTRA_THICKSOLID = 89,
        PEGAT_EXTRA_THINSOLID = 90,
        /// <summary>
        /// The numbering jumps from 90 to 92, so a range test such as value between 0 and 192 does
        /// not prove a member exists; use Enum.IsDefined for that.
        /// </summary>
        PEGAT_ARROW_N = 92,
        PEGAT_ARROW_NE = 93,
        PEGAT_ARROW_E = 94,
        PEGAT_ARROW_SE = 95,
        PEGAT_ARROW_S = 96,
        PEGAT_ARROW_SW = 97,
        PEGAT_ARROW_W = 98,
        PEGAT_ARROW_NW = 99,
        PEGAT_SMALL_OBSTACLE = 100,
        PEGAT_MEDIUM_OBSTACLE = 101,
        PEGAT_LARGE_OBSTACLE = 102,
        PEGAT_RECT_OBSTACLE = 103,
        PEGAT_NOSYMBOL_MOVABLE = 104,
        /// <summary>
        /// From 105 to 124 the codes come in blocks of four (dash, dot, dash-dot, dash-dot-dot),
        /// one block per weight from medium-thin to extra-thick. The same names in
        /// eLineAnnotationType sit 89 lower: PEGAT_MEDIUMTHINDASH 105 − 89 = 16 =
        /// PELAT_MEDIUMTHINDASH. The solid lines do not follow that offset (38 here against 0
        /// there), so no single offset converts the whole enum.
        /// </summary>
        PEGAT_MEDIUMTHINDASH = 105,
        PEGAT_MEDIUMTHINDOT = 106,
        PEGAT_MEDIUMTHINDASHDOT = 107,
        PEGAT_MEDIUMTHINDASHDOTDOT = 108,
        PEGAT_MEDIUMDASH = 109,
        PEGAT_MEDIUMDOT = 110,
        PEGAT_MEDIUMDASHDOT = 111,
        PEGAT_MEDIUMDASHDOTDOT = 112,
        PEGAT_MEDIUMTHICKDASH = 113,
        PEGAT_MEDIUMTHICKDOT = 114,
        PEGAT_MEDIUMTHICKDASHDOT = 115,
        PEGAT_MEDIUMTHICKDASHDOTDOT = 116,
        PEGAT_THICKDASH = 117,
        PEGAT_THICKDOT = 118,
        PEGAT_THICKDASHDOT = 119,
        PEGAT_THICKDASHDOTDOT = 120,
        PEGAT_EXTRATHICKDASH = 121,
        PEGAT_EXTRATHICKDOT = 122,
        PEGAT_EXTRATHICKDASHDOT = 123,
        PEGAT_EXTRATHICKDASHDOTDOT = 124,
        PEGAT_RECT_MEDIUMDASH = 125,
        PEGAT_RECT_MEDIUMDOT = 126,
        PEGAT_RECT_MEDIUMDASHDOT = 127,
        PEGAT_RECT_MEDIUMDASHDOTDOT = 128,
        PEGAT_RECT_THICKDASH = 129,
        PEGAT_RECT_THICKDOT = 130,
        PEGAT_RECT_THICKDASHDOT = 131,
        PEGAT_RECT_THICKDASHDOTDOT = 132,
        PEGAT_ROUNDRECT_MEDIUMDASH = 133,
        PEGAT_ROUNDRECT_MEDIUMDOT = 134,
        PEGAT_ROUNDRECT_MEDIUMDASHDOT = 135,
        PEGAT_ROUNDRECT_MEDIUMDASHDOTDOT = 136,
        PEGAT_ROUNDRECT_THICKDASH = 137,
        PEGAT_ROUNDRECT_THICKDOT = 138,
        PEGAT_ROUNDRECT_THICKDASHDOT = 139,
        PEGAT_ROUNDRECT_THICKDASHDOTDOT = 140,
        PEGAT_ELLIPSE_MEDIUMDASH = 141,
        PEGAT_ELLIPSE_MEDIUMDOT = 142,
        PEGAT_ELLIPSE_MEDIUMDASHDOT = 143,
        PEGAT_ELLIPSE_MEDIUMDASHDOTDOT = 144,
        PEGAT_ELLIPSE_THICKDASH = 145,
        PEGAT_ELLIPSE_THICKDOT = 146,
        PEGAT_ELLIPSE_THICKDASHDOT = 147,
        PEGAT_ELLIPSE_THICKDASHDOTDOT = 148,
        PEGAT_ENDPOLYLINE_MEDIUMDASH = 149,
        PEGAT_ENDPOLYLINE_MEDIUMDOT = 150,
        PEGAT_ENDPOLYLINE_MEDIUMDASHDOT = 151,
        PEGAT_ENDPOLYLINE_MEDIUMDASHDOTDOT = 152,
        PEGAT_ENDPOLYLINE_THICKDASH = 153,
        PEGAT_ENDPOLYLINE_THICKDOT = 154,
        PEGAT_ENDPOLYLINE_THICKDASHDOT = 155,
        PEGAT_ENDPOLYLINE_THICKDASHDOTDOT = 156,
        /// <summary>
        /// Four blocks of six hatch codes start at 157, 163, 169 and 175 (rectangle, rounded
        /// rectangle, ellipse, polygon). Each block follows the eHatchType order, so block start
        /// plus hatch value gives the member: 157 + PEHS_CROSS (4) = 161 = PEGAT_RECT_HATCH_CROSS.
        /// </summary>
        PEGAT_RECT_HATCH_HORIZONTAL = 157,
        PEGAT_RECT_HATCH_VERTICAL = 158,
        PEGAT_RECT_HATCH_FDIAGONAL = 159,
        PEGAT_RECT_HATCH_BDIAGONAL = 160,
        PEGAT_RECT_HATCH_CROSS = 161,
        PEGAT_RECT_HATCH_DIAGCROSS = 162,
        PEGAT_ROUNDRECT_HATCH_HORIZONTAL = 163,
        PEGAT_ROUNDRECT_HATCH_VERTICAL = 164,
        PEGAT_ROUNDRECT_HATCH_FDIAGONAL = 165,
        PEGAT_ROUNDRECT_HATCH_BDIAGONAL = 166,
        PEGAT_ROUNDRECT_HATCH_CROSS = 167,
        PEGAT_ROUNDRECT_HATCH_DIAGCROSS = 168,
        PEGAT_ELLIPSE_HATCH_HORIZONTAL = 169,
        PEGAT_ELLIPSE_HATCH_VERTICAL = 170,
        PEGAT_ELLIPSE_HATCH_FDIAGONAL = 171,
        PEGAT_ELLIPSE_HATCH_BDIAGONAL = 172,
        PEGAT_ELLIPSE_HATCH_CROSS = 173,
        PEGAT_ELLIPSE_HATCH_DIAGCROSS = 174,
        PEGAT_ENDPOLYGON_HATCH_HORIZONTAL = 175,
        PEGAT_ENDPOLYGON_HATCH_VERTICAL = 176,
        PEGAT_ENDPOLYGON_HATCH_FDIAGONAL = 177,
        PEGAT_ENDPOLYGON_HATCH_BDIAGONAL = 178,
        PEGAT_ENDPOLYGON_HATCH_CROSS = 179,
        PEGAT_ENDPOLYGON_HATCH_DIAGCROSS = 180,
        /// <summary>
        /// Each POINTER_ vector or arrow code is the plain code of the same size plus 6:
        /// PEGAT_ARROW_MEDIUM 185 + 6 = 191 = PEGAT_POINTER_ARROW_MEDIUM.
        /// </summary>
        PEGAT_VECTOR_SMALL = 181,
        PEGAT_VECTOR_MEDIUM = 182,
        PEGAT_VECTOR_LARGE = 183,
        PEGAT_ARROW_SMALL = 184,
        PEGAT_ARROW_MEDIUM = 185,
        PEGAT_ARROW_LARGE = 186,
        PEGAT_POINTER_VECTOR_SMALL = 187,
        PEGAT_POINTER_VECTOR_MEDIUM = 188,
        PEGAT_POINTER_VECTOR_LARGE = 189,
        PEGAT_POINTER_ARROW_SMALL = 190,
        PEGAT_POINTER_ARROW_MEDIUM = 191,
        PEGAT_POINTER_ARROW_LARGE = 192,
    }

    /// <summary>
    /// These are not bit flags. Both axes is 0 and none is 3, so YAXIS | XAXIS = 1 | 2 = 3 yields
    /// PEGLC_NONE, not PEGLC_BOTH.
    /// </summary>
    public enum eGridLineControl
    {
        PEGLC_BOTH = 0,
        PEGLC_YAXIS = 1,
        PEGLC_XAXIS = 2,
        PEGLC_NONE = 3,
    }

    /// <summary>
    /// Codes 1 to 3 (thick, dot, dash) match eTickStyle. Code 0 and code 4 differ in name and
    /// meaning between the two enums, and thin is 0 here but 5 there.
    /// </summary>
    public enum eGridStyle
    {
        PEGS_THIN = 0,
        PEGS_THICK = 1,
        PEGS_DOT = 2,
        PEGS_DASH = 3,
        PEGS_ONEPIXEL = 4,
    }

    /// <summary>
    /// The order matches the six-member hatch blocks in eGraphAnnotationType and
    /// eLegendAnnotationType, which is what makes the base-plus-offset arithmetic there work.
    /// </summary>
    public enum eHatchType
    {
        PEHS_HORIZONTAL = 0,
        PEHS_VERTICAL = 1,
        PEHS_FDIAGONAL = 2,
        PEHS_BDIAGONAL = 3,
        PEHS_CROSS = 4,
        PEHS_DIAGCROSS = 5,
    }

    /// <summary>
    /// Zero turns hiding off. Codes 2 to 5 are the hide variants that name a pointer corner.
    /// </summary>
    public enum eHideIntersectingText
    {
        PEHIT_NO_HIDING = 0,
        PEHIT_HIDE = 1,
        PEHIT_HIDE_POINTER_TOP_RIGHT = 2,
        PEHIT_HIDE_POINTER_TOP_LEFT = 3,
        PEHIT_HIDE_POINTER_BOTTOM_LEFT = 4,
        PEHIT_HIDE_POINTER_BOTTOM_RIGHT = 5,
    }

    /// <summary>
    /// Small, medium and large take 0, 1 and 2, the same as the first three ePointSize members.
    /// </summary>
    public enum eHotSpotSize
    {
        PEHSS_SMALL = 0,
        PEHSS_MEDIUM = 1,
        PEHSS_LARGE = 2,
    }

    /// <summary>
    /// This is a subset of eGraphAnnotationType with identical numbers, so casting a member of this
    /// enum to that one keeps its meaning. Casting back works only for the codes listed here.
    /// </summary>
    public enum eLegendAnnotationType
    {
        LAT_NOSYMBOL = 0,
        LAT_PLUS = 1,
        LAT_CROSS = 2,
        LAT_DOT = 3,
        LAT_DOTSOLID = 4,
        LAT_SQUARE = 5,
        LAT_SQUARESOLID = 6,
        LAT_DIAMOND = 7,
        LAT_DIAMONDSOLID = 8,
        LAT_UPTRIANGLE = 9,
        LAT_UPTRIANGLESOLID = 10,
        LAT_DOWNTRIANGLE = 11,
        LAT_DOWNTRIANGLESOLID = 12,
        LAT_SMALL_PLUS = 13,
        LAT_SMALL_CROSS = 14,
        LAT_SMALL_DOT = 15,
        LAT_SMALL_DOTSOLID = 16,
        LAT_SMALL_SQUARE = 17,
        LAT_SMALL_SQUARESOLID = 18,
        LAT_SMALL_DIAMOND = 19,
        LAT_SMALL_DIAMONDSOLID = 20,
        LAT_SMALL_UPTRIANGLE = 21,
        LAT_SMALL_UPTRIANGLESOLID = 22,
        LAT_SMALL_DOWNTRIANGLE = 23,
        LAT_SMALL_DOWNTRIANGLESOLID = 24,
        LAT_LARGE_PLUS = 25,
        LAT_LARGE_CROSS = 26,
        LAT_LARGE_DOT = 27,
        LAT_LARGE_DOTSOLID = 28,
        LAT_LARGE_SQUARE = 29,
        LAT_LARGE_SQUARESOLID = 30,
        LAT_LARGE_DIAMOND = 31,
        LAT_LARGE_DIAMONDSOLID = 32,
        LAT_LARGE_UPTRIANGLE = 33,
        LAT_LARGE_UPTRIANGLESOLID = 34,
        LAT_LARGE_DOWNTRIANGLE = 35,
        LAT_LARGE_DOWNTRIANGLESOLID = 36,
        /// <summary>
        /// Code 37 is left out here, and the numbering then jumps from 44 to 72 and from 73 to 87,
        /// so this enum is not a contiguous range.
        /// </summary>
        LAT_THIN_SOLIDLINE = 38,
        LAT_DASH_LINE = 39,
        LAT_DOT_LINE = 40,
        LAT_DASH_DOTLINE = 41,
        LAT_DASH_DOTDOTLINE = 42,
        LAT_MEDIUM_SOLIDLINE = 43,
        LAT_THICK_SOLIDLINE = 44,
        LAT_DASH = 72,
        LAT_PIXEL = 73,
        LAT_MEDIUM_THINSOLID = 87,
        LAT_MEDIUM_THICKSOLID = 88,
        LAT_EXTRA_THICKSOLID = 89,
        LAT_EXTRA_THINSOLID = 90,
        LAT_ARROW_N = 92,
        LAT_ARROW_NE = 93,
        LAT_ARROW_E = 94,
        LAT_ARROW_SE = 95,
        LAT_ARROW_S = 96,
        LAT_ARROW_SW = 97,
        LAT_ARROW_W = 98,
        LAT_ARROW_NW = 99,
        LAT_MEDIUMTHINDASH = 105,
        LAT_MEDIUMTHINDOT = 106,
        LAT_MEDIUMTHINDASHDOT = 107,
        LAT_MEDIUMTHINDASHDOTDOT = 108,
        LAT_MEDIUMDASH = 109,
        LAT_MEDIUMDOT = 110,
        LAT_MEDIUMDASHDOT = 111,
        LAT_MEDIUMDASHDOTDOT = 112,
        LAT_MEDIUMTHICKDASH = 113,
        LAT_MEDIUMTHICKDOT = 114,
        LAT_MEDIUMTHICKDASHDOT = 115,
        LAT_MEDIUMTHICKDASHDOTDOT = 116,
        LAT_THICKDASH = 117,
        LAT_THICKDOT = 118,
        LAT_THICKDASHDOT = 119,
        LAT_THICKDASHDOTDOT = 120,
        LAT_EXTRATHICKDASH = 121,
        LAT_EXTRATHICKDOT = 122,
        LAT_EXTRATHICKDASHDOT = 123,
        LAT_EXTRATHICKDASHDOTDOT = 124,
        LAT_RECT_HATCH_HORIZONTAL = 157,
        LAT_RECT_HATCH_VERTICAL = 158,
        LAT_RECT_HATCH_FDIAGONAL = 159,
        LAT_RECT_HATCH_BDIAGONAL = 160,
        LAT_RECT_HATCH_CROSS = 161,
        LAT_RECT_HATCH_DIAGCROSS = 162,
    }

    public enum eLegendLocation
    {
        PELL_TOP = 0,
        PELL_BOTTOM = 1,
        PELL_LEFT = 2,
        PELL_RIGHT = 3,
    }

    /// <summary>
    /// Zero selects the two-line style, which is therefore the default; codes 1 to 5 are the
    /// one-line placements.
    /// </summary>
    public enum eLegendStyle
    {
        PELS_2_LINE = 0,
        PELS_1_LINE = 1,
        PELS_1_LINE_INSIDE_AXIS = 2,
        PELS_1_LINE_TOP_OF_AXIS = 3,
        PELS_1_LINE_INSIDE_OVERLAP = 4,
        PELS_1_LINE_LEFT_OF_AXIS = 5,
    }

    /// <summary>
    /// eLineType is a strict subset of this enum with the same numbers. The extra members here are
    /// the grid entries 7, 8, 14 and 15 and the right-axis code 1000; 13 is unused in both enums.
    /// </summary>
    public enum eLineAnnotationType
    {
        PELAT_THIN_SOLID = 0,
        PELAT_DASH = 1,
        PELAT_DOT = 2,
        PELAT_DASH_DOT = 3,
        PELAT_DASH_DOTDOT = 4,
        PELAT_MEDIUM_SOLID = 5,
        PELAT_THICK_SOLID = 6,
        /// <summary>
        /// The grid tick and grid line codes 7 and 8, and their II forms at 14 and 15, have no
        /// counterpart in eLineType.
        /// </summary>
        PELAT_GRIDTICK = 7,
        PELAT_GRIDLINE = 8,
        PELAT_MEDIUM_THIN_SOLID = 9,
        PELAT_MEDIUM_THICK_SOLID = 10,
        PELAT_EXTRA_THICK_SOLID = 11,
        PELAT_EXTRA_THIN_SOLID = 12,
        PELAT_GRIDTICKII = 14,
        PELAT_GRIDLINEII = 15,
        PELAT_MEDIUMTHINDASH = 16,
        PELAT_MEDIUMTHINDOT = 17,
        PELAT_MEDIUMTHINDASHDOT = 18,
        PELAT_MEDIUMTHINDASHDOTDOT = 19,
        PELAT_MEDIUMDASH = 20,
        PELAT_MEDIUMDOT = 21,
        PELAT_MEDIUMDASHDOT = 22,
        PELAT_MEDIUMDASHDOTDOT = 23,
        PELAT_MEDIUMTHICKDASH = 24,
        PELAT_MEDIUMTHICKDOT = 25,
        PELAT_MEDIUMTHICKDASHDOT = 26,
        PELAT_MEDIUMTHICKDASHDOTDOT = 27,
        PELAT_THICKDASH = 28,
        PELAT_THICKDOT = 29,
        PELAT_THICKDASHDOT = 30,
        PELAT_THICKDASHDOTDOT = 31,
        PELAT_EXTRATHICKDASH = 32,
        PELAT_EXTRATHICKDOT = 33,
        PELAT_EXTRATHICKDASHDOT = 34,
        PELAT_EXTRATHICKDASHDOTDOT = 35,
        /// <summary>
        /// 1000 lies far above the 0 to 35 style range, so it cannot coincide with any style code.
        /// </summary>
        PELAT_ON_RIGHT_AXIS = 1000,
    }

    /// <summary>
    /// Every member carries the same number as its eLineAnnotationType twin, so a cast from this
    /// enum to that one is exact. A cast the other way yields an undefined eLineType for 7, 8, 14,
    /// 15 and 1000.
    /// </summary>
    public enum eLineType
    {
        PELT_THIN_SOLID = 0,
        PELT_DASH = 1,
        PELT_DOT = 2,
        PELT_DASH_DOT = 3,
        PELT_DASH_DOTDOT = 4,
        PELT_MEDIUM_SOLID = 5,
        PELT_THICK_SOLID = 6,
        PELT_MEDIUM_THIN_SOLID = 9,
        PELT_MEDIUM_THICK_SOLID = 10,
        PELT_EXTRA_THICK_SOLID = 11,
        PELT_EXTRA_THIN_SOLID = 12,
        PELT_MEDIUMTHINDASH = 16,
        PELT_MEDIUMTHINDOT = 17,
        PELT_MEDIUMTHINDASHDOT = 18,
        PELT_MEDIUMTHINDASHDOTDOT = 19,
        PELT_MEDIUMDASH = 20,
        PELT_MEDIUMDOT = 21,
        PELT_MEDIUMDASHDOT = 22,
        PELT_MEDIUMDASHDOTDOT = 23,
        PELT_MEDIUMTHICKDASH = 24,
        PELT_MEDIUMTHICKDOT = 25,
        PELT_MEDIUMTHICKDASHDOT = 26,
        PELT_MEDIUMTHICKDASHDOTDOT = 27,
        PELT_THICKDASH = 28,
        PELT_THICKDOT = 29,
        PELT_THICKDASHDOT = 30,
        PELT_THICKDASHDOTDOT = 31,
        PELT_EXTRATHICKDASH = 32,
        PELT_EXTRATHICKDOT = 33,
        PELT_EXTRATHICKDASHDOT = 34,
        PELT_EXTRATHICKDASHDOTDOT = 35,
    }

    /// <summary>
    /// Here MIN and MAX do combine as bits: 1 | 2 = 3 = PEMSC_MINMAX, and 0 means neither.
    /// </summary>
    public enum eManualScaleControl
    {
        PEMSC_NONE = 0,
        PEMSC_MIN = 1,
        PEMSC_MAX = 2,
        PEMSC_MINMAX = 3,
    }

    /// <summary>
    /// Zero is hide, so a default-initialized value hides the menu item rather than showing it.
    /// </summary>
    public enum eMenuControl
    {
        PEMC_HIDE = 0,
        PEMC_SHOW = 1,
        PEMC_GRAYED = 2,
    }

    /// <summary>
    /// These codes sit one above ePointSize because 0 here means none. Casting PEPS_MEDIUM (1)
    /// gives PEMPS_SMALL, and PEPS_MICRO (3) would become PEMPS_LARGE.
    /// </summary>
    public enum eMinimumPointSize
    {
        PEMPS_NONE = 0,
        PEMPS_SMALL = 1,
        PEMPS_MEDIUM = 2,
        PEMPS_LARGE = 3,
    }

    /// <summary>
    /// Parallel to eYearLabelType: 0 is the longer label, 1 the shorter one, and 2 drops the
    /// prompt.
    /// </summary>
    public enum eMonthLabelType
    {
        PEMLT_3_CHAR = 0,
        PEMLT_1_CHAR = 1,
        PEMLT_NO_MONTH_PROMPT = 2,
    }

    /// <summary>
    /// Vertical scrolling is 0 and is therefore the default; turning scrolling off takes 2.
    /// </summary>
    public enum eMouseWheelFunction
    {
        PEMWF_VERT_SCROLL = 0,
        PEMWF_HORZ_SCROLL = 1,
        PEMWF_NO_SCROLL = 2,
    }

    /// <summary>
    /// The PEMAS_ prefix is shared with eMultiAxisStyle, and both enums use 0 and 1. The prefix
    /// alone does not say which enum a number belongs to, so keep the enum type.
    /// </summary>
    public enum eMultiAxesSeparators
    {
        PEMAS_NONE = 0,
        PEMAS_THIN = 1,
        PEMAS_MEDIUM = 2,
        PEMAS_THICK = 3,
        PEMAS_THICKPLUSTICK = 4,
    }

    public enum eMultiAxisStyle
    {
        PEMAS_GROUP_ALL_AXES = 0,
        PEMAS_SEPARATE_AXES = 1,
    }

    /// <summary>
    /// Codes 9, 10, 16 and 21 are unused, so looping over an integer range will hit undefined
    /// actions.
    /// </summary>
    public enum ePEactions
    {
        REINITIALIZE_RESETIMAGE = 0,
        REINITIALIZE = 1,
        RESET_IMAGE = 2,
        INVALIDATE_RECT = 3,
        LAUNCH_MAXIMIZE = 4,
        LAUNCH_CUSTOMIZE_DIALOG = 5,
        LAUNCH_EXPORT_DIALOG = 6,
        LAUNCH_TEXT_EXPORT_DIALOG = 7,
        LAUNCH_PRINT_DIALOG = 8,
        LAUNCH_POPUP_MENU = 11,
        COPY_META_TO_CLIPBOARD = 12,
        COPY_META_TO_FILE = 13,
        COPY_BMP_TO_CLIPBOARD = 14,
        COPY_BMP_TO_FILE = 15,
        REINITIALIZE_QUICK = 17,
        PRINT_GRAPH = 18,
        UNDO_ZOOM = 19,
        REVERT_TO_DEFAULTS = 20,
        COPY_JPEG_TO_FILE = 22,
        COPY_PNG_TO_CLIPBOARD = 23,
        COPY_PNG_TO_FILE = 24,
    }

    /// <summary>
    /// The page codes run from 2930 to 2937 in one consecutive block, well apart from
    /// FIRST_DEFAULT_TAB at 0.
    /// </summary>
    public enum ePElaunchIDs
    {
        FIRST_DEFAULT_TAB = 0,
        PEP_bALLOWPAGE1 = 2930,
        PEP_bALLOWPAGE2 = 2931,
        PEP_bALLOWSUBSETPAGE = 2932,
        PEP_bALLOWPOINTSPAGE = 2933,
        PEP_bALLOWFONTPAGE = 2934,
        PEP_bALLOWCOLORPAGE = 2935,
        PEP_bALLOWSTYLEPAGE = 2936,
        PEP_bALLOWAXISPAGE = 2937,
    }

    /// <summary>
    /// This numbering differs from ePlottingMethods and ePlottingMethodII for the same names.
    /// SGPM_BAR is 10 but PEGPM_BAR is 1, so a raw cast between them picks the wrong method; map by
    /// name.
    /// </summary>
    public enum ePlottingMethod
    {
        SGPM_LINE = 0,
        SGPM_POINT = 1,
        SGPM_STICK = 2,
        SGPM_POINTSPLUSBFL = 3,
        SGPM_POINTSPLUSBFC = 4,
        SGPM_POINTSPLUSSPLINE = 5,
        SGPM_SPLINE = 6,
        SGPM_BUBBLE = 7,
        SGPM_POINTSPLUSLINE = 8,
        SGPM_AREA = 9,
        SGPM_BAR = 10,
        /// <summary>
        /// Where ePlottingMethods lists the high-low and box-plot styles directly (25 to 29 and
        /// 33), this enum has only this single code 11, and those names appear in eSpecificPlotMode
        /// instead.
        /// </summary>
        SGPM_SPECIFICPLOTMODE = 11,
        SGPM_STEP = 12,
        SGPM_RIBBON = 13,
        SGPM_CONTOURLINES = 14,
        SGPM_CONTOURCOLORS = 15,
    }

    /// <summary>
    /// This is a third numbering with bar, area, stick and bubble left out. Spline, for example, is
    /// 5 here, 6 in ePlottingMethod and 16 in ePlottingMethods.
    /// </summary>
    public enum ePlottingMethodII
    {
        SGPMII_LINE = 0,
        SGPMII_POINT = 1,
        SGPMII_POINTSPLUSBFL = 2,
        SGPMII_POINTSPLUSBFC = 3,
        SGPMII_POINTSPLUSSPLINE = 4,
        SGPMII_SPLINE = 5,
        SGPMII_POINTSPLUSLINE = 6,
        SGPMII_STEP = 7,
        SGPMII_RIBBON = 8,
    }

    /// <summary>
    /// Codes 5 to 7, 9 to 11, 14 and 30 to 32 are unused.
    /// </summary>
    public enum ePlottingMethods
    {
        PEGPM_LINE = 0,
        PEGPM_BAR = 1,
        PEGPM_POINT = 2,
        PEGPM_AREA = 3,
        PEGPM_STICK = 4,
        PEGPM_POINTSPLUSBFL = 8,
        PEGPM_BUBBLE = 12,
        PEGPM_POINTSPLUSBFC = 13,
        PEGPM_POINTSPLUSSPLINE = 15,
        PEGPM_SPLINE = 16,
        PEGPM_POINTSPLUSLINE = 17,
        PEGPM_HORIZONTALBAR = 18,
        PEGPM_HORZSTACKEDBAR = 19,
        PEGPM_HORZSTACKEDBARPERCENT = 20,
        PEGPM_STEP = 21,
        PEGPM_RIBBON = 22,
        PEGPM_CONTOURLINES = 23,
        PEGPM_CONTOURCOLORS = 24,
        PEGPM_HIGHLOWBAR = 25,
        PEGPM_HIGHLOWLINE = 26,
        PEGPM_HIGHLOWCLOSE = 27,
        PEGPM_OPENHIGHLOWCLOSE = 28,
        PEGPM_BOXPLOT = 29,
        PEGPM_HIGHLOWAREA = 33,
        /// <summary>
        /// These three codes sit at 1000, 2000 and 3000, while every other member stays below 34,
        /// so they never coincide with a method code.
        /// </summary>
        PEGPM_ON_RIGHT_AXIS = 1000,
        PEGPM_ON_RIGHT_TOP_AXIS = 2000,
        PEGPM_ON_TOP_AXIS = 3000,
    }

    /// <summary>
    /// Micro is 3, after large, so the numeric order is not the size order, and comparisons such as
    /// size &gt; PEPS_SMALL do not mean bigger.
    /// </summary>
    public enum ePointSize
    {
        PEPS_SMALL = 0,
        PEPS_MEDIUM = 1,
        PEPS_LARGE = 2,
        PEPS_MICRO = 3,
    }

    /// <summary>
    /// Symbols 0 to 11 sit one lower than eGraphAnnotationType because this enum has no no-symbol
    /// entry: PEPT_SQUARE 4 matches PEGAT_SQUARE 5.
    /// </summary>
    public enum ePointType
    {
        PEPT_PLUS = 0,
        PEPT_CROSS = 1,
        PEPT_DOT = 2,
        PEPT_DOTSOLID = 3,
        PEPT_SQUARE = 4,
        PEPT_SQUARESOLID = 5,
        PEPT_DIAMOND = 6,
        PEPT_DIAMONDSOLID = 7,
        PEPT_UPTRIANGLE = 8,
        PEPT_UPTRIANGLESOLID = 9,
        PEPT_DOWNTRIANGLE = 10,
        PEPT_DOWNTRIANGLESOLID = 11,
        /// <summary>
        /// From here on the codes (72, 73 and 92 to 99) equal the graph-annotation numbers exactly,
        /// so only the first block needs the +1.
        /// </summary>
        PEPT_DASH = 72,
        PEPT_PIXEL = 73,
        PEPT_ARROW_N = 92,
        PEPT_ARROW_NE = 93,
        PEPT_ARROW_E = 94,
        PEPT_ARROW_SE = 95,
        PEPT_ARROW_S = 96,
        PEPT_ARROW_SW = 97,
        PEPT_ARROW_W = 98,
        PEPT_ARROW_NW = 99,
    }

    public enum ePrintStyleControl
    {
        PEPSC_NONE = 0,
        PEPSC_CURRENT_STYLE = 1,
        PEPSC_DEFAULT_MONO = 2,
    }

    /// <summary>
    /// The PEPT_ prefix is shared with ePointType, so PEPT_GDI and PEPT_PLUS are both 0. GDI+ is 1
    /// here but 2 in eRenderEngine.
    /// </summary>
    public enum ePrintTechnology
    {
        PEPT_GDI = 0,
        PEPT_GDIPLUS = 1,
    }

    public enum eQuickStyle
    {
        PEQS_NO_STYLE = 0,
        PEQS_LIGHT_INSET = 1,
        PEQS_LIGHT_SHADOW = 2,
        PEQS_LIGHT_LINE = 3,
        PEQS_LIGHT_NO_BORDER = 4,
        PEQS_MEDIUM_INSET = 5,
        PEQS_MEDIUM_SHADOW = 6,
        PEQS_MEDIUM_LINE = 7,
        PEQS_MEDIUM_NO_BORDER = 8,
        PEQS_DARK_INSET = 9,
        PEQS_DARK_SHADOW = 10,
        PEQS_DARK_LINE = 11,
        PEQS_DARK_NO_BORDER = 12,
    }

    /// <summary>
    /// Casting ePrintTechnology.PEPT_GDIPLUS (1) to this enum gives PERE_HYBRID, not PERE_GDIPLUS.
    /// </summary>
    public enum eRenderEngine
    {
        PERE_GDI = 0,
        PERE_HYBRID = 1,
        PERE_GDIPLUS = 2,
    }

    /// <summary>
    /// Automatic scaling is 0 and is therefore the default.
    /// </summary>
    public enum eScaleControl
    {
        PEAC_AUTO = 0,
        PEAC_NORMAL = 1,
        PEAC_LOG = 2,
    }

    /// <summary>
    /// Zero shows everything; 3 hides the axis, and 4 and 5 are further variants beyond none.
    /// </summary>
    public enum eShowAxis
    {
        PESA_ALL = 0,
        PESA_AXISLABELS = 1,
        PESA_GRIDNUMBERS = 2,
        PESA_NONE = 3,
        PESA_LABELONLY = 4,
        PESA_EMPTY = 5,
    }

    public enum eShowMargins
    {
        PESM_SHOW_ANNOTATIONS = 0,
        PESM_ALWAYS = 1,
        PESM_NEVER = 2,
    }

    /// <summary>
    /// Ticks inside is 0, so a default-initialized value draws ticks inside.
    /// </summary>
    public enum eShowTickMarks
    {
        PESTM_TICKS_INSIDE = 0,
        PESTM_TICKS_OUTSIDE = 1,
        PESTM_TICKS_HIDE = 2,
    }

    public enum eSpecialScaling
    {
        PESS_NONE = 0,
        PESS_FINANCIAL = 1,
    }

    /// <summary>
    /// The same styles are numbered 1 to 6 here but 25 to 29 and 33 in ePlottingMethods. High-low
    /// area is 6 here and 33 there.
    /// </summary>
    public enum eSpecificPlotMode
    {
        PESPM_NONE = 0,
        PESPM_HIGHLOWBAR = 1,
        PESPM_HIGHLOWLINE = 2,
        PESPM_HIGHLOWCLOSE = 3,
        PESPM_OPENHIGHLOWCLOSE = 4,
        PESPM_BOXPLOT = 5,
        PESPM_HIGHLOWAREA = 6,
    }

    /// <summary>
    /// Going by the member names, the code n stands for 24 − 2n percent, so 7 gives ten percent. A
    /// higher code means a lower frequency.
    /// </summary>
    public enum eSymbolFrequency
    {
        PESF_TWENTYFOURPERCENT = 0,
        PESF_TWENTYTWOPERCENT = 1,
        PESF_TWENTYPERCENT = 2,
        PESF_EIGHTEENPRECENT = 3,
        PESF_SIXTEENPERCENT = 4,
        PESF_FOURTEENPERCENT = 5,
        PESF_TWELVEPERCENT = 6,
        PESF_TENPERCENT = 7,
        PESF_EIGHTPERCENT = 8,
        PESF_SIXPERCENT = 9,
    }

    /// <summary>
    /// The bottom codes repeat the top order (full width, left, center, right) 4 higher:
    /// PETAAL_BOTTOM_CENTER = 2 + 4 = 6. PETAAL_NEW_ROW at 100 stands apart from both groups.
    /// </summary>
    public enum eTAAxisLocation
    {
        PETAAL_TOP_FULL_WIDTH = 0,
        PETAAL_TOP_LEFT = 1,
        PETAAL_TOP_CENTER = 2,
        PETAAL_TOP_RIGHT = 3,
        PETAAL_BOTTOM_FULL_WIDTH = 4,
        PETAAL_BOTTOM_LEFT = 5,
        PETAAL_BOTTOM_CENTER = 6,
        PETAAL_BOTTOM_RIGHT = 7,
        PETAAL_NEW_ROW = 100,
    }
    /// <summary>
    /// The drop shadow border is 0 and is therefore the default; no border takes 2.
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
    /// Each INSIDE_ position is the outer position with the same name plus 8: PETAL_TOP_RIGHT 7 + 8
    /// = 15 = PETAL_INSIDE_TOP_RIGHT.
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
        PETAL_INSIDE_PIXEL_UNITS = 16,
        /// <summary>
        /// Each axis band has an alias equal to its _0 member (100, 200 and 400). Enum.ToString on
        /// such a value may return either name, so do not rely on a name round-trip. Within a band,
        /// the axis suffix adds to the base: PETAL_OUTSIDE_AXIS_3 = 200 + 3.
        /// </summary>
        PETAL_INSIDE_AXIS = 100,
        PETAL_INSIDE_AXIS_0 = 100,
        PETAL_INSIDE_AXIS_1 = 101,
        PETAL_INSIDE_AXIS_2 = 102,
        PETAL_INSIDE_AXIS_3 = 103,
        PETAL_INSIDE_AXIS_4 = 104,
        PETAL_INSIDE_AXIS_5 = 105,
        PETAL_OUTSIDE_AXIS = 200,
        PETAL_OUTSIDE_AXIS_0 = 200,
        PETAL_OUTSIDE_AXIS_1 = 201,
        PETAL_OUTSIDE_AXIS_2 = 202,
        PETAL_OUTSIDE_AXIS_3 = 203,
        PETAL_OUTSIDE_AXIS_4 = 204,
        PETAL_OUTSIDE_AXIS_5 = 205,
        /// <summary>
        /// The bands start at 100, 200 and 400; 300 is not used.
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
    /// <summary>
    /// The PEET_ prefix is shared with eTableOrList, and both use 0 and 1, so the prefix alone does
    /// not identify the enum.
    /// </summary>
    public enum eTabOrComma
    {
        PEET_TAB_DELIMITED = 0,
        PEET_COMMA_DELIMITED = 1,
    }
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
    /// <summary>
    /// The values 0 to 5 follow the order of System.Drawing.Text.TextRenderingHint, from the system
    /// default up to ClearType grid fit, so a numeric cast lands on the hint with the matching
    /// name.
    /// </summary>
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
    /// The PETS_ prefix is shared with eTickStyle, where PETS_GRIDSTYLE also has the value 0.
    /// </summary>
    public enum eTextShadows
    {
        PETS_NO_TEXT = 0,
        PETS_BOLD_TEXT = 1,
        PETS_ALL_TEXT = 2,
    }
    /// <summary>
    /// Code 0 defers to the grid style and thin is 5. Codes 1 to 3 match eGridStyle.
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
    /// Top and bottom combine as bits: 1 | 2 = 3 = PEVB_TOPANDBOTTOM.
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
    /// Enabled is 0, so the default value leaves the prompt on.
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
    /// Zero means no limit; codes 1 to 5 are the axis-based limits.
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
}
