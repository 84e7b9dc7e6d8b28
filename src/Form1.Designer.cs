namespace NotesKeeper
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.upM = new System.Windows.Forms.ToolStripMenuItem();
            this.foldersCmb = new System.Windows.Forms.ToolStripComboBox();
            this.newNoteM = new System.Windows.Forms.ToolStripMenuItem();
            this.newFolderM = new System.Windows.Forms.ToolStripMenuItem();
            this.changeGroupM = new System.Windows.Forms.ToolStripMenuItem();
            this.passwordM = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsM = new System.Windows.Forms.ToolStripMenuItem();
            this.openDbM = new System.Windows.Forms.ToolStripMenuItem();
            this.notes_lv = new System.Windows.Forms.ListView();
            this.titleC = new System.Windows.Forms.ColumnHeader();
            this.groupC = new System.Windows.Forms.ColumnHeader();
            this.createdC = new System.Windows.Forms.ColumnHeader();
            this.modifiedC = new System.Windows.Forms.ColumnHeader();
            this.time_l = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.upM,
            this.foldersCmb,
            this.newNoteM,
            this.newFolderM,
            this.changeGroupM,
            this.passwordM,
            this.settingsM,
            this.openDbM});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(784, 27);
            this.menuStrip1.TabIndex = 0;
            // 
            // upM
            // 
            this.upM.Name = "upM";
            this.upM.Text = "Up";
            this.upM.Click += new System.EventHandler(this.upM_Click);
            // 
            // foldersCmb
            // 
            this.foldersCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.foldersCmb.Name = "foldersCmb";
            this.foldersCmb.Size = new System.Drawing.Size(160, 23);
            this.foldersCmb.ToolTipText = "Go to a folder";
            this.foldersCmb.SelectedIndexChanged += new System.EventHandler(this.foldersCmb_SelectedIndexChanged);
            // 
            // newNoteM
            // 
            this.newNoteM.Name = "newNoteM";
            this.newNoteM.Text = "New note";
            this.newNoteM.Click += new System.EventHandler(this.newNoteM_Click);
            // 
            // newFolderM
            // 
            this.newFolderM.Name = "newFolderM";
            this.newFolderM.Text = "New folder";
            this.newFolderM.Click += new System.EventHandler(this.newFolderM_Click);
            // 
            // changeGroupM
            // 
            this.changeGroupM.Name = "changeGroupM";
            this.changeGroupM.Text = "Change group";
            this.changeGroupM.Click += new System.EventHandler(this.changeGroupM_Click);
            // 
            // passwordM
            // 
            this.passwordM.Name = "passwordM";
            this.passwordM.Text = "Password";
            this.passwordM.Click += new System.EventHandler(this.passwordM_Click);
            // 
            // settingsM
            // 
            this.settingsM.Name = "settingsM";
            this.settingsM.Text = "Settings";
            this.settingsM.Click += new System.EventHandler(this.settingsM_Click);
            // 
            // openDbM
            // 
            this.openDbM.Name = "openDbM";
            this.openDbM.Text = "Open database";
            this.openDbM.Click += new System.EventHandler(this.openDbM_Click);
            // 
            // notes_lv
            // 
            this.notes_lv.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.titleC,
            this.groupC,
            this.createdC,
            this.modifiedC});
            this.notes_lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notes_lv.FullRowSelect = true;
            this.notes_lv.HideSelection = false;
            this.notes_lv.MultiSelect = false;
            this.notes_lv.Name = "notes_lv";
            this.notes_lv.TabIndex = 1;
            this.notes_lv.UseCompatibleStateImageBehavior = false;
            this.notes_lv.View = System.Windows.Forms.View.Details;
            this.notes_lv.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.notes_lv_ColumnClick);
            this.notes_lv.ItemActivate += new System.EventHandler(this.notes_lv_ItemActivate);
            // 
            // titleC
            // 
            this.titleC.Text = "Title";
            this.titleC.Width = 300;
            // 
            // groupC
            // 
            this.groupC.Text = "Group";
            this.groupC.Width = 150;
            // 
            // createdC
            // 
            this.createdC.Text = "Created";
            this.createdC.Width = 150;
            // 
            // modifiedC
            // 
            this.modifiedC.Text = "Modified";
            this.modifiedC.Width = 150;
            // 
            // time_l
            // 
            this.time_l.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.time_l.Name = "time_l";
            this.time_l.Size = new System.Drawing.Size(784, 20);
            this.time_l.TabIndex = 2;
            this.time_l.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.time_l.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.notes_lv);
            this.Controls.Add(this.time_l);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Notes Keeper";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem upM;
        private System.Windows.Forms.ToolStripComboBox foldersCmb;
        private System.Windows.Forms.ToolStripMenuItem newNoteM;
        private System.Windows.Forms.ToolStripMenuItem newFolderM;
        private System.Windows.Forms.ToolStripMenuItem changeGroupM;
        private System.Windows.Forms.ToolStripMenuItem passwordM;
        private System.Windows.Forms.ToolStripMenuItem settingsM;
        private System.Windows.Forms.ToolStripMenuItem openDbM;
        private System.Windows.Forms.ListView notes_lv;
        private System.Windows.Forms.ColumnHeader titleC;
        private System.Windows.Forms.ColumnHeader groupC;
        private System.Windows.Forms.ColumnHeader createdC;
        private System.Windows.Forms.ColumnHeader modifiedC;
        private System.Windows.Forms.Label time_l;
        private System.Windows.Forms.Timer timer1;
    }
}
