// Stand-in for DevExpress built on System.Windows.Forms: the tab control over TabControl. A page that is not
// PageVisible has no tab header; a page that is not PageEnabled cannot be selected.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }

    [System.Flags]
    public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }

    public interface IXtraTabProperties
    {
        /// <summary>
        /// The interface has only this member here; the DevExpress one declares many more tab
        /// header settings.
        /// </summary>
        DefaultBoolean ShowTabHeader { get; }
    }

    public class TabPageChangedEventArgs : System.EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage previousPage;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
        }

        public new XtraTabPageCollection TabPages { get; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        /// <summary>
        /// Puts the tab headers of the visible pages in collection order.
        /// </summary>
        internal void ShowPages()
        {
            var visible = TabPages.Where(p => p.PageVisible).ToList();
            foreach (TabPage page in base.TabPages.Cast<TabPage>().ToList())
                if (!visible.Contains(page))
                    base.TabPages.Remove(page);
            for (int i = 0; i < visible.Count; i++)
                if (base.TabPages.IndexOf(visible[i]) != i)
                {
                    base.TabPages.Remove(visible[i]);
                    base.TabPages.Insert(i, visible[i]);
                }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            if (e.TabPage is XtraTabPage page && !page.PageEnabled)
                e.Cancel = true;
            base.OnSelecting(e);
        }

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var page = SelectedTabPage;
            if (page == previousPage) return;
            var prev = previousPage;
            previousPage = page;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class XtraTabPageCollection : Collection<XtraTabPage>
    {
        readonly XtraTabControl owner;

        internal XtraTabPageCollection(XtraTabControl owner)
        {
            this.owner = owner;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var page in pages)
                Add(page);
        }

        protected override void InsertItem(int index, XtraTabPage item)
        {
            base.InsertItem(index, item);
            item.TabControl = owner;
            owner.ShowPages();
        }

        protected override void RemoveItem(int index)
        {
            this[index].TabControl = null;
            base.RemoveItem(index);
            owner.ShowPages();
        }
    }

    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        bool pageEnabled = true;

        internal XtraTabControl TabControl { get; set; }

        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; TabControl?.ShowPages(); }
        }

        public bool PageEnabled
        {
            get { return pageEnabled; }
            set { pageEnabled = value; Enabled = value; }
        }
    }
}
