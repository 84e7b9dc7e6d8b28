/*
 * Tests the settings window's five pages. Each test builds and shows a new settings window after
 * Ui.Reset, reaches a page through its tab and changes a control as a user would, then checks
 * Settings.Default after reloading it, so only values the page actually saved pass. The last two
 * tests check that untouched settings keep their defaults across a save, and how
 * ListViewItemComparer orders numbers, times and text.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NotesKeeper.Properties;
using Xunit;

namespace NotesKeeper.Tests
{
    public class SettingsTests
    {
        readonly settings window;

        public SettingsTests()
        {
            Ui.Reset();
            window = new settings();
            window.Show();
        }

        /// <summary>
        /// Selects the tab by its control name, then returns the page inside it, named like the tab
        /// with "Tab" replaced by "Page": browserTab gives browserPage.
        /// </summary>
        T page<T>(string tab) where T : Control
        {
            TabControl tabs = Ui.Get<TabControl>(window, "tabControl1");
            tabs.SelectedTab = (TabPage)tabs.Controls[tab];
            return Ui.Get<T>(window, tab.Replace("Tab", "Page"));
        }

        /// <summary>
        /// Reload drops the values held in memory and reads the saved ones, so check passes only if
        /// the page called Save.
        /// </summary>
        static void saved(Action check)
        {
            Settings.Default.Reload();
            check();
        }

        [Fact]
        public void TheWindowHoldsTheFivePagesAndTheTimeLabelFollowsAtOnce()
        {
            Form1 main = Ui.MainWindow();
            TabControl tabs = Ui.Get<TabControl>(window, "tabControl1");
            Assert.Equal(new[] { "Browser", "Date and time", "Default colours", "Location", "New note" },
                tabs.TabPages.Cast<TabPage>().Select(t => t.Text));
            // Ticking maintime_cb is expected to show the main window's time_l at once, with no
            // button pressed.
            Ui.Get<CheckBox>(page<datetime>("datetimeTab"), "maintime_cb").Checked = true;
            Label time = Ui.Get<Label>(main, "time_l");
            Assert.True(time.Visible);
            // Only the first 10 characters are compared, so a second ticking over between the two
            // times does not matter; with the default format "dd/MM/yyyy HH:mm:ss tt" they are
            // day, month and year.
            Assert.Equal(DateTime.Now.ToString(Settings.Default.timeformat).Substring(0, 10), time.Text.Substring(0, 10));
            saved(() => Assert.True(Settings.Default.timeMain));
        }

        [Fact]
        public void TheBrowserPageStoresTheChoiceAndThePath()
        {
            browser browser = page<browser>("browserTab");
            // The browser path is saved on applyB, while returning to defb_rb is saved on its own.
            Ui.Get<RadioButton>(browser, "selb_rb").Checked = true;
            Ui.Get<TextBox>(browser, "browser_txt").Text = "/usr/bin/firefox";
            Ui.Get<Button>(browser, "applyB").PerformClick();
            saved(() => Assert.True(Settings.Default.useSelBrow));
            Assert.Equal("/usr/bin/firefox", Settings.Default.selBrow);
            Ui.Get<RadioButton>(browser, "defb_rb").Checked = true;
            saved(() => Assert.False(Settings.Default.useSelBrow));
        }

        [Fact]
        public void TheDateAndTimePageStoresAPredefinedOrACustomFormat()
        {
            datetime datetime = page<datetime>("datetimeTab");
            // Before any change, timeformat has its default.
            Assert.Equal("dd/MM/yyyy HH:mm:ss tt", Settings.Default.timeformat);
            Ui.Get<CheckBox>(datetime, "show_cb").Checked = true;
            // Picking a predefined format saves it at once.
            Ui.Get<ComboBox>(datetime, "formats_cmb").SelectedItem = "HH:mm:ss";
            saved(() => Assert.Equal("HH:mm:ss", Settings.Default.timeformat));
            Assert.True(Settings.Default.showtime);

            Ui.Get<RadioButton>(datetime, "cus_cb").Checked = true;
            TextBox custom = Ui.Get<TextBox>(datetime, "cus_txt");
            // Switching to a custom format fills cus_txt with the current format.
            Assert.Equal("HH:mm:ss", custom.Text);
            Label preview = Ui.Get<Label>(datetime, "textl");
            custom.Text = "yyyy";
            Ui.Get<Button>(datetime, "testB").PerformClick();
            Assert.Equal(DateTime.Now.Year.ToString(), preview.Text);
            // A lone "%" is not a valid DateTime format, and the preview is expected to keep its
            // last text.
            custom.Text = "%";
            Ui.Get<Button>(datetime, "testB").PerformClick();
            Assert.Equal(DateTime.Now.Year.ToString(), preview.Text);
            custom.Text = "yyyy-MM";
            // A custom format is saved only through applyB.
            Ui.Get<Button>(datetime, "applyB").PerformClick();
            saved(() => Assert.Equal("yyyy-MM", Settings.Default.timeformat));
        }

        [Fact]
        public void TheColoursPageStoresTheChosenColours()
        {
            defaultColors colours = page<defaultColors>("defaultColorsTab");
            Color chosen = Color.Empty;
            // The callback works on private fields of Mono's ColorDialog: it clicks the swatch at
            // index 10, records the colour that swatch holds and presses OK, so the checks do not
            // depend on which colour that is.
            Ui.Answer("DialogForm", form =>
            {
                ColorDialog dialog = (ColorDialog)Ui.Field(form, "owner");
                object swatch = ((Array)Ui.Field(Ui.Field(dialog, "baseColorControl"), "smallColorControl")).GetValue(10);
                Ui.Call(swatch, "OnClick", EventArgs.Empty);
                chosen = (Color)Ui.Field(swatch, "internalcolor");
                ((Button)Ui.Field(dialog, "okButton")).PerformClick();
            });
            Ui.Get<Button>(colours, "bkrdcolorB").PerformClick();
            // The chosen colour is saved as the default back colour and shown on the page's
            // preview box.
            saved(() => Assert.Equal(chosen.ToArgb(), Settings.Default.defBackColor.ToArgb()));
            Assert.Equal(chosen.ToArgb(), Ui.Get<RichTextBox>(colours, "richTextBox1").BackColor.ToArgb());
        }

        [Fact]
        public void TheMainWindowReopensWhereItWasClosedOrCentred()
        {
            // Ticking location_cb saves at once; the main window closed at 123,77 is expected to
            // reopen there.
            Ui.Get<CheckBox>(page<location>("locationTab"), "location_cb").Checked = true;
            saved(() => Assert.True(Settings.Default.savelocation));
            Form1 main = Ui.MainWindow();
            main.Location = new Point(123, 77);
            main.Close();
            main = new Form1();
            main.Show();
            Assert.Equal(new Point(123, 77), main.Location);
            main.Close();

            // With it unticked, a new main window starts centred on the screen.
            Ui.Get<CheckBox>(page<location>("locationTab"), "location_cb").Checked = false;
            Assert.Equal(FormStartPosition.CenterScreen, new Form1().StartPosition);
        }

        [Fact]
        public void TheNewNotePageStoresTheDateAndTimeChoice()
        {
            Ui.Get<CheckBox>(page<newnote>("newnoteTab"), "autoaddtime_cb").Checked = true;
            saved(() => Assert.True(Settings.Default.autoAddDateTime));
        }

        [Fact]
        public void SettingsNeverChangedKeepTheirDefaultsAcrossRuns()
        {
            // Deletes every user.config under XDG_DATA_HOME, so no value saved by an earlier test
            // or run can be read back.
            foreach (string file in Directory.GetFiles(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "user.config", SearchOption.AllDirectories))
            {
                File.Delete(file);
            }
            // Only path is changed before Save; a second instance must read it back while
            // timeformat and defBackColor keep their defaults.
            Settings first = new Settings();
            first.path = "notes.db";
            first.Save();
            Settings next = new Settings();
            Assert.Equal("notes.db", next.path);
            Assert.Equal("dd/MM/yyyy HH:mm:ss tt", next.timeformat);
            Assert.Equal(Color.White, next.defBackColor);
        }

        [Fact]
        public void TheComparerOrdersNumbersDatesAndTextBothWays()
        {
            // Sorts items by their second column with ListViewItemComparer and returns that
            // column's texts in the new order.
            Func<string[], SortOrder, string[]> sort = (values, order) =>
            {
                ListViewItem[] items = values.Select(v => new ListViewItem(new[] { "x", v })).ToArray();
                Array.Sort(items, new ListViewItemComparer(1, order).Compare);
                return items.Select(i => i.SubItems[1].Text).ToArray();
            };
            // Numbers compare by value, so 2 comes before 10 and 100, where text order would give
            // 10, 100, 2.
            Assert.Equal(new[] { "2", "10", "100" }, sort(new[] { "10", "100", "2" }, SortOrder.Ascending));
            Assert.Equal(new[] { "100", "10", "2" }, sort(new[] { "10", "100", "2" }, SortOrder.Descending));
            string[] dates = { "2026-02-01 10:00:00", "2025-12-31 23:00:00", "2026-02-01 09:00:00" };
            // Times compare in time order, whichever year they fall in.
            Assert.Equal(new[] { dates[1], dates[2], dates[0] }, sort(dates, SortOrder.Ascending));
            Assert.Equal(new[] { dates[0], dates[2], dates[1] }, sort(dates, SortOrder.Descending));
            // Text compares without case, so Banana falls between apple and cherry; ordinal order
            // would put Banana first.
            Assert.Equal(new[] { "apple", "Banana", "cherry" }, sort(new[] { "cherry", "apple", "Banana" }, SortOrder.Ascending));
            Assert.Equal(new[] { "cherry", "Banana", "apple" }, sort(new[] { "cherry", "apple", "Banana" }, SortOrder.Descending));
        }
    }
}
