using System;
using System.Windows.Forms;

namespace Mindmap3D
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Stored in the static field before Run, so other code can reach the main form.
            Mindmap3D.Interface.frmMain.instance = new Mindmap3D.Interface.frmMain();
            Application.Run(Mindmap3D.Interface.frmMain.instance);
        }
    }
}
