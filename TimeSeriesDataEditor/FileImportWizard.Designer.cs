namespace TimeSeriesDataEditor
{
    partial class FileImportWizard
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal string m_currentString { get; set; }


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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxHeader = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.domainUpDownImportRow = new System.Windows.Forms.DomainUpDown();
            this.radioButtonFixedWidth = new System.Windows.Forms.RadioButton();
            this.radioButtonDelimited = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBoxCustomDelimiter = new System.Windows.Forms.TextBox();
            this.checkBoxTreatAsOne = new System.Windows.Forms.CheckBox();
            this.checkBoxSkipLeadingDelimiters = new System.Windows.Forms.CheckBox();
            this.checkBoxOther = new System.Windows.Forms.CheckBox();
            this.checkBoxComma = new System.Windows.Forms.CheckBox();
            this.checkBoxSemiColon = new System.Windows.Forms.CheckBox();
            this.checkBoxTab = new System.Windows.Forms.CheckBox();
            this.checkBoxSpace = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageReadData = new System.Windows.Forms.TabPage();
            this.customTrackBar = new TimeSeriesDataEditor.CustomTrackBar();
            this.tabPageMapping = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dataGridViewMappingColumns = new System.Windows.Forms.DataGridView();
            this.dataGridViewMapField = new System.Windows.Forms.DataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBoxTimeSeriesList = new System.Windows.Forms.ComboBox();
            this.buttonNext = new System.Windows.Forms.Button();
            this.buttonBack = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageReadData.SuspendLayout();
            this.tabPageMapping.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMappingColumns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMapField)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.checkBoxHeader);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.domainUpDownImportRow);
            this.groupBox1.Controls.Add(this.radioButtonFixedWidth);
            this.groupBox1.Controls.Add(this.radioButtonDelimited);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(761, 150);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "File Import Options";
            // 
            // checkBoxHeader
            // 
            this.checkBoxHeader.AutoSize = true;
            this.checkBoxHeader.Location = new System.Drawing.Point(363, 101);
            this.checkBoxHeader.Name = "checkBoxHeader";
            this.checkBoxHeader.Size = new System.Drawing.Size(88, 17);
            this.checkBoxHeader.TabIndex = 5;
            this.checkBoxHeader.Text = "HeadingRow";
            this.checkBoxHeader.UseVisualStyleBackColor = true;
            this.checkBoxHeader.CheckedChanged += new System.EventHandler(this.checkBoxHeader_CheckedChanged_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(146, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Start Import at Row";
            // 
            // domainUpDownImportRow
            // 
            this.domainUpDownImportRow.Items.Add("20");
            this.domainUpDownImportRow.Items.Add("19");
            this.domainUpDownImportRow.Items.Add("18");
            this.domainUpDownImportRow.Items.Add("17");
            this.domainUpDownImportRow.Items.Add("16");
            this.domainUpDownImportRow.Items.Add("15");
            this.domainUpDownImportRow.Items.Add("14");
            this.domainUpDownImportRow.Items.Add("13");
            this.domainUpDownImportRow.Items.Add("12");
            this.domainUpDownImportRow.Items.Add("11");
            this.domainUpDownImportRow.Items.Add("10");
            this.domainUpDownImportRow.Items.Add("9");
            this.domainUpDownImportRow.Items.Add("8");
            this.domainUpDownImportRow.Items.Add("7");
            this.domainUpDownImportRow.Items.Add("6");
            this.domainUpDownImportRow.Items.Add("5");
            this.domainUpDownImportRow.Items.Add("4");
            this.domainUpDownImportRow.Items.Add("3");
            this.domainUpDownImportRow.Items.Add("2");
            this.domainUpDownImportRow.Items.Add("1");
            this.domainUpDownImportRow.Items.Add("0");
            this.domainUpDownImportRow.Location = new System.Drawing.Point(263, 100);
            this.domainUpDownImportRow.Name = "domainUpDownImportRow";
            this.domainUpDownImportRow.Size = new System.Drawing.Size(83, 20);
            this.domainUpDownImportRow.TabIndex = 3;
            this.domainUpDownImportRow.Text = "0";
            this.domainUpDownImportRow.SelectedItemChanged += new System.EventHandler(this.domainUpDownImportRow_SelectedItemChanged);
            // 
            // radioButtonFixedWidth
            // 
            this.radioButtonFixedWidth.AutoSize = true;
            this.radioButtonFixedWidth.Location = new System.Drawing.Point(18, 38);
            this.radioButtonFixedWidth.Name = "radioButtonFixedWidth";
            this.radioButtonFixedWidth.Size = new System.Drawing.Size(81, 17);
            this.radioButtonFixedWidth.TabIndex = 2;
            this.radioButtonFixedWidth.Text = "Fixed Width";
            this.radioButtonFixedWidth.UseVisualStyleBackColor = true;
            this.radioButtonFixedWidth.CheckedChanged += new System.EventHandler(this.radioButtonFixedWidth_CheckedChanged);
            // 
            // radioButtonDelimited
            // 
            this.radioButtonDelimited.AutoSize = true;
            this.radioButtonDelimited.Checked = true;
            this.radioButtonDelimited.Location = new System.Drawing.Point(18, 19);
            this.radioButtonDelimited.Name = "radioButtonDelimited";
            this.radioButtonDelimited.Size = new System.Drawing.Size(68, 17);
            this.radioButtonDelimited.TabIndex = 1;
            this.radioButtonDelimited.TabStop = true;
            this.radioButtonDelimited.Text = "Delimited";
            this.radioButtonDelimited.UseVisualStyleBackColor = true;
            this.radioButtonDelimited.CheckedChanged += new System.EventHandler(this.radioButtonDelimited_CheckedChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBoxCustomDelimiter);
            this.groupBox2.Controls.Add(this.checkBoxTreatAsOne);
            this.groupBox2.Controls.Add(this.checkBoxSkipLeadingDelimiters);
            this.groupBox2.Controls.Add(this.checkBoxOther);
            this.groupBox2.Controls.Add(this.checkBoxComma);
            this.groupBox2.Controls.Add(this.checkBoxSemiColon);
            this.groupBox2.Controls.Add(this.checkBoxTab);
            this.groupBox2.Controls.Add(this.checkBoxSpace);
            this.groupBox2.Location = new System.Drawing.Point(129, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(625, 70);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Set Column Delimiters";
            // 
            // textBoxCustomDelimiter
            // 
            this.textBoxCustomDelimiter.Enabled = false;
            this.textBoxCustomDelimiter.Location = new System.Drawing.Point(345, 19);
            this.textBoxCustomDelimiter.Name = "textBoxCustomDelimiter";
            this.textBoxCustomDelimiter.Size = new System.Drawing.Size(100, 20);
            this.textBoxCustomDelimiter.TabIndex = 6;
            this.textBoxCustomDelimiter.TextChanged += new System.EventHandler(this.textBoxCustomDelimiter_TextChanged_1);
            // 
            // checkBoxTreatAsOne
            // 
            this.checkBoxTreatAsOne.AutoSize = true;
            this.checkBoxTreatAsOne.Location = new System.Drawing.Point(20, 44);
            this.checkBoxTreatAsOne.Name = "checkBoxTreatAsOne";
            this.checkBoxTreatAsOne.Size = new System.Drawing.Size(193, 17);
            this.checkBoxTreatAsOne.TabIndex = 1;
            this.checkBoxTreatAsOne.Text = "Treat consecutive delimiters as one";
            this.checkBoxTreatAsOne.UseVisualStyleBackColor = true;
            this.checkBoxTreatAsOne.CheckedChanged += new System.EventHandler(this.checkBoxTreatAsOne_CheckedChanged);
            // 
            // checkBoxSkipLeadingDelimiters
            // 
            this.checkBoxSkipLeadingDelimiters.AutoSize = true;
            this.checkBoxSkipLeadingDelimiters.Location = new System.Drawing.Point(219, 44);
            this.checkBoxSkipLeadingDelimiters.Name = "checkBoxSkipLeadingDelimiters";
            this.checkBoxSkipLeadingDelimiters.Size = new System.Drawing.Size(130, 17);
            this.checkBoxSkipLeadingDelimiters.TabIndex = 2;
            this.checkBoxSkipLeadingDelimiters.Text = "Skip leading delimiters";
            this.checkBoxSkipLeadingDelimiters.UseVisualStyleBackColor = true;
            this.checkBoxSkipLeadingDelimiters.CheckedChanged += new System.EventHandler(this.checkBoxSkipLeadingDelimiters_CheckedChanged);
            // 
            // checkBoxOther
            // 
            this.checkBoxOther.AutoSize = true;
            this.checkBoxOther.Location = new System.Drawing.Point(286, 20);
            this.checkBoxOther.Name = "checkBoxOther";
            this.checkBoxOther.Size = new System.Drawing.Size(52, 17);
            this.checkBoxOther.TabIndex = 4;
            this.checkBoxOther.Text = "Other";
            this.checkBoxOther.UseVisualStyleBackColor = true;
            this.checkBoxOther.CheckedChanged += new System.EventHandler(this.checkBoxOther_CheckedChanged_1);
            // 
            // checkBoxComma
            // 
            this.checkBoxComma.AutoSize = true;
            this.checkBoxComma.Location = new System.Drawing.Point(219, 20);
            this.checkBoxComma.Name = "checkBoxComma";
            this.checkBoxComma.Size = new System.Drawing.Size(61, 17);
            this.checkBoxComma.TabIndex = 3;
            this.checkBoxComma.Text = "Comma";
            this.checkBoxComma.UseVisualStyleBackColor = true;
            // 
            // checkBoxSemiColon
            // 
            this.checkBoxSemiColon.AutoSize = true;
            this.checkBoxSemiColon.Location = new System.Drawing.Point(134, 20);
            this.checkBoxSemiColon.Name = "checkBoxSemiColon";
            this.checkBoxSemiColon.Size = new System.Drawing.Size(79, 17);
            this.checkBoxSemiColon.TabIndex = 2;
            this.checkBoxSemiColon.Text = "Semi Colon";
            this.checkBoxSemiColon.UseVisualStyleBackColor = true;
            // 
            // checkBoxTab
            // 
            this.checkBoxTab.AutoSize = true;
            this.checkBoxTab.Checked = true;
            this.checkBoxTab.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxTab.Location = new System.Drawing.Point(20, 21);
            this.checkBoxTab.Name = "checkBoxTab";
            this.checkBoxTab.Size = new System.Drawing.Size(45, 17);
            this.checkBoxTab.TabIndex = 1;
            this.checkBoxTab.Text = "Tab";
            this.checkBoxTab.UseVisualStyleBackColor = true;
            // 
            // checkBoxSpace
            // 
            this.checkBoxSpace.AutoSize = true;
            this.checkBoxSpace.Location = new System.Drawing.Point(71, 20);
            this.checkBoxSpace.Name = "checkBoxSpace";
            this.checkBoxSpace.Size = new System.Drawing.Size(57, 17);
            this.checkBoxSpace.TabIndex = 0;
            this.checkBoxSpace.Text = "Space";
            this.checkBoxSpace.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPageReadData);
            this.tabControl1.Controls.Add(this.tabPageMapping);
            this.tabControl1.Location = new System.Drawing.Point(12, 168);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(761, 437);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPageReadData
            // 
            this.tabPageReadData.Controls.Add(this.customTrackBar);
            this.tabPageReadData.Location = new System.Drawing.Point(4, 22);
            this.tabPageReadData.Name = "tabPageReadData";
            this.tabPageReadData.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReadData.Size = new System.Drawing.Size(753, 411);
            this.tabPageReadData.TabIndex = 0;
            this.tabPageReadData.Text = "Read Data";
            this.tabPageReadData.UseVisualStyleBackColor = true;
            // 
            // customTrackBar
            // 
            this.customTrackBar.AutoScroll = true;
            this.customTrackBar.AutoScrollMargin = new System.Drawing.Size(100, 100);
            this.customTrackBar.AutoScrollMinSize = new System.Drawing.Size(10000, 10000);
            this.customTrackBar.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.customTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customTrackBar.Font = new System.Drawing.Font("Calibri", 10F);
            this.customTrackBar.Location = new System.Drawing.Point(3, 3);
            this.customTrackBar.m_Other = false;
            this.customTrackBar.m_otherDelimitedString = null;
            this.customTrackBar.m_skipLeadingDelimiters = false;
            this.customTrackBar.m_treatConsecutiveDelimitersAsOne = false;
            this.customTrackBar.Name = "customTrackBar";
            this.customTrackBar.Size = new System.Drawing.Size(747, 405);
            this.customTrackBar.TabIndex = 0;
            this.customTrackBar.FormattingComplete += new System.EventHandler(this.customTrackBar_FormattingComplete);
            // 
            // tabPageMapping
            // 
            this.tabPageMapping.Controls.Add(this.groupBox4);
            this.tabPageMapping.Controls.Add(this.groupBox3);
            this.tabPageMapping.Location = new System.Drawing.Point(4, 22);
            this.tabPageMapping.Name = "tabPageMapping";
            this.tabPageMapping.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageMapping.Size = new System.Drawing.Size(753, 411);
            this.tabPageMapping.TabIndex = 1;
            this.tabPageMapping.Text = "Map Fields";
            this.tabPageMapping.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.splitContainer1);
            this.groupBox4.Location = new System.Drawing.Point(3, 76);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(747, 329);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 16);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dataGridViewMappingColumns);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridViewMapField);
            this.splitContainer1.Size = new System.Drawing.Size(741, 310);
            this.splitContainer1.SplitterDistance = 131;
            this.splitContainer1.TabIndex = 2;
            // 
            // dataGridViewMappingColumns
            // 
            this.dataGridViewMappingColumns.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMappingColumns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMappingColumns.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewMappingColumns.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMappingColumns.Name = "dataGridViewMappingColumns";
            this.dataGridViewMappingColumns.RowHeadersWidth = 150;
            this.dataGridViewMappingColumns.Size = new System.Drawing.Size(741, 131);
            this.dataGridViewMappingColumns.TabIndex = 1;
            this.dataGridViewMappingColumns.Scroll += new System.Windows.Forms.ScrollEventHandler(this.MappingColumn_Scrolled);
            // 
            // dataGridViewMapField
            // 
            this.dataGridViewMapField.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewMapField.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewMapField.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewMapField.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewMapField.Name = "dataGridViewMapField";
            this.dataGridViewMapField.RowHeadersWidth = 150;
            this.dataGridViewMapField.Size = new System.Drawing.Size(741, 175);
            this.dataGridViewMapField.TabIndex = 0;
            this.dataGridViewMapField.Scroll += new System.Windows.Forms.ScrollEventHandler(this.MappingDataGridView_Scrolled);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.comboBoxTimeSeriesList);
            this.groupBox3.Location = new System.Drawing.Point(3, 7);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(747, 63);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Time Series List";
            // 
            // comboBoxTimeSeriesList
            // 
            this.comboBoxTimeSeriesList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxTimeSeriesList.FormattingEnabled = true;
            this.comboBoxTimeSeriesList.Location = new System.Drawing.Point(11, 19);
            this.comboBoxTimeSeriesList.Name = "comboBoxTimeSeriesList";
            this.comboBoxTimeSeriesList.Size = new System.Drawing.Size(730, 21);
            this.comboBoxTimeSeriesList.TabIndex = 0;
            this.comboBoxTimeSeriesList.Text = "<Select Or Enter Name For New Time Series List>";
            // 
            // buttonNext
            // 
            this.buttonNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext.Location = new System.Drawing.Point(617, 618);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 4;
            this.buttonNext.Text = "Next";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.Enabled = false;
            this.buttonBack.Location = new System.Drawing.Point(536, 618);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 23);
            this.buttonBack.TabIndex = 5;
            this.buttonBack.Text = "Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(698, 618);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 7;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // FileImportWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 653);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.groupBox1);
            this.MinimumSize = new System.Drawing.Size(100, 40);
            this.Name = "FileImportWizard";
            this.Text = "Import File Wizard";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageReadData.ResumeLayout(false);
            this.tabPageMapping.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMappingColumns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewMapField)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxSkipLeadingDelimiters;
        private System.Windows.Forms.CheckBox checkBoxTreatAsOne;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox checkBoxOther;
        private System.Windows.Forms.CheckBox checkBoxComma;
        private System.Windows.Forms.CheckBox checkBoxSemiColon;
        private System.Windows.Forms.CheckBox checkBoxTab;
        private System.Windows.Forms.CheckBox checkBoxSpace;
        private System.Windows.Forms.RadioButton radioButtonDelimited;
        private CustomTrackBar customTrackBar;
        private System.Windows.Forms.TextBox textBoxCustomDelimiter;
        private System.Windows.Forms.RadioButton radioButtonFixedWidth;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DomainUpDown domainUpDownImportRow;
        private System.Windows.Forms.CheckBox checkBoxHeader;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageReadData;
        private System.Windows.Forms.TabPage tabPageMapping;
        private System.Windows.Forms.DataGridView dataGridViewMapField;
        private System.Windows.Forms.Button buttonNext;
        private System.Windows.Forms.Button buttonBack;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox comboBoxTimeSeriesList;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dataGridViewMappingColumns;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Collections.Generic.List<char> m_delimiters;
        private string m_originalString;
        internal string m_file { get; set; }
    }
}
