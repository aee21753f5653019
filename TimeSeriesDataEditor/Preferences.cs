/*
 * A modal dialog that shows two TimeSeriesProject flags as check boxes. The constructor copies the
 * current values into the boxes, and the OK Click handler writes both back. Cancel and the close
 * box never reach that handler, so they leave the flags untouched. The flags are read and written
 * through the type name, so the change reaches all code that reads them.
 */
using System;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Shows and sets the project's two preferences.
    /// </summary>
    public class Preferences : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        private System.Windows.Forms.CheckBox checkBoxPromptForNewTs;
        private System.Windows.Forms.CheckBox checkBoxShowLockedPoints;
        #endregion END Control Variables

        #region Constructor
        internal Preferences()
        {
            InitializeComponent();

            // Because the boxes start from the current values, OK with nothing changed writes back
            // the same values.
            checkBoxPromptForNewTs.Checked = TimeSeriesProject.m_promptForNewTs;
            checkBoxShowLockedPoints.Checked = TimeSeriesProject.m_showLockedPoints;
        }
        #endregion END Constructor

        #region Button Clicks
        private void OkButton_Click(object sender, EventArgs e)
        {
            // Enter also runs this handler through AcceptButton; it finishes before the OK
            // button's DialogResult closes the form.
            TimeSeriesProject.m_promptForNewTs = checkBoxPromptForNewTs.Checked;
            TimeSeriesProject.m_showLockedPoints = checkBoxShowLockedPoints.Checked;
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
            this.checkBoxPromptForNewTs = new System.Windows.Forms.CheckBox();
            this.checkBoxShowLockedPoints = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(126, 70);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 2;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CanButton
            // 
            this.CanButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanButton.Location = new System.Drawing.Point(207, 70);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 3;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // checkBoxPromptForNewTs
            // 
            this.checkBoxPromptForNewTs.Location = new System.Drawing.Point(12, 12);
            this.checkBoxPromptForNewTs.Name = "checkBoxPromptForNewTs";
            this.checkBoxPromptForNewTs.Size = new System.Drawing.Size(270, 20);
            this.checkBoxPromptForNewTs.TabIndex = 0;
            this.checkBoxPromptForNewTs.Text = "Prompt to copy a time series before modifying it";
            this.checkBoxPromptForNewTs.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowLockedPoints
            // 
            this.checkBoxShowLockedPoints.Location = new System.Drawing.Point(12, 38);
            this.checkBoxShowLockedPoints.Name = "checkBoxShowLockedPoints";
            this.checkBoxShowLockedPoints.Size = new System.Drawing.Size(270, 20);
            this.checkBoxShowLockedPoints.TabIndex = 1;
            this.checkBoxShowLockedPoints.Text = "Show locked points";
            this.checkBoxShowLockedPoints.UseVisualStyleBackColor = true;
            // 
            // Preferences
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanButton;
            this.ClientSize = new System.Drawing.Size(294, 104);
            this.Controls.Add(this.checkBoxPromptForNewTs);
            this.Controls.Add(this.checkBoxShowLockedPoints);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "Preferences";
            this.Text = "Preferences";
            this.ResumeLayout(false);

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
