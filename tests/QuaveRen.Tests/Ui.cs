using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QuaveRen.Tests
{
    // Runs the program's forms on one UI thread with a message loop, as the program does, answers the message
    // boxes they show (recording their text), and starts the program the way QuaveRen.exe does: main_2 shows
    // login, which logs the demo user in against the SQL Server stand-in that tests/run starts on QR_SQLPORT.
    internal static class Ui
    {
        private static Control marshal;
        private static readonly Queue<DialogResult> answers = new Queue<DialogResult>();
        public static readonly List<string> Messages = new List<string>();
        public static Func<Form, bool> OnDialog;
        private static readonly Dictionary<Form, DateTime> shown = new Dictionary<Form, DateTime>();
        private static main_2 main;

        // The desktop's opener (xdg-open, which the program hands addresses and documents to under Mono) is stood
        // in for the tests by a script that notes what it is given, so no viewer opens on the test display.
        public static readonly string Opened = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "qr-opener-" + System.Diagnostics.Process.GetCurrentProcess().Id);

        private static void Start()
        {
            System.IO.Directory.CreateDirectory(Opened);
            string opener = System.IO.Path.Combine(Opened, "xdg-open");
            System.IO.File.WriteAllText(opener, "#!/bin/sh\nprintf '%s\\n' \"$1\" >> '" + opener + ".log'\n");
            System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", Opened + ":" + Environment.GetEnvironmentVariable("PATH"));
            QuaveRen.My.MySettings.Default.demo_host = "127.0.0.1," + (Environment.GetEnvironmentVariable("QR_SQLPORT") ?? "1433");
            var ready = new ManualResetEventSlim();
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            var thread = new Thread(() =>
            {
                var control = new Control();
                control.CreateControl();
                var handle = control.Handle;
                marshal = control;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) => AnswerDialogs();
                timer.Start();
                // An exception a handler lets out is noted and the loop goes on, as with .NET's exception dialog.
                Application.ThreadException += (s, e) => { lock (Messages) Messages.Add("unhandled: " + e.Exception.Message); };
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.Wait();
            // At the end of the run the forms close and the loop ends before Mono tears the thread down.
            AppDomain.CurrentDomain.ProcessExit += (s, e) =>
            {
                marshal.BeginInvoke((MethodInvoker)Application.ExitThread);
                thread.Join(10000);
            };
        }

        public static T Run<T>(Func<T> f)
        {
            T result = default(T);
            Run(() => { result = f(); });
            return result;
        }

        public static void Run(Action a)
        {
            lock (answers) if (marshal == null) Start();
            if (!marshal.InvokeRequired) { a(); return; }
            Exception error = null;
            var done = marshal.BeginInvoke((MethodInvoker)(() => { try { a(); } catch (Exception ex) { error = ex; } }));
            if (!done.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(3)))
                throw new TimeoutException("the UI thread did not come back: " + string.Join(" | ", Messages));
            if (error != null) throw new Exception("on the UI thread: " + error.Message, error);
        }

        // A login or a main window made again finds the program's shared connection as a fresh start has it:
        // closed (connect.write_sql leaves it open, and login opens it without asking).
        public static void AsAtStart() => Run(() => connect.con.Close());

        // The next message box is answered with this button (default: its first button).
        public static void Answer(DialogResult result) { lock (answers) answers.Enqueue(result); }

        // Runs an action on the UI thread and gives back the texts of the message boxes it showed.
        public static List<string> Messaged(Action a)
        {
            int from;
            lock (Messages) from = Messages.Count;
            Run(a);
            Application.DoEvents();
            lock (Messages) return Messages.Skip(from).ToList();
        }

        private static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!form.Visible) continue;
                Type type = form.GetType();
                if (type.FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                {
                    string text = (string)type.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    lock (Messages) Messages.Add(text);
                    var buttons = ((Button[])type.GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Where(b => b != null).ToList();
                    DialogResult wanted;
                    lock (answers) wanted = answers.Count > 0 ? answers.Dequeue() : buttons[0].DialogResult;
                    // Mono's Yes and No buttons carry other DialogResults than their names: match the text too.
                    (buttons.FirstOrDefault(b => b.Text.Replace("&", "") == wanted.ToString())
                        ?? buttons.FirstOrDefault(b => b.DialogResult == wanted) ?? buttons[0]).PerformClick();
                }
                else if (form.Modal && OnDialog != null && OnDialog(form))
                {
                    OnDialog = null;
                }
                else if (form.Modal)
                {
                    // A dialog no test answers is closed after a while, so a broken job fails its test instead
                    // of hanging the run.
                    if (!shown.ContainsKey(form)) shown[form] = DateTime.Now;
                    else if (DateTime.Now - shown[form] > TimeSpan.FromSeconds(30))
                    {
                        lock (Messages) Messages.Add("unanswered dialog closed: " + form.Text);
                        shown.Remove(form);
                        form.Close();
                    }
                }
            }
        }

        // The program started as QuaveRen.exe starts it, with the demo user logged in.
        public static main_2 Main
        {
            get
            {
                if (main == null)
                {
                    OnDialog = form =>
                    {
                        if (!(form is login l) || !l.SimpleButton2.Enabled) return false;
                        l.SimpleButton2.PerformClick();
                        return true;
                    };
                    main = Run(() => { var m = new main_2(); m.Show(); return m; });
                    Assert.True(connect.run_app, "login did not let the demo user in: " + string.Join(" | ", Messages));
                }
                return main;
            }
        }

        public static DataTable Query(string sql, params object[] values)
        {
            using (var con = new SqlConnection(connect.strcon1))
            using (var cmd = new SqlCommand(sql, con))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
                var table = new DataTable();
                new SqlDataAdapter(cmd).Fill(table);
                return table;
            }
        }

        // A click in the middle of a grid cell as it is drawn (a check cell toggles, another opens its editor).
        public static void Click(DevExpress.XtraGrid.Views.Grid.GridView view, int rowHandle, string field)
        {
            view.GridControl.Refresh();
            var cell = (System.Drawing.Rectangle)Call(view, "CellBounds", rowHandle, view.Columns[field]);
            Call(view.GridControl, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0));
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }
    }
}
