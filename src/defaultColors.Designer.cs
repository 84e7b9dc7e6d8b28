namespace NotesKeeper
{
    partial class defaultColors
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
            this.bkrdcolorB = new System.Windows.Forms.Button();
            this.bkgrdL = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.defaultfontcolorB = new System.Windows.Forms.Button();
            this.fontcolorl = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(438, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "What is the default new note's background's color?";
            // 
            // bkrdcolorB
            // 
            this.bkrdcolorB.Location = new System.Drawing.Point(15, 47);
            this.bkrdcolorB.Name = "bkrdcolorB";
            this.bkrdcolorB.Size = new System.Drawing.Size(75, 23);
            this.bkrdcolorB.TabIndex = 1;
            this.bkrdcolorB.Text = "Select Color";
            this.bkrdcolorB.UseVisualStyleBackColor = true;
            this.bkrdcolorB.Click += new System.EventHandler(this.bkrdcolorB_Click);
            // 
            // bkgrdL
            // 
            this.bkgrdL.Location = new System.Drawing.Point(110, 47);
            this.bkgrdL.Name = "bkgrdL";
            this.bkgrdL.Size = new System.Drawing.Size(100, 23);
            this.bkgrdL.TabIndex = 2;
            this.bkgrdL.Text = "      ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.richTextBox1);
            this.groupBox1.Location = new System.Drawing.Point(16, 169);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(285, 146);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "New Note's Preview";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(6, 19);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(273, 121);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "Sample text";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 86);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(408, 23);
            this.label2.TabIndex = 4;
            this.label2.Text = "What is the default new note's text font's color?";
            // 
            // defaultfontcolorB
            // 
            this.defaultfontcolorB.Location = new System.Drawing.Point(15, 112);
            this.defaultfontcolorB.Name = "defaultfontcolorB";
            this.defaultfontcolorB.Size = new System.Drawing.Size(75, 23);
            this.defaultfontcolorB.TabIndex = 5;
            this.defaultfontcolorB.Text = "Select Color";
            this.defaultfontcolorB.UseVisualStyleBackColor = true;
            this.defaultfontcolorB.Click += new System.EventHandler(this.defaultfontcolorB_Click);
            // 
            // fontcolorl
            // 
            this.fontcolorl.Location = new System.Drawing.Point(110, 112);
            this.fontcolorl.Name = "fontcolorl";
            this.fontcolorl.Size = new System.Drawing.Size(100, 23);
            this.fontcolorl.TabIndex = 6;
            this.fontcolorl.Text = "      ";
            // 
            // defaultColors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fontcolorl);
            this.Controls.Add(this.defaultfontcolorB);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bkgrdL);
            this.Controls.Add(this.bkrdcolorB);
            this.Controls.Add(this.label1);
            this.Name = "defaultColors";
            this.Size = new System.Drawing.Size(570, 418);
            this.Load += new System.EventHandler(this.defaultColors_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bkrdcolorB;
        private System.Windows.Forms.Label bkgrdL;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button defaultfontcolorB;
        private System.Windows.Forms.Label fontcolorl;
    }
}
