/*
 * Sets up WinForms rendering, creates the shared database access from the "WorkBook" connection
 * string, runs the main window, and disposes that access when the window closes.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using WorkBook_Report_Editor.DataAccess;

namespace WorkBook_Report_Editor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            using (DatabaseDataAccess.CreateInstance(ConfigurationManager.ConnectionStrings["WorkBook"].ConnectionString))
            {
                Application.Run(new RapportEditor());
            }
        }
    }
}
