using System;
using System.Collections.Generic;

namespace TimeSeriesDataEditor
{
    [Serializable]
    class XYSeriesPoint
    {
        internal double X { get; set; }
        internal double Y { get; set; }

        internal XYSeriesPoint(double a_x, double a_y)
        {
            X = a_x;
            Y = a_y;
        }

        /// <summary>
        /// Each point is a new object, so the copy shares no points with the original list.
        /// </summary>
        internal static List<XYSeriesPoint> Copy(List<XYSeriesPoint> a_data)
        {
            List<XYSeriesPoint> t_newData = new List<XYSeriesPoint>();
            foreach (XYSeriesPoint t_point in a_data)
            {
                t_newData.Add(new XYSeriesPoint(t_point.X, t_point.Y));
            }
            return t_newData;
        }
    }
}
