/*
 * Starts the main window on an STA thread and shows any exception that escapes its message loop in
 * an error box before the process ends.
 */
using System;
using System.Windows.Forms;

namespace Orinoco
{
    static class Program
    {
        /// <summary>
        /// Haupteingangspunkt der Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            try
            {
                Application.Run(new FormMain());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Fataler Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            
        }
    }
}
