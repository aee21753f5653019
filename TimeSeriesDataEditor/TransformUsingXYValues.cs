/*
 * Lets the user pick a time series and an XY series, then on OK builds a new time series whose
 * values are looked up through the XY series' curve. It either treats the old values as X and
 * takes Y, or does the reverse. The constructor fills both combo boxes, and the XY combo gets
 * names in the same order as TimeSeriesProject.m_theXYList, so a selected index addresses that
 * list directly. All of the work happens in the FormClosing handler, which refuses the close when
 * a selection is missing.
 */
using System;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Transforms a time series' values through an XY series.
    /// </summary>
    public class TransformUsingXYValues : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxTimeSeries;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBoxXYSeries;
        private System.Windows.Forms.RadioButton radioButtonXToY;
        private System.Windows.Forms.RadioButton radioButtonYToX;
        private System.Windows.Forms.CheckBox checkBoxExtrapolate;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        #endregion END Control Variables

        #region Constructor
        internal TransformUsingXYValues(TimeSeries a_ts)
        {
            InitializeComponent();

            TimeSeriesProject.fillTimeSeriesComboBox(comboBoxTimeSeries, a_ts);
            // Items are added in list order with no sorting, which keeps combo index i equal to
            // m_theXYList[i]; the lookup made on closing depends on this.
            foreach (XYSeries xySeries in TimeSeriesProject.m_theXYList)
            {
                comboBoxXYSeries.Items.Add(xySeries.name);
            }
        }
        #endregion END Constructor

        #region Button Clicks
        /// <summary>
        /// Makes "&lt;series name&gt; (&lt;xy name&gt;)" with each point's time and its value
        /// looked up in the XY series, X to Y or Y to X. It goes in the list named by the XY
        /// series' title of the result with its units, found or made.
        /// OK is taken as the dialog closes (under Mono the OK button starts closing it before its
        /// Click handler would run), so a refusal cancels the close.
        /// </summary>
        private void TransformUsingXYValues_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by Cancel, Escape or the title bar gives a result other than OK, so nothing
            // is built.
            if (this.DialogResult != DialogResult.OK) return;
            TimeSeries ts = TimeSeriesProject.getTimeSeriesFromSelection(comboBoxTimeSeries);
            if (ts == null || comboBoxXYSeries.SelectedIndex < 0)
            {
                MessageBox.Show("You must select a time series and an XY series.");
                // Resetting the result and cancelling the close keeps the dialog open for another
                // try, instead of returning OK to the caller with nothing made.
                this.DialogResult = DialogResult.None;
                e.Cancel = true;
                return;
            }
            XYSeries xySeries = TimeSeriesProject.m_theXYList[comboBoxXYSeries.SelectedIndex];
            bool xToY = radioButtonXToY.Checked;
            // The new values are the output side of the curve: X to Y names the list by ytitle and
            // yunits, and Y to X names it by xtitle and xunits.
            string listName = xToY ? xySeries.ytitle : xySeries.xtitle;
            string listUnits = xToY ? xySeries.yunits : xySeries.xunits;
            TimeSeriesList tsList = TimeSeriesProject.FindMatchingTsList(listName, listUnits);
            if (tsList == null)
            {
                tsList = new TimeSeriesList(listName, listUnits);
            }

            TimeSeries newTs = new TimeSeries(tsList, ts.Metadata, true);
            newTs.Name = ts.Name + " (" + xySeries.name + ")";
            newTs.Selected = true;
            // One interpolator over the XY points serves every source point, and the extrapolate
            // flag is passed on each call, so values outside the curve's range depend on that box.
            TimeSeriesInterpolate interp = new TimeSeriesInterpolate(xySeries.data);
            foreach (TimeSeriesPoint pt in ts.Data)
            {
                double value = 0;
                if (xToY) interp.interpolateY(pt.Value, ref value, checkBoxExtrapolate.Checked);
                else interp.interpolateX(pt.Value, ref value, checkBoxExtrapolate.Checked);
                // Each output point keeps its source time, so the new series has the same times
                // and the same count as the source.
                newTs.Data.Add(new TimeSeriesPoint(pt.Time, value, false, false));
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
            this.label2 = new System.Windows.Forms.Label();
            this.comboBoxXYSeries = new System.Windows.Forms.ComboBox();
            this.radioButtonXToY = new System.Windows.Forms.RadioButton();
            this.radioButtonYToX = new System.Windows.Forms.RadioButton();
            this.checkBoxExtrapolate = new System.Windows.Forms.CheckBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CanButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 13);
            this.label1.Text = "Time series:";
            // 
            // comboBoxTimeSeries
            // 
            this.comboBoxTimeSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTimeSeries.Location = new System.Drawing.Point(108, 12);
            this.comboBoxTimeSeries.Name = "comboBoxTimeSeries";
            this.comboBoxTimeSeries.Size = new System.Drawing.Size(200, 21);
            this.comboBoxTimeSeries.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.Text = "XY series:";
            // 
            // comboBoxXYSeries
            // 
            this.comboBoxXYSeries.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxXYSeries.Location = new System.Drawing.Point(108, 40);
            this.comboBoxXYSeries.Name = "comboBoxXYSeries";
            this.comboBoxXYSeries.Size = new System.Drawing.Size(200, 21);
            this.comboBoxXYSeries.TabIndex = 1;
            // 
            // radioButtonXToY
            // 
            this.radioButtonXToY.Checked = true;
            this.radioButtonXToY.Location = new System.Drawing.Point(12, 68);
            this.radioButtonXToY.Name = "radioButtonXToY";
            this.radioButtonXToY.Size = new System.Drawing.Size(300, 20);
            this.radioButtonXToY.TabIndex = 2;
            this.radioButtonXToY.Text = "Time series values are X: use Y";
            this.radioButtonXToY.UseVisualStyleBackColor = true;
            // 
            // radioButtonYToX
            // 
            this.radioButtonYToX.Location = new System.Drawing.Point(12, 92);
            this.radioButtonYToX.Name = "radioButtonYToX";
            this.radioButtonYToX.Size = new System.Drawing.Size(300, 20);
            this.radioButtonYToX.TabIndex = 3;
            this.radioButtonYToX.Text = "Time series values are Y: use X";
            this.radioButtonYToX.UseVisualStyleBackColor = true;
            // 
            // checkBoxExtrapolate
            // 
            this.checkBoxExtrapolate.Location = new System.Drawing.Point(12, 116);
            this.checkBoxExtrapolate.Name = "checkBoxExtrapolate";
            this.checkBoxExtrapolate.Size = new System.Drawing.Size(300, 20);
            this.checkBoxExtrapolate.TabIndex = 4;
            this.checkBoxExtrapolate.Text = "Extrapolate beyond the XY series";
            this.checkBoxExtrapolate.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(152, 146);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 5;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CanButton
            // 
            this.CanButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanButton.Location = new System.Drawing.Point(233, 146);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 6;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // TransformUsingXYValues
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanButton;
            this.ClientSize = new System.Drawing.Size(320, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBoxTimeSeries);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBoxXYSeries);
            this.Controls.Add(this.radioButtonXToY);
            this.Controls.Add(this.radioButtonYToX);
            this.Controls.Add(this.checkBoxExtrapolate);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "TransformUsingXYValues";
            this.Text = "Transform Using XY Values";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TransformUsingXYValues_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
