/*
 * Runs the Edit and Display menu jobs, curve-fit smoothing, and the tree's context menu and check
 * boxes on a small project. Each test then checks the series, the project lists, the tree and the
 * main chart. Project builds A (1, 2, 3) and B (4, 5, 6) in one list, plus a selected XY series
 * with one point, and refreshes the tree and the charts. The tree's context menu has its own
 * items, such as deleteToolStripMenuItem1, which run the same jobs. UserCheck stands in for a
 * click on a node's check box.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Gigasoft.ProEssentials;
using Xunit;

namespace TimeSeriesDataEditor.Tests
{
    /// <summary>The Edit and Display menus, smoothing by curve fit, the tree's context menu and its check boxes.</summary>
    public class EditTests
    {
        static MainFrm Project(out TimeSeries a, out TimeSeries b, out XYSeries xy)
        {
            MainFrm form = Ui.NewMainFrm();
            TimeSeriesList flow = null;
            a = Ui.Series(ref flow, "A", 1, 2, 3);
            b = Ui.Series(ref flow, "B", 4, 5, 6);
            // The XYSeries joins the project through its constructor alone, as the later XY list
            // asserts show.
            xy = new XYSeries(null, true) { name = "Rating", selected = true };
            xy.data.Add(new XYSeriesPoint(1, 2));
            Ui.Call(form, "updateTreeWindow");
            Ui.Call(form, "updateAllPlots");
            return form;
        }

        [Fact]
        public void DuplicateATimeSeriesAndAnXYSeries()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                XYSeries xy;
                MainFrm form = Project(out a, out b, out xy);
                // A latitude is set first so the copy can be shown to carry it.
                a.latitude = 41;
                Ui.SelectNode(form, a.treeNode);
                Ui.Click(form, "duplicateToolStripMenuItem");
                // The copy is appended as the list's third series.
                TimeSeries copy = a.tsList.tsList[2];
                Assert.Equal("A (Copy)", copy.Name);
                Assert.Equal(new[] { 1.0, 2, 3 }, Ui.Values(copy));
                // The copy's points are separate objects holding the same values.
                Assert.NotSame(a.Data[0], copy.Data[0]);
                Assert.Equal(41, copy.latitude);
                // The copy keeps A's first history entry and gains one more, for two in all.
                Assert.Equal(a.Metadata.history[0], copy.Metadata.history[0]);
                Assert.Equal(2, copy.Metadata.history.Count);
                Assert.Equal("A (Copy)", copy.treeNode.Text);

                Ui.SelectNode(form, xy.treeNode);
                Ui.Click(form, "duplicateToolStripMenuItem");
                Assert.Equal(new[] { "Rating", "Rating (Copy)" }, TimeSeriesProject.m_theXYList.Select(x => x.name));
                Ui.Close(form);
            });
        }

        [Fact]
        public void DeleteSelectedPointsThenEachKindOfTreeNode()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                XYSeries xy;
                MainFrm form = Project(out a, out b, out xy);
                // B's first point is selected while A's node is selected in the tree.
                b.Data[0].SetSelected(true);
                Ui.SelectNode(form, a.treeNode);
                // Selected points go first, before the tree's node.
                Ui.Click(form, "deleteToolStripMenuItem");
                Assert.Equal(new[] { 5.0, 6 }, Ui.Values(b));
                Assert.Equal(2, a.tsList.tsList.Count);

                // With no point selected now, the second press removes A's node from the list.
                Ui.Click(form, "deleteToolStripMenuItem");
                Assert.Equal(new[] { "B" }, b.tsList.tsList.Select(t => t.Name));
                Ui.SelectNode(form, xy.treeNode);
                Ui.Click(form, "deleteToolStripMenuItem");
                Assert.Empty(TimeSeriesProject.m_theXYList);
                // The tree's context menu deletes the same way.
                Ui.SelectNode(form, b.tsList.treeNode);
                // Deleting the list node removes the list with B in it, leaving the project and
                // the tree's root empty.
                Ui.Click(form, "deleteToolStripMenuItem1");
                Assert.Empty(TimeSeriesProject.m_theList);
                Assert.Empty(Ui.Get<TreeView>(form, "treeView1").Nodes[0].Nodes);
                Ui.Close(form);
            });
        }

        [Fact]
        public void MoveATimeSeriesToAnotherListAndToANewOne()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                XYSeries xy;
                MainFrm form = Project(out a, out b, out xy);
                TimeSeriesList flow = a.tsList;
                // The TimeSeriesList constructor makes Stage part of the project, so after the
                // refresh the dialog offers it.
                TimeSeriesList stage = new TimeSeriesList("Stage", "m");
                Ui.Call(form, "updateTreeWindow");

                Ui.SelectNode(form, a.treeNode);
                Ui.ExpectDialog<SelectTimeSeriesList>(d =>
                {
                    Ui.Get<RadioButton>(d, "radioButtonAddToExisting").Checked = true;
                    // Index 1 of the combo box is Stage, as the asserts below confirm; A leaves
                    // Flow for Stage.
                    Ui.Get<ComboBox>(d, "comboBoxSelectTsList").SelectedIndex = 1;
                });
                Ui.Click(form, "moveTimeSeriesToolStripMenuItem");
                Assert.Same(stage, a.tsList);
                Assert.Equal(new[] { "A" }, stage.tsList.Select(t => t.Name));
                Assert.Equal(new[] { "B" }, flow.tsList.Select(t => t.Name));

                Ui.SelectNode(form, b.treeNode);
                // If the dialog is left untouched, a new list named "Flow (New)" with Flow's units
                // is made and B moves there. Flow stays in the project, empty, so there are three
                // lists.
                Ui.ExpectDialog<SelectTimeSeriesList>(d => { });
                Ui.Click(form, "moveTimeSeriesToolStripMenuItem");
                Assert.Equal("Flow (New)", b.tsList.Name);
                Assert.Equal("cms", b.tsList.Units);
                Assert.Empty(flow.tsList);
                Assert.Equal(3, TimeSeriesProject.m_theList.Count);
                Ui.Close(form);
            });
        }

        [Fact]
        public void LockUnlockSelectedTogglesEachPoint()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                XYSeries xy;
                MainFrm form = Project(out a, out b, out xy);
                // A's first point is locked and selected, and its second is unlocked and selected.
                // The job flips each one's lock and clears the selection.
                a.Data[0].Locked = true;
                a.Data[0].SetSelected(true);
                a.Data[1].SetSelected(true);
                Ui.Click(form, "lockUnlockSelectedToolStripMenuItem");
                Assert.Equal(new[] { false, true, false }, a.Data.Select(p => p.Locked));
                Assert.DoesNotContain(a.Data, p => p.Selected);
                // The locked point is marked on the main chart.
                Pesgo main = Ui.Get<Pesgo>(form, "MainWindowSGraph");
                Assert.True(main.PeAnnotation.Show);
                // The annotation's first X is the time of the one locked point, A's second.
                Assert.Equal(a.Data[1].Time.ToOADate(), main.PeAnnotation.Graph.X[0]);
                Ui.Close(form);
            });
        }

        [Fact]
        public void DisplayOptionsChangeTheChartAndFrameShowsAllData()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                XYSeries xy;
                MainFrm form = Project(out a, out b, out xy);
                Pesgo main = Ui.Get<Pesgo>(form, "MainWindowSGraph");
                // The display options dialog holds a PropertyGrid. MainTitle is found among the
                // items beside the selected one, set through its descriptor, and the dialog is
                // closed with OK.
                Ui.Expect(d =>
                {
                    PropertyGrid grid = Ui.Controls<PropertyGrid>(d).Single();
                    GridItem title = grid.SelectedGridItem.Parent.GridItems.Cast<GridItem>().Single(i => i.Label == "MainTitle");
                    title.PropertyDescriptor.SetValue(grid.SelectedObject, "Spring runoff");
                    d.DialogResult = DialogResult.OK;
                });
                Ui.Click(form, "displayOptionsToolStripMenuItem");
                Assert.Equal("Spring runoff", main.PeString.MainTitle);

                // A manual X range is set directly; Frame sets the control back to None.
                main.PeGrid.Configure.ManualScaleControlX = Gigasoft.ProEssentials.Enums.ManualScaleControl.MinMax;
                Ui.Click(form, "frameToolStripMenuItem");
                Assert.Equal(Gigasoft.ProEssentials.Enums.ManualScaleControl.None, main.PeGrid.Configure.ManualScaleControlX);
                Ui.Close(form);
            });
        }

        [Fact]
        public void ExponentialCurveFitFromTheMenuAndTheTreesSmoothMenu()
        {
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                TimeSeries ts = Ui.Series("Recession", 8, 8, 8);
                // The three values the series is made with are cleared, and three readings are
                // added at Ui.T(0), Ui.T(24) and Ui.T(48).
                ts.Data.Clear();
                // 100, 50, 25 a day apart is exactly 100 * e^(-ln 2 * t); the middle reading is off.
                double[] readings = { 100, 60, 25 };
                for (int i = 0; i < 3; i++) ts.Data.Add(new TimeSeriesPoint(Ui.T(24 * i), readings[i], false, false));
                Ui.Call(form, "updateTreeWindow");
                Ui.SelectNode(form, ts.treeNode);
                Ui.Click(form, "exponentialCurveFittingToolStripMenuItem");
                // The expected fit is a least-squares line through the logs at steps 0, 1 and 2.
                // The slope b is (ln 25 - ln 100)/2, about -0.693, and the intercept lnA is the
                // mean log minus b, since the mean step is 1. That gives about 106.3, 53.1 and
                // 26.6, compared at six decimals.
                double b = (Math.Log(25) - Math.Log(100)) / 2;
                double lnA = (Math.Log(100) + Math.Log(60) + Math.Log(25)) / 3 - b;
                Assert.Equal(new[] { lnA, lnA + b, lnA + 2 * b }.Select(v => Math.Round(Math.Exp(v), 6)), Ui.Values(ts));

                // The tree's Smooth menu opens the same jobs.
                Ui.SelectNode(form, ts.treeNode);
                // A window of 1 averages the first point with its one neighbour: (e^lnA +
                // e^(lnA+b))/2.
                Ui.ExpectDialog<GetValueDialog>(d => Ui.Get<TextBox>(d, "textBoxValue").Text = "1");
                Ui.Click(form, "movingAvergaeToolStripMenuItem");
                Assert.Equal(Math.Round((Math.Exp(lnA) + Math.Exp(lnA + b)) / 2, 6), Ui.Values(ts)[0]);
                Ui.Click(form, "exponentialCurveFitToolStripMenuItem");
                double[] fitted = Ui.Values(ts);
                // After a second fit, neighbours have equal ratios, as an exponential at evenly
                // spaced times does.
                Assert.Equal(fitted[1] / fitted[0], fitted[2] / fitted[1], 6);
                Ui.Close(form);
            });
        }

        [Fact]
        public void CheckingTreeNodesChangesWhatTheChartsShow()
        {
            Ui.Run(() =>
            {
                TimeSeries a, b;
                XYSeries xy;
                MainFrm form = Project(out a, out b, out xy);
                Pesgo main = Ui.Get<Pesgo>(form, "MainWindowSGraph");
                Pesgo xyChart = Ui.Get<Pesgo>(form, "XYSeriesSGraph");
                Assert.Equal(2, main.PeData.Subsets);
                Assert.True(xyChart.Visible);

                // Unchecking A leaves only B on the main chart and clears A's selection.
                UserCheck(form, a.treeNode, false);
                Assert.Equal(1, main.PeData.Subsets);
                Assert.Equal("B", main.PeString.SubsetLabels[0]);
                Assert.False(a.Selected);

                UserCheck(form, xy.treeNode, false);
                Assert.False(xyChart.Visible);

                // Unchecking the list unchecks its series: nothing is left to show.
                UserCheck(form, b.tsList.treeNode, false);
                Assert.False(b.treeNode.Checked);
                Assert.False(main.Visible);

                // Checking the list again checks both of its series, so both subsets return.
                UserCheck(form, b.tsList.treeNode, true);
                Assert.True(main.Visible);
                Assert.Equal(2, main.PeData.Subsets);
                Ui.Close(form);
            });
        }

        /// <summary>Checks or unchecks a node as a click on its box does.</summary>
        static void UserCheck(MainFrm a_form, TreeNode a_node, bool a_checked)
        {
            // Setting Checked from code does not report a mouse action. So OnAfterCheck, which is
            // protected on TreeView, is called by reflection with TreeViewAction.ByMouse.
            a_node.Checked = a_checked;
            typeof(TreeView).GetMethod("OnAfterCheck", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Ui.Get<TreeView>(a_form, "treeView1"), new object[] { new TreeViewEventArgs(a_node, TreeViewAction.ByMouse) });
        }
    }
}
