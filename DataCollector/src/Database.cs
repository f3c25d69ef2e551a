/*
 * Stores two linked tables, COLUMNS and TAGS, in a SQLite file and exposes each as a DataTable
 * that callers edit and save back through updateTable. openDatabase only builds the connection
 * string. load_column_table then load_tags_table each probe their table, rebuild it when it is
 * empty or missing, and fill a DataTable through an adapter whose write commands are adjusted by
 * hand. Columns must load first, because rebuilding COLUMNS also drops TAGS, which the tag load
 * then recreates. Direct queries go through runCommand, which opens and closes the shared
 * connection per call and turns failures into a message box and -1.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace DataCollector
{
    public class Database
    {
        #region SQL
        private SQLiteConnection dbaseConnection;
        private SQLiteDataAdapter DT_tags_adapter, DT_columns_adapter, userRecordsAdapter;

        public DataTable DT_tags, DT_columns, DT_userRecords;
        /// <summary>
        /// Returns 0 even when loading fails; errors surface only as message boxes.
        /// </summary>
        public int openDatabase(string pathToDbase, bool createIfMissing)
        {
            dbaseConnection = new SQLiteConnection();
            SQLiteConnectionStringBuilder b = new SQLiteConnectionStringBuilder();
            b.DataSource = pathToDbase;
            // Foreign keys are then enforced, so a tag's COLUMN_ID must name an existing column,
            // and a column that still has tags cannot be deleted.
            b.ForeignKeys = true;
            // With createIfMissing false, a nonexistent file makes opening fail instead of
            // creating an empty database.
            b.FailIfMissing = !createIfMissing;
            dbaseConnection.ConnectionString = b.ConnectionString;

            try
            {
                load_column_table();
                load_tags_table();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            return 0;
        }
        /// <summary>
        /// Destructive: it drops TAGS first because TAGS rows reference COLUMNS, and it runs the
        /// rebuild in one transaction. COLUMN_ID, being INTEGER PRIMARY KEY, is the rowid, which
        /// the insert command's last_insert_rowid() lookup relies on.
        /// </summary>
        private void createColumnsTable()
        {
            string cmdString = @"
                BEGIN TRANSACTION;
                DROP TABLE IF EXISTS TAGS;
                DROP TABLE IF EXISTS COLUMNS;
                CREATE TABLE COLUMNS ('COLUMN_ID' INTEGER PRIMARY KEY,
                'COLUMN_NAME' CHAR(50) NOT NULL UNIQUE COLLATE NOCASE,
                'COLUMN_TYPE' CHAR(16) NOT NULL DEFAULT 'SITUATION', /* ONE OF 4 POSSIBILITIES: 'SITUATION', 'ACTION', 'OUTCOME', 'TIME' */
                'IS_NUMERIC' BOOLEAN NOT NULL DEFAULT FALSE, 
                'METRICS_NEEDED' BOOLEAN NOT NULL DEFAULT FALSE,
                'RANGE_MIN' REAL NOT NULL DEFAULT 0,
                'RANGE_MAX' REAL NOT NULL DEFAULT 0,
                'DISPLAY_ORDER' NOT NULL DEFAULT 1
                );

                COMMIT;
                ";
            runQuery(cmdString, QueryDataType.Nothing);
        }
        private void load_column_table()
        {
            if (DT_columns != null)
                DT_columns.Clear();

            // ExecuteScalar gives the first cell of the first row, here a COLUMN_ID. An empty
            // table gives null, which converts to 0, and a failed query gives -1.
            int q = Convert.ToInt32(runQuery("SELECT * FROM COLUMNS", QueryDataType.Scalar));
            // A -1 cannot tell a missing table from another error, so sqlite_master is asked
            // before anything is rebuilt.
            if (q == -1 && tableExists("COLUMNS"))
                q = 1;
            // For a fresh file, the query fails (-1), sqlite_master finds no table, q stays -1 and
            // the table is created. An existing but empty table gives 0 and is rebuilt as well.
            if (q <= 0)
            {
                createColumnsTable();
            }
            DT_columns_adapter = new SQLiteDataAdapter("SELECT * FROM COLUMNS ORDER BY DISPLAY_ORDER, COLUMN_ID", dbaseConnection);
            DT_columns_adapter.MissingSchemaAction = MissingSchemaAction.Add;
            SQLiteCommandBuilder scb = new SQLiteCommandBuilder(DT_columns_adapter);

            DT_columns_adapter.InsertCommand = (SQLiteCommand)scb.GetInsertCommand(true).Clone();
            // The appended select returns the new row, and FirstReturnedRecord copies its
            // generated COLUMN_ID back into the DataRow, so new rows get their real key after
            // Update.
            DT_columns_adapter.InsertCommand.CommandText += string.Format(";SELECT * FROM COLUMNS WHERE last_insert_rowid() = COLUMN_ID");
            DT_columns_adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;

            DT_columns_adapter.UpdateCommand = (SQLiteCommand)scb.GetUpdateCommand(true).Clone();
            // Rows are matched on the original key alone, so changes made to other columns in the
            // file since the fill do not block the update.
            DT_columns_adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[COLUMNS] SET [COLUMN_ID] = @COLUMN_ID, [COLUMN_NAME] = @COLUMN_NAME, [COLUMN_TYPE] = @COLUMN_TYPE, [IS_NUMERIC] = @IS_NUMERIC, [METRICS_NEEDED] = @METRICS_NEEDED, [RANGE_MIN] = @RANGE_MIN, [RANGE_MAX] = @RANGE_MAX, [DISPLAY_ORDER] = @DISPLAY_ORDER WHERE ([COLUMN_ID] = @Original_COLUMN_ID)";

            DT_columns_adapter.DeleteCommand = (SQLiteCommand)scb.GetDeleteCommand(true).Clone();
            DT_columns_adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[COLUMNS] WHERE ([COLUMN_ID] = @Original_COLUMN_ID)";

            // Clearing the old table empties it for anyone still holding that reference before a
            // new table replaces it.
            if (DT_columns != null)
                DT_columns.Clear();
            DT_columns = new DataTable();
            DT_columns_adapter.Fill(DT_columns);
        }
        /// <summary>
        /// The adapter is chosen by reference identity, so only the exact instances held in these
        /// fields can be saved. Any other table, or a failed save, has its pending edits rejected
        /// and returns false.
        /// </summary>
        public bool updateTable(DataTable tbl)
        {
            if (tbl == null)
                return false;
            SQLiteDataAdapter adapter = null;
            if (tbl == DT_tags)
                adapter = DT_tags_adapter;
            else if (tbl == DT_columns)
                adapter = DT_columns_adapter;
            else if (tbl == DT_userRecords)
                adapter = userRecordsAdapter;
            if (adapter == null)
            {
                tbl.RejectChanges();
                return false;
            }
            SQLiteErrorCode e = updateTable(adapter, tbl);
            if (e != SQLiteErrorCode.Ok)
            {
                tbl.RejectChanges();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Rebuilds TAGS empty. The unique index on COLUMN_ID and a case-insensitive TAG_NAME lets
        /// one name appear under several columns, but only once per column.
        /// </summary>
        private void createTagsTable()
        {
            string cmdString = @"
                BEGIN TRANSACTION;
                DROP TABLE IF EXISTS TAGS;
                CREATE TABLE TAGS (
                    'TAG_ID' INTEGER PRIMARY KEY AUTOINCREMENT,
                    'TAG_NAME' char(50) NOT NULL COLLATE NOCASE,
                    'COLUMN_ID' INTEGER NOT NULL,
                    'DISPLAY_ORDER' INTEGER NOT NULL DEFAULT 1000,
                    FOREIGN KEY (COLUMN_ID) REFERENCES COLUMNS(COLUMN_ID)
                );
                CREATE UNIQUE INDEX IDX_COLUMN_ID_TAG_NAME ON TAGS(COLUMN_ID, TAG_NAME);                
                COMMIT;
             ";
            runQuery(cmdString, QueryDataType.Nothing);
        }
        private void load_tags_table()
        {
            // Unlike the column probe, this counts rows, so an empty table gives 0 and is rebuilt,
            // and -1 is resolved through sqlite_master as for COLUMNS.
            int q = Convert.ToInt32(runQuery("SELECT COUNT(*) FROM TAGS", QueryDataType.Scalar));
            if (q == -1 && tableExists("TAGS"))
                q = 1;
            if (q <= 0)
            {
                createTagsTable();
            }

            DT_tags_adapter = new SQLiteDataAdapter("SELECT * FROM TAGS ORDER BY DISPLAY_ORDER, TAG_NAME", dbaseConnection);
            DT_tags_adapter.MissingSchemaAction = MissingSchemaAction.Add;
            SQLiteCommandBuilder scb = new SQLiteCommandBuilder(DT_tags_adapter);

            DT_tags_adapter.InsertCommand = (SQLiteCommand)scb.GetInsertCommand().Clone();
            // The inserted row is read back so that its TAG_ID lands in the DataRow.
            DT_tags_adapter.InsertCommand.CommandText += string.Format(";SELECT * FROM TAGS where TAG_ID = last_insert_rowid()");
            DT_tags_adapter.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;

            DT_tags_adapter.UpdateCommand = (SQLiteCommand)scb.GetUpdateCommand(true).Clone();
            // Update and delete match only on the original TAG_ID, as for COLUMNS.
            DT_tags_adapter.UpdateCommand.CommandText = "UPDATE [main].[sqlite_default_schema].[TAGS] SET [COLUMN_ID] = @COLUMN_ID, [TAG_NAME] = @TAG_NAME, [DISPLAY_ORDER] = @DISPLAY_ORDER WHERE ([TAG_ID] = @Original_TAG_ID)"; 
            DT_tags_adapter.DeleteCommand = (SQLiteCommand)scb.GetDeleteCommand(true).Clone();
            DT_tags_adapter.DeleteCommand.CommandText = "DELETE FROM [main].[sqlite_default_schema].[TAGS] WHERE ([TAG_ID] = @Original_TAG_ID)";

            DT_tags = new DataTable();
            DT_tags_adapter.Fill(DT_tags);
        }
        /// <summary>
        /// Reduces any query to an int: -1 on failure, the scalar or affected-row count otherwise,
        /// or the loaded row count for Data. A scalar that is itself -1 reads the same as a
        /// failure.
        /// </summary>
        private object runQuery(string theQuery, QueryDataType qType)
        {
            DataTable dt = null;
            int q = Convert.ToInt32(runQuery(theQuery, qType, ref dt));
            if (q == -1)
                return -1;
            if (qType != QueryDataType.Data)
                return q;
            if (dt == null)
                return 0;
            return dt.Rows.Count;
        }

        /// <summary>
        /// A failed probe query is not taken for a missing table: only sqlite_master can say the
        /// table is gone, and an error here counts as present, so no data is dropped.
        /// </summary>
        private bool tableExists(string tableName)
        {
            SQLiteCommand cmd = new SQLiteCommand("SELECT COUNT(*) FROM sqlite_master WHERE type = 'table' AND name = @name");
            cmd.Parameters.AddWithValue("@name", tableName);
            return Convert.ToInt32(runCommand(cmd, QueryDataType.Scalar)) != 0;
        }

        /// <summary>
        /// Data loads every row into a new DataTable, Scalar returns the first cell, and Nothing
        /// runs a non-query and returns the affected-row count.
        /// </summary>
        private enum QueryDataType { Data, Scalar, Nothing };
        private object runQuery(string theQuery, QueryDataType qType, ref DataTable dt)
        {
            SQLiteCommand cmd = new SQLiteCommand(dbaseConnection);
            cmd.CommandText = theQuery;
            return runCommand(cmd, qType, ref dt);
        }
        private object runCommand(SQLiteCommand cmd)
        {
            DataTable theTable = null;
            return runCommand(cmd, QueryDataType.Nothing, ref theTable);
        }
        private object runCommand(SQLiteCommand cmd, QueryDataType qType)
        {
            DataTable theTable = null;
            return runCommand(cmd, qType, ref theTable);
        }

        /// <summary>
        /// The connection is opened for this one command and closed in finally, so it is closed
        /// between calls whether the command succeeds or fails.
        /// </summary>
        private object runCommand(SQLiteCommand cmd, QueryDataType qType, ref DataTable dt)
        {
            object ret = null;
            try
            {
                dbaseConnection.Open();
                // The command's own connection is overwritten, so a command built without one, as
                // in tableExists, still runs here.
                cmd.Connection = dbaseConnection;
                if (qType == QueryDataType.Data)
                {
                    SQLiteDataReader dataReader = cmd.ExecuteReader();
                    dt = new DataTable();
                    dt.Load(dataReader);
                    ret = dt.Rows.Count;
                }
                else if (qType == QueryDataType.Nothing)
                {
                    ret = cmd.ExecuteNonQuery();
                }
                else
                {
                    ret = cmd.ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                ret = -1;
            }
            finally
            {
                dbaseConnection.Close();
            }

            return ret;
        }
        /// <summary>
        /// Only SQLiteException is caught, and its result code is returned; other exceptions from
        /// Update reach the caller. A null adapter gives Misuse without touching the table.
        /// </summary>
        private SQLiteErrorCode updateTable(SQLiteDataAdapter adapter, DataTable table)
        {
            SQLiteErrorCode retVal = SQLiteErrorCode.Ok;
            try
            {
                if (adapter == null)
                    return SQLiteErrorCode.Misuse;
                adapter.Update(table);
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show(ex.Message);
                retVal = ex.ResultCode;
            }

            return retVal;
        }
        #endregion
    }
}
