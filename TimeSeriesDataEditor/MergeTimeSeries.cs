/*
 * A modal dialog where the user picks two time series from drop-down lists and types a name, and
 * the merge is done from the FormClosing handler rather than from a button handler. The
 * constructor fills both lists through TimeSeriesProject.fillTimeSeriesComboBox. The handler reads
 * each choice back with getTimeSeriesFromSelection and builds a new series. Because the TimeSeries
 * constructor adds itself to its list, creating the merged series is the whole result; nothing is
 * handed back to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Merges two time series into a new one.
    /// </summary>
    public class MergeTimeSeries : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxFirst;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxSecond;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        #endregion END Control Variables

        #region Constructor
        internal MergeTimeSeries()
        {
            InitializeComponent();

            TimeSeriesProject.fillTimeSeriesComboBox(comboBoxFirst, null);
            TimeSeriesProject.fillTimeSeriesComboBox(comboBoxSecond, null);
        }
        #endregion END Constructor

        #region Button Clicks
        /// <summary>
        /// Makes a new series in the first one's list with the points of both in time order; where
        /// both have a point at the same time, the first series' point is kept. A missing or
        /// doubled choice is refused and the dialog stays open.
        /// OK is taken as the dialog closes (under Mono the OK button starts closing it before its
        /// Click handler would run), so a refusal cancels the close.
        /// </summary>
        private void MergeTimeSeries_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel, or any close whose result is not OK, leaves every series as it is; only OK
            // goes on to check the choices.
            if (this.DialogResult != DialogResult.OK) return;
            TimeSeries first = TimeSeriesProject.getTimeSeriesFromSelection(comboBoxFirst);
            TimeSeries second = TimeSeriesProject.getTimeSeriesFromSelection(comboBoxSecond);
            // first == second compares references, so picking one series in both boxes is refused
            // just like an empty box.
            if (first == null || second == null || first == second)
            {
                MessageBox.Show("You must select two different time series to merge.");
                // Clearing the OK result as well as cancelling the event keeps the dialog open
                // with no OK pending, so the user can correct the choice and press OK again.
                this.DialogResult = DialogResult.None;
                e.Cancel = true;
                return;
            }

            // The constructor adds the merged series to the first series' list and gives it
            // Metadata built from the first's.
            TimeSeries merged = new TimeSeries(first.tsList, first.Metadata, true);
            merged.Name = textBoxName.Text;
            merged.Selected = true;
            // Origin names build a comma-separated list, as XYSeries.Append does.
            if (merged.Metadata.originalFileName.Length != 0)
            {
                // Example: "a.csv" then "b.csv" gives "a.csv, b.csv"; if the first name is empty
                // the result is just "b.csv", with no leading separator.
                merged.Metadata.originalFileName += ", ";
            }
            merged.Metadata.originalFileName += second.Metadata.originalFileName;

            List<TimeSeriesPoint> points = TimeSeriesPoint.Copy(first.Data);
            foreach (TimeSeriesPoint pt in TimeSeriesPoint.Copy(second.Data))
            {
                // Exists scans the whole first series for each second-series point. Two
                // second-series points at the same Time that the first series lacks are both
                // added.
                if (!first.Data.Exists(n => n.Time == pt.Time))
                {
                    points.Add(pt);
                }
            }
            // Sorting restores the time order that TimeSeries.Data keeps; OrderBy is stable, so
            // points with equal Time keep their list order.
            merged.Data = points.OrderBy(n => n.Time).ToList();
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
            this.comboBoxFirst = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxSecond = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxName = new System.Windows.Forms.TextBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CanButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.Text = "First series:";
            // 
            // comboBoxFirst
            // 
            this.comboBoxFirst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFirst.Location = new System.Drawing.Point(108, 12);
            this.comboBoxFirst.Name = "comboBoxFirst";
            this.comboBoxFirst.Size = new System.Drawing.Size(200, 21);
            this.comboBoxFirst.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.Text = "Second series:";
            // 
            // comboBoxSecond
            // 
            this.comboBoxSecond.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSecond.Location = new System.Drawing.Point(108, 40);
            this.comboBoxSecond.Name = "comboBoxSecond";
            this.comboBoxSecond.Size = new System.Drawing.Size(200, 21);
            this.comboBoxSecond.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.Text = "Merged name:";
            // 
            // textBoxName
            // 
            this.textBoxName.Location = new System.Drawing.Point(108, 68);
            this.textBoxName.Name = "textBoxName";
            this.textBoxName.Size = new System.Drawing.Size(200, 20);
            this.textBoxName.TabIndex = 2;
            this.textBoxName.Text = "Merged Time Series";
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(152, 102);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CanButton
            // 
            this.CanButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanButton.Location = new System.Drawing.Point(233, 102);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 4;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // MergeTimeSeries
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanButton;
            this.ClientSize = new System.Drawing.Size(320, 136);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxFirst);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxSecond);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "MergeTimeSeries";
            this.Text = "Merge Time Series";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MergeTimeSeries_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
