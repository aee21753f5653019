/*
 * Lets the user pick a time series list, tick series in a grid and give each a record type, then
 * writes each ticked series as a text block to the StreamWriter the caller passes in. Choosing a
 * list refills the grid; OK walks the rows in order and hands each ticked row to the writer method
 * for its type. The form writes to the stream but never opens, flushes or closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace TimeSeriesDataEditor
{
    public partial class SysFileGenerator : Form
    {
        private StreamWriter sw;

        public SysFileGenerator(StreamWriter a_sw)
        {
            InitializeComponent();
            sw = a_sw;
            // The combo box is bound to the shared project list, so picking an entry raises
            // SelectedIndexChanged and rebuilds the grid.
            comboBoxTsList.DataSource = TimeSeriesProject.m_theList;
        }

        private void comboBoxTsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<TimeSeries> tempList = ((comboBoxTsList.SelectedItem) as TimeSeriesList).tsList;
            dataGridViewSeriesToEdit.Rows.Clear();
            dataGridViewSeriesToEdit.Columns["TimeSeries"].DataPropertyName = "Name";
            foreach (TimeSeries ts in tempList)
            {
                // Cell 0 holds the TimeSeries object itself, which OkButton_Click later casts
                // back; each row starts unticked with type XY1.
                dataGridViewSeriesToEdit.Rows.Add(ts, false, "XY1");
            }
        }

        private void buttonCheckAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dataGridViewSeriesToEdit.Rows)
            {
                // Column 1 is the "Select Series" checkbox column.
                row.Cells[1].Value = true;
            }
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            int id = 0;
            foreach (DataGridViewRow row in dataGridViewSeriesToEdit.Rows)
            {
                // A checkbox cell the user never touched may not hold a bool, so the is-check
                // skips it instead of failing the cast.
                if (row.Cells[1].Value is bool && (bool)row.Cells[1].Value && row.Cells[2].Value != null)
                {
                    switch (row.Cells[2].Value.ToString())
                    {
                        case "XY1":
                            // id rises only for rows that are written, so ticking rows 1 and 3
                            // writes ids 1 and 2.
                            id += 1; WriteXY1((TimeSeries)row.Cells[0].Value, id);
                            break;
                        case "XY2": 
                            id += 1; WriteXY2((TimeSeries)row.Cells[0].Value, id);
                            break;
                        case "XY3": 
                            id += 1; WriteXY3((TimeSeries)row.Cells[0].Value, id);
                            break;
                    }
                }
            }
        }

        private void WriteXY1(TimeSeries a_ts, int id)
        {
            string ln = "";
            // Header fields are: tag, id, point count, a literal 1, the incremental flag, two
            // zeros and the series name.
            ln = "XY1 " + id.ToString() + " " + a_ts.Data.Count + " " + 1+ " ";
            
                if (a_ts.Incremental)
                    ln +=  "1 ";
                else
                    ln += "0 ";
            ln += "0" + " " + "0" + " " + a_ts.Name;

            sw.WriteLine(ln);
            for(int i=0; i<a_ts.Data.Count;i++)
            {
                if (i==0)
                    ln = 0 + " " + a_ts.Data[i].Value;
                else
                {
                    // Times are written as whole minutes after the first point; the int cast drops
                    // fractions, so 90.5 minutes becomes 90.
                    TimeSpan ts = a_ts.Data[i].Time.Subtract(a_ts.Data.First().Time);
                    int minutes = (int)ts.TotalMinutes;
                    ln = minutes.ToString() + " " + a_ts.Data[i].Value;
                }
                    

                sw.WriteLine(ln);
            }
        }

        private void WriteXY2(TimeSeries a_ts, int id) 
        {
            string ln = "";
            // Same layout as WriteXY1; only the leading tag differs.
            ln = "XY2 " + id.ToString() + " " + a_ts.Data.Count + " " + 1 + " ";

            if (a_ts.Incremental)
                ln += "1 ";
            else
                ln += "0 ";
            ln += "0" + " " + "0" + " " + a_ts.Name;

            sw.WriteLine(ln);
            for (int i = 0; i < a_ts.Data.Count; i++)
            {
                    if (i == 0)
                        ln = 0 + " " + a_ts.Data[i].Value;
                        
                    else
                    {
                        TimeSpan ts = a_ts.Data[i].Time.Subtract(a_ts.Data.First().Time);
                        int minutes = (int)ts.TotalMinutes;
                        ln = minutes.ToString() + " " + a_ts.Data[i].Value;
                    }
                    

                sw.WriteLine(ln);
            }
        }
        
        private void WriteXY3(TimeSeries a_ts, int id)
        { }
    }
}
