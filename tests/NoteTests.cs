/*
 * Tests of the note editor: each test opens it from the main window's newNoteM menu or by
 * activating a row in notes_lv, finds it among the open forms, fills it through its named controls
 * and checks the stored row with SQL queries. A fresh database is expected to hold one row, titled
 * Trash, so the row counts start at 1.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NotesKeeper.Properties;
using Xunit;

namespace NotesKeeper.Tests
{
    public class NoteTests
    {
        readonly Form1 main;

        public NoteTests()
        {
            Ui.Reset();
            main = Ui.MainWindow();
        }

        /// <summary>
        /// Application.OpenForms finds the editor by the form name "note" and gives the first
        /// match, so each test closes one editor before opening another.
        /// </summary>
        static note editor
        {
            get { return (note)Application.OpenForms["note"]; }
        }

        static RichTextBox text
        {
            get { return Ui.Get<RichTextBox>(editor, "note_rtb"); }
        }

        /// <summary>
        /// Replaces title and body, then saves through saveB as a user would.
        /// </summary>
        static void write(string title, string body)
        {
            Ui.Get<TextBox>(editor, "title_txt").Text = title;
            text.Text = body;
            Ui.Get<Button>(editor, "saveB").PerformClick();
        }

        [Fact]
        public void ANewNoteIsSavedOpenedAgainAndUpdated()
        {
            Ui.Click(main, "newNoteM");
            write("Shopping", "milk and bread");
            editor.Close();
            // After closing, the main list includes the note, and it was stored in the root folder
            // "note" that was open.
            Assert.Contains("Shopping", Ui.Titles(main));
            Assert.Equal("note", Ui.Value("SELECT folder FROM note WHERE title = 'Shopping'"));

            Ui.Activate(Ui.Get<ListView>(main, "notes_lv"), "Shopping");
            // Mono's RichTextBox reads the closing \par of its own RTF as one more line.
            Assert.Equal("milk and bread", text.Text.TrimEnd('\n'));
            // The second save on the reopened editor updates the row, so text_note changes and the
            // count stays at two: the Trash row plus this note.
            write("Shopping", "milk");
            Assert.Equal("milk", Ui.Value("SELECT text_note FROM note WHERE title = 'Shopping'"));
            Assert.Equal("2", Ui.Value("SELECT count(*) FROM note"));
        }

        [Fact]
        public void ATitleAlreadyTakenIsReported()
        {
            string said = null;
            Ui.Message(message => said = message);
            Ui.Click(main, "newNoteM");
            // Trash is already a title, so the insert hits the UNIQUE constraint and the count
            // stays at 1.
            write("Trash", "text");
            Assert.Contains("UNIQUE", said);
            Assert.Equal("1", Ui.Value("SELECT count(*) FROM note"));
        }

        /// <summary>
        /// Sets up the dialog's choice and password, then presses the editor's passwordB.
        /// </summary>
        void password(string choice, string password)
        {
            Ui.Password(choice, password);
            Ui.Get<Button>(editor, "passwordB").PerformClick();
        }

        [Fact]
        public void ThePasswordBoxFollowsTheNotesPassword()
        {
            Ui.Click(main, "newNoteM");
            // A new note has id -1, so passwordB stays disabled until the first save.
            Assert.False(Ui.Get<Button>(editor, "passwordB").Enabled);
            write("Diary", "dear diary");
            password("addrb", "pw1");
            // After the dialog the editor shows pw1 and ticks locked_cb; deleting the password
            // clears both.
            Assert.Equal("pw1", Ui.Get<TextBox>(editor, "password_txt").Text);
            Assert.True(Ui.Get<CheckBox>(editor, "locked_cb").Checked);

            password("deleterb", "");
            Assert.Equal("", Ui.Get<TextBox>(editor, "password_txt").Text);
            Assert.False(Ui.Get<CheckBox>(editor, "locked_cb").Checked);
        }

        [Fact]
        public void ANewNoteTakesTheDefaultsFromTheSettings()
        {
            Settings.Default.defBackColor = Color.Yellow;
            Settings.Default.defColor = Color.Red;
            Settings.Default.Font = new Font(FontFamily.GenericSerif, 14f);
            Settings.Default.autoAddDateTime = true;
            Settings.Default.showtime = true;
            // Single quotes mark literal text in a date format, so the stamp is the year followed
            // by " stamp".
            Settings.Default.timeformat = "yyyy 'stamp'";
            Ui.Click(main, "newNoteM");
            Assert.Equal(Color.Yellow, text.BackColor);
            Assert.Equal(Color.Red, text.ForeColor);
            Assert.Equal(14f, text.Font.Size);
            Assert.StartsWith(DateTime.Now.Year + " stamp", text.Text);
            Assert.True(Ui.Get<Label>(editor, "time_l").Visible);

            write("Coloured", "text");
            editor.Close();
            // Resetting the settings first shows that the reopened note takes its colour and font
            // from its row, while time_l falls back to the default and is hidden.
            Settings.Default.Reset();
            Ui.Activate(Ui.Get<ListView>(main, "notes_lv"), "Coloured");
            // Compared by ARGB value, so only the colour's value counts, not how the Color read
            // back from its stored text is named.
            Assert.Equal(Color.Yellow.ToArgb(), text.BackColor.ToArgb());
            Assert.Equal(14f, text.Font.Size);
            Assert.False(Ui.Get<Label>(editor, "time_l").Visible);
        }

        [Fact]
        public void InsertTableAddsOneLineBreakPerRow()
        {
            Ui.Click(main, "newNoteM");
            text.Text = "before";
            // The caret goes to the end, so the table is inserted after "before".
            text.SelectionStart = text.TextLength;
            Ui.Answer<createTableSettings>(dialog =>
            {
                Ui.Get<NumericUpDown>(dialog, "rows").Value = 3;
                Ui.Get<NumericUpDown>(dialog, "columns").Value = 2;
                Ui.Get<Button>(dialog, "createB").PerformClick();
            });
            Ui.Get<Button>(editor, "tableB").PerformClick();
            // Mono's RichTextBox keeps no RTF table, only one line break for each row.
            Assert.Equal("before\n\n\n", text.Text);
        }

        [Fact]
        public void ALinkOpensInTheChosenBrowser()
        {
            string opened = Ui.NewPath();
            string browser = Ui.NewPath();
            // The browser is a shell script that writes its first argument into the file at
            // opened; chmod then makes it executable.
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
            Settings.Default.useSelBrow = true;
            Settings.Default.selBrow = browser;
            Ui.Click(main, "newNoteM");
            // OnLinkClicked raises LinkClicked as a click on a link would.
            Ui.Call(text, "OnLinkClicked", new LinkClickedEventArgs("http://example.org/page"));
            // The script runs in its own process, so the test waits up to 100 times 50 ms, five
            // seconds, for the file; Trim drops the line break echo adds.
            for (int i = 0; i < 100 && !File.Exists(opened); i++)
            {
                Thread.Sleep(50);
            }
            Assert.Equal("http://example.org/page", File.ReadAllText(opened).Trim());
        }
    }
}
