/*
 * Edits one row of the SQLite table note in a rich text box. The parameterless constructor starts
 * an unsaved note (id -1) from the user's default colours and font, while note(int) loads the
 * row's title, group, font, back colour, RTF body and lock state. saveB_Click inserts while id is
 * negative and updates otherwise, then keeps the id so later saves update the same row, enables
 * the password button and asks an open Form1 to refresh its list. The password dialog receives the
 * title, group, id and crypt held here, and updatePasswordTB sets the lock state shown on this
 * form.
 */
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using NotesKeeper.Properties;

namespace NotesKeeper
{
    public partial class note : Form
    {
        // -1 until the note is saved.
        int id = -1;
        /// <summary>
        /// Written as notegroup only when a new note is inserted; note(int) replaces it with the
        /// row's value, and an update never writes it.
        /// </summary>
        string group = "General";
        /// <summary>
        /// Lock flag kept as text: updatePasswordTB sets it from the row's crypt column, and the
        /// lock box is ticked only for "1"; new notes are inserted with '0'.
        /// </summary>
        string crypt = "0";
        /// <summary>
        /// One converter writes the font as an invariant string on save and parses it on load, so
        /// the stored text reads back the same whatever the current culture.
        /// </summary>
        TypeConverter fontConverter = TypeDescriptor.GetConverter(typeof(Font));

        /// <summary>
        /// A new note, with the default colours, font and, when chosen, the date and time.
        /// </summary>
        public note()
        {
            InitializeComponent();
            // Only a new note takes the settings' colours and font; a loaded note keeps the
            // designer's values wherever its row holds none.
            note_rtb.BackColor = Settings.Default.defBackColor;
            note_rtb.ForeColor = Settings.Default.defColor;
            note_rtb.Font = Settings.Default.Font;
            if (Settings.Default.autoAddDateTime)
            {
                // The stamp uses the user's own format and ends with a line break, so typing
                // starts on the next line; with the format "yyyy 'stamp'" the text starts with the
                // year followed by " stamp".
                note_rtb.Text = DateTime.Now.ToString(Settings.Default.timeformat) + "\n";
            }
        }

        /// <summary>
        /// The note row with this id, to edit it.
        /// </summary>
        public note(int id)
        {
            InitializeComponent();
            // Set before the row is read, so note_Load enables the password button and a save
            // takes the UPDATE path; if no row has this id the fields stay blank but the id is
            // still kept.
            this.id = id;
            using (SQLiteConnection connection = new SQLiteConnection(Form1.sql_path))
            {
                connection.Open();
                SQLiteCommand command = new SQLiteCommand("SELECT * FROM note WHERE id = @id", connection);
                command.Parameters.AddWithValue("@id", id);
                using (SQLiteDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        title_txt.Text = reader["title"].ToString();
                        group = reader["notegroup"].ToString();
                        // An empty font or backcolor column leaves the designer's font or colour
                        // in place.
                        if (reader["font"].ToString() != "")
                        {
                            note_rtb.Font = (Font)fontConverter.ConvertFromInvariantString(reader["font"].ToString());
                        }
                        if (reader["backcolor"].ToString() != "")
                        {
                            // saveB_Click stores the colour with ColorTranslator.ToHtml; FromHtml
                            // turns that text back into a Color.
                            note_rtb.BackColor = ColorTranslator.FromHtml(reader["backcolor"].ToString());
                        }
                        // The body comes from the RTF column note; the plain-text copy in
                        // text_note is only written here, on save.
                        note_rtb.Rtf = reader["note"].ToString();
                        // Also sets crypt, which passwordB_Click later hands to the password
                        // dialog.
                        updatePasswordTB(reader["crypt"].ToString(), reader["password"].ToString());
                    }
                }
            }
        }

        private void note_Load(object sender, EventArgs e)
        {
            // The time is written once, when the form loads, and is shown only when showtime is
            // set.
            time_l.Visible = Settings.Default.showtime;
            time_l.Text = DateTime.Now.ToString(Settings.Default.timeformat);
            // A note without a row cannot get a password, since the dialog is given the note's id;
            // saveB_Click enables the button after the first save.
            passwordB.Enabled = id >= 0;
        }

        /// <summary>
        /// A new note is inserted with the next free id into the folder shown; an opened one is
        /// updated. A title already taken fails on the table's UNIQUE title and is reported.
        /// </summary>
        private void saveB_Click(object sender, EventArgs e)
        {
            try
            {
                using (SQLiteConnection connection = new SQLiteConnection(Form1.sql_path))
                {
                    connection.Open();
                    // saved is the id to write; id itself changes only after the command succeeds,
                    // so a failed insert leaves the note unsaved and the next click tries the
                    // insert again.
                    int saved = id;
                    SQLiteCommand command;
                    if (id < 0)
                    {
                        // New ids are one past the largest in the table, and IFNULL gives 1 when
                        // it is empty; with ids 1 and 4 present the note gets 5, so gaps are not
                        // reused.
                        saved = Convert.ToInt32(new SQLiteCommand("SELECT IFNULL(MAX(id), 0) + 1 FROM note", connection).ExecuteScalar());
                        // A new note starts unlocked, with no password, tags or links, equal
                        // created and modified times, in the folder the main window has open.
                        command = new SQLiteCommand("INSERT INTO note " +
                            "(id,note,text_note,title,notegroup,crypt,password,font,backcolor,tags,created,modified,folder,links)" +
                            " VALUES (@id,@note,@text_note,@title,@notegroup,'0','',@font,@backcolor,'',@modified,@modified,@folder,'')", connection);
                        command.Parameters.AddWithValue("@notegroup", group);
                        command.Parameters.AddWithValue("@folder", Form1.current_opened_folder);
                    }
                    else
                    {
                        // An update rewrites content, title, font, colour and modified time only;
                        // group, folder, lock, password and created time stay as they are.
                        command = new SQLiteCommand("UPDATE note SET note = @note, text_note = @text_note, title = @title, " +
                            "font = @font, backcolor = @backcolor, modified = @modified WHERE id = @id", connection);
                    }
                    command.Parameters.AddWithValue("@id", saved);
                    command.Parameters.AddWithValue("@note", note_rtb.Rtf);
                    command.Parameters.AddWithValue("@text_note", note_rtb.Text);
                    command.Parameters.AddWithValue("@title", title_txt.Text);
                    command.Parameters.AddWithValue("@font", fontConverter.ConvertToInvariantString(note_rtb.Font));
                    command.Parameters.AddWithValue("@backcolor", ColorTranslator.ToHtml(note_rtb.BackColor));
                    // A fixed format, independent of the user's display format, so these strings
                    // order by time when compared as text.
                    command.Parameters.AddWithValue("@modified", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    command.ExecuteNonQuery();
                    id = saved;
                    passwordB.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // The database's own message is shown, so a taken title appears as a UNIQUE
                // constraint failure.
                MessageBox.Show("Saving the note failed:\n" + ex.Message, "Error at saving " + title_txt.Text);
            }

            // Runs after a failed save too; the main window is found by its form name and skipped
            // when it is not open.
            if (Application.OpenForms["Form1"] != null)
            {
                (Application.OpenForms["Form1"] as Form1).refresh();
            }
        }

        private void tableB_Click(object sender, EventArgs e)
        {
            using (createTableSettings table = new createTableSettings())
            {
                table.ShowDialog(this);
            }
        }

        /// <summary>
        /// Puts an RTF table at the caret. With autosize the rows fit their contents; otherwise
        /// every column has one fixed width.
        /// </summary>
        public void InsertTable(int rows, int cols, bool autosize)
        {
            // Example for rows 2, cols 3: each row is \trowd, then \trautofit1 only with autosize,
            // then the right cell edges \cellx1500 \cellx3000 \cellx4500 in twips (1440 per inch),
            // then three empty cells and \row. With rows 0 only the header and closing brace
            // remain, so nothing visible is added.
            StringBuilder rtf = new StringBuilder(@"{\rtf1");
            for (int r = 0; r < rows; r++)
            {
                rtf.Append(@"\trowd");
                if (autosize)
                {
                    rtf.Append(@"\trautofit1");
                }
                for (int c = 1; c <= cols; c++)
                {
                    rtf.Append(@"\cellx").Append(c * 1500);
                }
                for (int c = 0; c < cols; c++)
                {
                    rtf.Append(@"\intbl \cell");
                }
                rtf.Append(@"\row");
            }
            // SelectedRtf replaces whatever is selected, so a selection is overwritten by the
            // table.
            note_rtb.SelectedRtf = rtf.Append("}").ToString();
        }

        private void passwordB_Click(object sender, EventArgs e)
        {
            // crypt is the value from the last updatePasswordTB call, or "0" for a note that was
            // never loaded.
            using (notepassword password = new notepassword(title_txt.Text, group, id, crypt))
            {
                password.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the note's password, masked, and whether the note is locked.
        /// </summary>
        public void updatePasswordTB(string crypt, string password)
        {
            this.crypt = crypt;
            password_txt.Text = password;
            // Any crypt other than "1", the empty string included, shows the note as unlocked.
            locked_cb.Checked = crypt == "1";
        }

        private void note_rtb_LinkClicked(object sender, LinkClickedEventArgs e)
        {
            try
            {
                // With a chosen browser the link is its only argument; otherwise the link itself
                // is started, leaving it to the system's default handler.
                if (Settings.Default.useSelBrow)
                {
                    Process.Start(Settings.Default.selBrow, e.LinkText);
                }
                else
                {
                    Process.Start(e.LinkText);
                }
            }
            catch (Exception ex)
            {
                // A wrong browser path or a link that cannot be opened is reported with the link
                // as the caption.
                MessageBox.Show("Opening the link failed:\n" + ex.Message, e.LinkText);
            }
        }
    }
}
