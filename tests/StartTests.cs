/*
 * Drives the login form, the main window and its menu handlers by reflection, through Ui.Run,
 * which records each window opening while an action runs as "title|texts" and closes it. Login
 * fills the two text boxes and calls the submit handler; the tests then check the recorded texts,
 * form visibility and Application.OpenForms. The menu tests set LogonDatas fields directly and
 * build frm_main without logging in.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MiriZa.Tests
{
    /// <summary>J1-J3: login, main window, Log Off; the GF gate of the gated menu items.</summary>
    public class StartTests
    {
        /// <summary>
        /// Returns the login form whether or not the login succeeds; seen holds every window the
        /// submit handler opened while Ui.Run's timer could tick.
        /// </summary>
        static frm_login Login(string id, string password, out System.Collections.Generic.List<string> seen)
        {
            frm_login f = new frm_login();
            f.Show();
            Ui.Get<TextBox>(f, "txt_user_id").Text = id;
            Ui.Get<TextBox>(f, "txt_user_password").Text = password;
            seen = Ui.Run(() => Ui.Click(f, "btn_submit_Click"));
            return f;
        }

        [Fact]
        public void Good_login_opens_main_window_and_log_off_shows_login_again()
        {
            frm_login login = Login("gf001", "gf001", out var seen);
            // Last() takes the newest main window, because other tests can leave main windows open
            // or only hidden.
            frm_main main = Application.OpenForms.OfType<frm_main>().Last();
            Assert.Empty(seen);
            Assert.False(login.Visible);
            Assert.EndsWith("ผู้ดูแลระบบ", main.Text);
            // This handler is Log Off, and it must make the same login form visible again.
            Ui.Click(main, "menuItem40ToolStripMenuItem_Click");
            Assert.True(login.Visible);
            login.Close();
        }

        [Fact]
        public void Exit_closes_every_window()
        {
            // Exit ends the message loops of the whole process: it runs in a runner of its own.
            if (Environment.GetEnvironmentVariable("MIRIZA_EXIT") == null)
            {
                var start = new ProcessStartInfo("mono", "xunit.console.exe tests.dll -noappdomain -method " + GetType().FullName + "." + nameof(Exit_closes_every_window))
                { WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory, UseShellExecute = false, RedirectStandardOutput = true };
                start.EnvironmentVariables["MIRIZA_EXIT"] = "1";
                Process runner = Process.Start(start);
                // Reads the child's output to the end before waiting, so the child cannot block on
                // a full pipe; the wait is 120000 ms, two minutes.
                runner.StandardOutput.ReadToEnd();
                Assert.True(runner.WaitForExit(120000));
                Assert.Equal(0, runner.ExitCode);
                return;
            }
            frm_login login = Login("gf001", "gf001", out var seen);
            frm_main main = Application.OpenForms.OfType<frm_main>().Last();
            Ui.Click(main, "menuItem41ToolStripMenuItem_Click");
            Assert.Empty(Application.OpenForms);
        }

        [Fact]
        public void Wrong_password_is_refused_and_login_stays()
        {
            // Counts the main windows already open, so the check at the end only detects one added
            // by this failed login.
            int mains = Application.OpenForms.OfType<frm_main>().Count();
            frm_login login = Login("gf001", "wrong", out var seen);
            Assert.Contains(seen, s => s.Contains("รหัสผู้ใช้ หรือ รหัสผ่านไม่ถูกต้อง!"));
            Assert.True(login.Visible);
            Assert.Equal(mains, Application.OpenForms.OfType<frm_main>().Count());
            login.Close();
        }

        [Fact]
        public void Every_menu_item_opens_its_window_or_notice()
        {
            // gf001 passes the GF gate; Gf_gate_refuses_other_users uses au001 to be refused.
            LogonDatas.cUserId = "gf001";
            LogonDatas.cUserDepartment = "01000";
            frm_main main = new frm_main();
            main.Show();
            // Flattens the menu tree and keeps the enabled, available leaves; Log Off and Exit are
            // skipped because they would hide or close the windows.
            var items = Ui.Get<MenuStrip>(main, "menuStrip1").Items.OfType<ToolStripMenuItem>().SelectMany(All)
                .Where(i => i.DropDownItems.Count == 0 && i.Enabled && i.Available && !i.Name.StartsWith("menuItem40") && !i.Name.StartsWith("menuItem41"));
            foreach (ToolStripMenuItem item in items)
                Assert.True(Ui.Run(() => item.PerformClick()).Count > 0, item.Text);
            main.Hide();
        }

        static System.Collections.Generic.IEnumerable<ToolStripMenuItem> All(ToolStripMenuItem i)
        {
            // Yields the item first, then its descendants depth-first.
            return new[] { i }.Concat(i.DropDownItems.OfType<ToolStripMenuItem>().SelectMany(All));
        }

        [Fact]
        public void Gf_gate_refuses_other_users()
        {
            LogonDatas.cUserId = "au001";
            frm_main main = new frm_main();
            // The form is never shown; the handler should open exactly one refusal message box.
            var seen = Ui.Run(() => Ui.Click(main, "menuItem1ToolStripMenuItem_Click"));
            Assert.Single(seen);
            Assert.Contains("คุณไม่มีสิทธิ์ใช้งานส่วนนี้!", seen[0]);
            main.Dispose();
        }
    }
}
