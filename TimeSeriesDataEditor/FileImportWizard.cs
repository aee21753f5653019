/*
 * Loads a whole text file into memory and lets the user decide how its lines split into columns
 * (delimiters or fixed width, start row, heading row), then map each column to a date part or a
 * value before time series are built. The constructor reads the stream and hands the lines to
 * customTrackBar. Most option changes end in checkAll, which rebuilds the delimiter list, pushes
 * the settings to customTrackBar and, while the mapping tab is shown, has it fill the two grids.
 * In the upper grid, row 0 holds each column's field type, row 1 a text shared by all Value
 * columns and row 2 the series name; the lower grid holds the split data rows.
 * ReadDataIntoTimeSeries validates that mapping and builds one TimeSeries per Value column into a
 * chosen or new TimeSeriesList, taking back what it added if it fails. The two grids keep their
 * column widths and horizontal scroll in step.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;

namespace TimeSeriesDataEditor
{
    public partial class FileImportWizard : Form
    {
        /// <summary>
        /// Construction that opens a streamreader to read a text file and initializes variables for
        /// a file import wizard.
        /// </summary>
        /// <param name="a_sr"></param>
        public FileImportWizard(ref StreamReader a_sr)
        {
            // InitializeComponent must run first because it creates every control used below; it
            // also attaches the designer handlers, so when a designer handler and one added here
            // listen to the same event, the designer one runs first.
            InitializeComponent();

            //initialize import file wizard event handlers
            checkBoxSpace.CheckedChanged += new EventHandler(this.checkBoxSpace_CheckedChanged);
            // The comma, semicolon, tab and space boxes have no designer handler, so these lines
            // are their only link to checkAll.
            checkBoxTab.CheckedChanged += new EventHandler(this.checkBoxTab_CheckedChanged);
            checkBoxComma.CheckedChanged += new EventHandler(this.checkBoxComma_CheckedChanged);
            // checkBoxOther_CheckedChanged_1 is also attached and runs first: on checking, it sets
            // customTrackBar.m_Other and calls checkAll, then this handler enables the text box
            // and calls checkAll again; on unchecking, only this handler's checkAll runs, after
            // m_Other is already false.
            checkBoxOther.CheckedChanged += new EventHandler(this.checkBoxOther_CheckedChanged);
            checkBoxSemiColon.CheckedChanged += new EventHandler(this.checkBoxSemiColon_CheckedChanged);
            // textBoxCustomDelimiter_TextChanged_1 runs first and stores the text in
            // customTrackBar.m_otherDelimitedString, so the checkAll in this handler sees the new
            // text.
            textBoxCustomDelimiter.TextChanged += new EventHandler(this.textBoxCustomDelimiter_TextChanged);
            tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            dataGridViewMappingColumns.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewMappingColumns_CellValueChanged);
            // Widths set in the upper grid are mirrored to the lower one so both grids line up
            // column for column.
            dataGridViewMappingColumns.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.dataGridViewMappingColumns_ColumnWidthChanged);
            dataGridViewMappingColumns.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(this.dataGridViewMappingColumns_EditingControlShowing);    

            // read the file into memory;
            m_originalString = a_sr.ReadToEnd();
            // m_currentString starts as the full file text, while m_originalString keeps it
            // unchanged.
            m_currentString = m_originalString;
            m_delimiters = new List<char>();
            // Only '\n' splits lines and empty entries are dropped, so "a\n\nb\n" gives the two
            // lines "a" and "b"; a '\r' before a '\n' stays at the end of its line.
            customTrackBar.LinesText = m_currentString.Split(new Char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            // The items run from "20" down to "0", so index 20 is "0". Setting it raises
            // SelectedItemChanged, which calls checkAll, so m_delimiters and the lines must
            // already be set on the lines above.
            domainUpDownImportRow.SelectedIndex = 20;

            // to show and format the file for default setting
            checkAll();

            // show time series list to select
            comboBoxTimeSeriesList.Items.AddRange(TimeSeriesProject.m_theList.ToArray());
            // The drop-down shows each list's Name, while SelectedItem still returns the
            // TimeSeriesList object that ReadDataIntoTimeSeries casts.
            comboBoxTimeSeriesList.DisplayMember = "Name";
            comboBoxTimeSeriesList.SelectedText = "<Select Or Enter Name For New Time Series List>";
        }

        /// <summary>
        /// Selects the columns in the top data grid to be able to identify the data being imported.
        /// </summary>
        private void dataGridViewMappingColumns_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            try
            {
                // Both grids are expected to have the same column count; if the lower one has no
                // column at this index, the exception is only written to the console, and
                // ResumeLayout below runs in either case.
                dataGridViewMapField.SuspendLayout();
                dataGridViewMapField.Columns[e.Column.Index].Width = e.Column.Width;
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
            dataGridViewMapField.ResumeLayout();
        }

        /// <summary>
        /// Identifies what type of data is being imported from the file
        /// </summary>
        private void dataGridViewMappingColumns_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // This only reacts to edits in row 1. It copies the edited row 1 content into row
                // 1 of every other column whose type cell reads "Value".
                if (e.RowIndex == 1)
                {
                    foreach (DataGridViewCell dgvc in dataGridViewMappingColumns.Rows[0].Cells)
                    {
                        // A null type cell, where no type has been chosen yet, is skipped.
                        if (dgvc.Value != null && dgvc.Value.ToString() == "Value")
                        {
                            if (e.ColumnIndex != dgvc.ColumnIndex)
                            {
                                // For example, editing row 1 of column 2 while columns 3 and 5 are
                                // typed Value writes that same text into row 1 of columns 3 and 5.
                                dataGridViewMappingColumns[dgvc.ColumnIndex, 1].Value = dataGridViewMappingColumns[e.ColumnIndex, e.RowIndex].Value;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }

        /// <summary>
        /// Raised whenever a cell of the upper grid starts editing; with EditOnEnter that happens
        /// as soon as the cell is entered.
        /// </summary>
        private void dataGridViewMappingColumns_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                // Try to cast the e.Control parameter of the event to a DataGridViewComboBoxEditingControl.
                ComboBox combo = e.Control as ComboBox;

                if (combo != null)
                {
                    // Remove any event handlers used for other combo boxes.
                    combo.SelectionChangeCommitted -= new EventHandler(ComboBox_SelectedIndexChanged);
                    // The grid reuses its editing control across cells, so the handler is removed
                    // before it is added to keep a single subscription; removing one that is not
                    // attached does nothing.
                    combo.SelectionChangeCommitted += new EventHandler(ComboBox_SelectedIndexChanged);
                }

                // F4 opens the drop-down of the editing control at once, so one click shows the
                // choices; it is sent for every editing control, not only combo boxes.
                SendKeys.Send("{F4}");
            }
            catch (Exception ex)
            {
                Console.Write(ex.Message);
            }
        }

        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The current cell is the one whose combo box is being edited, so its column is the
            // one whose type just changed.
            int columnIndex = ((DataGridViewComboBoxEditingControl)sender).EditingControlDataGridView.CurrentCell.ColumnIndex;
            string v = ((DataGridViewComboBoxEditingControl)sender).Text;
            // Any type other than Value greys out, locks and clears rows 1 and 2 of that column,
            // since only Value columns use them: row 2 becomes the series name, and row 1 of the
            // first Value column is passed when a new list is made.
            if (v != "Value")
            {
                dataGridViewMappingColumns[columnIndex, 1].Style.BackColor = System.Drawing.Color.Gray;
                dataGridViewMappingColumns[columnIndex, 1].ReadOnly = true;
                dataGridViewMappingColumns[columnIndex, 1].Value = "";
                dataGridViewMappingColumns[columnIndex, 2].Style.BackColor = System.Drawing.Color.Gray;
                dataGridViewMappingColumns[columnIndex, 2].ReadOnly = true;
                dataGridViewMappingColumns[columnIndex, 2].Value = "";
            }
            else
            {
                // Choosing Value again unlocks both cells but leaves them empty.
                dataGridViewMappingColumns[columnIndex, 1].Style.BackColor = System.Drawing.Color.White;
                dataGridViewMappingColumns[columnIndex, 1].ReadOnly = false;
                dataGridViewMappingColumns[columnIndex, 2].Style.BackColor = System.Drawing.Color.White;
                dataGridViewMappingColumns[columnIndex, 2].ReadOnly = false;
            }
        }
        /// <summary>
        /// Changes the current tab selection of the timeseries wizard
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Next is still enabled while the tab changes from Select Format, by a click on the
            // header or by Next, so the grids are filled then.
            if (tabControl1.SelectedTab == tabControl1.TabPages[1] && buttonNext.Enabled)
            {
                try
                {
                    checkAll();
                }
                catch (Exception ex)
                {
                    Console.Write(ex.Message);
                }
            }
            // The buttons follow the selected tab however it changed, so a header click and Next
            // or Back end in the same state.
            if (tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                buttonBack.Enabled = true;
                buttonNext.Enabled = false;
            }
            else
            {
                buttonBack.Enabled = false;
                buttonNext.Enabled = true;
            }
        }

        private void customTrackBar_FormattingComplete(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks if the time series being read is proper and displays it to the user
        /// </summary>
        private void checkAll() 
        {
            // The list is rebuilt on every call, so a box that was unchecked drops out; the order
            // is space, tab, comma, semicolon. The Other delimiter is not added here; it reaches
            // customTrackBar through m_Other and m_otherDelimitedString.
            m_delimiters.Clear();
            customTrackBar.BreakPointsLocked = radioButtonFixedWidth.Checked;
            if (checkBoxSpace.Checked)
                m_delimiters.Add(' ');

            if (checkBoxTab.Checked)
                m_delimiters.Add('\t');

            if (checkBoxComma.Checked)
                m_delimiters.Add(',');

            if (checkBoxSemiColon.Checked)
                m_delimiters.Add(';');

            // All these settings are pushed on each call; m_skipLeadingDelimiters is set only by
            // its own handler.
            customTrackBar.UseAsHeading = checkBoxHeader.Checked;
            customTrackBar.m_treatConsecutiveDelimitersAsOne = checkBoxTreatAsOne.Checked;
            customTrackBar.BreakPointsLocked = radioButtonFixedWidth.Checked;
            customTrackBar.Delimiters = m_delimiters.ToArray();

            // The grids are rebuilt only while the mapping tab is shown, so option changes on the
            // first tab take effect in the grids when the mapping tab is next entered.
            if (tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                customTrackBar.FillFormatGrid(ref dataGridViewMappingColumns, ref dataGridViewMapField);
            }
        }

        private void checkBoxSemiColon_CheckedChanged(object sender, EventArgs e)
        {
            checkAll();
        }

        private void checkBoxOther_CheckedChanged(object sender, EventArgs e)
        {
            // The custom delimiter box is usable only while Other is checked.
            textBoxCustomDelimiter.Enabled = checkBoxOther.Checked;
            checkAll();
        }

        private void textBoxCustomDelimiter_TextChanged(object sender, EventArgs e)
        {
            checkAll();
        }

        private void checkBoxComma_CheckedChanged(object sender, EventArgs e)
        {
            checkAll();
        }

        private void checkBoxTab_CheckedChanged(object sender, EventArgs e)
        {
            checkAll();
        }

        private void checkBoxSpace_CheckedChanged(object sender, EventArgs e)
        {
            checkAll();
        }

        private void checkBoxHeader_CheckedChanged_1(object sender, EventArgs e)
        {
            checkAll();
        }

        private void checkBoxTreatAsOne_CheckedChanged(object sender, EventArgs e)
        {
            checkAll();
        }

        private void checkBoxSkipLeadingDelimiters_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike the other options, this one does not call checkAll; it only sets the field on
            // customTrackBar.
            customTrackBar.m_skipLeadingDelimiters = checkBoxSkipLeadingDelimiters.Checked;
        }

        private void radioButtonDelimited_CheckedChanged(object sender, EventArgs e)
        {
            // Switching mode raises this handler and radioButtonFixedWidth_CheckedChanged; that
            // one calls checkAll, which also sets BreakPointsLocked from the fixed-width box.
            customTrackBar.BreakPointsLocked = !radioButtonDelimited.Checked;
            if (radioButtonDelimited.Checked)
            {
                // In fixed-width mode the delimiter group is disabled, so its boxes cannot change
                // while break points are locked.
                groupBox2.Enabled = true;
            }
            else
            {
                groupBox2.Enabled = false;
            }
        }

        private void radioButtonFixedWidth_CheckedChanged(object sender, EventArgs e)
        {
            checkAll();
        }

        private void textBoxCustomDelimiter_TextChanged_1(object sender, EventArgs e)
        {
            customTrackBar.m_otherDelimitedString = textBoxCustomDelimiter.Text;
            // Text typed while Other is unchecked is still stored, and is used once Other is
            // checked.
            if (checkBoxOther.Checked)
            {
                checkAll();
            }
        }

        /// <summary>
        /// Sets the row at which the import starts
        /// </summary>
        private void domainUpDownImportRow_SelectedItemChanged(object sender, EventArgs e)
        {
            // HeadingRows receives the item text, a string such as "3", not a number.
            customTrackBar.HeadingRows = domainUpDownImportRow.Text;
            checkAll();
        }

        /// <summary>
        /// The next button on the timeseries wizard
        /// </summary>
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabControl1.TabPages[0])
            {
                // Setting SelectedTab raises tabControl1_SelectedIndexChanged while Next is still
                // enabled, which already runs checkAll and sets both buttons; the lines below
                // repeat that.
                tabControl1.SelectedTab = tabControl1.TabPages[1];
                buttonNext.Enabled = false;
                buttonBack.Enabled = true;
                checkAll();
            }
            else
                buttonNext.Enabled = true;
        }

        /// <summary>
        /// Goes back to the previous page of the timeseries wizard
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab == tabControl1.TabPages[1])
            {
                // Going back leaves the mapping grids as they are; since Next is enabled again,
                // entering the mapping tab later refills them.
                tabControl1.SelectedTab = tabControl1.TabPages[0];
                buttonBack.Enabled = false;
                buttonNext.Enabled = true;
            }
        }

        private void checkBoxOther_CheckedChanged_1(object sender, EventArgs e)
        {
            customTrackBar.m_Other = checkBoxOther.Checked;
            if (checkBoxOther.Checked)
            {
                checkAll();
            }
        }

        /// <summary>
        /// Reads the import file into the time series program and sets the dates
        /// </summary>
        internal bool ReadDataIntoTimeSeries()
        {
            // isFullDate records that one column is typed Date, so RetrieveTimeSeries parses that
            // single column as a whole date instead of building it from parts.
            bool isFullDate = false;
            List<int> valueLocation = new List<int>();
            List<int> dateFieldLocations = new List<int>();

            // The bound comes from the lower grid while the cells are read from the upper grid's
            // row 0, so both grids must have the same column count.
            for (int i = 0; i < dataGridViewMapField.Rows[0].Cells.Count; i++)
            {
                if (dataGridViewMappingColumns.Rows[0].Cells[i].Value != null && dataGridViewMappingColumns.Rows[0].Cells[i].Value.ToString() == "Date")
                {
                    dateFieldLocations.Add(i);
                    isFullDate = true;
                }
            }
            // Two or more Date columns stop the import; with exactly one, the part search below is
            // skipped.
            if (dateFieldLocations.Count > 1)
            {
                MessageBox.Show("You can only have one date field");
                return false;
            }
            else
            {
                if (!isFullDate)
                {
                    // The part searches run in the order year, month, day, hour, minute, second
                    // and append to one list, so each check compares the running total with the
                    // number of part kinds searched so far; after Month, for example, the limit is
                    // 2.
                    for (int i = 0; i < dataGridViewMappingColumns.Rows[0].Cells.Count; i++)
                    {
                        if (dataGridViewMappingColumns.Rows[0].Cells[i].Value != null && dataGridViewMappingColumns.Rows[0].Cells[i].Value.ToString() == "Year")
                        {
                            dateFieldLocations.Add(i);
                        }
                        if (dateFieldLocations.Count > 1)
                        {
                            MessageBox.Show("You can only choose the Year field once");
                            return false;
                        }
                    }
                    for (int i = 0; i < dataGridViewMappingColumns.Rows[0].Cells.Count; i++)
                    {
                        if (dataGridViewMappingColumns.Rows[0].Cells[i].Value != null && dataGridViewMappingColumns.Rows[0].Cells[i].Value.ToString() == "Month")
                        {
                            dateFieldLocations.Add(i);
                        }
                        if (dateFieldLocations.Count > 2)
                        {
                            MessageBox.Show("You can only choose the Month field once");
                            return false;
                        }
                    }
                    for (int i = 0; i < dataGridViewMappingColumns.Rows[0].Cells.Count; i++)
                    {
                        if (dataGridViewMappingColumns.Rows[0].Cells[i].Value != null && dataGridViewMappingColumns.Rows[0].Cells[i].Value.ToString() == "Day")
                        {
                            dateFieldLocations.Add(i);
                        }
                        if (dateFieldLocations.Count > 3)
                        {
                            MessageBox.Show("You can only choose the Day field once");
                            return false;
                        }
                    }
                    for (int i = 0; i < dataGridViewMappingColumns.Rows[0].Cells.Count; i++)
                    {
                        if (dataGridViewMappingColumns.Rows[0].Cells[i].Value != null && dataGridViewMappingColumns.Rows[0].Cells[i].Value.ToString() == "Hour")
                        {
                            dateFieldLocations.Add(i);
                        }
                        if (dateFieldLocations.Count > 4)
                        {
                            MessageBox.Show("You can only choose the Hour field once");
                            return false;
                        }
                    }
                    for (int i = 0; i < dataGridViewMappingColumns.Rows[0].Cells.Count; i++)
                    {
                        if (dataGridViewMappingColumns.Rows[0].Cells[i].Value != null && dataGridViewMappingColumns.Rows[0].Cells[i].Value.ToString() == "Minute")
                        {
                            dateFieldLocations.Add(i);
                        }
                        if (dateFieldLocations.Count > 5)
                        {
                            MessageBox.Show("You can only choose the Minute field once");
                            return false;
                        }
                    }
                    for (int i = 0; i < dataGridViewMappingColumns.Rows[0].Cells.Count; i++)
                    {
                        if (dataGridViewMappingColumns.Rows[0].Cells[i].Value != null && dataGridViewMappingColumns.Rows[0].Cells[i].Value.ToString() == "Second")
                        {
                            dateFieldLocations.Add(i);
                        }
                        if (dateFieldLocations.Count > 6)
                        {
                            MessageBox.Show("You can only choose the Second field once");
                            return false;
                        }
                    }
                    // RetrieveTimeSeries reads this list by position, index 0 as year, 1 as month,
                    // up to 5 as second, so the search order above fixes which column supplies
                    // which part.
                    if (dateFieldLocations.Count < 3)
                    {
                        MessageBox.Show("At least year, month and day is required to set date field");
                        return false;
                    }
                }

                for (int i = 0; i < dataGridViewMappingColumns.Rows[0].Cells.Count; i++)
                {
                    // Every column typed Value becomes its own series, in column order.
                    if (dataGridViewMappingColumns.Rows[0].Cells[i].Value != null && dataGridViewMappingColumns.Rows[0].Cells[i].Value.ToString() == "Value")
                    {
                        valueLocation.Add(i);
                    }
                }
                if (valueLocation.Count < 1)
                {
                    MessageBox.Show("Please select values field");
                    return false;
                }

                // Create new time series list with file information
                if (comboBoxTimeSeriesList.SelectedItem != null)
                {
                    // A chosen item is one of the lists that the constructor added from
                    // TimeSeriesProject.m_theList; typed text leaves SelectedItem null and takes
                    // the else branch.
                    TimeSeriesList existingList = comboBoxTimeSeriesList.SelectedItem as TimeSeriesList;
                    int seriesCount = existingList.tsList.Count;
                    try
                    {
                        RetrieveTimeSeries(existingList, ref dateFieldLocations, ref valueLocation, isFullDate);
                    }
                    catch (Exception ex)
                    {
                        Console.Write(ex.Message);
                        // When adding to an existing list fails, the series this import added to
                        // it are taken out again; the list and its own series stay.
                        existingList.tsList.RemoveRange(seriesCount, existingList.tsList.Count - seriesCount);
                        MessageBox.Show("Time series generation failed : " + ex.Message);
                        return false;
                    }
                }
                else
                {
                    // The count before creation lets the catch tell whether a new list was added.
                    int listCount = TimeSeriesProject.m_theList.Count;
                    try
                    {
                        // The new list is not kept in a variable; the next line takes the last
                        // entry of TimeSeriesProject.m_theList as the list just made. The second
                        // argument is row 1 of the first Value column; a null there throws in
                        // ToString and lands in the catch.
                        new TimeSeriesList(comboBoxTimeSeriesList.Text, dataGridViewMappingColumns[valueLocation[0], 1].Value.ToString());
                        RetrieveTimeSeries(TimeSeriesProject.m_theList[TimeSeriesProject.m_theList.Count - 1], ref dateFieldLocations, ref valueLocation, isFullDate);
                    }
                    catch (Exception ex)
                    {
                        // If the import fails after the new list was made, that list is removed, but
                        // only when its name matches the entered name. This way a failed import
                        // does not leave an empty list behind.
                        if (TimeSeriesProject.m_theList.Count > listCount && TimeSeriesProject.m_theList[TimeSeriesProject.m_theList.Count - 1].Name == comboBoxTimeSeriesList.Text)
                        {
                            TimeSeriesProject.m_theList.RemoveAt(TimeSeriesProject.m_theList.Count - 1);
                        }
                        MessageBox.Show("Time series generation failed : " + ex.Message);
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Builds one TimeSeries per Value column under parentList and adds a point for each row of
        /// the lower grid whose date and value both read; a row that fails is skipped rather than
        /// stopping the import. Exceptions raised outside the inner try blocks, such as a null
        /// series name cell, go back to ReadDataIntoTimeSeries.
        /// </summary>
        private void RetrieveTimeSeries(TimeSeriesList parentList, ref List<int> a_dateFieldLocations, ref List<int> a_valueLocations, bool fullDateField)
        {
            TimeSeries ts;
            int seriesIndex;
            string tempSeriesName;
            
            //Create default Metadata object and use it in all TimeSeries. 
            // TimeSeries class will perform a deep copy when it is needed so it is best to not to assign 
            // existing metadata object directly. 

            //When importing from ASCII file, set alwaysCreateCopies to true.
            Metadata metadata = new Metadata(null, true);
            // The same metadata object, carrying the source file name from m_file, is passed to
            // every series.
            metadata.originalFileName = this.m_file;
            bool isNotNumber = false;

            // The date parts are declared outside the row loop and reset at the start of each row
            // in parts mode.
            int year = 0, month = 0, day = 0, hour = 0, minute = 0, second = 0;
            // create a New time series list using the parent list and importing it under its highest location.
            for (seriesIndex = 0; seriesIndex < a_valueLocations.Count; seriesIndex++)
            {
                // Get Series Name
                tempSeriesName = dataGridViewMappingColumns[a_valueLocations[seriesIndex], 2].Value.ToString();
                // The fallback name counts Value columns, not grid columns: an unnamed second
                // Value column becomes "Series2".
                if (tempSeriesName == string.Empty)
                {
                    tempSeriesName = "Series" + (seriesIndex + 1);
                }

                // create the New time series
                ts = new TimeSeries(parentList, metadata, true);
                ts.Name = tempSeriesName;
                ts.Selected = true;

                // get the data and add it to the newly created time series.
                for (int j = 0; j < dataGridViewMapField.Rows.Count; j++)
                {
                    // new DateTime() is 0001-01-01 00:00:00 and serves as the no-date marker; a
                    // row that still holds it when its value is read gets no point.
                    DateTime dtDateTimeValue = new DateTime();

                    if (fullDateField)
                    {
                        try
                        {
                            // TryParse does not throw on unreadable text; it leaves the marker
                            // value, so the row is skipped later. The catch covers a cell whose
                            // Value is null, where ToString throws, and moves on to the next row.
                            DateTime.TryParse(dataGridViewMapField[a_dateFieldLocations[0], j].Value.ToString(), out dtDateTimeValue);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                    else
                    {
                        year = 0; month = 0; day = 0; hour = 0; minute = 0; second = 0;
                        // Reset once a row, so a part that failed still counts after a later part
                        // reads.
                        isNotNumber = false;
                        for (int i = 0; i < a_dateFieldLocations.Count; i++)
                        {
                            try
                            {
                                // Position i in the list decides the part: 0 is year, 1 month, 2
                                // day, 3 hour, 4 minute, 5 second; parts that were not chosen stay
                                // 0.
                                switch (i)
                                {
                                    case 0:
                                        // '/', ':' and '-' are removed before parsing, so "2020-"
                                        // gives 2020 and "05/" gives 5. int.TryParse sets 0 on
                                        // failure rather than throwing; only a null cell throws
                                        // and sets isNotNumber.
                                        int.TryParse(dataGridViewMapField[a_dateFieldLocations[i], j].Value.ToString().Replace(@"/", @"").Replace(@":", @"").Replace(@"-", @""), out year);
                                        break;
                                    case 1:
                                        int.TryParse(dataGridViewMapField[a_dateFieldLocations[i], j].Value.ToString().Replace(@"/", @"").Replace(@":", @"").Replace(@"-", @""), out month);
                                        break;
                                    case 2:
                                        int.TryParse(dataGridViewMapField[a_dateFieldLocations[i], j].Value.ToString().Replace(@"/", @"").Replace(@":", @"").Replace(@"-", @""), out day);
                                        break;
                                    case 3:
                                        int.TryParse(dataGridViewMapField[a_dateFieldLocations[i], j].Value.ToString().Replace(@"/", @"").Replace(@":", @"").Replace(@"-", @""), out hour);
                                        break;
                                    case 4:
                                        int.TryParse(dataGridViewMapField[a_dateFieldLocations[i], j].Value.ToString().Replace(@"/", @"").Replace(@":", @"").Replace(@"-", @""), out minute);
                                        break;
                                    case 5:
                                        int.TryParse(dataGridViewMapField[a_dateFieldLocations[i], j].Value.ToString().Replace(@"/", @"").Replace(@":", @"").Replace(@"-", @""), out second);
                                        break;
                                }
                            }
                            catch(Exception)
                            {
                                isNotNumber = true;
                            }
                        }
                        try
                        {
                            if (!isNotNumber)
                            {
                                // Out-of-range parts make the constructor throw, for example month
                                // 2 with day 30, or a month of 0 from unreadable text; the empty
                                // catch keeps the marker, so the row is skipped.
                                dtDateTimeValue = new DateTime(year, month, day, hour, minute, second);
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // Double.Parse throws on text that is not a number under the current culture;
                    // the empty catch skips just this row for this series.
                    try
                    {
                        if (fullDateField)
                        {
                            // An empty value cell means that date gets no point in this series.
                            if (dtDateTimeValue != new DateTime() && !string.IsNullOrEmpty(dataGridViewMapField[a_valueLocations[seriesIndex], j].Value.ToString()))
                            {
                                ts.Data.Add(new TimeSeriesPoint(dtDateTimeValue, Double.Parse(dataGridViewMapField[a_valueLocations[seriesIndex], j].Value.ToString()), false, false));
                            }
                        }
                        // A row whose date parts make no date keeps the default DateTime and is
                        // skipped, as in full-date mode.
                        if (!fullDateField && dtDateTimeValue != new DateTime() && !string.IsNullOrEmpty(dataGridViewMapField[a_valueLocations[seriesIndex], j].Value.ToString()))
                        {
                            ts.Data.Add(new TimeSeriesPoint(dtDateTimeValue, Double.Parse(dataGridViewMapField[a_valueLocations[seriesIndex], j].Value.ToString()), false, false));
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Ok button on the total timeseries form -- closes the file import wizard
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The drop down menus all have the same horizontal scrollbar
        /// </summary>
        private void MappingColumn_Scrolled(object sender, ScrollEventArgs e)
        {
            // Copying both the first shown column and the pixel offset keeps the lower grid
            // aligned with the upper one, even when a column is only partly scrolled.
            dataGridViewMapField.FirstDisplayedScrollingColumnIndex = this.dataGridViewMappingColumns.FirstDisplayedScrollingColumnIndex;
            dataGridViewMapField.HorizontalScrollingOffset = this.dataGridViewMappingColumns.HorizontalScrollingOffset;
        }

        /// <summary>
        /// Scrolls the drop down menus together(in the dotmapping tab)
        /// </summary>
        private void MappingDataGridView_Scrolled(object sender, ScrollEventArgs e)
        {
            // This mirrors MappingColumn_Scrolled in the other direction, so scrolling either grid
            // moves both.
            dataGridViewMappingColumns.FirstDisplayedScrollingColumnIndex = this.dataGridViewMapField.FirstDisplayedScrollingColumnIndex;
            dataGridViewMappingColumns.HorizontalScrollingOffset = dataGridViewMapField.HorizontalScrollingOffset;
        }
    }
}
