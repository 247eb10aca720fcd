/*
 * Starts the application. It stores fixed values in Argumentos, or empty strings plus a message
 * box if that fails, then runs the main form on this thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace ReporteTorroBex
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {  
                Argumentos.interno = "160800001";
                Argumentos.subRegimen = "EC01";
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo obtener el interno." + ex.Message);
                Argumentos.interno = "";
                Argumentos.subRegimen = "";
            }
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Argumentos must already be set here, because the form's Load handler reads interno.
            Application.Run(new frmMain());
        }
    }
}
