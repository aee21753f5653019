namespace TimeSeriesDataEditor
{
    partial class SysFileGenerator
    {

        private System.ComponentModel.IContainer components = null;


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
            this.buttonCheckAll = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.CanButton = new System.Windows.Forms.Button();
            this.dataGridViewSeriesToEdit = new System.Windows.Forms.DataGridView();
            this.groupBoxTsList = new System.Windows.Forms.GroupBox();
            this.comboBoxTsList = new System.Windows.Forms.ComboBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimeSeries = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Values = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.XYStype = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSeriesToEdit)).BeginInit();
            this.groupBoxTsList.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCheckAll
            // 
            this.buttonCheckAll.Location = new System.Drawing.Point(13, 396);
            this.buttonCheckAll.Name = "buttonCheckAll";
            this.buttonCheckAll.Size = new System.Drawing.Size(75, 24);
            this.buttonCheckAll.TabIndex = 8;
            this.buttonCheckAll.Text = "Check All";
            this.buttonCheckAll.UseVisualStyleBackColor = true;
            this.buttonCheckAll.Click += new System.EventHandler(this.buttonCheckAll_Click);
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(234, 396);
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
            this.CanButton.Location = new System.Drawing.Point(315, 396);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 7;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // dataGridViewSeriesToEdit
            // 
            this.dataGridViewSeriesToEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewSeriesToEdit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewSeriesToEdit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TimeSeries,
            this.Values,
            this.XYStype});
            this.dataGridViewSeriesToEdit.Location = new System.Drawing.Point(13, 60);
            this.dataGridViewSeriesToEdit.Name = "dataGridViewSeriesToEdit";
            this.dataGridViewSeriesToEdit.Size = new System.Drawing.Size(379, 330);
            this.dataGridViewSeriesToEdit.TabIndex = 9;
            // 
            // groupBoxTsList
            // 
            this.groupBoxTsList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxTsList.Controls.Add(this.comboBoxTsList);
            this.groupBoxTsList.Location = new System.Drawing.Point(13, 6);
            this.groupBoxTsList.Name = "groupBoxTsList";
            this.groupBoxTsList.Size = new System.Drawing.Size(379, 48);
            this.groupBoxTsList.TabIndex = 10;
            this.groupBoxTsList.TabStop = false;
            this.groupBoxTsList.Text = "Time Series List";
            // 
            // comboBoxTsList
            // 
            this.comboBoxTsList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTsList.FormattingEnabled = true;
            this.comboBoxTsList.Location = new System.Drawing.Point(7, 20);
            this.comboBoxTsList.Name = "comboBoxTsList";
            this.comboBoxTsList.Size = new System.Drawing.Size(366, 21);
            this.comboBoxTsList.TabIndex = 0;
            this.comboBoxTsList.SelectedIndexChanged += new System.EventHandler(this.comboBoxTsList_SelectedIndexChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Time Series";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // TimeSeries
            // 
            this.TimeSeries.HeaderText = "Time Series";
            this.TimeSeries.Name = "TimeSeries";
            // 
            // Values
            // 
            this.Values.HeaderText = "Select Series";
            this.Values.Name = "Values";
            this.Values.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // XYStype
            // 
            this.XYStype.HeaderText = "XYS Type";
            this.XYStype.Items.AddRange(new object[] {
            "XY1",
            "XY2"});
            this.XYStype.Name = "XYStype";
            // 
            // SysFileGenerator
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 432);
            this.Controls.Add(this.groupBoxTsList);
            this.Controls.Add(this.dataGridViewSeriesToEdit);
            this.Controls.Add(this.buttonCheckAll);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "SysFileGenerator";
            this.Text = ".sys File Generator";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSeriesToEdit)).EndInit();
            this.groupBoxTsList.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button buttonCheckAll;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        private System.Windows.Forms.DataGridView dataGridViewSeriesToEdit;
        private System.Windows.Forms.GroupBox groupBoxTsList;
        private System.Windows.Forms.ComboBox comboBoxTsList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TimeSeries;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Values;
        private System.Windows.Forms.DataGridViewComboBoxColumn XYStype;
    }
}
