/*
 * Opens and saves each file format through MainFrm's own entry points: the command line, the Open,
 * Save, Save As and New menu items, drag and drop, and the private handleFileOpen called by name.
 * Each test writes sample content to a temporary file and answers the message boxes and file
 * pickers before the action that raises them. It then checks the lists, series and XY data left in
 * TimeSeriesProject's static lists. TextTs is the sample project text read from the command line.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TimeSeriesDataEditor.Tests
{
    /// <summary>Opening and saving each file format through MainFrm.</summary>
    public class FileTests
    {
        /// <summary>
        /// One list holds two series, the first with notes, selection and metadata, followed by an
        /// XY series. Gage B's second vals line has a time that does not parse, so only one of its
        /// two values is read.
        /// </summary>
        const string TextTs =
            "begintslist \"Flow\"\n" +
            "tslistunits \"cms\"\n" +
            "begints \"Gage A\"\n" +
            "tsnotes \"from the field\"\n" +
            "tsselected true\n" +
            "beginmeta\n" +
            "metaoriginalfilename \"field.txt\"\n" +
            "metaguid \"0f8fad5b-d9cb-469f-a165-70867728950e\"\n" +
            "endmeta\n" +
            "vals 2020-01-01 00:00:00 1.5\n" +
            "vals 2020-01-01 01:00:00 2.5\n" +
            "endts\n" +
            "begints \"Gage B\"\n" +
            "tsselected false\n" +
            "vals 2020-01-01 00:00:00 7\n" +
            "vals 2020-01-01 0x:00:00 8\n" +
            "endts\n" +
            "endtslist\n" +
            "beginxy \"Rating\"\n" +
            "vals 1 10\n" +
            "endxy\n";

        [Fact]
        public void TextTsOpensFromTheCommandLine()
        {
            string path = Ui.TempFile(".ts", TextTs);
            Ui.Run(() =>
            {
                // The vals line that is no date is told and skipped.
                Ui.ExpectMessage(DialogResult.OK, "problem with your file");
                // The path goes to NewMainFrm as a command-line argument, and the message answer
                // is set up before the form is made, because the file is read while the form is
                // created.
                MainFrm form = Ui.NewMainFrm(false, path);
                TimeSeriesList list = Assert.Single(TimeSeriesProject.m_theList);
                Assert.Equal("Flow", list.Name);
                Assert.Equal("cms", list.Units);
                Assert.Equal(new[] { "Gage A", "Gage B" }, list.tsList.Select(t => t.Name));
                TimeSeries a = list.tsList[0];
                Assert.Equal("from the field", a.Notes);
                Assert.True(a.Selected);
                Assert.False(list.tsList[1].Selected);
                Assert.Equal("field.txt", a.Metadata.originalFileName);
                // The metaguid line becomes the single entry of the metadata history.
                Assert.Equal(new Guid("0f8fad5b-d9cb-469f-a165-70867728950e"), a.Metadata.history.Single());
                Assert.Equal(new[] { Ui.T(0), Ui.T(1) }, a.Data.Select(p => p.Time));
                Assert.Equal(new[] { 1.5, 2.5 }, Ui.Values(a));
                Assert.Equal(new[] { 7.0 }, Ui.Values(list.tsList[1]));
                // The beginxy block fills the XY list, not the time series list.
                Assert.Equal("Rating", Assert.Single(TimeSeriesProject.m_theXYList).name);
                // The tree shows the list with its series, and the XY data.
                TreeNode project = Ui.Get<TreeView>(form, "treeView1").Nodes[0];
                Assert.Equal(new[] { "Flow", "XY Data" }, project.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(new[] { "Gage A", "Gage B" }, project.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Ui.Close(form);
            });
        }

        [Fact]
        public void CsvOpensAsNativeData()
        {
            // A line of short names, then the heading line with units in brackets, a Seconds
            // column without units, an empty Flow cell and a trailing blank line.
            string path = Ui.TempFile(".csv",
                "Date and Time,q,s\n" +
                "Date and Time,Flow (cms),Seconds,Stage (m)\n" +
                "2020-01-01 00:00:00,1.5,0,10\n" +
                "2020-01-01 01:00:00,,3600,11\n" +
                "\n");
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                Ui.ExpectFile(Ui.Get<OpenFileDialog>(form, "openFileDialog1"), path);
                // No declines the wizard, so the file is read as native CSV.
                Ui.ExpectMessage(DialogResult.No, "import this file");
                Ui.Click(form, "openToolStripMenuItem");
                // Each bracketed heading becomes a list named by the text before the brackets,
                // with the bracketed text as units: "Flow (cms)" gives list Flow in cms.
                Assert.Equal(new[] { "Flow (cms)", "Stage (m)" }, TimeSeriesProject.m_theList.Select(l => l.Name + " (" + l.Units + ")"));
                TimeSeries flow = TimeSeriesProject.m_theList[0].tsList.Single();
                TimeSeries stage = TimeSeriesProject.m_theList[1].tsList.Single();
                // The series inside each list takes the file name without its extension.
                Assert.Equal(Path.GetFileNameWithoutExtension(path), flow.Name);
                Assert.Equal(path, flow.Metadata.originalFileName);
                Assert.True(flow.Selected);
                // The empty cell gives no point; the Seconds column is no series.
                Assert.Equal(new[] { 1.5 }, Ui.Values(flow));
                // Stage keeps both rows, because its cells are all filled.
                Assert.Equal(new[] { Ui.T(0), Ui.T(1) }, stage.Data.Select(p => p.Time));
                Assert.Equal(new[] { 10.0, 11.0 }, Ui.Values(stage));
                Ui.Close(form);
            });
        }

        [Fact]
        public void XysAndGagOpenByDragAndDrop()
        {
            string xys = Ui.TempFile(".xys", "XY1 1 2 0 0 0 0 Rating\n1 10\n2 20\n");
            string gag = Ui.TempFile(".gag",
                "EVENT \"Storm 1\"\n" +
                "NRGAG 2\n" +
                "NRPDS 2\n" +
                "COORD 100.5 40.25 \"North Gage\"\n" +
                "COORD 101 41 \"\"\n" +
                "GAGES 2020 01 01 00 00 1.5 2.5\n" +
                "GAGES 2020 01 01 01 00 0.5 0\n");
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                // Both paths travel in one FileDrop data object. OnDragDrop is protected, so
                // reflection raises it on the form directly.
                DataObject files = new DataObject(DataFormats.FileDrop, new[] { xys, gag });
                typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(form, new object[] { new DragEventArgs(files, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });

                XYSeries rating = Assert.Single(TimeSeriesProject.m_theXYList);
                Assert.Equal("Rating", rating.name);
                Assert.Equal(new[] { 10.0, 20.0 }, rating.data.Select(p => p.Y));
                Assert.Equal(xys, rating.metadata.originalFileName);

                TimeSeriesList storm = Assert.Single(TimeSeriesProject.m_theList);
                Assert.Equal("Storm 1", storm.Name);
                // The second gage's empty quoted name is read as Gage 1.
                Assert.Equal(new[] { "North Gage", "Gage 1" }, storm.tsList.Select(t => t.Name));
                // COORD gives longitude first and latitude second: 100.5 is the longitude and
                // 40.25 the latitude.
                Assert.Equal(40.25, storm.tsList[0].latitude);
                Assert.Equal(100.5, storm.tsList[0].longitude);
                Assert.Equal(new[] { 1.5, 0.5 }, Ui.Values(storm.tsList[0]));
                // Each GAGES line holds one value per gage, in COORD order.
                Assert.Equal(new[] { 2.5, 0.0 }, Ui.Values(storm.tsList[1]));
                Ui.Close(form);
            });
        }

        [Fact]
        public void SavedTsAndCsvOpenAgain()
        {
            string ts = Ui.TempFile(".ts");
            string csv = Ui.TempFile(".csv");
            string foreign = Ui.TempFile(".ts");
            Ui.Run(() =>
            {
                MainFrm form = Ui.NewMainFrm();
                // flow starts null and is set by Ui.Series through ref. The CSV assert later shows
                // it as Flow in cms.
                TimeSeriesList flow = null;
                TimeSeries a = Ui.Series(ref flow, "A", 1, 2, 3);
                // The lock on A's second point must survive the .ts round trip.
                a.Data[1].Locked = true;
                Ui.Series(ref flow, "B", 5);
                TimeSeriesList stage = new TimeSeriesList("Stage", "m");
                // S's only point is moved to hour 2, after B's single time.
                Ui.Series(ref stage, "S", 4).Data[0].SetTimeValue(Ui.T(2), 4);
                // The Rating asserts after reopening show that this constructor call puts the
                // series into the project's XY list.
                new XYSeries(null, true) { name = "Rating" }.data.Add(new XYSeriesPoint(1, 2));
                Ui.Call(form, "updateTreeWindow");

                Ui.ExpectFile(Ui.Get<SaveFileDialog>(form, "saveFileDialog1"), ts);
                Ui.Click(form, "saveToolStripMenuItem");
                Ui.ExpectFile(Ui.Get<SaveFileDialog>(form, "saveFileDialog1"), csv);
                Ui.Click(form, "saveAsToolStripMenuItem");
                // A file that cannot be made is told, and the program goes on.
                Ui.ExpectFile(Ui.Get<SaveFileDialog>(form, "saveFileDialog1"), Path.Combine(ts, "x.ts"));
                Ui.ExpectMessage(DialogResult.OK, "Could not write the file");
                Ui.Click(form, "saveToolStripMenuItem");

                // New asks to save first; No clears the project.
                Ui.ExpectMessage(DialogResult.No, "save your project");
                Ui.Click(form, "newToolStripMenuItem");
                Assert.Empty(TimeSeriesProject.m_theList);
                Assert.Empty(TimeSeriesProject.m_theXYList);

                Ui.Call(form, "handleFileOpen", ts);
                Assert.Equal(2, TimeSeriesProject.m_theList.Count);
                TimeSeriesList list = TimeSeriesProject.m_theList[0];
                Assert.Equal(new[] { "A", "B" }, list.tsList.Select(t => t.Name));
                Assert.Equal(new[] { 1.0, 2, 3 }, Ui.Values(list.tsList[0]));
                Assert.True(list.tsList[0].Data[1].Locked);
                Assert.Equal("Rating", Assert.Single(TimeSeriesProject.m_theXYList).name);

                // A project file holding a type no project holds is refused as it is read.
                list.treeNode.Tag = new Version(1, 0);
                Ui.ExpectFile(Ui.Get<SaveFileDialog>(form, "saveFileDialog1"), foreign);
                Ui.Click(form, "saveToolStripMenuItem");
                Ui.Call(form, "clearAllData");
                Ui.ExpectMessage(DialogResult.OK, "Could not read the file");
                Ui.Call(form, "handleFileOpen", foreign);
                Assert.Empty(TimeSeriesProject.m_theList);

                Ui.Call(form, "clearAllData");
                Ui.ExpectMessage(DialogResult.No, "import this file");
                Ui.Call(form, "handleFileOpen", csv);
                // Reading the CSV back gives the two lists from their bracketed headings, as in
                // CsvOpensAsNativeData.
                Assert.Equal(new[] { "Flow (cms)", "Stage (m)" }, TimeSeriesProject.m_theList.Select(l => l.Name + " (" + l.Units + ")"));
                list = TimeSeriesProject.m_theList[0];
                Assert.Equal(2, list.tsList.Count);
                Assert.Equal(new[] { 1.0, 2, 3 }, Ui.Values(list.tsList[0]));
                // B has a value at the first time only.
                Assert.Equal(new[] { 5.0 }, Ui.Values(list.tsList[1]));
                // S's point keeps its moved time of hour 2, in its own list.
                TimeSeriesPoint s = Assert.Single(Assert.Single(TimeSeriesProject.m_theList[1].tsList).Data);
                Assert.Equal(Ui.T(2), s.Time);
                Assert.Equal(4, s.Value);
                Ui.Close(form);
            });
        }
    }
}
