namespace NotesKeeper
{
    partial class createTableSettings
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
            this.label2 = new System.Windows.Forms.Label();
            this.rows = new System.Windows.Forms.NumericUpDown();
            this.columns = new System.Windows.Forms.NumericUpDown();
            this.createB = new System.Windows.Forms.Button();
            this.cancelB = new System.Windows.Forms.Button();
            this.autosize_cb = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.rows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columns)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Number of Rows: ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Number of Columns: ";
            // 
            // rows
            // 
            this.rows.Location = new System.Drawing.Point(123, 17);
            this.rows.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.rows.Name = "rows";
            this.rows.Size = new System.Drawing.Size(84, 20);
            this.rows.TabIndex = 2;
            this.rows.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // columns
            // 
            this.columns.Location = new System.Drawing.Point(123, 46);
            this.columns.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.columns.Name = "columns";
            this.columns.Size = new System.Drawing.Size(84, 20);
            this.columns.TabIndex = 3;
            this.columns.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // createB
            // 
            this.createB.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.createB.Location = new System.Drawing.Point(83, 90);
            this.createB.Name = "createB";
            this.createB.Size = new System.Drawing.Size(80, 23);
            this.createB.TabIndex = 4;
            this.createB.Text = "Create Table";
            this.createB.UseVisualStyleBackColor = true;
            this.createB.Click += new System.EventHandler(this.createB_Click);
            // 
            // cancelB
            // 
            this.cancelB.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelB.Location = new System.Drawing.Point(169, 90);
            this.cancelB.Name = "cancelB";
            this.cancelB.Size = new System.Drawing.Size(75, 23);
            this.cancelB.TabIndex = 5;
            this.cancelB.Text = "Cancel";
            this.cancelB.UseVisualStyleBackColor = true;
            this.cancelB.Click += new System.EventHandler(this.cancelB_Click);
            // 
            // autosize_cb
            // 
            this.autosize_cb.AutoSize = true;
            this.autosize_cb.Checked = true;
            this.autosize_cb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.autosize_cb.Location = new System.Drawing.Point(15, 67);
            this.autosize_cb.Name = "autosize_cb";
            this.autosize_cb.Size = new System.Drawing.Size(77, 17);
            this.autosize_cb.TabIndex = 6;
            this.autosize_cb.Text = "Auto Size?";
            this.autosize_cb.UseVisualStyleBackColor = true;
            // 
            // createTableSettings
            // 
            this.AcceptButton = this.createB;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelB;
            this.ClientSize = new System.Drawing.Size(256, 125);
            this.Controls.Add(this.autosize_cb);
            this.Controls.Add(this.cancelB);
            this.Controls.Add(this.createB);
            this.Controls.Add(this.columns);
            this.Controls.Add(this.rows);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "createTableSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New Table";
            ((System.ComponentModel.ISupportInitialize)(this.rows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columns)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown rows;
        private System.Windows.Forms.NumericUpDown columns;
        private System.Windows.Forms.Button createB;
        private System.Windows.Forms.Button cancelB;
        private System.Windows.Forms.CheckBox autosize_cb;
    }
}
