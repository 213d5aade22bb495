/*
 * Entry point: turns on visual styles, then hands control to clsLogin's login routine.
 */
using System;
using System.Windows.Forms;
using FenlaRo.BusinessLogic;

namespace FenlaRo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            new clsLogin().logininsystem();
        }
    }
}
