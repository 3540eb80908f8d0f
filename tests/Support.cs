using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Npgsql;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MiriZa.Tests
{
    /// <summary>Answers the modal windows a handler opens, and reads the database the program writes.</summary>
    public static class Ui
    {
        /// <summary>Runs action; every window that opens meanwhile is recorded ("title|texts") and
        /// handed to answer (message boxes, and every window when answer is null, are closed).</summary>
        public static List<string> Run(Action action, Action<Form> answer = null)
        {
            var seen = new List<string>();
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 150 };
            var answered = new HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (known.Contains(f) || !f.Visible) continue;
                    bool closeIt = answer == null || f.GetType().FullName.Contains("MessageBox");
                    if (answered.Add(f))
                    {
                        seen.Add(f.Text + "|" + Texts(f));
                        if (!closeIt) f.BeginInvoke((Action)(() => answer(f)));
                    }
                    if (closeIt) f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>Runs action; each window that opens meanwhile is answered once: a message box with
        /// reply(its texts), another window by answer after the timer's tick (so that the windows its steps
        /// open are answered too), or closed when answer is null. Returns the message boxes' texts; windows
        /// the program leaves hidden but undisposed are disposed.</summary>
        public static List<string> Answer(Action action, Action<Form> answer, Func<string, DialogResult> reply)
        {
            var seen = new List<string>();
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var opened = new List<Form>();
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (known.Contains(f) || !f.Visible) continue;
                    known.Add(f);
                    opened.Add(f);
                    if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        seen.Add(Texts(f));
                        f.DialogResult = reply(Texts(f));
                    }
                    else if (answer != null) f.BeginInvoke(answer, f);
                    else f.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            foreach (Form f in opened) if (!f.IsDisposed && !f.Visible) f.Dispose();
            return seen;
        }

        static string Texts(Control c)
        {
            if (c.GetType().FullName.Contains("MessageBox"))
                return string.Join(" ", c.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(c)));
            return string.Join(" ", c.Controls.Cast<Control>().Select(x => x.Text + " " + Texts(x)));
        }

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }
    }

    public static class Db
    {
        public static object Scalar(string sql, string db = "mis1")
        {
            using (var con = new NpgsqlConnection("Host=127.0.0.1;Username=postgres;Password=postgres;Database=" + db))
            {
                con.Open();
                return new NpgsqlCommand(sql, con).ExecuteScalar();
            }
        }

        public static int Exec(string sql, string db = "mis1")
        {
            using (var con = new NpgsqlConnection("Host=127.0.0.1;Username=postgres;Password=postgres;Database=" + db))
            {
                con.Open();
                return new NpgsqlCommand(sql, con).ExecuteNonQuery();
            }
        }
    }
}
