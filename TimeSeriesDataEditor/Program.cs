using System;
using System.Windows.Forms;

namespace TimeSeriesDataEditor
{
    static class Program
    {
        /// <summary>
        /// The main entry point. Each argument is a file for MainFrm to open.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new MainFrm(args));
        }
    }
}
