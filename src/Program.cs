using System;
using System.Windows.Forms;

namespace Restpos_winform
{
    static class Program
    {
        /// <summary>
        /// The program starts on the login screen.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Login());
        }
    }
}
