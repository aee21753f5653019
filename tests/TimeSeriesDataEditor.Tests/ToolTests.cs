/*
 * Each test builds a MainFrm with an empty project, adds small hourly series through Ui.Series,
 * and rebuilds the tree with updateTreeWindow. It then clicks a Tools menu item and checks the
 * series or lists that the command produced. Each modal dialog's answer is queued with
 * ExpectDialog, ExpectMessage or ExpectAgain before the click, because the click blocks until the
 * dialog closes. While it waits, the forms-thread timer hands each opening dialog to the next
 * queued answer in order. Each test ends with Ui.Close, which empties the project so that closing
 * asks nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Gigasoft.ProEssentials;
using Xunit;

namespace TimeSeriesDataEditor.Tests
{
    /// <summary>The Tools menu's dialogs, each through its MainFrm job.</summary>
    public class ToolTests
    {
        /// <summary>
        /// The item is the model object itself, since the dialogs list series and lists rather than
        /// their names.
        /// </summary>
        static void Choose(Form a_dialog, string a_comboBox, object a_item)
        {
            Ui.Get<ComboBox>(a_dialog, a_comboBox).SelectedItem = a_item;
        }

        [Fact]
        public void MergeJoinsTwoSeriesAndRefusesTheSameSeriesTwice()
        {
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                // Left null, so the first call makes a Flow list in cms and the second call adds B
                // to that same list.
                TimeSeriesList flow = null;
                TimeSeries a = Ui.Series(ref flow, "A", 1, 2);
                TimeSeries b = Ui.Series(ref flow, "B", 7, 8, 9);
                a.Metadata.originalFileName = "a.txt";
                b.Metadata.originalFileName = "b.txt";
                Ui.Call(form, "updateTreeWindow");
                MergeTimeSeries dialog = null;
                // Choosing the same series twice makes the OK press, which runs after this answer
                // returns, raise a refusal message while the dialog stays open.
                Ui.ExpectDialog<MergeTimeSeries>(d =>
                {
                    dialog = d;
                    Choose(d, "comboBoxFirst", a);
                    Choose(d, "comboBoxSecond", a);
                    Ui.Get<TextBox>(d, "textBoxName").Text = "A and B";
                });
                Ui.ExpectMessage(DialogResult.OK, "two different time series");
                // Matched by identity, this second answer reaches the same dialog once the message
                // box has closed.
                Ui.ExpectAgain(() => dialog, d =>
                {
                    Choose(d, "comboBoxSecond", b);
                    Ui.Later(d, () => Ui.Get<Button>(d, "OkButton").PerformClick());
                });
                Ui.Click(form, "mergeToolStripMenuItem");
                // A has 1 and 2 at hours 0 and 1, and B has 7, 8 and 9 at hours 0 to 2, so only
                // hour 2 takes B's value. The merged series is appended after A and B.
                TimeSeries merged = flow.tsList[2];
                Assert.Equal("A and B", merged.Name);
                // Where both have a point, the first series' point is kept.
                Assert.Equal(new[] { 1.0, 2, 9 }, Ui.Values(merged));
                Assert.Equal("a.txt, b.txt", merged.Metadata.originalFileName);
                Assert.Equal(a.Metadata.history[0], merged.Metadata.history[0]);
                Assert.Equal("A and B", flow.treeNode.Nodes[2].Text);
                Ui.Close(form);
            });
        }

        [Fact]
        public void TransformThroughAnXYSeriesMakesASeriesInItsList()
        {
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                TimeSeries stage = Ui.Series("Gage", 1, 2, 3);
                // The rating slope is 10 per unit. With extrapolation on, a stage of 3, beyond the
                // last x of 2, still maps to 30.
                XYSeries rating = new XYSeries(null, true) { name = "Rating", ytitle = "Discharge", yunits = "cms" };
                rating.data.Add(new XYSeriesPoint(0, 0));
                rating.data.Add(new XYSeriesPoint(2, 20));
                Ui.Call(form, "updateTreeWindow");
                // The dialog opens with the selected series already chosen, as its answer checks.
                Ui.SelectNode(form, stage.treeNode);
                Ui.ExpectDialog<TransformUsingXYValues>(d =>
                {
                    Assert.Same(stage, Ui.Get<ComboBox>(d, "comboBoxTimeSeries").SelectedItem);
                    Ui.Get<ComboBox>(d, "comboBoxXYSeries").SelectedIndex = 0;
                    Ui.Get<CheckBox>(d, "checkBoxExtrapolate").Checked = true;
                });
                Ui.Click(form, "transformDataUsingXYValuesToolStripMenuItem");
                // The output lands in the list matching the XY series' y title and units, not in
                // the stage series' list.
                TimeSeriesList discharge = TimeSeriesProject.FindMatchingTsList("Discharge", "cms");
                TimeSeries q = Assert.Single(discharge.tsList);
                Assert.Equal("Gage (Rating)", q.Name);
                Assert.Equal(new[] { 10.0, 20, 30 }, Ui.Values(q));
                Assert.Equal(stage.Data.Select(p => p.Time), q.Data.Select(p => p.Time));
                Assert.True(q.Selected);
                Ui.Close(form);
            });
        }

        [Fact]
        public void CorrectUsingObservedBarometricPressureGivesDepth()
        {
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                TimeSeries pressure = Ui.Series("Well", 10, 11);
                TimeSeries baro = Ui.Series("Baro", 760, 740);
                // The second barometric reading moves to 02:00, so 01:00 has no reading and must
                // be interpolated.
                baro.Data.RemoveAt(1);
                baro.Data.Add(new TimeSeriesPoint(Ui.T(2), 740, false, false));
                Ui.Call(form, "updateTreeWindow");
                Ui.SelectNode(form, pressure.treeNode);
                Ui.ExpectDialog<CorrectTimeSeries>(d => Choose(d, "comboBoxBarometric", baro));
                Ui.Click(form, "correctTimeSeriesUsingObservedDataToolStripMenuItem");
                // Each depth is the well value minus the barometric mmHg converted to psi, then
                // turned into mm of water.
                TimeSeries depth = Assert.Single(TimeSeriesProject.FindMatchingTsList("Depth", "mm").tsList);
                Assert.Equal("Well (Corrected)", depth.Name);
                // At 01:00 the barometric pressure is 750 mmHg, half way between its readings.
                double[] expected = { (10 - 760 * TimeSeriesProject.m_psiPerMmHg) * TimeSeriesProject.m_mmWaterPerPsi, (11 - 750 * TimeSeriesProject.m_psiPerMmHg) * TimeSeriesProject.m_mmWaterPerPsi };
                Assert.Equal(expected.Select(v => Math.Round(v, 6)), Ui.Values(depth));
                Ui.Close(form);
            });
        }

        [Fact]
        public void DepthCurvesSumForwardAndBackward()
        {
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                TimeSeries rain = Ui.Series("Rain", 1, 2, 3);
                // Because the values are incremental, the curves are running sums of 1, 2 and 3.
                rain.Incremental = true;
                Ui.Call(form, "updateTreeWindow");
                Ui.SelectNode(form, rain.treeNode);
                Ui.ExpectDialog<CalculateDepthCurves>(d => { });
                Ui.Click(form, "calculateForwardAndReverseDepthCurvesToolStripMenuItem");
                TimeSeries forward = rain.tsList.tsList.Single(t => t.Name == "Rain (Forward Depth)");
                TimeSeries reverse = rain.tsList.tsList.Single(t => t.Name == "Rain (Reverse Depth)");
                // Forward sums from the start (1, 1+2, 1+2+3); reverse sums from each point to the
                // end (6, 2+3, 3).
                Assert.Equal(new[] { 1.0, 3, 6 }, Ui.Values(forward));
                Assert.Equal(new[] { 6.0, 5, 3 }, Ui.Values(reverse));
                // The forward curve is cumulative, yet each point keeps its own step, 3 - 1 = 2 at
                // hour 1.
                Assert.False(forward.Incremental);
                Assert.Equal(2, forward.Data[1].IncrementalValue);
                Ui.Close(form);
            });
        }

        [Fact]
        public void SplitForGsshaMakesOneListPerStormEvent()
        {
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                // Made directly, so the event lists take their name and units from Rain in mm.
                TimeSeriesList rain = new TimeSeriesList("Rain", "mm");
                TimeSeries north = Ui.Series(ref rain, "North", 1, 0, 0, 0, 2, 0);
                TimeSeries south = Ui.Series(ref rain, "South", 0, 1, 0, 0, 0, 0);
                north.latitude = 40;
                Ui.Call(form, "updateTreeWindow");
                Ui.ExpectDialog<TimeSeriesSplitterGSSHA>(d =>
                {
                    Choose(d, "comboBoxTsList", rain);
                    Ui.Get<TextBox>(d, "textBoxDryTime").Text = "3";
                });
                Ui.Click(form, "splitTimeSeriesToolStripMenuItem");
                // Rain at 00:00 and 01:00, then dry for three hours, then rain at 04:00.
                TimeSeriesList first = TimeSeriesProject.FindMatchingTsList("Rain Event 1", "mm");
                TimeSeriesList second = TimeSeriesProject.FindMatchingTsList("Rain Event 2", "mm");
                Assert.Equal(new[] { "North", "South" }, first.tsList.Select(t => t.Name));
                Assert.Equal(new[] { 1.0, 0 }, Ui.Values(first.tsList[0]));
                Assert.Equal(new[] { 0.0, 1 }, Ui.Values(first.tsList[1]));
                Assert.Equal(40, first.tsList[0].latitude);
                // The second event keeps only the 04:00 point; the trailing zero at 05:00 is
                // dropped.
                Assert.Equal(new[] { Ui.T(4) }, second.tsList[0].Data.Select(p => p.Time));
                Assert.Equal(3, TimeSeriesProject.m_theList.Count);
                Ui.Close(form);
            });
        }

        [Fact]
        public void RotateTurnsTheSeriesAboutThePivotAsTheRotatingPointIsDragged()
        {
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                TimeSeries ts = Ui.Series("A", 10, 10, 10, 10, 10);
                ts.Data[3].Locked = true;
                Ui.Call(form, "updateTreeWindow");
                // Ui.Pixel maps times and values through the chart, so the chart's data must be
                // plotted first.
                Ui.Call(form, "updateAllPlots");
                // The tool is not modal, so it is found among the open forms rather than answered
                // by an Expect.
                Ui.Click(form, "rotateToolStripMenuItem");
                RotateSeries rotate = Application.OpenForms.OfType<RotateSeries>().Single();
                Pesgo main = Ui.Get<Pesgo>(form, "MainWindowSGraph");

                // Arming Pivot and then clicking at hour 0, value 10, picks that point and its
                // series.
                Ui.Get<Button>(rotate, "buttonPivot").PerformClick();
                Ui.Mouse(main, "OnMouseDown", MouseButtons.Left, Ui.Pixel(main, 0, Ui.T(0), 10));
                Ui.Mouse(main, "OnMouseUp", MouseButtons.Left, Ui.Pixel(main, 0, Ui.T(0), 10));
                Assert.Same(ts.Data[0], rotate.PivotPoint);
                Assert.Same(ts, rotate.CurrentTimeSeries);

                Ui.Get<Button>(rotate, "buttonRotating").PerformClick();
                Ui.Mouse(main, "OnMouseDown", MouseButtons.Left, Ui.Pixel(main, 0, Ui.T(4), 10));
                Assert.Same(ts.Data[4], rotate.RotatingPoint);
                // Dragging the rotating point up turns the line through the pivot; the locked point stays.
                Ui.Mouse(main, "OnMouseMove", MouseButtons.Left, Ui.Pixel(main, 0, Ui.T(4), 10.8));
                Ui.Mouse(main, "OnMouseUp", MouseButtons.Left, Ui.Pixel(main, 0, Ui.T(4), 10.8));
                // Pixel rounding keeps the drag from landing exactly on 10.8, so the rise is
                // checked as a range around 0.8.
                double rise = ts.Data[4].Value - 10;
                Assert.InRange(rise, 0.7, 0.9);
                // The rise scales with distance from the pivot: a quarter at hour 1, a half at
                // hour 2, and none at the locked hour 3.
                Assert.Equal(new[] { 10, 10 + rise / 4, 10 + rise / 2, 10, 10 + rise }.Select(v => Math.Round(v, 6)), Ui.Values(ts));
                Assert.Equal((float)ts.Data[1].Value, main.PeData.Y[0, 1]);

                // After the tool closes, moving point 4 no longer moves point 1.
                rotate.Close();
                Application.DoEvents();
                double before = ts.Data[1].Value;
                ts.Data[4].SetTimeValue(ts.Data[4].Time, 20);
                Assert.Equal(before, ts.Data[1].Value);
                Ui.Close(form);
            });
        }
    }
}
