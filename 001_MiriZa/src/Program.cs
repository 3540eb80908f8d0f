using System;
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
            Application.Run(new frm_login());
        }
    }
}
