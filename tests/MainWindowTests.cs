/*
 * Drives the main window, Form1, through its named controls and menu items, and checks both the
 * titles notes_lv shows and what the note table holds. Each test gets its window from the
 * constructor, which calls Ui.Reset first. Modal dialogs such as addFolder, inputpassword and
 * changeGroup are given their callbacks before the click that opens them, and the callbacks fill
 * the dialog's named controls and press its buttons.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace NotesKeeper.Tests
{
    public class MainWindowTests
    {
        readonly Form1 main;

        public MainWindowTests()
        {
            Ui.Reset();
            main = Ui.MainWindow();
        }

        /// <summary>
        /// Read anew on each use from the main window's notes_lv.
        /// </summary>
        ListView list
        {
            get { return Ui.Get<ListView>(main, "notes_lv"); }
        }

        /// <summary>
        /// Types the name into folder_txt and presses okB of the addFolder dialog that newFolderM
        /// opens; test 476 shows the folder is created inside the one currently open.
        /// </summary>
        void addFolder(string name)
        {
            Ui.Answer<addFolder>(add =>
            {
                Ui.Get<TextBox>(add, "folder_txt").Text = name;
                Ui.Get<Button>(add, "okB").PerformClick();
            });
            Ui.Click(main, "newFolderM");
        }

        /// <summary>
        /// Passes the column index to the list's OnColumnClick, as a click on that header would.
        /// </summary>
        void sortBy(int column)
        {
            Ui.Call(list, "OnColumnClick", new ColumnClickEventArgs(column));
        }

        [Fact]
        public void TheListShowsTheCurrentFolderAndSortsEitherWay()
        {
            // Note 5 sits in the folder "trash" and is expected not to be listed, while an entry
            // titled Trash is.
            Ui.Note(2, "banana", "Food", "2026-03-01 10:00:00");
            Ui.Note(3, "apple", "Work", "2026-01-15 09:00:00");
            Ui.Note(4, "cherry", "Food", "2026-02-20 08:00:00");
            Ui.Note(5, "hidden", "Food", "2026-02-20 08:00:00", "trash");
            main.refresh();

            // Clicking the same header twice flips the order; titles compare without case, so
            // Trash falls after cherry.
            sortBy(0);
            Assert.Equal(new[] { "apple", "banana", "cherry", "Trash" }, Ui.Titles(main));
            sortBy(0);
            Assert.Equal(new[] { "Trash", "cherry", "banana", "apple" }, Ui.Titles(main));
            // A newly clicked column starts ascending even after column 0 was left descending;
            // column 2 orders the notes by the times given above, earliest first, with Trash last.
            sortBy(2);
            Assert.Equal(new[] { "apple", "cherry", "banana", "Trash" }, Ui.Titles(main));
            // The second column of the second row is cherry's group.
            Assert.Equal("Food", list.Items[1].SubItems[1].Text);
        }

        [Fact]
        public void FoldersOpenGoUpAndJumpAndTheirAncestorsGainTheirLinks()
        {
            // Each new folder is created in the one opened just before it, giving the chain A, B
            // b, C.
            addFolder("A");
            Ui.Activate(list, "A");
            addFolder("B b");
            Ui.Activate(list, "B b");
            addFolder("C");
            Assert.Equal(new[] { "C" }, Ui.Titles(main));
            // A folder is stored under its name with spaces removed ("B b" becomes Bb), and each
            // ancestor's links column lists itself and every folder below it, joined by ";".
            Assert.Equal("A;Bb;C", Ui.Value("SELECT links FROM note WHERE note = 'A'"));
            Assert.Equal("Bb;C", Ui.Value("SELECT links FROM note WHERE note = 'Bb'"));

            // Going up from B b's contents shows A's contents; a third upM at the top leaves the
            // root folder "note" open.
            Ui.Click(main, "upM");
            Assert.Equal(new[] { "B b" }, Ui.Titles(main));
            Ui.Click(main, "upM");
            Ui.Click(main, "upM");
            Assert.Equal("note", Form1.current_opened_folder);

            // The folder combo lists every folder by its display name, Trash included, and
            // choosing one opens it by its key.
            ToolStripComboBox folders = (ToolStripComboBox)main.MainMenuStrip.Items["foldersCmb"];
            Assert.Equal(new[] { "A", "B b", "C", "Trash" }, folders.Items.Cast<string>().OrderBy(f => f));
            folders.SelectedItem = "B b";
            Assert.Equal("Bb", Form1.current_opened_folder);
            Assert.Equal(new[] { "C" }, Ui.Titles(main));
        }

        [Fact]
        public void ANameOrItsKeyAlreadyTakenIsRefusedAndTheDialogStays()
        {
            addFolder("My Work");
            // "MyWork" is a new title, but it is the key that "My Work" is stored under.
            foreach (string name in new[] { "My Work", "MyWork" })
            {
                // said and stays are set anew for each name, so one pass cannot satisfy the
                // other's checks.
                string said = null;
                bool stays = false;
                Ui.Message(text => said = text);
                Ui.Answer<addFolder>(add =>
                {
                    Ui.Get<TextBox>(add, "folder_txt").Text = name;
                    Ui.Get<Button>(add, "okB").PerformClick();
                    // DialogResult still None after okB means the dialog refused to close; the
                    // callback closes it itself so the click on newFolderM can return.
                    stays = add.DialogResult == DialogResult.None;
                    add.Close();
                });
                Ui.Click(main, "newFolderM");
                Assert.Equal("The name " + name + " is already taken.", said);
                Assert.True(stays);
            }
            // Only the first folder was stored.
            Assert.Equal("1", Ui.Value("SELECT count(*) FROM note WHERE note = 'MyWork'"));
        }

        /// <summary>
        /// choice is the name of a radio button in the password dialog: addrb, changerb or
        /// deleterb.
        /// </summary>
        void setPassword(string title, string choice, string password)
        {
            Ui.Select(list, title);
            Ui.Password(choice, password);
            Ui.Click(main, "passwordM");
        }

        /// <summary>
        /// A null password stands for cancelling the prompt with CancelB.
        /// </summary>
        void openLocked(string title, string password)
        {
            Ui.Answer<inputpassword>(ask =>
            {
                Ui.Get<TextBox>(ask, "password_txt").Text = password;
                Ui.Get<Button>(ask, password == null ? "CancelB" : "okB").PerformClick();
            });
            Ui.Activate(list, title);
        }

        [Fact]
        public void ALockedFolderOpensWithItsPasswordOnly()
        {
            addFolder("Secret");
            setPassword("Secret", "addrb", "pw1");
            Assert.Equal("1", Ui.Value("SELECT crypt FROM note WHERE title = 'Secret'"));

            string said = null;
            Ui.Message(text => said = text);
            // A wrong password is refused with a message, a cancel leaves the root open, and only
            // pw1 opens the folder.
            openLocked("Secret", "nope");
            Assert.Equal("wrong password", said);
            openLocked("Secret", null);
            Assert.Equal("note", Form1.current_opened_folder);
            openLocked("Secret", "pw1");
            Assert.Equal("Secret", Form1.current_opened_folder);
        }

        [Fact]
        public void APasswordIsChangedThenDeleted()
        {
            addFolder("Secret");
            setPassword("Secret", "addrb", "pw1");
            setPassword("Secret", "changerb", "pw2");
            Assert.Equal("pw2", Ui.Value("SELECT password FROM note WHERE title = 'Secret'"));
            // Deleting resets crypt to "0", and the folder then opens with no password prompt
            // answered.
            setPassword("Secret", "deleterb", "");
            Assert.Equal("0", Ui.Value("SELECT crypt FROM note WHERE title = 'Secret'"));
            Ui.Activate(list, "Secret");
            Assert.Equal("Secret", Form1.current_opened_folder);
        }

        [Fact]
        public void ANoteMovesToAListedOrANewGroup()
        {
            Ui.Note(2, "plan", "Work", "2026-01-01 00:00:00");
            Ui.Note(3, "list", "Home", "2026-01-01 00:00:00");
            main.refresh();
            string said = null;
            string[] offered = null;
            Ui.Message(text => said = text);
            Ui.Answer<changeGroup>(change =>
            {
                ComboBox groups = Ui.Get<ComboBox>(change, "groups_cmb");
                offered = groups.Items.Cast<string>().ToArray();
                // Garden is not among the offered groups; typing it into the combo moves the note
                // to a new group.
                groups.Text = "Garden";
                Ui.Get<Button>(change, "changeB").PerformClick();
                change.Close();
            });
            Ui.Select(list, "plan");
            Ui.Click(main, "changeGroupM");
            // The groups are expected in sorted order, without Garden, which exists only after the
            // change.
            Assert.Equal(new[] { "Home", "Work" }, offered);
            Assert.Equal("Group updated successfully", said);
            Assert.Equal("Garden", list.Items.Cast<ListViewItem>().Single(i => i.Text == "plan").SubItems[1].Text);

            // A database without the notes table: the failure is reported and the dialog still opens.
            Form1.sql_path = "Data Source=" + Ui.NewPath() + ";Version=3;";
            Ui.Message(text => said = text);
            Exception thrown = null;
            // An exception left unhandled on the UI thread would arrive here; the test expects
            // none.
            ThreadExceptionEventHandler seen = (sender, e) => thrown = e.Exception;
            Application.ThreadException += seen;
            Ui.Answer<changeGroup>(change => change.Close());
            Ui.Select(list, "plan");
            Ui.Click(main, "changeGroupM");
            // Removed before the asserts, so the handler cannot outlive the test.
            Application.ThreadException -= seen;
            Assert.StartsWith("Getting all groups failed", said);
            Assert.Null(thrown);
        }
    }
}
