/*
 * A modal dialog that turns one series of incremental depths into running-sum curves. The user
 * picks a series and ticks the forward or reverse curve, or both. When the dialog closes with OK,
 * each ticked curve is built as a new series in the source series' list. Validation happens in
 * FormClosing, so a bad choice keeps the dialog open and nothing is added.
 */
using System;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Calculates the forward and reverse depth curves of a series of incremental depths.
    /// </summary>
    public class CalculateDepthCurves : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxTimeSeries;
        private System.Windows.Forms.CheckBox checkBoxForward;
        private System.Windows.Forms.CheckBox checkBoxReverse;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        #endregion END Control Variables

        #region Constructor
        internal CalculateDepthCurves(TimeSeries a_ts)
        {
            InitializeComponent();

            // Lists the project's series in the drop-down, with the series the dialog was opened
            // for passed in.
            TimeSeriesProject.fillTimeSeriesComboBox(comboBoxTimeSeries, a_ts);
        }
        #endregion END Constructor

        #region Button Clicks
        /// <summary>
        /// Adds to the series' list the forward depth curve (at each time, the sum of the values
        /// from the first point up to it) and the reverse one (the sum from the last point back
        /// to it), as chosen.
        /// OK is taken as the dialog closes (under Mono the OK button starts closing it before its
        /// Click handler would run), so a refusal cancels the close.
        /// </summary>
        private void CalculateDepthCurves_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel and the close box give a result other than OK, so they close the dialog
            // without building anything.
            if (this.DialogResult != DialogResult.OK) return;
            TimeSeries ts = TimeSeriesProject.getTimeSeriesFromSelection(comboBoxTimeSeries);
            if (ts == null || (!checkBoxForward.Checked && !checkBoxReverse.Checked))
            {
                MessageBox.Show("You must select a time series and at least one depth curve.");
                // Setting the result back to None and cancelling the close together keep the
                // dialog on screen so the user can fix the choice.
                this.DialogResult = DialogResult.None;
                e.Cancel = true;
                return;
            }
            if (checkBoxForward.Checked)
            {
                // Both boxes start ticked, so by default two separate curves are added, one after
                // the other.
                addDepthCurve(ts, " (Forward Depth)", false);
            }
            if (checkBoxReverse.Checked)
            {
                addDepthCurve(ts, " (Reverse Depth)", true);
            }
        }

        private void addDepthCurve(TimeSeries a_ts, string a_nameAppend, bool a_reverse)
        {
            // The curve is placed in the same list as its source series, so it shares that list's
            // quantity and unit.
            TimeSeries curve = new TimeSeries(a_ts.tsList, a_ts.Metadata, true);
            curve.Name = a_ts.Name + a_nameAppend;
            curve.Selected = true;
            // The curve holds running sums, not increments, so it is marked as not incremental.
            curve.Incremental = false;
            curve.Data = TimeSeriesPoint.Copy(a_ts.Data);
            double sum = 0;
            // With no points the loop does nothing, and the curve is still added with no points.
            for (int k = 0; k < curve.Data.Count; k++)
            {
                // Example with values 1, 2, 3. Forward visits indices 0, 1, 2, giving cumulative
                // values 1, 3, 6. Reverse visits indices 2, 1, 0, so the points get 3, 5, 6 in
                // visiting order, which is 6, 5, 3 in time order.
                TimeSeriesPoint pt = curve.Data[a_reverse ? curve.Data.Count - 1 - k : k];
                // Each point keeps its own depth as its incremental value, while the running sum
                // goes into its cumulative value.
                pt.IncrementalValue = pt.Value;
                sum += pt.Value;
                pt.CumulativeValue = sum;
                pt.ResetValue(false);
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
            this.comboBoxTimeSeries = new System.Windows.Forms.ComboBox();
            this.checkBoxForward = new System.Windows.Forms.CheckBox();
            this.checkBoxReverse = new System.Windows.Forms.CheckBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CanButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 13);
            this.label1.Text = "Incremental depths:";
            // 
            // comboBoxTimeSeries
            // 
            this.comboBoxTimeSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeSeries.Location = new System.Drawing.Point(128, 12);
            this.comboBoxTimeSeries.Name = "comboBoxTimeSeries";
            this.comboBoxTimeSeries.Size = new System.Drawing.Size(200, 21);
            this.comboBoxTimeSeries.TabIndex = 0;
            // 
            // checkBoxForward
            // 
            this.checkBoxForward.Checked = true;
            this.checkBoxForward.Location = new System.Drawing.Point(12, 40);
            this.checkBoxForward.Name = "checkBoxForward";
            this.checkBoxForward.Size = new System.Drawing.Size(300, 20);
            this.checkBoxForward.TabIndex = 1;
            this.checkBoxForward.Text = "Forward depth curve";
            this.checkBoxForward.UseVisualStyleBackColor = true;
            // 
            // checkBoxReverse
            // 
            this.checkBoxReverse.Checked = true;
            this.checkBoxReverse.Location = new System.Drawing.Point(12, 64);
            this.checkBoxReverse.Name = "checkBoxReverse";
            this.checkBoxReverse.Size = new System.Drawing.Size(300, 20);
            this.checkBoxReverse.TabIndex = 2;
            this.checkBoxReverse.Text = "Reverse depth curve";
            this.checkBoxReverse.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(172, 94);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CanButton
            // 
            this.CanButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanButton.Location = new System.Drawing.Point(253, 94);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 4;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // CalculateDepthCurves
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanButton;
            this.ClientSize = new System.Drawing.Size(340, 128);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxTimeSeries);
            this.Controls.Add(this.checkBoxForward);
            this.Controls.Add(this.checkBoxReverse);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "CalculateDepthCurves";
            this.Text = "Calculate Forward And Reverse Depth Curves";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CalculateDepthCurves_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
