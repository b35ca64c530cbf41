/*
 * Starts the Windows Forms application. It sets up visual styles and text rendering, makes sure
 * the local SQL Server Compact database exists with its three character tables, and only then
 * opens Form1. The database step runs first, so the schema is in place by the time Form1 is
 * created.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.IO;
using DoubleX3rd.Properties;

namespace DoubleX3rd
{
    static class Program
    {
        /// <summary>
        /// This is a relative path, so the existence check looks in the process's current working
        /// directory. It is separate from the connection string, which is what is actually used to
        /// create the database.
        /// </summary>
        private const string DatabaseFile = "dxdb.sdf";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must be called before any window is created, because Windows Forms throws if it
            // is called later.
            Application.SetCompatibleTextRenderingDefault(false);
            InitializeDatabase();
            Application.Run(new Form1());
        }

        static void InitializeDatabase()
        {
            // The database and its schema are created only when the file is absent. An existing
            // file is left untouched, even if tables are missing.
            if (!File.Exists(DatabaseFile))
            {
                // create if not exists
                using (SqlCeEngine en = new SqlCeEngine(Settings.Default.ConnectionString))
                    en.CreateDatabase();

                // generate schema
                using (SqlCeConnection cn = new SqlCeConnection(Settings.Default.ConnectionString))
                {
                    cn.Open();
                    // The statements run in order on one open connection. The skill and effect
                    // tables share the PKID column with CharacterDataMain but declare no foreign
                    // keys. If a statement throws, the remaining statements are not run and the
                    // exception leaves Main.
                    foreach (string sql in new string[] {
                        "CREATE TABLE CharacterDataMain (PKID nvarchar(36) NOT NULL PRIMARY KEY, CharacterName nvarchar(100) NOT NULL, DefaultErosionRate int NOT NULL, IsBeginning bit NOT NULL, StatusBody int NOT NULL, StatusSense int NOT NULL, StatusMental int NOT NULL, StatusSociety int NOT NULL)",
                        "CREATE TABLE CharacterDataSkill (PKID nvarchar(36) NOT NULL, StatusKbn nchar(1) NOT NULL, SerialNo int NOT NULL, SkillName nvarchar(100) NOT NULL, SkillLevel int NOT NULL, PRIMARY KEY (PKID, StatusKbn, SerialNo))",
                        "CREATE TABLE CharacterEffects (PKID nvarchar(36) NOT NULL, SerialNo int NOT NULL, EffectName nvarchar(100) NOT NULL, Summary nvarchar(4000), Timing nvarchar(100), Skill nvarchar(100), ChallengeLevel nvarchar(100), Target nvarchar(100), Range nvarchar(100), "
                        + "ErosionRate int NOT NULL, ErosionRateLimit int NOT NULL, EffectLevel int NOT NULL, DiceBase int NOT NULL, DiceType int NOT NULL, DiceScale int NOT NULL, DiceAdd int NOT NULL, DiceSign int NOT NULL, BonusBase int NOT NULL, BonusType int NOT NULL, BonusScale int NOT NULL, BonusAdd int NOT NULL, BonusSign int NOT NULL, "
                        + "CritBase int NOT NULL, CritType int NOT NULL, CritScale int NOT NULL, CritAdd int NOT NULL, CritSign int NOT NULL, CritUnderLimit int NOT NULL, PRIMARY KEY (PKID, SerialNo))" })
                    {
                        // Each statement gets its own command, because SQL Server Compact runs one
                        // statement per command.
                        SqlCeCommand cmd = new SqlCeCommand(sql, cn);
                        cmd.ExecuteNonQuery();
                    }
                    cn.Close();
                }

            }
        }
    }
}
