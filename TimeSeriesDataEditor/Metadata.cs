/*
 * Holds the lineage of a series: the name of its source file and a list of GUIDs, with one GUID
 * added each time a series is built with a_addGuid set. The internal constructor copies a parent's
 * list, so a derived series carries its ancestors' GUIDs. WriteData and ReadData save and load a
 * beginmeta/endmeta block inside the project text file. WriteDataCsv exports the same data, with
 * each GUID turned into a series name through TimeSeriesProject.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;


namespace TimeSeriesDataEditor
{
    [Serializable]
    class Metadata
    {
        internal List<Guid> history { get; set; }
        internal string originalFileName { get; set; }

        /// <summary>
        /// Leaves history null, so ReadData, WriteData and WriteDataCsv need an instance built by
        /// the other constructor.
        /// </summary>
        private Metadata() 
        { 
            history = null;
            originalFileName = "";
        }
        internal Metadata(Metadata a_parentData, bool a_addGuid) 
        {
            history = new List<Guid>();
            if (a_parentData != null)
            {
                // Copies the GUIDs one by one, so later additions here leave the parent's list
                // unchanged; for example, a parent [A, B] with a_addGuid set gives [A, B, C],
                // where C is new.
                foreach (Guid g in a_parentData.history)
                {
                    history.Add(g);
                }

                originalFileName = a_parentData.originalFileName;
            }
            else
            {
                originalFileName = "";
            }

            //Guids are added within TimeSeries or XYSeries through a call here. They are not added 
            //by the child constructors. This keeps track of the Guids the meta information is connected to.
            if (a_addGuid)
            {
                history.Add(Guid.NewGuid());
            }
        }
        /// <summary>
        /// Reads from the reader's current position up to and including endmeta, because the caller
        /// has already consumed the beginmeta line. Keywords without a case are skipped, and a
        /// malformed metaguid value makes the Guid constructor throw FormatException.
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
                    case "metaoriginalfilename":
                        {
                            originalFileName = FileIo.GetNextString(ref line, delimit);
                        }
                        break;
                    case "metaguid":
                        {
                            string subGuid = FileIo.GetNextString(ref line, delimit);
                            history.Add(new Guid(subGuid));
                        }
                        break;
                    case "endmeta":
                        {
                            doneW = true;
                        }
                        break;
                }

            }
        }
        internal void WriteData(StreamWriter a_sw)
        {
            a_sw.Write("beginmeta\n");
            {
                a_sw.Write("metaoriginalfilename\t\"");
                a_sw.Write(originalFileName);
                a_sw.Write("\"\n");

                foreach (Guid g in history)
                {
                    a_sw.Write("metaguid\t\"");
                    a_sw.Write(g.ToString());
                    a_sw.Write("\"\n");
                }
            }
            a_sw.Write("endmeta\n");
        }

        internal void WriteDataCsv(StreamWriter a_sw)
        {
            a_sw.Write("Original File Name: \"");
            a_sw.Write(originalFileName);
            a_sw.Write("\"\n");
            a_sw.Write("GUID History: \n");
            a_sw.Write("GUID,Time Series/XY Name\n");
            foreach (Guid g in history)
            {
                a_sw.Write(g.ToString());
                a_sw.Write(",");
                a_sw.Write(getNameFromGuid(g));
                a_sw.Write("\n");
            }
        }

        /// <summary>
        /// Time series are checked before XY series, so a GUID found in both resolves to the time
        /// series name.
        /// </summary>
        internal static string getNameFromGuid(Guid guid)
        {
            string name = "<Not Found>";
            TimeSeries ts = TimeSeriesProject.getTimeSeriesFromGuid(guid);
            if (ts != null)
            {
                name = ts.Name;
            }
            else
            {
                XYSeries xy = TimeSeriesProject.getXySeriesFromGuid(guid);
                if (xy != null)
                {
                    name = xy.name;
                }
            }
            return name;
        }
    }
}
