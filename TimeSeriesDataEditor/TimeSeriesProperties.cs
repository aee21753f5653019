/*
 * Shows and edits one time series in a modal dialog. The constructor loads the series' name,
 * notes, incremental flag and location into the controls. It also builds a read-only summary of
 * the series' list, point count, time span and source file. Nothing is written back until the form
 * closes with OK. The closing handler then checks the location and either stores every field or
 * keeps the dialog open.
 */
using System;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Edits a time series' name, notes, incremental flag and location, and shows what it holds.
    /// Also used for a new, empty series.
    /// </summary>
    public class TimeSeriesProperties : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.CheckBox checkBoxIncremental;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxLatitude;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxLongitude;
        private System.Windows.Forms.Label labelInfo;
        #endregion END Control Variables

        #region Other Variables
        /// <summary>
        /// The series being shown. It is changed only in the closing handler, after both
        /// coordinates parse.
        /// </summary>
        TimeSeries m_ts;
        #endregion END Other Variables

        #region Constructor
        internal TimeSeriesProperties(TimeSeries a_ts)
        {
            InitializeComponent();

            m_ts = a_ts;
            textBoxName.Text = a_ts.Name;
            textBoxNotes.Text = a_ts.Notes;
            checkBoxIncremental.Checked = a_ts.Incremental;
            // Coordinates are written with the current culture, and the closing handler reads them
            // back with double.TryParse, which also uses the current culture, so an unchanged
            // value parses again.
            textBoxLatitude.Text = a_ts.latitude.ToString();
            textBoxLongitude.Text = a_ts.longitude.ToString();

            labelInfo.Text = "Time series list: " + a_ts.tsList.Name + "\n";
            labelInfo.Text += "Number of points: " + a_ts.Data.Count + "\n";
            // This is skipped for an empty series, where Data[0] would throw. The first and last
            // stored points are shown as the time span.
            if (a_ts.Data.Count != 0)
            {
                labelInfo.Text += "First time: " + a_ts.Data[0].Time + "\n";
                labelInfo.Text += "Last time: " + a_ts.Data[a_ts.Data.Count - 1].Time + "\n";
            }
            labelInfo.Text += "Original file: " + a_ts.Metadata.originalFileName;
        }
        #endregion END Constructor

        #region Button Clicks
        /// <summary>
        /// A location that is no number is refused and the dialog stays open; nothing is stored
        /// until every entry reads.
        /// OK is taken as the dialog closes (under Mono the OK button starts closing it before its
        /// Click handler would run), so a refusal cancels the close.
        /// </summary>
        private void TimeSeriesProperties_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, or closing the window, leaves the series untouched.
            if (this.DialogResult != DialogResult.OK) return;
            double latitude, longitude;
            // If the latitude fails, the longitude is not parsed at all. Either failure refuses
            // the whole entry.
            if (!double.TryParse(textBoxLatitude.Text, out latitude) || !double.TryParse(textBoxLongitude.Text, out longitude))
            {
                MessageBox.Show("The latitude and longitude must be numbers.");
                // Clearing DialogResult and cancelling the event together keep the dialog open for
                // correction.
                this.DialogResult = DialogResult.None;
                e.Cancel = true;
                return;
            }
            // All five fields are assigned only after both numbers parse, so a refused entry never
            // leaves the series half changed.
            m_ts.Name = textBoxName.Text;
            m_ts.Notes = textBoxNotes.Text;
            m_ts.Incremental = checkBoxIncremental.Checked;
            m_ts.latitude = latitude;
            m_ts.longitude = longitude;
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
            this.OkButton = new System.Windows.Forms.Button();
            this.CanButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.checkBoxIncremental = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxLatitude = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxLongitude = new System.Windows.Forms.TextBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(166, 276);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 5;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CanButton
            // 
            this.CanButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanButton.Location = new System.Drawing.Point(247, 276);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 6;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.Text = "Name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(88, 12);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(234, 20);
            this.textBoxName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.Text = "Notes:";
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Location = new System.Drawing.Point(88, 38);
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.Size = new System.Drawing.Size(234, 60);
            this.textBoxNotes.TabIndex = 1;
            // 
            // checkBoxIncremental
            // 
            this.checkBoxIncremental.Location = new System.Drawing.Point(88, 104);
            this.checkBoxIncremental.Name = "checkBoxIncremental";
            this.checkBoxIncremental.Size = new System.Drawing.Size(234, 20);
            this.checkBoxIncremental.TabIndex = 2;
            this.checkBoxIncremental.Text = "Incremental values";
            this.checkBoxIncremental.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.Text = "Latitude:";
            // 
            // textBoxLatitude
            // 
            this.textBoxLatitude.Location = new System.Drawing.Point(88, 130);
            this.textBoxLatitude.Name = "textBoxLatitude";
            this.textBoxLatitude.Size = new System.Drawing.Size(120, 20);
            this.textBoxLatitude.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 159);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.Text = "Longitude:";
            // 
            // textBoxLongitude
            // 
            this.textBoxLongitude.Location = new System.Drawing.Point(88, 156);
            this.textBoxLongitude.Name = "textBoxLongitude";
            this.textBoxLongitude.Size = new System.Drawing.Size(120, 20);
            this.textBoxLongitude.TabIndex = 4;
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(12, 186);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(310, 84);
            // 
            // TimeSeriesProperties
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanButton;
            this.ClientSize = new System.Drawing.Size(334, 310);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxNotes);
            this.Controls.Add(this.checkBoxIncremental);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxLatitude);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxLongitude);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "TimeSeriesProperties";
            this.Text = "Time Series Properties";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimeSeriesProperties_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
