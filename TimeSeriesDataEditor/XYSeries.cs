/*
 * An XY data series holds a list of points together with a name, notes, axis titles and units, a
 * selection state and a Metadata record of its lineage. Every instance adds itself to
 * TimeSeriesProject.m_theXYList when built, including those made by Copy. ReadData and WriteData
 * load and save a block of the project text file with one keyword per line, ending in endxy, and
 * pass the embedded metadata block to Metadata. WriteDataCsv writes a readable export instead.
 * Copy and Append build new or extended series from existing ones, and getValues summarizes the Y
 * values.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace TimeSeriesDataEditor
{
    [Serializable]
    class XYSeries
    {
        /// <summary>
        /// These flags back both the incremental and the absolute property of each axis; absolute
        /// is the negation, so setting xAbsolute to true makes xIncremental false.
        /// </summary>
        private bool m_xIncremental;
        private bool m_yIncremental;

        // constructor
        internal XYSeries(Metadata a_meta, bool a_addGuid)
        {
            data = new List<XYSeriesPoint>();
            name = "";
            notes = "";
            treeNode = null;
            // Copies the GUID history of a_meta, if it has one, and appends a new GUID for this
            // series when a_addGuid is set.
            metadata = new Metadata(a_meta, a_addGuid);
            selected = false;
            xtitle = "";
            xunits = "";
            ytitle = "";
            yunits = "";

            // Building the object adds it to the shared project list, so copies and temporary
            // instances are listed too.
            TimeSeriesProject.m_theXYList.Add(this);
        }
        internal List<XYSeriesPoint> data { get; set; }
        internal TreeNode treeNode { get; set; }
        internal string notes { get; set; }
        internal string name { get; set; }
        internal Metadata metadata { get; set; }
        internal bool selected { get; set; }
        internal string xtitle { get; set; }
        internal string xunits { get; set; }
        internal string ytitle { get; set; }
        internal string yunits { get; set; }
        internal bool xIncremental
        {
            get { return m_xIncremental; }
            set { m_xIncremental = value; }
        }
        internal bool yIncremental
        {
            get { return m_yIncremental; }
            set { m_yIncremental = value; }
        }
        internal bool xAbsolute
        {
            get { return (!m_xIncremental); }
            set { m_xIncremental = !value; }
        }
        internal bool yAbsolute
        {
            get { return (!m_yIncremental); }
            set { m_yIncremental = !value; }
        }
        internal double longitude { get; set; }
        internal double latitude { get; set; }
        internal int cyclic { get; set; }
        internal double firstX { get; set; }
        internal int xCyclicBegin { get; set; }
        internal double incrementalX { get; set; }
        internal double percentChangeX { get; set; }

        /// <summary>
        /// Computes the minimum, maximum and mean of the Y values only, ignoring X; for example, Y
        /// values 2, 5 and 8 give 2, 8 and 5. With no points all three stay 0, and the method
        /// returns true in both cases.
        /// </summary>
        internal bool getValues(ref double minVal, ref double maxVal, ref double meanVal)
        {

            minVal = maxVal = meanVal = 0;
            if (data.Count != 0)
            {
                // Starting from the extremes means the first point replaces both; Double.MinValue
                // is the most negative double, so negative Y values still count.
                minVal = Double.MaxValue;
                maxVal = Double.MinValue;
                meanVal = 0;
                foreach (XYSeriesPoint point in data)
                {
                    if (point.Y < minVal)
                    {
                        minVal = point.Y;
                    }

                    if (point.Y > maxVal)
                    {
                        maxVal = point.Y;
                    }

                    meanVal += point.Y;
                }
                meanVal /= data.Count;
            }

            return true;

        }
        /// <summary>
        /// Reads until endxy or the end of the stream, and ignores keywords without a case. No case
        /// handles beginxy, so the name that WriteData puts on that line is not set here.
        /// </summary>
        internal void ReadData(StreamReader a_sr)
        {
            string line;
            bool doneW = false;

            while (!doneW && (line = a_sr.ReadLine()) != null)
            {
                string sub = FileIo.GetNextString(ref line, null);
                char[] delimit = { '"' };

                switch (sub.ToLower())
                {
                    case "vals":
                        // If X or Y fails to parse, the point is dropped after a message box is
                        // shown, and reading continues with the next line.
                        try
                        {
                            double x = Convert.ToDouble(FileIo.GetNextString(ref line, null));
                            double y = Convert.ToDouble(FileIo.GetNextString(ref line, null));
                            XYSeriesPoint tempPoint = new XYSeriesPoint(x, y);
                            data.Add(tempPoint);
                        }
                        catch
                        {
                            string message = "There is a problem with your file at the following data value: ";
                            message += line;
                            MessageBox.Show(message);
                        }
                        break;
                    case "endxy":
                        doneW = true;
                        break;
                    case "xynotes":
                        notes = FileIo.GetNextString(ref line, delimit);
                        break;
                    case "xtitle":
                        xtitle = FileIo.GetNextString(ref line, delimit);
                        break;
                    case "xunits":
                        xunits = FileIo.GetNextString(ref line, delimit);
                        break;
                    case "ytitle":
                        ytitle = FileIo.GetNextString(ref line, delimit);
                        break;
                    case "yunits":
                        yunits = FileIo.GetNextString(ref line, delimit);
                        break;
                    case "xyselected":
                        {
                            string selectString = FileIo.GetNextString(ref line, null);
                            // Only the exact lowercase text true selects the series; anything
                            // else, including an empty value, clears the selection.
                            if (selectString == "true")
                            {
                                selected = true;
                            }
                            else
                            {
                                selected = false;
                            }
                        }
                        break;
                    case "beginmeta":
                        {
                            // Metadata.ReadData consumes lines from this same reader through
                            // endmeta, and then this loop resumes after that block.
                            metadata.ReadData(a_sr);
                        }
                        break;
                }

            }
        }
        /// <summary>
        /// Each line holds a keyword, a tab and either a quoted string or bare values, in the
        /// layout ReadData parses. The metadata block sits between the header fields and the vals
        /// lines.
        /// </summary>
        internal void WriteData(StreamWriter a_sw)
        {
            a_sw.Write("beginxy\t\"");
            a_sw.Write(name);
            a_sw.Write("\"\n");
            a_sw.Write("xynotes\t\"");
            a_sw.Write(notes);
            a_sw.Write("\"\n");
            a_sw.Write("xyselected\t");
            if (selected)
            {
                a_sw.Write("true");
            }
            else
            {
                a_sw.Write("false");
            }
            a_sw.Write("\n");
            a_sw.Write("xtitle\t\"");
            a_sw.Write(xtitle);
            a_sw.Write("\"\n");
            a_sw.Write("xunits\t\"");
            a_sw.Write(xunits);
            a_sw.Write("\"\n");
            a_sw.Write("ytitle\t\"");
            a_sw.Write(ytitle);
            a_sw.Write("\"\n");
            a_sw.Write("yunits\t\"");
            a_sw.Write(yunits);
            a_sw.Write("\"\n");
            metadata.WriteData(a_sw);
            int count = 0;
            foreach (var point in data)
            {
                a_sw.Write("vals\t");
                a_sw.Write(point.X);
                a_sw.Write("\t");
                a_sw.Write(point.Y);
                a_sw.Write("\n");
                count++;
            }
            a_sw.Write("endxy\n");
        }

        /// <summary>
        /// Writes labelled header lines, then the metadata section, then one X, Y row per point;
        /// ReadData does not parse this layout.
        /// </summary>
        internal void WriteDataCsv(StreamWriter a_sw)
        {
            a_sw.Write("XY Series Name: ");
            a_sw.Write(name);
            a_sw.Write("\n");
            a_sw.Write("Notes: \"");
            a_sw.Write(notes);
            a_sw.Write("\"\n");
            a_sw.Write("X Title: \"");
            a_sw.Write(xtitle);
            a_sw.Write("\"\n");
            a_sw.Write("X Units: \"");
            a_sw.Write(xunits);
            a_sw.Write("\"\n");
            a_sw.Write("Y Title: \"");
            a_sw.Write(ytitle);
            a_sw.Write("\"\n");
            a_sw.Write("Y Units: \"");
            a_sw.Write(yunits);
            a_sw.Write("\"\n");

            metadata.WriteDataCsv(a_sw);
            a_sw.Write("XY Series Data: \n");
            a_sw.Write("X,Y\n");

            foreach (var point in data)
            {
                a_sw.Write(point.X);
                a_sw.Write(", ");
                a_sw.Write(point.Y);
                a_sw.Write("\n");
            }
        }

        /// <summary>
        /// Builds a new series, added to the project list, whose history is this one's plus a new
        /// GUID, so [A, B] becomes [A, B, C]. Only the data, notes, name and axis labels are
        /// carried over; selected, treeNode and the other properties keep their constructor or
        /// default values.
        /// </summary>
        internal XYSeries Copy(string a_nameAppend)
        {
            XYSeries tempSeries = new XYSeries(metadata, true);
            tempSeries.data = XYSeriesPoint.Copy(data);
            tempSeries.notes = notes;
            tempSeries.name = name + a_nameAppend;
            tempSeries.xtitle = xtitle;
            tempSeries.xunits = xunits;
            tempSeries.ytitle = ytitle;
            tempSeries.yunits = yunits;
            return tempSeries;
        }

        /// <summary>
        /// Adds the points from a_startIndex to the end of a_appendSeries as new point objects; for
        /// example, a start of 1 on three points copies indexes 1 and 2, and a start at or past the
        /// count adds nothing. The GUID history is not merged.
        /// </summary>
        internal void Append(XYSeries a_appendSeries, int a_startIndex)
        {
             // Joins the file names with a comma, so "a.txt" plus "b.txt" gives "a.txt, b.txt",
             // while an empty name simply becomes "b.txt".
             if (metadata.originalFileName.Length != 0)
             {
                 metadata.originalFileName += ", ";
             }
             metadata.originalFileName += a_appendSeries.metadata.originalFileName;
             for (int i = a_startIndex; i < a_appendSeries.data.Count; i++)
             {
                 XYSeriesPoint tempPoint = new XYSeriesPoint(a_appendSeries.data[i].X, a_appendSeries.data[i].Y);
                 data.Add(tempPoint);
             }
        }

    }
}
