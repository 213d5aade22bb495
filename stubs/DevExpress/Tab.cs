// Stand-in for the DevExpress tab control (DevExpress.XtraTab), which no registry serves: a control that paints a row
// of tabs and holds its pages as children, only the selected page being Visible. A hidden page (PageVisible false)
// loses its tab but stays in Controls with its controls, so that bindings made by walking Controls keep working.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class XtraTabControl : Control, ISupportInitialize
    {
        private const int HeaderHeight = 24;
        private XtraTabPage _selected;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable, true);
        }

        public XtraTabPageCollection TabPages { get; }

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return _selected; }
            set
            {
                if (value == _selected)
                {
                    return;
                }
                XtraTabPage prev = _selected;
                _selected = value;
                UpdatePages();
                if (prev != null)
                {
                    SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, value));
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// The controls of the pages not shown get their handles too: Mono's bindings push values only from controls
        /// that have a handle.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            foreach (XtraTabPage page in TabPages)
            {
                CreateHandles(page);
            }
        }

        internal static void CreateHandles(Control control)
        {
            if (!control.IsHandleCreated)
            {
                IntPtr handle = control.Handle;
            }
            foreach (Control child in control.Controls)
            {
                CreateHandles(child);
            }
        }

        /// <summary>Selects a shown page when the selected one is hidden, and makes only the selected page visible.</summary>
        internal void UpdatePages()
        {
            if (_selected == null || (!_selected.PageVisible && TabPages.Contains(_selected)))
            {
                XtraTabPage next = TabPages.FirstOrDefaultVisible();
                if (next != null && next != _selected)
                {
                    SelectedTabPage = next;
                    return;
                }
            }
            foreach (XtraTabPage page in TabPages)
            {
                page.Visible = page == _selected && page.PageVisible;
            }
            PerformLayout();
            Invalidate();
        }

        private List<KeyValuePair<XtraTabPage, Rectangle>> TabRectangles()
        {
            List<KeyValuePair<XtraTabPage, Rectangle>> tabs = new List<KeyValuePair<XtraTabPage, Rectangle>>();
            int x = 2;
            foreach (XtraTabPage page in TabPages)
            {
                if (page.PageVisible)
                {
                    int width = TextRenderer.MeasureText(page.Text, Font).Width + 16;
                    tabs.Add(new KeyValuePair<XtraTabPage, Rectangle>(page, new Rectangle(x, 2, width, HeaderHeight - 2)));
                    x += width;
                }
            }
            return tabs;
        }

        /// <summary>The area of the pages, below the tabs.</summary>
        internal Rectangle PageBounds
        {
            get { return new Rectangle(1, HeaderHeight + 1, Math.Max(0, Width - 2), Math.Max(0, Height - HeaderHeight - 2)); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (XtraTabPage page in TabPages)
            {
                page.Bounds = PageBounds;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, HeaderHeight, Width - 1, Height - HeaderHeight - 1);
            foreach (KeyValuePair<XtraTabPage, Rectangle> tab in TabRectangles())
            {
                Rectangle r = tab.Value;
                bool selected = tab.Key == _selected;
                e.Graphics.FillRectangle(selected ? SystemBrushes.Window : SystemBrushes.Control, r.X, r.Y, r.Width, r.Height + (selected ? 1 : 0));
                e.Graphics.DrawLines(SystemPens.ControlDark, new[] { new Point(r.Left, r.Bottom), new Point(r.Left, r.Top), new Point(r.Right, r.Top), new Point(r.Right, r.Bottom) });
                TextRenderer.DrawText(e.Graphics, tab.Key.Text, Font, r, tab.Key.PageEnabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Taking the focus ends the edit under way in the page left (its value is written first).
            Focus();
            foreach (KeyValuePair<XtraTabPage, Rectangle> tab in TabRectangles())
            {
                if (tab.Value.Contains(e.Location) && tab.Key.PageEnabled)
                {
                    SelectedTabPage = tab.Key;
                }
            }
        }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl _owner;
        private readonly List<XtraTabPage> _pages = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl owner) { _owner = owner; }

        public int Count { get { return _pages.Count; } }
        public XtraTabPage this[int index] { get { return _pages[index]; } }

        public void Add(XtraTabPage page)
        {
            _pages.Add(page);
            // Sized at once, so that the anchors of the controls added to it later hold.
            page.Bounds = _owner.PageBounds;
            _owner.Controls.Add(page);
            if (_owner.IsHandleCreated)
            {
                XtraTabControl.CreateHandles(page);
            }
            _owner.UpdatePages();
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (XtraTabPage page in pages)
            {
                Add(page);
            }
        }

        internal bool Contains(XtraTabPage page) { return _pages.Contains(page); }
        internal XtraTabPage FirstOrDefaultVisible() { return _pages.Find(p => p.PageVisible); }

        public IEnumerator<XtraTabPage> GetEnumerator() { return _pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return _pages.GetEnumerator(); }
    }

    public class XtraTabPage : Panel
    {
        private bool _pageVisible = true;
        private bool _pageEnabled = true;

        /// <summary>Hides or shows the page's tab; the page stays in its tab control's Controls.</summary>
        public bool PageVisible
        {
            get { return _pageVisible; }
            set
            {
                _pageVisible = value;
                (Parent as XtraTabControl)?.UpdatePages();
            }
        }

        public bool PageEnabled
        {
            get { return _pageEnabled; }
            set
            {
                _pageEnabled = value;
                Enabled = value;
                Parent?.Invalidate();
            }
        }

        /// <summary>
        /// Only the selected page of a tab control can be made visible (Show() on another page does nothing). As in
        /// .NET, Show() creates the page's editors, and the bound values they wait for arrive then.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            if (value)
            {
                DevExpress.XtraEditors.TextEdit.RaisePendingChanges(this);
            }
            XtraTabControl tab = Parent as XtraTabControl;
            base.SetVisibleCore(value && (tab == null || (tab.SelectedTabPage == this && _pageVisible)));
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Parent?.Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (IsHandleCreated)
            {
                XtraTabControl.CreateHandles(e.Control);
            }
        }
    }
}
