/*
 * Opens each input and properties dialog through the MainFrm menu item that shows it, fills the
 * dialog's controls by name and checks the project afterwards. A test queues its dialog and
 * message expectations with Ui.ExpectDialog and Ui.ExpectMessage before the click, in the order
 * the job opens them. Where "CanButton" is passed, the asserts show the dialog's edits are
 * discarded. Most tests build one series A with WithSeries and select its tree node or some of its
 * points first, because the jobs act on what is selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TimeSeriesDataEditor.Tests
{
    /// <summary>The input and properties dialogs, each through the MainFrm job that opens it.</summary>
    public class DialogTests
    {
        static void Set(Form a_dialog, string a_textBox, string a_text)
        {
            Ui.Get<TextBox>(a_dialog, a_textBox).Text = a_text;
        }

        /// <summary>
        /// Builds a main form holding one series A with a_values in a new list. Only the tree is
        /// refreshed, not the charts.
        /// </summary>
        static MainFrm WithSeries(out TimeSeries a_ts, params double[] a_values)
        {
            MainFrm form = Ui.NewMainFrm();
            a_ts = Ui.Series("A", a_values);
            Ui.Call(form, "updateTreeWindow");
            return form;
        }

        [Fact]
        public void NewTimeSeriesGoesIntoANewList()
        {
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                // The series' properties come first, then the choice of list; the new list's name
                // and units go into the second dialog.
                Ui.ExpectDialog<TimeSeriesProperties>(d => Set(d, "textBoxName", "Rain"));
                Ui.ExpectDialog<SelectTimeSeriesList>(d => { Set(d, "textBoxNewTsListName", "Rainfall"); Set(d, "textBoxNewTsListUnits", "mm"); });
                Ui.Click(form, "newTimeSeriestoolStripMenuItem");
                // The project starts with no lists, so the single list is the new one. The series
                // points back to it through tsList.
                TimeSeriesList list = Assert.Single(TimeSeriesProject.m_theList);
                Assert.Equal("Rainfall", list.Name);
                Assert.Equal("mm", list.Units);
                Assert.Equal("Rain", Assert.Single(list.tsList).Name);
                Assert.Same(list, list.tsList[0].tsList);
                // The path is root, then list, then series: the new series is the list's first
                // child in the tree.
                Assert.Equal("Rain", Ui.Get<TreeView>(form, "treeView1").Nodes[0].Nodes[0].Nodes[0].Text);
                Ui.Close(form);
            });
        }

        [Fact]
        public void NewXYSeriesIsKeptOnOkAndDroppedOnCancel()
        {
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                Ui.ExpectDialog<XYSeriesProperties>(d => { Set(d, "textBoxName", "Rating"); Set(d, "textBoxYunits", "cms"); });
                Ui.Click(form, "newXYSeriesToolStripMenuItem");
                XYSeries rating = Assert.Single(TimeSeriesProject.m_theXYList);
                Assert.Equal("Rating", rating.name);
                Assert.Equal("cms", rating.yunits);
                // The second dialog is cancelled, so the project still holds only the first
                // series, the same object as before.
                Ui.ExpectDialog<XYSeriesProperties>(d => Set(d, "textBoxName", "Other"), "CanButton");
                Ui.Click(form, "newXYSeriesToolStripMenuItem");
                Assert.Same(rating, Assert.Single(TimeSeriesProject.m_theXYList));
                Ui.Close(form);
            });
        }

        [Fact]
        public void PropertiesEditEachKindOfTreeItem()
        {
            Ui.Run(() =>
            {
                TimeSeries ts;
                MainFrm form = WithSeries(out ts, 1, 2);
                XYSeries xy = new XYSeries(null, true) { name = "Rating" };
                xy.data.Add(new XYSeriesPoint(0, 2));
                xy.data.Add(new XYSeriesPoint(1, 6));
                Ui.Call(form, "updateTreeWindow");

                Ui.SelectNode(form, ts.treeNode);
                Ui.ExpectDialog<TimeSeriesProperties>(d =>
                {
                    // The info label reports the series' two points before any edit is made.
                    Assert.Contains("Number of points: 2", Ui.Get<Label>(d, "labelInfo").Text);
                    Set(d, "textBoxName", "Gage 7");
                    Set(d, "textBoxLatitude", "40.5");
                    Ui.Get<CheckBox>(d, "checkBoxIncremental").Checked = true;
                });
                Ui.Click(form, "propertiesToolStripMenuItem");
                Assert.Equal("Gage 7", ts.Name);
                // The latitude text is stored as the number 40.5, and the check box sets
                // Incremental.
                Assert.Equal(40.5, ts.latitude);
                Assert.True(ts.Incremental);

                // The tree's context menu opens the same dialogs; Cancel leaves the series as it was.
                Ui.SelectNode(form, ts.treeNode);
                Ui.ExpectDialog<TimeSeriesProperties>(d => Set(d, "textBoxName", "Gage 8"), "CanButton");
                Ui.Click(form, "propertToolStripMenuItem");
                Assert.Equal("Gage 7", ts.Name);

                Ui.SelectNode(form, xy.treeNode);
                Ui.ExpectDialog<XYSeriesProperties>(d =>
                {
                    // The mean of the Y values 2 and 6 is 4, shown in the info label.
                    Assert.Contains("Mean Y: 4", Ui.Get<Label>(d, "labelInfo").Text);
                    Set(d, "textBoxXtitle", "Stage");
                });
                Ui.Click(form, "propertiesToolStripMenuItem");
                Assert.Equal("Stage", xy.xtitle);

                // Selecting the list's node opens the list properties instead, and Units is stored
                // on the list.
                Ui.SelectNode(form, ts.tsList.treeNode);
                Ui.ExpectDialog<TimeSeriesListProperties>(d => Set(d, "textBoxUnits", "cfs"));
                Ui.Click(form, "propertiesToolStripMenuItem");
                Assert.Equal("cfs", ts.tsList.Units);
                Ui.Close(form);
            });
        }

        [Fact]
        public void PreferencesAreShownAndStored()
        {
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm(true);
                Ui.ExpectDialog<Preferences>(d =>
                {
                    // The prompt box starts checked; both boxes cleared here end up in
                    // TimeSeriesProject's static fields.
                    Assert.True(Ui.Get<CheckBox>(d, "checkBoxPromptForNewTs").Checked);
                    Ui.Get<CheckBox>(d, "checkBoxPromptForNewTs").Checked = false;
                    Ui.Get<CheckBox>(d, "checkBoxShowLockedPoints").Checked = false;
                });
                Ui.Click(form, "preferencesToolStripMenuItem");
                Assert.False(TimeSeriesProject.m_promptForNewTs);
                Assert.False(TimeSeriesProject.m_showLockedPoints);
                Ui.Close(form);
            });
        }

        [Fact]
        public void InterpolateFillsTheSelectedRangeAndRefusesAWrongEntry()
        {
            Ui.Run(() =>
            {
                TimeSeries ts;
                MainFrm form = WithSeries(out ts, 0, 60, 120);
                // Selecting points 0 and 1 (values 0 and 60) limits the interpolation to the gap
                // between them.
                ts.Data[0].SetSelected(true);
                ts.Data[1].SetSelected(true);
                // A step of zero is refused and the series stays as it was.
                Ui.ExpectDialog<GetValueDialog>(d => Set(d, "textBoxValue", "0"));
                Ui.ExpectMessage(DialogResult.OK, "greater than zero");
                Ui.Click(form, "interpolateToolStripMenuItem");
                Assert.Equal(new[] { 0.0, 60, 120 }, Ui.Values(ts));
                GetValueDialog dialog = null;
                Ui.ExpectDialog<GetValueDialog>(d =>
                {
                    dialog = d;
                    // The dialog offers 60 at first, and "twenty" is then entered, which is not a
                    // number.
                    Assert.Equal("60", Ui.Get<TextBox>(d, "textBoxValue").Text);
                    Set(d, "textBoxValue", "twenty");
                });
                // The entry is refused, the dialog stays open and takes the mended one.
                Ui.ExpectMessage(DialogResult.OK, "number");
                // The second round works on the dialog captured above: it sets 30 and presses OK.
                Ui.ExpectAgain(() => dialog, d =>
                {
                    Set(d, "textBoxValue", "30");
                    Ui.Later(d, () => Ui.Get<Button>(d, "OkButton").PerformClick());
                });
                Ui.Click(form, "interpolateToolStripMenuItem");
                // With a step of 30 between the values 0 and 60, one point with value 30 is
                // inserted at T(0,30). The unselected point 120 is untouched.
                Assert.Equal(new[] { 0.0, 30, 60, 120 }, Ui.Values(ts));
                Assert.Equal(Ui.T(0, 30), ts.Data[1].Time);
                Ui.Close(form);
            });
        }
        [Fact]
        public void InterpolateToAFixedIncrementKeepsTheLockedPoint()
        {
            Ui.Run(() =>
            {
                TimeSeries ts;
                MainFrm form = WithSeries(out ts, 0, 60, 120);
                // The point at T(1), value 60, is locked.
                ts.Data[1].Locked = true;
                Ui.SelectNode(form, ts.treeNode);
                Ui.ExpectDialog<InterpolateToFixedTimeIncrementOptions>(d =>
                {
                    // The start picker opens at the series' first time.
                    Assert.Equal(Ui.T(0), Ui.Get<DateTimePicker>(d, "dateTimePickerStart").Value);
                    Set(d, "textBoxStep", "45");
                });
                Ui.Click(form, "interpolateToFixedTimeIncrementToolStripMenuItem");
                // The locked point at T(1) keeps its 60 among the new points. The others carry
                // values on the straight line through the old ones (0, 45, 90), and the old end
                // point with 120 is gone.
                Assert.Equal(new[] { Ui.T(0), Ui.T(0, 45), Ui.T(1), Ui.T(1, 30) }, ts.Data.Select(p => p.Time));
                Assert.Equal(new[] { 0.0, 45, 60, 90 }, Ui.Values(ts));
                Ui.Close(form);
            });
        }

        [Fact]
        public void InterpolateToSpecifiedTimes()
        {
            Ui.Run(() =>
            {
                TimeSeries ts;
                MainFrm form = WithSeries(out ts, 0, 60, 120);
                Ui.SelectNode(form, ts.treeNode);
                Ui.ExpectDialog<InterpolateToSpecifiedTimeIncrementOptions>(d =>
                {
                    // The times box opens with three non-blank lines, one for each of the series'
                    // three points.
                    Assert.Equal(3, Ui.Get<TextBox>(d, "textBoxTimes").Lines.Count(l => l != ""));
                    // The blank line is skipped, and the other two times keep the order given even
                    // though it is not time order.
                    Ui.Get<TextBox>(d, "textBoxTimes").Lines = new[] { "2020-01-01 01:30:00", "", "2020-01-01 00:15:00" };
                });
                Ui.Click(form, "interpolateToSpecifiedTimeIncrementsToolStripMenuItem");
                Assert.Equal(new[] { Ui.T(1, 30), Ui.T(0, 15) }, ts.Data.Select(p => p.Time));
                // 90 and 15 are the values on the straight line through the old points 0, 60 and
                // 120 at those times.
                Assert.Equal(new[] { 90.0, 15 }, Ui.Values(ts));
                Ui.Close(form);
            });
        }

        [Fact]
        public void OffsetMovesTheSelectedPointsButNotALockedOne()
        {
            Ui.Run(() =>
            {
                TimeSeries ts;
                MainFrm form = WithSeries(out ts, 0, 60, 120);
                // Points 1 and 2 are selected but 2 is locked. An offset of 5 moves only 60 to 65,
                // and a message containing "were locked" is shown.
                ts.Data[1].SetSelected(true);
                ts.Data[2].SetSelected(true);
                ts.Data[2].Locked = true;
                Ui.ExpectDialog<GetValueDialog>(d => Set(d, "textBoxValue", "5"));
                Ui.ExpectMessage(DialogResult.OK, "were locked");
                Ui.Click(form, "offsetByAConstantToolStripMenuItem");
                Assert.Equal(new[] { 0.0, 65, 120 }, Ui.Values(ts));
                Ui.Close(form);
            });
        }

        [Fact]
        public void ShiftMovesEveryUnlockedPointWhenNoneIsSelected()
        {
            Ui.Run(() =>
            {
                TimeSeries ts;
                MainFrm form = WithSeries(out ts, 0, 60, 120);
                // With no point selected, the shift applies to every point except the locked first
                // one: T(1) and T(2) move by 2, to T(3) and T(4).
                ts.Data[0].Locked = true;
                Ui.SelectNode(form, ts.treeNode);
                Ui.ExpectDialog<GetValueDialog>(d => Set(d, "textBoxValue", "2"));
                Ui.Click(form, "shiftTimesToolStripMenuItem");
                Assert.Equal(new[] { Ui.T(0), Ui.T(3), Ui.T(4) }, ts.Data.Select(p => p.Time));
                Ui.Close(form);
            });
        }

        [Fact]
        public void MovingAverageSmoothsAllButTheLockedPoint()
        {
            Ui.Run(() =>
            {
                TimeSeries ts;
                MainFrm form = WithSeries(out ts, 0, 3, 6, 9, 12);
                // The last point is locked. The dialog proposes a window of 3, which is replaced
                // by 1.
                ts.Data[4].Locked = true;
                Ui.SelectNode(form, ts.treeNode);
                Ui.ExpectDialog<GetValueDialog>(d =>
                {
                    Assert.Equal("3", Ui.Get<TextBox>(d, "textBoxValue").Text);
                    Set(d, "textBoxValue", "1");
                });
                Ui.Click(form, "movingAverageToolStripMenuItem");
                // Each average uses the original neighbours, one on either side: (0+3)/2 = 1.5 at
                // the start, then (0+3+6)/3 = 3, (3+6+9)/3 = 6 and (6+9+12)/3 = 9, while the
                // locked 12 stays. Averaging already smoothed values would give (1.5+3+6)/3 = 3.5
                // for the second point.
                Assert.Equal(new[] { 1.5, 3, 6, 9, 12 }, Ui.Values(ts));
                Ui.Close(form);
            });
        }

        [Fact]
        public void EditValuesOfATimeSeriesAndAnXYSeries()
        {
            Ui.Run(() =>
            {
                TimeSeries ts;
                MainFrm form = WithSeries(out ts, 1, 2, 3);
                // The third point is locked, so its grid row is read only and the 50 typed into it
                // is not stored.
                ts.Data[2].Locked = true;
                XYSeries xy = new XYSeries(null, true) { name = "Rating" };
                xy.data.Add(new XYSeriesPoint(0, 1));
                Ui.Call(form, "updateTreeWindow");

                Ui.SelectNode(form, ts.treeNode);
                Ui.ExpectDialog<EditTsValues>(d =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(d, "dataGridViewValues");
                    Assert.True(grid.Rows[2].ReadOnly);
                    grid.Rows[1].Cells[1].Value = "20";
                    grid.Rows[2].Cells[1].Value = "50";
                    // The added row is timed an hour before the first point, and row 0 (value 1)
                    // is removed.
                    grid.Rows.Add("2019-12-31 23:00:00", "7");
                    grid.Rows.RemoveAt(0);
                });
                Ui.Click(form, "editValuesToolStripMenuItem");
                // The locked point keeps its value; the added row is stored in time order.
                Assert.Equal(new[] { 7.0, 20, 3 }, Ui.Values(ts));
                Assert.Equal(Ui.T(0).AddHours(-1), ts.Data[0].Time);

                Ui.SelectNode(form, xy.treeNode);
                // The XY series opens the same EditTsValues dialog, with its rows holding X and Y.
                Ui.ExpectDialog<EditTsValues>(d =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(d, "dataGridViewValues");
                    grid.Rows[0].Cells[1].Value = "1.5";
                    grid.Rows.Add("2", "4");
                });
                Ui.Click(form, "editValuesToolStripMenuItem");
                Assert.Equal(new[] { 1.5, 4 }, xy.data.Select(p => p.Y));
                Assert.Equal(new[] { 0.0, 2 }, xy.data.Select(p => p.X));
                Ui.Close(form);
            });
        }

        [Fact]
        public void TrimOnACopyMadeAtThePrompt()
        {
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm(true);
                TimeSeries ts = Ui.Series("A", 0, 1, 2, 3, 4);
                ts.Notes = "raw";
                Ui.Call(form, "updateTreeWindow");
                Ui.SelectNode(form, ts.treeNode);
                // Answering Yes to the copy prompt makes the trim act on a copy. The text typed
                // next is added to the copy's notes after the original notes and a space.
                Ui.ExpectMessage(DialogResult.Yes, "copy the time series A");
                Ui.ExpectDialog<GetTextDialog>(d => Set(d, "textBoxText", "cut to the storm"));
                Ui.ExpectDialog<TrimTimeSeries>(d =>
                {
                    // The copy keeps the points from T(1) to T(3), both ends included, while A
                    // keeps all five.
                    Ui.Get<DateTimePicker>(d, "dateTimePickerStart").Value = Ui.T(1);
                    Ui.Get<DateTimePicker>(d, "dateTimePickerEnd").Value = Ui.T(3);
                });
                Ui.Click(form, "trimToolStripMenuItem");
                Assert.Equal(new[] { 0.0, 1, 2, 3, 4 }, Ui.Values(ts));
                // The copy is second in A's list and checked in the tree.
                TimeSeries copy = ts.tsList.tsList[1];
                Assert.Equal(new[] { 1.0, 2, 3 }, Ui.Values(copy));
                Assert.Equal("raw cut to the storm", copy.Notes);
                Assert.True(copy.treeNode.Checked);
                Ui.Close(form);
            });
        }
    }
}
