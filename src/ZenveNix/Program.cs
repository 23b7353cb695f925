using System;
using System.Windows.Forms;


namespace ZenveNix.UI
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment for clipboard and dialogs.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Blocks until this form closes, then the process exits.
            Application.Run(new ZenveNixUI());
        }
    }
}
