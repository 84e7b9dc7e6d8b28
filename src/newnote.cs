/*
 * Settings page with one checkbox bound to Settings.Default.autoAddDateTime, which is saved to
 * disk on each change.
 */
namespace NotesKeeper
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using NotesKeeper.Properties;

    public class newnote : UserControl
    {
        private CheckBox autoaddtime_cb;
        private IContainer components;

        public newnote()
        {
            this.InitializeComponent();
        }

        private void autoaddtime_cb_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.autoAddDateTime = this.autoaddtime_cb.Checked;
            Settings.Default.Save();
        }

        private void newnote_Load(object sender, EventArgs e)
        {
            // Assigning Checked raises CheckedChanged only when the value differs from the
            // unchecked default, so a stored true is written back and saved once during load.
            this.autoaddtime_cb.Checked = Settings.Default.autoAddDateTime;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.autoaddtime_cb = new CheckBox();
            this.SuspendLayout();
            this.autoaddtime_cb.AutoSize = true;
            this.autoaddtime_cb.Location = new Point(3, 3);
            this.autoaddtime_cb.Name = "autoaddtime_cb";
            this.autoaddtime_cb.Size = new Size(225, 17);
            this.autoaddtime_cb.TabIndex = 13;
            this.autoaddtime_cb.Text = "Automatically add date and time into notes";
            this.autoaddtime_cb.UseVisualStyleBackColor = true;
            this.autoaddtime_cb.CheckedChanged += new EventHandler(this.autoaddtime_cb_CheckedChanged);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.autoaddtime_cb);
            this.Name = "newnote";
            this.Size = new Size(570, 418);
            this.Load += new EventHandler(this.newnote_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
