using System;
using System.Windows.Forms;

namespace GaldeNor
{
    static class Program
    {
        /// <summary>
        /// Hlavní vstupní bod pro aplikaci.
        /// </summary>
        [MTAThread]
        static void Main()
        {
            Application.Run(new FrmApplication());
        }
    }
}
