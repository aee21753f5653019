using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// One series of time-stamped values inside a TimeSeriesList. Data is kept in time order.
    /// </summary>
    [Serializable]
    class TimeSeries
    {
        internal enum SmoothingType { MovingAverage, Exponential }

        // constructor
        internal TimeSeries(TimeSeriesList a_list, Metadata a_parent, bool a_addGuid)
        {
            Name = "";
            Notes = "";
            Data = new List<TimeSeriesPoint>();
            Selected = false;
            treeNode = null;
            // The parent's history is copied, so series sharing one parent Metadata never share
            // their own.
            Metadata = new Metadata(a_parent, a_addGuid);

            // Each new series registers itself in its list, including copies made by Copy.
            tsList = a_list;
            tsList.tsList.Add(this);
        }

        // Public so that grids and combo boxes can show it through DataPropertyName "Name".
        public string Name { get; set; }
        internal string Notes { get; set; }
        internal List<TimeSeriesPoint> Data { get; set; }
        internal bool Selected { get; set; }
        internal TreeNode treeNode { get; set; }
        internal TimeSeriesList tsList { get; set; }
        internal Metadata Metadata { get; set; }
        internal double latitude { get; set; }
        internal double longitude { get; set; }
        internal bool Incremental { get; set; }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// The copy inherits the history and adds a new Guid of its own, as XYSeries.Copy does.
        /// </summary>
        internal TimeSeries Copy(string a_nameAppend)
        {
            TimeSeries tempSeries = new TimeSeries(tsList, Metadata, true);
            tempSeries.Data = TimeSeriesPoint.Copy(Data);
            tempSeries.Name = Name + a_nameAppend;
            tempSeries.Notes = Notes;
            tempSeries.Selected = Selected;
            tempSeries.Incremental = Incremental;
            tempSeries.latitude = latitude;
            tempSeries.longitude = longitude;
            return tempSeries;
        }

        internal void MoveTo(TimeSeriesList a_list)
        {
            tsList.tsList.Remove(this);
            tsList = a_list;
            tsList.tsList.Add(this);
        }

        internal void setPointSelections(bool a_status)
        {
            foreach (TimeSeriesPoint pt in Data)
            {
                pt.SetSelected(a_status);
            }
        }

        internal bool getPointSelected()
        {
            return Data.Exists(n => n.Selected);
        }

        /// <summary>
        /// a_points becomes a new list of the selected points and a_firstIndex the Data index of
        /// the first of them; a_firstIndex is left as it is when no point is selected.
        /// </summary>
        internal void getSelectedPoints(ref List<TimeSeriesPoint> a_points, ref int a_firstIndex)
        {
            a_points = Data.FindAll(n => n.Selected);
            if (a_points.Count != 0)
            {
                a_firstIndex = Data.IndexOf(a_points[0]);
            }
        }

        /// <summary>
        /// Puts each locked point of a_before back into Data in time order, in place of any point
        /// at the same time.
        /// </summary>
        internal void RestoreLockedPoints(List<TimeSeriesPoint> a_before)
        {
            foreach (TimeSeriesPoint pt in a_before)
            {
                if (pt.Locked)
                {
                    Data.RemoveAll(n => n.Time == pt.Time);
                    int index = Data.FindIndex(n => n.Time > pt.Time);
                    Data.Insert(index < 0 ? Data.Count : index, pt);
                }
            }
        }

        /// <summary>
        /// Drops the points outside [a_start, a_end]; locked points stay.
        /// </summary>
        internal void trim(DateTime a_start, DateTime a_end)
        {
            Data.RemoveAll(n => !n.Locked && (n.Time < a_start || n.Time > a_end));
        }

        /// <summary>
        /// The selected points if any are selected, else every point.
        /// </summary>
        private List<TimeSeriesPoint> getEditedPoints()
        {
            return getPointSelected() ? Data.FindAll(n => n.Selected) : new List<TimeSeriesPoint>(Data);
        }

        /// <summary>
        /// Moves the selected points, or every point when none is selected, by a_hours. Locked
        /// points stay where they are, and Data is put back in time order.
        /// </summary>
        internal void shiftTimeSeries(double a_hours)
        {
            foreach (TimeSeriesPoint pt in getEditedPoints())
            {
                pt.SetTimeValue(pt.Time.AddHours(a_hours), pt.Value);
            }
            Data = Data.OrderBy(n => n.Time).ToList();
        }

        /// <summary>
        /// Smooths the selected points, or every point when none is selected; locked points are
        /// untouched. MovingAverage: each value becomes the mean of the original values within
        /// a_factor points either side. Exponential: each value becomes the least-squares fit
        /// y = a*e^(b*t), t in days from the first point, fitted on ln y over the points with y > 0.
        /// </summary>
        internal void smoothTimeSeries(int a_factor, SmoothingType a_type)
        {
            List<TimeSeriesPoint> points = getEditedPoints();
            if (a_type == SmoothingType.MovingAverage)
            {
                double[] original = Data.Select(n => n.Value).ToArray();
                foreach (TimeSeriesPoint pt in points)
                {
                    int i = Data.IndexOf(pt);
                    int first = Math.Max(0, i - a_factor);
                    int last = Math.Min(original.Length - 1, i + a_factor);
                    double sum = 0;
                    for (int j = first; j <= last; j++)
                    {
                        sum += original[j];
                    }
                    pt.SetTimeValue(pt.Time, sum / (last - first + 1));
                }
            }
            else
            {
                List<TimeSeriesPoint> positive = points.FindAll(n => n.Value > 0);
                if (positive.Count < 2) return;
                DateTime start = points[0].Time;
                double n = positive.Count, sumT = 0, sumY = 0, sumTT = 0, sumTY = 0;
                foreach (TimeSeriesPoint pt in positive)
                {
                    double t = (pt.Time - start).TotalDays;
                    double y = Math.Log(pt.Value);
                    sumT += t; sumY += y; sumTT += t * t; sumTY += t * y;
                }
                double denominator = n * sumTT - sumT * sumT;
                if (denominator == 0) return;
                double b = (n * sumTY - sumT * sumY) / denominator;
                double lnA = (sumY - b * sumT) / n;
                foreach (TimeSeriesPoint pt in points)
                {
                    pt.SetTimeValue(pt.Time, Math.Exp(lnA + b * (pt.Time - start).TotalDays));
                }
            }
        }
    }
}
