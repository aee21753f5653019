/*
 * A modeless tool in which a pick button sets CurrentAction, and the caller then assigns the next
 * chart point to PivotPoint or RotatingPoint. Each setter updates its label and resets
 * CurrentAction to None. Setting RotatingPoint moves the event subscriptions to that point. When
 * the point is dragged, BeforeLocationChanged stores its old value. PointLocationChanged then
 * shifts every other point of CurrentTimeSeries by the value change, scaled by its time from the
 * pivot, and raises this form's PointLocationChanged. Closing the form drops the subscriptions.
 */
using System;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Turns a time series about a pivot point as its rotating point is dragged on the chart.
    /// Modeless: MainFrm hands it the points clicked on the chart.
    /// </summary>
    public class RotateSeries : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button buttonPivot;
        private System.Windows.Forms.Label labelPivot;
        private System.Windows.Forms.Button buttonRotating;
        private System.Windows.Forms.Label labelRotating;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonClose;
        #endregion END Control Variables

        #region Other Variables
        /// <summary>
        /// None means a chart click picks neither point.
        /// </summary>
        internal enum ActiveButton { None, Pivot, Rotating }
        // Which point the next point clicked on the chart becomes.
        internal ActiveButton CurrentAction { get; set; }
        /// <summary>
        /// Must be set by the caller; while it is null, dragging moves only the rotating point
        /// itself.
        /// </summary>
        internal TimeSeries CurrentTimeSeries { get; set; }
        // Raised after the series has turned, so MainFrm re-plots.
        public event EventHandler PointLocationChanged;
        TimeSeriesPoint m_pivotPoint;
        TimeSeriesPoint m_rotatingPoint;
        /// <summary>
        /// Holds the value from BeforeLocationChanged until the matching PointLocationChanged reads
        /// it.
        /// </summary>
        double m_oldValue;
        #endregion END Other Variables

        #region Constructor
        internal RotateSeries()
        {
            InitializeComponent();

            CurrentAction = ActiveButton.None;
        }
        #endregion END Constructor

        #region Points
        internal TimeSeriesPoint PivotPoint
        {
            get { return m_pivotPoint; }
            set
            {
                m_pivotPoint = value;
                // describe(null) gives "<None>", the same text the label starts with.
                labelPivot.Text = describe(value);
                CurrentAction = ActiveButton.None;
            }
        }

        /// <summary>
        /// The point the user drags; the rotation follows its value through the point's two
        /// location events.
        /// </summary>
        internal TimeSeriesPoint RotatingPoint
        {
            get { return m_rotatingPoint; }
            set
            {
                // Unsubscribing first stops the old point from still driving the rotation, and
                // setting the same point twice does not subscribe it twice.
                unsubscribe();
                m_rotatingPoint = value;
                if (m_rotatingPoint != null)
                {
                    m_rotatingPoint.BeforeLocationChanged += rotatingPoint_BeforeLocationChanged;
                    m_rotatingPoint.PointLocationChanged += rotatingPoint_PointLocationChanged;
                }
                labelRotating.Text = describe(value);
                CurrentAction = ActiveButton.None;
            }
        }

        private static string describe(TimeSeriesPoint a_point)
        {
            return a_point == null ? "<None>" : a_point.Time + "  " + a_point.Value;
        }

        private void unsubscribe()
        {
            if (m_rotatingPoint != null)
            {
                m_rotatingPoint.BeforeLocationChanged -= rotatingPoint_BeforeLocationChanged;
                m_rotatingPoint.PointLocationChanged -= rotatingPoint_PointLocationChanged;
            }
        }

        // Both events pass the value as sender: the old one here, the new one below.
        private void rotatingPoint_BeforeLocationChanged(object sender, EventArgs e)
        {
            // The unbox needs the sender to be a boxed double; any other type throws
            // InvalidCastException.
            m_oldValue = (double)sender;
        }

        /// <summary>
        /// Every other unlocked point of CurrentTimeSeries moves in proportion to its time from the
        /// pivot, so the series turns about the pivot.
        /// </summary>
        private void rotatingPoint_PointLocationChanged(object sender, EventArgs e)
        {
            // A rotating point at the pivot's time would make span zero. In that case, or with no
            // pivot or series, the dragged point has moved but the rest stay put.
            if (m_pivotPoint == null || CurrentTimeSeries == null || m_rotatingPoint.Time == m_pivotPoint.Time)
            {
                return;
            }
            // Example: pivot at day 0, rotating point at day 10 dragged from 5 to 8. Then change
            // is 3 and span is 10: a point at day 5 gains 1.5, day 20 gains 6, day -5 loses 1.5,
            // and the pivot gains 0.
            double change = (double)sender - m_oldValue;
            double span = (m_rotatingPoint.Time - m_pivotPoint.Time).TotalDays;
            foreach (TimeSeriesPoint pt in CurrentTimeSeries.Data)
            {
                // The rotating point is skipped because the drag has already moved it; the
                // comparison is by reference.
                if (pt != m_rotatingPoint)
                {
                    pt.SetTimeValue(pt.Time, pt.Value + change * (pt.Time - m_pivotPoint.Time).TotalDays / span);
                }
            }
            labelRotating.Text = describe(m_rotatingPoint);
            if (PointLocationChanged != null)
            {
                PointLocationChanged(this, EventArgs.Empty);
            }
        }
        #endregion END Points

        #region Button Clicks
        private void buttonPivot_Click(object sender, EventArgs e)
        {
            CurrentAction = ActiveButton.Pivot;
        }

        private void buttonRotating_Click(object sender, EventArgs e)
        {
            CurrentAction = ActiveButton.Rotating;
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RotateSeries_FormClosed(object sender, FormClosedEventArgs e)
        {
            // After closing, drags of the point no longer reach this form. The pivot and series
            // references are kept.
            unsubscribe();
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
            this.buttonPivot = new System.Windows.Forms.Button();
            this.labelPivot = new System.Windows.Forms.Label();
            this.buttonRotating = new System.Windows.Forms.Button();
            this.labelRotating = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.buttonClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonPivot
            // 
            this.buttonPivot.Click += new System.EventHandler(this.buttonPivot_Click);
            this.buttonPivot.Location = new System.Drawing.Point(12, 12);
            this.buttonPivot.Name = "buttonPivot";
            this.buttonPivot.Size = new System.Drawing.Size(130, 24);
            this.buttonPivot.TabIndex = 0;
            this.buttonPivot.Text = "Pick Pivot Point";
            this.buttonPivot.UseVisualStyleBackColor = true;
            // 
            // labelPivot
            // 
            this.labelPivot.Location = new System.Drawing.Point(150, 17);
            this.labelPivot.Name = "labelPivot";
            this.labelPivot.Size = new System.Drawing.Size(200, 13);
            this.labelPivot.Text = "<None>";
            // 
            // buttonRotating
            // 
            this.buttonRotating.Click += new System.EventHandler(this.buttonRotating_Click);
            this.buttonRotating.Location = new System.Drawing.Point(12, 42);
            this.buttonRotating.Name = "buttonRotating";
            this.buttonRotating.Size = new System.Drawing.Size(130, 24);
            this.buttonRotating.TabIndex = 1;
            this.buttonRotating.Text = "Pick Rotating Point";
            this.buttonRotating.UseVisualStyleBackColor = true;
            // 
            // labelRotating
            // 
            this.labelRotating.Location = new System.Drawing.Point(150, 47);
            this.labelRotating.Name = "labelRotating";
            this.labelRotating.Size = new System.Drawing.Size(200, 13);
            this.labelRotating.Text = "<None>";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 76);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(340, 13);
            this.label1.Text = "Drag the rotating point on the chart to turn the series.";
            // 
            // buttonClose
            // 
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            this.buttonClose.Location = new System.Drawing.Point(277, 98);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 24);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            // 
            // RotateSeries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 132);
            this.Controls.Add(this.buttonPivot);
            this.Controls.Add(this.labelPivot);
            this.Controls.Add(this.buttonRotating);
            this.Controls.Add(this.labelRotating);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonClose);
            this.Name = "RotateSeries";
            this.Text = "Rotate Series";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RotateSeries_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
