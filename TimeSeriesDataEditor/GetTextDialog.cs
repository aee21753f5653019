/*
 * Shows a titled label and a one-line text box prefilled with a default, and copies the box's text
 * into textValue when OK is clicked. There is no closing check, so any text, empty included, is
 * taken.
 */
using System;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    /// <summary>
    /// Asks for one line of text, such as the notes describing an edit.
    /// </summary>
    public class GetTextDialog : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.TextBox textBoxText;
        #endregion END Control Variables

        #region Other Variables
        /// <summary>
        /// Stays null unless OK was clicked, so callers read it only after ShowDialog returns
        /// DialogResult.OK.
        /// </summary>
        internal string textValue { get; private set; }
        #endregion END Other Variables

        #region Constructor
        internal GetTextDialog(string a_title, string a_label, string a_defaultText)
        {
            InitializeComponent();

            this.Text = a_title;
            labelText.Text = a_label;
            textBoxText.Text = a_defaultText;
        }
        #endregion END Constructor

        #region Button Clicks
        /// <summary>
        /// The OK button's DialogResult closes the dialog on its own; this handler only copies the
        /// text, so a Cancel or Escape close leaves textValue as it was.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            textValue = textBoxText.Text;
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
            this.labelText = new System.Windows.Forms.Label();
            this.textBoxText = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(126, 64);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 1;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CanButton
            // 
            this.CanButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanButton.Location = new System.Drawing.Point(207, 64);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 2;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // labelText
            // 
            this.labelText.Location = new System.Drawing.Point(12, 12);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(270, 13);
            this.labelText.TabIndex = 3;
            // 
            // textBoxText
            // 
            this.textBoxText.Location = new System.Drawing.Point(12, 32);
            this.textBoxText.Name = "textBoxText";
            this.textBoxText.Size = new System.Drawing.Size(270, 20);
            this.textBoxText.TabIndex = 0;
            // 
            // GetTextDialog
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanButton;
            this.ClientSize = new System.Drawing.Size(294, 98);
            this.Controls.Add(this.labelText);
            this.Controls.Add(this.textBoxText);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "GetTextDialog";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
