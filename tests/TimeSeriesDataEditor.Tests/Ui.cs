using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Gigasoft.ProEssentials;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TimeSeriesDataEditor.Tests
{
    /// <summary>
    /// Test helpers: one thread runs every form, modal dialogs and message boxes are answered from
    /// a Forms timer on it, and MainFrm is built behind the registration check.
    /// </summary>
    static class Ui
    {
        private static readonly BlockingCollection<Action> s_work = new BlockingCollection<Action>();
        private static readonly Queue<KeyValuePair<Func<Form>, Action<Form>>> s_answers = new Queue<KeyValuePair<Func<Form>, Action<Form>>>();
        private static readonly HashSet<Form> s_seen = new HashSet<Form>();
        private static readonly List<Func<Form, bool>> s_standing = new List<Func<Form, bool>>();
        private static readonly List<string> s_unexpected = new List<string>();
        private static DateTime s_openSince;
        private static Form s_lastOpen;
        private static readonly BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        static Ui()
        {
            s_openSince = DateTime.Now;
            Thread thread = new Thread(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerOpenDialog();
                timer.Start();
                foreach (Action action in s_work.GetConsumingEnumerable()) action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs a_action on the forms thread and rethrows what it throws.</summary>
        public static void Run(Action a_action)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            s_work.Add(() =>
            {
                try { a_action(); }
                catch (Exception e) { error = e; }
                finally
                {
                    List<string> unexpected = new List<string>(s_unexpected);
                    s_unexpected.Clear();
                    int unused = s_answers.Count;
                    s_answers.Clear();
                    s_standing.Clear();
                    if (unexpected.Count != 0) error = new Exception("Unexpected dialog: " + string.Join(" | ", unexpected) + (error == null ? "" : " | " + error.Message), error);
                    else if (error == null && unused != 0) error = new Exception(unused + " expected dialog(s) never opened");
                    done.Set();
                }
            });
            if (!done.Wait(TimeSpan.FromSeconds(30))) throw new TimeoutException("The forms thread did not finish");
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>The next modal dialog or message box that opens is handed to a_answer.</summary>
        public static void Expect(Action<Form> a_answer)
        {
            s_answers.Enqueue(new KeyValuePair<Func<Form>, Action<Form>>(null, a_answer));
        }

        /// <summary>A dialog answered before, still open (after refusing an entry), is handed to a_answer once it is on top again.</summary>
        public static void ExpectAgain(Func<Form> a_dialog, Action<Form> a_answer)
        {
            s_answers.Enqueue(new KeyValuePair<Func<Form>, Action<Form>>(a_dialog, a_answer));
        }

        /// <summary>Every message box holding a_contains is answered OK, however often it opens, until the test ends.</summary>
        public static void AlwaysAcknowledge(string a_contains)
        {
            s_standing.Add(f =>
            {
                if (!MessageText(f).Contains(a_contains)) return false;
                f.DialogResult = DialogResult.OK;
                return true;
            });
        }

        /// <summary>Answers the next message box with a_result, after checking its text.</summary>
        public static void ExpectMessage(DialogResult a_result, string a_contains = "")
        {
            Expect(f =>
            {
                Assert(MessageText(f).Contains(a_contains), "message \"" + MessageText(f) + "\" lacks \"" + a_contains + "\"");
                f.DialogResult = a_result;
            });
        }

        /// <summary>Answers the next dialog of type T: a_fill sets its controls, then OK is pressed.</summary>
        public static void ExpectDialog<T>(Action<T> a_fill, string a_button = "OkButton") where T : Form
        {
            Expect(f =>
            {
                Assert(f is T, "expected " + typeof(T).Name + ", found " + f.GetType().Name + " \"" + MessageText(f) + "\"");
                a_fill((T)f);
                // Pressed once this answer has returned, so a message the button opens is answered too.
                if (a_button != null) Later(f, () => Get<Button>(f, a_button).PerformClick());
            });
        }

        /// <summary>
        /// Answers the next file dialog of a_dialog with a_path, as if the user chose that file.
        /// (Pressing the dialog's own button deadlocks Mono's file view when done from a test.)
        /// </summary>
        public static void ExpectFile(FileDialog a_dialog, string a_path)
        {
            Expect(f =>
            {
                Assert(f.Text.Contains("Open") || f.Text.Contains("Save"), "expected a file dialog, found \"" + MessageText(f) + "\"");
                a_dialog.FileName = a_path;
                // What Mono's own Open/Save button sets, so that closing keeps the OK.
                typeof(FileDialog).GetField("disable_form_closed_event", All).SetValue(a_dialog, true);
                f.DialogResult = DialogResult.OK;
            });
        }

        public static IEnumerable<T> Controls<T>(Control a_parent) where T : Control
        {
            foreach (Control c in a_parent.Controls)
            {
                if (c is T) yield return (T)c;
                foreach (T inner in Controls<T>(c)) yield return inner;
            }
        }

        /// <summary>Runs a_action from a_control's message loop, once the current answer has returned.</summary>
        public static void Later(Control a_control, Action a_action)
        {
            a_control.BeginInvoke((Action)(() =>
            {
                try { a_action(); }
                catch (Exception e) { s_unexpected.Add(e.Message); }
            }));
        }

        private static void Assert(bool a_condition, string a_message)
        {
            if (!a_condition) throw new Exception(a_message);
        }

        public static string MessageText(Form a_form)
        {
            FieldInfo text = a_form.GetType().GetField("msgbox_text", All);
            return text != null ? (string)text.GetValue(a_form) : a_form.Text;
        }

        private static void AnswerOpenDialog()
        {
            // A dialog object can open again (the file dialogs keep their form), so only the
            // forms still open count as answered.
            s_seen.RemoveWhere(f => f.IsDisposed || !f.Visible);
            Form open = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (open != s_lastOpen)
            {
                s_lastOpen = open;
                s_openSince = DateTime.Now;
            }
            if (open == null) return;
            if (!s_seen.Contains(open) && s_standing.Any(answer => answer(open)))
            {
                s_seen.Add(open);
                return;
            }
            if (s_answers.Count != 0 && (s_answers.Peek().Key == null ? !s_seen.Contains(open) : s_answers.Peek().Key() == open))
            {
                s_seen.Add(open);
                EventHandler hidden = null;
                hidden = (sender, e) => { if (!open.Visible) { s_seen.Remove(open); open.VisibleChanged -= hidden; } };
                open.VisibleChanged += hidden;
                Action<Form> answer = s_answers.Dequeue().Value;
                try { answer(open); }
                catch (Exception e) { s_unexpected.Add(e.Message); open.DialogResult = DialogResult.Cancel; }
            }
            else if ((DateTime.Now - s_openSince).TotalSeconds > 5)
            {
                // Nothing was expected, or the answer left it open: close it so the test fails
                // instead of waiting forever.
                s_unexpected.Add(open.GetType().Name + ": " + MessageText(open));
                s_openSince = DateTime.Now;
                open.DialogResult = DialogResult.Cancel;
                if (!open.Modal) open.Close();
            }
        }

        #region MainFrm

        /// <summary>
        /// Builds MainFrm and sets up the project as its Load does after the registration check,
        /// which the tests cannot pass: the lists, the two preferences (copy prompt off unless
        /// asked for), the tree and the charts, then the files named on the command line. The
        /// form is shown without its Load handler.
        /// </summary>
        public static MainFrm NewMainFrm(bool a_promptForNewTs = false, params string[] a_args)
        {
            MainFrm form = new MainFrm(a_args);
            form.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "MainFrm_Load");
            TimeSeriesProject.m_theList = new List<TimeSeriesList>();
            TimeSeriesProject.m_theXYList = new List<XYSeries>();
            TimeSeriesProject.m_promptForNewTs = a_promptForNewTs;
            TimeSeriesProject.m_showLockedPoints = true;
            form.Show();
            Call(form, "updateTreeWindow");
            Call(form, "updateAllPlots");
            foreach (string file in Get<string[]>(form, "m_args")) Call(form, "handleFileOpen", file);
            Application.DoEvents();
            return form;
        }

        /// <summary>Closes MainFrm with an empty project, so it asks nothing.</summary>
        public static void Close(MainFrm a_form)
        {
            TimeSeriesProject.m_theList.Clear();
            TimeSeriesProject.m_theXYList.Clear();
            a_form.Close();
            a_form.Dispose();
        }

        public static T Get<T>(object a_owner, string a_field)
        {
            return (T)a_owner.GetType().GetField(a_field, All).GetValue(a_owner);
        }

        public static object Call(object a_owner, string a_method, params object[] a_args)
        {
            return a_owner.GetType().GetMethod(a_method, All, null, a_args.Select(a => a.GetType()).ToArray(), null).Invoke(a_owner, a_args);
        }

        /// <summary>Clicks a menu item of MainFrm, as the user does.</summary>
        public static void Click(MainFrm a_form, string a_item)
        {
            Get<ToolStripItem>(a_form, a_item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Selects the tree node of a series or list, as a click on it does.</summary>
        public static void SelectNode(MainFrm a_form, TreeNode a_node)
        {
            Get<TreeView>(a_form, "treeView1").SelectedNode = a_node;
        }

        /// <summary>Sends a mouse event (OnMouseDown, OnMouseMove, OnMouseUp, OnMouseClick) to a chart.</summary>
        public static void Mouse(Pesgo a_chart, string a_event, MouseButtons a_button, System.Drawing.Point a_at)
        {
            typeof(Control).GetMethod(a_event, All).Invoke(a_chart, new object[] { new MouseEventArgs(a_button, 1, a_at.X, a_at.Y, 0) });
        }

        /// <summary>The pixel of a graph point on a chart, found through the chart's own mapping.</summary>
        public static System.Drawing.Point Pixel(Pesgo a_chart, int a_axis, DateTime a_time, double a_value)
        {
            int bestX = 0, bestY = 0;
            double gx = 0, gy = 0, best = double.MaxValue;
            for (int x = 0; x < a_chart.Width; x++)
            {
                int y = 0, axis = a_axis;
                a_chart.PeFunction.ConvPixelToGraph(ref axis, ref x, ref y, ref gx, ref gy, false, false, false);
                if (Math.Abs(gx - a_time.ToOADate()) < best) { best = Math.Abs(gx - a_time.ToOADate()); bestX = x; }
            }
            best = double.MaxValue;
            for (int y = 0; y < a_chart.Height; y++)
            {
                int x = bestX, axis = a_axis;
                a_chart.PeFunction.ConvPixelToGraph(ref axis, ref x, ref y, ref gx, ref gy, false, false, false);
                if (Math.Abs(gy - a_value) < best) { best = Math.Abs(gy - a_value); bestY = y; }
            }
            return new System.Drawing.Point(bestX, bestY);
        }

        #endregion

        #region Data

        public static DateTime T(int a_hour, int a_minute = 0)
        {
            return new DateTime(2020, 1, 1).AddHours(a_hour).AddMinutes(a_minute);
        }

        /// <summary>A series in a_list (made if null) with one point per value, an hour apart from T(0).</summary>
        public static TimeSeries Series(ref TimeSeriesList a_list, string a_name, params double[] a_values)
        {
            if (a_list == null) a_list = new TimeSeriesList("Flow", "cms");
            TimeSeries ts = new TimeSeries(a_list, null, true);
            ts.Name = a_name;
            ts.Selected = true;
            for (int i = 0; i < a_values.Length; i++) ts.Data.Add(new TimeSeriesPoint(T(i), a_values[i], false, false));
            return ts;
        }

        public static TimeSeries Series(string a_name, params double[] a_values)
        {
            TimeSeriesList list = null;
            return Series(ref list, a_name, a_values);
        }

        public static double[] Values(TimeSeries a_ts)
        {
            return a_ts.Data.Select(p => Math.Round(p.Value, 6)).ToArray();
        }

        public static string TempFile(string a_extension, string a_text = null)
        {
            string path = Path.Combine(Path.GetTempPath(), "tsde_" + Guid.NewGuid().ToString("N") + a_extension);
            if (a_text != null) File.WriteAllText(path, a_text);
            return path;
        }

        #endregion
    }
}
