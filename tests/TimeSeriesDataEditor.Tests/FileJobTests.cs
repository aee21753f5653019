/*
 * Drives the File menu of MainFrm end to end inside Ui.Run. Each test builds a form and registers
 * the answers for the message boxes, dialogs and file pickers it will raise. It then triggers the
 * job through a menu click, or by calling a private method such as handleFileOpen by name. Results
 * are checked on the static TimeSeriesProject lists and on the files written to temporary paths.
 * The wizard tests share Map, which steps FileImportWizard to its mapping grid and fills one
 * column per source field before the dialog returns.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using TimeSeriesDataEditor.GSSHA;
using Xunit;

namespace TimeSeriesDataEditor.Tests
{
    /// <summary>The File menu's other jobs: the import wizard, the generator dialogs, print and exit.</summary>
    public class FileJobTests
    {
        /// <summary>
        /// Clicks Next, then fills rows 0 to 2 of each mapping column from the pipe-split field.
        /// "Value|cms|South" sets row 0 to Value, row 1 to cms and row 2 to South, while "Date"
        /// sets row 0 only and leaves the other rows as the grid had them. Judged by the asserts,
        /// row 1 carries the units and row 2 the series name.
        /// </summary>
        static void Map(FileImportWizard a_wizard, string a_list, params string[] a_fields)
        {
            Ui.Get<Button>(a_wizard, "buttonNext").PerformClick();
            DataGridView mapping = Ui.Get<DataGridView>(a_wizard, "dataGridViewMappingColumns");
            // The count check fails the test at once if the delimiter or break point settings made
            // a different number of columns than the fields given.
            Assert.Equal(a_fields.Length, mapping.Columns.Count);
            for (int i = 0; i < a_fields.Length; i++)
            {
                string[] field = a_fields[i].Split('|');
                mapping[i, 0].Value = field[0];
                if (field.Length > 1) mapping[i, 1].Value = field[1];
                if (field.Length > 2) mapping[i, 2].Value = field[2];
            }
            // The list name is typed as text rather than picked as an item. In the HMT test, a
            // later SelectedItem replaces it to import into an existing list.
            Ui.Get<ComboBox>(a_wizard, "comboBoxTimeSeriesList").Text = a_list;
        }

        [Fact]
        public void CsvImportedThroughTheWizardWithDelimitedColumns()
        {
            // A heading row, repeated headings, and a row whose first cell is empty.
            string path = Ui.TempFile(".csv", "Id,Time,Flow,Flow\nA,2020-01-01 00:00:00,1.5,7\n,2020-01-01 01:00:00,2.5,8\n");
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                // Answering Yes sends handleFileOpen into the wizard; FileTests answers No to get
                // the native CSV reader instead.
                Ui.ExpectMessage(DialogResult.Yes, "import this file");
                Ui.ExpectDialog<FileImportWizard>(d =>
                {
                    Ui.Get<CheckBox>(d, "checkBoxComma").Checked = true;
                    // Use as heading may be ticked while no row is a heading yet.
                    Ui.Get<CheckBox>(d, "checkBoxHeader").Checked = true;
                    Ui.Get<DomainUpDown>(d, "domainUpDownImportRow").SelectedItem = "1";
                    // Map Fields is opened by its tab header; the series take their names from
                    // the headings, and the second is renamed.
                    Ui.Get<TabControl>(d, "tabControl1").SelectedIndex = 1;
                    // Four fields for the four columns: Id is ignored, Time is the date, and both
                    // Flow columns become values in cms. The second is named South, and the first
                    // keeps its heading name, which the assert expects as " Flow" with a leading
                    // space.
                    Map(d, "Flow", "Nothing", "Date", "Value|cms", "Value|cms|South");
                });
                // handleFileOpen is private, so Ui.Call reaches it by name with the path.
                Ui.Call(form, "handleFileOpen", path);
                // The empty Id in the second row does not drop that row: both series hold two
                // points, at hour 0 and hour 1.
                TimeSeriesList list = Assert.Single(TimeSeriesProject.m_theList);
                Assert.Equal("Flow", list.Name);
                Assert.Equal("cms", list.Units);
                Assert.Equal(new[] { " Flow", "South" }, list.tsList.Select(t => t.Name));
                Assert.Equal(new[] { Ui.T(0), Ui.T(1) }, list.tsList[0].Data.Select(p => p.Time));
                Assert.Equal(new[] { 1.5, 2.5 }, Ui.Values(list.tsList[0]));
                Assert.Equal(new[] { 7.0, 8 }, Ui.Values(list.tsList[1]));
                // The second series, too, records the source path in its metadata.
                Assert.Equal(path, list.tsList[1].Metadata.originalFileName);
                Ui.Close(form);
            });
        }

        [Fact]
        public void TxtImportedThroughTheWizardWithFixedWidthColumns()
        {
            string path = Ui.TempFile(".txt");
            Ui.Run(() =>
            {
                // The break point goes after the date and time. A line no longer than the ruler
                // puts it (as many characters as the break point's first guess) is split too.
                int x;
                string shortLine;
                using (Form probe = new Form())
                using (Graphics g = probe.CreateGraphics())
                using (Font font = new Font("Calibri", 18.0F, FontStyle.Regular, GraphicsUnit.Pixel))
                {
                    x = (int)g.MeasureString("2020-01-01 00:00:00 ", font).Width;
                    // The cast truncates the quotient of x over the font's size in points, so the
                    // dashed line is never longer than that count of characters.
                    shortLine = new string('-', (int)(x / font.SizeInPoints));
                }
                // The dashed line sits between two data lines. Only two points are asserted later,
                // so it yields none.
                File.WriteAllText(path, "2020-01-01 00:00:00  1.5\n" + shortLine + "\n2020-01-01 01:00:00  2.5\n");
                MainFrm form = Ui.NewMainFrm();
                Ui.ExpectDialog<FileImportWizard>(d =>
                {
                    Ui.Get<RadioButton>(d, "radioButtonFixedWidth").Checked = true;
                    CustomTrackBar ruler = Ui.Get<CustomTrackBar>(d, "customTrackBar");
                    Control pane = Ui.Get<Control>(ruler, "DrawingPane");
                    // OnMouseDown is protected, so reflection raises it on the ruler's drawing
                    // pane at (x, 40) to place a break point there.
                    MethodInfo mouse = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
                    mouse.Invoke(pane, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, 40, 0) });
                    // Scrolled right, a break point put and double-clicked at one place goes again.
                    typeof(ScrollableControl).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(ruler, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, 50, ScrollOrientation.HorizontalScroll) });
                    mouse.Invoke(pane, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x + 100, 40, 0) });
                    typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(pane, new object[] { new MouseEventArgs(MouseButtons.Left, 2, x + 100, 40, 0) });
                    // Only the first break point remains, at X = x; the one placed and
                    // double-clicked at x + 100 is gone.
                    Assert.Equal(x, Assert.Single(ruler.m_breakPoints).m_location.X);
                    // Two fields: the date, and values in metres named Gage.
                    Map(d, "Stage", "Date", "Value|m|Gage");
                });
                Ui.Call(form, "handleFileOpen", path);
                TimeSeries gage = Assert.Single(Assert.Single(TimeSeriesProject.m_theList).tsList);
                Assert.Equal("Gage", gage.Name);
                Assert.Equal(new[] { Ui.T(0), Ui.T(1) }, gage.Data.Select(p => p.Time));
                Assert.Equal(new[] { 1.5, 2.5 }, Ui.Values(gage));
                Ui.Close(form);
            });
        }

        [Fact]
        public void HmtImportedThroughTheWizardWithSeparateDateParts()
        {
            // The last row has no month, so it makes no date.
            string path = Ui.TempFile(".hmt", "2020\t1\t1\t0\t29.9\n2020\t1\t1\t1\t30.1\n2020\t\t1\t2\t30.5\n");
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                // A new list with its units left empty fails, and says so.
                Ui.ExpectDialog<FileImportWizard>(d =>
                {
                    // Year, Month, Day and Hour build each row's time, so the first row, 2020 1 1
                    // 0, becomes hour 0 and the second becomes hour 1.
                    Map(d, "Pressure", "Year", "Month", "Day", "Hour", "Value|in Hg|Airport");
                    // Column 4, row 1 holds the value's units. Clearing it after Map leaves the
                    // new list Pressure without units.
                    Ui.Get<DataGridView>(d, "dataGridViewMappingColumns")[4, 1].Value = null;
                });
                Ui.ExpectMessage(DialogResult.OK, "generation failed");
                Ui.Call(form, "handleFileOpen", path);
                // The failed import adds no list at all.
                Assert.Empty(TimeSeriesProject.m_theList);

                Ui.ExpectDialog<FileImportWizard>(d => Map(d, "Pressure", "Year", "Month", "Day", "Hour", "Value|in Hg|Airport"));
                Ui.Call(form, "handleFileOpen", path);
                TimeSeriesList pressure = Assert.Single(TimeSeriesProject.m_theList);
                TimeSeries airport = Assert.Single(pressure.tsList);
                Assert.Equal(new[] { Ui.T(0), Ui.T(1) }, airport.Data.Select(p => p.Time));
                Assert.Equal(new[] { 29.9, 30.1 }, Ui.Values(airport));

                // A failed import into the existing list says so and keeps the list as it was.
                Ui.ExpectDialog<FileImportWizard>(d =>
                {
                    Map(d, "Pressure", "Year", "Month", "Day", "Hour", "Value|in Hg");
                    // Picking the existing list as the selected item sends the values into
                    // Pressure instead of making a new list.
                    Ui.Get<ComboBox>(d, "comboBoxTimeSeriesList").SelectedItem = pressure;
                    // Row 2 of column 4 is the series name. With it cleared, this import fails.
                    Ui.Get<DataGridView>(d, "dataGridViewMappingColumns")[4, 2].Value = null;
                });
                Ui.ExpectMessage(DialogResult.OK, "generation failed");
                Ui.Call(form, "handleFileOpen", path);
                // Assert.Same checks that the very same list and series objects are kept, not
                // equal copies.
                Assert.Same(pressure, Assert.Single(TimeSeriesProject.m_theList));
                Assert.Same(airport, Assert.Single(pressure.tsList));
                Ui.Close(form);
            });
        }

        [Fact]
        public void GagSavedThroughTheGsshaGeneratorOpensAgain()
        {
            string path = Ui.TempFile(".gag");
            Ui.Run(() =>
            {
                // Saved and read where the decimal separator is a comma.
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // de-DE writes 1.5 as 1,5, yet the file text is expected with points, so the
                // generator must write numbers independent of the culture and the reader must
                // parse them back the same way.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    MainFrm form = Ui.NewMainFrm();
                    TimeSeriesList storm = new TimeSeriesList("Storm", "mm");
                    // Ui.Series with ref storm adds North to Storm, with 1.5 at hour 0 and 0.5 at
                    // hour 1.
                    TimeSeries north = Ui.Series(ref storm, "North", 1.5, 0.5);
                    north.latitude = 40.25;
                    north.longitude = -111.5;
                    // South has a reading between North's two.
                    Ui.Series(ref storm, "South", 2, 0).Data.Insert(1, new TimeSeriesPoint(Ui.T(0, 30), 1, false, false));
                    Ui.Call(form, "updateTreeWindow");
                    Ui.ExpectFile(Ui.Get<SaveFileDialog>(form, "saveFileDialog1"), path);
                    // Only the first item, Storm, is ticked for export.
                    Ui.ExpectDialog<GSSHAFileGenerator>(d => Ui.Get<CheckedListBox>(d, "checkedListBoxTsList").SetItemChecked(0, true));
                    Ui.Click(form, "exportSelectedDataToolStripMenuItem");
                    string text = File.ReadAllText(path);
                    Assert.StartsWith("EVENT \"Storm\"", text);
                    Assert.Contains("COORD -111.5 40.25 \"North\"", text);
                    // At 0:30 North has no reading and is written as 0.000 beside South's 1.000.
                    // That is why North reads back as 1.5, 0, 0.5.
                    Assert.Contains("GAGES 2020 01 01 00 30 0.000 1.000", text);

                    // Clearing first makes the reopened file the only list in the project.
                    Ui.Call(form, "clearAllData");
                    Ui.Call(form, "handleFileOpen", path);
                    TimeSeriesList read = Assert.Single(TimeSeriesProject.m_theList);
                    Assert.Equal(new[] { "North", "South" }, read.tsList.Select(t => t.Name));
                    Assert.Equal(40.25, read.tsList[0].latitude);
                    Assert.Equal(-111.5, read.tsList[0].longitude);
                    Assert.Equal(new[] { 1.5, 0, 0.5 }, Ui.Values(read.tsList[0]));
                    Assert.Equal(new[] { Ui.T(0), Ui.T(0, 30), Ui.T(1) }, read.tsList[1].Data.Select(p => p.Time));
                    Ui.Close(form);
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            });
        }

        [Fact]
        public void SysSavedThroughTheSysGeneratorWritesTheValues()
        {
            string path = Ui.TempFile(".sys");
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                TimeSeries a = Ui.Series("Inflow", 1.5, 2, 3);
                a.Incremental = true;
                Ui.Call(form, "updateTreeWindow");
                Ui.ExpectFile(Ui.Get<SaveFileDialog>(form, "saveFileDialog1"), path);
                Ui.ExpectDialog<SysFileGenerator>(d =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(d, "dataGridViewSeriesToEdit");
                    Ui.Get<Button>(d, "buttonCheckAll").PerformClick();
                    // Column 2 of the first row is expected to read XY1, the same token that
                    // starts the saved file's first line.
                    Assert.Equal("XY1", grid.Rows[0].Cells[2].Value);
                });
                Ui.Click(form, "saveToolStripMenuItem");
                // Times are written as minutes from the first point: hours 0, 1 and 2 become 0, 60
                // and 120.
                Assert.Equal(new[] { "XY1 1 3 1 1 0 0 Inflow", "0 1.5", "60 2", "120 3" }, File.ReadAllLines(path));
                Ui.Close(form);
            });
        }

        [Fact]
        public void HmtSavedThroughTheHmetDialogNeedsEveryParameterMapped()
        {
            string refused = Ui.TempFile(".hmt");
            string saved = Ui.TempFile(".hmt");
            // Each series below is named exactly as one of these parameters, and the dialog is
            // saved without any change. The test therefore relies on the dialog pairing series
            // with parameters by name.
            string[] parameters = { "Pressure (in Hg)", "Relative Humidity (%)", "Total Sky Cover (%)", "Wind Speed (kts)", "Temperature (˚F)", "Direct Radiation (Whm^ 2)", "Global Radiation (Whm^ 2)" };
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                TimeSeriesList weather = new TimeSeriesList("Weather", "");
                // Only the first six get series at first, so Global Radiation has none.
                foreach (string parameter in parameters.Take(6)) Ui.Series(ref weather, parameter, 4, 8);
                Ui.Call(form, "updateTreeWindow");
                SaveFileDialog save = Ui.Get<SaveFileDialog>(form, "saveFileDialog1");

                Ui.ExpectFile(save, refused);
                // The dialog is left as it opens and closed through buttonSave.
                Ui.ExpectDialog<HMETDialog>(d => { }, "buttonSave");
                Ui.ExpectMessage(DialogResult.OK, "has not been selected for Global Radiation");
                Ui.Click(form, "saveToolStripMenuItem");
                // The refused save writes no text into the chosen file.
                Assert.Equal("", File.ReadAllText(refused));

                Ui.Series(ref weather, parameters[6], 4, 8);
                Ui.ExpectFile(save, saved);
                Ui.ExpectDialog<HMETDialog>(d => { }, "buttonSave");
                Ui.Click(form, "saveToolStripMenuItem");
                // Each line is year, month, day and hour, then one column per parameter. The third
                // value column differs from the inputs 4 and 8 and has no decimals, while the
                // others echo the inputs with two decimals.
                Assert.Equal(new[] { "2020\t1\t1\t0\t4.00\t4.00\t50\t4.00\t4.00\t4.00\t4.00", "2020\t1\t1\t1\t8.00\t8.00\t100\t8.00\t8.00\t8.00\t8.00" }, File.ReadAllLines(saved));
                Ui.Close(form);
            });
        }

        [Fact]
        public void PrintShowsAPreviewOfTheChart()
        {
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                Ui.Series("A", 1, 2);
                Ui.Call(form, "updateTreeWindow");
                // The plots are drawn before Print so that the chart has content to preview.
                Ui.Call(form, "updateAllPlots");
                // Without a printer the preview says so as it opens, and stays empty.
                Ui.AlwaysAcknowledge("No printers");
                Ui.Expect(d =>
                {
                    // The preview passes only if it carries a document; setting Cancel closes it.
                    Assert.NotNull(Assert.IsType<PrintPreviewDialog>(d).Document);
                    d.DialogResult = DialogResult.Cancel;
                });
                Ui.Click(form, "printToolStripMenuItem");
                Ui.Close(form);
            });
        }

        [Fact]
        public void ExitAsksToSaveAndCancelKeepsTheProgramOpen()
        {
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                // With a series in the project, Exit asks whether to save first.
                Ui.Series("A", 1, 2);
                Ui.ExpectMessage(DialogResult.Cancel, "save your project before exiting");
                Ui.Click(form, "exitToolStripMenuItem");
                // Cancel keeps the form shown.
                Assert.True(form.Visible);
                // Yes, then a save that is cancelled, keeps it open too.
                Ui.ExpectMessage(DialogResult.Yes, "save your project before exiting");
                Ui.ExpectFile(Ui.Get<SaveFileDialog>(form, "saveFileDialog1"), Ui.TempFile(".gag"));
                Ui.Expect(d => d.DialogResult = DialogResult.Cancel);
                Ui.Click(form, "exitToolStripMenuItem");
                Assert.True(form.Visible);
                Ui.ExpectMessage(DialogResult.No, "save your project before exiting");
                Ui.Click(form, "exitToolStripMenuItem");
                // No lets Exit go on, so the form ends up disposed or hidden.
                Assert.True(form.IsDisposed || !form.Visible);
            });
        }
    }
}
