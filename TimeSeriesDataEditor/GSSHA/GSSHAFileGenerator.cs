/*
 * Writes gage event blocks for the time series lists the user checks in this dialog. The
 * constructor binds the list box to the shared TimeSeriesProject.m_theList and keeps the caller's
 * writer. OK then writes, for each checked list, an EVENT header, the gauge and stamp counts, one
 * COORD line per gauge, and one GAGES row per stamp with one value column per gauge, in list
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace TimeSeriesDataEditor.GSSHA
{
    public partial class GSSHAFileGenerator : Form
    {
        StreamWriter m_sw;
        public GSSHAFileGenerator(StreamWriter a_sw)
        {
            InitializeComponent();

            this.checkedListBoxTsList.DataSource = TimeSeriesProject.m_theList;
            this.checkedListBoxTsList.DisplayMember = "Name";

            this.m_sw = a_sw;
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // Rewinds the underlying stream so output starts at its beginning.
            m_sw.BaseStream.Position = 0;
            for (int i = 0; i < checkedListBoxTsList.CheckedItems.Count; i++)
            {
                TimeSeriesList ts = checkedListBoxTsList.CheckedItems[i] as TimeSeriesList;
                // Distinct stamps from all gauges, in time order. Its count is NRPDS, and one GAGES
                // row is written per stamp.
                List<DateTime> tt = ts.tsList.SelectMany(n => n.Data, (n, d) => d.Time).Distinct().OrderBy(d => d).ToList();
                //Define Gage

                m_sw.WriteLine("EVENT \"" + ts.Name.Trim() + "\"");

                m_sw.WriteLine("NRGAG " + ts.tsList.Count);
                m_sw.WriteLine("NRPDS " + tt.Count);

                for (int g = 0; g < ts.tsList.Count; g ++)
                {
                    TimeSeries tmpTs = ts.tsList[g] as TimeSeries;
                    // Numbers are written with a decimal point whatever the culture, as the format reads them.
                    m_sw.WriteLine("COORD " + tmpTs.longitude.ToString(CultureInfo.InvariantCulture) + " " + tmpTs.latitude.ToString(CultureInfo.InvariantCulture) + " \"" + tmpTs.Name + "\"");
                }

                //Print ts
                foreach (var dt in tt)
                {
                    // Seconds are dropped, and month, day, hour and minute are padded to two
                    // digits, so March at hour 7 gives "03" and "07".
                    string data = "GAGES " + dt.Year + " " +
                        dt.Month.ToString ("00") + " " + dt.Day.ToString ("00") + " " +
                        dt.Hour.ToString ("00") + " " + dt.Minute.ToString ("00");
                    for (int g = 0; g < ts.tsList.Count; g++)
                    {
                        // A gauge with no sample at this stamp makes the [0] index throw; the
                        // empty catch keeps v at 0, so that column reads 0.000.
                        double v = 0;

                        TimeSeries tmpTs = ts.tsList[g] as TimeSeries;
                        try
                        {
                            // If a gauge has several samples at the same stamp, only the first is
                            // used.
                            v = tmpTs.Data.Where(n => n.Time == dt).Select(n => n.Value).ToArray()[0];
                            // The unit conversion touches only found values, for example 1.5 inch
                            // becomes 38.100.
                            if (checkBoxConvertUnit.Checked)
                                v = v * 25.4;
                        }
                        catch { }
                        data += " " + v.ToString ("0.000", CultureInfo.InvariantCulture);
                    }

                    m_sw.WriteLine(data);
                }
                m_sw.WriteLine();
            }

        }

        private void buttonCheckAll_Click(object sender, EventArgs e)
        {
            // BeginUpdate holds off repainting until EndUpdate, so checking many items redraws
            // once.
            checkedListBoxTsList.BeginUpdate();
            if (checkedListBoxTsList.Items.Count > 0)
            {
                for (int i = 0; i < checkedListBoxTsList.Items.Count; i++)
                {
                    checkedListBoxTsList.SetItemChecked(i, true);
                }
            }
            checkedListBoxTsList.EndUpdate();
        }
    }
}
