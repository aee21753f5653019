/*
 * Shows the points of one series in a two-column grid and, when the dialog closes with OK, reads
 * every remaining row back into a new point list that replaces the series' data. The constructor
 * used sets the mode: a time series fills Time and Value columns and tags each row with its point,
 * while an XY series fills X and Y columns with untagged rows. The closing handler tests each row
 * before assigning anything to the series.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Edits the points of a time series (Time, Value) or an XY series (X, Y) in a grid where
    /// rows can be changed, added and deleted.
    /// </summary>
    public class EditTsValues : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        private System.Windows.Forms.DataGridView dataGridViewValues;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnFirst;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSecond;
        #endregion END Control Variables

        #region Other Variables
        // One of the two is set, by the constructor used.
        TimeSeries m_ts;
        /// <summary>
        /// The closing handler picks its parsing and its output by testing m_ts for null, so any
        /// further constructor must set exactly one of the two.
        /// </summary>
        XYSeries m_xySeries;
        #endregion END Other Variables

        #region Constructor
        internal EditTsValues(TimeSeries a_ts)
        {
            InitializeComponent();

            m_ts = a_ts;
            this.Text = "Edit Values: " + a_ts.Name;
            ColumnFirst.HeaderText = "Time";
            ColumnSecond.HeaderText = "Value";
            foreach (TimeSeriesPoint pt in a_ts.Data)
            {
                // The time is written in TimeSeriesList.m_timeFormat with the invariant culture,
                // but the closing handler parses it with DateTime.TryParse and the current
                // culture's rules.
                int row = dataGridViewValues.Rows.Add(pt.Time.ToString(TimeSeriesList.m_timeFormat, CultureInfo.InvariantCulture), pt.Value.ToString());
                // The row keeps its point, so an edited point keeps its other flags. A locked
                // point cannot be changed.
                dataGridViewValues.Rows[row].Tag = pt;
                dataGridViewValues.Rows[row].ReadOnly = pt.Locked;
            }
        }

        internal EditTsValues(XYSeries a_series)
        {
            InitializeComponent();

            m_xySeries = a_series;
            this.Text = "Edit Values: " + a_series.name;
            ColumnFirst.HeaderText = "X";
            ColumnSecond.HeaderText = "Y";
            foreach (XYSeriesPoint pt in a_series.data)
            {
                // These rows carry no Tag, so on OK each XY point is built anew from its two
                // cells.
                dataGridViewValues.Rows.Add(pt.X.ToString(), pt.Y.ToString());
            }
        }
        #endregion END Constructor

        #region Button Clicks
        /// <summary>
        /// The series' points become the grid's rows, a time series' in time order. A cell that
        /// does not read is refused, nothing is changed and the dialog stays open.
        /// OK is taken as the dialog closes (under Mono the OK button starts closing it before its
        /// Click handler would run), so a refusal cancels the close.
        /// </summary>
        private void EditTsValues_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel or Escape skips the reading, and the series keeps its points.
            if (this.DialogResult != DialogResult.OK) return;
            List<TimeSeriesPoint> tsPoints = new List<TimeSeriesPoint>();
            List<XYSeriesPoint> xyPoints = new List<XYSeriesPoint>();
            foreach (DataGridViewRow row in dataGridViewValues.Rows)
            {
                // The empty row the grid keeps at the bottom for adding is skipped, so it is never
                // refused as an invalid row.
                if (row.IsNewRow) continue;
                // Convert.ToString turns an empty cell's null into an empty string, which then
                // fails to parse and is refused instead of throwing.
                string first = Convert.ToString(row.Cells[0].Value);
                string second = Convert.ToString(row.Cells[1].Value);
                // The ternary assigns only one of time and x, so both start with values to satisfy
                // definite assignment.
                DateTime time = new DateTime();
                double x = 0, value;
                bool firstRead = (m_ts != null) ? DateTime.TryParse(first, out time) : double.TryParse(first, out x);
                if (!firstRead || !double.TryParse(second, out value))
                {
                    MessageBox.Show("Row " + (row.Index + 1) + " does not hold a valid " + ColumnFirst.HeaderText + " and " + ColumnSecond.HeaderText + ".");
                    // Setting DialogResult to None along with e.Cancel keeps the dialog open, and
                    // the next OK press checks every row again.
                    this.DialogResult = DialogResult.None;
                    e.Cancel = true;
                    return;
                }
                if (m_ts != null)
                {
                    // A row added by the user has a null Tag and gets a new point with both flags
                    // false.
                    TimeSeriesPoint pt = row.Tag as TimeSeriesPoint;
                    if (pt == null)
                    {
                        pt = new TimeSeriesPoint(time, value, false, false);
                    }
                    else
                    {
                        pt.SetTimeValue(time, value);
                    }
                    tsPoints.Add(pt);
                }
                else
                {
                    xyPoints.Add(new XYSeriesPoint(x, value));
                }
            }
            // A deleted row's point is left out because the list holds only the rows still shown.
            // The sort puts rows entered as 10:00 then 09:00 in the order 09:00, 10:00, while XY
            // points keep their grid order.
            if (m_ts != null) m_ts.Data = tsPoints.OrderBy(n => n.Time).ToList(); else m_xySeries.data = xyPoints;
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
            this.dataGridViewValues = new System.Windows.Forms.DataGridView();
            this.ColumnFirst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnSecond = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewValues)).BeginInit();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(166, 326);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CanButton
            // 
            this.CanButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CanButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanButton.Location = new System.Drawing.Point(247, 326);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 2;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // dataGridViewValues
            // 
            this.dataGridViewValues.AllowUserToAddRows = true;
            this.dataGridViewValues.AllowUserToDeleteRows = true;
            this.dataGridViewValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewValues.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewValues.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnFirst,
            this.ColumnSecond});
            this.dataGridViewValues.Location = new System.Drawing.Point(12, 12);
            this.dataGridViewValues.Name = "dataGridViewValues";
            this.dataGridViewValues.Size = new System.Drawing.Size(310, 308);
            this.dataGridViewValues.TabIndex = 0;
            // 
            // ColumnFirst
            // 
            this.ColumnFirst.Name = "ColumnFirst";
            this.ColumnFirst.Width = 140;
            // 
            // ColumnSecond
            // 
            this.ColumnSecond.Name = "ColumnSecond";
            this.ColumnSecond.Width = 110;
            // 
            // EditTsValues
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanButton;
            this.ClientSize = new System.Drawing.Size(334, 360);
            this.Controls.Add(this.dataGridViewValues);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "EditTsValues";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewValues)).EndInit();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EditTsValues_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
