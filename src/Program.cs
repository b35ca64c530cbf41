using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.IO;
using DoubleX3rd.Properties;

namespace DoubleX3rd
{
    static class Program
    {
        private const string DatabaseFile = "dxdb.sdf";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }

        static void InitializeDatabase()
        {
            // The relative path resolves against the working directory, and the connection string
            // must name this same file, or the check and the created database disagree.
            if (!File.Exists(DatabaseFile))
            {
                // create if not exists
                using (SqlCeEngine en = new SqlCeEngine(Settings.Default.ConnectionString))
                    en.CreateDatabase();

                // generate schema
                using (SqlCeConnection cn = new SqlCeConnection(Settings.Default.ConnectionString))
                {
                    cn.Open();
                    SqlCeCommand cmd = new SqlCeCommand("", cn);
                    cmd.ExecuteNonQuery();
                    cn.Close();
                }

            }
        }
    }
}
