// Stand-in for the outside control wmgCMS.WaterMarkTextBox, which no package registry serves:
// a TextBox that shows WaterMarkText in WaterMarkColor while it is empty and unfocused.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace wmgCMS
{
    public class WaterMarkTextBox : TextBox
    {
        private readonly Label mark = new Label();

        public WaterMarkTextBox()
        {
            mark.Dock = DockStyle.Fill;
            mark.BackColor = SystemColors.Window;
            mark.ForeColor = Color.Gray;
            mark.Cursor = Cursors.IBeam;
            mark.Click += (sender, e) => Focus();
            Controls.Add(mark);
        }

        public string WaterMarkText
        {
            get { return mark.Text; }
            set { mark.Text = value; }
        }

        public Color WaterMarkColor
        {
            get { return mark.ForeColor; }
            set { mark.ForeColor = value; }
        }

        private void updateMark()
        {
            mark.Visible = TextLength == 0 && !Focused;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            updateMark();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            updateMark();
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            updateMark();
        }
    }
}
