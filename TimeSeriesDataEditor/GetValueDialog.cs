/*
 * Shows a titled box with a label, a units label and a text entry prefilled with a default number.
 * When the dialog closes with OK, the entry is parsed into doubleValue and a rounded intValue. The
 * closing handler is the only place either property is set, so after a Cancel both keep their
 * previous values, zero on a fresh dialog.
 */
using System;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Asks for one number: the interpolation step, an offset, a shift or a smoothing factor.
    /// </summary>
    public class GetValueDialog : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label labelValue;
        private System.Windows.Forms.TextBox textBoxValue;
        private System.Windows.Forms.Label labelUnits;
        #endregion END Control Variables

        #region Other Variables
        // The accepted entry, and the same rounded to a whole number.
        internal double doubleValue { get; private set; }
        /// <summary>
        /// Set only together with doubleValue, from the same parsed entry.
        /// </summary>
        internal int intValue { get; private set; }
        #endregion END Other Variables

        #region Constructor
        internal GetValueDialog(string a_title, string a_heading, string a_label, string a_units, double a_defaultValue)
        {
            InitializeComponent();

            this.Text = a_title;
            groupBox1.Text = a_heading;
            labelValue.Text = a_label;
            labelUnits.Text = a_units;
            // The default is written with the current culture's number format, the same format
            // double.TryParse reads when the dialog closes.
            textBoxValue.Text = a_defaultValue.ToString();
        }
        #endregion END Constructor

        #region Button Clicks
        /// <summary>
        /// An entry that is no number is refused and the dialog stays open.
        /// OK is taken as the dialog closes (under Mono the OK button starts closing it before its
        /// Click handler would run), so a refusal cancels the close.
        /// </summary>
        private void GetValueDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel or Escape skips the check and leaves doubleValue and intValue unchanged.
            if (this.DialogResult != DialogResult.OK) return;
            double value;
            // An entry such as "abc" or an empty box fails here; "1e3" parses as 1000.
            if (!double.TryParse(textBoxValue.Text, out value))
            {
                MessageBox.Show("Please enter a number.");
                this.DialogResult = DialogResult.None;
                e.Cancel = true;
                return;
            }
            doubleValue = value;
            // Math.Round rounds halves to the even neighbour: 2.5 gives 2, 3.5 gives 4 and -2.5
            // gives -2.
            intValue = (int)Math.Round(value);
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelValue = new System.Windows.Forms.Label();
            this.textBoxValue = new System.Windows.Forms.TextBox();
            this.labelUnits = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(126, 76);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // CanButton
            // 
            this.CanButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanButton.Location = new System.Drawing.Point(207, 76);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 2;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.labelValue);
            this.groupBox1.Controls.Add(this.textBoxValue);
            this.groupBox1.Controls.Add(this.labelUnits);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // labelValue
            // 
            this.labelValue.Location = new System.Drawing.Point(6, 25);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(100, 13);
            this.labelValue.TabIndex = 0;
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(112, 22);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(90, 20);
            this.textBoxValue.TabIndex = 1;
            // 
            // labelUnits
            // 
            this.labelUnits.Location = new System.Drawing.Point(208, 25);
            this.labelUnits.Name = "labelUnits";
            this.labelUnits.Size = new System.Drawing.Size(56, 13);
            this.labelUnits.TabIndex = 2;
            // 
            // GetValueDialog
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanButton;
            this.ClientSize = new System.Drawing.Size(294, 110);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "GetValueDialog";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GetValueDialog_FormClosing);
            this.ResumeLayout(false);

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
