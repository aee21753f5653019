/*
 * A user control that cuts text lines into columns in one of two ways: by delimiter characters,
 * shown in a bound grid, or by vertical break points placed on a ruler over the text drawn in a
 * picture box. The private flag m_breakPointsLocked picks the mode. When it is true (delimiter
 * mode), setting LinesText or Delimiters splits the lines again into a DataTable. When it is false
 * (break-point mode), the mouse handlers add, drag and remove points, and Paint redraws the ruler,
 * the points and the text. FillFormatGrid then fills two grids owned by the caller from whichever
 * mode is active. Both splitting paths copy m_linesText, so LinesText must be set first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace TimeSeriesDataEditor
{
    partial class CustomTrackBar : UserControl
    {
        /// <summary>
        /// Choices offered in the first row of the mapping grid built by FillFormatGrid;
        /// Enum.GetNames lists them in declaration order, so Nothing is the first entry.
        /// </summary>
        public enum EnumColumnTypes
        {
            Nothing,
            Year,
            Month,
            Day,
            Hour,
            Minute,
            Second,
            Date,
            Value
        }

        #region Constructor

        /// <summary>
        /// Starts in break-point mode, because m_breakPointsLocked is set to false here, overriding
        /// its true initializer. Mouse and paint handlers go on DrawingPane, while Scroll is
        /// handled on the control itself.
        /// </summary>
        public CustomTrackBar()
        {
            InitializeComponent();

            m_breakPoints = new List<CustomTrackBreakPoints>();
            m_seperatedData = new List<string[]>();

            // The size is in pixels, so SizeInPoints, used as the per-character step in Paint and
            // FillFormatGrid, depends on screen DPI: at 96 DPI it is 13.5.
            m_Font = new Font("Calibri", 18.0F, FontStyle.Regular, GraphicsUnit.Pixel);

            m_breakPointsLocked = false;

            this.Scroll += new ScrollEventHandler(CustomTrackBar_Scroll);

            DrawingPane.Paint += new PaintEventHandler(DrawingPane_Paint);
            DrawingPane.MouseDown += new MouseEventHandler(DrawingPane_MouseDown);
            DrawingPane.MouseMove += new MouseEventHandler(DrawingPane_MouseMove);
            DrawingPane.MouseDoubleClick += new MouseEventHandler(DrawingPane_MouseDoubleClick);
            DrawingPane.MouseUp += new MouseEventHandler(DrawingPane_MouseUp);
        }

        #endregion

        #region Class Variables

        /// <summary>
        /// True between MouseDown and MouseUp on the pane; MouseMove drags a point only while it is
        /// set.
        /// </summary>
        bool m_mouseDown;
        /// <summary>
        /// Break points are kept in content coordinates: their X already includes the horizontal
        /// scroll offset, so they stay on the same text column when the view scrolls. Their order
        /// is not kept; FillFormatGrid sorts a copy by X.
        /// </summary>
        internal List<CustomTrackBreakPoints> m_breakPoints
        {
            get; set;
        }

        /// <summary>
        /// Rows split in delimiter mode, heading rows excluded; each SeperateString run clears and
        /// refills the list.
        /// </summary>
        internal List<string[]> m_seperatedData
        {
            get; set;
        }

        /// <summary>
        /// Raw lines as set through LinesText; the splitting code copies the array before changing
        /// any line, so these lines stay unaltered.
        /// </summary>
        string[] m_linesText;

        /// <summary>
        /// Per-character step of the ruler and the text rows. Paint sets both values from
        /// m_Font.SizeInPoints each time it runs, and they are zero until the first paint.
        /// </summary>
        float fntSizeInPixX;
        float fntSizeInPixY;

        /// <summary>
        /// Number of leading lines treated as heading; it becomes 0 when HeadingRows gets text that
        /// does not parse.
        /// </summary>
        int m_headingRows = 0;
        /// <summary>
        /// Scroll offsets in pixels, taken from Scroll and MouseWheel and subtracted when drawing.
        /// </summary>
        int scrlPosX = 0;
        int scrlPosY = 0;
        /// <summary>
        /// Shared by all ruler and text drawing; Paint changes its width and color as it goes and
        /// sets them back to black at the end.
        /// </summary>
        Pen m_pen = new Pen(Color.Black, 2.0f);
        /// <summary>
        /// Pixels added between text rows; LinesText uses the same row pitch to size the scroll
        /// area.
        /// </summary>
        int m_lineSpacing = 3;

        #endregion

        #region Public Class Variables

        /// <summary>
        /// Delimiters for delimiter mode. The array may be null, which leaves only the Other string
        /// as a separator.
        /// </summary>
        char[] m_delimiterChars;
        /// <summary>
        /// Literal separator of any length, used only when m_Other is true and the string is not
        /// empty; each occurrence becomes '|' before splitting.
        /// </summary>
        public string m_otherDelimitedString { get; set; }
        /// <summary>
        /// When set, delimiters at the start of each line are removed before splitting, so no empty
        /// first field appears.
        /// </summary>
        public bool m_skipLeadingDelimiters { get; set; }
        /// <summary>
        /// When set, runs of the same delimiter collapse to one, so they give no empty fields in
        /// between.
        /// </summary>
        public bool m_treatConsecutiveDelimitersAsOne { get; set; }
        public bool m_Other { get; set; }

        /// <summary>
        /// When set, heading rows become column names (delimiter mode) or header text (break-point
        /// mode) instead of being dropped.
        /// </summary>
        bool m_useAsHeading;

        #endregion

        #region Properties

        internal bool UseAsHeading
        {
            get { return m_useAsHeading; }
            set { m_useAsHeading = value; }
        }

        bool m_breakPointsLocked = true;
        /// <summary>
        /// The setter stores the negation of the value it gets. Assigning true enters break-point
        /// mode, with the grid behind the pane and scrolling on; assigning false enters delimiter
        /// mode with the grid in front. The getter returns the stored flag, so it reads back the
        /// opposite of the last value assigned.
        /// </summary>
        internal bool BreakPointsLocked
        {
            get
            {
                return m_breakPointsLocked;
            }
            set
            {
                m_breakPointsLocked = !value;

                if (value)          //When form is locked
                {
                    dataGridViewDelimited.SendToBack();
                    this.AutoScroll = true;
                }
                else                //When form is unlocked
                {
                    this.AutoScroll = false;
                    dataGridViewDelimited.BringToFront();
                }

                if (!m_breakPointsLocked)
                    DrawingPane.Invalidate();
            }
        }

        /// <summary>
        /// The text is parsed with int.TryParse, and invalid text gives 0. In break-point mode the
        /// pane repaints so heading styling follows; in delimiter mode the lines are not split
        /// again here.
        /// </summary>
        internal string HeadingRows
        {
            get
            {
                return m_headingRows.ToString();
            }
            set
            {
                int.TryParse(value, out m_headingRows);

                if (!m_breakPointsLocked)
                    DrawingPane.Invalidate();
            }

        }

        /// <summary>
        /// Setting the delimiters splits the lines again at once, so LinesText must already be set.
        /// In break-point mode SeperateString does nothing beyond replacing dt.
        /// </summary>
        internal char[] Delimiters
        {
            get { return m_delimiterChars; }
            set
            {
                m_delimiterChars = value;

                SeperateString();
            }

        }

        /// <summary>
        /// Table bound to the delimited grid; FillFormatGrid's delimiter branch reads it back
        /// through that grid.
        /// </summary>
        DataTable dt;
        /// <summary>
        /// Splits m_linesText into dt using the delimiter options, binds dt to the delimited grid,
        /// then raises FormattingComplete. The options apply in a fixed order: leading delimiters
        /// are stripped, repeated delimiters are collapsed, and then the Other string is turned
        /// into '|'. Because the Other step comes last, repeated Other strings are not collapsed.
        /// </summary>
        private void SeperateString()
        {
            // dt is replaced on every call, even in break-point mode where nothing else runs here;
            // FillFormatGrid's break-point branch fills its own table, dt2.
            dt = new DataTable();

            if (m_breakPointsLocked)
            {
                //Clear all data and heading
                m_seperatedData.Clear();

                List<char> delimiters = new List<char>();
                if (m_delimiterChars != null)
                {
                    delimiters.AddRange(m_delimiterChars);
                }

                //Duplicate the string
                string[] lines = new string[m_linesText.Length];
                m_linesText.CopyTo(lines, 0);

                // Each delimiter is stripped in list order and is not checked again. With
                // delimiters ',' and ';', the line ",;,a" loses its first ',' and then the ';',
                // and keeps ",a".
                if (m_skipLeadingDelimiters)
                {
                    for (int i = 0; i < lines.Length; i++)
                    {
                        foreach (char delimiter in delimiters)
                        {
                            while (lines[i].Length > 0 && lines[i].Substring(0, 1) == delimiter.ToString())
                            {
                                lines[i] = lines[i].Substring(1);
                            }
                        }
                    }
                }

                // Only runs of the same character collapse: "a,,,b" becomes "a,b", but "a,;b"
                // keeps both characters and still gives an empty field when both are delimiters.
                if (m_treatConsecutiveDelimitersAsOne)
                {
                    for (int i = 0; i < lines.Length; i++)
                    {
                        foreach (char delimiter in delimiters)
                        {
                            while (lines[i].Contains(delimiter.ToString() + delimiter.ToString()))
                            {
                                lines[i] = lines[i].Replace(delimiter.ToString() + delimiter.ToString(), delimiter.ToString());
                            }
                        }
                    }
                }

                // Mapping the string to '|' lets a separator longer than one character go through
                // Split; a '|' already in the text splits there too.
                if (m_Other && m_otherDelimitedString != "" && m_otherDelimitedString != null)
                {
                    for (int i = 0; i < lines.Length; i++)
                    {
                        //Replace the other seperator with a pipe (|)
                        lines[i] = lines[i].Replace(m_otherDelimitedString, "|");
                    }

                    delimiters.Add('|');
                }

                // Each column name joins that column's field from every heading row, each part
                // with a leading space. Heading lines "Date,Value" and "dd,mm" give " Date dd" and
                // " Value mm". A heading row too short for a column ends the join for that column,
                // so later heading rows add nothing to it.
                if (m_useAsHeading)
                {
                    List<string[]> lstDelimited = new List<string[]>();
                    for (int i = 0; i < m_headingRows; i++)
                    {
                        lstDelimited.Add(lines[i].Split(delimiters.ToArray()));
                    }
                    // With HeadingRows at 0 there is no heading row, so no column is named here and
                    // the rows below add their own. HeadingRows must be no more than the line count.
                    int maxLength = lstDelimited.Select(n => n.Length).DefaultIfEmpty().Max();
                    for (int i = 0; i < maxLength; i++)
                    {
                        string headLine = "";
                        foreach (string[] items in lstDelimited)
                        {
                            if (items.Length <= i)
                            {
                                break;
                            }
                            headLine += " " + items[i];
                        }
                        // Column names must be unique: a repeated heading gets a trailing space.
                        while (dt.Columns.Contains(headLine))
                        {
                            headLine += " ";
                        }
                        dt.Columns.Add(headLine);
                    }
                }

                // Data starts after the heading rows whether or not they are used as names; with 2
                // heading rows and 10 lines, 8 rows are kept.
                for (int i = m_headingRows; i < lines.Length; i++)
                {
                    m_seperatedData.Add(lines[i].Split(delimiters.ToArray()));
                    // Empty names make DataTable assign default ones. This step runs only without
                    // named headings; the loop below widens the table in every case, so a row
                    // longer than the heading adds unnamed columns.
                    if (dt.Columns.Count < m_seperatedData.Last().Length)
                    {
                        if (!m_useAsHeading || m_headingRows == 0)
                        {
                            for (int j = dt.Columns.Count; j < m_seperatedData.Last().Length; j++)
                            {
                                dt.Columns.Add("");
                            }
                        }
                    }
                }

                dataGridViewDelimited.SuspendLayout();
                foreach (string[] items in m_seperatedData)
                {
                    if (dt.Columns.Count < items.Length)
                    {
                        //We need more columns
                        int missingColumns = items.Length - dt.Columns.Count;
                        for (int i = 0; i < missingColumns; i++)
                        {
                            dt.Columns.Add("");
                        }

                    }

                    // A row shorter than the table leaves its last cells null.
                    dt.Rows.Add(items);
                }

                try
                {
                    // A binding failure is shown to the user in a message box rather than thrown.
                    dataGridViewDelimited.DataSource = dt;
                    dataGridViewDelimited.ResumeLayout();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }


                // The sender is an empty string, and the event fires even when binding failed
                // above.
                if (FormattingComplete != null)
                    FormattingComplete.Invoke("", new EventArgs());
            }
        }

        /// <summary>
        /// Table of break-point fields, bound to the caller's a_dg.
        /// </summary>
        DataTable dt2;
        /// <summary>
        /// Fills the caller's mapping grid a_mdg (three rows: type combo, Units and Names) and data
        /// grid a_dg from the active mode, clearing the columns of both grids first. Delimiter mode
        /// copies the delimited grid. Break-point mode cuts every line at the sorted break points
        /// by measuring text width.
        /// </summary>
        internal void FillFormatGrid(ref DataGridView a_mdg, ref DataGridView a_dg)
        {
            dt2 = new DataTable();

            a_mdg.Columns.Clear();
            a_dg.Columns.Clear();

            if (m_breakPointsLocked) //Use delimiter Chars
            {
                #region Use Delimiters

                // One mapping column for each delimited column, so the mapping grid lines up
                // column by column with the data copied below.
                int colCount = dataGridViewDelimited.Columns.Count;
                for (int i = 0; i < colCount; i++)
                {
                    a_mdg.Columns.Add("", "Column " + (i + 1));
                }

                a_mdg.Rows.Clear();
                a_mdg.Rows.Add(3);

                a_mdg.Rows[0].HeaderCell.Value = "Mapping Values";
                a_mdg.Rows[1].HeaderCell.Value = "Units";
                a_mdg.Rows[2].HeaderCell.Value = "Names";

                for (int i = 0; i < colCount; i++)
                {
                    a_mdg[i, 0] = new DataGridViewComboBoxCell() { DataSource = Enum.GetNames(typeof(EnumColumnTypes)), DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton };
                    a_mdg.Rows[0].HeaderCell.Value = "Mapping Values";

                    // The Units and Names cells start gray, read-only and empty.
                    a_mdg[i, 1].Style.BackColor = Color.Gray;
                    a_mdg[i, 1].ReadOnly = true;
                    a_mdg[i, 1].Value = "";

                    a_mdg[i, 2].Style.BackColor = Color.Gray;
                    a_mdg[i, 2].ReadOnly = true;
                    a_mdg[i, 2].Value = "";
                }

                // The Names row takes the delimited grid's headers, which SeperateString built
                // with a leading space and with any padding added for duplicates.
                if (m_useAsHeading)
                {
                    for (int i = 0; i < a_mdg.Columns.Count; i++)
                    {
                        a_mdg[i, 2].Value = dataGridViewDelimited.Columns[i].HeaderText;
                    }
                }

                // The data goes out through the system clipboard as tab-separated text, which
                // replaces whatever the clipboard held before.
                dataGridViewDelimited.SelectAll();
                Clipboard.SetDataObject(dataGridViewDelimited.GetClipboardContent());
                string s = Clipboard.GetText();
                // Clipboard text separates rows with "\r\n", which is taken off with the row's
                // separator so that a row's last field keeps no '\r'.
                string[] copiedData = s.Replace("\r\n", "\n").Split('\n');
                // The columns get DataTable's default names, one for each delimited column; a line
                // that still has more cells after the trim below makes Rows.Add throw.
                DataTable fillDatable = new DataTable("Formatted Data");
                for (int i = 0; i < dataGridViewDelimited.ColumnCount; i++)
                {
                    fillDatable.Columns.Add();
                }
                foreach (var line in copiedData)
                {
                    // A row with one cell more than the grid's columns starts with the row
                    // header's empty cell, which Mono's clipboard content leaves out.
                    string[] cells = line.Split('\t');
                    fillDatable.Rows.Add(cells.Length > dataGridViewDelimited.ColumnCount ? cells.Skip(1).ToArray() : cells);
                }

                a_dg.DataSource = fillDatable;
                dataGridViewDelimited.ClearSelection();
                #endregion
            }
            else //Use Break Points
            {
                #region Use Break Points
                // Unbinds a_dg while dt2 is built; it is bound again at the end.
                a_dg.DataSource = null;

                // A sorted copy, so fields come out left to right. N break points give N+1
                // columns, and the last column runs to the end of the line.
                List<CustomTrackBreakPoints> tempBreakPoints = m_breakPoints.OrderBy(n => n.m_location.X).ToList();

                // dt2 columns are named "Column 0" to "Column N"; the mapping columns start with
                // empty header text, which heading rows append to below.
                for (int i = 0; i <= tempBreakPoints.Count; i++)
                {
                    a_mdg.Columns.Add("", "");
                    dt2.Columns.Add("Column " + i);
                }

                a_mdg.Rows.Add(3);

                a_mdg.Rows[0].HeaderCell.Value = "Mapping Values";
                a_mdg.Rows[1].HeaderCell.Value = "Units";
                a_mdg.Rows[2].HeaderCell.Value = "Names";

                for (int i = 0; i <= tempBreakPoints.Count; i++)
                {
                    a_mdg[i, 0] = new DataGridViewComboBoxCell() { DataSource = Enum.GetNames(typeof(EnumColumnTypes)) };
                    a_mdg.Rows[0].HeaderCell.Value = "Mapping Values";

                    a_mdg[i, 1].Style.BackColor = Color.Gray;
                    a_mdg[i, 1].ReadOnly = true;
                    a_mdg[i, 1].Value = "";

                    a_mdg[i, 2].Style.BackColor = Color.Gray;
                    a_mdg[i, 2].ReadOnly = true;
                    a_mdg[i, 2].Value = "";
                }

                //Duplicate the string
                string[] lines = new string[m_linesText.Length];
                m_linesText.CopyTo(lines, 0);
                // Measures with the same font Paint draws with, so pixel positions match the
                // ruler.
                Graphics gr = this.CreateGraphics();

                //To check for each string in the data
                for (int i = 0; i < lines.Length; i++)
                {
                    int lastSuccesful = 0;
                    int lastlastSucc = 0;
                    // lastlastSucc is the previous cut and lastSuccesful the current one, both as
                    // character indexes into the line.
                    string[] temp = new string[tempBreakPoints.Count() + 1];

                    //For each seperator present, break till the seperator with appropriateData (Closest measured PT number)
                    for (int j = 0; j < tempBreakPoints.Count; j++)
                    {
                        Point tempPoint = tempBreakPoints[j].m_location;

                        // First guess of the character index: X divided by the per-character step.
                        // At 96 DPI the step is 13.5, so a point at X = 135 guesses index 10,
                        // clamped to the line length.
                        lastSuccesful = (int)((tempPoint.X) / m_Font.SizeInPoints);
                        if (lastSuccesful > lines[i].Length)
                        {
                            lastSuccesful = lines[i].Length;
                        }
                        int currSum = (int)gr.MeasureString(lines[i].Substring(0, lastSuccesful), m_Font).Width;

                        // When the prefix up to the guess is narrower than the point, the search
                        // steps right until a prefix is wider and cuts one character before it. It
                        // stops after 100 steps or at the line end, and then keeps the guess.
                        // Otherwise it steps left toward the previous cut and takes the first
                        // prefix narrower than the point, again keeping the guess if none is
                        // found.
                        if (currSum < tempBreakPoints[j].m_location.X)
                        {
                            for (int k = lastSuccesful; k < lines[i].Length; k++)
                            {
                                currSum = (int)gr.MeasureString(lines[i].Substring(0, k), m_Font).Width;
                                if (currSum > tempBreakPoints[j].m_location.X)
                                {
                                    lastSuccesful = k - 1;
                                    break;
                                }
                                if (k == lastSuccesful + 100)
                                {
                                    break;
                                }
                            }
                        }
                        else
                        {
                            for (int k = lastSuccesful; k > lastlastSucc; k--)
                            {
                                currSum = (int)gr.MeasureString(lines[i].Substring(0, k), m_Font).Width;
                                if (currSum < tempBreakPoints[j].m_location.X)
                                {
                                    lastSuccesful = k;
                                    break;
                                }
                                if (k == lastlastSucc)
                                {
                                    break;
                                }
                            }
                        }

                        // Compares the prefix width with and without one more character; if the
                        // longer prefix is at least as close to the point, the cut may move right
                        // by one.
                        int currSumAfter;
                        currSum = (int)gr.MeasureString(lines[i].Substring(0, lastSuccesful), m_Font).Width;

                        if (lines[i].Length < lastSuccesful + 1)
                        {
                            // The cut is at the line's end: there is no next character to take.
                            currSumAfter = (int)gr.MeasureString(lines[i], m_Font).Width;
                        }
                        else
                        {
                            currSumAfter = (int)gr.MeasureString(lines[i].Substring(0, lastSuccesful + 1), m_Font).Width;
                        }

                        string tab = "";
                        // The move is skipped when the character after the added one is a tab, a
                        // space or a digit. With no such character, as when the cut is near the
                        // line end, tab stays empty and the cut moves.
                        if (Math.Abs(currSum - tempBreakPoints[j].m_location.X) >= Math.Abs(currSumAfter - tempBreakPoints[j].m_location.X))
                        {
                            if (lastSuccesful < lines[i].Length - 1)
                            {
                                try
                                {
                                    tab = lines[i].Substring(lastSuccesful + 1, 1);
                                }
                                catch (Exception)
                                {
                                }
                            }

                            int tempInt;
                            if (tab != "\t" && !int.TryParse(tab, out tempInt) && tab != " ")
                            {
                                lastSuccesful++;
                            }
                        }
                        if (lastSuccesful > lines[i].Length)
                        {
                            lastSuccesful = lines[i].Length;
                        }

                        // Field j spans from the previous cut to this one, and this cut becomes
                        // the start of the next field.
                        temp[j] = lines[i].Substring(lastlastSucc, lastSuccesful - lastlastSucc);
                        lastlastSucc = lastSuccesful;
                    }

                    try
                    {
                        // The rest of the line after the last cut is the final field; with no
                        // break points that is the whole line.
                        temp[tempBreakPoints.Count] = lines[i].Substring(lastSuccesful);
                    }
                    catch (Exception)
                    {
                    }

                    //Check if heading rows
                    if (m_useAsHeading && i < m_headingRows)
                    {
                        //Attach it to all existing fields in column individually
                        for (int j = 0; j < temp.Length; j++)
                        {
                            // Each heading row adds a space and its field to the column's header
                            // text, and the Names row mirrors the result.
                            a_mdg.Columns[j].HeaderText += " " + temp[j];
                            a_mdg[j, 2].Value = a_mdg.Columns[j].HeaderText;
                        }
                    }
                    else if (i >= m_headingRows) //Enter the section of proper data
                    {
                        // Only lines after the heading rows become data; when UseAsHeading is off,
                        // heading lines are neither names nor data.
                        dt2.Rows.Add(temp);
                    }

                }

                gr.Dispose();
                a_dg.DataSource = dt2;

                // Handlers run before the sort modes below are set.
                if (FillComplete != null)
                    FillComplete.Invoke("", new EventArgs());

                // The loop counts a_dg's columns and uses the same index on a_mdg, so the two
                // grids must have the same number of columns.
                for (int i = 0; i < a_dg.Columns.Count; i++)
                {
                    a_dg.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    a_mdg.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                }
                #endregion
            }
        }

        /// <summary>
        /// Raised by SeperateString, with an empty string as sender.
        /// </summary>
        public event EventHandler FormattingComplete;
        /// <summary>
        /// Raised by FillFormatGrid in break-point mode only, after a_dg is bound.
        /// </summary>
        public event EventHandler FillComplete;

        /// <summary>
        /// Setting the lines sizes the scroll area and, in delimiter mode, splits them at once. The
        /// array must be non-null and non-empty, because Max over an empty sequence throws.
        /// </summary>
        internal string[] LinesText
        {
            get
            {
                return m_linesText;
            }
            set
            {
                m_linesText = value;

                //Autoscroll stuff
                int maxLength = m_linesText.Select(n => n.Length).Max() * (int)m_Font.Size;
                // The height allows two row pitches per line plus 500: 1000 lines at a step of
                // 13.5 give 1000 × 2 × (13 + 3) + 500 = 32500. Before the first paint the step is
                // 0, so only the spacing counts.
                int maxy = m_linesText.Length * 2 * ((int)fntSizeInPixY + m_lineSpacing) + 500;
                AutoScrollMinSize = new Size(maxLength, maxy);

                if (m_breakPointsLocked)
                {
                    SeperateString();
                }
            }
        }

        #endregion

        #region Private Functions

        #region Form Events

        /// <summary>
        /// Hit-tests every break point, with the cursor turned into content coordinates and a
        /// tolerance of the larger font step; MouseMove later drags the first point whose
        /// m_selected is set. In break-point mode, a click that hits nothing inside the ruler band
        /// (y strictly between 30 and 50) adds a point on the ruler line.
        /// </summary>
        private void DrawingPane_MouseDown(object sender, MouseEventArgs e)
        {
            m_mouseDown = true;

            bool pointHit = false;
            foreach (CustomTrackBreakPoints point in m_breakPoints)
            {
                if (point.CheckIfSelected(new Point(e.Location.X + scrlPosX, e.Location.Y), (fntSizeInPixX > fntSizeInPixY) ? fntSizeInPixX : fntSizeInPixY))
                    pointHit = true;
            }

            if (!pointHit && e.Y < 50 && e.Y > 30 && !m_breakPointsLocked)
            {
                m_breakPoints.Add(new CustomTrackBreakPoints(e.X + scrlPosX, 40));
                DrawingPane.Invalidate();
            }
        }

        private void DrawingPane_MouseUp(object sender, MouseEventArgs e)
        {
            m_mouseDown = false;
        }

        /// <summary>
        /// Moves only the first selected point, and only horizontally, to the cursor's content X.
        /// </summary>
        private void DrawingPane_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_mouseDown && !m_breakPointsLocked)
            {
                for (int i = 0; i < m_breakPoints.Count; i++)
                {
                    if (m_breakPoints[i].m_selected)
                    {
                        m_breakPoints[i].m_location = new Point(e.X + scrlPosX, m_breakPoints[i].m_location.Y);

                        DrawingPane.Invalidate();
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Removal is not limited to break-point mode, and the hit tolerance here is the font's
        /// Size (18) rather than the step MouseDown uses.
        /// </summary>
        private void DrawingPane_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < m_breakPoints.Count; i++)
            {
                // Removes at most one point per double-click.
                // Break points hold content X, so the scroll is added as in MouseDown.
                if (m_breakPoints[i].CheckIfSelected(new Point(e.Location.X + scrlPosX, e.Location.Y), ((int)m_Font.Size)))
                {
                    m_breakPoints.Remove(m_breakPoints[i]);
                    DrawingPane.Invalidate();
                    return;
                }
            }
        }

        /// <summary>
        /// Redraws everything each time: the ruler along y = 40, the break points in break-point
        /// mode, then the text rows below. Any exception ends the paint silently, so with no lines
        /// set only the ruler and points show.
        /// </summary>
        private void DrawingPane_Paint(object sender, PaintEventArgs e)
        {
            fntSizeInPixX = m_Font.SizeInPoints;
            fntSizeInPixY = m_Font.SizeInPoints;

            e.Graphics.Clear(Color.White);

            try
            {
                e.Graphics.DrawLine(m_pen, 0, 40, Width - 5, 40);

                // j is the character column under the first tick at x = 5. With scrlPosX = 270 and
                // a step of 13.5, j = (int)(265 / 13.5) = 19, so the labels fall on columns 20, 30
                // and so on.
                int j = (int)((scrlPosX - 5) / fntSizeInPixX);
                for (float i = 5; i <= Width; i += fntSizeInPixX)
                {
                    // Every tenth column gets a long tick and its number; the others get a short
                    // tick.
                    if (j % 10 == 0)
                    {
                        m_pen.Width = 2.0f;
                        e.Graphics.DrawLine(m_pen, i, 35, i, 40);
                        e.Graphics.DrawString(j.ToString(), m_Font, m_pen.Brush, i - 5, 20);
                    }
                    else
                    {
                        m_pen.Width = 1.0f;
                        e.Graphics.DrawLine(m_pen, i, 38, i, 40);
                    }
                    j++;
                }

                if (!m_breakPointsLocked && m_breakPoints != null)
                {
                    foreach (var point in m_breakPoints)
                    {
                        point.Draw(e.Graphics, 40, scrlPosX);
                    }
                }

                m_pen.Width = 2.0f;
                // start stays 0 and end moves with scrolling, bounded by the line count; rows whose
                // y falls above 45 are skipped so text never covers the ruler.
                for (int i = start; i < end && i < m_linesText.Length; i++)
                {
                    float x = 5 - scrlPosX;
                    // Rows are one step plus the spacing apart and move up by the vertical scroll
                    // offset.
                    float y = 45 - scrlPosY + i * (m_lineSpacing + fntSizeInPixY);

                    if (y >= 45)
                    {
                        // Heading rows are bold green when used as names and struck out when they
                        // are to be dropped. These fonts use the Font default unit of points, so
                        // they draw larger than the 18-pixel body font.
                        if (m_headingRows != 0 && i < m_headingRows)
                        {
                            if (m_useAsHeading)
                            {
                                Font headerFont = new Font("Calibri", m_Font.Size, FontStyle.Bold);
                                m_pen.Color = Color.Green;

                                e.Graphics.DrawString(m_linesText[i], headerFont, m_pen.Brush, x, y);
                                headerFont.Dispose();
                            }
                            else
                            {
                                Font headerFont = new Font("Calibri", m_Font.Size, FontStyle.Strikeout);
                                m_pen.Color = Color.Black;

                                e.Graphics.DrawString(m_linesText[i], headerFont, m_pen.Brush, x, y);
                                headerFont.Dispose();
                            }
                        }
                        else
                        {
                            m_pen.Color = Color.Black;
                            e.Graphics.DrawString(m_linesText[i], m_Font, m_pen.Brush, x, y);
                        }
                    }
                }

                m_pen.Color = Color.Black;

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Keeps the offsets the scroll bars report, so Paint and the mouse handlers can turn
        /// screen X into content X; a vertical scroll also moves the last row index Paint draws.
        /// </summary>
        private void CustomTrackBar_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                scrlPosX = e.NewValue;
            }
            else
            {
                scrlPosY = e.NewValue;
                end = scrlPosY + 100;
            }

            DrawingPane.Invalidate();
        }

        /// <summary>
        /// Wheel scrolling reads the offsets straight from the scroll bars and updates the same
        /// state as Scroll.
        /// </summary>
        private void CustomTrackBar_MouseWheel(object sender, MouseEventArgs e)
        {
            scrlPosY = this.VerticalScroll.Value;
            scrlPosX = this.HorizontalScroll.Value;
            end = scrlPosY + 100;
            DrawingPane.Invalidate();
        }
        #endregion

        /// <summary>
        /// The initial end of 100 lets Paint draw up to the first 100 rows before any scrolling.
        /// </summary>
        int start = 0, end = 100;
        /// <summary>
        /// Created in the constructor and used both for drawing and for width measurement in
        /// FillFormatGrid.
        /// </summary>
        private Font m_Font;

        private int ConvertToPixel()
        {
            return 0;
        }
        #endregion


    }
}
