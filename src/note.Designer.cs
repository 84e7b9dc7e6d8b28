namespace NotesKeeper
{
    partial class note
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.title_txt = new System.Windows.Forms.TextBox();
            this.note_rtb = new System.Windows.Forms.RichTextBox();
            this.saveB = new System.Windows.Forms.Button();
            this.tableB = new System.Windows.Forms.Button();
            this.passwordB = new System.Windows.Forms.Button();
            this.password_txt = new System.Windows.Forms.TextBox();
            this.locked_cb = new System.Windows.Forms.CheckBox();
            this.time_l = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Title:";
            // 
            // title_txt
            // 
            this.title_txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.title_txt.Location = new System.Drawing.Point(48, 12);
            this.title_txt.Name = "title_txt";
            this.title_txt.Size = new System.Drawing.Size(424, 20);
            this.title_txt.TabIndex = 1;
            // 
            // time_l
            // 
            this.time_l.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.time_l.Location = new System.Drawing.Point(478, 15);
            this.time_l.Name = "time_l";
            this.time_l.Size = new System.Drawing.Size(194, 13);
            this.time_l.TabIndex = 2;
            this.time_l.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.time_l.Visible = false;
            // 
            // note_rtb
            // 
            this.note_rtb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.note_rtb.DetectUrls = true;
            this.note_rtb.Location = new System.Drawing.Point(12, 38);
            this.note_rtb.Name = "note_rtb";
            this.note_rtb.Size = new System.Drawing.Size(660, 362);
            this.note_rtb.TabIndex = 3;
            this.note_rtb.Text = "";
            this.note_rtb.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.note_rtb_LinkClicked);
            // 
            // saveB
            // 
            this.saveB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.saveB.Location = new System.Drawing.Point(12, 406);
            this.saveB.Name = "saveB";
            this.saveB.Size = new System.Drawing.Size(75, 23);
            this.saveB.TabIndex = 4;
            this.saveB.Text = "Save";
            this.saveB.UseVisualStyleBackColor = true;
            this.saveB.Click += new System.EventHandler(this.saveB_Click);
            // 
            // tableB
            // 
            this.tableB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tableB.Location = new System.Drawing.Point(93, 406);
            this.tableB.Name = "tableB";
            this.tableB.Size = new System.Drawing.Size(85, 23);
            this.tableB.TabIndex = 5;
            this.tableB.Text = "Insert table";
            this.tableB.UseVisualStyleBackColor = true;
            this.tableB.Click += new System.EventHandler(this.tableB_Click);
            // 
            // passwordB
            // 
            this.passwordB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.passwordB.Location = new System.Drawing.Point(184, 406);
            this.passwordB.Name = "passwordB";
            this.passwordB.Size = new System.Drawing.Size(75, 23);
            this.passwordB.TabIndex = 6;
            this.passwordB.Text = "Password";
            this.passwordB.UseVisualStyleBackColor = true;
            this.passwordB.Click += new System.EventHandler(this.passwordB_Click);
            // 
            // password_txt
            // 
            this.password_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.password_txt.Location = new System.Drawing.Point(265, 408);
            this.password_txt.Name = "password_txt";
            this.password_txt.ReadOnly = true;
            this.password_txt.Size = new System.Drawing.Size(150, 20);
            this.password_txt.TabIndex = 7;
            this.password_txt.UseSystemPasswordChar = true;
            // 
            // locked_cb
            // 
            this.locked_cb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.locked_cb.AutoSize = true;
            this.locked_cb.Enabled = false;
            this.locked_cb.Location = new System.Drawing.Point(421, 410);
            this.locked_cb.Name = "locked_cb";
            this.locked_cb.Size = new System.Drawing.Size(62, 17);
            this.locked_cb.TabIndex = 8;
            this.locked_cb.Text = "Locked";
            this.locked_cb.UseVisualStyleBackColor = true;
            // 
            // note
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 441);
            this.Controls.Add(this.locked_cb);
            this.Controls.Add(this.password_txt);
            this.Controls.Add(this.passwordB);
            this.Controls.Add(this.tableB);
            this.Controls.Add(this.saveB);
            this.Controls.Add(this.note_rtb);
            this.Controls.Add(this.time_l);
            this.Controls.Add(this.title_txt);
            this.Controls.Add(this.label1);
            this.Name = "note";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Note";
            this.Load += new System.EventHandler(this.note_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox title_txt;
        private System.Windows.Forms.RichTextBox note_rtb;
        private System.Windows.Forms.Button saveB;
        private System.Windows.Forms.Button tableB;
        private System.Windows.Forms.Button passwordB;
        private System.Windows.Forms.TextBox password_txt;
        private System.Windows.Forms.CheckBox locked_cb;
        private System.Windows.Forms.Label time_l;
    }
}
