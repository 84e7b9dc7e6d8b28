/*
 * Prompt shown for a password-protected folder. Okay hands the typed text to the open Form1's
 * setFolderPassword, Cancel hands it null, and each button's DialogResult closes the modal form.
 */
namespace NotesKeeper
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using wmgCMS;

    public class inputpassword : Form
    {
        private IContainer components;
        private Label label1;
        private WaterMarkTextBox password_txt;
        private Button CancelB;
        private Button okB;

        public inputpassword()
        {
            this.InitializeComponent();
        }

        private void CancelB_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["Form1"] != null)
            {
                (Application.OpenForms["Form1"] as Form1).setFolderPassword(null);
            }
            // Disposes the form right after reporting null; the Escape key reaches this handler
            // through CancelButton.
            this.Dispose();
        }

        /// <summary>
        /// An empty box is passed on as an empty string rather than null.
        /// </summary>
        private void okB_Click(object sender, EventArgs e)
        {
            if (Application.OpenForms["Form1"] != null)
            {
                (Application.OpenForms["Form1"] as Form1).setFolderPassword(this.password_txt.Text);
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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(inputpassword));
            this.label1 = new Label();
            this.password_txt = new WaterMarkTextBox();
            this.okB = new Button();
            this.CancelB = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(249, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "The folder you want to open is password protected.\r\nPlease enter its password to open it";
            this.password_txt.Font = new Font("Microsoft Sans Serif", 8.25f);
            this.password_txt.Location = new Point(15, 47);
            this.password_txt.Name = "password_txt";
            this.password_txt.Size = new Size(278, 20);
            this.password_txt.TabIndex = 1;
            this.password_txt.UseSystemPasswordChar = true;
            this.password_txt.WaterMarkColor = Color.Gray;
            this.password_txt.WaterMarkText = "Put folder's password here";
            this.okB.DialogResult = DialogResult.OK;
            this.okB.Location = new Point(298, 12);
            this.okB.Name = "okB";
            this.okB.Size = new Size(75, 23);
            this.okB.TabIndex = 2;
            this.okB.Text = "Okay";
            this.okB.UseVisualStyleBackColor = true;
            this.okB.Click += new EventHandler(this.okB_Click);
            this.CancelB.DialogResult = DialogResult.Cancel;
            this.CancelB.Location = new Point(298, 41);
            this.CancelB.Name = "CancelB";
            this.CancelB.Size = new Size(75, 23);
            this.CancelB.TabIndex = 3;
            this.CancelB.Text = "Cancel";
            this.CancelB.UseVisualStyleBackColor = true;
            this.CancelB.Click += new EventHandler(this.CancelB_Click);
            this.AcceptButton = this.okB;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.CancelB;
            this.ClientSize = new Size(380, 79);
            this.Controls.Add(this.CancelB);
            this.Controls.Add(this.okB);
            this.Controls.Add(this.password_txt);
            this.Controls.Add(this.label1);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.Name = "inputpassword";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Locked Folder";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
