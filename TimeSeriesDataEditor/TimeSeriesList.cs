using System;
using System.IO;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// A named group of time series sharing one unit. Each list is one Y axis on the charts.
    /// </summary>
    [Serializable]
    class TimeSeriesList
    {
        internal const string m_timeFormat = "yyyy-MM-dd HH:mm:ss";

        // constructor
        internal TimeSeriesList(string a_name, string a_units)
        {
            Name = a_name;
            Units = a_units;
            tsList = new List<TimeSeries>();
            treeNode = null;

            // Each new list registers itself in the project, as XYSeries does.
            TimeSeriesProject.m_theList.Add(this);
        }

        // Public so that combo boxes can bind it through DisplayMember "Name".
        public string Name { get; set; }
        internal string Units { get; set; }
        internal List<TimeSeries> tsList { get; set; }
        internal TreeNode treeNode { get; set; }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// The series whose tree node is checked; a series with no tree node yet counts by its
        /// Selected flag. Selected is kept in step, as getAllCheckedXYSeries does for XY series.
        /// </summary>
        internal List<TimeSeries> getCheckedTimeSeries()
        {
            List<TimeSeries> checkedTs = new List<TimeSeries>();
            foreach (TimeSeries ts in tsList)
            {
                if (ts.treeNode != null)
                {
                    ts.Selected = ts.treeNode.Checked;
                }
                if (ts.Selected)
                {
                    checkedTs.Add(ts);
                }
            }
            return checkedTs;
        }

        /// <summary>
        /// Reads series blocks after "tslistunits" up to "endtslist"; each block runs from
        /// "begints" to "endts", in the tagged style of XYSeries.ReadData.
        /// </summary>
        internal void ReadData(StreamReader a_sr)
        {
            string line;
            bool doneW = false;
            char[] delimit = { '"' };
            TimeSeries ts = null;

            while (!doneW && (line = a_sr.ReadLine()) != null)
            {
                string sub = FileIo.GetNextString(ref line, null);

                switch (sub.ToLower())
                {
                    case "begints":
                        ts = new TimeSeries(this, null, false);
                        ts.Name = FileIo.GetNextString(ref line, delimit);
                        break;
                    case "tsnotes":
                        ts.Notes = FileIo.GetNextString(ref line, delimit);
                        break;
                    case "tsselected":
                        // Only the exact lower-case "true" selects the series.
                        ts.Selected = FileIo.GetNextString(ref line, null) == "true";
                        break;
                    case "beginmeta":
                        ts.Metadata.ReadData(a_sr);
                        break;
                    case "vals":
                        try
                        {
                            string date = FileIo.GetNextString(ref line, null);
                            string time = FileIo.GetNextString(ref line, null);
                            DateTime t = DateTime.ParseExact(date + " " + time, m_timeFormat, CultureInfo.InvariantCulture);
                            double v = Convert.ToDouble(FileIo.GetNextString(ref line, null));
                            ts.Data.Add(new TimeSeriesPoint(t, v, false, false));
                        }
                        catch
                        {
                            string message = "There is a problem with your file at the following data value: ";
                            message += line;
                            MessageBox.Show(message);
                        }
                        break;
                    case "endts":
                        ts = null;
                        break;
                    case "endtslist":
                        doneW = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the csv rows after a header, up to a blank line or the end: date and time, then one
        /// value per header column. The column at a_dTIndex is the Seconds column and holds no
        /// series. Each other column becomes a new series, named after the file, in that column's
        /// list. An empty cell gives no point.
        /// </summary>
        internal static void ReadData(StreamReader a_sr, List<TimeSeriesList> a_lists, int a_dTIndex)
        {
            Metadata md = new Metadata(null, false);
            md.originalFileName = TimeSeriesProject.m_currentFile;
            string name = Path.GetFileNameWithoutExtension(TimeSeriesProject.m_currentFile);
            List<TimeSeries> series = new List<TimeSeries>();
            foreach (TimeSeriesList list in a_lists)
            {
                TimeSeries ts = new TimeSeries(list, md, true);
                ts.Name = name;
                ts.Selected = true;
                series.Add(ts);
            }

            string line;
            while ((line = a_sr.ReadLine()) != null && line.Trim() != "")
            {
                string[] cells = line.Split(',');
                DateTime time;
                if (!DateTime.TryParse(cells[0].Trim(), out time))
                {
                    continue;
                }
                int seriesIndex = 0;
                for (int col = 1; col < cells.Length && seriesIndex < series.Count; col++)
                {
                    if (col - 1 == a_dTIndex)
                    {
                        continue;
                    }
                    double value;
                    if (double.TryParse(cells[col].Trim(), out value))
                    {
                        series[seriesIndex].Data.Add(new TimeSeriesPoint(time, value, false, false));
                    }
                    seriesIndex++;
                }
            }
        }

        /// <summary>
        /// Writes the checked series of this list in the style ReadDataCsv reads: a header row, one
        /// row per time with each series' value there (or empty), and a blank line.
        /// </summary>
        internal void WriteDataCsv(StreamWriter a_sw)
        {
            List<TimeSeries> checkedTs = getCheckedTimeSeries();
            SortedSet<DateTime> times = new SortedSet<DateTime>();
            a_sw.Write("Date and Time");
            foreach (TimeSeries ts in checkedTs)
            {
                a_sw.Write("," + Name + " (" + Units + ")");
                foreach (TimeSeriesPoint pt in ts.Data)
                {
                    times.Add(pt.Time);
                }
            }
            a_sw.Write("\n");
            foreach (DateTime time in times)
            {
                a_sw.Write(time.ToString(m_timeFormat, CultureInfo.InvariantCulture));
                foreach (TimeSeries ts in checkedTs)
                {
                    a_sw.Write(",");
                    TimeSeriesPoint pt = ts.Data.Find(n => n.Time == time);
                    if (pt != null)
                    {
                        a_sw.Write(pt.Value);
                    }
                }
                a_sw.Write("\n");
            }
            a_sw.Write("\n");
        }
    }
}
