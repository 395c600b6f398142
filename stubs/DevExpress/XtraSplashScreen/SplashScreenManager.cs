// Stand-in for DevExpress built on System.Windows.Forms: one wait form at a time, shown on the calling thread.
// Showing while one is open and closing while none is open do nothing.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager
    {
        static Form form;

        public static SplashScreenManager Default { get; } = new SplashScreenManager();

        public static void ShowForm(Type splashFormType)
        {
            ShowForm(null, splashFormType, true, true, false);
        }

        public static void ShowForm(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (form != null) return;
            form = (Form)Activator.CreateInstance(splashFormType);
            form.ShowInTaskbar = false;
            form.TopMost = true;
            if (parentForm != null && parentForm.Visible)
            {
                form.StartPosition = FormStartPosition.Manual;
                Rectangle bounds = parentForm.Bounds;
                form.Location = new Point(bounds.X + (bounds.Width - form.Width) / 2, bounds.Y + (bounds.Height - form.Height) / 2);
            }
            else
                form.StartPosition = FormStartPosition.CenterScreen;
            form.Show();
            Application.DoEvents();
            Repaint();
        }

        /// <summary>
        /// The caller keeps the thread busy, so the wait form is painted at once.
        /// </summary>
        static void Repaint()
        {
            if (form == null) return;
            form.Refresh();
            foreach (Control control in form.Controls)
                control.Refresh();
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            if (form == null) return;
            form.Close();
            form.Dispose();
            form = null;
        }

        public void SetWaitFormCaption(string caption)
        {
            (form as WaitForm)?.SetCaption(caption);
            Repaint();
        }

        public void SetWaitFormDescription(string description)
        {
            (form as WaitForm)?.SetDescription(description);
            Repaint();
        }
    }
}
