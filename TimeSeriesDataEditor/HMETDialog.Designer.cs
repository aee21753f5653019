namespace TimeSeriesDataEditor
{
    partial class HMETDialog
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

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxTsList = new System.Windows.Forms.ComboBox();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxGrid = new System.Windows.Forms.GroupBox();
            this.dataGridViewTimeSeries = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TimeSeries = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Parameter = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBoxGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTimeSeries)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxTsList);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 50);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Time Series List";
            // 
            // comboBoxTsList
            // 
            this.comboBoxTsList.FormattingEnabled = true;
            this.comboBoxTsList.Location = new System.Drawing.Point(6, 20);
            this.comboBoxTsList.Name = "comboBoxTsList";
            this.comboBoxTsList.Size = new System.Drawing.Size(548, 21);
            this.comboBoxTsList.TabIndex = 0;
            this.comboBoxTsList.SelectedIndexChanged += new System.EventHandler(this.comboBoxTsList_SelectedIndexChanged);
            // 
            // buttonSave
            // 
            this.buttonSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonSave.Location = new System.Drawing.Point(415, 527);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 2;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(497, 527);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // groupBoxGrid
            // 
            this.groupBoxGrid.Controls.Add(this.dataGridViewTimeSeries);
            this.groupBoxGrid.Location = new System.Drawing.Point(12, 69);
            this.groupBoxGrid.Name = "groupBoxGrid";
            this.groupBoxGrid.Size = new System.Drawing.Size(560, 452);
            this.groupBoxGrid.TabIndex = 6;
            this.groupBoxGrid.TabStop = false;
            // 
            // dataGridViewTimeSeries
            // 
            this.dataGridViewTimeSeries.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTimeSeries.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TimeSeries,
            this.Parameter});
            this.dataGridViewTimeSeries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewTimeSeries.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewTimeSeries.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewTimeSeries.Name = "dataGridViewTimeSeries";
            this.dataGridViewTimeSeries.Size = new System.Drawing.Size(554, 433);
            this.dataGridViewTimeSeries.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Time Series";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // TimeSeries
            // 
            this.TimeSeries.HeaderText = "Time Series";
            this.TimeSeries.Name = "TimeSeries";
            this.TimeSeries.ReadOnly = true;
            // 
            // Parameter
            // 
            this.Parameter.DropDownWidth = 5;
            this.Parameter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Parameter.HeaderText = "Mapping Parameter";
            this.Parameter.Items.AddRange(new object[] {
            "null",
            "Pressure (in Hg)",
            "Relative Humidity (%)",
            "Total Sky Cover (%)",
            "Wind Speed (kts)",
            "Temperature (˚F)",
            "Direct Radiation (Whm^ 2)",
            "Global Radiation (Whm^ 2)"});
            this.Parameter.MinimumWidth = 50;
            this.Parameter.Name = "Parameter";
            this.Parameter.Width = 250;
            // 
            // HMETDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 562);
            this.Controls.Add(this.groupBoxGrid);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.groupBox1);
            this.MaximumSize = new System.Drawing.Size(600, 600);
            this.Name = "HMETDialog";
            this.Text = "HMET";
            this.Load += new System.EventHandler(this.HMETDialog_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBoxGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTimeSeries)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxTsList;
        private System.Windows.Forms.Button buttonSave;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.GroupBox groupBoxGrid;
        private System.Windows.Forms.DataGridView dataGridViewTimeSeries;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn TimeSeries;
        private System.Windows.Forms.DataGridViewComboBoxColumn Parameter;
    }
}
