namespace NotesKeeper
{
    partial class settings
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.browserTab = new System.Windows.Forms.TabPage();
            this.browserPage = new NotesKeeper.browser();
            this.datetimeTab = new System.Windows.Forms.TabPage();
            this.datetimePage = new NotesKeeper.datetime();
            this.defaultColorsTab = new System.Windows.Forms.TabPage();
            this.defaultColorsPage = new NotesKeeper.defaultColors();
            this.locationTab = new System.Windows.Forms.TabPage();
            this.locationPage = new NotesKeeper.location();
            this.newnoteTab = new System.Windows.Forms.TabPage();
            this.newnotePage = new NotesKeeper.newnote();
            this.tabControl1.SuspendLayout();
            this.browserTab.SuspendLayout();
            this.datetimeTab.SuspendLayout();
            this.defaultColorsTab.SuspendLayout();
            this.locationTab.SuspendLayout();
            this.newnoteTab.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.browserTab);
            this.tabControl1.Controls.Add(this.datetimeTab);
            this.tabControl1.Controls.Add(this.defaultColorsTab);
            this.tabControl1.Controls.Add(this.locationTab);
            this.tabControl1.Controls.Add(this.newnoteTab);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            // 
            // browserTab
            // 
            this.browserTab.Controls.Add(this.browserPage);
            this.browserTab.Name = "browserTab";
            this.browserTab.TabIndex = 0;
            this.browserTab.Text = "Browser";
            this.browserTab.UseVisualStyleBackColor = true;
            // 
            // browserPage
            // 
            this.browserPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.browserPage.Name = "browserPage";
            // 
            // datetimeTab
            // 
            this.datetimeTab.Controls.Add(this.datetimePage);
            this.datetimeTab.Name = "datetimeTab";
            this.datetimeTab.TabIndex = 1;
            this.datetimeTab.Text = "Date and time";
            this.datetimeTab.UseVisualStyleBackColor = true;
            // 
            // datetimePage
            // 
            this.datetimePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datetimePage.Name = "datetimePage";
            // 
            // defaultColorsTab
            // 
            this.defaultColorsTab.Controls.Add(this.defaultColorsPage);
            this.defaultColorsTab.Name = "defaultColorsTab";
            this.defaultColorsTab.TabIndex = 2;
            this.defaultColorsTab.Text = "Default colours";
            this.defaultColorsTab.UseVisualStyleBackColor = true;
            // 
            // defaultColorsPage
            // 
            this.defaultColorsPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.defaultColorsPage.Name = "defaultColorsPage";
            // 
            // locationTab
            // 
            this.locationTab.Controls.Add(this.locationPage);
            this.locationTab.Name = "locationTab";
            this.locationTab.TabIndex = 3;
            this.locationTab.Text = "Location";
            this.locationTab.UseVisualStyleBackColor = true;
            // 
            // locationPage
            // 
            this.locationPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationPage.Name = "locationPage";
            // 
            // newnoteTab
            // 
            this.newnoteTab.Controls.Add(this.newnotePage);
            this.newnoteTab.Name = "newnoteTab";
            this.newnoteTab.TabIndex = 4;
            this.newnoteTab.Text = "New note";
            this.newnoteTab.UseVisualStyleBackColor = true;
            // 
            // newnotePage
            // 
            this.newnotePage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.newnotePage.Name = "newnotePage";
            // 
            // settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 444);
            this.Controls.Add(this.tabControl1);
            this.Name = "settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.tabControl1.ResumeLayout(false);
            this.browserTab.ResumeLayout(false);
            this.datetimeTab.ResumeLayout(false);
            this.defaultColorsTab.ResumeLayout(false);
            this.locationTab.ResumeLayout(false);
            this.newnoteTab.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage browserTab;
        private NotesKeeper.browser browserPage;
        private System.Windows.Forms.TabPage datetimeTab;
        private NotesKeeper.datetime datetimePage;
        private System.Windows.Forms.TabPage defaultColorsTab;
        private NotesKeeper.defaultColors defaultColorsPage;
        private System.Windows.Forms.TabPage locationTab;
        private NotesKeeper.location locationPage;
        private System.Windows.Forms.TabPage newnoteTab;
        private NotesKeeper.newnote newnotePage;
    }
}
