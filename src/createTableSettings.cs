/*
 * Dialog that collects a table size and an auto-size flag and passes them to the open form named
 * "note" for insertion.
 */
using System;
using System.Windows.Forms;

namespace NotesKeeper
{
    public partial class createTableSettings : Form
    {
        public createTableSettings()
        {
            InitializeComponent();
        }

        private void createB_Click(object sender, EventArgs e)
        {
            int r = Convert.ToInt32(rows.Value);
            int c = Convert.ToInt32(columns.Value);
            // With no such form open, nothing is inserted, though the button's OK result still
            // closes the dialog.
            if (Application.OpenForms["note"] != null)
            {
                ((note)Application.OpenForms["note"]).InsertTable(r, c, autosize_cb.Checked);
            }
        }
        private void cancelB_Click(object sender, EventArgs e)
        {
            Dispose();
        }
    }
}
