namespace NotesKeeper
{
    partial class browser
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
            this.defb_rb = new System.Windows.Forms.RadioButton();
            this.selb_rb = new System.Windows.Forms.RadioButton();
            this.browser_txt = new System.Windows.Forms.TextBox();
            this.selBrowB = new System.Windows.Forms.Button();
            this.applyB = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(371, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Which browser do you want to use when you open any link in Notes Keeper?";
            // 
            // defb_rb
            // 
            this.defb_rb.AutoSize = true;
            this.defb_rb.Location = new System.Drawing.Point(6, 38);
            this.defb_rb.Name = "defb_rb";
            this.defb_rb.Size = new System.Drawing.Size(100, 17);
            this.defb_rb.TabIndex = 1;
            this.defb_rb.Text = "Default Browser";
            this.defb_rb.UseVisualStyleBackColor = true;
            this.defb_rb.CheckedChanged += new System.EventHandler(this.defb_rb_CheckedChanged);
            // 
            // selb_rb
            // 
            this.selb_rb.AutoSize = true;
            this.selb_rb.Location = new System.Drawing.Point(112, 38);
            this.selb_rb.Name = "selb_rb";
            this.selb_rb.Size = new System.Drawing.Size(108, 17);
            this.selb_rb.TabIndex = 2;
            this.selb_rb.Text = "Selected Browser";
            this.selb_rb.UseVisualStyleBackColor = true;
            this.selb_rb.CheckedChanged += new System.EventHandler(this.selb_rb_CheckedChanged);
            // 
            // browser_txt
            // 
            this.browser_txt.Location = new System.Drawing.Point(6, 76);
            this.browser_txt.Name = "browser_txt";
            this.browser_txt.Size = new System.Drawing.Size(511, 20);
            this.browser_txt.TabIndex = 3;
            // 
            // selBrowB
            // 
            this.selBrowB.Location = new System.Drawing.Point(523, 74);
            this.selBrowB.Name = "selBrowB";
            this.selBrowB.Size = new System.Drawing.Size(35, 23);
            this.selBrowB.TabIndex = 4;
            this.selBrowB.Text = "...";
            this.selBrowB.UseVisualStyleBackColor = true;
            this.selBrowB.Click += new System.EventHandler(this.selBrowB_Click);
            // 
            // applyB
            // 
            this.applyB.Location = new System.Drawing.Point(6, 112);
            this.applyB.Name = "applyB";
            this.applyB.Size = new System.Drawing.Size(75, 23);
            this.applyB.TabIndex = 5;
            this.applyB.Text = "Apply";
            this.applyB.UseVisualStyleBackColor = true;
            this.applyB.Click += new System.EventHandler(this.applyB_Click);
            // 
            // browser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.applyB);
            this.Controls.Add(this.selBrowB);
            this.Controls.Add(this.browser_txt);
            this.Controls.Add(this.selb_rb);
            this.Controls.Add(this.defb_rb);
            this.Controls.Add(this.label1);
            this.Name = "browser";
            this.Size = new System.Drawing.Size(570, 418);
            this.Load += new System.EventHandler(this.browser_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton defb_rb;
        private System.Windows.Forms.RadioButton selb_rb;
        private System.Windows.Forms.TextBox browser_txt;
        private System.Windows.Forms.Button selBrowB;
        private System.Windows.Forms.Button applyB;
    }
}
