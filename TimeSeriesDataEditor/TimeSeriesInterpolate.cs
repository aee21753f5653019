using System.Collections.Generic;

namespace TimeSeriesDataEditor
{
    class TimeSeriesInterpolate
    {
        private List<TimeSeriesPoint> m_points;
        private List<XYSeriesPoint> m_xyPoints;

        private TimeSeriesInterpolate() { }

        internal TimeSeriesInterpolate(List<TimeSeriesPoint> a_points)
        {
            m_points = TimeSeriesPoint.Copy(a_points);
        }

        internal TimeSeriesInterpolate(List<XYSeriesPoint> a_xyPoints)
        {
            m_xyPoints = XYSeriesPoint.Copy(a_xyPoints);
        }

        /// <summary>
        /// Expects points sorted by ascending X. Outside the range with extrapolation off, it
        /// returns the nearest end Y rather than projecting.
        /// </summary>
        internal bool interpolateY(double a_x, ref double a_yInterp, bool a_extrapolate)
        {
                int numPts = m_xyPoints.Count;

                if (numPts == 0)
                {
                    a_yInterp = 0.0;
                    return false;
                }
                else if (numPts == 1)
                {
                    a_yInterp = m_xyPoints[0].Y;
                    return true;
                }

                bool doInterp = false;
                bool doExterp = false;

                //make sure xInterp is greater than the lower point in series and less than the top point
                if (!a_extrapolate)
                {
                    if (a_x <= m_xyPoints[0].X)
                    {
                        a_yInterp = m_xyPoints[0].Y;
                        return true;
                    }
                    else if (a_x >= m_xyPoints[numPts - 1].X)
                    {
                        a_yInterp = m_xyPoints[numPts - 1].Y;
                        return true;
                    }
                    else
                    {
                        doInterp = true;
                    }
                }
                else
                {
                    // Below the first X neither flag is set, so k stays 1 and the first segment is
                    // projected backwards; above the last X the last segment is used.
                    if (a_x >= m_xyPoints[0].X)
                    {
                        if (a_x <= m_xyPoints[numPts - 1].X)
                        {
                            doInterp = true;
                        }
                        else
                        {
                            doExterp = true;
                        }
                    }
                }

                int k = 1; //k is the point in the time series that is greater than a_xInterp
                //is the value less than or equal to the first point or greater than or equal to the last point of the series?
                if (doInterp)
                {
                    //find the point following the position
                    for (int i = 1; i < numPts; i++)
                    {
                        // Takes the first point at or past a_x, so a value equal to an interior X
                        // gives that point's own Y.
                        if (a_x <= m_xyPoints[i].X)
                        {
                            k = i;
                            break;
                        }
                    }
                }
                else if (doExterp)
                {
                    k = numPts - 1;
                }
                int j = k - 1; //j is the point in the time series that is less than a_xInterp

                // Two consecutive points with equal X make the divisor zero. Example: (0,0) and
                // (10,20) at x=4 give 20/10*4+0 = 8.
                a_yInterp = ((m_xyPoints[k].Y - m_xyPoints[j].Y) / (m_xyPoints[k].X - m_xyPoints[j].X)) * (a_x - m_xyPoints[j].X) + m_xyPoints[j].Y;

           

            return true;
        }

        /// <summary>
        /// Mirror of interpolateY with the axes swapped, so points must be sorted by ascending Y
        /// for the bracketing search to hold.
        /// </summary>
        internal bool interpolateX(double a_y, ref double a_xInterp, bool a_extrapolate)
        {
            int numPts = m_xyPoints.Count;

            if (numPts == 0)
            {
                a_xInterp = 0.0;
                return false;
            }
            else if (numPts == 1)
            {
                a_xInterp = m_xyPoints[0].X;
                return true;
            }

            bool doInterp = false;
            bool doExterp = false;

            //make sure xInterp is greater than the lower point in series and less than the top point
            if (!a_extrapolate)
            {
                if (a_y <= m_xyPoints[0].Y)
                {
                    a_xInterp = m_xyPoints[0].X;
                    return true;
                }
                else if (a_y >= m_xyPoints[numPts - 1].Y)
                {
                    a_xInterp = m_xyPoints[numPts - 1].X;
                    return true;
                }
                else
                {
                    doInterp = true;
                }
            }
            else
            {
                // As in interpolateY, a Y below the first point leaves k at 1 and projects the
                // first segment backwards.
                if (a_y >= m_xyPoints[0].Y)
                {
                    if (a_y <= m_xyPoints[numPts - 1].Y)
                    {
                        doInterp = true;
                    }
                    else
                    {
                        doExterp = true;
                    }
                }
            }

            int k = 1; //k is the point in the time series that is greater than a_xInterp
            //is the value less than or equal to the first point or greater than or equal to the last point of the series?
            if (doInterp)
            {
                //find the point following the position
                for (int i = 1; i < numPts; i++)
                {
                    if (a_y <= m_xyPoints[i].Y)
                    {
                        k = i;
                        break;
                    }
                }
            }
            else if (doExterp)
            {
                k = numPts - 1;
            }
            int j = k - 1; //j is the point in the time series that is less than a_xInterp

            // Equal consecutive Y values make the divisor zero. Example: (0,0) and (10,20) at y=5
            // give 10/20*5+0 = 2.5.
            a_xInterp = ((m_xyPoints[k].X - m_xyPoints[j].X) / (m_xyPoints[k].Y - m_xyPoints[j].Y)) * (a_y - m_xyPoints[j].Y) + m_xyPoints[j].X;

            return true;
        }

        /// <summary>
        /// a_xInterp is an OLE Automation date, in days with the time of day as a fraction, and is
        /// compared against each point's Time converted the same way.
        /// </summary>
        internal bool interpolateTimeSeriesY(double a_xInterp, ref double a_yInterp, bool a_extrapolate)
        {

            int numPts = m_points.Count;

            if (numPts == 0)
            {
                a_yInterp = 0.0;
                return false;
            }
            else if (numPts == 1)
            {
                a_yInterp = m_points[0].Value;
                return true;
            }

            bool doInterp = false;
            bool doExterp = false;

            //make sure xInterp is greater than the lower point in series and less than the top point
            if (!a_extrapolate)
            {
                // Points are assumed in time order. Without extrapolation, a time before the first
                // point or after the last one clamps to that end value.
                if(a_xInterp <= m_points[0].Time.ToOADate())
                {
                    a_yInterp = m_points[0].Value;
                    return true;
                }
                else if (a_xInterp >= m_points[numPts - 1].Time.ToOADate())
                {
                    a_yInterp = m_points[numPts - 1].Value;
                    return true;
                }
                else
                {
                    doInterp = true;
                }
            }
            else
            {
                // A time earlier than the first point leaves k at 1, so the first segment's slope
                // is carried back.
                if (a_xInterp >= m_points[0].Time.ToOADate())
                {
                    if (a_xInterp <= m_points[numPts - 1].Time.ToOADate())
                    {
                        doInterp = true;
                    }
                    else
                    {
                        doExterp = true;
                    }
                }
            }

            int k = 1; //k is the point in the time series that is greater than a_xInterp
            //is the value less than or equal to the first point or greater than or equal to the last point of the series?
            if(doInterp)
            {
                //find the point following the position
                for (int i = 1; i < numPts; i++)
                {
                    if (a_xInterp <= m_points[i].Time.ToOADate())
                    {
                        k = i;
                        break;
                    }
                }
            }
            else if(doExterp)
            {
                k = numPts - 1;
            }
            int j = k - 1; //j is the point in the time series that is less than a_xInterp

            // Slope is value change per day. Example: 10 at day 0 and 20 at day 1, queried at noon
            // (0.5), gives 15.
            a_yInterp = ((m_points[k].Value - m_points[j].Value) / (m_points[k].Time.ToOADate() - m_points[j].Time.ToOADate())) * (a_xInterp - m_points[j].Time.ToOADate()) + m_points[j].Value;

            return true;
        }
    }
}
