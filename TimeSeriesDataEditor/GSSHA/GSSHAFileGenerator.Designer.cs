namespace TimeSeriesDataEditor.GSSHA
{
    partial class GSSHAFileGenerator
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox checkedListBoxTsList;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        private System.Windows.Forms.Button buttonCheckAll;
        private System.Windows.Forms.CheckBox checkBoxConvertUnit;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkedListBoxTsList = new System.Windows.Forms.CheckedListBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.CanButton = new System.Windows.Forms.Button();
            this.buttonCheckAll = new System.Windows.Forms.Button();
            this.checkBoxConvertUnit = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkedListBoxTsList
            // 
            this.checkedListBoxTsList.CheckOnClick = true;
            this.checkedListBoxTsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxTsList.FormattingEnabled = true;
            this.checkedListBoxTsList.Location = new System.Drawing.Point(3, 16);
            this.checkedListBoxTsList.Name = "checkedListBoxTsList";
            this.checkedListBoxTsList.Size = new System.Drawing.Size(374, 319);
            this.checkedListBoxTsList.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkedListBoxTsList);
            this.groupBox1.Location = new System.Drawing.Point(12, 41);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(380, 346);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Time Series List ";
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(236, 396);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 24);
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // CanButton
            // 
            this.CanButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CanButton.Location = new System.Drawing.Point(317, 396);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 4;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // buttonCheckAll
            // 
            this.buttonCheckAll.Location = new System.Drawing.Point(15, 396);
            this.buttonCheckAll.Name = "buttonCheckAll";
            this.buttonCheckAll.Size = new System.Drawing.Size(75, 24);
            this.buttonCheckAll.TabIndex = 5;
            this.buttonCheckAll.Text = "Check All";
            this.buttonCheckAll.UseVisualStyleBackColor = true;
            this.buttonCheckAll.Click += new System.EventHandler(this.buttonCheckAll_Click);
            // 
            // checkBoxConvertUnit
            // 
            this.checkBoxConvertUnit.AutoSize = true;
            this.checkBoxConvertUnit.Location = new System.Drawing.Point(15, 13);
            this.checkBoxConvertUnit.Name = "checkBoxConvertUnit";
            this.checkBoxConvertUnit.Size = new System.Drawing.Size(117, 17);
            this.checkBoxConvertUnit.TabIndex = 6;
            this.checkBoxConvertUnit.Text = "Convert inch to mm";
            this.checkBoxConvertUnit.UseVisualStyleBackColor = true;
            // 
            // GSSHAFileGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 432);
            this.Controls.Add(this.checkBoxConvertUnit);
            this.Controls.Add(this.buttonCheckAll);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Controls.Add(this.groupBox1);
            this.MaximumSize = new System.Drawing.Size(420, 470);
            this.Name = "GSSHAFileGenerator";
            this.Text = "GSSHA File Generator";
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
