// Test helper: all WinForms work on one UI thread, message pumping, and answers to modal dialogs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace School.Tests
{
    /// <summary>A modal form met by <see cref="Ui.Answer"/>: its title and text (a message box's message, else its labels).</summary>
    public sealed class Dialog
    {
        public Form Form; public string Title, Text;
        public override string ToString() => $"[{Title}] {Text}";
    }

    public static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static readonly Thread thread = new Thread(Loop) { IsBackground = true, Name = "UI" };
        static Exception error;

        static Ui() { thread.SetApartmentState(ApartmentState.STA); thread.Start(); }

        static void Loop()
        {
            Application.ThreadException += (s, e) => error = error ?? e.Exception;
            while (true)
            {
                if (work.TryTake(out var a, 20)) a();
                Application.DoEvents();
            }
        }

        /// <summary>Runs f on the UI thread and returns its result; rethrows its exception or one raised in an event handler.</summary>
        public static T Run<T>(Func<T> f, int timeoutMs = 60000)
        {
            if (Thread.CurrentThread == thread) return f();
            T result = default; Exception fail = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { result = f(); } catch (Exception e) { fail = e; }
                    fail = error ?? fail; error = null; done.Set();
                });
                if (!done.Wait(timeoutMs)) throw new TimeoutException($"UI thread still busy after {timeoutMs} ms");
            }
            if (fail != null) ExceptionDispatchInfo.Capture(fail).Throw();
            return result;
        }

        public static void Run(Action a, int timeoutMs = 60000) => Run<object>(() => { a(); return null; }, timeoutMs);

        /// <summary>Pumps messages on the UI thread until the condition holds (true) or the timeout passes (false).</summary>
        public static bool Pump(Func<bool> until, int timeoutMs = 5000) => Run(() =>
        {
            var end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!until())
            {
                if (DateTime.Now > end) return false;
                Application.DoEvents(); Thread.Sleep(10);
            }
            return true;
        });

        /// <summary>Runs act on the UI thread. Each modal form it shows (MessageBox included) is recorded and takes the
        /// next answer: a DialogResult closes it with that result, an Action&lt;Form&gt; runs on it. Forms left without an
        /// answer, and all of them after the timeout or an error in a handler, close with Cancel. Returns the dialogs met.</summary>
        public static List<Dialog> Answer(Action act, params object[] answers) => Answer(30000, act, answers);

        public static List<Dialog> Answer(int timeoutMs, Action act, params object[] answers) => Run(() =>
        {
            var seen = new List<Dialog>(); var left = new Queue<object>(answers); Form last = null;
            var end = DateTime.Now.AddMilliseconds(timeoutMs); var late = false;
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    var modal = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
                    if (DateTime.Now > end || error != null) { late = true; modal.ForEach(f => f.DialogResult = DialogResult.Cancel); return; }
                    var form = modal.LastOrDefault();
                    if (form == null || form == last) return;
                    last = form;
                    seen.Add(new Dialog { Form = form, Title = form.Text, Text = MessageText(form) });
                    var answer = left.Count > 0 ? left.Dequeue() : DialogResult.Cancel;
                    if (answer is DialogResult r) form.DialogResult = r;
                    else form.BeginInvoke((Action)(() => { try { ((Action<Form>)answer)(form); } catch (Exception x) { error = error ?? x; } }));
                };
                timer.Start();
                act();
            }
            if (late) throw new TimeoutException($"dialogs still open after {timeoutMs} ms: " + string.Join("; ", seen));
            return seen;
        }, timeoutMs + 30000);

        static string MessageText(Form f) =>
            f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string
            ?? string.Join("\n", All(f).OfType<Label>().Where(l => l.Visible).Select(l => l.Text));

        /// <summary>The control and all controls inside it.</summary>
        public static IEnumerable<Control> All(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));

        /// <summary>The control of type T named name inside root.</summary>
        public static T Find<T>(Control root, string name) where T : Control =>
            All(root).OfType<T>().FirstOrDefault(c => c.Name == name) ?? throw new ArgumentException($"no {typeof(T).Name} named {name} in {root.GetType().Name}");

        /// <summary>Double-clicks a row of the grid in control as a user does: the first click makes it current, the mouse rests over it.</summary>
        public static void DoubleClick(Control control, int row) => Run(() =>
        {
            var grid = All(control).OfType<DataGridView>().Single();
            var column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible);
            grid.CurrentCell = grid[column.Index, row];
            var r = grid.GetCellDisplayRectangle(column.Index, row, false);
            var point = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
            Cursor.Position = grid.PointToScreen(point);
            typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 2, point.X, point.Y, 0) });
        });

        /// <summary>Closes every open form (between tests).</summary>
        public static void CloseAll() => Run(() => { foreach (var f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Dispose(); });
    }
}
