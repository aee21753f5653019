// Stand-in for the charting control Gigasoft.ProEssentials (not the real library): the property
// groups of Pesgo with the members the Time Series Data Editor reads and writes. Apart from those
// Pesgo draws with, each member only holds its value.
using System.Collections.Generic;
using System.Drawing;
using Gigasoft.ProEssentials.Enums;

namespace Gigasoft.ProEssentials
{
    /// <summary>
    /// An indexed list that grows on assignment; an index never set reads as the default value.
    /// </summary>
    public class PeList<T>
    {
        private readonly List<T> m_items = new List<T>();

        public T this[int a_index]
        {
            get { return a_index >= 0 && a_index < m_items.Count ? m_items[a_index] : default(T); }
            set
            {
                while (m_items.Count <= a_index) m_items.Add(default(T));
                m_items[a_index] = value;
            }
        }

        public void Clear() { m_items.Clear(); }

        public int Length() { return m_items.Count; }
    }

    /// <summary>
    /// Point data indexed by subset and point.
    /// </summary>
    public class PeTable<T>
    {
        private readonly PeList<PeList<T>> m_subsets = new PeList<PeList<T>>();

        public T this[int a_subset, int a_point]
        {
            get { PeList<T> s = m_subsets[a_subset]; return s == null ? default(T) : s[a_point]; }
            set
            {
                if (m_subsets[a_subset] == null) m_subsets[a_subset] = new PeList<T>();
                m_subsets[a_subset][a_point] = value;
            }
        }
    }

    public class PeData
    {
        public int Subsets { get; set; }
        public int Points { get; set; }
        public double NullDataValue { get; set; }
        public double NullDataValueX { get; set; }
        public bool UsingXDataii { get; set; }
        public bool DateTimeMode { get; set; }
        public DataPrecision Precision { get; set; }
        public PeTable<float> X { get; } = new PeTable<float>();
        public PeTable<float> Y { get; } = new PeTable<float>();
        public PeTable<double> Xii { get; } = new PeTable<double>();
    }

    public class PeString
    {
        private readonly Pesgo m_owner;
        private readonly PeList<string> m_yAxisLabels = new PeList<string>();
        internal PeString(Pesgo a_owner) { m_owner = a_owner; }

        public string MainTitle { get; set; } = "";
        public string SubTitle { get; set; } = "";
        public string XAxisLabel { get; set; } = "";
        /// <summary>The label of PeGrid.WorkingAxis.</summary>
        public string YAxisLabel
        {
            get { return m_yAxisLabels[m_owner.PeGrid.WorkingAxis] ?? ""; }
            set { m_yAxisLabels[m_owner.PeGrid.WorkingAxis] = value; }
        }
        public PeList<string> SubsetLabels { get; } = new PeList<string>();
        internal string AxisLabel(int a_axis) { return m_yAxisLabels[a_axis] ?? ""; }
    }

    public class PeLegend
    {
        public bool SimplePoint { get; set; }
        public bool SimpleLine { get; set; }
        public LegendStyle Style { get; set; }
        public PeList<LineType> SubsetLineTypes { get; } = new PeList<LineType>();
    }

    public class PePlot
    {
        public class OptionGroup
        {
            public int GradientBars { get; set; }
            public bool LineShadows { get; set; }
        }
        public bool MarkDataPoints { get; set; }
        public SGraphPlottingMethod Method { get; set; }
        public DataShadows DataShadows { get; set; }
        public OptionGroup Option { get; } = new OptionGroup();
    }

    public class PeUserInterface
    {
        public class AllowGroup
        {
            public AllowZooming Zooming { get; set; }
            public ZoomStyle ZoomStyle { get; set; }
            public ZoomInterfaceOnly ZoomInterfaceOnly { get; set; }
            public bool FocalRect { get; set; }
            public bool MultiAxesSizing { get; set; }
        }
        public class CursorGroup
        {
            /// <summary>The last mouse position over the chart, in pixels.</summary>
            public Point LastMouseMove { get; set; }
            public int Zoom { get; set; }
            public bool PromptTracking { get; set; }
            public CursorPromptStyle PromptStyle { get; set; }
            public bool MouseCursorControl { get; set; }
        }
        public class MenuGroup
        {
            public bool AnnotationControl { get; set; }
            public MenuControl UndoZoom { get; set; }
            /// <summary>Entries of the right-click menu; "|" is a separator.</summary>
            public PeList<string> CustomMenuText { get; } = new PeList<string>();
            public PeList<CustomMenuLocation> CustomMenuLocation { get; } = new PeList<CustomMenuLocation>();
        }
        public class ScrollbarGroup
        {
            public bool ScrollingHorzZoom { get; set; }
            public bool ScrollingVertZoom { get; set; }
        }
        public AllowGroup Allow { get; } = new AllowGroup();
        public CursorGroup Cursor { get; } = new CursorGroup();
        public MenuGroup Menu { get; } = new MenuGroup();
        public ScrollbarGroup Scrollbar { get; } = new ScrollbarGroup();
    }

    public class PeGrid
    {
        /// <summary>
        /// Manual scale limits. X limits not in force read as the range drawn; the Y limits read
        /// as the current range of PeGrid.WorkingAxis.
        /// </summary>
        public class ConfigureGroup
        {
            private readonly Pesgo m_owner;
            private double? m_minX, m_maxX;
            internal ConfigureGroup(Pesgo a_owner) { m_owner = a_owner; }

            public ManualScaleControl ManualScaleControlX { get; set; }
            /// <summary>MinMax is in force once both X limits have been given.</summary>
            internal bool ManualXInForce { get { return ManualScaleControlX == ManualScaleControl.MinMax && m_minX.HasValue && m_maxX.HasValue; } }
            public double ManualMinX { get { return ManualXInForce ? m_minX.Value : m_owner.GetXRange()[0]; } set { m_minX = value; } }
            public double ManualMaxX { get { return ManualXInForce ? m_maxX.Value : m_owner.GetXRange()[1]; } set { m_maxX = value; } }
            public double ManualMinY { get { return m_owner.GetYRange(m_owner.PeGrid.WorkingAxis)[0]; } }
            public double ManualMaxY { get { return m_owner.GetYRange(m_owner.PeGrid.WorkingAxis)[1]; } }
        }
        /// <summary>The frame of the last zoom: X range, and the axis and Y value of each corner.</summary>
        public class ZoomGroup
        {
            public double MinX { get; set; }
            public double MaxX { get; set; }
            public double MinY { get; set; }
            public double MaxY { get; set; }
            public int MinAxis { get; set; }
            public int MaxAxis { get; set; }
        }
        public class OptionGroup
        {
            public MultiAxesSeparators MultiAxesSeparators { get; set; }
        }
        internal PeGrid(Pesgo a_owner) { Configure = new ConfigureGroup(a_owner); }

        public int WorkingAxis { get; set; }
        public GridLineControl LineControl { get; set; }
        public GridStyle Style { get; set; }
        /// <summary>How many subsets, in order, each axis takes.</summary>
        public PeList<int> MultiAxesSubsets { get; } = new PeList<int>();
        /// <summary>Each axis' share of the plot height, top to bottom.</summary>
        public PeList<float> MultiAxesProportions { get; } = new PeList<float>();
        public ConfigureGroup Configure { get; private set; }
        public ZoomGroup Zoom { get; } = new ZoomGroup();
        public OptionGroup Option { get; } = new OptionGroup();
    }

    public class PeFont
    {
        public class Part { public bool Bold { get; set; } }
        public bool Fixed { get; set; }
        public FontSize FontSize { get; set; }
        public int GraphAnnotationTextSize { get; set; }
        public Part MainTitle { get; } = new Part();
        public Part SubTitle { get; } = new Part();
        public Part Label { get; } = new Part();
    }

    public class PeColor
    {
        public bool BitmapGradientMode { get; set; }
        public QuickStyle QuickStyle { get; set; }
        public PeList<Color> SubsetColors { get; } = new PeList<Color>();
    }

    public class PeConfigure
    {
        public bool PrepareImages { get; set; }
        public bool CacheBmp { get; set; }
        public bool AntiAliasGraphics { get; set; }
        public bool AntiAliasText { get; set; }
        public RenderEngine RenderEngine { get; set; }
        public TextShadows TextShadows { get; set; }
    }

    public class PeSpecial
    {
        public int DpiX { get; set; }
        public int DpiY { get; set; }
    }

    public class PeAnnotation
    {
        /// <summary>Markers at graph points: X, Y, the axis they belong to, a type and a colour.</summary>
        public class GraphGroup
        {
            public PeList<double> X { get; } = new PeList<double>();
            public PeList<double> Y { get; } = new PeList<double>();
            public PeList<int> Type { get; } = new PeList<int>();
            public PeList<Color> Color { get; } = new PeList<Color>();
            public PeList<int> Axis { get; } = new PeList<int>();
        }
        /// <summary>Vertical lines at X values, with their text and colour.</summary>
        public class LineGroup
        {
            public PeList<double> XAxis { get; } = new PeList<double>();
            public PeList<string> XAxisText { get; } = new PeList<string>();
            public PeList<Color> XAxisColor { get; } = new PeList<Color>();
        }
        public bool Show { get; set; }
        public GraphGroup Graph { get; } = new GraphGroup();
        public LineGroup Line { get; } = new LineGroup();
    }
}
