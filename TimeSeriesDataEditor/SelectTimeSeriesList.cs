/*
 * A dialog that lets the user choose an existing time series list or define a new one by name and
 * units, and on OK moves the given time series into that list. The constructor fills the combo box
 * from TimeSeriesProject.m_theList and starts in new-list mode, with default text taken from the
 * series' current list. The radio button handlers switch which inputs are enabled. The OK handler
 * picks the target list by combo index or builds a new one, then moves the series. If no list
 * results, it shows a message and clears DialogResult so the form stays open.
 */
using System;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    public class SelectTimeSeriesList : System.Windows.Forms.Form
    {

        #region Control Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button CanButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBoxNewTsListName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioButtonAddToNew;
        private System.Windows.Forms.ComboBox comboBoxSelectTsList;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioButtonAddToExisting;
        private TextBox textBoxNewTsListUnits;
        private Label label5;
        #endregion END Control Variables

        #region Other Variables
        /// <summary>
        /// The series to move. It may be null; OK then still picks or creates a list but moves
        /// nothing.
        /// </summary>
        TimeSeries m_ts;
        #endregion END Other Variables

        #region Mod 08-24-07
        /// <summary>
        /// Only builds the controls. Being private, callers must use the TimeSeries overload.
        /// </summary>
        private SelectTimeSeriesList()
        {
            InitializeComponent();
        }
        #endregion End Mod 08-24-07

        #region Constructor
        //Constructor used from right-clicking on the time series.
        internal SelectTimeSeriesList(TimeSeries a_ts)
        {
            InitializeComponent();

            m_ts = a_ts;

            //Populate the list of time series lists.
            if (TimeSeriesProject.m_theList.Count != 0)
            {
                // Names are added in m_theList order, so a combo index equals the list index that
                // OkButton_Click reads back.
                foreach (TimeSeriesList tsList in TimeSeriesProject.m_theList)
                {
                    comboBoxSelectTsList.Items.Add(tsList.Name);
                }
                // Selection is only set when at least one list exists; with an empty project the
                // combo stays empty with no selection.
                if (m_ts != null)
                {
                    //Set the initial time series list as the currently selected time series list.
                    comboBoxSelectTsList.SelectedItem = a_ts.tsList.Name;                    
                }
                else
                {
                    // With no series to go by, the first list is preselected so that existing mode
                    // starts with a valid index.
                    comboBoxSelectTsList.SelectedIndex = 0;
                }
            }

            //Initialize the controls so the user creates a new time series list.
            comboBoxSelectTsList.Enabled = false;
            // The designer checks radioButtonAddToNew by default, so these enabled states match
            // the initial radio selection.
            textBoxNewTsListName.Enabled = true;
            textBoxNewTsListUnits.Enabled = true;

            //Give the time series list names.
            if (m_ts != null)
            {
                // For example, a current list named "Flow" suggests "Flow (New)" and copies that
                // list's units.
                textBoxNewTsListName.Text = a_ts.tsList.Name + " (New)";
                textBoxNewTsListUnits.Text = a_ts.tsList.Units;
            }
            else
            {
                textBoxNewTsListName.Text = "New Time Series List";
                textBoxNewTsListUnits.Text = "<Enter Units>";
            }
        }
        #endregion END Constructor

        #region Radio Buttons

        private void radioButtonAddToExisting_CheckedChanged(object sender, EventArgs e)
        {
            // With no lists the combo stays disabled. Choosing existing mode then leaves
            // SelectedIndex at -1, and OK reports that no list was defined.
            if (TimeSeriesProject.m_theList.Count == 0)
            {
                comboBoxSelectTsList.Enabled = false;
            }
            else //Enable the combo box so the user can select from a list.
            {
                comboBoxSelectTsList.Enabled = radioButtonAddToExisting.Checked;
            }
        }

        private void radioButtonAddToNew_CheckedChanged(object sender, EventArgs e)
        {
            // Fires on both checking and unchecking, so the name and units boxes follow this
            // button whichever radio the user clicks.
            textBoxNewTsListName.Enabled = radioButtonAddToNew.Checked;
            textBoxNewTsListUnits.Enabled = radioButtonAddToNew.Checked;
        }

        #endregion end Radio Buttons

        #region Button Clicks
        /// <summary>
        /// OkButton carries DialogResult.OK; after the message below the result is reset, so the
        /// dialog does not close with OK when no list was defined.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            //We'll use the selected or created time series list as the next, new time series list.
            TimeSeriesList nextTsList = null;

            if (radioButtonAddToExisting.Checked)
            {
                // The range check turns SelectedIndex -1 (nothing selected) into a null list
                // instead of an index error.
                if (comboBoxSelectTsList.SelectedIndex < TimeSeriesProject.m_theList.Count && comboBoxSelectTsList.SelectedIndex >= 0)
                {
                    //Use the selected item in the combo box.
                    nextTsList = TimeSeriesProject.m_theList[comboBoxSelectTsList.SelectedIndex];
                }
            }
            else //Try to create a new time series list using the user-defined units and name.
            {
                // This path always yields a list, so the message below can only appear in existing
                // mode.
                nextTsList = new TimeSeriesList(textBoxNewTsListName.Text, textBoxNewTsListUnits.Text);
            }

            if (nextTsList == null)
            {
                MessageBox.Show("You must define a time series list.");
                this.DialogResult = DialogResult.None;
            }
            else
            {
                //Move this time series to the new (or existing) time series list.
                if (m_ts != null) 
                {
                    // After the move the form closes with the OK result that OkButton carries.
                    m_ts.MoveTo(nextTsList);
                }//End moving time series
            }//End moving time series to a list

        }
        #endregion END Button Clicks

        #region Generic Form Stuff

        #region IDisposable Implementation
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on explicit disposal, not from a finalizer
            // pass.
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
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxNewTsListUnits = new System.Windows.Forms.TextBox();
            this.textBoxNewTsListName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.radioButtonAddToNew = new System.Windows.Forms.RadioButton();
            this.comboBoxSelectTsList = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.radioButtonAddToExisting = new System.Windows.Forms.RadioButton();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(126, 176);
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
            this.CanButton.Location = new System.Drawing.Point(207, 176);
            this.CanButton.Name = "CanButton";
            this.CanButton.Size = new System.Drawing.Size(75, 24);
            this.CanButton.TabIndex = 2;
            this.CanButton.Text = "Cancel";
            this.CanButton.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.textBoxNewTsListUnits);
            this.groupBox2.Controls.Add(this.textBoxNewTsListName);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.radioButtonAddToNew);
            this.groupBox2.Controls.Add(this.comboBoxSelectTsList);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.radioButtonAddToExisting);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(270, 158);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Time series list options";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(25, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(34, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Units:";
            // 
            // textBoxNewTsListUnits
            // 
            this.textBoxNewTsListUnits.Location = new System.Drawing.Point(93, 123);
            this.textBoxNewTsListUnits.Name = "textBoxNewTsListUnits";
            this.textBoxNewTsListUnits.Size = new System.Drawing.Size(165, 20);
            this.textBoxNewTsListUnits.TabIndex = 9;
            // 
            // textBoxNewTsListName
            // 
            this.textBoxNewTsListName.Location = new System.Drawing.Point(93, 96);
            this.textBoxNewTsListName.Name = "textBoxNewTsListName";
            this.textBoxNewTsListName.Size = new System.Drawing.Size(165, 20);
            this.textBoxNewTsListName.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(25, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "List name:";
            // 
            // radioButtonAddToNew
            // 
            this.radioButtonAddToNew.AutoSize = true;
            this.radioButtonAddToNew.Checked = true;
            this.radioButtonAddToNew.Location = new System.Drawing.Point(6, 73);
            this.radioButtonAddToNew.Name = "radioButtonAddToNew";
            this.radioButtonAddToNew.Size = new System.Drawing.Size(155, 17);
            this.radioButtonAddToNew.TabIndex = 5;
            this.radioButtonAddToNew.TabStop = true;
            this.radioButtonAddToNew.Text = "Add to a new time series list";
            this.radioButtonAddToNew.UseVisualStyleBackColor = true;
            this.radioButtonAddToNew.CheckedChanged += new System.EventHandler(this.radioButtonAddToNew_CheckedChanged);
            // 
            // comboBoxSelectTsList
            // 
            this.comboBoxSelectTsList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectTsList.FormattingEnabled = true;
            this.comboBoxSelectTsList.Location = new System.Drawing.Point(93, 43);
            this.comboBoxSelectTsList.Name = "comboBoxSelectTsList";
            this.comboBoxSelectTsList.Size = new System.Drawing.Size(159, 21);
            this.comboBoxSelectTsList.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(22, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Select a list:";
            // 
            // radioButtonAddToExisting
            // 
            this.radioButtonAddToExisting.AutoSize = true;
            this.radioButtonAddToExisting.Location = new System.Drawing.Point(6, 19);
            this.radioButtonAddToExisting.Name = "radioButtonAddToExisting";
            this.radioButtonAddToExisting.Size = new System.Drawing.Size(161, 17);
            this.radioButtonAddToExisting.TabIndex = 2;
            this.radioButtonAddToExisting.Text = "Add to existing time series list";
            this.radioButtonAddToExisting.UseVisualStyleBackColor = true;
            this.radioButtonAddToExisting.CheckedChanged += new System.EventHandler(this.radioButtonAddToExisting_CheckedChanged);
            // 
            // SelectTimeSeriesList
            // 
            this.AcceptButton = this.OkButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CanButton;
            this.ClientSize = new System.Drawing.Size(294, 210);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CanButton);
            this.Name = "SelectTimeSeriesList";
            this.Text = "Select Time Series List";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion END Windows Forms Designer generated code

        #endregion END Generic Form Stuff
    }
}
