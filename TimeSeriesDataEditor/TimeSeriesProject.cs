/*
 * Keeps the editor's whole project in static state and moves it between files and the user
 * interface. The state is the time-series groups in m_theList, the XY series in m_theXYList and
 * two display flags. ReadData loads either a keyword text layout or a binary serialized project,
 * and WriteData writes the binary form. Other readers take a comma-separated layout, a
 * space-separated XY layout with xy1/xy2/xy3 headers, and a rain-gage event layout, while
 * WriteDataCsv exports only checked data. FindMatchingTsList lets repeated reads reuse a group
 * with the same name and units, and the combobox fill and index lookup both walk the lists in the
 * same project order. No method here creates m_theList or m_theXYList, so both must already exist
 * before any call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Every member is static, so the process holds one project at a time and every form shares it.
    /// </summary>
    internal class TimeSeriesProject
    {
        /// <summary>
        /// Pressure conversion factor, psi in one millimetre of mercury: multiplying a mmHg reading
        /// by it gives psi.
        /// </summary>
        internal const double m_psiPerMmHg     = 0.0193367747046;
        /// <summary>
        /// Millimetres of water column in one psi: multiplying a psi value by it gives mm of water.
        /// </summary>
        internal const double m_mmWaterPerPsi  = 703.06958;
        /// <summary>
        /// Time-series groups, each keyed by a name and a unit string; readers append to it and
        /// FindMatchingTsList searches it.
        /// </summary>
        internal static List<TimeSeriesList> m_theList;
        /// <summary>
        /// XY series of the project; ReadData's binary branch appends to it, WriteData serializes
        /// it, and the GUID and checked-series lookups walk it.
        /// </summary>
        internal static List<XYSeries> m_theXYList;
        internal static string m_currentFile;
        //This bool is not used since PEChart does not have 
        //the option to create a graph element without data.
        internal static bool m_promptForNewTs;
        /// <summary>
        /// Set from a "showlockedpoints" line or from a binary project, and stored by WriteData.
        /// </summary>
        internal static bool m_showLockedPoints;

        //Returns a list of TimeSeriesList with at least one TimeSeries checked
        internal static List<TimeSeriesList> getCheckedTimeSeriesLists()
        {
            List<TimeSeriesList> checkedTimeSeriesLists = new List<TimeSeriesList>();
            // A group is kept when any of its series is checked, and m_theList order is kept, so
            // the result is empty when nothing is checked.
            foreach (TimeSeriesList tsList in m_theList)
            {
                if (tsList.getCheckedTimeSeries().Count != 0)
                {
                    checkedTimeSeriesLists.Add(tsList);
                }
            }
            return checkedTimeSeriesLists;
        }
        //This adds all the checked time serieses to a list
        internal static List<TimeSeries> getAllCheckedTimeSeries()
        {
            List<TimeSeries> allCheckedTs = new List<TimeSeries>();
            List<TimeSeriesList> checkedLists = getCheckedTimeSeriesLists();
            List<TimeSeries> ts;
            // Flattens group by group in project order, which is also the column order
            // WriteDataCsv uses for its header names.
            foreach (TimeSeriesList tslists in checkedLists)
            {
                ts = tslists.getCheckedTimeSeries();
                foreach (TimeSeries t in ts)
                {
                    allCheckedTs.Add(t);
                }
            }
            return allCheckedTs;
        }

        //Returns the list of all TimeSeries
        internal static List<TimeSeries> getAllTimeSeries()
        {
            List<TimeSeries> allTimeSeries = new List<TimeSeries>();
            // Unlike the checked helpers, this takes every series regardless of check state, in
            // the order used by the combobox helpers below.
            foreach (TimeSeriesList timeSeriesList in m_theList)
            {
                foreach (TimeSeries ts in timeSeriesList.tsList)
                {
                    allTimeSeries.Add(ts);
                }
            }
            return allTimeSeries;
        }
        //This adds all the checked XY serieses to a list of only checked XY serieses
        internal static List<XYSeries> getAllCheckedXYSeries()
        {
            List<XYSeries> allCheckedXYSeries = new List<XYSeries>();
            foreach (XYSeries xYSeries in m_theXYList)
            {
                // Besides collecting, this copies each tree node's check state into selected,
                // which WriteDataCsv later tests, so call it first to export the current checks.
                if (xYSeries.treeNode.Checked)
                {
                    xYSeries.selected = true;
                    allCheckedXYSeries.Add(xYSeries);
                }
                else
                {
                    xYSeries.selected = false;
                }
            }
            return allCheckedXYSeries;
        }

        //This method reads data in the order that data is first read and stored
        internal static void ReadData(System.IO.StreamReader a_sr)
        {
            // The whole stream is read once only to choose the format.
            string test = a_sr.ReadToEnd();
            // Rewinds the underlying stream so the text parser below reads the file again from its
            // first line.
            a_sr.BaseStream.Position = 0;
            // The match ignores case and may fall anywhere in the text, so a stream with neither
            // keyword is taken as a binary project.
            if (test.ToLower().Contains("begintslist") || test.ToLower().Contains("beginxy"))
            {
                string nextLine;
                char[] qte = new char[] { '"' };
                string projName = "";
                while ((nextLine = a_sr.ReadLine()) != null)
                {
                    // The first token of each line is a command, and lines with an unknown command
                    // are skipped.
                    string cmd = FileIo.GetNextString(ref nextLine, null);
                    switch (cmd.ToLower())
                    {
                        case "begintslist":
                            // The group name set here applies to every following "tslistunits"
                            // line until the next "begintslist".
                            projName = FileIo.GetNextString(ref nextLine, qte);
                            break;
                        case "tslistunits":
                            string tsGrpName = FileIo.GetNextString(ref nextLine, qte);
                            TimeSeriesList newTsList = null;
                            // Reusing a group with the same project name and unit merges the
                            // series into it instead of adding a duplicate group.
                            if ((newTsList = FindMatchingTsList(projName, tsGrpName)) == null)
                            {
                                newTsList = new TimeSeriesList(projName, tsGrpName);
                            }
                            // The group reads its own lines from the same reader, so the outer
                            // loop resumes after whatever the group consumed.
                            newTsList.ReadData(a_sr);
                            break;
                        case "beginxy":
                            // The XY series reads its block from the shared reader, just as the
                            // time-series group does above.
                            XYSeries readXYSeries = new XYSeries(null, false);
                            readXYSeries.name = FileIo.GetNextString(ref nextLine,qte);
                            readXYSeries.ReadData(a_sr);
                            break;
                        case "promptfornewts":
                            string pfnts = FileIo.GetNextString(ref nextLine, null);
                            // Only the exact lowercase text "true" sets the flag; any other value,
                            // including "True", clears it.
                            if (pfnts == "true")
                            {
                                m_promptForNewTs = true;
                            }
                            else
                            {
                                m_promptForNewTs = false;
                            }
                            break;
                        case "showlockedpoints":
                            string slp = FileIo.GetNextString(ref nextLine, null);
                            if (slp == "true")
                            {
                                m_showLockedPoints = true;
                            }
                            else
                            {
                                m_showLockedPoints = false;
                            }
                            break;
                    }
                }
            }
            else
            {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The custom binder is set before Deserialize so type lookups during reading go
                // through ProjectBinder.
                binaryFormatter.Binder = new ProjectBinder();
                SerializableProject sp = (SerializableProject) binaryFormatter.Deserialize(a_sr.BaseStream);
                // Loaded groups and series are appended, not swapped in, so anything already in
                // the project stays beside them.
                m_theList.AddRange(sp.m_List);
                m_theXYList.AddRange(sp.m_theXYList);
                m_showLockedPoints = sp.m_showLockedPoints;
            }
        }

        //Read the data in a format requested by the customer.
        internal static void ReadDataCsv(System.IO.StreamReader a_sr)
        {
            string nextLine;
            bool headerRead = false;
            while ((nextLine = a_sr.ReadLine()) != null)
            {
                char[] comma = new char[] { ',' };
                // Only the first comma-separated cell picks the case, and rows whose first cell is
                // not "date and time" are skipped.
                string cmd = FileIo.GetNextString(ref nextLine, comma);
                cmd.Trim();

                switch (cmd.ToLower())
                {
                    case "date and time":
                        // A row counts as a header only if it is the second or a later row that
                        // starts with "date and time".
                        if (headerRead) //first row is just labels, we don't want it
                        {
                            //If we have reach the datetime column, then all the headers have been read.
                            //Get some information about the header row just read for use when we read the data
                            string unitString = FileIo.GetNextString(ref nextLine, comma);
                            List<TimeSeriesList> tslList = new List<TimeSeriesList>();
                            int dTIndex = -1;
                            char[] charsDem = new char[] {'(',')' };
                            // The loop ends at the first empty cell, so the header must have no
                            // gaps before its last column.
                            while (unitString != "")     //full header string
                            {
                                string headerString = unitString;
                                // A cell such as "Flow (cfs)" is expected to give "Flow" as the
                                // group name, and the rest, trimmed of spaces and parentheses,
                                // becomes "cfs" as the unit.
                                unitString = FileIo.GetNextString(ref headerString, charsDem ); //just the name
                                unitString = unitString.Trim();
                                // The comparison is trimmed and case-insensitive, and a "seconds"
                                // column gets no group.
                                if (unitString.ToLower() != "seconds")
                                {
                                    headerString = headerString.Trim();
                                    headerString = headerString.Trim(charsDem); //unit part of header
                                    TimeSeriesList a_tslist;
                                    if ((a_tslist = FindMatchingTsList(unitString, headerString)) == null)
                                    {
                                        //For the tsList for this TimeSeries, get Data
                                        a_tslist = new TimeSeriesList(unitString, headerString);
                                    }
                                    tslList.Add(a_tslist);
                                }
                                else //save the index of the datetime column
                                {
                                    // Records how many data columns come before the time column;
                                    // for headers "A (x), seconds, B (y)" this gives 1.
                                    dTIndex = tslList.Count;
                                }
                                unitString = FileIo.GetNextString(ref nextLine, comma);
                            }
                            // Hands off the reader with the header's groups in column order, so
                            // the data rows that follow are read there, not by this loop.
                            TimeSeriesList.ReadData(a_sr, tslList, dTIndex);
                        }
                        else
                        {
                            headerRead = true;
                        }
                        break;
                }
            }
        }
        //Read csv data in a vertical format as requested by the customer
        internal static void ReadDataXYS(System.IO.StreamReader a_sr, string a_fileName)
        {
            string nextLine;
            //Unique for this file type
            Metadata mdBase = new Metadata(null, true);
            XYSeries xYSeries;
            mdBase.originalFileName = a_fileName;
            a_sr.BaseStream.Position = 0;
            int pointCount;
            int cyclical;
            int firstX;
            double percentChangeX;
            double yAbsAdjust;
            double xAbsAdjust;
            double startX;
            double incrementX;
            string[] rowElements;
            while ((nextLine = a_sr.ReadLine()) != null)
            {
                // Header values are reset for each line so nothing carries over from the previous
                // header.
                pointCount = 0;
                cyclical = 0;
                firstX = 0;
                percentChangeX = 0;
                yAbsAdjust = 0;
                xAbsAdjust = 0;
                startX = 0;
                incrementX = 0;
                // Splits on single spaces, so two spaces in a row give an empty field and shift
                // the indexes read below.
                rowElements = nextLine.Split(new string[] { " " }, StringSplitOptions.None);
                switch (rowElements[0].ToLower())
                {
                    // xy1 and xy2 headers differ here only in that xy1 marks the series selected,
                    // so it is exported by WriteDataCsv without a check.
                    case "xy1":                       
                        xYSeries = new XYSeries(mdBase, true);
                        xYSeries.selected = true;
                        // Fields are: 2 point count, 3 X adjust, 4 Y adjust, 5 cyclic, 6 first X
                        // and 7 name; a header with fewer fields throws at this index.
                        xYSeries.name = rowElements[7];
                        int.TryParse(rowElements[2], out pointCount);
                        double.TryParse(rowElements[3], out xAbsAdjust);
                        double.TryParse(rowElements[4], out yAbsAdjust);
                        int.TryParse(rowElements[5], out cyclical);
                        int.TryParse(rowElements[6], out firstX);
                        xYSeries.cyclic = cyclical;
                        xYSeries.firstX = firstX;
                        // A zero adjust marks the axis absolute, and because a failed TryParse
                        // also yields 0, a non-numeric adjust counts as absolute too.
                        if (xAbsAdjust == 0)
                        {
                            xYSeries.xAbsolute = true;
                        }
                        else
                        {
                            xYSeries.xAbsolute = false;
                        }
                        if (yAbsAdjust == 0)
                        {
                            xYSeries.yAbsolute = true;
                        }
                        else
                        {
                            xYSeries.yAbsolute = false;
                        }
                        // Exactly pointCount lines of "x y" follow the header, and each is parsed
                        // with double.Parse, so a bad number throws.
                        for (int i = 0; i < pointCount; i++)
                        {
                            nextLine = a_sr.ReadLine();
                            rowElements = nextLine.Split(new string[] { " " }, StringSplitOptions.None);
                            xYSeries.data.Add(new XYSeriesPoint(double.Parse(rowElements[0]), double.Parse(rowElements[1])));
                        }
                        break;
                    // Same layout and parsing as xy1, but the series is left unselected.
                    case "xy2":
                        xYSeries = new XYSeries(mdBase, true);
                        xYSeries.name = rowElements[7];
                        int.TryParse(rowElements[2], out pointCount);
                        double.TryParse(rowElements[3], out xAbsAdjust);
                        double.TryParse(rowElements[4], out yAbsAdjust);
                        int.TryParse(rowElements[5], out cyclical);
                        int.TryParse(rowElements[6], out firstX);
                        xYSeries.cyclic = cyclical;
                        xYSeries.firstX = firstX;
                        if (xAbsAdjust == 0)
                        {
                            xYSeries.xAbsolute = true;
                        }
                        else
                        {
                            xYSeries.xAbsolute = false;
                        }
                        if (yAbsAdjust == 0)
                        {
                            xYSeries.yAbsolute = true;
                        }
                        else
                        {
                            xYSeries.yAbsolute = false;
                        }
                        for (int i = 0; i < pointCount; i++)
                        {
                            nextLine = a_sr.ReadLine();
                            rowElements = nextLine.Split(new string[] { " " }, StringSplitOptions.None);
                            xYSeries.data.Add(new XYSeriesPoint(double.Parse(rowElements[0]), double.Parse(rowElements[1])));
                        }
                        break;
                    // xy3 lists only Y values, one per line, and builds X from field 3 as start X,
                    // field 4 as step and field 5 as fractional growth of the step; fields 6 to 10
                    // hold X adjust, Y adjust, cyclic, first X and name.
                    case "xy3":
                        xYSeries = new XYSeries(mdBase, true);
                        xYSeries.name = rowElements[10];
                        pointCount = 0;
                        xAbsAdjust = 0;
                        yAbsAdjust = 0;
                        int.TryParse(rowElements[2], out pointCount);
                        double.TryParse(rowElements[3], out startX);
                        double.TryParse(rowElements[4], out incrementX);
                        double.TryParse(rowElements[5], out percentChangeX);
                        double.TryParse(rowElements[6], out xAbsAdjust);
                        double.TryParse(rowElements[7], out yAbsAdjust);
                        int.TryParse(rowElements[8], out cyclical);
                        int.TryParse(rowElements[9], out firstX);
                        xYSeries.incrementalX = incrementX;
                        xYSeries.firstX = firstX;
                        xYSeries.percentChangeX = percentChangeX;
                        xYSeries.cyclic = cyclical;
                        if (xAbsAdjust == 0)
                        {
                            xYSeries.xAbsolute = true;
                        }
                        else
                        {
                            xYSeries.xAbsolute = false;
                        }
                        if (yAbsAdjust == 0)
                        {
                            xYSeries.yAbsolute = true;
                        }
                        else
                        {
                            xYSeries.yAbsolute = false;
                        }
                        // Despite its name, nextY holds the current X step, not a Y value.
                        double nextY = incrementX;
                        double nextX = 0;
                        for (int i = 0; i < pointCount; i++)
                        {
                            if (i == 0)
                            {
                                nextX = startX;
                            }
                            else
                            {
                                // The second point always uses the plain step, and later steps
                                // grow only when the percent change is non-zero; start 0, step 10
                                // and change 0.5 give X values 0, 10, 25 and 47.5.
                                if (i == 1 || percentChangeX == 0)
                                {
                                    nextY = incrementX;
                                    nextX = nextX + nextY;
                                }
                                else
                                {
                                    // Each step grows from the previous step, not from the first
                                    // one, so the growth compounds.
                                    nextY = nextY + (nextY * percentChangeX);
                                    nextX = nextX + nextY;
                                }
                            }
                            nextLine = a_sr.ReadLine();
                            rowElements = nextLine.Split(new string[] { " " }, StringSplitOptions.None);
                            xYSeries.data.Add(new XYSeriesPoint(nextX, double.Parse(rowElements[0])));
                        }
                        break; 
                }
            }
        }
        //Read csv data in a vertical format as requested by the client. Filename is passed below
        //to create the metadata
        internal static void ReadDataGSSHA(System.IO.StreamReader a_sr, string a_fileName)
        {
            //We don't have to check the first cell of the first row to make sure it is rainfall, because
            //the customer has already let us know that it is
            TimeSeriesList tsList = null;
            // Holds one series per accepted COORD line, in file order, which is the order the rain
            // values of a GAGES line are read in.
            List<TimeSeries> gagesTs;
            Metadata md = new Metadata(null, false);
            md.originalFileName = a_fileName;
            string nextLine;
            int eventCount = 0;
            string[] rowElements;
            while ((nextLine = a_sr.ReadLine()) != null)
            {
                int numberOfGages;
                int numberOfPeriodsOfRainRate;
                rowElements = nextLine.Split(new string[] { " " }, StringSplitOptions.None);
                // Only lines that start with "event" open a block, and lines outside a block are
                // skipped by this loop.
                if (rowElements[0].ToLower() == "event")
                {
                    eventCount++;
                    string eventName = "";

                    //the name is written one character at a time to allow for spaces.
                    foreach (string letter in rowElements)
                    {
                        //start after the word "event"
                        if (letter != rowElements[0])
                        {
                            // Every token that differs from the leading keyword is appended after
                            // a space, so EVENT "Big Storm" becomes "Big Storm" once quotes are
                            // removed and the text is trimmed.
                            eventName = eventName + " " + letter;
                        }
                    }
                    //Remove quotes, and the separator written before the first word
                    eventName = eventName.Replace("\"", "").Trim();

                    // An unnamed event is numbered by how many event lines have been seen so far,
                    // counting this one.
                    if (eventName == "")
                    {
                        eventName = "Storm Event #" + eventCount;
                    }

                    //if we don't already have a tslist by this name, make a new one
                    if ((tsList = FindMatchingTsList(eventName, "mm")) == null)
                    {
                        // When a group with this name and "mm" already exists, this whole branch
                        // is skipped, and the event's own lines then fall to the outer loop, which
                        // ignores them.
                        tsList = new TimeSeriesList(eventName, "mm");
                        //Number of gages
                        nextLine = a_sr.ReadLine();
                        rowElements = nextLine.Split(new string[] { " " }, StringSplitOptions.None);
                        // The line right after the event line must be "NRGAG n" with an integer n,
                        // or the error below is shown.
                        if (rowElements[0].ToLower() == "nrgag" && rowElements.Length > 1 && int.TryParse(rowElements[1], out numberOfGages))
                        {
                            numberOfGages = 99999;
                            int.TryParse(rowElements[1], out numberOfGages);
                            if (numberOfGages != 99999)
                            {
                                nextLine = a_sr.ReadLine();
                                rowElements = nextLine.Split(new string[] { " " }, StringSplitOptions.None);
                                // The next line must be "NRPDS n", and if it is not, the block is
                                // dropped without a message.
                                if (rowElements[0].ToLower() == "nrpds" && rowElements.Length > 1)
                                {
                                    numberOfPeriodsOfRainRate = 99999;
                                    if (!int.TryParse(rowElements[1], out numberOfPeriodsOfRainRate))
                                    {
                                        numberOfPeriodsOfRainRate = 99999;
                                    }
                                    if (numberOfPeriodsOfRainRate != 99999)
                                    {
                                        gagesTs = new List<TimeSeries>();
                                        for (int i = 0; i < numberOfGages; i++)
                                        {
                                            nextLine = a_sr.ReadLine();
                                            rowElements = nextLine.Split(new string[] { " " }, StringSplitOptions.None);
                                            {
                                                // Each of the numberOfGages lines is expected to
                                                // read "COORD longitude latitude name…", with
                                                // longitude first.
                                                if (rowElements[0].ToLower() == "coord" && rowElements.Length > 2)
                                                {
                                                    double latitude = 99999;
                                                    double longitude = 99999;
                                                    // Coordinates use the invariant culture, so a dot is
                                                    // the decimal mark in any locale.
                                                    double.TryParse(rowElements[1], NumberStyles.Float, CultureInfo.InvariantCulture, out longitude);
                                                    double.TryParse(rowElements[2], NumberStyles.Float, CultureInfo.InvariantCulture, out latitude);
                                                    // A gage series is made unless a coordinate reads
                                                    // 99999, and a line that is not a COORD line adds no
                                                    // gage.
                                                    if (latitude != 99999 && longitude != 99999)
                                                    {
                                                        gagesTs.Add(new TimeSeries(tsList, md, true));
                                                        gagesTs[gagesTs.Count - 1].latitude = latitude;
                                                        gagesTs[gagesTs.Count - 1].longitude = longitude;
                                                        gagesTs[gagesTs.Count - 1].Selected = true;
                                                        // A name split by spaces is rejoined from token 3
                                                        // onward and then stripped of quotes, so COORD 1.5
                                                        // 2.5 "North Gage" gives North Gage.
                                                        if (rowElements.Length > 3 && rowElements[3] != "" && rowElements[3] != "\"\"")
                                                        {
                                                            gagesTs[gagesTs.Count - 1].Name = rowElements[3];
                                                            if (rowElements.Length > 4)
                                                            {
                                                                for (int j = 4; j < rowElements.Length; j++)
                                                                {
                                                                    gagesTs[gagesTs.Count - 1].Name = gagesTs[gagesTs.Count - 1].Name + " " + rowElements[j];
                                                                }
                                                            }
                                                        }
                                                        else
                                                        {
                                                            // Falls back to the zero-based position of the COORD
                                                            // line, so the first unnamed gage is "Gage 0".
                                                            gagesTs[gagesTs.Count - 1].Name = "Gage " + i;
                                                        }
                                                        gagesTs[gagesTs.Count - 1].Name = gagesTs[gagesTs.Count - 1].Name.Replace("\"", "");
                                                    }
                                                }
                                            }
                                        }
                                        // Each of the NRPDS lines is expected to read "GAGES year
                                        // month day hour minute v0 v1 …", with one rain value per
                                        // gage.
                                        for (int i = 0; i < numberOfPeriodsOfRainRate; i++)
                                        {
                                            int year = 99999;
                                            int month = 99999;
                                            int day = 99999;
                                            int hour = 99999;
                                            int minute = 99999;
                                            //get time, then get rain rates, then add a new point in the next time on all the gages
                                            nextLine = a_sr.ReadLine();
                                            rowElements = nextLine.Split(new string[] { " " }, StringSplitOptions.None);
                                            if (rowElements[0].ToLower() == "gages")
                                            {
                                                int.TryParse(rowElements[1], out year);
                                                int.TryParse(rowElements[2], out month);
                                                int.TryParse(rowElements[3], out day);
                                                int.TryParse(rowElements[4], out hour);
                                                int.TryParse(rowElements[5], out minute);
                                                // The point time is built from these five fields
                                                // with seconds set to zero.
                                                if (year != 99999 && month != 99999 && day != 99999 && hour != 99999 && minute != 99999)
                                                {
                                                    DateTime tempTime = new DateTime(year, month, day, hour, minute, 0);
                                                    for (int j = 0; j < numberOfGages; j++)
                                                    {
                                                        // Value j sits at token j + 6 and goes to gage j, so
                                                        // "GAGES y m d h mi 0.5 1.2" adds 0.5 to the first
                                                        // gage and 1.2 to the second, all at the same time.
                                                        gagesTs[j].Data.Add(new TimeSeriesPoint(tempTime, double.Parse(rowElements[j + 6], CultureInfo.InvariantCulture), false, false));
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // A NRPDS value that is not an integer drops the whole
                                        // event group from the project.
                                        MessageBox.Show("Number of periods of rain rate observations (NRPDS must be specified)");
                                        m_theList.Remove(tsList);
                                    }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("The Number of Gages(NRGAG) card with an integer value is required");
                            m_theList.Remove(tsList);
                        }
                    }
                }
            }
        }

        //Data written to file in the same order that we read data
        internal static void WriteData(System.IO.StreamWriter a_sw)
        {
            // Only the two lists and the locked-points flag are stored, so m_currentFile and
            // m_promptForNewTs are not written.
            SerializableProject serializeThis = new SerializableProject();
            serializeThis.m_List = m_theList;
            serializeThis.m_theXYList = m_theXYList;
            serializeThis.m_showLockedPoints = m_showLockedPoints;
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // The object is written straight to the writer's underlying stream, and ReadData's
            // binary branch reads it back with the same formatter type.
            binaryFormatter.Serialize(a_sw.BaseStream, serializeThis);
        }

        //Write to csv file in the style requested by the customer
        internal static void WriteDataCsv(System.IO.StreamWriter a_sw)
        {
            // Groups with no checked series are left out of the export entirely.
            List<TimeSeriesList> checkedLists = getCheckedTimeSeriesLists();
            //ReadDataCsv takes the first row as labels, so it is written once, above every list
            if (checkedLists.Count != 0)
            {
                a_sw.Write("Date and Time");
                // The header names come in the same group-then-series order in which each group
                // then writes its columns.
                foreach (TimeSeries ts in getAllCheckedTimeSeries())
                {
                    a_sw.Write("," + ts.Name);
                }
                // A bare line feed ends the header, whatever the platform's newline is.
                a_sw.Write("\n");
            }
            foreach (TimeSeriesList tsLists in checkedLists)
            {
                tsLists.WriteDataCsv(a_sw);
            }
            foreach (XYSeries xYSeries in m_theXYList)
            {
                // The selected flag is used here rather than the tree check state, so it reflects
                // the last getAllCheckedXYSeries call or an xy1 read.
                if (xYSeries.selected) { xYSeries.WriteDataCsv(a_sw); }
            }
        }

        //If we have a tsList by this name, return it. 
        internal static TimeSeriesList FindMatchingTsList(string a_name, string a_unitString)
        {
            foreach (TimeSeriesList tsList in m_theList)
            {
                // Both name and unit are matched without regard to case, and the first match in
                // project order wins.
                if (tsList.Name.ToLower() == a_name.ToLower() && tsList.Units.ToLower() == a_unitString.ToLower())
                {
                    return tsList;
                }
            }
            return null;
        }

        //Fill a combobox with every ts of every list in project order, the order getTimeSeriesFromSelection counts in
        internal static void fillTimeSeriesComboBox(ComboBox a_cbx, TimeSeries a_selected)
        {
            // The item order must match the order getTimeSeriesFromSelection counts in, or a
            // selected index would map to the wrong series.
            a_cbx.Items.Clear();
            foreach (TimeSeries ts in getAllTimeSeries())
            {
                a_cbx.Items.Add(ts);
            }
            // Sets the selection by object reference, so a_selected must be one of the series just
            // added.
            a_cbx.SelectedItem = a_selected;
        }

        //Return the ts associated with the selected index of a combobox
        internal static TimeSeries getTimeSeriesFromSelection(ComboBox a_cbx)
        {

            // Counts series across groups in project order until the count reaches the selected
            // index, so an index of 2 with groups of sizes 1 and 3 returns the second series of
            // the second group.
            int count = 0;
            TimeSeries affectedTs = null;
            foreach (TimeSeriesList tsList in m_theList)
            {
                foreach (TimeSeries ts in tsList.tsList)
                {
                    // SelectedIndex is -1 when nothing is selected, which never equals the count,
                    // so the result is then null, as it is for an index past the last series.
                    if (count == a_cbx.SelectedIndex)
                    {
                        affectedTs = ts;
                        break;
                    }
                    count++;
                }
                if (affectedTs != null)
                {
                    break;
                }
            }
            return affectedTs;
        }
        internal static TimeSeries getTimeSeriesFromGuid(Guid guid)
        {
            TimeSeries affectedTs = null;
            foreach (TimeSeriesList tsList in m_theList)
            {
                foreach (TimeSeries ts in tsList.tsList)
                {
                    // Only the newest history entry is compared, and series with an empty history
                    // are skipped, so a GUID matches only the series it was last recorded on.
                    if (ts.Metadata.history.Count != 0 && ts.Metadata.history[ts.Metadata.history.Count - 1] == guid)
                    {
                        affectedTs = ts;
                        break;
                    }
                }
                if (affectedTs != null)
                {
                    break;
                }
            }
            return affectedTs;
        }
        internal static XYSeries getXySeriesFromGuid(Guid guid)
        {
            XYSeries affectedXYs = null;
            foreach (XYSeries xYSeries in m_theXYList)
            {
                // Like the time-series lookup, this matches only the last history entry and
                // returns the first matching XY series, or null when none matches.
                if (xYSeries.metadata.history.Count != 0 && xYSeries.metadata.history[xYSeries.metadata.history.Count - 1] == guid)
                {
                    affectedXYs = xYSeries;
                    break;
                }
                if (affectedXYs != null)
                {
                    break;
                }
            }
            return affectedXYs;
        }
    }
}
