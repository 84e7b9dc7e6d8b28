/*
 * Adds a folder record to the note table of the SQLite file at Form1.sql_path. When OK is clicked,
 * okB_Click rejects names already in use, getNextId picks the lowest positive unused id, and
 * insertFolder writes a row whose notegroup is '<Folders>', whose folder column is the folder open
 * in Form1 when the dialog was built, and whose links start as the folder's key. beginUpdate then
 * follows the folder column upward from the new row, appending ";key" to the links of each
 * ancestor until it reaches a row whose folder is "note". The fields id, parentf and idp carry
 * state between these steps, so the calls must run in this order.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace NotesKeeper
{
    public partial class addFolder : Form
    {
        /// <summary>
        /// folderName is the typed text with spaces removed and serves as the folder's key; created
        /// and modified are set in insertFolder.
        /// </summary>
        string folderName, created, modified;
        int id;
        /// <summary>
        /// Folder column of the last row read by getParentFolder; each step of the upward walk
        /// overwrites it.
        /// </summary>
        string parentf;
        /// <summary>
        /// Id of the row named by parentf, set by getparentid and read by updatelinks.
        /// </summary>
        int idp;

        /// <summary>
        /// Each method that opens a connection assigns a new one here and closes it in its own
        /// finally block.
        /// </summary>
        volatile SQLiteConnection m_dbConnection;
        /// <summary>
        /// Read once when the dialog is created; it is used in the duplicate check and stored as
        /// the new row's folder column.
        /// </summary>
        volatile string table = Form1.current_opened_folder;

        public addFolder()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Example: adding "c" inside "b", where b's row has folder "a" and a's row has folder
        /// "note". getParentFolder("c") gives "b", and updatelinks appends ";c" to b's links and
        /// then to a's. The walk stops when the parent is "note". A folder created at the top
        /// level, where table is "note", changes no other rows.
        /// </summary>
        public void beginUpdate(string folder_name, SQLiteConnection m_dbConnection)
        {
            getParentFolder(folder_name, m_dbConnection);
            if (parentf != "note")
            {
                getparentid(parentf, m_dbConnection);
                updatelinks(folder_name, m_dbConnection);
            }

        }
        /// <summary>
        /// folder_name, the key without spaces, goes into note and links. title_name, the typed
        /// text, goes into title and text_note. notegroup is fixed to '&lt;Folders&gt;', crypt to
        /// '0', and the other display columns are empty.
        /// </summary>
        private void insertFolder(string folder_name, string title_name)
        {
            // Both timestamps use the same sortable 24-hour text format.
            created = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            modified = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");


            m_dbConnection = new SQLiteConnection(Form1.sql_path);
            m_dbConnection.Open();
            SQLiteCommand command = null;

            try
            {
                string sql = "INSERT INTO note " +
                    "(id,note,text_note,title,notegroup,crypt,password,font,backcolor, tags, created, modified, folder, links)" +
                    " VALUES (@id,@note,@text_note,@title," +
                    "'<Folders>','0','','','','',@created,@modified,@folder,@links)";

                command = new SQLiteCommand(sql, m_dbConnection);
                // The id comes from the preceding getNextId call and is bound as text.
                command.Parameters.AddWithValue("@id", id.ToString());
                command.Parameters.AddWithValue("@note", folder_name);
                command.Parameters.AddWithValue("@text_note", title_name);
                command.Parameters.AddWithValue("@title", title_name);
                command.Parameters.AddWithValue("@created", created);
                command.Parameters.AddWithValue("@modified", modified);
                command.Parameters.AddWithValue("@folder", table);
                command.Parameters.AddWithValue("@links", folder_name);
                command.ExecuteNonQuery();


                // Runs on the still-open connection, so it must come before the finally block
                // closes it.
                beginUpdate(folder_name, m_dbConnection);


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error at inserting folder");
                // Cancels the close that okB's DialogResult.OK would otherwise trigger, so the
                // user can correct the name and try again.
                DialogResult = DialogResult.None;
            }
            finally
            {
                m_dbConnection.Close();
                m_dbConnection.Dispose();
                GC.Collect();
            }

            // The main form is refreshed whether or not the insert succeeded.
            if (Application.OpenForms["Form1"] != null)
            {
                var f1 = Application.OpenForms["Form1"] as Form1;
                f1.refresh();
            }
        }

        /// <summary>
        /// Appends ";childFolder" to the links of row idp, so "b" becomes "b;c". It then moves
        /// parentf one level up and calls itself again until the parent is "note". Recursion depth
        /// equals the nesting depth of the new folder.
        /// </summary>
        private void updatelinks(string childFolder, SQLiteConnection m_dbConnection)
        {

            SQLiteCommand command = null;

            try
            {
                // getLinks returns an empty string when no row matches, which gives ";c".
                string links = getLinks(idp, m_dbConnection) + ";" + childFolder;
                string sql = "UPDATE note SET links = @links where id = '" + idp + "'";
                command = new SQLiteCommand(sql, m_dbConnection);
                command.Parameters.AddWithValue("@links", links);
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error at updating links");
            }
            finally
            {
                command.Dispose();
            }

            // parentf still names the folder just updated, so this lookup gives that folder's own
            // parent.
            getParentFolder(parentf, m_dbConnection);
            if (parentf != "note")
            {
                getparentid(parentf, m_dbConnection);
                updatelinks(childFolder, m_dbConnection);
            }
        }

        /// <summary>
        /// Sets parentf to the folder column of the row whose note equals childFolder. If several
        /// rows match, the last one read wins; if none match, parentf keeps its previous value.
        /// Errors are shown in a message box and not rethrown.
        /// </summary>
        private void getParentFolder(string childFolder, SQLiteConnection m_dbConnection)
        {
            SQLiteDataReader sqlite_datareader = null;
            try
            {
                string query = "SELECT folder FROM note WHERE note = @note";
                SQLiteCommand command = new SQLiteCommand(query, m_dbConnection);
                command.Parameters.AddWithValue("@note", childFolder);
                sqlite_datareader = command.ExecuteReader();
                while (sqlite_datareader.Read())
                {
                    parentf = sqlite_datareader["folder"].ToString();
                }

                sqlite_datareader.Close();
                sqlite_datareader.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while getting a folder's parent:\n" + ex.Message,
                    "Getting folder's parent");
            }
            finally
            {
                if (sqlite_datareader != null)
                    if (!sqlite_datareader.IsClosed)
                        sqlite_datareader.Close();
            }
        }
        /// <summary>
        /// Sets idp by parsing the id text of the row whose note equals folderName. If several rows
        /// match, the last one read wins.
        /// </summary>
        private void getparentid(string folderName, SQLiteConnection m_dbConnection)
        {
            SQLiteDataReader sqlite_datareader = null;
            try
            {

                string query = "SELECT id FROM note WHERE note = @note";
                SQLiteCommand command = new SQLiteCommand(query, m_dbConnection);
                command.Parameters.AddWithValue("@note", folderName);
                sqlite_datareader = command.ExecuteReader();
                while (sqlite_datareader.Read())
                {
                    idp = int.Parse(sqlite_datareader["id"].ToString());
                }

                sqlite_datareader.Close();
                sqlite_datareader.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while getting a folder's parent:\n" + ex.Message,
                    "Getting folder's parent");
            }
            finally
            {
                if (sqlite_datareader != null)
                    if (!sqlite_datareader.IsClosed)
                        sqlite_datareader.Close();
            }
        }
        /// <summary>
        /// Returns the links text of the row with the given id. It returns an empty string when no
        /// row matches or the read fails. The parameter shadows the idp field.
        /// </summary>
        private string getLinks(int idp, SQLiteConnection m_dbConnection)
        {
            string links = string.Empty;
            SQLiteDataReader sqlite_datareader = null;
            try
            {

                string getLinksQuery = "select links from note where id = '" + idp + "'";
                SQLiteCommand get_links_c = new SQLiteCommand(getLinksQuery, m_dbConnection);
                sqlite_datareader = get_links_c.ExecuteReader();
                while (sqlite_datareader.Read())
                {
                    try
                    {
                        links = sqlite_datareader["links"].ToString();

                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show("Error:\n" + ex.Message, "Error at Getting the ID of a note");
                    }
                }
                sqlite_datareader.Close();
                sqlite_datareader.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while getting folder's links:\n" + ex.Message, "Folder's links Error");
            }
            finally
            {
                if (sqlite_datareader != null)
                    if (!sqlite_datareader.IsClosed)
                    {
                        sqlite_datareader.Close();
                        sqlite_datareader.Dispose();
                    }
            }
            return links;
        }

        /// <summary>
        /// Creates a table named tableName with the note columns except folder and links, on a
        /// connection of its own. It returns true on success. On failure it returns false, shows
        /// the error and keeps the dialog open.
        /// </summary>
        private bool createTable(string tableName)
        {
            bool exec = true;
            m_dbConnection = new SQLiteConnection(Form1.sql_path);
            m_dbConnection.Open();

            try
            {
                string sql = "create table '" + tableName + "' (id INT PRIMARY KEY NOT NULL," +
                "note TEXT," +
                "text_note TEXT," +
                "title TEXT UNIQUE NOT NULL," +
                "notegroup TEXT NOT NULL," +
                "crypt TEXT DEFAULT '" + 0 + "'," +
                "password TEXT," +
                "font TEXT," +
                "backcolor TEXT," +
                "tags TEXT," +
                "created DATE," +
                "modified DATE)";
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                command.ExecuteNonQuery();
                exec = true;
            }
            catch (Exception ex)
            {
                exec = false;
                MessageBox.Show("Error\n\n" + ex.Message, "Error at creating tables for " + folder_txt.Text + " folder",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.None;
            }
            finally
            {
                m_dbConnection.Close();
                m_dbConnection.Dispose();
                GC.Collect();
            }
            return exec;
        }

        /// <summary>
        /// Queries ids 1, 2, 3 and so on, one query each, until one has no row, and stores that
        /// value in id. Example: with ids 1, 2 and 4 present, id becomes 3. If a query throws, id
        /// becomes 1.
        /// </summary>
        private void getNextId()
        {
            int idv = 1;

            m_dbConnection = new SQLiteConnection(Form1.sql_path);
            m_dbConnection.Open();

            SQLiteDataReader sqlite_datareaderi = null;
            SQLiteCommand commandi = null;
            try
            {
                int i = 1;
                while (true)
                {
                    string query = "select id from note where id = '" + i + "'";

                    commandi = new SQLiteCommand(query, m_dbConnection);
                    sqlite_datareaderi = commandi.ExecuteReader();

                    if (!sqlite_datareaderi.Read())
                    {
                        idv = i;
                        sqlite_datareaderi.Close();
                        break;
                    }
                    else
                    {
                        sqlite_datareaderi.Close();
                        sqlite_datareaderi.Dispose();
                        commandi.Dispose();
                        i++;
                    }

                }


            }
            catch (Exception ex)
            {
                MessageBox.Show("Error at getting an ID:\n" + ex.Message, "Error at get an id");
            }
            finally
            {
                if (sqlite_datareaderi != null && !sqlite_datareaderi.IsClosed)
                {
                    sqlite_datareaderi.Close();
                    sqlite_datareaderi.Dispose();
                }
                commandi.Dispose();

                m_dbConnection.Close();
                m_dbConnection.Dispose();
                GC.Collect();

            }
            id = idv;
        }
        private void okB_Click(object sender, EventArgs e)
        {
            // Example: "My Notes" gives the key "MyNotes" and the title "My Notes".
            folderName = folder_txt.Text.Replace(" ", "");
            string title_name = folder_txt.Text;

            // The name is rejected if the title is already used in the open folder or the key is
            // already used.
            if (database.isFolderExists(title_name, table) || database.isFolderKeyTaken(folderName))
            {
                MessageBox.Show("The name " + title_name + " is already taken.", "Add New Folder");
                DialogResult = DialogResult.None;
                return;
            }

            getNextId();

            insertFolder(folderName, title_name);
        }

        private void cancelB_Click(object sender, EventArgs e)
        {
            // Closes the form; cancelB also carries DialogResult.Cancel and is the form's
            // CancelButton.
            Dispose();
        }
    }
}
