/*
 * Moves one note, identified by id, into another group. On load, the combo box is filled once with
 * each notegroup value in the note table, leaving out "<Folders>". Clicking Change writes the
 * combo text into that note's notegroup column and refreshes the main form if it is open. Each
 * database step opens and closes its own connection to Form1.sql_path.
 */
using System;
using System.Data.SQLite;
using System.Collections.Generic;
using System.Windows.Forms;


namespace NotesKeeper
{
    public partial class changeGroup : Form
    {
        /// <summary>
        /// title is used in message-box captions; group is only displayed.
        /// </summary>
        string title;
        string group;
        int id = -1;

        volatile SQLiteConnection m_dbConnection;

        string table = Form1.current_opened_folder;

        List<string> tables = new List<string>();
        List<string> groups = new List<string>();
        // Constructor
        public changeGroup(int id, string title, string group)
        {
            InitializeComponent();

            this.title = title;
            this.group = group;
            this.id = id;

            // Both labels show the values passed in and are not reloaded from the database.
            note_titlel.Text = title;
            groupl.Text = group;
        }


        // Get Groups from de DB
        private void getGroups()
        {
            m_dbConnection = new SQLiteConnection(Form1.sql_path);
            m_dbConnection.Open();

            try
            {

                // DISTINCT removes repeated groups, and UPPER gives a case-insensitive order.
                string sql = "select distinct notegroup from note order by UPPER(notegroup)";
                SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection);
                SQLiteDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    string pre_group = reader["notegroup"].ToString();

                    if ( exist(pre_group))
                        groups_cmb.Items.Add(pre_group);
                }

            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error at fill drop-down button");
            }
            finally
            {
                m_dbConnection.Close();
                m_dbConnection.Dispose();
                GC.Collect();
            }

        }

        /// <summary>
        /// Returns true when the value is "&lt;Folders&gt;" or already in the combo list. Example:
        /// with the items ["Work"], "Work" gives true and "Home" gives false. Errors are shown and
        /// the result so far is returned.
        /// </summary>
        private bool exist(string group_for_check)
        {
            bool exists_in_folder = group_for_check == "<Folders>";

            try
            {
                // Check if group name already used....
                foreach (string group in groups_cmb.Items)
                {
                    if (group_for_check == group || group_for_check == "<Folders>")
                    {
                        exists_in_folder = true;
                        break;
                    }
                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error at checking if the group name exists");
            }
            return exists_in_folder;

        }


        private void changeB_Click(object sender, EventArgs e)
        {
            try
            {
                m_dbConnection = new SQLiteConnection(Form1.sql_path);
                m_dbConnection.Open();
                // The combo accepts free text, so a new group name can be typed. Single quotes are
                // doubled so that a name like it's stays inside the SQL string literal.
                string change_group = "update note set notegroup = '" + groups_cmb.Text.Replace("'", "''") + "' where id = '" + id + "'";
                SQLiteCommand command_change_group = new SQLiteCommand(change_group, m_dbConnection);
                command_change_group.ExecuteNonQuery();

                // The dialog stays open after success.
                MessageBox.Show("Group updated successfully", "Changing Group for " + title);
            }

            catch (Exception ex)
            {
                MessageBox.Show("Changing the group failed:\n" + ex.Message, "Error at changing group for " + title);
            }
            finally
            {
                m_dbConnection.Close();
                m_dbConnection.Dispose();
                GC.Collect();
            }

            // The main form is refreshed whether or not the update succeeded.
            if (Application.OpenForms["Form1"] != null)
            {
                var f1 = Application.OpenForms["Form1"] as Form1;
                f1.refresh();
            }
        }

        private void changeGroup_Load(object sender, EventArgs e)
        {
            m_dbConnection = new SQLiteConnection(Form1.sql_path);
            m_dbConnection.Open();
            SQLiteDataReader sqlite_datareader = null;
            try
            {
                // This reads every row, repeats included; the exist check below keeps each group
                // once and skips "<Folders>".
                string coleta_groups = "SELECT notegroup FROM note ORDER BY UPPER(notegroup)";
                SQLiteCommand command = new SQLiteCommand(coleta_groups, m_dbConnection);
                sqlite_datareader = command.ExecuteReader();

                while (sqlite_datareader.Read())
                {
                    // Check for notes' groups already be used
                    string pre_group = sqlite_datareader["notegroup"].ToString();

                    // Check if group name don't exist
                    if (!exist(pre_group))
                        groups_cmb.Items.Add(pre_group);
                }

                sqlite_datareader.Close();
                sqlite_datareader.Dispose();


            }
            catch (Exception ex)
            {
                MessageBox.Show("Getting all groups failed\n\n" + ex.Message, "Collecting notes' groups");
            }
            finally
            {
                // The reader is closed here only if an exception skipped the close in the try
                // block.
                if (sqlite_datareader != null && !sqlite_datareader.IsClosed)
                {
                    sqlite_datareader.Close();
                    sqlite_datareader.Dispose();
                }

                m_dbConnection.Close();
                m_dbConnection.Dispose();
                GC.Collect();
            }
        }
    }
}
