/*
 * Keeps one character's data in three typed tables and moves it to and from a SQL Server Compact
 * database. Each read opens its own connection: GetCharacterDataMainDataTable loads every main
 * row, GetCharacterDataSet loads one PKID's rows into all three tables, and HasCharacterName
 * counts rows with a given name. Update writes pending changes in passes by row state, building
 * each statement in CreateUpdateCommand from the table's columns and primary key, then accepts all
 * changes. The nested TypedDataTable base fixes each table's name, columns and key, and the row
 * classes expose the columns as cast properties.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using DoubleX3rd.Properties;

namespace DoubleX3rd
{
    /// <summary>
    /// キャラクターデータ。The three tables are named and laid out as the database's.
    /// </summary>
    public class CharacterDataSet : DataSet
    {
        /// <summary>
        /// Tables are added in this order, which is the order GetCharacterDataSet fills them and
        /// Update visits them within each pass. The getters below find each table by its TableName,
        /// so those names must match the strings passed by the table constructors.
        /// </summary>
        public CharacterDataSet()
        {
            this.DataSetName = "CharacterDataSet";
            this.Tables.Add(new CharacterDataMainDataTable());
            this.Tables.Add(new CharacterDataSkillDataTable());
            this.Tables.Add(new CharacterEffectsDataTable());
        }

        public CharacterDataMainDataTable CharacterDataMain
        {
            get { return (CharacterDataMainDataTable)this.Tables["CharacterDataMain"]; }
        }

        public CharacterDataSkillDataTable CharacterDataSkill
        {
            get { return (CharacterDataSkillDataTable)this.Tables["CharacterDataSkill"]; }
        }

        public CharacterEffectsDataTable CharacterEffects
        {
            get { return (CharacterEffectsDataTable)this.Tables["CharacterEffects"]; }
        }

        #region データベース

        /// <summary>登録されている全キャラクター</summary>
        public static CharacterDataMainDataTable GetCharacterDataMainDataTable()
        {
            // A null pkid makes Fill leave out the WHERE clause, so every stored character row is
            // loaded.
            var dt = new CharacterDataMainDataTable();
            Fill(dt, null);
            return dt;
        }

        /// <summary>指定されたキャラクターの全データ</summary>
        public static CharacterDataSet GetCharacterDataSet(string pkid)
        {
            var ds = new CharacterDataSet();
            // All three tables have a PKID column, so one key selects the character's main row,
            // skills and effects alike. Loaded rows start Unchanged, so a later Update writes only
            // what is edited afterward.
            foreach (DataTable t in ds.Tables)
            {
                Fill(t, pkid);
            }
            return ds;
        }

        public static bool HasCharacterName(string characterName)
        {
            using (SqlCeConnection cn = new SqlCeConnection(Settings.Default.ConnectionString))
            {
                cn.Open();
                SqlCeCommand cmd = new SqlCeCommand("SELECT COUNT(*) FROM CharacterDataMain WHERE CharacterName = @CharacterName", cn);
                cmd.Parameters.AddWithValue("@CharacterName", characterName);
                // The name goes in as a parameter. ExecuteScalar returns the count, so true means
                // at least one row has that name by the database's own comparison.
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }

        /// <summary>
        /// All the table's stored rows, or only those of the given PKID.
        /// </summary>
        private static void Fill(DataTable table, string pkid)
        {
            using (SqlCeConnection cn = new SqlCeConnection(Settings.Default.ConnectionString))
            {
                cn.Open();
                // The table name is spliced into the text because identifiers can't be parameters.
                // With pkid null the query has no WHERE clause and loads the whole table.
                SqlCeCommand cmd = new SqlCeCommand("SELECT * FROM " + table.TableName + (pkid == null ? "" : " WHERE PKID = @PKID"), cn);
                cmd.Parameters.AddWithValue("@PKID", pkid);
                using (var reader = cmd.ExecuteReader())
                {
                    // Each table has a primary key, so Load matches incoming rows to rows already
                    // held by key instead of adding duplicates.
                    table.Load(reader);
                }
            }
        }

        /// <summary>
        /// Writes every pending change of the three tables: deleted rows by their original key first,
        /// then modified rows by their original key, then added rows. Returns how many rows were
        /// written.
        /// </summary>
        public int Update()
        {
            int count = 0;
            using (SqlCeConnection cn = new SqlCeConnection(Settings.Default.ConnectionString))
            {
                cn.Open();
                // Deletes run first across all tables, so a row that is deleted and a row that is
                // added with the same key are written in a workable order. For the skill key (PKID
                // "a", StatusKbn "x", SerialNo 2), the DELETE frees the key before the INSERT
                // reuses it.
                foreach (DataRowState state in new DataRowState[] { DataRowState.Deleted, DataRowState.Modified, DataRowState.Added })
                {
                    foreach (DataTable t in this.Tables)
                    {
                        // Deleted rows stay in Rows until AcceptChanges, which is what lets the
                        // first pass find them. Unchanged rows match no pass and are never
                        // written.
                        foreach (DataRow row in t.Rows)
                        {
                            if (row.RowState == state)
                            {
                                // ExecuteNonQuery returns the number of rows affected. A Modified
                                // or Deleted row whose original key matches no stored row
                                // therefore adds 0 to the count without an error.
                                count += CreateUpdateCommand(cn, row).ExecuteNonQuery();
                            }
                        }
                    }
                }
            }
            // Reached only when every command succeeds; it drops Deleted rows and marks the rest
            // Unchanged. If a command throws, the row states stay pending, while the commands
            // already run stay written.
            this.AcceptChanges();
            return count;
        }

        private static SqlCeCommand CreateUpdateCommand(SqlCeConnection cn, DataRow row)
        {
            var columns = new List<string>();
            var keys = new List<string>();
            foreach (DataColumn c in row.Table.Columns)
            {
                columns.Add(c.ColumnName);
            }
            foreach (DataColumn c in row.Table.PrimaryKey)
            {
                keys.Add(c.ColumnName + " = @Original_" + c.ColumnName);
            }

            string sql;
            switch (row.RowState)
            {
                case DataRowState.Deleted:
                    sql = string.Format("DELETE FROM {0} WHERE {1}", row.Table.TableName, string.Join(" AND ", keys));
                    break;
                // UPDATE sets every column, key columns included, and finds the row by its
                // original key, so a changed key value is written too.
                case DataRowState.Modified:
                    sql = string.Format("UPDATE {0} SET {1} WHERE {2}", row.Table.TableName,
                        string.Join(", ", columns.ConvertAll(c => c + " = @" + c)), string.Join(" AND ", keys));
                    break;
                // Update passes only Deleted, Modified and Added rows, so this branch handles the
                // Added ones, inserting every column from its current value.
                default:
                    sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", row.Table.TableName,
                        string.Join(", ", columns), string.Join(", ", columns.ConvertAll(c => "@" + c)));
                    break;
            }

            SqlCeCommand cmd = new SqlCeCommand(sql, cn);
            // A Deleted row has no Current version and an Added row has no Original version, and
            // reading either throws. Each kind therefore gets only the parameters it can supply,
            // while Modified rows get both.
            foreach (DataColumn c in row.Table.Columns)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    cmd.Parameters.AddWithValue("@" + c.ColumnName, row[c]);
                }
                if (row.RowState != DataRowState.Added)
                {
                    // Originals are added for every column, while the SQL refers only to the key
                    // columns among them.
                    cmd.Parameters.AddWithValue("@Original_" + c.ColumnName, row[c, DataRowVersion.Original]);
                }
            }
            return cmd;
        }

        #endregion

        #region テーブル

        /// <summary>
        /// A table of typed rows: enumerates them, counts them and indexes them.
        /// </summary>
        public abstract class TypedDataTable<TRow> : TypedTableBase<TRow> where TRow : DataRow
        {
            /// <summary>
            /// Columns must be added before PrimaryKey is set, since the key columns are looked up
            /// by name among them. Setting the key makes those columns unique and non-null, so
            /// adding a row with a duplicate or null key throws.
            /// </summary>
            protected TypedDataTable(string tableName, string[] keyColumns, params DataColumn[] columns)
            {
                this.TableName = tableName;
                this.Columns.AddRange(columns);
                this.PrimaryKey = Array.ConvertAll(keyColumns, name => this.Columns[name]);
            }

            /// <summary>
            /// Count and the indexer go through Rows, which still holds rows marked Deleted until
            /// AcceptChanges; reading a column of such a row throws.
            /// </summary>
            public int Count
            {
                get { return this.Rows.Count; }
            }

            public TRow this[int index]
            {
                get { return (TRow)this.Rows[index]; }
            }

            /// <summary>
            /// Tells DataTable which row class it holds. The NewRowFromBuilder overrides in the
            /// tables below construct that class, and the cast in the indexer relies on every row
            /// being a TRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(TRow);
            }
        }

        /// <summary>
        /// Columns made here allow DBNull, the DataColumn default, except where the primary key
        /// later forbids it.
        /// </summary>
        private static DataColumn StringColumn(string name)
        {
            return new DataColumn(name, typeof(string));
        }

        private static DataColumn IntColumn(string name)
        {
            return new DataColumn(name, typeof(int));
        }

        public class CharacterDataMainDataTable : TypedDataTable<CharacterDataMainRow>
        {
            public CharacterDataMainDataTable()
                : base("CharacterDataMain", new[] { "PKID" },
                    StringColumn("PKID"), StringColumn("CharacterName"), IntColumn("DefaultErosionRate"),
                    new DataColumn("IsBeginning", typeof(bool)), IntColumn("StatusBody"), IntColumn("StatusSense"),
                    IntColumn("StatusMental"), IntColumn("StatusSociety"))
            {
            }

            /// <summary>
            /// The row is created with this table's schema but is not added; the caller must add it
            /// to Rows.
            /// </summary>
            public CharacterDataMainRow NewCharacterDataMainRow()
            {
                return (CharacterDataMainRow)this.NewRow();
            }

            /// <summary>
            /// Row creation in this table, whether through NewRow or Load, comes here, so every row
            /// is a CharacterDataMainRow.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CharacterDataMainRow(builder);
            }
        }

        public class CharacterDataSkillDataTable : TypedDataTable<CharacterDataSkillRow>
        {
            /// <summary>
            /// A skill is unique only by PKID, StatusKbn and SerialNo together, so a character may
            /// repeat one SerialNo under different StatusKbn values.
            /// </summary>
            public CharacterDataSkillDataTable()
                : base("CharacterDataSkill", new[] { "PKID", "StatusKbn", "SerialNo" },
                    StringColumn("PKID"), StringColumn("StatusKbn"), IntColumn("SerialNo"), StringColumn("SkillName"),
                    IntColumn("SkillLevel"))
            {
            }

            public CharacterDataSkillRow NewCharacterDataSkillRow()
            {
                return (CharacterDataSkillRow)this.NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CharacterDataSkillRow(builder);
            }
        }

        public class CharacterEffectsDataTable : TypedDataTable<CharacterEffectsRow>
        {
            /// <summary>
            /// Effects are keyed by PKID and SerialNo; EffectControl numbers each new row from the
            /// highest SerialNo present.
            /// </summary>
            public CharacterEffectsDataTable()
                : base("CharacterEffects", new[] { "PKID", "SerialNo" },
                    StringColumn("PKID"), IntColumn("SerialNo"), StringColumn("EffectName"), StringColumn("Summary"),
                    StringColumn("Timing"), StringColumn("Skill"), StringColumn("ChallengeLevel"), StringColumn("Target"),
                    StringColumn("Range"), IntColumn("ErosionRate"), IntColumn("ErosionRateLimit"), IntColumn("EffectLevel"),
                    IntColumn("DiceBase"), IntColumn("DiceType"), IntColumn("DiceScale"), IntColumn("DiceAdd"), IntColumn("DiceSign"),
                    IntColumn("BonusBase"), IntColumn("BonusType"), IntColumn("BonusScale"), IntColumn("BonusAdd"), IntColumn("BonusSign"),
                    IntColumn("CritBase"), IntColumn("CritType"), IntColumn("CritScale"), IntColumn("CritAdd"), IntColumn("CritSign"),
                    IntColumn("CritUnderLimit"))
            {
            }

            public CharacterEffectsRow NewCharacterEffectsRow()
            {
                return (CharacterEffectsRow)this.NewRow();
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new CharacterEffectsRow(builder);
            }
        }

        #endregion

        #region 行

        /// <summary>
        /// Getters cast the stored object directly. Reading a column that holds DBNull therefore
        /// throws InvalidCastException, and every column of a new row holds DBNull until it is set.
        /// </summary>
        public class CharacterDataMainRow : DataRow
        {
            internal CharacterDataMainRow(DataRowBuilder builder) : base(builder) { }

            public string PKID { get { return (string)this["PKID"]; } set { this["PKID"] = value; } }
            public string CharacterName { get { return (string)this["CharacterName"]; } set { this["CharacterName"] = value; } }
            public int DefaultErosionRate { get { return (int)this["DefaultErosionRate"]; } set { this["DefaultErosionRate"] = value; } }
            public bool IsBeginning { get { return (bool)this["IsBeginning"]; } set { this["IsBeginning"] = value; } }
            public int StatusBody { get { return (int)this["StatusBody"]; } set { this["StatusBody"] = value; } }
            public int StatusSense { get { return (int)this["StatusSense"]; } set { this["StatusSense"] = value; } }
            public int StatusMental { get { return (int)this["StatusMental"]; } set { this["StatusMental"] = value; } }
            public int StatusSociety { get { return (int)this["StatusSociety"]; } set { this["StatusSociety"] = value; } }
        }

        /// <summary>
        /// Properties map one to one onto the columns of CharacterDataSkillDataTable by name, so
        /// renaming a column means changing both places.
        /// </summary>
        public class CharacterDataSkillRow : DataRow
        {
            internal CharacterDataSkillRow(DataRowBuilder builder) : base(builder) { }

            public string PKID { get { return (string)this["PKID"]; } set { this["PKID"] = value; } }
            public string StatusKbn { get { return (string)this["StatusKbn"]; } set { this["StatusKbn"] = value; } }
            public int SerialNo { get { return (int)this["SerialNo"]; } set { this["SerialNo"] = value; } }
            public string SkillName { get { return (string)this["SkillName"]; } set { this["SkillName"] = value; } }
            public int SkillLevel { get { return (int)this["SkillLevel"]; } set { this["SkillLevel"] = value; } }
        }

        /// <summary>
        /// Each Base, Type, Scale, Add and Sign group feeds EffectControl.GetValue, and a
        /// CritUnderLimit of 0 is skipped by EffectControl.UnderCritical.
        /// </summary>
        public class CharacterEffectsRow : DataRow
        {
            internal CharacterEffectsRow(DataRowBuilder builder) : base(builder) { }

            public string PKID { get { return (string)this["PKID"]; } set { this["PKID"] = value; } }
            public int SerialNo { get { return (int)this["SerialNo"]; } set { this["SerialNo"] = value; } }
            public string EffectName { get { return (string)this["EffectName"]; } set { this["EffectName"] = value; } }
            public string Summary { get { return (string)this["Summary"]; } set { this["Summary"] = value; } }
            public string Timing { get { return (string)this["Timing"]; } set { this["Timing"] = value; } }
            public string Skill { get { return (string)this["Skill"]; } set { this["Skill"] = value; } }
            public string ChallengeLevel { get { return (string)this["ChallengeLevel"]; } set { this["ChallengeLevel"] = value; } }
            public string Target { get { return (string)this["Target"]; } set { this["Target"] = value; } }
            public string Range { get { return (string)this["Range"]; } set { this["Range"] = value; } }
            public int ErosionRate { get { return (int)this["ErosionRate"]; } set { this["ErosionRate"] = value; } }
            public int ErosionRateLimit { get { return (int)this["ErosionRateLimit"]; } set { this["ErosionRateLimit"] = value; } }
            public int EffectLevel { get { return (int)this["EffectLevel"]; } set { this["EffectLevel"] = value; } }
            public int DiceBase { get { return (int)this["DiceBase"]; } set { this["DiceBase"] = value; } }
            public int DiceType { get { return (int)this["DiceType"]; } set { this["DiceType"] = value; } }
            public int DiceScale { get { return (int)this["DiceScale"]; } set { this["DiceScale"] = value; } }
            public int DiceAdd { get { return (int)this["DiceAdd"]; } set { this["DiceAdd"] = value; } }
            public int DiceSign { get { return (int)this["DiceSign"]; } set { this["DiceSign"] = value; } }
            public int BonusBase { get { return (int)this["BonusBase"]; } set { this["BonusBase"] = value; } }
            public int BonusType { get { return (int)this["BonusType"]; } set { this["BonusType"] = value; } }
            public int BonusScale { get { return (int)this["BonusScale"]; } set { this["BonusScale"] = value; } }
            public int BonusAdd { get { return (int)this["BonusAdd"]; } set { this["BonusAdd"] = value; } }
            public int BonusSign { get { return (int)this["BonusSign"]; } set { this["BonusSign"] = value; } }
            public int CritBase { get { return (int)this["CritBase"]; } set { this["CritBase"] = value; } }
            public int CritType { get { return (int)this["CritType"]; } set { this["CritType"] = value; } }
            public int CritScale { get { return (int)this["CritScale"]; } set { this["CritScale"] = value; } }
            public int CritAdd { get { return (int)this["CritAdd"]; } set { this["CritAdd"] = value; } }
            public int CritSign { get { return (int)this["CritSign"]; } set { this["CritSign"] = value; } }
            public int CritUnderLimit { get { return (int)this["CritUnderLimit"]; } set { this["CritUnderLimit"] = value; } }
        }

        #endregion
    }
}
