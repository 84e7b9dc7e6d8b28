using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using NotesKeeper.Properties;

namespace NotesKeeper
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The connection string of every query, set once the database has been opened.
        /// </summary>
        public static string sql_path;
        /// <summary>
        /// The key (note column) of the folder shown; "note" is the top level.
        /// </summary>
        public static string current_opened_folder = "note";

        int sortColumn = -1;
        SortOrder sortOrder = SortOrder.Ascending;
        // The locked folder or note that waits for the password typed in inputpassword.
        DataRow locked;

        public Form1()
        {
            InitializeComponent();
            if (Settings.Default.savelocation)
            {
                StartPosition = FormStartPosition.Manual;
                Location = Settings.Default.mainLocation;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            timelabel(Settings.Default.timeMain);
        }

        /// <summary>
        /// The first start asks for the database file. Later starts open it with no password, or
        /// with the saved one, and ask for the password when neither opens it.
        /// </summary>
        private void Form1_Shown(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Settings.Default.path))
            {
                openDatabase();
            }
            else if (!(Settings.Default.useMasterPassword
                ? Settings.Default.isdbPasswordWillBeSaved && ReconnectToDatabase(info.Decrypt(Settings.Default.masterPassword))
                : ReconnectToInsecureDatabase()))
            {
                askPassword(Settings.Default.path);
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Default.mainLocation = Location;
            Settings.Default.Save();
        }

        private void openDatabase()
        {
            using (OpenFileDialog open = new OpenFileDialog())
            {
                open.Title = "Pick the notes database, or name a new one";
                open.CheckFileExists = false;
                if (open.ShowDialog(this) == DialogResult.OK)
                {
                    askPassword(open.FileName);
                }
            }
        }

        private void askPassword(string path)
        {
            using (info ask = new info(path))
            {
                ask.ShowDialog(this);
            }
        }

        /// <summary>
        /// A wrong password opens nothing and writes nothing. A new file is made with the password,
        /// and the dialog that asked for it is closed.
        /// </summary>
        public bool ReconnectToDatabase(string password)
        {
            if (connect(Settings.Default.sql_path.Replace("mypassword", password)) != null)
            {
                return false;
            }
            if (Application.OpenForms["info"] != null)
            {
                Application.OpenForms["info"].DialogResult = DialogResult.OK;
            }
            return true;
        }

        public bool ReconnectToInsecureDatabase()
        {
            Exception failed = connect(Settings.Default.sql_path);
            if (failed != null)
            {
                MessageBox.Show("The database can't be opened:\n" + failed.Message, "Opening the database");
            }
            return failed == null;
        }

        /// <summary>
        /// Reads the file before anything is written to it, so that a wrong password changes
        /// nothing. Returns the error, or null once the database is open and listed.
        /// </summary>
        private Exception connect(string path)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(path))
                {
                    connection.Open();
                    new SQLiteCommand("SELECT count(*) FROM sqlite_master", connection).ExecuteScalar();
                }
            }
            catch (Exception ex)
            {
                return ex;
            }
            sql_path = path;
            current_opened_folder = "note";
            if (!database.tableNames().Contains("note"))
            {
                createSchema();
            }
            refresh();
            return null;
        }

        /// <summary>
        /// The columns that addFolder writes, declared as addFolder.createTable declares them, and
        /// the top-level Trash folder.
        /// </summary>
        private void createSchema()
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(sql_path))
                {
                    connection.Open();
                    new SQLiteCommand("create table note (id INT PRIMARY KEY NOT NULL, note TEXT, text_note TEXT, " +
                        "title TEXT UNIQUE NOT NULL, notegroup TEXT NOT NULL, crypt TEXT DEFAULT '0', password TEXT, " +
                        "font TEXT, backcolor TEXT, tags TEXT, created DATE, modified DATE, folder TEXT, links TEXT)",
                        connection).ExecuteNonQuery();
                    SQLiteCommand trash = new SQLiteCommand("INSERT INTO note " +
                        "(id,note,text_note,title,notegroup,crypt,password,font,backcolor,tags,created,modified,folder,links)" +
                        " VALUES (1,@note,@title,@title,@notegroup,'0','','','','',@created,@created,@folder,@note)", connection);
                    trash.Parameters.AddWithValue("@note", "trash");
                    trash.Parameters.AddWithValue("@title", "Trash");
                    trash.Parameters.AddWithValue("@notegroup", "<Folders>");
                    trash.Parameters.AddWithValue("@created", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    trash.Parameters.AddWithValue("@folder", "note");
                    trash.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error at creating the notes table");
            }
        }

        private static DataTable rows(string sql, string value)
        {
            DataTable table = new DataTable();
            using (SQLiteConnection connection = new SQLiteConnection(sql_path))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(sql, connection))
            {
                adapter.SelectCommand.Parameters.AddWithValue("@value", value);
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// Reloads the list and the folder list.
        /// </summary>
        public void refresh()
        {
            updatingList();
            foldersCmb.Items.Clear();
            foreach (string folder in database.getFolders())
            {
                foldersCmb.Items.Add(folder);
            }
        }

        /// <summary>
        /// Lists the folders and notes of the current folder.
        /// </summary>
        public void updatingList()
        {
            notes_lv.Items.Clear();
            foreach (DataRow row in rows("SELECT * FROM note WHERE folder = @value", current_opened_folder).Rows)
            {
                ListViewItem item = new ListViewItem(new string[] { row["title"].ToString(), row["notegroup"].ToString(),
                    row["created"].ToString(), row["modified"].ToString() });
                item.Tag = row;
                notes_lv.Items.Add(item);
            }
        }

        private void notes_lv_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            sortOrder = e.Column == sortColumn && sortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            sortColumn = e.Column;
            notes_lv.ListViewItemSorter = new ListViewItemComparer(e.Column, sortOrder);
        }

        private DataRow selected()
        {
            return notes_lv.SelectedItems.Count > 0 ? (DataRow)notes_lv.SelectedItems[0].Tag : null;
        }

        private void notes_lv_ItemActivate(object sender, EventArgs e)
        {
            if (selected() != null)
            {
                open(selected());
            }
        }

        /// <summary>
        /// A locked row asks for its password first, and opens once the dialog has closed, so
        /// that a note comes up in front.
        /// </summary>
        private void open(DataRow row)
        {
            if (row["crypt"].ToString() == "1")
            {
                locked = row;
                using (inputpassword ask = new inputpassword())
                {
                    if (ask.ShowDialog(this) != DialogResult.OK)
                    {
                        locked = null;
                    }
                }
                row = locked;
            }
            if (row != null)
            {
                show(row);
            }
        }

        private void show(DataRow row)
        {
            if (row["notegroup"].ToString() == "<Folders>")
            {
                current_opened_folder = row["note"].ToString();
                updatingList();
            }
            else
            {
                new note(Convert.ToInt32(row["id"])).Show();
            }
        }

        /// <summary>
        /// Called by inputpassword with the typed password, or null on Cancel. Only the row's own
        /// password leaves it to be opened.
        /// </summary>
        public void setFolderPassword(string password)
        {
            if (password != locked["password"].ToString())
            {
                if (password != null)
                {
                    MessageBox.Show("wrong password", locked["title"].ToString());
                }
                locked = null;
            }
        }

        private void upM_Click(object sender, EventArgs e)
        {
            DataTable parent = rows("SELECT folder FROM note WHERE note = @value", current_opened_folder);
            current_opened_folder = parent.Rows.Count > 0 ? parent.Rows[0]["folder"].ToString() : "note";
            updatingList();
        }

        /// <summary>
        /// A folder's key is its title without spaces, as addFolder stores it.
        /// </summary>
        private void foldersCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable folder = rows("SELECT * FROM note WHERE notegroup = '<Folders>' AND note = @value", foldersCmb.Text.Replace(" ", ""));
            if (folder.Rows.Count > 0)
            {
                open(folder.Rows[0]);
            }
        }

        public void timelabel(bool show)
        {
            time_l.Visible = show;
            timer1.Enabled = show;
            timer1_Tick(timer1, EventArgs.Empty);
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            time_l.Text = DateTime.Now.ToString(Settings.Default.timeformat);
        }

        private void newNoteM_Click(object sender, EventArgs e)
        {
            new note().Show();
        }

        private void newFolderM_Click(object sender, EventArgs e)
        {
            using (addFolder add = new addFolder())
            {
                add.ShowDialog(this);
            }
        }

        private void changeGroupM_Click(object sender, EventArgs e)
        {
            DataRow row = selected();
            if (row != null && row["notegroup"].ToString() != "<Folders>")
            {
                using (changeGroup change = new changeGroup(Convert.ToInt32(row["id"]), row["title"].ToString(), row["notegroup"].ToString()))
                {
                    change.ShowDialog(this);
                }
            }
        }

        private void passwordM_Click(object sender, EventArgs e)
        {
            DataRow row = selected();
            if (row != null)
            {
                using (notepassword password = new notepassword(row["title"].ToString(), row["notegroup"].ToString(),
                    Convert.ToInt32(row["id"]), row["crypt"].ToString()))
                {
                    password.ShowDialog(this);
                }
            }
        }

        private void settingsM_Click(object sender, EventArgs e)
        {
            using (settings settings = new settings())
            {
                settings.ShowDialog(this);
            }
        }

        private void openDbM_Click(object sender, EventArgs e)
        {
            openDatabase();
        }
    }
}
