/*
 * Settings page holding one checkbox for whether the window position is remembered. Every change
 * writes Settings.Default.savelocation, saves it at once and relabels the box, and loading the
 * page sets the box from the stored value.
 */
namespace NotesKeeper
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using NotesKeeper.Properties;

    public class location : UserControl
    {
        private IContainer components;
        private Label label1;
        private CheckBox location_cb;

        public location()
        {
            this.InitializeComponent();
        }

        private void location_cb_CheckedChanged(object sender, EventArgs e)
        {
            if (this.location_cb.Checked)
            {
                Settings.Default.savelocation = true;
                Settings.Default.Save();
                this.location_cb.Text = "It will Remember";
            }
            else
            {
                Settings.Default.savelocation = false;
                Settings.Default.Save();
                this.location_cb.Text = "It's Centered";
            }
        }

        private void location_Load(object sender, EventArgs e)
        {
            // Setting Checked to true raises CheckedChanged, which saves the same value again and
            // sets the "It will Remember" text; setting false while already false raises nothing,
            // leaving the designer's "It's Centered" text.
            if (Settings.Default.savelocation)
            {
                this.location_cb.Checked = true;
            }
            else
            {
                this.location_cb.Checked = false;
            }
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(location));
            this.label1 = new Label();
            this.location_cb = new CheckBox();
            this.SuspendLayout();
            this.label1.Location = new Point(12, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(539, 45);
            this.label1.TabIndex = 0;
            this.label1.Text = resources.GetString("label1.Text");
            this.location_cb.AutoSize = true;
            this.location_cb.Location = new Point(15, 61);
            this.location_cb.Name = "location_cb";
            this.location_cb.Size = new Size(85, 17);
            this.location_cb.TabIndex = 1;
            this.location_cb.Text = "It's Centered";
            this.location_cb.UseVisualStyleBackColor = true;
            this.location_cb.CheckedChanged += new EventHandler(this.location_cb_CheckedChanged);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.location_cb);
            this.Controls.Add(this.label1);
            this.Name = "location";
            this.Size = new Size(570, 418);
            this.Load += new EventHandler(this.location_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
