/*
 * Static SQLite helpers that read table names and folder records from the database at
 * Form1.sql_path. Every method opens a fresh connection into the shared static field, runs one
 * query, and closes and disposes that connection in a finally block, so no connection outlives a
 * call. Folders are rows of the note table whose notegroup is '<Folders>'. Query errors show a
 * message box and give a fallback result, except in isFolderKeyTaken, which lets them propagate.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

namespace NotesKeeper
{
    class database
    {
        /// <summary>
        /// Holds only the connection of the call in progress; each method overwrites it before
        /// opening.
        /// </summary>
        static SQLiteConnection m_dbConnection;
        /// <summary>
        /// Returns the names of all tables from sqlite_master, sorted by name.
        /// </summary>
        public static List<string> tableNames()
        {
            List<string> table_names = new List<string>();
            m_dbConnection = new SQLiteConnection(Form1.sql_path);

            // The connection is opened outside the try, so a failure to connect reaches the
            // caller, not the message box.
            m_dbConnection.Open();
            SQLiteDataReader sqlite_datareader = null;
            try
            {
                string sql = "SELECT name FROM sqlite_master WHERE type = 'table' ORDER BY 1";
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                sqlite_datareader = command.ExecuteReader();
                while (sqlite_datareader.Read())
                {
                    table_names.Add( sqlite_datareader["name"].ToString());
                }

                sqlite_datareader.Close();
                sqlite_datareader.Dispose();

            }
            catch (Exception exc)
            {
                // On failure, the list keeps whatever names were read before the error, possibly
                // none.
                MessageBox.Show("Tables names can't be retrieved\n\n" + exc.Message, "Error at getting the tables names");
            }
            finally
            {
                // The reader is still open here only if the query threw after the reader was
                // created; the normal path has already closed it.
                if (sqlite_datareader != null && !sqlite_datareader.IsClosed)
                {
                    sqlite_datareader.Close();
                    sqlite_datareader.Dispose();
                }
                m_dbConnection.Close();
                m_dbConnection.Dispose();
                GC.Collect();
            }

            return table_names;
        }
        /// <summary>
        /// A folder's key is its name without spaces. Its parent, its links and its contents are
        /// all looked up by it, so no two folders may share one.
        /// </summary>
        public static bool isFolderKeyTaken(string key)
        {
            // Any query error here propagates, but the finally block still closes the connection.
            m_dbConnection = new SQLiteConnection(Form1.sql_path);
            m_dbConnection.Open();
            try
            {
                // Matches the key against the note column of folder rows, so "WorkNotes" is taken
                // once any folder row stores that value.
                using (SQLiteCommand command = new SQLiteCommand("SELECT count(*) FROM note WHERE notegroup = '<Folders>' AND note = @note", m_dbConnection))
                {
                    command.Parameters.AddWithValue("@note", key);
                    return Convert.ToInt32(command.ExecuteScalar()) > 0;
                }
            }
            finally
            {
                m_dbConnection.Close();
                m_dbConnection.Dispose();
            }
        }
        /// <summary>
        /// Reports whether any note row, in any group, has the given title; the first match ends
        /// the read.
        /// </summary>
        public static bool isFolderExists(string foldername, string currenttable)
        {
            bool hasit = false;
            m_dbConnection = new SQLiteConnection(Form1.sql_path);
        
            m_dbConnection.Open();
            SQLiteDataReader sqlite_datareader = null;
            try
            {
                string sql = "SELECT title FROM note where title = @title";
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                command.Parameters.AddWithValue("@title", foldername);
                sqlite_datareader = command.ExecuteReader();
                while (sqlite_datareader.Read())
                {
                    hasit = true;
                    break;
                }

                sqlite_datareader.Close();
                sqlite_datareader.Dispose();

            }
            catch (Exception exc)
            {
                MessageBox.Show("Searching for folder name if exists failed\n\n" + exc.Message, "Error at searching for folder name");
                // A failed search answers true, so callers see the name as taken.
                hasit = true;
            }
            finally
            {
                if (sqlite_datareader != null && !sqlite_datareader.IsClosed)
                {
                    sqlite_datareader.Close();
                    sqlite_datareader.Dispose();
                }
                m_dbConnection.Close();
                m_dbConnection.Dispose();
                GC.Collect();
            }

            return hasit;
        }
        /// <summary>
        /// Every getFolders call reuses this list, so a list returned earlier is cleared and
        /// refilled by the next call.
        /// </summary>
        static List<string> folders = new List<string>();
        public static List<string> getFolders()
        {
            folders.Clear();
            m_dbConnection = new SQLiteConnection(Form1.sql_path);

            m_dbConnection.Open();
            SQLiteDataReader sqlite_datareader = null;
            try
            {
                // Rows whose folder column matches 'trash' are left out; SQLite's LIKE ignores
                // ASCII case, so 'Trash' is excluded too.
                string sql = "SELECT title FROM note WHERE notegroup = '<Folders>' AND folder NOT LIKE 'trash'";
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                sqlite_datareader = command.ExecuteReader();
                while (sqlite_datareader.Read())
                {
                    folders.Add(sqlite_datareader["title"].ToString());
                
                }

                sqlite_datareader.Close();
                sqlite_datareader.Dispose();

            }
            catch (Exception exc)
            {
                // After an error, the shared list holds only the titles read before it.
                MessageBox.Show("Searching for folders failed\n\n" + exc.Message, "Error at searching for folder name");
            }
            finally
            {
                if (sqlite_datareader != null && !sqlite_datareader.IsClosed)
                {
                    sqlite_datareader.Close();
                    sqlite_datareader.Dispose();
                }
                m_dbConnection.Close();
                m_dbConnection.Dispose();
                GC.Collect();
            }

            return folders;
        }
    }
}
