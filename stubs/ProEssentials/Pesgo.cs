// Stand-in for the charting control Gigasoft.ProEssentials.Pesgo (not the real library), a
// commercial renderer that no registry serves. It draws the subsets plainly with GDI+, maps pixels
// to graph units the same way, and does the zoom frame, right-click menu and key panning that the
// Time Series Data Editor relies on. Only the members that program uses are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Gigasoft.ProEssentials.Enums;
using Gigasoft.ProEssentials.EventArg;
using ScrollEventArgs = Gigasoft.ProEssentials.EventArg.ScrollEventArgs;

namespace Gigasoft.ProEssentials
{
    /// <summary>
    /// Keeps chart data and settings in the property groups and draws each subset as a polyline on
    /// axis bands stacked top to bottom. ToPixel and ToGraph share one mapping built from GetXRange
    /// and GetYRange, so manual X limits, the zoom state or the data's padded extent decide both
    /// the drawing and pixel lookups. A left drag, when zooming is allowed, tracks a frame in
    /// m_frameStart and m_frameEnd. On release, SetZoomFromFrame fills PeGrid.Zoom and zooms the
    /// view unless ZoomInterfaceOnly is Normal, and then PeZoomIn is raised. The right button
    /// rebuilds the context menu from CustomMenuText, and choosing an entry raises PeCustomMenu
    /// with its index. While zoomed, Left and Right shift the X range and raise PeHorzScroll, and
    /// UndoZoom clears the view's zoom.
    /// </summary>
    public class Pesgo : Control
    {
        public delegate void ZoomInEventHandler(object sender, EventArgs e);
        public delegate void CustomMenuEventHandler(object sender, CustomMenuEventArgs e);
        public delegate void HorzScrollEventHandler(object sender, ScrollEventArgs e);

        public event ZoomInEventHandler PeZoomIn;
        public event CustomMenuEventHandler PeCustomMenu;
        public event HorzScrollEventHandler PeHorzScroll;

        public PeData PeData { get; } = new PeData();
        public PeString PeString { get; private set; }
        public PeLegend PeLegend { get; } = new PeLegend();
        public PePlot PePlot { get; } = new PePlot();
        public PeUserInterface PeUserInterface { get; } = new PeUserInterface();
        public PeGrid PeGrid { get; private set; }
        public PeFont PeFont { get; } = new PeFont();
        public PeColor PeColor { get; } = new PeColor();
        public PeConfigure PeConfigure { get; } = new PeConfigure();
        public PeSpecial PeSpecial { get; } = new PeSpecial();
        public PeFunction PeFunction { get; private set; }
        public PeAnnotation PeAnnotation { get; } = new PeAnnotation();

        // The view's zoom: the X range, and a Y range for an axis zoomed on its own.
        private bool m_zoomed;
        private double m_zoomMinX, m_zoomMaxX;
        private readonly Dictionary<int, double[]> m_zoomY = new Dictionary<int, double[]>();
        // The zoom frame being dragged, from m_frameStart to the mouse.
        private bool m_framing;
        private Point m_frameStart, m_frameEnd;

        public Pesgo()
        {
            PeString = new PeString(this);
            PeGrid = new PeGrid(this);
            PeFunction = new PeFunction(this);
            DoubleBuffered = true;
            SetStyle(ControlStyles.Selectable, true);
        }

        #region Layout and mapping

        private Rectangle PlotRect
        {
            get { return new Rectangle(70, 50, Math.Max(1, Width - 90), Math.Max(1, Height - 85)); }
        }

        private int AxisCount
        {
            get { return Math.Max(1, PeGrid.MultiAxesSubsets.Length()); }
        }

        /// <summary>The band of the plot that an axis takes, stacked top to bottom by MultiAxesProportions.</summary>
        private RectangleF AxisRect(int a_axis)
        {
            Rectangle plot = PlotRect;
            int count = AxisCount;
            float top = plot.Top;
            for (int i = 0; i <= a_axis && i < count; i++)
            {
                float share = PeGrid.MultiAxesProportions.Length() >= count ? PeGrid.MultiAxesProportions[i] : 1f / count;
                if (i == a_axis) return new RectangleF(plot.Left, top, plot.Width, Math.Max(1f, share * plot.Height));
                top += share * plot.Height;
            }
            return plot;
        }

        private int AxisAtPixel(int a_y)
        {
            for (int i = 0; i < AxisCount; i++)
            {
                if (a_y < AxisRect(i).Bottom) return i;
            }
            return AxisCount - 1;
        }

        /// <summary>The axis of a subset, from the MultiAxesSubsets counts in order.</summary>
        private int AxisOfSubset(int a_subset)
        {
            int count = 0;
            for (int axis = 0; axis < PeGrid.MultiAxesSubsets.Length(); axis++)
            {
                count += PeGrid.MultiAxesSubsets[axis];
                if (a_subset < count) return axis;
            }
            return 0;
        }

        private bool GetPoint(int a_subset, int a_point, out double a_x, out double a_y)
        {
            a_x = PeData.UsingXDataii ? PeData.Xii[a_subset, a_point] : PeData.X[a_subset, a_point];
            a_y = PeData.Y[a_subset, a_point];
            return a_x != PeData.NullDataValueX && a_y != PeData.NullDataValue;
        }

        private static double[] Padded(double a_min, double a_max)
        {
            if (a_min > a_max) return new double[] { 0, 1 };
            double pad = a_max > a_min ? (a_max - a_min) * 0.05 : Math.Max(1, Math.Abs(a_min) * 0.05);
            return new double[] { a_min - pad, a_max + pad };
        }

        /// <summary>
        /// The X range shown: ManualMinX..ManualMaxX when ManualScaleControlX is MinMax, else the
        /// zoomed range, else the data's extent.
        /// </summary>
        internal double[] GetXRange()
        {
            if (PeGrid.Configure.ManualXInForce)
                return new double[] { PeGrid.Configure.ManualMinX, PeGrid.Configure.ManualMaxX };
            if (m_zoomed) return new double[] { m_zoomMinX, m_zoomMaxX };
            double min = double.MaxValue, max = double.MinValue, x, y;
            for (int s = 0; s < PeData.Subsets; s++)
                for (int p = 0; p < PeData.Points; p++)
                    if (GetPoint(s, p, out x, out y)) { min = Math.Min(min, x); max = Math.Max(max, x); }
            return Padded(min, max);
        }

        /// <summary>An axis' Y range, from its own data unless the axis is zoomed.</summary>
        internal double[] GetYRange(int a_axis)
        {
            if (m_zoomY.ContainsKey(a_axis)) return m_zoomY[a_axis];
            double min = double.MaxValue, max = double.MinValue, x, y;
            for (int s = 0; s < PeData.Subsets; s++)
            {
                if (AxisOfSubset(s) != a_axis) continue;
                for (int p = 0; p < PeData.Points; p++)
                    if (GetPoint(s, p, out x, out y)) { min = Math.Min(min, y); max = Math.Max(max, y); }
            }
            return Padded(min, max);
        }

        private PointF ToPixel(int a_axis, double a_x, double a_y, double[] a_xRange)
        {
            RectangleF band = AxisRect(a_axis);
            double[] yRange = GetYRange(a_axis);
            return new PointF(
                (float)(band.Left + (a_x - a_xRange[0]) / (a_xRange[1] - a_xRange[0]) * band.Width),
                (float)(band.Bottom - (a_y - yRange[0]) / (yRange[1] - yRange[0]) * band.Height));
        }

        internal void ToGraph(int a_axis, int a_px, int a_py, out double a_x, out double a_y)
        {
            RectangleF band = AxisRect(a_axis);
            double[] xRange = GetXRange(), yRange = GetYRange(a_axis);
            a_x = xRange[0] + (a_px - band.Left) / band.Width * (xRange[1] - xRange[0]);
            a_y = yRange[0] + (band.Bottom - a_py) / band.Height * (yRange[1] - yRange[0]);
        }

        #endregion

        #region Drawing

        private string FormatX(double a_x)
        {
            return PeData.DateTimeMode ? DateTime.FromOADate(a_x).ToString("g") : a_x.ToString("0.###");
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        private void Draw(Graphics g)
        {
            g.Clear(Color.White);
            Rectangle plot = PlotRect;
            double[] xRange = GetXRange();
            g.DrawString(PeString.MainTitle, Font, Brushes.Black, 5, 3);
            g.DrawString(PeString.SubTitle, Font, Brushes.DimGray, 5, 20);
            g.DrawString(PeString.XAxisLabel, Font, Brushes.Black, plot.Left + plot.Width / 2 - 30, plot.Bottom + 18);
            g.DrawString(FormatX(xRange[0]), Font, Brushes.Black, plot.Left, plot.Bottom + 3);
            string maxLabel = FormatX(xRange[1]);
            g.DrawString(maxLabel, Font, Brushes.Black, plot.Right - g.MeasureString(maxLabel, Font).Width, plot.Bottom + 3);

            for (int axis = 0; axis < AxisCount; axis++)
            {
                RectangleF band = AxisRect(axis);
                double[] yRange = GetYRange(axis);
                g.DrawRectangle(Pens.Gray, band.X, band.Y, band.Width, band.Height);
                g.DrawString(PeString.AxisLabel(axis), Font, Brushes.Black, 2, band.Top + band.Height / 2 - 6);
                g.DrawString(yRange[1].ToString("G4"), Font, Brushes.Black, 2, band.Top);
                g.DrawString(yRange[0].ToString("G4"), Font, Brushes.Black, 2, band.Bottom - 13);
            }

            g.SetClip(plot);
            for (int s = 0; s < PeData.Subsets; s++)
            {
                int axis = AxisOfSubset(s);
                Color color = PeColor.SubsetColors[s];
                if (color.A == 0) color = Color.FromArgb(255, (s * 80) % 255, (s * 150 + 60) % 255, (s * 40 + 120) % 255);
                using (Pen pen = new Pen(color, 1.5f))
                using (Brush brush = new SolidBrush(color))
                {
                    PointF? previous = null;
                    double x, y;
                    for (int p = 0; p < PeData.Points; p++)
                    {
                        if (!GetPoint(s, p, out x, out y)) continue;
                        PointF current = ToPixel(axis, x, y, xRange);
                        if (previous.HasValue) g.DrawLine(pen, previous.Value, current);
                        if (PePlot.MarkDataPoints) g.FillRectangle(brush, current.X - 2, current.Y - 2, 4, 4);
                        previous = current;
                    }
                }
            }

            if (PeAnnotation.Show)
            {
                for (int i = 0; i < PeAnnotation.Graph.X.Length(); i++)
                {
                    PointF at = ToPixel(PeAnnotation.Graph.Axis[i], PeAnnotation.Graph.X[i], PeAnnotation.Graph.Y[i], xRange);
                    using (Brush brush = new SolidBrush(Color.FromArgb(255, PeAnnotation.Graph.Color[i])))
                    {
                        g.FillRectangle(brush, at.X - 4, at.Y - 4, 8, 8);
                        g.DrawRectangle(Pens.Black, at.X - 4, at.Y - 4, 8, 8);
                    }
                }
                for (int i = 0; i < PeAnnotation.Line.XAxis.Length(); i++)
                {
                    float px = ToPixel(0, PeAnnotation.Line.XAxis[i], 0, xRange).X;
                    using (Pen pen = new Pen(PeAnnotation.Line.XAxisColor[i], 2f))
                    {
                        g.DrawLine(pen, px, plot.Top, px, plot.Bottom);
                    }
                    g.DrawString(PeAnnotation.Line.XAxisText[i] ?? "", Font, Brushes.Black, px + 2, plot.Top);
                }
            }

            if (m_framing)
            {
                g.DrawRectangle(Pens.Black, FrameRect());
            }
            g.ResetClip();
        }

        private Rectangle FrameRect()
        {
            Rectangle plot = PlotRect;
            Rectangle frame = Rectangle.FromLTRB(Math.Min(m_frameStart.X, m_frameEnd.X), Math.Min(m_frameStart.Y, m_frameEnd.Y),
                Math.Max(m_frameStart.X, m_frameEnd.X), Math.Max(m_frameStart.Y, m_frameEnd.Y));
            if (PeUserInterface.Allow.Zooming == AllowZooming.Horizontal)
            {
                frame = Rectangle.FromLTRB(frame.Left, plot.Top, frame.Right, plot.Bottom);
            }
            return frame;
        }

        /// <summary>Draws the chart into a_bounds of a page, for printing.</summary>
        internal void DrawTo(Graphics a_graphics, Rectangle a_bounds)
        {
            using (Bitmap image = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics g = Graphics.FromImage(image)) Draw(g);
                a_graphics.DrawImage(image, a_bounds);
            }
        }

        #endregion

        #region Mouse and keys

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // A click gives the chart the keys, for panning with Left and Right.
            Focus();
            PeUserInterface.Cursor.LastMouseMove = e.Location;
            if (e.Button == MouseButtons.Left && PeUserInterface.Allow.Zooming != AllowZooming.None)
            {
                m_framing = true;
                m_frameStart = m_frameEnd = e.Location;
            }
            else if (e.Button == MouseButtons.Right)
            {
                // The right button belongs to the menu: it is not passed on as a MouseDown, which
                // would clear the selection the menu acts on.
                SetCustomMenu();
                return;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            PeUserInterface.Cursor.LastMouseMove = e.Location;
            if (m_framing)
            {
                m_frameEnd = e.Location;
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        /// <summary>
        /// Ends a zoom frame: sets PeGrid.Zoom from it, zooms the view unless ZoomInterfaceOnly is
        /// Normal, and raises PeZoomIn. A frame under three pixels wide is a click, not a zoom.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            PeUserInterface.Cursor.LastMouseMove = e.Location;
            if (m_framing)
            {
                m_framing = false;
                m_frameEnd = e.Location;
                Invalidate();
                Rectangle frame = FrameRect();
                bool vertical = PeUserInterface.Allow.Zooming != AllowZooming.Horizontal;
                if (frame.Width >= 3 && (!vertical || frame.Height >= 3))
                {
                    SetZoomFromFrame(frame, vertical);
                    PeZoomIn?.Invoke(this, EventArgs.Empty);
                }
            }
            if (e.Button != MouseButtons.Right) base.OnMouseUp(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // A right click belongs to the menu.
            if (e.Button != MouseButtons.Right) base.OnMouseClick(e);
        }

        private void SetZoomFromFrame(Rectangle a_frame, bool a_vertical)
        {
            Point start = a_vertical ? m_frameStart : new Point(a_frame.Left, a_frame.Top);
            Point end = a_vertical ? m_frameEnd : new Point(a_frame.Right, a_frame.Bottom - 1);
            int startAxis = AxisAtPixel(start.Y), endAxis = AxisAtPixel(end.Y);
            double x1, y1, x2, y2;
            ToGraph(startAxis, start.X, start.Y, out x1, out y1);
            ToGraph(endAxis, end.X, end.Y, out x2, out y2);
            PeGrid.Zoom.MinX = Math.Min(x1, x2);
            PeGrid.Zoom.MaxX = Math.Max(x1, x2);
            PeGrid.Zoom.MinAxis = startAxis;
            PeGrid.Zoom.MaxAxis = endAxis;
            // On one axis the Y values are the frame's bottom and top; across axes each stays
            // with the corner, and so the axis, it was read at.
            PeGrid.Zoom.MinY = startAxis == endAxis ? Math.Min(y1, y2) : y1;
            PeGrid.Zoom.MaxY = startAxis == endAxis ? Math.Max(y1, y2) : y2;
            if (PeUserInterface.Allow.ZoomInterfaceOnly != ZoomInterfaceOnly.Normal)
            {
                m_zoomed = true;
                m_zoomMinX = PeGrid.Zoom.MinX;
                m_zoomMaxX = PeGrid.Zoom.MaxX;
                if (a_vertical && startAxis == endAxis)
                {
                    m_zoomY[startAxis] = new double[] { PeGrid.Zoom.MinY, PeGrid.Zoom.MaxY };
                }
            }
        }

        /// <summary>
        /// Makes the CustomMenuText entries the context menu, which Windows Forms shows on the right
        /// click; choosing one raises PeCustomMenu with its index. While zoomed, Undo Zoom comes
        /// first unless Menu.UndoZoom hides it.
        /// </summary>
        private void SetCustomMenu()
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            if (m_zoomed && PeUserInterface.Menu.UndoZoom != MenuControl.Hide)
            {
                menu.Items.Add("Undo Zoom", null, (sender, args) => UndoZoom());
            }
            for (int i = 0; i < PeUserInterface.Menu.CustomMenuText.Length(); i++)
            {
                string text = PeUserInterface.Menu.CustomMenuText[i];
                if (text == "|")
                {
                    menu.Items.Add(new ToolStripSeparator());
                    continue;
                }
                int index = i;
                menu.Items.Add(text, null, (sender, args) => PeCustomMenu?.Invoke(this, new CustomMenuEventArgs(index)));
            }
            if (ContextMenuStrip != null) ContextMenuStrip.Dispose();
            ContextMenuStrip = menu;
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Left || keyData == Keys.Right || base.IsInputKey(keyData);
        }

        /// <summary>While zoomed, Left and Right pan the view by a tenth of its width.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (m_zoomed && (e.KeyCode == Keys.Left || e.KeyCode == Keys.Right))
            {
                double step = (m_zoomMaxX - m_zoomMinX) / 10 * (e.KeyCode == Keys.Left ? -1 : 1);
                m_zoomMinX += step;
                m_zoomMaxX += step;
                PeGrid.Zoom.MinX = m_zoomMinX;
                PeGrid.Zoom.MaxX = m_zoomMaxX;
                Invalidate();
                PeHorzScroll?.Invoke(this, new ScrollEventArgs());
            }
            base.OnKeyDown(e);
        }

        internal void UndoZoom()
        {
            m_zoomed = false;
            m_zoomY.Clear();
            Invalidate();
        }

        #endregion
    }

    public class PeFunction
    {
        private readonly Pesgo m_owner;
        internal PeFunction(Pesgo a_owner)
        {
            m_owner = a_owner;
            Dialog = new DialogGroup(a_owner);
        }

        public DialogGroup Dialog { get; private set; }

        /// <summary>
        /// Pixel (a_x, a_y) to graph units on a_axis, by the mapping the drawing uses. Only the
        /// pixel to graph direction is done; the three flags are not used.
        /// </summary>
        public void ConvPixelToGraph(ref int a_axis, ref int a_x, ref int a_y, ref double a_graphX, ref double a_graphY, bool a_rightAxis, bool a_topAxis, bool a_viceVersa)
        {
            m_owner.ToGraph(a_axis, a_x, a_y, out a_graphX, out a_graphY);
        }

        public void ReinitializeResetImage() { m_owner.Invalidate(); }

        /// <summary>Restores the full view.</summary>
        public void UndoZoom() { m_owner.UndoZoom(); }

        public class DialogGroup
        {
            private readonly Pesgo m_owner;
            internal DialogGroup(Pesgo a_owner) { m_owner = a_owner; }

            /// <summary>A print preview of the chart.</summary>
            public void Print(bool a_showDialog, int a_width, int a_height)
            {
                using (PrintDocument document = new PrintDocument())
                using (PrintPreviewDialog preview = new PrintPreviewDialog())
                {
                    document.PrintPage += (sender, e) => m_owner.DrawTo(e.Graphics, e.MarginBounds);
                    preview.Document = document;
                    preview.ShowDialog(m_owner);
                }
            }

            /// <summary>A plain dialog over the chart's titles and plot settings; each change redraws the chart.</summary>
            public void Customize(PageIDs a_page)
            {
                using (Form form = new Form())
                using (PropertyGrid grid = new PropertyGrid())
                {
                    form.Text = "Customize";
                    form.ClientSize = new Size(360, 320);
                    grid.Dock = DockStyle.Fill;
                    grid.SelectedObject = new ChartSettings(m_owner);
                    grid.PropertyValueChanged += (sender, e) => m_owner.Refresh();
                    form.Controls.Add(grid);
                    form.ShowDialog(m_owner);
                }
            }
        }

        /// <summary>The settings the customize dialog shows.</summary>
        private class ChartSettings
        {
            private readonly Pesgo m_owner;
            internal ChartSettings(Pesgo a_owner) { m_owner = a_owner; }

            public string MainTitle { get { return m_owner.PeString.MainTitle; } set { m_owner.PeString.MainTitle = value; } }
            public string SubTitle { get { return m_owner.PeString.SubTitle; } set { m_owner.PeString.SubTitle = value; } }
            public string XAxisLabel { get { return m_owner.PeString.XAxisLabel; } set { m_owner.PeString.XAxisLabel = value; } }
            public bool MarkDataPoints { get { return m_owner.PePlot.MarkDataPoints; } set { m_owner.PePlot.MarkDataPoints = value; } }
        }
    }
}
