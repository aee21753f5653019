/*
 * Calls TimeSeries and TimeSeriesList methods directly, without a form, to pin down how selection,
 * locking and tree-node checks steer shifting, smoothing, trimming and restoring. Fresh resets the
 * static project lists and shows locked points before building each series, so each test starts
 * from empty project lists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TimeSeriesDataEditor.Tests
{
    /// <summary>The rules of the time series operations that the menu jobs rest on.</summary>
    public class ModelRulesTests
    {
        static TimeSeries Fresh(params double[] a_values)
        {
            TimeSeriesProject.m_theList = new List<TimeSeriesList>();
            TimeSeriesProject.m_theXYList = new List<XYSeries>();
            TimeSeriesProject.m_showLockedPoints = true;
            return Ui.Series("A", a_values);
        }

        [Fact]
        public void SelectedPointsAloneAreShiftedAndSmoothed()
        {
            TimeSeries ts = Fresh(0, 1, 2, 3);
            ts.Data[0].SetSelected(true);
            ts.Data[1].SetSelected(true);
            ts.Data[1].Locked = true;
            // Shift by 2.5 hours. Only point 0 is selected and unlocked, so it moves from hour 0
            // to 2:30 and lands between hours 2 and 3 in the sorted data.
            ts.shiftTimeSeries(2.5);
            // The shifted point moves past two others; the locked one stays.
            Assert.Equal(new[] { Ui.T(1), Ui.T(2), Ui.T(2, 30), Ui.T(3) }, ts.Data.Select(p => p.Time));

            ts = Fresh(0, 3, 9, 30);
            ts.Data[2].SetSelected(true);
            // A window of 1 around the single selected point averages 3, 9 and 30 to 14; the other
            // points keep their values.
            ts.smoothTimeSeries(1, TimeSeries.SmoothingType.MovingAverage);
            Assert.Equal(new[] { 0.0, 3, 14, 30 }, Ui.Values(ts));
        }

        [Fact]
        public void AnExponentialFitNeedsTwoPositivePoints()
        {
            TimeSeries ts = Fresh(0, -1, 5);
            // Only 5 is positive, so no fit is made and the values stay as they were.
            ts.smoothTimeSeries(0, TimeSeries.SmoothingType.Exponential);
            Assert.Equal(new[] { 0.0, -1, 5 }, Ui.Values(ts));
        }

        [Fact]
        public void TrimAndRestoreKeepLockedPoints()
        {
            TimeSeries ts = Fresh(0, 1, 2, 3);
            ts.Data[0].Locked = true;
            // Trimming to hour 2 alone still keeps the locked point at hour 0.
            ts.trim(Ui.T(2), Ui.T(2));
            Assert.Equal(new[] { 0.0, 2 }, Ui.Values(ts));

            ts = Fresh(0, 1, 2);
            ts.Data[1].Locked = true;
            // A copy of the data is taken before the list is replaced, to restore from.
            List<TimeSeriesPoint> before = TimeSeriesPoint.Copy(ts.Data);
            ts.Data = new List<TimeSeriesPoint> { new TimeSeriesPoint(Ui.T(0, 30), 5, false, false), new TimeSeriesPoint(Ui.T(1), 6, false, false), new TimeSeriesPoint(Ui.T(2), 7, false, false) };
            ts.RestoreLockedPoints(before);
            // The locked point takes the place of the one at its time.
            Assert.Equal(new[] { 5.0, 1, 7 }, Ui.Values(ts));
            Assert.True(ts.Data[1].Locked);
        }

        [Fact]
        public void ASeriesCountsAsCheckedByItsTreeNodeElseByItsFlag()
        {
            TimeSeries a = Fresh(1);
            TimeSeriesList list = a.tsList;
            TimeSeries b = Ui.Series(ref list, "B", 2);
            b.Selected = false;
            // A now has an unchecked tree node, so its own flag stops counting. B has no node and
            // a false flag, and C has no node and is selected by default.
            a.treeNode = new TreeNode { Checked = false };
            TimeSeries c = Ui.Series(ref list, "C", 3);
            Assert.Equal(new[] { c }, list.getCheckedTimeSeries());
            // getCheckedTimeSeries also writes the node's state back into Selected.
            Assert.False(a.Selected);
            a.treeNode.Checked = true;
            Assert.Equal(new[] { a, c }, list.getCheckedTimeSeries());
            Assert.True(a.Selected);
        }
    }
}
