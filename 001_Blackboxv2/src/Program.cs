using System;
using System.Windows.Forms;

namespace Blackbox_v2
{
    static class Program
    {
        /// <summary>
        /// The start window hides itself when a module opens; the module window ends the program
        /// with Application.Exit when the user closes it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new BlackBoxFirstXtraForm());
        }
    }
}
