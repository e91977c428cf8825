using System;
using System.Windows.Forms;

namespace VendaBalcao
{
    static class Program
    {
        /// <summary>
        /// Starts the desktop program: the main window asks for the logon before it shows, and the
        /// program ends when that first logon is cancelled.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            FrmPrincipal oFrmPrincipal = new FrmPrincipal();
            if (oFrmPrincipal.bExitApp)
                return;

            Application.Run(oFrmPrincipal);
        }
    }
}
