// Stand-in for DevExpress built on System.Windows.Forms: a small borderless window with a caption and a
// description line, the base of the program's wait form.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.BottomCenter, Text = "Please wait..." };
        readonly Label description = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopCenter, Text = "Loading..." };

        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            Padding = new Padding(1);
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(260, 66);
            caption.Font = new Font(Font, FontStyle.Bold);
            Controls.Add(description);
            Controls.Add(caption);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }

        public virtual void SetCaption(string caption)
        {
            this.caption.Text = caption;
        }

        public virtual void SetDescription(string description)
        {
            this.description.Text = description;
        }
    }
}
