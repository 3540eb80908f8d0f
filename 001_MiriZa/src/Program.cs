using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiriZa
{
    static class Program
    {
        /// <summary>Starts the program at the login window.</summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Forms shown with ShowDialog and never disposed are disposed here, after the loop,
            // instead of by Mono's finalizer at exit, which may free their images first.
            HashSet<Form> opened = new HashSet<Form>();
            Application.Idle += delegate { foreach (Form f in Application.OpenForms) opened.Add(f); };
            Application.Run(new frm_login());
            foreach (Form f in opened) if (!f.IsDisposed) f.Dispose();
        }
    }
}
