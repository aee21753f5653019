/*
 * Drives MainFrm's main chart, overview and XY chart through their mouse and key handlers and the
 * chart context menu, then checks the series data and chart settings that result. Every test
 * builds the same project with TwoSeries: A holds 1 to 5 and B holds 10 to 50 in one list, so B's
 * points lie far above A's and a press or frame at B's values leaves A alone. Each test runs its
 * body inside Ui.Run and ends with Ui.Close(form).
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gigasoft.ProEssentials;
using Xunit;

namespace TimeSeriesDataEditor.Tests
{
    /// <summary>The chart jobs of MainFrm: its tools on the main chart, the overview and the right-click menu.</summary>
    public class ChartTests
    {
        /// <summary>
        /// Both Ui.Series calls share flow by ref, and the tree test finds A and B under the same
        /// list node. The tree is refreshed before the charts are redrawn.
        /// </summary>
        static MainFrm TwoSeries(out TimeSeries a, out TimeSeries b)
        {
            MainFrm form = Ui.NewMainFrm();
            TimeSeriesList flow = null;
            a = Ui.Series(ref flow, "A", 1, 2, 3, 4, 5);
            b = Ui.Series(ref flow, "B", 10, 20, 30, 40, 50);
            Ui.Call(form, "updateTreeWindow");
            Ui.Call(form, "updateAllPlots");
            return form;
        }

        /// <summary>
        /// Replays a left-button drag as three handler calls in a fixed order: press at a_from,
        /// move to a_to, release at a_to. The select, multi-select, delete, zoom and overview tests
        /// all use this one gesture.
        /// </summary>
        static void Drag(Pesgo a_chart, Point a_from, Point a_to)
        {
            Ui.Mouse(a_chart, "OnMouseDown", MouseButtons.Left, a_from);
            Ui.Mouse(a_chart, "OnMouseMove", MouseButtons.Left, a_to);
            Ui.Mouse(a_chart, "OnMouseUp", MouseButtons.Left, a_to);
        }

        [Fact]
        public void TwoSeriesShowInTheTreeAndTheCharts()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                MainFrm form = TwoSeries(out a, out b);
                // Nodes[0].Nodes[0] is the first list under the tree's root. It starts checked,
                // and its children are the series in the order they were made.
                TreeNode list = Ui.Get<TreeView>(form, "treeView1").Nodes[0].Nodes[0];
                Assert.True(list.Checked);
                Assert.Equal(new[] { "A", "B" }, list.Nodes.Cast<TreeNode>().Select(n => n.Text));
                foreach (string name in new[] { "MainWindowSGraph", "OverviewSGraph" })
                {
                    Pesgo chart = Ui.Get<Pesgo>(form, name);
                    Assert.True(chart.Visible);
                    Assert.Equal(2, chart.PeData.Subsets);
                    Assert.Equal(5, chart.PeData.Points);
                    // Subset 1 is B and point 4 is its last, so Xii holds B's final time as an OLE
                    // Automation date and Y holds its value 50. The main chart and the overview
                    // carry the same data.
                    Assert.Equal(Ui.T(4).ToOADate(), chart.PeData.Xii[1, 4]);
                    Assert.Equal(50f, chart.PeData.Y[1, 4]);
                    Assert.Equal("Flow (cms)", chart.PeString.YAxisLabel);
                }
                // No XY series exists yet, so the XY chart stays hidden.
                Assert.False(Ui.Get<Pesgo>(form, "XYSeriesSGraph").Visible);
                Ui.Close(form);
            });
        }

        [Fact]
        public void DraggingAPointWithTheSelectToolChangesItsValue()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                MainFrm form = TwoSeries(out a, out b);
                Pesgo main = Ui.Get<Pesgo>(form, "MainWindowSGraph");
                // No tool button is clicked before this drag. It starts on B's point at index 2
                // (value 30) and ends at value 45 at the same time.
                Drag(main, Ui.Pixel(main, 0, Ui.T(2), 30), Ui.Pixel(main, 0, Ui.T(2), 45));
                // The value is compared to zero decimals, which tolerates pixel rounding. The time
                // is unchanged, and A's point at the same time keeps its 3.
                Assert.Equal(45, b.Data[2].Value, 0);
                Assert.Equal(Ui.T(2), b.Data[2].Time);
                Assert.Equal(3, a.Data[2].Value);
                Ui.Close(form);
            });
        }

        [Fact]
        public void AFrameOfTheMultiSelectToolSelectsThePointsInside()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                MainFrm form = TwoSeries(out a, out b);
                Ui.Click(form, "toolStripSelectMultiPointButton");
                Pesgo main = Ui.Get<Pesgo>(form, "MainWindowSGraph");
                // The frame runs from value 45 down to 15. B's points at indexes 1 to 3 (20, 30,
                // 40) fall inside, B's 10 and 50 fall outside, and all of A's values (1 to 5) lie
                // below 15.
                Drag(main, Ui.Pixel(main, 0, Ui.T(0, 30), 45), Ui.Pixel(main, 0, Ui.T(3, 30), 15));
                Assert.Equal(new[] { 20.0, 30, 40 }, b.Data.Where(p => p.Selected).Select(p => p.Value));
                Assert.DoesNotContain(a.Data, p => p.Selected);
                Assert.Contains("Number of selected points = 3", Ui.Get<ToolStripStatusLabel>(form, "toolStripStatusLabelMain").Text);
                Ui.Close(form);
            });
        }

        [Fact]
        public void AClickOfTheAddToolAddsAPoint()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                MainFrm form = TwoSeries(out a, out b);
                Ui.Click(form, "toolStripAddPointsButton");
                Pesgo main = Ui.Get<Pesgo>(form, "MainWindowSGraph");
                // The new point lands after B's point at index 2, so it takes index 3 and the
                // later points move up one.
                Point at = Ui.Pixel(main, 0, Ui.T(2, 30), 36);
                Ui.Mouse(main, "OnMouseMove", MouseButtons.None, at);
                Ui.Mouse(main, "OnMouseClick", MouseButtons.Left, at);
                Assert.Equal(6, b.Data.Count);
                Assert.Equal(36, b.Data[3].Value, 0);
                // OLE Automation dates count days, so two decimals allow roughly a hundredth of a
                // day between the click's pixel and the stored time.
                Assert.Equal(Ui.T(2, 30).ToOADate(), b.Data[3].Time.ToOADate(), 2);
                Assert.Equal(5, a.Data.Count);
                Ui.Close(form);
            });
        }

        [Fact]
        public void AFrameOfTheDeleteToolRemovesThePointsInside()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                MainFrm form = TwoSeries(out a, out b);
                // B's point at index 3 (value 40) is locked before the frame is drawn.
                b.Data[3].Locked = true;
                Ui.Click(form, "toolStripDeletePointsButton");
                Pesgo main = Ui.Get<Pesgo>(form, "MainWindowSGraph");
                // Only B's points at indexes 2 and 3 (30 and 40) lie inside this frame. With index
                // 3 locked, just 30 is removed, and 20 stays because it lies outside.
                Drag(main, Ui.Pixel(main, 0, Ui.T(1, 30), 45), Ui.Pixel(main, 0, Ui.T(3, 30), 25));
                // The locked point stays.
                Assert.Equal(new[] { 10.0, 20, 40, 50 }, Ui.Values(b));
                Assert.Equal(5, a.Data.Count);
                Ui.Close(form);
            });
        }

        [Fact]
        public void AFrameOnTheOverviewSetsTheMainRangeAndShowAllDataUndoesIt()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                MainFrm form = TwoSeries(out a, out b);
                Pesgo main = Ui.Get<Pesgo>(form, "MainWindowSGraph");
                Pesgo overview = Ui.Get<Pesgo>(form, "OverviewSGraph");
                // The frame is drawn across the overview at one value, from T(1) to T(3). Its time
                // span becomes the main chart's manual X range, and the overview shows an
                // annotation line at the range's start.
                Drag(overview, Ui.Pixel(overview, 0, Ui.T(1), 20), Ui.Pixel(overview, 0, Ui.T(3), 20));
                Assert.Equal(Gigasoft.ProEssentials.Enums.ManualScaleControl.MinMax, main.PeGrid.Configure.ManualScaleControlX);
                // Comparing to one decimal allows about a tenth of a day.
                Assert.Equal(Ui.T(1).ToOADate(), main.PeGrid.Configure.ManualMinX, 1);
                Assert.Equal(Ui.T(3).ToOADate(), main.PeGrid.Configure.ManualMaxX, 1);
                Assert.True(overview.PeAnnotation.Show);
                Assert.Equal(main.PeGrid.Configure.ManualMinX, overview.PeAnnotation.Line.XAxis[0]);

                // The menu is read only after a right press on the chart, the way a user reaches
                // it.
                Ui.Mouse(main, "OnMouseDown", MouseButtons.Right, new Point(100, 100));
                main.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Show All Data").PerformClick();
                // Show All Data drops the manual X range and hides the overview's marker line.
                Assert.Equal(Gigasoft.ProEssentials.Enums.ManualScaleControl.None, main.PeGrid.Configure.ManualScaleControlX);
                Assert.False(overview.PeAnnotation.Show);

                // A point added after that lands where it was clicked, outside the old interval.
                Ui.Click(form, "toolStripAddPointsButton");
                Point at = Ui.Pixel(main, 0, Ui.T(3, 30), 36);
                Ui.Mouse(main, "OnMouseMove", MouseButtons.None, at);
                Ui.Mouse(main, "OnMouseClick", MouseButtons.Left, at);
                // The new point takes index 4, after B's point at T(3), which was the end of the
                // old range.
                Assert.Equal(Ui.T(3, 30).ToOADate(), b.Data[4].Time.ToOADate(), 2);
                Ui.Close(form);
            });
        }

        [Fact]
        public void DeleteSelectedPointsFromTheRightClickMenu()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                MainFrm form = TwoSeries(out a, out b);
                // A's points at indexes 1 and 2 (values 2 and 3) are selected in code, not with a
                // tool. The menu item deletes them and leaves B whole.
                a.Data[1].SetSelected(true);
                a.Data[2].SetSelected(true);
                Pesgo main = Ui.Get<Pesgo>(form, "MainWindowSGraph");
                Ui.Mouse(main, "OnMouseDown", MouseButtons.Right, new Point(100, 100));
                main.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Delete Selected Points").PerformClick();
                Assert.Equal(new[] { 1.0, 4, 5 }, Ui.Values(a));
                Assert.Equal(5, b.Data.Count);
                Ui.Close(form);
            });
        }

        [Fact]
        public void ZoomToolZoomsAndTheArrowKeysPanTheView()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                MainFrm form = TwoSeries(out a, out b);
                Ui.Click(form, "toolStripZoomPlotButton");
                Pesgo main = Ui.Get<Pesgo>(form, "MainWindowSGraph");
                Pesgo overview = Ui.Get<Pesgo>(form, "OverviewSGraph");
                Drag(main, Ui.Pixel(main, 0, Ui.T(1), 45), Ui.Pixel(main, 0, Ui.T(3), 5));
                // The frame's span becomes the zoomed range, read back from PeGrid.Zoom.
                double min = main.PeGrid.Zoom.MinX, max = main.PeGrid.Zoom.MaxX;
                // The view is zoomed: the manual X limits, never set, read the zoomed range.
                Assert.Equal(min, main.PeGrid.Configure.ManualMinX, 6);
                // The overview's marker follows the start of the zoomed range, as it does for a
                // manual range.
                Assert.Equal(min, overview.PeAnnotation.Line.XAxis[0]);

                // OnKeyDown is protected on Control, so it is reached by reflection. A right arrow
                // pans by a tenth of the view's width: with a range 10 days wide, MinX moves 1 day
                // later.
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(main, new object[] { new KeyEventArgs(Keys.Right) });
                Assert.Equal(min + (max - min) / 10, main.PeGrid.Zoom.MinX, 6);
                Assert.Equal(main.PeGrid.Zoom.MinX, overview.PeAnnotation.Line.XAxis[0]);

                // The time-series charts hide the control's Undo Zoom; the XY chart offers it.
                Ui.Mouse(main, "OnMouseDown", MouseButtons.Right, new Point(100, 100));
                Assert.DoesNotContain(main.ContextMenuStrip.Items.Cast<ToolStripItem>(), i => i.Text == "Undo Zoom");
                // The XYSeries constructor alone makes this series part of the project; after the
                // two refreshes below, the XY chart works on it with no further add.
                XYSeries xy = new XYSeries(null, true) { name = "Rating", selected = true };
                xy.data.Add(new XYSeriesPoint(1, 2));
                xy.data.Add(new XYSeriesPoint(3, 6));
                Ui.Call(form, "updateTreeWindow");
                Ui.Call(form, "updateAllPlots");
                Pesgo xyChart = Ui.Get<Pesgo>(form, "XYSeriesSGraph");
                // whole holds the XY chart's left limit before any zoom. The drag over the middle
                // third changes it, and Undo Zoom brings it back.
                double whole = xyChart.PeGrid.Configure.ManualMinX;
                Drag(xyChart, new Point(xyChart.Width / 3, xyChart.Height / 3), new Point(xyChart.Width * 2 / 3, xyChart.Height * 2 / 3));
                Assert.NotEqual(whole, xyChart.PeGrid.Configure.ManualMinX);
                Ui.Mouse(xyChart, "OnMouseDown", MouseButtons.Right, new Point(100, 100));
                xyChart.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Undo Zoom").PerformClick();
                Assert.Equal(whole, xyChart.PeGrid.Configure.ManualMinX);
                Ui.Close(form);
            });
        }
    }
}
