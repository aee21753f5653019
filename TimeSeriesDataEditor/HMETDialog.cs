/*
 * Maps the series of one chosen time series list onto seven fixed weather parameters and writes
 * them to a stream as tab-separated hourly rows. Picking a list in the combo box fills the grid,
 * one row per series, with a guessed parameter from ScoreForMatch. On Save, SetMappingValues
 * checks that each parameter has exactly one series. The save handler then walks every hour from
 * the earliest to the latest sample of those seven series. The caller's StreamWriter is shared:
 * Save writes to it, and Cancel flushes and closes it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;


namespace TimeSeriesDataEditor
{
    public partial class HMETDialog : Form
    {
        System.IO.StreamWriter sw;
        /// <summary>
        /// The seven keys must equal the strings in the grid's mapping column exactly, since
        /// matching is by string equality; that column's "null" item matches no key.
        /// </summary>
        Dictionary<string, TimeSeries> SelectedSeries; 
        public HMETDialog(ref StreamWriter a_sw)
        {
            InitializeComponent();
            sw = a_sw;
            SelectedSeries = new Dictionary<string, TimeSeries>();
            SelectedSeries.Add("Pressure (in Hg)", null);
            SelectedSeries.Add("Relative Humidity (%)", null);
            SelectedSeries.Add("Total Sky Cover (%)", null);
            SelectedSeries.Add("Wind Speed (kts)", null);
            SelectedSeries.Add("Temperature (˚F)", null);
            SelectedSeries.Add("Direct Radiation (Whm^ 2)", null);
            SelectedSeries.Add("Global Radiation (Whm^ 2)", null);

            // The first column holds the TimeSeries object itself, which SetMappingValues reads
            // back with a cast.
            dataGridViewTimeSeries.Columns[0].DataPropertyName = "Name";

            // Binding the combo box to the project's lists raises SelectedIndexChanged, which
            // fills the grid.
            comboBoxTsList.DataSource = TimeSeriesProject.m_theList;
            comboBoxTsList.DisplayMember = "Name";
        }


        private void comboBoxTsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            TimeSeriesList theSeriesList = comboBoxTsList.SelectedItem as TimeSeriesList;
            dataGridViewTimeSeries.Rows.Clear();

            // Each series gets the parameter whose name scores highest against it; on a tie the
            // first such key in dictionary order wins.
            foreach (TimeSeries ts in theSeriesList.tsList)
            {
                List<string> parameter;
                string mapping = string.Empty;
                double MaxScore = SelectedSeries.Keys.ToList().Select(n => ScoreForMatch(ts.Name, n)).Max();
                parameter = SelectedSeries.Keys.ToList().Where(n => ScoreForMatch(ts.Name, n) == MaxScore).ToList();
                
                // If the series name is empty, every score is 0/0, which is NaN. NaN never equals
                // MaxScore, so the list is empty and the mapping stays blank.
                if (parameter.Count > 0)
                {
                    mapping = parameter[0];
                }

                dataGridViewTimeSeries.Rows.Add(ts, mapping);
            }
           
        }

        
        /// <summary>
        /// Counts how many character positions in the compare string match some character of the
        /// checked string, with case and spaces ignored, and divides by the checked length. Every
        /// matching position is claimed, not just the first, so the score can exceed 1. For
        /// example, "Temp" against "Temperature (˚F)" claims t at 0 and 7, e at 1, 4 and 10, m at 2
        /// and p at 3, which is 7/4 = 1.75.
        /// </summary>
        double ScoreForMatch(string a_stringToCheck, string a_stringToCompare)
        {
            List<int> positions = new List<int>();
            char[] characters = a_stringToCheck.ToLower().Replace(" ", "").ToCharArray();
            char[] compareCharacters = a_stringToCompare.ToLower().Replace(" ", "").ToCharArray();
            foreach (char ch in characters)
            {

                for (int i = 0; i < compareCharacters.Length; i++)
                {
                    if ((!positions.Contains(i)) && (ch == compareCharacters[i]))
                    {
                        positions.Add(i);
                    }
                }

            }
            
            return (double)(positions.Count)/(double)(characters.Length);


        }


        /// <summary>
        /// Closing the writer here means the caller cannot write to it after a cancel.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            
            sw.Flush();
            sw.Close();
            this.Close();
        }
        /// <summary>
        /// Fails with a message unless each key appears in exactly one row's mapping cell. Rows
        /// with no mapping value are skipped by the null check.
        /// </summary>
        bool SetMappingValues()
        {
            foreach (string key in SelectedSeries.Keys.ToList())
            {
                int count = 0;
                for(int i = 0; i < dataGridViewTimeSeries.Rows.Count; i++)
                {
                    if (dataGridViewTimeSeries[1, i].Value != null && key == dataGridViewTimeSeries[1, i].Value.ToString())
                    {
                        SelectedSeries[key] = dataGridViewTimeSeries[0, i].Value as TimeSeries;
                        count++;
     
                    }
                }
                if (count > 1)
                {
                    MessageBox.Show("Multiple Time Series have been set for " + key);
                    return false;
                }
                if (count == 0)
                {
                    MessageBox.Show("Time Series has not been selected for " + key);
                    return false;
                }
            }
            return true;
        }
        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (!SetMappingValues())
            {
                // The Save button carries DialogResult.OK, so this reset keeps the form open for
                // corrections.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                this.Show();
                return;
            }

            var ss = SelectedSeries.Where(n => n.Value == null);
            if (ss.Count() > 0)
            {
               
                MessageBox.Show("Please select series for " + ss.ToList()[0].Key);
                this.DialogResult = System.Windows.Forms.DialogResult.None;
                return;
            }

            DateTime minDate = SelectedSeries.Values.SelectMany(n => n.Data, (n, data) => { return data.Time; }).Min();
            DateTime maxDate = SelectedSeries.Values.SelectMany(n => n.Data, (n, data) => { return data.Time; }).Max();
            // Both ends are cut down to the whole hour, so 13:45:10 becomes 13:00:00, and the loop
            // below steps in whole hours.
            minDate = new DateTime(minDate.Year, minDate.Month, minDate.Day, minDate.Hour, 0, 0);
            maxDate = new DateTime(maxDate.Year, maxDate.Month, maxDate.Day, maxDate.Hour, 0, 0);
            while(minDate <= maxDate)
            {
                // Each row starts with year, month, day and hour, followed by the seven values in
                // the fixed order below.
                string row = minDate.Year + "\t" + minDate.Month + "\t" + minDate.Day + "\t" + minDate.Hour;
                if(CompareDates(minDate, maxDate))
                {
                    Console.Write( "   ");
                }
                TimeSeriesPoint item= null;
                var sourceData =  SelectedSeries["Pressure (in Hg)"].Data;
                // Only samples lying exactly on this hour match, and the first one found is used.
                var list = sourceData.Where(n => CompareDates(n.Time, minDate)).ToList();
                if (list.Count() > 0)
                    item =  list.First();
                if (item != null)
                    row += "\t" + item.Value.ToString("0.00");
                else
                    row += "\t99.999";

                item = null;
                sourceData = SelectedSeries["Relative Humidity (%)"].Data;
                list = sourceData.Where(n => CompareDates(n.Time, minDate)).ToList();
                if (list.Count() > 0)
                    item = list.First();
                if (item != null)
                    row += "\t" + item.Value.ToString("0.00");
                else
                    row += "\t999";

                item = null;
                sourceData = SelectedSeries["Total Sky Cover (%)"].Data;
                list = sourceData.Where(n => CompareDates(n.Time, minDate)).ToList();
                if (list.Count() > 0)
                    item = list.First();
                if (item != null)
                    row += "\t" + (item.Value*100d/8d).ToString("0");
                else
                    row +=  "\t999";

                item = null;
                sourceData = SelectedSeries["Wind Speed (kts)"].Data;
                list = sourceData.Where(n => CompareDates(n.Time, minDate)).ToList();
                if (list.Count() > 0)
                    item = list.First();
                if (item != null)
                    row += "\t" + item.Value.ToString("0.00");
                else
                    row += "\t999";

                item = null;
                sourceData = SelectedSeries["Temperature (˚F)"].Data;
                list = sourceData.Where(n => CompareDates(n.Time, minDate)).ToList();
                if (list.Count() > 0)
                    item = list.First();
                if (item != null)
                    row += "\t" + item.Value.ToString("0.00");
                else
                    row += "\t999";

                item = null;
                sourceData = SelectedSeries["Direct Radiation (Whm^ 2)"].Data;
                list = sourceData.Where(n => CompareDates(n.Time, minDate)).ToList();
                if (list.Count() > 0)
                    item = list.First();
                if (item != null)
                    row += "\t" + item.Value.ToString("0.00");
                else
                    row += "\t9999.99";

                item = null;
                sourceData = SelectedSeries["Global Radiation (Whm^ 2)"].Data;
                list = sourceData.Where(n => CompareDates(n.Time, minDate)).ToList();
                if (list.Count() > 0)
                    item = list.First();
                if (item != null)
                    row += "\t" + item.Value.ToString("0.00");
                else
                    row += "\t9999.99";

                // A failed write shows a message and ends the save, which then counts as cancelled.
                try
                {
                    if (!String.IsNullOrEmpty(row))
                        sw.WriteLine(row);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                    return;
                }
                // Steps to the next hour until past maxDate, so a gap in every series still yields
                // a row of fill values.
                minDate = minDate.AddHours(1);
                
 
            }
        }
        /// <summary>
        /// Returns true when the two times share year, month, day and hour and dt1 has zero minutes
        /// and seconds. The minutes of dt2 are ignored, so 10:00:00 against 10:59 matches, while
        /// 10:30 against 10:00 does not.
        /// </summary>
        public static bool CompareDates(DateTime dt1, DateTime dt2)
        {
            if (dt1.Year == dt2.Year && dt1.Month == dt2.Month && dt1.Day == dt2.Day && dt1.Hour == dt2.Hour && dt1.Minute == 0 && dt1.Second == 0)
            {
                return true;
            }
            return false;
        }

        private void HMETDialog_Load(object sender, EventArgs e)
        {

        }
    }
}
