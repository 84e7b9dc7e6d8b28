using System;
namespace NotesKeeper
{
    partial class notepassword
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RadioButton deleterb;
        private System.Windows.Forms.RadioButton changerb;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private wmgCMS.WaterMarkTextBox current_txt;
        private wmgCMS.WaterMarkTextBox new_txt;
        private System.Windows.Forms.Button applyB;
        private System.Windows.Forms.Button cancelB;
        private System.Windows.Forms.RadioButton addrb;
        private System.Windows.Forms.Button showcurrB;
        private System.Windows.Forms.Button shownewB;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(notepassword));
            this.deleterb = new System.Windows.Forms.RadioButton();
            this.changerb = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.current_txt = new wmgCMS.WaterMarkTextBox();
            this.new_txt = new wmgCMS.WaterMarkTextBox();
            this.applyB = new System.Windows.Forms.Button();
            this.cancelB = new System.Windows.Forms.Button();
            this.addrb = new System.Windows.Forms.RadioButton();
            this.showcurrB = new System.Windows.Forms.Button();
            this.shownewB = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // deleterb
            // 
            this.deleterb.AutoSize = true;
            this.deleterb.Location = new System.Drawing.Point(12, 12);
            this.deleterb.Name = "deleterb";
            this.deleterb.Size = new System.Drawing.Size(105, 17);
            this.deleterb.TabIndex = 0;
            this.deleterb.TabStop = true;
            this.deleterb.Text = "Delete Password";
            this.deleterb.UseVisualStyleBackColor = true;
            this.deleterb.CheckedChanged += new System.EventHandler(this.deleterb_CheckedChanged);
            // 
            // changerb
            // 
            this.changerb.AutoSize = true;
            this.changerb.Location = new System.Drawing.Point(12, 35);
            this.changerb.Name = "changerb";
            this.changerb.Size = new System.Drawing.Size(111, 17);
            this.changerb.TabIndex = 1;
            this.changerb.TabStop = true;
            this.changerb.Text = "Change Password";
            this.changerb.UseVisualStyleBackColor = true;
            this.changerb.CheckedChanged += new System.EventHandler(this.changerb_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 93);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Current Password: ";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 119);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "New Password: ";
            this.label2.Visible = false;
            // 
            // current_txt
            // 
            this.current_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.current_txt.Location = new System.Drawing.Point(111, 90);
            this.current_txt.Name = "current_txt";
            this.current_txt.Size = new System.Drawing.Size(148, 20);
            this.current_txt.TabIndex = 4;
            this.current_txt.TabStop = false;
            this.current_txt.UseSystemPasswordChar = true;
            this.current_txt.Visible = false;
            this.current_txt.WaterMarkColor = System.Drawing.Color.Gray;
            this.current_txt.WaterMarkText = "Old password";
            // 
            // new_txt
            // 
            this.new_txt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.new_txt.Location = new System.Drawing.Point(111, 116);
            this.new_txt.Name = "new_txt";
            this.new_txt.Size = new System.Drawing.Size(148, 20);
            this.new_txt.TabIndex = 5;
            this.new_txt.TabStop = false;
            this.new_txt.UseSystemPasswordChar = true;
            this.new_txt.Visible = false;
            this.new_txt.WaterMarkColor = System.Drawing.Color.Gray;
            this.new_txt.WaterMarkText = "New password";
            // 
            // applyB
            // 
            this.applyB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.applyB.Location = new System.Drawing.Point(231, 149);
            this.applyB.Name = "applyB";
            this.applyB.Size = new System.Drawing.Size(75, 23);
            this.applyB.TabIndex = 3;
            this.applyB.Text = "Apply";
            this.applyB.UseVisualStyleBackColor = true;
            this.applyB.Click += new System.EventHandler(this.applyB_Click);
            // 
            // cancelB
            // 
            this.cancelB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelB.Location = new System.Drawing.Point(312, 149);
            this.cancelB.Name = "cancelB";
            this.cancelB.Size = new System.Drawing.Size(75, 23);
            this.cancelB.TabIndex = 4;
            this.cancelB.Text = "Cancel";
            this.cancelB.UseVisualStyleBackColor = true;
            this.cancelB.Click += new System.EventHandler(this.cancelB_Click);
            // 
            // addrb
            // 
            this.addrb.AutoSize = true;
            this.addrb.Location = new System.Drawing.Point(12, 58);
            this.addrb.Name = "addrb";
            this.addrb.Size = new System.Drawing.Size(93, 17);
            this.addrb.TabIndex = 2;
            this.addrb.TabStop = true;
            this.addrb.Text = "Add Password";
            this.addrb.UseVisualStyleBackColor = true;
            this.addrb.CheckedChanged += new System.EventHandler(this.addrb_CheckedChanged);
            // 
            // showcurrB
            // 
            this.showcurrB.Location = new System.Drawing.Point(265, 88);
            this.showcurrB.Name = "showcurrB";
            this.showcurrB.Size = new System.Drawing.Size(94, 23);
            this.showcurrB.TabIndex = 6;
            this.showcurrB.Text = "show password";
            this.showcurrB.UseVisualStyleBackColor = true;
            this.showcurrB.Visible = false;
            this.showcurrB.Click += new System.EventHandler(this.showcurrB_Click);
            // 
            // shownewB
            // 
            this.shownewB.Location = new System.Drawing.Point(265, 114);
            this.shownewB.Name = "shownewB";
            this.shownewB.Size = new System.Drawing.Size(94, 23);
            this.shownewB.TabIndex = 7;
            this.shownewB.Text = "show password";
            this.shownewB.UseVisualStyleBackColor = true;
            this.shownewB.Click += new System.EventHandler(this.shownewB_Click);
            // 
            // notepassword
            // 
            this.AcceptButton = this.applyB;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelB;
            this.ClientSize = new System.Drawing.Size(399, 184);
            this.Controls.Add(this.shownewB);
            this.Controls.Add(this.showcurrB);
            this.Controls.Add(this.addrb);
            this.Controls.Add(this.cancelB);
            this.Controls.Add(this.applyB);
            this.Controls.Add(this.new_txt);
            this.Controls.Add(this.current_txt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.changerb);
            this.Controls.Add(this.deleterb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "notepassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notes Password";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
