using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Splits a time series list of rain gages into storm events for a GSSHA gage file.
    /// </summary>
    public class TimeSeriesSplitterGSSHA : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxTsList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxDryTime;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        #endregion END Control Variables

        #region Constructor
        internal TimeSeriesSplitterGSSHA()
        {
            InitializeComponent();

            foreach (TimeSeriesList tsList in TimeSeriesProject.m_theList)
            {
                comboBoxTsList.Items.Add(tsList);
            }
        }
        #endregion END Constructor

        #region Button Clicks
        /// <summary>
        /// Splits a list into storm events, one new list per event (the GSSHA gage file writes one
        /// EVENT per list). An event ends where no series of the list has a value above zero for
        /// at least the dry time; a gap with no readings counts as dry. Each event list holds, for
        /// each series, a copy of its points inside the event.
        /// OK is taken as the dialog closes (under Mono the OK button starts closing it before its
        /// Click handler would run), so a refusal cancels the close.
        /// </summary>
        private void TimeSeriesSplitterGSSHA_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK) return;
            TimeSeriesList tsList = comboBoxTsList.SelectedItem as TimeSeriesList;
            double dryHours;
            if (tsList == null || !double.TryParse(textBoxDryTime.Text, out dryHours))
            {
                MessageBox.Show("You must select a time series list and enter a dry time in hours.");
                this.DialogResult = DialogResult.None;
                e.Cancel = true;
                return;
            }

            // The times at which some series of the list has rain, in order.
            List<DateTime> wetTimes = tsList.tsList.SelectMany(n => n.Data).Where(n => n.Value > 0).Select(n => n.Time).Distinct().OrderBy(n => n).ToList();
            List<DateTime[]> events = new List<DateTime[]>();
            foreach (DateTime time in wetTimes)
            {
                if (events.Count != 0 && (time - events[events.Count - 1][1]).TotalHours < dryHours)
                {
                    events[events.Count - 1][1] = time;
                }
                else
                {
                    events.Add(new DateTime[] { time, time });
                }
            }

            for (int i = 0; i < events.Count; i++)
            {
                TimeSeriesList eventList = new TimeSeriesList(tsList.Name + " Event " + (i + 1), tsList.Units);
                foreach (TimeSeries ts in tsList.tsList)
                {
                    TimeSeries eventTs = new TimeSeries(eventList, ts.Metadata, true);
                    eventTs.Name = ts.Name;
                    eventTs.latitude = ts.latitude;
                    eventTs.longitude = ts.longitude;
                    eventTs.Selected = true;
                    eventTs.Data = TimeSeriesPoint.Copy(ts.Data.FindAll(n => n.Time >= events[i][0] && n.Time <= events[i][1]));
                }
            }
        }
        #endregion END Button Clicks

        #region Generic Form Stuff

        #region IDisposable Implementation
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion IDisposable Implementation

        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.comboBoxTsList = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDryTime = new System.Windows.Forms.TextBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CanButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 13);
            this.label1.Text = "Time series list:";
            // 
            // comboBoxTsList
            // 
            this.comboBoxTsList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTsList.Location = new System.Drawing.Point(118, 12);
            this.comboBoxTsList.Name = "comboBoxTsList";
            this.comboBoxTsList.Size = new System.Drawing.Size(200, 21);
            this.comboBoxTsList.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.Text = "Dry time (hours):";
            // 
            // textBoxDryTime
            // 
            this.textBoxDryTime.Location = new System.Drawing.Point(118, 40);
            this.textBoxDryTime.Name = "textBoxDryTime";
            this.textBoxDryTime.Size = new System.Drawing.Size(80, 20);
            this.textBoxDryTime.TabIndex = 1;
            this.textBoxDryTime.Text = "6";
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(162, 74);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CanButton
            // 
            this.CanButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanButton.Location = new System.Drawing.Point(243, 74);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 3;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // TimeSeriesSplitterGSSHA
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanButton;
            this.ClientSize = new System.Drawing.Size(330, 108);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxTsList);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxDryTime);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "TimeSeriesSplitterGSSHA";
            this.Text = "Split Time Series For GSSHA";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimeSeriesSplitterGSSHA_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
