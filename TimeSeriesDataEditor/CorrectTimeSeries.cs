/*
 * A modal dialog that takes a water-pressure series and a barometric-pressure series and builds a
 * depth series from them. When the dialog closes with OK, a new series is created in the "Depth"
 * (mm) list, which is reused if it exists and made otherwise. The new series has one point at each
 * pressure point's time. The barometric value at that time comes from an interpolator over the
 * barometric data. A refused choice cancels the close, and nothing is added.
 */
using System;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Corrects a water pressure series with observed barometric pressure, giving depth.
    /// </summary>
    public class CorrectTimeSeries : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxPressure;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxBarometric;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        #endregion END Control Variables

        #region Constructor
        internal CorrectTimeSeries(TimeSeries a_ts)
        {
            InitializeComponent();

            TimeSeriesProject.fillTimeSeriesComboBox(comboBoxPressure, a_ts);
            // Passing null, unlike the pressure box, gives the barometric box no series of its own
            // to start from.
            TimeSeriesProject.fillTimeSeriesComboBox(comboBoxBarometric, null);
        }
        #endregion END Constructor

        #region Button Clicks
        /// <summary>
        /// Makes "&lt;name&gt; (Corrected)" in the list "Depth" (mm): at each point's time the
        /// barometric pressure (mmHg), taken at that time, is turned into psi and taken from the
        /// water pressure (psi), and the rest turned into mm of water.
        /// OK is taken as the dialog closes (under Mono the OK button starts closing it before its
        /// Click handler would run), so a refusal cancels the close.
        /// </summary>
        private void CorrectTimeSeries_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK) return;
            TimeSeries pressure = TimeSeriesProject.getTimeSeriesFromSelection(comboBoxPressure);
            TimeSeries barometric = TimeSeriesProject.getTimeSeriesFromSelection(comboBoxBarometric);
            // Using a series as its own correction is refused, as is a missing selection.
            if (pressure == null || barometric == null || pressure == barometric)
            {
                MessageBox.Show("You must select a pressure series and a different barometric pressure series.");
                this.DialogResult = DialogResult.None;
                e.Cancel = true;
                return;
            }
            // Reusing an existing Depth/mm list keeps all corrected series in one list, and a list
            // is made only the first time.
            TimeSeriesList depthList = TimeSeriesProject.FindMatchingTsList("Depth", "mm");
            if (depthList == null)
            {
                depthList = new TimeSeriesList("Depth", "mm");
            }

            TimeSeries corrected = new TimeSeries(depthList, pressure.Metadata, true);
            corrected.Name = pressure.Name + " (Corrected)";
            corrected.Selected = true;
            // Only one interpolator is built for the whole loop, rather than one per pressure
            // point.
            TimeSeriesInterpolate interp = new TimeSeriesInterpolate(barometric.Data);
            foreach (TimeSeriesPoint pt in pressure.Data)
            {
                // baro starts at 0 and is filled in through the ref argument. The call's return
                // value is not checked.
                double baro = 0;
                // The time is passed as an OLE Automation date, a double counting days since 30
                // December 1899, which is the x scale the interpolator is given here.
                interp.interpolateTimeSeriesY(pt.Time.ToOADate(), ref baro, false);
                // The barometric value in mmHg is converted to psi and subtracted from the water
                // pressure in psi, and the remainder is converted to mm of water. For example, a
                // 10 psi reading with barometric value b gives (10 −
                // b·m_psiPerMmHg)·m_mmWaterPerPsi.
                double depth = (pt.Value - baro * TimeSeriesProject.m_psiPerMmHg) * TimeSeriesProject.m_mmWaterPerPsi;
                // Each point keeps its pressure point's time, so the depth series has the same
                // times as the pressure series. An empty pressure series gives an empty depth
                // series.
                corrected.Data.Add(new TimeSeriesPoint(pt.Time, depth, false, false));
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
            this.comboBoxPressure = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxBarometric = new System.Windows.Forms.ComboBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CanButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 13);
            this.label1.Text = "Water pressure (psi):";
            // 
            // comboBoxPressure
            // 
            this.comboBoxPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPressure.Location = new System.Drawing.Point(168, 12);
            this.comboBoxPressure.Name = "comboBoxPressure";
            this.comboBoxPressure.Size = new System.Drawing.Size(200, 21);
            this.comboBoxPressure.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(150, 13);
            this.label2.Text = "Barometric pressure (mmHg):";
            // 
            // comboBoxBarometric
            // 
            this.comboBoxBarometric.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBarometric.Location = new System.Drawing.Point(168, 40);
            this.comboBoxBarometric.Name = "comboBoxBarometric";
            this.comboBoxBarometric.Size = new System.Drawing.Size(200, 21);
            this.comboBoxBarometric.TabIndex = 1;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(212, 74);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CanButton
            // 
            this.CanButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanButton.Location = new System.Drawing.Point(293, 74);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 3;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // CorrectTimeSeries
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanButton;
            this.ClientSize = new System.Drawing.Size(380, 108);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxPressure);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxBarometric);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "CorrectTimeSeries";
            this.Text = "Correct Using Observed Data";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CorrectTimeSeries_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
