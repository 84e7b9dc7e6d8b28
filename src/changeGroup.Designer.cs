namespace NotesKeeper
{
    partial class changeGroup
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(changeGroup));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.note_titlel = new System.Windows.Forms.Label();
            this.groups_cmb = new System.Windows.Forms.ComboBox();
            this.changeB = new System.Windows.Forms.Button();
            this.groupl = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(205, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Select the new group for this note:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(9, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Current Group :";
            // 
            // note_titlel
            // 
            this.note_titlel.AutoSize = true;
            this.note_titlel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.note_titlel.Location = new System.Drawing.Point(220, 7);
            this.note_titlel.Name = "note_titlel";
            this.note_titlel.Size = new System.Drawing.Size(44, 18);
            this.note_titlel.TabIndex = 2;
            this.note_titlel.Text = "Note";
            // 
            // groups_cmb
            // 
            this.groups_cmb.FormattingEnabled = true;
            this.groups_cmb.Location = new System.Drawing.Point(134, 70);
            this.groups_cmb.Name = "groups_cmb";
            this.groups_cmb.Size = new System.Drawing.Size(166, 21);
            this.groups_cmb.Sorted = true;
            this.groups_cmb.TabIndex = 3;
            // 
            // changeB
            // 
            this.changeB.Location = new System.Drawing.Point(12, 102);
            this.changeB.Name = "changeB";
            this.changeB.Size = new System.Drawing.Size(99, 23);
            this.changeB.TabIndex = 4;
            this.changeB.Text = "Change Group";
            this.changeB.UseVisualStyleBackColor = true;
            this.changeB.Click += new System.EventHandler(this.changeB_Click);
            // 
            // groupl
            // 
            this.groupl.AutoSize = true;
            this.groupl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupl.Location = new System.Drawing.Point(111, 40);
            this.groupl.Name = "groupl";
            this.groupl.Size = new System.Drawing.Size(51, 16);
            this.groupl.TabIndex = 5;
            this.groupl.Text = "label3";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = "Select New Group:";
            // 
            // changeGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(454, 143);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.groupl);
            this.Controls.Add(this.changeB);
            this.Controls.Add(this.groups_cmb);
            this.Controls.Add(this.note_titlel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "changeGroup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Change Note's Group";
            this.Load += new System.EventHandler(this.changeGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label note_titlel;
        private System.Windows.Forms.ComboBox groups_cmb;
        private System.Windows.Forms.Button changeB;
        private System.Windows.Forms.Label groupl;
        private System.Windows.Forms.Label label3;
    }
}
