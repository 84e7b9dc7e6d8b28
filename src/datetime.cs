/*
 * Settings page for the date-and-time display. Two check boxes turn the time on in notes and in
 * the main window, and the format comes from either a predefined list or a typed pattern. Every
 * change is written to the application settings and saved at once. Load seeds the controls from
 * those settings, which also fires their change handlers and saves the same values again.
 */
using System;
using System.Windows.Forms;

namespace NotesKeeper
{
    public partial class datetime : UserControl
    {
        public datetime()
        {
            InitializeComponent();
        }
        
        private void textB_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input leaves the preview unchanged.
            if (!string.IsNullOrWhiteSpace(cus_txt.Text))
            {
                textl.Visible = true;
                try
                {
                    // An invalid pattern throws and is ignored, so the label keeps its previous
                    // text; "HH:mm" at 14:05 would show "14:05".
                    textl.Text = DateTime.Now.ToString(cus_txt.Text);

                }
                catch (Exception)
                {
                }
            }
        }

        private void show_cb_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.showtime = show_cb.Checked;
            Properties.Settings.Default.Save();
        }

        private void datetime_Load(object sender, EventArgs e)
        {
            show_cb.Checked = Properties.Settings.Default.showtime;
            // Adding the stored format lets SelectedItem match it, even when it is a custom
            // pattern outside the predefined list.
            formats_cmb.Items.Add(Properties.Settings.Default.timeformat);
            formats_cmb.SelectedItem = Properties.Settings.Default.timeformat;
            maintime_cb.Checked = Properties.Settings.Default.timeMain;
        }

        private void pre_cb_CheckedChanged(object sender, EventArgs e)
        {
            formats_cmb.Visible = true;
            label3.Visible = false;
            cus_txt.Visible = false;
            testB.Visible = false;
            applyB.Visible = false;
        }

        private void cus_cb_CheckedChanged(object sender, EventArgs e)
        {
            formats_cmb.Visible = false;
            label3.Visible = true;
            cus_txt.Visible = true;
            testB.Visible = true;
            applyB.Visible = true;
            // Starts the custom editor from the format the list currently shows.
            cus_txt.Text = formats_cmb.Text;
        }

        private void applyB_Click(object sender, EventArgs e)
        {
          // The pattern is stored exactly as typed, with no format check.
          Properties.Settings.Default.timeformat =cus_txt.Text;
          Properties.Settings.Default.Save();
        }
        private void formats_cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.timeformat = (string)formats_cmb.SelectedItem;
            Properties.Settings.Default.Save();
        }

        private void maintime_cb_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.timeMain = maintime_cb.Checked;
            Properties.Settings.Default.Save();

            // OpenForms is looked up by form name; when Form1 is open, its time label is switched
            // at once.
            if (Application.OpenForms["Form1"] != null)
            {
                ((Form1)Application.OpenForms["Form1"]).timelabel(maintime_cb.Checked);
            }
        }
    }
}
