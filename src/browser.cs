/*
 * Lets the user choose whether links open in the default browser or in a chosen executable, using
 * the useSelBrow and selBrow settings. Each radio button saves the flag as soon as it is checked.
 * The path controls are enabled only for the selected-browser option, and the path itself is saved
 * only when Apply is clicked.
 */
using System;
using System.Windows.Forms;

namespace NotesKeeper
{
    public partial class browser : UserControl
    {
        public browser()
        {
            InitializeComponent();
        }

        private void defb_rb_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons raise CheckedChanged on each switch; this test makes only the
            // button that became checked act.
            if (defb_rb.Checked)
            {
                Properties.Settings.Default.useSelBrow = false;
                Properties.Settings.Default.Save();
                browser_txt.Enabled = false;
                selBrowB.Enabled = false;
                applyB.Enabled = false;
            }
        }

        private void selb_rb_CheckedChanged(object sender, EventArgs e)
        {
            if (selb_rb.Checked)
            {
                Properties.Settings.Default.useSelBrow = true;
                Properties.Settings.Default.Save();

                browser_txt.Enabled = true;
                selBrowB.Enabled = true;
                applyB.Enabled = true;
            }
        }

        /// <summary>
        /// Cancelling the dialog leaves the current path untouched. The chosen file is not checked
        /// here.
        /// </summary>
        private void selBrowB_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog open = new OpenFileDialog())
            {
                open.Title = "Select the browser..";

                if (open.ShowDialog() == DialogResult.OK)
                {
                    browser_txt.Text = open.FileName;
                }
            }
        }

        private void applyB_Click(object sender, EventArgs e)
        {
            // The text is saved as it stands, including an empty value.
            Properties.Settings.Default.selBrow = browser_txt.Text;
            Properties.Settings.Default.Save();
        }

        private void browser_Load(object sender, EventArgs e)
        {
            // Checking a button here fires its handler, which saves the same flag again and sets
            // the enabled state of the path controls.
            if (Properties.Settings.Default.useSelBrow)
            {
                selb_rb.Checked = true;
                defb_rb.Checked = false;
            }
            else
            {
                defb_rb.Checked = true;
                selb_rb.Checked = false;
            }

            // The stored path is shown even while the default-browser option disables the box.
            browser_txt.Text = Properties.Settings.Default.selBrow;
        }
    }
}
