/*
 * Lets the user add, change or remove the password on one note row in the SQLite database. The
 * constructor uses the note's crypt flag to decide which radio options are enabled, and checking
 * an option calls show() to lay out the matching inputs. Apply runs update_password or
 * removePassword, then pushes the resulting crypt flag and password to an open "note" form and
 * asks an open Form1 to refresh its list. Each database call opens and closes its own connection.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;

namespace NotesKeeper
{
    public partial class notepassword : Form
    {
        /// <summary>
        /// Recreated by each database method and closed in that method's finally block, so no
        /// connection outlives a single update.
        /// </summary>
        private volatile SQLiteConnection m_dbConnection;

        string title;
        string group;
        int id;
        string crypt;
        /// <summary>
        /// Read once when the form is built, so a later change to Form1.current_opened_folder does
        /// not affect this dialog.
        /// </summary>
        string table = Form1.current_opened_folder;
        /// <summary>
        /// Stays null until a database update succeeds, and that value is what applyB_Click hands
        /// to the note form.
        /// </summary>
        string password;

        public notepassword(string title,string group, int id, string crypt)
        {
            InitializeComponent();

            this.title = title;
            this.Text = title + "'s Password";
            this.group = group;
            this.id = id;
            this.crypt = crypt;

            // Only "1" counts as encrypted; "0", null or any other value enables just the add
            // option.
            if ( crypt == "0") //NOT Encrypted
            {
                deleterb.Enabled = false;
                changerb.Enabled = false;
                addrb.Enabled = true;
            }
            else if (crypt == "1") //Encrypted
            {
                addrb.Enabled = false;
                deleterb.Enabled = true;
                changerb.Enabled = true;
            }
            else
            {
                deleterb.Enabled = false;
                changerb.Enabled = false;
                addrb.Enabled = true;
            }
        }

        /// <summary>
        /// Every CheckedChanged handler calls this. It reads the current checked state rather than
        /// the sender, so the event from the radio being unchecked and the one from the radio being
        /// checked produce the same layout.
        /// </summary>
        private void show()
        {
            if (deleterb.Checked)
            {
                controls(false);
            }
            else if (changerb.Checked)
            {
                // Change and add share a layout: only the new-password row is shown.
                new_controls();
            }
            else if (addrb.Checked)
            {
                new_controls();
            }
        }

        private void new_controls()
        {
            label1.Visible = false;
            label2.Visible = true;
            current_txt.Visible = false;
            new_txt.Visible = true;
            showcurrB.Visible = false;
            shownewB.Visible = true;
        }

        private void controls(bool show)
        {
            label1.Visible = show;
            label2.Visible = show;
            current_txt.Visible = show;
            new_txt.Visible = show;
            showcurrB.Visible = show;
            shownewB.Visible = show;
        }

        /// <summary>
        /// Writes newpass as given and sets crypt to '1' on the row matched by id, title and group.
        /// The folder is not part of this filter.
        /// </summary>
        private void update_password(string newpass)
        {
            try
            {
                m_dbConnection = new SQLiteConnection(Form1.sql_path);
                m_dbConnection.Open();

                string sql = "UPDATE note SET password = @password, crypt = '1' where id = @id AND title = @title AND notegroup = @notegroup";

                using (SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection))
                {
                    command.Parameters.AddWithValue("@password", newpass);
                    command.Parameters.AddWithValue("@id", id.ToString());
                    command.Parameters.AddWithValue("@title", title);
                    command.Parameters.AddWithValue("@notegroup", group);
                    command.ExecuteNonQuery();
                }

                // Runs only after ExecuteNonQuery returns. On an exception the message box appears
                // and these fields keep their earlier values, which applyB_Click still passes to
                // the note form.
                password = newpass;
                crypt = "1";    //encrypted

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Updating the password");
            }
            finally
            {
                m_dbConnection.Close();
                m_dbConnection.Dispose();
            }

        }

        /// <summary>
        /// Clears the password and sets crypt to '0'. Unlike update_password, the row must also
        /// match the folder captured in table.
        /// </summary>
        private void removePassword()
        {
            try
            {
                m_dbConnection = new SQLiteConnection(Form1.sql_path);
                m_dbConnection.Open();

                string sql = "UPDATE note SET password = @password, crypt = '0' where id = @id AND title = @title AND notegroup = @notegroup AND folder = @folder";

                using (SQLiteCommand command = new SQLiteCommand(sql, m_dbConnection))
                {
                    command.Parameters.AddWithValue("@password", string.Empty);
                    command.Parameters.AddWithValue("@id", id.ToString());
                    command.Parameters.AddWithValue("@title", title);
                    command.Parameters.AddWithValue("@notegroup", group);
                    command.Parameters.AddWithValue("@folder", table);
                    command.ExecuteNonQuery();
                }

                password = string.Empty;
                crypt = "0";    //Not encrypted

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Deleting the password");
            }
            finally
            {
                m_dbConnection.Close();
                m_dbConnection.Dispose();
            }

        }

        private void cancelB_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Apply is also the AcceptButton, so pressing Enter takes this path. With no option
        /// checked, or a blank or whitespace-only new password, no database call is made, but
        /// Form1's list is still refreshed.
        /// </summary>
        private void applyB_Click(object sender, EventArgs e)
        {
            if (deleterb.Checked)
            {
                removePassword();

                // Open forms are found by their Name property; the cast with "as" yields null if a
                // form named "note" is some other type.
                if (Application.OpenForms["note"] != null)
                {
                    (Application.OpenForms["note"] as note).updatePasswordTB(crypt, password);
                }
            }
            else if (changerb.Checked)
            {
                if (!String.IsNullOrWhiteSpace(new_txt.Text))
                {
                    update_password(new_txt.Text);
                    if (Application.OpenForms["note"] != null)
                    {
                        (Application.OpenForms["note"] as note).updatePasswordTB(crypt, password);
                    }
                }
            }
            else if (addrb.Checked)
            {
                if (!String.IsNullOrWhiteSpace(new_txt.Text))
                {
                    update_password(new_txt.Text);
                    if (Application.OpenForms["note"] != null)
                    {
                        (Application.OpenForms["note"] as note).updatePasswordTB(crypt, password);
                    }
                }
            }

            // Runs whichever option was chosen, so the main list reflects any crypt change made
            // above.
            if (Application.OpenForms["Form1"] != null)
            {
                (Application.OpenForms["Form1"] as Form1).updatingList();
            }
        }

        private void deleterb_CheckedChanged(object sender, EventArgs e)
        {
            show();
        }

        private void changerb_CheckedChanged(object sender, EventArgs e)
        {
            show();
        }

        private void addrb_CheckedChanged(object sender, EventArgs e)
        {
            show();
        }

        /// <summary>
        /// Flips the masking of the current-password box and relabels the button to match. For
        /// example, a masked box becomes plain text and the label reads "hide password".
        /// </summary>
        private void showcurrB_Click(object sender, EventArgs e)
        {
            if (current_txt.UseSystemPasswordChar)
            {
                current_txt.UseSystemPasswordChar = false;
                showcurrB.Text = "hide password";
            }
            else
            {
                current_txt.UseSystemPasswordChar = true;
                showcurrB.Text = "show password";
            }
        }

        /// <summary>
        /// Same toggle as showcurrB_Click, applied to the new-password box.
        /// </summary>
        private void shownewB_Click(object sender, EventArgs e)
        {
            if (new_txt.UseSystemPasswordChar)
            {
                new_txt.UseSystemPasswordChar = false;
                shownewB.Text = "hide password";
            }
            else
            {
                new_txt.UseSystemPasswordChar = true;
                shownewB.Text = "show password";
            }
        }
    }
}
