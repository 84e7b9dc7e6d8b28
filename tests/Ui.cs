using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NotesKeeper.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NotesKeeper.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: settings and databases live in a temporary
    /// folder, and modal dialogs are answered by a timer while they are open.
    /// </summary>
    static class Ui
    {
        static readonly string folder = Path.Combine(Path.GetTempPath(), "noteskeeper-tests-" + Guid.NewGuid().ToString("N"));
        static readonly List<Timer> timers = new List<Timer>();

        static Ui()
        {
            Directory.CreateDirectory(folder);
            // Mono keeps the user settings under XDG_DATA_HOME.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
        }

        /// <summary>
        /// Starts a test: default settings, no form open, no answer pending, no database open.
        /// </summary>
        public static void Reset()
        {
            timers.ForEach(t => t.Dispose());
            timers.Clear();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Dispose();
            }
            Settings.Default.Reset();
            Form1.sql_path = null;
            Form1.current_opened_folder = "note";
        }

        public static string NewPath()
        {
            return Path.Combine(folder, Guid.NewGuid().ToString("N") + ".db");
        }

        /// <summary>
        /// Settings as the first start leaves them for a database without a password.
        /// </summary>
        public static string PlainDatabase()
        {
            string path = NewPath();
            Settings.Default.path = path;
            Settings.Default.sql_path = "Data Source=" + path + ";Version=3;";
            return path;
        }

        /// <summary>
        /// The main window on a new database without a password.
        /// </summary>
        public static Form1 MainWindow()
        {
            PlainDatabase();
            Form1 main = new Form1();
            main.Show();
            return main;
        }

        /// <summary>
        /// Puts a note row straight into the open database.
        /// </summary>
        public static void Note(int id, string title, string group, string created, string folder = "note")
        {
            using (SQLiteConnection connection = new SQLiteConnection(Form1.sql_path))
            {
                connection.Open();
                SQLiteCommand command = new SQLiteCommand("INSERT INTO note (id, note, text_note, title, notegroup, crypt, password, " +
                    "font, backcolor, created, modified, folder, links) VALUES (@id, '', '', @title, @group, '0', '', '', '', @created, @created, @folder, '')", connection);
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@title", title);
                command.Parameters.AddWithValue("@group", group);
                command.Parameters.AddWithValue("@created", created);
                command.Parameters.AddWithValue("@folder", folder);
                command.ExecuteNonQuery();
            }
        }

        public static string Value(string sql)
        {
            using (SQLiteConnection connection = new SQLiteConnection(Form1.sql_path))
            {
                connection.Open();
                return Convert.ToString(new SQLiteCommand(sql, connection).ExecuteScalar());
            }
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Form form, string menuItem)
        {
            form.MainMenuStrip.Items[menuItem].PerformClick();
        }

        static T member<T>(object target, Func<Type, T> find) where T : MemberInfo
        {
            for (Type type = target.GetType(); type != null; type = type.BaseType)
            {
                T found = find(type);
                if (found != null)
                {
                    return found;
                }
            }
            throw new MissingMemberException(target.GetType().Name);
        }

        const BindingFlags hidden = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        public static object Field(object target, string name)
        {
            return member(target, t => t.GetField(name, hidden)).GetValue(target);
        }

        /// <summary>
        /// Calls a non-public method, such as the event handlers that a click or a key runs.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            return member(target, t => t.GetMethod(method, hidden)).Invoke(target, args);
        }

        /// <summary>
        /// Runs the answer on the first form whose type has this name once it is open.
        /// </summary>
        public static void Answer(string typeName, Action<Form> answer)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (open != null)
                {
                    timer.Stop();
                    answer(open);
                }
            };
            timers.Add(timer);
            timer.Start();
        }

        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Answer(typeof(T).Name, f => answer((T)f));
        }

        /// <summary>
        /// Answers the next password dialog: add, change or delete (the radio button's name).
        /// </summary>
        public static void Password(string choice, string password)
        {
            Answer<notepassword>(dialog =>
            {
                Get<RadioButton>(dialog, choice).Checked = true;
                Get<TextBox>(dialog, "new_txt").Text = password;
                Get<Button>(dialog, "applyB").PerformClick();
                dialog.Close();
            });
        }

        /// <summary>
        /// Closes the next message box and hands its text to the test.
        /// </summary>
        public static void Message(Action<string> seen)
        {
            Answer("MessageBoxForm", box =>
            {
                seen((string)Field(box, "msgbox_text"));
                box.Close();
            });
        }

        /// <summary>
        /// Answers the next file dialog with this file name.
        /// </summary>
        public static void ChooseFile(string path)
        {
            Answer("DialogForm", form =>
            {
                object dialog = Field(form, "owner");
                ((ComboBox)Field(dialog, "fileNameComboBox")).Text = path;
                ((Button)Field(dialog, "openSaveButton")).PerformClick();
            });
        }

        public static void Select(ListView list, string title)
        {
            list.SelectedItems.Clear();
            list.Items.Cast<ListViewItem>().Single(i => i.Text == title).Selected = true;
        }

        public static void Activate(ListView list, string title)
        {
            Select(list, title);
            Call(list, "OnItemActivate", EventArgs.Empty);
        }

        public static string[] Titles(Form1 main)
        {
            return Get<ListView>(main, "notes_lv").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }
    }
}
