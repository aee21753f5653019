/*
 * Shows the caller's times one per line in TimeSeriesList.m_timeFormat and lets the user edit the
 * text freely. When the dialog closes with OK, each non-blank line is parsed into dateTimes,
 * keeping line order and any repeated times. dateTimes is assigned only after every line parses,
 * so a refused line leaves it as before. After a Cancel it stays null on a fresh dialog.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Lists the times to interpolate to, one per line, for the user to edit.
    /// </summary>
    public class InterpolateToSpecifiedTimeIncrementOptions : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxTimes;
        #endregion END Control Variables

        #region Other Variables
        // The accepted times, in the order given.
        internal List<DateTime> dateTimes { get; private set; }
        #endregion END Other Variables

        #region Constructor
        internal InterpolateToSpecifiedTimeIncrementOptions(List<DateTime> a_times)
        {
            InitializeComponent();

            List<string> lines = new List<string>();
            foreach (DateTime time in a_times)
            {
                // Times are written with the invariant culture, while the closing handler parses
                // them with DateTime.TryParse and the current culture's rules.
                lines.Add(time.ToString(TimeSeriesList.m_timeFormat, CultureInfo.InvariantCulture));
            }
            // An empty a_times gives an empty box, which an OK turns into an empty list.
            textBoxTimes.Lines = lines.ToArray();
        }
        #endregion END Constructor

        #region Button Clicks
        /// <summary>
        /// Blank lines are left out; a line that is no date and time is refused and the dialog
        /// stays open.
        /// OK is taken as the dialog closes (under Mono the OK button starts closing it before its
        /// Click handler would run), so a refusal cancels the close.
        /// </summary>
        private void InterpolateToSpecifiedTimeIncrementOptions_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK) return;
            List<DateTime> times = new List<DateTime>();
            foreach (string line in textBoxTimes.Lines)
            {
                // Blank and whitespace-only lines are skipped, such as the empty last line left by
                // a trailing newline.
                if (line.Trim() == "") continue;
                DateTime time;
                // The line is trimmed before parsing, so leading or trailing spaces do not cause a
                // refusal; the message shows the line as typed.
                if (!DateTime.TryParse(line.Trim(), out time))
                {
                    MessageBox.Show("This line is not a date and time: " + line);
                    this.DialogResult = DialogResult.None;
                    e.Cancel = true;
                    return;
                }
                times.Add(time);
            }
            // An empty box, or one holding only blank lines, gives an empty list rather than null.
            dateTimes = times;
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
            this.textBoxTimes = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(126, 276);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CanButton
            // 
            this.CanButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanButton.Location = new System.Drawing.Point(207, 276);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 2;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(270, 13);
            this.label1.Text = "Times to interpolate to (one per line):";
            // 
            // textBoxTimes
            // 
            this.textBoxTimes.Location = new System.Drawing.Point(12, 32);
            this.textBoxTimes.AcceptsReturn = true;
            this.textBoxTimes.Multiline = true;
            this.textBoxTimes.Name = "textBoxTimes";
            this.textBoxTimes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxTimes.Size = new System.Drawing.Size(270, 236);
            this.textBoxTimes.TabIndex = 0;
            // 
            // InterpolateToSpecifiedTimeIncrementOptions
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanButton;
            this.ClientSize = new System.Drawing.Size(294, 310);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxTimes);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "InterpolateToSpecifiedTimeIncrementOptions";
            this.Text = "Interpolate To Specified Time Increments";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InterpolateToSpecifiedTimeIncrementOptions_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
