/*
 * Holds one editable sample of a time series: a timestamp, a value, selection and lock flags, and
 * stored incremental and cumulative values that ResetValue can restore. Setting Value through its
 * property raises BeforeLocationChanged and then PointLocationChanged, so listeners see every
 * edit, including those made by SetTimeValue and ResetValue. A locked point refuses SetTimeValue,
 * and refuses SetSelected unless the project's shared show-locked flag is on.
 */
using System;
using System.Collections.Generic;
namespace TimeSeriesDataEditor
{
    [Serializable]
    public class TimeSeriesPoint
    {
        public event EventHandler BeforeLocationChanged;
        public event EventHandler PointLocationChanged;
        #region Properties

        internal DateTime Time { get; private set; }
        internal double TimeWithoutDate { get; set; }
        internal double IncrementalValue { get; set; }
        internal double CumulativeValue { get; set; }
        internal bool Selected { get; private set; }
        internal bool Locked { get; set; }
        private double m_value;
        internal double Value
        {
            get { return this.m_value; }
            set
            {
                // Both events pass the value rather than the point as sender: the old value here,
                // and the new one after the assignment.
                if (this.BeforeLocationChanged != null)
                {
                    this.BeforeLocationChanged.Invoke(this.Value, new EventArgs());
                }
                this.m_value = value;
                if (this.PointLocationChanged != null)
                {
                    this.PointLocationChanged.Invoke(this.Value, new EventArgs());
                }
            }
        }
        #endregion

        #region Internal methods

        internal bool SetTimeValue(DateTime a_time, double a_value)
        {
            if (this.Locked) { return false; }
            else
            {
                this.Time = a_time;
                this.Value = a_value;
                return true;
            }
        }

        internal bool SetSelected(bool a_status)
        {
            if (this.Locked && !TimeSeriesProject.m_showLockedPoints) { return false; }
            else
            {
                this.Selected = a_status;
                return true;
            }
        }

        internal bool inBox(double a_minX, double a_minY, double a_maxX, double a_maxY)
        {
            // Time is compared as an OLE Automation date number, so a_minX and a_maxX must use
            // that scale. All bounds are exclusive, so a point lying exactly on an edge, such as a
            // time equal to a_minX, is outside.
            double t_time = Time.ToOADate();
            if (t_time > a_minX && t_time < a_maxX && Value > a_minY && Value < a_maxY)
            { return true; }
            return false;
        }

        #endregion
        internal TimeSeriesPoint(DateTime a_time, double a_value, bool a_selected, bool a_locked)
        {
            this.Time = a_time;
            // No handlers can be attached yet, so setting Value here raises no events.
            this.Value = a_value;
            this.Selected = a_selected;
            this.Locked = a_locked;
        }

        internal void ResetValue(bool a_Incremental)
        {
            if (a_Incremental) { this.Value = this.IncrementalValue; }
            else { this.Value = this.CumulativeValue; }
        }
        /// <summary>
        /// Creates an empty time series point.
        /// </summary>
        private TimeSeriesPoint()
        {
        }
        internal static List<TimeSeriesPoint> Copy(List<TimeSeriesPoint> a_data)
        {
            List<TimeSeriesPoint> t_newData = new List<TimeSeriesPoint>();
            foreach (TimeSeriesPoint t_point in a_data)
            {
                // Only time, value, selection and lock are copied. TimeWithoutDate,
                // IncrementalValue and CumulativeValue start at zero, and the copies have no event
                // subscribers.
                TimeSeriesPoint t_newPoint = new TimeSeriesPoint(t_point.Time, t_point.Value, t_point.Selected, t_point.Locked);
                t_newData.Add(t_newPoint);
            }
            return t_newData;
        }

    }
}
