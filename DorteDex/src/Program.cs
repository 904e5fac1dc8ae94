using System;
using System.Windows.Forms;

namespace DorteDex
{
    static class Program
    {
        /// <summary>
        /// args[0], when given, is the ID of an album to open at start.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new FormPlayer(args.Length > 0 ? args[0] : ""));
        }
    }
}
