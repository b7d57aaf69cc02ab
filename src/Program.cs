using System;
using System.Windows.Forms;

namespace BrareRen
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new maintestform());
        }
    }
}
