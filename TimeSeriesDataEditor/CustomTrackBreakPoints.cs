using System;
using System.Drawing;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// One break point on the fixed-width ruler of the import wizard. m_location holds the content
    /// X (scroll included) and the ruler's Y.
    /// </summary>
    class CustomTrackBreakPoints
    {
        internal Point m_location;
        internal bool m_selected;

        internal CustomTrackBreakPoints(int a_x, int a_y)
        {
            m_location = new Point(a_x, a_y);
            m_selected = false;
        }

        /// <summary>
        /// A point within a_size of the break point selects it; any other point clears the
        /// selection, so only the point last hit follows the mouse.
        /// </summary>
        internal bool CheckIfSelected(Point a_point, float a_size)
        {
            m_selected = Math.Abs(a_point.X - m_location.X) <= a_size && Math.Abs(a_point.Y - m_location.Y) <= a_size;
            return m_selected;
        }

        /// <summary>
        /// Draws a marker on the ruler at a_y and a vertical line down through the text, both at
        /// the screen X (content X less the scroll position).
        /// </summary>
        internal void Draw(Graphics a_graphics, int a_y, int a_scrollX)
        {
            int x = m_location.X - a_scrollX;
            Brush brush = m_selected ? Brushes.Red : Brushes.Blue;
            a_graphics.FillPolygon(brush, new Point[] { new Point(x - 4, a_y - 8), new Point(x + 4, a_y - 8), new Point(x, a_y) });
            using (Pen pen = new Pen(brush, 1.0f))
            {
                a_graphics.DrawLine(pen, x, a_y, x, a_y + 2000);
            }
        }
    }
}
