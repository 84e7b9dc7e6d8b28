/*
 * Settings page for the default background and text colors of new notes. Load applies the saved
 * colors and font to two swatch labels and a preview box. Each Select Color button opens a color
 * dialog seeded with the current setting. On OK, it updates its swatch, the preview and the saved
 * setting together.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NotesKeeper
{
    public partial class defaultColors : UserControl
    {
        public defaultColors()
        {
            InitializeComponent();
        }

        private void bkrdcolorB_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = Properties.Settings.Default.defBackColor;
            // Cancelling leaves the swatch, preview and stored setting unchanged.
            if (cd.ShowDialog() == DialogResult.OK)
            {
                Color selected = cd.Color;
                bkgrdL.BackColor = selected;
                richTextBox1.BackColor = selected;
                Properties.Settings.Default.defBackColor = selected;
                Properties.Settings.Default.Save();
            }
        }
 
        private void defaultColors_Load(object sender, EventArgs e)
        {
            bkgrdL.BackColor = NotesKeeper.Properties.Settings.Default.defBackColor;
            richTextBox1.BackColor = NotesKeeper.Properties.Settings.Default.defBackColor;
            // The text-color swatch also shows its color as BackColor, since the label's text is
            // only spaces and a ForeColor would not be visible.
            fontcolorl.BackColor = NotesKeeper.Properties.Settings.Default.defColor;
            richTextBox1.ForeColor = NotesKeeper.Properties.Settings.Default.defColor;
            richTextBox1.Font = Properties.Settings.Default.Font;

        }

        private void defaultfontcolorB_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = Properties.Settings.Default.defColor;
            if (cd.ShowDialog() == DialogResult.OK)
            {
                Color selected = cd.Color;
                fontcolorl.BackColor = selected;
                richTextBox1.ForeColor = selected;
                Properties.Settings.Default.defColor = selected;
                Properties.Settings.Default.Save();
            }
        }
    }
}
