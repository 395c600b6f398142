// Stand-in for DevExpress built on System.Windows.Forms: the tabbed MDI manager makes its parent an MDI
// container and shows each activated child maximized, filling the parent as a tab page would.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    public enum CloseTabOnMiddleClick { Default, Never, OnMouseDown, OnMouseUp }

    public class XtraTabbedMdiManager : Component, ISupportInitialize, IXtraTabProperties
    {
        Form mdiParent;

        public XtraTabbedMdiManager()
        {
        }

        public XtraTabbedMdiManager(IContainer container)
        {
            container?.Add(this);
        }

        public CloseTabOnMiddleClick CloseTabOnMiddleClick { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public DefaultBoolean ShowTabHeader { get; set; }

        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                if (mdiParent != null) mdiParent.MdiChildActivate -= ChildActivated;
                mdiParent = value;
                if (mdiParent == null) return;
                mdiParent.IsMdiContainer = true;
                mdiParent.MdiChildActivate += ChildActivated;
            }
        }

        void ChildActivated(object sender, EventArgs e)
        {
            Form child = mdiParent.ActiveMdiChild;
            // Later, on the message loop: Mono does not resize a child maximized while it is activated.
            if (child != null && child.WindowState != FormWindowState.Maximized)
                mdiParent.BeginInvoke(new Action(() => child.WindowState = FormWindowState.Maximized));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
