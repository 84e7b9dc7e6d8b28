/*
 * Start-up tests for the main window. Each test queues timed answers for the file dialog and the
 * info password dialog, then opens Form1, whose start runs those dialogs while they are modal. A
 * database is judged encrypted or plain by its first 15 bytes. Saved settings are reloaded before
 * a later start to show that it opens without asking anything.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using NotesKeeper.Properties;
using Xunit;

namespace NotesKeeper.Tests
{
    public class StartTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this resets settings, open forms, pending
        /// answers and the static connection string before every test.
        /// </summary>
        public StartTests()
        {
            Ui.Reset();
        }

        static string header(string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            // A plain SQLite file begins with the 15 ASCII characters "SQLite format 3", and an
            // encrypted one does not. A file shorter than 15 bytes makes GetString throw.
            return Encoding.ASCII.GetString(bytes, 0, 15);
        }

        static Form1 start()
        {
            Form1 main = new Form1();
            main.Show();
            return main;
        }

        static void firstStart(string path, string password, bool save)
        {
            // Both answers are queued before start, because the dialogs they answer open modally
            // during it.
            Ui.ChooseFile(path);
            Ui.Answer<info>(ask =>
            {
                Ui.Get<TextBox>(ask, "pwd_txt").Text = password;
                Ui.Get<CheckBox>(ask, "cbsavepwd").Checked = save;
                Ui.Get<Button>(ask, "applyB").PerformClick();
            });
            start().Close();
        }

        [Fact]
        public void FirstStartMakesAnEncryptedDatabaseAndTheNextStartUsesTheSavedPassword()
        {
            string path = Ui.NewPath();
            firstStart(path, "secret", true);
            Assert.NotEqual("SQLite format 3", header(path));

            // Reload rereads what the first start saved, so this start finds the stored path and
            // password and shows no dialog; no answer is queued for it.
            Settings.Default.Reload();
            Form1 main = start();
            Assert.Equal(new[] { "Trash" }, Ui.Titles(main));
            Assert.Equal("Data Source=" + path + ";Version=3;password=secret;", Form1.sql_path);
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndChangesNothing()
        {
            string path = Ui.NewPath();
            firstStart(path, "secret", false);
            // The right password is known by the query running, not by a row coming back.
            Ui.Value("DELETE FROM note");
            // The bytes are kept to prove that the wrong try wrote nothing to the file.
            byte[] before = File.ReadAllBytes(path);
            // Results are kept in flags and asserted after start returns, on the test thread,
            // rather than inside the timer's callback.
            bool refused = false;
            bool unchanged = false;
            bool accepted = false;
            Ui.Answer<info>(ask =>
            {
                Ui.Get<TextBox>(ask, "pwd_txt").Text = "wrong";
                Ui.Get<Button>(ask, "applyB").PerformClick();
                refused = Ui.Get<Label>(ask, "label2").Visible && ask.Visible;
                unchanged = File.ReadAllBytes(path).SequenceEqual(before);
                // Runs the field's enter handler, as focusing it would, before the right password
                // is tried.
                Ui.Call(ask, "pwd_txt_Enter", ask, EventArgs.Empty);
                Ui.Get<TextBox>(ask, "pwd_txt").Text = "secret";
                Ui.Get<Button>(ask, "applyB").PerformClick();
                accepted = !Ui.Get<Label>(ask, "label2").Visible;
            });
            Form1 main = start();
            Assert.True(refused);
            Assert.True(unchanged);
            Assert.True(accepted);
            // Empty because every note row was deleted, which shows that the reopened database is
            // the same file.
            Assert.Empty(Ui.Titles(main));
            Assert.Equal("Data Source=" + path + ";Version=3;password=secret;", Form1.sql_path);
        }

        [Fact]
        public void AnEmptyPasswordIsRefusedAndNotSaved()
        {
            Ui.ChooseFile(Ui.NewPath());
            bool refused = false;
            Ui.Answer<info>(ask =>
            {
                Ui.Get<CheckBox>(ask, "cbsavepwd").Checked = true;
                Ui.Get<Button>(ask, "applyB").PerformClick();
                refused = Ui.Get<Label>(ask, "label2").Visible && ask.Visible;
                // Leaving by the no-password button after the refusal must not keep the ticked
                // save box.
                Ui.Get<Button>(ask, "nopasswordB").PerformClick();
            });
            start().Close();
            Assert.True(refused);
            Assert.False(Settings.Default.isdbPasswordWillBeSaved);
        }

        [Fact]
        public void FirstStartWithoutPasswordMakesThePlainSchema()
        {
            string path = Ui.NewPath();
            Ui.ChooseFile(path);
            Ui.Answer<info>(ask => Ui.Get<Button>(ask, "nopasswordB").PerformClick());
            Form1 main = start();
            Assert.Equal("SQLite format 3", header(path));
            Assert.Equal(new[] { "Trash" }, Ui.Titles(main));
            Assert.Contains("note", database.tableNames());
            // A new database holds no folder other than Trash.
            Assert.Empty(database.getFolders().FindAll(f => f != "Trash"));
            main.Close();

            // Reload shows that the choice of no password was saved, and the next start opens
            // without any dialog.
            Settings.Default.Reload();
            Assert.False(Settings.Default.useMasterPassword);
            Assert.Equal(new[] { "Trash" }, Ui.Titles(start()));
        }
    }
}
