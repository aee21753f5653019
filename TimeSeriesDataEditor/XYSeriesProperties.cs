/*
 * Copies an XY series' six text fields into text boxes, and fills a summary label with its point
 * count and the minimum, maximum and mean that getValues supplies. The dialog holds a reference to
 * the caller's series, and only the OK click handler writes the boxes back into it, field by
 * field. Cancel or closing leaves the series as it was.
 */
using System;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Edits an XY series' name, notes, titles and units, and shows its Y statistics.
    /// </summary>
    public class XYSeriesProperties : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxXtitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxXunits;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxYtitle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxYunits;
        private System.Windows.Forms.Label labelInfo;
        #endregion END Control Variables

        #region Other Variables
        /// <summary>
        /// This is the caller's own object, not a copy, so edits made on OK show up wherever this
        /// series is referenced.
        /// </summary>
        XYSeries m_series;
        #endregion END Other Variables

        #region Constructor
        internal XYSeriesProperties(XYSeries a_series)
        {
            InitializeComponent();

            m_series = a_series;
            textBoxName.Text = a_series.name;
            textBoxNotes.Text = a_series.notes;
            textBoxXtitle.Text = a_series.xtitle;
            textBoxXunits.Text = a_series.xunits;
            textBoxYtitle.Text = a_series.ytitle;
            textBoxYunits.Text = a_series.yunits;

            double minVal = 0, maxVal = 0, meanVal = 0;
            // getValues fills the three values through ref parameters, while the count comes from
            // data directly.
            a_series.getValues(ref minVal, ref maxVal, ref meanVal);
            // Each line ends with a newline so the label shows four rows; the doubles are turned
            // into text in the current culture's format, so 2.5 shows as 2,5 where the comma is
            // the decimal mark.
            labelInfo.Text = "Number of points: " + a_series.data.Count + "\n";
            labelInfo.Text += "Minimum Y: " + minVal + "\n";
            labelInfo.Text += "Maximum Y: " + maxVal + "\n";
            labelInfo.Text += "Mean Y: " + meanVal;
        }
        #endregion END Constructor

        #region Button Clicks
        private void OkButton_Click(object sender, EventArgs e)
        {
            // Every box is copied as typed, empty text included, with no checks; pressing Enter
            // also reaches this handler because OkButton is the AcceptButton.
            m_series.name = textBoxName.Text;
            m_series.notes = textBoxNotes.Text;
            m_series.xtitle = textBoxXtitle.Text;
            m_series.xunits = textBoxXunits.Text;
            m_series.ytitle = textBoxYtitle.Text;
            m_series.yunits = textBoxYunits.Text;
        }
        #endregion END Button Clicks

        #region Generic Form Stuff

        #region IDisposable Implementation
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null and only
            // base.Dispose does work here.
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
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxXtitle = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxXunits = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxYtitle = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxYunits = new System.Windows.Forms.TextBox();
            this.labelInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(166, 236);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 6;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CanButton
            // 
            this.CanButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanButton.Location = new System.Drawing.Point(247, 236);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 7;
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
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.Size = new System.Drawing.Size(234, 20);
            this.textBoxNotes.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.Text = "X title:";
            // 
            // textBoxXtitle
            // 
            this.textBoxXtitle.Location = new System.Drawing.Point(88, 64);
            this.textBoxXtitle.Name = "textBoxXtitle";
            this.textBoxXtitle.Size = new System.Drawing.Size(234, 20);
            this.textBoxXtitle.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.Text = "X units:";
            // 
            // textBoxXunits
            // 
            this.textBoxXunits.Location = new System.Drawing.Point(88, 90);
            this.textBoxXunits.Name = "textBoxXunits";
            this.textBoxXunits.Size = new System.Drawing.Size(234, 20);
            this.textBoxXunits.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 13);
            this.label5.Text = "Y title:";
            // 
            // textBoxYtitle
            // 
            this.textBoxYtitle.Location = new System.Drawing.Point(88, 116);
            this.textBoxYtitle.Name = "textBoxYtitle";
            this.textBoxYtitle.Size = new System.Drawing.Size(234, 20);
            this.textBoxYtitle.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(70, 13);
            this.label6.Text = "Y units:";
            // 
            // textBoxYunits
            // 
            this.textBoxYunits.Location = new System.Drawing.Point(88, 142);
            this.textBoxYunits.Name = "textBoxYunits";
            this.textBoxYunits.Size = new System.Drawing.Size(234, 20);
            this.textBoxYunits.TabIndex = 5;
            // 
            // labelInfo
            // 
            this.labelInfo.Location = new System.Drawing.Point(12, 170);
            this.labelInfo.Name = "labelInfo";
            this.labelInfo.Size = new System.Drawing.Size(310, 60);
            // 
            // XYSeriesProperties
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanButton;
            this.ClientSize = new System.Drawing.Size(334, 270);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxNotes);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxXtitle);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxXunits);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxYtitle);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxYunits);
            this.Controls.Add(this.labelInfo);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "XYSeriesProperties";
            this.Text = "XY Series Properties";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
